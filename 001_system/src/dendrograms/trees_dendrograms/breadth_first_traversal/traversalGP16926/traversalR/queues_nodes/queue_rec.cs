using System;

namespace dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes
{
    /// <summary>
    /// The breadth-first queue: head, tail and count.
    /// </summary>
    [Serializable]
    public class queue_rec
    {
        public node first;
        public node last;
        public int num;
        /// <summary>
        /// A null source yields null; first and last are accesses, copied by reference.
        /// </summary>
        public static queue_rec _deep_copy(queue_rec _target, queue_rec _source)
        {
            if (_source == null) return null; queue_rec _t; if ((_t = _target) == null) _t = new queue_rec();
            _t.first = _source.first;
            _t.last = _source.last;
            _t.num = _source.num;
            return _t;
        }
        public virtual queue_rec _deep_clone()
        {
            return _deep_copy(null, this);
        }
    }
}
