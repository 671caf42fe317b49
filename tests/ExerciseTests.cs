/*
 * Runs small console programs with typed input and matches their printed text. Each input ends
 * with the value after which the program is expected to stop.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    public class ExerciseTests
    {
        [Fact]
        public void P5_NamesTheDigitCount_AndEndsAfter225()
        {
            string output = Programs.Run("P5", "7\n12\n-3\n225\n");
            // The closing \s*$ means nothing follows the answer for 225, not even another prompt.
            Assert.Matches("Однозначное число\\s+Введите x: Двузначное число\\s+Введите x: слишком большое число\\s+Введите x: Трёхзначное число\\s*$", output);
        }

        [Fact]
        public void P6_NamesTheSeason_AndEndsAfter228()
        {
            string output = Programs.Run("P6", "1\n4\n7\n228\n");
            Assert.Matches("Это Зима\\s+.*Это Весна\\s+.*Это Лето\\s+.*Это Осень\\s*$", output);
        }

        [Fact]
        public void P7_NamesTheQuadrant_AndEndsAfterX228()
        {
            // Each input line is one x y pair, and 228 -5 is the last one.
            string output = Programs.Run("P7", "3 4\n-1 2\n0 0\n228 -5\n");
            Assert.Matches("= 1\\s+.*= 2\\s+.*= 3\\s+.*= 4\\s*$", output);
        }

        [Fact]
        public void P9_NamesTheKindOfEachSymbol_AndEndsAfterCode228()
        {
            string output = Programs.Run("P9", "a\nZ\n5\nж\nЖ\nä\nb\n");
            // The output must end at a bare prompt: ä, code 228, gets no answer, and the b after
            // it is never read.
            Assert.Matches("маленькая английская.*\\s+.*большая английская.*\\s+.*цифра\\s+.*маленькая русская.*\\s+.*большая русская.*\\s+Введите символ: $", output);
        }

        [Fact]
        public void P1_ComparesThePromotions_AndEndsWhenTheBestIs224()
        {
            // The first pass, 100, 15, 2, 3, gives 9 on the first promotion, a tie, and 3+1 and 3
            // on half the money each; the second pass must count from zero again.
            string all = Programs.Run("p1", "100\n15\n2\n3\n100\n1\n1000\n76\n");
            // The text before the first ----- belongs to the first pass.
            Assert.Contains("Испльзуя обе акции пополам можно купить: 7 упаковок", all.Remove(all.IndexOf("-----")));
            string output = all.Substring(all.IndexOf("-----"));
            Assert.Contains("Без акций можно купить: 100 упаковок", output);
            Assert.Contains("По первой акции можно купить 100 упаковок", output);
            Assert.Contains("По второй акции можно купить: 224 упаковок", output);
            Assert.Contains("Испльзуя обе акции пополам можно купить: 50 упаковок", output);
            Assert.Contains("Выгодно по 2 акции", output);
            // In the second pass, only promotion 2 may be named as the better one.
            Assert.DoesNotContain("Выгодно по 1 акции", output);
            Assert.Contains("Самое выгодное число: 224 упаковок", output);
        }

        [Fact]
        public void Randomazer_KeepsFromTheMinimumToBelowTheMaximum_AndEndsAfterExit()
        {
            // Each Да is followed by two numbers, a maximum and then a minimum. 4000000000 is
            // beyond the int range.
            string output = Programs.Run("randomazer", "Да\n1000\n990\nДа\n4000000000\n1000000000\nВыход\n");
            MatchCollection answers = Regex.Matches(output, "Ответ: (\\d+)");
            // The range 990 to 999 shows that the minimum is included and the maximum is not.
            Assert.InRange(long.Parse(answers[0].Groups[1].Value), 990, 999);
            Assert.InRange(long.Parse(answers[1].Groups[1].Value), 1000000000, 3999999999);
        }
    }
}
