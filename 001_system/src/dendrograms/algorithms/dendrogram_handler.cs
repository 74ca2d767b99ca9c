namespace dendrograms.algorithms
{
    /// <summary>
    /// Receives the finished dendrogram of a hierarchical clustering. The tree is freed when the
    /// handler returns, so a handler must not keep it.
    /// </summary>
    public delegate void dendrogram_handler(dendrograms.trees_dendrograms.node_rec t);
}
