using System;

namespace dendrograms.algorithms
{
    /// <summary>
    /// Clusters indexed first..last; cluster i lives at all[i - first].
    /// </summary>
    [Serializable]
    public class clusters
    {
        public cluster_rec[] all;
        public int first;
        public int last;
    }
}
