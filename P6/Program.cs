/*
 * Reads month numbers from the console in a loop, maps each to a season name and prints it,
 * stopping after the value 228 is entered. Main runs one-time module setup, clears the shared
 * Season field, runs the loop, then finalizes the module.
 */
using PABCSystem;
using PABCExtensions;

namespace P6
{
	public class Program
	{
		public static int Month;
		public static string Season;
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
			do 
			{
				PABCSystem.PABCSystem.Write("Введите номер месяца: ");
				PABCSystem.PABCSystem.Read(ref Month);
				PABCSystem.PABCSystem.Readln();
				// Any value outside 1–12, including 0, negatives and 228, falls through to the
				// last branch.
				if (Month == 1 || Month == 2 || Month == 12)
				Season = "Зима";
				else if (Month == 3 || Month == 4 || Month == 5)
				Season = "Весна";
				else if (Month == 6 || Month == 7 || Month == 8)
				Season = "Лето";
				else
				Season = "Осень";
				// The season is printed before the exit test, so entering 228 still prints one.
				PABCSystem.PABCSystem.Writeln("Это ", Season);
			}
			while(!(Month == 228));
		}
		
		public static void Initialize()
		{
			// The flag makes repeated calls do nothing, so the config keys are added only once.
			if (!Initialized)
			{
				Initialized = true;
				PABCSystem.PABCSystem.IsConsoleApplication = true;
				PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
				PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
				global::PABCSystem_implementation______.PABCSystem_implementation______.InitializeModule();
				global::PABCExtensions_implementation______.PABCExtensions_implementation______.InitializeModule();
			}
		}
		
		public static void ResetSeason()
		{
			Season = "";
		}
	}
}
