/*
 * Per-type record holding depth, kind, access level, alignment, two flags, a link to another
 * record, interface and select tables, and an object array, tags_table. Its copy routine copies
 * most of these fields by reference.
 */
using System;

namespace ada.tags
{
    [Serializable]
    public class type_specific_data
    {
        public int idepth;
        public int tag_kind;
        public int access_level;
        public int alignment;
        public type_specific_data ht_link;
        public bool type_is_abstract;
        public bool type_is_library_level;
        public ada.tags.interface_data interfaces_table;
        public select_specific_data ssd;
        public object[] tags_table;
        public static type_specific_data _deep_copy(type_specific_data _target, type_specific_data _source)
        {
            if (_source == null) return null; type_specific_data _t; if ((_t = _target) == null) _t = new type_specific_data();
            _t.idepth = _source.idepth;
            _t.tag_kind = _source.tag_kind;
            _t.access_level = _source.access_level;
            _t.alignment = _source.alignment;
            // ht_link, interfaces_table and ssd are assigned as references, so a copy shares those
            // records with its source. Only tags_table gets an array of its own.
            _t.ht_link = _source.ht_link;
            _t.type_is_abstract = _source.type_is_abstract;
            _t.type_is_library_level = _source.type_is_library_level;
            _t.interfaces_table = _source.interfaces_table;
            _t.ssd = _source.ssd;
            // The array is reused when the lengths match, and otherwise reallocated. Array.Copy
            // copies the element references, not the objects they refer to.
            if (_source.tags_table == null) _t.tags_table = null; else { if (_t.tags_table == null || _t.tags_table.Length != _source.tags_table.Length) _t.tags_table = new Object[_source.tags_table.Length]; Array.Copy(_source.tags_table, 0, _t.tags_table, 0, _t.tags_table.Length); }
            return _t;
        }
        public virtual type_specific_data _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
