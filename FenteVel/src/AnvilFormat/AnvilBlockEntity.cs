/*
 * Turns an NBT compound into a block entity object. Construct reads the "id" string and picks the
 * concrete type: a chest type for "Chest", the base class for anything else. It then calls the
 * virtual Load on that instance, so a subclass can read extra fields from the same tag. The order
 * matters: the type is chosen from the id before any field is read. The base Load copies the id
 * and the position.
 */
namespace FenteVel.AnvilFormat
{
    public class AnvilBlockEntity
    {
        public string EntityId { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int Z { get; set; }

        /// <summary>
        /// Defaults give an unloaded entity an empty id rather than null, and a position at the
        /// origin.
        /// </summary>
        public AnvilBlockEntity()
        {
            EntityId = "";
            Z = 0;
            Y = 0;
            X = 0;
        }

        public static AnvilBlockEntity Construct(FenteVel.NBTFormat.NBTTag blockEntityTag)
        {
            string tagValue = blockEntityTag["id"].ToString();
            AnvilBlockEntity Entity;

            // Every listed name falls through to default, so only "Chest" gets its own type, and
            // unknown ids also yield the base class.
            switch (tagValue)
            {
                case "Chest":
                    {
                        Entity = new AnvilBlockChestEntity();
                        break;
                    }
                case "Airportal":
                case "Banner":
                case "Beacon":
                case "Cauldron":
                case "Comparator":
                case "Control":
                case "DLDetector":
                case "Dropper":
                case "EnchantTable":
                case "EnderChest":
                case "FlowerPot":
                case "Furnace":
                case "Hopper":
                case "MobSpawner":
                case "Music":
                case "Piston":
                case "RecordPlayer":
                case "Sign":
                case "Skull":
                case "Trap":
                default:
                    {
                        Entity = new AnvilBlockEntity();
                        break;
                    }

            }
            // The base Load sets EntityId again from the same tag, so this value matters only if
            // an override of Load skips the base call.
            Entity.EntityId = tagValue;
            Entity.Load(blockEntityTag);
            return Entity;
        }
        public virtual void Load(FenteVel.NBTFormat.NBTTag blockEntityTag)
        {
            EntityId = blockEntityTag["id"].ToString();
            // The position is read from lowercase "x", "y" and "z" keys as 32-bit integers.
            X = blockEntityTag["x"].ToInt32();
            Y = blockEntityTag["y"].ToInt32();
            Z = blockEntityTag["z"].ToInt32();
        }
    }
}
