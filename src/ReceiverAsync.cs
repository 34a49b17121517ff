using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using ZaldeTro.Properties;

namespace ZaldeTro
{
    /// <summary>
    /// Принимает команды по TCP на 127.0.0.1 (порт из настроек) в фоновом потоке, начиная с
    /// создания: читает текст соединения в UTF-8, передает его в Received, отвечает "OK" и
    /// закрывает соединение
    /// </summary>
    public class ReceiverAsync : IReceiver
    {
        public MessageReceivedDelegate Received { get; set; }

        TcpListener listener;

        public ReceiverAsync()
        {
            try
            {
                listener = new TcpListener(IPAddress.Loopback, Settings.Default.ReceiverPort);
                listener.Start();
                Thread thread = new Thread(Listen);
                thread.IsBackground = true;
                thread.Start();
            }
            catch (SocketException e)
            {
                // Порт занят (например, запущена вторая копия программы) - команды не принимаются
                Console.WriteLine(e.Message);
            }
        }

        void Listen()
        {
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    byte[] bytes = new byte[4096];
                    StringBuilder text = new StringBuilder();
                    Decoder decoder = Encoding.UTF8.GetDecoder();
                    char[] chars = new char[4096];
                    // Отправитель ждет ответа, не закрывая соединение, поэтому читается то, что пришло
                    do
                    {
                        int n = stream.Read(bytes, 0, bytes.Length);
                        if (n == 0)
                            break;
                        text.Append(chars, 0, decoder.GetChars(bytes, 0, n, chars, 0));
                    }
                    while (stream.DataAvailable);

                    MessageReceivedDelegate received = Received;
                    if (received != null)
                        received(text.ToString());

                    byte[] reply = Encoding.UTF8.GetBytes("OK");
                    stream.Write(reply, 0, reply.Length);
                }
            }
        }
    }
}
