/*
 * Byte-sized tags name each kind of field value the serializer handles, numbered without gaps from
 * 0x00 to 0x18.
 */
using System;

namespace FenteVel.Serialization
{
    internal enum SerializerFieldTypes : byte
    {
        Null = 0x00,
        Bool = 0x01,
        Byte = 0x02,
        SByte = 0x03,
        Short = 0x04,
        UShort = 0x05,
        Int = 0x06,
        UInt = 0x07,
        Long = 0x08,
        ULong = 0x09,
        Single = 0x0A,
        Double = 0x0B,
        Char = 0x0C,
        DateTime = 0x0D,
        /// <summary>
        /// Strings, byte arrays and serialized values each come in three tiers: Tiny, normal and
        /// Large.
        /// </summary>
        StringTiny = 0x0E,
        String = 0x0F,
        StringLarge = 0x10,
        ByteArrayTiny = 0x11,
        ByteArray = 0x12,
        ByteArrayLarge = 0x13,
        Guid = 0x14,
        SerializedValueTiny = 0x15,
        SerializedValue = 0x16,
        SerializedValueLarge = 0x17,
        Decimal = 0x18,
    }
}
