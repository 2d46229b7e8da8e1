/*
 * Serializes a list of ISerializableValue items into one byte array and rebuilds them from it. The
 * layout is a 4-byte item count, then for each item a 4-byte length, an optional 2-byte type tag
 * and the item's own bytes. Deserialize checks each length against the remaining bytes. It then
 * creates each item with Activator.CreateInstance, fills it through the item's Deserialize and
 * appends it through the subclass's Add. Storage, indexing and Count are left to subclasses, and
 * enumeration, Serialize and Equals all go through them.
 */
namespace FenteVel.Serialization
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public abstract class SerializableCollection<TType> : ISerializableValue, IEnumerable<TType>
        where TType : ISerializableValue
    {
        #region ISerializableValue Members

        public ushort SerializationObjectType
        {
            get { return 0; }
        }

        private bool m_IncludeSerializationObjectType;
        /// <summary>
        /// Writer and reader must use the same setting, since it changes where each item's bytes
        /// start.
        /// </summary>
        public bool IncludeSerializationObjectType
        {
            get { return m_IncludeSerializationObjectType; }
            set { m_IncludeSerializationObjectType = value; }
        }

        public SerializableCollection(bool includeSerializationObjectType)
        {
            IncludeSerializationObjectType = includeSerializationObjectType;
        }

        public byte[] Serialize()
        {
            // The 4 bytes are for the count header. Two untagged items of 10 and 6 bytes need 4 +
            // (4+10) + (4+6) = 28 bytes, or 32 with tags.
            int responseLength = 4;
            var serializationObjectBytes = new List<SerializationObjectByte>();
            foreach (var serializableObject in this)
            {
                var serializationObject = serializableObject as ISerializableValue;
                byte[] serializedObjectBytes = serializationObject.Serialize();
                serializationObjectBytes.Add(new SerializationObjectByte(serializationObject.SerializationObjectType, serializedObjectBytes));
                responseLength += serializedObjectBytes.Length;
                responseLength += 4;

                if(IncludeSerializationObjectType)
                    responseLength += 2;
            }

            byte[] result = new byte[responseLength];
            int i = 0;
            // Count and the number of items enumerated above agree, because the enumerator walks
            // indexes 0 to Count − 1.
            Array.Copy(BitConverter.GetBytes(Count), 0, result, i, 4);
            i += 4;
            foreach (var objectByte in serializationObjectBytes)
            {
                Array.Copy(BitConverter.GetBytes(objectByte.SerializedBytes.Length), 0, result, i, 4);
                i += 4;
                if (IncludeSerializationObjectType)
                {
                    Array.Copy(BitConverter.GetBytes(objectByte.SerializationObjectType), 0, result, i, 2);
                    i += 2;
                }
                Array.Copy(objectByte.SerializedBytes, 0, result, i, objectByte.SerializedBytes.Length);
                i += objectByte.SerializedBytes.Length;
            }

            return result;
        }

        public void Deserialize(byte[] serializedBytes)
        {
            // Fewer than 4 bytes, including an empty array, adds nothing and raises no error.
            if (serializedBytes.Length < 4)
                return;

            int index = 0;
            int itemsCount = BitConverter.ToInt32(serializedBytes, index);
            index += 4;
            // Stays 0 when tags are off; when tags are on, it holds the tag of the item being
            // read.
            UInt16 serializationObjectType = 0;
            if (itemsCount < 0)
                throw new ArgumentException("Serialized collection has an invalid item count.", "serializedBytes");

            for (int i = 0; i < itemsCount; i++)
            {
                if (serializedBytes.Length - index < 4)
                    throw new ArgumentException("Serialized collection data is truncated.", "serializedBytes");

                int responseObjectBytesLength = BitConverter.ToInt32(serializedBytes, index);
                index += 4;

                if (IncludeSerializationObjectType)
                {
                    if (serializedBytes.Length - index < 2)
                        throw new ArgumentException("Serialized collection data is truncated.", "serializedBytes");

                    serializationObjectType = BitConverter.ToUInt16(serializedBytes, index);
                    index += 2;
                }

                // A negative length, or one that runs past the end of the buffer, throws instead
                // of reading out of range.
                if (responseObjectBytesLength < 0 || responseObjectBytesLength > serializedBytes.Length - index)
                    throw new ArgumentException("Serialized collection item has an invalid length.", "serializedBytes");

                var responseObjectBytes = new byte[responseObjectBytesLength];
                Array.Copy(serializedBytes, index, responseObjectBytes, 0, responseObjectBytesLength);
                index += responseObjectBytesLength;
                // An exception while building one item is caught, so that item is dropped and the
                // loop goes on with the next.
                try
                {
                    DeserializeObject(serializationObjectType, responseObjectBytes);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Items are appended to whatever the collection already holds; Deserialize never clears it
        /// first. CreateInstance needs a public parameterless constructor on TType.
        /// </summary>
        protected void DeserializeObject(UInt16 serializedObjectType, byte[] serializedObjectBytes)
        {
            var item = Activator.CreateInstance<TType>();
            item.Deserialize(serializedObjectBytes);
            Add(item);
        }

        #endregion

        #region Collection Members
        
        /// <summary>
        /// Keeps each item's bytes with its tag, so Serialize can size the whole buffer before
        /// copying anything.
        /// </summary>
        private struct SerializationObjectByte
        {
            private UInt16 m_SerializationObjectType;
            public UInt16 SerializationObjectType
            {
                get { return m_SerializationObjectType; }
            }

            private byte[] m_SerializedBytes;
            public byte[] SerializedBytes
            {
                get { return m_SerializedBytes; }
                set { m_SerializedBytes = value; }
            }

            public SerializationObjectByte(UInt16 serializationObjectType, byte[] serializedBytes)
            {
                m_SerializedBytes = serializedBytes;
                m_SerializationObjectType = serializationObjectType;
            }
        }

        public abstract void Add(TType serializedObject);

        public abstract TType this[int index] { get; set; }

        public abstract int Count { get; }

        #endregion

        #region IEnumerable<TType> Members

        /// <summary>
        /// Count and the indexer are read on each step, so both must stay consistent for the whole
        /// walk.
        /// </summary>
        public IEnumerator<TType> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }

        #endregion

        /// <summary>
        /// Compares item by item in index order with the items' own Equals, so two different
        /// subclasses holding the same TType items can be equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is SerializableCollection<TType>))
                return false;

            var otherCollection = obj as SerializableCollection<TType>;

            if (this.Count != otherCollection.Count)
                return false;

            for (int i = 0; i < this.Count; i++)
            {
                if (!this[i].Equals(otherCollection[i]))
                    return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
