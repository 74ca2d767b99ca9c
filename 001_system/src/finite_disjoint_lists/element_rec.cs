using System;

namespace finite_disjoint_lists
{
    /// <summary>
    /// One element of the shared pool: the slot of the list holding it (0 = unassigned) and its
    /// prev/next element numbers in that list (0 = none).
    /// </summary>
    [Serializable]
    public class element_rec
    {
        public int list_index;
        public int prev;
        public int next;
        public static element_rec _deep_copy(element_rec _target, element_rec _source)
        {
            if (_source == null) return null; element_rec _t; if ((_t = _target) == null) _t = new element_rec();
            _t.list_index = _source.list_index;
            _t.prev = _source.prev;
            _t.next = _source.next;
            return _t;
        }
        public virtual element_rec _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
