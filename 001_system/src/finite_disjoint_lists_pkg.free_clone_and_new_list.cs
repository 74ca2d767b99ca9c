/*
 * Manages a pool of disjoint lists held in a list_of_lists_rec. The record has a table of list
 * slots (lists, with bounds first..last) and two chains, used and free, that link slots through
 * their prev and next fields, with 0 written where a neighbour is missing. new_list takes the head
 * of the free chain, appends it to the tail of the used chain and resets its control, growing the
 * table first when free is empty. clone builds a copy whose saved cursor stacks come from
 * cursor_stacks_clone. free releases each slot's saved stack, then the used and free stacks,
 * before dropping the table and the record. All methods except free raise
 * uninitialized_list_of_lists_error when given a null record.
 */
using ada;
using static ada.exceptions_pkg;
using System;
using System.Text;
using mdrun;
using mdrun.adalib;
using finite_disjoint_lists;

public sealed partial class finite_disjoint_lists_pkg {
	/// <summary>
	/// Does nothing when lol.all is already null. Otherwise it releases the saved cursor stack of
	/// each slot in first..last, drops the table, releases the used and free stacks, and finally
	/// clears lol.all so the caller's holder no longer reaches the record.
	/// </summary>
	public static void free(Acc lol) {
		int first;
		int last;
		int index;
		int lo;
		int hi;
		Acc stack;
		list_recs lists;
		list_control control;

		if (lol.all != null) {
			if (lol.all == null) {
				__gnat_rcheck_00("finite_disjoint_lists.adb", 191);
			}
			if (((list_of_lists_rec)lol.all).lists == null) {
				__gnat_rcheck_00("finite_disjoint_lists.adb", 191);
			}
			// The bounds are captured once before the loop, so the loop visits the table's range
			// as it stood on entry.
			first = ((list_of_lists_rec)lol.all).lists.first;
			last = ((list_of_lists_rec)lol.all).lists.last;

			index = first;
			if (index <= last) {
				while (true) {
					if (lol.all == null) {
						__gnat_rcheck_00("finite_disjoint_lists.adb", 192);
					}
					if (((list_of_lists_rec)lol.all).lists == null) {
						__gnat_rcheck_00("finite_disjoint_lists.adb", 192);
					}
					lo = ((list_of_lists_rec)lol.all).lists.first;
					hi = ((list_of_lists_rec)lol.all).lists.last;
					if (index < lo || hi < index) {
						__gnat_rcheck_05("finite_disjoint_lists.adb", 192);
					}
					// cursor_stacks_free takes an Acc holder, so the stack is wrapped in a fresh
					// one. Whatever the call leaves in stack.all is written back into
					// control.saved.
					stack = new Acc();
					lists = ((list_of_lists_rec)lol.all).lists;
					// Slots are stored zero-based: logical index i lives at all[i - first]. For
					// example, with bounds 0..4 index 3 is element 3, and with bounds 1..5 it is
					// element 2.
					control = lists.all[index - lists.first].control;
					stack.all = control.saved;
					cursor_stacks_free(stack);
					control.saved = (finite_disjoint_lists.cursor_stacks.stack_rec)stack.all;
					// The loop breaks before the increment, so a last of int.MaxValue cannot
					// overflow index.
					if (index >= last) {
						break;
					}
					index++;
				}
			}
			if (lol.all == null) {
				__gnat_rcheck_00("finite_disjoint_lists.adb", 194);
			}
			// The table is dropped only after the loop, because the per-slot stacks are reached
			// only through it.
			if (((list_of_lists_rec)lol.all).lists != null) {
				((list_of_lists_rec)lol.all).lists = null;
			}
			if (lol.all == null) {
				__gnat_rcheck_00("finite_disjoint_lists.adb", 195);
			}
			// The used and free controls each carry their own saved stack outside the table, so
			// each is released separately with the same holder pattern.
			control = ((list_of_lists_rec)lol.all).used;
			stack = new Acc();
			stack.all = control.saved;
			cursor_stacks_free(stack);
			control.saved = (finite_disjoint_lists.cursor_stacks.stack_rec)stack.all;
			if (lol.all == null) {
				__gnat_rcheck_00("finite_disjoint_lists.adb", 196);
			}
			control = ((list_of_lists_rec)lol.all).free;
			stack = new Acc();
			stack.all = control.saved;
			cursor_stacks_free(stack);
			control.saved = (finite_disjoint_lists.cursor_stacks.stack_rec)stack.all;
			if (lol.all != null) {
				lol.all = null;
			}
			lol.all = null;
		}
	}

	/// <summary>
	/// Raises uninitialized_list_of_lists_error for null. Otherwise it returns a new record with
	/// the same size, elements, table bounds, slot contents, current_id and used/free controls,
	/// where every saved cursor stack is replaced by a cursor_stacks_clone of the source's stack.
	/// </summary>
	public static list_of_lists_rec clone(list_of_lists_rec lol) {
		list_of_lists_rec result = null;
		int size;
		list_of_lists_rec created;
		int result_size;
		element_rec[] elements;
		int first;
		int last;
		list_recs lists;
		list_rec[] items;
		int pos;
		int count;
		list_rec item;
		int result_first;
		int result_last;
		int source_first;
		int source_last;
		list_rec[] source_items;
		int index;
		int lo;
		int hi;
		list_control target_control;
		list_control source_control;

		if (lol == null) {
			raise_exception_always(new uninitialized_list_of_lists_error().GetType(), Encoding.ASCII.GetBytes("finite_disjoint_lists.adb:210"), 1, 29);
		}
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 213);
		}
		size = lol.size;
		// list_of_lists_recIP initialises the new record for size elements. The check that follows
		// requires result.size to equal size, with a negative size counting as 0.
		created = new list_of_lists_rec();
		list_of_lists_recIP(created, size);
		result = created;
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 214);
		}
		size = lol.size;
		result_size = result.size;
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 214);
		}
		if ((size < 0 ? 0 : size) != result_size) {
			__gnat_rcheck_07("finite_disjoint_lists.adb", 214);
		}
		elements = lol.elements;
		if (elements != null) {
			// The elements are copied by position from index 0 into the array that the initialiser
			// created.
			finite_disjoint_lists_element_recs_deep_copy(result.elements, 0, elements, elements.Length, 0);
		}
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 215);
		}
		if (lol.lists == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 215);
		}
		first = lol.lists.first;
		last = lol.lists.last;
		// The condition is true only for a non-empty range whose lower bound is negative, such as
		// -1..3. Empty ranges and ranges starting at 0 or above pass.
		if (((last < first) || (first >= 0)) ? false: true) {
			__gnat_rcheck_12("finite_disjoint_lists.adb", 215);
		}
		lists = new list_recs();
		// A reversed range such as 5..4 gives a length of 0 through Math.Max. checked turns an
		// overflowing length into an OverflowException.
		lists.all = new list_rec[Math.Max(0, checked(last - first + 1))];
		lists.first = first;
		lists.last = last;
		items = lists.all;
		// Each slot gets its own list_rec and list_control before list_recsIP runs over the array,
		// so no element is null when it is initialised or copied into.
		if (items != null && items.Length != 0) {
			pos = 0;
			count = items.Length;
			while (true) {
				if (pos == count) {
					break;
				}
				item = new list_rec();
				item.control = new list_control();
				items[pos] = item;
				pos++;
			}
		}
		list_recsIP(lists.all, lists.first, lists.last);
		result.lists = lists;
		if (result.lists == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 216);
		}
		result_first = result.lists.first;
		result_last = result.lists.last;
		if (((result_last < result_first) || (result_first >= 0)) ? false: true) {
			__gnat_rcheck_12("finite_disjoint_lists.adb", 216);
		}
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 216);
		}
		if (lol.lists == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 216);
		}
		source_first = lol.lists.first;
		source_last = lol.lists.last;
		if (((source_last < source_first) || (source_first >= 0)) ? false: true) {
			__gnat_rcheck_12("finite_disjoint_lists.adb", 216);
		}
		// The two tables must have equal lengths, because the deep copy that follows copies by
		// position from element 0.
		if (Math.Max(0, checked(result_last - result_first + 1)) != Math.Max(0, checked(source_last - source_first + 1))) {
			__gnat_rcheck_07("finite_disjoint_lists.adb", 216);
		}
		source_items = lol.lists.all;
		if (source_items != null) {
			finite_disjoint_lists_list_recs_deep_copy(result.lists.all, 0, source_items, source_items.Length, 0);
		}
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 217);
		}
		if (lol.lists == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 217);
		}
		first = lol.lists.first;
		last = lol.lists.last;
		index = first;
		if (index <= last) {
			while (true) {
				if (lol == null) {
					__gnat_rcheck_00("finite_disjoint_lists.adb", 218);
				}
				if (lol.lists == null) {
					__gnat_rcheck_00("finite_disjoint_lists.adb", 218);
				}
				lo = lol.lists.first;
				hi = lol.lists.last;
				if (index < lo || hi < index) {
					__gnat_rcheck_05("finite_disjoint_lists.adb", 218);
				}
				if (result == null) {
					__gnat_rcheck_00("finite_disjoint_lists.adb", 218);
				}
				if (result.lists == null) {
					__gnat_rcheck_00("finite_disjoint_lists.adb", 218);
				}
				lo = result.lists.first;
				hi = result.lists.last;
				if (index < lo || hi < index) {
					__gnat_rcheck_05("finite_disjoint_lists.adb", 218);
				}
				target_control = result.lists.all[index - result.lists.first].control;
				source_control = lol.lists.all[index - lol.lists.first].control;
				// Replaces each slot's saved stack, as left by the deep copy, with a clone of the
				// source slot's stack.
				target_control.saved = cursor_stacks_clone(source_control.saved);
				if (index >= last) {
					break;
				}
				index++;
			}
		}
		if (result == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 220);
		}
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 220);
		}
		result.current_id = lol.current_id;
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 221);
		}
		// The used control and then the free control follow the same order: first deep-copy the
		// control's fields, then give it its own cloned saved stack.
		list_control._deep_copy(result.used, lol.used);
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 222);
		}
		result.used.saved = cursor_stacks_clone(lol.used.saved);
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 223);
		}
		list_control._deep_copy(result.free, lol.free);
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 224);
		}
		result.free.saved = cursor_stacks_clone(lol.free.saved);
		return result;
	}

	/// <summary>
	/// Returns the size recorded in the record after rejecting null.
	/// </summary>
	public static int number_of_elements(list_of_lists_rec lol) {
		if (lol == null) {
			raise_exception_always(new uninitialized_list_of_lists_error().GetType(), Encoding.ASCII.GetBytes("finite_disjoint_lists.adb:236"), 1, 29);
		}
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 239);
		}
		return lol.size;
	}

	/// <summary>
	/// Counts the lists on the used chain; new_list adds 1 to used.num for each list it hands out.
	/// </summary>
	public static int number_of_lists(list_of_lists_rec lol) {
		if (lol == null) {
			raise_exception_always(new uninitialized_list_of_lists_error().GetType(), Encoding.ASCII.GetBytes("finite_disjoint_lists.adb:249"), 1, 29);
		}
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 252);
		}
		return lol.used.num;
	}

	/// <summary>
	/// Looks only at slot 0. Index 0 must lie within the table bounds, and the result is whether
	/// that slot's control has num &gt; 0.
	/// </summary>
	public static bool has_unassigned(list_of_lists_rec lol) {
		int first;
		int last;
		int index;
		list_recs lists;

		if (lol == null) {
			raise_exception_always(new uninitialized_list_of_lists_error().GetType(), Encoding.ASCII.GetBytes("finite_disjoint_lists.adb:262"), 1, 29);
		}
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 265);
		}
		if (lol.lists == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 265);
		}
		first = lol.lists.first;
		last = lol.lists.last;
		index = 0;
		if (index < first || last < index) {
			__gnat_rcheck_05("finite_disjoint_lists.adb", 265);
		}
		lists = lol.lists;
		// Logical index 0 sits at element 0 - first; with bounds 0..n that is element 0.
		return lists.all[0 - lists.first].control.num > 0;
	}

	/// <summary>
	/// Returns a list handle bound to lol for slot 0, carrying that slot's id and index 0. Unlike
	/// new_list, it takes nothing from the free chain and changes no counters.
	/// </summary>
	public static list unassigned_list(list_of_lists_rec lol) {
		int first;
		int last;

		list result = new list();
		listIP(result);
		if (lol == null) {
			raise_exception_always(new uninitialized_list_of_lists_error().GetType(), Encoding.ASCII.GetBytes("finite_disjoint_lists.adb:276"), 1, 29);
		}
		result.lol = lol;
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 280);
		}
		if (lol.lists == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 280);
		}
		first = lol.lists.first;
		last = lol.lists.last;
		// Applies the same bound check as has_unassigned, so a table starting above 0 or ending
		// below 0 is rejected.
		if (0 < first || last < 0) {
			__gnat_rcheck_05("finite_disjoint_lists.adb", 280);
		}
		result.id = lol.lists.all[0 - lol.lists.first].id;
		result.index = 0;
		return list._deep_copy(null, result);
	}

	/// <summary>
	/// Hands out a fresh list. It moves the head slot of the free chain to the tail of the used
	/// chain, gives it a new id and resets its control to an empty state.
	/// </summary>
	public static list new_list(list_of_lists_rec lol) {
		int next_free;
		int index;
		int first;
		int last;
		int remaining;
		list_recs lists;

		list result = new list();
		listIP(result);
		next_free = 0;
		if (lol == null) {
			raise_exception_always(new uninitialized_list_of_lists_error().GetType(), Encoding.ASCII.GetBytes("finite_disjoint_lists.adb:294"), 1, 29);
		}
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 296);
		}
		// Growing the table first ensures free.first names a slot. default_inc is the growth step
		// passed to increase_number_of_lists.
		if (lol.free.num == 0) {
			increase_number_of_lists(lol, default_inc);
		}
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 301);
		}
		// current_id is incremented before use, and the same value is put in the handle and
		// stamped into the slot further down.
		lol.current_id = lol.current_id + 1;
		result.lol = lol;
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 305);
		}
		result.id = lol.current_id;
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 306);
		}
		// Takes the head of the free chain. Its next link is saved in next_free before the slot is
		// relinked into the used chain.
		result.index = lol.free.first;
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 307);
		}
		if (lol.lists == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 307);
		}
		index = result.index;
		first = lol.lists.first;
		last = lol.lists.last;
		if (index < first || last < index) {
			__gnat_rcheck_05("finite_disjoint_lists.adb", 307);
		}
		lists = lol.lists;
		next_free = lists.all[index - lists.first].next;
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 310);
		}
		// When the used chain is empty, the slot becomes both head and tail with 0 for prev and
		// next. Otherwise it is appended after used.last.
		if (lol.used.num == 0) {
			if (lol == null) {
				__gnat_rcheck_00("finite_disjoint_lists.adb", 311);
			}
			lol.used.first = result.index;
			if (lol == null) {
				__gnat_rcheck_00("finite_disjoint_lists.adb", 312);
			}
			lol.used.last = result.index;
			if (lol == null) {
				__gnat_rcheck_00("finite_disjoint_lists.adb", 313);
			}
			lol.used.current = 0;
			if (lol == null) {
				__gnat_rcheck_00("finite_disjoint_lists.adb", 314);
			}
			if (lol.lists == null) {
				__gnat_rcheck_00("finite_disjoint_lists.adb", 314);
			}
			index = result.index;
			first = lol.lists.first;
			last = lol.lists.last;
			if (index < first || last < index) {
				__gnat_rcheck_05("finite_disjoint_lists.adb", 314);
			}
			lists = lol.lists;
			lists.all[index - lists.first].prev = 0;
			if (lol == null) {
				__gnat_rcheck_00("finite_disjoint_lists.adb", 315);
			}
			if (lol.lists == null) {
				__gnat_rcheck_00("finite_disjoint_lists.adb", 315);
			}
			index = result.index;
			first = lol.lists.first;
			last = lol.lists.last;
			if (index < first || last < index) {
				__gnat_rcheck_05("finite_disjoint_lists.adb", 315);
			}
			lists = lol.lists;
			lists.all[index - lists.first].next = 0;
		} else {
			if (lol == null) {
				__gnat_rcheck_00("finite_disjoint_lists.adb", 317);
			}
			if (lol.lists == null) {
				__gnat_rcheck_00("finite_disjoint_lists.adb", 317);
			}
			index = lol.used.last;
			first = lol.lists.first;
			last = lol.lists.last;
			if (index < first || last < index) {
				__gnat_rcheck_05("finite_disjoint_lists.adb", 317);
			}
			lists = lol.lists;
			// For example, with a used chain 1 -> 2 and new slot 3: slot 2's next becomes 3, slot
			// 3's prev becomes 2 and its next 0, and used.last becomes 3.
			lists.all[index - lists.first].next = result.index;
			if (lol == null) {
				__gnat_rcheck_00("finite_disjoint_lists.adb", 318);
			}
			if (lol.lists == null) {
				__gnat_rcheck_00("finite_disjoint_lists.adb", 318);
			}
			index = result.index;
			first = lol.lists.first;
			last = lol.lists.last;
			if (index < first || last < index) {
				__gnat_rcheck_05("finite_disjoint_lists.adb", 318);
			}
			lists = lol.lists;
			lists.all[index - lists.first].prev = lol.used.last;
			if (lol == null) {
				__gnat_rcheck_00("finite_disjoint_lists.adb", 319);
			}
			if (lol.lists == null) {
				__gnat_rcheck_00("finite_disjoint_lists.adb", 319);
			}
			index = result.index;
			first = lol.lists.first;
			last = lol.lists.last;
			if (index < first || last < index) {
				__gnat_rcheck_05("finite_disjoint_lists.adb", 319);
			}
			lists = lol.lists;
			lists.all[index - lists.first].next = 0;
			if (lol == null) {
				__gnat_rcheck_00("finite_disjoint_lists.adb", 320);
			}
			lol.used.last = result.index;
		}
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 322);
		}
		lol.used.num = lol.used.num + 1;
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 325);
		}
		// A free.num that would drop below zero is reported as a check failure rather than stored.
		remaining = lol.free.num - 1;
		if (remaining < 0) {
			__gnat_rcheck_12("finite_disjoint_lists.adb", 325);
		}
		lol.free.num = remaining;
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 326);
		}
		// When the free chain empties, its first, last and current all go back to 0. Otherwise the
		// head advances to next_free, and a free.current that pointed at the taken slot is reset
		// to 0.
		if (lol.free.num == 0) {
			if (lol == null) {
				__gnat_rcheck_00("finite_disjoint_lists.adb", 327);
			}
			lol.free.first = 0;
			if (lol == null) {
				__gnat_rcheck_00("finite_disjoint_lists.adb", 328);
			}
			lol.free.last = 0;
			if (lol == null) {
				__gnat_rcheck_00("finite_disjoint_lists.adb", 329);
			}
			lol.free.current = 0;
		} else {
			if (lol == null) {
				__gnat_rcheck_00("finite_disjoint_lists.adb", 331);
			}
			lol.free.first = next_free;
			if (lol == null) {
				__gnat_rcheck_00("finite_disjoint_lists.adb", 332);
			}
			if (lol.free.current == result.index) {
				if (lol == null) {
					__gnat_rcheck_00("finite_disjoint_lists.adb", 333);
				}
				lol.free.current = 0;
			}
		}
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 336);
		}
		if (lol.lists == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 336);
		}
		first = lol.lists.first;
		last = lol.lists.last;
		// next_free must be a valid, non-negative table index before its prev is cleared, which
		// makes it the head of the remaining free chain. For example, with free chain 3 -> 4,
		// taking slot 3 leaves slot 4 with prev 0.
		if (next_free < first || last < next_free) {
			__gnat_rcheck_05("finite_disjoint_lists.adb", 336);
		}
		if (next_free < 0) {
			__gnat_rcheck_06("finite_disjoint_lists.adb", 336);
		}
		lists = lol.lists;
		lists.all[next_free - lists.first].prev = 0;
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 339);
		}
		if (lol.lists == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 339);
		}
		index = result.index;
		first = lol.lists.first;
		last = lol.lists.last;
		if (index < first || last < index) {
			__gnat_rcheck_05("finite_disjoint_lists.adb", 339);
		}
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 339);
		}
		lists = lol.lists;
		// Stamps the slot with the same id the handle carries.
		lists.all[index - lists.first].id = lol.current_id;
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 340);
		}
		if (lol.lists == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 340);
		}
		index = result.index;
		first = lol.lists.first;
		last = lol.lists.last;
		if (index < first || last < index) {
			__gnat_rcheck_05("finite_disjoint_lists.adb", 340);
		}
		lists = lol.lists;
		// The control's num, first, last and current are zeroed and its saved cursor stack
		// cleared, so the reused slot starts as an empty list whatever it held before.
		lists.all[index - lists.first].control.num = 0;
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 341);
		}
		if (lol.lists == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 341);
		}
		index = result.index;
		first = lol.lists.first;
		last = lol.lists.last;
		if (index < first || last < index) {
			__gnat_rcheck_05("finite_disjoint_lists.adb", 341);
		}
		lists = lol.lists;
		lists.all[index - lists.first].control.first = 0;
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 342);
		}
		if (lol.lists == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 342);
		}
		index = result.index;
		first = lol.lists.first;
		last = lol.lists.last;
		if (index < first || last < index) {
			__gnat_rcheck_05("finite_disjoint_lists.adb", 342);
		}
		lists = lol.lists;
		lists.all[index - lists.first].control.last = 0;
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 343);
		}
		if (lol.lists == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 343);
		}
		index = result.index;
		first = lol.lists.first;
		last = lol.lists.last;
		if (index < first || last < index) {
			__gnat_rcheck_05("finite_disjoint_lists.adb", 343);
		}
		lists = lol.lists;
		lists.all[index - lists.first].control.current = 0;
		if (lol == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 344);
		}
		if (lol.lists == null) {
			__gnat_rcheck_00("finite_disjoint_lists.adb", 344);
		}
		index = result.index;
		first = lol.lists.first;
		last = lol.lists.last;
		if (index < first || last < index) {
			__gnat_rcheck_05("finite_disjoint_lists.adb", 344);
		}
		lists = lol.lists;
		cursor_stacks_clear(lists.all[index - lists.first].control.saved);
		return list._deep_copy(null, result);
	}
}
