/*
 * Persists the client's settings in the current user's registry and restores them. Server address,
 * port, window-on-top flag, language and docking are stored as separate plain values. The login
 * fields are written into one field-numbered serializer record, which is encrypted into a single
 * binary value. Load reads the plain values first and then decrypts and unpacks the record, while
 * Save writes the record first and then the plain values. Both sides use the same key and the same
 * field numbers.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

using FenteVel.Serialization;
using FenteVel.Shared;

namespace FenteVel.Client
{
#region Parameters Class
    /// <summary>
    /// Holds the client's user settings and reads and writes them under HKCU\Software\FenteVel;
    /// login details travel as one encrypted binary value.
    /// </summary>
    public class Parameters
    {
        #region Parameters fields
        /// <summary>
        /// Both EncryptWithoutHash and DecryptWithoutHash use this key. Changing it makes a stored
        /// AutoLogon value fail to decrypt, and Load then silently keeps the login fields at their
        /// prior values.
        /// </summary>
        private const string RegisterEncryptionKey = "REGISTRY_ENCRYPTION_KEY_PLACEHOLDER";
        #endregion

        #region Properties
        /// <summary>
        /// Each access calls CreateSubKey, which opens the key or creates it if absent. On a first
        /// run every GetValue therefore finds an empty key and returns its default.
        /// </summary>
        private Microsoft.Win32.RegistryKey UserAppDataRegistry
        {
            get
            {
                string userRoot = @"Software\{0}";
                Microsoft.Win32.RegistryKey rkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(
                    string.Format(CultureInfo.CurrentCulture, userRoot, "FenteVel"));
                return rkey;
            }
        }

        public string Username { get; set; }
        public byte[] Password { get; set; }
        public bool RememberUsername { get; set; }
        public bool RememberPassword { get; set; }
        public bool AutoLogon { get; set; }
        public int PasswordLength { get; set; }
        public string FenteVelServerAddress { get; set; }
        public int FenteVelServerPort { get; set; }
        public bool AlwaysOnTop { get; set; }
        public int Docking { get; set; }
        public string CurrentLanguageName { get; set; }
        #endregion

        #region Contructor
        /// <summary>
        /// These values double as fallbacks: Load passes the current property values as GetValue
        /// defaults, so any value missing from the registry leaves them in place.
        /// </summary>
        public Parameters()
        {
            this.Username = "";
            this.Password = new byte[0];
            this.RememberUsername = false;
            this.RememberPassword = false;
            this.AutoLogon = false;
            this.PasswordLength = 0;
            this.FenteVelServerAddress = "gameserver.example";
            this.FenteVelServerPort = 9898;
            this.AlwaysOnTop = true;
            this.Docking = 1;
            // Takes the UI culture's name, for example "en-US", until Load finds a stored Language
            // value.
            this.CurrentLanguageName = CultureInfo.CurrentUICulture.Name;
        }
        #endregion

        #region Methods
        public void Load()
        {
            byte[] autologon = this.UserAppDataRegistry.GetValue("AutoLogon", new byte[0]) as byte[];
            this.FenteVelServerAddress = this.UserAppDataRegistry.GetValue("ServerAddress", this.FenteVelServerAddress) as string;
            this.FenteVelServerPort = (int)this.UserAppDataRegistry.GetValue("ServerPort", this.FenteVelServerPort);
            // Stored as a DWord of 0 or 1 by Save, and any non-zero value reads back as true.
            this.AlwaysOnTop = (int)this.UserAppDataRegistry.GetValue("AlwaysOnTop", (this.AlwaysOnTop ? 1 : 0)) != 0;
            this.CurrentLanguageName = this.UserAppDataRegistry.GetValue("Language", this.CurrentLanguageName) as string;
            // Unlike the other values, this falls back to the literal 1, not the current property
            // value.
            this.Docking = (int)this.UserAppDataRegistry.GetValue("Docking", 1);
            // An empty array means no login record was saved, so the login properties keep their
            // current values.
            if (autologon.Length == 0)
                return;
            // Any failure in decryption or in reading a field is discarded. Fields assigned before
            // the failure keep their new values, and later ones keep their old values.
            try
            {
                byte[] autologonunencrypted = Cryption.DecryptWithoutHash(autologon, RegisterEncryptionKey);
                ObjectDeserializer d = new ObjectDeserializer(autologonunencrypted);
                // Each field is read by the same number Save wrote it under.
                this.Username = d.GetString(AutoLogonFieldNumbers.Username);
                this.Password = d.GetBytes(AutoLogonFieldNumbers.Password);
                this.RememberUsername = d.GetBoolean(AutoLogonFieldNumbers.RememberUsername);
                this.RememberPassword = d.GetBoolean(AutoLogonFieldNumbers.RememberPassword);
                this.AutoLogon = d.GetBoolean(AutoLogonFieldNumbers.AutoLogon);
                this.PasswordLength = d.GetInt32(AutoLogonFieldNumbers.PasswordLength);
            }
            catch (Exception) { }
        }

        public void Save()
        {
            ObjectSerializer s = new ObjectSerializer();
            s.AddField(AutoLogonFieldNumbers.Username, this.Username);
            s.AddField(AutoLogonFieldNumbers.Password, this.Password);
            s.AddField(AutoLogonFieldNumbers.RememberUsername, this.RememberUsername);
            s.AddField(AutoLogonFieldNumbers.RememberPassword, this.RememberPassword);
            s.AddField(AutoLogonFieldNumbers.AutoLogon, this.AutoLogon);
            s.AddField(AutoLogonFieldNumbers.PasswordLength, this.PasswordLength);
            byte[] autologon = new byte[0];
            // Save serializes first and then encrypts, and Load reverses this by decrypting first
            // and then deserializing.
            autologon = Cryption.EncryptWithoutHash(s.Serialize(), RegisterEncryptionKey);
            this.UserAppDataRegistry.SetValue("AutoLogon", autologon, Microsoft.Win32.RegistryValueKind.Binary);
            this.UserAppDataRegistry.SetValue("ServerAddress", this.FenteVelServerAddress, Microsoft.Win32.RegistryValueKind.String);
            this.UserAppDataRegistry.SetValue("ServerPort", this.FenteVelServerPort, Microsoft.Win32.RegistryValueKind.DWord);
            this.UserAppDataRegistry.SetValue("AlwaysOnTop", (this.AlwaysOnTop ? 1 : 0), Microsoft.Win32.RegistryValueKind.DWord);
            this.UserAppDataRegistry.SetValue("Language", this.CurrentLanguageName, Microsoft.Win32.RegistryValueKind.String);
            this.UserAppDataRegistry.SetValue("Docking", this.Docking, Microsoft.Win32.RegistryValueKind.DWord);
        }
        #endregion

        #region Internal Type Declarations
        /// <summary>
        /// Members take implicit values 0 to 5 from their declaration order, and these values are
        /// the field ids inside the stored record. Reordering or inserting members changes the ids,
        /// so records saved earlier no longer read back correctly.
        /// </summary>
        enum AutoLogonFieldNumbers : short
        {
            Username,
            Password,
            RememberUsername,
            RememberPassword,
            AutoLogon,
            PasswordLength
        }
        #endregion
    }
#endregion
}
