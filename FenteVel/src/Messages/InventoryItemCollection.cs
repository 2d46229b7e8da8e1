/*
 * Gives SerializableCollection a list to store InventoryItem values in. It passes false to the
 * base class, so items are serialized without type tags. The byte-array constructor fills the list
 * through the base Deserialize, which calls Add once for each decoded item.
 */
namespace FenteVel.Messages
{
    using System.Collections.Generic;
    using FenteVel.Serialization;

    public class InventoryItemCollection : SerializableCollection<InventoryItem>
    {
        protected List<InventoryItem> List = new List<InventoryItem>();

        public InventoryItemCollection()
            : base(false)
        {
        }

        public InventoryItemCollection(byte[] serializedBytes)
            : this()
        {
            // The field initializer has already created List by now, so the Add calls made during
            // decoding have somewhere to go.
            Deserialize(serializedBytes);
        }

        #region Collection Members

        public override void Add(InventoryItem item)
        {
            List.Add(item);
        }

        public override InventoryItem this[int index]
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
