/*
 * Declares uninitialized_queue_error, a SystemException built either with no arguments or with a
 * message handed to the base class.
 */
using System;

namespace dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes
{
    [Serializable]
    public class uninitialized_queue_error: SystemException
    {
        public uninitialized_queue_error()
        {
        }

        public uninitialized_queue_error(string message)
          : base(message)
        {
        }
    }
}
