using System;

namespace finite_disjoint_lists.algorithms.int_linked_lists
{
    /// <summary>
    /// A doubly linked list: first, last and current nodes (current null = past the end), the
    /// number of nodes and the stack of saved cursors.
    /// </summary>
    [Serializable]
    public class linked_list_rec
    {
        public finite_disjoint_lists.algorithms.int_linked_lists.node first;
        public finite_disjoint_lists.algorithms.int_linked_lists.node last;
        public finite_disjoint_lists.algorithms.int_linked_lists.node current;
        public int num;
        public finite_disjoint_lists.algorithms.int_linked_lists.pnode_stacks.stack_rec saved;
        public static linked_list_rec _deep_copy(linked_list_rec _target, linked_list_rec _source)
        {
            if (_source == null) return null; linked_list_rec _t; if ((_t = _target) == null) _t = new linked_list_rec();
            _t.first = _source.first;
            _t.last = _source.last;
            _t.current = _source.current;
            _t.num = _source.num;
            _t.saved = _source.saved;
            return _t;
        }
        public virtual linked_list_rec _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
