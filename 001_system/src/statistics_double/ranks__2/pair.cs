using System;

namespace statistics_double.ranks__2
{
    /// <summary>
    /// One datum for the rank heap: its value val and its index in the data. The frame link is the
    /// activation record of the ranking call that made the pair.
    /// </summary>
    [Serializable]
    public class pair
    {
        public statistics_double_pkg.__AR_ranks__24 __AR_Link;
        public double val;
        public int index;
        public pair()
        {
        }
        public pair(statistics_double_pkg.__AR_ranks__24 link)
        {
            __AR_Link = link;
        }
        /// <summary>
        /// A null source yields null; a null target gets a new pair. The frame link is copied by
        /// reference.
        /// </summary>
        public static pair _deep_copy(pair _target, pair _source)
        {
            if (_source == null) return null; pair _t; if ((_t = _target) == null) _t = new pair();
            _t.__AR_Link = _source.__AR_Link;
            _t.val = _source.val;
            _t.index = _source.index;
            return _t;
        }
        /// <summary>
        /// Always returns a fresh copy, since the target passed on is null.
        /// </summary>
        public virtual pair _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
