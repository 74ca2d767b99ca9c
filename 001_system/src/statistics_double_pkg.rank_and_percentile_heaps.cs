/*
 * Implements two array-backed binary min-heaps: one orders pair records through ranks_Olt and
 * _deep_copy, and the other orders doubles with < and plain assignment. Both keep the heap 1-based
 * inside a 0-based elements array, so heap position k sits at elements[k - 1] and its children are
 * 2k and 2k + 1; num counts live entries and size is the capacity. Removal on the pair heap sifts
 * a hole down from the root, and insertion on the double heap sifts a hole up from the new last
 * slot; each moves entries into the hole and writes the held value once at the end. The query and
 * update methods raise the uninitialized-heap error for a null record and call a check routine
 * whenever an index leaves 1..size. A record must be built by a recIP initializer, which fills the
 * array and sets num to 0, before other calls use it.
 */
using System;
using mdrun.adalib;

public sealed partial class statistics_double_pkg
{
  public sealed partial class __AR_ranks3 : Ada_AR
  {
    /// <summary>
    /// Removes the root of a pair heap by taking out the last entry, shrinking num, and sifting a
    /// hole down from position 1 until the held entry fits. Example with keys [1,3,2,5]: last is 5
    /// and num becomes 3. At hole 1 the children hold 3 and 2, so child 3 is chosen; 2 &lt; 5 moves
    /// it up and hole becomes 3. Since 6 &gt; 3 the loop ends, and 5 is written at position 3,
    /// giving [2,3,5].
    /// </summary>
    public void ranks_minheaps_pair_delete_minimum(statistics_double.ranks.minheaps_pair.minheap_rec m)
    {
      // XORed with the comparison at the stop test, so the loop ends when the child is not less
      // than the held entry.
      bool trueValue = true;
      int hole = 0;
      int child = 0;
      // Holds the final entry in its own pair, because slots are overwritten as entries move
      // during the sift.
      statistics_double.ranks.pair last = new statistics_double.ranks.pair(this);
      if (m == null)
      {
        // A null record raises the uninitialized-heap error type; the byte-array message and the
        // two trailing numbers are passed to raise_exception_always unchanged.
        ada.exceptions_pkg.raise_exception_always(new statistics_double.ranks.minheaps_pair.uninitialized_minheap_error().GetType(), new byte[] {109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 57, 53, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 49, 49, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 92);
      }
      if (m == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 97);
      }
      if (m.num == 0)
      {
        // An empty heap raises the void-heap error before any index is computed, so lastIndex
        // below is at least 1.
        ada.exceptions_pkg.raise_exception_always(new statistics_double.ranks.minheaps_pair.void_minheap_error().GetType(), new byte[] {109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 57, 56, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 49, 49, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 92);
      }
      if (m == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 101);
      }

      int lastIndex = m.num;
      int capacity = m.size;
      int checkedIndex = lastIndex;

      // The check call fires when the index falls outside 1..size; the same pattern guards every
      // array access in this file.
      if (((1 > checkedIndex || checkedIndex > capacity ? 0 : 1) ^ 1) != 0)
      {
        ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 101);
      }
      // Heap position num is stored at elements[num - 1] because positions are 1-based.
      statistics_double.ranks.pair._deep_copy(last, m.elements[lastIndex - 1]);
      if (m == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 102);
      }
      int newNum = m.num - 1;
      // numValid is 0 only when the decrement went negative; the empty test above means newNum is
      // at least 0 here.
      int numValid = ((newNum < 0 ? 0 : 1));

      if ((numValid ^ 1) != 0)
      {
        ada.exceptions_pkg.__gnat_rcheck_12("minheaps.adb", 102);
      }
      m.num = newNum;
      // The hole starts at the root, whose old value is dropped; it is overwritten either by the
      // first move or by the final write.
      hole = 1;
      while (true)
      {
        if (m == null)
        {
          ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 104);
        }

        // The loop runs while the hole has a left child within the shrunken count. A heap that
        // held one entry skips the loop, and last is written straight back into slot 0.
        if ((2 * hole <= m.num ? 1 : 0) == 0)
        {
          break;
        }
        int leftChild = 2 * hole;
        int childValid = ((leftChild < 0 ? 0 : 1));

        if ((childValid ^ 1) != 0)
        {
          ada.exceptions_pkg.__gnat_rcheck_12("minheaps.adb", 105);
        }
        child = leftChild;
        if (m == null)
        {
          ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 106);
        }
        // A right child exists only when child < num. On a tie the left child stays chosen,
        // because ranks_Olt must return true to switch.
        if ((child < m.num ? 1 : 0) != 0)
        {
          if (m == null)
          {
            ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 106);
          }
          int rightChild = child + 1;
          int rightCapacity = m.size;
          int rightIndex = rightChild;

          if (((1 > rightIndex || rightIndex > rightCapacity ? 0 : 1) ^ 1) != 0)
          {
            ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 106);
          }
          if (m == null)
          {
            ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 106);
          }
          int leftCapacity = m.size;
          int leftIndex = child;

          if (((1 > leftIndex || leftIndex > leftCapacity ? 0 : 1) ^ 1) != 0)
          {
            ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 106);
          }

          // Both children are compared through ranks_Olt, so the order of pairs depends entirely
          // on that comparison.
          if (this.ranks_Olt(m.elements[rightChild - 1], m.elements[child - 1]))
          {
            child++;
          }
        }
        if (m == null)
        {
          ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 109);
        }
        int childCapacity = m.size;
        int childIndex = child;

        if (((1 > childIndex || childIndex > childCapacity ? 0 : 1) ^ 1) != 0)
        {
          ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 109);
        }

        // The sift stops when the smaller child is not strictly less than last, so children with
        // equal keys stay below and last takes the hole.
        if (this.ranks_Olt(m.elements[child - 1], last) ^ trueValue)
        {
          break;
        }
        if (m == null)
        {
          ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 110);
        }
        int holeCapacity = m.size;
        int holeIndex = hole;

        if (((1 > holeIndex || holeIndex > holeCapacity ? 0 : 1) ^ 1) != 0)
        {
          ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 110);
        }
        if (m == null)
        {
          ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 110);
        }
        int moveCapacity = m.size;
        int moveIndex = child;

        if (((1 > moveIndex || moveIndex > moveCapacity ? 0 : 1) ^ 1) != 0)
        {
          ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 110);
        }
        int limit;
        int value;
        int low;
        int high;

        // This block fires its check only when hole is negative: operands of opposite sign give a
        // negative XOR, the bounds swap, and low <= high fails. After the index check above, hole
        // is at least 1, so the test passes.
        limit = int.MaxValue;
        value = hole;
        low = value;
        high = limit;

        if ((low ^ high) < 0)
        {
          int tmp = low;
          low = high;
          high = tmp;
        }

        int inRange = ((low <= high ? 1 : 0));

        if ((inRange ^ 1) != 0)
        {
          ada.exceptions_pkg.__gnat_rcheck_06("minheaps.adb", 110);
        }
        // The smaller child is written into the hole position, and the hole moves down to that
        // child's position.
        statistics_double.ranks.pair._deep_copy(m.elements[hole - 1], m.elements[child - 1]);
        hole = child;
      }
      // After the loop, hole is the slot where last keeps the order: either a leaf or a position
      // whose children are not less than last.
      if (m == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 113);
      }
      int finalCapacity = m.size;
      int finalIndex = hole;

      if (((1 > finalIndex || finalIndex > finalCapacity ? 0 : 1) ^ 1) != 0)
      {
        ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 113);
      }

      {
        int limit;
        int value;
        int low;
        int high;

        limit = int.MaxValue;
        value = hole;
        low = value;
        high = limit;

        if ((low ^ high) < 0)
        {
          int tmp = low;
          low = high;
          high = tmp;
        }

        int inRange = ((low <= high ? 1 : 0));

        if ((inRange ^ 1) != 0)
        {
          ada.exceptions_pkg.__gnat_rcheck_06("minheaps.adb", 113);
        }
      }
      // Writing last once, at the final hole, leaves num entries in heap order.
      statistics_double.ranks.pair._deep_copy(m.elements[hole - 1], last);
    }

    /// <summary>
    /// Returns the minimum and then removes it. The root is copied into result before
    /// delete_minimum runs, because the deletion rewrites slot 0 in place.
    /// </summary>
    public statistics_double.ranks.pair ranks_minheaps_pair_delete_minimum__2(statistics_double.ranks.minheaps_pair.minheap_rec m)
    {
      statistics_double.ranks.pair result = new statistics_double.ranks.pair(this);
      if (m == null)
      {
        ada.exceptions_pkg.raise_exception_always(new statistics_double.ranks.minheaps_pair.uninitialized_minheap_error().GetType(), new byte[] {109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 49, 50, 52, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 49, 49, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 93);
      }
      if (m == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 126);
      }
      if (m.num == 0)
      {
        ada.exceptions_pkg.raise_exception_always(new statistics_double.ranks.minheaps_pair.void_minheap_error().GetType(), new byte[] {109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 49, 50, 55, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 49, 49, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 93);
      }
      if (m == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 130);
      }

      int size = m.size;
      // Slot 0 is read only after the check confirms that size is at least 1.
      int hasFirst = ((1 <= size ? 1 : 0));

      if ((hasFirst ^ 1) != 0)
      {
        ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 130);
      }
      statistics_double.ranks.pair._deep_copy(result, m.elements[0]);
      this.ranks_minheaps_pair_delete_minimum(m);

      return statistics_double.ranks.pair._deep_copy(null, result);
    }

    /// <summary>
    /// Returns the root entry through _deep_copy without changing num or the array. Null and empty
    /// records raise the same errors as removal.
    /// </summary>
    public statistics_double.ranks.pair ranks_minheaps_pair_minimum(statistics_double.ranks.minheaps_pair.minheap_rec m)
    {
      if (m == null)
      {
        ada.exceptions_pkg.raise_exception_always(new statistics_double.ranks.minheaps_pair.uninitialized_minheap_error().GetType(), new byte[] {109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 49, 52, 50, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 49, 49, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 93);
      }
      if (m == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 144);
      }
      if (m.num == 0)
      {
        ada.exceptions_pkg.raise_exception_always(new statistics_double.ranks.minheaps_pair.void_minheap_error().GetType(), new byte[] {109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 49, 52, 53, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 49, 49, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 93);
      }
      if (m == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 148);
      }

      int size = m.size;
      int hasFirst = ((1 <= size ? 1 : 0));

      if ((hasFirst ^ 1) != 0)
      {
        ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 148);
      }

      return statistics_double.ranks.pair._deep_copy(null, m.elements[0]);
    }

    /// <summary>
    /// Returns the live count num, not the capacity; compare percentiles_minheaps_num_size, which
    /// returns size.
    /// </summary>
    public int ranks_minheaps_pair_number_of_elements(statistics_double.ranks.minheaps_pair.minheap_rec m)
    {
      if (m == null)
      {
        ada.exceptions_pkg.raise_exception_always(new statistics_double.ranks.minheaps_pair.uninitialized_minheap_error().GetType(), new byte[] {109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 49, 53, 56, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 49, 49, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 93);
      }
      if (m == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 161);
      }

      return m.num;
    }

    public bool ranks_minheaps_pair_is_empty(statistics_double.ranks.minheaps_pair.minheap_rec m)
    {
      if (m == null)
      {
        ada.exceptions_pkg.raise_exception_always(new statistics_double.ranks.minheaps_pair.uninitialized_minheap_error().GetType(), new byte[] {109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 49, 55, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 49, 49, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 93);
      }
      if (m == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 174);
      }
      // The int-to-bool round trip is simply num == 0.
      return (m.num == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Resets num to 0 without touching elements. The old pairs stay in the array until later
    /// writes into those slots replace them.
    /// </summary>
    public void ranks_minheaps_pair_clear(statistics_double.ranks.minheaps_pair.minheap_rec m)
    {
      if (m == null)
      {
        ada.exceptions_pkg.raise_exception_always(new statistics_double.ranks.minheaps_pair.uninitialized_minheap_error().GetType(), new byte[] {109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 49, 56, 52, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 49, 49, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 93);
      }
      if (m == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 187);
      }
      m.num = 0;
    }

    /// <summary>
    /// Builds a record of the same capacity through recIP, copies num, and copies only the first
    /// num pairs with the list deep-copy helper. Slots past num keep the fresh pairs that recIP
    /// created.
    /// </summary>
    public statistics_double.ranks.minheaps_pair.minheap_rec ranks_minheaps_pair_clone(statistics_double.ranks.minheaps_pair.minheap_rec m)
    {
      statistics_double.ranks.minheaps_pair.minheap_rec copy = null;
      if (m == null)
      {
        ada.exceptions_pkg.raise_exception_always(new statistics_double.ranks.minheaps_pair.uninitialized_minheap_error().GetType(), new byte[] {109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 49, 57, 56, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 49, 49, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 93);
      }
      if (m == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 201);
      }
      int size = m.size;
      statistics_double.ranks.minheaps_pair.minheap_rec heap = new statistics_double.ranks.minheaps_pair.minheap_rec();
      // recIP sets copy.num to 0 and gives every slot its own pair, so the copy helper has targets
      // to write into.
      this.ranks_minheaps_pair_minheap_recIP(heap, size);
      copy = heap;
      if (m == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 202);
      }

      copy.num = m.num;
      if (m == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 203);
      }

      int sourceSize = m.size;
      int targetSize = copy.size;

      if (m == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 203);
      }
      int targetNum = m.num;

      // The check fires when a positive num exceeds the target's capacity; the next check does the
      // same against the source. Because the copy has the same size, the two checks agree.
      if ((targetNum >= 1) && (targetNum > targetSize))
      {
        ada.exceptions_pkg.__gnat_rcheck_12("minheaps.adb", 203);
      }

      if (m == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 203);
      }
      int sourceNum = m.num;

      if ((sourceNum >= 1) && (sourceNum > sourceSize))
      {
        ada.exceptions_pkg.__gnat_rcheck_12("minheaps.adb", 203);
      }
      // Both slice lengths are num clamped at 0. For num = 3 both are 3, so the length check
      // passes and elements[0..2] are copied.
      int targetLength = targetNum < 0 ? 0 : targetNum;
      long targetCount = targetLength;
      int sourceLength = sourceNum < 0 ? 0 : sourceNum;

      if (targetCount != sourceLength)
      {
        ada.exceptions_pkg.__gnat_rcheck_07("minheaps.adb", 203);
      }

      {
        statistics_double.ranks.pair[] sourceElements = m.elements;

        if (sourceElements != null)
        {
          statistics_double.ranks.pair[] targetElements = copy.elements;
          int targetStart = 0;
          statistics_double.ranks.pair[] sourceList = sourceElements;
          int sourceStart = 0;
          int count = (sourceNum < 0 ? 0 : sourceNum);
          int start = sourceStart;

          statistics_double_pkg.statistics_double_ranks_minheaps_pair_list_deep_copy(targetElements, targetStart, sourceList, count, start);
        }
      }
      return copy;
    }

    /// <summary>
    /// Initializes a record. The array length is size clamped at 0, size keeps the argument as
    /// given, and num starts at 0. For size 4 this gives four separate pairs and an empty heap.
    /// </summary>
    public void ranks_minheaps_pair_minheap_recIP(statistics_double.ranks.minheaps_pair.minheap_rec _init, int size)
    {
      int length = (size < 0 ? 0 : size);
      statistics_double.ranks.pair[] elements = new statistics_double.ranks.pair[length];
      statistics_double.ranks.pair[] list = elements;

      if (list != null)
      {
        int index = 0;
        int count = list.Length;

        while (true)
        {
          if (index == count)
          {
            break;
          }
          // Each slot gets its own pair object, so the later in-place copies into slots never
          // share one target.
          list[index] = new statistics_double.ranks.pair(this);
          index++;
        }
      }
      _init.elements = elements;
      _init.size = size;
      _init.num = 0;
    }
  }

  [Serializable]
  public sealed partial class __AR_percentiles1 : Ada_AR
  {
    /// <summary>
    /// Creates a double heap of the given capacity and stores it in m.all, replacing whatever the
    /// handle held. num is then set to 0 again through the stored reference.
    /// </summary>
    public void percentiles_minheaps_num_initialize(Acc m, int size)
    {
      statistics_double.percentiles.minheaps_num.minheap_rec heap = new statistics_double.percentiles.minheaps_num.minheap_rec();
      this.percentiles_minheaps_num_minheap_recIP(heap, size);
      m.all = heap;
      ((statistics_double.percentiles.minheaps_num.minheap_rec) m.all).num = 0;
    }

    /// <summary>
    /// A record counts as initialized whenever it is non-null; a handle cleared by
    /// percentiles_minheaps_num_free therefore reads as false.
    /// </summary>
    public bool percentiles_minheaps_num_is_initialized(statistics_double.percentiles.minheaps_num.minheap_rec m)
    {
      return (m != null ? 1 : 0) != 0;
    }

    /// <summary>
    /// Releases the record by setting m.all to null. A handle that is already null is left as it
    /// is.
    /// </summary>
    public void percentiles_minheaps_num_free(Acc m)
    {
      if ((statistics_double.percentiles.minheaps_num.minheap_rec) m.all != null)
      {
        if ((statistics_double.percentiles.minheaps_num.minheap_rec) m.all != null)
        {
          m.all = null;
          m.all = null;
        }
        m.all = null;
      }
    }

    /// <summary>
    /// Returns the capacity, not the number of live entries.
    /// </summary>
    public int percentiles_minheaps_num_size(statistics_double.percentiles.minheaps_num.minheap_rec m)
    {
      if (m == null)
      {
        ada.exceptions_pkg.raise_exception_always(new statistics_double.percentiles.minheaps_num.uninitialized_minheap_error().GetType(), new byte[] {109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 53, 55, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 49, 57, 57, 51, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 92);
      }
      if (m == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 60);
      }
      return m.size;
    }

    /// <summary>
    /// Inserts e by growing num and sifting a hole up from the new last position while e is
    /// strictly less than the parent, then writing e once. Example: for [2,5,4] with size 4, adding
    /// 1 sets num to 4. Hole 4's parent, position 2, holds 5, so 5 moves down and the hole becomes
    /// 2. The parent at position 1 holds 2, so it moves down and the hole becomes 1. Writing 1 at
    /// slot 0 gives [1,2,4,5].
    /// </summary>
    public void percentiles_minheaps_num_add(double e, statistics_double.percentiles.minheaps_num.minheap_rec m)
    {
      int hole = 0;
      if (m == null)
      {
        ada.exceptions_pkg.raise_exception_always(new statistics_double.percentiles.minheaps_num.uninitialized_minheap_error().GetType(), new byte[] {109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 55, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 49, 57, 57, 51, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 92);
      }
      if (m == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 73);
      }
      // A full heap raises the overloaded error before num changes, so a failed add leaves the
      // record as it was.
      if (m.num == m.size)
      {
        ada.exceptions_pkg.raise_exception_always(new statistics_double.percentiles.minheaps_num.overloaded_minheap_error().GetType(), new byte[] {109, 105, 110, 104, 101, 97, 112, 115, 46, 97, 100, 98, 58, 55, 52, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 49, 57, 57, 51, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 92);
      }
      if (m == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 77);
      }
      // num is raised before the sift, so the new last position is within the count and the index
      // checks accept it.
      m.num = m.num + 1;
      if (m == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 78);
      }

      hole = m.num;
      while (hole > 1)
      {
        if (m == null)
        {
          ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 79);
        }
        // Integer division gives the parent: positions 4 and 5 both map to 2.
        int parent = hole / 2;
        int parentCapacity = m.size;
        int parentIndex = parent;

        if (((1 > parentIndex || parentIndex > parentCapacity ? 0 : 1) ^ 1) != 0)
        {
          ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 79);
        }
        // The sift stops when e is not strictly below the parent, so an equal value stays beneath
        // it. A NaN compares false against everything and stays at the new last position.
        if ((e < m.elements[parent - 1] ? 1 : 0) == 0)
        {
          break;
        }
        if (m == null)
        {
          ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 80);
        }
        int holeCapacity = m.size;
        int holeIndex = hole;

        if (((1 > holeIndex || holeIndex > holeCapacity ? 0 : 1) ^ 1) != 0)
        {
          ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 80);
        }
        if (m == null)
        {
          ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 80);
        }
        int source = hole / 2;
        int sourceCapacity = m.size;
        int sourceIndex = source;

        if (((1 > sourceIndex || sourceIndex > sourceCapacity ? 0 : 1) ^ 1) != 0)
        {
          ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 80);
        }
        {
          int limit;
          int value;
          int low;
          int high;

          limit = int.MaxValue;
          value = hole;
          low = value;
          high = limit;

          if ((low ^ high) < 0)
          {
            int tmp = low;
            low = high;
            high = tmp;
          }

          int inRange = ((low <= high ? 1 : 0));

          if ((inRange ^ 1) != 0)
          {
            ada.exceptions_pkg.__gnat_rcheck_06("minheaps.adb", 80);
          }
        }
        // Doubles are assigned directly. The parent moves down into the hole and the hole moves up
        // to the parent's position.
        m.elements[hole - 1] = m.elements[source - 1];
        hole = hole / 2;
      }
      if (m == null)
      {
        ada.exceptions_pkg.__gnat_rcheck_00("minheaps.adb", 83);
      }
      int finalCapacity = m.size;
      int finalIndex = hole;

      if (((1 > finalIndex || finalIndex > finalCapacity ? 0 : 1) ^ 1) != 0)
      {
        ada.exceptions_pkg.__gnat_rcheck_05("minheaps.adb", 83);
      }

      {
        int limit;
        int value;
        int low;
        int high;

        limit = int.MaxValue;
        value = hole;
        low = value;
        high = limit;

        if ((low ^ high) < 0)
        {
          int tmp = low;
          low = high;
          high = tmp;
        }

        int inRange = ((low <= high ? 1 : 0));

        if ((inRange ^ 1) != 0)
        {
          ada.exceptions_pkg.__gnat_rcheck_06("minheaps.adb", 83);
        }
      }
      // e is written once at the final hole. That is the root when e is smaller than every entry
      // already in the heap.
      m.elements[hole - 1] = e;
    }
  }
}
