public sealed partial class statistics_double_pkg
{
    public sealed partial class __AR_percentiles__22 : mdrun.adalib.Ada_AR
    {
        /// <summary>
        /// Removes the smallest value without returning it. The last element is taken out as x and
        /// num shrinks by one, leaving a hole at the root. The hole then sinks: at each step the
        /// smaller child moves up into it, until no child is smaller than x, and x fills the final
        /// hole. Example: elements [1,3,2,5,4], num 5 gives x=4, num 4; at i=1 the children hold 3
        /// and 2, so 2 moves up and i becomes 3; 6 &gt; 4 ends the loop and x lands at position 3,
        /// giving [2,3,4,5].
        /// </summary>
        public void percentiles__2_minheaps_num_delete_minimum(statistics_double.percentiles__2.minheaps_num.minheap_rec m)
        {
            int i;
            int j;
            double x;
            // A null record raises uninitialized_minheap_error before any field is read, so num
            // and elements are only touched on a real record.
            if (m == null)
            {
                ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.percentiles__2.minheaps_num.uninitialized_minheap_error), new byte[] { 109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 57, 53, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 48, 52, 51, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49 }, 1, 92);
            }
            if (m == null)
            {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 97);
            }
            // An empty heap has nothing to remove and raises void_minheap_error; without this
            // check the count below would become -1.
            if (m.num == 0)
            {
                ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.percentiles__2.minheaps_num.void_minheap_error), new byte[] { 109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 57, 56, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 48, 52, 51, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49 }, 1, 92);
            }
            if (m == null)
            {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 101);
            }
            // Heap positions count from 1 and live at elements[position - 1]; the last position
            // equals num and must lie within 1..size.
            int last = m.num;
            if (last < 1 || last > m.size)
            {
                ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 101);
            }
            x = m.elements[last - 1];
            if (m == null)
            {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 102);
            }
            // Decrementing num first means the loop below treats the slot x came from as outside
            // the heap. That slot keeps its old value but is no longer counted.
            int count = m.num - 1;
            if (count < 0)
            {
                ada.exceptions_pkg.__gnat_rcheck_12("minheaps.adb", 102);
            }
            m.num = count;
            // i is the current hole, starting at the root. For a one-element heap the loop exits
            // at once and x is written back to the root, which is now outside the count.
            i = 1;
            while (true)
            {
                if (m == null)
                {
                    ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 104);
                }
                // Position i has no left child inside the shrunk heap, so the hole is a leaf and
                // sinking stops.
                if (2 * i > m.num)
                {
                    break;
                }
                int child = 2 * i;
                if (child < 0)
                {
                    ada.exceptions_pkg.__gnat_rcheck_12("minheaps.adb", 105);
                }
                // j starts at the left child 2i; the right child 2i+1 exists only while j < num.
                j = child;
                if (m == null)
                {
                    ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 106);
                }
                if (j < m.num)
                {
                    if (m == null)
                    {
                        ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 106);
                    }
                    int right = j + 1;
                    if (right < 1 || right > m.size)
                    {
                        ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 106);
                    }
                    if (m == null)
                    {
                        ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 106);
                    }
                    if (j < 1 || j > m.size)
                    {
                        ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 106);
                    }
                    // Only a strictly smaller right child is chosen, so on equal children the left
                    // one moves up.
                    if (m.elements[right - 1] < m.elements[j - 1])
                    {
                        j++;
                    }
                }
                if (m == null)
                {
                    ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 109);
                }
                if (j < 1 || j > m.size)
                {
                    ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 109);
                }
                // Once the smaller child is not below x, placing x at i keeps every parent no
                // larger than its children. Ties stop here too, which saves a move.
                if (!(m.elements[j - 1] < x))
                {
                    break;
                }
                if (m == null)
                {
                    ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 110);
                }
                if (i < 1 || i > m.size)
                {
                    ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 110);
                }
                if (m == null)
                {
                    ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 110);
                }
                if (i < 0)
                {
                    ada.exceptions_pkg.__gnat_rcheck_06("minheaps.adb", 110);
                }
                // The smaller child moves up into the hole, and the hole moves down to that
                // child's position for the next round.
                m.elements[i - 1] = m.elements[j - 1];
                i = j;
            }
            if (m == null)
            {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 113);
            }
            if (i < 1 || i > m.size)
            {
                ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 113);
            }
            if (i < 0)
            {
                ada.exceptions_pkg.__gnat_rcheck_06("minheaps.adb", 113);
            }
            // Final placement of the value that used to be last; this restores the count of live
            // values to num.
            m.elements[i - 1] = x;
        }

        /// <summary>
        /// Removes and returns the smallest value. The root is read before delete_minimum runs,
        /// because that call overwrites elements[0] with a sifted value. It fails the same way as
        /// delete_minimum on a null or empty heap.
        /// </summary>
        public double percentiles__2_minheaps_num_delete_minimum__2(statistics_double.percentiles__2.minheaps_num.minheap_rec m)
        {
            double x;
            if (m == null)
            {
                ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.percentiles__2.minheaps_num.uninitialized_minheap_error), new byte[] { 109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 49, 50, 52, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 48, 52, 51, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49 }, 1, 93);
            }
            if (m == null)
            {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 126);
            }
            if (m.num == 0)
            {
                ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.percentiles__2.minheaps_num.void_minheap_error), new byte[] { 109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 49, 50, 55, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 48, 52, 51, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49 }, 1, 93);
            }
            if (m == null)
            {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 130);
            }
            if (1 > m.size)
            {
                ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 130);
            }
            // Must come before the call below; afterwards elements[0] holds the next smallest
            // value, or a stale one if the heap became empty.
            x = m.elements[0];
            this.percentiles__2_minheaps_num_delete_minimum(m);
            return x;
        }

        /// <summary>
        /// Returns the root value without changing the heap. A null record raises
        /// uninitialized_minheap_error and an empty one raises void_minheap_error, so no stale slot
        /// is ever returned.
        /// </summary>
        public double percentiles__2_minheaps_num_minimum(statistics_double.percentiles__2.minheaps_num.minheap_rec m)
        {
            if (m == null)
            {
                ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.percentiles__2.minheaps_num.uninitialized_minheap_error), new byte[] { 109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 49, 52, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 48, 52, 51, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49 }, 1, 93);
            }
            if (m == null)
            {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 144);
            }
            if (m.num == 0)
            {
                ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.percentiles__2.minheaps_num.void_minheap_error), new byte[] { 109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 49, 52, 53, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 48, 52, 51, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49 }, 1, 93);
            }
            if (m == null)
            {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 148);
            }
            // Reading position 1 needs a capacity of at least one. Since num is nonzero here, this
            // holds whenever num stays within size.
            if (1 > m.size)
            {
                ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 148);
            }
            return m.elements[0];
        }

        /// <summary>
        /// Returns the count of live values, num, which delete_minimum and clear keep between 0 and
        /// size. A null record raises uninitialized_minheap_error.
        /// </summary>
        public int percentiles__2_minheaps_num_number_of_elements(statistics_double.percentiles__2.minheaps_num.minheap_rec m)
        {
            if (m == null)
            {
                ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.percentiles__2.minheaps_num.uninitialized_minheap_error), new byte[] { 109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 49, 53, 56, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 48, 52, 51, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49 }, 1, 93);
            }
            if (m == null)
            {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 161);
            }
            return m.num;
        }

        /// <summary>
        /// Reports whether num is zero. This is the test to make before minimum or delete_minimum,
        /// which raise void_minheap_error on an empty heap.
        /// </summary>
        public bool percentiles__2_minheaps_num_is_empty(statistics_double.percentiles__2.minheaps_num.minheap_rec m)
        {
            if (m == null)
            {
                ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.percentiles__2.minheaps_num.uninitialized_minheap_error), new byte[] { 109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 49, 55, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 48, 52, 51, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49 }, 1, 93);
            }
            if (m == null)
            {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 174);
            }
            return m.num == 0;
        }

        /// <summary>
        /// Empties the heap by resetting only num. The elements array and its capacity stay as they
        /// are; old values remain in the slots but lie beyond the count, and later writes overwrite
        /// them.
        /// </summary>
        public void percentiles__2_minheaps_num_clear(statistics_double.percentiles__2.minheaps_num.minheap_rec m)
        {
            if (m == null)
            {
                ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.percentiles__2.minheaps_num.uninitialized_minheap_error), new byte[] { 109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 49, 56, 52, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 48, 52, 51, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49 }, 1, 93);
            }
            if (m == null)
            {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 187);
            }
            m.num = 0;
        }

        /// <summary>
        /// Builds an independent copy with the same capacity. A fresh record gets its own array
        /// from minheap_recIP, and then num and the first num elements are copied. Later changes to
        /// either heap leave the other unchanged. Slots beyond num are not copied and keep the new
        /// array's zeros.
        /// </summary>
        public statistics_double.percentiles__2.minheaps_num.minheap_rec percentiles__2_minheaps_num_clone(statistics_double.percentiles__2.minheaps_num.minheap_rec m)
        {
            statistics_double.percentiles__2.minheaps_num.minheap_rec copy = null;
            if (m == null)
            {
                ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.percentiles__2.minheaps_num.uninitialized_minheap_error), new byte[] { 109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 49, 57, 56, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 48, 52, 51, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49 }, 1, 93);
            }
            if (m == null)
            {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 201);
            }
            int size = m.size;
            statistics_double.percentiles__2.minheaps_num.minheap_rec created = new statistics_double.percentiles__2.minheaps_num.minheap_rec();
            // Initialization comes first: it sets num to 0 and allocates the array, and the copy's
            // num is then overwritten from m.
            this.percentiles__2_minheaps_num_minheap_recIP(created, size);
            copy = created;
            if (m == null)
            {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 202);
            }
            copy.num = m.num;
            if (m == null)
            {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 203);
            }
            int size1 = m.size;
            int size2 = copy.size;
            if (m == null)
            {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 203);
            }
            int targetCount = m.num;
            // The number of values copied must fit the new record's capacity. Because the copy was
            // sized from m.size, this matches the source check that follows.
            if (targetCount >= 1 && targetCount > size2)
            {
                ada.exceptions_pkg.__gnat_rcheck_12("minheaps.adb", 203);
            }
            if (m == null)
            {
                ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 203);
            }
            int sourceCount = m.num;
            if (sourceCount >= 1 && sourceCount > size1)
            {
                ada.exceptions_pkg.__gnat_rcheck_12("minheaps.adb", 203);
            }
            // Both counts are read from m.num and clamped at zero, so that lengths derived from an
            // empty or negative count compare as 0. A mismatch raises through __gnat_rcheck_07.
            long targetLength = targetCount < 0 ? 0 : targetCount;
            int sourceLength = sourceCount < 0 ? 0 : sourceCount;
            if (targetLength != sourceLength)
            {
                ada.exceptions_pkg.__gnat_rcheck_07("minheaps.adb", 203);
            }
            int length = targetCount < 0 ? 0 : targetCount;
            double[] target = copy.elements;
            double[] source = m.elements;
            // With num 0 nothing is copied, and the copy is an empty heap of the same capacity.
            if (target != null && length > 0 && source != null)
            {
                System.Array.Copy(source, 0, target, 0, length);
            }
            return copy;
        }

        /// <summary>
        /// Initializes a record so it is ready for use: an elements array of length size, the given
        /// capacity, and no live values. Example: size 5 gives five zeroed slots and num 0. A
        /// negative size gives an empty array while the size field keeps the negative value as
        /// passed.
        /// </summary>
        public void percentiles__2_minheaps_num_minheap_recIP(statistics_double.percentiles__2.minheaps_num.minheap_rec _init, int size)
        {
            int init0_size = size;
            if (size < 0)
            {
                init0_size = 0;
            }
            _init.elements = new double[init0_size];
            _init.size = size;
            // Starting at zero lets is_empty report true right away and makes minimum or
            // delete_minimum raise void_minheap_error until values are added.
            _init.num = 0;
        }
    }
}
