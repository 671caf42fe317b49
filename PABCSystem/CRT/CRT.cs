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
    public static void __InitModule()
    {
    }
    /// <summary>
    /// Colour numbers 0 to 15 follow the order of ConsoleColor: 2 green, 4 red, 14 yellow.
    /// </summary>
    public static void TextColor(int c)
    {
      System.Console.ForegroundColor = (System.ConsoleColor)c;
    }
  }
  public class CrtMarkerAttribute : System.Attribute
  {
    public CrtMarkerAttribute() { }
  }
}
