/*
 * Holds the client's shared state and is the entry point for connection and game actions. Load
 * must run first: it reads the saved Parameters, creates the data holders and passes them to one
 * ServerConnection. It then loads the languages, which reads the saved language name, and the game
 * data XML. Login, Logout and the game methods forward to that ServerConnection. A disconnect only
 * sets flags on ConnectionData.
 */
using System;
using System.Reflection;
using System.IO;
using System.Text;

using FenteVel.Shared;
using FenteVel.XmlData;
using FenteVel.Languages;

namespace FenteVel.Client
{
    public class Function
    {
        ConnectionData connection;
        public ConnectionData ConnectionData
        {
            get { return connection; }
            set { connection = value; }
        }

        Parameters parameters;
        public Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        ServerConnection serverConnection;
        public ServerConnection ServerConnection
        {
            get { return serverConnection; }
            set { serverConnection = value; }
        }

        PlayerData playerData;
        public PlayerData PlayerData
        {
            get { return playerData; }
            set { playerData = value; }
        }

        ServerData serverData;
        public ServerData ServerData
        {
            get { return serverData; }
            set { serverData = value; }
        }

        WorldData worldData;
        public WorldData WorldData
        {
            get { return worldData; }
            set { worldData = value; }
        }

        ShoppingData shoppingData;
        public ShoppingData ShoppingData
        {
            get { return shoppingData; }
            set { shoppingData = value; }
        }

        /// <summary>
        /// Returns the static LanguageHandler.Handler, so all Function instances share its language
        /// list and main language.
        /// </summary>
        public LanguageHandler LanguageHandler
        {
            get { return LanguageHandler.Handler; }
        }

        public ClientState ClientState = ClientState.Offline;
        public Data Data = new Data();

        #region Load & Save
        public void Load()
        {
            Console.WriteLine("Function.Load");
            // Parameters must be loaded before LoadLanguages, which matches resources against
            // Parameters.CurrentLanguageName.
            Parameters = new Parameters();
            Parameters.Load();
            PlayerData = new PlayerData();
            ServerData = new ServerData();
            WorldData = new WorldData();
            ConnectionData = new ConnectionData();
            ShoppingData = new ShoppingData();
            ServerConnection = new ServerConnection(PlayerData, ConnectionData, ServerData, WorldData, ShoppingData, Data);
            ServerConnection.Disconnected += new FenteVel.Communication.DisconnectedEvent(ServerConnection_Disconnected);

            LoadLanguages();
            LoadXml();
            Console.WriteLine("Function.Load end");
        }

        void ServerConnection_Disconnected(object sender, EventArgs e)
        {
            // Only ConnectionData flags are set and no controls are touched. RefreshGui marks that
            // the display needs updating.
            ConnectionData.State = ConnectionState.Disconnected;
            ConnectionData.RefreshGui = true;
        }

        public void LoadLanguages()
        {
            Language english = null;
            Language language;
            Assembly assembly = Assembly.GetExecutingAssembly();
            string[] names = assembly.GetManifestResourceNames();
            foreach (string name in names)
            {
                // Only embedded resources whose names start with this prefix are treated as
                // language files. Each one is read whole as XML.
                if (!name.StartsWith("FenteVel.Client.Languages"))
                    continue;

                using (Stream resourceStream = assembly.GetManifestResourceStream(name))
                using (StreamReader resourceReader = new StreamReader(resourceStream))
                {
                    language = new Language();
                    string xml = resourceReader.ReadToEnd();
                    language.LoadLanguageEntries(xml);

                    LanguageHandler.Languages.Add(language);

                    // set default language?
                    if (language.Code == Parameters.CurrentLanguageName)
                        LanguageHandler.MainLanguage = language;
                    // set us language?
                    if (language.Code == "en-US")
                        english = language;
                }
            }

            // When no resource matched the saved name, the code falls back to en-US and stores its
            // code so the next save keeps it. This needs an en-US resource: without one, english
            // stays null and reading its Code throws.
            if (LanguageHandler.MainLanguage == null)
            {
                LanguageHandler.MainLanguage = english;
                Parameters.CurrentLanguageName = LanguageHandler.MainLanguage.Code;
            }
        }

        void LoadXml()
        {
            Console.WriteLine("Function.LoadXml");
            // FenteVelData.xml is resolved in the directory of the executing assembly, not the
            // current working directory.
            string filename = System.Reflection.Assembly.GetExecutingAssembly().Location;
            FileInfo fileInfo = new FileInfo(filename);
            filename = fileInfo.Directory.FullName;
            filename = Path.Combine(filename, "FenteVelData.xml");
            fileInfo = new FileInfo(filename);
            string xml;
            try
            {
                FileStream fs = fileInfo.OpenRead();
                byte[] data = new byte[fileInfo.Length];
                fs.Read(data, 0, data.Length);
                fs.Close();
                // The first three bytes are always skipped as a UTF-8 byte order mark. A file
                // shorter than three bytes throws here and falls back to the embedded resource.
                xml = System.Text.Encoding.UTF8.GetString(data, 3, data.Length - 3);
            }
            catch (Exception)
            {
                // Any failure, such as a missing or unreadable file, uses the copy embedded in the
                // assembly's resources instead.
                xml = FenteVel.Client.Properties.Resources.FenteVelData;
            }

            Data.Load(xml);
        }
        #endregion

        #region Connection
        public void Login(string username, string passwordText, int passwordLength, bool rememberUsername, bool rememberPassword, bool autoLogon)
        {
            byte[] passwordSha1;
            // A blank or whitespace-only password reuses the saved hash, so a remembered login
            // works with an empty password box.
            if (String.IsNullOrEmpty(passwordText.Trim()))
                passwordSha1 = Parameters.Password; // use saved password hash
            else
                passwordSha1 = Cryption.GetSHA1Hash(passwordText);
            // The password is kept only when the username is remembered too. Every other
            // combination clears the hash, the length and auto logon. For example,
            // rememberUsername true with rememberPassword false saves the name but an empty hash.
            if (rememberUsername)
            {
                Parameters.Username = username;
                Parameters.RememberUsername = rememberUsername;
                if (rememberPassword)
                {
                    Parameters.Password = passwordSha1;
                    Parameters.RememberPassword = rememberPassword;
                    Parameters.AutoLogon = autoLogon;
                    Parameters.PasswordLength = passwordLength;
                }
                else
                {
                    Parameters.AutoLogon = false;
                    Parameters.RememberPassword = false;
                    Parameters.Password = new byte[0];
                    Parameters.PasswordLength = 0;
                }
            }
            else
            {
                Parameters.AutoLogon = false;
                Parameters.RememberPassword = false;
                Parameters.Password = new byte[0];
                Parameters.PasswordLength = 0;
                Parameters.RememberUsername = false;
                Parameters.Username = "";
            }
            // Settings are saved before connecting, so they persist whatever the connect outcome.
            // passwordSha1 still holds the hash chosen above even where Parameters.Password was
            // just cleared, so a blank password still connects with the old saved hash.
            Parameters.Save();
            // Address and port come from Parameters, as set in FormSettings, not from the
            // arguments.
            ServerConnection.Connect(new ServerAddressSetting(Parameters.FenteVelServerAddress, Parameters.FenteVelServerPort), username, passwordSha1);
        }

        public void Logout()
        {
            ServerConnection.Disconnect();
        }
        #endregion

        #region Game
        public void PurchaseOrderRequest(Guid elementId, int quantity)
        {
            // A new Guid is generated for each call and passed first, so repeated calls with the
            // same element and quantity never share it.
            ServerConnection.PurchaseOrderRequest(Guid.NewGuid(), elementId, quantity);
        }

        public void RequestServerList()
        {
            ServerConnection.RequestServerList();
        }

        public void RequestWorldList(Guid serverId)
        {
            ServerConnection.RequestWorldList(serverId);
        }

        public void StartStopServerWorld(Guid serverId, Guid worldId, bool startServer)
        {
            ServerConnection.StartStopServerWorld(serverId, worldId, startServer);
        }

        public void ChangeServer(Guid serverId)
        {
            ServerConnection.ChangeServer(serverId);
        }

        public void ChangeWorld(Guid serverId, Guid worldId)
        {
            ServerConnection.ChangeWorld(serverId, worldId);
        }

        public DCItem CreateNewItem()
        {
            // Delegates to Data, which LoadXml filled, so Load must have run before this is
            // called.
            return Data.CreateElement();
        }

        public void RequestMailBoxChest()
        {
            ServerConnection.RequestMailBoxChest();
        }

        public void RequestUpdateWorld(Guid worldId, string name, byte[] image, bool updateImage)
        {
            ServerConnection.RequestUpdateWorld(worldId, name, image, updateImage);
        }

        public void RequestWorldInventory()
        {
            ServerConnection.RequestWorldInventory();
        }
        #endregion
    }
}
