/*
 * Declares void_queue_error, a SystemException built either with no arguments or with a message
 * passed to the base.
 */
using System;

namespace dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes
{
    [Serializable]
    public class void_queue_error: SystemException
    {
        public void_queue_error()
        {
        }

        public void_queue_error(string message)
          : base(message)
        {
        }
    }
}
