/*
 * Defines the Bootstrap marker attribute and a class carrying it whose Initialize forwards to
 * PABCExtensions.__InitModule; the class's static constructor is empty.
 */
namespace PABCExtensions_implementation______
{
  [Bootstrap]
  public partial class PABCExtensions_implementation______
  {
    public static void Initialize()
    {
      PABCExtensions.PABCExtensions.__InitModule();
    }
    static PABCExtensions_implementation______()
    {
    }
  }
  public class BootstrapAttribute : System.Attribute
  {
    public BootstrapAttribute() { }
  }
}
