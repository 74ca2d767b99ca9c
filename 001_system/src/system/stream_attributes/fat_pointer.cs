/*
 * Pair of object references, p1 and p2, with a copy routine and a clone. Both copy the references
 * rather than the objects.
 */
using System;

namespace system.stream_attributes
{
    [Serializable]
    public class fat_pointer
    {
        public object p1;
        public object p2;
        public static fat_pointer _deep_copy(fat_pointer _target, fat_pointer _source)
        {
            // A null source returns null. Otherwise the target, or a new instance, receives both
            // references.
            if (_source == null) return null; fat_pointer _t; if ((_t = _target) == null) _t = new fat_pointer();
            _t.p1 = _source.p1;
            _t.p2 = _source.p2;
            return _t;
        }
        public virtual fat_pointer _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
