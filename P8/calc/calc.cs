/*
 * Reads a number, an operator character and a second number from the console, computes the
 * expression and prints either the result or a message. The three public methods share the static
 * fields and must run in the order ReadExpression, Calculate, PrintResult.
 */
using System;
using PABCSystem;

namespace calc
{
    public class calc
    {
        public static double num1;
        public static double num2;
        public static char sign;
        public static double result;
        /// <summary>
        /// Message printed instead of the result; empty when the result stands.
        /// </summary>
        public static string error = "";

        /// <summary>
        /// Applies the configured locale, if there is one, before the first console use.
        /// </summary>
        static calc()
        {
            PABCSystem.PABCSystem.__InitModule();
        }

        public static void ReadExpression()
        {
            PABCSystem.PABCSystem.Write("Введите первое число: ");
            PABCSystem.PABCSystem.Read(ref num1);
            PABCSystem.PABCSystem.Readln();
            PABCSystem.PABCSystem.Write("Введите знак операции (+, -, *, /): ");
            // Takes the very next character as the sign, so a space before it gives an unknown
            // sign. The Readln before this has already dropped the line end after the first
            // number.
            PABCSystem.PABCSystem.Read(ref sign);
            PABCSystem.PABCSystem.Readln();
            PABCSystem.PABCSystem.Write("Введите второе число: ");
            PABCSystem.PABCSystem.Read(ref num2);
            PABCSystem.PABCSystem.Readln();
        }

        public static void Calculate()
        {
            // Cleared first so that an earlier error does not hide a new result. On an error,
            // result keeps its old value.
            error = "";
            switch (sign)
            {
                case '+':
                    result = num1 + num2;
                    break;
                case '-':
                    result = num1 - num2;
                    break;
                case '*':
                    result = num1 * num2;
                    break;
                case '/':
                    if (num2 == 0)
                        error = "Делить на ноль нельзя";
                    else
                        result = num1 / num2;
                    break;
                default:
                    error = "Неизвестный знак операции: " + sign;
                    break;
            }
        }

        public static void PrintResult()
        {
            if (error != "")
                PABCSystem.PABCSystem.Writeln(error);
            else
                PABCSystem.PABCSystem.Writeln("Результат: ", result);
        }
    }
}
