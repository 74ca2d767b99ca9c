/*
 * One static Int16 field, set to zero by _elabs; the constructor and _elabb do no work.
 */
using System;

[Serializable]
public sealed class minheaps_pkg
{

    #region More_Declarations

    public static Int16 minheaps_E;

    #endregion More_Declarations

    public minheaps_pkg()
    {
    }

    public static void _elabs()
    {
        minheaps_E = 0;
    }

    public static void _elabb()
    {
    }
}
