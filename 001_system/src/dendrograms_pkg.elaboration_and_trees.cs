public sealed partial class dendrograms_pkg {
   public static short dendrograms_E;

   public static void _elabs()
   {
   }

   public static void _elabb()
   {
   }

   /// <summary>
   /// Returns a one-node tree whose node holds its own copy of value (value may be reused by the
   /// caller), with no parent and an empty children list.
   /// </summary>
   public static dendrograms.trees_dendrograms.node_rec trees_dendrograms_new_tree(dendrograms_nodes.node_info value)
   {
      // A null value goes to __gnat_rcheck_00 with its trees.adb location before anything is
      // allocated.
      if (value == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("trees.adb", 62);
      }
      dendrograms.trees_dendrograms.node_rec t = new dendrograms.trees_dendrograms.node_rec();
      // The node gets its own node_info rather than sharing value, so a later change to value does
      // not reach the tree.
      t.value = new dendrograms_nodes.node_info();
      // node_infoIP runs first so that name is an unbounded_string object for set_node_info__2 to
      // assign into; otherwise _assign would receive a null target.
      dendrograms_nodes_pkg.node_infoIP(t.value);
      dendrograms_nodes_pkg.node_infoDI(t.value);
      // Every field is copied one by one. For example, a leaf value with height 0, num_leaves 1
      // and id 3 gives a node with those same numbers but its own name.
      dendrograms_nodes_pkg.set_node_info__2(t.value, value.name, value.height, value.bottom_height, value.band, value.position, value.width, value.is_leaf, value.num_leaves, value.id);
      t.parent = null;
      // A new list has num 0 and null links from the default field values, which makes the first
      // add_last take its num == 0 branch.
      t.children = new dendrograms.trees_dendrograms.nodes_lists.linked_list_rec();
      return t;
   }

   /// <summary>
   /// Hangs the tree child under parent as its last child.
   /// </summary>
   public static void trees_dendrograms_add_child(dendrograms.trees_dendrograms.node_rec parent, dendrograms.trees_dendrograms.node_rec child)
   {
      // Both parent and child must be non-null, and each null case reports its own trees.adb
      // location.
      if (parent == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("trees.adb", 118);
      }
      if (child == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("trees.adb", 119);
      }
      // The back link is set before appending. A child that already has a parent is not taken out
      // of that parent's children list.
      child.parent = parent;
      // A null parent.children reaches the uninitialized_linked_list_error path of add_last.
      trees_dendrograms_nodes_lists_add_last(child, parent.children);
   }

   /// <summary>
   /// Frees the whole tree in t.all, children first, finalizing each node's info, and leaves
   /// t.all null. A null tree is left as it is.
   /// </summary>
   public static void trees_dendrograms_free(mdrun.adalib.Acc t)
   {
      // A null t.all returns at once, so freeing an already freed tree does nothing.
      if (t.all == null)
      {
         return;
      }
      dendrograms.trees_dendrograms.node_rec root = (dendrograms.trees_dendrograms.node_rec)t.all;
      if (root.children != null)
      {
         // Children are freed depth first before their parent's info, so the recursion goes as
         // deep as the tree is tall.
         dendrograms.trees_dendrograms.nodes_lists.node item = root.children.first;
         while (item != null)
         {
            // Each child gets a fresh Acc, so the recursive call clears only that wrapper's all
            // while item.value stays in place; this keeps the walk over item.next valid.
            mdrun.adalib.Acc child = new mdrun.adalib.Acc();
            child.all = item.value;
            trees_dendrograms_free(child);
            item = item.next;
         }
         // The whole children list is dropped only after every child has been freed; its entries
         // are not unlinked one by one.
         root.children = null;
      }
      if (root.value != null)
      {
         // node_infoDF finalizes the controlled name before the info is dropped.
         dendrograms_nodes_pkg.node_infoDF(root.value, true);
         root.value = null;
      }
      // Clearing t.all tells the caller the tree is gone. At the top level, this is the Acc that
      // the caller passed in.
      t.all = null;
   }

   /// <summary>
   /// Appends e at the tail. The cursor is left where it was.
   /// </summary>
   public static void trees_dendrograms_nodes_lists_add_last(dendrograms.trees_dendrograms.node_rec e, dendrograms.trees_dendrograms.nodes_lists.linked_list_rec ll)
   {
      // A null list is reported as uninitialized_linked_list_error before any entry is created.
      if (ll == null)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.uninitialized_linked_list_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 49, 51, 56, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      dendrograms.trees_dendrograms.nodes_lists.node item = new dendrograms.trees_dendrograms.nodes_lists.node();
      item.value = e;
      item.next = null;
      // The new entry becomes the tail, so its next is null and its prev is the old tail (null
      // when the list is empty).
      item.prev = ll.last;
      // An empty list takes the entry as its head as well. Otherwise the old tail links forward to
      // it; for example, with A,B a new C gets prev B, B.next becomes C, last becomes C and num
      // becomes 3.
      if (ll.num == 0)
      {
         ll.first = item;
      }
      else
      {
         // If num is above 0 but last is null, the count and the links disagree, and that case
         // goes to __gnat_rcheck_00.
         if (ll.last == null)
         {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 146);
         }
         ll.last.next = item;
      }
      ll.last = item;
      ll.num = ll.num + 1;
   }

   /// <summary>
   /// Unlinks the head. A cursor on the head moves to the following node.
   /// </summary>
   public static void trees_dendrograms_nodes_lists_remove_first(dendrograms.trees_dendrograms.nodes_lists.linked_list_rec ll)
   {
      if (ll == null)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.uninitialized_linked_list_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 51, 57, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      // A null list and an empty list are reported as different exception types.
      if (ll.num == 0)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.void_linked_list_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 51, 57, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      dendrograms.trees_dendrograms.nodes_lists.node item = ll.first;
      if (item == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 395);
      }
      // The cursor is moved before the head is unlinked; otherwise it would keep pointing at a
      // node that is no longer in the list.
      if (ll.current == item)
      {
         ll.current = item.next;
      }
      ll.first = item.next;
      // Removing the only entry empties both ends. Otherwise the new head's prev is cut so that it
      // no longer points back to the removed node.
      if (ll.first == null)
      {
         ll.last = null;
      }
      else
      {
         ll.first.prev = null;
      }
      ll.num = ll.num - 1;
   }

   /// <summary>
   /// Unlinks the tail. A cursor on the tail moves past the end.
   /// </summary>
   public static void trees_dendrograms_nodes_lists_remove_last(dendrograms.trees_dendrograms.nodes_lists.linked_list_rec ll)
   {
      if (ll == null)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.uninitialized_linked_list_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 52, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      // An empty list (num 0) raises void_linked_list_error before last is read.
      if (ll.num == 0)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.void_linked_list_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 52, 50, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      dendrograms.trees_dendrograms.nodes_lists.node item = ll.last;
      if (item == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 425);
      }
      // A cursor on the removed tail becomes null, which means past the end, instead of moving
      // back to prev.
      if (ll.current == item)
      {
         ll.current = null;
      }
      ll.last = item.prev;
      // Removing the only entry clears first as well. Otherwise the new tail's next is cut.
      if (ll.last == null)
      {
         ll.first = null;
      }
      else
      {
         ll.last.next = null;
      }
      ll.num = ll.num - 1;
   }

   /// <summary>
   /// Returns the list node at the 1-based position pos; a position outside 1..num raises
   /// index_out_of_bounds_error.
   /// </summary>
   public static dendrograms.trees_dendrograms.nodes_lists.node trees_dendrograms_nodes_lists_get_node(int pos, dendrograms.trees_dendrograms.nodes_lists.linked_list_rec ll)
   {
      if (ll == null)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.uninitialized_linked_list_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 55, 54, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      // pos is checked against num, not against the actual chain, before the walk starts.
      if (pos < 1 || pos > ll.num)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.index_out_of_bounds_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 55, 54, 52, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      dendrograms.trees_dendrograms.nodes_lists.node item = ll.first;
      // The walk starts at the head and follows next pos - 1 times; for example, pos 3 goes first,
      // second, third in two steps, and pos 1 returns first without moving.
      for (int i = 2; i <= pos; i++)
      {
         // A null link before pos is reached means num counts more entries than the chain holds.
         if (item == null)
         {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 768);
         }
         item = item.next;
      }
      return item;
   }
}
