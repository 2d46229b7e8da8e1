/*
 * Turns one value into the two byte arrays that ObjectDeserializer reads. The constructor tests
 * the value's runtime type in a fixed order and fills FieldBytes in the machine's byte order. For
 * strings, byte arrays and ISerializableValue values it then calls SizedType to choose a Tiny,
 * plain or Large type code and its length bytes. MetaBytes is built from 2 bytes of field id, 1
 * type byte and the length bytes, and FieldSize and FieldMetaSize report the two lengths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace FenteVel.Serialization {
    /// <summary>
    /// One field as ObjectDeserializer reads it: the meta bytes are the field id, the type tag
    /// and, for strings, byte arrays and serialized values, the length; the field bytes are the
    /// value itself. Without meta the value is a byte array of already serialized fields.
    /// </summary>
    internal class ObjectSerializerField {

        #region Properties

        public bool IncludeMeta { get; private set; }
        public byte[] MetaBytes { get; private set; }
        public byte[] FieldBytes { get; private set; }

        public int FieldSize {
            get { return FieldBytes.Length; }
        }

        public int FieldMetaSize {
            get { return IncludeMeta ? MetaBytes.Length : 0; }
        }

        #endregion


        #region Constructors

        public ObjectSerializerField(ushort fieldId, object fieldValue, bool includeMeta) {
            IncludeMeta = includeMeta;
            // Without meta the value must already be a byte[], or the cast throws
            // InvalidCastException; MetaBytes is left empty, so FieldMetaSize is 0.
            if (!includeMeta) {
                FieldBytes = (byte[])fieldValue;
                MetaBytes = new byte[0];
                return;
            }

            SerializerFieldTypes fieldType;
            byte[] lengthBytes = new byte[0];
            // Fixed-size types need no length: bool takes 1 byte, short 2, int 4, long 8, char 2,
            // DateTime its Ticks in 8 (its Kind is not kept) and Guid 16. A null value matches no
            // branch and fails at the GetType call in the final throw.
            if (fieldValue is bool) { fieldType = SerializerFieldTypes.Bool; FieldBytes = BitConverter.GetBytes((bool)fieldValue); }
            else if (fieldValue is byte) { fieldType = SerializerFieldTypes.Byte; FieldBytes = new byte[] { (byte)fieldValue }; }
            else if (fieldValue is sbyte) { fieldType = SerializerFieldTypes.SByte; FieldBytes = new byte[] { unchecked((byte)(sbyte)fieldValue) }; }
            else if (fieldValue is Int16) { fieldType = SerializerFieldTypes.Short; FieldBytes = BitConverter.GetBytes((Int16)fieldValue); }
            else if (fieldValue is UInt16) { fieldType = SerializerFieldTypes.UShort; FieldBytes = BitConverter.GetBytes((UInt16)fieldValue); }
            else if (fieldValue is Int32) { fieldType = SerializerFieldTypes.Int; FieldBytes = BitConverter.GetBytes((Int32)fieldValue); }
            else if (fieldValue is UInt32) { fieldType = SerializerFieldTypes.UInt; FieldBytes = BitConverter.GetBytes((UInt32)fieldValue); }
            else if (fieldValue is Int64) { fieldType = SerializerFieldTypes.Long; FieldBytes = BitConverter.GetBytes((Int64)fieldValue); }
            else if (fieldValue is UInt64) { fieldType = SerializerFieldTypes.ULong; FieldBytes = BitConverter.GetBytes((UInt64)fieldValue); }
            else if (fieldValue is float) { fieldType = SerializerFieldTypes.Single; FieldBytes = BitConverter.GetBytes((float)fieldValue); }
            else if (fieldValue is double) { fieldType = SerializerFieldTypes.Double; FieldBytes = BitConverter.GetBytes((double)fieldValue); }
            else if (fieldValue is char) { fieldType = SerializerFieldTypes.Char; FieldBytes = BitConverter.GetBytes((char)fieldValue); }
            else if (fieldValue is DateTime) { fieldType = SerializerFieldTypes.DateTime; FieldBytes = BitConverter.GetBytes(((DateTime)fieldValue).Ticks); }
            else if (fieldValue is Guid) { fieldType = SerializerFieldTypes.Guid; FieldBytes = ((Guid)fieldValue).ToByteArray(); }
            else if (fieldValue is decimal) {
                fieldType = SerializerFieldTypes.Decimal;
                // GetBits returns four ints, so a decimal always takes 16 bytes.
                FieldBytes = decimal.GetBits((decimal)fieldValue).SelectMany(BitConverter.GetBytes).ToArray();
            }
            else if (fieldValue is string) {
                // FieldBytes must be set before SizedType runs, because SizedType measures it. The
                // length counts UTF-8 bytes, not characters, so "é" counts 2.
                FieldBytes = Encoding.UTF8.GetBytes((string)fieldValue);
                fieldType = SizedType(SerializerFieldTypes.StringTiny, out lengthBytes);
            }
            else if (fieldValue is byte[]) {
                FieldBytes = (byte[])fieldValue;
                fieldType = SizedType(SerializerFieldTypes.ByteArrayTiny, out lengthBytes);
            }
            else if (fieldValue is ISerializableValue) {
                FieldBytes = ((ISerializableValue)fieldValue).Serialize();
                fieldType = SizedType(SerializerFieldTypes.SerializedValueTiny, out lengthBytes);
            }
            else throw new NotSupportedException(string.Format("Unsupported fieldType {0}", fieldValue.GetType().Name));

            // Example: field id 3 with the Int32 5 gives 4 field bytes and 3 meta bytes. The
            // string "abc" gives 3 field bytes and 4 meta bytes, the last meta byte being the
            // length 3.
            MetaBytes = BitConverter.GetBytes(fieldId).Concat(new byte[] { (byte)fieldType }).Concat(lengthBytes).ToArray();
        }

        #endregion


        #region Methods

        /// <summary>
        /// The Tiny, plain and Large codes follow each other: the length is written in 1, 2 or 4 bytes.
        /// </summary>
        private SerializerFieldTypes SizedType(SerializerFieldTypes tinyType, out byte[] lengthBytes) {
            // Example: 200 bytes get the Tiny code and one length byte, 300 bytes the next code
            // and two, and 70000 bytes the code two past Tiny and four. The enum must keep these
            // three codes consecutive for the additions to land on the right type.
            if (FieldBytes.Length <= byte.MaxValue) {
                lengthBytes = new byte[] { (byte)FieldBytes.Length };
                return tinyType;
            }
            if (FieldBytes.Length <= UInt16.MaxValue) {
                lengthBytes = BitConverter.GetBytes((UInt16)FieldBytes.Length);
                return tinyType + 1;
            }
            lengthBytes = BitConverter.GetBytes(FieldBytes.Length);
            return tinyType + 2;
        }

        #endregion
    }
}
