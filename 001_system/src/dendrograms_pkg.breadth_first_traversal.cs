/*
 * A singly linked first-in, first-out queue of node_rec values for the breadth-first traversal.
 * The queue lives in a queue_rec with first, last and a count num. Enqueue links a new node after
 * last, or makes it both first and last when is_empty finds num at zero. Dequeue moves first to
 * its successor and lowers num, while dequeue__2 and head read first.value before removing it or
 * without removing it. size and is_empty answer from num alone, so num must stay in step with the
 * chain. Each queue operation except the two IP methods hands a null queue to
 * raise_exception_always with uninitialized_queue_error.
 */
using System;

public sealed partial class dendrograms_pkg
{
  public sealed partial class __AR_trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR12 : mdrun.adalib.Ada_AR
  {
    /// <summary>
    /// Appends e at the tail of q. A new node is always created, so the same node_rec can be queued
    /// more than once and each entry is kept. The count goes up by one on either branch.
    /// </summary>
    public void trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_enqueue(global::dendrograms.trees_dendrograms.node_rec e, global::dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.queue_rec q)
    {
      global::dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.node n = null;
      if (q == null) {
        global::ada.exceptions_pkg.raise_exception_always(((new dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.uninitialized_queue_error().GetType())), (new byte[] {113, 117, 101, 117, 101, 115, 46, 97, 100, 98, 58, 55, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 98, 58, 55, 51, 52, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 98, 58, 55, 54, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52}), (byte)(1), (uint)(108));
      }
      // The node starts with next set to null because it becomes the new tail, and the walks in
      // clear and clone stop at the first null next.
      dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.node created = new dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.node();
      created.value = e;
      created.next = null;
      n = created;
      // Emptiness is judged by num, not by first or last. After dequeue removes the last entry,
      // last still refers to the removed node, and this branch resets both ends instead of linking
      // onto it.
      if (trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_is_empty(q) == true) {
        if (q == null) {
          global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 77);
        }
        // With one entry, first and last refer to the same node. A later enqueue then links onto
        // it through last, and first sees the link too.
        q.first = n;
        if (q == null) {
          global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 78);
        }
        q.last = n;
      } else {
        if (q == null) {
          global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 80);
        }
        if (q.last == null) {
          global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 80);
        }
        // The new node is hung on the old tail before last moves. Reversing these two steps would
        // leave the old tail's next at null and cut the new node off from first.
        q.last.next = n;
        if (q == null) {
          global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 81);
        }
        q.last = n;
      }
      if (q == null) {
        global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 83);
      }
      // num is raised only after the node is linked. For example, a queue holding 2 entries
      // reports 3 once this returns.
      q.num = q.num + 1;
    }
    /// <summary>
    /// Removes the front entry and discards its value. An empty queue, with num at zero, goes to
    /// raise_exception_always with void_queue_error before any field is touched.
    /// </summary>
    public void trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_dequeue(global::dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.queue_rec q)
    {
      global::dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.node n = null;
      if (q == null) {
        global::ada.exceptions_pkg.raise_exception_always(((new dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.uninitialized_queue_error().GetType())), (new byte[] {113, 117, 101, 117, 101, 115, 46, 97, 100, 98, 58, 57, 52, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 98, 58, 55, 51, 52, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 98, 58, 55, 54, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52}), (byte)(1), (uint)(108));
      }
      if (q == null) {
        global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 96);
      }
      // This test uses the count, not first. Removal is refused exactly when is_empty would report
      // true.
      if (q.num == 0) {
        global::ada.exceptions_pkg.raise_exception_always(((new dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.void_queue_error().GetType())), (new byte[] {113, 117, 101, 117, 101, 115, 46, 97, 100, 98, 58, 57, 55, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 98, 58, 55, 51, 52, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 98, 58, 55, 54, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52}), (byte)(1), (uint)(108));
      }
      if (q == null) {
        global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 100);
      }
      if (q.first == null) {
        global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 100);
      }
      // The successor is saved before first is cleared, because once first is cleared the rest of
      // the chain can no longer be reached from q.
      n = q.first.next;
      if (q == null) {
        global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 101);
      }
      if (q.first != null) {
        q.first = null;
        q.first = null;
      }
      if (q == null) {
        global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 102);
      }
      // first takes the saved successor. When the only entry is removed, n is null, so first
      // becomes null while last is left as it was.
      q.first = n;
      if (q == null) {
        global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 103);
      }
      // Example: a queue of 3 entries gives newNum 2. The zero check above means newNum cannot
      // normally drop below zero here.
      int newNum = q.num - 1;
      int inRange;
      // inRange is 1 when the decremented count is zero or more. A negative result goes to
      // __gnat_rcheck_12 before num is stored.
      if (newNum < 0) {
        inRange = 0;
      } else {
        inRange = 1;
      }
      if ((inRange ^ 1) != 0)
      {
        global::ada.exceptions_pkg.__gnat_rcheck_12("queues.adb", 103);
      }
      q.num = newNum;
    }
    /// <summary>
    /// Returns the front value and removes it. The value is read from first before dequeue is
    /// called, because afterwards first refers to the next node or is null. dequeue repeats the
    /// null and empty checks, so the same errors come from both methods.
    /// </summary>
    public global::dendrograms.trees_dendrograms.node_rec trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_dequeue__2(global::dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.queue_rec q)
    {
      global::dendrograms.trees_dendrograms.node_rec head = null;
      if (q == null) {
        global::ada.exceptions_pkg.raise_exception_always(((new dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.uninitialized_queue_error().GetType())), (new byte[] {113, 117, 101, 117, 101, 115, 46, 97, 100, 98, 58, 49, 49, 52, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 98, 58, 55, 51, 52, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 98, 58, 55, 54, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52}), (byte)(1), (uint)(109));
      }
      if (q == null) {
        global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 116);
      }
      // The empty check comes before first is read, so an empty queue reports void_queue_error
      // rather than reaching the null check on first.
      if (q.num == 0) {
        global::ada.exceptions_pkg.raise_exception_always(((new dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.void_queue_error().GetType())), (new byte[] {113, 117, 101, 117, 101, 115, 46, 97, 100, 98, 58, 49, 49, 55, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 98, 58, 55, 51, 52, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 98, 58, 55, 54, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52}), (byte)(1), (uint)(109));
      }
      if (q == null) {
        global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 120);
      }
      if (q.first == null) {
        global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 120);
      }
      // head holds the node_rec held by the front node. That same value is returned after the node
      // is unlinked.
      head = q.first.value;
      trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_dequeue(q);
      return head;
    }
    /// <summary>
    /// Returns the front value and leaves first, last and num unchanged. It has the same null and
    /// empty checks as dequeue__2, so callers can peek and then decide whether to remove.
    /// </summary>
    public global::dendrograms.trees_dendrograms.node_rec trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_head(global::dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.queue_rec q)
    {
      if (q == null) {
        global::ada.exceptions_pkg.raise_exception_always(((new dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.uninitialized_queue_error().GetType())), (new byte[] {113, 117, 101, 117, 101, 115, 46, 97, 100, 98, 58, 49, 51, 51, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 98, 58, 55, 51, 52, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 98, 58, 55, 54, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52}), (byte)(1), (uint)(109));
      }
      if (q == null) {
        global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 135);
      }
      if (q.num == 0) {
        global::ada.exceptions_pkg.raise_exception_always(((new dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.void_queue_error().GetType())), (new byte[] {113, 117, 101, 117, 101, 115, 46, 97, 100, 98, 58, 49, 51, 54, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 98, 58, 55, 51, 52, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 98, 58, 55, 54, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52}), (byte)(1), (uint)(109));
      }
      if (q == null) {
        global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 139);
      }
      if (q.first == null) {
        global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 139);
      }
      return q.first.value;
    }
    /// <summary>
    /// Reports the stored count num and does not walk the chain. For example, after three enqueues
    /// and one dequeue it returns 2.
    /// </summary>
    public int trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_size(global::dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.queue_rec q)
    {
      if (q == null) {
        global::ada.exceptions_pkg.raise_exception_always(((new dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.uninitialized_queue_error().GetType())), (new byte[] {113, 117, 101, 117, 101, 115, 46, 97, 100, 98, 58, 49, 52, 57, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 98, 58, 55, 51, 52, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 98, 58, 55, 54, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52}), (byte)(1), (uint)(109));
      }
      if (q == null) {
        global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 152);
      }
      return q.num;
    }
    /// <summary>
    /// Returns true exactly when num is zero, whatever first and last hold. enqueue depends on this
    /// to choose between starting a new chain and appending to the existing one.
    /// </summary>
    public bool trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_is_empty(global::dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.queue_rec q)
    {
      if (q == null) {
        global::ada.exceptions_pkg.raise_exception_always(((new dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.uninitialized_queue_error().GetType())), (new byte[] {113, 117, 101, 117, 101, 115, 46, 97, 100, 98, 58, 49, 54, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 98, 58, 55, 51, 52, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 98, 58, 55, 54, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52}), (byte)(1), (uint)(109));
      }
      if (q == null) {
        global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 165);
      }
      int empty;
      // empty is 0 for a nonzero count and 1 for a zero count. The comparison with zero below
      // turns it into the bool result.
      if (q.num != 0) {
        empty = 0;
      } else {
        empty = 1;
      }
      return empty != 0;
    }
    /// <summary>
    /// Empties q by walking the chain from first and then resetting first, last and num. A queue
    /// that is already empty passes through the loop at once and gets the same reset.
    /// </summary>
    public void trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_clear(global::dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.queue_rec q)
    {
      global::dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.node current = null;
      global::dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.node following = null;
      if (q == null) {
        global::ada.exceptions_pkg.raise_exception_always(((new dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.uninitialized_queue_error().GetType())), (new byte[] {113, 117, 101, 117, 101, 115, 46, 97, 100, 98, 58, 49, 55, 54, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 98, 58, 55, 51, 52, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 98, 58, 55, 54, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52}), (byte)(1), (uint)(109));
      }
      if (q == null) {
        global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 179);
      }
      // The walk starts at first and follows next links until it reaches null. The last field is
      // not used to find where the chain ends.
      current = q.first;
      while (true) {
        if (current == null) {
          break;
        }
        // following is taken before current is dropped, so the walk can move on to the next node
        // after the current reference is cleared.
        following = current.next;
        if (current != null) {
          current = null;
          current = null;
        }
        current = following;
      }
      if (q == null) {
        global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 185);
      }
      // Both ends and the count are reset together. A later enqueue then sees num at zero and sets
      // first and last to its new node.
      q.first = null;
      if (q == null) {
        global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 186);
      }
      q.last = null;
      if (q == null) {
        global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 187);
      }
      q.num = 0;
    }
    /// <summary>
    /// Builds a separate queue_rec whose chain has new nodes carrying the same values in the same
    /// order. Later enqueue or dequeue calls on one queue do not change the other's links or count.
    /// </summary>
    public global::dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.queue_rec trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_clone(global::dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.queue_rec q)
    {
      global::dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.queue_rec copy = null;
      global::dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.node source_node = null;
      global::dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.node copy_tail = null;
      if (q == null) {
        global::ada.exceptions_pkg.raise_exception_always(((new dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.uninitialized_queue_error().GetType())), (new byte[] {113, 117, 101, 117, 101, 115, 46, 97, 100, 98, 58, 49, 57, 57, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 98, 58, 55, 51, 52, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 116, 114, 101, 101, 115, 46, 97, 100, 98, 58, 55, 54, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 100, 101, 110, 100, 114, 111, 103, 114, 97, 109, 115, 46, 97, 100, 115, 58, 49, 52}), (byte)(1), (uint)(109));
      }
      dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.queue_rec created = new dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.queue_rec();
      // The IP call puts the new record in its empty state before any field is set from q.
      trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_queue_recIP(created);
      copy = created;
      if (q == null) {
        global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 203);
      }
      // The count is copied from q rather than counted during the walk, so the copy reports the
      // same size as the source.
      copy.num = q.num;
      if (q == null) {
        global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 204);
      }
      // A zero count leaves both ends null and skips the chain entirely, so first in q is never
      // read in that case.
      if (q.num == 0) {
        copy.first = null;
        copy.last = null;
      } else {
        if (q == null) {
          global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 208);
        }
        // The head is copied outside the loop so the loop always has a tail in copy_tail to attach
        // each later node to.
        source_node = q.first;
        if (source_node == null) {
          global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 209);
        }
        dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.node firstCopy = new dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.node();
        firstCopy.value = source_node.value;
        firstCopy.next = null;
        copy_tail = firstCopy;
        copy.first = copy_tail;
        // Walks the source with source_node and the tail of the copy with copy_tail together, one
        // step per source node, stopping when source_node has no successor.
        while (true) {
          if (source_node == null) {
            global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 211);
          }
          int hasNext;
          if (source_node.next == null) {
            hasNext = 0;
          } else {
            hasNext = 1;
          }
          // hasNext XOR 1 is nonzero only when the current source node has no successor. Example:
          // for source nodes A, B, C the loop adds copies of B and C, and on the third check it
          // finds C.next null and stops.
          if ((hasNext ^ 1) != 0) {
            break;
          }
          if (source_node == null) {
            global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 212);
          }
          // The source moves forward first, and the node it lands on is the one copied in this
          // pass.
          source_node = source_node.next;
          if (copy_tail == null) {
            global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 213);
          }
          if (source_node == null) {
            global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 213);
          }
          dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.node tail = copy_tail;
          dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.node nextCopy = new dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.node();
          nextCopy.value = source_node.value;
          nextCopy.next = null;
          // The new node is hung on the current tail before copy_tail moves forward, so copy_tail
          // always names the last node of the copy.
          tail.next = nextCopy;
          if (copy_tail == null) {
            global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 214);
          }
          // copy_tail moves onto the node just appended. This keeps it on the last node of the
          // copy for the next pass and for the final assignment to copy.last.
          copy_tail = copy_tail.next;
        }
        if (copy == null) {
          global::ada.exceptions_pkg.__gnat_rcheck_00("queues.adb", 216);
        }
        // After the loop copy_tail, the last copied node, becomes the tail; for a one-node source
        // it is the head copy itself.
        copy.last = copy_tail;
      }
      return copy;
    }
    /// <summary>
    /// Sets a node to its empty state, with no value and no successor.
    /// </summary>
    public void trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_nodeIP(global::dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.node _init)
    {
      _init.value = null;
      _init.next = null;
    }
    /// <summary>
    /// Sets a queue_rec to the empty state that is_empty reports as true: both ends null and a
    /// count of zero. clone calls this on its new record before filling it.
    /// </summary>
    public void trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_queue_recIP(global::dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes.queue_rec _init)
    {
      _init.first = null;
      _init.last = null;
      _init.num = 0;
    }
  }
  [Serializable]
  public sealed partial class __AR_set_positions_and_widths13 : mdrun.adalib.Ada_AR
  {
    /// <summary>
    /// A public double named pos_leaf that callers read and set directly. This class adds nothing
    /// else here, and it is marked Serializable.
    /// </summary>
    public double pos_leaf;
  }
}
