/*
 * Holds one recipe item group row as a Record, keeping each value in a private member beside a
 * flag that turns on when a setter changes that value. The typed properties, the typed indexer
 * keyed by MCRecipeItemGroupField, and the base Enum indexer all reach the same members. The Enum
 * indexer checks the type and then forwards to the typed indexer. Both constructors fill members
 * directly, so a new record starts with no flags set; later writes through properties,
 * SetAllFields or the indexer setter mark fields changed. Equality and hashing go by
 * RecipeItemGroupId alone.
 */
using System;
using System.Collections.Generic;

namespace FenteVel.Database
{
    public class MCRecipeItemGroup : Record
    {
        /// <summary>
        /// These constants repeat the enum members on the class, so callers can name a field
        /// through the record type, e.g. MCRecipeItemGroup.NameField.
        /// </summary>
        public const MCRecipeItemGroupField RecordIdField = MCRecipeItemGroupField.RecordId;
        public const MCRecipeItemGroupField RecipeItemGroupIdField = MCRecipeItemGroupField.RecipeItemGroupId;
        public const MCRecipeItemGroupField CreatedDateTimeField = MCRecipeItemGroupField.CreatedDateTime;
        public const MCRecipeItemGroupField ModifiedDateTImeField = MCRecipeItemGroupField.ModifiedDateTIme;
        public const MCRecipeItemGroupField ServerVersionField = MCRecipeItemGroupField.ServerVersion;
        public const MCRecipeItemGroupField NameField = MCRecipeItemGroupField.Name;
        public const MCRecipeItemGroupField ImageSmallFileNameField = MCRecipeItemGroupField.ImageSmallFileName;
        public const MCRecipeItemGroupField ImageNormalFileNameField = MCRecipeItemGroupField.ImageNormalFileName;
        public const MCRecipeItemGroupField HideOnRecipesField = MCRecipeItemGroupField.HideOnRecipes;

        /// <summary>
        /// Kept from whichever constructor ran; neither constructor checks it for null.
        /// </summary>
        private Model model;
        private int m_RecordId;
        private Guid m_RecipeItemGroupId;
        private DateTime m_CreatedDateTime;
        private DateTime m_ModifiedDateTIme;
        private int m_ServerVersion;
        private string m_Name;
        private string m_ImageSmallFileName;
        private string m_ImageNormalFileName;
        private Boolean m_HideOnRecipes;

        /// <summary>
        /// Assigns the members straight, bypassing the property setters, so a record built from
        /// loaded values starts with every change flag false.
        /// </summary>
        internal MCRecipeItemGroup(Model model, int pRecordId, Guid pRecipeItemGroupId, DateTime pCreatedDateTime, DateTime pModifiedDateTIme, int pServerVersion, string pName, string pImageSmallFileName, string pImageNormalFileName, Boolean pHideOnRecipes)
        {
            this.model = model;
            m_RecordId = pRecordId;
            m_RecipeItemGroupId = pRecipeItemGroupId;
            m_CreatedDateTime = pCreatedDateTime;
            m_ModifiedDateTIme = pModifiedDateTIme;
            m_ServerVersion = pServerVersion;
            m_Name = pName;
            m_ImageSmallFileName = pImageSmallFileName;
            m_ImageNormalFileName = pImageNormalFileName;
            m_HideOnRecipes = pHideOnRecipes;
        }

        /// <summary>
        /// Leaves every value at its type default: RecordId and ServerVersion 0, RecipeItemGroupId
        /// Guid.Empty, both dates DateTime.MinValue, the strings null and HideOnRecipes false.
        /// </summary>
        internal MCRecipeItemGroup(Model model)
        {
            this.model = model;
        }

        /// <summary>
        /// One flag per field, indexed by the enum value cast to int, so the enum members must fall
        /// within 0 to 8 to have a slot. Setters only ever write true, so setting a value back to
        /// what it was does not clear its flag.
        /// </summary>
        bool[] isFieldChanged = new bool[9];

        /// <summary>
        /// A number outside 0 to 8 throws IndexOutOfRangeException from the array.
        /// </summary>
        internal bool IsFieldChanged(MCRecipeItemGroupField MCRecipeItemGroupField)
        {
            return isFieldChanged[(int)MCRecipeItemGroupField];
        }

        /// <summary>
        /// RecordId is reported here as the auto-number field, and RecipeItemGroupId below as the
        /// key field; the key is what KeyID, Equals and GetHashCode use.
        /// </summary>
        internal MCRecipeItemGroupField AutoNumField
        {
            get
            {
                return MCRecipeItemGroupField.RecordId;
            }
        }
        internal MCRecipeItemGroupField KeyField
        {
            get
            {
                return MCRecipeItemGroupField.RecipeItemGroupId;
            }
        }
        //These are used for looping:
        internal int FieldCount
        {
            get { return 9; }
        }

        /// <summary>
        /// Rejects an enum of any other type with InvalidCastException, then forwards to the typed
        /// indexer, so callers holding only an Enum reach the same switch.
        /// </summary>
        public override object this[Enum field]
        {
            set
            {
                if (!(field is MCRecipeItemGroupField)) { throw (new InvalidCastException("Invalid field, expected MCRecipeItemGroupField not " + field.GetType().Name)); }
                this[(MCRecipeItemGroupField)field] = value;
            }
            get
            {
                if (!(field is MCRecipeItemGroupField)) { throw (new InvalidCastException("Invalid field, expected MCRecipeItemGroupField not " + field.GetType().Name)); }
                return this[(MCRecipeItemGroupField)field];
            }
        }

        /// <summary>
        /// The getter boxes value types, so RecordId comes back as a boxed int. An undefined number
        /// such as (MCRecipeItemGroupField)9 throws KeyNotFoundException naming that number.
        /// </summary>
        internal object this[MCRecipeItemGroupField MCRecipeItemGroupField]
        {
            get
            {
                switch (MCRecipeItemGroupField)
                {
                    case FenteVel.Database.MCRecipeItemGroupField.RecordId:
                        return RecordId;
                    case FenteVel.Database.MCRecipeItemGroupField.RecipeItemGroupId:
                        return RecipeItemGroupId;
                    case FenteVel.Database.MCRecipeItemGroupField.CreatedDateTime:
                        return CreatedDateTime;
                    case FenteVel.Database.MCRecipeItemGroupField.ModifiedDateTIme:
                        return ModifiedDateTIme;
                    case FenteVel.Database.MCRecipeItemGroupField.ServerVersion:
                        return ServerVersion;
                    case FenteVel.Database.MCRecipeItemGroupField.Name:
                        return Name;
                    case FenteVel.Database.MCRecipeItemGroupField.ImageSmallFileName:
                        return ImageSmallFileName;
                    case FenteVel.Database.MCRecipeItemGroupField.ImageNormalFileName:
                        return ImageNormalFileName;
                    case FenteVel.Database.MCRecipeItemGroupField.HideOnRecipes:
                        return HideOnRecipes;
                    default:
                        throw (new System.Collections.Generic.KeyNotFoundException("Invalid field, MCRecipeItemGroupField cannot be " + (int)MCRecipeItemGroupField));
                }
            }
            // Goes through the properties, so flags are set just as with direct writes. Each cast
            // unboxes and needs the exact type: a boxed long 5 for RecordId throws
            // InvalidCastException, null for a value-type field throws NullReferenceException, and
            // null for a string field is stored.
            set
            {
                switch (MCRecipeItemGroupField)
                {
                    case FenteVel.Database.MCRecipeItemGroupField.RecordId:
                        RecordId = (int)value;
                        break;
                    case FenteVel.Database.MCRecipeItemGroupField.RecipeItemGroupId:
                        RecipeItemGroupId = (Guid)value;
                        break;
                    case FenteVel.Database.MCRecipeItemGroupField.CreatedDateTime:
                        CreatedDateTime = (DateTime)value;
                        break;
                    case FenteVel.Database.MCRecipeItemGroupField.ModifiedDateTIme:
                        ModifiedDateTIme = (DateTime)value;
                        break;
                    case FenteVel.Database.MCRecipeItemGroupField.ServerVersion:
                        ServerVersion = (int)value;
                        break;
                    case FenteVel.Database.MCRecipeItemGroupField.Name:
                        Name = (string)value;
                        break;
                    case FenteVel.Database.MCRecipeItemGroupField.ImageSmallFileName:
                        ImageSmallFileName = (string)value;
                        break;
                    case FenteVel.Database.MCRecipeItemGroupField.ImageNormalFileName:
                        ImageNormalFileName = (string)value;
                        break;
                    case FenteVel.Database.MCRecipeItemGroupField.HideOnRecipes:
                        HideOnRecipes = (Boolean)value;
                        break;
                    default:
                        throw (new System.Collections.Generic.KeyNotFoundException("Invalid field, MCRecipeItemGroupField cannot be " + (int)MCRecipeItemGroupField));
                }
            }
        }


        /// <summary>
        /// Read-only here; the value changes only through RecordId or the indexer.
        /// </summary>
        public override object RecordID
        {
            get
            {
                return m_RecordId;
            }
        }

        /// <summary>
        /// Writes the member directly, so unlike the RecipeItemGroupId setter it does not flag the
        /// change; the value must be a boxed Guid or the cast throws.
        /// </summary>
        public override object KeyID
        {
            set
            {
                m_RecipeItemGroupId = (Guid)value;
            }
            get
            {
                return m_RecipeItemGroupId;
            }
        }

        #region Properties
        /// <summary>
        /// Browsable(false) hides each property from designers such as a PropertyGrid. Every setter
        /// compares first and flags the field only when the value differs; writing 7 over 7 leaves
        /// the flag as it was.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int RecordId
        {
            get
            {
                return m_RecordId;
            }
            set
            {
                if (!(m_RecordId == value)) { isFieldChanged[(int)MCRecipeItemGroupField.RecordId] = true; }
                m_RecordId = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public Guid RecipeItemGroupId
        {
            get
            {
                return m_RecipeItemGroupId;
            }
            set
            {
                if (!(m_RecipeItemGroupId == value)) { isFieldChanged[(int)MCRecipeItemGroupField.RecipeItemGroupId] = true; }
                m_RecipeItemGroupId = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public DateTime CreatedDateTime
        {
            get
            {
                return m_CreatedDateTime;
            }
            set
            {
                if (!(m_CreatedDateTime == value)) { isFieldChanged[(int)MCRecipeItemGroupField.CreatedDateTime] = true; }
                m_CreatedDateTime = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public DateTime ModifiedDateTIme
        {
            get
            {
                return m_ModifiedDateTIme;
            }
            set
            {
                if (!(m_ModifiedDateTIme == value)) { isFieldChanged[(int)MCRecipeItemGroupField.ModifiedDateTIme] = true; }
                m_ModifiedDateTIme = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public int ServerVersion
        {
            get
            {
                return m_ServerVersion;
            }
            set
            {
                if (!(m_ServerVersion == value)) { isFieldChanged[(int)MCRecipeItemGroupField.ServerVersion] = true; }
                m_ServerVersion = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                // For strings == compares contents, so null to "" counts as a change, while a
                // different string instance with the same characters does not.
                if (!(m_Name == value)) { isFieldChanged[(int)MCRecipeItemGroupField.Name] = true; }
                m_Name = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public string ImageSmallFileName
        {
            get
            {
                return m_ImageSmallFileName;
            }
            set
            {
                if (!(m_ImageSmallFileName == value)) { isFieldChanged[(int)MCRecipeItemGroupField.ImageSmallFileName] = true; }
                m_ImageSmallFileName = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public string ImageNormalFileName
        {
            get
            {
                return m_ImageNormalFileName;
            }
            set
            {
                if (!(m_ImageNormalFileName == value)) { isFieldChanged[(int)MCRecipeItemGroupField.ImageNormalFileName] = true; }
                m_ImageNormalFileName = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public Boolean HideOnRecipes
        {
            get
            {
                return m_HideOnRecipes;
            }
            set
            {
                if (!(m_HideOnRecipes == value)) { isFieldChanged[(int)MCRecipeItemGroupField.HideOnRecipes] = true; }
                m_HideOnRecipes = value;
            }
        }

        #endregion

        /// <summary>
        /// Writes every field except RecordId and RecipeItemGroupId through the properties, so only
        /// differing values get flagged; passing the same Name but a new ServerVersion flags
        /// ServerVersion alone.
        /// </summary>
        public void SetAllFields(DateTime pCreatedDateTime, DateTime pModifiedDateTIme, int pServerVersion, string pName, string pImageSmallFileName, string pImageNormalFileName, Boolean pHideOnRecipes)
        {
            CreatedDateTime = pCreatedDateTime;
            ModifiedDateTIme = pModifiedDateTIme;
            ServerVersion = pServerVersion;
            Name = pName;
            ImageSmallFileName = pImageSmallFileName;
            ImageNormalFileName = pImageNormalFileName;
            HideOnRecipes = pHideOnRecipes;
        }

        #region Standard Overridden Methods
        /// <summary>
        /// Two records are equal when their RecipeItemGroupId values match, whatever their other
        /// fields; two records built by the model-only constructor both hold Guid.Empty and so
        /// compare equal. Other objects fall back to the base comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is MCRecipeItemGroup)
                return (obj as MCRecipeItemGroup).RecipeItemGroupId == this.RecipeItemGroupId;
            return base.Equals(obj);
        }

        /// <summary>
        /// Yields field values for numbers 0 to 8 in turn, boxed by the indexer; it does not read
        /// the change flags.
        /// </summary>
        public IEnumerator<object> GetEnumerator()
        {
            for (int i = 0; i < FieldCount; i++)
                yield return this[(MCRecipeItemGroupField)i];
        }

        /// <summary>
        /// Hashes the same Guid that Equals compares, so equal records give equal hashes; changing
        /// RecipeItemGroupId while the record sits in a hash set or dictionary leaves it filed
        /// under its old hash.
        /// </summary>
        public override int GetHashCode()
        {
            return this.RecipeItemGroupId.GetHashCode();
        }
        #endregion Standard Overridden Methods
    }
}
