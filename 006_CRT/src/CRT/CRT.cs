namespace CRT
{
  [CrtMarker]
  public class CRT
  {
    /// <summary>
    /// Explicit static constructor: runs once, before CRT is first accessed.
    /// </summary>
    static CRT()
    {
    }
  }
  public class CrtMarkerAttribute : System.Attribute
  {
    public CrtMarkerAttribute() { }
  }
}
