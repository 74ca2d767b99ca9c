/*
 * Serializable holder pairing an SByte array, all, with integer fields first and last.
 */
using System;

namespace system.file_control_block
{
    [Serializable]
    public class Tshared_status_typeNB
    {
        public SByte[] all;
        public int first;
        public int last;
    }
}
