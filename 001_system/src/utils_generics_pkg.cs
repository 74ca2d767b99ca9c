/*
 * Keeps a static Int16 flag that _elabs sets to zero; the constructor and _elabb have empty
 * bodies.
 */
using System;

[Serializable]
public sealed class utils_generics_pkg
{

    #region More_Declarations

    public static Int16 utils_generics_E;

    #endregion More_Declarations

    public utils_generics_pkg()
    {
    }

    public static void _elabs()
    {
        utils_generics_E = 0;
    }

    public static void _elabb()
    {
    }
}
