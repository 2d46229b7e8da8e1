using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

using System.Security;
using System.Security.Permissions;
using System.Security.Cryptography;

using FenteVel.Shared.extensions;

namespace FenteVel.Serialization {
    /// <summary>
    /// Collects fields in insertion order and writes them as id, type and value records that
    /// ObjectDeserializer parses. An optional version and hash header can be placed in front.
    /// </summary>
    public class ObjectSerializer {

        #region Private variables

        private List<ObjectSerializerField> Fields = new List<ObjectSerializerField>();
        /// <summary>
        /// This must equal the sum of meta and value sizes of all added fields, because Serialize
        /// allocates exactly Size bytes. Setting it directly breaks that.
        /// </summary>
        private int m_Size = 0;
        public int Size {
            get { return m_Size; }
            set { m_Size = value; }
        }
        private bool IncludeHashValue;
        private short ObjectVersion;

        #endregion


        #region Constructors

        public ObjectSerializer()
            : this(false, 0) {
        }

        public ObjectSerializer(bool includeHashValue, short objectVersion) {
            IncludeHashValue = includeHashValue;
            ObjectVersion = objectVersion;
        }

        #endregion

        #region Methods

        #region Add Fields routines

        /// <summary>
        /// Add field to the object serializer.
        /// </summary>
        /// <param name="fieldId"></param>
        /// <param name="fieldValue"></param>
        public void AddField(UInt16 fieldId, object fieldValue) {
            // Null values are dropped entirely, so the reader sees the field as absent and returns
            // its default.
            if (fieldValue == null) return;
            AddField(fieldId, fieldValue, ObjectDeserializer.GetDefaultValue(fieldValue));
        }

        public void AddField(UInt16 fieldId, object fieldValue, object defaultValue) {
            if (fieldValue == null) return;
            if (fieldValue == defaultValue) return;
            AddField(fieldId, fieldValue, true);
        }

        public void AddField(Enum field, object fieldValue) {
            UInt16 fieldId = Convert.ToUInt16(field);
            AddField(fieldId, fieldValue);
        }

        public void AddField(Enum field, object fieldValue, object defaultValue) {
            UInt16 fieldId = Convert.ToUInt16(field);
            AddField(fieldId, fieldValue, defaultValue);
        }

        /// <summary>
        /// Used for restoring fields that was unknown to this version of the object. In
        /// that way the object can be restored at save to database with unknown fields from
        /// newer version of the object that have been added.
        /// </summary>
        /// <param name="fieldValue"></param>
        public void AddUnknown(object fieldValue) {
            if (fieldValue == null) return;
            // The value here is expected to be an already encoded run of records, such as
            // GetUnknownBytes output. The id 0 is a placeholder and is not written.
            AddField(0, fieldValue, false); // Include fieldIds in field
        }

        #region Private methods


        /// <summary>
        /// Add field to the object serializer.
        /// </summary>
        /// <param name="fieldId"></param>
        /// <param name="fieldValue"></param>
        private void AddField(UInt16 fieldId, object fieldValue, bool includeFieldSerializer) {
            ObjectSerializerField field = new ObjectSerializerField(fieldId, fieldValue, includeFieldSerializer);
            Fields.Add(field);
            // Size grows with every added field so that Serialize can allocate the whole buffer at
            // once.
            Size += field.FieldSize + field.FieldMetaSize;
        }

        #endregion

        #endregion


        /// <summary>
        /// Returns a byte array with the object serialized. If HashValue is set, the
        /// object version is inserted as the first 2 bytes, followed by a hash value of
        /// all other bytes.
        /// </summary>
        /// <returns></returns>
        public byte[] Serialize() {
            byte[] destinationBytes;
            // The fields are written in the order they were added.
            byte[] bytes = new byte[Size];
            int offset = 0;
            foreach (ObjectSerializerField field in Fields)
                AddBytes(field, bytes, ref offset);

            if (IncludeHashValue) {
                // The hash is taken over the field bytes only, before the header exists. The
                // version bytes are therefore outside the hashed range.
                byte[] hashBytes = Shared.Cryption.GetMd5Hash(bytes);
                byte[] versionBytes = BitConverter.GetBytes(ObjectVersion);
                // For example, 30 field bytes give 2 + 30 + 16 = 48 bytes. The order is version,
                // then hash, then fields, which matches the deserializer's read order.
                destinationBytes = new byte[versionBytes.Length + bytes.Length + hashBytes.Length];
                Array.Copy(versionBytes, 0, destinationBytes, 0, versionBytes.Length);
                Array.Copy(hashBytes, 0, destinationBytes, versionBytes.Length, hashBytes.Length);
                Array.Copy(bytes, 0, destinationBytes, versionBytes.Length + hashBytes.Length, bytes.Length);
            }
            else {
                destinationBytes = bytes;
            }
            return destinationBytes;
        }

        #region Serialization Methods

        /// <summary>
        /// Meta (id and type) is written only when IncludeMeta is set. Records added through
        /// AddUnknown already carry their own meta.
        /// </summary>
        private void AddBytes(ObjectSerializerField field, byte[] destination, ref int offset) {
            if (field.IncludeMeta) {
                Array.Copy(field.MetaBytes, 0, destination, offset, field.FieldMetaSize);
                offset += field.FieldMetaSize;
            }
            Array.Copy(field.FieldBytes, 0, destination, offset, field.FieldSize);
            offset += field.FieldSize;
        }

        #endregion

        #endregion
    }
}
