/*
 * MCRecipe holds one recipe row in memory: a record id, a recipe Guid used as its key, a recipe
 * type, a shapeless flag, creation and modification times, a server version and an ordering index.
 * It tracks which of its eight fields have been set to new values. Typed properties and an
 * enum-keyed indexer reach the same data, and the indexer routes through the setters so change
 * tracking is kept. MCRecipeCollection stores recipes in a list for position and order and in a
 * dictionary keyed by RecipeId for lookup, and exports them as a single DataSet table.
 */
namespace FenteVel.Database
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;

    /// <summary>
    /// This table holds recipe data.
    /// </summary>
    public class MCRecipe : Record
    {
        /// <summary>
        /// Public constant aliases of the field enum, so code holding only this class can name a
        /// field for the generic indexer, for example MCRecipe.ShapelessField.
        /// </summary>
        public const MCRecipeField RecordIdField = MCRecipeField.RecordId;
        public const MCRecipeField RecipeIdField = MCRecipeField.RecipeId;
        public const MCRecipeField RecipeTypeField = MCRecipeField.RecipeType;
        public const MCRecipeField ShapelessField = MCRecipeField.Shapeless;
        public const MCRecipeField CreatedDateTimeField = MCRecipeField.CreatedDateTime;
        public const MCRecipeField ModifiedDateTimeField = MCRecipeField.ModifiedDateTime;
        public const MCRecipeField ServerVersionField = MCRecipeField.ServerVersion;
        public const MCRecipeField RecipeIndexField = MCRecipeField.RecipeIndex;

        #region Class Member Declarations
        private Model model;
        private int m_RecordId;
        private Guid m_RecipeId;
        private RecipeType m_RecipeType;
        private bool m_Shapeless;
        private DateTime m_CreatedDateTime;
        private DateTime m_ModifiedDateTime;
        private int m_ServerVersion;
        private int m_RecipeIndex;
        /// <summary>
        /// Eight dirty flags indexed by the field enum's integer value, so the enum's values must
        /// lie in 0 to 7.
        /// </summary>
        private bool[] isFieldChanged = new bool[8];
        #endregion Class Member Declarations

        /// <summary>
        /// This loading constructor puts values straight into the backing fields, bypassing the
        /// setters, so all eight flags stay false.
        /// </summary>
        internal MCRecipe(Model model, int pRecordId, Guid pRecipeId, RecipeType pRecipeType, bool pShapeless, DateTime pCreatedDateTime, DateTime pModifiedDateTime, int pServerVersion, int pRecipeIndex)
        {
            this.model = model;
            m_RecordId = pRecordId;
            m_RecipeId = pRecipeId;
            m_RecipeType = pRecipeType;
            m_Shapeless = pShapeless;
            m_CreatedDateTime = pCreatedDateTime;
            m_ModifiedDateTime = pModifiedDateTime;
            m_ServerVersion = pServerVersion;
            m_RecipeIndex = pRecipeIndex;
        }

        /// <summary>
        /// Creates a blank recipe in which the Guid and both DateTimes hold their default values,
        /// Shapeless is false and no flag is set.
        /// </summary>
        internal MCRecipe(Model model)
        {
            this.model = model;
        }

        /// <summary>
        /// Returns true once the field has been assigned a differing value; no code in this class
        /// resets the flags.
        /// </summary>
        internal bool IsFieldChanged(MCRecipeField MCRecipeField)
        {
            return isFieldChanged[(int)MCRecipeField];
        }

        /// <summary>
        /// Names RecordId as the auto-numbered field.
        /// </summary>
        internal MCRecipeField AutoNumField
        {
            get
            {
                return MCRecipeField.RecordId;
            }
        }

        /// <summary>
        /// Names RecipeId as the key; KeyID, Equals, GetHashCode and the collection's dictionary
        /// all rely on it.
        /// </summary>
        internal MCRecipeField KeyField
        {
            get
            {
                return MCRecipeField.RecipeId;
            }
        }

        /// <summary>
        /// Fixed at eight, matching the number of fields, the flag array and the enumerator's loop
        /// bound.
        /// </summary>
        internal int FieldCount
        {
            get
            {
                return 8;
            }
        }

        /// <summary>
        /// Gets/sets a field in this object by use of its associated enum.
        /// </summary>
        public override object this[Enum field]
        {
            get
            {
                // Rejects enums of any other type with InvalidCastException, naming the type it
                // received.
                if (!(field is MCRecipeField))
                    throw new InvalidCastException(String.Format("Invalid field, expected MCRecipeField not {0}", field.GetType().Name));
                return this[(MCRecipeField)field];
            }
            set
            {
                if (!(field is MCRecipeField))
                    throw new InvalidCastException(String.Format("Invalid field, expected MCRecipeField not {0}", field.GetType().Name));
                this[(MCRecipeField)field] = value;
            }
        }

        internal object this[MCRecipeField MCRecipeField]
        {
            get
            {
                // Each property value is boxed on return, so a DateTime comes back as a boxed
                // DateTime.
                switch (MCRecipeField)
                {
                    case MCRecipeField.RecordId:
                        return this.RecordId;
                    case MCRecipeField.RecipeId:
                        return this.RecipeId;
                    case MCRecipeField.RecipeType:
                        return this.RecipeType;
                    case MCRecipeField.Shapeless:
                        return this.Shapeless;
                    case MCRecipeField.CreatedDateTime:
                        return this.CreatedDateTime;
                    case MCRecipeField.ModifiedDateTime:
                        return this.ModifiedDateTime;
                    case MCRecipeField.ServerVersion:
                        return this.ServerVersion;
                    case MCRecipeField.RecipeIndex:
                        return this.RecipeIndex;
                       default:
                        // Reached for values outside the named cases; for example,
                        // (MCRecipeField)12 produces an exception that reports the number 12.
                        throw new KeyNotFoundException(String.Format("Invalid field, MCRecipeField cannot be {0}", (int)MCRecipeField));
                }
            }
            set
            {
                // Routing through the setters keeps change tracking. Unboxing requires the exact
                // type, so passing a boxed string for CreatedDateTime or a boxed long for
                // RecipeIndex throws InvalidCastException.
                switch (MCRecipeField)
                {
                    case MCRecipeField.RecordId:
                        this.RecordId = (int)value;
                        break;
                    case MCRecipeField.RecipeId:
                        this.RecipeId = (Guid)value;
                        break;
                    case MCRecipeField.RecipeType:
                        this.RecipeType = (RecipeType)value;
                        break;
                    case MCRecipeField.Shapeless:
                        this.Shapeless = (bool)value;
                        break;
                    case MCRecipeField.CreatedDateTime:
                        this.CreatedDateTime = (DateTime)value;
                        break;
                    case MCRecipeField.ModifiedDateTime:
                        this.ModifiedDateTime = (DateTime)value;
                        break;
                    case MCRecipeField.ServerVersion:
                        this.ServerVersion = (int)value;
                        break;
                    case MCRecipeField.RecipeIndex:
                        this.RecipeIndex = (int)value;
                        break;
                    default:
                        throw new KeyNotFoundException(String.Format("Invalid field, MCRecipeField cannot be {0}", (int)MCRecipeField));
                }
            }
        }

        /// <summary>
        /// Gets the RecordID of this object
        /// </summary>
        public override object RecordID
        {
			            get { return m_RecordId; }
        }

        /// <summary>
        /// Gets/sets the KeyID of this object.
        /// This is usually the RecordID of the object but could be other value.
        /// For example, a 'User' object has the User ID as its KeyID.
        /// </summary>
        public override object KeyID
        {
            get { return m_RecipeId; }
            // Bypasses the RecipeId setter and its change flag; a value that is not a Guid throws
            // InvalidCastException.
            set { this.m_RecipeId = (Guid)value; }
        }


        /// <summary>
        /// The autoincrementing record ID.
        /// Field Information RECORDID : int, AutoNum, not null
        /// </summary>
        [Browsable(false)]
        public int RecordId
        {
            get
            {
                return m_RecordId;
            }
            set
            {
                // Raises the flag only when the new value actually differs from the stored one.
                if (m_RecordId != value) isFieldChanged[(int)MCRecipeField.RecordId] = true;
                m_RecordId = value;
            }
        }

        /// <summary>
        /// The universally unique identifier of this recipe.
        /// Field Information RECIPEID : Guid, PrimaryKey, not null, unique, default=newid()
        /// </summary>
        [Browsable(false)]
        public Guid RecipeId
        {
            get
            {
                return m_RecipeId;
            }
            set
            {
                if (m_RecipeId != value) isFieldChanged[(int)MCRecipeField.RecipeId] = true;
                m_RecipeId = value;
            }
        }

        /// <summary>
        /// The recipe type.
        /// Field Information RECIPETYPE : RecipeType
        /// </summary>
        [Browsable(false)]
        public RecipeType RecipeType
        {
            get
            {
                return m_RecipeType;
            }
            set
            {
                // Assigning a RecipeType equal to the current one leaves the flag as it is.
                if (m_RecipeType != value) isFieldChanged[(int)MCRecipeField.RecipeType] = true;
                m_RecipeType = value;
            }
        }

        /// <summary>
        /// Whether recipe is shapeless.
        /// Field Information SHAPELESS : Boolean, not null
        /// </summary>
        [Browsable(false)]
        public bool Shapeless
        {
            get
            {
                return m_Shapeless;
            }
            set
            {
                // Example: with Shapeless false, assigning false leaves the flag unset; assigning
                // true sets it, and it stays set after assigning false again.
                if (m_Shapeless != value) isFieldChanged[(int)MCRecipeField.Shapeless] = true;
                m_Shapeless = value;
            }
        }

        /// <summary>
        /// The time this recipe was created.
        /// Field Information CREATED : DateTime, not null
        /// </summary>
        [Browsable(false)]
        public DateTime CreatedDateTime
        {
            get
            {
                return m_CreatedDateTime;
            }
            set
            {
                // DateTime inequality compares ticks only, so assigning the same moment with a
                // different DateTimeKind does not raise the flag.
                if (m_CreatedDateTime != value) isFieldChanged[(int)MCRecipeField.CreatedDateTime] = true;
                m_CreatedDateTime = value;
            }
        }

        /// <summary>
        /// The time this recipe was last modified.
        /// Field Information MODIFIED : DateTime, not null
        /// </summary>
        [Browsable(false)]
        public DateTime ModifiedDateTime
        {
            get
            {
                return m_ModifiedDateTime;
            }
            set
            {
                // Uses the same tick-based comparison as CreatedDateTime. Nothing here updates
                // ModifiedDateTime automatically when other fields change.
                if (m_ModifiedDateTime != value) isFieldChanged[(int)MCRecipeField.ModifiedDateTime] = true;
                m_ModifiedDateTime = value;
            }
        }

        /// <summary>
        /// The major version of the server that this recipe is compatible with.
        /// Field Information SERVERVERSION : Number (System.Int32), not null
        /// </summary>
        [Browsable(false)]
        public int ServerVersion
        {
            get
            {
                return m_ServerVersion;
            }
            set
            {
                // Stores any int; no range is checked here.
                if (m_ServerVersion != value) isFieldChanged[(int)MCRecipeField.ServerVersion] = true;
                m_ServerVersion = value;
            }
        }

        /// <summary>
        /// Order number for this recipe.
        /// Field Information RECIPEINDEX : Number (System.Int32), not null
        /// </summary>
        [Browsable(false)]
        public int RecipeIndex
        {
            get
            {
                return m_RecipeIndex;
            }
            set
            {
                // Accepts any int. Changing RecipeIndex does not reorder a collection, whose order
                // only changes through Sort.
                if (m_RecipeIndex != value) isFieldChanged[(int)MCRecipeField.RecipeIndex] = true;
                m_RecipeIndex = value;
            }
        }

        /// <summary>
        /// Sets the six data fields through their setters, and each one that differs raises its
        /// flag. RecordId and RecipeId are not touched.
        /// </summary>
        public void SetAllFields(RecipeType pRecipeType, bool pShapeless, DateTime pCreatedDateTime, DateTime pModifiedDateTime, int pServerVersion, int pRecipeIndex)
        {
            this.RecipeType = pRecipeType;
            this.Shapeless = pShapeless;
            this.CreatedDateTime = pCreatedDateTime;
            this.ModifiedDateTime = pModifiedDateTime;
            this.ServerVersion = pServerVersion;
            this.RecipeIndex = pRecipeIndex;
        }

        /// <summary>
        /// Recipes are equal when their RecipeId values match, whatever their other fields; objects
        /// that are not recipes fall back to the base Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is MCRecipe)
                return ((MCRecipe)obj).RecipeId == this.RecipeId;
            else
                return base.Equals(obj);
        }

        /// <summary>
        /// Yields all eight values boxed, in enum order from 0 to FieldCount - 1.
        /// </summary>
        public IEnumerator<object> GetEnumerator()
        {
            for (int i = 0; i < FieldCount; i++)
                yield return this[(MCRecipeField)i];
        }

        /// <summary>
        /// Uses the same Guid as Equals, so equal recipes hash alike. RecipeId must not change
        /// while a recipe is held in a hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            return this.RecipeId.GetHashCode();
        }
    }

    /// <summary>
    /// A collection of 'MCRecipe' objects.
    /// </summary>
    public class MCRecipeCollection : RecordCollection, IEnumerable<MCRecipe>
    {
        #region Class Member Declarations
        /// <summary>
        /// The list and the dictionary hold the same recipes, one for order and index and the other
        /// for lookup by RecipeId.
        /// </summary>
        private List<MCRecipe> m_MCRecipe;
        private Dictionary<Guid, MCRecipe> m_MCRecipeDictionary;
        #endregion Class Member Declarations

        #region Constructor
        public MCRecipeCollection()
        {
            m_MCRecipe = new List<MCRecipe>();
            m_MCRecipeDictionary = new Dictionary<Guid, MCRecipe>();
        }
        #endregion Constructor

        /// <summary>
        /// Gets the 'MCRecipe' object at the specified index.
        /// </summary>
        /// <param name="index">The item's index in the collection.</param>
        /// <returns>The 'MCRecipe' object at the specified index.</returns>
        public MCRecipe GetByIndex(int index)
        {
            // An index below 0, or at or beyond the list count, throws
            // ArgumentOutOfRangeException.
            return m_MCRecipe[index];
        }

        /// <summary>
        /// Gets the 'MCRecipe' object with the specified ID as its KeyID.
        /// </summary>
        /// <param name="RecipeId">The item's KeyID.</param>
        /// <returns>The 'MCRecipe' object with the specified ID as its KeyID.</returns>
        public MCRecipe this[Guid RecipeId]
        {
            get
            {
                // An unknown RecipeId throws KeyNotFoundException.
                return m_MCRecipeDictionary[RecipeId];
            }
        }

        #region Add and Remove Operations
        public void Add(MCRecipe MCRecipe)
        {
            // Adds the recipe to the base collection, the list and the dictionary. The dictionary
            // key is RecipeId at this moment, so changing RecipeId afterwards leaves the recipe
            // under its old key, and a duplicate RecipeId makes Dictionary.Add throw
            // ArgumentException.
            base.Add(MCRecipe);
            m_MCRecipe.Add(MCRecipe);
            m_MCRecipeDictionary.Add(MCRecipe.RecipeId, MCRecipe);
        }

        public void Remove(MCRecipe MCRecipe)
        {
            // The list removes the first recipe that is equal by RecipeId, which is not
            // necessarily this instance. The dictionary removal does nothing when the key is
            // missing.
            base.Remove(MCRecipe);
			m_MCRecipe.Remove(MCRecipe);
			m_MCRecipeDictionary.Remove(MCRecipe.RecipeId);
        }

        public void Sort(Comparison<MCRecipe> sortFunction)
        {
            // Sorting changes only the list order, which GetByIndex, enumeration and GetDataSet
            // all follow.
            m_MCRecipe.Sort(sortFunction);
        }
        #endregion

        #region Find Operations
        public bool Contains(MCRecipe MCRecipe)
        {
            // A linear search through the overridden Equals, so a separate recipe object with the
            // same RecipeId is found.
            return m_MCRecipe.Contains(MCRecipe);
        }

        public bool Contains(Guid RecipeId)
        {
            // Checks the key in the dictionary rather than scanning the list.
            return m_MCRecipeDictionary.ContainsKey(RecipeId);
        }
        #endregion

        #region IEnumerable<MCRecipe> Members

        /// <summary>
        /// Reads positions 0 to Count - 1 via GetByIndex, in list order, and hides the base
        /// enumerator with this typed one.
        /// </summary>
        public new IEnumerator<MCRecipe> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
                yield return GetByIndex(i);
        }
        #endregion

        #region IEnumerable Members

        /// <summary>
        /// Yields the same sequence as the typed enumerator, for non-generic callers.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
                yield return GetByIndex(i);
        }

        #endregion

        #region Utility Operations
        public override System.Data.DataSet GetDataSet()
        {
            // The DataSet and its only table both take the type name. Columns are added by name
            // only, so they take DataColumn's default string type.
            System.Data.DataSet dataSet = new System.Data.DataSet("MCRecipe");
            System.Data.DataTable dataTable = new System.Data.DataTable("MCRecipe");
            dataTable.Columns.Add("RecordId");
            dataTable.Columns.Add("RecipeId");
            dataTable.Columns.Add("RecipeType");
            dataTable.Columns.Add("Shapeless");
            dataTable.Columns.Add("CreatedDateTime");
            dataTable.Columns.Add("ModifiedDateTime");
            dataTable.Columns.Add("ServerVersion");
            dataTable.Columns.Add("RecipeIndex");

            // Enumerates this collection, so rows follow list order.
            foreach (MCRecipe MCRecipe in this)
            {
                System.Data.DataRow dataRow = dataTable.NewRow();
                // The array order must match the column order added above, because ItemArray
                // assigns values by position.
                dataRow.ItemArray = new object[] {
                MCRecipe.RecordId,
                MCRecipe.RecipeId,
                MCRecipe.RecipeType,
                MCRecipe.Shapeless,
                MCRecipe.CreatedDateTime,
                MCRecipe.ModifiedDateTime,
                MCRecipe.ServerVersion,
                MCRecipe.RecipeIndex};
                dataTable.Rows.Add(dataRow);
            }
            dataSet.Tables.Add(dataTable);
            return dataSet;
        }
        #endregion
    }
}
