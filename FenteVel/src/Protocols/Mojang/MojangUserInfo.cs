/*
 * Carries a Mojang user's identity and account flags, plus error strings, as a plain mutable
 * record; every property is a direct get/set over its own field with no validation, so unset
 * values keep their defaults: an empty Guid, null strings and false flags.
 */
using System;

namespace FenteVel.Protocols.Mojang
{
    public class MojangUserInfo
    {
        private Guid m_Guid;
        private string m_Name;
        private bool m_IsDemo;
        private bool m_IsLegacy;
        /// <summary>
        /// Error and ErrorMessage are independent: setting one never sets or clears the other, and
        /// both stay null unless assigned.
        /// </summary>
        private string m_Error;
        private string m_ErrorMessage;

        public Guid ID
        {
            get
            {
                return this.m_Guid;
            }
            set
            {
                this.m_Guid = value;
            }
        }

        public string Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                this.m_Name = value;
            }
        }

        /// <summary>
        /// Backed by m_IsLegacy, and Demo by m_IsDemo; the field names differ from the
        /// properties.
        /// </summary>
        public bool Legacy
        {
            get
            {
                return this.m_IsLegacy;
            }
            set
            {
                this.m_IsLegacy = value;
            }
        }

        /// <summary>
        /// Reads and writes m_IsDemo; Demo and Legacy can both be true at once, as nothing ties
        /// them together.
        /// </summary>
        public bool Demo
        {
            get
            {
                return this.m_IsDemo;
            }
            set
            {
                this.m_IsDemo = value;
            }
        }

        public string Error
        {
            get
            {
                return this.m_Error;
            }
            set
            {
                this.m_Error = value;
            }
        }

        public string ErrorMessage
        {
            get
            {
                return this.m_ErrorMessage;
            }
            set
            {
                this.m_ErrorMessage = value;
            }
        }
    }
}
