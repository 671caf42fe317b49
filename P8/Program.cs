/*
 * Entry point that runs the calc steps in a fixed order, then finalizes the
 * PABCSystem_implementation______ module.
 */
using PABCSystem_implementation______;
using PABCSystem;
using System.Numerics;
using System.Runtime.CompilerServices;
namespace P8
{
  public class Program
  {
    public static void Main()
    {
      calc.calc.ReadExpression();
      calc.calc.Calculate();
      calc.calc.PrintResult();
      // Runs last, after all three calc calls have returned.
      PABCSystem_implementation______.PABCSystem_implementation______.FinalizeModule();
    }
  }
}
