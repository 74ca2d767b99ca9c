/*
 * Record of limit, base and size, copied field by field. limit and base are object references, so
 * the copies share them.
 */
using System;

namespace system.stack_checking
{
    [Serializable]
    public class stack_info
    {
        public object limit;
        public object @base;
        public Int32 size;
        public static stack_info _deep_copy(stack_info _target, stack_info _source)
        {
            // A null source returns null. A null target is replaced by a new instance before the
            // fields are assigned.
            if (_source == null) return null; stack_info _t; if ((_t = _target) == null) _t = new stack_info();
            _t.limit = _source.limit;
            _t.@base = _source.@base;
            _t.size = _source.size;
            return _t;
        }
        public virtual stack_info _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
