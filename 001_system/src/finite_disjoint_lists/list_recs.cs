using System;

namespace finite_disjoint_lists
{
    /// <summary>
    /// The list slots first..last; slot i lives at all[i - first].
    /// </summary>
    [Serializable]
    public class list_recs
    {
        public finite_disjoint_lists.list_rec[] all;
        public int first;
        public int last;
    }
}
