/*
 * Pair of byte bounds, low and high, with a field-by-field copy routine and a clone built on that
 * copy.
 */
using System;

namespace ada.strings
{
    namespace maps
    {
        [Serializable]
        public class character_range
        {
            public byte low;
            public byte high;
            public static character_range _deep_copy(character_range _target, character_range _source)
            {
                // A null source gives null. A null target gets a new instance; otherwise the given
                // target is overwritten and returned.
                if (_source == null) return null; character_range _t; if ((_t = _target) == null) _t = new character_range();
                _t.low = _source.low;
                _t.high = _source.high;
                return _t;
            }
            public virtual character_range _deep_clone()
            {
                return _deep_copy(null, this);
            }
        }
    }
}
