/*
 * Holds, as static byte arrays, the names of five enumerations spelled in uppercase and run
 * together, each paired with an index array marking where every name begins. The arrays stay null
 * until _elabs fills them, so readers must call it first.
 */
using System;
using ada;

namespace ada
{
    /// <summary>
    ///Ada.strings package declaration.
    /// </summary>
    [Serializable]
    public sealed class strings_pkg
    {
        public static Int16 ada__strings_E = 0;
        /// <summary>
        /// Each S array holds names back to back; its N partner gives 1-based start positions plus
        /// a final entry one past the last byte, so name k spans N[k] to N[k+1]-1, at C# indexes
        /// one lower.
        /// </summary>
        public static Byte[] alignmentS;
        public static SByte[] alignmentN;
        public static Byte[] truncationS;
        public static SByte[] truncationN;
        public static Byte[] membershipS;
        public static SByte[] membershipN;
        public static Byte[] directionS;
        public static SByte[] directionN;
        public static Byte[] trim_endS;
        public static SByte[] trim_endN;

        static strings_pkg()
        {

        }

        public strings_pkg()
        {

        }

        /// <summary>
        ///Run-time library elaboration code.
        /// </summary>
        public static void _elabs()
        {
            alignmentS = new Byte[15]{(Byte)'L', (Byte)'E', (Byte)'F', (Byte)'T', (Byte)'R', (Byte)'I', (Byte)'G', (Byte)'H', (Byte)'T', (Byte)'C', (Byte)'E', (Byte)'N', (Byte)'T', (Byte)'E', (Byte)'R'};
            // Example: LEFT runs 1 to 4, RIGHT 5 to 9, CENTER 10 to 15, and 16 equals the 15-byte
            // length plus one.
            alignmentN = new SByte[4]{ 1, 5, 10, 16};
            truncationS = new Byte[14]{(Byte)'L', (Byte)'E', (Byte)'F', (Byte)'T', (Byte)'R', (Byte)'I', (Byte)'G', (Byte)'H', (Byte)'T', (Byte)'E', (Byte)'R', (Byte)'R', (Byte)'O', (Byte)'R'};
            truncationN = new SByte[4]{ 1, 5, 10, 15};
            membershipS = new Byte[13]{(Byte)'I', (Byte)'N', (Byte)'S', (Byte)'I', (Byte)'D', (Byte)'E', (Byte)'O', (Byte)'U', (Byte)'T', (Byte)'S', (Byte)'I', (Byte)'D', (Byte)'E'};
            membershipN = new SByte[3]{ 1, 7, 14};
            directionS = new Byte[15]{(Byte)'F', (Byte)'O', (Byte)'R', (Byte)'W', (Byte)'A', (Byte)'R', (Byte)'D', (Byte)'B', (Byte)'A', (Byte)'C', (Byte)'K', (Byte)'W', (Byte)'A', (Byte)'R', (Byte)'D'};
            directionN = new SByte[3]{ 1, 8, 16};
            trim_endS = new Byte[13]{(Byte)'L', (Byte)'E', (Byte)'F', (Byte)'T', (Byte)'R', (Byte)'I', (Byte)'G', (Byte)'H', (Byte)'T', (Byte)'B', (Byte)'O', (Byte)'T', (Byte)'H'};
            trim_endN = new SByte[4]{ 1, 5, 10, 14};
        }
    }
}
