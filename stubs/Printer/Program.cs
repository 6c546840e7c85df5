// Stand-in for the label printer on the LAN: takes jobs from STX to ETX on 127.0.0.1, one
// connection at a time, prints a line a job, and answers each job with a status byte ('1'
// printing, '2' to '7' for the states below) and then ACK or NAK; a CAN drops a held job.
// Usage: Printer.exe [port] [offline|headopen|paperend|ribbonend|sensor|coveropen]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Printer
{
    static class Program
    {
        static readonly string[] States = { "offline", "headopen", "paperend", "ribbonend", "sensor", "coveropen" };

        //----------------------------------//
        /// <summary>
        /// 127.0.0.1 で接続を一つずつ受ける
        /// </summary>
        //----------------------------------//
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 1024;
            byte report = (byte)(args.Length > 1 ? '2' + Array.IndexOf(States, args[1]) : '1');
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port);
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    try
                    {
                        Serve(client.GetStream(), report);
                    }
                    catch (IOException)
                    {
                    }
                }
            }
        }

        //----------------------------------//
        /// <summary>
        /// STX から ETX までを一つのジョブとして受け、状態と ACK/NAK を返す
        /// </summary>
        //----------------------------------//
        static void Serve(Stream stream, byte report)
        {
            MemoryStream job = new MemoryStream();
            int value;
            while ((value = stream.ReadByte()) >= 0)
            {
                if (value == 0x18)
                {
                    job.SetLength(0);
                    Console.WriteLine("cancel: ACK");
                    stream.WriteByte(6);
                    continue;
                }
                if (value == 0x02)
                {
                    job.SetLength(0);
                }
                else if (job.Length == 0)
                {
                    continue;
                }
                job.WriteByte((byte)value);

                int tail = (int)Math.Min(3, job.Length);
                if (Encoding.ASCII.GetString(job.GetBuffer(), (int)job.Length - tail, tail) == "\u001BGM")
                {
                    byte[] size = Read(stream, 6);
                    job.Write(size, 0, size.Length);
                    byte[] bitmap = Read(stream, int.Parse(Encoding.ASCII.GetString(size, 0, 5)));
                    job.Write(bitmap, 0, bitmap.Length);
                }
                else if (value == 0x03)
                {
                    Answer(stream, Encoding.ASCII.GetString(job.ToArray()), report);
                    job.SetLength(0);
                }
            }
        }

        //----------------------------------//
        /// <summary>
        /// ジョブへの応答: 状態がエラーなら保留、印刷中なら約1秒後に ACK か NAK
        /// </summary>
        //----------------------------------//
        static void Answer(Stream stream, string text, byte report)
        {
            stream.WriteByte(report);
            if (report != '1')
            {
                Console.WriteLine("job: " + text.Length + " bytes, held (" + States[report - '2'] + ")");
                return;
            }
            Thread.Sleep(1000);
            bool complete = text.StartsWith("\u0002\u001BA") && text.EndsWith("\u001BZ\u0003");
            Console.WriteLine("job: " + text.Length + " bytes, " + (complete ? "ACK" : "NAK"));
            stream.WriteByte(complete ? (byte)6 : (byte)21);
        }

        //----------------------------------//
        /// <summary>
        /// 指定バイト数を読む
        /// </summary>
        //----------------------------------//
        static byte[] Read(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            for (int offset = 0; offset < count; )
            {
                int read = stream.Read(buffer, offset, count - offset);
                if (read == 0)
                {
                    throw new IOException("connection closed");
                }
                offset += read;
            }
            return buffer;
        }
    }
}
