/*
 * Parses one window of a byte array into boxed values keyed by a 16-bit field id, then hands them
 * out through typed getters that return a default for absent ids. The constructor does all the
 * parsing. An optional header holds a 2-byte object version and a 16-byte digest, and the digest
 * is checked against the rest of the window. Each record is a field id, a type byte and a payload
 * whose width is either fixed or given by a 1-, 2- or 4-byte length prefix. Each getter marks its
 * id as fetched, and GetUnknownBytes re-serializes the ids never fetched through ObjectSerializer.
 */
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
    /// The field map is filled only by Deserialize, which runs only from the constructor, so
    /// setting IncludeHashValue or ObjectVersion afterwards parses nothing again.
    /// </summary>
    public class ObjectDeserializer {

        #region Constants

        /// <summary>
        /// Byte length of the header digest; ReadGuid and ReadDecimal also read this many bytes,
        /// since a Guid and a decimal each take 16 bytes.
        /// </summary>
        private const int HASHLENGTH = 16;
        /// <summary>
        /// Bytes taken by the Int16 object version at the start of a hashed buffer.
        /// </summary>
        protected const int OBJECTVERSIONLENGTH = 2;

        #endregion


        #region Private variables

        /// <summary>
        /// Holds one entry per record that has a payload; Null-typed records add nothing here, and
        /// a repeated id makes Dictionary.Add throw ArgumentException during construction.
        /// </summary>
        private Dictionary<ushort, object> FieldIdToValue = new Dictionary<ushort, object>();
        /// <summary>
        /// Starts with every parsed id, Null-typed ones included, and loses ids as getters touch
        /// them; GetUnknownBytes reads whatever remains.
        /// </summary>
        private HashSet<ushort> UnfetchedFieldIds = new HashSet<ushort>();
        /// <summary>
        /// SerializedBytes, Offset and Length bound the window Deserialize parses; values are
        /// extracted during construction, so later writes to the array do not change the map.
        /// </summary>
        private byte[] SerializedBytes;
        private int Offset;
        private int Length;

        #endregion


        #region Properties

        private bool m_IncludeHashValue;
        public bool IncludeHashValue {
            get { return m_IncludeHashValue; }
            set { m_IncludeHashValue = value; }
        }

        /// <summary>
        /// Filled from the first two bytes only when the buffer is hashed; otherwise it stays 0
        /// unless a caller sets it.
        /// </summary>
        private short m_ObjectVersion;
        public short ObjectVersion {
            get { return m_ObjectVersion; }
            set { m_ObjectVersion = value; }
        }

        #endregion


        #region Constructors

        /// <summary>
        /// Covers the whole array from index 0 with no header; it forwards to the overload that
        /// takes the length as the array length minus the offset.
        /// </summary>
        public ObjectDeserializer(byte[] serializedBytes)
            : this(serializedBytes, 0, false) {
        }

        /// <summary>
        /// Length defaults to everything from offset to the array end, e.g. a 40-byte array with
        /// offset 8 gives a 32-byte window.
        /// </summary>
        public ObjectDeserializer(byte[] serializedBytes, int offset)
            : this(serializedBytes, offset, serializedBytes.Length - offset, false) {
        }

        public ObjectDeserializer(byte[] serializedBytes, int offset, int length)
            : this(serializedBytes, offset, length, false) {
        }

        public ObjectDeserializer(byte[] serializedBytes, bool includeHashValue)
            : this(serializedBytes, 0, includeHashValue) {
        }

        public ObjectDeserializer(byte[] serializedBytes, int offset, bool includeHashValue)
            : this(serializedBytes, offset, serializedBytes.Length - offset, includeHashValue) {
        }

        /// <summary>
        /// Parses at once, so a malformed buffer, a failed digest check or an unknown type byte
        /// surfaces as an exception from the constructor rather than from a getter.
        /// </summary>
        public ObjectDeserializer(byte[] serializedBytes, int offset, int length, bool includeHashValue) {
            SerializedBytes = serializedBytes;
            Offset = offset;
            Length = length;
            IncludeHashValue = includeHashValue;
            Deserialize();
        }

        #endregion


        #region Methods

        /// <summary>
        /// Removing the id stops GetUnknownBytes from emitting it; ids that were never parsed are
        /// ignored.
        /// </summary>
        private void markAsFetched(ushort fieldId) {
            if (UnfetchedFieldIds.Contains(fieldId))
                UnfetchedFieldIds.Remove(fieldId);
        }

        public object GetValue(ushort fieldId) {
            return GetValue(fieldId, null);
        }

        /// <summary>
        /// Returns the boxed value as stored, so its runtime type is whatever the record's type
        /// byte produced, e.g. an Int16 for a Short record; absent ids yield defaultValue, which is
        /// null in the one-argument overload.
        /// </summary>
        public object GetValue(ushort fieldId, object defaultValue) {
            markAsFetched(fieldId);
            if (FieldIdToValue.ContainsKey(fieldId)) return FieldIdToValue[fieldId];
            else {
                if (UnfetchedFieldIds.Contains(fieldId))
                    UnfetchedFieldIds.Remove(fieldId);
                return defaultValue;
            }
        }

        /// <summary>
        /// Enum overloads turn the member into its numeric id with Convert.ToUInt16, which throws
        /// OverflowException for a member whose value is negative or above 65535.
        /// </summary>
        public object GetValue(Enum field) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetValue(fieldId);
        }

        public object GetValue(Enum field, object defaultValue) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetValue(fieldId, defaultValue);
        }

        /// <summary>
        /// One-argument overloads pass the type's zero value as the default, so an absent field and
        /// a stored zero look the same to the caller.
        /// </summary>
        public bool GetBoolean(ushort fieldId) {
            return GetBoolean(fieldId, false);
        }

        /// <summary>
        /// Typed getters unbox with a cast, which needs the exact stored type: a field written as
        /// Int32 and read with GetInt64 throws InvalidCastException rather than widening. An absent
        /// id returns defaultValue, and the id is marked fetched either way.
        /// </summary>
        public bool GetBoolean(ushort fieldId, bool defaultValue) {
            markAsFetched(fieldId);
            if (FieldIdToValue.ContainsKey(fieldId)) return (bool)FieldIdToValue[fieldId];
            else return defaultValue;
        }

        public bool GetBoolean(Enum field) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetBoolean(fieldId);
        }

        public bool GetBoolean(Enum field, bool defaultValue) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetBoolean(fieldId, defaultValue);
        }

        public byte GetByte(ushort fieldId) {
            return GetByte(fieldId, 0);
        }

        public byte GetByte(ushort fieldId, byte defaultValue) {
            markAsFetched(fieldId);
            if (FieldIdToValue.ContainsKey(fieldId)) return (byte)FieldIdToValue[fieldId];
            else return defaultValue;
        }

        public byte GetByte(Enum field) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetByte(fieldId);
        }

        public byte GetByte(Enum field, byte defaultValue) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetByte(fieldId, defaultValue);
        }

        public sbyte GetSignedByte(ushort fieldId) {
            return GetSignedByte(fieldId, 0);
        }

        public sbyte GetSignedByte(ushort fieldId, sbyte defaultValue) {
            markAsFetched(fieldId);
            if (FieldIdToValue.ContainsKey(fieldId)) return (sbyte)FieldIdToValue[fieldId];
            else return defaultValue;
        }

        public sbyte GetSignedByte(Enum field) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetSignedByte(fieldId);
        }

        public sbyte GetSignedByte(Enum field, sbyte defaultValue) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetSignedByte(fieldId, defaultValue);
        }

        public Int16 GetInt16(ushort fieldId) {
            return GetInt16(fieldId, 0);
        }

        public Int16 GetInt16(ushort fieldId, Int16 defaultValue) {
            markAsFetched(fieldId);
            if (FieldIdToValue.ContainsKey(fieldId)) return (Int16)FieldIdToValue[fieldId];
            else return defaultValue;
        }

        public Int16 GetInt16(Enum field) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetInt16(fieldId);
        }

        public Int16 GetInt16(Enum field, Int16 defaultValue) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetInt16(fieldId, defaultValue);
        }

        public UInt16 GetUInt16(ushort fieldId) {
            return GetUInt16(fieldId, 0);
        }

        public UInt16 GetUInt16(ushort fieldId, UInt16 defaultValue) {
            markAsFetched(fieldId);
            if (FieldIdToValue.ContainsKey(fieldId)) return (UInt16)FieldIdToValue[fieldId];
            else return defaultValue;
        }

        public UInt16 GetUInt16(Enum field) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetUInt16(fieldId);
        }

        public UInt16 GetUInt16(Enum field, UInt16 defaultValue) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetUInt16(fieldId, defaultValue);
        }

        public Int32 GetInt32(ushort fieldId) {
            return GetInt32(fieldId, 0);
        }

        public Int32 GetInt32(ushort fieldId, Int32 defaultValue) {
            markAsFetched(fieldId);
            if (FieldIdToValue.ContainsKey(fieldId)) return (Int32)FieldIdToValue[fieldId];
            else return defaultValue;
        }

        public Int32 GetInt32(Enum field) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetInt32(fieldId);
        }

        public Int32 GetInt32(Enum field, Int32 defaultValue) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetInt32(fieldId, defaultValue);
        }

        public UInt32 GetUInt32(ushort fieldId) {
            return GetUInt32(fieldId, 0);
        }

        /// <summary>
        /// Unlike the other getters, this one also accepts a stored Int32 and reinterprets its
        /// bits, so in an unchecked context a stored -1 comes back as 4294967295; any other stored
        /// type must be exactly UInt32.
        /// </summary>
        public UInt32 GetUInt32(ushort fieldId, UInt32 defaultValue) {
            markAsFetched(fieldId);
            if (FieldIdToValue.ContainsKey(fieldId))
                if (FieldIdToValue[fieldId] is Int32)
                    return (UInt32)(Int32)FieldIdToValue[fieldId];
                else
                    return (UInt32)FieldIdToValue[fieldId];
            else return defaultValue;
        }

        public UInt32 GetUInt32(Enum field) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetUInt32(fieldId);
        }

        public UInt32 GetUInt32(Enum field, UInt32 defaultValue) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetUInt32(fieldId, defaultValue);
        }

        public Int64 GetInt64(ushort fieldId) {
            return GetInt64(fieldId, 0);
        }

        public Int64 GetInt64(ushort fieldId, Int64 defaultValue) {
            markAsFetched(fieldId);
            if (FieldIdToValue.ContainsKey(fieldId)) return (Int64)FieldIdToValue[fieldId];
            else return defaultValue;
        }

        public Int64 GetInt64(Enum field) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetInt64(fieldId);
        }

        public Int64 GetInt64(Enum field, Int64 defaultValue) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetInt64(fieldId, defaultValue);
        }

        public UInt64 GetUInt64(ushort fieldId) {
            return GetUInt64(fieldId, 0);
        }

        public UInt64 GetUInt64(ushort fieldId, UInt64 defaultValue) {
            markAsFetched(fieldId);
            if (FieldIdToValue.ContainsKey(fieldId)) return (UInt64)FieldIdToValue[fieldId];
            else return defaultValue;
        }

        public UInt64 GetUInt64(Enum field) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetUInt64(fieldId);
        }

        public UInt64 GetUInt64(Enum field, UInt64 defaultValue) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetUInt64(fieldId, defaultValue);
        }

        public float GetFloat(ushort fieldId) {
            return GetFloat(fieldId, 0);
        }

        public float GetFloat(ushort fieldId, float defaultValue) {
            markAsFetched(fieldId);
            if (FieldIdToValue.ContainsKey(fieldId)) return (float)FieldIdToValue[fieldId];
            else return defaultValue;
        }

        public float GetFloat(Enum field) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetFloat(fieldId);
        }

        public float GetFloat(Enum field, float defaultValue) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetFloat(fieldId, defaultValue);
        }

        public double GetDouble(ushort fieldId) {
            return GetDouble(fieldId, 0);
        }

        public double GetDouble(ushort fieldId, double defaultValue) {
            markAsFetched(fieldId);
            if (FieldIdToValue.ContainsKey(fieldId)) return (double)FieldIdToValue[fieldId];
            else return defaultValue;
        }

        public double GetDouble(Enum field) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetDouble(fieldId);
        }

        public double GetDouble(Enum field, double defaultValue) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetDouble(fieldId, defaultValue);
        }

        public char GetChar(ushort fieldId) {
            return GetChar(fieldId, '\0');
        }

        public char GetChar(ushort fieldId, char defaultValue) {
            markAsFetched(fieldId);
            if (FieldIdToValue.ContainsKey(fieldId)) return (char)FieldIdToValue[fieldId];
            else return defaultValue;
        }

        public char GetChar(Enum field) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetChar(fieldId);
        }

        public char GetChar(Enum field, char defaultValue) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetChar(fieldId, defaultValue);
        }

        /// <summary>
        /// Falls back to 1 January 1900, the same value GetDefaultValue gives for DateTime.
        /// </summary>
        public DateTime GetDateTime(ushort fieldId) {
            return GetDateTime(fieldId, new DateTime(1900, 1, 1));
        }

        public DateTime GetDateTime(ushort fieldId, DateTime defaultValue) {
            markAsFetched(fieldId);
            if (FieldIdToValue.ContainsKey(fieldId)) return (DateTime)FieldIdToValue[fieldId];
            else return defaultValue;
        }

        public DateTime GetDateTime(Enum field) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetDateTime(fieldId);
        }

        public DateTime GetDateTime(Enum field, DateTime defaultValue) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetDateTime(fieldId, defaultValue);
        }

        /// <summary>
        /// The empty-string fallback matches what GetDefaultValue gives for a string.
        /// </summary>
        public string GetString(ushort fieldId) {
            return GetString(fieldId, "");
        }

        public string GetString(ushort fieldId, string defaultValue) {
            markAsFetched(fieldId);
            if (FieldIdToValue.ContainsKey(fieldId)) return (string)FieldIdToValue[fieldId];
            else return defaultValue;
        }

        public string GetString(Enum field) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetString(fieldId);
        }

        public string GetString(Enum field, string defaultValue) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetString(fieldId, defaultValue);
        }

        /// <summary>
        /// Returns the array built by ReadBytes during parsing, so every call for the same id
        /// returns the same instance, and a change made by one caller is seen by the next.
        /// </summary>
        public byte[] GetBytes(ushort fieldId) {
            return GetBytes(fieldId, new byte[0]);
        }

        public byte[] GetBytes(ushort fieldId, byte[] defaultValue) {
            markAsFetched(fieldId);
            if (FieldIdToValue.ContainsKey(fieldId)) return (byte[])FieldIdToValue[fieldId];
            else return defaultValue;
        }

        public byte[] GetBytes(Enum field) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetBytes(fieldId);
        }

        public byte[] GetBytes(Enum field, byte[] defaultValue) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetBytes(fieldId, defaultValue);
        }

        public Guid GetGuid(ushort fieldId) {
            return GetGuid(fieldId, Guid.Empty);
        }

        public Guid GetGuid(ushort fieldId, Guid defaultValue) {
            markAsFetched(fieldId);
            if (FieldIdToValue.ContainsKey(fieldId)) return (Guid)FieldIdToValue[fieldId];
            else return defaultValue;
        }

        public Guid GetGuid(Enum field) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetGuid(fieldId);
        }

        public Guid GetGuid(Enum field, Guid defaultValue) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetGuid(fieldId, defaultValue);
        }

        public decimal GetDecimal(ushort fieldId) {
            return GetDecimal(fieldId, 0);
        }

        public decimal GetDecimal(ushort fieldId, decimal defaultValue) {
            markAsFetched(fieldId);
            if (FieldIdToValue.ContainsKey(fieldId)) return (decimal)FieldIdToValue[fieldId];
            else return defaultValue;
        }

        public decimal GetDecimal(Enum field) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetDecimal(fieldId);
        }

        public decimal GetDecimal(Enum field, decimal defaultValue) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetDecimal(fieldId, defaultValue);
        }

        /// <summary>
        /// ISerializableValue payloads are kept as raw bytes; decoding them is left to the caller.
        /// </summary>
        public byte[] GetSerializableValueBytes(ushort fieldId) {
            return GetBytes(fieldId);
        }

        /// <summary>
        /// When the id is present, this delegates to GetBytes and marks it fetched. When it is
        /// absent, it returns defaultValue.Serialize() without touching the unfetched set, so
        /// defaultValue must not be null on that path.
        /// </summary>
        public byte[] GetSerializableValueBytes(ushort fieldId, ISerializableValue defaultValue) {
            if (FieldIdToValue.ContainsKey(fieldId)) return GetBytes(fieldId);
            else return defaultValue.Serialize();
        }

        public byte[] GetSerializableValueBytes(Enum field) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetSerializableValueBytes(fieldId);
        }

        public byte[] GetSerializableValueBytes(Enum field, ISerializableValue defaultValue) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetSerializableValueBytes(fieldId, defaultValue);
        }

        /// <summary>
        /// Collection payloads also come back as raw bytes for the caller to decode.
        /// </summary>
        public byte[] GetSerializableCollectionBytes(ushort fieldId) {
            return GetBytes(fieldId);
        }

        public byte[] GetSerializableCollectionBytes(Enum field) {
            ushort fieldId = Convert.ToUInt16(field);
            return GetSerializableCollectionBytes(fieldId);
        }

        /// <summary>
        /// When all enums with values and other values have been retrieved, the unknown
        /// bytes can be fetched. Those unknown bytes can then be added to any newer
        /// version of the object, and when saved, the newer version of the object can then
        /// be read with older versions of the application as unknown bytes.
        /// </summary>
        /// <returns></returns>
        public byte[] GetUnknownBytes() {
            // The parameterless ObjectSerializer writes no version or digest header, so the result
            // is a bare sequence of records.
            ObjectSerializer objSer = new ObjectSerializer();
            // Null-typed ids sit in the unfetched set without a map entry, so the ContainsKey test
            // skips them; records come out in HashSet enumeration order, which need not match the
            // order they were read in.
            foreach (ushort id in UnfetchedFieldIds)
                if (FieldIdToValue.ContainsKey(id))
                    objSer.AddField(id, FieldIdToValue[id]);
            return objSer.Serialize();
        }

        /// <summary>
        /// Maps the runtime type of a sample value to a fresh boxed default of that type, e.g. an
        /// Int32 sample yields a boxed Int32 zero and a DateTime yields 1 January 1900;
        /// ISerializableValue and the collection type map to null. Any other type throws
        /// NotSupportedException, and a null sample reaches that branch and throws
        /// NullReferenceException from GetType. ObjectSerializer.AddField returns on null before
        /// calling here.
        /// </summary>
        public static object GetDefaultValue(object fieldValue) {
            if (fieldValue is bool) return false;
            else if (fieldValue is byte) return Convert.ToByte(0);
            else if (fieldValue is sbyte) return Convert.ToSByte(0);
            else if (fieldValue is Int16) return Convert.ToInt16(0);
            else if (fieldValue is UInt16) return Convert.ToUInt16(0);
            else if (fieldValue is Int32) return Convert.ToInt32(0);
            else if (fieldValue is UInt32) return Convert.ToUInt32(0);
            else if (fieldValue is Int64) return Convert.ToInt64(0);
            else if (fieldValue is UInt64) return Convert.ToUInt64(0);
            else if (fieldValue is float) return Convert.ToSingle(0);
            else if (fieldValue is double) return Convert.ToDouble(0);
            else if (fieldValue is char) return '\0';
            else if (fieldValue is decimal) return Convert.ToDecimal(0);
            else if (fieldValue is DateTime) return new DateTime(1900, 1, 1);
            else if (fieldValue is string) return "";
            else if (fieldValue is byte[]) return new byte[0];
            else if (fieldValue is Guid) return Guid.Empty;
            else if (fieldValue is ISerializableValue) return null;
            else if (fieldValue is SerializableCollection<ISerializableValue>) return null;
            else throw new NotSupportedException(string.Format("Unsupported fieldType {0}", fieldValue.GetType().Name));
        }

        /// <summary>
        /// Walks the window once with a local cursor that each Read helper moves past the bytes it
        /// consumes; the Offset field itself stays unchanged.
        /// </summary>
        private void Deserialize() {
            int offset = Offset;
            // The hashed layout is version, digest, then payload, the order
            // ObjectSerializer.Serialize writes. For a 50-byte window the version takes 2 bytes,
            // the digest 16 and the payload 32, so tmpBytes is 32 long; a window shorter than 18
            // bytes makes the array size negative and throws OverflowException.
            if (IncludeHashValue) {
                byte[] hashBytes = new byte[HASHLENGTH];
                byte[] tmpBytes = new byte[Length - HASHLENGTH - OBJECTVERSIONLENGTH];

                // Reading the version and then the digest leaves offset at the first payload byte,
                // which is where both the copy for hashing and the field loop below must start.
                ObjectVersion = ReadInt16(SerializedBytes, ref offset);
                hashBytes = ReadBytes(SerializedBytes, HASHLENGTH, ref offset);
                Array.Copy(SerializedBytes, offset, tmpBytes, 0, tmpBytes.Length);
                byte[] hashTest = Shared.Cryption.GetMd5Hash(tmpBytes);
                // Compares the 16 stored digest bytes one by one; any mismatch aborts construction
                // with VerificationException before a single field is parsed.
                for (int i = 0; i < hashBytes.Length; i++)
                    if (hashBytes[i] != hashTest[i])
                        throw new VerificationException("Data object could not be verified");
            }

            // The loop ends once the cursor reaches or passes the window end; each record is a
            // 2-byte field id, a 1-byte type code and then its payload.
            while (offset < Offset + Length) {
                ushort fieldId = ReadUInt16(SerializedBytes, ref offset);
                SerializerFieldTypes fieldType = (SerializerFieldTypes)ReadByte(SerializedBytes, ref offset);
                int size;
                switch (fieldType) {
                    // Null records carry no payload, so only the id and type byte are consumed;
                    // the id still goes into the unfetched set below, and getters return their
                    // default for it.
                    case SerializerFieldTypes.Null:
                        break;

                    case SerializerFieldTypes.Bool:
                        FieldIdToValue.Add(fieldId, ReadBoolean(SerializedBytes, ref offset));
                        break;

                    case SerializerFieldTypes.Byte:
                        FieldIdToValue.Add(fieldId, ReadByte(SerializedBytes, ref offset));
                        break;

                    case SerializerFieldTypes.SByte:
                        FieldIdToValue.Add(fieldId, ReadSignedByte(SerializedBytes, ref offset));
                        break;

                    case SerializerFieldTypes.Short:
                        FieldIdToValue.Add(fieldId, ReadInt16(SerializedBytes, ref offset));
                        break;

                    case SerializerFieldTypes.UShort:
                        FieldIdToValue.Add(fieldId, ReadUInt16(SerializedBytes, ref offset));
                        break;

                    case SerializerFieldTypes.Int:
                        FieldIdToValue.Add(fieldId, ReadInt32(SerializedBytes, ref offset));
                        break;

                    case SerializerFieldTypes.UInt:
                        FieldIdToValue.Add(fieldId, ReadUInt32(SerializedBytes, ref offset));
                        break;

                    case SerializerFieldTypes.Long:
                        FieldIdToValue.Add(fieldId, ReadInt64(SerializedBytes, ref offset));
                        break;

                    case SerializerFieldTypes.ULong:
                        FieldIdToValue.Add(fieldId, ReadUInt64(SerializedBytes, ref offset));
                        break;

                    case SerializerFieldTypes.Single:
                        FieldIdToValue.Add(fieldId, ReadSingle(SerializedBytes, ref offset));
                        break;

                    case SerializerFieldTypes.Double:
                        FieldIdToValue.Add(fieldId, ReadDouble(SerializedBytes, ref offset));
                        break;

                    case SerializerFieldTypes.Char:
                        FieldIdToValue.Add(fieldId, ReadChar(SerializedBytes, ref offset));
                        break;

                    case SerializerFieldTypes.DateTime:
                        FieldIdToValue.Add(fieldId, ReadDateTime(SerializedBytes, ref offset));
                        break;

                    // The Tiny, plain and Large variants differ only in their length prefix: 1
                    // byte (0 to 255), UInt16 (0 to 65535) or Int32. The prefix counts bytes, not
                    // characters, because the payload is decoded as UTF-8.
                    case SerializerFieldTypes.StringTiny:
                        size = ReadByte(SerializedBytes, ref offset);
                        FieldIdToValue.Add(fieldId, ReadString(SerializedBytes, size, ref offset));
                        break;

                    // Byte arrays and serialized values share one wire layout here, so both are
                    // stored as byte[] and read back through GetBytes.
                    case SerializerFieldTypes.ByteArrayTiny:
                    case SerializerFieldTypes.SerializedValueTiny:
                        size = ReadByte(SerializedBytes, ref offset);
                        FieldIdToValue.Add(fieldId, ReadBytes(SerializedBytes, size, ref offset));
                        break;

                    case SerializerFieldTypes.String:
                        size = ReadUInt16(SerializedBytes, ref offset);
                        FieldIdToValue.Add(fieldId, ReadString(SerializedBytes, size, ref offset));
                        break;

                    case SerializerFieldTypes.ByteArray:
                    case SerializerFieldTypes.SerializedValue:
                        size = ReadUInt16(SerializedBytes, ref offset);
                        FieldIdToValue.Add(fieldId, ReadBytes(SerializedBytes, size, ref offset));
                        break;

                    case SerializerFieldTypes.StringLarge:
                        // A negative Int32 prefix is rejected by ReadString or ReadBytes with
                        // ArgumentOutOfRangeException.
                        size = ReadInt32(SerializedBytes, ref offset);
                        FieldIdToValue.Add(fieldId, ReadString(SerializedBytes, size, ref offset));
                        break;

                    case SerializerFieldTypes.ByteArrayLarge:
                    case SerializerFieldTypes.SerializedValueLarge:
                        size = ReadInt32(SerializedBytes, ref offset);
                        FieldIdToValue.Add(fieldId, ReadBytes(SerializedBytes, size, ref offset));
                        break;

                    case SerializerFieldTypes.Guid:
                        FieldIdToValue.Add(fieldId, ReadGuid(SerializedBytes, ref offset));
                        break;

                    case SerializerFieldTypes.Decimal:
                        FieldIdToValue.Add(fieldId, ReadDecimal(SerializedBytes, ref offset));
                        break;

                    // An unrecognised type byte must throw, because without its payload width the
                    // cursor cannot find the next record.
                    default:
                        throw new NotSupportedException(
                            string.Format("Unknown fieldType: {0}", fieldType.ToString()));
                }
                // Reached by every parsed record, Null ones included; it runs after the map
                // insert, so a repeated id has already thrown.
                UnfetchedFieldIds.Add(fieldId);
            }
        }

        #region Deserialization Methods

        /// <summary>
        /// Any nonzero byte reads as true. The fixed-width readers use BitConverter, which follows
        /// the machine's byte order and throws when fewer bytes remain than the width needs.
        /// </summary>
        public static bool ReadBoolean(byte[] source, ref int offset) {
            bool value = BitConverter.ToBoolean(source, offset);
            offset += 1;
            return value;
        }

        /// <summary>
        /// Plain indexing, so an offset at or past the array end throws IndexOutOfRangeException.
        /// </summary>
        public static byte ReadByte(byte[] source, ref int offset) {
            byte value = source[offset];
            offset += 1;
            return value;
        }

        /// <summary>
        /// Reinterprets the byte's bits, e.g. 0xFF becomes -1.
        /// </summary>
        public static sbyte ReadSignedByte(byte[] source, ref int offset) {
            sbyte value = (sbyte)source[offset];
            offset += 1;
            return value;
        }

        public static Int16 ReadInt16(byte[] source, ref int offset) {
            Int16 value = BitConverter.ToInt16(source, offset);
            offset += 2;
            return value;
        }

        public static UInt16 ReadUInt16(byte[] source, ref int offset) {
            UInt16 value = BitConverter.ToUInt16(source, offset);
            offset += 2;
            return value;
        }

        public static Int32 ReadInt32(byte[] source, ref int offset) {
            Int32 value = BitConverter.ToInt32(source, offset);
            offset += 4;
            return value;
        }

        public static UInt32 ReadUInt32(byte[] source, ref int offset) {
            UInt32 value = BitConverter.ToUInt32(source, offset);
            offset += 4;
            return value;
        }

        public static Int64 ReadInt64(byte[] source, ref int offset) {
            Int64 value = BitConverter.ToInt64(source, offset);
            offset += 8;
            return value;
        }

        public static UInt64 ReadUInt64(byte[] source, ref int offset) {
            UInt64 value = BitConverter.ToUInt64(source, offset);
            offset += 8;
            return value;
        }

        public static float ReadSingle(byte[] source, ref int offset) {
            float value = BitConverter.ToSingle(source, offset);
            offset += 4;
            return value;
        }

        public static double ReadDouble(byte[] source, ref int offset) {
            double value = BitConverter.ToDouble(source, offset);
            offset += 8;
            return value;
        }

        /// <summary>
        /// Reads one 2-byte UTF-16 code unit, not a UTF-8 sequence.
        /// </summary>
        public static char ReadChar(byte[] source, ref int offset) {
            char value = BitConverter.ToChar(source, offset);
            offset += 2;
            return value;
        }

        /// <summary>
        /// The payload is an 8-byte tick count; the result has DateTimeKind.Unspecified, and ticks
        /// outside DateTime's range throw ArgumentOutOfRangeException.
        /// </summary>
        public static DateTime ReadDateTime(byte[] source, ref int offset) {
            return new DateTime(ReadInt64(source, ref offset));
        }

        public static string ReadString(byte[] source, int length, ref int offset) {
            // The test is written as length > source.Length - offset so it cannot overflow: with
            // offset 10 and length Int32.MaxValue, the sum offset + length would wrap negative.
            // The bound is the array end, not the window end.
            if (length < 0 || offset < 0 || length > source.Length - offset)
                throw new ArgumentOutOfRangeException("length", "Length exceeds the available data");
            // Encoding.UTF8 replaces invalid byte sequences with replacement characters instead of
            // throwing.
            string value = Encoding.UTF8.GetString(source, offset, length);
            offset += length;
            return value;
        }

        public static byte[] ReadBytes(byte[] source, int length, ref int offset) {
            if (length < 0 || offset < 0 || length > source.Length - offset)
                throw new ArgumentOutOfRangeException("length", "Length exceeds the available data");
            // Copies into a new array, so the returned bytes do not alias SerializedBytes.
            byte[] value = new byte[length];
            Array.Copy(source, offset, value, 0, value.Length);
            offset += value.Length;
            return value;
        }

        public static Guid ReadGuid(byte[] source, ref int offset) {
            // Passes the 16 bytes to the Guid(byte[]) constructor, which requires exactly that
            // length.
            byte[] guidBytes = ReadBytes(source, HASHLENGTH, ref offset);
            return new Guid(guidBytes);
        }

        public static decimal ReadDecimal(byte[] source, ref int offset) {
            // Splits the 16 bytes into four Int32 words in the order lo, mid, hi, flags, the
            // layout decimal(int[]) expects; flag bits that encode no valid scale and sign make
            // that constructor throw ArgumentException.
            byte[] dataBytes = ReadBytes(source, HASHLENGTH, ref offset);
            Int32[] bits = new int[4];
            for (int i = 0; i < bits.Length; i++) {
                bits[i] = BitConverter.ToInt32(dataBytes, i * 4);
            }
            return new decimal(bits);
        }

        #endregion

        #endregion
    }

}
