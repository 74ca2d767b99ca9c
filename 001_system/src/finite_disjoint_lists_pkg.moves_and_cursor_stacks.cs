using System.Text;
using finite_disjoint_lists;
using cursor_stacks = finite_disjoint_lists.cursor_stacks;

public sealed partial class finite_disjoint_lists_pkg {
  /// <summary>
  /// Package body elaboration: the body declares no state of its own, everything is set by _elabs.
  /// </summary>
  public static void _elabb() {
  }

  /// <summary>
  /// Checks a list handle the way the other list operations do: the slot must exist and still
  /// carry the handle's id.
  /// </summary>
  private static void check_list(list l, int line) {
    check_list_index(l.lol, l.index, line);
    if (l.lol.lists.all[l.index - l.lol.lists.first].id != l.id) {
      ada.exceptions_pkg.raise_exception_always(typeof(not_a_list_error), Encoding.ASCII.GetBytes("finite_disjoint_lists.adb:" + line), 1, 29);
    }
  }

  /// <summary>
  /// Moves element e to the end of list l, unlinking it from the list that holds it (the
  /// unassigned list included). An element already in l stays where it is. A cursor standing on e
  /// in its old list steps back to the predecessor, so a following next_element still reaches
  /// the element after e.
  /// </summary>
  public static void move(element e, list l) {
    check_list(l, 832);
    list_of_lists_rec lol = l.lol;
    if (e.index < 1 || e.index > lol.size) {
      ada.exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 835);
    }
    element_rec el = lol.elements[e.index - 1];
    if (el.list_index == l.index) {
      return;
    }
    check_list_index(lol, el.list_index, 838);
    list_control source = lol.lists.all[el.list_index - lol.lists.first].control;
    list_control target = lol.lists.all[l.index - lol.lists.first].control;
    if (el.prev == 0) {
      source.first = el.next;
    } else {
      lol.elements[el.prev - 1].next = el.next;
    }
    if (el.next == 0) {
      source.last = el.prev;
    } else {
      lol.elements[el.next - 1].prev = el.prev;
    }
    if (source.current == e.index) {
      source.current = el.prev;
    }
    source.num = source.num - 1;
    el.prev = target.last;
    el.next = 0;
    if (target.num == 0) {
      target.first = e.index;
    } else {
      lol.elements[target.last - 1].next = e.index;
    }
    target.last = e.index;
    target.num = target.num + 1;
    el.list_index = l.index;
  }

  /// <summary>
  /// Moves every element of list from to the end of list to, keeping their order; from is left
  /// empty with its cursor reset. Moving a list onto itself changes nothing.
  /// </summary>
  public static void move__2(list from, list to) {
    check_list(from, 870);
    check_list(to, 871);
    list_of_lists_rec lol = from.lol;
    if (from.index == to.index) {
      return;
    }
    list_control source = lol.lists.all[from.index - lol.lists.first].control;
    list_control target = lol.lists.all[to.index - lol.lists.first].control;
    if (source.num == 0) {
      return;
    }
    for (int index = source.first; index != 0; index = lol.elements[index - 1].next) {
      lol.elements[index - 1].list_index = to.index;
    }
    if (target.num == 0) {
      target.first = source.first;
    } else {
      lol.elements[target.last - 1].next = source.first;
      lol.elements[source.first - 1].prev = target.last;
    }
    target.last = source.last;
    target.num = target.num + source.num;
    source.num = 0;
    source.first = 0;
    source.last = 0;
    source.current = 0;
  }

  /// <summary>
  /// Grows the list slots by inc empty slots, which are appended to the free chain. Slots already
  /// in use keep their index, so list handles stay valid.
  /// </summary>
  private static void increase_number_of_lists(list_of_lists_rec lol, int inc) {
    check_list_access(lol, 150);
    list_recs old = lol.lists;
    list_recs lists = new list_recs();
    lists.first = old.first;
    lists.last = checked(old.last + inc);
    lists.all = new list_rec[lists.last - lists.first + 1];
    System.Array.Copy(old.all, lists.all, old.all.Length);
    for (int index = old.last + 1; index <= lists.last; index++) {
      list_rec item = new list_rec();
      item.control = new list_control();
      list_controlIP(item.control);
      initialize_saved_cursors(item.control);
      item.prev = index - 1;
      item.next = index < lists.last ? index + 1 : 0;
      lists.all[index - lists.first] = item;
    }
    lol.lists = lists;
    if (lol.free.num == 0) {
      lol.free.first = old.last + 1;
      lists.all[old.last + 1 - lists.first].prev = 0;
    } else {
      lists.all[lol.free.last - lists.first].next = old.last + 1;
    }
    lol.free.last = lists.last;
    lol.free.num = lol.free.num + inc;
  }

  /// <summary>
  /// Init procedure of a list handle: it refers to no list of lists yet.
  /// </summary>
  public static void listIP(list l) {
    l.lol = null;
  }

  /// <summary>
  /// Init procedure of a cursor block: no saved-cursor stack yet.
  /// </summary>
  public static void list_controlIP(list_control control) {
    control.saved = null;
  }

  /// <summary>
  /// Init procedure of a list of lists with size elements: the element pool holds size fresh
  /// records, the list slots are not allocated yet and both chains are blank.
  /// </summary>
  public static void list_of_lists_recIP(list_of_lists_rec lol, int size) {
    lol.size = size;
    lol.elements = new element_rec[size < 0 ? 0 : size];
    for (int index = 0; index < lol.elements.Length; index++) {
      lol.elements[index] = new element_rec();
    }
    lol.lists = null;
    lol.used = new list_control();
    list_controlIP(lol.used);
    lol.free = new list_control();
    list_controlIP(lol.free);
  }

  /// <summary>
  /// Init procedure of the slots first..last: each slot's cursor block starts without a stack.
  /// </summary>
  public static void list_recsIP(list_rec[] all, int first, int last) {
    for (int index = first; index <= last; index++) {
      list_controlIP(all[index - first].control);
    }
  }

  /// <summary>
  /// Copies count element records from source[source_start..] into target[target_start..], each
  /// into its own record.
  /// </summary>
  public static void finite_disjoint_lists_element_recs_deep_copy(element_rec[] target, int target_start, element_rec[] source, int count, int source_start) {
    for (int index = 0; index < count; index++) {
      target[target_start + index] = element_rec._deep_copy(target[target_start + index], source[source_start + index]);
    }
  }

  /// <summary>
  /// Copies count list slots from source[source_start..] into target[target_start..], each into
  /// its own record; the saved-cursor stacks stay shared (clone replaces them).
  /// </summary>
  public static void finite_disjoint_lists_list_recs_deep_copy(list_rec[] target, int target_start, list_rec[] source, int count, int source_start) {
    for (int index = 0; index < count; index++) {
      target[target_start + index] = list_rec._deep_copy(target[target_start + index], source[source_start + index]);
    }
  }

  // Saved-cursor stacks (instance cursor_stacks of the generic stacks).

  /// <summary>
  /// Creates an empty stack in s.all.
  /// </summary>
  public static void cursor_stacks_initialize(mdrun.adalib.Acc s) {
    s.all = new cursor_stacks.stack_rec();
  }

  public static void cursor_stacks_push(int value, cursor_stacks.stack_rec s) {
    if (s == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("stacks.adb", 40);
    }
    cursor_stacks.node top = new cursor_stacks.node();
    top.value = value;
    top.next = s.top;
    s.top = top;
    s.num = s.num + 1;
  }

  /// <summary>
  /// Removes the top value and returns it. Callers check is_empty first; an empty stack fails the
  /// access check.
  /// </summary>
  public static int cursor_stacks_pop__2(cursor_stacks.stack_rec s) {
    if (s == null || s.top == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("stacks.adb", 60);
    }
    int value = s.top.value;
    s.top = s.top.next;
    s.num = s.num - 1;
    return value;
  }

  public static bool cursor_stacks_is_empty(cursor_stacks.stack_rec s) {
    if (s == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("stacks.adb", 80);
    }
    return s.num == 0;
  }

  public static void cursor_stacks_clear(cursor_stacks.stack_rec s) {
    if (s == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("stacks.adb", 100);
    }
    s.top = null;
    s.num = 0;
  }

  /// <summary>
  /// Returns a new stack holding the same values in the same order; a null stack gives null.
  /// </summary>
  public static cursor_stacks.stack_rec cursor_stacks_clone(cursor_stacks.stack_rec s) {
    if (s == null) {
      return null;
    }
    cursor_stacks.stack_rec result = new cursor_stacks.stack_rec();
    cursor_stacks.node last = null;
    for (cursor_stacks.node n = s.top; n != null; n = n.next) {
      cursor_stacks.node copy = new cursor_stacks.node();
      copy.value = n.value;
      if (last == null) {
        result.top = copy;
      } else {
        last.next = copy;
      }
      last = copy;
    }
    result.num = s.num;
    return result;
  }

  /// <summary>
  /// Releases the stack held in s.all and leaves s.all null.
  /// </summary>
  public static void cursor_stacks_free(mdrun.adalib.Acc s) {
    if (s.all != null) {
      cursor_stacks_clear((cursor_stacks.stack_rec) s.all);
    }
    s.all = null;
  }
}
