using System;

namespace finite_disjoint_lists.algorithms.size_linked_lists.pnode_stacks
{
    /// <summary>
    /// One saved cursor (a list node, possibly null) on a cursor stack; next is the node below it.
    /// </summary>
    [Serializable]
    public class node
    {
        public finite_disjoint_lists.algorithms.size_linked_lists.node value;
        public finite_disjoint_lists.algorithms.size_linked_lists.pnode_stacks.node next;
        public static node _deep_copy(node _target, node _source)
        {
            if (_source == null) return null; node _t; if ((_t = _target) == null) _t = new node();
            _t.value = _source.value;
            _t.next = _source.next;
            return _t;
        }
        public virtual node _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
