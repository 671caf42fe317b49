/*
 * A marker-tagged class whose __InitModule is empty, so calling it only runs the static
 * constructor, which is also empty.
 */
namespace PABCExtensions
{
  [ExtensionsMarker]
  public partial class PABCExtensions
  {
    static PABCExtensions()
    {
    }
    public static void __InitModule()
    {
    }
  }
  public class ExtensionsMarkerAttribute : System.Attribute
  {
    public ExtensionsMarkerAttribute() { }
  }
}
