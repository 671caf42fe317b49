/*
 * Checks the PABCSystem console reading rules on one fixed input. Also checks what the indexer,
 * Clone and comparison operators of OneBasedThreadArray are expected to do.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using App.Threading;
using Xunit;

namespace Tests
{
    public class RuntimeTests
    {
        [Fact]
        public void Read_FollowsTheReadingRules()
        {
            Console.SetIn(new StringReader("  12\n\n 34 rest\r\nline two\rxyz\n5"));
            int number = 0;
            long big = 0;
            string text = "";
            char symbol = ' ';
            PABCSystem.PABCSystem.Read(ref number);
            Assert.Equal(12, number);
            // A number read skips spaces and line ends, so 34 is found past the blank line.
            PABCSystem.PABCSystem.Read(ref number);
            Assert.Equal(34, number);
            // Reading text takes the rest of the line and keeps its leading space.
            PABCSystem.PABCSystem.Read(ref text);
            Assert.Equal(" rest", text);
            // "\r\n" is one line end and '\r' alone is another.
            PABCSystem.PABCSystem.Readln();
            // The Readln above stopped at the '\r', and the '\n' that follows it is dropped here,
            // so 'l' comes next.
            PABCSystem.PABCSystem.Read(ref symbol);
            Assert.Equal('l', symbol);
            PABCSystem.PABCSystem.Readln();
            // xyz is a word but not a number.
            Assert.Throws<FormatException>(() => PABCSystem.PABCSystem.Read(ref number));
            // Drops the line end after xyz, which the failed read left waiting.
            PABCSystem.PABCSystem.Readln();
            PABCSystem.PABCSystem.Read(ref big);
            Assert.Equal(5, big);
            // At the end of input, both reads throw rather than return an empty value.
            Assert.Throws<EndOfStreamException>(() => PABCSystem.PABCSystem.Read(ref text));
            Assert.Throws<EndOfStreamException>(() => PABCSystem.PABCSystem.Read(ref number));
        }

        [Fact]
        public void OneBasedThreadArray_HoldsPositions1To64()
        {
            OneBasedThreadArray threads = new OneBasedThreadArray();
            Thread first = new Thread(() => { });
            Thread last = new Thread(() => { });
            threads[1] = first;
            threads[64] = last;
            Assert.Same(first, threads[1]);
            Assert.Same(last, threads[64]);
            // Positions 0 and 65 fall outside the range 1 to 64.
            Assert.Throws<IndexOutOfRangeException>(() => threads[0]);
            Assert.Throws<IndexOutOfRangeException>(() => threads[65] = first);
            OneBasedThreadArray copy = threads.Clone();
            // A fresh clone is expected to compare equal, and changing one slot is expected to
            // break that.
            Assert.True(copy == threads);
            Assert.False(copy != threads);
            copy[2] = first;
            Assert.True(copy != threads);
            Assert.False(copy == threads);
            Assert.Equal(64, ((IEnumerable<Thread>)threads).Count());
        }
    }
}
