/*
 * Lists the partitions of 1..n. A handler lambda is attached to the traversal object before the
 * walk starts. Each call it receives turns the list of lists into brace groups of element indices
 * and increments a counter it shares with Run, which the closing summary line then reads.
 */
using System;
using System.Collections.Generic;
using finite_disjoint_lists;

/// <summary>
/// Prints every partition of 1..n (n from the command line, default 3) with the all-partitions
/// walk of finite_disjoint_lists.algorithms.
/// </summary>
static class ListsExample
{
    public static void Run(string[] args)
    {
        int n = args.Length > 0 ? int.Parse(args[0]) : 3;
        int count = 0;
        var walk = new algorithms_pkg.__AR_all_partitions_traversal7();
        // The handler has to be assigned before the walk is started at the end of Run.
        walk.handler = lol =>
        {
            var parts = new List<string>();
            // The list set is reset before the has_next_list/next_list loop, and each inner list
            // gets its own reset__2 before its elements are read.
            finite_disjoint_lists_pkg.reset(lol);
            while (finite_disjoint_lists_pkg.has_next_list(lol))
            {
                list l = finite_disjoint_lists_pkg.next_list(lol);
                var items = new List<int>();
                finite_disjoint_lists_pkg.reset__2(l);
                while (finite_disjoint_lists_pkg.has_next_element(l))
                    items.Add(finite_disjoint_lists_pkg.index_of(finite_disjoint_lists_pkg.next_element(l)));
                parts.Add("{" + string.Join(", ", items) + "}");
            }
            Console.WriteLine($"{++count,4}: {string.Join(" ", parts)}");
        };
        walk.all_partitions_traversal_traversalGP6405_traversalR(n);
        Console.WriteLine($"{count} partitions of 1..{n}");
    }
}
