/*
 * Serializable holder pairing an Int32 array, all, with integer fields first and last.
 */
using System;

namespace system.img_enum_new.image_enumeration_32
{
    [Serializable]
    public class Tindex_tableB
    {
        public Int32[] all;
        public int first;
        public int last;
    }
}
