/*
 * Serializable holder pairing an SByte array, all, with integer fields first and last.
 */
using System;

namespace system.img_enum_new.image_enumeration_8
{
    [Serializable]
    public class Tindex_tableB
    {
        public SByte[] all;
        public int first;
        public int last;
    }
}
