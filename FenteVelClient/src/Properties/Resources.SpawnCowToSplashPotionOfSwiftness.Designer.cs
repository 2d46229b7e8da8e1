namespace FenteVel.Client.Properties {
    internal partial class Resources {
        
        internal static System.Drawing.Bitmap Spawn_Cow_x16 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Cow_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Cow_x32 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Cow_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Creeper_x150 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Creeper_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Creeper_x16 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Creeper_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Creeper_x32 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Creeper_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Enderman_x150 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Enderman_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Enderman_x16 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Enderman_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Enderman_x32 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Enderman_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Endermite_x150 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Endermite_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Endermite_x16 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Endermite_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Endermite_x32 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Endermite_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Ghast_x150 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Ghast_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Ghast_x16 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Ghast_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Ghast_x32 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Ghast_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Guardian_x150 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Guardian_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Guardian_x16 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Guardian_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Guardian_x32 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Guardian_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Horse_x150 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Horse_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Horse_x16 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Horse_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Horse_x32 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Horse_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Magma_Cube_x150 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Magma_Cube_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Magma_Cube_x16 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Magma_Cube_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Magma_Cube_x32 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Magma_Cube_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Mooshroom_x150 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Mooshroom_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Mooshroom_x16 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Mooshroom_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Mooshroom_x32 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Mooshroom_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Ocelot_x150 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Ocelot_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Ocelot_x16 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Ocelot_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Ocelot_x32 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Ocelot_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Pig_x150 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Pig_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Pig_x16 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Pig_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Pig_x32 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Pig_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Pig_Zombie_x150 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Pig_Zombie_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Pig_Zombie_x16 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Pig_Zombie_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Pig_Zombie_x32 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Pig_Zombie_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Rabbit_x150 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Rabbit_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Rabbit_x16 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Rabbit_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Rabbit_x32 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Rabbit_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Sheep_x150 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Sheep_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Sheep_x16 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Sheep_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Sheep_x32 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Sheep_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Silverfish_x150 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Silverfish_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Silverfish_x16 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Silverfish_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Silverfish_x32 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Silverfish_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Skeleton_x150 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Skeleton_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Skeleton_x16 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Skeleton_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Skeleton_x32 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Skeleton_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Slime_x150 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Slime_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Slime_x16 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Slime_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Slime_x32 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Slime_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Spider_x150 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Spider_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Spider_x16 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Spider_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Spider_x32 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Spider_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Squid_x150 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Squid_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Squid_x16 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Squid_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Squid_x32 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Squid_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Villager_x150 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Villager_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Villager_x16 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Villager_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Villager_x32 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Villager_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Witch_x150 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Witch_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Witch_x16 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Witch_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Witch_x32 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Witch_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Wolf_x150 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Wolf_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Wolf_x16 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Wolf_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Wolf_x32 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Wolf_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Zombie_x150 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Zombie_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Zombie_x16 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Zombie_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spawn_Zombie_x32 {
            get {
                object obj = ResourceManager.GetObject("Spawn_Zombie_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spider_Eye_x150 {
            get {
                object obj = ResourceManager.GetObject("Spider_Eye_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spider_Eye_x16 {
            get {
                object obj = ResourceManager.GetObject("Spider_Eye_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spider_Eye_x32 {
            get {
                object obj = ResourceManager.GetObject("Spider_Eye_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spider_x150 {
            get {
                object obj = ResourceManager.GetObject("Spider_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spider_x16 {
            get {
                object obj = ResourceManager.GetObject("Spider_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Spider_x32 {
            get {
                object obj = ResourceManager.GetObject("Spider_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Mundane_Potion_x150 {
            get {
                object obj = ResourceManager.GetObject("Splash_Mundane_Potion_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Mundane_Potion_x16 {
            get {
                object obj = ResourceManager.GetObject("Splash_Mundane_Potion_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Mundane_Potion_x32 {
            get {
                object obj = ResourceManager.GetObject("Splash_Mundane_Potion_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Fire_Resistance_x150 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Fire_Resistance_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Fire_Resistance_x16 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Fire_Resistance_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Fire_Resistance_x32 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Fire_Resistance_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Harming_II_x150 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Harming_II_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Harming_II_x16 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Harming_II_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Harming_II_x32 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Harming_II_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Harming_x150 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Harming_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Harming_x16 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Harming_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Harming_x32 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Harming_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Healing_II_x150 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Healing_II_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Healing_II_x16 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Healing_II_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Healing_II_x32 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Healing_II_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Healing_x150 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Healing_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Healing_x16 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Healing_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Healing_x32 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Healing_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Invisibility_x150 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Invisibility_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Invisibility_x16 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Invisibility_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Invisibility_x32 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Invisibility_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Leaping_II_x150 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Leaping_II_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Leaping_II_x16 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Leaping_II_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Leaping_II_x32 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Leaping_II_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Leaping_x150 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Leaping_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Leaping_x16 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Leaping_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Leaping_x32 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Leaping_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Night_Vision_x150 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Night_Vision_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Night_Vision_x16 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Night_Vision_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Night_Vision_x32 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Night_Vision_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Poison_II_x150 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Poison_II_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Poison_II_x16 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Poison_II_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Poison_II_x32 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Poison_II_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Poison_x150 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Poison_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Poison_x16 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Poison_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Poison_x32 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Poison_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Regeneration_II_x150 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Regeneration_II_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Regeneration_II_x16 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Regeneration_II_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Regeneration_II_x32 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Regeneration_II_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Regeneration_x150 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Regeneration_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Regeneration_x16 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Regeneration_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Regeneration_x32 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Regeneration_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Slowness_x150 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Slowness_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Slowness_x16 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Slowness_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Slowness_x32 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Slowness_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Strength_II_x150 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Strength_II_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Strength_II_x16 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Strength_II_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Strength_II_x32 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Strength_II_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Strength_x150 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Strength_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Strength_x16 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Strength_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Strength_x32 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Strength_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Swiftness_II_x150 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Swiftness_II_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Swiftness_II_x16 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Swiftness_II_x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Swiftness_II_x32 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Swiftness_II_x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Potion_of_Swiftness_x150 {
            get {
                object obj = ResourceManager.GetObject("Splash_Potion_of_Swiftness_x150", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
