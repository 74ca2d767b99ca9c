using System;

namespace finite_disjoint_lists
{
    /// <summary>
    /// Handle on element number index (1-based) of a list of lists; the owner is copied by
    /// reference.
    /// </summary>
    [Serializable]
    public class element
    {
        public finite_disjoint_lists.list_of_lists_rec lol;
        public int index;
        public static element _deep_copy(element _target, element _source)
        {
            if (_source == null) return null; element _t; if ((_t = _target) == null) _t = new element();
            _t.lol = _source.lol;
            _t.index = _source.index;
            return _t;
        }
        public virtual element _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
