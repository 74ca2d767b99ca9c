using System;
using System.Runtime.CompilerServices;

[System.Serializable]
public sealed class system_pkg {
    public static System.Int16 system_E;
    public static System.Byte[] nameS;
    public static System.SByte[] nameN;
    public static System.Object null_address;
    public static System.Byte[] bit_orderS;
    public static System.SByte[] bit_orderN;
    static system_pkg(){
    }
    /// <summary>
    /// Fills every static field except null_address, which stays null. Until this runs, the text
    /// and bound arrays are null. Each call replaces them with new arrays.
    /// </summary>
    public static void _elabs(){
        System.Byte[] i = new System.Byte[]{83, 89, 83, 84, 69, 77, 95, 78, 65, 77, 69, 95, 71, 78, 65, 84};
        System.Int32 j = i.Length;
        System.Byte[] a;
        System.Int32 b = 0, c = j;
        System.Int32 k = b;
        System.Byte[] l = new System.Byte[c];
        a = l;
        // Copies the whole literal into a fresh array of the same length, so nameS never shares
        // storage with the local table.
        Array.Copy(i, k, l, 0, a.Length);
        nameS = a;
        // Bounds for nameS are kept apart from the text, in their own array.
        System.SByte[] m = new System.SByte[2];
        System.SByte[] d = m;
        if (d != null && d.Length != 0) {
            d[0] = 1;
            d[1] = 17;
        }
        nameN = m;
        System.Byte[] n = new System.Byte[]{72, 73, 71, 72, 95, 79, 82, 68, 69, 82, 95, 70, 73, 82, 83, 84, 76, 79, 87, 95, 79, 82, 68, 69, 82, 95, 70, 73, 82, 83, 84};
        System.Int32 p = n.Length;
        System.Byte[] e;
        System.Int32 f = 0, g = p;
        System.Int32 q = f;
        System.Byte[] r = new System.Byte[g];
        e = r;
        Array.Copy(n, q, r, 0, e.Length);
        bit_orderS = e;
        // The bit-order bounds array holds three values, one more than the name's bounds.
        System.SByte[] s = new System.SByte[3];
        System.SByte[] h = s;
        if (h != null && h.Length != 0) {
            h[0] = 1;
            h[1] = 17;
            h[2] = 32;
        }
        bit_orderN = s;
    }
}
