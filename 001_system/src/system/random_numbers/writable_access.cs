/*
 * Wraps a single generator reference, self. Copying assigns that reference, so a copy and its
 * source name the same generator, and a null source gives null.
 */
using System;

namespace system.random_numbers
{
    [Serializable]
    public class writable_access
    {
        public generator self;
        public static writable_access _deep_copy(writable_access _target, writable_access _source)
        {
            if (_source == null) return null; writable_access _t; if ((_t = _target) == null) _t = new writable_access();
            _t.self = _source.self;
            return _t;
        }
        public virtual writable_access _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
