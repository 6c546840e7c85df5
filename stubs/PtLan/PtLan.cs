// Stand-in for the printer maker's LAN library (namespace sato.pt): only the members that
// frmMainForm calls, written from those calls. It talks to stubs/Printer, which sends one
// status byte ('1' printing, '2' to '7' for the errors -1 to -6) before its ACK or NAK.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace sato.pt
{
    public class PtLanParam
    {
        public string IPaddress;
        public int Port;
        public int Timeout;
    }

    public struct PtOutputResult
    {
        public int Ret;
    }

    public struct PtReceiveData
    {
        public int Ret;
    }

    public class PtLan
    {
        private TcpClient client;
        private int timeout;
        private int status;
        private bool stopped;

        //----------------------------------//
        /// <summary>
        /// 接続: 0 成功, -1 接続失敗・タイムアウト, -2 パラメータエラー
        /// </summary>
        //----------------------------------//
        public int open(PtLanParam param)
        {
            IPAddress address;
            if (param.IPaddress.Split('.').Length != 4 || !IPAddress.TryParse(param.IPaddress, out address)
                || param.Port < 1 || param.Port > 9999)
            {
                return -2;
            }

            TcpClient connecting = new TcpClient();
            try
            {
                if (connecting.ConnectAsync(address, param.Port).Wait(param.Timeout))
                {
                    client = connecting;
                    timeout = param.Timeout;
                    return 0;
                }
            }
            catch (AggregateException)
            {
            }
            connecting.Close();
            return -1;
        }

        //----------------------------------//
        /// <summary>
        /// ラベル発行: ACK(6), NAK(21), 中止 253, タイムアウト 254, エラー 255, 未接続 252
        /// </summary>
        //----------------------------------//
        public PtOutputResult outputLabel(byte[] data)
        {
            PtOutputResult result;
            result.Ret = Exchange(data);
            return result;
        }

        //----------------------------------//
        /// <summary>
        /// キャンセル送信: CAN を送り ACK で 0、他は outputLabel と同じ
        /// </summary>
        //----------------------------------//
        public PtReceiveData sendCancel()
        {
            PtReceiveData result;
            result.Ret = Exchange(new byte[] { 0x18 });
            if (result.Ret == 6)
            {
                result.Ret = 0;
            }
            return result;
        }

        //----------------------------------//
        /// <summary>
        /// 発行状況: 0 受付無し, 2 送信中, 3 完了待ち, 1 印刷中, -1～-6 プリンタエラー
        /// </summary>
        //----------------------------------//
        public int getOutputStatus()
        {
            return status;
        }

        //----------------------------------//
        /// <summary>
        /// 実行中の outputLabel, sendCancel の待ちを終える
        /// </summary>
        //----------------------------------//
        public void stop()
        {
            stopped = true;
        }

        //----------------------------------//
        /// <summary>
        /// 切断 (常に true: TcpClient.Close は失敗を返さない)
        /// </summary>
        //----------------------------------//
        public bool close()
        {
            if (client != null)
            {
                client.Close();
            }
            client = null;
            return true;
        }

        //----------------------------------//
        /// <summary>
        /// Sends data and waits for the printer's ACK or NAK, keeping the form's messages flowing.
        /// </summary>
        //----------------------------------//
        private int Exchange(byte[] data)
        {
            if (client == null)
            {
                return 252;
            }
            stopped = false;
            try
            {
                NetworkStream stream = client.GetStream();
                while (stream.DataAvailable)
                {
                    stream.ReadByte();
                }

                status = 2;
                for (int offset = 0; offset < data.Length && !stopped; offset += 1024)
                {
                    stream.Write(data, offset, Math.Min(1024, data.Length - offset));
                    Application.DoEvents();
                }

                status = 3;
                DateTime limit = DateTime.Now.AddMilliseconds(timeout);
                while (!stopped)
                {
                    if (DateTime.Now > limit)
                    {
                        return 254;
                    }
                    if (!client.Client.Poll(10000, SelectMode.SelectRead))
                    {
                        Application.DoEvents();
                        continue;
                    }
                    int answer = stream.ReadByte();
                    if (answer < 0)
                    {
                        return 255;
                    }
                    if (answer == 6 || answer == 21)
                    {
                        return answer;
                    }
                    if (answer >= '1' && answer <= '7')
                    {
                        status = answer == '1' ? 1 : '1' - answer;
                    }
                }
                return 253;
            }
            catch (IOException)
            {
                return 255;
            }
            catch (SocketException)
            {
                return 255;
            }
            finally
            {
                status = 0;
            }
        }
    }
}
