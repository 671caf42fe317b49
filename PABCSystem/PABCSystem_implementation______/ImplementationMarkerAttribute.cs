/*
 * An attribute with no properties or data, so it can serve only as a marker on declarations.
 */
namespace PABCSystem_implementation______
{
  public class ImplementationMarkerAttribute : System.Attribute
  {
    public ImplementationMarkerAttribute() { }
  }
}
