/*
 * Runs a console random number generator that keeps asking whether limits apply, until the answer
 * is "Выход". Main sets up the runtime and clears the stored answer before RunMain starts. The
 * answer and limits are kept in static fields, which generate reads on a separate thread.
 */
using System;
using PABCSystem;
using System.Threading;

namespace randomazer
{
  public class Program
  {
    public static long ogr;
    public static long maxn;
    public static long minn;
    public static long num;
    public static string otv;
    public static Thread generatego;
    /// <summary>
    /// Runtime setup must come before any console call, and the module is finalized only after the
    /// loop ends.
    /// </summary>
    public static void Main()
    {
      InitializeRuntime();
      InitializeVariables();
      RunMain();
      PABCSystem_implementation______.PABCSystem_implementation______.FinalizeModule();
    }
    
    public static void generate()
    {
      if ((otv != "Да") | (otv != "да") | (otv != "ДА"))
      {
        num = PABCSystem.PABCSystem.Random(1215752192);
      }
      // For a yes answer this overwrites the value set just above with one from minn up to below
      // maxn.
      if ((otv == "Да") | (otv == "да") | (otv == "ДА"))
      {
        // With minn 5 and maxn 10, Random(5) gives 0 to 4, so num is 5 to 9.
        num = minn + PABCSystem.PABCSystem.Random(maxn - minn);
      }
      PABCSystem.PABCSystem.Writeln("Ответ: ", num);
    }
    
    public static void RunMain()
    {
      PABCSystem.PABCSystem.Writeln("Добро пожаловать в рандомайзер!");
      do
      {
        PABCSystem.PABCSystem.Writeln("Будут ли ограничения по генерации?");
        PABCSystem.PABCSystem.Read( ref otv);
        PABCSystem.PABCSystem.Readln();
        // Only these three spellings count as yes, and they are the only case that reads maxn and
        // then minn.
        if ((otv == "Да") | (otv == "да") | (otv == "ДА"))
        {
          ogr = 1;
          PABCSystem.PABCSystem.Write("Максимальное число: ");
          PABCSystem.PABCSystem.Read( ref maxn);
          PABCSystem.PABCSystem.Readln();
          PABCSystem.PABCSystem.Write("Минимальное число: ");
          PABCSystem.PABCSystem.Read( ref minn);
          PABCSystem.PABCSystem.Readln();
        }
        // Each pass starts a new thread that reads the shared fields, and the one-second sleep
        // lets its answer print before the next prompt.
        generatego = new Thread ((state) =>
        {
          generate();
        }
        );
        generatego.Start();
        PABCSystem.PABCSystem.Sleep(1000);
      }
      while(!(otv == "Выход"));
    }
    
    public static void InitializeRuntime()
    {
      
      // The flag makes repeat calls do nothing, so the config keys are added only once.
      if (!initialized)
      {
        initialized = true;
        PABCSystem.PABCSystem.IsConsoleApplication = true;
        PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
        PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
        PABCSystem_implementation______.PABCSystem_implementation______.InitializeModule();
        PABCExtensions_implementation______.PABCExtensions_implementation______.InitializeModule();
      }
    }
    
    public static void InitializeVariables() => otv = "";
    public static bool initialized;
  }
}
