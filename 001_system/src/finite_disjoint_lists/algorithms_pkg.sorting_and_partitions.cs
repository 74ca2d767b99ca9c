/*
 * Sorts doubly linked lists of Int32 values and of size_rec values in place, and runs a traversal
 * over a list_of_lists_rec through a handler supplied by the caller. Each sort entry first
 * quick-sorts the whole node range, partitioning only ranges longer than ten nodes. It then makes
 * one insertion-sort pass over the whole list to order the short ranges that quick sort left
 * alone, calls the list's reset and clears its saved stack. Nested routines share state through
 * frame objects: each frame's __AR_Link field points to the frame that created it, so quick sort
 * and median3 can call the enclosing comparison and read or write the pivot. The size_rec variant
 * copies records with _deep_copy where the Int32 variant assigns plain values.
 */
using System;
using mdrun.adalib;

namespace finite_disjoint_lists
{
    public sealed partial class algorithms_pkg
    {
        public sealed partial class __AR_int_linked_lists_sort1 : Ada_AR
        {
            /// <summary>
            /// Sorts ll in ascending order under int_linked_lists_sort_sorterGP18067_lower, which
            /// the nested routines reach through this frame. A null ll raises
            /// uninitialized_linked_list_error, and a list of fewer than two nodes is returned
            /// untouched, without reset or stack clearing. Otherwise the quick sort, insertion
            /// sort, reset and clear steps run in that order. Example: with ll.num = 25, quick sort
            /// splits the range until every piece has at most ten nodes, and the insertion pass
            /// then walks all 25 nodes.
            /// </summary>
            public void int_linked_lists_sort_sorterGP18067_sorterR(finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll)
            {
                // The new frame's __AR_Link must point back to this frame before quick sort or
                // insertion sort runs, because both cast __AR_Link to __AR_int_linked_lists_sort1
                // to call the comparison.
                algorithms_pkg.__AR_int_linked_lists_sort_sorterGP18067_sorterR2 ___AR_Link = new algorithms_pkg.__AR_int_linked_lists_sort_sorterGP18067_sorterR2();
                ___AR_Link.__AR_Link = this;
                // A null list is reported as uninitialized_linked_list_error with a fixed message
                // byte array, before any field of ll is read.
                if (ll == null)
                {
                    ada.exceptions_pkg.raise_exception_always(((System.Object)new finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error()).GetType(), new System.Byte[]{108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 56, 53, 54, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 56, 55, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 45, 97, 108, 103, 111, 114, 105, 116, 104, 109, 115, 46, 97, 100, 98, 58, 49, 53}, ((System.Int32)(1)), ((System.Int32)(113)));
                }
                // Every later dereference of ll has its own null test that calls __gnat_rcheck_00
                // with a source name and number. These tests repeat the check made just above.
                if (ll == null)
                {
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 859);
                }
                // Zero or one node is already in order, so nothing is sorted, reset or cleared.
                if (ll.num >= 2)
                {
                    if (ll == null)
                    {
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 860);
                    }
                    // The count is copied and tested to be at least 1 before it is passed to quick
                    // sort. Because num >= 2 has already been tested, the __gnat_rcheck_12 branch
                    // is not taken here.
                    System.Int32 ___AR_T1 = ll.num;
                    System.Int32 ___AR_T1_cmp_0;
                    if (___AR_T1 < 1)
                    {
                        ___AR_T1_cmp_0 = 0;
                    }
                    else
                    {
                        ___AR_T1_cmp_0 = 1;
                    }
                    if (((System.Boolean)((((System.Int32)(___AR_T1_cmp_0)) != 0) ? false : true)))
                    {
                        ada.exceptions_pkg.__gnat_rcheck_12("linked_lists.adb", 860);
                    }
                    // Quick sort runs over the whole range, from ll.first to ll.last, with ll.num
                    // nodes. Any sub-range of ten or fewer nodes returns at once, unsorted.
                    ___AR_Link.int_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR(ll.first, ll.last, ___AR_T1);
                    if (ll == null)
                    {
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 861);
                    }
                    System.Int32 ___AR_T3 = ll.num;
                    System.Int32 ___AR_T3_cmp_0;
                    if (___AR_T3 < 1)
                    {
                        ___AR_T3_cmp_0 = 0;
                    }
                    else
                    {
                        ___AR_T3_cmp_0 = 1;
                    }
                    if (((System.Boolean)((((System.Int32)(___AR_T3_cmp_0)) != 0) ? false : true)))
                    {
                        ada.exceptions_pkg.__gnat_rcheck_12("linked_lists.adb", 861);
                    }
                    // Insertion sort must come after quick sort. It is the step that orders the
                    // ranges of ten or fewer nodes that quick sort returned from without touching,
                    // and it starts from ll.first so every node is visited.
                    ___AR_Link.int_linked_lists_sort_sorterGP18067_sorterR_insertion_sortGP17609_insertion_sortR(ll.first, ___AR_T3);
                    // Reset and the clearing of ll.saved run only after both passes have moved
                    // values among the nodes.
                    algorithms_pkg.int_linked_lists_reset(ll);
                    if (ll == null)
                    {
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 863);
                    }
                    algorithms_pkg.int_linked_lists_pnode_stacks_clear(ll.saved);
                }
            }
        }
        
        /// <summary>
        /// Frame created once per sort call. It has no fields of its own and exists so the
        /// recursive quick sort and the insertion sort can reach the comparison through __AR_Link.
        /// </summary>
        [Serializable]
        public sealed class __AR_int_linked_lists_sort_sorterGP18067_sorterR2 : Ada_AR
        {
            /// <summary>
            /// Partitions the num nodes from left to right around a median-of-three pivot, then
            /// recurses on each side. Ranges of ten or fewer nodes return at once. Each call builds
            /// its own R3 frame holding left, right, num and pivot for median3. Example: with num =
            /// 11, median3 picks from the 1st, 6th and 11th nodes and parks the pivot in the 10th.
            /// If the scans end with i = 6, the left call gets 5 nodes and the right call gets 11 -
            /// 6 = 5, with node 6 between them.
            /// </summary>
            public void int_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR(finite_disjoint_lists.algorithms.int_linked_lists.node left, finite_disjoint_lists.algorithms.int_linked_lists.node right, System.Int32 num)
            {
                // The frame fields must be filled before median3 runs, because median3 reads left,
                // right and num from the frame and writes pivot back into it.
                algorithms_pkg.__AR_int_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR3 ___AR_Link = new algorithms_pkg.__AR_int_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR3();
                ___AR_Link.__AR_Link = this;
                ___AR_Link.left = left;
                ___AR_Link.num = num;
                ___AR_Link.right = right;
                ___AR_Link.pivot = 0;
                // At num <= 10 this call does nothing; the later insertion pass orders these
                // nodes.
                if (num > 10)
                {
                    ___AR_Link.int_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR_median3();
                    // i and node hold the forward scan position, counted from 1 at left. j and
                    // node_0 hold the backward position, counted from num at right. Both scans
                    // step before they compare, so the first nodes examined are left.next and
                    // right.prev.
                    System.Int32 i = 1;
                    System.Int32 j = num;
                    finite_disjoint_lists.algorithms.int_linked_lists.node node = left;
                    finite_disjoint_lists.algorithms.int_linked_lists.node node_0 = right;
                    for (; ; )
                    {
                        // Forward scan: move one node right, then keep going while the value is
                        // lower than the pivot. If the scan runs off the list, the null tests call
                        // __gnat_rcheck_00.
                        i++;
                        if (node == null)
                        {
                            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 993);
                        }
                        node = node.next;
                        if (node == null)
                        {
                            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 994);
                        }
                        if (((System.Boolean)(((algorithms_pkg.__AR_int_linked_lists_sort1)__AR_Link).int_linked_lists_sort_sorterGP18067_lower(node.value, ___AR_Link.pivot))))
                        {
                            continue;
                        }
                        {
                            // Backward scan: move one node left, then keep going while the pivot
                            // is lower than the value. Its first step lands on right.prev, where
                            // median3 left the pivot.
                            do
                            {
                                j--;
                                if (node_0 == null)
                                {
                                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 998);
                                }
                                node_0 = node_0.prev;
                                if (node_0 == null)
                                {
                                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 999);
                                }
                            }
                            while (((System.Boolean)(((algorithms_pkg.__AR_int_linked_lists_sort1)__AR_Link).int_linked_lists_sort_sorterGP18067_lower(___AR_Link.pivot, node_0.value))));
                            // Once the two positions meet or cross, partitioning is done.
                            // Otherwise the two out-of-place nodes are swapped and the forward
                            // scan resumes from where it stopped.
                            if (j <= i)
                            {
                                break;
                            }
                            algorithms_pkg.int_linked_lists_swap(node, node_0);
                        }
                    }
                    if (right == null)
                    {
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 1004);
                    }
                    // Swaps node i with right.prev, the node where median3 stored the pivot, so
                    // the pivot value is placed at position i between the two parts.
                    algorithms_pkg.int_linked_lists_swap(node, right.prev);
                    if (node == null)
                    {
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 1005);
                    }
                    // i is incremented before the first comparison, so it is at least 2 here and
                    // the left count i - 1 is at least 1. The check is kept before the count is
                    // passed on.
                    System.Int32 ___AR_T4 = i - 1;
                    System.Int32 ___AR_T4_cmp_0;
                    if (___AR_T4 < 1)
                    {
                        ___AR_T4_cmp_0 = 0;
                    }
                    else
                    {
                        ___AR_T4_cmp_0 = 1;
                    }
                    if (((System.Boolean)((((System.Int32)(___AR_T4_cmp_0)) != 0) ? false : true)))
                    {
                        ada.exceptions_pkg.__gnat_rcheck_12("linked_lists.adb", 1005);
                    }
                    // The left part runs from left up to the node before node i, i - 1 nodes in
                    // all.
                    int_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR(left, node.prev, ___AR_T4);
                    if (node == null)
                    {
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 1006);
                    }
                    // The right part runs from node.next through right, num - i nodes. If i has
                    // reached num, the count is 0 and the check calls __gnat_rcheck_12.
                    System.Int32 ___AR_T5 = num - i;
                    System.Int32 ___AR_T5_cmp_0;
                    if (___AR_T5 < 1)
                    {
                        ___AR_T5_cmp_0 = 0;
                    }
                    else
                    {
                        ___AR_T5_cmp_0 = 1;
                    }
                    if (((System.Boolean)((((System.Int32)(___AR_T5_cmp_0)) != 0) ? false : true)))
                    {
                        ada.exceptions_pkg.__gnat_rcheck_12("linked_lists.adb", 1006);
                    }
                    int_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR(node.next, right, ___AR_T5);
                }
            }
            
            /// <summary>
            /// Insertion sort over num nodes from left. For each node from the second on, it holds
            /// that node's value, shifts each predecessor that is greater one node to the right,
            /// and writes the held value into the gap. Shifting stops at the first predecessor the
            /// value is not lower than, so equal values are not moved past each other. Example
            /// 3,1,2: the 1 shifts 3 right, giving 1,3,2. The 2 shifts 3 right, stops at 1 and
            /// gives 1,2,3.
            /// </summary>
            public void int_linked_lists_sort_sorterGP18067_sorterR_insertion_sortGP17609_insertion_sortR(finite_disjoint_lists.algorithms.int_linked_lists.node left, System.Int32 num)
            {
                finite_disjoint_lists.algorithms.int_linked_lists.node node = null;
                finite_disjoint_lists.algorithms.int_linked_lists.node node_0 = null;
                System.Int32 value = 0;
                // A range of fewer than two nodes is left as it is.
                if (num >= 2)
                {
                    if (left == null)
                    {
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 937);
                    }
                    node = left.next;
                    // The counter runs from 2 to num and only bounds the loop. node moves forward
                    // one step per count, from left.next.
                    System.Int32 ___AR_T0_first = 2;
                    System.Int32 ___AR_T0 = ___AR_T0_first;
                    System.Int32 ___AR_T0_last = num;
                    if (___AR_T0 <= ___AR_T0_last)
                    {
                        for (; ; )
                        {
                            node_0 = node;
                            if (node == null)
                            {
                                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 940);
                            }
                            // The value is held before shifting because the first shift overwrites
                            // this node's own value.
                            value = node.value;
                            for (; ; )
                            {
                                // left is the stop: the shift never reads left.prev, so nodes
                                // before the range are neither read nor changed.
                                if (((System.Boolean)(!(object.ReferenceEquals(node_0, left)))))
                                {
                                    if (node_0 == null)
                                    {
                                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 941);
                                    }
                                    if (node_0.prev == null)
                                    {
                                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 941);
                                    }
                                    if (((System.Boolean)(!((algorithms_pkg.__AR_int_linked_lists_sort1)__AR_Link).int_linked_lists_sort_sorterGP18067_lower(value, node_0.prev.value))))
                                    {
                                        break;
                                    }
                                    if (node_0 == null)
                                    {
                                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 942);
                                    }
                                    if (node_0.prev == null)
                                    {
                                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 942);
                                    }
                                    // Copies the predecessor's value one node to the right. node_0
                                    // then moves left to become the new gap.
                                    node_0.value = node_0.prev.value;
                                    if (node_0 == null)
                                    {
                                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 943);
                                    }
                                    node_0 = node_0.prev;
                                    continue;
                                }
                                break;
                            }
                            if (node_0 == null)
                            {
                                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 945);
                            }
                            // Writes the held value into the gap. If nothing shifted, node_0 is
                            // still node and its value is written back unchanged.
                            node_0.value = value;
                            if (node == null)
                            {
                                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 946);
                            }
                            node = node.next;
                            // The test comes before the increment, so the counter stops at num and
                            // does not step past it.
                            if (___AR_T0 >= ___AR_T0_last)
                            {
                                break;
                            }
                            ___AR_T0++;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Per-call frame of quick sort. median3 runs as its method and reaches the comparison two
        /// links up through __AR_Link.__AR_Link: first the R2 frame, then the sort1 frame.
        /// </summary>
        [Serializable]
        public sealed class __AR_int_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR3 : Ada_AR
        {
            /// <summary>
            /// Start of the range. median3 may swap its value with the middle node and with right.
            /// </summary>
            public finite_disjoint_lists.algorithms.int_linked_lists.node left;
            /// <summary>
            /// Number of nodes in the range. median3 takes num / 2 steps from left to reach the
            /// middle node.
            /// </summary>
            public System.Int32 num;
            public finite_disjoint_lists.algorithms.int_linked_lists.node right;
            /// <summary>
            /// Pivot written by median3 and read by the partition loop of the same quick sort call.
            /// It starts at 0 and has no meaning until median3 has run.
            /// </summary>
            public System.Int32 pivot;

            /// <summary>
            /// Puts the first, middle and last values of the range in order under the comparison,
            /// takes the middle one as pivot and swaps it into right.prev. Example num = 11 with 9,
            /// 4, 1 at nodes 1, 6 and 11: 4 &lt; 9 swaps to 4,9,1. Then 1 &lt; 4 swaps right with
            /// left, giving 1,9,4. Then 4 &lt; 9 swaps right with middle, giving 1,4,9. The pivot
            /// is 4, and it is moved to node 10.
            /// </summary>
            public void int_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR_median3()
            {
                finite_disjoint_lists.algorithms.int_linked_lists.node node = ((algorithms_pkg.__AR_int_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR3)this).left;
                System.Int32 ___AR_T11_first = 1;
                System.Int32 i = ___AR_T11_first;
                // num / 2 uses integer division: num = 11 gives 5 steps, to the 6th node, and num
                // = 12 gives 6 steps. median3 is only called with num > 10, so at least five steps
                // are taken.
                System.Int32 ___AR_T11_last = ((algorithms_pkg.__AR_int_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR3)this).num / 2;
                if (i <= ___AR_T11_last)
                {
                    for (; ; )
                    {
                        if (node == null)
                        {
                            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 968);
                        }
                        node = node.next;
                        if (i >= ___AR_T11_last)
                        {
                            break;
                        }
                        i++;
                    }
                }
                if (node == null)
                {
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 970);
                }
                if (((algorithms_pkg.__AR_int_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR3)this).left == null)
                {
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 970);
                }
                // First exchange: the smaller of the middle and left values goes to left.
                if (((algorithms_pkg.__AR_int_linked_lists_sort1)__AR_Link.__AR_Link).int_linked_lists_sort_sorterGP18067_lower(node.value, ((algorithms_pkg.__AR_int_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR3)this).left.value))
                {
                    algorithms_pkg.int_linked_lists_swap(node, ((algorithms_pkg.__AR_int_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR3)this).left);
                }
                if (((algorithms_pkg.__AR_int_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR3)this).right == null)
                {
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 973);
                }
                if (((algorithms_pkg.__AR_int_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR3)this).left == null)
                {
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 973);
                }
                // Second exchange: if right is lower than left, they swap, so left now holds the
                // smallest of the three.
                if (((algorithms_pkg.__AR_int_linked_lists_sort1)__AR_Link.__AR_Link).int_linked_lists_sort_sorterGP18067_lower(((algorithms_pkg.__AR_int_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR3)this).right.value, ((algorithms_pkg.__AR_int_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR3)this).left.value))
                {
                    algorithms_pkg.int_linked_lists_swap(((algorithms_pkg.__AR_int_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR3)this).right, ((algorithms_pkg.__AR_int_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR3)this).left);
                }
                if (((algorithms_pkg.__AR_int_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR3)this).right == null)
                {
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 976);
                }
                if (node == null)
                {
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 976);
                }
                // Third exchange: the larger of middle and right goes to right, which leaves the
                // median of the three in the middle node.
                if (((algorithms_pkg.__AR_int_linked_lists_sort1)__AR_Link.__AR_Link).int_linked_lists_sort_sorterGP18067_lower(((algorithms_pkg.__AR_int_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR3)this).right.value, node.value))
                {
                    algorithms_pkg.int_linked_lists_swap(((algorithms_pkg.__AR_int_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR3)this).right, node);
                }
                if (node == null)
                {
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 979);
                }
                ((algorithms_pkg.__AR_int_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR3)this).pivot = node.value;
                if (((algorithms_pkg.__AR_int_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR3)this).right == null)
                {
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 980);
                }
                // The pivot value moves to right.prev and the value that was there moves to the
                // middle node. The partition's first backward step lands on this node.
                algorithms_pkg.int_linked_lists_swap(node, ((algorithms_pkg.__AR_int_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR3)this).right.prev);
            }
        }
        
        /// <summary>
        /// Frame for sorting size_linked_lists. Unlike the Int32 variant, the comparison comes from
        /// the lower delegate field on this frame, so lower must be set before the sort entry is
        /// called.
        /// </summary>
        [Serializable]
        public sealed class __AR_size_linked_lists_sort4 : Ada_AR
        {
            /// <summary>
            /// Every nested routine of the size_rec variant orders values through this forwarder,
            /// which calls the lower delegate as lower(left, right).
            /// </summary>
            public System.Boolean size_linked_lists_sort_sorterGP18067_lower(finite_disjoint_lists.algorithms.size_rec left, finite_disjoint_lists.algorithms.size_rec right)
            {
                return ((algorithms_pkg.__AR_size_linked_lists_sort4)this).lower(left, right);
            }

            /// <summary>
            /// The sort treats a true result of lower(a, b) as meaning a belongs before b. Invoking
            /// a null delegate throws NullReferenceException at the first comparison.
            /// </summary>
            public finite_disjoint_lists.algorithms.size_linked_lists.comparator lower;

            /// <summary>
            /// Same steps as the Int32 entry: a null ll raises uninitialized_linked_list_error, and
            /// fewer than two nodes leaves ll untouched. Otherwise quick sort, the insertion pass,
            /// reset and the clearing of ll.saved run in that order.
            /// </summary>
            public void size_linked_lists_sort_sorterGP18067_sorterR(finite_disjoint_lists.algorithms.size_linked_lists.linked_list_rec ll)
            {
                // The R5 frame is linked back to this one so its methods can reach lower through
                // the cast of __AR_Link.
                algorithms_pkg.__AR_size_linked_lists_sort_sorterGP18067_sorterR5 ___AR_Link = new algorithms_pkg.__AR_size_linked_lists_sort_sorterGP18067_sorterR5();
                ___AR_Link.__AR_Link = this;
                if (ll == null)
                {
                    ada.exceptions_pkg.raise_exception_always(((System.Object)new finite_disjoint_lists.algorithms.size_linked_lists.uninitialized_linked_list_error()).GetType(), new System.Byte[]{108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 56, 53, 54, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 56, 55, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 45, 97, 108, 103, 111, 114, 105, 116, 104, 109, 115, 46, 97, 100, 98, 58, 51, 50}, ((System.Int32)(1)), ((System.Int32)(113)));
                }
                if (ll == null)
                {
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 859);
                }
                if (ll.num >= 2)
                {
                    if (ll == null)
                    {
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 860);
                    }
                    System.Int32 ___AR_T9 = ll.num;
                    System.Int32 ___AR_T9_cmp_0;
                    if (___AR_T9 < 1)
                    {
                        ___AR_T9_cmp_0 = 0;
                    }
                    else
                    {
                        ___AR_T9_cmp_0 = 1;
                    }
                    if (((System.Boolean)((((System.Int32)(___AR_T9_cmp_0)) != 0) ? false : true)))
                    {
                        ada.exceptions_pkg.__gnat_rcheck_12("linked_lists.adb", 860);
                    }
                    // Quick-sorts the whole range. Ranges of ten or fewer nodes return unsorted
                    // for the pass that follows.
                    ___AR_Link.size_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR(ll.first, ll.last, ___AR_T9);
                    if (ll == null)
                    {
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 861);
                    }
                    System.Int32 ___AR_T11 = ll.num;
                    System.Int32 ___AR_T11_cmp_0;
                    if (___AR_T11 < 1)
                    {
                        ___AR_T11_cmp_0 = 0;
                    }
                    else
                    {
                        ___AR_T11_cmp_0 = 1;
                    }
                    if (((System.Boolean)((((System.Int32)(___AR_T11_cmp_0)) != 0) ? false : true)))
                    {
                        ada.exceptions_pkg.__gnat_rcheck_12("linked_lists.adb", 861);
                    }
                    // The insertion pass from ll.first orders what quick sort left, so it must
                    // follow quick sort.
                    ___AR_Link.size_linked_lists_sort_sorterGP18067_sorterR_insertion_sortGP17609_insertion_sortR(ll.first, ___AR_T11);
                    // Reset and clearing of ll.saved come only after the values have been
                    // rearranged.
                    algorithms_pkg.size_linked_lists_reset(ll);
                    if (ll == null)
                    {
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 863);
                    }
                    algorithms_pkg.size_linked_lists_pnode_stacks_clear(ll.saved);
                }
            }
        }
        
        /// <summary>
        /// Frame shared by the size_rec quick sort and insertion sort; it only carries the
        /// __AR_Link to the sort4 frame.
        /// </summary>
        [Serializable]
        public sealed class __AR_size_linked_lists_sort_sorterGP18067_sorterR5 : Ada_AR
        {
            /// <summary>
            /// Same partition scheme as the Int32 variant, except that the pivot is a size_rec
            /// record rather than an integer.
            /// </summary>
            public void size_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR(finite_disjoint_lists.algorithms.size_linked_lists.node left, finite_disjoint_lists.algorithms.size_linked_lists.node right, System.Int32 num)
            {
                algorithms_pkg.__AR_size_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR6 ___AR_Link = new algorithms_pkg.__AR_size_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR6();
                ___AR_Link.__AR_Link = this;
                // A single size_rec, set up by size_recIP, is referenced both by the local pivot
                // and by the frame field. median3 fills it with _deep_copy rather than replacing
                // the reference, so the comparisons below, which use the local, see the chosen
                // pivot.
                finite_disjoint_lists.algorithms.size_rec pivot = new finite_disjoint_lists.algorithms.size_rec();
                algorithms_pkg.size_recIP(pivot);
                ___AR_Link.left = left;
                ___AR_Link.num = num;
                ___AR_Link.right = right;
                ___AR_Link.pivot = pivot;
                // Ranges of ten or fewer nodes are left for the insertion pass.
                if (num > 10)
                {
                    ___AR_Link.size_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR_median3();
                    System.Int32 i = 1;
                    System.Int32 j = num;
                    finite_disjoint_lists.algorithms.size_linked_lists.node node = left;
                    finite_disjoint_lists.algorithms.size_linked_lists.node node_0 = right;
                    for (; ; )
                    {
                        i++;
                        if (node == null)
                        {
                            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 993);
                        }
                        node = node.next;
                        if (node == null)
                        {
                            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 994);
                        }
                        // Forward scan, continuing while the node's record is lower than the pivot
                        // under the lower delegate.
                        if (((System.Boolean)(((algorithms_pkg.__AR_size_linked_lists_sort4)__AR_Link).size_linked_lists_sort_sorterGP18067_lower(node.value, pivot))))
                        {
                            continue;
                        }
                        {
                            do
                            {
                                j--;
                                if (node_0 == null)
                                {
                                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 998);
                                }
                                node_0 = node_0.prev;
                                if (node_0 == null)
                                {
                                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 999);
                                }
                            }
                            while (((System.Boolean)(((algorithms_pkg.__AR_size_linked_lists_sort4)__AR_Link).size_linked_lists_sort_sorterGP18067_lower(pivot, node_0.value))));
                            // Once the positions meet or cross, the pivot at right.prev is swapped
                            // to position i and the two parts recurse.
                            if (j <= i)
                            {
                                break;
                            }
                            algorithms_pkg.size_linked_lists_swap(node, node_0);
                        }
                    }
                    if (right == null)
                    {
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 1004);
                    }
                    algorithms_pkg.size_linked_lists_swap(node, right.prev);
                    if (node == null)
                    {
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 1005);
                    }
                    // i is at least 2 here, so the left count i - 1 is at least 1.
                    System.Int32 ___AR_T12 = i - 1;
                    System.Int32 ___AR_T12_cmp_0;
                    if (___AR_T12 < 1)
                    {
                        ___AR_T12_cmp_0 = 0;
                    }
                    else
                    {
                        ___AR_T12_cmp_0 = 1;
                    }
                    if (((System.Boolean)((((System.Int32)(___AR_T12_cmp_0)) != 0) ? false : true)))
                    {
                        ada.exceptions_pkg.__gnat_rcheck_12("linked_lists.adb", 1005);
                    }
                    size_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR(left, node.prev, ___AR_T12);
                    if (node == null)
                    {
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 1006);
                    }
                    // The right count num - i is checked to be at least 1 before the recursive
                    // call over node.next through right.
                    System.Int32 ___AR_T13 = num - i;
                    System.Int32 ___AR_T13_cmp_0;
                    if (___AR_T13 < 1)
                    {
                        ___AR_T13_cmp_0 = 0;
                    }
                    else
                    {
                        ___AR_T13_cmp_0 = 1;
                    }
                    if (((System.Boolean)((((System.Int32)(___AR_T13_cmp_0)) != 0) ? false : true)))
                    {
                        ada.exceptions_pkg.__gnat_rcheck_12("linked_lists.adb", 1006);
                    }
                    size_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR(node.next, right, ___AR_T13);
                }
            }
            
            /// <summary>
            /// Same insertion sort as the Int32 variant. The held value is a record of its own,
            /// filled and written back with _deep_copy, where the first argument is the
            /// destination.
            /// </summary>
            public void size_linked_lists_sort_sorterGP18067_sorterR_insertion_sortGP17609_insertion_sortR(finite_disjoint_lists.algorithms.size_linked_lists.node left, System.Int32 num)
            {
                finite_disjoint_lists.algorithms.size_linked_lists.node node = null;
                finite_disjoint_lists.algorithms.size_linked_lists.node node_0 = null;
                // value is a separate record filled by _deep_copy. Shifting predecessors into
                // node's record therefore leaves the held copy as it was.
                finite_disjoint_lists.algorithms.size_rec value = new finite_disjoint_lists.algorithms.size_rec();
                algorithms_pkg.size_recIP(value);
                if (num >= 2)
                {
                    if (left == null)
                    {
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 937);
                    }
                    node = left.next;
                    System.Int32 ___AR_T18_first = 2;
                    System.Int32 ___AR_T18 = ___AR_T18_first;
                    System.Int32 ___AR_T18_last = num;
                    if (___AR_T18 <= ___AR_T18_last)
                    {
                        for (; ; )
                        {
                            node_0 = node;
                            if (node == null)
                            {
                                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 940);
                            }
                            // Copies node's record into the held value before any shift overwrites
                            // node.value.
                            finite_disjoint_lists.algorithms.size_rec._deep_copy(value, node.value);
                            for (; ; )
                            {
                                if (((System.Boolean)(!(object.ReferenceEquals(node_0, left)))))
                                {
                                    if (node_0 == null)
                                    {
                                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 941);
                                    }
                                    if (node_0.prev == null)
                                    {
                                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 941);
                                    }
                                    if (((System.Boolean)(!((algorithms_pkg.__AR_size_linked_lists_sort4)__AR_Link).size_linked_lists_sort_sorterGP18067_lower(value, node_0.prev.value))))
                                    {
                                        break;
                                    }
                                    if (node_0 == null)
                                    {
                                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 942);
                                    }
                                    if (node_0.prev == null)
                                    {
                                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 942);
                                    }
                                    // Shifts the predecessor's record one node right by copying
                                    // its contents into node_0's record.
                                    finite_disjoint_lists.algorithms.size_rec._deep_copy(node_0.value, node_0.prev.value);
                                    if (node_0 == null)
                                    {
                                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 943);
                                    }
                                    node_0 = node_0.prev;
                                    continue;
                                }
                                break;
                            }
                            if (node_0 == null)
                            {
                                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 945);
                            }
                            // Writes the held record into the gap. With no shift, this copies
                            // node's own contents back.
                            finite_disjoint_lists.algorithms.size_rec._deep_copy(node_0.value, value);
                            if (node == null)
                            {
                                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 946);
                            }
                            node = node.next;
                            if (___AR_T18 >= ___AR_T18_last)
                            {
                                break;
                            }
                            ___AR_T18++;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Per-call frame of the size_rec quick sort, read and written by its median3 method.
        /// </summary>
        [Serializable]
        public sealed class __AR_size_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR6 : Ada_AR
        {
            public finite_disjoint_lists.algorithms.size_linked_lists.node left;
            public System.Int32 num;
            public finite_disjoint_lists.algorithms.size_linked_lists.node right;
            /// <summary>
            /// Refers to the record created by the quick sort call that owns this frame. median3
            /// copies into it, and that call's partition loop reads it through its local reference.
            /// </summary>
            public finite_disjoint_lists.algorithms.size_rec pivot;

            /// <summary>
            /// Same median-of-three as the Int32 variant: it orders the left, middle and right
            /// records, copies the middle into the shared pivot record and swaps the middle into
            /// right.prev. Comparisons go two links up, to the sort4 frame, for the lower delegate.
            /// </summary>
            public void size_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR_median3()
            {
                finite_disjoint_lists.algorithms.size_linked_lists.node node = ((algorithms_pkg.__AR_size_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR6)this).left;
                System.Int32 ___AR_T19_first = 1;
                System.Int32 i = ___AR_T19_first;
                System.Int32 ___AR_T19_last = ((algorithms_pkg.__AR_size_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR6)this).num / 2;
                if (i <= ___AR_T19_last)
                {
                    for (; ; )
                    {
                        if (node == null)
                        {
                            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 968);
                        }
                        node = node.next;
                        if (i >= ___AR_T19_last)
                        {
                            break;
                        }
                        i++;
                    }
                }
                if (node == null)
                {
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 970);
                }
                if (((algorithms_pkg.__AR_size_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR6)this).left == null)
                {
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 970);
                }
                if (((algorithms_pkg.__AR_size_linked_lists_sort4)__AR_Link.__AR_Link).size_linked_lists_sort_sorterGP18067_lower(node.value, ((algorithms_pkg.__AR_size_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR6)this).left.value))
                {
                    algorithms_pkg.size_linked_lists_swap(node, ((algorithms_pkg.__AR_size_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR6)this).left);
                }
                if (((algorithms_pkg.__AR_size_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR6)this).right == null)
                {
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 973);
                }
                if (((algorithms_pkg.__AR_size_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR6)this).left == null)
                {
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 973);
                }
                if (((algorithms_pkg.__AR_size_linked_lists_sort4)__AR_Link.__AR_Link).size_linked_lists_sort_sorterGP18067_lower(((algorithms_pkg.__AR_size_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR6)this).right.value, ((algorithms_pkg.__AR_size_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR6)this).left.value))
                {
                    algorithms_pkg.size_linked_lists_swap(((algorithms_pkg.__AR_size_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR6)this).right, ((algorithms_pkg.__AR_size_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR6)this).left);
                }
                if (((algorithms_pkg.__AR_size_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR6)this).right == null)
                {
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 976);
                }
                if (node == null)
                {
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 976);
                }
                if (((algorithms_pkg.__AR_size_linked_lists_sort4)__AR_Link.__AR_Link).size_linked_lists_sort_sorterGP18067_lower(((algorithms_pkg.__AR_size_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR6)this).right.value, node.value))
                {
                    algorithms_pkg.size_linked_lists_swap(((algorithms_pkg.__AR_size_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR6)this).right, node);
                }
                if (node == null)
                {
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 979);
                }
                // The pivot is copied before the swap below, so it holds the median record even
                // after the middle node's contents change.
                finite_disjoint_lists.algorithms.size_rec._deep_copy(((algorithms_pkg.__AR_size_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR6)this).pivot, node.value);
                if (((algorithms_pkg.__AR_size_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR6)this).right == null)
                {
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 980);
                }
                // Places the median record at right.prev, where the partition's backward scan
                // first stops.
                algorithms_pkg.size_linked_lists_swap(node, ((algorithms_pkg.__AR_size_linked_lists_sort_sorterGP18067_sorterR_quick_sortGP17549_quick_sortR6)this).right.prev);
            }
        }
        
        /// <summary>
        /// Frame that holds the handler for a traversal, so nested traversal code can call it
        /// through __AR_Link.
        /// </summary>
        [Serializable]
        public sealed class __AR_all_partitions_traversal7 : Ada_AR
        {
            /// <summary>
            /// Delegate called with a list_of_lists_rec;
            /// all_partitions_traversal_traversalGP6405_handler is the one place here that invokes
            /// it.
            /// </summary>
            public finite_disjoint_lists.algorithms.list_of_lists_handler handler;

            /// <summary>
            /// Forwards lol to the handler delegate. A null handler throws NullReferenceException
            /// when called.
            /// </summary>
            public void all_partitions_traversal_traversalGP6405_handler(list_of_lists_rec lol)
            {
                ((algorithms_pkg.__AR_all_partitions_traversal7)this).handler(lol);
            }

            /// <summary>
            /// Builds a list_of_lists_rec for num_elements through
            /// finite_disjoint_lists_pkg.initialize, hands it with a starting value of 1 to
            /// add_next on a new R8 frame, and then frees it. The R8 frame's __AR_Link points to
            /// this frame, which holds the handler.
            /// </summary>
            public void all_partitions_traversal_traversalGP6405_traversalR(System.Int32 num_elements)
            {
                algorithms_pkg.__AR_all_partitions_traversal_traversalGP6405_traversalR8 ___AR_Link = new algorithms_pkg.__AR_all_partitions_traversal_traversalGP6405_traversalR8();
                ___AR_Link.__AR_Link = this;
                list_of_lists_rec all = null;
                // The Acc box lets initialize replace the reference. The result is read back from
                // all_0.all after the call, since the local all was null before it.
                Acc all_0 = new Acc();
                all_0.all = all;
                finite_disjoint_lists_pkg.initialize(all_0, num_elements, ((System.Int32)(0)));
                all = ((list_of_lists_rec)(all_0.all));
                // add_next runs on the R8 frame whose __AR_Link was set just above, so this
                // frame's handler is reachable from it.
                ___AR_Link.all_partitions_traversal_traversalGP6405_traversalR_add_next(all, ((System.Int32)(1)));
                // The record is freed through a fresh box, and all is then read back from that
                // box, so whatever free leaves there replaces the local reference.
                Acc all_4 = new Acc();
                all_4.all = all;
                finite_disjoint_lists_pkg.free(all_4);
                all = ((list_of_lists_rec)(all_4.all));
            }
        }
    }
}
