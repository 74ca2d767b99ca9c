/*
 * Holds one static Int16, arrays_double_E, which _elabs sets to 0; _elabb and the constructor do
 * nothing.
 */
using System;

[Serializable]
public sealed class arrays_double_pkg
{

    #region More_Declarations

    public static Int16 arrays_double_E;

    #endregion More_Declarations

    public arrays_double_pkg()
    {
    }

    public static void _elabs()
    {
        arrays_double_E = 0;
    }

    public static void _elabb()
    {
    }
}
