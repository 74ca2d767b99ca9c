using System;

namespace finite_disjoint_lists
{
    /// <summary>
    /// One list slot: the id it was issued with (0 = not in use), its element chain control and its
    /// prev/next slots in the used or free chain.
    /// </summary>
    [Serializable]
    public class list_rec
    {
        public int id;
        public finite_disjoint_lists.list_control control;
        public int prev;
        public int next;
        public static list_rec _deep_copy(list_rec _target, list_rec _source)
        {
            if (_source == null) return null; list_rec _t; if ((_t = _target) == null) _t = new list_rec();
            _t.id = _source.id;
            _t.control = finite_disjoint_lists.list_control._deep_copy(_t.control, _source.control);
            _t.prev = _source.prev;
            _t.next = _source.next;
            return _t;
        }
        public virtual list_rec _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
