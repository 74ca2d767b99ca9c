/*
 * Keeps one static 16-bit value that _elabs resets to zero; _elabb and the constructor are empty.
 */
using System;

[Serializable]
public sealed class linked_lists_pkg
{

    #region More_Declarations

    public static Int16 linked_lists_E;

    #endregion More_Declarations

    public linked_lists_pkg()
    {
    }

    public static void _elabs()
    {
        linked_lists_E = 0;
    }

    public static void _elabb()
    {
    }
}
