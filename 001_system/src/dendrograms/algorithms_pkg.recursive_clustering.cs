using clusters = dendrograms.algorithms.clusters;
using cluster_rec = dendrograms.algorithms.cluster_rec;
using psdoubles = utils.psdoubles;

namespace dendrograms {
    public sealed partial class algorithms_pkg {
        public static short dendrograms__algorithms_E;

        public static void _elabs() {
        }

        public static void _elabb() {
        }

        /// <summary>
        /// Rejects, with data_error, a matrix that is not square and names (when given) fewer than
        /// its rows.
        /// </summary>
        public static void check_data(arrays_double.real_matrix data, utils.ustrings names) {
            if(data == null) {
                ada.exceptions_pkg.__gnat_rcheck_00("dendrograms-algorithms.adb", 288);
            }
            int rows = data.last >= data.first ? data.last - data.first + 1 : 0;
            int cols = data.last_2 >= data.first_2 ? data.last_2 - data.first_2 + 1 : 0;
            if(rows != cols) {
                ada.exceptions_pkg.raise_exception_always(typeof(dendrograms.algorithms.data_error), new byte[] {68, 97, 116, 97, 32, 109, 97, 116, 114, 105, 120, 32, 105, 115, 32, 110, 111, 116, 32, 115, 113, 117, 97, 114, 101 }, 1, 25);
            }
            if(names != null && (names.last >= names.first ? names.last - names.first + 1 : 0) < rows) {
                ada.exceptions_pkg.raise_exception_always(typeof(dendrograms.algorithms.data_error), new byte[] {78, 111, 116, 32, 101, 110, 111, 117, 103, 104, 32, 110, 97, 109, 101, 115, 32, 102, 111, 114, 32, 116, 104, 101, 32, 114, 111, 119, 115, 32, 111, 102, 32, 116, 104, 101, 32, 100, 97, 116, 97, 32, 109, 97, 116, 114, 105, 120 }, 1, 48);
            }
        }

        /// <summary>
        /// Init proc of a clusters array: no cluster has a tree yet.
        /// </summary>
        public static void clustersIP(cluster_rec[] _init, int _init__first, int _init__last) {
            for(int i = _init__first; i <= _init__last; i++) {
                _init[i - _init__first].tree = null;
            }
        }

        /// <summary>
        /// Releases the clusters array itself; the trees its clusters point to are not freed.
        /// </summary>
        public static void free(mdrun.adalib.Acc p) {
            if(p.all != null) {
                p.all = null;
            }
        }

        public sealed partial class __AR_hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR5 {
            /// <summary>
            /// Releases the block's temporary leaf name if it is still attached.
            /// </summary>
            public void hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR_L_15_B1044b__finalizer() {
                system.soft_links_pkg.abort_defer.Invoke();
                bool failed = false;
                if(this.dendrograms_algorithms_hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR_L_15_B1044b_C1056b == 1
                   && this.dendrograms_algorithms_hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR_L_15_B1044b_T1053b != null) {
                    try {
                        ada.strings.unbounded.unbounded_string.finalize(this.dendrograms_algorithms_hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR_L_15_B1044b_T1053b);
                    }
                    catch(System.SystemException ex) {
                        system.soft_links_pkg.update_exception.Invoke(ex);
                        failed = true;
                    }
                    this.dendrograms_algorithms_hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR_L_15_B1044b_T1053b = null;
                }
                system.soft_links_pkg.abort_undefer.Invoke();
                if(failed) {
                    ada.exceptions_pkg.__gnat_rcheck_23("dendrograms-algorithms.adb", 340);
                }
            }

            /// <summary>
            /// Joins the clusters still apart, kept in slots 1..num_clusts, until one is left in
            /// slot 1; last_id is the highest cluster id used so far. Each step takes the extreme
            /// proximity rounded to precision decimals (the smallest for distances, pt 0, the
            /// largest for similarities, pt 1), and every cluster in a pair at that value joins the
            /// next cluster, last_id + 1, whose node gets the value as height. Its proximity to each
            /// other cluster is, by ct, the nearest (0, single linkage), the farthest (1, complete)
            /// or the mean weighted by leaf counts (2, average) of its members' proximities; another
            /// ct raises. dis holds the proximities by id, upper triangle (row below column).
            /// </summary>
            public void hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR_recursive_clustering(clusters clusts, int num_clusts, int last_id, psdoubles dis) {
                if(this.ct < 0 || this.ct > 2) {
                    ada.exceptions_pkg.__gnat_rcheck_06("dendrograms-algorithms.adb", 212);
                }
                if(clusts == null || dis == null) {
                    ada.exceptions_pkg.__gnat_rcheck_00("dendrograms-algorithms.adb", 214);
                }
                if(num_clusts <= 1) {
                    return;
                }
                System.Func<int, int, arrays_double.real_vector> row = (a, b) => {
                    int r = System.Math.Min(a, b);
                    if(r < dis.first || r > dis.last || dis.all[r - dis.first] == null) {
                        ada.exceptions_pkg.__gnat_rcheck_05("dendrograms-algorithms.adb", 220);
                    }
                    return dis.all[r - dis.first];
                };
                System.Func<int, int, double> prox = (a, b) => {
                    arrays_double.real_vector v = row(a, b);
                    return v.all[System.Math.Max(a, b) - v.first];
                };
                System.Func<int, cluster_rec> slot = (i) => clusts.all[i - clusts.first];
                bool smallest = this.pt == 0;
                // The extreme proximity, rounded, among the clusters still apart.
                double best = 0D;
                bool found = false;
                for(int i = 1; i < num_clusts; i++) {
                    for(int j = i + 1; j <= num_clusts; j++) {
                        double p = utils_pkg.round__4(prox(slot(i).id, slot(j).id), this.precision);
                        if(!found || (smallest ? p < best : p > best)) {
                            best = p;
                            found = true;
                        }
                    }
                }
                // The first pair tied at the extreme joins, with every cluster tied to one of its
                // members in turn; another tied group joins in a later step at the same height.
                bool[] member = new bool[num_clusts + 1];
                bool seeded = false;
                bool grown = true;
                while(grown) {
                    grown = false;
                    for(int i = 1; i < num_clusts; i++) {
                        for(int j = i + 1; j <= num_clusts; j++) {
                            if((member[i] != member[j] || !seeded)
                                && utils_pkg.round__4(prox(slot(i).id, slot(j).id), this.precision) == best) {
                                member[i] = true;
                                member[j] = true;
                                seeded = true;
                                grown = true;
                            }
                        }
                    }
                }
                int new_id = last_id + 1;
                if(new_id < clusts.first || new_id > clusts.last) {
                    ada.exceptions_pkg.__gnat_rcheck_05("dendrograms-algorithms.adb", 241);
                }
                cluster_rec joined = slot(new_id);
                int leaves = 0;
                for(int m = 1; m <= num_clusts; m++) {
                    if(member[m]) {
                        dendrograms_pkg.trees_dendrograms_add_child(joined.tree, slot(m).tree);
                        leaves += slot(m).num_leaves;
                    }
                }
                joined.num_leaves = leaves;
                dendrograms_nodes_pkg.set_node_info__2(joined.tree.value, utils_pkg.null_ustring, best, 0D, 0D, 0D, 0D, false, leaves, new_id);
                // Proximities from the new cluster to the others.
                for(int k = 1; k <= num_clusts; k++) {
                    if(member[k]) {
                        continue;
                    }
                    double value = 0D;
                    bool first = true;
                    for(int m = 1; m <= num_clusts; m++) {
                        if(!member[m]) {
                            continue;
                        }
                        double p = prox(slot(m).id, slot(k).id);
                        if(this.ct == 2) {
                            value += slot(m).num_leaves * p;
                        } else if(first || ((this.ct == 0) == smallest ? p < value : p > value)) {
                            value = p;
                        }
                        first = false;
                    }
                    if(this.ct == 2) {
                        value = value / leaves;
                    }
                    arrays_double.real_vector v = row(slot(k).id, new_id);
                    v.all[new_id - v.first] = value;
                }
                // The new cluster takes its first member's slot; the clusters after are moved up.
                int dst = 0;
                bool placed = false;
                for(int k = 1; k <= num_clusts; k++) {
                    if(member[k]) {
                        if(!placed) {
                            dst++;
                            cluster_rec._deep_copy(slot(dst), joined);
                            placed = true;
                        }
                    } else {
                        dst++;
                        if(dst != k) {
                            cluster_rec._deep_copy(slot(dst), slot(k));
                        }
                    }
                }
                this.hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR_recursive_clustering(clusts, dst, new_id, dis);
            }
        }

        public sealed partial class __AR_hierarchical_clustering__34 {
            public dendrograms.algorithms.dendrogram_handler handler;

            public void hierarchical_clustering__3_hierarchical_clustGP11457_handler(dendrograms.trees_dendrograms.node_rec t) {
                this.handler(t);
            }
        }
    }
}
