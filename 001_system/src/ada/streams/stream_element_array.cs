/*
 * Serializable holder that keeps a byte array in all, next to integer fields first and last.
 */
using System;

namespace ada.streams
{
    [Serializable]
    public class stream_element_array
    {
        public byte[] all;
        public int first;
        public int last;
    }
}
