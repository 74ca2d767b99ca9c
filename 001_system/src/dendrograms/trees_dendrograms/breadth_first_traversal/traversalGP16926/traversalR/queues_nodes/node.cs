using System;

namespace dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes
{
    /// <summary>
    /// One entry of the breadth-first queue: the tree node it holds and the next entry.
    /// </summary>
    [Serializable]
    public class node
    {
        public dendrograms.trees_dendrograms.node_rec value;
        public node next;
        /// <summary>
        /// A null source yields null; value and next are accesses, copied by reference.
        /// </summary>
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
