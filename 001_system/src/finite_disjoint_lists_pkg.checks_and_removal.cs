public sealed partial class finite_disjoint_lists_pkg {
  /// <summary>
  /// Raises a runtime check failure when lol is null, passing the given number to the failure
  /// routine. Callers run it before reading or writing the used or free fields.
  /// </summary>
  private static void check_list_access(finite_disjoint_lists.list_of_lists_rec lol, int line) {
    if (lol == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", line);
    }
  }

  /// <summary>
  /// Checks three things in order: lol is not null, its lists array exists, and index lies within
  /// lists.first..lists.last. Storage is read as all[index - first], so with first 0 and last 7,
  /// index 7 maps to slot 7 and index 8 fails.
  /// </summary>
  private static void check_list_index(finite_disjoint_lists.list_of_lists_rec lol, int index, int line) {
    if (lol == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", line);
    }
    if (lol.lists == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", line);
    }
    if (!(lol.lists.first <= index && index <= lol.lists.last)) {
      ada.exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", line);
    }
  }

  private static void check_non_negative(int index, int line) {
    if (index < 0) {
      ada.exceptions_pkg.__gnat_rcheck_06("finite_disjoint_lists.adb", line);
    }
  }

  /// <summary>
  /// A handle stays valid only while the record at its index still holds the same id. remove sets
  /// that id to 0, so a handle kept after removal fails here with not_a_list_error instead of
  /// reading a slot that has been reused.
  /// </summary>
  public static int get_id(finite_disjoint_lists.list l) {
    check_list_index(l.lol, l.index, 355);
    finite_disjoint_lists.list_recs recs = l.lol.lists;
    if (recs.all[l.index - recs.first].id != l.id) {
      ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.not_a_list_error), new byte[] { 102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 51, 53, 54 }, 1, 29);
    }
    return l.id;
  }

  public static finite_disjoint_lists.list_of_lists_rec list_of_lists_of(finite_disjoint_lists.list l) {
    return l.lol;
  }

  public static bool belongs_to(finite_disjoint_lists.list l, finite_disjoint_lists.list_of_lists_rec lol) {
    // The reference comparison comes first, so a handle from a different list of lists returns
    // false without any index checks. A stale handle also returns false, because its id no longer
    // matches.
    if (ReferenceEquals(l.lol, lol))
    {
      check_list_index(l.lol, l.index, 377);
      finite_disjoint_lists.list_recs recs = l.lol.lists;
      return recs.all[l.index - recs.first].id == l.id;
    }

    return false;
  }

  /// <summary>
  /// Removes a list in four steps: its contents go to the unassigned list, its record is unlinked
  /// from the used chain, the record is appended to the tail of the free chain, and its control
  /// state is zeroed. A prev or next value of 0 means the record has no neighbour on that side.
  /// </summary>
  public static void remove(finite_disjoint_lists.list l) {
    int prev = 0;
    int next = 0;
    check_list_index(l.lol, l.index, 387);
    finite_disjoint_lists.list_recs recs = l.lol.lists;
    if (recs.all[l.index - recs.first].id != l.id)
    {
      ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.not_a_list_error), new byte[] { 102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 51, 56, 56 }, 1, 29);
    }

    // Index 0 is refused here. The value 0 also serves as the no-neighbour value in prev and next
    // links.
    if (l.index == 0)
    {
      ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.unremovable_unassigned_list_error), new byte[] { 102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 51, 57, 49 }, 1, 29);
    }

    // Runs while the record's id still matches the handle; the id is cleared right after this
    // call.
    move__2(l, unassigned_list(l.lol));

    check_list_index(l.lol, l.index, 398);
    check_non_negative(l.index, 398);
    // Clearing id here invalidates every copy of this handle. From this point remove reads l.index
    // directly and does no further id check.
    l.lol.lists.all[l.index - l.lol.lists.first].id = 0;

    check_list_index(l.lol, l.index, 399);
    // Both neighbours are read before any links are rewritten.
    prev = l.lol.lists.all[l.index - l.lol.lists.first].prev;

    check_list_index(l.lol, l.index, 400);
    next = l.lol.lists.all[l.index - l.lol.lists.first].next;

    check_list_access(l.lol, 403);
    // Fails rather than store a negative count.
    int used_num = l.lol.used.num - 1;
    if (used_num < 0)
    {
      ada.exceptions_pkg.__gnat_rcheck_12("finite_disjoint_lists.adb", 403);
    }
    l.lol.used.num = used_num;

    check_list_access(l.lol, 404);
    // When the last used list is gone, first, last and current all return to 0. This is the
    // empty-chain state, which has_next_list detects through num.
    if (l.lol.used.num == 0)
    {
      check_list_access(l.lol, 405);
      l.lol.used.first = 0;
      check_list_access(l.lol, 406);
      l.lol.used.last = 0;
      check_list_access(l.lol, 407);
      l.lol.used.current = 0;
    }
    else
    {
      // Unlinking example: in the chain 2 <-> 5 <-> 7, removing 5 gives prev 2 and next 7. Record
      // 2's next becomes 7 and record 7's prev becomes 2. At either end of the chain, the head or
      // tail field takes the neighbour instead.
      if (prev == 0)
      {
        check_list_access(l.lol, 410);
        l.lol.used.first = next;
      }
      else
      {
        check_list_index(l.lol, prev, 412);
        check_non_negative(prev, 412);
        l.lol.lists.all[prev - l.lol.lists.first].next = next;
      }

      if (next == 0)
      {
        check_list_access(l.lol, 415);
        l.lol.used.last = prev;
      }
      else
      {
        check_list_index(l.lol, next, 417);
        check_non_negative(next, 417);
        l.lol.lists.all[next - l.lol.lists.first].prev = prev;
      }

      check_list_access(l.lol, 419);
      // If the removed list was the cursor position, the cursor steps back to prev, or to 0
      // (before the first list) when it was the head. has_next_list then looks at the removed
      // list's former successor.
      if (l.lol.used.current == l.index)
      {
        if (prev == 0)
        {
          check_list_access(l.lol, 421);
          l.lol.used.current = 0;
        }
        else
        {
          check_list_access(l.lol, 423);
          l.lol.used.current = prev;
        }
      }
    }

    check_list_access(l.lol, 429);
    // The freed record is appended to the free chain's tail. If the free chain is empty, the
    // record becomes both head and tail and has no links.
    if (l.lol.free.num == 0)
    {
      check_list_access(l.lol, 430);
      l.lol.free.first = l.index;
      check_list_access(l.lol, 431);
      l.lol.free.last = l.index;
      check_list_access(l.lol, 432);
      l.lol.free.current = 0;

      check_list_index(l.lol, l.index, 433);
      check_non_negative(l.index, 433);
      l.lol.lists.all[l.index - l.lol.lists.first].prev = 0;

      check_list_index(l.lol, l.index, 434);
      check_non_negative(l.index, 434);
      l.lol.lists.all[l.index - l.lol.lists.first].next = 0;
    }
    else
    {
      // The old tail now points forward to this record, and this record points back to the old
      // tail.
      int last_free = l.lol.free.last;
      check_list_index(l.lol, last_free, 436);
      l.lol.lists.all[last_free - l.lol.lists.first].next = l.index;

      check_list_index(l.lol, l.index, 437);
      check_non_negative(l.index, 437);
      l.lol.lists.all[l.index - l.lol.lists.first].prev = l.lol.free.last;

      check_list_index(l.lol, l.index, 438);
      check_non_negative(l.index, 438);
      l.lol.lists.all[l.index - l.lol.lists.first].next = 0;

      check_list_access(l.lol, 439);
      l.lol.free.last = l.index;
    }

    check_list_access(l.lol, 441);
    l.lol.free.num = l.lol.free.num + 1;

    check_list_index(l.lol, l.index, 444);
    check_non_negative(l.index, 444);
    // id is cleared again along with the control fields. The free record then holds no count,
    // bounds, cursor or saved cursors from the list it belonged to.
    l.lol.lists.all[l.index - l.lol.lists.first].id = 0;

    check_list_index(l.lol, l.index, 445);
    check_non_negative(l.index, 445);
    l.lol.lists.all[l.index - l.lol.lists.first].control.num = 0;

    check_list_index(l.lol, l.index, 446);
    check_non_negative(l.index, 446);
    l.lol.lists.all[l.index - l.lol.lists.first].control.first = 0;

    check_list_index(l.lol, l.index, 447);
    check_non_negative(l.index, 447);
    l.lol.lists.all[l.index - l.lol.lists.first].control.last = 0;

    check_list_index(l.lol, l.index, 448);
    check_non_negative(l.index, 448);
    l.lol.lists.all[l.index - l.lol.lists.first].control.current = 0;

    check_list_index(l.lol, l.index, 449);
    cursor_stacks_clear(l.lol.lists.all[l.index - l.lol.lists.first].control.saved);
  }

  /// <summary>
  /// Removes every list that has no elements while keeping the caller's cursor. save records the
  /// position, a full walk from reset removes the empty lists, and restore brings the position
  /// back.
  /// </summary>
  public static void remove_empty(finite_disjoint_lists.list_of_lists_rec lol) {
    finite_disjoint_lists.list l = new finite_disjoint_lists.list();
    // l is a single reusable handle. Each visited list is deep-copied into it before it is checked
    // or removed.
    listIP(l);
    if (lol == null)
    {
      ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.uninitialized_list_of_lists_error), new byte[] { 102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 52, 54, 49 }, 1, 29);
    }

    // Steps the cursor back past empty lists to the last non-empty one at or before it (0 when
    // there is none), so the position saved below is not a list about to be removed.
    while (lol.used.current != 0 && lol.lists.all[lol.used.current - lol.lists.first].control.num == 0)
    {
      lol.used.current = lol.lists.all[lol.used.current - lol.lists.first].prev;
    }

    save(lol);
    reset(lol);
    // Removing the visited list leaves used.current on its predecessor, as remove does. The walk
    // therefore continues with the list that followed the removed one.
    while (has_next_list(lol))
    {
      finite_disjoint_lists.list._deep_copy(l, next_list(lol));
      if (number_of_elements__2(l) == 0)
      {
        remove(l);
      }

    }

    restore(lol);
  }

  /// <summary>
  /// Removes all lists through remove, so each one ends up on the free chain. It then empties the
  /// saved cursor stacks of both the used and free chains.
  /// </summary>
  public static void clear(finite_disjoint_lists.list_of_lists_rec lol) {
    finite_disjoint_lists.list l = new finite_disjoint_lists.list();
    listIP(l);
    if (lol == null)
    {
      ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.uninitialized_list_of_lists_error), new byte[] { 102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 52, 57, 49 }, 1, 29);
    }

    reset(lol);
    // Each removal of the current list sets used.current back to 0 or to prev. The loop ends once
    // used.num reaches 0.
    while (has_next_list(lol))
    {
      finite_disjoint_lists.list._deep_copy(l, next_list(lol));
      remove(l);
    }

    if (lol == null)
    {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 499);
    }
    
    cursor_stacks_clear(lol.used.saved);
    if (lol == null)
    {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 500);
    }
    
    cursor_stacks_clear(lol.free.saved);
  }

  /// <summary>
  /// Reports whether iteration has another list. It returns false when the used chain is empty, and
  /// true when the cursor is 0, which means it sits before the first list. Otherwise it returns
  /// true only if the current record has a non-zero next link.
  /// </summary>
  public static bool has_next_list(finite_disjoint_lists.list_of_lists_rec lol) {
    bool result = false;
    if (lol == null)
    {
      ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.uninitialized_list_of_lists_error), new byte[] { 102, 105, 110, 105, 116, 101, 95, 100, 105, 115, 106, 111, 105, 110, 116, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 53, 49, 49 }, 1, 29);
    }
    
    if (lol == null)
    {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 514);
    }
    
    if (lol.used.num > 0)
    {
      if (lol == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 515);
      }
      
      if (lol.used.current == 0)
      {
        result = true;
      }
      else
      {
        int current = lol.used.current;
        check_list_index(lol, current, 518);
        finite_disjoint_lists.list_recs recs = lol.lists;
        result = recs.all[current - recs.first].next != 0;
      }

    }

    return result;
  }

}
