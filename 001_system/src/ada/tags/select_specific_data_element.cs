/*
 * Record of two integers, index and kind, with a copy routine and a clone built on it.
 */
using System;

namespace ada.tags
{
    [Serializable]
    public class select_specific_data_element
    {
        public int index;
        public int kind;
        public static select_specific_data_element _deep_copy(select_specific_data_element _target, select_specific_data_element _source)
        {
            // A null source returns null. Otherwise the given target, or a new instance when the
            // target is null, receives both integers.
            if (_source == null) return null; select_specific_data_element _t; if ((_t = _target) == null) _t = new select_specific_data_element();
            _t.index = _source.index;
            _t.kind = _source.kind;
            return _t;
        }
        public virtual select_specific_data_element _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
