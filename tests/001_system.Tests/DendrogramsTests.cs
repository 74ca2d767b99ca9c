/*
 * Runs the hierarchical clustering routine on square distance matrices and checks the tree it
 * hands to a handler, then exercises the tree's child-list cursor and the breadth-first traversal
 * queue. Helpers build 1-based matrices and name lists, and Show renders a finished tree as text,
 * so each whole dendrogram is compared as one string. The clustering entry point is a method on a
 * frame object whose handler field is set before the call; that handler is how the tests receive
 * the result.
 */
using System;
using System.Globalization;
using System.Linq;
using Xunit;
using mdrun.adalib;
using arrays_double;
using D = dendrograms_pkg;
using A = dendrograms.algorithms_pkg;
using node_rec = dendrograms.trees_dendrograms.node_rec;
using nodes_lists = dendrograms.trees_dendrograms.nodes_lists;
using queues_nodes = dendrograms.trees_dendrograms.breadth_first_traversal.traversalGP16926.traversalR.queues_nodes;

public class DendrogramsTests
{
    /// <summary>
    /// adainit runs once, before any test calls into the library.
    /// </summary>
    static DendrogramsTests()
    {
        ada_multidendrograms_pkg.adainit();
    }

    /// <summary>
    /// The unbounded string is turned into its byte array and decoded as Latin-1, matching how
    /// Names encodes it.
    /// </summary>
    static string Name(node_rec t) => System.Text.Encoding.Latin1.GetString(ada.strings.unbounded.unbounded_string.to_string(t.value.name).all);

    // "(child,child,...)@height" for a join, the name for a leaf; the children through the list cursor.
    static string Show(node_rec t)
    {
        if (t.value.is_leaf) return Name(t);
        var parts = new System.Collections.Generic.List<string>();
        // The children cursor is state kept on the node, so it is reset first; otherwise an
        // earlier walk, such as a test callback, could leave it part-way and drop children from
        // the output.
        D.trees_dendrograms_nodes_lists_reset(t.children);
        while (D.trees_dendrograms_nodes_lists_has_next(t.children)) parts.Add(Show(D.trees_dendrograms_nodes_lists_next(t.children)));
        // Invariant culture keeps the decimal point a dot, so an average height prints as 3.5
        // whatever the machine's locale.
        return "(" + string.Join(",", parts) + ")@" + t.value.height.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Splits the row-major values into rows of cols entries and declares bounds 1..rows and
    /// 1..cols; M(2, 3, 0, 1, 2, 1, 0, 3) gives rows {0,1,2} and {1,0,3}, a non-square matrix.
    /// </summary>
    static real_matrix M(int rows, int cols, params double[] v) =>
        new real_matrix { all = Enumerable.Range(0, rows).Select(r => v.Skip(r * cols).Take(cols).ToArray()).ToArray(), first = 1, last = rows, first_2 = 1, last_2 = cols };

    /// <summary>
    /// Symmetric three-point matrix with a zero diagonal; Abc(1, 4, 3) puts A–B at 1, A–C at 4 and
    /// B–C at 3, the data most tests use.
    /// </summary>
    static real_matrix Abc(double ab, double ac, double bc) => M(3, 3, 0, ab, ac, ab, 0, bc, ac, bc, 0);

    /// <summary>
    /// Each name becomes Latin-1 bytes in an unbounded string, with index bounds 1..count to match
    /// the matrix rows.
    /// </summary>
    static utils.ustrings Names(params string[] s) => new utils.ustrings
    {
        all = s.Select(x => { var b = System.Text.Encoding.Latin1.GetBytes(x); return ada.strings.unbounded.unbounded_string.to_unbounded_string(new ada.strings.unbounded.unbounded_string(), b, 1, b.Length); }).ToArray(),
        first = 1, last = s.Length
    };

    /// <summary>
    /// Runs one clustering with the given proximity type, clustering type and precision. The
    /// handler stores the rendered tree, then lets the test inspect the root node. Null comes back
    /// if the handler is never called.
    /// </summary>
    static string Cluster(real_matrix data, utils.ustrings names, int pt, int ct, int precision, Action<node_rec> more = null)
    {
        string shown = null;
        var frame = new A.__AR_hierarchical_clustering__34();
        frame.handler = t => { shown = Show(t); more?.Invoke(t); };
        frame.hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR(data, names, pt, ct, precision);
        return shown;
    }

    [Fact]
    public void HierarchicalClusteringHandsTheDendrogramToItsHandler()
    {
        int leaves = 0, id = 0, firstLeaves = 0;
        // With pt 0 and ct 0 the closest pair A–B (1) joins first, then C joins at 3, the smaller
        // of its distances 4 to A and 3 to B.
        string shown = Cluster(Abc(1, 4, 3), Names("A", "B", "C"), 0, 0, 3, t =>
        {
            leaves = t.value.num_leaves; id = t.value.id;
            D.trees_dendrograms_nodes_lists_reset(t.children);
            firstLeaves = D.trees_dendrograms_nodes_lists_next(t.children).value.num_leaves;
        });
        Assert.Equal("((A,B)@1,C)@3", shown);
        Assert.Equal(3, leaves);
        // Three leaves and two joins give the root id 5; a single three-way join gives 4 (see the
        // tie test).
        Assert.Equal(5, id);
        Assert.Equal(2, firstLeaves);
        // Without names, leaves are shown by their 1-based row numbers.
        Assert.Equal("((1,2)@1,3)@3", Cluster(Abc(1, 4, 3), null, 0, 0, 3));
    }

    /// <summary>
    /// Traced on Abc(1, 4, 3): pt 0 joins the smallest value first (A–B at 1), pt 1 the largest
    /// (A–C at 4). C's or B's two remaining values are then 4 and 3, or 1 and 3. ct 0 takes the
    /// nearer under that order (3, or 3), ct 1 the farther (4, or 1) and ct 2 their mean (3.5, or
    /// 2).
    /// </summary>
    [Theory]
    [InlineData(0, 0, "((A,B)@1,C)@3")]
    [InlineData(0, 1, "((A,B)@1,C)@4")]
    [InlineData(0, 2, "((A,B)@1,C)@3.5")]
    [InlineData(1, 0, "((A,C)@4,B)@3")]
    [InlineData(1, 1, "((A,C)@4,B)@1")]
    [InlineData(1, 2, "((A,C)@4,B)@2")]
    public void ProximityTypeAndClusteringTypeChooseTheJoins(int pt, int ct, string expected)
    {
        Assert.Equal(expected, Cluster(Abc(1, 4, 3), Names("A", "B", "C"), pt, ct, 3));
    }

    [Fact]
    public void AverageLinkageWeighsByLeafCounts()
    {
        // (A,B) at 1, then C at 2; D is 10 from A and B and 4 from C: (2*10 + 1*4) / 3 = 8.
        real_matrix m = M(4, 4, 0, 1, 2, 10, 1, 0, 2, 10, 2, 2, 0, 4, 10, 10, 4, 0);
        Assert.Equal("(((A,B)@1,C)@2,D)@8", Cluster(m, Names("A", "B", "C", "D"), 0, 2, 3));
    }

    /// <summary>
    /// With precision 1, both 1.04 and 0.96 round to 1.0, so A–B and B–C tie and all three leaves
    /// join in one node at height 1. With precision 2 they stay apart, and B–C joins first at 0.96.
    /// </summary>
    [Theory]
    [InlineData(1, 1, 2, 3, "(A,B,C)@1")]
    [InlineData(1.04, 0.96, 2, 1, "(A,B,C)@1")]
    [InlineData(1.04, 0.96, 2, 2, "(A,(B,C)@0.96)@1.04")]
    public void ClustersTiedAfterRoundingJoinInOneNode(double ab, double bc, double ac, int precision, string expected)
    {
        int id = 0;
        Assert.Equal(expected, Cluster(Abc(ab, ac, bc), Names("A", "B", "C"), 0, 0, precision, t => id = t.value.id));
        // One '@' means one join node, so the root id is 4; two joins give 5.
        Assert.Equal(expected.Count(c => c == '@') == 1 ? 4 : 5, id);
    }

    [Fact]
    public void SeparateTiedPairsJoinInSeparateNodes()
    {
        // Two pairs tied at 1 that share no member become two separate nodes, not one four-way
        // node.
        real_matrix m = M(4, 4, 0, 1, 5, 5, 1, 0, 5, 5, 5, 5, 0, 1, 5, 5, 1, 0);
        Assert.Equal("((A,B)@1,(C,D)@1)@5", Cluster(m, Names("A", "B", "C", "D"), 0, 0, 3));
    }

    [Fact]
    public void BadDataAndBadClusteringTypeRaise()
    {
        bool called = false;
        var frame = new A.__AR_hierarchical_clustering__34 { handler = t => called = true };
        // Clustering type 3, beyond the 0, 1 and 2 used above, raises constraint_error. A 2×3
        // matrix and a name list shorter than the rows each raise data_error, and the handler
        // never runs.
        Assert.Throws<constraint_error>(() => frame.hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR(Abc(1, 4, 3), null, 0, 3, 3));
        var e = Assert.Throws<dendrograms.algorithms.data_error>(() => frame.hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR(M(2, 3, 0, 1, 2, 1, 0, 3), null, 0, 0, 3));
        Assert.Contains("not square", e.Message);
        e = Assert.Throws<dendrograms.algorithms.data_error>(() => frame.hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR(Abc(1, 4, 3), Names("A", "B"), 0, 0, 3));
        Assert.Contains("names", e.Message);
        Assert.False(called);
    }

    /// <summary>
    /// Builds a bare node for the list and queue tests, with an empty name, zeroed fields and the
    /// given id, wrapped by new_tree.
    /// </summary>
    static node_rec Node(int id)
    {
        var ni = new dendrograms_nodes.node_info();
        dendrograms_nodes_pkg.node_infoIP(ni);
        dendrograms_nodes_pkg.node_infoDI(ni);
        dendrograms_nodes_pkg.set_node_info__2(ni, utils_pkg.null_ustring, 0, 0, 0, 0, 0, false, 0, id);
        return D.trees_dendrograms_new_tree(ni);
    }

    [Fact]
    public void ChildrenListCursorMovesAndRemovals()
    {
        node_rec root = Node(0), c1 = Node(1), c2 = Node(2), c3 = Node(3);
        foreach (var c in new[] { c1, c2, c3 }) D.trees_dendrograms_add_child(root, c);
        var ll = root.children;
        Assert.Same(root, c2.parent);
        // Positions are 1-based: set(2) puts the cursor before the second child, so next yields c2
        // then c3, and prev after the end steps back onto c3.
        D.trees_dendrograms_nodes_lists_set(2, ll);
        Assert.Same(c2, D.trees_dendrograms_nodes_lists_next(ll));
        Assert.Same(c3, D.trees_dendrograms_nodes_lists_next(ll));
        Assert.False(D.trees_dendrograms_nodes_lists_has_next(ll));
        Assert.Throws<nodes_lists.no_more_items_error>(() => D.trees_dendrograms_nodes_lists_next(ll));
        Assert.Same(c3, D.trees_dendrograms_nodes_lists_prev(ll));
        D.trees_dendrograms_nodes_lists_set_first(ll);
        Assert.False(D.trees_dendrograms_nodes_lists_has_prev(ll));
        Assert.Throws<nodes_lists.no_more_items_error>(() => D.trees_dendrograms_nodes_lists_prev(ll));
        // Positions 5 and 0 both fall outside the three children.
        Assert.Throws<nodes_lists.index_out_of_bounds_error>(() => D.trees_dendrograms_nodes_lists_set(5, ll));
        Assert.Throws<nodes_lists.index_out_of_bounds_error>(() => D.trees_dendrograms_nodes_lists_set(0, ll));

        // remove_all drops every entry holding the node: at the head, inside and at the tail.
        D.trees_dendrograms_nodes_lists_add_last(c1, ll);
        D.trees_dendrograms_nodes_lists_add_last(c1, ll);
        D.trees_dendrograms_nodes_lists_set_first(ll);
        D.trees_dendrograms_nodes_lists_remove_all(c1, ll);
        // All three entries for c1 are gone, leaving c2 and c3.
        Assert.Equal(2, ll.num);
        Assert.Same(c2, D.trees_dendrograms_nodes_lists_next(ll));
        // set_last puts the cursor on the last entry, so next still yields c3.
        D.trees_dendrograms_nodes_lists_set_last(ll);
        Assert.Same(c3, D.trees_dendrograms_nodes_lists_next(ll));
        D.trees_dendrograms_nodes_lists_remove_all(c2, ll);
        D.trees_dendrograms_nodes_lists_remove_all(c3, ll);
        Assert.Equal(0, ll.num);

        // Once emptied, the list raises the void error, while a null list raises the uninitialized
        // one.
        Assert.Throws<nodes_lists.void_linked_list_error>(() => D.trees_dendrograms_nodes_lists_next(ll));
        Assert.Throws<nodes_lists.void_linked_list_error>(() => D.trees_dendrograms_nodes_lists_set_first(ll));
        Assert.Throws<nodes_lists.uninitialized_linked_list_error>(() => D.trees_dendrograms_nodes_lists_reset(null));
    }

    [Fact]
    public void BreadthFirstQueueKeepsOrderAndClonesIndependently()
    {
        // The queue operations are methods on a traversal frame; the new record goes through
        // queue_recIP before its first enqueue.
        var f = new D.__AR_trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR12();
        var q = new queues_nodes.queue_rec();
        f.trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_queue_recIP(q);
        node_rec a = Node(1), b = Node(2), c = Node(3);
        f.trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_enqueue(a, q);
        Assert.Same(a, f.trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_dequeue__2(q));
        // An emptied queue takes new entries at both ends.
        foreach (var n in new[] { a, b, c }) f.trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_enqueue(n, q);
        Assert.Equal(3, f.trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_size(q));
        Assert.Same(a, f.trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_head(q));
        // dequeue drops the head without returning it, unlike dequeue__2; after it the queue holds
        // b and c.
        f.trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_dequeue(q);
        // The clone keeps b and c after the original is cleared, so it does not share the queue's
        // entries.
        var copy = f.trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_clone(q);
        f.trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_clear(q);
        Assert.True(f.trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_is_empty(q));
        Assert.Equal(2, f.trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_size(copy));
        Assert.Same(b, f.trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_dequeue__2(copy));
        Assert.Same(c, f.trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_dequeue__2(copy));
        // An emptied queue raises the void error from head and dequeue; a null queue raises the
        // uninitialized one.
        Assert.Throws<queues_nodes.void_queue_error>(() => f.trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_head(copy));
        Assert.Throws<queues_nodes.void_queue_error>(() => f.trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_dequeue(q));
        Assert.Throws<queues_nodes.uninitialized_queue_error>(() => f.trees_dendrograms_breadth_first_traversal_traversalGP16926_traversalR_queues_nodes_size(null));
    }
}
