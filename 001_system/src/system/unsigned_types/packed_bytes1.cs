/*
 * Serializable holder that keeps a byte array in all, next to integer fields first and last.
 */
using System;

namespace system.unsigned_types
{
    [Serializable]
    public class packed_bytes1
    {
        public byte[] all;
        public int first;
        public int last;
    }
}
