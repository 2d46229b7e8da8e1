/*
 * Stores ItemSlot values in a list for SerializableCollection and passes false, so no type tags
 * are written or read. The byte-array constructor fills the list by decoding through the base
 * class, which calls Add for each item.
 */
namespace FenteVel.Messages
{
    using System.Collections.Generic;
    using FenteVel.Serialization;

    public class ItemSlotCollection : SerializableCollection<ItemSlot>
    {
        protected List<ItemSlot> List = new List<ItemSlot>();

        public ItemSlotCollection()
            : base(false)
        {
        }

        public ItemSlotCollection(byte[] serializedBytes)
            : this()
        {
            // The decoded items are appended in the order they appear in the bytes.
            Deserialize(serializedBytes);
        }

        #region Collection Members

        public override void Add(ItemSlot item)
        {
            List.Add(item);
        }

        public override ItemSlot this[int index]
        {
            get { return List[index]; }
            set { List[index] = value; }
        }

        public override int Count
        {
            get { return List.Count; }
        }

        #endregion Collection Members
    }
}
