/*
 * Sends a path string through SenderOld.SendMessageFromSocket to a loopback listener. The listener
 * task reads one message, replies "ok" and returns the text, which must arrive unchanged within
 * five seconds.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace ZaldeTro.Tests
{
    public class SenderOldTests
    {
        [Fact]
        public void MessageReachesListenerAndSenderReturnsAfterReply()
        {
            // Port 0 lets the system choose a free port, which is then read back from
            // LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            var received = Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                {
                    var buf = new byte[4096];
                    int n = client.GetStream().Read(buf, 0, buf.Length);
                    var reply = Encoding.UTF8.GetBytes("ok");
                    client.GetStream().Write(reply, 0, reply.Length);
                    return Encoding.UTF8.GetString(buf, 0, n);
                }
            });

            SenderOld.SendMessageFromSocket(port, "C:\\maps\\&quarters.txt");

            Assert.True(received.Wait(5000));
            Assert.Equal("C:\\maps\\&quarters.txt", received.Result);
            listener.Stop();
        }
    }
}
