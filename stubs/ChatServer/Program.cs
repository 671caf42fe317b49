// Stand-in for the chat server that the client (client/) connects to; the real
// server is not part of this project. Start: dotnet run --project stubs/ChatServer -- <port>
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ChatServer
{
    public class Program
    {
        public static List<NetworkStream> clients = new List<NetworkStream>();

        public static void Main(string[] args)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("Сервер ждёт подключений на 127.0.0.1:" + args[0]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)).Start();
            }
        }

        /// <summary>
        /// The first message is the name; every later one goes to all other clients as "name: text".
        /// </summary>
        public static void Serve(TcpClient client)
        {
            NetworkStream stream = client.GetStream();
            byte[] raw = new byte[1024];
            try
            {
                int length = stream.Read(raw, 0, raw.Length);
                string name = Encoding.UTF8.GetString(raw, 0, length);
                stream.Write(Encoding.UTF8.GetBytes("Добро пожаловать в чат, " + name + "!"));
                Console.WriteLine("Подключение: " + name);
                lock (clients)
                    clients.Add(stream);
                while ((length = stream.Read(raw, 0, raw.Length)) > 0)
                {
                    byte[] message = Encoding.UTF8.GetBytes(name + ": " + Encoding.UTF8.GetString(raw, 0, length));
                    lock (clients)
                        foreach (NetworkStream other in clients)
                            if (other != stream)
                                try { other.Write(message); } catch (Exception) { }
                }
                Console.WriteLine("Отключение: " + name);
            }
            catch (Exception)
            {
            }
            finally
            {
                lock (clients)
                    clients.Remove(stream);
                client.Close();
            }
        }
    }
}
