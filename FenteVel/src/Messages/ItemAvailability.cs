/*
 * Serializes an item id with integer sales and purchase prices and a quantity through numbered
 * fields. Serialize writes each property with ObjectSerializer, and Deserialize reads it back by
 * the same field number with ObjectDeserializer. Prices here are int, whereas InventoryItem uses
 * decimal.
 */
namespace FenteVel.Messages
{
    using System;
    using FenteVel.Serialization;

    public class ItemAvailability : ISerializableValue
    {
        public Guid ItemId { get; set; }
        public int SalesPrice { get; set; }
        public int PurchPrice { get; set; }
        public int Quantity { get; set; }

        #region Serializable enums

        /// <summary>
        /// Field numbers are the identity of each value in the bytes; reusing or changing one
        /// breaks decoding of bytes written earlier.
        /// </summary>
        private enum FieldNumbers : short
        {
            ItemId = 0,
            SalesPrice = 1,
            PurchPrice = 2,
            Quantity = 3
        }

        #endregion Serializable enums

        #region ISerializableValue Members

        public ushort SerializationObjectType
        {
            get { return 0; }
        }

        public byte[] Serialize()
        {
            var serializer = new ObjectSerializer();
            serializer.AddField(FieldNumbers.ItemId, this.ItemId);
            serializer.AddField(FieldNumbers.SalesPrice, this.SalesPrice);
            serializer.AddField(FieldNumbers.PurchPrice, this.PurchPrice);
            serializer.AddField(FieldNumbers.Quantity, this.Quantity);
            return serializer.Serialize();
        }

        /// <summary>
        /// The getters must match the int and Guid types written by Serialize for each number.
        /// </summary>
        public void Deserialize(byte[] serializedBytes)
        {
            var deserializer = new ObjectDeserializer(serializedBytes);
            this.ItemId = deserializer.GetGuid(FieldNumbers.ItemId);
            this.SalesPrice = deserializer.GetInt32(FieldNumbers.SalesPrice);
            this.PurchPrice = deserializer.GetInt32(FieldNumbers.PurchPrice);
            this.Quantity = deserializer.GetInt32(FieldNumbers.Quantity);
        }

        #endregion

        /// <summary>
        /// Shows only the item id, so two records with the same id but different prices print
        /// alike.
        /// </summary>
        public override string ToString()
        {
            return this.ItemId.ToString();
        }
    }
}
