/*
 * Fills the static byte-text fields and their small position tables when _elabs is called, copying
 * each byte image into a new array first; the static constructor sets nothing, so these fields
 * stay null until _elabs runs.
 */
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
    public static void _elabs(){
        System.Byte[] name_image = new System.Byte[]{83, 89, 83, 84, 69, 77, 95, 78, 65, 77, 69, 95, 71, 78, 65, 84};
        System.Byte[] name_text = new System.Byte[name_image.Length];
        Array.Copy(name_image, 0, name_text, 0, name_text.Length);
        nameS = name_text;
        System.SByte[] name_bounds = new System.SByte[2];
        // The image is 16 bytes long, so 1 and 17 fit a 1-based start and a one-past-end position.
        name_bounds[0] = 1;
        name_bounds[1] = 17;
        nameN = name_bounds;
        System.Byte[] bit_order_image = new System.Byte[]{72, 73, 71, 72, 95, 79, 82, 68, 69, 82, 95, 70, 73, 82, 83, 84, 76, 79, 87, 95, 79, 82, 68, 69, 82, 95, 70, 73, 82, 83, 84};
        System.Byte[] bit_order_text = new System.Byte[bit_order_image.Length];
        Array.Copy(bit_order_image, 0, bit_order_text, 0, bit_order_text.Length);
        bit_orderS = bit_order_text;
        System.SByte[] bit_order_bounds = new System.SByte[3];
        // The 31 bytes split as positions 1–16 and 17–31, each entry starting a segment and 32
        // ending the last.
        bit_order_bounds[0] = 1;
        bit_order_bounds[1] = 17;
        bit_order_bounds[2] = 32;
        bit_orderN = bit_order_bounds;
    }
}
