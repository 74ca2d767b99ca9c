/*
 * Keeps binary min-heaps of pair records in a fixed-capacity array, where each minheap_rec carries
 * elements (the slots), size (the capacity) and num (how many slots are in use). Heap positions
 * are 1-based and map to elements[pos - 1], so position k has children 2k and 2k+1 and parent k/2,
 * and positions 1..num always satisfy the heap order. __AR_ranks__24 works on one pair type: it
 * removes the root by sifting down, reads the root, counts, clears and clones. __AR_ranks3 works
 * on the other: it supplies the val-based ordering, creation, capacity lookup and insertion by
 * sifting up. The methods that read or change a record raise uninitialized_minheap_error on a null
 * record before anything else, and removal or peeking on an empty heap raises void_minheap_error.
 */
#pragma warning disable 109
using System;
using mdrun.adalib;

/// <summary>
/// body statistics_double
/// </summary>
public sealed partial class statistics_double_pkg {
    /// <summary>
    /// body statistics_double.ranks_2
    /// </summary>
    public sealed partial class __AR_ranks__24 : mdrun.adalib.Ada_AR {
        /// <summary>
        /// Removes the root. The last element is taken out, num drops by one, and the hole left at
        /// position 1 is pushed down toward the leaves until the saved element fits. The removed
        /// root is not returned here; delete_minimum__2 saves it before calling this. Raises
        /// void_minheap_error when num is 0.
        /// </summary>
        public void ranks__2_minheaps_pair_delete_minimum(statistics_double.ranks__2.minheaps_pair.minheap_rec m) {
            bool hb = true;
            int a = 0;
            int b = 0;
            // Scratch pair that holds the former last element while the hole moves down; it is
            // written back only once, at the end.
            statistics_double.ranks__2.pair c = new statistics_double.ranks__2.pair(this);
            if ((m == null)) {
                ada.exceptions_pkg.raise_exception_always(new statistics_double.ranks__2.minheaps_pair.uninitialized_minheap_error().GetType(), new byte[] {109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 57, 53, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 49, 57, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 92);
            }
            if ((m == null)) {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 97);
            }
            if ((m.num == 0)) {
                ada.exceptions_pkg.raise_exception_always(new statistics_double.ranks__2.minheaps_pair.void_minheap_error().GetType(), new byte[] {109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 57, 56, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 49, 57, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 92);
            }
            if ((m == null)) {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 101);
            }
            // The last element sits at position num. This check raises unless num lies within
            // 1..size.
            int d = m.num;
            int e = m.size;
            int f = d;
            if (!((1 <= f) 
                        && (f <= e))) {
                ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 101);
            }
            // The last element is copied out before num shrinks, so its slot may be reused as the
            // hole passes through it.
            statistics_double.ranks__2.pair._deep_copy(c, m.elements[(d - 1)]);
            if ((m == null)) {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 102);
            }
            // The new count is num - 1; a negative result raises instead of being stored.
            int g = (m.num - 1);
            int ci;
            if ((g < 0)) {
                ci = 0;
            }
            else {
                ci = 1;
            }
            if ((ci == 0)) {
                ada.exceptions_pkg.__gnat_rcheck_12("minheaps.adb", 102);
            }
            m.num = g;
            // a is the hole's position and starts at the root.
            a = 1;
            int v;
            int w;
            while (true) {
                if ((m == null)) {
                    ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 104);
                }
                int cj;
                // The loop stops once the hole has no left child among the first num positions, so
                // the hole is a leaf.
                if (((2 * a) > m.num)) {
                    cj = 0;
                }
                else {
                    cj = 1;
                }
                if ((cj == 0)) {
                    break;
                }
                int h = (2 * a);
                int ct;
                // Raises if doubling a has wrapped to a negative int.
                if ((h < 0)) {
                    ct = 0;
                }
                else {
                    ct = 1;
                }
                if ((ct == 0)) {
                    ada.exceptions_pkg.__gnat_rcheck_12("minheaps.adb", 105);
                }
                b = h;
                if ((m == null)) {
                    ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 106);
                }
                // A right child exists only when the left child's position is below num; then b
                // moves to the right child if that child is strictly smaller. Because the test is
                // strict, equal children keep the left one.
                if ((b < m.num)) {
                    if ((m == null)) {
                        ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 106);
                    }
                    int i = (b + 1);
                    int j = m.size;
                    int k = i;
                    if (!((1 <= k) 
                                && (k <= j))) {
                        ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 106);
                    }
                    if ((m == null)) {
                        ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 106);
                    }
                    int l = m.size;
                    int n = b;
                    if (!((1 <= n) 
                                && (n <= l))) {
                        ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 106);
                    }
                    if (this.ranks__2_Olt(m.elements[(i - 1)], m.elements[(b - 1)])) {
                        b = (b + 1);
                    }
                }
                if ((m == null)) {
                    ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 109);
                }
                int p = m.size;
                int q = b;
                if (!((1 <= q) 
                            && (q <= p))) {
                    ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 109);
                }
                // hb is always true, so the descent stops as soon as the smaller child is not
                // strictly less than the saved element. An equal child therefore stays where it
                // is.
                if ((this.ranks__2_Olt(m.elements[(b - 1)], c) != hb)) {
                    break;
                }
                if ((m == null)) {
                    ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 110);
                }
                int r = m.size;
                int s = a;
                if (!((1 <= s) 
                            && (s <= r))) {
                    ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 110);
                }
                if ((m == null)) {
                    ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 110);
                }
                int t = m.size;
                int u = b;
                if (!((1 <= u) 
                            && (u <= t))) {
                    ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 110);
                }
                // Compares a with int.MaxValue after a sign-dependent swap. This raises only when
                // a is negative, since a non-negative a is never above int.MaxValue.
                int gs = a;
                v = int.MaxValue;
                w = gs;
                int gt = w;
                int gu = v;
                if (((w ^ v) 
                            < 0)) {
                    int x = gu;
                    int y = gt;
                    gt = x;
                    gu = y;
                }
                int gv;
                if ((gt <= gu)) {
                    gv = 1;
                }
                else {
                    gv = 0;
                }
                if ((gv == 0)) {
                    ada.exceptions_pkg.__gnat_rcheck_06("minheaps.adb", 110);
                }
                // The smaller child moves up into the hole, and the hole moves down to that
                // child's position.
                statistics_double.ranks__2.pair._deep_copy(m.elements[(a - 1)], m.elements[(b - 1)]);
                a = b;
            }
            if ((m == null)) {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 113);
            }
            int @as = m.size;
            int bs = a;
            if (!((1 <= bs) 
                        && (bs <= @as))) {
                ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 113);
            }
            // The same negativity check as in the loop, applied to the hole's final position.
            int gx = a;
            v = int.MaxValue;
            w = gx;
            int gy = w;
            int gz = v;
            if (((w ^ v) 
                        < 0)) {
                int bu = gz;
                int by = gy;
                gy = bu;
                gz = by;
            }
            int ha;
            if ((gy <= gz)) {
                ha = 1;
            }
            else {
                ha = 0;
            }
            if ((ha == 0)) {
                ada.exceptions_pkg.__gnat_rcheck_06("minheaps.adb", 113);
            }
            // The saved last element fills the final hole. Example with vals [1,3,2,5]: c=5 and
            // num=3; at a=1 the children 3 and 2 give b=3; 2<5 moves 2 to the root and a=3; 6>3
            // ends the loop, so 5 lands at position 3, giving [2,3,5].
            statistics_double.ranks__2.pair._deep_copy(m.elements[(a - 1)], c);
        }
        
        /// <summary>
        /// Removes and returns the root. It runs the same null and empty checks, with their own
        /// error messages, before doing any work.
        /// </summary>
        public statistics_double.ranks__2.pair ranks__2_minheaps_pair_delete_minimum__2(statistics_double.ranks__2.minheaps_pair.minheap_rec m) {
            statistics_double.ranks__2.pair a = new statistics_double.ranks__2.pair(this);
            if ((m == null)) {
                ada.exceptions_pkg.raise_exception_always(new statistics_double.ranks__2.minheaps_pair.uninitialized_minheap_error().GetType(), new byte[] {109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 49, 50, 52, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 49, 57, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 93);
            }
            if ((m == null)) {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 126);
            }
            if ((m.num == 0)) {
                ada.exceptions_pkg.raise_exception_always(new statistics_double.ranks__2.minheaps_pair.void_minheap_error().GetType(), new byte[] {109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 49, 50, 55, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 49, 57, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 93);
            }
            if ((m == null)) {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 130);
            }
            // Raises when the capacity is below 1, which guarantees that elements[0] exists.
            int b = m.size;
            int c;
            if ((1 <= b)) {
                c = 1;
            }
            else {
                c = 0;
            }
            if ((c == 0)) {
                ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 130);
            }
            // The root must be copied out before delete_minimum runs, because the sift-down
            // overwrites elements[0].
            statistics_double.ranks__2.pair._deep_copy(a, m.elements[0]);
            this.ranks__2_minheaps_pair_delete_minimum(m);
            // The caller receives what _deep_copy returns for a null target and the saved root.
            return statistics_double.ranks__2.pair._deep_copy(null, a);
        }
        
        /// <summary>
        /// Reads the root, the smallest element, without changing num or any slot. It raises on a
        /// null record, on an empty heap, or when the capacity is below 1.
        /// </summary>
        public statistics_double.ranks__2.pair ranks__2_minheaps_pair_minimum(statistics_double.ranks__2.minheaps_pair.minheap_rec m) {
            if ((m == null)) {
                ada.exceptions_pkg.raise_exception_always(new statistics_double.ranks__2.minheaps_pair.uninitialized_minheap_error().GetType(), new byte[] {109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 49, 52, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 49, 57, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 93);
            }
            if ((m == null)) {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 144);
            }
            if ((m.num == 0)) {
                ada.exceptions_pkg.raise_exception_always(new statistics_double.ranks__2.minheaps_pair.void_minheap_error().GetType(), new byte[] {109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 49, 52, 53, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 49, 57, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 93);
            }
            if ((m == null)) {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 148);
            }
            int a = m.size;
            int b;
            if ((1 <= a)) {
                b = 1;
            }
            else {
                b = 0;
            }
            if ((b == 0)) {
                ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 148);
            }
            return statistics_double.ranks__2.pair._deep_copy(null, m.elements[0]);
        }
        
        /// <summary>
        /// Returns num, the count of occupied positions, which is not the capacity. Only a null
        /// record raises.
        /// </summary>
        public int ranks__2_minheaps_pair_number_of_elements(statistics_double.ranks__2.minheaps_pair.minheap_rec m) {
            if ((m == null)) {
                ada.exceptions_pkg.raise_exception_always(new statistics_double.ranks__2.minheaps_pair.uninitialized_minheap_error().GetType(), new byte[] {109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 49, 53, 56, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 49, 57, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 93);
            }
            if ((m == null)) {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 161);
            }
            return m.num;
        }
        
        /// <summary>
        /// True exactly when num is 0. A null record raises instead of returning false.
        /// </summary>
        public bool ranks__2_minheaps_pair_is_empty(statistics_double.ranks__2.minheaps_pair.minheap_rec m) {
            if ((m == null)) {
                ada.exceptions_pkg.raise_exception_always(new statistics_double.ranks__2.minheaps_pair.uninitialized_minheap_error().GetType(), new byte[] {109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 49, 55, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 49, 57, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 93);
            }
            if ((m == null)) {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 174);
            }
            int a;
            if ((m.num != 0)) {
                a = 0;
            }
            else {
                a = 1;
            }
            return (a != 0);
        }
        
        /// <summary>
        /// Empties the heap by setting num to 0. The slots keep their old pairs and size is
        /// unchanged, so capacity is kept, and later inserts copy over the stale slots.
        /// </summary>
        public void ranks__2_minheaps_pair_clear(statistics_double.ranks__2.minheaps_pair.minheap_rec m) {
            if ((m == null)) {
                ada.exceptions_pkg.raise_exception_always(new statistics_double.ranks__2.minheaps_pair.uninitialized_minheap_error().GetType(), new byte[] {109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 49, 56, 52, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 49, 57, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 93);
            }
            if ((m == null)) {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 187);
            }
            m.num = 0;
        }
        
        /// <summary>
        /// Builds a new record with the same capacity and count as m and copies the occupied part
        /// of m's elements array into it. Changes made later through the clone go to its own
        /// record.
        /// </summary>
        public statistics_double.ranks__2.minheaps_pair.minheap_rec ranks__2_minheaps_pair_clone(statistics_double.ranks__2.minheaps_pair.minheap_rec m) {
            statistics_double.ranks__2.minheaps_pair.minheap_rec a = null;
            if ((m == null)) {
                ada.exceptions_pkg.raise_exception_always(new statistics_double.ranks__2.minheaps_pair.uninitialized_minheap_error().GetType(), new byte[] {109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 49, 57, 56, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 49, 57, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 93);
            }
            if ((m == null)) {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 201);
            }
            int b = m.size;
            statistics_double.ranks__2.minheaps_pair.minheap_rec c = new statistics_double.ranks__2.minheaps_pair.minheap_rec();
            // Initialising with m.size gives the clone a fresh array of that length, filled with
            // new pairs, and sets its num to 0 until the next statement.
            this.ranks__2_minheaps_pair_minheap_recIP(c, b);
            a = c;
            if ((m == null)) {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 202);
            }
            a.num = m.num;
            if ((m == null)) {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 203);
            }
            int d = m.size;
            int e = a.size;
            if ((m == null)) {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 203);
            }
            int f = m.num;
            // Raises when a positive num exceeds the clone's capacity (f) or the source's capacity
            // (g), so the copy below stays within both arrays.
            if (((f >= 1) 
                        && (f > e))) {
                ada.exceptions_pkg.__gnat_rcheck_12("minheaps.adb", 203);
            }
            if ((m == null)) {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 203);
            }
            int g = m.num;
            if (((g >= 1) 
                        && (g > d))) {
                ada.exceptions_pkg.__gnat_rcheck_12("minheaps.adb", 203);
            }
            // Both counts are clamped at 0 and must match, otherwise a run-time check is raised.
            long l = f;
            if ((f < 0)) {
                l = 0;
            }
            long n = g;
            if ((g < 0)) {
                n = 0;
            }
            if ((l != n)) {
                ada.exceptions_pkg.__gnat_rcheck_07("minheaps.adb", 203);
            }
            // When m has an elements array, list_deep_copy is called with the clone's array, 0,
            // the source array, the element count (clamped at 0) and 0. Slots past num keep the
            // fresh pairs from initialisation.
            statistics_double.ranks__2.pair[] h = m.elements;
            if ((h != null)) {
                statistics_double.ranks__2.pair[] p = a.elements;
                int q = 0;
                statistics_double.ranks__2.pair[] r = h;
                int s = 0;
                int t;
                if ((g >= 0)) {
                    t = g;
                }
                else {
                    t = 0;
                }
                int i = t;
                int j = s;
                statistics_double_pkg.statistics_double_ranks__2_minheaps_pair_list_deep_copy(p, q, r, i, j);
            }
            return a;
        }
        
        /// <summary>
        /// Sets up a record of the given capacity: it allocates the slot array, fills every slot
        /// with a new pair bound to this object, and sets num to 0.
        /// </summary>
        public void ranks__2_minheaps_pair_minheap_recIP(statistics_double.ranks__2.minheaps_pair.minheap_rec _init, int size) {
            statistics_double.ranks__2.minheaps_pair.minheap_rec e = _init;
            int f;
            // A negative capacity produces an empty array, but the size field still stores the raw
            // argument. For example, size -3 gives elements.Length 0 and size -3.
            if ((size >= 0)) {
                f = size;
            }
            else {
                f = 0;
            }
            statistics_double.ranks__2.pair[] a = new statistics_double.ranks__2.pair[f];
            statistics_double.ranks__2.pair[] b = a;
            if (((b != null) 
                        && (b.Length != 0))) {
                int c = 0;
                int d = b.Length;
                while (true) {
                    if ((c == d)) {
                        break;
                    }
                    // Every slot gets its own pair object, so later in-place copies into
                    // elements[k] never find a null slot.
                    b[c] = new statistics_double.ranks__2.pair(this);
                    c = (c + 1);
                }
            }
            _init.elements = a;
            _init.size = size;
            _init.num = 0;
        }
    }
    
    /// <summary>
    /// body statistics_double.ranks
    /// </summary>
    [Serializable()]
    public sealed partial class __AR_ranks3 : mdrun.adalib.Ada_AR {
        static __AR_ranks3() {
        }
        
        /// <summary>
        /// Orders pairs by val with a strict &lt;. Equal vals are not less than each other. A NaN
        /// val compares false both ways, so NaN is never less than anything and nothing is less
        /// than NaN.
        /// </summary>
        public bool ranks_Olt(statistics_double.ranks.pair e1, statistics_double.ranks.pair e2) {
            return (e1.val < e2.val);
        }

        /// <summary>
        /// Creates a heap of the given capacity and stores it in m.all, replacing whatever m.all
        /// held before; num is then set to 0.
        /// </summary>
        public void ranks_minheaps_pair_initialize(Acc m, int size) {
            statistics_double.ranks.minheaps_pair.minheap_rec a = new statistics_double.ranks.minheaps_pair.minheap_rec();
            this.ranks_minheaps_pair_minheap_recIP(a, size);
            m.all = a;
            ((statistics_double.ranks.minheaps_pair.minheap_rec)m.all).num = 0;
        }

        /// <summary>
        /// Reports whether the record reference is non-null. This is the only record check that
        /// never raises.
        /// </summary>
        public bool ranks_minheaps_pair_is_initialized(statistics_double.ranks.minheaps_pair.minheap_rec m) {
            int a;
            if ((m == null)) {
                a = 0;
            }
            else {
                a = 1;
            }
            return (a != 0);
        }

        /// <summary>
        /// Drops the heap by setting m.all to null. A reference that is already null is left as it
        /// is.
        /// </summary>
        public void ranks_minheaps_pair_free(Acc m) {
            if (m.all != null) {
                if (m.all != null) {
                    m.all = null;
                    m.all = null;
                }
                m.all = null;
            }
        }

        /// <summary>
        /// Returns the capacity, size, not the count of elements. A null record raises.
        /// </summary>
        public int ranks_minheaps_pair_size(statistics_double.ranks.minheaps_pair.minheap_rec m) {
            if ((m == null)) {
                ada.exceptions_pkg.raise_exception_always(new statistics_double.ranks.minheaps_pair.uninitialized_minheap_error().GetType(), new byte[] {109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 53, 55, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 49, 49, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 92);
            }
            if ((m == null)) {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 60);
            }
            return m.size;
        }

        /// <summary>
        /// Inserts e. The count grows by one, the new hole at position num climbs toward the root
        /// while e is strictly smaller than the hole's parent, and e is then copied into the hole.
        /// </summary>
        public void ranks_minheaps_pair_add(statistics_double.ranks.pair e, statistics_double.ranks.minheaps_pair.minheap_rec m) {
            int a = 0;
            if ((m == null)) {
                ada.exceptions_pkg.raise_exception_always(new statistics_double.ranks.minheaps_pair.uninitialized_minheap_error().GetType(), new byte[] {109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 55, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 49, 49, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 92);
            }
            if ((m == null)) {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 73);
            }
            // A full heap, where num equals size, raises overloaded_minheap_error, so the capacity
            // never grows.
            if ((m.num == m.size)) {
                ada.exceptions_pkg.raise_exception_always(new statistics_double.ranks.minheaps_pair.overloaded_minheap_error().GetType(), new byte[] {109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 55, 52, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 49, 49, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 92);
            }
            if ((m == null)) {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 77);
            }
            // num is increased first so that the new last position, num, becomes the starting
            // hole.
            m.num = (m.num + 1);
            if ((m == null)) {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 78);
            }
            a = m.num;
            int k;
            int l;
            while (true) {
                // The climb ends at the root, position 1, which has no parent.
                if ((a <= 1)) {
                    break;
                }
                if ((m == null)) {
                    ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 79);
                }
                // The parent position is a / 2 using integer division; for example, positions 6
                // and 7 both have parent 3.
                int b = (a / 2);
                int c = m.size;
                int d = b;
                if (!((1 <= d) 
                            && (d <= c))) {
                    ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 79);
                }
                // The climb stops as soon as e is not strictly less than the parent. An e equal to
                // its parent therefore stays below it.
                if ((this.ranks_Olt(e, m.elements[(b - 1)]) != true)) {
                    break;
                }
                if ((m == null)) {
                    ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 80);
                }
                int f = m.size;
                int g = a;
                if (!((1 <= g) 
                            && (g <= f))) {
                    ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 80);
                }
                if ((m == null)) {
                    ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 80);
                }
                int h = (a / 2);
                int i = m.size;
                int j = h;
                if (!((1 <= j) 
                            && (j <= i))) {
                    ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 80);
                }
                // Raises only when a is negative, using the same swap-and-compare test against
                // int.MaxValue as the removal code.
                int x = a;
                k = int.MaxValue;
                l = x;
                int y = l;
                int @as = k;
                if (((l ^ k) 
                            < 0)) {
                    int n = @as;
                    int p = y;
                    y = n;
                    @as = p;
                }
                int bs;
                if ((y <= @as)) {
                    bs = 1;
                }
                else {
                    bs = 0;
                }
                if ((bs == 0)) {
                    ada.exceptions_pkg.__gnat_rcheck_06("minheaps.adb", 80);
                }
                // The parent moves down into the hole, and the hole moves up to the parent's
                // position.
                statistics_double.ranks.pair._deep_copy(m.elements[(a - 1)], m.elements[(h - 1)]);
                a = (a / 2);
            }
            if ((m == null)) {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 83);
            }
            int q = m.size;
            int r = a;
            if (!((1 <= r) 
                        && (r <= q))) {
                ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 83);
            }
            int by = a;
            k = int.MaxValue;
            l = by;
            int ch = l;
            int ci = k;
            if (((l ^ k) 
                        < 0)) {
                int s = ci;
                int t = ch;
                ch = s;
                ci = t;
            }
            int cj;
            if ((ch <= ci)) {
                cj = 1;
            }
            else {
                cj = 0;
            }
            if ((cj == 0)) {
                ada.exceptions_pkg.__gnat_rcheck_06("minheaps.adb", 83);
            }
            // e fills the final hole. Example with vals [2,3,5] in a heap of size 4, adding 1:
            // num=4; at a=4 the parent 3 moves down and a=2; the parent 2 moves down and a=1; 1
            // goes to the root, giving [1,2,5,3].
            statistics_double.ranks.pair._deep_copy(m.elements[(a - 1)], e);
        }
    }
}
