/*
 * Serializable holder that keeps a byte array in all, next to integer fields first and last.
 */
using System;

namespace system.img_llb.set_image_based_long_long_unsigned
{
    [Serializable]
    public class ThexB
    {
        public byte[] all;
        public int first;
        public int last;
    }
}
