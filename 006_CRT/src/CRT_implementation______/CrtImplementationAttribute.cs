namespace CRT_implementation______
{
  /// <summary>
  /// Memberless tag; only its presence on a type matters.
  /// </summary>
  public class CrtImplementationAttribute : System.Attribute
  {
    public CrtImplementationAttribute() { }
  }
}
