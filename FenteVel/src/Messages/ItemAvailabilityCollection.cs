/*
 * Stores ItemAvailability values in a list for SerializableCollection, with type tags switched off
 * by passing false. The byte-array constructor decodes through the base class, which creates each
 * item and appends it with Add.
 */
namespace FenteVel.Messages
{
    using System.Collections.Generic;
    using FenteVel.Serialization;

    public class ItemAvailabilityCollection : SerializableCollection<ItemAvailability>
    {
        protected List<ItemAvailability> List = new List<ItemAvailability>();

        public ItemAvailabilityCollection()
            : base(false)
        {
        }

        public ItemAvailabilityCollection(byte[] serializedBytes)
            : this()
        {
            // The list is created before this call, and decoding appends to it, so the collection
            // holds only the decoded items.
            Deserialize(serializedBytes);
        }

        #region Collection Members

        public override void Add(ItemAvailability item)
        {
            List.Add(item);
        }

        public override ItemAvailability this[int index]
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
