using System;

namespace finite_disjoint_lists
{
    /// <summary>
    /// Cursor block of one chain: count, first/last/current indices (0 = none) and the saved-cursor
    /// stack, an access copied by reference.
    /// </summary>
    [Serializable]
    public class list_control
    {
        public int num;
        public int first;
        public int last;
        public int current;
        public finite_disjoint_lists.cursor_stacks.stack_rec saved;
        public static list_control _deep_copy(list_control _target, list_control _source)
        {
            if (_source == null) return null; list_control _t; if ((_t = _target) == null) _t = new list_control();
            _t.num = _source.num;
            _t.first = _source.first;
            _t.last = _source.last;
            _t.current = _source.current;
            _t.saved = _source.saved;
            return _t;
        }
        public virtual list_control _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
