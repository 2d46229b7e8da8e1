/*
 * Holds an item's count, slot, damage and id, and converts them to and from bytes through
 * ObjectSerializer and ObjectDeserializer. Each property is written and read under the same
 * FieldNumbers tag, so Serialize and Deserialize must stay in step.
 */
using System;
using FenteVel.Serialization;

namespace FenteVel.Messages
{
    public class ItemSlot : ISerializableValue
    {
        public int Count { get; set; }

        public int Slot { get; set; }

        public int Damage { get; set; }

        public string Id { get; set; }

        public override string ToString()
        {
            return Id;
        }

        #region ISerializableValue Implementation

        /// <summary>
        /// Members take the implicit values 0 to 3 from their order, so reordering or inserting one
        /// shifts the tags and breaks reading of bytes written earlier.
        /// </summary>
        private enum FieldNumbers : short
        {
            Count,
            Slot,
            Damage,
            Id
        }

        public ushort SerializationObjectType { get { return 0; } }

        public byte[] Serialize()
        {
            ObjectSerializer result = new ObjectSerializer();
            result.AddField(FieldNumbers.Count, Count);
            result.AddField(FieldNumbers.Slot, Slot);
            result.AddField(FieldNumbers.Damage, Damage);
            result.AddField(FieldNumbers.Id, Id);
            return result.Serialize();
        }

        /// <summary>
        /// Overwrites all four properties, looking each one up by the same tag Serialize wrote it
        /// under.
        /// </summary>
        public void Deserialize(byte[] serializedBytes)
        {
            ObjectDeserializer deserializer = new ObjectDeserializer(serializedBytes);
            Count = deserializer.GetInt32(FieldNumbers.Count);
            Slot = deserializer.GetInt32(FieldNumbers.Slot);
            Damage = deserializer.GetInt32(FieldNumbers.Damage);
            Id = deserializer.GetString(FieldNumbers.Id);
        }

        #endregion
    }
}
