/*
 * Builds and resets a list-of-lists structure in which a fixed pool of numbered elements is spread
 * over a matching pool of numbered list records, all kept as index-linked chains where 0 ends a
 * chain. initialize allocates the record through lol, links every element into list record 0, and
 * chains list records 1 through n under the free control. Then, by lol_ini_type, it leaves the
 * elements there, gives each element its own new list, or puts all of them in one new list.
 * reinitialize clears an existing record and repeats that last step.
 */
using System;

[System.Serializable]
public sealed partial class finite_disjoint_lists_pkg {
  public static short finite_disjoint_lists_E;
  public static byte[] list_of_lists_initializationS;
  public static sbyte[] list_of_lists_initializationN;
  public static int default_inc;
  public finite_disjoint_lists_pkg() {
  }
  static finite_disjoint_lists_pkg() {
  }
  /// <summary>
  /// The static constructor is empty, so the two tables stay null and default_inc stays 0 until
  /// this runs. names is copied into a fresh array before being stored.
  /// </summary>
  public static void _elabs() {
    {
      byte[] names = new byte[] {
        85,78,65,83,83,73,71,78,69,68,95,73,78,73,84,73,65,76,73,90,65,84,73,79,78,73,83,79,76,65,84,
        69,68,95,73,78,73,84,73,65,76,73,90,65,84,73,79,78,84,79,71,69,84,72,69,82,95,73,78,73,84,73,
        65,76,73,90,65,84,73,79,78      };
      byte[] copy = new byte[names.Length];
      System.Array.Copy((System.Array) names, 0, (System.Array) copy, 0, copy.Length);
      finite_disjoint_lists_pkg.list_of_lists_initializationS = copy;
    }
    {
      sbyte[] starts = new sbyte[4];
      starts[0] = 1;
      starts[1] = 26;
      starts[2] = 49;
      starts[3] = 72;
      finite_disjoint_lists_pkg.list_of_lists_initializationN = starts;
    }
    finite_disjoint_lists_pkg.default_inc = 10;
  }
  /// <summary>
  /// control.saved is boxed in an Acc so cursor_stacks_initialize can replace it by reference, then
  /// it is cast back and stored. Skipping the write-back would leave control.saved unchanged.
  /// </summary>
  private static void initialize_saved_cursors(finite_disjoint_lists.list_control control) {
    mdrun.adalib.Acc saved = new mdrun.adalib.Acc();
    saved.all = control.saved;
    cursor_stacks_initialize(saved);
    control.saved = (finite_disjoint_lists.cursor_stacks.stack_rec) saved.all;
  }
  /// <summary>
  /// num_elements must be at least 1 and no more than the allocated size, and lol_ini_type must be
  /// 0, 1 or 2; otherwise a range check is raised.
  /// </summary>
  public static void initialize(mdrun.adalib.Acc lol, int num_elements, int lol_ini_type) {
    finite_disjoint_lists.list l = new finite_disjoint_lists.list();
    listIP(l);
    finite_disjoint_lists.list_of_lists_rec rec = new finite_disjoint_lists.list_of_lists_rec();
    list_of_lists_recIP(rec, num_elements);
    lol.all = rec;

    // Each element starts in list 0 and links to its neighbours by index. For n = 3 this gives
    // prev 0,1,2 and next 2,3,4.
    for (int index = 1; index <= num_elements; index++) {
      if (lol.all == null) {
        ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 36);
      }
      if (index > rec.size) {
        ada.exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 36);
      }
      rec.elements[index - 1].list_index = 0;
      rec.elements[index - 1].prev = index - 1;
      rec.elements[index - 1].next = index + 1;
    }
    if (lol.all == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 40);
    }
    if (1 > rec.size) {
      ada.exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 40);
    }
    // Patching the ends makes 0 the terminator on both sides, so for n = 3 the last next becomes
    // 0.
    rec.elements[0].prev = 0;
    if (1 > num_elements || num_elements > rec.size) {
      ada.exceptions_pkg.__gnat_rcheck_05("finite_disjoint_lists.adb", 41);
    }
    if (num_elements < 1) {
      ada.exceptions_pkg.__gnat_rcheck_06("finite_disjoint_lists.adb", 41);
    }
    rec.elements[num_elements - 1].next = 0;

    finite_disjoint_lists.list_recs lists = new finite_disjoint_lists.list_recs();
    // checked makes num_elements = int.MaxValue throw OverflowException instead of wrapping.
    int count = checked(num_elements + 1);
    if (count < 0) {
      count = 0;
    }
    lists.all = new finite_disjoint_lists.list_rec[count];
    lists.first = 0;
    // List records are addressed from first to last, so every access subtracts lists.first. With
    // first = 0 the record number is the array slot.
    lists.last = num_elements;
    for (int position = 0; position < lists.all.Length; position++) {
      finite_disjoint_lists.list_rec item = new finite_disjoint_lists.list_rec();
      item.control = new finite_disjoint_lists.list_control();
      lists.all[position] = item;
    }
    list_recsIP(lists.all, lists.first, lists.last);
    rec.lists = lists;

    // Record 0 takes every element, from 1 to num_elements, matching the element chain built
    // above.
    check_list_index(rec, 0, 45);
    rec.lists.all[0 - rec.lists.first].id = 0;
    check_list_index(rec, 0, 46);
    rec.lists.all[0 - rec.lists.first].control.num = num_elements;
    check_list_index(rec, 0, 47);
    rec.lists.all[0 - rec.lists.first].control.first = 1;
    check_list_index(rec, 0, 48);
    rec.lists.all[0 - rec.lists.first].control.last = num_elements;
    check_list_index(rec, 0, 49);
    rec.lists.all[0 - rec.lists.first].control.current = 0;
    check_list_index(rec, 0, 50);
    initialize_saved_cursors(rec.lists.all[0 - rec.lists.first].control);
    check_list_index(rec, 0, 51);
    rec.lists.all[0 - rec.lists.first].prev = 0;
    check_list_index(rec, 0, 52);
    rec.lists.all[0 - rec.lists.first].next = 0;

    // Records 1 to n start empty and are chained to each other the same way the elements were. The
    // fix-ups after the loop set 1.prev and n.next to 0.
    for (int index = 1; index <= num_elements; index++) {
      if (lol.all == null) {
        ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 56);
      }
      check_list_index(rec, index, 56);
      rec.lists.all[index - rec.lists.first].id = 0;
      check_list_index(rec, index, 57);
      rec.lists.all[index - rec.lists.first].control.num = 0;
      check_list_index(rec, index, 58);
      rec.lists.all[index - rec.lists.first].control.first = 0;
      check_list_index(rec, index, 59);
      rec.lists.all[index - rec.lists.first].control.last = 0;
      check_list_index(rec, index, 60);
      rec.lists.all[index - rec.lists.first].control.current = 0;
      check_list_index(rec, index, 61);
      initialize_saved_cursors(rec.lists.all[index - rec.lists.first].control);
      check_list_index(rec, index, 62);
      rec.lists.all[index - rec.lists.first].prev = index - 1;
      check_list_index(rec, index, 63);
      rec.lists.all[index - rec.lists.first].next = index + 1;
    }
    if (lol.all == null) {
      ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 65);
    }
    check_list_index(rec, 1, 65);
    rec.lists.all[1 - rec.lists.first].prev = 0;
    check_list_index(rec, num_elements, 66);
    if (num_elements < 1) {
      ada.exceptions_pkg.__gnat_rcheck_06("finite_disjoint_lists.adb", 66);
    }
    rec.lists.all[num_elements - rec.lists.first].next = 0;

    // No list is in use yet, and the free control spans records 1 to n, so new_list presumably
    // draws from this chain.
    rec.current_id = 0;
    rec.used.num = 0;
    rec.used.first = 0;
    rec.used.last = 0;
    rec.used.current = 0;
    initialize_saved_cursors(rec.used);
    rec.free.num = num_elements;
    rec.free.first = 1;
    rec.free.last = num_elements;
    rec.free.current = 0;
    initialize_saved_cursors(rec.free);

    if (lol_ini_type < 0 || lol_ini_type > 2) {
      ada.exceptions_pkg.__gnat_rcheck_06("finite_disjoint_lists.adb", 82);
    }
    // Case 0 leaves all elements in record 0. Case 1 creates one list per element, giving n lists
    // of one element each. Case 2 creates a single list and moves all n elements into it.
    switch (lol_ini_type) {
    case 0:
      break;
    case 1:
      for (int index = 1; index <= num_elements; index++) {
        // A fresh list is taken on each pass, so element i lands alone in the i-th new list.
        finite_disjoint_lists.list._deep_copy(l, new_list(rec));
        move(get_element(rec, index), l);
      }
      break;
    default:
      finite_disjoint_lists.list._deep_copy(l, new_list(rec));
      for (int index = 1; index <= num_elements; index++) {
        move(get_element(rec, index), l);
      }
      break;
    }
  }
  /// <summary>
  /// Raises uninitialized_list_of_lists_error when lol holds no record, then checks lol_ini_type is
  /// 0, 1 or 2.
  /// </summary>
  public static void reinitialize(mdrun.adalib.Acc lol, int lol_ini_type) {
    finite_disjoint_lists.list l = new finite_disjoint_lists.list();
    listIP(l);
    if(lol.all == null) {
      ada.exceptions_pkg.raise_exception_always(((System.Object) (new finite_disjoint_lists.uninitialized_list_of_lists_error())).GetType(), new System.Byte[] { 
        102,105,110,105,116,101,95,100,105,115,106,111,105,110,116,95,108,105,115,116,115,46,97,100,
        98,58,49,48,54 }, 1, 29);
    }
    if (lol_ini_type < 0 || lol_ini_type > 2) {
      ada.exceptions_pkg.__gnat_rcheck_06("finite_disjoint_lists.adb", 109);
    }
    finite_disjoint_lists.list_of_lists_rec rec = (finite_disjoint_lists.list_of_lists_rec) lol.all;
    switch (lol_ini_type) {
    case 0:
      // Every case clears first, so the element and list chains are reset before any
      // redistribution.
      clear(rec);
      break;
    case 1:
      {
        clear(rec);
        if (lol.all == null) {
          ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 114);
        }
        if (rec.size < 1) {
          ada.exceptions_pkg.__gnat_rcheck_06("finite_disjoint_lists.adb", 114);
        }
        // The count comes from the stored size, not a parameter, so the loop covers exactly the
        // elements allocated by initialize.
        int size = rec.size;
        for (int index = 1; index <= size; index++) {
          finite_disjoint_lists.list._deep_copy(l, new_list(rec));
          move(get_element(rec, index), l);
        }
      }
      break;
    default:
      {
        clear(rec);
        finite_disjoint_lists.list._deep_copy(l, new_list(rec));
        if (lol.all == null) {
          ada.exceptions_pkg.__gnat_rcheck_00("finite_disjoint_lists.adb", 121);
        }
        if (rec.size < 1) {
          ada.exceptions_pkg.__gnat_rcheck_06("finite_disjoint_lists.adb", 121);
        }
        int size = rec.size;
        for (int index = 1; index <= size; index++) {
          move(get_element(rec, index), l);
        }
      }
      break;
    }
  }
  /// <summary>
  /// Only tests for null; a non-null record counts as initialized whatever its contents.
  /// </summary>
  public static bool is_initialized(finite_disjoint_lists.list_of_lists_rec lol) {
    return lol != null;
  }
}
