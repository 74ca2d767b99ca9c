namespace finite_disjoint_lists.algorithms
{
    /// <summary>
    /// Receives each partition built by all_partitions_traversal; the structure is only valid
    /// during the call.
    /// </summary>
    public delegate void list_of_lists_handler(finite_disjoint_lists.list_of_lists_rec lol);
}
