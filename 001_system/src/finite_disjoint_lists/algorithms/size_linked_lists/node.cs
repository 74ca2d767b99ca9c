using System;

namespace finite_disjoint_lists.algorithms.size_linked_lists
{
    /// <summary>
    /// One node of a doubly linked list: its value and the next and prev nodes (null at the ends).
    /// </summary>
    [Serializable]
    public class node
    {
        public finite_disjoint_lists.algorithms.size_rec value;
        public finite_disjoint_lists.algorithms.size_linked_lists.node next;
        public finite_disjoint_lists.algorithms.size_linked_lists.node prev;
        public static node _deep_copy(node _target, node _source)
        {
            if (_source == null) return null; node _t; if ((_t = _target) == null) _t = new node();
            _t.value = finite_disjoint_lists.algorithms.size_rec._deep_copy(_t.value, _source.value);
            _t.next = _source.next;
            _t.prev = _source.prev;
            return _t;
        }
        public virtual node _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
