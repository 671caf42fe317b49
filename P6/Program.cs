using PABCSystem;
using PABCExtensions;
using P6;

namespace P6
{
	public class Program
	{
		public static int Month;
		public static string Season;
		public static object[] Storage1;
		public static object[] Storage2;
		public static object[] Storage3;
		public static object[] Storage4;
		public static bool Initialized;
		
		public static void Main()
		{
			Initialize();
			ResetSeason();
			RunSeasonLoop();
			global::PABCSystem_implementation______.PABCSystem_implementation______.FinalizeModule();
		}
		
		public static void RunSeasonLoop()
		{
			// A do-while, so the exit value 228 is still classified as autumn and printed before
			// the loop stops.
			do 
			{
				PABCSystem.PABCSystem.Write(((object)"Введите номер месяца: "));
				PABCSystem.PABCSystem.Read(ref Month);
				// Discards the rest of the input line after the number.
				PABCSystem.PABCSystem.Readln();
				// Each test yields 0 or 1, combined with bitwise OR, so all three comparisons
				// always run.
				if(((Month == 1? 1 : 0) | (Month == 2? 1 : 0) | (Month == 12? 1 : 0))!=0)
				Season = (string)("Зима");
				else if(((Month == 3? 1 : 0) | (Month == 4? 1 : 0) | (Month == 5? 1 : 0))!=0)
				Season = (string)("Весна");
				else if(((Month == 6? 1 : 0) | (Month == 7? 1 : 0) | (Month == 8? 1 : 0))!=0)
				Season = (string)("Лето");
				else
				Season = (string)("Осень");
				PABCSystem.PABCSystem.Writeln(((object)"Это "), ((object)Season));
			}
			while(!(Month == 228));
		}
		
		public static void Initialize()
		{
			if (!Initialized)
			{
				// Set first, so later calls skip the setup.
				Initialized = true;
				PABCSystem.PABCSystem.IsConsoleApplication = (bool)(true);
				PABCSystem.PABCSystem.__CONFIG__.Add("locale", ((object)"ru"));
				PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", ((object)"ru-RU"));
				global::PABCSystem_implementation______.PABCSystem_implementation______.InitializeModule();
				global::PABCExtensions_implementation______.PABCExtensions_implementation______.InitializeModule();
			}
		}
		
		public static void ResetSeason()
		{
			Season = (string)("");
		}
	}
}
