using System;

namespace statistics_double.ranks__2
{
    namespace minheaps_pair
    {
        /// <summary>
        /// Binary min-heap of pairs ordered by value: slots 1..num of elements (stored at
        /// elements[slot - 1]) are in use, and size is the capacity fixed when the heap is made.
        /// </summary>
        [Serializable]
        public class minheap_rec
        {
            public int size;
            public statistics_double.ranks__2.pair[] elements;
            public int num;
        }

        /// <summary>
        /// Raised when a heap operation is given a heap that was never initialized.
        /// </summary>
        [Serializable]
        public class uninitialized_minheap_error: SystemException
        {
            public uninitialized_minheap_error()
            {
            }

            public uninitialized_minheap_error(string message)
              : base(message)
            {
            }
        }

        /// <summary>
        /// Raised when the minimum is asked of an empty heap.
        /// </summary>
        [Serializable]
        public class void_minheap_error: SystemException
        {
            public void_minheap_error()
            {
            }

            public void_minheap_error(string message)
              : base(message)
            {
            }
        }

        /// <summary>
        /// Raised when an element is added to a full heap.
        /// </summary>
        [Serializable]
        public class overloaded_minheap_error: SystemException
        {
            public overloaded_minheap_error()
            {
            }

            public overloaded_minheap_error(string message)
              : base(message)
            {
            }
        }
    }
}
