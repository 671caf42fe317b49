/*
 * Repeatedly reads an integer from the console and prints one of eight fixed messages, chosen by
 * which decimal range it falls in. The ranges run from 0–9 up to 1000000–9999999, and a last
 * message covers everything else. Main calls Initialize once, then the empty BeforeRun, then the
 * loop, then the runtime's FinalizeModule.
 */
using System.Numerics;
using System.Runtime.ExceptionServices;
using PABCExtensions_implementation______;
namespace P5
{
public class Program
{
/// <summary>
/// Holds the last value read, which the loop's exit test also checks.
/// </summary>
public static int x;
/// <summary>
/// Keeps repeat calls from adding the config keys a second time.
/// </summary>
public static bool isInitialized = false;
public static void Main()
{

Initialize();
BeforeRun();
Run();
PABCSystem_implementation______.PABCSystem_implementation______.FinalizeModule();
}
public static void Run()
{
// The body runs at least once, and an input of 225 is classified (100–999) before the loop ends.
do
{
PABCSystem.PABCSystem.Write("\u0412\u0432\u0435\u0434\u0438\u0442\u0435 x: ");
PABCSystem.PABCSystem.Read(ref x);
PABCSystem.PABCSystem.Readln();
if ((x>=0) && (x<=9))
{
PABCSystem.PABCSystem.Writeln("\u041e\u0434\u043d\u043e\u0437\u043d\u0430\u0447\u043d\u043e\u0435 \u0447\u0438\u0441\u043b\u043e");
}
else if ((x>=10) && (x<=99))
{
PABCSystem.PABCSystem.Writeln("\u0414\u0432\u0443\u0437\u043d\u0430\u0447\u043d\u043e\u0435 \u0447\u0438\u0441\u043b\u043e");
}
else if ((x>=100) && (x<=999))
{
PABCSystem.PABCSystem.Writeln("\u0422\u0440\u0451\u0445\u0437\u043d\u0430\u0447\u043d\u043e\u0435 \u0447\u0438\u0441\u043b\u043e");
}
else if ((x>=1000) && (x<=9999))
{
PABCSystem.PABCSystem.Writeln("\u0427\u0435\u0442\u044b\u0440\u0451\u0445\u0437\u043d\u0430\u0447\u043d\u043e\u0435 \u0447\u0438\u0441\u043b\u043e");
}
else if ((x>=10000) && (x<=99999))
{
PABCSystem.PABCSystem.Writeln("\u041f\u044f\u0442\u0438\u0437\u043d\u0430\u0447\u043d\u043e\u0435 \u0447\u0438\u0441\u043b\u043e");
}
else if ((x>=100000) && (x<=999999))
{
PABCSystem.PABCSystem.Writeln("\u0428\u0435\u0441\u0442\u0438\u0437\u043d\u0430\u0447\u043d\u043e\u0435 \u0447\u0438\u0441\u043b\u043e");
}
else if ((x>=1000000) && (x<=9999999))
{
PABCSystem.PABCSystem.Writeln("\u0421\u0435\u043c\u0438\u0437\u043d\u0430\u0447\u043d\u043e\u0435 \u0447\u0438\u0441\u043b\u043e");
}
else
{
// Reached by any negative value or any value above 9999999.
PABCSystem.PABCSystem.Writeln("\u0441\u043b\u0438\u0448\u043a\u043e\u043c \u0431\u043e\u043b\u044c\u0448\u043e\u0435 \u0447\u0438\u0441\u043b\u043e");
}




}while(x != 225);


}
public static void Initialize()
{
if (!isInitialized)
{
isInitialized = true;
PABCSystem.PABCSystem.IsConsoleApplication = true;
PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
PABCSystem_implementation______.PABCSystem_implementation______.InitializeModule();
PABCExtensions_implementation______.PABCExtensions_implementation______.InitializeModule();
}
}
public static void BeforeRun()
{
}
}
}
