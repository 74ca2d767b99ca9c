/*
 * Record holding a count, nb_prim, and an array of select_specific_data_element. The copy routine
 * behind _deep_clone fills it.
 */
using System;
using ada.tags;
using mdrun.adalib;
namespace ada.tags
{
    [Serializable]
    public class select_specific_data
    {
        public int nb_prim;
        public select_specific_data_element[] ssd_table;
        public static select_specific_data _deep_copy(select_specific_data _target, select_specific_data _source)
        {
            if (_source == null) return null; select_specific_data _t; if ((_t = _target) == null) _t = new select_specific_data();
            _t.nb_prim = _source.nb_prim;
            // The ssd_table array is allocated afresh only when it is absent or its length
            // differs. tags_pkg.ada_tags_select_specific_data_array_deep_copy then fills it. A
            // null source table makes the target's table null, and nb_prim is taken over
            // unchanged, independent of the array length.
            if (_source.ssd_table == null) _t.ssd_table = null; else { if (_t.ssd_table == null || _t.ssd_table.Length != _source.ssd_table.Length) _t.ssd_table = new select_specific_data_element[_source.ssd_table.Length]; tags_pkg.ada_tags_select_specific_data_array_deep_copy(_t.ssd_table, 0, _source.ssd_table, _source.ssd_table.Length, 0); }
            return _t;
        }
        public virtual select_specific_data _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
