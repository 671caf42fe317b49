/*
 * Wraps a fixed 64-slot Thread array so callers index it from 1 to 64, while the storage stays
 * zero-based. Clone copies every slot into a new instance, enumeration yields all 64 raw slots
 * including nulls, and the equality operators compare the slots pairwise.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;

namespace App.Threading
{
    public sealed partial class OneBasedThreadArray : IEnumerable<Thread>, IEnumerable
    {
        private System.Threading.Thread[] NullBasedArray;

        /// <summary>
        /// Every instance starts with 64 null slots, which Clone and both operators rely on.
        /// </summary>
        public OneBasedThreadArray() => NullBasedArray = new System.Threading.Thread[64];
        public OneBasedThreadArray Clone()
        {
            OneBasedThreadArray copy = new OneBasedThreadArray();
            // Copies references only, so both instances share the same Thread objects.
            System.Array.Copy(NullBasedArray, copy.NullBasedArray, 64);
            return copy;
        }

        [IndexerName("index")]
        internal System.Threading.Thread this[int index]
        {
            // Index 1 maps to slot 0 and 64 to slot 63; 0 or 65 throws IndexOutOfRangeException.
            get => NullBasedArray[index - 1];
            set => NullBasedArray[index - 1] = value;
        }

        public System.Collections.IEnumerator GetEnumerator() => NullBasedArray.GetEnumerator();

        IEnumerator<System.Threading.Thread> IEnumerable<System.Threading.Thread>.GetEnumerator() => ((IEnumerable<System.Threading.Thread>) NullBasedArray).GetEnumerator();

        public static bool operator ==(OneBasedThreadArray left, OneBasedThreadArray right)
        {
            for (int index = 0; index < 64; ++index)
            {
                // Compares Thread references slot by slot and stops at the first mismatch.
                if (left.NullBasedArray[index] != right.NullBasedArray[index])
                    return false;
            }
            return true;
        }

        public static bool operator !=(OneBasedThreadArray left, OneBasedThreadArray right)
        {
            for (int index = 0; index < 64; ++index)
            {
                if (left.NullBasedArray[index] != right.NullBasedArray[index])
                    return true;
            }
            return false;
        }
    }
}
