using System;

namespace finite_disjoint_lists
{
    /// <summary>
    /// A list of lists over elements 1..size: the element pool, the list slots (slot 0 holds the
    /// unassigned elements), the last id issued and the used and free slot chains. lists is an
    /// access, copied by reference.
    /// </summary>
    [Serializable]
    public class list_of_lists_rec
    {
        public int size;
        public finite_disjoint_lists.element_rec[] elements;
        public finite_disjoint_lists.list_recs lists;
        public int current_id;
        public finite_disjoint_lists.list_control used;
        public finite_disjoint_lists.list_control free;
        public static list_of_lists_rec _deep_copy(list_of_lists_rec _target, list_of_lists_rec _source)
        {
            if (_source == null) return null; list_of_lists_rec _t; if ((_t = _target) == null) _t = new list_of_lists_rec();
            _t.size = _source.size;
            // The element pool gets its own array and records, reused only when the lengths match.
            if (_source.elements == null) _t.elements = null; else { if (_t.elements == null || _t.elements.Length != _source.elements.Length) _t.elements = new finite_disjoint_lists.element_rec[_source.elements.Length]; for (int i = 0; i < _t.elements.Length; i++) _t.elements[i] = finite_disjoint_lists.element_rec._deep_copy(_t.elements[i], _source.elements[i]); }
            _t.lists = _source.lists;
            _t.current_id = _source.current_id;
            _t.used = finite_disjoint_lists.list_control._deep_copy(_t.used, _source.used);
            _t.free = finite_disjoint_lists.list_control._deep_copy(_t.free, _source.free);
            return _t;
        }
        public virtual list_of_lists_rec _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
