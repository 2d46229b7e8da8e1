/*
 * Reads one stored item by walking the child tags of a compound and copying those named Count,
 * Slot, Damage and id. Any other name is ignored.
 */
namespace FenteVel.AnvilFormat
{
    public class AnvilBlockEntityItem
    {

        public int Count { get; set; }
        public int Slot { get; set; }
        public int Damage { get; set; }
        public string Id { get; set; }
        public void Load(FenteVel.NBTFormat.NBTTag blockEntityItemTag)
        {
            // A child that is absent leaves its property unchanged: zero, or null for Id, on a new
            // object. If a name repeats, the last one wins.
            foreach (FenteVel.NBTFormat.NBTTag item in blockEntityItemTag.Tags)
            {
                switch (item.TagName)
                {
                    case "Count":
                        {
                            // Count and Slot are stored as bytes and Damage as a short, and each
                            // is widened into an int property.
                            Count = item.ToByte();
                            break;
                        }
                    case "Slot":
                        {
                            Slot = item.ToByte();
                            break;
                        }
                    case "Damage":
                        {
                            Damage = item.ToShort();
                            break;
                        }
                    case "id":
                        {
                            Id = item.ToString();
                            break;
                        }
                }
            }
        }
    }
}
