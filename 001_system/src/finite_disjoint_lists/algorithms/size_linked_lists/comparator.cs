namespace finite_disjoint_lists.algorithms.size_linked_lists
{
    /// <summary>
    /// Strict "less than" on size records that orders a sort.
    /// </summary>
    public delegate bool comparator(finite_disjoint_lists.algorithms.size_rec left, finite_disjoint_lists.algorithms.size_rec right);
}
