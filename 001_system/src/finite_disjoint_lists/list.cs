using System;

namespace finite_disjoint_lists
{
    /// <summary>
    /// Handle on one list of a list of lists: the owner, the id the list was issued with and its
    /// slot index. The owner is an access, copied by reference.
    /// </summary>
    [Serializable]
    public class list
    {
        public finite_disjoint_lists.list_of_lists_rec lol;
        public int id;
        public int index;
        public static list _deep_copy(list _target, list _source)
        {
            if (_source == null) return null; list _t; if ((_t = _target) == null) _t = new list();
            _t.lol = _source.lol;
            _t.id = _source.id;
            _t.index = _source.index;
            return _t;
        }
        public virtual list _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
