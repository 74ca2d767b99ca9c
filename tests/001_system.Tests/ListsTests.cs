/*
 * Tests a structure that splits elements 1..n among numbered lists plus an unassigned list, with
 * list and element cursors that can be saved and restored. Also tested are the integer and size
 * linked lists, their comparator-driven sorts and the walk over every partition of 1..n. Creating
 * calls write the new record into an Acc holder's all field, which the helpers cast back; free
 * empties that field again. Show, Values and Pairs turn a structure into text or an array, so each
 * step is checked whole. Each kind of misuse is checked by the exception type it raises.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using finite_disjoint_lists;
using mdrun.adalib;
using Xunit;
using F = finite_disjoint_lists_pkg;
using A = finite_disjoint_lists.algorithms_pkg;
using IL = finite_disjoint_lists.algorithms.int_linked_lists;
using SL = finite_disjoint_lists.algorithms.size_linked_lists;
using size_rec = finite_disjoint_lists.algorithms.size_rec;

/// <summary>
/// finite_disjoint_lists (lists of lists over 1..n), its linked lists, their sorts and the
/// all-partitions walk.
/// </summary>
public class ListsTests
{
    /// <summary>
    /// adainit runs once, before any test calls into the library.
    /// </summary>
    static ListsTests()
    {
        ada_multidendrograms_pkg.adainit();
    }

    /// <summary>
    /// Type 0 leaves all n elements unassigned, 1 puts each in its own list and 2 puts all in one
    /// list, as the initialize theory shows.
    /// </summary>
    static list_of_lists_rec Init(int n, int type)
    {
        var acc = new Acc();
        F.initialize(acc, n, type);
        return (list_of_lists_rec)acc.all;
    }

    /// <summary>
    /// p is 1-based; a position past n raises index_error.
    /// </summary>
    static element E(list_of_lists_rec lol, int p) => F.get_element(lol, p);

    /// <summary>
    /// reset__2 moves the list's element cursor to its start, so reading the elements disturbs any
    /// element walk the caller had on that list.
    /// </summary>
    static int[] Elements(list l)
    {
        var r = new List<int>();
        F.reset__2(l);
        while (F.has_next_element(l)) r.Add(F.index_of(F.next_element(l)));
        return r.ToArray();
    }

    /// <summary>The lists in order, e.g. "[3 1][2]", then "|" and the unassigned elements.</summary>
    static string Show(list_of_lists_rec lol)
    {
        var s = "";
        // The list cursor is reset here and left past the last list, so tests reset again before
        // walking lists themselves.
        F.reset(lol);
        while (F.has_next_list(lol)) s += "[" + string.Join(" ", Elements(F.next_list(lol))) + "]";
        return s + "|" + string.Join(" ", Elements(F.unassigned_list(lol)));
    }

    /// <summary>
    /// initialize puts the new empty list in acc.all, and the values are appended in order.
    /// </summary>
    static IL.linked_list_rec Ints(params int[] values)
    {
        var acc = new Acc();
        A.int_linked_lists_initialize(acc);
        var ll = (IL.linked_list_rec)acc.all;
        foreach (int v in values) A.int_linked_lists_add_last(v, ll);
        return ll;
    }

    static int[] Values(IL.linked_list_rec ll)
    {
        var r = new List<int>();
        // The cursor is saved before the reset and restored after, so reading a list leaves the
        // caller's position unchanged.
        A.int_linked_lists_save(ll);
        A.int_linked_lists_reset(ll);
        while (A.int_linked_lists_has_next(ll)) r.Add(A.int_linked_lists_next(ll));
        A.int_linked_lists_restore(ll);
        return r.ToArray();
    }

    /// <summary>No add exists for size lists, so the nodes are linked here; sizes get index 1, 2, ...</summary>
    static SL.linked_list_rec Sizes(params int[] sizes)
    {
        // The list is assembled by hand, starting with an empty saved-position stack.
        var ll = new SL.linked_list_rec { saved = new SL.pnode_stacks.stack_rec() };
        for (int i = 0; i < sizes.Length; i++)
        {
            // Each node links back to the previous tail, and the tail forward to it, so both
            // directions stay consistent; the first node also becomes the head.
            var n = new SL.node { value = new size_rec { index = i + 1, size = sizes[i] }, prev = ll.last };
            if (ll.last == null) ll.first = n; else ll.last.next = n;
            ll.last = n;
            ll.num++;
        }
        // The cursor starts on the head, the node replace__2 and remove__2 act on in the size
        // tests.
        ll.current = ll.first;
        return ll;
    }

    static string Pairs(SL.linked_list_rec ll)
    {
        var r = new List<string>();
        // Walks the nodes directly, so the cursor is neither used nor moved; Sizes(5, 7) shows as
        // "1:5 2:7".
        for (var n = ll.first; n != null; n = n.next) r.Add(n.value.index + ":" + n.value.size);
        return string.Join(" ", r);
    }

    // ---- Job 1: lists of lists -------------------------------------------------------------------

    [Fact]
    public void ListsOfLists_BuildMoveQueryCloneRemoveClearFree()
    {
        var acc = new Acc();
        F.initialize(acc, 5, 0);
        var lol = (list_of_lists_rec)acc.all;
        Assert.True(F.is_initialized(lol));
        Assert.Equal(5, F.number_of_elements(lol));
        Assert.Equal(0, F.number_of_lists(lol));
        Assert.True(F.has_unassigned(lol));

        // New lists are numbered 1, 2, ... and the unassigned list has id 0. Moves append, so
        // moving 3 then 1 reads "[3 1]".
        list a = F.new_list(lol), b = F.new_list(lol);
        F.move(E(lol, 3), a);
        F.move(E(lol, 1), a);
        F.move(E(lol, 2), b);
        Assert.Equal("[3 1][2]|4 5", Show(lol));
        Assert.Equal(2, F.number_of_lists(lol));
        Assert.Equal(2, F.number_of_elements__2(a));
        Assert.Same(lol, F.list_of_lists_of(a));
        Assert.True(F.belongs_to(a, lol));
        // A list belongs only to the structure that made it, not to another one of the same size.
        Assert.False(F.belongs_to(a, Init(5, 0)));
        Assert.Equal(new[] { 1, 2 }, new[] { F.get_id(a), F.get_id(b) });
        Assert.Equal(4, F.index_of(E(lol, 4)));
        Assert.Equal(0, F.get_id(F.unassigned_list(lol)));

        // get_list reads the list under the cursor without moving, next_list reads and advances,
        // and next_list__2 advances without reading; the element cursor calls below mirror this.
        F.reset(lol);
        Assert.Equal(F.get_id(a), F.get_id(F.get_list(lol)));
        Assert.Equal(F.get_id(a), F.get_id(F.next_list(lol)));
        F.next_list__2(lol);
        Assert.False(F.has_next_list(lol));
        F.reset__2(a);
        Assert.Equal(3, F.index_of(F.get_element__2(a)));
        F.next_element__2(a);
        Assert.Equal(1, F.index_of(F.next_element(a)));

        // The clone is separate: a later move in the original leaves it unchanged.
        var copy = F.clone(lol);
        F.move(E(lol, 4), b);
        Assert.Equal("[3 1][2 4]|5", Show(lol));
        Assert.Equal("[3 1][2]|4 5", Show(copy));

        // Removing a list appends its elements to the unassigned list, after those already there,
        // giving "5 2 4".
        F.remove(b);
        Assert.Equal("[3 1]|5 2 4", Show(lol));
        // remove_empty drops the empty list just made, leaving one.
        F.new_list(lol);
        F.remove_empty(lol);
        Assert.Equal(1, F.number_of_lists(lol));
        // clear returns every element to the unassigned list, appended in list order after 5 2 4.
        F.clear(lol);
        Assert.Equal("|5 2 4 3 1", Show(lol));

        // free releases the structure and sets acc.all to null.
        F.free(acc);
        Assert.Null(acc.all);
    }

    [Theory]
    [InlineData(0, "|1 2 3 4 5")]
    [InlineData(1, "[1][2][3][4][5]|")]
    [InlineData(2, "[1 2 3 4 5]|")]
    public void InitializeAndReinitialize_EachInitType(int type, string expected)
    {
        var acc = new Acc();
        F.initialize(acc, 5, type);
        var lol = (list_of_lists_rec)acc.all;
        Assert.Equal(expected, Show(lol));
        // Only type 0 leaves unassigned elements.
        Assert.Equal(type == 0, F.has_unassigned(lol));

        F.move(E(lol, 2), F.new_list(lol));
        // reinitialize rebuilds the starting layout for the type: no lists for type 0, the
        // original singletons or single list otherwise.
        F.reinitialize(acc, type);
        if (type == 0) Assert.Equal(0, F.number_of_lists(lol));
        else Assert.Equal(expected, Show(lol));
    }

    [Fact]
    public void Move_BetweenListsAndUnassigned_KeepsCountsOrderAndCursor()
    {
        // Type 2 on four elements starts as the one list [1 2 3 4].
        var lol = Init(4, 2);
        F.reset(lol);
        list a = F.next_list(lol), u = F.unassigned_list(lol);
        // Moving into the unassigned list takes the element out of its list.
        F.move(E(lol, 2), u);
        Assert.Equal("[1 3 4]|2", Show(lol));
        Assert.True(F.has_unassigned(lol));

        list b = F.new_list(lol);
        F.move(E(lol, 2), b);
        F.move(E(lol, 1), b);
        F.move(E(lol, 1), b);      // already in b: stays where it is
        Assert.Equal("[3 4][2 1]|", Show(lol));
        Assert.False(F.has_unassigned(lol));

        // A cursor on the moved element steps back, so the walk goes on with the next one.
        F.reset__2(a);
        F.next_element__2(a);
        F.move(E(lol, 3), u);
        Assert.Equal(4, F.index_of(F.next_element(a)));

        // Emptying a keeps its handle valid, but its element cursor has nothing left, so each
        // element read raises no_more_elements_error.
        F.move(E(lol, 4), u);
        Assert.Equal(0, F.number_of_elements__2(a));
        Assert.False(F.has_next_element(a));
        Assert.Throws<no_more_elements_error>(() => F.next_element(a));
        Assert.Throws<no_more_elements_error>(() => F.get_element__2(a));
        Assert.Throws<no_more_elements_error>(() => F.next_element__2(a));
        // remove_empty drops a, the only empty list.
        F.remove_empty(lol);
        Assert.Equal("[2 1]|3 4", Show(lol));
    }

    [Fact]
    public void Remove_RefusesUnassignedAndInvalidatesHandle()
    {
        var lol = Init(3, 1);
        // The unassigned list cannot be removed.
        Assert.Throws<unremovable_unassigned_list_error>(() => F.remove(F.unassigned_list(lol)));
        F.reset(lol);
        list first = F.next_list(lol);
        // Removing list 1 sends element 1 to the unassigned list and leaves lists 2 and 3.
        F.remove(first);
        Assert.Equal("[2][3]|1", Show(lol));
        // Once its list is gone, the old handle fails membership, and each call below raises
        // not_a_list_error.
        Assert.False(F.belongs_to(first, lol));
        Assert.Throws<not_a_list_error>(() => F.get_id(first));
        Assert.Throws<not_a_list_error>(() => F.number_of_elements__2(first));
        Assert.Throws<not_a_list_error>(() => F.remove(first));
        Assert.Throws<not_a_list_error>(() => F.move(E(lol, 1), first));
        // The freed slot is handed out again under a new id; the old handle stays refused.
        list again = F.new_list(lol);
        // The reused slot keeps its index but gets a fresh id, and the old handle still fails.
        Assert.Equal(first.index, again.index);
        Assert.NotEqual(first.id, again.id);
        Assert.Throws<not_a_list_error>(() => F.reset__2(first));
    }

    [Fact]
    public void NewList_GrowsPastTheInitialSlots()
    {
        // Two singleton lists plus twelve new ones make 14, and the twelve get distinct slot
        // indexes, so slots keep being handed out as lists are added.
        var lol = Init(2, 1);
        var lists = Enumerable.Range(0, 12).Select(_ => F.new_list(lol)).ToList();
        Assert.Equal(14, F.number_of_lists(lol));
        Assert.Equal(12, lists.Select(l => l.index).Distinct().Count());
        // Moving element 1 into the last new list empties its singleton. remove_empty then drops
        // twelve empty lists, leaving list 2 and lists[11] in that order.
        F.move(E(lol, 1), lists[11]);
        F.remove_empty(lol);
        Assert.Equal("[2][1]|", Show(lol));
    }

    [Fact]
    public void ListCursor_EndsAndSaveRestore()
    {
        // With no lists at all, next_list and get_list raise at once.
        var empty = Init(2, 0);
        Assert.Throws<no_more_lists_error>(() => F.next_list(empty));
        Assert.Throws<no_more_lists_error>(() => F.get_list(empty));

        var lol = Init(3, 1);
        F.reset(lol);
        list l1 = F.next_list(lol);
        // The two saves stack up, after list 1 and after list 2, and the restores pop them in
        // reverse.
        F.save(lol);
        F.next_list__2(lol);
        F.save(lol);
        F.next_list__2(lol);
        Assert.False(F.has_next_list(lol));
        Assert.Throws<no_more_lists_error>(() => F.next_list(lol));
        Assert.Throws<no_more_lists_error>(() => F.next_list__2(lol));
        Assert.Throws<no_more_lists_error>(() => F.get_list(lol));
        F.restore(lol);                          // back after list 2
        Assert.Equal(3, F.get_id(F.next_list(lol)));
        F.restore(lol);                          // back after list 1
        Assert.Equal(2, F.get_id(F.next_list(lol)));
        Assert.Throws<no_saved_current_position_error>(() => F.restore(lol));

        // remove_empty keeps the caller's position.
        F.reset(lol);
        // With the cursor after list 1, emptying list 2 and removing it leaves list 3 as the next.
        F.next_list__2(lol);
        F.move(E(lol, 2), l1);
        F.remove_empty(lol);
        Assert.Equal(3, F.get_id(F.next_list(lol)));
    }

    [Fact]
    public void ElementCursor_EndsAndSaveRestore()
    {
        // One list [1 2 3]: skip 1, save, read 2 and 3 to the end, then restore to just after 1.
        var lol = Init(3, 2);
        F.reset(lol);
        list l = F.next_list(lol);
        F.reset__2(l);
        F.next_element__2(l);
        F.save__2(l);
        // next_element returns the element under the cursor and advances.
        Assert.Equal(2, F.index_of(F.next_element(l)));
        Assert.Equal(3, F.index_of(F.next_element(l)));
        Assert.False(F.has_next_element(l));
        Assert.Throws<no_more_elements_error>(() => F.next_element(l));
        Assert.Throws<no_more_elements_error>(() => F.get_element__2(l));
        F.restore__2(l);
        Assert.Equal(2, F.index_of(F.next_element(l)));
        // A single save allows a single restore.
        Assert.Throws<no_saved_current_position_error>(() => F.restore__2(l));
    }

    [Fact]
    public void Misuse_RaisesTheNamedErrors()
    {
        // A fresh Acc holds no structure, so reinitialize raises the uninitialized error, as every
        // call given null does.
        Assert.Throws<uninitialized_list_of_lists_error>(() => F.reinitialize(new Acc(), 0));
        Assert.Throws<uninitialized_list_of_lists_error>(() => F.new_list(null));
        Assert.Throws<uninitialized_list_of_lists_error>(() => F.number_of_lists(null));
        Assert.Throws<uninitialized_list_of_lists_error>(() => F.has_next_list(null));
        Assert.Throws<uninitialized_list_of_lists_error>(() => F.clone(null));
        Assert.Throws<uninitialized_list_of_lists_error>(() => F.clear(null));
        Assert.Throws<uninitialized_list_of_lists_error>(() => F.get_element(null, 1));
        Assert.Throws<index_error>(() => F.get_element(Init(3, 0), 4));
        // Init types outside 0..2 raise constraint_error, as does a negative type on reinitialize.
        Assert.Throws<constraint_error>(() => F.initialize(new Acc(), 3, 3));
        Assert.Throws<constraint_error>(() => F.reinitialize(new Acc { all = Init(3, 0) }, -1));
    }

    // ---- Job 2: integer and size linked lists ----------------------------------------------------

    [Fact]
    public void IntLinkedLists_AddGetReplaceRemoveCursorCloneJoinClear()
    {
        // add(value, position) inserts before that position, and position size+1 appends. From [1
        // 2], add(4, 3) gives [1 2 4], then add(3, 3) gives [1 2 3 4].
        var ll = Ints();
        A.int_linked_lists_add_last(2, ll);
        A.int_linked_lists_add_first(1, ll);
        A.int_linked_lists_add(4, 3, ll);
        A.int_linked_lists_add(3, 3, ll);
        Assert.Equal(new[] { 1, 2, 3, 4 }, Values(ll));
        Assert.Equal(4, A.int_linked_lists_size(ll));
        Assert.Equal(3, A.int_linked_lists_get(3, ll));
        Assert.Equal(1, A.int_linked_lists_get_first(ll));
        Assert.Equal(4, A.int_linked_lists_get_last(ll));
        // position returns the 1-based position of a value, or 0 when it is absent.
        Assert.Equal(3, A.int_linked_lists_position(3, ll));
        Assert.Equal(0, A.int_linked_lists_position(9, ll));
        Assert.True(A.int_linked_lists_belongs_to(4, ll));
        Assert.False(A.int_linked_lists_belongs_to(9, ll));

        // replace takes a position, the list and the new value.
        A.int_linked_lists_replace(2, ll, 20);
        A.int_linked_lists_replace_first(ll, 10);
        A.int_linked_lists_replace_last(ll, 40);
        Assert.Equal(new[] { 10, 20, 3, 40 }, Values(ll));

        // next returns the item under the cursor and advances, while prev steps back and returns
        // that item, so 20 comes back twice.
        A.int_linked_lists_reset(ll);
        Assert.Equal(10, A.int_linked_lists_next(ll));
        Assert.Equal(20, A.int_linked_lists_next(ll));
        Assert.Equal(20, A.int_linked_lists_prev(ll));
        // set(3) puts the cursor on position 3 (value 3). The save survives set_end, so restore
        // brings the cursor back there.
        A.int_linked_lists_set(3, ll);
        A.int_linked_lists_save(ll);
        A.int_linked_lists_set_end(ll);
        Assert.False(A.int_linked_lists_has_next(ll));
        A.int_linked_lists_restore(ll);
        Assert.Equal(3, A.int_linked_lists_get__2(ll));
        A.int_linked_lists_add__2(30, ll);                 // in front of the cursor
        // After add__2 the cursor sits on the new 30, so replace__2 turns it into 31.
        A.int_linked_lists_replace__2(ll, 31);
        Assert.Equal(new[] { 10, 20, 31, 3, 40 }, Values(ll));

        // clone and join build new lists, so the removals below change neither copy nor joined.
        var copy = A.int_linked_lists_clone(ll);
        var joined = A.int_linked_lists_join(ll, Ints(7, 8));
        A.int_linked_lists_remove__2(ll);                  // the 31 under the cursor
        // Traced from [10 20 31 3 40]: dropping the cursor's 31, then position 2 (20), then first
        // and last leaves [3].
        A.int_linked_lists_remove(2, ll);
        A.int_linked_lists_remove_first(ll);
        A.int_linked_lists_remove_last(ll);
        Assert.Equal(new[] { 3 }, Values(ll));
        Assert.Equal(new[] { 10, 20, 31, 3, 40 }, Values(copy));
        Assert.Equal(new[] { 10, 20, 31, 3, 40, 7, 8 }, Values(joined));

        var dup = Ints(5, 5, 1, 5, 2, 5);
        // remove_all drops the matches at the head, inside and at the tail.
        A.int_linked_lists_remove_all(5, dup);
        Assert.Equal(new[] { 1, 2 }, Values(dup));
        A.int_linked_lists_clear(joined);
        Assert.Equal(0, A.int_linked_lists_size(joined));
        // clear leaves an empty list whose cursor has nothing next.
        Assert.False(A.int_linked_lists_has_next(joined));
    }

    [Fact]
    public void IntLinkedLists_Misuse_RaisesTheNamedErrors()
    {
        Assert.Throws<IL.uninitialized_linked_list_error>(() => A.int_linked_lists_add_last(1, null));
        Assert.Throws<IL.uninitialized_linked_list_error>(() => A.int_linked_lists_join(Ints(1), null));
        var empty = Ints();
        Assert.Throws<IL.void_linked_list_error>(() => A.int_linked_lists_get_first(empty));
        Assert.Throws<IL.void_linked_list_error>(() => A.int_linked_lists_remove_last(empty));
        Assert.Throws<IL.no_more_items_error>(() => A.int_linked_lists_remove__2(empty));
        var ll = Ints(1, 2, 3);
        Assert.Throws<IL.index_out_of_bounds_error>(() => A.int_linked_lists_get(4, ll));   // the end position holds no node
        Assert.Throws<IL.index_out_of_bounds_error>(() => A.int_linked_lists_remove(4, ll));
        // Position 5 is past even the end position that add accepts.
        Assert.Throws<IL.index_out_of_bounds_error>(() => A.int_linked_lists_add(0, 5, ll));
        A.int_linked_lists_reset(ll);
        Assert.Throws<IL.no_more_items_error>(() => A.int_linked_lists_prev(ll));
        // At the end, next and get__2 raise, while prev returns the last item, 3.
        A.int_linked_lists_set_end(ll);
        Assert.Throws<IL.no_more_items_error>(() => A.int_linked_lists_next(ll));
        Assert.Throws<IL.no_more_items_error>(() => A.int_linked_lists_get__2(ll));
        Assert.Equal(3, A.int_linked_lists_prev(ll));
        // Nothing was saved on this list, so restore raises.
        Assert.Throws<IL.no_saved_current_position_error>(() => A.int_linked_lists_restore(ll));
    }

    [Fact]
    public void SizeLinkedLists_ReplaceRemoveAndCursor()
    {
        // Indexes 1..5 pair with sizes 5, 7, 9, 7, 4.
        var ll = Sizes(5, 7, 9, 7, 4);
        A.size_linked_lists_replace(3, ll, new size_rec { index = 30, size = 1 });
        A.size_linked_lists_replace_last(ll, new size_rec { index = 50, size = 2 });
        // replace__2 acts on the cursor, still on the head from Sizes, so 1:5 becomes 10:3.
        A.size_linked_lists_replace__2(ll, new size_rec { index = 10, size = 3 });
        Assert.Equal("10:3 2:7 30:1 4:7 50:2", Pairs(ll));
        A.size_linked_lists_remove_all(new size_rec { index = 4, size = 7 }, ll);   // index and size must both match
        // After remove_all, position 2 holds 2:7.
        A.size_linked_lists_remove(2, ll);
        Assert.Equal("10:3 30:1 50:2", Pairs(ll));
        // Removing the cursor's head leaves the cursor on the new first node, with something after
        // it and nothing before.
        A.size_linked_lists_remove__2(ll);
        Assert.True(A.size_linked_lists_has_next(ll));
        Assert.False(A.size_linked_lists_has_prev(ll));
        A.size_linked_lists_remove_first(ll);
        A.size_linked_lists_remove_last(ll);
        Assert.Equal(0, ll.num);
        Assert.Null(ll.first);
        Assert.False(A.size_linked_lists_has_next(ll));
        Assert.Throws<SL.void_linked_list_error>(() => A.size_linked_lists_remove_first(ll));
        Assert.Throws<SL.uninitialized_linked_list_error>(() => A.size_linked_lists_remove_first(null));
        Assert.Throws<SL.index_out_of_bounds_error>(() => A.size_linked_lists_remove(3, Sizes(1, 2)));
        // A record claiming one item but holding no nodes has no cursor item, so replace__2 raises
        // no_more_items_error.
        Assert.Throws<SL.no_more_items_error>(() => A.size_linked_lists_replace__2(new SL.linked_list_rec { num = 1 }, new size_rec()));
    }

    // ---- Job 3: sorting --------------------------------------------------------------------------

    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    [InlineData(7)]
    [InlineData(11)]
    [InlineData(60)]
    public void IntSort_SortsInPlaceWithDuplicates_AndResetsCursor(int count)
    {
        // Seeding with the count makes the data repeatable, and values 0..5 force duplicates in
        // the larger runs.
        var rnd = new Random(count);
        int[] values = Enumerable.Range(0, count).Select(_ => rnd.Next(6)).ToArray();
        var ll = Ints(values);
        // The cursor is moved and saved first, to show that sorting resets it.
        A.int_linked_lists_set_end(ll);
        A.int_linked_lists_save(ll);
        var sort = new A.__AR_int_linked_lists_sort1 { lower = (l, r) => l < r };
        sort.int_linked_lists_sort_sorterGP18067_sorterR(ll);
        Assert.Equal(values.OrderBy(v => v).ToArray(), Values(ll));
        // With two or more items, the sorted list's cursor is on the smallest value, and the saved
        // positions are gone.
        if (count >= 2)
        {
            Assert.Equal(values.Min(), A.int_linked_lists_get__2(ll));
            Assert.Throws<IL.no_saved_current_position_error>(() => A.int_linked_lists_restore(ll));
        }
        // lower defines the order, so flipping it sorts descending.
        var down = new A.__AR_int_linked_lists_sort1 { lower = (l, r) => l > r };
        down.int_linked_lists_sort_sorterGP18067_sorterR(ll);
        Assert.Equal(values.OrderByDescending(v => v).ToArray(), Values(ll));
    }

    [Theory]
    [InlineData(9)]
    [InlineData(40)]
    public void SizeSort_OrdersByComparator_KeepingEveryRecord(int count)
    {
        var rnd = new Random(count);
        // Sizes 0..3 make many ties among records with distinct indexes.
        int[] sizes = Enumerable.Range(0, count).Select(_ => rnd.Next(4)).ToArray();
        var ll = Sizes(sizes);
        var sort = new A.__AR_size_linked_lists_sort4 { lower = (l, r) => l.size < r.size };
        sort.size_linked_lists_sort_sorterGP18067_sorterR(ll);
        var got = new List<size_rec>();
        for (var n = ll.first; n != null; n = n.next) got.Add(n.value);
        Assert.Equal(sizes.OrderBy(s => s).ToArray(), got.Select(r => r.size).ToArray());
        // Every index 1..count is still present exactly once, so the sort moved records without
        // losing or copying any.
        Assert.Equal(Enumerable.Range(1, count), got.Select(r => r.index).OrderBy(i => i));
        Assert.Equal(count, got.Distinct().Count());             // no node shares its record
        // The sort leaves the cursor on the new head.
        Assert.Same(ll.first, ll.current);
        // A null list makes the sort raise the uninitialized error.
        Assert.Throws<SL.uninitialized_linked_list_error>(() => sort.size_linked_lists_sort_sorterGP18067_sorterR(null));
    }

    // ---- Job 4: all partitions -------------------------------------------------------------------

    [Theory]
    [InlineData(1, 1)]
    [InlineData(2, 2)]
    [InlineData(3, 5)]
    [InlineData(4, 15)]
    [InlineData(5, 52)]
    public void AllPartitions_HandsEachPartitionOnce(int n, int bell)
    {
        var seen = new List<string>();
        var walk = new A.__AR_all_partitions_traversal7();
        // Each partition is made canonical, with elements sorted in each block and blocks sorted
        // ordinally. The same partition therefore always gives the same string, and a repeat would
        // show up in Distinct.
        walk.handler = lol =>
        {
            Assert.False(F.has_unassigned(lol));
            var blocks = new List<string>();
            F.reset(lol);
            while (F.has_next_list(lol)) blocks.Add(string.Join(" ", Elements(F.next_list(lol)).OrderBy(e => e)));
            blocks.Sort(StringComparer.Ordinal);
            seen.Add(string.Join("|", blocks));
        };
        // The handler runs once per partition, each time with every element assigned to a list.
        walk.all_partitions_traversal_traversalGP6405_traversalR(n);
        Assert.Equal(bell, seen.Count);
        Assert.Equal(bell, seen.Distinct().Count());
        // The one-block partition and the all-singletons partition must both appear. The singleton
        // blocks are sorted ordinally to match the handler's sorting.
        Assert.Contains(string.Join(" ", Enumerable.Range(1, n)), seen);
        Assert.Contains(string.Join("|", Enumerable.Range(1, n).Select(i => i.ToString()).OrderBy(s => s, StringComparer.Ordinal)), seen);
    }
}
