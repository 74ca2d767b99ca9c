public sealed partial class dendrograms_pkg {
   /// <summary>
   /// Removes every node whose value equals e, not just the first match. It scans from the head,
   /// and each case leaves item where the scan can safely resume. A match at the head goes to
   /// remove_first, a match at the tail goes to remove_last, and a match in the middle is unlinked
   /// here. The loop ends only when item becomes null.
   /// </summary>
   public static void trees_dendrograms_nodes_lists_remove_all(dendrograms.trees_dendrograms.node_rec e, dendrograms.trees_dendrograms.nodes_lists.linked_list_rec ll)
   {
      dendrograms.trees_dendrograms.nodes_lists.node item = null;
      // Holds the predecessor of a node unlinked in the middle case, because item is cleared
      // before the scan resumes from that predecessor.
      dendrograms.trees_dendrograms.nodes_lists.node previous = null;
      // A null list is rejected with uninitialized_linked_list_error before any field is read.
      // Every method below opens with the same guard and its own error-message bytes.
      if (ll == null)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.uninitialized_linked_list_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 53, 50, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      // Each null test placed just before a field access calls the runtime check helper with a
      // source position. These tests sit in front of every dereference of ll, item or ll.current
      // throughout this file.
      if (ll == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 525);
      }
      // The scan starts at the head, so matches are found in list order.
      item = ll.first;
      while(true)
      {
         if (item == null)
         {
            break;
         }
         // A match is handled according to where the node sits, because the head and tail nodes
         // also need the list's first and last fields updated.
         if (item.value == e)
         {
            if (ll == null)
            {
               ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 528);
            }
            // Head case: after remove_first the scan restarts at the new first node, which is
            // tested again. A run of matches at the head, as in [e, e, a], is therefore removed
            // one node per pass until a is first.
            if (item == ll.first)
            {
               trees_dendrograms_nodes_lists_remove_first(ll);
               if (ll == null)
               {
                  ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 530);
               }
               item = ll.first;
            }
            else
            {
               if (ll == null)
               {
                  ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 531);
               }
               // Tail case: after remove_last the scan continues from the new last node. That node
               // is tested again on the next pass, so a run of matches at the tail is removed one
               // by one from the end.
               if (item == ll.last)
               {
                  trees_dendrograms_nodes_lists_remove_last(ll);
                  if (ll == null)
                  {
                     ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 533);
                  }
                  item = ll.last;
               }
               else
               {
                  // Middle case: the node is neither first nor last, so it has both a prev and a
                  // next node, and its neighbours are joined directly to each other.
                  if (item == null)
                  {
                     ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 535);
                  }
                  if (item.prev == null)
                  {
                     ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 535);
                  }
                  if (item == null)
                  {
                     ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 535);
                  }
                  // The predecessor now skips the removed node.
                  item.prev.next = item.next;
                  if (item == null)
                  {
                     ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 536);
                  }
                  if (item.next == null)
                  {
                     ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 536);
                  }
                  if (item == null)
                  {
                     ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 536);
                  }
                  // The successor now points back past the removed node, which completes the
                  // unlink in both directions.
                  item.next.prev = item.prev;
                  if (ll == null)
                  {
                     ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 537);
                  }
                  // The count drops by one, with a check that it stays non-negative. If num were
                  // already 0, count would be -1, inRange would be 0, and (0 ^ 1) != 0 would
                  // trigger the range check before num is written.
                  int count = ll.num - 1;
                  int inRange;
                  if (count < 0)
                  {
                     inRange = 0;
                  }
                  else
                  {
                     inRange = 1;
                  }
                  if ((inRange ^ 1) != 0)
                  {
                     ada.exceptions_pkg.__gnat_rcheck_12("linked_lists.adb", 537);
                  }
                  ll.num = count;
                  if (ll == null)
                  {
                     ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 538);
                  }
                  // If the iteration cursor rests on the removed node, it moves to the successor.
                  // A later next or has_next then continues with the element that followed the
                  // removed one, instead of a node no longer in the list.
                  if (ll.current == item)
                  {
                     if (ll == null)
                     {
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 539);
                     }
                     if (item == null)
                     {
                        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 539);
                     }
                     ll.current = item.next;
                  }
                  if (item == null)
                  {
                     ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 541);
                  }
                  // The scan resumes from the predecessor. For [a, e, b], removing e sets item to
                  // a. The next pass finds no match on a and steps to a.next, which is now b.
                  previous = item.prev;
                  if (item != null)
                  {
                     item = null;
                     item = null;
                  }
                  item = previous;
               }
            }
         }
         else
         {
            // A node that does not match is kept, and the scan steps to its successor.
            if (item == null)
            {
               ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 546);
            }
            item = item.next;
         }
      }
   }

   /// <summary>
   /// Reports whether the cursor still rests on an element. A null current marks the position past
   /// the last element, where next would raise no_more_items_error.
   /// </summary>
   public static bool trees_dendrograms_nodes_lists_has_next(dendrograms.trees_dendrograms.nodes_lists.linked_list_rec ll)
   {
      if (ll == null)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.uninitialized_linked_list_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 53, 53, 56, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      if (ll == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 561);
      }
      int result;
      if (ll.current == null)
      {
         result = 0;
      }
      else
      {
         result = 1;
      }
      return (result != 0);
   }

   /// <summary>
   /// Returns false when the cursor equals first, and true otherwise. This matches the condition
   /// under which prev raises no_more_items_error. A past-end cursor (null) on a non-empty list
   /// counts as having a previous element, because prev moves it to last.
   /// </summary>
   public static bool trees_dendrograms_nodes_lists_has_prev(dendrograms.trees_dendrograms.nodes_lists.linked_list_rec ll)
   {
      if (ll == null)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.uninitialized_linked_list_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 53, 55, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      if (ll == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 574);
      }
      int result;
      if (ll.current == ll.first)
      {
         result = 0;
      }
      else
      {
         result = 1;
      }
      return (result != 0);
   }

   /// <summary>
   /// Returns the value at the cursor and then advances the cursor one node. An empty list raises
   /// void_linked_list_error, and a cursor already past the end raises no_more_items_error. The
   /// emptiness check comes first.
   /// </summary>
   public static dendrograms.trees_dendrograms.node_rec trees_dendrograms_nodes_lists_next(dendrograms.trees_dendrograms.nodes_lists.linked_list_rec ll)
   {
      dendrograms.trees_dendrograms.nodes_lists.node item = null;
      if (ll == null)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.uninitialized_linked_list_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 53, 56, 53, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      if (ll == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 587);
      }
      // Emptiness is judged by num, not by the first field.
      if (ll.num == 0)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.void_linked_list_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 53, 56, 56, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      if (ll == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 590);
      }
      // A null cursor means iteration has run off the end. has_next returns false in exactly this
      // case.
      if (ll.current == null)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.no_more_items_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 53, 57, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      if (ll == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 594);
      }
      // The node is captured before the cursor moves, so the value returned is the one the cursor
      // was on. For [a, b, c] with the cursor on a, the call returns a and leaves the cursor on b.
      item = ll.current;
      if (ll == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 595);
      }
      if (item == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 595);
      }
      // When item is the last node, the cursor takes item.next, which ends iteration once that
      // link is null.
      ll.current = item.next;
      return item.value;
   }

   /// <summary>
   /// Advances the cursor one node without returning a value. It applies the same emptiness and
   /// past-end checks, in the same order, as the value-returning next.
   /// </summary>
   public static void trees_dendrograms_nodes_lists_next__2(dendrograms.trees_dendrograms.nodes_lists.linked_list_rec ll)
   {
      if (ll == null)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.uninitialized_linked_list_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 54, 48, 54, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      if (ll == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 608);
      }
      if (ll.num == 0)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.void_linked_list_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 54, 48, 57, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      if (ll == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 611);
      }
      if (ll.current == null)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.no_more_items_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 54, 49, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      if (ll == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 615);
      }
      if (ll.current == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 615);
      }
      // The cursor moves to its successor node.
      ll.current = ll.current.next;
   }

   /// <summary>
   /// Moves the cursor back one node and returns the value it lands on. Because next returns the
   /// value and then advances, a call to prev right after next returns that same value. For
   /// example, with [a, b, c] and the cursor on a, next gives a and leaves the cursor on b, and
   /// prev then moves back to a and gives a.
   /// </summary>
   public static dendrograms.trees_dendrograms.node_rec trees_dendrograms_nodes_lists_prev(dendrograms.trees_dendrograms.nodes_lists.linked_list_rec ll)
   {
      if (ll == null)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.uninitialized_linked_list_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 54, 50, 53, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      if (ll == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 627);
      }
      if (ll.num == 0)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.void_linked_list_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 54, 50, 56, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      if (ll == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 630);
      }
      // Stepping back from the head is refused. This test also catches a cursor that equals first
      // by any other route.
      if (ll.current == ll.first)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.no_more_items_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 54, 51, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      if (ll == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 634);
      }
      // A past-end cursor steps back onto the last node. After next has walked off the end of [a,
      // b, c], prev returns c.
      if (ll.current == null)
      {
         if (ll == null)
         {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 635);
         }
         ll.current = ll.last;
      }
      else
      {
         if (ll == null)
         {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 637);
         }
         if (ll.current == null)
         {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 637);
         }
         // Otherwise the cursor follows its prev link one node back.
         ll.current = ll.current.prev;
      }
      if (ll == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 639);
      }
      if (ll.current == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 639);
      }
      // The value is read from the cursor's new position.
      return ll.current.value;
   }

   /// <summary>
   /// Moves the cursor back one node without returning a value. It uses the same checks and the
   /// same past-end rule as prev, so a null cursor lands on last.
   /// </summary>
   public static void trees_dendrograms_nodes_lists_prev__2(dendrograms.trees_dendrograms.nodes_lists.linked_list_rec ll)
   {
      if (ll == null)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.uninitialized_linked_list_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 54, 52, 57, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      if (ll == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 651);
      }
      if (ll.num == 0)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.void_linked_list_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 54, 53, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      if (ll == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 654);
      }
      // The cursor cannot step back from the head.
      if (ll.current == ll.first)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.no_more_items_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 54, 53, 53, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      if (ll == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 658);
      }
      // A null cursor stands for the position after the last element, so stepping back lands on
      // last.
      if (ll.current == null)
      {
         if (ll == null)
         {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 659);
         }
         ll.current = ll.last;
      }
      else
      {
         if (ll == null)
         {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 661);
         }
         if (ll.current == null)
         {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 661);
         }
         ll.current = ll.current.prev;
      }
   }

   /// <summary>
   /// Puts the cursor on the first node. Unlike set_first, it does not check num, so it also works
   /// on an empty list and simply copies whatever first holds.
   /// </summary>
   public static void trees_dendrograms_nodes_lists_reset(dendrograms.trees_dendrograms.nodes_lists.linked_list_rec ll)
   {
      if (ll == null)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.uninitialized_linked_list_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 54, 55, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      if (ll == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 675);
      }
      ll.current = ll.first;
   }

   /// <summary>
   /// Puts the cursor on the first node, but raises void_linked_list_error when num is 0. This is
   /// the same move as reset, with an emptiness check added.
   /// </summary>
   public static void trees_dendrograms_nodes_lists_set_first(dendrograms.trees_dendrograms.nodes_lists.linked_list_rec ll)
   {
      if (ll == null)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.uninitialized_linked_list_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 54, 56, 53, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      if (ll == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 687);
      }
      if (ll.num == 0)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.void_linked_list_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 54, 56, 56, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      if (ll == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 691);
      }
      ll.current = ll.first;
   }

   /// <summary>
   /// Puts the cursor on the last node, raising void_linked_list_error on an empty list. After
   /// this, has_next is true, and next returns the last value and leaves the cursor past the end.
   /// </summary>
   public static void trees_dendrograms_nodes_lists_set_last(dendrograms.trees_dendrograms.nodes_lists.linked_list_rec ll)
   {
      if (ll == null)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.uninitialized_linked_list_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 55, 48, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      if (ll == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 703);
      }
      if (ll.num == 0)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.void_linked_list_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 55, 48, 52, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      if (ll == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 707);
      }
      ll.current = ll.last;
   }

   /// <summary>
   /// Puts the cursor past the end by setting it to null. There is no emptiness check. Afterwards
   /// has_next is false, and prev or prev__2 on a non-empty list moves the cursor to last.
   /// </summary>
   public static void trees_dendrograms_nodes_lists_set_end(dendrograms.trees_dendrograms.nodes_lists.linked_list_rec ll)
   {
      if (ll == null)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.uninitialized_linked_list_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 55, 49, 55, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      if (ll == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 720);
      }
      ll.current = null;
   }

   /// <summary>
   /// Moves the cursor to the 1-based position pos. A position of num + 1 means past the end, the
   /// same state that set_end produces. The ends are handled directly, and only interior positions
   /// go through get_node. The list must be non-empty.
   /// </summary>
   public static void trees_dendrograms_nodes_lists_set(int pos, dendrograms.trees_dendrograms.nodes_lists.linked_list_rec ll)
   {
      if (ll == null)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.uninitialized_linked_list_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 55, 51, 48, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      if (ll == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 732);
      }
      if (ll.num == 0)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.void_linked_list_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 55, 51, 51, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      if (ll == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 735);
      }
      // The upper bound includes num + 1, which is the past-end position. With num = 5, pos = 6 is
      // accepted and pos = 7 raises index_out_of_bounds_error. The lower end of pos is not tested
      // here.
      if (pos > ll.num + 1)
      {
         ada.exceptions_pkg.raise_exception_always(new dendrograms.trees_dendrograms.nodes_lists.index_out_of_bounds_error().GetType(), new byte[] {108, 105, 110, 107, 101, 100, 95, 108, 105, 115, 116, 115, 46, 97, 100, 98, 58, 55, 51, 54, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 115, 58, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52 }, 1, 84);
      }
      // Position 1 is tested first, so a one-element list with pos = 1 takes this branch, even
      // though pos also equals num.
      if (pos == 1)
      {
         if (ll == null)
         {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 740);
         }
         ll.current = ll.first;
      }
      else
      {
         if (ll == null)
         {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 741);
         }
         // The last position reads the last field directly, with no walk through the list. For num
         // = 5 and pos = 5, the cursor becomes last.
         if (pos == ll.num)
         {
            if (ll == null)
            {
               ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 742);
            }
            ll.current = ll.last;
         }
         else
         {
            if (ll == null)
            {
               ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 743);
            }
            // One past the count selects the past-end position. For num = 5 and pos = 6, the
            // cursor becomes null, has_next is false, and prev would return the last value.
            if (pos == ll.num + 1)
            {
               if (ll == null)
               {
                  ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 744);
               }
               ll.current = null;
            }
            else
            {
               if (ll == null)
               {
                  ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 746);
               }
               // Interior positions are found through get_node. For num = 5 and pos = 3, the
               // cursor becomes the third node.
               ll.current = trees_dendrograms_nodes_lists_get_node(pos, ll);
            }
         }
      }
   }
}
