/*
 * Holds a count, osd_num_prims, and an Int32 table. Its copy gives the target a table of its own.
 */
using System;

namespace ada.tags
{
    [Serializable]
    public class object_specific_data
    {
        public Int32 osd_num_prims;
        public Int32[] osd_table;
        public static object_specific_data _deep_copy(object_specific_data _target, object_specific_data _source)
        {
            if (_source == null) return null; object_specific_data _t; if ((_t = _target) == null) _t = new object_specific_data();
            _t.osd_num_prims = _source.osd_num_prims;
            // The target table is reused when its length already matches; otherwise a new one is
            // allocated. Array.Copy then copies every entry. For example, copying a 4-entry source
            // onto a target holding 3 entries allocates a new 4-entry array.
            if (_source.osd_table == null) _t.osd_table = null; else { if (_t.osd_table == null || _t.osd_table.Length != _source.osd_table.Length) _t.osd_table = new int[_source.osd_table.Length]; Array.Copy(_source.osd_table, 0, _t.osd_table, 0, _t.osd_table.Length); }
            return _t;
        }
        public virtual object_specific_data _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
