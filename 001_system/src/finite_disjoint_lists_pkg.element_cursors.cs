/*
 * Moves and bookmarks a cursor inside one list kept in a shared store, `l.lol`. Each handle `l`
 * names a slot by `index` in `l.lol.lists` and carries an `id`; every operation first checks that
 * the slot's `id` matches, or raises `not_a_list_error`. The slot's `control` record holds
 * `current`, where 0 means no element is current yet, together with `first`, `last`, `num` and a
 * `saved` stack of positions. `next_element__2` walks `current` along the elements' `next` links,
 * `reset__2` puts it back to 0, `save__2` pushes it and `restore__2` pops it. `restore__2` needs
 * an earlier `save__2`, and after `reset__2` the next `next_element__2` lands on `first`.
 */
using System.Text;

public sealed partial class finite_disjoint_lists_pkg {
  /// <summary>
  /// Moves the list's current position one step forward and stores only the new `current` back into
  /// the slot; raises `no_more_elements_error` when the list is empty or already at its last
  /// element.
  /// </summary>
  public static void next_element__2(finite_disjoint_lists.list l) {
    //  finite_disjoint_lists.next_element
    finite_disjoint_lists.list_control control = new finite_disjoint_lists.list_control();
    int first, last;
    int size, current;
    list_controlIP(control);
    // A null store or null `lists` table is handed to `__gnat_rcheck_00`, and an index outside
    // `first..last` to `__gnat_rcheck_05`; these checks are repeated before each later access to
    // the slot.
    if(l.lol == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 763);
    }
    if(l.lol.lists == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 763);
    }
    first = l.lol.lists.first;
    last = l.lol.lists.last;
    // The valid slot range is `lists.first..lists.last`, while `all` is indexed from zero, so for
    // example `first = 1` and `index = 3` address `all[2]`.
    if(!((((first <= l.index) && (l.index <= last)))))
    {
      ada.exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 763);
    }
    // A handle whose `id` differs from the id stored in its slot is rejected here, before any
    // cursor state is read.
    if((l.lol.lists.all[l.index - l.lol.lists.first].id != l.id))
    {
      ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.not_a_list_error), Encoding.ASCII.GetBytes("finite_disjoint_lists.adb:764"), 1, 29);
    }
    if(l.lol == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 766);
    }
    if(l.lol.lists == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 766);
    }
    first = l.lol.lists.first;
    last = l.lol.lists.last;
    if(!((((first <= l.index) && (l.index <= last)))))
    {
      ada.exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 766);
    }
    finite_disjoint_lists.list_control._deep_copy(control, l.lol.lists.all[l.index - l.lol.lists.first].control);
    // `num == 0` means the list holds no elements, so there is nothing to advance to.
    if(control.num == 0)
    {
      ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.no_more_elements_error), Encoding.ASCII.GetBytes("finite_disjoint_lists.adb:768"), 1, 29);
    }
    else
    {
      // With `current` on the list's `last` element there is no successor; the cursor stays where
      // it is and the call raises.
      if(control.current == control.last)
      {
        ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.no_more_elements_error), Encoding.ASCII.GetBytes("finite_disjoint_lists.adb:770"), 1, 29);
      }
      else
      {
        // A `current` of 0, as set by `reset__2`, means no element has been visited yet, so the
        // first step goes to the list's `first` element instead of following a link.
        if(control.current == 0)
        {
          control.current = control.first;
        }
        else
        {
          if(l.lol == null) {
            ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 776);
          }
          // Element positions run from 1 to `size` while `elements` is indexed from zero; for
          // example `current = 4` reads `elements[3].next`.
          size = l.lol.size;
          if(l.lol == null) {
            ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 776);
          }
          current = control.current;
          if(!((((1 <= current) && (current <= size)))))
          {
            ada.exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 776);
          }
          control.current = l.lol.elements[current - 1].next;
        }
        if(l.lol == null) {
          ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 778);
        }
        if(l.lol.lists == null) {
          ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 778);
        }
        first = l.lol.lists.first;
        last = l.lol.lists.last;
        if(!((((first <= l.index) && (l.index <= last)))))
        {
          ada.exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 778);
        }
        // A negative `index` is sent to `__gnat_rcheck_06` before the slot is written.
        if(l.index < 0)
        {
          ada.exceptions_pkg.__gnat_rcheck_06("finite_disjoint_lists.adb", 778);
        }
        // Only `current` is stored back; the other fields of the local copy are dropped.
        l.lol.lists.all[l.index - l.lol.lists.first].control.current = control.current;
      }
    }
  }
  /// <summary>
  /// Puts the list's cursor back before its first element by storing 0 as `current`, so the next
  /// `next_element__2` moves to `first`; the `saved` stack is left as it is.
  /// </summary>
  public static void reset__2(finite_disjoint_lists.list l) {
    //  finite_disjoint_lists.reset
    int first, last;
    if(l.lol == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 787);
    }
    if(l.lol.lists == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 787);
    }
    first = l.lol.lists.first;
    last = l.lol.lists.last;
    if(!((((first <= l.index) && (l.index <= last)))))
    {
      ada.exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 787);
    }
    if((l.lol.lists.all[l.index - l.lol.lists.first].id != l.id))
    {
      ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.not_a_list_error), Encoding.ASCII.GetBytes("finite_disjoint_lists.adb:788"), 1, 29);
    }
    if(l.lol == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 791);
    }
    if(l.lol.lists == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 791);
    }
    first = l.lol.lists.first;
    last = l.lol.lists.last;
    if(!((((first <= l.index) && (l.index <= last)))))
    {
      ada.exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 791);
    }
    if(l.index < 0)
    {
      ada.exceptions_pkg.__gnat_rcheck_06("finite_disjoint_lists.adb", 791);
    }
    l.lol.lists.all[l.index - l.lol.lists.first].control.current = 0;
  }
  /// <summary>
  /// Pushes the list's present `current` onto the slot's `saved` stack so that `restore__2` can
  /// return to it later; the cursor itself does not move.
  /// </summary>
  public static void save__2(finite_disjoint_lists.list l) {
    //  finite_disjoint_lists.save
    int first, last;
    int current;
    if(l.lol == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 800);
    }
    if(l.lol.lists == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 800);
    }
    first = l.lol.lists.first;
    last = l.lol.lists.last;
    if(!((((first <= l.index) && (l.index <= last)))))
    {
      ada.exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 800);
    }
    if((l.lol.lists.all[l.index - l.lol.lists.first].id != l.id))
    {
      ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.not_a_list_error), Encoding.ASCII.GetBytes("finite_disjoint_lists.adb:801"), 1, 29);
    }
    if(l.lol == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 804);
    }
    if(l.lol.lists == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 804);
    }
    first = l.lol.lists.first;
    last = l.lol.lists.last;
    if(!((((first <= l.index) && (l.index <= last)))))
    {
      ada.exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 804);
    }
    if(l.lol == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 804);
    }
    if(l.lol.lists == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 804);
    }
    first = l.lol.lists.first;
    last = l.lol.lists.last;
    if(!((((first <= l.index) && (l.index <= last)))))
    {
      ada.exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 804);
    }
    // `current` is read straight from the stored slot, so the pushed value reflects every earlier
    // `next_element__2` and `reset__2` on this list.
    current = l.lol.lists.all[l.index - l.lol.lists.first].control.current;
    cursor_stacks_push(current, l.lol.lists.all[l.index - l.lol.lists.first].control.saved);
  }
  /// <summary>
  /// Sets the list's `current` to the position most recently pushed by `save__2`, removing it from
  /// the `saved` stack.
  /// </summary>
  public static void restore__2(finite_disjoint_lists.list l) {
    //  finite_disjoint_lists.restore
    int first, last;
    if(l.lol == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 813);
    }
    if(l.lol.lists == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 813);
    }
    first = l.lol.lists.first;
    last = l.lol.lists.last;
    if(!((((first <= l.index) && (l.index <= last)))))
    {
      ada.exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 813);
    }
    if((l.lol.lists.all[l.index - l.lol.lists.first].id != l.id))
    {
      ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.not_a_list_error), Encoding.ASCII.GetBytes("finite_disjoint_lists.adb:814"), 1, 29);
    }
    if(l.lol == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 816);
    }
    if(l.lol.lists == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 816);
    }
    first = l.lol.lists.first;
    last = l.lol.lists.last;
    if(!((((first <= l.index) && (l.index <= last))))) {
      ada.exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 816);
    }
    // An empty `saved` stack raises `no_saved_current_position_error` before any pop is tried, so
    // `restore__2` needs an earlier `save__2`.
    if(cursor_stacks_is_empty(l.lol.lists.all[l.index - l.lol.lists.first].control.saved)) {
      ada.exceptions_pkg.raise_exception_always(typeof(finite_disjoint_lists.no_saved_current_position_error), Encoding.ASCII.GetBytes("finite_disjoint_lists.adb:817"), 1, 29);
    }
    if(l.lol == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 820);
    }
    if(l.lol.lists == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 820);
    }
    first = l.lol.lists.first;
    last = l.lol.lists.last;
    if(!((((first <= l.index) && (l.index <= last)))))
    {
      ada.exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 820);
    }
    if(l.lol == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 820);
    }
    if(l.lol.lists == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 820);
    }
    first = l.lol.lists.first;
    last = l.lol.lists.last;
    if(!((((first <= l.index) && (l.index <= last))))) {
      ada.exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 820);
    }
    if(l.index < 0)
    {
      ada.exceptions_pkg.__gnat_rcheck_06("finite_disjoint_lists.adb", 820);
    }
    finite_disjoint_lists.list_control control = l.lol.lists.all[l.index - l.lol.lists.first].control;
    // Positions come back in reverse order of saving: saving at 2 and then at 5 makes two restores
    // yield 5 first and then 2.
    control.current = cursor_stacks_pop__2(l.lol.lists.all[l.index - l.lol.lists.first].control.saved);
  }
}
