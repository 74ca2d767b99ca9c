/*
 * Interface table record holding a count, nb_ifaces, and an array of interface_data_element. The
 * copy routine behind _deep_clone fills it.
 */
using System;
using mdrun.adalib;

namespace ada.tags
{
    [Serializable]
    public class interface_data
    {
        public int nb_ifaces;
        public interface_data_element[] ifaces_table;
        public static interface_data _deep_copy(interface_data _target, interface_data _source)
        {
            if (_source == null) return null; interface_data _t; if ((_t = _target) == null) _t = new interface_data();
            _t.nb_ifaces = _source.nb_ifaces;
            // The target array is reallocated only when it is missing or its length differs, and
            // tags_pkg.ada_tags_interfaces_array_deep_copy then fills it. A null source table
            // leaves the target's table null. nb_ifaces is copied as it is and not recomputed from
            // the array length.
            if (_source.ifaces_table == null) _t.ifaces_table = null; else { if (_t.ifaces_table == null || _t.ifaces_table.Length != _source.ifaces_table.Length) _t.ifaces_table = new interface_data_element[_source.ifaces_table.Length]; tags_pkg.ada_tags_interfaces_array_deep_copy(_t.ifaces_table, 0, _source.ifaces_table, _source.ifaces_table.Length, 0); }
            return _t;
        }
        public virtual interface_data _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
