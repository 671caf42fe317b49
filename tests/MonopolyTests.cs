/*
 * Plays a short scripted game through the console and checks the printed moves, money and
 * statistics. It also checks the cell 23 money rules directly on the event and charge methods.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    public class MonopolyTests
    {
        [Fact]
        public void CustomGame_PlayerOneWinsTheFirstRound_AndStatisticsFollow()
        {
            // Custom mode, two players, 100000$ each, target cell 0; the last line answers the read
            // after the final wait.
            string output = Programs.Run("Monopoly", "2\n2\nМаша\nЖ\nВася\nМ\n100000\n0\nконец\n", 180);
            // Exactly two rolls means each player moved once before the game ended.
            MatchCollection dice = Regex.Matches(output, "Выпало (\\d) и (\\d)");
            Assert.Equal(2, dice.Count);
            // The cell a player reaches is expected to equal the sum of that player's two dice.
            int cell1 = int.Parse(dice[0].Groups[1].Value) + int.Parse(dice[0].Groups[2].Value);
            int cell2 = int.Parse(dice[1].Groups[1].Value) + int.Parse(dice[1].Groups[2].Value);
            Assert.Contains("Маша дошла до клетки " + cell1, output);
            Assert.Contains("Вася дошёл до клетки " + cell2, output);
            Assert.Contains("Маша победила!", output);
            Assert.Contains("В игре сделано 1 ходов", output);
            // Cell 5 is the lottery: 10000$ more.
            Assert.Contains("Денег у 1 игрока " + (cell1 == 5 ? 110000 : 100000), output);
            Assert.Contains("Денег у 3 игрока 100000", output);
            Assert.Contains("Все игроки прошли " + (cell1 + cell2) + " клеток", output);
        }

        [Fact]
        public void Cell23_TheLanderGets2500FromEachOther_AndOnlyPlayersTakingPartPay()
        {
            // event2 adds (a - 1) * 2500, so with a = 2 the result is 1000 + 2500 = 3500.
            Assert.Equal(3500, events.events.event2("Вася", " ему ", 1000, 2));
            Assert.Equal(6000, events.events.event2("Вася", " ему ", 1000, 3));
            Assert.Equal(8500, events.events.event2("Вася", " ему ", 1000, 4));
            // MoneyMinus12 ignores a and always subtracts: 1000 - 2500 = -1500, so a balance may
            // go negative.
            Assert.Equal(-1500, Addons.Addons.MoneyMinus12(2, 1000, 2500));
            // Player 2 is not charged by MoneyMinus3, so the balance stays 1000.
            Assert.Equal(1000, Addons.Addons.MoneyMinus3(2, 1000, 2500));
            Assert.Equal(-1500, Addons.Addons.MoneyMinus3(3, 1000, 2500));
            Assert.Equal(-1500, Addons.Addons.MoneyMinus3(4, 1000, 2500));
            // MoneyMinus4 charges player 4 only.
            Assert.Equal(1000, Addons.Addons.MoneyMinus4(3, 1000, 2500));
            Assert.Equal(-1500, Addons.Addons.MoneyMinus4(4, 1000, 2500));
        }
    }
}
