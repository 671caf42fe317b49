/*
 * Reads an amount of money, a package price and two promotion thresholds from the console, then
 * reports how many packages can be bought with no promotion, with each promotion alone, and with
 * the money split in half between them. Main sets up the runtime module, runs the report loop, and
 * then finalizes the runtime. All working values are static fields that are shared across rounds
 * of the loop, and the running counters are zeroed at the start of each round. After each report,
 * the larger single-promotion count goes into C, and the loop stops only once C is 224.
 */
using System;

namespace p1
{
    public class Program
    {
        /// <summary>
        /// All of Run's state lives in these static fields. F, G, H, J and O accumulate within a
        /// round, so Run zeroes them first; the other fields are assigned from input or recomputed
        /// before they are read.
        /// </summary>
        public static ulong N;
        public static ulong K;
        public static ulong A;
        public static ulong B;
        public static ulong C;
        public static ulong D;
        public static ulong E;
        public static ulong F;
        public static ulong G;
        public static ulong H;
        public static ulong I;
        public static ulong J;
        public static ulong L;
        public static ulong P;
        public static ulong M;
        public static ulong O;
        public static ulong Q;
        public static ulong Z;
        /// <summary>
        /// Set by InitModule on its first call.
        /// </summary>
        public static bool initialized;
        /// <summary>
        /// InitModule must run before Run so that console mode and the locale are in place before
        /// any prompt. FinalizeModule is reached only after Run's loop exits.
        /// </summary>
        public static void Main()
        {
            InitModule();
            InitVariables();
            Run();
            PABCSystem_implementation______.PABCSystem_implementation______.FinalizeModule();
        }
        public static void Run()
        {
            // Each pass is one full round of prompts and results. The only way out of the loop is
            // C equalling 224 at the bottom.
            do
            {
                // Without this reset, the counters would keep adding to the previous round's
                // totals.
                F = G = H = J = O = 0;
                PABCSystem.PABCSystem.Writeln("ВВодим кол-во денег");
                PABCSystem.PABCSystem.Read(ref A);
                // Readln after each Read moves past the rest of the line, so each answer is
                // entered on its own line.
                PABCSystem.PABCSystem.Readln();
                PABCSystem.PABCSystem.Writeln("Стоимость 1 упаковки");
                PABCSystem.PABCSystem.Read(ref B);
                PABCSystem.PABCSystem.Readln();
                PABCSystem.PABCSystem.Writeln("За какое кол-во упаковок можно получить дополнительную");
                PABCSystem.PABCSystem.Read(ref D);
                PABCSystem.PABCSystem.Readln();
                PABCSystem.PABCSystem.Writeln("За какое кол-во упаковок идёт 2 акция");
                PABCSystem.PABCSystem.Read(ref E);
                PABCSystem.PABCSystem.Readln();
                // Integer division drops any leftover money: A=100, B=15 gives N=6.
                N = A / B;
                PABCSystem.PABCSystem.Writeln(N);
				// First promotion: one extra package per D bought, at most ten. Example: N=6, D=2
				// gives F=4,2,0 and G=3, so Z=9. With D=0 every check passes and G gains ten. If
				// D>N, F is not set here and stays 0.
				if (!(D>N))
                {
                    F = N - D;
                    G++;
                }
                if (!(D>F))
                {
                    F -= D;
                    G++;
                }
                if (!(D > F))
                {
                    F -= D;
                    G++;
                }
                if (!(D > F))
                {
                    F -= D;
                    G++;
                }
                if (!(D > F))
                {
                    F -= D;
                    G++;
                }
                if (!(D > F))
                {
                    F -= D;
                    G++;
                }
                if (!(D > F))
                {
                    F -= D;
                    G++;
                }
                if (!(D > F))
                {
                    F -= D;
                    G++;
                }
                if (!(D > F))
                {
                    F -= D;
                    G++;
                }
                if (!(D > F))
                {
                    F -= D;
                    G++;
                }
                Z = N + G;
                // Second promotion: J = N + N/B, and K adds N-E. Example: N=6, B=15, E=3 gives
                // I=96, J=6, H=3, K=9. When E>N, H and J stay 0.
                if (!(E>N))
                {
                    H = N - E;
                    I = N * B;
                    I += N;
                    J = I / B;
                }
                K = J + H;
                // Half the money, rounded down: A=100 gives L=50 and P=3 with B=15. H and J start
                // again from 0, so when E>P they do not keep the full-money values.
                L = A / 2;
                // P is computed from L, not from N, so it can be less than half of N. With A=100
                // and B=15, N=6 and P=3.
                P = L / B;
                H = J = 0;
                // O is 1 when D<=P and 0 otherwise, so this half counts at most one extra package.
                if (!(D > P))
                {
                    M = P - D;
                    O++;
                }
                if (!(E > P))
                {
                    H = P - E;
                    I = P * B;
                    I += P;
                    J = I / B;
                }
                if (!(E > P))
                {
                    H = P - E;
                    I = P * B;
                    I += P;
                    J = I / B;
                }
                if (!(E > P))
                {
                    H = P - E;
                    I = P * B;
                    I += P;
                    J = I / B;
                }
                if (!(E > P))
                {
                    H = P - E;
                    I = P * B;
                    I += P;
                    J = I / B;
                }
                if (!(E > P))
                {
                    H = P - E;
                    I = P * B;
                    I += P;
                    J = I / B;
                }
                if (!(E > P))
                {
                    H = P - E;
                    I = P * B;
                    I += P;
                    J = I / B;
                }
                if (!(E > P))
                {
                    H = P - E;
                    I = P * B;
                    I += P;
                    J = I / B;
                }
                if (!(E > P))
                {
                    H = P - E;
                    I = P * B;
                    I += P;
                    J = I / B;
                }
                // Both promotions on half the money: P+O on the first and J+H on the second.
                Q = J + H + P + O;
                // These two checks leave C holding the larger of Z and K. On a tie both checks
                // fire and C gets the same value. With Z=9 and K=6, only the second check fires,
                // so C=9.
                if (!(Z > K))
                {
                    C = K;
                }
                if (!(K > Z))
                {
                    C = Z;
                }
                PABCSystem.PABCSystem.Writeln("Без акций можно купить: ", N, " упаковок");
                PABCSystem.PABCSystem.Writeln("По первой акции можно купить ", Z, " упаковок");
                PABCSystem.PABCSystem.Writeln("По второй акции можно купить: ", K, " упаковок");
                PABCSystem.PABCSystem.Writeln("Испльзуя обе акции пополам можно купить: ", Q, " упаковок");
                // When Z equals K, both messages print.
                if (!(Z>K))
                {
                    PABCSystem.PABCSystem.Writeln("Выгодно по 2 акции");
                }
                if (!(K > Z))
                {
                    PABCSystem.PABCSystem.Writeln("Выгодно по 1 акции");
                }
                PABCSystem.PABCSystem.Writeln("Самое выгодное число: ", C, " упаковок");
                PABCSystem.PABCSystem.Writeln("-----------------------------------------------------------------------");
                // Sleep takes milliseconds, so the pause before the next round is ten seconds.
                PABCSystem.PABCSystem.Sleep(10000);
            }
            while (!(C == 224));
        }
        /// <summary>
        /// Switches the runtime to console mode, records the Russian locale in its config, and
        /// initializes the system and extensions modules in that order.
        /// </summary>
        public static void InitModule()
        {
            // The flag makes repeat calls do nothing, so the config keys are added only once.
            if (!initialized)
            {
                initialized = true;
                PABCSystem.PABCSystem.IsConsoleApplication = true;
                PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
                PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
                PABCSystem_implementation______.PABCSystem_implementation______.InitializeModule();
                PABCExtensions_implementation______.PABCExtensions_implementation______.InitializeModule();
            }
        }
        public static void InitVariables()
        {
        }
    }
}
