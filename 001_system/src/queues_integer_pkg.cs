/*
 * Its only state is a static Int16 that _elabs sets to 0; _elabb and the constructor are empty.
 */
using System;

[Serializable]
public sealed class queues_integer_pkg
{

    #region More_Declarations

    public static Int16 queues_integer_E;

    #endregion More_Declarations

    public queues_integer_pkg()
    {
    }

    public static void _elabs()
    {
        queues_integer_E = 0;
    }

    public static void _elabb()
    {
    }
}
