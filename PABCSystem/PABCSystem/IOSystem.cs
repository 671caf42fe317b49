/*
 * Declares an input/output contract: read overloads fill the caller's variable by ref for each
 * primitive type and for string, and write takes any object or a raw pointer.
 */
namespace PABCSystem
{
    public partial interface IOSystem
    {
        int peek();
        char read_symbol();
        void read(ref int x);
        void read(ref double x);
        void read(ref char x);
        void read(ref string x);
        void read(ref byte x);
        void read(ref sbyte x);
        void read(ref short x);
        void read(ref ushort x);
        void read(ref uint x);
        void read(ref long x);
        void read(ref ulong x);
        void read(ref float x);
        void read(ref bool x);
        void readln();
        /// <summary>
        /// Because this member is declared unsafe, implementers need unsafe code enabled.
        /// </summary>
        unsafe void write(void* p);
        void write(object obj);
        void writeln();
    }
}
