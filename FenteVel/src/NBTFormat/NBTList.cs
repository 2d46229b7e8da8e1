/*
 * Represents an NBT list tag as a mutable List of child NBTTag values plus a Count field, starting
 * from an empty list.
 */
using System.Collections.Generic;
using System.IO.Compression;

namespace FenteVel.NBTFormat
{
    internal class NBTList : NBTTag
    {
        private List<NBTTag> m_Values;

        /// <summary>
        /// Stored apart from m_Values; replacing or editing Values leaves it unchanged, and it
        /// starts at zero.
        /// </summary>
        private int m_Count;

        public List<NBTTag> Values
        {
            get
            {
                return this.m_Values;
            }
            set
            {
                this.m_Values = value;
            }
        }

        public int Count
        {
            get
            {
                return this.m_Count;
            }
            set
            {
                this.m_Count = value;
            }
        }

        public NBTList()
        {
            Values = new List<NBTTag>();
        }
    }
}
