/*
 * Enables visual styles and GDI text rendering, then runs the main form on the STA thread until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace LAN_ST3_CS
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMainForm());
        }
    }
}
