/*
 * Runs the calculator program with typed input and checks its printed answer or message.
 */
using Xunit;

namespace Tests
{
    public class CalcTests
    {
        [Fact]
        public void P8_PrintsTheResultOfTheTypedExpression()
        {
            // 7.5 / 2.5 gives 3.0, which prints as 3.
            Assert.EndsWith("Результат: 3\n", Programs.Run("P8", "7.5\n/\n2.5\n"));
        }

        [Fact]
        public void P8_ReportsDivisionByZeroAndAnUnknownSign()
        {
            string byZero = Programs.Run("P8", "1\n/\n0\n");
            Assert.Contains("Делить на ноль нельзя", byZero);
            // The error message must replace the result line, not come alongside it.
            Assert.DoesNotContain("Результат", byZero);
            string unknown = Programs.Run("P8", "1\n%\n2\n");
            Assert.Contains("Неизвестный знак операции: %", unknown);
            Assert.DoesNotContain("Результат", unknown);
        }
    }
}
