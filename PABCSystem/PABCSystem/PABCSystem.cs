using System;
using System.Globalization;
using System.Collections.Generic;
namespace PABCSystem
{
	/// <summary>
	/// Console input and output, random numbers, pauses and the program's settings.
	/// </summary>
	public class PABCSystem
	{
		public static bool IsConsoleApplication;
		public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();
		static System.Random rnd = new System.Random();
		/// <summary>
		/// The next input character, -2 while none has been taken from Console.In.
		/// </summary>
		static int look = -2;
		static bool afterCR;

		public static void __InitModule()
		{
			if (__CONFIG__.TryGetValue("full_locale", out object locale))
			{
				CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = new CultureInfo((string)locale);
			}
		}

		static string Text(object[] args)
		{
			string text = "";
			foreach (object arg in args)
				text += Convert.ToString(arg, CultureInfo.InvariantCulture);
			return text;
		}

		public static void Write(params object[] args) => Console.Out.Write(Text(args));
		public static void Writeln(params object[] args) => Console.Out.WriteLine(Text(args));

		/// <summary>
		/// A line may end in '\n', '\r' or "\r\n"; each comes out as one '\n'. The '\n' of "\r\n"
		/// is dropped only when the next character is asked for, so nothing waits past a line end.
		/// </summary>
		static int PeekChar()
		{
			if (look == -2)
			{
				look = Console.In.Read();
				if (afterCR && look == '\n')
					look = Console.In.Read();
				afterCR = look == '\r';
				if (afterCR)
					look = '\n';
			}
			return look;
		}

		static int NextChar()
		{
			int c = PeekChar();
			if (c == -1)
				throw new System.IO.EndOfStreamException("Конец ввода");
			look = -2;
			return c;
		}

		static bool IsSpace(int c) => c == ' ' || c == '\t' || c == '\n';

		static string ReadWord()
		{
			while (IsSpace(PeekChar()))
				NextChar();
			string word = "" + (char)NextChar();
			while (PeekChar() != -1 && !IsSpace(PeekChar()))
				word += (char)NextChar();
			return word;
		}

		public static void Read(ref string x)
		{
			// Throws at the end of input.
			if (PeekChar() == -1)
				NextChar();
			x = "";
			while (PeekChar() != -1 && PeekChar() != '\n')
				x += (char)NextChar();
		}

		public static void Read(ref int x) => x = int.Parse(ReadWord(), CultureInfo.InvariantCulture);
		public static void Read(ref long x) => x = long.Parse(ReadWord(), CultureInfo.InvariantCulture);
		public static void Read(ref ulong x) => x = ulong.Parse(ReadWord(), CultureInfo.InvariantCulture);
		public static void Read(ref byte x) => x = byte.Parse(ReadWord(), CultureInfo.InvariantCulture);
		public static void Read(ref double x) => x = double.Parse(ReadWord(), CultureInfo.InvariantCulture);
		public static void Read(ref char x) => x = (char)NextChar();

		public static void Readln()
		{
			while (PeekChar() != -1 && NextChar() != '\n')
			{
			}
		}

		public static void Sleep(int ms) => System.Threading.Thread.Sleep(ms);
		public static int Random(int n) => rnd.Next(n);
		public static long Random(long n) => rnd.NextInt64(n);
		public static void Randomize() => rnd = new System.Random();
	}
}
