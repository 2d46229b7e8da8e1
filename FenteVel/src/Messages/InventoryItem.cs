/*
 * Holds one inventory record (an id, buy and sell flags, decimal prices and three stock counts)
 * and turns it into bytes and back. Serialize hands each property to ObjectSerializer under its
 * own field number, and Deserialize asks ObjectDeserializer for each value by the same number. As
 * a result, the numbers, not the order of the calls, tie the two methods together.
 */
namespace FenteVel.Messages
{
    using System;
    using FenteVel.Serialization;

    public class InventoryItem : ISerializableValue
    {
        public Guid ItemId { get; set; }
        public bool Buyable { get; set; }
        public bool Sellable { get; set; }
        public decimal PurchasePrice { get; set; }
        public decimal SalesPrice { get; set; }
        public bool AllowNegativeStock { get; set; }
        public int Quantity { get; set; }
        public int Available { get; set; }
        public int Reserved { get; set; }

        #region Serializable enums

        /// <summary>
        /// These numbers identify each field in the serialized bytes, so changing one makes bytes
        /// written before the change decode into the wrong property.
        /// </summary>
        private enum FieldNumbers : short
        {
            ItemId = 0,
            Buyable = 1,
            Sellable = 2,
            PurchasePrice = 3,
            SalesPrice = 4,
            AllowNegativeStock = 5,
            Quantity = 6,
            Available = 7,
            Reserved = 8
        }

        #endregion Serializable enums

        #region ISerializableValue Members

        /// <summary>
        /// The shown collections are created with the type tag switched off, so this value is not
        /// written by them.
        /// </summary>
        public ushort SerializationObjectType
        {
            get { return 0; }
        }

        public byte[] Serialize()
        {
            var serializer = new ObjectSerializer();
            serializer.AddField(FieldNumbers.ItemId, this.ItemId);
            serializer.AddField(FieldNumbers.Buyable, this.Buyable);
            serializer.AddField(FieldNumbers.Sellable, this.Sellable);
            serializer.AddField(FieldNumbers.PurchasePrice, this.PurchasePrice);
            serializer.AddField(FieldNumbers.SalesPrice, this.SalesPrice);
            serializer.AddField(FieldNumbers.AllowNegativeStock, this.AllowNegativeStock);
            serializer.AddField(FieldNumbers.Quantity, this.Quantity);
            serializer.AddField(FieldNumbers.Available, this.Available);
            serializer.AddField(FieldNumbers.Reserved, this.Reserved);
            return serializer.Serialize();
        }

        /// <summary>
        /// Every property is overwritten from the bytes; each getter must match the type that
        /// Serialize wrote for that field number.
        /// </summary>
        public void Deserialize(byte[] serializedBytes)
        {
            var deserializer = new ObjectDeserializer(serializedBytes);
            this.ItemId = deserializer.GetGuid(FieldNumbers.ItemId);
            this.Buyable = deserializer.GetBoolean(FieldNumbers.Buyable);
            this.Sellable = deserializer.GetBoolean(FieldNumbers.Sellable);
            this.PurchasePrice = deserializer.GetDecimal(FieldNumbers.PurchasePrice);
            this.SalesPrice = deserializer.GetDecimal(FieldNumbers.SalesPrice);
            this.AllowNegativeStock = deserializer.GetBoolean(FieldNumbers.AllowNegativeStock);
            this.Quantity = deserializer.GetInt32(FieldNumbers.Quantity);
            this.Available = deserializer.GetInt32(FieldNumbers.Available);
            this.Reserved = deserializer.GetInt32(FieldNumbers.Reserved);
        }

        #endregion
    }
}
