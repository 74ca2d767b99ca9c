/*
 * Base for controlled objects. It carries prev and next links, an activation record reference and
 * a tag, and pairs each virtual operation with a static form taking self. The default adjust,
 * finalize and initialize end by throwing program_error. Stream read and write are empty. Input
 * builds and initializes a fresh object, reads into it and returns a clone, while output simply
 * calls the write routine. Assignment copies the links and turns a SystemException into a
 * controlled-operation exception. Equality compares only the two links.
 */
using System;
using mdrun.adalib;
using ada_streams = ada.streams;

namespace system.finalization_root
{
    [Serializable]
    public class root_controlled
    {
        public Ada_AR __AR_SL;
        public root_controlled prev;
        public root_controlled next;
        public Acc _tag;

        /// <summary>
        /// Only prev and next are copied. __AR_SL and _tag are left untouched on an existing
        /// target. A null source returns null.
        /// </summary>
        public static root_controlled _deep_copy(root_controlled _target, root_controlled _source)
        {
            if (_source == null) return null; root_controlled _t; if ((_t = _target) == null) _t = new root_controlled();
            _t.prev = _source.prev;
            _t.next = _source.next;
            return _t;
        }
        public virtual root_controlled _deep_clone()
        {
            return _deep_copy(null, this);
        }

        /// <summary>
        /// The default adjust never returns normally: it calls __gnat_rcheck_22 with a file name
        /// and line and then throws program_error. finalize and initialize below follow the same
        /// pattern, so a subclass must override each one it needs to complete.
        /// </summary>
        public static void
          adjust(root_controlled self) {
              ada.exceptions_pkg.__gnat_rcheck_22("s-finroo.adb",42);
            throw new program_error();
        }
        public virtual void
          adjust() {adjust(this);}

        public static void
          finalize(root_controlled self) {
              ada.exceptions_pkg.__gnat_rcheck_22("s-finroo.adb",51);
            throw new program_error();
        }
        public virtual void
          finalize() {finalize(this);}

        public static void
          initialize(root_controlled self) {
              ada.exceptions_pkg.__gnat_rcheck_22("s-finroo.adb",60);
            throw new program_error();
        }
        public virtual void
          initialize() {initialize(this);}

        public static Int64 _size(root_controlled self) { return 0;}
        public virtual Int64 _size() {return _size(this);}
        /// <summary>
        /// _SR and _SW are empty, so streaming a bare root_controlled reads and writes nothing.
        /// </summary>
        public static void
          _SR(root_controlled self,
             ada_streams.root_stream_type s,
             Int32 sL) {}
        public virtual void
          _SR(ada_streams.root_stream_type s,
              Int32 sL) {_SR(this, s, sL);}
        public static void
          _SW(root_controlled self,
             ada_streams.root_stream_type s,
             Int32 sL) {}
        public virtual void
          _SW(ada_streams.root_stream_type s,
              Int32 sL) {_SW(this, s, sL);}
        /// <summary>
        /// Steps in order: create result, run root_controlledIP on it with true, read into it with
        /// _SR, then return its deep clone. The caller receives a new object carrying result's prev
        /// and next, not result itself, and the self argument is not used.
        /// </summary>
        public static root_controlled
          _SI(root_controlled self,
             ada_streams.root_stream_type s,
             Int32 sL) {
            root_controlled result;
            result = new root_controlled();
            finalization_root_pkg.root_controlledIP(result, true);
           // Calls the base _SR directly, so an override of _SR on a subclass is not used here.
           _SR(result,s,sL);
            return result._deep_clone();
        }
        public virtual              root_controlled _SI(ada_streams.root_stream_type s,Int32 sL) {return _SI(this, s, sL);}
        /// <summary>
        /// Output goes straight to the write routine _SW.
        /// </summary>
        public static void
          _SO(root_controlled self,
             ada_streams.root_stream_type s,
             Int32 sL) {_SW(self, s, sL);}
        public virtual void          _SO(ada_streams.root_stream_type s,Int32 sL) {_SO(this, s, sL);}
        /// <summary>
        /// Compares the prev and next references only, so two objects with null links in both
        /// fields are equal. Both self and y must be non-null.
        /// </summary>
        public static bool Oeq(root_controlled self, root_controlled y) {return self.prev == y.prev && self.next == y.next;}
        public virtual bool           Oeq(root_controlled y) {return Oeq(this, y);}
        /// <summary>
        /// When self and y are the same object, nothing is copied.
        /// </summary>
        public static void
          _assign(root_controlled self,
             root_controlled y) {
            try {if ((object) self != (object) y) _deep_copy(self,y);}
            catch (SystemException E)
            {
                // On failure, update_exception is given the exception and the current exception is
                // saved into a new Acc. That saved occurrence is then passed to
                // raise_from_controlled_operation.
                Exception ex = (Exception)E;
                soft_links_pkg.update_exception.Invoke(ex);
                object occurrence = (object)null;
                Acc saved = new Acc ();

                ada.exceptions_pkg.save_occurrence(saved, (object)soft_links_pkg.get_current_excep.Invoke().all);
                occurrence = saved.all;
                ada.exceptions_pkg.raise_from_controlled_operation(occurrence);
            }
        }
        public virtual void          _assign(root_controlled y) {_assign(this, y);}
        /// <summary>
        /// These dispatch helpers set their Int outputs to 0 and touch nothing else. B and P are
        /// not read.
        /// </summary>
        public static void
          _disp_asynchronous_select(root_controlled self,
             Int32 S,
             Object P,
             system.soft_links.dummy_communication_block B,
             Int F) {F.all = 0;}
        public virtual void
          _disp_asynchronous_select(Int32 S,
                                    Object P,
                                    system.soft_links.dummy_communication_block B,
                                    Int F) {_disp_asynchronous_select(this, S, P, B, F);}
        public static void
          _disp_conditional_select(root_controlled self,
             Int32 S,
             Object P,
             Int C,
             Int F) {F.all = 0; C.all = 0;}
        public virtual void
          _disp_conditional_select(Int32 S,
                                   Object P,
                                   Int C,
                                   Int F) {_disp_conditional_select(this, S, P, C, F);}
        /// <summary>
        /// The kind is looked up for the type found by the fixed name
        /// system.finalization_root.root_controlled, whatever the runtime type of self is.
        /// </summary>
        public static void
          _disp_get_prim_op_kind(root_controlled self,
             Int32 S,
             Int C) {C.all = ada.tags_pkg.get_prim_op_kind(Type.GetType("system.finalization_root.root_controlled"), S);}
        public virtual void _disp_get_prim_op_kind(Int32 S,Int C) {_disp_get_prim_op_kind(this, S, C);}
        /// <summary>
        /// There is no task id here: null is always returned.
        /// </summary>
        public static Object _disp_get_task_id(root_controlled self) {return null;}
        public virtual Object         _disp_get_task_id() {return _disp_get_task_id(this);}
        /// <summary>
        /// Requeue does nothing in either form.
        /// </summary>
        public static void
          _disp_requeue(root_controlled self,
             bool F,
             Object P,
             Int32 I,
             bool A) {} public virtual void          _disp_requeue(bool F,Object P,Int32 I,bool A) {_disp_requeue(this, F, P, I, A);}
        public static void
          _disp_timed_select(root_controlled self,
             Int32 S,
             Object P,
             Int64 D,
             Int32 M,
             Int C,
             Int F) {F.all = 0; C.all = 0;}
        public virtual void
          _disp_timed_select(Int32 S,
                             Object P,
                             Int64 D,
                             Int32 M,
                             Int C,
                             Int F) {_disp_timed_select(this, S, P, D, M, C, F);}
        /// <summary>
        /// _DA and _DF are empty hooks; the flag argument is ignored.
        /// </summary>
        public static void _DA(root_controlled self,bool f) {}
        public virtual void _DA(bool f) {_DA(this,f);}
        public static void _DF(root_controlled self,bool f) {}
        public virtual void _DF(bool f) {_DF(this,f);}
    }
}
