namespace finite_disjoint_lists.algorithms.int_linked_lists
{
    /// <summary>
    /// Strict "less than" on integers that orders a sort.
    /// </summary>
    public delegate bool comparator(int left, int right);
}
