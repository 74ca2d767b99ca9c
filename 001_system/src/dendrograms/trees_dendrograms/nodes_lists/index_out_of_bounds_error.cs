/*
 * Exception type that trees_dendrograms_nodes_lists_get_node passes to raise_exception_always when
 * a position falls outside 1..num.
 */
using System;

namespace dendrograms.trees_dendrograms.nodes_lists
{
    [Serializable]
    public class index_out_of_bounds_error: SystemException
    {
        public index_out_of_bounds_error()
        {
        }

        public index_out_of_bounds_error(string message)
          : base(message)
        {
        }
    }
}
