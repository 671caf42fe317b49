/*
 * Declares part of the IOSystem interface: one Read overload per primitive type plus string, each
 * taking the target variable by ref, and Peek, which returns an int.
 */
namespace PABCSystem
{
  public partial interface IOSystem
  {
    void Read(ref int x);
    void Read(ref double x);
    void Read(ref char x);
    void Read(ref string x);
    void Read(ref byte x);
    void Read(ref sbyte x);
    void Read(ref short x);
    void Read(ref ushort x);
    void Read(ref uint x);
    void Read(ref long x);
    void Read(ref ulong x);
    void Read(ref float x);
    void Read(ref bool x);
    int Peek();
  }
}
