using unbounded_string = ada.strings.unbounded.unbounded_string;

/// <summary>
/// The node info of dendrogram nodes: its init procs, its finalizer and its setter.
/// </summary>
public sealed partial class dendrograms_nodes_pkg {
   public static short dendrograms_nodes_E;

   public static void _elabs()
   {
   }

   public static void _elabb()
   {
   }

   /// <summary>
   /// Init proc: an empty name, zero heights, band, position and width, not a leaf, no leaves, id 0.
   /// </summary>
   public static void node_infoIP(dendrograms_nodes.node_info _init)
   {
      _init.name = new unbounded_string();
      ada.strings.unbounded_pkg.unbounded_stringIP(_init.name, true);
      _init.height = 0D;
      _init.bottom_height = 0D;
      _init.band = 0D;
      _init.position = 0D;
      _init.width = 0D;
      _init.is_leaf = false;
      _init.num_leaves = 0;
      _init.id = 0;
   }

   /// <summary>
   /// Default initialization of the controlled name.
   /// </summary>
   public static void node_infoDI(dendrograms_nodes.node_info v)
   {
      unbounded_string.initialize(v.name);
   }

   /// <summary>
   /// Finalization of the controlled name.
   /// </summary>
   public static void node_infoDF(dendrograms_nodes.node_info v, bool f)
   {
      unbounded_string.finalize(v.name);
   }

   /// <summary>
   /// Sets every part of ni; the name is assigned (copied), not shared.
   /// </summary>
   public static void set_node_info__2(dendrograms_nodes.node_info ni, unbounded_string name, double height, double bottom_height, double band, double position, double width, bool is_leaf, int num_leaves, int id)
   {
      if (ni == null)
      {
         ada.exceptions_pkg.__gnat_rcheck_00("dendrograms_nodes.adb", 96);
      }
      unbounded_string._assign(ni.name, name);
      ni.height = height;
      ni.bottom_height = bottom_height;
      ni.band = band;
      ni.position = position;
      ni.width = width;
      ni.is_leaf = is_leaf;
      ni.num_leaves = num_leaves;
      ni.id = id;
   }
}
