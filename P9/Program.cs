/*
 * Reads characters from the console one line at a time and prints, in Russian, what kind each
 * first character is: an English letter (lower or upper case), a digit, or a Russian letter (lower
 * or upper case). Other characters print nothing.
 */
using System;

namespace P9
{
    public class Program
    {
        public static char Symbol;
        public static int x;
        
        public static void Main()
        {
            do
            {
                Console.Write("Введите символ: ");
                // x keeps the code of the symbol, so the loop ends after ä (228), and at the end of
                // input, where Read gives -1.
                x = Console.Read();
                if (x == -1) break;
                Symbol = Convert.ToChar(x);
                // Drops the rest of the typed line, including its newline, so the next Read gets
                // the first character of a new line.
                Console.ReadLine();
                // Cases test UTF-16 code ranges: 97–122 is a–z, 65–90 is A–Z, 48–57 is 0–9,
                // 1072–1103 is а–я and 1040–1071 is А–Я. For example, 'Ж' is 1046, which prints
                // the upper-case Russian message.
                switch (Convert.ToInt32(Symbol))
                {
                    case >= 97 and <= 122:
                        Console.WriteLine("Это маленькая английская буква");
                        break;
                    case >= 65 and <= 90:
                        Console.WriteLine("Это большая английская буква");
                        break;
                    case >= 48 and <= 57:
                        Console.WriteLine("Это цифра");
                        break;
                    case >= 1072 and <= 1103:
                        Console.WriteLine("Это маленькая русская буква");
                        break;
                    case >= 1040 and <= 1071:
                        Console.WriteLine("Это большая русская буква");
                        break;
                }
            } while (x != 228);
        }
    }
}
