/*
 * Generator state made of a UInt32 array s, an Int32 i and a writable_access link. It has a copy
 * routine that gives the target its own array.
 */
using System;

namespace system.random_numbers
{
    [Serializable]
    public class generator
    {
        public writable_access writable;
        public UInt32[] s;
        public Int32 i;
        public static generator _deep_copy(generator _target, generator _source)
        {
            if (_source == null) return null; generator _t; if ((_t = _target) == null) _t = new generator();
            // The copy reuses the target's writable_access when it has one. Its self field is
            // taken from the source's writable, so it is not redirected to the copy.
            _t.writable = writable_access._deep_copy(_t.writable, _source.writable);
            // s is reused when the lengths match and otherwise reallocated, then filled completely
            // with Array.Copy.
            if (_source.s == null) _t.s = null; else { if (_t.s == null || _t.s.Length != _source.s.Length) _t.s = new UInt32[_source.s.Length]; Array.Copy(_source.s, 0, _t.s, 0, _t.s.Length); }
            _t.i = _source.i;
            return _t;
        }
        public virtual generator _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
