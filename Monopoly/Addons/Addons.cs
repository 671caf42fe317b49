using System;

namespace Addons
{
    /// <summary>
    /// Charges for the players who do not land on cell 23. A player who does not take part keeps
    /// the balance unchanged.
    /// </summary>
    public class Addons
    {
        /// <summary>
        /// Players 1 and 2 always take part.
        /// </summary>
        public static long MoneyMinus12(byte a, long money, long sum)
        {
            return money - sum;
        }

        public static long MoneyMinus3(byte a, long money, long sum)
        {
            if ((a == 3) || (a == 4))
                return money - sum;
            return money;
        }

        public static long MoneyMinus4(byte a, long money, long sum)
        {
            if (a == 4)
                return money - sum;
            return money;
        }
    }
}
