using System;

namespace dendrograms.trees_dendrograms.nodes_lists
{
    /// <summary>
    /// One entry of a nodes list: the tree node it holds and its neighbours.
    /// </summary>
    [Serializable]
    public class node
    {
        public dendrograms.trees_dendrograms.node_rec value;
        public node next;
        public node prev;
        /// <summary>
        /// A null source yields null; value and links are accesses, copied by reference.
        /// </summary>
        public static node _deep_copy(node _target, node _source)
        {
            if (_source == null) return null; node _t; if ((_t = _target) == null) _t = new node();
            _t.value = _source.value;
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
