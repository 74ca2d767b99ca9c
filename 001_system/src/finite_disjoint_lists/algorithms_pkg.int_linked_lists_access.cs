/*
 * Stores ints in a doubly linked list held in a linked_list_rec, and supports inserting, looking
 * up and overwriting values in it. The record tracks first, last, a current cursor node and the
 * count num. Every node links both ways through next and prev. The insertion routines keep
 * first.prev and last.next null and keep num equal to the node count. They also decide where
 * current points afterwards. Positional and cursor-based insertion reuse
 * int_linked_lists_add_first and int_linked_lists_add_last for the end cases, and use
 * int_linked_lists_get_node to find an interior node. Positions are 1-based, and every routine
 * first passes a null ll to raise_exception_always with uninitialized_linked_list_error.
 */
namespace finite_disjoint_lists {
public sealed partial class algorithms_pkg {

// --MD linked lists

	// subprograms that add a node with value "e" to linked list "ll"
	//  * "int_linked_lists_add_first" adds a node with value "e" at the first position of linked list "ll"
	public static void int_linked_lists_add_first(int e, finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll){
		// temp_node ends up holding the new node. It is the handle used to wire the neighbours
		// once the record's first field has been overwritten.
		finite_disjoint_lists.algorithms.int_linked_lists.node  temp_node = (finite_disjoint_lists.algorithms.int_linked_lists.node) null;
		// A null record is the only precondition here. An empty list (num 0, first null) is valid
		// input and is handled by the num test below.
		if((ll) == null) ada.exceptions_pkg.raise_exception_always(typeof( finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error),System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:101 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
		if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",104);
		// The node is fully built before the record changes. next takes the old first, which is
		// null on an empty list, and prev is null because the node becomes the head.
		finite_disjoint_lists.algorithms.int_linked_lists.node new_node = new finite_disjoint_lists.algorithms.int_linked_lists.node();
		(( finite_disjoint_lists.algorithms.int_linked_lists.node)new_node).value = ( e);
		(( finite_disjoint_lists.algorithms.int_linked_lists.node)new_node).next = (( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).first;
		(( finite_disjoint_lists.algorithms.int_linked_lists.node)new_node).prev = (finite_disjoint_lists.algorithms.int_linked_lists.node) null;
		 temp_node = new_node;
		if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",105);
		(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).first = ( temp_node);
		if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",106);
		(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).num = (int)(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).num + (int) (1);
		if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",107);
		// A count of 1 after the increment means the list was empty, so the new node is also last
		// and becomes current. Without this, last would stay null and a later add_last would have
		// nothing to link from.
		if((( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).num == 1){
			if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",108);
			(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).last = ( temp_node);
			if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",109);
			(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).current = ( temp_node);
		}
		else {
			// Otherwise the old head is temp_node.next. Its prev must point back to the new head,
			// or backward walks would stop at the old head.
			if((( finite_disjoint_lists.algorithms.int_linked_lists.node)( temp_node)).next == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",111);
			(( finite_disjoint_lists.algorithms.int_linked_lists.node)( temp_node)).next.prev = ( temp_node);
			if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",112);
			// If the cursor sat on the old head, it moves to the new head. For example, [20,30]
			// with current on 20 followed by add_first(10) gives [10,20,30] with current on 10;
			// int_linked_lists_add__2 relies on this when it inserts at a cursor on first.
			if((object)(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).current == (object)((( finite_disjoint_lists.algorithms.int_linked_lists.node)( temp_node)).next)){
				if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",113);
				(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).current = ( temp_node);
			}
		}
		return;
	}

	//  * "int_linked_lists_add_last" adds a node with value "e" at the last position of linked list "ll"
	public static void int_linked_lists_add_last(int e, finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll){
		// temp_node holds the new tail so the old tail can be linked forward to it after last is
		// replaced.
		finite_disjoint_lists.algorithms.int_linked_lists.node  temp_node = (finite_disjoint_lists.algorithms.int_linked_lists.node) null;
		if((ll) == null) ada.exceptions_pkg.raise_exception_always(typeof( finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error),System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:126 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
		if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",129);
		// prev takes the old last (null when the list is empty), and next is null because the node
		// becomes the tail.
		finite_disjoint_lists.algorithms.int_linked_lists.node new_node = new finite_disjoint_lists.algorithms.int_linked_lists.node();
		(( finite_disjoint_lists.algorithms.int_linked_lists.node)new_node).value = ( e);
		(( finite_disjoint_lists.algorithms.int_linked_lists.node)new_node).next = (finite_disjoint_lists.algorithms.int_linked_lists.node) null;
		(( finite_disjoint_lists.algorithms.int_linked_lists.node)new_node).prev = (( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).last;
		 temp_node = new_node;
		if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",130);
		(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).last = ( temp_node);
		if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",131);
		(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).num = (int)(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).num + (int) (1);
		if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",132);
		// A count of 1 means the list was empty, so the node is also first and becomes current.
		// The else branch leaves current alone: a null cursor stays null after appending, and a
		// cursor on some node stays on that node.
		if((( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).num == 1){
			if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",133);
			(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).first = ( temp_node);
			if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",134);
			(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).current = ( temp_node);
		}
		else {
			// The old tail, reached through temp_node.prev, gets its next pointed at the new tail
			// so forward walks reach it.
			if((( finite_disjoint_lists.algorithms.int_linked_lists.node)( temp_node)).prev == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",136);
			(( finite_disjoint_lists.algorithms.int_linked_lists.node)( temp_node)).prev.next = ( temp_node);
		}
		return;
	}

	//  * "int_linked_lists_add" add a node with value "e" at position "pos" of linked list "ll"
	public static void int_linked_lists_add(int e, int pos, finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll){
		// between_node is the existing node that the inserted node will precede.
		finite_disjoint_lists.algorithms.int_linked_lists.node  temp_node = (finite_disjoint_lists.algorithms.int_linked_lists.node) null;
		finite_disjoint_lists.algorithms.int_linked_lists.node  between_node = (finite_disjoint_lists.algorithms.int_linked_lists.node) null;
		if((ll) == null) ada.exceptions_pkg.raise_exception_always(typeof( finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error),System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:148 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
		if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",150);
		// pos may be at most num + 1, where num + 1 means append. With num 3, pos 4 is accepted
		// and pos 5 is passed to raise_exception_always with index_out_of_bounds_error.
		if(pos > (int)(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).num + (int) (1)) ada.exceptions_pkg.raise_exception_always(typeof( finite_disjoint_lists.algorithms.int_linked_lists.index_out_of_bounds_error),System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:151 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
		// pos 1 delegates to add_first, which also covers an empty list. Because pos 1 is tested
		// before num + 1, an empty list with pos 1 always goes this way.
		if(pos == 1){
			finite_disjoint_lists.algorithms_pkg.int_linked_lists_add_first( (int)( e), (finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)( ll));
		}
		else 
		{
			if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",156);
			// pos equal to num + 1 delegates to add_last, which appends after the current tail.
			if(pos == (int)(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).num + (int) (1)){
				finite_disjoint_lists.algorithms_pkg.int_linked_lists_add_last( (int)( e), (finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)( ll));
			}
			else 
			{
				 // For any other pos, the node now at pos is fetched and the new node goes in
				 // front of it, taking over number pos. For example, [10,20,30] with add(99, 2)
				 // fetches 20 and yields [10,99,20,30] with num 4.
				 between_node = finite_disjoint_lists.algorithms_pkg.int_linked_lists_get_node( (int)( pos), (finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)( ll));
				if((between_node) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",160);
				// The new node links forward to between_node and back to between_node's old
				// predecessor before either neighbour is rewired. Reading between_node.prev after
				// the next assignment would return the new node itself.
				finite_disjoint_lists.algorithms.int_linked_lists.node new_node = new finite_disjoint_lists.algorithms.int_linked_lists.node();
				(( finite_disjoint_lists.algorithms.int_linked_lists.node)new_node).value = ( e);
				(( finite_disjoint_lists.algorithms.int_linked_lists.node)new_node).next = ( between_node);
				(( finite_disjoint_lists.algorithms.int_linked_lists.node)new_node).prev = (( finite_disjoint_lists.algorithms.int_linked_lists.node)( between_node)).prev;
				 temp_node = new_node;
				if((between_node) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",161);
				(( finite_disjoint_lists.algorithms.int_linked_lists.node)( between_node)).prev = ( temp_node);
				if((temp_node) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",162);
				if(((( finite_disjoint_lists.algorithms.int_linked_lists.node)( temp_node)).prev) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",162);
				(( finite_disjoint_lists.algorithms.int_linked_lists.node)( temp_node)).prev.next = ( temp_node);
				if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",163);
				(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).num = (int)(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).num + (int) (1);
				if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",164);
				// A cursor on between_node moves to the inserted node, so it keeps its position
				// number. In the example above, current on 20 at position 2 becomes current on 99,
				// still at position 2.
				if((object)(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).current == (object)( between_node)){
					if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",165);
					(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).current = ( temp_node);
				}
			}
		}
		return;
	}

	//  * "int_linked_lists_add" adds a node with value "e" at the current position of linked list "ll". If "ll" is empty or "current" = "first" then added node will be the first.
	public static void int_linked_lists_add__2(int e, finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll){
		// between_node will be the current node, before which the value is inserted.
		finite_disjoint_lists.algorithms.int_linked_lists.node  temp_node = (finite_disjoint_lists.algorithms.int_linked_lists.node) null;
		finite_disjoint_lists.algorithms.int_linked_lists.node  between_node = (finite_disjoint_lists.algorithms.int_linked_lists.node) null;
		if((ll) == null) ada.exceptions_pkg.raise_exception_always(typeof( finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error),System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:178 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
		if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",181);
		// An empty list, or a cursor on first, goes to add_first. In the second case add_first
		// then moves current to the new head. On an empty list the cursor value does not matter,
		// since add_first sets current itself.
		if(((( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).num == 0) || ((bool)(((object)(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).current == (object)(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).first)))){
			finite_disjoint_lists.algorithms_pkg.int_linked_lists_add_first( (int)( e), (finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)( ll));
		}
		else 
		{
			if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",183);
			// A null cursor in a non-empty list leads to add_last, so the value is appended.
			// add_last only sets current when the list was empty, so the cursor stays null
			// afterwards.
			if((( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).current == null){
				finite_disjoint_lists.algorithms_pkg.int_linked_lists_add_last( (int)( e), (finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)( ll));
			}
			else 
			{
				if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",186);
				 // Here current is neither null nor first, so it has a predecessor and the
				 // insertion is strictly between two nodes.
				 between_node = (( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).current;
				if((between_node) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",187);
				// As in int_linked_lists_add, the node's prev is read from between_node before
				// between_node.prev is overwritten.
				finite_disjoint_lists.algorithms.int_linked_lists.node new_node = new finite_disjoint_lists.algorithms.int_linked_lists.node();
				(( finite_disjoint_lists.algorithms.int_linked_lists.node)new_node).value = ( e);
				(( finite_disjoint_lists.algorithms.int_linked_lists.node)new_node).next = ( between_node);
				(( finite_disjoint_lists.algorithms.int_linked_lists.node)new_node).prev = (( finite_disjoint_lists.algorithms.int_linked_lists.node)( between_node)).prev;
				 temp_node = new_node;
				if((between_node) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",188);
				(( finite_disjoint_lists.algorithms.int_linked_lists.node)( between_node)).prev = ( temp_node);
				if((temp_node) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",189);
				if(((( finite_disjoint_lists.algorithms.int_linked_lists.node)( temp_node)).prev) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",189);
				(( finite_disjoint_lists.algorithms.int_linked_lists.node)( temp_node)).prev.next = ( temp_node);
				if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",190);
				(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).num = (int)(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).num + (int) (1);
				if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",191);
				(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).current = ( temp_node);
			}
		}
		return;
	}

	//pseudo-function (return the length of linked list "ll")
	public static int int_linked_lists_size(finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll){
		// Raises on a null record but not on an empty one; an empty list returns 0.
		if((ll) == null) ada.exceptions_pkg.raise_exception_always(typeof( finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error),System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:202 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
		if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",205);
		// Returns the stored count without walking the nodes. It stays correct only because every
		// insertion path increments num exactly once.
		return (int)(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).num;
	}

	//pseudo-function (return if a node with value "e" is in linked list "ll")
	public static bool int_linked_lists_belongs_to(int e, finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll){
		// temp_node walks from first along next. current is never read or moved.
		finite_disjoint_lists.algorithms.int_linked_lists.node  temp_node = (finite_disjoint_lists.algorithms.int_linked_lists.node) null;
		if((ll) == null) ada.exceptions_pkg.raise_exception_always(typeof( finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error),System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:216 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
		if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",219);
		 // On an empty list first is null, the loop body never runs and the result is false.
		 temp_node = (( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).first;
		while ((object)( temp_node) != (object)(finite_disjoint_lists.algorithms.int_linked_lists.node) null) {
			// The first node whose value equals e ends the walk with true. Later duplicates are
			// not visited.
			if((( finite_disjoint_lists.algorithms.int_linked_lists.node)( temp_node)).value == ( e)){
				return (bool)( true);
			}
			 // Advancing past last yields null, which ends the loop, so a miss costs one visit per
			 // node.
			 temp_node = (( finite_disjoint_lists.algorithms.int_linked_lists.node)( temp_node)).next;
		}
		return (bool)( false);
	}

	//pseudo-function (return the position of the node with value "e" in linked list "ll". If "e" is not in "ll" then return 0)
	public static int int_linked_lists_position(int e, finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll){
		finite_disjoint_lists.algorithms.int_linked_lists.node  temp_node = (finite_disjoint_lists.algorithms.int_linked_lists.node) null;
		// position counts the nodes visited so far.
		int  position = 0;
		if((ll) == null) ada.exceptions_pkg.raise_exception_always(typeof( finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error),System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:238 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
		 position = 0;
		if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",242);
		 temp_node = (( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).first;
		while ((object)( temp_node) != (object)(finite_disjoint_lists.algorithms.int_linked_lists.node) null) {
			 // position is incremented before the comparison, so the first node counts as 1. For
			 // [7,5,7], e = 7 returns 1 (first match), e = 5 returns 2 and e = 9 returns 0.
			 position = position + 1;
			if((( finite_disjoint_lists.algorithms.int_linked_lists.node)( temp_node)).value == ( e)){
				return position;
			}
			 temp_node = (( finite_disjoint_lists.algorithms.int_linked_lists.node)( temp_node)).next;
		}
		// 0 is never a position produced by the loop, so it marks absence. An empty list also
		// returns 0.
		return (int) (0);
	}

	//pseudo-function (return the value of the first node of linked list "ll")
	public static int int_linked_lists_get_first(finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll){
		if((ll) == null) ada.exceptions_pkg.raise_exception_always(typeof( finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error),System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:260 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
		if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",262);
		// An empty list is passed to raise_exception_always with void_linked_list_error before
		// first is dereferenced.
		if((( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).num == 0) ada.exceptions_pkg.raise_exception_always(typeof( finite_disjoint_lists.algorithms.int_linked_lists.void_linked_list_error),System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:263 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
		if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",266);
		if((( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).first == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",266);
		// Returns the head's value without changing current or any links.
		return (int)(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).first.value;
	}

	//pseudo-function (return the value of the last node of linked list "ll")
	public static int int_linked_lists_get_last(finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll){
		if((ll) == null) ada.exceptions_pkg.raise_exception_always(typeof( finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error),System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:276 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
		if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",278);
		// An empty list is passed to raise_exception_always with void_linked_list_error before
		// last is dereferenced.
		if((( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).num == 0) ada.exceptions_pkg.raise_exception_always(typeof( finite_disjoint_lists.algorithms.int_linked_lists.void_linked_list_error),System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:279 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
		if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",282);
		if((( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).last == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",282);
		// Returns the tail's value without changing current or any links.
		return (int)(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).last.value;
	}

	//pseudo-function (return the value of node of linked list "ll" in position "pos")
	public static int int_linked_lists_get(int pos, finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll){
		finite_disjoint_lists.algorithms.int_linked_lists.node  temp_node = (finite_disjoint_lists.algorithms.int_linked_lists.node) null;
		if((ll) == null) ada.exceptions_pkg.raise_exception_always(typeof( finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error),System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:293 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
		if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",295);
		// The emptiness check comes before the bounds check, so an empty list reports
		// void_linked_list_error whatever pos is.
		if((( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).num == 0) ada.exceptions_pkg.raise_exception_always(typeof( finite_disjoint_lists.algorithms.int_linked_lists.void_linked_list_error),System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:296 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
		if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",298);
		// Unlike insertion, pos num + 1 is rejected here because no node exists there. With num 3,
		// pos 3 is accepted and pos 4 is passed to raise_exception_always with
		// index_out_of_bounds_error.
		if(pos > (int)(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).num) ada.exceptions_pkg.raise_exception_always(typeof( finite_disjoint_lists.algorithms.int_linked_lists.index_out_of_bounds_error),System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:299 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
		 // The node at pos is fetched and only its value is returned; current is left where it
		 // was.
		 temp_node = finite_disjoint_lists.algorithms_pkg.int_linked_lists_get_node( (int)( pos), (finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)( ll));
		if((temp_node) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",303);
		return (int)(( finite_disjoint_lists.algorithms.int_linked_lists.node)( temp_node)).value;
	}

	//pseudo-function (return the value of node of linked list "ll" in position "ll.current")
	public static int int_linked_lists_get__2(finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll){
		if((ll) == null) ada.exceptions_pkg.raise_exception_always(typeof( finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error),System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:313 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
		if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",315);
		// The emptiness check comes first, so an empty list, whose current is also null, reports
		// void_linked_list_error rather than no_more_items_error.
		if((( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).num == 0) ada.exceptions_pkg.raise_exception_always(typeof( finite_disjoint_lists.algorithms.int_linked_lists.void_linked_list_error),System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:316 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
		if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",318);
		// A non-empty list whose cursor is null (for example after add__2 appended past the end)
		// is passed to raise_exception_always with no_more_items_error.
		if((( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).current == null) ada.exceptions_pkg.raise_exception_always(typeof( finite_disjoint_lists.algorithms.int_linked_lists.no_more_items_error),System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:319 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
		if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",322);
		if((( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).current == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",322);
		// Returns the value at the cursor without advancing it, so repeated calls return the same
		// value.
		return (int)(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).current.value;
	}

	//procedure (replace the value of first node of linked list "ll" with "e")
	public static void int_linked_lists_replace_first(finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll, int e){
		if((ll) == null) ada.exceptions_pkg.raise_exception_always(typeof( finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error),System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:332 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
		if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",334);
		// An empty list is passed to raise_exception_always with void_linked_list_error before
		// first is used.
		if((( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).num == 0) ada.exceptions_pkg.raise_exception_always(typeof( finite_disjoint_lists.algorithms.int_linked_lists.void_linked_list_error),System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:335 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
		if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",338);
		if((( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).first == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",338);
		(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).first.value = ( e);
		return;
	}

	//procedure (replace the value of last node of linked list "ll" with "e")
	public static void int_linked_lists_replace_last(finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec ll, int e){
		if((ll) == null) ada.exceptions_pkg.raise_exception_always(typeof( finite_disjoint_lists.algorithms.int_linked_lists.uninitialized_linked_list_error),System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:348 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
		if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",350);
		// An empty list is passed to raise_exception_always with void_linked_list_error before
		// last is used.
		if((( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).num == 0) ada.exceptions_pkg.raise_exception_always(typeof( finite_disjoint_lists.algorithms.int_linked_lists.void_linked_list_error),System.Text.Encoding.ASCII.GetBytes("linked_lists.adb:351 instantiated at finite_disjoint_lists-algorithms.adb:15"), 1, 76);
		if((ll) == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",354);
		if((( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).last == null) ada.exceptions_pkg.__gnat_rcheck_00("linked_lists.adb",354);
		(( finite_disjoint_lists.algorithms.int_linked_lists.linked_list_rec)(ll)).last.value = ( e);
		return;
	}

}
} // finite_disjoint_lists
