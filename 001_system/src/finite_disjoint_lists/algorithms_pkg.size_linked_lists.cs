/*
 * Edits and queries a doubly linked list of size_rec values held in a linked_list_rec record,
 * which keeps first, last and current node links plus a count num. Every routine first rejects a
 * null record with uninitialized_linked_list_error, and most then reject an empty one with
 * void_linked_list_error; the repeated null tests after that raise through __gnat_rcheck_00
 * instead. The positional and cursor-based removals hand end nodes to
 * size_linked_lists_remove_first and size_linked_lists_remove_last, and
 * size_linked_lists_remove_all calls those two as well, so those two must keep first, last,
 * current and num in step. Positions are 1-based, and current acts as a cursor that removals move
 * forward or clear.
 */
using ada;
using finite_disjoint_lists.algorithms;

namespace finite_disjoint_lists
{
  public sealed partial class algorithms_pkg : object
  {
    /// <summary>
    /// Hands the last node's value and e to size_rec._deep_copy once the list is known to exist and
    /// to be non-empty; the links, num and current are not changed.
    /// </summary>
    public static void size_linked_lists_replace_last(finite_disjoint_lists.algorithms.size_linked_lists.linked_list_rec ll, finite_disjoint_lists.algorithms.size_rec e)
    {
      
      if (ll == null)
      {
        ada.exceptions_pkg.raise_exception_always((new finite_disjoint_lists.algorithms.size_linked_lists.uninitialized_linked_list_error()).GetType(), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:348 instantiated at finite_disjoint_lists-algorithms.adb:32"), 1, 76);
      }
      
      if (ll == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 350);
      }
      
      // An empty list has no last node, so it is rejected before ll.last is dereferenced below.
      if (ll.num == 0)
      {
        ada.exceptions_pkg.raise_exception_always((new finite_disjoint_lists.algorithms.size_linked_lists.void_linked_list_error()).GetType(), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:351 instantiated at finite_disjoint_lists-algorithms.adb:32"), 1, 76);
      }
      
      if (ll == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 354);
      }
      
      // With num above zero, last is expected to be set; a null here raises the runtime check
      // instead of being dereferenced.
      if (ll.last == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 354);
      }
      
      finite_disjoint_lists.algorithms.size_rec._deep_copy(ll.last.value, e);
      return;
    }
    
    /// <summary>
    /// Finds the node at 1-based position pos through size_linked_lists_get_node and hands its
    /// value and e to size_rec._deep_copy, leaving links, num and the cursor unchanged.
    /// </summary>
    public static void size_linked_lists_replace(int pos, finite_disjoint_lists.algorithms.size_linked_lists.linked_list_rec ll, finite_disjoint_lists.algorithms.size_rec e)
    {
      
      finite_disjoint_lists.algorithms.size_linked_lists.node target = default( finite_disjoint_lists.algorithms.size_linked_lists.node);
      
      if (ll == null)
      {
        ada.exceptions_pkg.raise_exception_always((new finite_disjoint_lists.algorithms.size_linked_lists.uninitialized_linked_list_error()).GetType(), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:365 instantiated at finite_disjoint_lists-algorithms.adb:32"), 1, 76);
      }
      
      if (ll == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 367);
      }
      
      if (ll.num == 0)
      {
        ada.exceptions_pkg.raise_exception_always((new finite_disjoint_lists.algorithms.size_linked_lists.void_linked_list_error()).GetType(), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:368 instantiated at finite_disjoint_lists-algorithms.adb:32"), 1, 76);
      }
      
      if (ll == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 370);
      }
      
      // A position past the end raises index_out_of_bounds_error, for example pos 4 on a
      // three-element list; pos equal to num is accepted and names the last node.
      if (pos > ll.num)
      {
        ada.exceptions_pkg.raise_exception_always((new finite_disjoint_lists.algorithms.size_linked_lists.index_out_of_bounds_error()).GetType(), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:371 instantiated at finite_disjoint_lists-algorithms.adb:32"), 1, 76);
      }
      
      // The lookup result is checked for null before its value is touched.
      target = finite_disjoint_lists.algorithms_pkg.size_linked_lists_get_node(pos, ll);
      if (target == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 375);
      }
      finite_disjoint_lists.algorithms.size_rec._deep_copy(target.value, e);
      return;
    }
    
    /// <summary>
    /// Works on the cursor instead of a position: the node ll.current is the one whose value is
    /// handed to size_rec._deep_copy together with e.
    /// </summary>
    public static void size_linked_lists_replace__2(finite_disjoint_lists.algorithms.size_linked_lists.linked_list_rec ll, finite_disjoint_lists.algorithms.size_rec e)
    {
      if (ll == null)
      {
        ada.exceptions_pkg.raise_exception_always((new finite_disjoint_lists.algorithms.size_linked_lists.uninitialized_linked_list_error()).GetType(), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:385 instantiated at finite_disjoint_lists-algorithms.adb:32"), 1, 76);
      }
      
      if (ll == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 387);
      }
      
      if (ll.num == 0)
      {
        ada.exceptions_pkg.raise_exception_always((new finite_disjoint_lists.algorithms.size_linked_lists.void_linked_list_error()).GetType(), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:388 instantiated at finite_disjoint_lists-algorithms.adb:32"), 1, 76);
      }
      
      if (ll == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 390);
      }
      
      // A null cursor means iteration has run past the end or the cursor was cleared by a tail
      // removal, so this raises no_more_items_error even when the list still holds nodes.
      if (ll.current == null)
      {
        ada.exceptions_pkg.raise_exception_always((new finite_disjoint_lists.algorithms.size_linked_lists.no_more_items_error()).GetType(), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:391 instantiated at finite_disjoint_lists-algorithms.adb:32"), 1, 76);
      }
      
      if (ll == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 394);
      }
      
      if (ll.current == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 394);
      }
      
      finite_disjoint_lists.algorithms.size_rec._deep_copy(ll.current.value, e);
      return;
    }
    
    /// <summary>
    /// Unlinks the head node: first moves to its successor, num drops by one, the cursor follows to
    /// the successor if it pointed at the removed node, and then either last is cleared because the
    /// list is now empty or the new head's prev link is cut.
    /// </summary>
    public static void size_linked_lists_remove_first(finite_disjoint_lists.algorithms.size_linked_lists.linked_list_rec ll)
    {
      
      finite_disjoint_lists.algorithms.size_linked_lists.node target = default( finite_disjoint_lists.algorithms.size_linked_lists.node);
      
      if (ll == null)
      {
        ada.exceptions_pkg.raise_exception_always((new finite_disjoint_lists.algorithms.size_linked_lists.uninitialized_linked_list_error()).GetType(), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:405 instantiated at finite_disjoint_lists-algorithms.adb:32"), 1, 76);
      }
      
      if (ll == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 407);
      }
      
      // Removing from an empty list is refused here, which also guarantees that first is expected
      // to be non-null below.
      if (ll.num == 0)
      {
        ada.exceptions_pkg.raise_exception_always((new finite_disjoint_lists.algorithms.size_linked_lists.void_linked_list_error()).GetType(), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:408 instantiated at finite_disjoint_lists-algorithms.adb:32"), 1, 76);
      }
      
      if (ll == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 411);
      }
      
      // target keeps the old head so its next link and its identity can still be used after first
      // has moved on.
      target = ll.first;
      if (ll == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 412);
      }
      
      if (target == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 412);
      }
      
      ll.first = target.next;
      if (ll == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 413);
      }
      
      // The decrement goes through a local so that a negative count raises __gnat_rcheck_12 before
      // it is stored; the count must stay non-negative.
      int remaining = ll.num - 1;
      if (remaining < 0)
      {
        ada.exceptions_pkg.__gnat_rcheck_12("linked_lists.adb", 413);
        
      }
      
      ll.num = remaining;
      if (ll == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 414);
      }
      
      // Moving the cursor to the successor keeps iteration going; removing the head of [A,B] while
      // current is A leaves current at B.
      if (ll.current == target)
      {
        if (ll == null)
        {
          ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 415);
        }
        
        ll.current = target.next;
      }
      
      if (ll == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 417);
      }
      
      // num is tested after the decrement: removing the only node leaves num at 0, so last, which
      // still points at that node, is cleared; otherwise the new head must drop its back link to
      // the removed node.
      if (ll.num == 0)
      {
        if (ll == null)
        {
          ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 418);
        }
        
        ll.last = null;
      }
      else
      {
        if (ll == null)
        {
          ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 420);
        }
        
        if (ll.first == null)
        {
          ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 420);
        }
        
        ll.first.prev = null;
      }
      
      if (target != null)
      {
        
        target = null;
        target = null;
      }
      
      return;
    }
    
    /// <summary>
    /// Tail counterpart of size_linked_lists_remove_first: last moves back to its predecessor, num
    /// drops by one, and either first is cleared when the list becomes empty or the new tail's next
    /// link is cut.
    /// </summary>
    public static void size_linked_lists_remove_last(finite_disjoint_lists.algorithms.size_linked_lists.linked_list_rec ll)
    {
      
      finite_disjoint_lists.algorithms.size_linked_lists.node target = default( finite_disjoint_lists.algorithms.size_linked_lists.node);
      
      if (ll == null)
      {
        ada.exceptions_pkg.raise_exception_always((new finite_disjoint_lists.algorithms.size_linked_lists.uninitialized_linked_list_error()).GetType(), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:433 instantiated at finite_disjoint_lists-algorithms.adb:32"), 1, 76);
      }
      
      if (ll == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 435);
      }
      
      if (ll.num == 0)
      {
        ada.exceptions_pkg.raise_exception_always((new finite_disjoint_lists.algorithms.size_linked_lists.void_linked_list_error()).GetType(), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:436 instantiated at finite_disjoint_lists-algorithms.adb:32"), 1, 76);
      }
      
      if (ll == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 439);
      }
      
      target = ll.last;
      if (ll == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 440);
      }
      
      if (target == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 440);
      }
      
      // target keeps the old tail so the cursor comparison below can still recognise it after last
      // has moved.
      ll.last = target.prev;
      if (ll == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 441);
      }
      
      int remaining = ll.num - 1;
      if (remaining < 0)
      {
        ada.exceptions_pkg.__gnat_rcheck_12("linked_lists.adb", 441);
        
      }
      
      ll.num = remaining;
      if (ll == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 442);
      }
      
      // Unlike the head case, a cursor on the removed tail is cleared rather than moved, since
      // nothing follows it; size_linked_lists_has_next then returns false.
      if (ll.current == target)
      {
        if (ll == null)
        {
          ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 443);
        }
        
        ll.current = null;
      }
      
      if (ll == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 445);
      }
      
      // For a one-node list both ends pointed at target; last has already taken target.prev, so
      // first is the link left to clear.
      if (ll.num == 0)
      {
        if (ll == null)
        {
          ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 446);
        }
        
        ll.first = null;
      }
      else
      {
        if (ll == null)
        {
          ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 448);
        }
        
        if (ll.last == null)
        {
          ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 448);
        }
        
        // The new tail must stop pointing forward at the removed node, or a forward walk would
        // reach it again.
        ll.last.next = null;
      }
      
      if (target != null)
      {
        
        target = null;
        target = null;
      }
      
      return;
    }
    
    /// <summary>
    /// Removes the node at 1-based position pos. Position 1 and position num go to
    /// size_linked_lists_remove_first and size_linked_lists_remove_last so the end links are
    /// maintained there; any other position is found with size_linked_lists_get_node and spliced
    /// out between its neighbours. Example: on [A,B,C] with pos 2, A.next becomes C, C.prev becomes
    /// A, and num goes from 3 to 2.
    /// </summary>
    public static void size_linked_lists_remove(int pos, finite_disjoint_lists.algorithms.size_linked_lists.linked_list_rec ll)
    {
      
      finite_disjoint_lists.algorithms.size_linked_lists.node target = default( finite_disjoint_lists.algorithms.size_linked_lists.node);
      
      if (ll == null)
      {
        ada.exceptions_pkg.raise_exception_always((new finite_disjoint_lists.algorithms.size_linked_lists.uninitialized_linked_list_error()).GetType(), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:461 instantiated at finite_disjoint_lists-algorithms.adb:32"), 1, 76);
      }
      
      if (ll == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 463);
      }
      
      if (ll.num == 0)
      {
        ada.exceptions_pkg.raise_exception_always((new finite_disjoint_lists.algorithms.size_linked_lists.void_linked_list_error()).GetType(), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:464 instantiated at finite_disjoint_lists-algorithms.adb:32"), 1, 76);
      }
      
      if (ll == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 466);
      }
      
      if (pos > ll.num)
      {
        ada.exceptions_pkg.raise_exception_always((new finite_disjoint_lists.algorithms.size_linked_lists.index_out_of_bounds_error()).GetType(), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:467 instantiated at finite_disjoint_lists-algorithms.adb:32"), 1, 76);
      }
      
      // Position 1 is tested first, so on a one-node list pos 1 takes the head path even though it
      // also equals num.
      if (pos == 1)
      {
        finite_disjoint_lists.algorithms_pkg.size_linked_lists_remove_first(ll);
      }
      else
      {
        if (ll == null)
        {
          ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 472);
        }
        
        if (pos == ll.num)
        {
          finite_disjoint_lists.algorithms_pkg.size_linked_lists_remove_last(ll);
        }
        else
        {
          // An interior node has both neighbours, so prev and next are checked for null and then
          // joined around it.
          target = finite_disjoint_lists.algorithms_pkg.size_linked_lists_get_node(pos, ll);
          if (target == null)
          {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 476);
          }
          
          if (target.prev == null)
          {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 476);
          }
          
          if (target == null)
          {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 476);
          }
          
          // The two link updates both read target.prev and target.next, which stay intact on
          // target, so their order does not matter.
          target.prev.next = target.next;
          if (target == null)
          {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 477);
          }
          
          if (target.next == null)
          {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 477);
          }
          
          if (target == null)
          {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 477);
          }
          
          target.next.prev = target.prev;
          if (ll == null)
          {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 478);
          }
          
          int remaining = ll.num - 1;
          if (remaining < 0)
          {
            ada.exceptions_pkg.__gnat_rcheck_12("linked_lists.adb", 478);
            
          }
          
          ll.num = remaining;
          if (ll == null)
          {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 479);
          }
          
          // A cursor on the removed node moves to its successor, the same rule as for the head.
          if (ll.current == target)
          {
            if (ll == null)
            {
              ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 480);
            }
            
            if (target == null)
            {
              ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 480);
            }
            
            ll.current = target.next;
          }
          
          if (target != null)
          {
            
            target = null;
            target = null;
          }
        }
      }
      
      return;
    }
    
    /// <summary>
    /// Removes the cursor node ll.current instead of a position and leaves the cursor on the node
    /// that followed it. A null cursor raises no_more_items_error; no separate empty-list test is
    /// made here.
    /// </summary>
    public static void size_linked_lists_remove__2(finite_disjoint_lists.algorithms.size_linked_lists.linked_list_rec ll)
    {
      
      finite_disjoint_lists.algorithms.size_linked_lists.node target = default( finite_disjoint_lists.algorithms.size_linked_lists.node);
      
      if (ll == null)
      {
        ada.exceptions_pkg.raise_exception_always((new finite_disjoint_lists.algorithms.size_linked_lists.uninitialized_linked_list_error()).GetType(), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:494 instantiated at finite_disjoint_lists-algorithms.adb:32"), 1, 76);
      }
      
      if (ll == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 496);
      }
      
      if (ll.current == null)
      {
        ada.exceptions_pkg.raise_exception_always((new finite_disjoint_lists.algorithms.size_linked_lists.no_more_items_error()).GetType(), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:497 instantiated at finite_disjoint_lists-algorithms.adb:32"), 1, 76);
      }
      
      if (ll == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 500);
      }
      
      // A one-node list or a cursor on the head goes to size_linked_lists_remove_first, which also
      // advances the cursor.
      if (ll.num == 1 || ll.current == ll.first)
      {
        finite_disjoint_lists.algorithms_pkg.size_linked_lists_remove_first(ll);
      }
      else
      {
        if (ll == null)
        {
          ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 502);
        }
        
        // A cursor on the tail goes to size_linked_lists_remove_last, which clears the cursor
        // instead of advancing it.
        if (ll.current == ll.last)
        {
          finite_disjoint_lists.algorithms_pkg.size_linked_lists_remove_last(ll);
        }
        else
        {
          if (ll == null)
          {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 505);
          }
          
          target = ll.current;
          if (target == null)
          {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 506);
          }
          
          if (target.prev == null)
          {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 506);
          }
          
          if (target == null)
          {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 506);
          }
          
          target.prev.next = target.next;
          if (target == null)
          {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 507);
          }
          
          if (target.next == null)
          {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 507);
          }
          
          if (target == null)
          {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 507);
          }
          
          target.next.prev = target.prev;
          if (ll == null)
          {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 508);
          }
          
          int remaining = ll.num - 1;
          if (remaining < 0)
          {
            ada.exceptions_pkg.__gnat_rcheck_12("linked_lists.adb", 508);
            
          }
          
          ll.num = remaining;
          if (ll == null)
          {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 509);
          }
          
          if (target == null)
          {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 509);
          }
          
          // On this path the cursor is the removed node, so it moves to the successor without a
          // comparison.
          ll.current = target.next;
          if (target != null)
          {
            
            target = null;
            target = null;
          }
        }
      }
      
      return;
    }
    
    /// <summary>
    /// Walks the list from first and removes every node whose value has the same size and index as
    /// e; no other size_rec field is compared. Head and tail matches go through
    /// size_linked_lists_remove_first and size_linked_lists_remove_last, and interior matches are
    /// spliced out here. An empty list leaves target null, so the loop ends at once.
    /// </summary>
    public static void size_linked_lists_remove_all(finite_disjoint_lists.algorithms.size_rec e, finite_disjoint_lists.algorithms.size_linked_lists.linked_list_rec ll)
    {
      
      finite_disjoint_lists.algorithms.size_linked_lists.node target = default( finite_disjoint_lists.algorithms.size_linked_lists.node);
      
      finite_disjoint_lists.algorithms.size_linked_lists.node previous = default( finite_disjoint_lists.algorithms.size_linked_lists.node);
      
      if (ll == null)
      {
        ada.exceptions_pkg.raise_exception_always((new finite_disjoint_lists.algorithms.size_linked_lists.uninitialized_linked_list_error()).GetType(), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:522 instantiated at finite_disjoint_lists-algorithms.adb:32"), 1, 76);
      }
      
      if (ll == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 525);
      }
      
      target = ll.first;
      // The loop stops when target becomes null; each branch leaves target on a node still in the
      // list or on null.
      while ( true )
      {
        if (target == null)
        {
          break;
        }
        
        if (( target.value.size == e.size ) && ( target.value.index == e.index ))
        {
          if (ll == null)
          {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 528);
          }
          
          // After the head is removed, scanning resumes at the new head, which has not been
          // examined yet.
          if (target == ll.first)
          {
            finite_disjoint_lists.algorithms_pkg.size_linked_lists_remove_first(ll);
            if (ll == null)
            {
              ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 530);
            }
            
            target = ll.first;
          }
          else
          {
            if (ll == null)
            {
              ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 531);
            }
            
            // After the tail is removed, target becomes the new tail, which is tested again and
            // then steps to its null next. Example with e matching A in [A,B,A]: the head A goes,
            // B is kept, the tail A goes, B is re-tested and the walk ends with [B].
            if (target == ll.last)
            {
              finite_disjoint_lists.algorithms_pkg.size_linked_lists_remove_last(ll);
              if (ll == null)
              {
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 533);
              }
              
              target = ll.last;
            }
            else
            {
              if (target == null)
              {
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 535);
              }
              
              if (target.prev == null)
              {
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 535);
              }
              
              if (target == null)
              {
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 535);
              }
              
              target.prev.next = target.next;
              if (target == null)
              {
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 536);
              }
              
              if (target.next == null)
              {
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 536);
              }
              
              if (target == null)
              {
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 536);
              }
              
              target.next.prev = target.prev;
              if (ll == null)
              {
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 537);
              }
              
              int remaining = ll.num - 1;
              if (remaining < 0)
              {
                ada.exceptions_pkg.__gnat_rcheck_12("linked_lists.adb", 537);
                
              }
              
              ll.num = remaining;
              if (ll == null)
              {
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 538);
              }
              
              if (ll.current == target)
              {
                if (ll == null)
                {
                  ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 539);
                }
                
                if (target == null)
                {
                  ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 539);
                }
                
                ll.current = target.next;
              }
              
              if (target == null)
              {
                ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 541);
              }
              
              // The predecessor is saved before target is dropped so the scan resumes from a node
              // still in the list; the next pass re-tests that predecessor and then steps to the
              // node that followed the removed one.
              previous = target.prev;
              if (target != null)
              {
                
                target = null;
                target = null;
              }
              
              target = previous;
            }
          }
        }
        else
        {
          if (target == null)
          {
            ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 546);
          }
          
          // Nodes that do not match are stepped over unchanged.
          target = target.next;
        }
      }
      
      return;
    }
    
    /// <summary>
    /// Reports whether the cursor still points at a node; current.next is not looked at, so a
    /// cursor on the last node gives true, and false comes only once the cursor is null.
    /// </summary>
    public static bool size_linked_lists_has_next(finite_disjoint_lists.algorithms.size_linked_lists.linked_list_rec ll)
    {
      if (ll == null)
      {
        ada.exceptions_pkg.raise_exception_always((new finite_disjoint_lists.algorithms.size_linked_lists.uninitialized_linked_list_error()).GetType(), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:558 instantiated at finite_disjoint_lists-algorithms.adb:32"), 1, 76);
      }
      
      if (ll == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 561);
      }
      
      return ll.current != null;
    }
    
    /// <summary>
    /// True whenever the cursor differs from the head; a null cursor on a non-empty list gives
    /// true, while an empty list, where current and first are both null, gives false.
    /// </summary>
    public static bool size_linked_lists_has_prev(finite_disjoint_lists.algorithms.size_linked_lists.linked_list_rec ll)
    {
      if (ll == null)
      {
        ada.exceptions_pkg.raise_exception_always((new finite_disjoint_lists.algorithms.size_linked_lists.uninitialized_linked_list_error()).GetType(), System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:571 instantiated at finite_disjoint_lists-algorithms.adb:32"), 1, 76);
      }
      
      if (ll == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb", 574);
      }
      
      return ll.current != ll.first;
    }
  }
}
