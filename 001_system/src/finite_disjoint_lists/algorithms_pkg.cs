/*
 * Implements in-place edits on a doubly linked list of ints: replacing a value and removing nodes,
 * either by position or at the list's cursor, plus the two cursor queries. The list record carries
 * first, last, a current cursor and a count num, and every operation changes them in place, so num
 * must stay equal to the number of nodes chained from first to last. Each operation first raises a
 * named exception through ada.exceptions_pkg.raise_exception_always when the list is null, empty
 * or the request is out of range. It then guards each field access with a numbered
 * ada.exceptions_pkg.__gnat_rcheck_00 check. Removal by position, at the cursor or by value hands
 * the head and tail cases to int_linked_lists_remove_first and int_linked_lists_remove_last, and
 * splices middle nodes itself.
 */
using System;
using ada;
using finite_disjoint_lists;

namespace finite_disjoint_lists
{
    public sealed partial class algorithms_pkg
    {
        /* procedure int_linked_lists.replace (pos : in Positive; ll : in out linked_list; e : in Integer); */
        public static void int_linked_lists_replace(int pos, algorithms.int_linked_lists.linked_list_rec ll, int e)
        {
            // Replace by position checks, in order, that the list exists, is non-empty and that
            // pos does not exceed num. It then gets the node from int_linked_lists_get_node and
            // overwrites its value. Links, num and current stay unchanged. Example: list 4,7,9
            // with pos 2 and e 5 becomes 4,5,9.
            algorithms.int_linked_lists.node x = null;

            /* if ll = null then raise uninitialized_linked_list_error; end if; */
            if (ll == null) 
                ada.exceptions_pkg.raise_exception_always(typeof(algorithms.int_linked_lists.uninitialized_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:365 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);

            // Each message passed to raise_exception_always is 76 ASCII characters long, matching
            // the last argument. A message of a different length would need that number changed.
            // The separate null check here, tagged with a file name and number, is the pattern
            // used before every field access of ll in this file.
            if (ll == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 367);

            /* if ll.num = 0 then raise void_linked_list_error; end if; */
            if (ll.num == 0) 
                ada.exceptions_pkg.raise_exception_always(typeof(algorithms.int_linked_lists.void_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:368 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);

            // A node must sit at pos, so the bound is num.
            if (ll == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 370);

            /* if pos > ll.num then raise index_out_of_bounds_error; end if; */
            if (pos > ll.num) 
                ada.exceptions_pkg.raise_exception_always(typeof(algorithms.int_linked_lists.index_out_of_bounds_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:371 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);

            /* x := int_linked_lists_get_node (pos, ll); */
            x = int_linked_lists_get_node(pos, ll);

            // Guards the node returned by int_linked_lists_get_node before its value is written.
            if (x == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 375);

            /* x.value := e; */
            x.value = e;
        }

        /* procedure int_linked_lists.replace (ll : in out linked_list; e : in Integer); */
        public static void int_linked_lists_replace__2(algorithms.int_linked_lists.linked_list_rec ll, int e)
        {
            /* if ll = null then raise uninitialized_linked_list_error; end if; */
            if (ll == null) 
                ada.exceptions_pkg.raise_exception_always(typeof(algorithms.int_linked_lists.uninitialized_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:385 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);

            // This overload writes e into the node under the cursor ll.current rather than one
            // found by position. The cursor stays on the same node, so repeated calls keep
            // overwriting the same element. The emptiness check comes before the cursor check, so
            // an empty list reports void_linked_list_error rather than no_more_items_error.
            if (ll == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 387);

            /* if ll.num = 0 then raise void_linked_list_error; end if; */
            if (ll.num == 0) 
                ada.exceptions_pkg.raise_exception_always(typeof(algorithms.int_linked_lists.void_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:388 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);

            // After the emptiness check passes, a non-empty list can still have a null cursor, for
            // example after the tail under it was removed, and that case raises
            // no_more_items_error.
            if (ll == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 390);

            /* if ll.current = null then raise no_more_items_error; end if; */
            if (ll.current == null) 
                ada.exceptions_pkg.raise_exception_always(typeof(algorithms.int_linked_lists.no_more_items_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:391 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);

            // The two guards tagged with the same number cover ll and then ll.current before the
            // write goes through the cursor.
            if (ll == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 394);

            if (ll.current == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 394);

            /* ll.current.value := e; */
            ll.current.value = e;
        }

        /* procedure int_linked_lists.remove_first (ll : in out linked_list); */
        public static void int_linked_lists_remove_first(algorithms.int_linked_lists.linked_list_rec ll)
        {
            // Removes the head: first moves to its successor, num drops by one, and the cursor
            // advances if it sat on the head. Then either last is cleared because the list became
            // empty, or the new head's prev link is cleared. Example: list 3,8 with the cursor on
            // 3 ends with first=8, num=1, current=8 and 8.prev=null.
            algorithms.int_linked_lists.node x = null;

            /* if ll = null then raise uninitialized_linked_list_error; end if; */
            if (ll == null) 
                ada.exceptions_pkg.raise_exception_always(typeof(algorithms.int_linked_lists.uninitialized_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:405 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 407);

            /* if ll.num = 0 then raise void_linked_list_error; end if; */
            if (ll.num == 0) 
                ada.exceptions_pkg.raise_exception_always(typeof(algorithms.int_linked_lists.void_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:408 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            // x keeps the old head so its next link can still be read after ll.first is
            // overwritten.
            if (ll == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 411);

            /* x := ll.first; */
            x = ll.first;
            if (ll == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 412);

            if (x == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 412);

            /* ll.first := x.next; */
            ll.first = x.next;
            if (ll == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 413);

            /* ll.num := ll.num - 1; */
            int __result_0 = ll.num - 1;

            // num was checked non-zero above, so the decrement cannot go below 0 here. The
            // __gnat_rcheck_12 branch covers a negative result.
            if (__result_0 < 0) 
                ada.exceptions_pkg.__gnat_rcheck_12("linked_lists.adb", 413);

            ll.num = __result_0;
            // When the removed head was the only node, x.next is null and so is the cursor
            // afterwards.
            if (ll == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 414);

            /* if ll.current = x then */
            if (ll.current == x) 
            {
                if (ll == null) 
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 415);

                /* ll.current := x.next; */
                ll.current = x.next;
            }

            // When num reaches 0, last still refers to the removed node and has to be cleared.
            // Otherwise the new head's prev would still point at x.
            if (ll == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 417);

            /* if ll.num = 0 then */
            if (ll.num == 0) 
            {
                if (ll == null) 
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 418);

                /* ll.last := null; */
                ll.last = null;
            }
            else
            {
                if (ll == null) 
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 420);

                if (ll.first == null) 
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 420);

                /* ll.first.prev := null; */
                ll.first.prev = null;
            }

            /* free (x); */
            if (x != null)
            {
                // Clearing x only drops this local reference. The removed node is already out of
                // the chain from first to last.
                x = null;
                x = null;
            }
        }

        /* procedure int_linked_lists.remove_last (ll : in out linked_list); */
        public static void int_linked_lists_remove_last(algorithms.int_linked_lists.linked_list_rec ll)
        {
            // Removes the tail, mirroring remove_first: last moves to its predecessor and num
            // drops by one. Then first is cleared when the list becomes empty, or the new tail's
            // next link is cleared otherwise. Example: list 3,8 with the cursor on 8 ends with
            // last=3, num=1, current=null and 3.next=null.
            algorithms.int_linked_lists.node x = null;

            /* if ll = null then raise uninitialized_linked_list_error; end if; */
            if (ll == null) 
                ada.exceptions_pkg.raise_exception_always(typeof(algorithms.int_linked_lists.uninitialized_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:433 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 435);

            /* if ll.num = 0 then raise void_linked_list_error; end if; */
            if (ll.num == 0) 
                ada.exceptions_pkg.raise_exception_always(typeof(algorithms.int_linked_lists.void_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:436 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 439);

            /* x := ll.last; */
            x = ll.last;
            if (ll == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 440);

            // Guards the old tail before its prev link is read.
            if (x == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 440);

            /* ll.last := x.prev; */
            ll.last = x.prev;
            if (ll == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 441);

            /* ll.num := ll.num - 1; */
            int __result_0 = ll.num - 1;

            // The earlier emptiness check keeps this decrement at 0 or above.
            if (__result_0 < 0) 
                ada.exceptions_pkg.__gnat_rcheck_12("linked_lists.adb", 441);

            ll.num = __result_0;
            // Unlike remove_first, the cursor is not moved to a neighbour. If it sat on the tail
            // it becomes null, and int_linked_lists_has_next then returns false.
            if (ll == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 442);

            /* if ll.current = x then */
            if (ll.current == x) 
            {
                if (ll == null) 
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 443);

                /* ll.current := null; */
                ll.current = null;
            }

            // With num at 0, first still refers to the removed node, so it is cleared to leave
            // both ends null.
            if (ll == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 445);

            /* if ll.num = 0 then */
            if (ll.num == 0) 
            {
                if (ll == null) 
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 446);

                /* ll.first := null; */
                ll.first = null;
            }
            else
            {
                if (ll == null) 
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 448);

                // num is above 0 here, so the new tail is expected to exist before its next link
                // is cleared.
                if (ll.last == null) 
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 448);

                /* ll.last.next := null; */
                ll.last.next = null;
            }

            /* free (x); */
            if (x != null)
            {
                // Only the local reference is dropped. The list no longer reaches x through last
                // or any next link.
                x = null;
                x = null;
            }
        }

        /* procedure int_linked_lists.remove (pos : in Positive; ll  : in out linked_list); */
        public static void int_linked_lists_remove(int pos, algorithms.int_linked_lists.linked_list_rec ll)
        {
            // Removes the node at pos. Position 1 goes to int_linked_lists_remove_first and
            // position num goes to int_linked_lists_remove_last. Any other position is fetched
            // with int_linked_lists_get_node and spliced out between its neighbours. Example: list
            // 5,6,7,8 with pos 3 sets 6.next=8 and 8.prev=6 and leaves num=3. A cursor on 7 moves
            // to 8. A one-element list with pos 1 takes the remove_first branch, which also clears
            // last.
            algorithms.int_linked_lists.node x = null;

            /* if ll = null then raise uninitialized_linked_list_error; end if; */
            if (ll == null) 
                ada.exceptions_pkg.raise_exception_always(typeof(algorithms.int_linked_lists.uninitialized_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:461 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 463);

            /* if ll.num = 0 then raise void_linked_list_error; end if; */
            if (ll.num == 0) 
                ada.exceptions_pkg.raise_exception_always(typeof(algorithms.int_linked_lists.void_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:464 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            // Only the upper bound is tested here. The pos == num case is handled below by
            // remove_last.
            if (ll == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 466);

            /* if pos > ll.num then raise index_out_of_bounds_error; end if; */
            if (pos > ll.num) 
                ada.exceptions_pkg.raise_exception_always(typeof(algorithms.int_linked_lists.index_out_of_bounds_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:467 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);

            /* if pos = 1 then */
            if (pos == 1) 
            {
                /* int_linked_lists_remove_first (ll); */
                int_linked_lists_remove_first(ll);
            }
            else
            {
                // Reached only when pos is above 1, so the splice below never handles the head.
                if (ll == null) 
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 472);

                /* if pos = ll.num then */
                if (pos == ll.num) 
                {
                    /* int_linked_lists_remove_last (ll); */
                    int_linked_lists_remove_last(ll);
                }
                else
                {
                    /* x := int_linked_lists_get_node (pos, ll); */
                    x = int_linked_lists_get_node(pos, ll);

                    // A node strictly between the ends is expected to have both a prev and a next.
                    // These guards report the case where the chain lacks them.
                    if (x == null) 
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 476);

                    if (x.prev == null) 
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 476);

                    if (x == null) 
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 476);

                    /* x.prev.next := x.next; */
                    x.prev.next = x.next;

                    if (x == null) 
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 477);

                    if (x.next == null) 
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 477);

                    if (x == null) 
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 477);

                    /* x.next.prev := x.prev; */
                    x.next.prev = x.prev;

                    // The node removed here is neither head nor tail, so first and last stay valid
                    // and only num changes.
                    if (ll == null) 
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 478);

                    /* ll.num := ll.num - 1; */
                    int __result_0 = ll.num - 1;

                    if (__result_0 < 0) 
                        ada.exceptions_pkg.__gnat_rcheck_12("linked_lists.adb", 478);

                    ll.num = __result_0;
                    // A cursor on the removed node moves to its successor, which exists because
                    // the node was not the tail.
                    if (ll == null) 
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 479);

                    /* if ll.current = x then */
                    if (ll.current == x) 
                    {
                        if (ll == null) 
                            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 480);

                        if (x == null) 
                            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 480);

                        /* ll.current := x.next; */
                        ll.current = x.next;
                    }

                    /* free (x); */
                    if (x != null)
                    {
                        // Dropping x leaves the unlinked node unreachable through the list's
                        // links.
                        x = null;
                        x = null;
                    }
                }
            }
        }

        /* procedure int_linked_lists.remove (ll  : in out linked_list); */
        public static void int_linked_lists_remove__2(algorithms.int_linked_lists.linked_list_rec ll)
        {
            // Removes the node under the cursor. This checks that the list and the cursor are
            // non-null but, unlike the other removals, does not check the count. The head goes to
            // int_linked_lists_remove_first, which advances the cursor. The tail goes to
            // int_linked_lists_remove_last, which leaves the cursor null. A middle node is spliced
            // out and the cursor moves to its successor. Example: list 1,2,3 with the cursor on 2
            // gives 1.next=3, 3.prev=1, num=2 and current=3.
            algorithms.int_linked_lists.node x = null;

            /* if ll = null then raise uninitialized_linked_list_error; end if; */
            if (ll == null) 
                ada.exceptions_pkg.raise_exception_always(typeof(algorithms.int_linked_lists.uninitialized_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:494 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            if (ll == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 496);

            /* if ll.current = null then raise no_more_items_error; end if; */
            if (ll.current == null) 
                ada.exceptions_pkg.raise_exception_always(typeof(algorithms.int_linked_lists.no_more_items_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:497 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            // Either condition sends the removal to remove_first. In a one-node list the cursor
            // sits on the head, so both conditions lead to the same call.
            if (ll == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 500);

            /* if ll.num = 1 or ll.current = ll.first then */
            if ((ll.num == 1) || (ll.current == ll.first)) 
            {
                /* int_linked_lists_remove_first (ll); */
                int_linked_lists_remove_first(ll);
            }
            else
            {
                if (ll == null) 
                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 502);

                /* if ll.current = ll.last then */
                if (ll.current == ll.last) 
                {
                    /* int_linked_lists_remove_last (ll); */
                    int_linked_lists_remove_last(ll);
                }
                else
                {
                    // In this branch the cursor is on a node strictly inside the list, so x has
                    // both neighbours.
                    if (ll == null) 
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 505);

                    /* x := ll.current; */
                    x = ll.current;
                    if (x == null) 
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 506);

                    if (x.prev == null) 
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 506);

                    if (x == null) 
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 506);

                    /* x.prev.next := x.next; */
                    x.prev.next = x.next;

                    if (x == null) 
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 507);

                    if (x.next == null) 
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 507);

                    if (x == null) 
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 507);

                    /* x.next.prev := x.prev; */
                    x.next.prev = x.prev;

                    // The count was not checked here, but a node between two others implies num
                    // was at least 3 before this decrement.
                    if (ll == null) 
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 508);

                    /* ll.num := ll.num - 1; */
                    int __result_0 = ll.num - 1;

                    if (__result_0 < 0) 
                        ada.exceptions_pkg.__gnat_rcheck_12("linked_lists.adb", 508);

                    ll.num = __result_0;
                    // The cursor is always on x in this branch, so it advances to the successor
                    // unconditionally, unlike the conditional update in the other removals.
                    if (ll == null) 
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 509);

                    if (x == null) 
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 509);

                    /* ll.current := x.next; */
                    ll.current = x.next;

                    /* free (x); */
                    if (x != null)
                    {
                        x = null;
                        x = null;
                    }
                }
            }
        }

        /* procedure int_linked_lists.remove_all (e : in Integer; ll : in out linked_list); */
        public static void int_linked_lists_remove_all(int e, algorithms.int_linked_lists.linked_list_rec ll)
        {
            // Removes every node whose value equals e, walking from first. An empty list has a
            // null first, so the loop exits at once without an error. After each removal x is
            // reset so the walk resumes correctly. Example: list 2,5,2,5 with e 5 skips the first
            // 2 and splices out the middle 5, stepping back to the first 2. It moves on, skips the
            // second 2, then removes the tail 5 through remove_last and lands on the second 2,
            // whose next is now null. The result is 2,2 with num 2.
            algorithms.int_linked_lists.node x = null;
            // tmp holds the predecessor of a spliced node, because x is cleared before the walk
            // continues from there.
            algorithms.int_linked_lists.node tmp = null;

            /* if ll = null then raise uninitialized_linked_list_error; end if; */
            if (ll == null) 
                ada.exceptions_pkg.raise_exception_always(typeof(algorithms.int_linked_lists.uninitialized_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:522 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            // Only the null-list check guards this method. An empty list simply leaves x null.
            if (ll == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 525);

            /* x := ll.first; */
            x = ll.first;

            /* loop */
            while (true) 
            {
                // The loop's only exit is reaching a null node.
                if (x == null) 
                break;

                /* if x.value = e then */
                if (x.value == e) 
                {
                    if (ll == null) 
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 528);

                    /* if x = ll.first then */
                    if (x == ll.first) 
                    {
                        /* int_linked_lists_remove_first (ll); */
                        int_linked_lists_remove_first(ll);
                        // After a head removal the new head has not been compared yet, so it is
                        // tested on the next pass. It is null when the list became empty, which
                        // ends the loop.
                        if (ll == null) 
                            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 530);

                        /* x := ll.first; */
                        x = ll.first;
                    }
                    else
                    {
                        if (ll == null) 
                            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 531);

                        /* if x = ll.last then */
                        if (x == ll.last) 
                        {
                            /* int_linked_lists_remove_last (ll); */
                            int_linked_lists_remove_last(ll);
                            // The new tail was already compared and found unequal. Its next is now
                            // null, so the next pass only steps off the end.
                            if (ll == null) 
                                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 533);

                            /* x := ll.last; */
                            x = ll.last;
                        }
                        else
                        {
                            // A middle match is unlinked here by hand rather than through
                            // int_linked_lists_remove, which avoids a second walk through
                            // int_linked_lists_get_node.
                            if (x == null) 
                                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 535);

                            if (x.prev == null) 
                                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 535);

                            if (x == null) 
                                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 535);

                            /* x.prev.next := x.next; */
                            x.prev.next = x.next;

                            if (x == null) 
                                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 536);

                            if (x.next == null) 
                                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 536);

                            if (x == null) 
                                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 536);

                            /* x.next.prev := x.prev; */
                            x.next.prev = x.prev;

                            if (ll == null) 
                                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 537);

                            /* ll.num := ll.num - 1; */
                            int __result_0 = ll.num - 1;

                            if (__result_0 < 0) 
                                ada.exceptions_pkg.__gnat_rcheck_12("linked_lists.adb", 537);

                            ll.num = __result_0;
                            // A cursor on the removed node advances to its successor, as in the
                            // positional removal.
                            if (ll == null) 
                                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 538);

                            /* if ll.current = x then */
                            if (ll.current == x) 
                            {
                                if (ll == null) 
                                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 539);

                                if (x == null) 
                                    ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 539);

                                /* ll.current := x.next; */
                                ll.current = x.next;
                            }

                            // The predecessor is taken before x is cleared. The next pass re-tests
                            // that predecessor, which is known unequal, and steps forward from it.
                            if (x == null) 
                                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 541);

                            /* tmp := x.prev; */
                            tmp = x.prev;

                            /* free (x); */
                            if (x != null)
                            {
                                x = null;
                                x = null;
                            }

                            /* x := tmp; */
                            x = tmp;
                        }
                    }
                }
                else
                {
                    // An unequal node is left in place and the walk moves to its successor.
                    if (x == null) 
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 546);

                    /* x := x.next; */
                    x = x.next;
                }
            }
        }

        /* function int_linked_lists.has_next (ll : in linked_list) return Boolean; */
        public static bool int_linked_lists_has_next(algorithms.int_linked_lists.linked_list_rec ll)
        {
            /* if ll = null then raise uninitialized_linked_list_error; end if; */
            if (ll == null) 
                ada.exceptions_pkg.raise_exception_always(typeof(algorithms.int_linked_lists.uninitialized_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:558 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            // Tests the cursor itself, not the node after it. The result is true while the cursor
            // is on any node and false once it is null, for example after the tail under it was
            // removed.
            if (ll == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 561);

            /* return ll.current /= null; */
            return ll.current != null;
        }

        /* function int_linked_lists.has_prev (ll : in linked_list) return Boolean; */
        public static bool int_linked_lists_has_prev(algorithms.int_linked_lists.linked_list_rec ll)
        {
            /* if ll = null then raise uninitialized_linked_list_error; end if; */
            if (ll == null) 
                ada.exceptions_pkg.raise_exception_always(typeof(algorithms.int_linked_lists.uninitialized_linked_list_error), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:571 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
            // Compares the cursor with the head. With the cursor on the first node the result is
            // false, and on any later node it is true. A null cursor in a non-empty list also
            // gives true, while an empty list with a null cursor gives false.
            if (ll == null) 
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 574);

            /* return ll.current /= ll.first; */
            return ll.current != ll.first;
        }
    }
}
