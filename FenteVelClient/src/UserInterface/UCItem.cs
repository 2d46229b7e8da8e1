/*
 * Holds one item's descriptive data, mostly as strings, along with a display label and three
 * cached images. The label is translated through the shared LanguageHandler on first read, and
 * again whenever the main language code or LabelKey changes. Each image is loaded on first read in
 * three steps: first a file under the matching XmlData.Data folder, then an embedded resource
 * named after that file's base name, and finally a barrier picture, which also sets a fallback
 * flag. Properties turns the non-empty fields into labelled pairs for display. Equality and
 * hashing depend only on ItemId.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using FenteVel.Languages;

namespace FenteVel.Client.UserInterface
{
    /// <summary>
    /// Class for an item (block or object)
    /// </summary>
    public class UCItem
    {
        /// <summary>
        /// Every read returns the shared LanguageHandler.Handler instance, so all items follow the
        /// same main language.
        /// </summary>
        public LanguageHandler LanguageHandler { get { return LanguageHandler.Handler; } }

        /// <summary>
        /// Cached translated label. It is valid only while labelLanguageCode equals the handler's
        /// current main language code.
        /// </summary>
        private string m_Label;
        public string Label
        {
            get
            {
                // The label is translated again when the language has changed since the last read,
                // or after LabelKey was set, because that resets the stored code to "". For
                // example, a label cached under "en" is translated again on the first read after
                // the main language switches to "de".
                if (labelLanguageCode != LanguageHandler.MainLanguage.Code)
                {
                    m_Label = LanguageHandler.Translate(LabelKey);
                    labelLanguageCode = LanguageHandler.MainLanguage.Code;
                    // A key with no translation, or no key (a new item), shows the item's Name
                    // instead; the label can still be null if Name is null too.
                    if (string.IsNullOrEmpty(m_Label)) { m_Label = Name; }
                }
                // Reads made while the language stays the same return the cached value without
                // calling Translate.
                return m_Label;
            }
        }

        /// <summary>
        /// ItemId is the only value used by Equals and GetHashCode. Changing it while the item sits
        /// in a hash set or dictionary leaves the item under its old hash.
        /// </summary>
        public Guid ItemId { get; set; }
        public string Name { get; set; }
        public string MinecraftId { get; set; }


        private string m_LabelKey;
        public string LabelKey
        {
            get
            {
                return m_LabelKey;
            }
            set
            {
                // Storing the key clears the cached label. Resetting the code to "" makes it
                // differ from any non-empty main language code, so the next Label read translates
                // the new key.
                m_LabelKey = value;
                m_Label = null;
                labelLanguageCode = "";
            }
        }

        public int DataValue { get; set; }
        public int DataValueLow { get; set; }
        public int DataValueHigh { get; set; }
        public string WikiLink { get; set; }
        public string Type { get; set; }
        public string EntityType { get; set; }
        public string ItemName { get; set; }
        public string Redirect { get; set; }
        public string Requirements { get; set; }
        public string Physics { get; set; }
        public string Transparency { get; set; }
        public string Luminance { get; set; }
        public string BlastResistance { get; set; }
        public string Hardness { get; set; }
        public string Tool { get; set; }
        public string Renewable { get; set; }
        public string Stackable { get; set; }
        public string Flammable { get; set; }
        public string Availability { get; set; }
        public string ExperienceGeneral { get; set; }
        public string ExperienceKill { get; set; }
        public string ExperienceTrade { get; set; }
        public string ExperienceTradeWillingy { get; set; }
        public string ExperienceBreeding { get; set; }
        public string ExperienceThrown { get; set; }
        public string ExperienceSmelted { get; set; }
        public string ExperienceMining { get; set; }
        public string ExperienceCooked { get; set; }
        public string Drops { get; set; }
        public string FirstAppearance { get; set; }
        public string FlowSpeed { get; set; }
        public string PlayerMovementSpeed { get; set; }
        public string Restores { get; set; }
        public string Cookable { get; set; }
        public string ColorHex { get; set; }
        public string Durability { get; set; }
        public string NetworkId { get; set; }
        public string SavegameId { get; set; }
        public string HealthPoints { get; set; }
        public string ArmorPoints { get; set; }
        public string AttackStrength { get; set; }
        public string Spawn { get; set; }
        public string ScorePoints { get; set; }
        public string Effects { get; set; }
        public string Category { get; set; }
        public string StatusColor { get; set; }
        public bool IsBlock { get; set; }
        public bool IsTechnicalBlock { get; set; }
        public string Comment { get; set; }
        public string BlockEntityID { get; set; }
        public string Duration { get; set; }
        public string Effect { get; set; }

        public int Index { get; set; }
        public int Count { get; set; }
        public bool Visible { get; set; }

        /// <summary>
        /// The constructor sets this to an empty list, so it is non-null unless a caller assigns
        /// null.
        /// </summary>
        public List<UCDropItem> DropItems { get; set; }
        /// <summary>
        /// A null value means "not loaded yet". Assigning null through the setter makes the next
        /// read load the image again, and assigning an image skips loading entirely.
        /// </summary>
        private Image m_ImageSmall;
        public Image ImageSmall
        {
            get
            {
                if (m_ImageSmall == null)
                {
                    // The folder and file name are joined with a backslash. For example, folder
                    // "img\small" and file "stone.png" give "img\small\stone.png".
                    string calcFile = string.Format("{0}\\{1}", XmlData.Data.ImageSmallPath, ImageSmallFileName);
                    // Image.FromFile throws when the file is missing or is not a readable image.
                    // Any such exception sends control to the resource lookup below. On success,
                    // GDI+ keeps the file open for as long as the image lives.
                    try
                    {
                        m_ImageSmall = Image.FromFile(calcFile);
                    }
                    catch (Exception)
                    {
                        // The resource key is the file name with its extension removed. For
                        // example, "img\small\stone.png" gives the key "stone".
                        FileInfo fi = new FileInfo(calcFile);
                        m_ImageSmall = Client.Properties.Resources.ResourceManager
                                .GetObject(fi.Name.Substring(0, fi.Name.Length - fi.Extension.Length)) as Image;
                        // The fallback is used only when no resource has that key. The flag is
                        // never cleared here, so it stays true even if a later assignment replaces
                        // the image.
                        if (m_ImageSmall == null)
                        {
                            ImageSmallUseFallBackImage = true;
                            m_ImageSmall = Client.Properties.Resources.ResourceManager.GetObject("Barrier_x16") as Image;
                        }
                    }
                }
                return m_ImageSmall;
            }
            set
            {
                this.m_ImageSmall = value;
            }
        }
        /// <summary>
        /// Cached key for the normal-size image. A null value means it has not been computed yet.
        /// </summary>
        private string m_ImageNormalKey;
        public string ImageNormalKey
        {
            get
            {
                // The key is computed once per item, so a file that appears later is not noticed
                // unless the key is first set back to null.
                if (m_ImageNormalKey == null)
                {
                    string filePath = string.Format("{0}\\{1}", XmlData.Data.ImageNormalPath, ImageNormalFileName);
                    // When the file exists, the key is the full path. Otherwise it is the bare
                    // base name, which is the same name ImageNormal uses as a resource key.
                    if(File.Exists(filePath))
                    {
                        m_ImageNormalKey = filePath;
                    }
                    else
                    {
                        FileInfo fi = new FileInfo(filePath);
                        // For example, a missing "img\normal\stone.png" yields the key "stone".
                        m_ImageNormalKey = fi.Name.Substring(0, fi.Name.Length - fi.Extension.Length);
                    }
                }
                return m_ImageNormalKey;
            }
            set
            {
                this.m_ImageNormalKey = value;
            }
        }

        private Image m_ImageNormal;
        /// <summary>
        /// Loaded in the same three steps as ImageSmall, but from ImageNormalPath and
        /// ImageNormalFileName, with the 32-pixel barrier as the last resort.
        /// </summary>
        public Image ImageNormal
        {
            get
            {
                if (m_ImageNormal == null)
                {
                    // Uses the same folder and file name as ImageNormalKey, so both resolve to the
                    // same picture or resource name.
                    string calcFile = string.Format("{0}\\{1}", XmlData.Data.ImageNormalPath, ImageNormalFileName);
                    try
                    {
                        m_ImageNormal = Image.FromFile(calcFile);
                    }
                    catch (Exception)
                    {
                        FileInfo fi = new FileInfo(calcFile);
                        m_ImageNormal = Client.Properties.Resources.ResourceManager
                                .GetObject(fi.Name.Substring(0, fi.Name.Length - fi.Extension.Length)) as Image;
                        if (m_ImageNormal == null)
                        {
                            // Marks that neither the file nor a resource with that name could
                            // supply the normal-size picture.
                            ImageNormalUseFallBackImage = true;
                            m_ImageNormal = Client.Properties.Resources.ResourceManager.GetObject("Barrier_x32") as Image;
                        }
                    }
                }
                return m_ImageNormal;
            }
            set
            {
                this.m_ImageNormal = value;
            }
        }
        private Image m_ImageLarge;
        /// <summary>
        /// Loaded in the same three steps as ImageSmall, but from ImageLargePath and
        /// ImageLargeFileName, with the 150-pixel barrier as the last resort.
        /// </summary>
        public Image ImageLarge
        {
            get
            {
                if (m_ImageLarge == null)
                {
                    string calcFile = string.Format("{0}\\{1}", XmlData.Data.ImageLargePath, ImageLargeFileName);
                    try
                    {
                        m_ImageLarge = Image.FromFile(calcFile);
                    }
                    catch (Exception)
                    {
                        FileInfo fi = new FileInfo(calcFile);
                        m_ImageLarge = Client.Properties.Resources.ResourceManager
                                .GetObject(fi.Name.Substring(0, fi.Name.Length - fi.Extension.Length)) as Image;
                        if (m_ImageLarge == null)
                        {
                            // Marks that neither the file nor a resource with that name could
                            // supply the large picture.
                            ImageLargeUseFallBackImage = true;
                            m_ImageLarge = Client.Properties.Resources.ResourceManager.GetObject("Barrier_x150") as Image;
                        }
                    }
                }
                return m_ImageLarge;
            }
            set
            {
                this.m_ImageLarge = value;
            }
        }
        /// <summary>
        /// The getters above read only the FileName values. These FilePath values, like every Tiny
        /// value, are merely stored by this class.
        /// </summary>
        public string ImageTinyFilePath { get; set; }
        public string ImageSmallFilePath { get; set; }
        public string ImageNormalFilePath { get; set; }
        public string ImageLargeFilePath { get; set; }
        public string ImageTinyFileName { get; set; }
        public string ImageSmallFileName { get; set; }
        public string ImageNormalFileName { get; set; }
        public string ImageLargeFileName { get; set; }
        public bool ImageTinyUseFallBackImage { get; set; }
        public bool ImageSmallUseFallBackImage { get; set; }
        public bool ImageNormalUseFallBackImage { get; set; }
        public bool ImageLargeUseFallBackImage { get; set; }

        /// <summary>
        /// The empty starting value makes the first Label read translate.
        /// </summary>
        private string labelLanguageCode = "";

        /// <summary>
        /// Only DropItems gets a value here. Every string field starts as null, and Properties
        /// skips null fields.
        /// </summary>
        public UCItem()
        {
            DropItems = new List<UCDropItem>();
        }

        /// <summary>
        /// Returns a list of properties to be displayed in TaskItems for UCItems
        /// </summary>
        public List<KeyValuePair<string, string>> Properties
        {
            get
            {
                // A new list is built on every read, so changes to the fields show up immediately.
                // Entries whose value is null or empty are left out, and the order of the checks
                // below is the display order.
                List<KeyValuePair<string, string>> returnValue = new List<KeyValuePair<string, string>>();

                if (!string.IsNullOrEmpty(this.Requirements)) returnValue.Add(new KeyValuePair<string, string>("Requirements", Requirements));
                if (!string.IsNullOrEmpty(this.Physics)) returnValue.Add(new KeyValuePair<string, string>("Physics", Physics));
                if (!string.IsNullOrEmpty(this.Transparency)) returnValue.Add(new KeyValuePair<string, string>("Transparency", Transparency));
                if (!string.IsNullOrEmpty(this.Luminance)) returnValue.Add(new KeyValuePair<string, string>("Luminance", Luminance));
                if (!string.IsNullOrEmpty(this.BlastResistance)) returnValue.Add(new KeyValuePair<string, string>("Blast resistance", BlastResistance));
                if (!string.IsNullOrEmpty(this.Hardness)) returnValue.Add(new KeyValuePair<string, string>("Hardness", Hardness));
                if (!string.IsNullOrEmpty(this.Tool)) returnValue.Add(new KeyValuePair<string, string>("Tool", Tool));
                if (!string.IsNullOrEmpty(this.Renewable)) returnValue.Add(new KeyValuePair<string, string>("Renewable", Renewable));
                if (!string.IsNullOrEmpty(this.Stackable)) returnValue.Add(new KeyValuePair<string, string>("Stackable", Stackable));
                if (!string.IsNullOrEmpty(this.Flammable)) returnValue.Add(new KeyValuePair<string, string>("Flammable", Flammable));
                if (!string.IsNullOrEmpty(this.Availability)) returnValue.Add(new KeyValuePair<string, string>("Availability", Availability));
                if (!string.IsNullOrEmpty(this.MinecraftId)) returnValue.Add(new KeyValuePair<string, string>("MinecraftId", MinecraftId));

                // All experience fields are merged into one text. For example, General "5", Kill
                // "1-3" and Smelted "0.1" give "5 Killing: 1-3 Melted: 0.1". The general value has
                // no caption, while each other value gets its caption.
                string ExpValue = "";
                if (!string.IsNullOrEmpty(this.ExperienceGeneral))
                {
                    ExpValue = ExperienceGeneral;
                }
                if (!string.IsNullOrEmpty(this.ExperienceKill))
                {
                    // A space is added only when something already precedes this part, so the text
                    // never starts with a separator.
                    if (ExpValue != "")
                        ExpValue += " ";
                    ExpValue += "Killing: ";
                    ExpValue += ExperienceKill;
                }
                if (!string.IsNullOrEmpty(this.ExperienceBreeding))
                {
                    if (ExpValue != "")
                        ExpValue += " ";
                    ExpValue += "Breeding: ";
                    ExpValue += ExperienceBreeding;
                }
                if (!string.IsNullOrEmpty(this.ExperienceThrown))
                {
                    if (ExpValue != "")
                        ExpValue += " ";
                    ExpValue += "Thrown: ";
                    ExpValue += ExperienceThrown;
                }
                if (!string.IsNullOrEmpty(this.ExperienceSmelted))
                {
                    if (ExpValue != "")
                        ExpValue += " ";
                    // ExperienceSmelted is shown with the caption "Melted".
                    ExpValue += "Melted: ";
                    ExpValue += ExperienceSmelted;
                }
                if (!string.IsNullOrEmpty(this.ExperienceMining))
                {
                    if (ExpValue != "")
                        ExpValue += " ";
                    ExpValue += "Mined: ";
                    ExpValue += ExperienceMining;
                }
                if (!string.IsNullOrEmpty(this.ExperienceCooked))
                {
                    if (ExpValue != "")
                        ExpValue += " ";
                    ExpValue += "Cooked: ";
                    ExpValue += ExperienceCooked;
                }
                if (!string.IsNullOrEmpty(this.ExperienceTrade))
                {
                    if (ExpValue != "")
                        ExpValue += " ";
                    ExpValue += "Trade: ";
                    ExpValue += ExperienceTrade;
                }
                // This is the last experience part, so its text always ends the merged value when
                // it is present.
                if (!string.IsNullOrEmpty(this.ExperienceTradeWillingy))
                {
                    if (ExpValue != "")
                        ExpValue += " ";
                    ExpValue += "Trade while willing: ";
                    ExpValue += ExperienceTradeWillingy;
                }

                // At most one "Experience" entry is added, and only when at least one experience
                // field had a value.
                if (!string.IsNullOrEmpty(ExpValue)) returnValue.Add(new KeyValuePair<string, string>("Experience", ExpValue));
                // The remaining fields follow the experience entry, each one included only when it
                // is non-empty.
                if (!string.IsNullOrEmpty(this.Drops)) returnValue.Add(new KeyValuePair<string, string>("Drops", Drops));
                if (!string.IsNullOrEmpty(this.FirstAppearance)) returnValue.Add(new KeyValuePair<string, string>("First appearance", FirstAppearance));
                if (!string.IsNullOrEmpty(this.FlowSpeed)) returnValue.Add(new KeyValuePair<string, string>("Flow speed", FlowSpeed));
                if (!string.IsNullOrEmpty(this.PlayerMovementSpeed)) returnValue.Add(new KeyValuePair<string, string>("Player movement speed", PlayerMovementSpeed));
                if (!string.IsNullOrEmpty(this.Restores)) returnValue.Add(new KeyValuePair<string, string>("Restores", Restores));
                if (!string.IsNullOrEmpty(this.Cookable)) returnValue.Add(new KeyValuePair<string, string>("Cookable", Cookable));
                if (!string.IsNullOrEmpty(this.ColorHex)) returnValue.Add(new KeyValuePair<string, string>("ColorHex", ColorHex));
                if (!string.IsNullOrEmpty(this.Durability)) returnValue.Add(new KeyValuePair<string, string>("Durability", Durability));
                if (!string.IsNullOrEmpty(this.NetworkId)) returnValue.Add(new KeyValuePair<string, string>("Network Id", NetworkId));
                if (!string.IsNullOrEmpty(this.SavegameId)) returnValue.Add(new KeyValuePair<string, string>("Savegame Id", SavegameId));
                if (!string.IsNullOrEmpty(this.HealthPoints)) returnValue.Add(new KeyValuePair<string, string>("Health points", HealthPoints));
                if (!string.IsNullOrEmpty(this.ArmorPoints)) returnValue.Add(new KeyValuePair<string, string>("Armor points", ArmorPoints));
                if (!string.IsNullOrEmpty(this.AttackStrength)) returnValue.Add(new KeyValuePair<string, string>("Attack strength", AttackStrength));
                if (!string.IsNullOrEmpty(this.Spawn)) returnValue.Add(new KeyValuePair<string, string>("Spawn", Spawn));
                if (!string.IsNullOrEmpty(this.ScorePoints)) returnValue.Add(new KeyValuePair<string, string>("Score points", ScorePoints));
                if (!string.IsNullOrEmpty(this.Effects)) returnValue.Add(new KeyValuePair<string, string>("Effects", Effects));
                if (!string.IsNullOrEmpty(this.Duration)) returnValue.Add(new KeyValuePair<string, string>("Duration", Duration));
                if (!string.IsNullOrEmpty(this.Effect)) returnValue.Add(new KeyValuePair<string, string>("Effect", Effect));
                // Type, entity type, item name and redirect come last in the list.
                if (!string.IsNullOrEmpty(this.Type)) returnValue.Add(new KeyValuePair<string, string>("Type", Type));
                if (!string.IsNullOrEmpty(this.EntityType)) returnValue.Add(new KeyValuePair<string, string>("Entity type", EntityType));
                if (!string.IsNullOrEmpty(this.ItemName)) returnValue.Add(new KeyValuePair<string, string>("Item name", ItemName));
                if (!string.IsNullOrEmpty(this.Redirect)) returnValue.Add(new KeyValuePair<string, string>("Redirect", Redirect));

                return returnValue;
            }
        }

        /// <summary>
        /// The hash comes from ItemId alone, which keeps it consistent with Equals: equal items get
        /// equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            return ItemId.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // The exact runtime type must match, so an instance of a derived type never equals a
            // plain UCItem, even with the same ItemId.
            if (obj == null || obj.GetType() != this.GetType()) return false;
            // The cast cannot fail, because the type check above has already passed.
            return this.ItemId == (obj as UCItem).ItemId;
        }

        public override string ToString()
        {
            // Returns Name as it is. It can be null, and it is not the translated Label.
            return this.Name;
        }
    }
}
