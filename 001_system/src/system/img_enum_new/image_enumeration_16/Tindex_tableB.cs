/*
 * Serializable holder pairing an Int16 array, all, with integer fields first and last.
 */
using System;

namespace system.img_enum_new.image_enumeration_16
{
    [Serializable]
    public class Tindex_tableB
    {
        public Int16[] all;
        public int first;
        public int last;
    }
}
