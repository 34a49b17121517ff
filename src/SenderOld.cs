/*
 * Opens a TCP connection to port on the IPv4 loopback address, sends message as UTF-8, waits for
 * one reply, prints it and closes the socket.
 */
using System;
using System.Text;
using System.Net;


using System.Net.Sockets;

namespace ZaldeTro
{
    public static class SenderOld
    {
        public static void SendMessageFromSocket(int port, string message)
        {
            byte[] bytes = new byte[4096];

            IPHostEntry ipHost = Dns.GetHostEntry("localhost");
            // The endpoint is always 127.0.0.1.
            IPAddress ipAddr = new IPAddress(new byte[] { 127, 0, 0, 1 }); ;
            IPEndPoint ipEndPoint = new IPEndPoint(ipAddr, port);

            Socket sender = new Socket(ipAddr.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

            sender.Connect(ipEndPoint);
            byte[] msg = Encoding.UTF8.GetBytes(message);
            int bytesSent = sender.Send(msg);
           
            // Blocks until data arrives; one Receive reads at most 4096 bytes, so a longer reply
            // is cut.
            int bytesRec = sender.Receive(bytes);
            Console.WriteLine("\nОтвет от сервера: {0}\n\n", Encoding.UTF8.GetString(bytes, 0, bytesRec));

            // Shutdown ends both directions before Close releases the socket.
            sender.Shutdown(SocketShutdown.Both);
            sender.Close();
        }
    }
}
