/*
 * Keeps a binary min-heap of doubles in a record holding a capacity (size), a count (num) and an
 * elements array, with heap position i (1-based) stored at elements[i-1]. The children of position
 * i are 2i and 2i+1 and its parent is i/2. Adding sifts the new value up from the end, and
 * deleting the minimum moves the last value to the root and sifts it down. Every public operation
 * first guards against a null record and, where needed, an empty or full heap. Each operation also
 * checks that an index lies in 1..size before touching the array. The two nested classes serve
 * different record types that have the same fields.
 */
using System;

public sealed partial class statistics_double_pkg {

	public sealed partial class __AR_percentiles1 : mdrun.adalib.Ada_AR {

		/// <summary>
		/// Removes the root without returning it, which is why delete_minimum__2 reads elements[0]
		/// before calling this. The last live value is taken out, num drops by one, and that value
		/// sifts down from the root. At each step the hole moves to the smaller child, until no
		/// child is smaller than the value. Example with [1,3,2,5]: 5 is held and num becomes 3. At
		/// position 1 the children hold 3 and 2, so child 3 wins and 2 moves up. Position 3 has no
		/// children because 6 &gt; 3, so 5 lands there, giving [2,3,5].
		/// </summary>
		public void percentiles_minheaps_num_delete_minimum (statistics_double.percentiles.minheaps_num.minheap_rec m) {
			int result = 0;
			int child = 0;
			// Holds the former last element, the one being re-seated, while the hole travels down
			// from the root.
			double to_reposition = 0;
			// A null record and an empty heap each get their own exception type, so callers can
			// tell the two conditions apart.
			if ( m == null) {
				ada.exceptions_pkg.raise_exception_always(
					typeof(statistics_double.percentiles.minheaps_num.uninitialized_minheap_error), 
					new byte[] {109,105,110,104,101,97,112,115,46,97,100,98,58,57,53,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,49,57,57,51,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 92);
			}
			if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",97);
			// An empty heap has no minimum to remove. Without this check, reading elements[num-1]
			// below would use index -1.
			if ( m.num == 0) {
				ada.exceptions_pkg.raise_exception_always((new statistics_double.percentiles.minheaps_num.void_minheap_error()).GetType(), 
					new byte[] {109,105,110,104,101,97,112,115,46,97,100,98,58,57,56,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,49,57,57,51,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 92);
			}
			if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",101);
			int _num = m.num;
			int _size = m.size;
			int _expr_00001 = _num;
			// Makes sure num lies in 1..size before reading the last live slot.
			if (((((1 > _expr_00001) || (_expr_00001 > _size)) ? 0 : 1) ^ 1) != 0) ada.exceptions_pkg.__gnat_rcheck_05 ("minheaps.adb",101);
			// Position num maps to array slot num-1, because heap positions start at 1.
			to_reposition = m.elements[_num - 1];
			if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",102);
			// The count is lowered before the sift-down. The vacated last position is then no
			// longer a valid child, so the loop cannot pick it.
			int _expr_00002 = (m.num - 1);
			int _check_00001;
			if (_expr_00002 < 0) {
				_check_00001 = 0;
			}
			else {
				_check_00001 = 1;
			}
			// Calls __gnat_rcheck_12 if the new count would fall below zero.
			if ((_check_00001 ^ 1) != 0) ada.exceptions_pkg.__gnat_rcheck_12 ("minheaps.adb",102);
			m.num = _expr_00002;
			// The hole starts at the root. If num is now 0 the loop ends at once, and the held
			// value is written back into slot 1, outside the live range.
			result = 1;
			while (true) {
				if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",104);
				int _check_00002;
				// The loop stops when position result has no children, that is, when its left
				// child 2*result lies beyond num.
				if (((2 * result) > m.num)) {
					_check_00002 = 0;
				}
				else {
					_check_00002 = 1;
				}
				if ((_check_00002 ^ 1) != 0) {
					break;
				}
				int drvd_00001 = (2 * result);
				int _check_00003;
				if (drvd_00001 < 0) {
					_check_00003 = 0;
				}
				else {
					_check_00003 = 1;
				}
				if ((_check_00003 ^ 1) != 0) ada.exceptions_pkg.__gnat_rcheck_12 ("minheaps.adb",105);
				// The left child comes first. The right child 2*result+1 is considered only if it
				// exists, which is when child < num.
				child = drvd_00001;
				if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",106);
				// When both children exist, the smaller one is picked; on a tie the left child
				// stays. Sifting toward the smaller child keeps the heap order with the promoted
				// sibling.
				if ((child < m.num ? 1 : 0) != 0) {
					if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",106);
					int drvd_00002 = (child + 1);
					int _size1 = m.size;
					int _expr_00003 = drvd_00002;
					if (((((1 > _expr_00003) || (_expr_00003 > _size1)) ? 0 : 1) ^ 1) != 0) ada.exceptions_pkg.__gnat_rcheck_05 ("minheaps.adb",106);
					if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",106);
					int _size2 = m.size;
					int _expr_00004 = child;
					if (((((1 > _expr_00004) || (_expr_00004 > _size2)) ? 0 : 1) ^ 1) != 0) ada.exceptions_pkg.__gnat_rcheck_05 ("minheaps.adb",106);
					if ((m.elements[drvd_00002 - 1] < m.elements[child - 1] ? 1 : 0) != 0) {
						child = (child + 1);
					}
				}
				if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",109);
				int _size3 = m.size;
				int _expr_00006 = child;
				if (((((1 > _expr_00006) || (_expr_00006 > _size3)) ? 0 : 1) ^ 1) != 0) ada.exceptions_pkg.__gnat_rcheck_05 ("minheaps.adb",109);
				// Descent ends once the smaller child is not less than the held value. Equal
				// values therefore stop the sift, and the held value stays above its equal child.
				if (((m.elements[child - 1] < to_reposition ? 1 : 0) ^ 1) != 0) {
					break;
				}
				// The smaller child moves up into the hole, and the hole follows it down to the
				// child's position.
				if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",110);
				int _size4 = m.size;
				int _expr_00007 = result;
				if (((((1 > _expr_00007) || (_expr_00007 > _size4)) ? 0 : 1) ^ 1) != 0) ada.exceptions_pkg.__gnat_rcheck_05 ("minheaps.adb",110);
				if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",110);
				int _expr_00008 = result;
				{int _expr_00009 = int.MaxValue;
				int _expr_00010 = _expr_00008;
				int _expr_00011 = _expr_00009;
				int _expr_00012 = _expr_00009;
				if ((_expr_00010 ^ _expr_00012) < 0) {
					int _var_00001 = _expr_00010;
					int _var_00002 = _expr_00011;
					_expr_00010 = _var_00002;
					_expr_00011 = _var_00001;
				}
				int _check_00004;
				if (_expr_00010 > _expr_00011) {
					_check_00004 = 0;
				}
				else {
					_check_00004 = 1;
				}
				if ((_check_00004 ^ 1) != 0) ada.exceptions_pkg.__gnat_rcheck_06 ("minheaps.adb",110);
				}m.elements[result - 1] = m.elements[child - 1];
				result = child;
			}
			// The hole has reached a spot where the held value is no greater than any existing
			// child, so it is written there. This keeps the heap order.
			if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",113);
			int _size5 = m.size;
			int _expr_00013 = result;
			if (((((1 > _expr_00013) || (_expr_00013 > _size5)) ? 0 : 1) ^ 1) != 0) ada.exceptions_pkg.__gnat_rcheck_05 ("minheaps.adb",113);
			int _expr_00014 = result;
			{int _expr_00015 = int.MaxValue;
			int _expr_00016 = _expr_00014;
			int _expr_00017 = _expr_00015;
			int _expr_00018 = _expr_00015;
			if ((_expr_00016 ^ _expr_00018) < 0) {
				int _var_00003 = _expr_00016;
				int _var_00004 = _expr_00017;
				_expr_00016 = _var_00004;
				_expr_00017 = _var_00003;
			}
			int _check_00005;
			if (_expr_00016 > _expr_00017) {
				_check_00005 = 0;
			}
			else {
				_check_00005 = 1;
			}
			if ((_check_00005 ^ 1) != 0) ada.exceptions_pkg.__gnat_rcheck_06 ("minheaps.adb",113);
			}m.elements[result - 1] = to_reposition;
		}


		/// <summary>
		/// Returns the smallest value and removes it. The root is read first, because the call to
		/// percentiles_minheaps_num_delete_minimum overwrites slot 1.
		/// </summary>
		public double percentiles_minheaps_num_delete_minimum__2 (statistics_double.percentiles.minheaps_num.minheap_rec m) {
			double result = 0;
			if ( m == null) {
				ada.exceptions_pkg.raise_exception_always(
					typeof(statistics_double.percentiles.minheaps_num.uninitialized_minheap_error), 
					new byte[] {109,105,110,104,101,97,112,115,46,97,100,98,58,49,50,52,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,49,57,57,51,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 93);
			}
			if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",126);
			if ( m.num == 0) {
				ada.exceptions_pkg.raise_exception_always(
					typeof(statistics_double.percentiles.minheaps_num.void_minheap_error), 
					new byte[] {109,105,110,104,101,97,112,115,46,97,100,98,58,49,50,55,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,49,57,57,51,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 93);
			}
			if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",130);
			int _size = m.size;
			int _check_00006;
			if (1 > _size) {
				_check_00006 = 0;
			}
			else {
				_check_00006 = 1;
			}
			if ((_check_00006 ^ 1) != 0) ada.exceptions_pkg.__gnat_rcheck_05 ("minheaps.adb",130);
			// For a non-empty heap the minimum is always at position 1, which is array slot 0.
			result = m.elements[0];
			__AR_percentiles1 ___AR_percentiles1 = this;
			// The same activation record is used for the call, so removal runs through the shared
			// sift-down above.
			___AR_percentiles1.percentiles_minheaps_num_delete_minimum ( m);
			return result;
		}


		/// <summary>
		/// Peeks at the root without changing num or elements. It reports an empty heap the same
		/// way the delete methods do.
		/// </summary>
		public double percentiles_minheaps_num_minimum (statistics_double.percentiles.minheaps_num.minheap_rec m) {
			if ( m == null) {
				ada.exceptions_pkg.raise_exception_always(
					typeof(statistics_double.percentiles.minheaps_num.uninitialized_minheap_error), 
					new byte[] {109,105,110,104,101,97,112,115,46,97,100,98,58,49,52,50,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,49,57,57,51,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 93);
			}
			if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",144);
			if ( m.num == 0) {
				ada.exceptions_pkg.raise_exception_always(
					typeof(statistics_double.percentiles.minheaps_num.void_minheap_error), 
					new byte[] {109,105,110,104,101,97,112,115,46,97,100,98,58,49,52,53,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,49,57,57,51,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 93);
			}
			if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",148);
			int _size = m.size;
			int _check_00007;
			if (1 > _size) {
				_check_00007 = 0;
			}
			else {
				_check_00007 = 1;
			}
			if ((_check_00007 ^ 1) != 0) ada.exceptions_pkg.__gnat_rcheck_05 ("minheaps.adb",148);
			// Position 1 is in range only when size is at least 1; the check above calls
			// __gnat_rcheck_05 otherwise.
			return m.elements[0];
		}


		/// <summary>
		/// Returns the live count num, not the capacity. For an initialized heap this is 0 right
		/// after init or clear.
		/// </summary>
		public int percentiles_minheaps_num_number_of_elements (statistics_double.percentiles.minheaps_num.minheap_rec m) {
			if ( m == null) {
				ada.exceptions_pkg.raise_exception_always(
					typeof(statistics_double.percentiles.minheaps_num.uninitialized_minheap_error), 
					new byte[] {109,105,110,104,101,97,112,115,46,97,100,98,58,49,53,56,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,49,57,57,51,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 93);
			}
			if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",161);
			return m.num;
		}


		public bool percentiles_minheaps_num_is_empty (statistics_double.percentiles.minheaps_num.minheap_rec m) {
			if ( m == null) {
				ada.exceptions_pkg.raise_exception_always(
					typeof(statistics_double.percentiles.minheaps_num.uninitialized_minheap_error), 
					new byte[] {109,105,110,104,101,97,112,115,46,97,100,98,58,49,55,49,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,49,57,57,51,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 93);
			}
			if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",174);
			// Empty means exactly num == 0. The integer flag is turned into a bool on the next
			// line.
			int _result = (m.num != 0 ? 0 : 1);
			return _result != 0;
		}


		/// <summary>
		/// Empties the heap in O(1) by resetting the count only. Old values stay in elements, but
		/// they lie outside 1..num, so no heap operation reads them as live.
		/// </summary>
		public void percentiles_minheaps_num_clear (statistics_double.percentiles.minheaps_num.minheap_rec m) {
			if ( m == null) {
				ada.exceptions_pkg.raise_exception_always(
					typeof(statistics_double.percentiles.minheaps_num.uninitialized_minheap_error), 
					new byte[] {109,105,110,104,101,97,112,115,46,97,100,98,58,49,56,52,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,49,57,57,51,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 93);
			}
			if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",187);
			m.num = 0;
		}


		/// <summary>
		/// Builds a fresh record with the same capacity and copies only the live prefix
		/// elements[0..num-1]. The copy is deep at the array level, so later adds or deletes on
		/// either heap do not affect the other.
		/// </summary>
		public statistics_double.percentiles.minheaps_num.minheap_rec percentiles_minheaps_num_clone (statistics_double.percentiles.minheaps_num.minheap_rec m) {
			statistics_double.percentiles.minheaps_num.minheap_rec result = null;
			if ( m == null) {
				ada.exceptions_pkg.raise_exception_always(
					typeof(statistics_double.percentiles.minheaps_num.uninitialized_minheap_error), 
					new byte[] {109,105,110,104,101,97,112,115,46,97,100,98,58,49,57,56,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,49,57,57,51,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 93);
			}
			if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",201);
			int _size = m.size;
			// percentiles_minheaps_num_minheap_recIP sets up the new record with an elements array
			// of length size and a count of 0, before num is copied in.
			statistics_double.percentiles.minheaps_num.minheap_rec drvd_00003 = new statistics_double.percentiles.minheaps_num.minheap_rec();
			__AR_percentiles1 ___AR_percentiles1 = this;
			___AR_percentiles1.percentiles_minheaps_num_minheap_recIP (drvd_00003, _size);
			result = drvd_00003;
			if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",202);
			// The copied num is what the slice checks below compare against the two capacities.
			result.num = m.num;
			if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",203);
			int _expr_00020 = result.size;
			if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",203);
			int _length = m.size;
			if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",203);
			int _expr_00025 = m.num;
			// If num exceeds the new record's capacity, the slice 1..num would not fit, so
			// __gnat_rcheck_12 is called.
			if (((_expr_00025 >= 1) && (_expr_00025 > _expr_00020))) {
				ada.exceptions_pkg.__gnat_rcheck_12 ("minheaps.adb",203);
			}
			if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",203);
			int _expr_00027 = m.num;
			if (((_expr_00027 >= 1) && (_expr_00027 > _length))) {
				ada.exceptions_pkg.__gnat_rcheck_12 ("minheaps.adb",203);
			}
			int _expr_00028;
			// A negative count is treated as an empty slice, so its length is clamped to 0.
			if (_expr_00025 < 0) {
				_expr_00028 = 0;
			}
			else {
				_expr_00028 = _expr_00025;
			}
			int _left = _expr_00028;
			int _expr_00030;
			if (_expr_00027 < 0) {
				_expr_00030 = 0;
			}
			else {
				_expr_00030 = _expr_00027;
			}
			int _right = _expr_00030;
			// Both slice lengths come from m.num, so a mismatch here calls __gnat_rcheck_07 before
			// any copy.
			if (_left != _right) {
				ada.exceptions_pkg.__gnat_rcheck_07 ("minheaps.adb",203);
			}
			double[] _expr_00034 = result.elements;
			int _expr_00035 = _expr_00025;
			int _length00022;
			if (_expr_00035 < 0) {
				_length00022 = 0;
			}
			else {
				_length00022 = _expr_00035;
			}
			int _length00023 = _length00022;
			double[] _lhs = _expr_00034;
			// The source and target both start at slot 0, so heap positions keep their order.
			// Example: num = 3 copies slots 0..2 and leaves the rest of the new array at 0.0.
			double[] _rhs = m.elements;
			if (_lhs != null) {
				if (_length00023 > 0) {
					if (_rhs != null) {
						// The copy runs only when both arrays exist and the length is positive, so
						// an empty heap copies nothing.
						System.Array.Copy(_rhs, 0, _lhs, 0, _length00023);
					}
				}
			}
			return result;
		}


		/// <summary>
		/// Sets up a record in place with room for size values and no live elements. The capacity
		/// is fixed from here on, because add checks num against size.
		/// </summary>
		public void percentiles_minheaps_num_minheap_recIP (statistics_double.percentiles.minheaps_num.minheap_rec _init, int size) {
			statistics_double.percentiles.minheaps_num.minheap_rec __anon_agg_0_0_ = _init;
			int _check_00008 = size;
			// A negative requested size gives a zero-length array, yet the next lines still store
			// the given size value in the record.
			if (size < 0) {
				_check_00008 = 0;
			}
			int _size = _check_00008;
			__anon_agg_0_0_.elements = new double[_size];
			_init.size = size;
			_init.num = 0;
		}
	}

	[Serializable]public sealed partial class __AR_percentiles__22 : mdrun.adalib.Ada_AR {

		static __AR_percentiles__22() {
			}

		/// <summary>
		/// Creates a new heap with capacity size and stores it through the access holder m,
		/// replacing whatever m.all held before.
		/// </summary>
		public void percentiles__2_minheaps_num_initialize (mdrun.adalib.Acc m, int size) {
			statistics_double.percentiles__2.minheaps_num.minheap_rec drvd_00004 = new statistics_double.percentiles__2.minheaps_num.minheap_rec();
			__AR_percentiles__22 ___AR_percentiles__22 = this;
			___AR_percentiles__22.percentiles__2_minheaps_num_minheap_recIP (drvd_00004, size);
			// The count is reset to 0 after the store, which matches the value minheap_recIP has
			// already set.
			m.all = drvd_00004;
			((statistics_double.percentiles__2.minheaps_num.minheap_rec)m.all).num = 0;
		}


		/// <summary>
		/// A heap counts as initialized only when its record is not null; the other operations
		/// check this same condition.
		/// </summary>
		public bool percentiles__2_minheaps_num_is_initialized (statistics_double.percentiles__2.minheaps_num.minheap_rec m) {
			int _result = ((m != null)?1:0);
			return _result != 0;
		}


		/// <summary>
		/// Drops the record reference held in m.all when one is present, so later is_initialized
		/// checks on it return false.
		/// </summary>
		public void percentiles__2_minheaps_num_free (mdrun.adalib.Acc m) {
			if ( ((statistics_double.percentiles__2.minheaps_num.minheap_rec)m.all != null)) {
				if ( ((statistics_double.percentiles__2.minheaps_num.minheap_rec)m.all != null)) {
					m.all = null;
					m.all = null;
				}
				m.all = null;
			}
		}


		/// <summary>
		/// Returns the fixed capacity given at initialization, not the number of stored values.
		/// </summary>
		public int percentiles__2_minheaps_num_size (statistics_double.percentiles__2.minheaps_num.minheap_rec m) {
			if ( m == null) {
				ada.exceptions_pkg.raise_exception_always(
					typeof(statistics_double.percentiles__2.minheaps_num.uninitialized_minheap_error), 
					new byte[] {109,105,110,104,101,97,112,115,46,97,100,98,58,53,55,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,50,48,52,51,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 92);
			}
			if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",60);
			return m.size;
		}


		/// <summary>
		/// Inserts e by sifting up. The new position num+1 starts as a hole, and each parent
		/// greater than e moves down into it until e fits. Example: adding 1 to [2,3,5] opens
		/// position 4. Its parent 3 moves down, then parent 2 moves down, and 1 lands at the root,
		/// giving [1,2,5,3].
		/// </summary>
		public void percentiles__2_minheaps_num_add (double e, statistics_double.percentiles__2.minheaps_num.minheap_rec m) {
			int child = 0;
			if ( m == null) {
				ada.exceptions_pkg.raise_exception_always(
					typeof(statistics_double.percentiles__2.minheaps_num.uninitialized_minheap_error), 
					new byte[] {109,105,110,104,101,97,112,115,46,97,100,98,58,55,49,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,50,48,52,51,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 92);
			}
			if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",73);
			// A full heap (num == size) is reported as its own error before anything changes, so a
			// failed add leaves the heap intact.
			if ( m.num == m.size) {
				ada.exceptions_pkg.raise_exception_always(
					typeof(statistics_double.percentiles__2.minheaps_num.overloaded_minheap_error), 
					new byte[] {109,105,110,104,101,97,112,115,46,97,100,98,58,55,52,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,50,48,52,51,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 92);
			}
			if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",77);
			// num grows first, so the new last position lies within 1..num and 1..size for the
			// index checks below.
			m.num = (m.num + 1);
			if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",78);
			// The hole starts at the new last position and moves toward the root.
			child = m.num;
			while (true) {
				// Position 1 has no parent, so the sift ends at the root.
				if ((child <= 1)) {
					break;
				}
				if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",79);
				int _expr_00038 = (child / 2);
				int _size = m.size;
				int _expr_00039 = _expr_00038;
				if (((((1 > _expr_00039) || (_expr_00039 > _size)) ? 0 : 1) ^ 1) != 0) ada.exceptions_pkg.__gnat_rcheck_05 ("minheaps.adb",79);
				// Sifting stops as soon as the parent is not greater than e. A value equal to its
				// parent stays below it, which keeps the number of moves small.
				if (((e < m.elements[_expr_00038 - 1]) ? 0 : 1) != 0) {
					break;
				}
				// The parent value slides down into the hole, and the hole moves up to the
				// parent's position child/2.
				if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",80);
				int _size1 = m.size;
				int _expr_00040 = child;
				if (((((1 > _expr_00040) || (_expr_00040 > _size1)) ? 0 : 1) ^ 1) != 0) ada.exceptions_pkg.__gnat_rcheck_05 ("minheaps.adb",80);
				if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",80);
				int drvd_00006 = (child / 2);
				int _size2 = m.size;
				int _expr_00041 = drvd_00006;
				if (((((1 > _expr_00041) || (_expr_00041 > _size2)) ? 0 : 1) ^ 1) != 0) ada.exceptions_pkg.__gnat_rcheck_05 ("minheaps.adb",80);
				int _expr_00042 = child;
				{int _expr_00043 = int.MaxValue;
				int _expr_00044 = _expr_00042;
				int _expr_00045 = _expr_00043;
				int _expr_00046 = _expr_00043;
				if ((_expr_00044 ^ _expr_00046) < 0) {
					int _var_00005 = _expr_00044;
					int _var_00006 = _expr_00045;
					_expr_00044 = _var_00006;
					_expr_00045 = _var_00005;
				}
				int _check_00009;
				if (_expr_00044 > _expr_00045) {
					_check_00009 = 0;
				}
				else {
					_check_00009 = 1;
				}
				if ((_check_00009 ^ 1) != 0) ada.exceptions_pkg.__gnat_rcheck_06 ("minheaps.adb",80);
				}m.elements[child - 1] = m.elements[drvd_00006 - 1];
				child = (child / 2);
			}
			// The hole is now at the root or below a parent no greater than e, so storing e there
			// keeps the heap order.
			if ( m == null) ada.exceptions_pkg.__gnat_rcheck_00 ("minheaps.adb",83);
			int _size3 = m.size;
			int _expr_00047 = child;
			if (((((1 > _expr_00047) || (_expr_00047 > _size3)) ? 0 : 1) ^ 1) != 0) ada.exceptions_pkg.__gnat_rcheck_05 ("minheaps.adb",83);
			int _expr_00048 = child;
			{int _expr_00049 = int.MaxValue;
			int _expr_00050 = _expr_00048;
			int _expr_00051 = _expr_00049;
			int _expr_00052 = _expr_00049;
			if ((_expr_00050 ^ _expr_00052) < 0) {
				int _var_00007 = _expr_00050;
				int _var_00008 = _expr_00051;
				_expr_00050 = _var_00008;
				_expr_00051 = _var_00007;
			}
			int _check_00010;
			if (_expr_00050 > _expr_00051) {
				_check_00010 = 0;
			}
			else {
				_check_00010 = 1;
			}
			if ((_check_00010 ^ 1) != 0) ada.exceptions_pkg.__gnat_rcheck_06 ("minheaps.adb",83);
			}m.elements[child - 1] = e;
		}
	}
}
