/*
 * Record of an object and two bools with a field-by-field copy. It is the type of the B argument
 * that the dispatch helpers in root_stream_type and root_controlled accept without reading.
 */
using System;

namespace system.soft_links
{
    [Serializable]
    public class dummy_communication_block
    {
        public object comp_1;
        public bool comp_2;
        public bool comp_3;
        public static dummy_communication_block _deep_copy(dummy_communication_block _target, dummy_communication_block _source)
        {
            // A null source returns null. A null target gets a new instance, and comp_1 is then
            // assigned by reference.
            if (_source == null) return null; dummy_communication_block _t; if ((_t = _target) == null) _t = new dummy_communication_block();
            _t.comp_1 = _source.comp_1;
            _t.comp_2 = _source.comp_2;
            _t.comp_3 = _source.comp_3;
            return _t;
        }
        public virtual dummy_communication_block _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
