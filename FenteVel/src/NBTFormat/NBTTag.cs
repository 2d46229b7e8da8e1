/*
 * Holds one node of the parsed tree: a type, a name, a boxed value for scalar and array types, and
 * child nodes. Children are kept in order in Tags and by name in TagDictionary, which NBTReader
 * fills only for compound children.
 */
using System;
using System.Collections.Generic;


namespace FenteVel.NBTFormat
{
    public class NBTTag
    {
        private NBTTagType _type;
        private string _name;
        private object _value;
        private List<NBTTag> _tags;
        private Dictionary<string, NBTTag> _dict;
        public NBTTagType TagType { get { return _type; } set { _type = value; } }
        public string TagName { get { return _name; } set { _name = value; } }
        public object TagValue { get { return _value; } set { _value = value; } }
        public List<NBTTag> Tags { get { return _tags; } set { _tags = value; } }
        internal Dictionary<string, NBTTag> TagDictionary { get { return _dict; } set { _dict = value; } }

        public NBTTag()
        {
            Tags = new List<NBTTag>();
            TagDictionary = new Dictionary<string, NBTTag>();
        }

        /// <summary>
        /// Unboxing needs the exact stored type, so calling this on a Short or Byte tag throws
        /// InvalidCastException; ToByte and ToShort behave the same way.
        /// </summary>
        public Int32 ToInt32()
        {
            return (Int32)TagValue;
        }

        public byte ToByte()
        {
            return (byte)TagValue;
        }

        public short ToShort()
        {
            return (short)TagValue;
        }

        /// <summary>
        /// Uses as, so a mismatched type yields null instead of throwing; ToString does the same
        /// for tags that are not strings.
        /// </summary>
        public byte[] ToBytes()
        {
            return TagValue as byte[];
        }

        public override string ToString()
        {
            return TagValue as string;
        }

        public bool Contains( string name )
        {
            return TagDictionary.ContainsKey( name );
        }

        /// <summary>
        /// Throws KeyNotFoundException for a missing name, so check with Contains first.
        /// </summary>
        public NBTTag this[ string name ]
        {
            get
            {
                return TagDictionary[ name ];
            }
        }
    }
}
