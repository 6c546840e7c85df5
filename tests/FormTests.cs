using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace LAN_ST3_CS.Tests
{
    /// <summary>
    /// Drives frmMainForm, shown under Xvfb, against the printer stand-in on a free port.
    /// </summary>
    public class FormTests : IDisposable
    {
        private readonly frmMainForm form = new frmMainForm();
        private Process printer;
        private int port;

        public FormTests()
        {
            form.Show();
        }

        public void Dispose()
        {
            // The form may already be disposed here, as in EndClosesTheForm; tests that never
            // start a printer leave the printer field null.
            form.Dispose();
            if (printer != null)
            {
                printer.Kill();
                printer.WaitForExit();
            }
        }

        [Fact]
        public void OpenGivesSuccessParameterErrorOrFailureAndCloseDisconnects()
        {
            StartPrinter("");
            Assert.Equal("接続成功", Connect("1", port));
            Assert.Equal("切断成功", Click("btn_close"));
            Assert.Equal("パラメータエラー", Connect("999", port));
            Assert.False(form.Controls["btn_label"].Enabled || form.Controls["btn_close"].Enabled);
            form.Controls["txtLanPort"].Text = "x";
            Assert.Equal("パラメータエラー", Click("btn_open"));
            Assert.True(form.Controls["btn_end"].Enabled);
            Assert.Equal("接続失敗", Connect("1", FreePort()));
        }

        [Fact]
        public void StatusShowsPaperEndThenStopAbortsAndCancelCompletes()
        {
            StartPrinter("paperend");
            Connect("1", port);
            string seen = null;
            // A Windows Forms timer ticks only while messages are pumped. The label click below
            // blocks until the job ends, so this handler runs only inside the Application.DoEvents
            // calls of the exchange's wait loop.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                seen = form.Controls["txtStatus"].Text;
                if (seen == "ペーパーエンド")
                {
                    timer.Stop();
                    // Stopping ends the wait for an ACK that a paper-end printer never sends.
                    // Without this, the click would return only after the form's timeout.
                    Click("btn_stop");
                }
            };
            timer.Start();
            Assert.Equal("ラベル印刷中止", Click("btn_label"));
            Assert.Equal("ペーパーエンド", seen);
            // The printer still holds the job. CAN makes it drop the job and send ACK, which the
            // form reports as the cancel being done.
            Assert.Equal("キャンセル完了", Click("btn_cancel"));
        }

        [Fact]
        public void FixedLabelIsAnsweredAck()
        {
            StartPrinter("");
            Connect("1", port);
            Assert.Equal("ラベル印刷完了(ACK)", Click("btn_label"));
        }

        [Fact]
        public void LabelFileIsSentWholeAndAnsweredAck()
        {
            StartPrinter("");
            Connect("1", port);
            ((RadioButton)form.Controls["rdbPrnType2"]).Checked = true;
            Assert.Equal("ラベル印刷完了(ACK)", Click("btn_label"));
            long length = new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Label.txt")).Length;
            // The first stdout line was already read in StartPrinter, so this is the printer's
            // line for this job. Its byte count matches the file only if the job is sent whole,
            // from STX to ETX.
            Assert.Equal("job: " + length + " bytes, ACK", printer.StandardOutput.ReadLine());
        }

        [Fact]
        public void EndClosesTheForm()
        {
            ((Button)form.Controls["btn_end"]).PerformClick();
            // End closes a form that was opened with Show, which disposes it.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void KanjiConvGivesJisHexUpToTheFirstHalfWidthSpace()
        {
            Assert.Equal("3021", frmMainForm.KanjiConv("亜"));
            // Text after the first half-width space is left out, so both calls give the code of
            // the single character.
            Assert.Equal("3021", frmMainForm.KanjiConv("亜 亜"));
        }

        private void StartPrinter(string state)
        {
            port = FreePort();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Printer.exe");
            printer = Process.Start(new ProcessStartInfo("mono", exe + " " + port + " " + state)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // Printer.exe prints its "listening" line only after the listener has started. Waiting
            // for this line keeps the test from connecting before the port is open.
            printer.StandardOutput.ReadLine();
        }

        private static int FreePort()
        {
            // Starts at a random port from 9000 to 9899 and counts up until one can be bound. The
            // port is released before it is returned, so the printer can bind it.
            for (int candidate = new Random().Next(9000, 9900); ; candidate++)
            {
                TcpListener listener = new TcpListener(IPAddress.Loopback, candidate);
                try
                {
                    listener.Start();
                    listener.Stop();
                    return candidate;
                }
                catch (SocketException)
                {
                }
            }
        }

        private string Connect(string lastByte, int lanPort)
        {
            form.Controls["txtLanIpA"].Text = "127";
            // Only the first and last address boxes are set here; the middle ones keep whatever
            // the form holds.
            form.Controls["txtLanIpD"].Text = lastByte;
            form.Controls["txtLanPort"].Text = lanPort.ToString();
            return Click("btn_open");
        }

        private string Click(string button)
        {
            ((Button)form.Controls[button]).PerformClick();
            return form.Controls["txtStatus"].Text;
        }
    }
}
