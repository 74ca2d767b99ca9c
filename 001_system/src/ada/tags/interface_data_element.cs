/*
 * Pairs an iface_tag object with an object_specific_data reference and offers a copy and a clone.
 */
using System;

namespace ada.tags
{
    [Serializable]
    public class interface_data_element
    {
        public object iface_tag;
        public object_specific_data osd;
        public static interface_data_element _deep_copy(interface_data_element _target, interface_data_element _source)
        {
            // Both fields are assigned by reference, so a copy shares its osd record with the
            // source. A null source returns null.
            if (_source == null) return null; interface_data_element _t; if ((_t = _target) == null) _t = new interface_data_element();
            _t.iface_tag = _source.iface_tag;
            _t.osd = _source.osd;
            return _t;
        }
        public virtual interface_data_element _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
