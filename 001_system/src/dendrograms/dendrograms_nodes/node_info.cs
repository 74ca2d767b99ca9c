using System;
using unbounded_string = ada.strings.unbounded.unbounded_string;

namespace dendrograms_nodes
{
    /// <summary>
    /// What a dendrogram node carries: its name (leaves only), its height (a join's proximity),
    /// bottom height and band, its drawing position and width, whether it is a leaf, its number of
    /// leaves and its id. Controlled through the name: set up with node_infoIP/DI, released with
    /// node_infoDF.
    /// </summary>
    [Serializable]
    public class node_info
    {
        public unbounded_string name;
        public double height;
        public double bottom_height;
        public double band;
        public double position;
        public double width;
        public bool is_leaf;
        public int num_leaves;
        public int id;
        /// <summary>
        /// A null source yields null; the name is cloned and adjusted, so the copy owns its own
        /// string.
        /// </summary>
        public static node_info _deep_copy(node_info _target, node_info _source)
        {
            if (_source == null) return null; node_info _t; if ((_t = _target) == null) _t = new node_info();
            if (_source.name == null) _t.name = null; else { _t.name = (unbounded_string)_source.name._deep_clone(); unbounded_string.adjust(_t.name); }
            _t.height = _source.height;
            _t.bottom_height = _source.bottom_height;
            _t.band = _source.band;
            _t.position = _source.position;
            _t.width = _source.width;
            _t.is_leaf = _source.is_leaf;
            _t.num_leaves = _source.num_leaves;
            _t.id = _source.id;
            return _t;
        }
        public virtual node_info _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
