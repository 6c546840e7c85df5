/*
 * Drives a networked label printer through a single PtLan object. The user connects with an IP
 * address and port, sends labels, and disconnects, and each step writes its outcome to the status
 * label. Label data comes either from a built-in command layout that embeds a bitmap from the
 * application folder, or from a text file sent byte for byte. While a label is being sent, a timer
 * polls the printer's output state into the same label, and the stop and cancel buttons call into
 * PtLan as well. The buttons' Enabled flags keep the calls in order: connect, then print or cancel
 * any number of times, then disconnect.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using sato.pt;
using System.IO;

// LAN専用サンプルプログラム(C#)


namespace LAN_ST3_CS
{
    public class frmMainForm : Form
    {

        /// <summary>
        /// Empty main menu assigned to the form; the designer code adds no items to it.
        /// </summary>
        private System.Windows.Forms.MainMenu mnmMain;
        /// <summary>
        /// Polls printer status only while it is enabled around the outputLabel call; no Interval
        /// is set, so the Windows Forms default of 100 ms applies.
        /// </summary>
        private System.Windows.Forms.Timer tmrOutputResult;
        internal System.Windows.Forms.Button btn_end;
        internal System.Windows.Forms.Button btn_cancel;
        internal System.Windows.Forms.Button btn_stop;
        private System.Windows.Forms.Label lblLanPortExp;
        private System.Windows.Forms.TextBox txtLanIpD;
        private System.Windows.Forms.TextBox txtLanIpC;
        private System.Windows.Forms.TextBox txtLanIpB;
        private System.Windows.Forms.TextBox txtLanIpA;
        private System.Windows.Forms.TextBox txtLanPort;
        private System.Windows.Forms.Label lblLanPort;
        private System.Windows.Forms.Label lblLanIp;
        internal System.Windows.Forms.Button btn_close;
        internal System.Windows.Forms.Button btn_label;
        internal System.Windows.Forms.Button btn_open;
        /// <summary>
        /// Despite its prefix this is a Label; every handler and the timer report by overwriting
        /// its text, so the last writer wins.
        /// </summary>
        internal System.Windows.Forms.Label txtStatus;
        private System.Windows.Forms.Label lbl_status;
        private System.Windows.Forms.Label Label1;
        /// <summary>
        /// When checked, printing builds the fixed layout with the embedded bitmap; otherwise
        /// Label.txt is sent as stored. The designer checks it by default.
        /// </summary>
        internal System.Windows.Forms.RadioButton rdbPrnType1;
        internal System.Windows.Forms.RadioButton rdbPrnType2;

        #region "Sato.PT.Class.Var"
        // sample_lan.cs-31

        PtLan PtLan = new PtLan();

        // sample_lan.cs-31
        #endregion

        private System.ComponentModel.IContainer components = null;

        //----------------------------------//
        /// <summary>
        /// 初回起動時処理
        /// フォーム初期処理
        /// </summary>
        //----------------------------------//
        public frmMainForm()
        {
            InitializeComponent();
        }


        //----------------------------------//
        /// <summary>
        /// ボタンクリック処理
        /// 終了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //----------------------------------//
        private void btn_end_Click(System.Object sender, System.EventArgs e)
	    {

            // sample_lan.cs-258
            Application.Exit();
            // sample_lan.cs-258

	    }


        //----------------------------------//
        /// <summary>
        /// ボタンクリック処理
        /// 接続
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //----------------------------------//
        private void btn_open_Click(System.Object sender, System.EventArgs e)
	    {

            #region "m_sample_lan_win.txt-316"

            // sample_lan.cs-477
            int value = 0;
		    // sample_lan.cs-477

		    btn_open.Enabled = false;
		    // The four buttons are disabled before the connect call so they cannot be clicked
		    // while it runs; the branches below re-enable them by result, and any other return
		    // value leaves all four disabled.
		    btn_label.Enabled = false;
		    btn_close.Enabled = false;
		    btn_end.Enabled = false;

            // sample_lan.cs-509
            this.Refresh();
		    // sample_lan.cs-509

            // sample_lan.cs-511
            var ipparam = new PtLanParam();
            // sample_lan.cs-511

            // sample_lan.cs-517
            ipparam.IPaddress = txtLanIpA.Text + "." + txtLanIpB.Text + "." + txtLanIpC.Text + "." + txtLanIpD.Text;
            // The address is the four boxes joined with dots, unchecked. Empty or non-numeric port
            // text, or a value over 32767, is not passed to open and gives the parameter error.
            short port;
            bool blnPortValid = short.TryParse(txtLanPort.Text, out port);
            // On a failed parse port is 0, but the open call is skipped in that case, so that
            // value never reaches PtLan.
            ipparam.Port = port;
            ipparam.Timeout = 30000;
            // sample_lan.cs-517

            // sample_lan.cs-519
            value = blnPortValid ? PtLan.open(ipparam) : -2;
            // 0 is the only success code; it enables print, cancel and disconnect but leaves end
            // disabled, so a connected user must disconnect before the end button works again.
            if (value == 0)
            {
                txtStatus.Text = "接続成功";
                btn_open.Enabled = false;
                btn_label.Enabled = true;
                btn_close.Enabled = true;
                btn_cancel.Enabled = true;
            }
            else if (value == -1)
            {
                // Both -1 and -2 restore the pre-connect state: connect and end enabled, print and
                // disconnect disabled.
                txtStatus.Text = "接続失敗";
                btn_open.Enabled = true;
                btn_label.Enabled = false;
                btn_close.Enabled = false;
                btn_end.Enabled = true;
            }
            else if (value == -2)
            {
                txtStatus.Text = "パラメータエラー";
                btn_open.Enabled = true;
                btn_label.Enabled = false;
                btn_close.Enabled = false;
                btn_end.Enabled = true;
            }
            // sample_lan.cs-519

            #endregion


            // sample_lan.cs-538
            this.Refresh();
            // Repaints the new button states and brings the form back to the front once the call
            // has returned.
            Activate();
            Focus();
            // sample_lan.cs-538

        }



        //----------------------------------//
        /// <summary>
        /// ボタンクリック処理
        /// ラベル発行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //----------------------------------//
        private void btn_label_Click(System.Object sender, System.EventArgs e)
	    {

            #region "m_sample_lan_win.txt-545"

            // Both label sources are looked up next to the executable, not in the working
            // directory.
            string strApplicationFolder = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            byte[] SendData;

            string strLabel_bmp_FileName = strApplicationFolder + "\\sato.bmp";
            string strLabel_txt_FileName = strApplicationFolder + "\\Label.txt";

            // The fixed layout needs sato.bmp because SbplData embeds it, and the file mode needs
            // Label.txt; a missing file returns here before any button or timer state changes.
            if (rdbPrnType1.Checked == true)
            {
                // ラベル印刷用グラフィックファイル存在チェック
                if (!File.Exists(strLabel_bmp_FileName))
                {
                    System.Windows.Forms.MessageBox.Show("ラベル印刷用グラフィックファイルが存在しません。", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            else
            {
                // ラベル印刷用ファイル存在チェック
                if (!File.Exists(strLabel_txt_FileName))
                {
                    System.Windows.Forms.MessageBox.Show("ラベル印刷用ファイルが存在しません。", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
            }

		    // Only stop stays usable while the label is sent, so a second send or a disconnect
		    // cannot start in the middle of it.
		    btn_label.Enabled = false;
		    btn_close.Enabled = false;
		    btn_stop.Enabled = true;
		    btn_cancel.Enabled = false;

            // sample_lan.cs-588
            tmrOutputResult.Enabled = true;
            // sample_lan.cs-588

            // sample_lan.cs-590
            
		    PtOutputResult ReceiveData;
            ReceiveData.Ret = 0xFF;
		    // sample_lan.cs-590

            // sample_lan.cs-592
            if (rdbPrnType1.Checked == true)
            {
                // SbplData returns one byte array holding the encoded command header, the raw
                // bitmap and the encoded trailer.
                SendData = SbplData();
            }
            else
            {
                // No encoding or framing is added on this path, so the file's bytes reach
                // outputLabel exactly as stored.
                FileStream fs = new FileStream(strLabel_txt_FileName, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);
                SendData = br.ReadBytes((int)fs.Length);
                fs.Close();
                br.Close();
            }
            
            // 印刷
            ReceiveData = PtLan.outputLabel(SendData);
		    // sample_lan.cs-592

            // sample_lan.cs-594
            tmrOutputResult.Enabled = false;
            // sample_lan.cs-594

            // sample_lan.cs-596
            if (ReceiveData.Ret == 1)
            {
                // Ret 1 means still printing, 6 and 21 are the ASCII ACK and NAK replies, and 252
                // to 255 mean not connected, stopped, timeout and system error; any other value
                // leaves whatever text the timer last wrote.
                txtStatus.Text = "印刷中";
            }
            else if (ReceiveData.Ret == 6)
            {
                txtStatus.Text = "ラベル印刷完了(ACK)";
            }
            else if (ReceiveData.Ret == 21)
            {
                txtStatus.Text = "ラベル印刷完了(NAK)";
            }
            else if (ReceiveData.Ret == 253)
            {
                txtStatus.Text = "ラベル印刷中止";
            }
            else if (ReceiveData.Ret == 254)
            {
                // The message tells the user to disconnect; this handler does not close the
                // connection itself.
                txtStatus.Text = "タイムアウトエラー(要切断";
            }
            else if (ReceiveData.Ret == 255)
            {
                txtStatus.Text = "システムエラー";
            }
            else if (ReceiveData.Ret == 252)
            {
                txtStatus.Text = "未接続";
            }
            // sample_lan.cs-596

            // sample_lan.cs-616
            btn_label.Enabled = true;
		    // Buttons return to the connected state whatever Ret was, including timeout or not
		    // connected.
		    btn_close.Enabled = true;
		    btn_cancel.Enabled = true;
		    btn_stop.Enabled = false;
            // sample_lan.cs-616

            // sample_lan.cs-618
            this.Refresh();
            Activate();
            Focus();
            // sample_lan.cs-618

            #endregion

        }


        //----------------------------------//
        /// <summary>
        /// SbplDataの作成
        /// </summary>
        /// <returns></returns>
        //----------------------------------//
        private byte[] SbplData()
        {
            #region define

            // sample_lan.cs-645
            // ラベル印刷用固定用字列
            string strSend = string.Empty;  // sample_dot.cs-657
            // sample_lan.cs-645

            // sample_lan.cs-645
            // ラベル印刷用固定GDI用字列(STX
            string strStx;

            // sample_lan.cs-645
            // ラベル印刷用固定GDI用字列(ESC
            string strEsc;

            // sample_lan.cs-645
            // ラベル印刷用固定GDI用字列(ETX
            string strEtx;

            // The bitmap path matches the one btn_label_Click checked before calling here; if the
            // file is gone by now, FileInfo.Length or the FileStream throws.
            string strApplicationFolder = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            string strFileName;

            strFileName = strApplicationFolder + "\\sato.bmp";
            // sample_lan.cs-651
            strStx = "\u0002";

            // sample_lan.cs-653
            strEsc = "\u001B";
            // sample_lan.cs-653

            // sample_lan.cs-655
            strEtx = "\u0003";
            // sample_lan.cs-655

            #endregion

            #region "印刷イメージ"


            // sample_lan.cs-657
            strSend = strStx;
            // sample_lan.cs-657

            // sample_lan.cs-760
            strSend = strSend + strEsc + "A"
                                         + strEsc + "A1V00424H0400"
                                         + strEsc + "KC1";
		    // sample_lan.cs-760

		    // sample_lan.cs-762
            strSend = strSend + strEsc + "V0030" + strEsc + "H0010";
            // The layout is one string of ESC-prefixed commands appended in order after STX; its
            // Japanese texts become bytes only when the header is encoded as Shift_JIS, so any
            // text added here must be representable in that encoding.
            strSend = strSend + strEsc + "FW0202V0389H0389";
            strSend = strSend + strEsc + "V0140" + strEsc + "H0040" + strEsc + "P00" + strEsc + "L0102";
            strSend = strSend + strEsc + "K9B文字コード";
            strSend = strSend + strEsc + "V0140" + strEsc + "H0240" + strEsc + "P00" + strEsc + "L0102";
            strSend = strSend + strEsc + "X22,SAT123";
            strSend = strSend + strEsc + "V0200" + strEsc + "H0040" + strEsc + "P00" + strEsc + "L0102";
            strSend = strSend + strEsc + "K9B商品名";
            strSend = strSend + strEsc + "V0200" + strEsc + "H0240" + strEsc + "P00" + strEsc + "L0102";
            strSend = strSend + strEsc + "X22,SG408R";
            strSend = strSend + strEsc + "V0284" + strEsc + "H0100";
            strSend = strSend + strEsc + "D102080*SAT123*";
            strSend = strSend + strEsc + "%0" + strEsc + "V0370" + strEsc + "H0100" + strEsc + "P00" + strEsc + "L0101";
            strSend = strSend + strEsc + "X22,*SAT123*";

		    // sample_lan.cs-944
            FileInfo objFile = new FileInfo(strFileName);
            // The bitmap's byte count goes after GM as zero-padded decimal: a 1234-byte file gives
            // GM01234, and counts above 99999 print with more than five digits.
            long fileSize = objFile.Length;
		    // sample_lan.cs-944

		    // sample_lan.cs-945
		    
                strSend = strSend + strEsc + "%0" + strEsc + "V0060" + strEsc + "H0080";
		    
            // sample_lan.cs-945

            // sample_lan.cs-948
            strSend = strSend + strEsc + "GM" + string.Format("{0:00000}", fileSize) + ",";
            // sample_lan.cs-948

            // sample_lan.cs-961
            byte[] bytHeader = Encoding.GetEncoding("Shift_JIS").GetBytes(strSend);
            // sample_lan.cs-961

            // sample_lan.cs-963
            FileStream reader = new FileStream(strFileName, FileMode.Open, FileAccess.Read);

            // sample_lan.cs-963
            // sample_lan.cs-965
            byte[] bytBitmap = new byte[reader.Length];
            // The array is sized from the same file whose length went into the GM count, so the
            // count and the appended bytes describe the same data.
            reader.Read(bytBitmap, 0, bytBitmap.Length);
            // sample_lan.cs-965

            // sample_lan.cs-967
            reader.Close();
            // sample_lan.cs-967

            // sample_lan.cs-969
            // ラベル印刷用固定データ：Z
            strSend = strEsc + "Q1";
            // strSend was restarted above for the trailer; its earlier text is already in
            // bytHeader.
            strSend = strSend + strEsc + "Z";
            // ETX closes the frame that STX opened at the start of the header.
            strSend = strSend + strEtx;
            // sample_lan.cs-969

            // sample_lan.cs-971
            byte[] bytTrailer = Encoding.GetEncoding("Shift_JIS").GetBytes(strSend);
            // sample_lan.cs-971

            // sample_lan.cs-973
            byte[] work = new byte[bytHeader.Length + bytBitmap.Length + bytTrailer.Length];
            // sample_lan.cs-973

            // sample_lan.cs-975
            Array.Copy(bytHeader, 0, work, 0, bytHeader.Length);
            // The bitmap is copied in raw rather than passed through the text encoding, which is
            // why header and trailer are encoded separately around it. Example: a 300-byte header,
            // 1000-byte bitmap and 10-byte trailer put the bitmap at offset 300 and the trailer at
            // 1300, in a 1310-byte array.
            Array.Copy(bytBitmap, 0, work, bytHeader.Length, bytBitmap.Length);
            Array.Copy(bytTrailer, 0, work, bytHeader.Length + bytBitmap.Length, bytTrailer.Length);
            // sample_lan.cs-975

		    // sample_lan.cs-977
            return work;
		    // sample_lan.cs-977

            #endregion

        }


        //----------------------------------//
        /// <summary>
        /// 漢字コード変換
        /// Shift_JIS文字列をJISコードの16進文字列に変換
        /// </summary>
        /// <param name="strSiftJis"></param>
        /// <returns></returns>
        //----------------------------------//
        public static string KanjiConv(string strSiftJis)
        {
            // Converts each character's two Shift_JIS bytes into a JIS code and returns the codes
            // as concatenated hex digits, four per character, with no separators.
            Encoding objSjis = Encoding.GetEncoding("Shift_JIS");
            string strResult = string.Empty;

            // Conversion stops at the first half-width space and drops the rest; a full-width
            // space encodes as two bytes and does not stop the loop.
            for (int intIndex = 0; intIndex < strSiftJis.Length; intIndex++)
            {
                string strChar = strSiftJis.Substring(intIndex, 1);
                byte[] bytChar = objSjis.GetBytes(strChar);
                string strHex = BitConverter.ToString(bytChar);

                // 空白で終了
                if (strHex == "20")
                {
                    break;
                }

                // Each character is read as a lead and trail byte pair, so every character before
                // the stopping space has to encode to two bytes in Shift_JIS.
                int intHigh = bytChar[0];
                int intLow = bytChar[1];

                // Lead bytes 0xE0 and above move down by 64 so they continue directly after the
                // 0x81 to 0x9F range; each lead byte then covers two JIS rows counted from 0x21.
                if (intHigh >= 224)
                {
                    intHigh -= 64;
                }
                intHigh = (intHigh - 129) * 2 + 33;

                // Trail bytes above 0x7F drop by one to close the gap at 0x7F, which Shift_JIS
                // does not use as a trail byte.
                if (intLow > 127)
                {
                    intLow--;
                }

                // After that step, trail values above 157 belong to the second of the lead byte's
                // two rows. Example: lead 0x88 (136) gives (136-129)*2+33 = 47; trail 0x9F (159)
                // becomes 158, above 157, so the row is 48 and the cell 158-125 = 33, written as
                // 30 and 21.
                if (intLow > 157)
                {
                    intHigh++;
                    intLow -= 125;
                }
                else
                {
                    intLow -= 31;
                }

                // GetBytes(int) puts the low byte first on little-endian machines, so the first
                // two hex digits are that byte alone; 48 yields "30".
                strResult += BitConverter.ToString(BitConverter.GetBytes(intHigh)).Substring(0, 2);
                strResult += BitConverter.ToString(BitConverter.GetBytes(intLow)).Substring(0, 2);
            }

            return strResult;
        }


        //----------------------------------//
        /// <summary>
        /// ボタンクリック処理
        /// 切断
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //----------------------------------//
        private void btn_close_Click(System.Object sender, System.EventArgs e)
	    {

            #region "Label_Print_Sample(C#)_win.txt-1020"

            // sample_lan.cs-1061
            bool blnReturn = false;
            // sample_lan.cs-1061

            // sample_lan.cs-1063
            blnReturn = PtLan.close();

            // close reports success as a bool; on failure only the status text changes and the
            // buttons keep their connected state.
            if (blnReturn == true)
            {
                txtStatus.Text = "切断成功";
                btn_open.Enabled = true;
                btn_label.Enabled = false;
                btn_close.Enabled = false;
                btn_cancel.Enabled = false;
                // A successful disconnect is where the end button becomes usable again after a
                // successful connect.
                btn_end.Enabled = true;
            }
            else if (blnReturn == false)
            {
                txtStatus.Text = "切断失敗";
            }
            // sample_lan.cs-1063

            #endregion


            // sample_lan.cs-1069
            this.Refresh();
            Activate();
            Focus();
            // sample_lan.cs-1069

        }


        //----------------------------------//
        /// <summary>
        /// タイマー処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //----------------------------------//
        private void tmrOutputResult_Tick(System.Object sender, System.EventArgs e)
	    {

            #region "m_sample_lan_win.txt-802"

            // Each tick shows PtLan's current output state: non-negative codes describe send
            // progress, negative codes printer conditions, and any code not listed leaves the text
            // as it was.
            int ResultCode = 0;

            // sample_lan.cs-818
            ResultCode = PtLan.getOutputStatus();
            // sample_lan.cs-818

            // sample_lan.cs-820
            switch (ResultCode)
            {
                case 0:
                    txtStatus.Text = "印刷受付無し";
                    break;
                case 1:
                    txtStatus.Text = "印刷中";
                    break;
                case 2:
                    txtStatus.Text = "ラベルデータ送信中";
                    break;
                case 3:
                    txtStatus.Text = "完了待ち";
                    break;
                case -1:
                    txtStatus.Text = "オフライン";
                    break;
                case -2:
                    txtStatus.Text = "ヘッドオープン";
                    break;
                case -3:
                    txtStatus.Text = "ペーパーエンド";
                    break;
                case -4:
                    txtStatus.Text = "リボンエンド";
                    break;
                case -5:
                    txtStatus.Text = "センサエラー";
                    break;
                case -6:
                    txtStatus.Text = "カバーオープン";
                    break;
            }
		    // sample_lan.cs-820

		    #endregion

        }


        //----------------------------------//
        /// <summary>
        /// ボタンクリック処理
        /// 中止
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //----------------------------------//
        private void btn_stop_Click(System.Object sender, System.EventArgs e)
	    {

            // sample_lan.cs-868
            PtLan.stop();
		    // sample_lan.cs-868

	    }

        //----------------------------------//
        /// <summary>
        /// ボタンクリック処理
        /// キャンセル送信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        //----------------------------------//
        private void btn_Cancel_Click(System.Object sender, System.EventArgs e)
	    {

            #region "m_sample_lan_win.txt-1166"

		    // The same lockout as printing is applied around the cancel request, leaving only stop
		    // enabled.
		    btn_label.Enabled = false;
		    btn_close.Enabled = false;
		    btn_stop.Enabled = true;
		    btn_cancel.Enabled = false;
            // sample_lan.cs-1182
            PtReceiveData ReceiveData;
            ReceiveData.Ret = 0xFF;
		    // sample_lan.cs-1182

            // sample_lan.cs-1184
            ReceiveData = PtLan.sendCancel();
		    // sample_lan.cs-1184

            // sample_lan.cs-1186
            switch (ReceiveData.Ret)
		    {
                // Ret 0 means the cancel finished; 252 to 255 match the print result's meanings,
                // and any other value leaves the status text unchanged.
                case 0:
                    txtStatus.Text = "キャンセル完了";
                    break;
                case 252:
                    txtStatus.Text = "未接続";
                    break;
                case 253:
                    txtStatus.Text = "中止";
                    break;
                case 254:
                    txtStatus.Text = "タイムアウトエラー(要切断";
                    break;
                case 255:
                    txtStatus.Text = "システムエラー";
                    break;
            }
		    // sample_lan.cs-1186

		    btn_label.Enabled = true;
		    // All buttons return to the connected state whatever Ret was.
		    btn_stop.Enabled = false;
		    btn_close.Enabled = true;
		    btn_cancel.Enabled = true;

            #endregion

        }


        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the timer and the main menu, so disposing it also disposes them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// At start only connect and end are enabled, the IP boxes read 0, the port reads 1024 and
        /// the fixed-data option is checked; ControlBox is off, so the title bar shows no close
        /// button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mnmMain = new System.Windows.Forms.MainMenu(this.components);
            this.tmrOutputResult = new System.Windows.Forms.Timer(this.components);
            this.btn_end = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_stop = new System.Windows.Forms.Button();
            this.lblLanPortExp = new System.Windows.Forms.Label();
            this.txtLanIpD = new System.Windows.Forms.TextBox();
            this.txtLanIpC = new System.Windows.Forms.TextBox();
            this.txtLanIpB = new System.Windows.Forms.TextBox();
            this.txtLanIpA = new System.Windows.Forms.TextBox();
            this.txtLanPort = new System.Windows.Forms.TextBox();
            this.lblLanPort = new System.Windows.Forms.Label();
            this.lblLanIp = new System.Windows.Forms.Label();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_label = new System.Windows.Forms.Button();
            this.btn_open = new System.Windows.Forms.Button();
            this.txtStatus = new System.Windows.Forms.Label();
            this.lbl_status = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.rdbPrnType1 = new System.Windows.Forms.RadioButton();
            this.rdbPrnType2 = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // tmrOutputResult
            // 
            this.tmrOutputResult.Tick += new System.EventHandler(this.tmrOutputResult_Tick);
            // 
            // btn_end
            // 
            this.btn_end.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_end.ForeColor = System.Drawing.Color.Blue;
            this.btn_end.Location = new System.Drawing.Point(258, 209);
            this.btn_end.Name = "btn_end";
            this.btn_end.Size = new System.Drawing.Size(117, 43);
            this.btn_end.TabIndex = 13;
            this.btn_end.Text = "終了";
            this.btn_end.UseVisualStyleBackColor = true;
            this.btn_end.Click += new System.EventHandler(this.btn_end_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Enabled = false;
            this.btn_cancel.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_cancel.ForeColor = System.Drawing.Color.Blue;
            this.btn_cancel.Location = new System.Drawing.Point(258, 258);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(117, 43);
            this.btn_cancel.TabIndex = 11;
            this.btn_cancel.Text = "キャンセル送信";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_stop
            // 
            this.btn_stop.Enabled = false;
            this.btn_stop.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_stop.ForeColor = System.Drawing.Color.Blue;
            this.btn_stop.Location = new System.Drawing.Point(135, 258);
            this.btn_stop.Name = "btn_stop";
            this.btn_stop.Size = new System.Drawing.Size(117, 43);
            this.btn_stop.TabIndex = 10;
            this.btn_stop.Text = "中断";
            this.btn_stop.UseVisualStyleBackColor = true;
            this.btn_stop.Click += new System.EventHandler(this.btn_stop_Click);
            // 
            // lblLanPortExp
            // 
            this.lblLanPortExp.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLanPortExp.Location = new System.Drawing.Point(215, 44);
            this.lblLanPortExp.Name = "lblLanPortExp";
            this.lblLanPortExp.Size = new System.Drawing.Size(135, 29);
            this.lblLanPortExp.TabIndex = 34;
            this.lblLanPortExp.Text = "(1～9999)";
            this.lblLanPortExp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLanIpD
            // 
            this.txtLanIpD.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtLanIpD.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtLanIpD.Location = new System.Drawing.Point(319, 11);
            this.txtLanIpD.Name = "txtLanIpD";
            this.txtLanIpD.Size = new System.Drawing.Size(49, 28);
            this.txtLanIpD.TabIndex = 4;
            this.txtLanIpD.Text = "0";
            // 
            // txtLanIpC
            // 
            this.txtLanIpC.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtLanIpC.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtLanIpC.Location = new System.Drawing.Point(260, 11);
            this.txtLanIpC.Name = "txtLanIpC";
            this.txtLanIpC.Size = new System.Drawing.Size(49, 28);
            this.txtLanIpC.TabIndex = 3;
            this.txtLanIpC.Text = "0";
            // 
            // txtLanIpB
            // 
            this.txtLanIpB.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtLanIpB.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtLanIpB.Location = new System.Drawing.Point(205, 11);
            this.txtLanIpB.Name = "txtLanIpB";
            this.txtLanIpB.Size = new System.Drawing.Size(49, 28);
            this.txtLanIpB.TabIndex = 2;
            this.txtLanIpB.Text = "0";
            // 
            // txtLanIpA
            // 
            this.txtLanIpA.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtLanIpA.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtLanIpA.Location = new System.Drawing.Point(150, 11);
            this.txtLanIpA.Name = "txtLanIpA";
            this.txtLanIpA.Size = new System.Drawing.Size(49, 28);
            this.txtLanIpA.TabIndex = 1;
            this.txtLanIpA.Text = "0";
            // 
            // txtLanPort
            // 
            this.txtLanPort.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtLanPort.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtLanPort.Location = new System.Drawing.Point(150, 45);
            this.txtLanPort.Name = "txtLanPort";
            this.txtLanPort.Size = new System.Drawing.Size(58, 28);
            this.txtLanPort.TabIndex = 5;
            this.txtLanPort.Text = "1024";
            // 
            // lblLanPort
            // 
            this.lblLanPort.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLanPort.Location = new System.Drawing.Point(22, 44);
            this.lblLanPort.Name = "lblLanPort";
            this.lblLanPort.Size = new System.Drawing.Size(114, 29);
            this.lblLanPort.TabIndex = 35;
            this.lblLanPort.Text = "ポート";
            this.lblLanPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLanIp
            // 
            this.lblLanIp.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblLanIp.Location = new System.Drawing.Point(22, 10);
            this.lblLanIp.Name = "lblLanIp";
            this.lblLanIp.Size = new System.Drawing.Size(122, 29);
            this.lblLanIp.TabIndex = 36;
            this.lblLanIp.Text = "IPアドレス";
            this.lblLanIp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_close
            // 
            this.btn_close.Enabled = false;
            this.btn_close.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_close.ForeColor = System.Drawing.Color.Blue;
            this.btn_close.Location = new System.Drawing.Point(135, 209);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(117, 43);
            this.btn_close.TabIndex = 12;
            this.btn_close.Text = "切断";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_label
            // 
            this.btn_label.Enabled = false;
            this.btn_label.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_label.ForeColor = System.Drawing.Color.Blue;
            this.btn_label.Location = new System.Drawing.Point(12, 258);
            this.btn_label.Name = "btn_label";
            this.btn_label.Size = new System.Drawing.Size(117, 43);
            this.btn_label.TabIndex = 9;
            this.btn_label.Text = "発行";
            this.btn_label.UseVisualStyleBackColor = true;
            this.btn_label.Click += new System.EventHandler(this.btn_label_Click);
            // 
            // btn_open
            // 
            this.btn_open.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_open.ForeColor = System.Drawing.Color.Blue;
            this.btn_open.Location = new System.Drawing.Point(12, 209);
            this.btn_open.Name = "btn_open";
            this.btn_open.Size = new System.Drawing.Size(117, 43);
            this.btn_open.TabIndex = 8;
            this.btn_open.Text = "接続";
            this.btn_open.UseVisualStyleBackColor = true;
            this.btn_open.Click += new System.EventHandler(this.btn_open_Click);
            // 
            // txtStatus
            // 
            this.txtStatus.BackColor = System.Drawing.Color.White;
            this.txtStatus.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.txtStatus.ForeColor = System.Drawing.Color.Black;
            this.txtStatus.Location = new System.Drawing.Point(99, 155);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(276, 28);
            this.txtStatus.TabIndex = 24;
            this.txtStatus.Text = "未接続";
            this.txtStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_status
            // 
            this.lbl_status.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_status.Location = new System.Drawing.Point(22, 155);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(71, 28);
            this.lbl_status.TabIndex = 29;
            this.lbl_status.Text = "状況";
            this.lbl_status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.Font = new System.Drawing.Font("ＭＳ ゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label1.Location = new System.Drawing.Point(22, 82);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(114, 29);
            this.Label1.TabIndex = 42;
            this.Label1.Text = "発行データ";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdbPrnType1
            // 
            this.rdbPrnType1.AutoSize = true;
            this.rdbPrnType1.Checked = true;
            this.rdbPrnType1.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdbPrnType1.Location = new System.Drawing.Point(150, 86);
            this.rdbPrnType1.Name = "rdbPrnType1";
            this.rdbPrnType1.Size = new System.Drawing.Size(138, 25);
            this.rdbPrnType1.TabIndex = 6;
            this.rdbPrnType1.TabStop = true;
            this.rdbPrnType1.Text = "固定データ";
            this.rdbPrnType1.UseVisualStyleBackColor = true;
            // 
            // rdbPrnType2
            // 
            this.rdbPrnType2.AutoSize = true;
            this.rdbPrnType2.Font = new System.Drawing.Font("ＭＳ ゴシック", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdbPrnType2.Location = new System.Drawing.Point(150, 120);
            this.rdbPrnType2.Name = "rdbPrnType2";
            this.rdbPrnType2.Size = new System.Drawing.Size(160, 25);
            this.rdbPrnType2.TabIndex = 7;
            this.rdbPrnType2.Text = "ファイル読込";
            this.rdbPrnType2.UseVisualStyleBackColor = true;
            // 
            // frmMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(387, 313);
            this.ControlBox = false;
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.rdbPrnType1);
            this.Controls.Add(this.rdbPrnType2);
            this.Controls.Add(this.btn_end);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_stop);
            this.Controls.Add(this.lblLanPortExp);
            this.Controls.Add(this.txtLanIpD);
            this.Controls.Add(this.txtLanIpC);
            this.Controls.Add(this.txtLanIpB);
            this.Controls.Add(this.txtLanIpA);
            this.Controls.Add(this.txtLanPort);
            this.Controls.Add(this.lblLanPort);
            this.Controls.Add(this.lblLanIp);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_label);
            this.Controls.Add(this.btn_open);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.lbl_status);
            this.KeyPreview = true;
            this.Menu = this.mnmMain;
            this.Name = "frmMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LAN_STATUS3";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
