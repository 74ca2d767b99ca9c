/*
 * Wraps one object reference, p1, with a copy routine and a clone. The clone shares the referenced
 * object with its source.
 */
using System;

namespace system.stream_attributes
{
    [Serializable]
    public class thin_pointer
    {
        public object p1;
        public static thin_pointer _deep_copy(thin_pointer _target, thin_pointer _source)
        {
            // A null source returns null. A null target is replaced by a new instance.
            if (_source == null) return null; thin_pointer _t; if ((_t = _target) == null) _t = new thin_pointer();
            _t.p1 = _source.p1;
            return _t;
        }
        public virtual thin_pointer _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
