using System;

namespace dendrograms.trees_dendrograms.nodes_lists
{
    /// <summary>
    /// Doubly linked list of tree nodes: head, tail, cursor (null means past the end) and count.
    /// </summary>
    [Serializable]
    public class linked_list_rec
    {
        public node first;
        public node last;
        public node current;
        public int num;
        /// <summary>
        /// A null source yields null; the links are accesses, copied by reference.
        /// </summary>
        public static linked_list_rec _deep_copy(linked_list_rec _target, linked_list_rec _source)
        {
            if (_source == null) return null; linked_list_rec _t; if ((_t = _target) == null) _t = new linked_list_rec();
            _t.first = _source.first;
            _t.last = _source.last;
            _t.current = _source.current;
            _t.num = _source.num;
            return _t;
        }
        public virtual linked_list_rec _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
