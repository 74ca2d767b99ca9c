using System;

namespace finite_disjoint_lists.algorithms.int_linked_lists.pnode_stacks
{
    /// <summary>
    /// Stack of saved list cursors: the top node and the number of nodes.
    /// </summary>
    [Serializable]
    public class stack_rec
    {
        public finite_disjoint_lists.algorithms.int_linked_lists.pnode_stacks.node top;
        public int num;
        public static stack_rec _deep_copy(stack_rec _target, stack_rec _source)
        {
            if (_source == null) return null; stack_rec _t; if ((_t = _target) == null) _t = new stack_rec();
            _t.top = _source.top;
            _t.num = _source.num;
            return _t;
        }
        public virtual stack_rec _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
