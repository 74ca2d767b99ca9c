using System;

namespace dendrograms.algorithms
{
    /// <summary>
    /// A cluster during hierarchical clustering: its id, its subtree and its number of leaves.
    /// </summary>
    [Serializable]
    public class cluster_rec
    {
        public int id;
        public dendrograms.trees_dendrograms.node_rec tree;
        public int num_leaves;
        /// <summary>
        /// A null source yields null; tree is an access, copied by reference.
        /// </summary>
        public static cluster_rec _deep_copy(cluster_rec _target, cluster_rec _source)
        {
            if (_source == null) return null; cluster_rec _t; if ((_t = _target) == null) _t = new cluster_rec();
            _t.id = _source.id;
            _t.tree = _source.tree;
            _t.num_leaves = _source.num_leaves;
            return _t;
        }
        public virtual cluster_rec _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
