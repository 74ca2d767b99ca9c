/*
 * Implements cursor-style traversal over a list of lists. Each list record in lol.lists links to
 * the next one by index, and each element in lol.elements links to the next one the same way. The
 * list-level cursor is lol.used.current. get_list peeks at the following list without moving the
 * cursor, while next_list and next_list__2 move it. reset puts it back to 0, before the first
 * list, and save and restore push and pop it on lol.used.saved. Each list record also keeps its
 * own control with an element cursor: has_next_element and get_element__2 only read a copy of it,
 * while next_element advances it and writes the new position back. List handles carry an id that
 * must still match the record at their index, or the element operations raise not_a_list_error.
 */
using ada;
using ada.strings.unbounded;

public sealed partial class finite_disjoint_lists_pkg {
    /// <summary>
    /// Returns a handle to the list after the current one without moving lol.used.current, so
    /// repeated calls return the same list until next_list or next_list__2 advances the cursor. A
    /// null lol raises uninitialized_list_of_lists_error. An empty used chain, or a cursor already
    /// at used.last, raises no_more_lists_error.
    /// </summary>
    public static finite_disjoint_lists.list get_list(finite_disjoint_lists.list_of_lists_rec lol) {
        finite_disjoint_lists.list result = 
 new finite_disjoint_lists.list();
        listIP(result);
        // lidx will hold the index of the list to return; 0 is only a starting value and is
        // overwritten on every path that reaches the lookup.
        int lidx = 0;
        if (lol == null) {
            // raise
            exceptions_pkg.raise_exception_always(
              typeof(finite_disjoint_lists.uninitialized_list_of_lists_error),
              new byte[]{102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 53, 51, 51},
              1, 29
            );
        }
        if (lol == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 535);
        }
        // used.num counts the lists in the used chain, and with none there is nothing to return.
        // The else branch covers the end of the chain, where current already sits on used.last.
        if (lol.used.num == 0) {
            // raise
            exceptions_pkg.raise_exception_always(
              typeof(finite_disjoint_lists.no_more_lists_error),
              new byte[]{102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 53, 51, 54},
              1, 29
            );
        }
        else {
            if (lol == null) {
                exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 537);
            }
            if (lol.used.current == lol.used.last) {
                // raise
                exceptions_pkg.raise_exception_always(
                  typeof(finite_disjoint_lists.no_more_lists_error),
                  new byte[]{102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 53, 51, 56},
                  1, 29
                );
            }
        }
        if (lol == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 541);
        }
        // A current of 0 means the cursor sits before the first list, as reset leaves it, so the
        // next list is the head of the chain, used.first.
        if (lol.used.current == 0) {
            if (lol == null) {
                exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 542);
            }
            lidx = lol.used.first;
        }
        else {
            if (lol == null) {
                exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 544);
            }
            if (lol.lists == null) {
                exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 544);
            }
            // Otherwise the next list is found by following the next link stored in the record at
            // current. lists.all is stored from offset zero while indices start at lists.first,
            // hence the subtraction: with first 1 and current 3, the record read is all[2].
            int cur = lol.used.current;
            int curFirst = lol.lists.first;
            int curLast = lol.lists.last;
            finite_disjoint_lists.list_recs curRecs = 
 lol.lists;
            // current must lie within lists.first..lists.last before indexing; a value outside
            // that range is reported through __gnat_rcheck_05 instead of being used to read the
            // array.
            if (((curFirst > cur || cur > curLast))) {
                exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 544);
            }
            lidx = 
 curRecs.all[
      cur - curRecs.first
    ].next;
        }
        if (lol == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 547);
        }
        if (lol.lists == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 547);
        }
        int first = lol.lists.first;
        int last = lol.lists.last;
        int idx = lidx;
        // The computed index is range-checked the same way before the id of its record is read.
        if (((first > idx || idx > last))) {
            exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 547);
        }
        // The handle records the owning lol, the index of the list record and the id stored there
        // now. Later list operations compare this id against the record, so they reject a handle
        // whose slot holds a different list.
        result.lol = lol;
        result.id = 
 lol.lists.all[
      lidx - lol.lists.first
    ].id;
        result.index = lidx;
        return finite_disjoint_lists.@list._deep_copy(null,
           result);
    }
    /// <summary>
    /// Advances lol.used.current to the next list and returns a handle to it, raising the same
    /// errors under the same conditions as get_list. Because the cursor changes before the handle
    /// is built, a following get_list call peeks one list further on.
    /// </summary>
    public static finite_disjoint_lists.list next_list(finite_disjoint_lists.list_of_lists_rec lol) {
        finite_disjoint_lists.list result = 
 new finite_disjoint_lists.list();
        listIP(result);
        if (lol == null) {
            // raise
            exceptions_pkg.raise_exception_always(
              typeof(finite_disjoint_lists.uninitialized_list_of_lists_error),
              new byte[]{102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 53, 54, 48},
              1, 29
            );
        }
        if (lol == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 562);
        }
        if (lol.used.num == 0) {
            // raise
            exceptions_pkg.raise_exception_always(
              typeof(finite_disjoint_lists.no_more_lists_error),
              new byte[]{102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 53, 54, 51},
              1, 29
            );
        }
        else {
            if (lol == null) {
                exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 564);
            }
            if (lol.used.current == lol.used.last) {
                // raise
                exceptions_pkg.raise_exception_always(
                  typeof(finite_disjoint_lists.no_more_lists_error),
                  new byte[]{102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 53, 54, 53},
                  1, 29
                );
            }
        }
        if (lol == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 568);
        }
        // From the reset state (current 0) the cursor jumps to used.first; otherwise it takes the
        // next link of the record it is on. Example: current 3 whose record has next 5 leaves
        // current at 5.
        if (lol.used.current == 0) {
            if (lol == null) {
                exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 569);
            }
            lol.used.current = lol.used.first;
        }
        else {
            if (lol == null) {
                exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 571);
            }
            if (lol.lists == null) {
                exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 571);
            }
            int cur = lol.used.current;
            int curFirst = lol.lists.first;
            int curLast = lol.lists.last;
            finite_disjoint_lists.list_recs curRecs = 
 lol.lists;
            if (((curFirst > cur || cur > curLast))) {
                exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 571);
            }
            if (lol == null) {
                exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 571);
            }
            lol.used.current = 
 curRecs.all[
      cur - curRecs.first
    ].next;
        }
        result.lol = lol;
        if (lol == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 574);
        }
        if (lol.lists == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 574);
        }
        int first = lol.lists.first;
        int last = lol.lists.last;
        // The new current value is range-checked before it is used to read the id, so a next link
        // pointing outside lists.first..lists.last is caught here.
        int idx = lol.used.current;
        if (((first > idx || idx > last))) {
            exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 574);
        }
        result.id = 
 lol.lists.all[
      lol.used.current - lol.lists.first
    ].id;
        if (lol == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 575);
        }
        result.index = lol.used.current;
        return finite_disjoint_lists.@list._deep_copy(null,
           result);
    }
    /// <summary>
    /// Moves the list cursor exactly as next_list does, with the same errors, but returns no
    /// handle, for callers that only need to step past a list.
    /// </summary>
    public static void next_list__2(finite_disjoint_lists.list_of_lists_rec lol) {
        if (lol == null) {
            // raise
            exceptions_pkg.raise_exception_always(
              typeof(finite_disjoint_lists.uninitialized_list_of_lists_error),
              new byte[]{102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 53, 56, 54},
              1, 29
            );
        }
        if (lol == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 588);
        }
        if (lol.used.num == 0) {
            // raise
            exceptions_pkg.raise_exception_always(
              typeof(finite_disjoint_lists.no_more_lists_error),
              new byte[]{102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 53, 56, 57},
              1, 29
            );
        }
        else {
            if (lol == null) {
                exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 590);
            }
            if (lol.used.current == lol.used.last) {
                // raise
                exceptions_pkg.raise_exception_always(
                  typeof(finite_disjoint_lists.no_more_lists_error),
                  new byte[]{102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 53, 57, 49},
                  1, 29
                );
            }
        }
        if (lol == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 594);
        }
        if (lol.used.current == 0) {
            if (lol == null) {
                exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 595);
            }
            lol.used.current = lol.used.first;
        }
        else {
            if (lol == null) {
                exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 597);
            }
            if (lol.lists == null) {
                exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 597);
            }
            int cur = lol.used.current;
            int curFirst = lol.lists.first;
            int curLast = lol.lists.last;
            finite_disjoint_lists.list_recs curRecs = 
 lol.lists;
            if (((curFirst > cur || cur > curLast))) {
                exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 597);
            }
            if (lol == null) {
                exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 597);
            }
            lol.used.current = 
 curRecs.all[
      cur - curRecs.first
    ].next;
        }
    }
    /// <summary>
    /// Puts the list cursor back before the first list, so the next get_list or next_list yields
    /// used.first. The saved stack is left as it is.
    /// </summary>
    public static void reset(finite_disjoint_lists.list_of_lists_rec lol) {
        if (lol == null) {
            // raise
            exceptions_pkg.raise_exception_always(
              typeof(finite_disjoint_lists.uninitialized_list_of_lists_error),
              new byte[]{102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 54, 48, 56},
              1, 29
            );
        }
        if (lol == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 611);
        }
        lol.used.current = 0;
    }
    /// <summary>
    /// Pushes the current list cursor onto lol.used.saved so that restore can bring it back later;
    /// current itself is not changed. Each restore needs an earlier save.
    /// </summary>
    public static void save(finite_disjoint_lists.list_of_lists_rec lol) {
        if (lol == null) {
            // raise
            exceptions_pkg.raise_exception_always(
              typeof(finite_disjoint_lists.uninitialized_list_of_lists_error),
              new byte[]{102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 54, 50, 49},
              1, 29
            );
        }
        if (lol == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 624);
        }
        cursor_stacks_push(lol.used.current, 
 lol.used.saved);
    }
    /// <summary>
    /// Replaces the list cursor with the value popped from lol.used.saved. Calling it with nothing
    /// saved raises no_saved_current_position_error.
    /// </summary>
    public static void restore(finite_disjoint_lists.list_of_lists_rec lol) {
        if (lol == null) {
            // raise
            exceptions_pkg.raise_exception_always(
              typeof(finite_disjoint_lists.uninitialized_list_of_lists_error),
              new byte[]{102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 54, 51, 52},
              1, 29
            );
        }
        if (lol == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 636);
        }
        if (cursor_stacks_is_empty(
              
 lol.used.saved)) {
            // raise
            exceptions_pkg.raise_exception_always(
              typeof(finite_disjoint_lists.no_saved_current_position_error),
              new byte[]{102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 54, 51, 55},
              1, 29
            );
        }
        if (lol == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 640);
        }
        lol.used.current = cursor_stacks_pop__2(
              
 lol.used.saved);
    }
    /// <summary>
    /// Builds an element handle for position p in the shared element store, without consulting any
    /// list or cursor. Only the upper bound is checked here: a p greater than lol.size raises
    /// index_error.
    /// </summary>
    public static finite_disjoint_lists.element get_element(finite_disjoint_lists.list_of_lists_rec lol, int p) {
        if (lol == null) {
            // raise
            exceptions_pkg.raise_exception_always(
              typeof(finite_disjoint_lists.uninitialized_list_of_lists_error),
              new byte[]{102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 54, 53, 48},
              1, 29
            );
        }
        if (lol == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 653);
        }
        if (p > 
 lol.size) {
            // raise
            exceptions_pkg.raise_exception_always(
              typeof(finite_disjoint_lists.index_error),
              new byte[]{102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 54, 53, 52},
              1, 29
            );
        }
        // The element handle holds only lol and p; it does not record which list position p
        // belongs to.
        finite_disjoint_lists.element result = 
 new finite_disjoint_lists.element();
        result.lol = lol;
        result.index = p;
        return result;
    }
    /// <summary>
    /// Returns the element position stored in the handle, with no check against lol.
    /// </summary>
    public static int index_of(finite_disjoint_lists.element e) {
        return 
 e.index;
    }
    /// <summary>
    /// Returns how many elements the list holds, read from control.num of its record. It first
    /// confirms that the handle's index is in range and that the record there still carries the
    /// handle's id.
    /// </summary>
    public static int number_of_elements__2(finite_disjoint_lists.list l) {
        if (l.lol == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 674);
        }
        if (l.lol.lists == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 674);
        }
        int first = l.lol.lists.first;
        int last = l.lol.lists.last;
        int idx = l.index;
        if (((first > idx || idx > last))) {
            exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 674);
        }
        finite_disjoint_lists.list_recs recs = 
 l.lol.lists;
        // A handle is rejected with not_a_list_error when the id it was created with differs from
        // the id now at its index. Example: a handle with index 4 and id 9 fails if the record at
        // offset 4 - lists.first holds id 10.
        if (recs.all[
                 l.index - recs.first
               ].id != l.id) {
            // raise
            exceptions_pkg.raise_exception_always(
              typeof(finite_disjoint_lists.not_a_list_error),
              new byte[]{102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 54, 55, 53},
              1, 29
            );
        }
        if (l.lol == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 678);
        }
        if (l.lol.lists == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 678);
        }
        // The same range check on l.index is repeated before the record is read a second time.
        int first2 = l.lol.lists.first;
        int last2 = l.lol.lists.last;
        int idx2 = l.index;
        if (((first2 > idx2 || idx2 > last2))) {
            exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 678);
        }
        finite_disjoint_lists.list_recs recs2 = 
 l.lol.lists;
        return 
 recs2.all[
      l.index - recs2.first
    ].control.num;
    }
    /// <summary>
    /// Reports whether get_element__2 or next_element could return another element from this list.
    /// The list's control is copied into lctrl, so the answer is computed without changing the
    /// list's element cursor.
    /// </summary>
    public static bool has_next_element(finite_disjoint_lists.list l) {
        bool result = false;
        finite_disjoint_lists.list_control lctrl = 
 new finite_disjoint_lists.list_control();
        list_controlIP(lctrl);
        if (l.lol == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 689);
        }
        if (l.lol.lists == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 689);
        }
        int first = l.lol.lists.first;
        int last = l.lol.lists.last;
        int idx = l.index;
        if (((first > idx || idx > last))) {
            exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 689);
        }
        finite_disjoint_lists.list_recs recs = 
 l.lol.lists;
        if (recs.all[
                 l.index - recs.first
               ].id != l.id) {
            // raise
            exceptions_pkg.raise_exception_always(
              typeof(finite_disjoint_lists.not_a_list_error),
              new byte[]{102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 54, 57, 48},
              1, 29
            );
        }
        if (l.lol == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 693);
        }
        if (l.lol.lists == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 693);
        }
        int first2 = l.lol.lists.first;
        int last2 = l.lol.lists.last;
        int idx2 = l.index;
        if (((first2 > idx2 || idx2 > last2))) {
            exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 693);
        }
        finite_disjoint_lists.list_recs recs2 = 
 l.lol.lists;
        finite_disjoint_lists.list_control._deep_copy(lctrl,
           recs2.all[
      l.index - recs2.first
    ].control);
        // An empty list (num 0) yields false. With elements present, a cursor of 0 means traversal
        // has not started, so the first element is still ahead. Otherwise the answer depends on
        // whether the element at current has a nonzero next link. Example: current 4 with
        // elements[3].next 7 gives true, and a next of 0 gives false.
        if (lctrl.num > 0) {
            if (lctrl.current == 0) {
                result = true;
            }
            else {
                if (l.lol == null) {
                    exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 698);
                }
                int size = 
 l.lol.size;
                // Element positions are 1-based and bounded by lol.size, so position current is
                // stored at elements[current - 1].
                if (lctrl.current < 1 || lctrl.current > size) {
                    exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 698);
                }
                result = 
 l.lol.elements[
      lctrl.current - 1
    ].next != 0;
            }
        }
        return result;
    }
    /// <summary>
    /// Returns the element after the list's element cursor without moving it. It works on the copy
    /// lctrl, so the stored control is never written.
    /// </summary>
    public static finite_disjoint_lists.element get_element__2(finite_disjoint_lists.list l) {
        finite_disjoint_lists.list_control lctrl = 
 new finite_disjoint_lists.list_control();
        list_controlIP(lctrl);
        int curr = 0;
        if (l.lol == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 712);
        }
        if (l.lol.lists == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 712);
        }
        int first = l.lol.lists.first;
        int last = l.lol.lists.last;
        int idx = l.index;
        if (((first > idx || idx > last))) {
            exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 712);
        }
        finite_disjoint_lists.list_recs recs = 
 l.lol.lists;
        if (recs.all[
                 l.index - recs.first
               ].id != l.id) {
            // raise
            exceptions_pkg.raise_exception_always(
              typeof(finite_disjoint_lists.not_a_list_error),
              new byte[]{102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 55, 49, 51},
              1, 29
            );
        }
        if (l.lol == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 715);
        }
        if (l.lol.lists == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 715);
        }
        int first2 = l.lol.lists.first;
        int last2 = l.lol.lists.last;
        int idx2 = l.index;
        if (((first2 > idx2 || idx2 > last2))) {
            exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 715);
        }
        finite_disjoint_lists.list_recs recs2 = 
 l.lol.lists;
        finite_disjoint_lists.list_control._deep_copy(lctrl,
           recs2.all[
      l.index - recs2.first
    ].control);
        // Either condition ends the traversal with no_more_elements_error: the list has no
        // elements, or the cursor is already on the list's last element.
        if (lctrl.num == 0) {
            // raise
            exceptions_pkg.raise_exception_always(
              typeof(finite_disjoint_lists.no_more_elements_error), 
 new byte[]{102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 55, 49, 55},
              1, 29
            );
        }
        else {
            if (lctrl.current == lctrl.last) {
                // raise
                exceptions_pkg.raise_exception_always(
                  typeof(finite_disjoint_lists.no_more_elements_error), 
 new byte[]{102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 55, 49, 57},
                  1, 29
                );
            }
        }
        // With the cursor at 0 the element is control.first; otherwise it is the next link of the
        // element at current. Example: current 2 with elements[1].next 6 yields position 6.
        if (lctrl.current == 0) {
            curr = lctrl.first;
        }
        else {
            if (l.lol == null) {
                exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 725);
            }
            int size = 
 l.lol.size;
            if (lctrl.current < 1 || lctrl.current > size) {
                exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 725);
            }
            curr = 
 l.lol.elements[
      lctrl.current - 1
    ].next;
        }
        // A resulting position below 1 is reported through __gnat_rcheck_12 before any element
        // handle is built.
        if (curr < 1) {
            exceptions_pkg.__gnat_rcheck_12("finite_disjoint_lists.adb", 727);
        }
        finite_disjoint_lists.element result = 
 new finite_disjoint_lists.element();
        result.lol = l.lol;
        result.index = curr;
        return result;
    }
    /// <summary>
    /// Advances the list's element cursor and returns a handle to the element it lands on. The
    /// checks and the step from current match get_element__2, but the new position is stored back
    /// into the list record.
    /// </summary>
    public static finite_disjoint_lists.element next_element(finite_disjoint_lists.list l) {
        finite_disjoint_lists.list_control lctrl = 
 new finite_disjoint_lists.list_control();
        list_controlIP(lctrl);
        if (l.lol == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 737);
        }
        if (l.lol.lists == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 737);
        }
        int first = l.lol.lists.first;
        int last = l.lol.lists.last;
        int idx = l.index;
        if (((first > idx || idx > last))) {
            exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 737);
        }
        finite_disjoint_lists.list_recs recs = 
 l.lol.lists;
        if (recs.all[
                 l.index - recs.first
               ].id != l.id) {
            // raise
            exceptions_pkg.raise_exception_always(
              typeof(finite_disjoint_lists.not_a_list_error),
              new byte[]{102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 55, 51, 56},
              1, 29
            );
        }
        if (l.lol == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 740);
        }
        if (l.lol.lists == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 740);
        }
        int first2 = l.lol.lists.first;
        int last2 = l.lol.lists.last;
        int idx2 = l.index;
        if (((first2 > idx2 || idx2 > last2))) {
            exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 740);
        }
        finite_disjoint_lists.list_recs recs2 = 
 l.lol.lists;
        finite_disjoint_lists.list_control._deep_copy(lctrl,
           recs2.all[
      l.index - recs2.first
    ].control);
        if (lctrl.num == 0) {
            // raise
            exceptions_pkg.raise_exception_always(
              typeof(finite_disjoint_lists.no_more_elements_error), 
 new byte[]{102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 55, 52, 50},
              1, 29
            );
        }
        else {
            if (lctrl.current == lctrl.last) {
                // raise
                exceptions_pkg.raise_exception_always(
                  typeof(finite_disjoint_lists.no_more_elements_error), 
 new byte[]{102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 55, 52, 52},
                  1, 29
                );
            }
        }
        // lctrl is a copy, so this advance changes only the local value until it is written back
        // below.
        if (lctrl.current == 0) {
            lctrl.current = lctrl.first;
        }
        else {
            if (l.lol == null) {
                exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 750);
            }
            int size = 
 l.lol.size;
            if (lctrl.current < 1 || lctrl.current > size) {
                exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 750);
            }
            lctrl.current = 
 l.lol.elements[
      lctrl.current - 1
    ].next;
        }
        if (l.lol == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 752);
        }
        if (l.lol.lists == null) {
            exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 752);
        }
        int first3 = l.lol.lists.first;
        int last3 = l.lol.lists.last;
        int idx3 = l.index;
        if (((first3 > idx3 || idx3 > last3))) {
            exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 752);
        }
        // l.index must also be non-negative, reported through __gnat_rcheck_06, before the record
        // is written.
        int index = 
 l.index;
        if (index < 0) {
            exceptions_pkg.__gnat_rcheck_06("finite_disjoint_lists.adb", 752);
        }
        finite_disjoint_lists.list_recs recs3 = 
 l.lol.lists;
        // Writing lctrl.current into the record's control is what makes the move last. Without it,
        // every call would start from the same cursor and return the same element.
        recs3.all[
              l.index - recs3.first
            ].control.current = lctrl.current;
        // As in get_element__2, a position below 1 is reported through __gnat_rcheck_12 before the
        // element handle is built.
        if (lctrl.current < 1) {
            exceptions_pkg.__gnat_rcheck_12("finite_disjoint_lists.adb", 753);
        }
        finite_disjoint_lists.element result = 
 new finite_disjoint_lists.element();
        result.lol = l.lol;
        result.index = lctrl.current;
        return result;
    }
}
