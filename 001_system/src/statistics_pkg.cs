/*
 * Holds one static Int16 counter, which _elabs resets to zero; the constructor and _elabb do
 * nothing.
 */
using System;

[Serializable]
public sealed class statistics_pkg
{

    #region More_Declarations

    public static Int16 statistics_E;

    #endregion More_Declarations

    public statistics_pkg()
    {
    }

    public static void _elabs()
    {
        statistics_E = 0;
    }

    public static void _elabb()
    {
    }
}
