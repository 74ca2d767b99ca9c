using System;

namespace finite_disjoint_lists.algorithms
{
    /// <summary>
    /// Size of one list, with the index that identifies the list.
    /// </summary>
    [Serializable]
    public class size_rec
    {
        public int index;
        public int size;
        public static size_rec _deep_copy(size_rec _target, size_rec _source)
        {
            if (_source == null) return null; size_rec _t; if ((_t = _target) == null) _t = new size_rec();
            _t.index = _source.index;
            _t.size = _source.size;
            return _t;
        }
        public virtual size_rec _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
