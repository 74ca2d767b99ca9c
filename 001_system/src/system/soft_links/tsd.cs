/*
 * Record of stack information, two object addresses and an Acc holding the current exception. Its
 * copy routine gives the target its own stack_info and Acc holders.
 */
using System;
using mdrun.adalib;

namespace system.soft_links
{
    [Serializable]
    public class tsd
    {
        public system.stack_checking.stack_info pri_stack_info;
        public object jmpbuf_address;
        public object sec_stack_addr;
        public Acc current_excep;
        public static tsd _deep_copy(tsd _target, tsd _source)
        {
            if (_source == null) return null; tsd _t; if ((_t = _target) == null) _t = new tsd();
            // pri_stack_info is copied field by field into the target's existing stack_info when
            // there is one; otherwise a new one is created.
            _t.pri_stack_info = system.stack_checking.stack_info._deep_copy(_t.pri_stack_info, _source.pri_stack_info);
            _t.jmpbuf_address = _source.jmpbuf_address;
            _t.sec_stack_addr = _source.sec_stack_addr;
            // The target gets an Acc holder of its own, reused if already present, whose all is
            // set to the source's value. The held value itself is shared between the two.
            if (_source.current_excep == null) _t.current_excep = null; else { if (_t.current_excep == null) _t.current_excep = new Acc(); _t.current_excep.all = _source.current_excep.all; }
            return _t;
        }
        public virtual tsd _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
