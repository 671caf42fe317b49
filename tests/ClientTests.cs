/*
 * Starts the client program as a process and plays its server with a TcpListener, checking what
 * the client sends, what it prints, and that it ends once the connection closes. The second test
 * checks the messages for a bad port. Receive and WaitFor bound each wait, so no single step can
 * hang the test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace Tests
{
    public class ClientTests
    {
        [Fact]
        public void Client_SendsNameAndLinesWhole_AndPrintsWhatArrives()
        {
            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            using Process client = Programs.Start("client");
            StringBuilder printed = new StringBuilder();
            // Output lines arrive on another thread, so printed is only touched under its lock.
            client.OutputDataReceived += (sender, e) => { lock (printed) printed.AppendLine(e.Data); };
            client.BeginOutputReadLine();
            try
            {
                // Host, port and name, each on the line where the client reads it.
                client.StandardInput.Write("127.0.0.1\n" + port + "\nВася\n");
                client.StandardInput.Flush();
                using TcpClient connection = listener.AcceptTcpClient();
                NetworkStream stream = connection.GetStream();
                Assert.Equal("Вася", Receive(stream, "Вася"));
                stream.Write(Encoding.UTF8.GetBytes("Привет, Вася!"));
                WaitFor(printed, "Привет, Вася!");
                client.StandardInput.Write("Всем привет\n");
                client.StandardInput.Flush();
                // This reads exactly the expected byte count right after the name, so it only
                // matches if the name was sent without a line end. A trailing newline would shift
                // these bytes.
                Assert.Equal("Всем привет", Receive(stream, "Всем привет"));
                stream.Write(Encoding.UTF8.GetBytes("Петя: Здравствуй"));
                WaitFor(printed, "Петя: Здравствуй");
                connection.Close();
                Assert.True(client.WaitForExit(10000), "the client goes on after the server has closed");
            }
            finally
            {
                // Runs even when an assert fails, so no client process is left running.
                client.Kill(true);
                listener.Stop();
            }
        }

        [Fact]
        public void Client_ReportsATextPortAndAPortNobodyListensOn()
        {
            Assert.Contains("Какая-то ошибка... Закрываем приложение.", Programs.Run("client", "127.0.0.1\nпорт\n"));
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // The port was free a moment ago, and now nobody listens on it.
            listener.Stop();
            Assert.Contains("Подключение не удалось. Выход...", Programs.Run("client", "127.0.0.1\n" + port + "\n"));
        }

        /// <summary>
        /// Reads until the bytes of the expected text are in, or nothing more comes for 10 s.
        /// </summary>
        static string Receive(NetworkStream stream, string expected)
        {
            // Sized in UTF-8 bytes, since each Cyrillic letter takes two.
            byte[] raw = new byte[Encoding.UTF8.GetByteCount(expected)];
            int count = 0;
            stream.ReadTimeout = 10000;
            try
            {
                while (count < raw.Length)
                    count += stream.Read(raw, count, raw.Length - count);
            }
            catch (IOException)
            {
            }
            // After a timeout the partial text is returned, so the assert shows what did arrive.
            return Encoding.UTF8.GetString(raw, 0, count);
        }

        static void WaitFor(StringBuilder printed, string text)
        {
            string seen = "";
            // Polls at most 200 times at 100 ms each, about 20 s.
            for (int wait = 0; wait < 200 && !seen.Contains(text); wait++)
            {
                Thread.Sleep(100);
                lock (printed)
                    seen = printed.ToString();
            }
            Assert.Contains(text, seen);
        }
    }
}
