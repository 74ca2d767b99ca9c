using System;

namespace dendrograms.trees_dendrograms
{
    /// <summary>
    /// A dendrogram tree node: its node info, its parent (null at the root) and the list of its
    /// children, in join order.
    /// </summary>
    [Serializable]
    public class node_rec
    {
        public dendrograms_nodes.node_info value;
        public node_rec parent;
        public nodes_lists.linked_list_rec children;
        /// <summary>
        /// A null source yields null. The node info is copied into its own record; parent and
        /// children are accesses, copied by reference.
        /// </summary>
        public static node_rec _deep_copy(node_rec _target, node_rec _source)
        {
            if (_source == null) return null; node_rec _t; if ((_t = _target) == null) _t = new node_rec();
            _t.value = dendrograms_nodes.node_info._deep_copy(_t.value, _source.value);
            _t.parent = _source.parent;
            _t.children = _source.children;
            return _t;
        }
        public virtual node_rec _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
