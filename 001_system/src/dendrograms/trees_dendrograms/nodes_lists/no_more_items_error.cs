/*
 * Declares no_more_items_error, a SystemException built either empty or with a message passed to
 * its base.
 */
using System;

namespace dendrograms.trees_dendrograms.nodes_lists
{
    [Serializable]
    public class no_more_items_error: SystemException
    {
        public no_more_items_error()
        {
        }

        public no_more_items_error(string message)
          : base(message)
        {
        }
    }
}
