/*
 * A console chat client that asks for an IP and a port, connects over TCP, sends a name and prints
 * the server's first reply. It then starts one thread that sends each typed line and another that
 * prints incoming text. Main initializes the modules, then the string fields, and only then runs
 * the client. All state lives in static fields shared by both threads.
 */
using PABCSystem;
using PABCExtensions;
using PABCSystem_implementation______;
using PABCExtensions_implementation______;
using System;
using CRT;
using CRT_implementation______;
using System.Net.Sockets; // Для Socket'ов
using System.Net; // Для IP адреса
using System.Threading; // Потоки
using System.Text; // Кодировка
namespace client
{
  public class Program
  {
    public static TcpClient client;
    public static NetworkStream s_str;
    public static byte[] s_raw;
    public static string s_ip;
    public static string cl_str;
    public static string cl_stro;
    public static string name;
    public static int s_port;
    public static int length;
    public static Thread thr_s;
    public static Thread thr_r;
    public static bool initialized;

    /// <summary>
    /// Run returns right after starting the threads and does not wait for them, so FinalizeModule
    /// is called while they keep running.
    /// </summary>
    public static void Main()
    {
      InitModules();
      InitVariables();
      Run();
      PABCSystem_implementation______.PABCSystem_implementation______.FinalizeModule();
    }
    
    /// <summary>
    /// The bytes and their count both come from Encoding.Default, so the whole string is written.
    /// Nothing catches exceptions here.
    /// </summary>
    public static void send()
    {
      while (true)
      {
        PABCSystem.PABCSystem.Read(ref cl_str);
        PABCSystem.PABCSystem.Readln();
        s_str.Write(Encoding.Default.GetBytes(cl_str), 0, Encoding.Default.GetByteCount(cl_str));
      }
    }
    
    public static void read()
    {
      while (true)
      {
        // Read blocks until data arrives, and only the bytes it reports are decoded. It gives 0
        // once the server closes the connection, and the loop ends.
        length = s_str.Read(s_raw, 0, s_raw.Length);
        if (length == 0) break;
        cl_stro = Encoding.Default.GetString(s_raw, 0, length);
        PABCSystem.PABCSystem.Writeln(cl_stro);
      }
    }
    
    public static void Run()
    {
      // Each Read fills at most 1024 bytes, so a longer message is printed in several pieces.
      s_raw = new byte[1024];
      // Any exception while reading the input ends Run before a connection is made.
      try
      {
        CRT.CRT.TextColor(14);
        PABCSystem.PABCSystem.Write("Введите IP: ");
        PABCSystem.PABCSystem.Read(ref s_ip);
        PABCSystem.PABCSystem.Readln();
        PABCSystem.PABCSystem.Write("Введите порт: ");
        PABCSystem.PABCSystem.Read(ref s_port);
        PABCSystem.PABCSystem.Readln();
      }
      catch (System.Exception)
      {
        CRT.CRT.TextColor(4);
        PABCSystem.PABCSystem.Writeln("Какая-то ошибка... Закрываем приложение.");
        PABCSystem.PABCSystem.Sleep(2500);
        return;
      }
      CRT.CRT.TextColor(2);
      try
      {
        client = new TcpClient();
        // IPAddress.Parse takes only a literal address, not a host name, and a bad one throws into
        // the catch below.
        client.Connect(IPAddress.Parse(s_ip), s_port);
        if (client.Connected)
        {
          PABCSystem.PABCSystem.Write("Введите имя: ");
          PABCSystem.PABCSystem.Read(ref name);
          PABCSystem.PABCSystem.Readln();
          s_str = client.GetStream();
          // The name goes out as the first message, before any chat line.
          s_str.Write(Encoding.Default.GetBytes(name), 0, Encoding.Default.GetByteCount(name));
          PABCSystem.PABCSystem.Writeln("Подключено к ", s_ip);
          // Waits for one reply before the threads start. If the server closes first, length is 0
          // and an empty line is printed.
          length = s_str.Read(s_raw, 0, s_raw.Length);
          cl_str = Encoding.Default.GetString(s_raw, 0, length);
          PABCSystem.PABCSystem.Writeln(cl_str);
          // Both threads share s_str: one only writes and the other only reads. The writing
          // thread runs in the background, so the program ends when the reading one does.
          thr_s = new Thread(send);
          thr_s.IsBackground = true;
          thr_s.Start();
          thr_r = new Thread(read);
          thr_r.Start();
        }
      }
      catch (System.Exception)
      {
        // A failed connection and an error in the first exchange after it are both reported.
        CRT.CRT.TextColor(4);
        PABCSystem.PABCSystem.Writeln("Подключение не удалось. Выход...");
        PABCSystem.PABCSystem.Sleep(2500);
        return;
      }
    }
  
    public static void InitModules()
    {
      // The flag makes a second call do nothing, so the config entries and module initialization
      // happen once.
      if (!initialized)
      {
        initialized = true;
        PABCSystem.PABCSystem.IsConsoleApplication = true;
        PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
        PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
        PABCSystem_implementation______.PABCSystem_implementation______.InitializeModule();
        PABCExtensions_implementation______.PABCExtensions_implementation______.InitializeModule();
        CRT_implementation______.CRT_implementation______.InitializeModule();
      }
    }
    
    /// <summary>
    /// Gives the string fields empty values, not null, before Run uses them.
    /// </summary>
    public static void InitVariables()
    {
      s_ip = "";
      cl_str = "";
      cl_stro = "";
      name = "";
    }
  }
}
