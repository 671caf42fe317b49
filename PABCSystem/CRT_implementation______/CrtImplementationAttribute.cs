/*
 * Defines a marker attribute and a class tagged with it whose InitializeModule only calls
 * CRT.__InitModule, which is empty.
 */
namespace CRT_implementation______
{
  public class CrtImplementationAttribute : System.Attribute
  {
    public CrtImplementationAttribute() { }
  }
  [CrtImplementation]
  public class CRT_implementation______
  {
    public static void InitializeModule()
    {
      CRT.CRT.__InitModule();
    }
  }
}
