/*
 * A console board race game for two to four players, with all state held in static fields of
 * Program. Main prepares the runtime and empties the string fields, then Play runs setup. Setup
 * asks for a settings mode, the player count, names and gender letters, turns each gender letter
 * into word forms for messages, and in the custom mode also reads the starting money and the
 * finishing cell. Play then loops in rounds: each active player's position is replaced by the
 * value kubik.kubik.getkubik returns, and fixed cell numbers trigger money changes, deposits,
 * fines and loss handling. The loop stops when a position reaches endk, and a summary is printed.
 * Every per-player field comes in numbered copies for players 1 to 4, so each rule is written out
 * four times and must be changed in every copy.
 */
namespace Monopoly
{
    /// <summary>
    /// Has no instance state. The game uses only the public static fields below, and Play reads and
    /// writes them directly, so any value set during setup is still there in every later round.
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Holds the player count read during setup. Play compares it with 2, 3 and 4 to choose
        /// which name-entry block runs. It is compared with 3 and 4 again to decide whether players
        /// 3 and 4 move and whether their loss checks run.
        /// </summary>
        public static byte a;
        
        public static byte K11;
        
        public static byte K21;
        
        public static byte K12;
        
        public static byte K22;
        
        public static byte K13;
        
        public static byte K23;
        
        public static byte K14;
        
        public static byte K24;
        
        /// <summary>
        /// Becomes 1 when player 1's balance is 0 or below at the round's loss check. No shown code
        /// sets it back, so the loss message for player 1 is printed at the end of every later
        /// round.
        /// </summary>
        public static byte proig1;
        
        public static byte proig2;
        
        public static byte proig3;
        
        public static byte proig4;
        
        /// <summary>
        /// Becomes 1 after player 1 answers exactly "Да" at cell 29 and 0 after "Нет". Any other
        /// answer leaves the earlier value. While it is 1, player 1 gains 2000 at every round's
        /// income step.
        /// </summary>
        public static byte otv11;
        
        public static byte otv12;
        
        public static byte otv13;
        
        public static byte otv14;
        
        /// <summary>
        /// Player balances. Both setup modes fill them, and every money event reads and replaces
        /// them. Only PM1 and PM2 are set in mode 1 with two players; PM3 and PM4 stay 0 there.
        /// </summary>
        public static long PM1;
        
        public static long PM2;
        
        public static long PM3;
        
        public static long PM4;
        
        /// <summary>
        /// Player 1's current cell. Each round it is replaced by getkubik's result, and it is reset
        /// to 0 when the player runs out of money. Every event below matches it against one exact
        /// cell number.
        /// </summary>
        public static long poz1;
        
        public static long dvig1;
        
        public static long dvig2;
        
        public static long poz2;
        
        /// <summary>
        /// Counts rounds, not single moves, because it is increased once per loop pass right after
        /// player 1 moves.
        /// </summary>
        public static long xod1;
        
        public static long poz3;
        
        public static long poz4;
        
        public static long dvig3;
        
        public static long dvig4;
        
        /// <summary>
        /// Sum of all four final positions, computed once after the loop for the summary.
        /// </summary>
        public static long vseg;
        
        /// <summary>
        /// Amount player 1 deposits at cell 19. It is taken from the balance at once, and five
        /// times this amount is paid back at cell 36.
        /// </summary>
        public static long vklad11;
        
        public static long vklad12;
        
        public static long vklad13;
        
        public static long vklad14;
        
        /// <summary>
        /// Five times vklad11, computed and added to player 1's balance on arrival at cell 36.
        /// </summary>
        public static long prom11;
        
        public static long prom12;
        
        public static long prom13;
        
        public static long prom14;
        
        /// <summary>
        /// Finishing cell. A position equal to or above it wins. Mode 1 sets it to 250 and mode 2
        /// reads it from input. If neither mode matches, it keeps its default of 0.
        /// </summary>
        public static long endk;
        
        /// <summary>
        /// Starting balance read in mode 2 and copied into all four balances, whatever the player
        /// count.
        /// </summary>
        public static long PM;
        
        /// <summary>
        /// Amount player 1 deposits at the second bank offer on cell 23, kept apart from vklad11.
        /// It is used again at cell 43 to work out a fine of five times its size.
        /// </summary>
        public static long vklad21;
        
        public static long vklad22;
        
        public static long vklad23;
        
        public static long vklad24;
        
        /// <summary>
        /// Five times vklad21, subtracted from player 1's balance on arrival at cell 43.
        /// </summary>
        public static long prom21;
        
        public static long prom22;
        
        public static long prom23;
        
        public static long prom24;
        
        /// <summary>
        /// Player names. They are printed in every message and passed to getkubik and the event
        /// methods.
        /// </summary>
        public static string PN1;
        
        public static string PN2;
        
        public static string PN3;
        
        public static string PN4;
        
        /// <summary>
        /// Verb form printed in each move line, picked from the player's gender letter during
        /// setup.
        /// </summary>
        public static string go1;
        
        public static string go2;
        
        public static string go3;
        
        public static string go4;
        
        /// <summary>
        /// Pronoun form passed to events.events.event1 at cell 5, picked from the gender letter.
        /// </summary>
        public static string he1;
        
        public static string he2;
        
        public static string he3;
        
        public static string he4;
        
        /// <summary>
        /// Dative pronoun form used in the shop and speeding-fine messages and passed to
        /// events.events.event2, picked from the gender letter.
        /// </summary>
        public static string her1;
        
        public static string her2;
        
        public static string her3;
        
        public static string her4;
        
        /// <summary>
        /// Raw reply at the cell 29 shop, mapped into otv11..otv14 just after it is read.
        /// </summary>
        public static string otv1;
        
        public static string otv2;
        
        public static string otv3;
        
        public static string otv4;
        
        /// <summary>
        /// Reply to the bank offer at cell 19. It stays set across rounds and is checked again when
        /// the player reaches cell 36.
        /// </summary>
        public static string otv21;
        
        public static string otv22;
        
        public static string otv23;
        
        public static string otv24;
        
        /// <summary>
        /// Text of the settings-mode choice, compared against fixed spellings for mode 1 and mode
        /// 2.
        /// </summary>
        public static string option;
        
        /// <summary>
        /// Reply to the bank offer at cell 23. It stays set across rounds and is checked again when
        /// the player reaches cell 43.
        /// </summary>
        public static string otv31;
        
        public static string otv32;
        
        public static string otv33;
        
        public static string otv34;
        
        /// <summary>
        /// Gender letter typed at setup. The switches after the name-entry blocks match it to fill
        /// the oka, go, he and her fields.
        /// </summary>
        public static char Pol1;
        
        public static char Pol2;
        
        public static char Pol3;
        
        public static char Pol4;
        
        /// <summary>
        /// Single character printed after verbs such as " попал" and " победил", either ' ' or 'а'.
        /// It keeps its default char value if the gender letter matched no case.
        /// </summary>
        public static char oka1;
        
        public static char oka2;
        
        public static char oka3;
        
        public static char oka4;
        
        /// <summary>
        /// Guard that makes InitRuntime do its work only on the first call.
        /// </summary>
        public static bool initialized;
        
        /// <summary>
        /// Runs in a fixed order: runtime setup, emptying the string fields, the whole game, then
        /// module shutdown. Play relies on the first two having run.
        /// </summary>
        public static void Main()
        {
            InitRuntime();
            InitStrings();
            Play();
            // Reached only after Play returns, which happens after the final summary and the
            // closing read.
            PABCSystem_implementation______.PABCSystem_implementation______.FinalizeModule();
        }
        
        /// <summary>
        /// Does setup and the game loop in one method. Setup writes the shared fields once, and the
        /// loop then reads and changes them round after round until a win check breaks out.
        /// </summary>
        public static void Play()
        {
            // Seeds the PABCSystem random generator before the first getkubik call in the loop.
            PABCSystem.PABCSystem.Randomize();
            PABCSystem.PABCSystem.Writeln("Добро пожаловать в Монополию");
            PABCSystem.PABCSystem.Writeln("Если вы нашли баг обращайтесь");
            PABCSystem.PABCSystem.Writeln("bugs@boardgame.example");
            PABCSystem.PABCSystem.Writeln("Готовы?");
            PABCSystem.PABCSystem.Writeln("Начинаем");
            PABCSystem.PABCSystem.Writeln("Выберите тип наcтроек");
            PABCSystem.PABCSystem.Writeln("Ответ напишите цифрой");
            PABCSystem.PABCSystem.Writeln("1-Нормальный");
            PABCSystem.PABCSystem.Writeln("2-Выборочный");
            // Each Read is followed by Readln so the rest of the typed line is dropped and the
            // next prompt reads a fresh line. Every prompt in this method uses the same pair,
            // except the shop reply at cell 29.
            PABCSystem.PABCSystem.Read(ref option);
            PABCSystem.PABCSystem.Readln();
            // Mode 1 ("Нормальный"). Only these six exact strings match, so surrounding spaces or
            // a different case fall through to the mode 2 check.
            if (option == "1" || option == "Нормальный" || option == "нормальный" || option == "норм" || option == "Норм" || option == "!") {
                PABCSystem.PABCSystem.Writeln("Выбирете кол-во человек от 2 до 4");
                PABCSystem.PABCSystem.Read(ref a);
                PABCSystem.PABCSystem.Readln();
                // Set before the count check, so the finishing cell is 250 even when the count is
                // not 2, 3 or 4 and no names are read.
                endk = 250;
                // Only the balances of players who take part are set to 200000. The others stay 0,
                // and their loss checks are skipped later because those checks are gated on a.
                if ((a == 2)) {
                    PABCSystem.PABCSystem.Writeln("Выбранно 2 человека!");
                    PABCSystem.PABCSystem.Writeln("Подождите идёт настройка");
                    PABCSystem.PABCSystem.Writeln("Пол вводиться так М или Ж");
                    PM1 = 200000;
                    PM2 = 200000;
                    PABCSystem.PABCSystem.Writeln("Ник 1 игрока: ");
                    PABCSystem.PABCSystem.Read(ref PN1);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Пол 1 игрока: ");
                    PABCSystem.PABCSystem.Read(ref Pol1);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Ник 2 игрока: ");
                    PABCSystem.PABCSystem.Read(ref PN2);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Пол 2 игрока: ");
                    PABCSystem.PABCSystem.Read(ref Pol2);
                    PABCSystem.PABCSystem.Readln();
                }
                // Same as the two-player block, with a third name, gender and balance.
                if ((a == 3)) {
                    PABCSystem.PABCSystem.Writeln("Выбранно 3 человека!");
                    PABCSystem.PABCSystem.Writeln("Подождите идёт настройка");
                    PABCSystem.PABCSystem.Writeln("Пол вводиться так М или Ж");
                    PM1 = 200000;
                    PM2 = 200000;
                    PM3 = 200000;
                    PABCSystem.PABCSystem.Writeln("Ник 1 игрока: ");
                    PABCSystem.PABCSystem.Read(ref PN1);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Пол 1 игрока: ");
                    PABCSystem.PABCSystem.Read(ref Pol1);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Ник 2 игрока: ");
                    PABCSystem.PABCSystem.Read(ref PN2);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Пол 2 игрока: ");
                    PABCSystem.PABCSystem.Read(ref Pol2);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Ник 3 игрока: ");
                    PABCSystem.PABCSystem.Read(ref PN3);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Пол 3 игрока: ");
                    PABCSystem.PABCSystem.Read(ref Pol3);
                    PABCSystem.PABCSystem.Readln();
                }
                // Same again for four players. All four balances start at 200000.
                if ((a == 4)) {
                    PABCSystem.PABCSystem.Writeln("Выбранно 4 человека!");
                    PABCSystem.PABCSystem.Writeln("Подождите идёт настройка");
                    PABCSystem.PABCSystem.Writeln("Пол вводиться так М или Ж");
                    PM1 = 200000;
                    PM2 = 200000;
                    PM3 = 200000;
                    PM4 = 200000;
                    PABCSystem.PABCSystem.Writeln("Ник 1 игрока: ");
                    PABCSystem.PABCSystem.Read(ref PN1);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Пол 1 игрока: ");
                    PABCSystem.PABCSystem.Read(ref Pol1);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Ник 2 игрока: ");
                    PABCSystem.PABCSystem.Read(ref PN2);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Пол 2 игрока: ");
                    PABCSystem.PABCSystem.Read(ref Pol2);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Ник 3 игрока: ");
                    PABCSystem.PABCSystem.Read(ref PN3);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Пол 3 игрока: ");
                    PABCSystem.PABCSystem.Read(ref Pol3);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Ник 4 игрока: ");
                    PABCSystem.PABCSystem.Read(ref PN4);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Пол 4 игрока: ");
                    PABCSystem.PABCSystem.Read(ref Pol4);
                    PABCSystem.PABCSystem.Readln();
                }
                // Mode 1 accepts upper- and lower-case gender letters. For example, Pol1 = 'ж'
                // gives oka1 = 'а', go1 = " дошла ", he1 = " она " and her1 = " ей ". The shop
                // line then prints name + " попал" + 'а'. Any letter outside these cases leaves
                // the fields at their earlier values.
                switch (Pol1) {
                    case 'М':
                    case 'м':
                        oka1 = ' ';
                        break;
                    case 'Ж':
                    case 'ж':
                        oka1 = 'а';
                        break;
                }
                switch (Pol2) {
                    case 'М':
                    case 'м':
                        oka2 = ' ';
                        break;
                    case 'Ж':
                    case 'ж':
                        oka2 = 'а';
                        break;
                }
                switch (Pol3) {
                    case 'М':
                    case 'м':
                        oka3 = ' ';
                        break;
                    case 'Ж':
                    case 'ж':
                        oka3 = 'а';
                        break;
                }
                switch (Pol4) {
                    case 'М':
                    case 'м':
                        oka4 = ' ';
                        break;
                    case 'Ж':
                    case 'ж':
                        oka4 = 'а';
                        break;
                }
                // Verb form used in each move line. It stays "" from InitStrings if the gender
                // letter matched no case.
                switch (Pol1) {
                    case 'М':
                    case 'м':
                        go1 = " дошёл ";
                        break;
                    case 'Ж':
                    case 'ж':
                        go1 = " дошла ";
                        break;
                }
                switch (Pol2) {
                    case 'М':
                    case 'м':
                        go2 = " дошёл ";
                        break;
                    case 'Ж':
                    case 'ж':
                        go2 = " дошла ";
                        break;
                }
                switch (Pol3) {
                    case 'М':
                    case 'м':
                        go3 = " дошёл ";
                        break;
                    case 'Ж':
                    case 'ж':
                        go3 = " дошла ";
                        break;
                }
                switch (Pol4) {
                    case 'М':
                    case 'м':
                        go4 = " дошёл ";
                        break;
                    case 'Ж':
                    case 'ж':
                        go4 = " дошла ";
                        break;
                }
                // Pronoun passed to event1 at cell 5.
                switch (Pol1) {
                    case 'М':
                    case 'м':
                        he1 = " он ";
                        break;
                    case 'Ж':
                    case 'ж':
                        he1 = " она ";
                        break;
                }
                switch (Pol2) {
                    case 'М':
                    case 'м':
                        he2 = " он ";
                        break;
                    case 'Ж':
                    case 'ж':
                        he2 = " она ";
                        break;
                }
                switch (Pol3) {
                    case 'М':
                    case 'м':
                        he3 = " он ";
                        break;
                    case 'Ж':
                    case 'ж':
                        he3 = " она ";
                        break;
                }
                switch (Pol4) {
                    case 'М':
                    case 'м':
                        he4 = " он ";
                        break;
                    case 'Ж':
                    case 'ж':
                        he4 = " она ";
                        break;
                }
                // Dative pronoun used in several messages and passed to event2 at cell 23.
                switch (Pol1) {
                    case 'М':
                    case 'м':
                        her1 = " ему ";
                        break;
                    case 'Ж':
                    case 'ж':
                        her1 = " ей ";
                        break;
                }
                switch (Pol2) {
                    case 'М':
                    case 'м':
                        her2 = " ему ";
                        break;
                    case 'Ж':
                    case 'ж':
                        her2 = " ей ";
                        break;
                }
                switch (Pol3) {
                    case 'М':
                    case 'м':
                        her3 = " ему ";
                        break;
                    case 'Ж':
                    case 'ж':
                        her3 = " ей ";
                        break;
                }
                switch (Pol4) {
                    case 'М':
                    case 'м':
                        her4 = " ему ";
                        break;
                    case 'Ж':
                    case 'ж':
                        her4 = " ей ";
                        break;
                }
            }
            // Mode 2 ("Выборочный"). This is a separate if rather than an else, so a string
            // matching neither list skips all setup: no names are read, balances stay 0 and endk
            // stays 0.
            if (option == "2" || option == "Выборочный" || option == "выборочный" || option == "выбор" || option == "Выбор" || option == "\"" || option == "@") {
                PABCSystem.PABCSystem.Writeln("Выбирете кол-во человек от 2 до 4");
                PABCSystem.PABCSystem.Read(ref a);
                PABCSystem.PABCSystem.Readln();
                // The count blocks here match those in mode 1 but do not set balances. Balances
                // are filled from PM after the gender mapping.
                if ((a == 2)) {
                    PABCSystem.PABCSystem.Writeln("Выбранно 2 человека!");
                    PABCSystem.PABCSystem.Writeln("Подождите идёт настройка");
                    PABCSystem.PABCSystem.Writeln("Ник 1 игрока: ");
                    PABCSystem.PABCSystem.Read(ref PN1);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Пол 1 игрока: ");
                    PABCSystem.PABCSystem.Read(ref Pol1);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Ник 2 игрока: ");
                    PABCSystem.PABCSystem.Read(ref PN2);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Пол 2 игрока: ");
                    PABCSystem.PABCSystem.Read(ref Pol2);
                    PABCSystem.PABCSystem.Readln();
                }
                if ((a == 3)) {
                    PABCSystem.PABCSystem.Writeln("Выбранно 3 человека!");
                    PABCSystem.PABCSystem.Writeln("Подождите идёт настройка");
                    PABCSystem.PABCSystem.Writeln("Пол вводиться так М или Ж");
                    PABCSystem.PABCSystem.Writeln("Ник 1 игрока: ");
                    PABCSystem.PABCSystem.Read(ref PN1);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Пол 1 игрока: ");
                    PABCSystem.PABCSystem.Read(ref Pol1);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Ник 2 игрока: ");
                    PABCSystem.PABCSystem.Read(ref PN2);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Пол 2 игрока: ");
                    PABCSystem.PABCSystem.Read(ref Pol2);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Ник 3 игрока: ");
                    PABCSystem.PABCSystem.Read(ref PN3);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Пол 3 игрока: ");
                    PABCSystem.PABCSystem.Read(ref Pol3);
                    PABCSystem.PABCSystem.Readln();
                }
                if ((a == 4)) {
                    PABCSystem.PABCSystem.Writeln("Выбранно 4 человека!");
                    PABCSystem.PABCSystem.Writeln("Подождите идёт настройка");
                    PABCSystem.PABCSystem.Writeln("Пол вводиться так М или Ж");
                    PABCSystem.PABCSystem.Writeln("Ник 1 игрока: ");
                    PABCSystem.PABCSystem.Read(ref PN1);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Пол 1 игрока: ");
                    PABCSystem.PABCSystem.Read(ref Pol1);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Ник 2 игрока: ");
                    PABCSystem.PABCSystem.Read(ref PN2);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Пол 2 игрока: ");
                    PABCSystem.PABCSystem.Read(ref Pol2);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Ник 3 игрока: ");
                    PABCSystem.PABCSystem.Read(ref PN3);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Пол 3 игрока: ");
                    PABCSystem.PABCSystem.Read(ref Pol3);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Ник 4 игрока: ");
                    PABCSystem.PABCSystem.Read(ref PN4);
                    PABCSystem.PABCSystem.Readln();
                    PABCSystem.PABCSystem.Writeln("Пол 4 игрока: ");
                    PABCSystem.PABCSystem.Read(ref Pol4);
                    PABCSystem.PABCSystem.Readln();
                }
                // In mode 2 only the upper-case letters 'М' and 'Ж' match. A lower-case letter
                // leaves oka, go, he and her at their defaults, so messages print without a suffix
                // or pronoun.
                switch (Pol1) {
                    case 'М':
                        oka1 = ' ';
                        break;
                    case 'Ж':
                        oka1 = 'а';
                        break;
                }
                switch (Pol2) {
                    case 'М':
                        oka2 = ' ';
                        break;
                    case 'Ж':
                        oka2 = 'а';
                        break;
                }
                switch (Pol3) {
                    case 'М':
                        oka3 = ' ';
                        break;
                    case 'Ж':
                        oka3 = 'а';
                        break;
                }
                switch (Pol4) {
                    case 'М':
                        oka4 = ' ';
                        break;
                    case 'Ж':
                        oka4 = 'а';
                        break;
                }
                // Verb forms for the move line, upper-case letters only in this mode.
                switch (Pol1) {
                    case 'М':
                        go1 = " дошёл ";
                        break;
                    case 'Ж':
                        go1 = " дошла ";
                        break;
                }
                switch (Pol2) {
                    case 'М':
                        go2 = " дошёл ";
                        break;
                    case 'Ж':
                        go2 = " дошла ";
                        break;
                }
                switch (Pol3) {
                    case 'М':
                        go3 = " дошёл ";
                        break;
                    case 'Ж':
                        go3 = " дошла ";
                        break;
                }
                switch (Pol4) {
                    case 'М':
                        go4 = " дошёл ";
                        break;
                    case 'Ж':
                        go4 = " дошла ";
                        break;
                }
                // Pronouns for event1, upper-case letters only.
                switch (Pol1) {
                    case 'М':
                        he1 = " он ";
                        break;
                    case 'Ж':
                        he1 = " она ";
                        break;
                }
                switch (Pol2) {
                    case 'М':
                        he2 = " он ";
                        break;
                    case 'Ж':
                        he2 = " она ";
                        break;
                }
                switch (Pol3) {
                    case 'М':
                        he3 = " он ";
                        break;
                    case 'Ж':
                        he3 = " она ";
                        break;
                }
                switch (Pol4) {
                    case 'М':
                        he4 = " он ";
                        break;
                    case 'Ж':
                        he4 = " она ";
                        break;
                }
                // Dative pronouns, upper-case letters only.
                switch (Pol1) {
                    case 'М':
                        her1 = " ему ";
                        break;
                    case 'Ж':
                        her1 = " ей ";
                        break;
                }
                switch (Pol2) {
                    case 'М':
                        her2 = " ему ";
                        break;
                    case 'Ж':
                        her2 = " ей ";
                        break;
                }
                switch (Pol3) {
                    case 'М':
                        her3 = " ему ";
                        break;
                    case 'Ж':
                        her3 = " ей ";
                        break;
                }
                switch (Pol4) {
                    case 'М':
                        her4 = " ему ";
                        break;
                    case 'Ж':
                        her4 = " ей ";
                        break;
                }
                // Copied into all four balances, even for players who do not take part.
                PABCSystem.PABCSystem.Writeln("Выберите изначальное кол-во денег");
                PABCSystem.PABCSystem.Read(ref PM);
                PABCSystem.PABCSystem.Readln();
                PM1 = PM;
                PM2 = PM;
                PM3 = PM;
                PM4 = PM;
                // Any long value is taken. A value of 0 or below makes player 1's first win check
                // succeed in round one, as long as getkubik returns a non-negative position.
                PABCSystem.PABCSystem.Writeln("Выберите клетку до которой надо дойти для победы");
                PABCSystem.PABCSystem.Read(ref endk);
                PABCSystem.PABCSystem.Readln();
            }
            // Separator printed once between setup and the first round.
            PABCSystem.PABCSystem.Writeln("=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=");
            // Each pass is one round. The large upper bound only limits the loop; in practice it
            // ends through one of the break statements in the win checks.
            for (int turn = 1; turn <= 987654321; turn++) {
                // getkubik receives the name and current cell and returns the new cell, which
                // replaces poz1. Players 1 and 2 move every round, even after their loss flag is
                // set.
                poz1 = kubik.kubik.getkubik(PN1, poz1);
                PABCSystem.PABCSystem.Writeln(PN1, go1, "до клетки ", poz1);
                // Increased once per round no matter how many players there are. Ten rounds with
                // four players give 10.
                xod1 = (xod1 + 1);
                poz2 = kubik.kubik.getkubik(PN2, poz2);
                PABCSystem.PABCSystem.Writeln(PN2, go2, "до клетки ", poz2);
                // With a == 2, poz3 and poz4 never change from 0. Every event cell below is 5 or
                // higher, so none of them can fire for players 3 and 4.
                if ((a == 3)) {
                    poz3 = kubik.kubik.getkubik(PN3, poz3);
                    PABCSystem.PABCSystem.Writeln(PN3, go3, "до клетки ", poz3);
                }
                // Four players: players 3 and 4 both move, in player order.
                if ((a == 4)) {
                    poz3 = kubik.kubik.getkubik(PN3, poz3);
                    PABCSystem.PABCSystem.Writeln(PN3, go3, "до клетки ", poz3);
                    poz4 = kubik.kubik.getkubik(PN4, poz4);
                    PABCSystem.PABCSystem.Writeln(PN4, go4, "до клетки ", poz4);
                }
                // Cell 5 hands the name, suffix, pronoun and balance to event1, and the returned
                // value replaces the balance. char.ToString turns the suffix char into the string
                // the call expects.
                if ((poz1 == 5)) {
                    PM1 = events.events.event1(PN1, char.ToString(oka1), he1, PM1);
                }
                if ((poz2 == 5)) {
                    PM2 = events.events.event1(PN2, char.ToString(oka2), he2, PM2);
                }
                if ((poz3 == 5)) {
                    PM3 = events.events.event1(PN3, char.ToString(oka3), he3, PM3);
                }
                if ((poz4 == 5)) {
                    PM4 = events.events.event1(PN4, char.ToString(oka4), he4, PM4);
                }
                // Cell 23 calls event2 for the player who landed there. The other three balances
                // each go through an Addons method with the count a and 2500, and each result
                // replaces that balance. Players 1 and 2 use MoneyMinus12, player 3 uses
                // MoneyMinus3 and player 4 uses MoneyMinus4. If two players are on 23 in the same
                // round, their blocks run one after another.
                if ((poz1 == 23)) {
                    PM1 = events.events.event2(PN1, her1, PM1, a);
                    PM2 = Addons.Addons.MoneyMinus12(a, PM2, 2500);
                    PM3 = Addons.Addons.MoneyMinus3(a, PM3, 2500);
                    PM4 = Addons.Addons.MoneyMinus4(a, PM4, 2500);
                }
                // Player 2 on cell 23: same pattern, with event2 for player 2 and the Addons calls
                // for the others.
                if ((poz2 == 23)) {
                    PM1 = Addons.Addons.MoneyMinus12(a, PM1, 2500);
                    PM2 = events.events.event2(PN2, her2, PM2, a);
                    PM3 = Addons.Addons.MoneyMinus3(a, PM3, 2500);
                    PM4 = Addons.Addons.MoneyMinus4(a, PM4, 2500);
                }
                // Player 3 on cell 23: players 1 and 2 both go through MoneyMinus12, and player 4
                // through MoneyMinus4.
                if ((poz3 == 23)) {
                    PM1 = Addons.Addons.MoneyMinus12(a, PM1, 2500);
                    PM2 = Addons.Addons.MoneyMinus12(a, PM2, 2500);
                    PM3 = events.events.event2(PN3, her3, PM3, a);
                    PM4 = Addons.Addons.MoneyMinus4(a, PM4, 2500);
                }
                // Player 4 on cell 23: the other three go through their Addons methods, and event2
                // handles player 4.
                if ((poz4 == 23)) {
                    PM1 = Addons.Addons.MoneyMinus12(a, PM1, 2500);
                    PM2 = Addons.Addons.MoneyMinus12(a, PM2, 2500);
                    PM3 = Addons.Addons.MoneyMinus3(a, PM3, 2500);
                    PM4 = events.events.event2(PN4, her4, PM4, a);
                }
                // Cell 29 offers a purchase for 50000. The cost is taken even if the balance is
                // smaller, and a result of 0 or below is caught by the loss check later in this
                // same round.
                if ((poz1 == 29)) {
                    PABCSystem.PABCSystem.Writeln(PN1, " попал", oka1, " в волшебный магазин.");
                    PABCSystem.PABCSystem.Writeln("там", her1, " предложили купить волшебный камень за 50000");
                    PABCSystem.PABCSystem.Writeln(PN1, " покупаем? Да или Нет? ");
                    PABCSystem.PABCSystem.Read(ref otv1);
                    // Only exact "Да" or "Нет" changes the flag. An unrecognised reply keeps the
                    // answer from an earlier visit, and the charge below then follows that earlier
                    // answer.
                    if ((otv1 == "Да")) otv11 = 1; else if ((otv1 == "Нет")) otv11 = 0;
                    if ((otv11 == 1)) {
                        PM1 = (PM1 - 50000);
                        PABCSystem.PABCSystem.Writeln("У ", PN1, " стало ", PM1, '$');
                    }
                }
                // Shop for player 2, with the same rules and its own reply and flag fields.
                if ((poz2 == 29)) {
                    PABCSystem.PABCSystem.Writeln(PN2, " попал", oka2, " в волшебный магазин.");
                    PABCSystem.PABCSystem.Writeln("там", her2, " предложили купить волшебный камень за 50000");
                    PABCSystem.PABCSystem.Writeln(PN2, " покупаем? Да или Нет? ");
                    PABCSystem.PABCSystem.Read(ref otv2);
                    if ((otv2 == "Да")) otv12 = 1; else if ((otv2 == "Нет")) otv12 = 0;
                    if ((otv12 == 1)) {
                        PM2 = (PM2 - 50000);
                        PABCSystem.PABCSystem.Writeln("У ", PN2, " стало ", PM2, '$');
                    }
                }
                // Shop for player 3.
                if ((poz3 == 29)) {
                    PABCSystem.PABCSystem.Writeln(PN3, " попал", oka3, " в волшебный магазин.");
                    PABCSystem.PABCSystem.Writeln("там", her3, " предложили купить волшебный камень за 50000");
                    PABCSystem.PABCSystem.Writeln(PN3, " покупаем? Да или Нет? ");
                    PABCSystem.PABCSystem.Read(ref otv3);
                    if ((otv3 == "Да")) otv13 = 1; else if ((otv3 == "Нет")) otv13 = 0;
                    if ((otv13 == 1)) {
                        PM3 = (PM3 - 50000);
                        PABCSystem.PABCSystem.Writeln("У ", PN3, " стало ", PM3, '$');
                    }
                }
                // Shop for player 4.
                if ((poz4 == 29)) {
                    PABCSystem.PABCSystem.Writeln(PN4, " попал", oka4, " в волшебный магазин.");
                    PABCSystem.PABCSystem.Writeln("там", her4, " предложили купить волшебный камень за 50000");
                    PABCSystem.PABCSystem.Writeln(PN4, " покупаем? Да или Нет? ");
                    PABCSystem.PABCSystem.Read(ref otv4);
                    if ((otv4 == "Да")) otv14 = 1; else if ((otv4 == "Нет")) otv14 = 0;
                    if ((otv14 == 1)) {
                        PM4 = (PM4 - 50000);
                        PABCSystem.PABCSystem.Writeln("У ", PN4, " стало ", PM4, '$');
                    }
                }
                // Income from a purchase is added every round the flag is 1, starting in the round
                // of the purchase. For example, 200000 minus 50000 plus 2000 leaves 152000 at the
                // end of that round.
                if ((otv11 == 1)) PM1 = (PM1 + 2000);
                if ((otv12 == 1)) PM2 = (PM2 + 2000);
                if ((otv13 == 1)) PM3 = (PM3 + 2000);
                if ((otv14 == 1)) PM4 = (PM4 + 2000);
                // Loss check. It runs after cells 5, 23 and 29 and the income step, but before
                // cells 46, 19, 36, 43 and 158 and the cell 23 bank offer. A balance pushed to 0
                // or below by those later steps is caught only in the next round. On loss, the
                // balance is clamped to 0 and the position is sent back to 0.
                if ((PM1 <= 0)) {
                    PM1 = 0;
                    poz1 = 0;
                    proig1 = 1;
                }
                if ((PM2 <= 0)) {
                    PM2 = 0;
                    poz2 = 0;
                    proig2 = 1;
                }
                // Loss checks for players 3 and 4 are gated on a. That keeps their unset 0
                // balances in smaller games from being flagged.
                if ((a == 3)) {
                    if ((PM3 <= 0)) {
                        PM3 = 0;
                        poz3 = 0;
                        proig3 = 1;
                    }
                }
                // Four players: both extra players get the same check.
                if ((a == 4)) {
                    if ((PM3 <= 0)) {
                        PM3 = 0;
                        poz3 = 0;
                        proig3 = 1;
                    }
                    if ((PM4 <= 0)) {
                        PM4 = 0;
                        poz4 = 0;
                        proig4 = 1;
                    }
                }
                // Cell 46 takes a fixed 3500 fine and prints the new balance using the dative
                // pronoun.
                if ((poz1 == 46)) {
                    PABCSystem.PABCSystem.Writeln(PN1, " превысил", oka1, " скорость и получил", oka1, " штраф в размере 3500$");
                    PM1 = (PM1 - 3500);
                    PABCSystem.PABCSystem.Writeln('у', her1, "осталось ", PM1, '$');
                }
                if ((poz2 == 46)) {
                    PABCSystem.PABCSystem.Writeln(PN2, " превысил", oka2, " скорость и получил", oka2, " штраф в размере 3500$");
                    PM2 = (PM2 - 3500);
                    PABCSystem.PABCSystem.Writeln('у', her2, "осталось ", PM2, '$');
                }
                if ((poz3 == 46)) {
                    PABCSystem.PABCSystem.Writeln(PN3, " превысил", oka3, " скорость и получил", oka3, " штраф в размере 3500$");
                    PM3 = (PM3 - 3500);
                    PABCSystem.PABCSystem.Writeln('у', her3, "осталось ", PM3, '$');
                }
                if ((poz4 == 46)) {
                    PABCSystem.PABCSystem.Writeln(PN4, " превысил", oka4, " скорость и получил", oka4, " штраф в размере 3500$");
                    PM4 = (PM4 - 3500);
                    PABCSystem.PABCSystem.Writeln('у', her4, "осталось ", PM4, '$');
                }
                // Cell 19 offers a deposit. Any amount read is taken from the balance with no
                // bound check, and the reply is kept in otv21 for the payout at cell 36.
                if ((poz1 == 19)) {
                    PABCSystem.PABCSystem.Writeln(PN1, " хочешь сделать вклад в банк?");
                    PABCSystem.PABCSystem.Read(ref otv21);
                    PABCSystem.PABCSystem.Readln();
                    // Four spellings count as yes. Any other reply leaves vklad11 as it was and
                    // makes the cell 36 payout check fail.
                    if (otv21 == "Да" || otv21 == "да" || otv21 == "lf" || otv21 == "Lf") {
                        PABCSystem.PABCSystem.Writeln("у тебя ", PM1, "$, сколько вкладываем?");
                        PABCSystem.PABCSystem.Read(ref vklad11);
                        PABCSystem.PABCSystem.Readln();
                        PABCSystem.PABCSystem.Writeln("Вкладываем ", vklad11, '$');
                        PABCSystem.PABCSystem.Writeln("Вклад сделан, ждите результата");
                        PM1 = (PM1 - vklad11);
                        PABCSystem.PABCSystem.Writeln("у ", PN1, " осталось ", PM1, '$');
                    }
                }
                // Deposit offer for player 2 at cell 19.
                if ((poz2 == 19)) {
                    PABCSystem.PABCSystem.Writeln(PN2, " хочешь сделать вклад в банк?");
                    PABCSystem.PABCSystem.Read(ref otv22);
                    PABCSystem.PABCSystem.Readln();
                    if (otv22 == "Да" || otv22 == "да" || otv22 == "lf" || otv22 == "Lf") {
                        PABCSystem.PABCSystem.Writeln("у тебя ", PM2, "$, сколько вкладываем?");
                        PABCSystem.PABCSystem.Read(ref vklad12);
                        PABCSystem.PABCSystem.Readln();
                        PABCSystem.PABCSystem.Writeln("Вкладываем ", vklad12, '$');
                        PABCSystem.PABCSystem.Writeln("Вклад сделан, ждите результата");
                        PM2 = (PM2 - vklad12);
                        PABCSystem.PABCSystem.Writeln("у ", PN2, " осталось ", PM2, '$');
                    }
                }
                // Deposit offer for player 3 at cell 19.
                if ((poz3 == 19)) {
                    PABCSystem.PABCSystem.Writeln(PN3, " хочешь сделать вклад в банк?");
                    PABCSystem.PABCSystem.Read(ref otv23);
                    PABCSystem.PABCSystem.Readln();
                    if (otv23 == "Да" || otv23 == "да" || otv23 == "lf" || otv23 == "Lf") {
                        PABCSystem.PABCSystem.Writeln("у тебя ", PM3, "$, сколько вкладываем?");
                        PABCSystem.PABCSystem.Read(ref vklad13);
                        PABCSystem.PABCSystem.Readln();
                        PABCSystem.PABCSystem.Writeln("Вкладываем ", vklad13, '$');
                        PABCSystem.PABCSystem.Writeln("Вклад сделан, ждите результата");
                        PM3 = (PM3 - vklad13);
                        PABCSystem.PABCSystem.Writeln("у ", PN3, " осталось ", PM3, '$');
                    }
                }
                // Deposit offer for player 4 at cell 19.
                if ((poz4 == 19)) {
                    PABCSystem.PABCSystem.Writeln(PN4, " хочешь сделать вклад в банк?");
                    PABCSystem.PABCSystem.Read(ref otv24);
                    PABCSystem.PABCSystem.Readln();
                    if (otv24 == "Да" || otv24 == "да" || otv24 == "lf" || otv24 == "Lf") {
                        PABCSystem.PABCSystem.Writeln("у тебя ", PM4, "$, сколько вкладываем?");
                        PABCSystem.PABCSystem.Read(ref vklad14);
                        PABCSystem.PABCSystem.Readln();
                        PABCSystem.PABCSystem.Writeln("Вкладываем ", vklad14, '$');
                        PABCSystem.PABCSystem.Writeln("Вклад сделан, ждите результата");
                        PM4 = (PM4 - vklad14);
                        PABCSystem.PABCSystem.Writeln("у ", PN4, " осталось ", PM4, '$');
                    }
                }
                // Cell 36 adds five times the cell 19 deposit. The deposit was already taken, so
                // the net gain is four times it. For example, a 10000 deposit turns 200000 into
                // 190000, and the payout makes it 240000. The payout repeats on any later arrival
                // at 36 while otv21 still holds a yes.
                if ((poz1 == 36)) {
                    if (otv21 == "Да" || otv21 == "да" || otv21 == "lf" || otv21 == "Lf") {
                        PABCSystem.PABCSystem.Writeln("Вклад окупился в 5 раз");
                        prom11 = (vklad11 * 5);
                        PM1 = (PM1 + prom11);
                        PABCSystem.PABCSystem.Writeln("у ", PN1, " осталось ", PM1, '$');
                    }
                }
                // Payout for player 2 at cell 36.
                if ((poz2 == 36)) {
                    if (otv22 == "Да" || otv22 == "да" || otv22 == "lf" || otv22 == "Lf") {
                        PABCSystem.PABCSystem.Writeln("Вклад окупился в 5 раз");
                        prom12 = (vklad12 * 5);
                        PM2 = (PM2 + prom12);
                        PABCSystem.PABCSystem.Writeln("у ", PN2, " осталось ", PM2, '$');
                    }
                }
                // Payout for player 3 at cell 36.
                if ((poz3 == 36)) {
                    if (otv23 == "Да" || otv23 == "да" || otv23 == "lf" || otv23 == "Lf") {
                        PABCSystem.PABCSystem.Writeln("Вклад окупился в 5 раз");
                        prom13 = (vklad13 * 5);
                        PM3 = (PM3 + prom13);
                        PABCSystem.PABCSystem.Writeln("у ", PN3, " осталось ", PM3, '$');
                    }
                }
                // Payout for player 4 at cell 36.
                if ((poz4 == 36)) {
                    if (otv24 == "Да" || otv24 == "да" || otv24 == "lf" || otv24 == "Lf") {
                        PABCSystem.PABCSystem.Writeln("Вклад окупился в 5 раз");
                        prom14 = (vklad14 * 5);
                        PM4 = (PM4 + prom14);
                        PABCSystem.PABCSystem.Writeln("у ", PN4, " осталось ", PM4, '$');
                    }
                }
                // Second deposit offer at cell 23, with its own reply and amount fields, separate
                // from cell 19. It runs after the event2 and Addons step for this cell, so the
                // balance shown already includes their result.
                if ((poz1 == 23)) {
                    PABCSystem.PABCSystem.Writeln(PN1, " хочешь сделать вклад в банк?");
                    PABCSystem.PABCSystem.Read(ref otv31);
                    PABCSystem.PABCSystem.Readln();
                    if (otv31 == "Да" || otv31 == "да" || otv31 == "lf" || otv31 == "Lf") {
                        PABCSystem.PABCSystem.Writeln("у тебя ", PM1, "$, сколько вкладываем?");
                        PABCSystem.PABCSystem.Read(ref vklad21);
                        PABCSystem.PABCSystem.Readln();
                        PABCSystem.PABCSystem.Writeln("Вкладываем ", vklad21, '$');
                        PABCSystem.PABCSystem.Writeln("Вклад сделан, ждите результата");
                        PM1 = (PM1 - vklad21);
                        PABCSystem.PABCSystem.Writeln("у ", PN1, " осталось ", PM1, '$');
                    }
                }
                // Second deposit offer for player 2 at cell 23.
                if ((poz2 == 23)) {
                    PABCSystem.PABCSystem.Writeln(PN2, " хочешь сделать вклад в банк?");
                    PABCSystem.PABCSystem.Read(ref otv32);
                    PABCSystem.PABCSystem.Readln();
                    if (otv32 == "Да" || otv32 == "да" || otv32 == "lf" || otv32 == "Lf") {
                        PABCSystem.PABCSystem.Writeln("у тебя ", PM2, "$, сколько вкладываем?");
                        PABCSystem.PABCSystem.Read(ref vklad22);
                        PABCSystem.PABCSystem.Readln();
                        PABCSystem.PABCSystem.Writeln("Вкладываем ", vklad22, '$');
                        PABCSystem.PABCSystem.Writeln("Вклад сделан, ждите результата");
                        PM2 = (PM2 - vklad22);
                        PABCSystem.PABCSystem.Writeln("у ", PN2, " осталось ", PM2, '$');
                    }
                }
                // Second deposit offer for player 3 at cell 23.
                if ((poz3 == 23)) {
                    PABCSystem.PABCSystem.Writeln(PN3, " хочешь сделать вклад в банк?");
                    PABCSystem.PABCSystem.Read(ref otv33);
                    PABCSystem.PABCSystem.Readln();
                    if (otv33 == "Да" || otv33 == "да" || otv33 == "lf" || otv33 == "Lf") {
                        PABCSystem.PABCSystem.Writeln("у тебя ", PM3, "$, сколько вкладываем?");
                        PABCSystem.PABCSystem.Read(ref vklad23);
                        PABCSystem.PABCSystem.Readln();
                        PABCSystem.PABCSystem.Writeln("Вкладываем ", vklad23, '$');
                        PABCSystem.PABCSystem.Writeln("Вклад сделан, ждите результата");
                        PM3 = (PM3 - vklad23);
                        PABCSystem.PABCSystem.Writeln("у ", PN3, " осталось ", PM3, '$');
                    }
                }
                // Second deposit offer for player 4 at cell 23.
                if ((poz4 == 23)) {
                    PABCSystem.PABCSystem.Writeln(PN4, " хочешь сделать вклад в банк?");
                    PABCSystem.PABCSystem.Read(ref otv34);
                    PABCSystem.PABCSystem.Readln();
                    if (otv34 == "Да" || otv34 == "да" || otv34 == "lf" || otv34 == "Lf") {
                        PABCSystem.PABCSystem.Writeln("у тебя ", PM4, "$, сколько вкладываем?");
                        PABCSystem.PABCSystem.Read(ref vklad24);
                        PABCSystem.PABCSystem.Readln();
                        PABCSystem.PABCSystem.Writeln("Вкладываем ", vklad24, '$');
                        PABCSystem.PABCSystem.Writeln("Вклад сделан, ждите результата");
                        PM4 = (PM4 - vklad24);
                        PABCSystem.PABCSystem.Writeln("у ", PN4, " осталось ", PM4, '$');
                    }
                }
                // Cell 43 takes a fine of five times the cell 23 deposit. A 10000 deposit turns
                // 200000 into 190000 at cell 23, and cell 43 brings it down to 140000, a total
                // loss of 60000. The fine repeats on later arrivals at 43 while otv31 still holds
                // a yes.
                if ((poz1 == 43)) {
                    if (otv31 == "Да" || otv31 == "да" || otv31 == "lf" || otv31 == "Lf") {
                        PABCSystem.PABCSystem.Writeln("Банк в который вы вкладывали оказался так себе");
                        PABCSystem.PABCSystem.Writeln("Он говорил что вы своровали у них, платите штраф");
                        prom21 = (vklad21 * 5);
                        PM1 = (PM1 - prom21);
                        PABCSystem.PABCSystem.Writeln("у ", PN1, " осталось ", PM1, '$');
                    }
                }
                // Fine for player 2 at cell 43.
                if ((poz2 == 43)) {
                    if (otv32 == "Да" || otv32 == "да" || otv32 == "lf" || otv32 == "Lf") {
                        PABCSystem.PABCSystem.Writeln("Банк в который вы вкладывали оказался так себе");
                        PABCSystem.PABCSystem.Writeln("Он говорил что вы своровали у них, платите штраф");
                        prom22 = (vklad22 * 5);
                        PM2 = (PM2 - prom22);
                        PABCSystem.PABCSystem.Writeln("у ", PN2, " осталось ", PM2, '$');
                    }
                }
                // Fine for player 3 at cell 43.
                if ((poz3 == 43)) {
                    if (otv33 == "Да" || otv33 == "да" || otv33 == "lf" || otv33 == "Lf") {
                        PABCSystem.PABCSystem.Writeln("Банк в который вы вкладывали оказался так себе");
                        PABCSystem.PABCSystem.Writeln("Он говорил что вы своровали у них, платите штраф");
                        prom23 = (vklad23 * 5);
                        PM3 = (PM3 - prom23);
                        PABCSystem.PABCSystem.Writeln("у ", PN3, " осталось ", PM3, '$');
                    }
                }
                // Fine for player 4 at cell 43.
                if ((poz4 == 43)) {
                    if (otv34 == "Да" || otv34 == "да" || otv34 == "lf" || otv34 == "Lf") {
                        PABCSystem.PABCSystem.Writeln("Банк в который вы вкладывали оказался так себе");
                        PABCSystem.PABCSystem.Writeln("Он говорил что вы своровали у них, платите штраф");
                        prom24 = (vklad24 * 5);
                        PM4 = (PM4 - prom24);
                        PABCSystem.PABCSystem.Writeln("у ", PN4, " осталось ", PM4, '$');
                    }
                }
                // Cell 158 adds a fixed 5000.
                if ((poz1 == 158)) {
                    PABCSystem.PABCSystem.Writeln("Игроку ", PN1, " пришло смс");
                    PABCSystem.PABCSystem.Writeln("В нем говорилось что счёт пополнен на 5000$");
                    PM1 = (PM1 + 5000);
                    PABCSystem.PABCSystem.Writeln("У игрока ", PN1, " Стало ", PM1, '$');
                }
                if ((poz2 == 158)) {
                    PABCSystem.PABCSystem.Writeln("Игроку ", PN2, " пришло смс");
                    PABCSystem.PABCSystem.Writeln("В нем говорилось что счёт пополнен на 5000$");
                    PM2 = (PM2 + 5000);
                    PABCSystem.PABCSystem.Writeln("У игрока ", PN2, " Стало ", PM2, '$');
                }
                if ((poz3 == 158)) {
                    PABCSystem.PABCSystem.Writeln("Игроку ", PN3, " пришло смс");
                    PABCSystem.PABCSystem.Writeln("В нем говорилось что счёт пополнен на 5000$");
                    PM3 = (PM3 + 5000);
                    PABCSystem.PABCSystem.Writeln("У игрока ", PN3, " Стало ", PM3, '$');
                }
                if ((poz4 == 158)) {
                    PABCSystem.PABCSystem.Writeln("Игроку ", PN4, " пришло смс");
                    PABCSystem.PABCSystem.Writeln("В нем говорилось что счёт пополнен на 5000$");
                    PM4 = (PM4 + 5000);
                    PABCSystem.PABCSystem.Writeln("У игрока ", PN4, " Стало ", PM4, '$');
                }
                // Win checks come after all of the round's events and run in player order. The
                // first match breaks the loop, so if players 1 and 2 both pass endk in the same
                // round, only player 1 is announced. A player sent back to 0 by the loss check
                // cannot win that round.
                if ((poz1 >= endk)) {
                    PABCSystem.PABCSystem.Writeln(PN1, " победил", oka1, '!');
                    break;
                }
                // Player 2 wins only if player 1 did not reach endk this round.
                if ((poz2 >= endk)) {
                    PABCSystem.PABCSystem.Writeln(PN2, " победил", oka2, '!');
                    break;
                }
                // Not gated on a. In a two-player game poz3 stays 0, so this matches only when
                // endk is 0 or less.
                if ((poz3 >= endk)) {
                    PABCSystem.PABCSystem.Writeln(PN3, " победил", oka3, '!');
                    break;
                }
                // Last win check, reached only if no earlier player has reached endk.
                if ((poz4 >= endk)) {
                    PABCSystem.PABCSystem.Writeln(PN4, " победил", oka4, '!');
                    break;
                }
                // Loss does not end the game or stop the player from moving. The message is
                // printed every round while the flag is set.
                if ((proig1 == 1)) {
                    PABCSystem.PABCSystem.Writeln(PN1, " проиграл, так как у него кончились деньги");
                }
                if ((proig2 == 1)) {
                    PABCSystem.PABCSystem.Writeln(PN2, " проиграл, так как у него кончились деньги");
                }
                // As with the loss checks themselves, messages for players 3 and 4 depend on the
                // player count.
                if ((a == 3)) {
                    if ((proig3 == 1)) {
                        PABCSystem.PABCSystem.Writeln(PN3, " проиграл, так как у него кончились деньги");
                    }
                }
                if ((a == 4)) {
                    if ((proig3 == 1)) {
                        PABCSystem.PABCSystem.Writeln(PN3, " проиграл, так как у него кончились деньги");
                    }
                    if ((proig4 == 1)) {
                        PABCSystem.PABCSystem.Writeln(PN4, " проиграл, так как у него кончились деньги");
                    }
                }
            }
            // Summary printed after a win breaks the loop. It lists all four balances and
            // positions whatever the player count, so unused slots show their setup values.
            PABCSystem.PABCSystem.Writeln("Статистика:");
            PABCSystem.PABCSystem.Writeln("В игре сделано ", xod1, " ходов");
            PABCSystem.PABCSystem.Writeln("Денег у 1 игрока ", PM1);
            PABCSystem.PABCSystem.Writeln("Денег у 2 игрока ", PM2);
            PABCSystem.PABCSystem.Writeln("Денег у 3 игрока ", PM3);
            PABCSystem.PABCSystem.Writeln("Денег у 4 игрока ", PM4);
            PABCSystem.PABCSystem.Writeln("Игрок 1 дошёл до клетки ", poz1);
            PABCSystem.PABCSystem.Writeln("Игрок 2 дошёл до клетки ", poz2);
            PABCSystem.PABCSystem.Writeln("Игрок 3 дошёл до клетки ", poz3);
            PABCSystem.PABCSystem.Writeln("Игрок 4 дошёл до клетки ", poz4);
            // Example: final positions 260, 180, 0 and 0 give 440.
            vseg = poz1 + poz2 + poz3 + poz4;
            PABCSystem.PABCSystem.Writeln("Все игроки прошли ", vseg, " клеток");
            // Pauses, then waits for one more input line before Play returns and Main shuts the
            // module down.
            PABCSystem.PABCSystem.Sleep(50000);
            PABCSystem.PABCSystem.Read(ref PN1);
        }
        
        /// <summary>
        /// Main calls it before Play, so the PABCSystem and PABCExtensions modules are set up and
        /// the locale entries are added before any console input or output.
        /// </summary>
        public static void InitRuntime()
        {
            // Later calls return without running the body again, so the config entries are added
            // and the modules initialised only once.
            if ((initialized == false)) {
                initialized = true;
                PABCSystem.PABCSystem.IsConsoleApplication = true;
                PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
                PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
                PABCSystem_implementation______.PABCSystem_implementation______.InitializeModule();
                PABCExtensions_implementation______.PABCExtensions_implementation______.InitializeModule();
            }
        }
        
        /// <summary>
        /// Gives every string field the value "" before Play runs. Setup comparisons such as option
        /// == "1" then compare against empty text, and word-form fields for players who do not take
        /// part print as nothing, for example go3 in a two-player game.
        /// </summary>
        public static void InitStrings()
        {
            PN1 = "";
            PN2 = "";
            PN3 = "";
            PN4 = "";
            go1 = "";
            go2 = "";
            go3 = "";
            go4 = "";
            he1 = "";
            he2 = "";
            he3 = "";
            he4 = "";
            her1 = "";
            her2 = "";
            her3 = "";
            her4 = "";
            otv1 = "";
            otv2 = "";
            otv3 = "";
            otv4 = "";
            otv21 = "";
            otv22 = "";
            otv23 = "";
            otv24 = "";
            option = "";
            otv31 = "";
            otv32 = "";
            otv33 = "";
            otv34 = "";
        }
    }
}
