using System;
using PABCSystem;
using PABCExtensions;

namespace kubik
{
    [KubikMarker()]
    public class kubik
    {
        static kubik()
        {
            PABCSystem.PABCSystem.__InitModule();
        }

        /// <summary>
        /// Each die shows 1 to 6 and the sum 2 to 12; a roll of 3 and 4 from position 10 returns 17.
        /// </summary>
        public static long getkubik(string PlayerName, long pozition)
        {
            PABCSystem.PABCSystem.Writeln(PlayerName, " кидает кубики");
            // Blocks the calling thread for five seconds before the roll.
            PABCSystem.PABCSystem.Sleep(5000);
            int num1 = PABCSystem.PABCSystem.Random(6) + 1;
            int num2 = PABCSystem.PABCSystem.Random(6) + 1;
            PABCSystem.PABCSystem.Writeln("Выпало ", num1, " и ", num2);
            var cubes = num1 + num2;
            return cubes + pozition;
        }
    }
}
