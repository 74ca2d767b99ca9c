/*
 * Exception type the nodes list operations in dendrograms_pkg pass to raise_exception_always when
 * the list argument is null.
 */
using System;

namespace dendrograms.trees_dendrograms.nodes_lists
{
    [Serializable]
    public class uninitialized_linked_list_error: SystemException
    {
        public uninitialized_linked_list_error()
        {
        }

        public uninitialized_linked_list_error(string message)
          : base(message)
        {
        }
    }
}
