namespace FenteVel.Client.Properties {
    internal partial class Resources {
        
        internal static global::System.Drawing.Bitmap TNT_x32 {
            get {
                object obj = ResourceManager.GetObject("TNT_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Tool_Smith_Villager_x150 {
            get {
                object obj = ResourceManager.GetObject("Tool_Smith_Villager_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Tool_Smith_Villager_x16 {
            get {
                object obj = ResourceManager.GetObject("Tool_Smith_Villager_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Tool_Smith_Villager_x32 {
            get {
                object obj = ResourceManager.GetObject("Tool_Smith_Villager_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Torch_x150 {
            get {
                object obj = ResourceManager.GetObject("Torch_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Torch_x16 {
            get {
                object obj = ResourceManager.GetObject("Torch_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Torch_x32 {
            get {
                object obj = ResourceManager.GetObject("Torch_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Trapdoor_x150 {
            get {
                object obj = ResourceManager.GetObject("Trapdoor_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Trapdoor_x16 {
            get {
                object obj = ResourceManager.GetObject("Trapdoor_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Trapdoor_x32 {
            get {
                object obj = ResourceManager.GetObject("Trapdoor_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Trapped_Chest_x150 {
            get {
                object obj = ResourceManager.GetObject("Trapped_Chest_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Trapped_Chest_x16 {
            get {
                object obj = ResourceManager.GetObject("Trapped_Chest_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Trapped_Chest_x32 {
            get {
                object obj = ResourceManager.GetObject("Trapped_Chest_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Tripwire_Hook_x150 {
            get {
                object obj = ResourceManager.GetObject("Tripwire_Hook_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Tripwire_Hook_x16 {
            get {
                object obj = ResourceManager.GetObject("Tripwire_Hook_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Tripwire_Hook_x32 {
            get {
                object obj = ResourceManager.GetObject("Tripwire_Hook_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Tripwire_x150 {
            get {
                object obj = ResourceManager.GetObject("Tripwire_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Tripwire_x16 {
            get {
                object obj = ResourceManager.GetObject("Tripwire_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Tripwire_x32 {
            get {
                object obj = ResourceManager.GetObject("Tripwire_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Vines_x150 {
            get {
                object obj = ResourceManager.GetObject("Vines_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Vines_x16 {
            get {
                object obj = ResourceManager.GetObject("Vines_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Vines_x32 {
            get {
                object obj = ResourceManager.GetObject("Vines_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wait_Disc_x150 {
            get {
                object obj = ResourceManager.GetObject("Wait_Disc_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wait_Disc_x16 {
            get {
                object obj = ResourceManager.GetObject("Wait_Disc_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wait_Disc_x32 {
            get {
                object obj = ResourceManager.GetObject("Wait_Disc_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wall_Sign_x150 {
            get {
                object obj = ResourceManager.GetObject("Wall_Sign_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wall_Sign_x16 {
            get {
                object obj = ResourceManager.GetObject("Wall_Sign_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wall_Sign_x32 {
            get {
                object obj = ResourceManager.GetObject("Wall_Sign_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ward_Disc_x150 {
            get {
                object obj = ResourceManager.GetObject("Ward_Disc_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ward_Disc_x16 {
            get {
                object obj = ResourceManager.GetObject("Ward_Disc_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Ward_Disc_x32 {
            get {
                object obj = ResourceManager.GetObject("Ward_Disc_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Water_Bottle_x150 {
            get {
                object obj = ResourceManager.GetObject("Water_Bottle_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Water_Bottle_x16 {
            get {
                object obj = ResourceManager.GetObject("Water_Bottle_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Water_Bottle_x32 {
            get {
                object obj = ResourceManager.GetObject("Water_Bottle_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Water_Bucket_x150 {
            get {
                object obj = ResourceManager.GetObject("Water_Bucket_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Water_Bucket_x16 {
            get {
                object obj = ResourceManager.GetObject("Water_Bucket_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Water_Bucket_x32 {
            get {
                object obj = ResourceManager.GetObject("Water_Bucket_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Water_x150 {
            get {
                object obj = ResourceManager.GetObject("Water_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Water_x16 {
            get {
                object obj = ResourceManager.GetObject("Water_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Water_x32 {
            get {
                object obj = ResourceManager.GetObject("Water_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Weapons_Smith_Villager_x150 {
            get {
                object obj = ResourceManager.GetObject("Weapons_Smith_Villager_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Weapons_Smith_Villager_x16 {
            get {
                object obj = ResourceManager.GetObject("Weapons_Smith_Villager_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Weapons_Smith_Villager_x32 {
            get {
                object obj = ResourceManager.GetObject("Weapons_Smith_Villager_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Web_x150 {
            get {
                object obj = ResourceManager.GetObject("Web_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Web_x16 {
            get {
                object obj = ResourceManager.GetObject("Web_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Web_x32 {
            get {
                object obj = ResourceManager.GetObject("Web_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Weighted_Pressure_Plate_Heavy_x150 {
            get {
                object obj = ResourceManager.GetObject("Weighted_Pressure_Plate_Heavy_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Weighted_Pressure_Plate_Heavy_x16 {
            get {
                object obj = ResourceManager.GetObject("Weighted_Pressure_Plate_Heavy_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Weighted_Pressure_Plate_Heavy_x32 {
            get {
                object obj = ResourceManager.GetObject("Weighted_Pressure_Plate_Heavy_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Weighted_Pressure_Plate_light_x150 {
            get {
                object obj = ResourceManager.GetObject("Weighted_Pressure_Plate_light_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Weighted_Pressure_Plate_light_x16 {
            get {
                object obj = ResourceManager.GetObject("Weighted_Pressure_Plate_light_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Weighted_Pressure_Plate_light_x32 {
            get {
                object obj = ResourceManager.GetObject("Weighted_Pressure_Plate_light_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wet_Sponge_x150 {
            get {
                object obj = ResourceManager.GetObject("Wet_Sponge_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wet_Sponge_x16 {
            get {
                object obj = ResourceManager.GetObject("Wet_Sponge_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wet_Sponge_x32 {
            get {
                object obj = ResourceManager.GetObject("Wet_Sponge_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wheat_Block_x150 {
            get {
                object obj = ResourceManager.GetObject("Wheat_Block_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wheat_Block_x16 {
            get {
                object obj = ResourceManager.GetObject("Wheat_Block_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wheat_Block_x32 {
            get {
                object obj = ResourceManager.GetObject("Wheat_Block_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wheat_Seeds_x150 {
            get {
                object obj = ResourceManager.GetObject("Wheat_Seeds_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wheat_Seeds_x16 {
            get {
                object obj = ResourceManager.GetObject("Wheat_Seeds_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wheat_Seeds_x32 {
            get {
                object obj = ResourceManager.GetObject("Wheat_Seeds_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wheat_x150 {
            get {
                object obj = ResourceManager.GetObject("Wheat_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wheat_x16 {
            get {
                object obj = ResourceManager.GetObject("Wheat_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wheat_x32 {
            get {
                object obj = ResourceManager.GetObject("Wheat_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap White_Banner_x150 {
            get {
                object obj = ResourceManager.GetObject("White_Banner_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap White_Banner_x16 {
            get {
                object obj = ResourceManager.GetObject("White_Banner_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap White_Banner_x32 {
            get {
                object obj = ResourceManager.GetObject("White_Banner_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap White_Carpet_x150 {
            get {
                object obj = ResourceManager.GetObject("White_Carpet_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap White_Carpet_x16 {
            get {
                object obj = ResourceManager.GetObject("White_Carpet_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap White_Carpet_x32 {
            get {
                object obj = ResourceManager.GetObject("White_Carpet_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap White_Firework_Star_x150 {
            get {
                object obj = ResourceManager.GetObject("White_Firework_Star_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap White_Firework_Star_x16 {
            get {
                object obj = ResourceManager.GetObject("White_Firework_Star_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap White_Firework_Star_x32 {
            get {
                object obj = ResourceManager.GetObject("White_Firework_Star_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap White_Stained_Clay_x150 {
            get {
                object obj = ResourceManager.GetObject("White_Stained_Clay_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap White_Stained_Clay_x16 {
            get {
                object obj = ResourceManager.GetObject("White_Stained_Clay_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap White_Stained_Clay_x32 {
            get {
                object obj = ResourceManager.GetObject("White_Stained_Clay_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap White_Stained_Glass_Pane_x150 {
            get {
                object obj = ResourceManager.GetObject("White_Stained_Glass_Pane_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap White_Stained_Glass_Pane_x16 {
            get {
                object obj = ResourceManager.GetObject("White_Stained_Glass_Pane_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap White_Stained_Glass_Pane_x32 {
            get {
                object obj = ResourceManager.GetObject("White_Stained_Glass_Pane_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap White_Stained_Glass_x150 {
            get {
                object obj = ResourceManager.GetObject("White_Stained_Glass_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap White_Stained_Glass_x16 {
            get {
                object obj = ResourceManager.GetObject("White_Stained_Glass_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap White_Stained_Glass_x32 {
            get {
                object obj = ResourceManager.GetObject("White_Stained_Glass_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap White_Tulip_x150 {
            get {
                object obj = ResourceManager.GetObject("White_Tulip_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap White_Tulip_x16 {
            get {
                object obj = ResourceManager.GetObject("White_Tulip_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap White_Tulip_x32 {
            get {
                object obj = ResourceManager.GetObject("White_Tulip_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap White_Wool_x150 {
            get {
                object obj = ResourceManager.GetObject("White_Wool_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap White_Wool_x16 {
            get {
                object obj = ResourceManager.GetObject("White_Wool_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap White_Wool_x32 {
            get {
                object obj = ResourceManager.GetObject("White_Wool_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap WindowClosex32 {
            get {
                object obj = ResourceManager.GetObject("WindowClosex32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap WindowMaximizex32 {
            get {
                object obj = ResourceManager.GetObject("WindowMaximizex32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap WindowMinimizex32 {
            get {
                object obj = ResourceManager.GetObject("WindowMinimizex32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap WindowNormalx32 {
            get {
                object obj = ResourceManager.GetObject("WindowNormalx32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Witch_x150 {
            get {
                object obj = ResourceManager.GetObject("Witch_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Witch_x16 {
            get {
                object obj = ResourceManager.GetObject("Witch_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Witch_x32 {
            get {
                object obj = ResourceManager.GetObject("Witch_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wither_Skeleton_Skull_x150 {
            get {
                object obj = ResourceManager.GetObject("Wither_Skeleton_Skull_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wither_Skeleton_Skull_x16 {
            get {
                object obj = ResourceManager.GetObject("Wither_Skeleton_Skull_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wither_Skeleton_Skull_x32 {
            get {
                object obj = ResourceManager.GetObject("Wither_Skeleton_Skull_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wither_Skeleton_x150 {
            get {
                object obj = ResourceManager.GetObject("Wither_Skeleton_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wither_Skeleton_x16 {
            get {
                object obj = ResourceManager.GetObject("Wither_Skeleton_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wither_Skeleton_x32 {
            get {
                object obj = ResourceManager.GetObject("Wither_Skeleton_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wither_x150 {
            get {
                object obj = ResourceManager.GetObject("Wither_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wither_x16 {
            get {
                object obj = ResourceManager.GetObject("Wither_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wither_x32 {
            get {
                object obj = ResourceManager.GetObject("Wither_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wolf_x150 {
            get {
                object obj = ResourceManager.GetObject("Wolf_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wolf_x16 {
            get {
                object obj = ResourceManager.GetObject("Wolf_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wolf_x32 {
            get {
                object obj = ResourceManager.GetObject("Wolf_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wooden_Axe_x150 {
            get {
                object obj = ResourceManager.GetObject("Wooden_Axe_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wooden_Axe_x16 {
            get {
                object obj = ResourceManager.GetObject("Wooden_Axe_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wooden_Axe_x32 {
            get {
                object obj = ResourceManager.GetObject("Wooden_Axe_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wooden_Button_x150 {
            get {
                object obj = ResourceManager.GetObject("Wooden_Button_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wooden_Button_x16 {
            get {
                object obj = ResourceManager.GetObject("Wooden_Button_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wooden_Button_x32 {
            get {
                object obj = ResourceManager.GetObject("Wooden_Button_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wooden_Hoe_x150 {
            get {
                object obj = ResourceManager.GetObject("Wooden_Hoe_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wooden_Hoe_x16 {
            get {
                object obj = ResourceManager.GetObject("Wooden_Hoe_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wooden_Hoe_x32 {
            get {
                object obj = ResourceManager.GetObject("Wooden_Hoe_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wooden_Pickaxe_x150 {
            get {
                object obj = ResourceManager.GetObject("Wooden_Pickaxe_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wooden_Pickaxe_x16 {
            get {
                object obj = ResourceManager.GetObject("Wooden_Pickaxe_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wooden_Pickaxe_x32 {
            get {
                object obj = ResourceManager.GetObject("Wooden_Pickaxe_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wooden_Pressure_Plate_x150 {
            get {
                object obj = ResourceManager.GetObject("Wooden_Pressure_Plate_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wooden_Pressure_Plate_x16 {
            get {
                object obj = ResourceManager.GetObject("Wooden_Pressure_Plate_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wooden_Pressure_Plate_x32 {
            get {
                object obj = ResourceManager.GetObject("Wooden_Pressure_Plate_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wooden_Shovel_x150 {
            get {
                object obj = ResourceManager.GetObject("Wooden_Shovel_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wooden_Shovel_x16 {
            get {
                object obj = ResourceManager.GetObject("Wooden_Shovel_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wooden_Shovel_x32 {
            get {
                object obj = ResourceManager.GetObject("Wooden_Shovel_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wooden_Slab_x150 {
            get {
                object obj = ResourceManager.GetObject("Wooden_Slab_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wooden_Slab_x16 {
            get {
                object obj = ResourceManager.GetObject("Wooden_Slab_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wooden_Slab_x32 {
            get {
                object obj = ResourceManager.GetObject("Wooden_Slab_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wooden_Sword_x150 {
            get {
                object obj = ResourceManager.GetObject("Wooden_Sword_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wooden_Sword_x16 {
            get {
                object obj = ResourceManager.GetObject("Wooden_Sword_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Wooden_Sword_x32 {
            get {
                object obj = ResourceManager.GetObject("Wooden_Sword_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Written_Book_x150 {
            get {
                object obj = ResourceManager.GetObject("Written_Book_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Written_Book_x16 {
            get {
                object obj = ResourceManager.GetObject("Written_Book_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Written_Book_x32 {
            get {
                object obj = ResourceManager.GetObject("Written_Book_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Yellow_Banner_x150 {
            get {
                object obj = ResourceManager.GetObject("Yellow_Banner_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Yellow_Banner_x16 {
            get {
                object obj = ResourceManager.GetObject("Yellow_Banner_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Yellow_Banner_x32 {
            get {
                object obj = ResourceManager.GetObject("Yellow_Banner_x32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Yellow_Carpet_x150 {
            get {
                object obj = ResourceManager.GetObject("Yellow_Carpet_x150", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Yellow_Carpet_x16 {
            get {
                object obj = ResourceManager.GetObject("Yellow_Carpet_x16", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
