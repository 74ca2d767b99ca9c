/*
 * Abstract stream base. Subclasses must supply read and write over a slice of a byte array, and
 * every other member has a fixed default. Each operation is a virtual method that forwards to a
 * static twin taking the object as self. A subclass can override the virtual method, and the
 * static form can still be called directly. The select-style dispatch helpers only write 0 into
 * their Int outputs, the task id is null, the size is 0, and _DF does nothing.
 */
using System;
using mdrun.adalib;

namespace ada.streams
{
    [Serializable]
    public abstract class root_stream_type
    {
        public Ada_AR __AR_SL;
        public Acc _tag;
        /// <summary>
        /// No field is copied here; _target is returned as given. So _deep_clone, which passes
        /// null, gets null back. afcb supplies its own target and copies its own fields.
        /// </summary>
        public static root_stream_type _deep_copy(root_stream_type _target, root_stream_type _source)
        {
            root_stream_type _t = _target;
            return _t;
        }
        public virtual root_stream_type _deep_clone()
        {
            return _deep_copy(null, this);
        }
        public static Int64 _size(root_stream_type self) { return 0;}
        public virtual Int64 _size() {return _size(this);}
        public static void
          _disp_asynchronous_select(root_stream_type self,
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
          _disp_conditional_select(root_stream_type self,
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
        /// The kind is looked up for the type found under the fixed name
        /// ada.streams.root_stream_type, not for the runtime type of self. A subclass that keeps
        /// this default therefore gets the base type's answer.
        /// </summary>
        public static void
          _disp_get_prim_op_kind(root_stream_type self,
             Int32 S,
             Int C) {C.all = tags_pkg.get_prim_op_kind(Type.GetType("ada.streams.root_stream_type"), S);}
        public virtual void _disp_get_prim_op_kind(Int32 S,Int C) {_disp_get_prim_op_kind(this, S, C);}
        public static Object _disp_get_task_id(root_stream_type self) {return null;}
        public virtual Object _disp_get_task_id() {return _disp_get_task_id(this);}
        public static void
          _disp_requeue(root_stream_type self,
             bool F,
             Object P,
             Int32 I,
             bool A) {} public virtual void _disp_requeue(bool F,Object P,Int32 I,bool A) {_disp_requeue(this, F, P, I, A);}
        public static void
          _disp_timed_select(root_stream_type self,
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
        public static void _DF(root_stream_type self,bool f) {}
        public virtual void _DF(bool f) {_DF(this,f);}
        /// <summary>
        /// These two members are the only ones a concrete stream has to implement. read receives an
        /// Int holder, last, in addition to the slice bounds item__first and item__last.
        /// </summary>
        public abstract void read(byte[] item, int item__first, int item__last, Int last);
        public abstract void write(byte[] item, int item__first, int item__last);
    }
}
