/*
 * Abstract file control block built on root_stream_type. It holds a stream object, name, form,
 * mode, encoding and status fields, and next and prev links to other blocks. Cloning asks the
 * subclass for a fresh instance through afcb_allocate and then copies each field into it. The size
 * is 0 and _DF does nothing.
 */
using System;
using mdrun.adalib;
using mdrun.adalib.standard;

namespace system.file_control_block
{
    [Serializable]
    public abstract class afcb: ada.streams.root_stream_type
    {
        public  object  stream;
        public  ada_string name;
        public  Int32   encoding;
        public  ada_string form;
        public  int     mode;
        public  bool    is_regular_file;
        public  bool    is_temporary_file;
        public  bool    is_system_file;
        public  int     text_encoding;
        public  int     shared_status;
        public  byte    access_method;
        public  afcb    next;
        public  afcb    prev;
        public static afcb _deep_copy(afcb _target, afcb _source)
        {
            afcb _t = _target;
            // Precondition: both _target and _source are non-null, because the assignments below
            // dereference them. The base copy sets no fields, so every field is copied here.
            ada.streams.root_stream_type._deep_copy(_t, _source);
            _t.stream = _source.stream;
            _t.name = _source.name;
            _t.encoding = _source.encoding;
            _t.form = _source.form;
            _t.mode = _source.mode;
            _t.is_regular_file = _source.is_regular_file;
            _t.is_temporary_file = _source.is_temporary_file;
            _t.is_system_file = _source.is_system_file;
            _t.text_encoding = _source.text_encoding;
            _t.shared_status = _source.shared_status;
            _t.access_method = _source.access_method;
            // The links are copied as they stand. A clone points at the same neighbours as its
            // source, but no neighbour points back at the clone.
            _t.next = _source.next;
            _t.prev = _source.prev;
            return _t;
        }
        public override ada.streams.root_stream_type _deep_clone()
        {
            return _deep_copy(afcb_allocate(), this);
        }
        public static Int64 _size(afcb self) { return 0;}
        public override Int64 _size() {return _size(this);}
        public static void _DF(afcb self,bool f) {}
        public override void _DF(bool f) {_DF(this,f);}

        /// <summary>
        /// Subclasses must supply allocation, which _deep_clone depends on, together with close and
        /// free, which take an Int32 argument.
        /// </summary>
        public abstract afcb afcb_allocate();
        public abstract void afcb_close(Int32 fileL);
        public abstract void afcb_free(Int32 fileL);
    }
}
