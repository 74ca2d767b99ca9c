using System;
using System.Globalization;
using System.IO;
using System.Linq;

/// <summary>
/// Clusters a square distance matrix given as its n*n numbers on the command line or in a file
/// (default: AB = 1, AC = 4, BC = 3) with single (ct 0), complete (1) and average (2) linkage, and
/// prints each join with its height and children. Leaves are numbered 1..n.
/// </summary>
static class DendrogramsExample
{
    public static void Run(string[] args)
    {
        var c = CultureInfo.InvariantCulture;
        string[] words = args.Length == 1 && File.Exists(args[0])
            ? File.ReadAllText(args[0]).Split((char[])null, StringSplitOptions.RemoveEmptyEntries) : args;
        double[] v = words.Length > 0 ? words.Select(w => double.Parse(w, c)).ToArray() : new double[] { 0, 1, 4, 1, 0, 3, 4, 3, 0 };
        int rows = (int)Math.Sqrt(v.Length), cols = v.Length / rows;
        var data = new arrays_double.real_matrix
        {
            all = Enumerable.Range(0, rows).Select(r => v.Skip(r * cols).Take(cols).ToArray()).ToArray(),
            first = 1, last = rows, first_2 = 1, last_2 = cols
        };
        string[] linkage = { "single", "complete", "average" };
        for (int ct = 0; ct < 3; ct++)
        {
            Console.WriteLine(linkage[ct] + " linkage:");
            var frame = new dendrograms.algorithms_pkg.__AR_hierarchical_clustering__34 { handler = Print };
            try { frame.hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR(data, null, 0, ct, 4); }
            catch (dendrograms.algorithms.data_error e) { Console.WriteLine("  " + e.Message); return; }
        }
    }

    static string Label(dendrograms.trees_dendrograms.node_rec t) => t.value.is_leaf
        ? System.Text.Encoding.Latin1.GetString(ada.strings.unbounded.unbounded_string.to_string(t.value.name).all).Trim()
        : "join " + t.value.id;

    // Children first, so each join is printed after the joins it contains.
    static void Print(dendrograms.trees_dendrograms.node_rec t)
    {
        if (t.value.is_leaf) return;
        var children = new System.Collections.Generic.List<dendrograms.trees_dendrograms.node_rec>();
        dendrograms_pkg.trees_dendrograms_nodes_lists_reset(t.children);
        while (dendrograms_pkg.trees_dendrograms_nodes_lists_has_next(t.children)) children.Add(dendrograms_pkg.trees_dendrograms_nodes_lists_next(t.children));
        children.ForEach(Print);
        Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "  {0} at height {1}: {2}", Label(t), t.value.height, string.Join(", ", children.Select(Label))));
    }
}
