namespace FenteVel.Client.Properties {
    internal partial class Resources {

        internal static System.Drawing.Bitmap Cooked_Mutton_x150 {
            get {
                object obj = ResourceManager.GetObject("Cooked_Mutton_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cooked_Mutton_x16 {
            get {
                object obj = ResourceManager.GetObject("Cooked_Mutton_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cooked_Mutton_x32 {
            get {
                object obj = ResourceManager.GetObject("Cooked_Mutton_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cooked_Porkchop_x150 {
            get {
                object obj = ResourceManager.GetObject("Cooked_Porkchop_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cooked_Porkchop_x16 {
            get {
                object obj = ResourceManager.GetObject("Cooked_Porkchop_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cooked_Porkchop_x32 {
            get {
                object obj = ResourceManager.GetObject("Cooked_Porkchop_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cooked_Rabbit_x150 {
            get {
                object obj = ResourceManager.GetObject("Cooked_Rabbit_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cooked_Rabbit_x16 {
            get {
                object obj = ResourceManager.GetObject("Cooked_Rabbit_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cooked_Rabbit_x32 {
            get {
                object obj = ResourceManager.GetObject("Cooked_Rabbit_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cooked_Salmon_x150 {
            get {
                object obj = ResourceManager.GetObject("Cooked_Salmon_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cooked_Salmon_x16 {
            get {
                object obj = ResourceManager.GetObject("Cooked_Salmon_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cooked_Salmon_x32 {
            get {
                object obj = ResourceManager.GetObject("Cooked_Salmon_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cookie_x150 {
            get {
                object obj = ResourceManager.GetObject("Cookie_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cookie_x16 {
            get {
                object obj = ResourceManager.GetObject("Cookie_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cookie_x32 {
            get {
                object obj = ResourceManager.GetObject("Cookie_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cow_x150 {
            get {
                object obj = ResourceManager.GetObject("Cow_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cow_x16 {
            get {
                object obj = ResourceManager.GetObject("Cow_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cow_x32 {
            get {
                object obj = ResourceManager.GetObject("Cow_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cracked_Stone_Brick_Silverfish_x150 {
            get {
                object obj = ResourceManager.GetObject("Cracked_Stone_Brick_Silverfish_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cracked_Stone_Brick_Silverfish_x16 {
            get {
                object obj = ResourceManager.GetObject("Cracked_Stone_Brick_Silverfish_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cracked_Stone_Brick_Silverfish_x32 {
            get {
                object obj = ResourceManager.GetObject("Cracked_Stone_Brick_Silverfish_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cracked_Stone_Brick_x150 {
            get {
                object obj = ResourceManager.GetObject("Cracked_Stone_Brick_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cracked_Stone_Brick_x16 {
            get {
                object obj = ResourceManager.GetObject("Cracked_Stone_Brick_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cracked_Stone_Brick_x32 {
            get {
                object obj = ResourceManager.GetObject("Cracked_Stone_Brick_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CraftingTable_x150 {
            get {
                object obj = ResourceManager.GetObject("CraftingTable_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CraftingTable_x16 {
            get {
                object obj = ResourceManager.GetObject("CraftingTable_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CraftingTable_x32 {
            get {
                object obj = ResourceManager.GetObject("CraftingTable_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Creeper_Head_x150 {
            get {
                object obj = ResourceManager.GetObject("Creeper_Head_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Creeper_Head_x16 {
            get {
                object obj = ResourceManager.GetObject("Creeper_Head_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Creeper_Head_x32 {
            get {
                object obj = ResourceManager.GetObject("Creeper_Head_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Creeper_x150 {
            get {
                object obj = ResourceManager.GetObject("Creeper_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Creeper_x16 {
            get {
                object obj = ResourceManager.GetObject("Creeper_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Creeper_x32 {
            get {
                object obj = ResourceManager.GetObject("Creeper_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cyan_Banner_x150 {
            get {
                object obj = ResourceManager.GetObject("Cyan_Banner_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cyan_Banner_x16 {
            get {
                object obj = ResourceManager.GetObject("Cyan_Banner_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cyan_Banner_x32 {
            get {
                object obj = ResourceManager.GetObject("Cyan_Banner_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cyan_Carpet_x150 {
            get {
                object obj = ResourceManager.GetObject("Cyan_Carpet_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cyan_Carpet_x16 {
            get {
                object obj = ResourceManager.GetObject("Cyan_Carpet_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cyan_Carpet_x32 {
            get {
                object obj = ResourceManager.GetObject("Cyan_Carpet_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cyan_Dye_x150 {
            get {
                object obj = ResourceManager.GetObject("Cyan_Dye_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cyan_Dye_x16 {
            get {
                object obj = ResourceManager.GetObject("Cyan_Dye_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cyan_Dye_x32 {
            get {
                object obj = ResourceManager.GetObject("Cyan_Dye_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cyan_Firework_Star_x150 {
            get {
                object obj = ResourceManager.GetObject("Cyan_Firework_Star_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cyan_Firework_Star_x16 {
            get {
                object obj = ResourceManager.GetObject("Cyan_Firework_Star_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cyan_Firework_Star_x32 {
            get {
                object obj = ResourceManager.GetObject("Cyan_Firework_Star_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cyan_Stained_Clay_x150 {
            get {
                object obj = ResourceManager.GetObject("Cyan_Stained_Clay_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cyan_Stained_Clay_x16 {
            get {
                object obj = ResourceManager.GetObject("Cyan_Stained_Clay_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cyan_Stained_Clay_x32 {
            get {
                object obj = ResourceManager.GetObject("Cyan_Stained_Clay_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cyan_Stained_Glass_Pane_x150 {
            get {
                object obj = ResourceManager.GetObject("Cyan_Stained_Glass_Pane_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cyan_Stained_Glass_Pane_x16 {
            get {
                object obj = ResourceManager.GetObject("Cyan_Stained_Glass_Pane_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cyan_Stained_Glass_Pane_x32 {
            get {
                object obj = ResourceManager.GetObject("Cyan_Stained_Glass_Pane_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cyan_Stained_Glass_x150 {
            get {
                object obj = ResourceManager.GetObject("Cyan_Stained_Glass_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cyan_Stained_Glass_x16 {
            get {
                object obj = ResourceManager.GetObject("Cyan_Stained_Glass_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cyan_Stained_Glass_x32 {
            get {
                object obj = ResourceManager.GetObject("Cyan_Stained_Glass_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cyan_Wool_x150 {
            get {
                object obj = ResourceManager.GetObject("Cyan_Wool_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cyan_Wool_x16 {
            get {
                object obj = ResourceManager.GetObject("Cyan_Wool_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cyan_Wool_x32 {
            get {
                object obj = ResourceManager.GetObject("Cyan_Wool_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dandelion_x150 {
            get {
                object obj = ResourceManager.GetObject("Dandelion_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dandelion_x16 {
            get {
                object obj = ResourceManager.GetObject("Dandelion_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dandelion_x32 {
            get {
                object obj = ResourceManager.GetObject("Dandelion_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dandelion_Yellow_x150 {
            get {
                object obj = ResourceManager.GetObject("Dandelion_Yellow_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dandelion_Yellow_x16 {
            get {
                object obj = ResourceManager.GetObject("Dandelion_Yellow_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dandelion_Yellow_x32 {
            get {
                object obj = ResourceManager.GetObject("Dandelion_Yellow_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Door_Block_x150 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Door_Block_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Door_Block_x16 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Door_Block_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Door_Block_x32 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Door_Block_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Door_x150 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Door_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Door_x16 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Door_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Door_x32 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Door_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Fence_Gate_x150 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Fence_Gate_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Fence_Gate_x16 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Fence_Gate_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Fence_Gate_x32 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Fence_Gate_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Fence_x150 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Fence_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Fence_x16 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Fence_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Fence_x32 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Fence_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Leaves_x150 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Leaves_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Leaves_x16 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Leaves_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Leaves_x32 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Leaves_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Sapling_x150 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Sapling_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Sapling_x16 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Sapling_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Sapling_x32 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Sapling_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Wood_Plank_x150 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Wood_Plank_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Wood_Plank_x16 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Wood_Plank_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Wood_Plank_x32 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Wood_Plank_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Wood_Slab_x150 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Wood_Slab_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Wood_Slab_x16 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Wood_Slab_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Wood_Slab_x32 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Wood_Slab_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Wood_Stairs_x150 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Wood_Stairs_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Wood_Stairs_x16 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Wood_Stairs_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Wood_Stairs_x32 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Wood_Stairs_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Wood_x150 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Wood_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Wood_x16 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Wood_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Oak_Wood_x32 {
            get {
                object obj = ResourceManager.GetObject("Dark_Oak_Wood_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Prismarine_x150 {
            get {
                object obj = ResourceManager.GetObject("Dark_Prismarine_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Prismarine_x16 {
            get {
                object obj = ResourceManager.GetObject("Dark_Prismarine_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dark_Prismarine_x32 {
            get {
                object obj = ResourceManager.GetObject("Dark_Prismarine_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Daylight_Sensor_x150 {
            get {
                object obj = ResourceManager.GetObject("Daylight_Sensor_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Daylight_Sensor_x16 {
            get {
                object obj = ResourceManager.GetObject("Daylight_Sensor_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Daylight_Sensor_x32 {
            get {
                object obj = ResourceManager.GetObject("Daylight_Sensor_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dead_Bush_x150 {
            get {
                object obj = ResourceManager.GetObject("Dead_Bush_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dead_Bush_x16 {
            get {
                object obj = ResourceManager.GetObject("Dead_Bush_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dead_Bush_x32 {
            get {
                object obj = ResourceManager.GetObject("Dead_Bush_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dead_Shrub_x150 {
            get {
                object obj = ResourceManager.GetObject("Dead_Shrub_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dead_Shrub_x16 {
            get {
                object obj = ResourceManager.GetObject("Dead_Shrub_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dead_Shrub_x32 {
            get {
                object obj = ResourceManager.GetObject("Dead_Shrub_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Detector_Rail_x150 {
            get {
                object obj = ResourceManager.GetObject("Detector_Rail_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Detector_Rail_x16 {
            get {
                object obj = ResourceManager.GetObject("Detector_Rail_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Detector_Rail_x32 {
            get {
                object obj = ResourceManager.GetObject("Detector_Rail_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diamond_Axe_x150 {
            get {
                object obj = ResourceManager.GetObject("Diamond_Axe_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diamond_Axe_x16 {
            get {
                object obj = ResourceManager.GetObject("Diamond_Axe_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diamond_Axe_x32 {
            get {
                object obj = ResourceManager.GetObject("Diamond_Axe_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diamond_Block_x150 {
            get {
                object obj = ResourceManager.GetObject("Diamond_Block_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diamond_Block_x16 {
            get {
                object obj = ResourceManager.GetObject("Diamond_Block_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diamond_Block_x32 {
            get {
                object obj = ResourceManager.GetObject("Diamond_Block_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diamond_Boots_x150 {
            get {
                object obj = ResourceManager.GetObject("Diamond_Boots_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diamond_Boots_x16 {
            get {
                object obj = ResourceManager.GetObject("Diamond_Boots_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diamond_Boots_x32 {
            get {
                object obj = ResourceManager.GetObject("Diamond_Boots_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diamond_Chestplate_x150 {
            get {
                object obj = ResourceManager.GetObject("Diamond_Chestplate_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diamond_Chestplate_x16 {
            get {
                object obj = ResourceManager.GetObject("Diamond_Chestplate_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diamond_Chestplate_x32 {
            get {
                object obj = ResourceManager.GetObject("Diamond_Chestplate_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diamond_Helmet_x150 {
            get {
                object obj = ResourceManager.GetObject("Diamond_Helmet_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diamond_Helmet_x16 {
            get {
                object obj = ResourceManager.GetObject("Diamond_Helmet_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diamond_Helmet_x32 {
            get {
                object obj = ResourceManager.GetObject("Diamond_Helmet_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diamond_Hoe_x150 {
            get {
                object obj = ResourceManager.GetObject("Diamond_Hoe_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diamond_Hoe_x16 {
            get {
                object obj = ResourceManager.GetObject("Diamond_Hoe_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diamond_Hoe_x32 {
            get {
                object obj = ResourceManager.GetObject("Diamond_Hoe_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diamond_Horse_Armor_x150 {
            get {
                object obj = ResourceManager.GetObject("Diamond_Horse_Armor_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diamond_Horse_Armor_x16 {
            get {
                object obj = ResourceManager.GetObject("Diamond_Horse_Armor_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diamond_Horse_Armor_x32 {
            get {
                object obj = ResourceManager.GetObject("Diamond_Horse_Armor_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diamond_Leggings_x150 {
            get {
                object obj = ResourceManager.GetObject("Diamond_Leggings_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diamond_Leggings_x16 {
            get {
                object obj = ResourceManager.GetObject("Diamond_Leggings_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diamond_Leggings_x32 {
            get {
                object obj = ResourceManager.GetObject("Diamond_Leggings_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diamond_Ore_x150 {
            get {
                object obj = ResourceManager.GetObject("Diamond_Ore_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
