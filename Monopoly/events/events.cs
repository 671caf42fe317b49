using System;
using PABCSystem;

namespace events
{
    public class events
    {
        /// <summary>
        /// Cell 5: a lottery win of 10000$. Returns the new balance.
        /// </summary>
        public static long event1(string PlayerName, string oka, string he, long money)
        {
            PABCSystem.PABCSystem.Writeln(PlayerName, " выиграл", oka, " в лотерею,", he, "получает 10000$");
            money = money + 10000;
            PABCSystem.PABCSystem.Writeln("у ", PlayerName, " стало ", money, '$');
            return money;
        }

        /// <summary>
        /// Cell 23, the lander's side: each of the a - 1 other players gives 2500$. Returns the new
        /// balance.
        /// </summary>
        public static long event2(string PlayerName, string her, long money, byte a)
        {
            PABCSystem.PABCSystem.Writeln("У ", PlayerName, " день рождения, каждый игрок подарил", her, "2500$");
            money = money + (a - 1) * 2500;
            PABCSystem.PABCSystem.Writeln("у ", PlayerName, " стало ", money, '$');
            return money;
        }
    }
}
