/*
 * Reads pairs of point coordinates from the console and prints which quadrant each point lies in,
 * stopping after a point whose x is 228. Main runs one-time runtime setup, then the loop, then
 * module finalization, and the loop keeps the coordinates and result in static fields.
 */
using System.Numerics;

namespace P7
{
	public class Program
	{
		public static int x;
		public static int y;
		public static int Quater;
		public static bool IsInitialized = false;
		public static void Main()
		{
			Initialize();
			InitVariables();
			RunQuadrantLoop();
			PABCSystem_implementation______.PABCSystem_implementation______.FinalizeModule();
		}
		
		public static void RunQuadrantLoop()
		{
			// Because the exit test comes after the body, the point with x equal to 228 is still
			// classified and printed.
			do
			{
				PABCSystem.PABCSystem.Write("Введите координаты точки: ");
				PABCSystem.PABCSystem.Read(ref x);
				PABCSystem.PABCSystem.Read(ref y);
				PABCSystem.PABCSystem.Readln();
				// Axis points are not treated separately: x = 0 falls to the left half and y = 0
				// to the lower half, so (0, 0) gives 3 and (5, 0) gives 4.
				if (x > 0)
				if (y > 0) Quater = 1; else Quater = 4; else
				if (y > 0) Quater = 2; else Quater = 3;
				PABCSystem.PABCSystem.Writeln("Номер четверти = ", Quater);
			} while(!(x == 228));
		}
		
		public static void Initialize()
		{
			// This flag turns repeat calls into no-ops, so the locale keys are added and modules
			// initialized only once.
			if (IsInitialized == false)
			{
				IsInitialized = true;
				PABCSystem.PABCSystem.IsConsoleApplication = true;
				PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
				PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
				PABCSystem_implementation______.PABCSystem_implementation______.InitializeModule();
				PABCExtensions_implementation______.PABCExtensions_implementation______.InitializeModule();
			}
		}
		
		public static void InitVariables()
		{
		}
	}
}
