namespace FenteVel.Client.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Resources {
        
        internal static global::System.Drawing.Bitmap Iron_Trapdoor_x16 {
            get {
                object obj = ResourceManager.GetObject("Iron_Trapdoor_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        
        internal static global::System.Drawing.Bitmap Iron_Trapdoor_x32 {
            get {
                object obj = ResourceManager.GetObject("Iron_Trapdoor_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Item_Frame_x150 {
            get {
                object obj = ResourceManager.GetObject("Item_Frame_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Item_Frame_x16 {
            get {
                object obj = ResourceManager.GetObject("Item_Frame_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Item_Frame_x32 {
            get {
                object obj = ResourceManager.GetObject("Item_Frame_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jack_o_Lantern_x150 {
            get {
                object obj = ResourceManager.GetObject("Jack_o_Lantern_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jack_o_Lantern_x16 {
            get {
                object obj = ResourceManager.GetObject("Jack_o_Lantern_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jack_o_Lantern_x32 {
            get {
                object obj = ResourceManager.GetObject("Jack_o_Lantern_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jukebox_x150 {
            get {
                object obj = ResourceManager.GetObject("Jukebox_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jukebox_x16 {
            get {
                object obj = ResourceManager.GetObject("Jukebox_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jukebox_x32 {
            get {
                object obj = ResourceManager.GetObject("Jukebox_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Door_Block_x150 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Door_Block_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Door_Block_x16 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Door_Block_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Door_Block_x32 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Door_Block_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Door_x150 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Door_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Door_x16 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Door_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Door_x32 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Door_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Fence_Gate_x150 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Fence_Gate_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Fence_Gate_x16 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Fence_Gate_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Fence_Gate_x32 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Fence_Gate_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Fence_x150 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Fence_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Fence_x16 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Fence_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Fence_x32 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Fence_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Leaves_x150 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Leaves_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Leaves_x16 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Leaves_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Leaves_x32 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Leaves_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Sapling_x150 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Sapling_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Sapling_x16 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Sapling_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Sapling_x32 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Sapling_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Wood_Plank_x150 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Wood_Plank_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Wood_Plank_x16 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Wood_Plank_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Wood_Plank_x32 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Wood_Plank_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Wood_Slab_x150 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Wood_Slab_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Wood_Slab_x16 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Wood_Slab_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Wood_Slab_x32 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Wood_Slab_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Wood_Stairs_x150 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Wood_Stairs_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Wood_Stairs_x16 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Wood_Stairs_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Wood_Stairs_x32 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Wood_Stairs_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Wood_x150 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Wood_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Wood_x16 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Wood_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Jungle_Wood_x32 {
            get {
                object obj = ResourceManager.GetObject("Jungle_Wood_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Killer_Bunny_x150 {
            get {
                object obj = ResourceManager.GetObject("Killer_Bunny_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Killer_Bunny_x16 {
            get {
                object obj = ResourceManager.GetObject("Killer_Bunny_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Killer_Bunny_x32 {
            get {
                object obj = ResourceManager.GetObject("Killer_Bunny_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ladder_x150 {
            get {
                object obj = ResourceManager.GetObject("Ladder_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ladder_x16 {
            get {
                object obj = ResourceManager.GetObject("Ladder_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ladder_x32 {
            get {
                object obj = ResourceManager.GetObject("Ladder_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Lapis_Lazuli_Block_x150 {
            get {
                object obj = ResourceManager.GetObject("Lapis_Lazuli_Block_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Lapis_Lazuli_Block_x16 {
            get {
                object obj = ResourceManager.GetObject("Lapis_Lazuli_Block_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Lapis_Lazuli_Block_x32 {
            get {
                object obj = ResourceManager.GetObject("Lapis_Lazuli_Block_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Lapis_Lazuli_Ore_x150 {
            get {
                object obj = ResourceManager.GetObject("Lapis_Lazuli_Ore_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Lapis_Lazuli_Ore_x16 {
            get {
                object obj = ResourceManager.GetObject("Lapis_Lazuli_Ore_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Lapis_Lazuli_Ore_x32 {
            get {
                object obj = ResourceManager.GetObject("Lapis_Lazuli_Ore_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Lapis_Lazuli_x150 {
            get {
                object obj = ResourceManager.GetObject("Lapis_Lazuli_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Lapis_Lazuli_x16 {
            get {
                object obj = ResourceManager.GetObject("Lapis_Lazuli_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Lapis_Lazuli_x32 {
            get {
                object obj = ResourceManager.GetObject("Lapis_Lazuli_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Large_Fern_x150 {
            get {
                object obj = ResourceManager.GetObject("Large_Fern_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Large_Fern_x16 {
            get {
                object obj = ResourceManager.GetObject("Large_Fern_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Large_Fern_x32 {
            get {
                object obj = ResourceManager.GetObject("Large_Fern_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Lava_Bucket_x150 {
            get {
                object obj = ResourceManager.GetObject("Lava_Bucket_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Lava_Bucket_x16 {
            get {
                object obj = ResourceManager.GetObject("Lava_Bucket_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Lava_Bucket_x32 {
            get {
                object obj = ResourceManager.GetObject("Lava_Bucket_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Lava_x150 {
            get {
                object obj = ResourceManager.GetObject("Lava_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Lava_x16 {
            get {
                object obj = ResourceManager.GetObject("Lava_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Lava_x32 {
            get {
                object obj = ResourceManager.GetObject("Lava_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Lead_x150 {
            get {
                object obj = ResourceManager.GetObject("Lead_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Lead_x16 {
            get {
                object obj = ResourceManager.GetObject("Lead_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Lead_x32 {
            get {
                object obj = ResourceManager.GetObject("Lead_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Leather_Boots_x150 {
            get {
                object obj = ResourceManager.GetObject("Leather_Boots_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Leather_Boots_x16 {
            get {
                object obj = ResourceManager.GetObject("Leather_Boots_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Leather_Boots_x32 {
            get {
                object obj = ResourceManager.GetObject("Leather_Boots_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Leather_Cap_x150 {
            get {
                object obj = ResourceManager.GetObject("Leather_Cap_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Leather_Cap_x16 {
            get {
                object obj = ResourceManager.GetObject("Leather_Cap_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Leather_Cap_x32 {
            get {
                object obj = ResourceManager.GetObject("Leather_Cap_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Leather_Leggings_x150 {
            get {
                object obj = ResourceManager.GetObject("Leather_Leggings_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Leather_Leggings_x16 {
            get {
                object obj = ResourceManager.GetObject("Leather_Leggings_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Leather_Leggings_x32 {
            get {
                object obj = ResourceManager.GetObject("Leather_Leggings_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Leather_Tunic_x150 {
            get {
                object obj = ResourceManager.GetObject("Leather_Tunic_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Leather_Tunic_x16 {
            get {
                object obj = ResourceManager.GetObject("Leather_Tunic_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Leather_Tunic_x32 {
            get {
                object obj = ResourceManager.GetObject("Leather_Tunic_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Leather_x150 {
            get {
                object obj = ResourceManager.GetObject("Leather_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Leather_x16 {
            get {
                object obj = ResourceManager.GetObject("Leather_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Leather_x32 {
            get {
                object obj = ResourceManager.GetObject("Leather_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Leatherworker_Villager_x150 {
            get {
                object obj = ResourceManager.GetObject("Leatherworker_Villager_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Leatherworker_Villager_x16 {
            get {
                object obj = ResourceManager.GetObject("Leatherworker_Villager_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Leatherworker_Villager_x32 {
            get {
                object obj = ResourceManager.GetObject("Leatherworker_Villager_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Lever_x150 {
            get {
                object obj = ResourceManager.GetObject("Lever_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Lever_x16 {
            get {
                object obj = ResourceManager.GetObject("Lever_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Lever_x32 {
            get {
                object obj = ResourceManager.GetObject("Lever_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Librarian_Villager_x150 {
            get {
                object obj = ResourceManager.GetObject("Librarian_Villager_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Librarian_Villager_x16 {
            get {
                object obj = ResourceManager.GetObject("Librarian_Villager_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Librarian_Villager_x32 {
            get {
                object obj = ResourceManager.GetObject("Librarian_Villager_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Blue_Banner_x150 {
            get {
                object obj = ResourceManager.GetObject("Light_Blue_Banner_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Blue_Banner_x16 {
            get {
                object obj = ResourceManager.GetObject("Light_Blue_Banner_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Blue_Banner_x32 {
            get {
                object obj = ResourceManager.GetObject("Light_Blue_Banner_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Blue_Carpet_x150 {
            get {
                object obj = ResourceManager.GetObject("Light_Blue_Carpet_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Blue_Carpet_x16 {
            get {
                object obj = ResourceManager.GetObject("Light_Blue_Carpet_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Blue_Carpet_x32 {
            get {
                object obj = ResourceManager.GetObject("Light_Blue_Carpet_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Blue_Dye_x150 {
            get {
                object obj = ResourceManager.GetObject("Light_Blue_Dye_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Blue_Dye_x16 {
            get {
                object obj = ResourceManager.GetObject("Light_Blue_Dye_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Blue_Dye_x32 {
            get {
                object obj = ResourceManager.GetObject("Light_Blue_Dye_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Blue_Firework_Star_x150 {
            get {
                object obj = ResourceManager.GetObject("Light_Blue_Firework_Star_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Blue_Firework_Star_x16 {
            get {
                object obj = ResourceManager.GetObject("Light_Blue_Firework_Star_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Blue_Firework_Star_x32 {
            get {
                object obj = ResourceManager.GetObject("Light_Blue_Firework_Star_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Blue_Stained_Clay_x150 {
            get {
                object obj = ResourceManager.GetObject("Light_Blue_Stained_Clay_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Blue_Stained_Clay_x16 {
            get {
                object obj = ResourceManager.GetObject("Light_Blue_Stained_Clay_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Blue_Stained_Clay_x32 {
            get {
                object obj = ResourceManager.GetObject("Light_Blue_Stained_Clay_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Blue_Stained_Glass_Pane_x150 {
            get {
                object obj = ResourceManager.GetObject("Light_Blue_Stained_Glass_Pane_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Blue_Stained_Glass_Pane_x16 {
            get {
                object obj = ResourceManager.GetObject("Light_Blue_Stained_Glass_Pane_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Blue_Stained_Glass_Pane_x32 {
            get {
                object obj = ResourceManager.GetObject("Light_Blue_Stained_Glass_Pane_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Blue_Stained_Glass_x150 {
            get {
                object obj = ResourceManager.GetObject("Light_Blue_Stained_Glass_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Blue_Stained_Glass_x16 {
            get {
                object obj = ResourceManager.GetObject("Light_Blue_Stained_Glass_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Blue_Stained_Glass_x32 {
            get {
                object obj = ResourceManager.GetObject("Light_Blue_Stained_Glass_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Blue_Wool_x150 {
            get {
                object obj = ResourceManager.GetObject("Light_Blue_Wool_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Blue_Wool_x16 {
            get {
                object obj = ResourceManager.GetObject("Light_Blue_Wool_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Blue_Wool_x32 {
            get {
                object obj = ResourceManager.GetObject("Light_Blue_Wool_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Gray_Banner_x150 {
            get {
                object obj = ResourceManager.GetObject("Light_Gray_Banner_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Gray_Banner_x16 {
            get {
                object obj = ResourceManager.GetObject("Light_Gray_Banner_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Gray_Banner_x32 {
            get {
                object obj = ResourceManager.GetObject("Light_Gray_Banner_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Gray_Carpet_x150 {
            get {
                object obj = ResourceManager.GetObject("Light_Gray_Carpet_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Gray_Carpet_x16 {
            get {
                object obj = ResourceManager.GetObject("Light_Gray_Carpet_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Gray_Carpet_x32 {
            get {
                object obj = ResourceManager.GetObject("Light_Gray_Carpet_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Gray_Dye_x150 {
            get {
                object obj = ResourceManager.GetObject("Light_Gray_Dye_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Gray_Dye_x16 {
            get {
                object obj = ResourceManager.GetObject("Light_Gray_Dye_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Gray_Dye_x32 {
            get {
                object obj = ResourceManager.GetObject("Light_Gray_Dye_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Gray_Firework_Star_x150 {
            get {
                object obj = ResourceManager.GetObject("Light_Gray_Firework_Star_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Gray_Firework_Star_x16 {
            get {
                object obj = ResourceManager.GetObject("Light_Gray_Firework_Star_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Gray_Firework_Star_x32 {
            get {
                object obj = ResourceManager.GetObject("Light_Gray_Firework_Star_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Gray_Stained_Clay_x150 {
            get {
                object obj = ResourceManager.GetObject("Light_Gray_Stained_Clay_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Gray_Stained_Clay_x16 {
            get {
                object obj = ResourceManager.GetObject("Light_Gray_Stained_Clay_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Gray_Stained_Clay_x32 {
            get {
                object obj = ResourceManager.GetObject("Light_Gray_Stained_Clay_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Gray_Stained_Glass_Pane_x150 {
            get {
                object obj = ResourceManager.GetObject("Light_Gray_Stained_Glass_Pane_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Gray_Stained_Glass_Pane_x16 {
            get {
                object obj = ResourceManager.GetObject("Light_Gray_Stained_Glass_Pane_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Light_Gray_Stained_Glass_Pane_x32 {
            get {
                object obj = ResourceManager.GetObject("Light_Gray_Stained_Glass_Pane_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
