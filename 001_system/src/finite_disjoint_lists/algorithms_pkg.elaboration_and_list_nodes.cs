using System;
using mdrun.adalib;

namespace finite_disjoint_lists
{
    public sealed partial class algorithms_pkg
    {
        public static short finite_disjoint_lists__algorithms_E;

        /// <summary>
        /// Spec and body elaboration: the package holds no state, so there is nothing to set.
        /// </summary>
        public static void _elabs()
        {
        }

        public static void _elabb()
        {
        }

        /// <summary>
        /// Returns the node at 1-based position pos by walking from the first node. Position num + 1
        /// gives null, the end position; callers check the upper bound before.
        /// </summary>
        public static algorithms.int_linked_lists.node int_linked_lists_get_node(int pos, algorithms.int_linked_lists.linked_list_rec ll)
        {
            algorithms.int_linked_lists.node x = ll.first;
            for (int i = 2; i <= pos; i++)
            {
                if (x == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 82);
                x = x.next;
            }
            return x;
        }

        public static algorithms.size_linked_lists.node size_linked_lists_get_node(int pos, algorithms.size_linked_lists.linked_list_rec ll)
        {
            algorithms.size_linked_lists.node x = ll.first;
            for (int i = 2; i <= pos; i++)
            {
                if (x == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 82);
                x = x.next;
            }
            return x;
        }

        /// <summary>
        /// Creates an empty list with an empty saved-cursor stack in ll.all.
        /// </summary>
        public static void int_linked_lists_initialize(Acc ll)
        {
            algorithms.int_linked_lists.linked_list_rec list = new algorithms.int_linked_lists.linked_list_rec();
            list.saved = new algorithms.int_linked_lists.pnode_stacks.stack_rec();
            ll.all = list;
        }

        /// <summary>
        /// Puts the cursor on the first node (null on an empty list).
        /// </summary>
        public static void size_linked_lists_reset(algorithms.size_linked_lists.linked_list_rec ll)
        {
            if (ll == null) ada.exceptions_pkg.raise_exception_always(typeof(algorithms.size_linked_lists.uninitialized_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:672 instantiated at finite_disjoint_lists-algorithms.adb:32"), 1, 76);
            ll.current = ll.first;
        }

        // Saved-cursor stacks of the lists (instances pnode_stacks of the generic stacks).

        public static void int_linked_lists_pnode_stacks_push(algorithms.int_linked_lists.node value, algorithms.int_linked_lists.pnode_stacks.stack_rec s)
        {
            if (s == null) ada.exceptions_pkg.__gnat_rcheck_00("stacks.adb", 40);
            algorithms.int_linked_lists.pnode_stacks.node top = new algorithms.int_linked_lists.pnode_stacks.node();
            top.value = value;
            top.next = s.top;
            s.top = top;
            s.num = s.num + 1;
        }

        /// <summary>
        /// Removes the top saved cursor and returns it; callers check is_empty first.
        /// </summary>
        public static algorithms.int_linked_lists.node int_linked_lists_pnode_stacks_pop__2(algorithms.int_linked_lists.pnode_stacks.stack_rec s)
        {
            if (s == null || s.top == null) ada.exceptions_pkg.__gnat_rcheck_00("stacks.adb", 60);
            algorithms.int_linked_lists.node value = s.top.value;
            s.top = s.top.next;
            s.num = s.num - 1;
            return value;
        }

        public static bool int_linked_lists_pnode_stacks_is_empty(algorithms.int_linked_lists.pnode_stacks.stack_rec s)
        {
            if (s == null) ada.exceptions_pkg.__gnat_rcheck_00("stacks.adb", 80);
            return s.num == 0;
        }

        public static void int_linked_lists_pnode_stacks_clear(algorithms.int_linked_lists.pnode_stacks.stack_rec s)
        {
            if (s == null) ada.exceptions_pkg.__gnat_rcheck_00("stacks.adb", 100);
            s.top = null;
            s.num = 0;
        }

        public static void size_linked_lists_pnode_stacks_clear(algorithms.size_linked_lists.pnode_stacks.stack_rec s)
        {
            if (s == null) ada.exceptions_pkg.__gnat_rcheck_00("stacks.adb", 100);
            s.top = null;
            s.num = 0;
        }

        /// <summary>
        /// Exchanges the values of two nodes; the links stay as they are.
        /// </summary>
        public static void int_linked_lists_swap(algorithms.int_linked_lists.node a, algorithms.int_linked_lists.node b)
        {
            if (a == null || b == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 925);
            int value = a.value;
            a.value = b.value;
            b.value = value;
        }

        public static void size_linked_lists_swap(algorithms.size_linked_lists.node a, algorithms.size_linked_lists.node b)
        {
            if (a == null || b == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 925);
            algorithms.size_rec value = algorithms.size_rec._deep_copy(null, a.value);
            a.value = algorithms.size_rec._deep_copy(a.value, b.value);
            b.value = algorithms.size_rec._deep_copy(b.value, value);
        }

        /// <summary>
        /// Init procedure of a size record: its components have no defaults.
        /// </summary>
        public static void size_recIP(algorithms.size_rec r)
        {
        }

        public sealed partial class __AR_int_linked_lists_sort1 : Ada_AR
        {
            /// <summary>
            /// The comparison the sort is instantiated with; it must be a strict "less than".
            /// </summary>
            public finite_disjoint_lists.algorithms.int_linked_lists.comparator lower;

            public System.Boolean int_linked_lists_sort_sorterGP18067_lower(int left, int right)
            {
                return ((algorithms_pkg.__AR_int_linked_lists_sort1)this).lower(left, right);
            }
        }

        /// <summary>
        /// Frame of the recursive walk of all_partitions_traversal; its __AR_Link is the frame that
        /// holds the handler.
        /// </summary>
        [Serializable]
        public sealed class __AR_all_partitions_traversal_traversalGP6405_traversalR8 : Ada_AR
        {
            /// <summary>
            /// Elements 1..e-1 are placed in lists; element e (still unassigned) is put in turn into
            /// each existing list and into a new list of its own, and the walk goes on with e + 1.
            /// Past the last element the partition is handed to the handler. Every step is undone
            /// before the next, so each partition is built exactly once and lol is left as found.
            /// </summary>
            public void all_partitions_traversal_traversalGP6405_traversalR_add_next(list_of_lists_rec lol, int e)
            {
                if (e > finite_disjoint_lists_pkg.number_of_elements(lol))
                {
                    // The handler may walk the lists, so the list cursor is kept around it.
                    finite_disjoint_lists_pkg.save(lol);
                    ((algorithms_pkg.__AR_all_partitions_traversal7)__AR_Link).all_partitions_traversal_traversalGP6405_handler(lol);
                    finite_disjoint_lists_pkg.restore(lol);
                    return;
                }
                element el = finite_disjoint_lists_pkg.get_element(lol, e);
                finite_disjoint_lists_pkg.save(lol);
                finite_disjoint_lists_pkg.reset(lol);
                while (finite_disjoint_lists_pkg.has_next_list(lol))
                {
                    list l = finite_disjoint_lists_pkg.next_list(lol);
                    finite_disjoint_lists_pkg.move(el, l);
                    all_partitions_traversal_traversalGP6405_traversalR_add_next(lol, e + 1);
                    finite_disjoint_lists_pkg.move(el, finite_disjoint_lists_pkg.unassigned_list(lol));
                }
                finite_disjoint_lists_pkg.restore(lol);
                list single = finite_disjoint_lists_pkg.new_list(lol);
                finite_disjoint_lists_pkg.move(el, single);
                all_partitions_traversal_traversalGP6405_traversalR_add_next(lol, e + 1);
                // remove hands e back to the unassigned list and frees the slot.
                finite_disjoint_lists_pkg.remove(single);
            }
        }
    }
}
