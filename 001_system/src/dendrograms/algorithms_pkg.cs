/*
 * Builds an agglomerative clustering tree from a square distance matrix and passes the finished
 * tree to a handler method. The entry method copies the strict upper triangle of the matrix into a
 * working table with room for every cluster the merges will create. It fills an array of cluster
 * records with one record per leaf, followed by one empty record per internal node. It then runs
 * the recursive merge, hands slot 1's tree to the handler, and releases the tree, the cluster
 * array and the distance table. The nested record class holds the locals that must be finalized on
 * every exit, and C1071b tracks how far their setup got.
 */
using ustrings = utils.ustrings;
using clusters = dendrograms.algorithms.clusters;
using cluster_rec = dendrograms.algorithms.cluster_rec;
using unbounded_string = ada.strings.unbounded.unbounded_string;
using psdoubles = utils.psdoubles;

namespace dendrograms {
    public sealed partial class algorithms_pkg {
        [System.Serializable]
        public sealed partial class __AR_hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR5 : mdrun.adalib.Ada_AR {
            /// <summary>
            /// Setup progress read by the finalizer: 0 means nothing needs finalizing, 1 means
            /// nod_inf is initialized, and 2 means name is initialized as well. It is raised only
            /// after each initialization has fully succeeded, so a failure part way through never
            /// finalizes an object that was never built.
            /// </summary>
            public int C1071b;
            /// <summary>
            /// Stored here together with precision and ct, so the recursive merge, which is called
            /// on this record, has them alongside the working objects.
            /// </summary>
            public int pt;
            public int precision;
            public int ct;
            /// <summary>
            /// One node-info value that is rewritten for every leaf and internal node before each
            /// new tree is made from it.
            /// </summary>
            public dendrograms_nodes.node_info nod_inf;
            /// <summary>
            /// Label buffer that holds the current leaf's name while its node info is set.
            /// </summary>
            public unbounded_string name;
            /// <summary>
            /// Progress counter for the per-leaf block that builds a numeric label; it is set to 1
            /// on entry to that block.
            /// </summary>
            public int dendrograms_algorithms_hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR_L_15_B1044b_C1056b;
            /// <summary>
            /// Holds the temporary numeric label while it is live, and is cleared just before that
            /// temporary is finalized.
            /// </summary>
            public unbounded_string dendrograms_algorithms_hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR_L_15_B1044b_T1053b;
            static __AR_hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR5() {}
            /// <summary>
            /// Releases the locals in reverse order of setup, name before nod_inf, depending on how
            /// far C1071b got. Every failure is caught and recorded, so the second release still
            /// runs after the first one fails. A single check error is raised only after abort
            /// deferral is lifted, so deferral stays balanced even on that path.
            /// </summary>
            public void hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR__finalizer() {
                bool failed = false;
                system.soft_links_pkg.abort_defer.Invoke();
                int state = this.C1071b;
                if(state == 2) {
                    try {
                        unbounded_string.finalize(this.name);
                    }
                    catch(System.SystemException ex) {
                        system.soft_links_pkg.update_exception.Invoke(ex);
                        failed = true;
                    }
                }
                if(state == 1 || state == 2) {
                    try {
                        dendrograms_nodes_pkg.node_infoDF(this.nod_inf, true);
                    }
                    catch(System.SystemException ex) {
                        system.soft_links_pkg.update_exception.Invoke(ex);
                        failed = true;
                    }
                }
                system.soft_links_pkg.abort_undefer.Invoke();
                if(failed) {
                    ada.exceptions_pkg.__gnat_rcheck_23("dendrograms-algorithms.adb", 261);
                }
            }
        }
        public sealed partial class __AR_hierarchical_clustering__34 : mdrun.adalib.Ada_AR {
            /// <summary>
            /// Expects a square distance matrix with at least one row. If names is null, leaves are
            /// labelled with their numbers. Builds one cluster per leaf plus one per internal node,
            /// runs the recursive merge, hands the finished tree to the handler, and then frees it
            /// and all the working storage.
            /// </summary>
            public void hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR(arrays_double.real_matrix data, ustrings names, int pt, int ct, int precision) {
                // Per-call record that holds the parameters and the locals needing cleanup; the
                // recursive merge and the finalizers are later invoked on it.
                algorithms_pkg.__AR_hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR5 _AD = new algorithms_pkg.__AR_hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR5();
                _AD.__AR_Link = this;
                _AD.C1071b = 0;
                try {
                    _AD.pt = pt;
                    _AD.precision = precision;
                    _AD.ct = ct;
                    // Fill value for every distance cell that no matrix entry sets, such as the
                    // rows kept for clusters that do not exist yet.
                    double min = System.Double.MinValue;
                    int num_leaves = 0;
                    int num_slots = 0;
                    int d_first_1 = 0;
                    int d_first_2 = 0;
                    int names_offset = 0;
                    psdoubles dis = null;
                    clusters clusts = null;
                    dendrograms_nodes.node_info nod_inf = new dendrograms_nodes.node_info();
                    _AD.nod_inf = nod_inf;
                    // nod_inf is default-initialized with aborts deferred. If that fails, the
                    // partly built value is finalized here, with C1071b still 0, so the outer
                    // finalizer skips it.
                    try {
                        system.soft_links_pkg.abort_defer.Invoke();
                        dendrograms_nodes_pkg.node_infoIP(nod_inf);
                        try {
                            dendrograms_nodes_pkg.node_infoDI(nod_inf);
                            _AD.C1071b = 1;
                        } catch(System.SystemException ex) {
                            system.soft_links_pkg.update_exception.Invoke(ex);
                            mdrun.adalib.Acc ada_acc = new mdrun.adalib.Acc();
                            ada.exceptions_pkg.save_occurrence(ada_acc, system.soft_links_pkg.get_current_excep.Invoke().all);
                            dendrograms_nodes_pkg.node_infoDF(nod_inf, false);
                            ada.exceptions_pkg.reraise_occurrence_always(ada_acc.all);
                        }
                    }
                    catch(System.Exception ex) {
                        system.soft_links_pkg.update_exception.Invoke(ex);
                        system.soft_links_pkg.update_exception.Invoke(ex);
                        mdrun.adalib.Acc ada_acc0 = new mdrun.adalib.Acc();
                        ada.exceptions_pkg.save_occurrence(ada_acc0, system.soft_links_pkg.get_current_excep.Invoke().all);
                        system.standard_library_pkg.abort_undefer_direct();
                        mdrun.adalib.GNAT_libc.reraise_occurrence_no_defer(ada_acc0.all);
                    }
                    system.standard_library_pkg.abort_undefer_direct();
                    // Second locally owned object; its successful setup moves C1071b from 1 to 2.
                    unbounded_string name_1 = new unbounded_string();
                    _AD.name = name_1;
                    try {
                        system.soft_links_pkg.abort_defer.Invoke();
                        ada.strings.unbounded_pkg.unbounded_stringIP(name_1, true);
                        unbounded_string.initialize(name_1);
                        _AD.C1071b = 2;
                    }
                    catch(System.Exception ex) {
                        system.soft_links_pkg.update_exception.Invoke(ex);
                        system.soft_links_pkg.update_exception.Invoke(ex);
                        mdrun.adalib.Acc ada_acc = new mdrun.adalib.Acc();
                        ada.exceptions_pkg.save_occurrence(ada_acc, system.soft_links_pkg.get_current_excep.Invoke().all);
                        system.standard_library_pkg.abort_undefer_direct();
                        mdrun.adalib.GNAT_libc.reraise_occurrence_no_defer(ada_acc.all);
                    }
                    system.standard_library_pkg.abort_undefer_direct();
                    // This runs before anything is sized from data, so its checks come before the
                    // row count is read.
                    algorithms_pkg.check_data(data, names);
                    if(data == null) {
                        ada.exceptions_pkg.__gnat_rcheck_00("dendrograms-algorithms.adb", 309);
                    }
                    // Row count comes from the first index range only, for example first 1 and
                    // last 4 gives 4 leaves. An empty matrix (0) or a count too large for an int
                    // raises a check error, so at least one leaf is guaranteed from here on.
                    long rows = data.last >= data.first ? data.last - data.first + 1 : 0;
                    if(rows < 1L || rows > 2147483647L) {
                        ada.exceptions_pkg.__gnat_rcheck_12("dendrograms-algorithms.adb", 309);
                    }
                    num_leaves = (int)rows;
                    if(data == null) {
                        ada.exceptions_pkg.__gnat_rcheck_00("dendrograms-algorithms.adb", 312);
                    }
                    // Offsets turn leaf numbers starting at 1 into the matrix's own indices. With
                    // first equal to 0 the offset is -1, so leaf 1 reads row 0.
                    d_first_1 = data.first - 1;
                    if(data == null) {
                        ada.exceptions_pkg.__gnat_rcheck_00("dendrograms-algorithms.adb", 313);
                    }
                    d_first_2 = data.first_2 - 1;
                    // Sized for 2n-1 clusters: n leaves plus the n-1 clusters made by pairwise
                    // merges. For example, 4 leaves give 7 slots.
                    dis = utils_pkg.alloc_upperGP15746_alloc_upperR(1, 2 * num_leaves - 1);
                    if(dis == null) {
                        ada.exceptions_pkg.__gnat_rcheck_00("dendrograms-algorithms.adb", 316);
                    }
                    // Every cell of every row is set to the fill value first, so cells that the
                    // copy below does not touch still hold a defined value.
                    for(int row = dis.first; row <= dis.last; row++) {
                        if(dis.all[row - dis.first] == null) {
                            ada.exceptions_pkg.__gnat_rcheck_00("dendrograms-algorithms.adb", 317);
                        }
                        arrays_double.real_vector dis_row = dis.all[row - dis.first];
                        for(int col = dis_row.first; col <= dis_row.last; col++) {
                            dis_row.all[col - dis_row.first] = min;
                        }
                    }
                    // Copies only pairs with k < l, the strict upper triangle. For 3 leaves the
                    // pairs are (1,2), (1,3) and (2,3). The diagonal and lower half of data are
                    // never read, and rows 4 and 5 of the table keep the fill value.
                    for(int k = 1; k <= num_leaves - 1; k++) {
                        for(int l = k + 1; l <= num_leaves; l++) {
                            if(dis == null) {
                                ada.exceptions_pkg.__gnat_rcheck_00("dendrograms-algorithms.adb", 321);
                            }
                            if(k < dis.first || k > dis.last) {
                                ada.exceptions_pkg.__gnat_rcheck_05("dendrograms-algorithms.adb", 321);
                            }
                            if(dis.all[k - dis.first] == null) {
                                ada.exceptions_pkg.__gnat_rcheck_00("dendrograms-algorithms.adb", 321);
                            }
                            arrays_double.real_vector dis_row = dis.all[k - dis.first];
                            if(l < dis_row.first || l > dis_row.last) {
                                ada.exceptions_pkg.__gnat_rcheck_05("dendrograms-algorithms.adb", 321);
                            }
                            if(data == null) {
                                ada.exceptions_pkg.__gnat_rcheck_00("dendrograms-algorithms.adb", 321);
                            }
                            // Each read is bounds-checked against both the table row and the
                            // matrix. A matrix with fewer columns than rows raises an index check
                            // error rather than reading out of range.
                            int data_row = d_first_1 + k;
                            if(data_row < data.first || data_row > data.last) {
                                ada.exceptions_pkg.__gnat_rcheck_05("dendrograms-algorithms.adb", 321);
                            }
                            int data_col = d_first_2 + l;
                            if(data_col < data.first_2 || data_col > data.last_2) {
                                ada.exceptions_pkg.__gnat_rcheck_05("dendrograms-algorithms.adb", 321);
                            }
                            dis_row.all[l - dis_row.first] = data.all[data_row - data.first][data_col - data.first_2];
                        }
                    }
                    // last_id is the highest cluster id issued so far and num_clusts is the number
                    // of live clusters; both start at the leaf count and are handed to the merge.
                    int last_id = num_leaves;
                    int num_clusts = num_leaves;
                    int count = 2 * num_leaves - 1;
                    // Because n is at least 1, count is at least 1. With a single leaf there is
                    // one slot and no internal nodes.
                    if(count < 1) {
                        ada.exceptions_pkg.__gnat_rcheck_12("dendrograms-algorithms.adb", 329);
                    }
                    num_slots = count;
                    clusters tmp_47 = new clusters();
                    tmp_47.all = new cluster_rec[num_slots];
                    tmp_47.first = 1;
                    tmp_47.last = num_slots;
                    for(int i = 0; i < tmp_47.all.Length; i++) {
                        tmp_47.all[i] = new cluster_rec();
                    }
                    // The slot array starts at 1, so cluster id i lives at index i-1 of the
                    // underlying array.
                    algorithms_pkg.clustersIP(tmp_47.all, tmp_47.first, tmp_47.last);
                    clusts = tmp_47;
                    if(names != null) {
                        // Maps leaf 1 to names.first. If names has fewer entries than there are
                        // leaves, the index check below raises.
                        names_offset = names.first - 1;
                    }
                    for(int leaf = 1; leaf <= num_leaves; leaf++) {
                        if(names != null) {
                            int name_index = names_offset + leaf;
                            if(name_index < names.first || name_index > names.last) {
                                ada.exceptions_pkg.__gnat_rcheck_05("dendrograms-algorithms.adb", 338);
                            }
                            try {
                                system.soft_links_pkg.abort_defer.Invoke();
                                // The name is assigned into the reused buffer with aborts
                                // deferred, and the deferral is lifted on both the success and the
                                // error path.
                                unbounded_string._assign(name_1, names.all[name_index - names.first]);
                            }
                            catch(System.Exception ex) {
                                system.soft_links_pkg.update_exception.Invoke(ex);
                                system.soft_links_pkg.update_exception.Invoke(ex);
                                mdrun.adalib.Acc ada_acc = new mdrun.adalib.Acc();
                                ada.exceptions_pkg.save_occurrence(ada_acc, system.soft_links_pkg.get_current_excep.Invoke().all);
                                system.standard_library_pkg.abort_undefer_direct();
                                mdrun.adalib.GNAT_libc.reraise_occurrence_no_defer(ada_acc.all);
                            }
                            system.standard_library_pkg.abort_undefer_direct();
                        } else {
                            // With no names, the leaf's decimal image becomes its label, for
                            // example leaf 12 becomes "12". The counter and holder fields let this
                            // block's finalizer see the temporary label on an error path.
                            _AD.dendrograms_algorithms_hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR_L_15_B1044b_C1056b = 0;
                            try {
                                _AD.dendrograms_algorithms_hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR_L_15_B1044b_C1056b = 1;
                                _AD.dendrograms_algorithms_hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR_L_15_B1044b_T1053b = null;
                                mdrun.adalib.standard.ada_string image = utils_pkg.to_string(leaf, ada.integer_text_io_pkg.default_base);
                                unbounded_string leaf_name = unbounded_string.to_unbounded_string(new unbounded_string(), image.all, image.first, image.last);
                                _AD.dendrograms_algorithms_hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR_L_15_B1044b_T1053b = leaf_name;
                                try {
                                    system.soft_links_pkg.abort_defer.Invoke();
                                    unbounded_string._assign(name_1, leaf_name);
                                }
                                catch(System.Exception ex) {
                                    system.soft_links_pkg.update_exception.Invoke(ex);
                                    system.soft_links_pkg.update_exception.Invoke(ex);
                                    mdrun.adalib.Acc ada_acc = new mdrun.adalib.Acc();
                                    ada.exceptions_pkg.save_occurrence(ada_acc, system.soft_links_pkg.get_current_excep.Invoke().all);
                                    system.standard_library_pkg.abort_undefer_direct();
                                    mdrun.adalib.GNAT_libc.reraise_occurrence_no_defer(ada_acc.all);
                                }
                                system.standard_library_pkg.abort_undefer_direct();
                                // The temporary label is released right after it has been assigned
                                // into name_1. A failure during release is turned into a check
                                // error once the holder field has been cleared.
                                bool failed = false;
                                try {
                                    _AD.dendrograms_algorithms_hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR_L_15_B1044b_T1053b = null;
                                    unbounded_string.finalize(leaf_name);
                                }
                                catch(System.SystemException ex) {
                                    system.soft_links_pkg.update_exception.Invoke(ex);
                                    failed = true;
                                }
                                if(failed) {
                                    ada.exceptions_pkg.__gnat_rcheck_23("dendrograms-algorithms.adb", 340);
                                }
                            }
                            catch(System.Exception ex) {
                                system.soft_links_pkg.update_exception.Invoke(ex);
                                mdrun.adalib.Acc acc = new mdrun.adalib.Acc();
                                ada.exceptions_pkg.save_occurrence(acc, system.soft_links_pkg.get_current_excep.Invoke().all);
                                // The block finalizer runs on both the error path and the normal
                                // path, which follows just below.
                                _AD.hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR_L_15_B1044b__finalizer();
                                mdrun.adalib.GNAT_libc.reraise_occurrence_no_defer(acc.all);
                            }
                            _AD.hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR_L_15_B1044b__finalizer();
                        }
                        // Each leaf's node info carries its label, zeroed numeric fields, the flag
                        // true, the value 1 and the leaf number as id. This overwrites the
                        // previous leaf's values in nod_inf.
                        dendrograms_nodes_pkg.set_node_info__2(
                            nod_inf,
                            name_1,
                            0D,
                            0D,
                            0D,
                            0D,
                            0D,
                            true,
                            1,
                            leaf
                        );
                        if(clusts == null) {
                            ada.exceptions_pkg.__gnat_rcheck_00("dendrograms-algorithms.adb", 343);
                        }
                        if(leaf < clusts.first || leaf > clusts.last) {
                            ada.exceptions_pkg.__gnat_rcheck_05("dendrograms-algorithms.adb", 343);
                        }
                        // A fresh record with one leaf and its own new tree is deep-copied over
                        // the slot's default record, so slot i holds cluster id i.
                        cluster_rec target = clusts.all[leaf - clusts.first];
                        cluster_rec rec = new cluster_rec();
                        rec.id = leaf;
                        rec.tree = dendrograms_pkg.trees_dendrograms_new_tree(nod_inf);
                        rec.num_leaves = 1;
                        cluster_rec._deep_copy(target, rec);
                    }
                    // Slots n+1 through 2n-1 get internal nodes with an empty label, flag false,
                    // count 0 and their slot number as id. With one leaf, this loop does not run.
                    for(int node = num_leaves + 1; node <= num_slots; node++) {
                        dendrograms_nodes_pkg.set_node_info__2(
                            nod_inf,
                            utils_pkg.null_ustring,
                            0D,
                            0D,
                            0D,
                            0D,
                            0D,
                            false,
                            0,
                            node
                        );
                        if(clusts == null) {
                            ada.exceptions_pkg.__gnat_rcheck_00("dendrograms-algorithms.adb", 347);
                        }
                        if(node < clusts.first || node > clusts.last) {
                            ada.exceptions_pkg.__gnat_rcheck_05("dendrograms-algorithms.adb", 347);
                        }
                        cluster_rec target = clusts.all[node - clusts.first];
                        cluster_rec rec = new cluster_rec();
                        rec.id = node;
                        rec.tree = dendrograms_pkg.trees_dendrograms_new_tree(nod_inf);
                        rec.num_leaves = 0;
                        cluster_rec._deep_copy(target, rec);
                    }
                    // Both values equal the leaf count, which the earlier row check already forces
                    // to be at least 1, so these checks do not fail here.
                    if(num_clusts < 1) {
                        ada.exceptions_pkg.__gnat_rcheck_12("dendrograms-algorithms.adb", 351);
                    }
                    if(last_id < 1) {
                        ada.exceptions_pkg.__gnat_rcheck_12("dendrograms-algorithms.adb", 351);
                    }
                    // The merge works on the cluster array and the distance table in place. From
                    // its return the caller only reads slot 1, whose tree the handler receives.
                    _AD.hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR_recursive_clustering(
                        clusts,
                        num_clusts,
                        last_id,
                        dis
                    );
                    if(clusts == null) {
                        ada.exceptions_pkg.__gnat_rcheck_00("dendrograms-algorithms.adb", 354);
                    }
                    if(1 < clusts.first || 1 > clusts.last) {
                        ada.exceptions_pkg.__gnat_rcheck_05("dendrograms-algorithms.adb", 354);
                    }
                    // The merge leaves the finished tree in slot 1: the handler gets it, then it
                    // is freed.
                    cluster_rec root = clusts.all[1 - clusts.first];
                    // The handler must not keep the tree after it returns, because the tree is
                    // released immediately afterwards.
                    this.hierarchical_clustering__3_hierarchical_clustGP11457_handler(root.tree);
                    // Each release routine takes a reference holder, and the field is re-read from
                    // that holder afterwards, so root.tree, clusts and dis take whatever value the
                    // release leaves behind.
                    mdrun.adalib.Acc tree_acc = new mdrun.adalib.Acc();
                    tree_acc.all = root.tree;
                    dendrograms_pkg.trees_dendrograms_free(tree_acc);
                    root.tree = (dendrograms.trees_dendrograms.node_rec)tree_acc.all;
                    mdrun.adalib.Acc clusts_acc = new mdrun.adalib.Acc();
                    clusts_acc.all = clusts;
                    algorithms_pkg.free(clusts_acc);
                    clusts = (clusters)clusts_acc.all;
                    mdrun.adalib.Acc dis_acc = new mdrun.adalib.Acc();
                    dis_acc.all = dis;
                    utils_pkg.freeGP18992_freeR(dis_acc);
                    dis = (psdoubles)dis_acc.all;
                    // Normal exit path: the finalizer releases name and nod_inf after the tree,
                    // cluster array and table have been released.
                    _AD.hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR__finalizer();
                }
                catch(System.Exception ex) {
                    // On any error, the error is saved before the finalizer runs and is then
                    // re-raised. The caller therefore sees the original failure, while name and
                    // nod_inf are still released according to C1071b.
                    system.soft_links_pkg.update_exception.Invoke(ex);
                    mdrun.adalib.Acc acc = new mdrun.adalib.Acc();
                    ada.exceptions_pkg.save_occurrence(acc, system.soft_links_pkg.get_current_excep.Invoke().all);
                    _AD.hierarchical_clustering__3_hierarchical_clustGP11457_hierarchical_clustR__finalizer();
                    mdrun.adalib.GNAT_libc.reraise_occurrence_no_defer(acc.all);
                }
            }
        }
    }
}
