/*
 * Holds one shared Int16 field, arrays_utils_E, which _elabs resets to zero; _elabb does nothing.
 */
using System;

[Serializable]
public sealed class arrays_utils_pkg
{

    #region More_Declarations

    public static Int16 arrays_utils_E;

    #endregion More_Declarations

    public arrays_utils_pkg()
    {
    }

    public static void _elabs()
    {
        arrays_utils_E = 0;
    }

    public static void _elabb()
    {
    }
}
