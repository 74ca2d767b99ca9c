/*
 * Holds a single static Int16, multidendrograms_E, which _elabs zeroes; the constructor and _elabb
 * have empty bodies.
 */
using System;

[Serializable]
public sealed class multidendrograms_pkg
{

    #region More_Declarations

    public static Int16 multidendrograms_E;

    #endregion More_Declarations

    public multidendrograms_pkg()
    {
    }

    public static void _elabs()
    {
        multidendrograms_E = 0;
    }

    public static void _elabb()
    {
    }
}
