/*
 * Cursor operations for the integer linked list record, where each list carries a current node
 * that next and prev move over and a stack of saved cursor positions. A null current means the
 * cursor is past the last element. Next reads the value and then advances, while prev steps back
 * and then reads, so next followed by prev returns the same value. Set, reset and the set_*
 * routines place the cursor directly, and save and restore push and pop it on ll.saved. Clone and
 * join build new lists by walking their sources with this same cursor, bracketing each walk with
 * save and restore so the caller's position is put back.
 */
namespace finite_disjoint_lists
{
    [System.Serializable]
    public sealed partial class algorithms_pkg
    {
        /// <summary>
        /// Returns the value under the cursor and moves the cursor one node forward, so repeated
        /// calls walk the list front to back and the call that reads the last node leaves current
        /// null. The checks run in a fixed order: a null list raises
        /// uninitialized_linked_list_error, an empty one raises void_linked_list_error, and a
        /// cursor already past the end raises no_more_items_error. Example: for 10, 20 with current
        /// at 10, the calls return 10 then 20, and a third call raises no_more_items_error.
        /// </summary>
        public static int int_linked_lists_next(finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll)
        {
            finite_disjoint_lists.algorithms.int_linked_lists.node node = null;
            if (ll == null) ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:585 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 587);
            if (ll.num == 0) ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.algorithms.int_linked_lists.void_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:588 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 590);
            if (ll.current == null) ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.algorithms.int_linked_lists.no_more_items_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:591 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 594);
            // The node is held in a local because current is overwritten before its value is
            // returned.
            node = ll.current;
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 595);
            if (node == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 595);
            ll.current = node.next;
            return node.value;
        }
        /// <summary>
        /// Advances the cursor exactly as int_linked_lists_next does, with the same checks and
        /// errors, but discards the value; use it to skip an element.
        /// </summary>
        public static void int_linked_lists_next__2(finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll)
        {
            if (ll == null) ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:606 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 608);
            if (ll.num == 0) ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.algorithms.int_linked_lists.void_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:609 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 611);
            if (ll.current == null) ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.algorithms.int_linked_lists.no_more_items_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:612 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 615);
            if (ll.current == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 615);
            ll.current = ll.current.next;
        }
        /// <summary>
        /// Steps the cursor back one node and returns the value it now rests on, mirroring
        /// int_linked_lists_next, so next followed by prev yields the same element twice.
        /// </summary>
        public static int int_linked_lists_prev(finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll)
        {
            if (ll == null) ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:625 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 627);
            if (ll.num == 0) ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.algorithms.int_linked_lists.void_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:628 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 630);
            // Being on the first node means nothing lies before the cursor, so this raises
            // no_more_items_error; it is the stop at the start of the list.
            if (ll.current == ll.first) ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.algorithms.int_linked_lists.no_more_items_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:631 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 634);
            // A null cursor means past the end, so stepping back lands on the last node. Example:
            // for 10, 20, 30 after three next calls current is null, and prev returns 30, then 20,
            // then 10, then raises no_more_items_error.
            if (ll.current == null)
            {
                if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 635);
                ll.current = ll.last;
            }
            else
            {
                if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 637);
                if (ll.current == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 637);
                ll.current = ll.current.prev;
            }
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 639);
            if (ll.current == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 639);
            return ll.current.value;
        }
        /// <summary>
        /// Same movement, checks and errors as int_linked_lists_prev, without reading the value.
        /// </summary>
        public static void int_linked_lists_prev__2(finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll)
        {
            if (ll == null) ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:649 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 651);
            if (ll.num == 0) ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.algorithms.int_linked_lists.void_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:652 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 654);
            if (ll.current == ll.first) ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.algorithms.int_linked_lists.no_more_items_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:655 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 658);
            if (ll.current == null)
            {
                if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 659);
                ll.current = ll.last;
            }
            else
            {
                if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 661);
                if (ll.current == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 661);
                ll.current = ll.current.prev;
            }
        }
        /// <summary>
        /// Puts the cursor on the first node. Unlike set_first it has no empty-list check, so it
        /// does not raise void_linked_list_error, which lets clone and join start their walks on an
        /// empty source.
        /// </summary>
        public static void int_linked_lists_reset(finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll)
        {
            if (ll == null) ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:672 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 675);
            ll.current = ll.first;
        }
        /// <summary>
        /// Also places the cursor on the first node, but raises void_linked_list_error on an empty
        /// list.
        /// </summary>
        public static void int_linked_lists_set_first(finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll)
        {
            if (ll == null) ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:685 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 687);
            if (ll.num == 0) ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.algorithms.int_linked_lists.void_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:688 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 691);
            ll.current = ll.first;
        }
        /// <summary>
        /// Places the cursor on the last node, so the next int_linked_lists_next returns the final
        /// value; raises void_linked_list_error on an empty list.
        /// </summary>
        public static void int_linked_lists_set_last(finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll)
        {
            if (ll == null) ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:701 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 703);
            if (ll.num == 0) ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.algorithms.int_linked_lists.void_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:704 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 707);
            ll.current = ll.last;
        }
        /// <summary>
        /// Moves the cursor past the end by setting it to null. After this, int_linked_lists_next
        /// raises no_more_items_error and int_linked_lists_prev steps to the last node. No empty
        /// check is made.
        /// </summary>
        public static void int_linked_lists_set_end(finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll)
        {
            if (ll == null) ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:717 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 720);
            ll.current = null;
        }
        /// <summary>
        /// Places the cursor by 1-based position, where num + 1 means past the end. Positions 1,
        /// num and num + 1 are taken directly from first, last and null, and only other positions
        /// call int_linked_lists_get_node. Example: with num = 3, pos 4 sets current to null, pos 2
        /// asks get_node for the node, and pos 5 raises index_out_of_bounds_error.
        /// </summary>
        public static void int_linked_lists_set(int pos, finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll)
        {
            if (ll == null) ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:730 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 732);
            if (ll.num == 0) ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.algorithms.int_linked_lists.void_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:733 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 735);
            if (pos > ll.num + 1) ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.algorithms.int_linked_lists.index_out_of_bounds_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:736 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            // Position 1 is tested before num, so on a one-element list pos 1 takes the first
            // branch.
            if (pos == 1)
            {
                if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 740);
                ll.current = ll.first;
            }
            else
            {
                if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 741);
                if (pos == ll.num)
                {
                    if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 742);
                    ll.current = ll.last;
                }
                else
                {
                    if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 743);
                    if (pos == (ll.num + 1)) 
                    {
                        if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 744);
                        ll.current = null;
                    }
                    else
                    {
                        if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 746);
                        ll.current = int_linked_lists_get_node(pos, ll);
                    }
                }
            }
        }
        /// <summary>
        /// Pushes the current cursor, null included, onto the list's own saved stack. Positions
        /// come back last-in first-out, so nested save and restore pairs must be balanced.
        /// </summary>
        public static void int_linked_lists_save(finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll)
        {
            if (ll == null) ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:757 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 760);
            int_linked_lists_pnode_stacks_push(ll.current, ll.saved);
        }
        /// <summary>
        /// Pops the most recent saved position back into current, raising
        /// no_saved_current_position_error when nothing has been saved.
        /// </summary>
        public static void int_linked_lists_restore(finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll)
        {
            if (ll == null) ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:770 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 772);
            if (int_linked_lists_pnode_stacks_is_empty(ll.saved)) ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.algorithms.int_linked_lists.no_saved_current_position_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:773 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 776);
            ll.current = int_linked_lists_pnode_stacks_pop__2(ll.saved);
        }
        /// <summary>
        /// Empties the list by dropping its first, last and current links, emptying the saved stack
        /// and setting num to 0.
        /// </summary>
        public static void int_linked_lists_clear(finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll)
        {
            finite_disjoint_lists.algorithms.int_linked_lists.node node = null;
            finite_disjoint_lists.algorithms.int_linked_lists.node next_node = null;
            if (ll == null) ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:787 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 790);
            node = ll.first;
            // The loop only walks the chain through local variables and leaves every node's links
            // as they were; the list itself is emptied by the field assignments after it.
            while (node != null)
            {
                next_node = node.next;
                if (node != null)
                {
                    node = null;
                    node = null;
                }
                node = next_node;
            }
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 796);
            ll.first = null;
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 797);
            ll.last = null;
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 798);
            ll.current = null;
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 799);
            // Saved positions are emptied too, so a later restore raises
            // no_saved_current_position_error instead of bringing back a node from the old chain.
            int_linked_lists_pnode_stacks_clear(ll.saved);
            if (ll == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 800);
            ll.num = 0;
        }
        /// <summary>
        /// Builds a new list holding the values of ll in order, leaving ll's cursor where the
        /// caller had it and the new list's cursor on its first node.
        /// </summary>
        public static finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec int_linked_lists_clone(finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll)
        {
            finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec result = null;
            if (ll == null) ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:811 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            // int_linked_lists_initialize works through an Acc holder, so the new list is read
            // back from list_acc.all after the call rather than from result.
            mdrun.adalib.Acc list_acc = new mdrun.adalib.Acc();
            list_acc.all = result;
            int_linked_lists_initialize(list_acc);
            result = (finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)list_acc.all;
            // The caller's position is saved before reset moves the cursor to the front, and
            // restored after the walk; without this pair, cloning would leave ll's cursor past the
            // end. It uses ll's own saved stack, so it nests inside any save the caller already
            // holds.
            int_linked_lists_save(ll);
            int_linked_lists_reset(ll);
            // Each next returns a value and advances ll, and add_last appends that value to
            // result, so order is kept: 4, 7, 9 becomes a new 4, 7, 9.
            while (int_linked_lists_has_next(ll))
            {
                int_linked_lists_add_last(int_linked_lists_next(ll), result);
            }
            int_linked_lists_restore(ll);
            // The cursor of result is put on its first node before the list is handed out.
            int_linked_lists_reset(result);
            return result;
        }
        /// <summary>
        /// Returns a new list with the values of ll1 followed by those of ll2, and both inputs get
        /// their cursors back. Example: ll1 = 1, 2 and ll2 = 3 give 1, 2, 3 with the cursor on 1.
        /// </summary>
        public static finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec int_linked_lists_join(finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll1, finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll2)
        {
            finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec result = null;
            // The non-short-circuit | evaluates both null tests, and a null for either list raises
            // uninitialized_linked_list_error.
            if (ll1 == null | ll2 == null) ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:833 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            // Cloning ll1 supplies the prefix and already restores ll1's cursor. The loop below
            // then appends ll2 the same way clone walks its source, bracketing the walk with save
            // and restore on ll2.
            result = int_linked_lists_clone(ll1);
            int_linked_lists_save(ll2);
            int_linked_lists_reset(ll2);
            while (int_linked_lists_has_next(ll2))
            {
                int_linked_lists_add_last(int_linked_lists_next(ll2), result);
            }
            int_linked_lists_restore(ll2);
            // Reset again because the appends happen after clone positioned result, so the
            // returned cursor rests on the first value.
            int_linked_lists_reset(result);
            return result;
        }
    }
}
