using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using System.ComponentModel;
using FenteVel.Database;


namespace FenteVel.Database

{
	/// <summary>
	/// A collection of MCInventoryItemSums
	/// </summary>
    public class MCInventoryItemSumCollection : RecordCollection, IEnumerable<MCInventoryItemSum>, System.Collections.IEnumerable
	{
		/// <summary>
		/// Holds the records in insertion order, or in the order of the last Sort call;
		/// enumeration, GetByIndex and GetDataSet all follow this order.
		/// </summary>
		private List<MCInventoryItemSum> m_MCInventoryItemSum;
		/// <summary>
		/// Keyed view of the same records by InventoryItemSumId. Add and Remove keep it in step
		/// with the list, but Sort touches only the list.
		/// </summary>
		private Dictionary<Guid, MCInventoryItemSum> m_MCInventoryItemSumDictionary;

        /// <summary>
        /// Initializes a new instance of the MCInventoryItemSumCollection class
        /// </summary>
		public MCInventoryItemSumCollection()
		{
			m_MCInventoryItemSum = new List<MCInventoryItemSum>();
			m_MCInventoryItemSumDictionary = new Dictionary<Guid, MCInventoryItemSum>();
		}
        /// <summary>
        /// Retrieves the MCInventoryItemSum at the specified index
        /// </summary>
        /// <param name="index">Index of MCInventoryItemSum</param>
        /// <returns>A MCInventoryItemSum object</returns>
        public MCInventoryItemSum GetByIndex(int index)
		{
			// An index outside 0..Count-1 throws ArgumentOutOfRangeException from the list.
			return m_MCInventoryItemSum[index];
		}

		/// <summary>
		/// Retrieve a record from the collection
		/// </summary>
		/// <param name="InventoryItemSumId">Key of record to find</param>
		/// <returns>A MCInventoryItemSum object</returns>
		public MCInventoryItemSum this[Guid InventoryItemSumId]
		{
			get
			{
				// An absent key throws KeyNotFoundException. Call Contains(Guid) first when a miss
				// is expected.
				return m_MCInventoryItemSumDictionary[InventoryItemSumId];
			}
		}

        /// <summary>
        /// Add a record to the collection
        /// </summary>
        /// <param name="MCInventoryItemSum">Object to add to collection</param>
		public void Add(MCInventoryItemSum MCInventoryItemSum)
		{
			// The base collection, the list and the dictionary all take the record in this order.
			// A duplicate InventoryItemSumId makes Dictionary.Add throw ArgumentException, and
			// that happens after the base and the list already hold the record.
			base.Add(MCInventoryItemSum);

			m_MCInventoryItemSum.Add(MCInventoryItemSum);
			// The key is read once, here. It must not change while the record is in the
			// collection, or the dictionary entry no longer matches the record.
			m_MCInventoryItemSumDictionary.Add(MCInventoryItemSum.InventoryItemSumId, MCInventoryItemSum);
		}

        /// <summary>
        /// Remove a record from the collection
        /// </summary>
        /// <param name="MCInventoryItemSum">Record to remove (the key is the instrinsic value of the object)</param>
		public void Remove(MCInventoryItemSum MCInventoryItemSum)
		{
			base.Remove(MCInventoryItemSum);
			m_MCInventoryItemSum.Remove(MCInventoryItemSum);
			// The dictionary entry is found by the record's current key, so this only finds it if
			// the key is unchanged since Add. Removing a record that is absent is a no-op in both
			// the list and the dictionary.
			m_MCInventoryItemSumDictionary.Remove(MCInventoryItemSum.InventoryItemSumId);
            
		}

        /// <summary>
        /// Sort the list using the specified comparison expression
        /// </summary>
        /// <param name="sortFunction">When two objects are passed to this function, the function must return -1, 0 or 1 if x is less than, equal too, or greater than y.</param>
        public void Sort(Comparison<MCInventoryItemSum> sortFunction)
        {
            // Only the list is reordered; keyed lookup does not change. List.Sort is unstable, so
            // records that compare as equal may swap places.
            m_MCInventoryItemSum.Sort(sortFunction);
        }

       
        /// <summary>
		/// Determine if the list contains the specified record
		/// </summary>
		/// <param name="item">An object to test for (the key is the instrinsic value of the object)</param>
		/// <returns>True if the list contains the object, otherwise False</returns>
		public bool Contains(MCInventoryItemSum MCInventoryItemSum)
		{
			// List.Contains goes through Equals. For records whose Equals compares keys, a
			// different instance with the same key also counts as contained.
			return m_MCInventoryItemSum.Contains(MCInventoryItemSum);
		}

		/// <summary>
		/// Determine if the list contains the specified record
		/// </summary>
		/// <param name="InventoryItemSumId">The key value of the record to find</param>
		/// <returns>True if the list contains the object, otherwise False</returns>
		public bool Contains(Guid InventoryItemSumId)
		{
			// Uses the dictionary rather than a scan, so the cost does not grow with the size of
			// the list.
			return m_MCInventoryItemSumDictionary.ContainsKey(InventoryItemSumId);
		}

        /// <summary>
        /// Returns a typed Enumerator for use in foreach loops
        /// </summary>
		public IEnumerator<MCInventoryItemSum> GetEnumerator()
		{
			// Yields from the live list. Adding, removing or sorting during a foreach throws
			// InvalidOperationException on the next step.
			foreach (MCInventoryItemSum item in m_MCInventoryItemSum)
			{
				yield return item;
			}
		}
		
        /// <summary>
        /// Returns an untyped Enumerator for use in foreach loops
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			foreach (MCInventoryItemSum item in m_MCInventoryItemSum)
			{
				yield return item;
			}
		}


        /// <summary>
        /// Convert the collection to a System.Data.DataSet
        /// </summary>
        /// <returns>A DataSet filled with the colection data</returns>
		public override System.Data.DataSet GetDataSet()
		{
			// The DataSet and its one table share the record type name, so consumers can find the
			// table by that name.
			System.Data.DataSet	set = new System.Data.DataSet("MCInventoryItemSum");		
			DataTable table = new DataTable("MCInventoryItemSum");
			
			// Add Table Columns
			table.Columns.Add(MCInventoryItemSumField.RecordId.ToString("g"));
			// Columns are added by name only, so each one is a string column. The values below are
			// converted to text when they are stored. The column order must match the ItemArray
			// order further down.
			table.Columns.Add(MCInventoryItemSumField.InventoryItemSumId.ToString("g"));
			table.Columns.Add(MCInventoryItemSumField.Quantity.ToString("g"));
			table.Columns.Add(MCInventoryItemSumField.Reserved.ToString("g"));
			table.Columns.Add(MCInventoryItemSumField.Available.ToString("g"));
			table.Columns.Add(MCInventoryItemSumField.InventoryItemId.ToString("g"));
			table.Columns.Add(MCInventoryItemSumField.InventoryItemReferenceType.ToString("g"));
			table.Columns.Add(MCInventoryItemSumField.InventoryItemReference.ToString("g"));
			table.Columns.Add(MCInventoryItemSumField.InventoryId.ToString("g"));
			
			
			// Add Table Rows
            DataRow row;
			// Walks this collection's own enumerator, so the rows come out in the current list
			// order. An empty collection gives a table with columns and no rows.
			foreach( MCInventoryItemSum m_MCInventoryItemSum in this )
			{
				row = table.NewRow();
				// The positions in this array must match the column order above one for one. A
				// value placed in the wrong slot lands under the wrong heading and raises no
				// error.
				row.ItemArray = new Object[]{m_MCInventoryItemSum.RecordId,
m_MCInventoryItemSum.InventoryItemSumId,
m_MCInventoryItemSum.Quantity,
m_MCInventoryItemSum.Reserved,
m_MCInventoryItemSum.Available,
m_MCInventoryItemSum.InventoryItemId,
m_MCInventoryItemSum.InventoryItemReferenceType,
m_MCInventoryItemSum.InventoryItemReference,
m_MCInventoryItemSum.InventoryId};
				table.Rows.Add(row);
			}
			
			set.Tables.Add(table);
			return set;
		}
	}

	/// <summary>
	/// An object representing a record in the MCInventoryItemTransaction table
	/// </summary>
    public class MCInventoryItemTransaction : Record
    {

    	// Field Id's of the MCInventoryItemTransaction Table
        public const MCInventoryItemTransactionField RecordIdField = MCInventoryItemTransactionField.RecordId;
        /// <summary>
        /// Named aliases of the field enum, so callers can write the record type and the field
        /// together.
        /// </summary>
        public const MCInventoryItemTransactionField InventoryItemTransactionIdField = MCInventoryItemTransactionField.InventoryItemTransactionId;
        public const MCInventoryItemTransactionField QuantityField = MCInventoryItemTransactionField.Quantity;
        public const MCInventoryItemTransactionField ReservedField = MCInventoryItemTransactionField.Reserved;
        public const MCInventoryItemTransactionField TypeField = MCInventoryItemTransactionField.Type;
        public const MCInventoryItemTransactionField InventoryIdField = MCInventoryItemTransactionField.InventoryId;
        public const MCInventoryItemTransactionField InventoryItemIdField = MCInventoryItemTransactionField.InventoryItemId;
        public const MCInventoryItemTransactionField ReferenceTypeField = MCInventoryItemTransactionField.ReferenceType;
        public const MCInventoryItemTransactionField ReferenceIdField = MCInventoryItemTransactionField.ReferenceId;
       
    	private Model model;
    	private int				m_RecordId;
		private Guid				m_InventoryItemTransactionId;
		private int				m_Quantity;
		private int				m_Reserved;
		private InventoryTransactionType				m_Type;
		private Guid				m_InventoryId;
		private Guid				m_InventoryItemId;
		private InventoryTransactionReferenceType				m_ReferenceType;
		private Guid				m_ReferenceId;
		/// <summary>
		/// One changed-flag per field, indexed by the field enum's integer value. This needs the
		/// enum values to be 0 through 8 with no gaps. The size must match FieldCount.
		/// </summary>
		private bool[]			isFieldChanged = new bool[9];





        /// <summary>
        /// Initializes a new instance of the MCInventoryItemTransaction class when loading
        /// </summary>
		internal MCInventoryItemTransaction(Model model, int pRecordId, Guid pInventoryItemTransactionId, int pQuantity, int pReserved, InventoryTransactionType pType, Guid pInventoryId, Guid pInventoryItemId, InventoryTransactionReferenceType pReferenceType, Guid pReferenceId)
		{
            // The loading constructor writes the backing fields directly rather than going through
            // the setters, so a freshly loaded record has every changed-flag false.
            this.model = model;
            m_RecordId = pRecordId;
            m_InventoryItemTransactionId = pInventoryItemTransactionId;
            m_Quantity = pQuantity;
            m_Reserved = pReserved;
            m_Type = pType;
            m_InventoryId = pInventoryId;
            m_InventoryItemId = pInventoryItemId;
            m_ReferenceType = pReferenceType;
            m_ReferenceId = pReferenceId;
		}
		
        /// <summary>
        /// Initializes a new instance of the MCInventoryItemTransaction class when inserting
        /// </summary>
		internal MCInventoryItemTransaction(Model model)
		{
            // An inserting record starts with default values: zero ints, an empty Guid and the
            // enum's zero value. All of its flags are false until a setter assigns a different
            // value.
            this.model = model;
		}

        internal bool IsFieldChanged(MCInventoryItemTransactionField MCInventoryItemTransactionField)
		{
            // Any field value outside 0..8 throws IndexOutOfRangeException from the array.
            return isFieldChanged[(int)MCInventoryItemTransactionField];
		}

        /// <summary>
        /// Gets the FieldId of the database field that is an AutoNum
        /// </summary>
        internal MCInventoryItemTransactionField AutoNumField
        {
            get
            {
                // RecordId is the auto-numbered column; KeyField below names the Guid that
                // identifies the record for equality and lookup.
                return MCInventoryItemTransactionField.RecordId;
            }
        }
        /// <summary>
        /// Gets the FieldId of the database field that is the key
        /// </summary>
        internal MCInventoryItemTransactionField KeyField
        {
            get
            {
                return MCInventoryItemTransactionField.InventoryItemTransactionId;
            }
        }
        /// <summary>
        /// Gets the number of fields in the record
        /// </summary>
        internal Int32 FieldCount
        {
            get
            {
                // Must equal the length of isFieldChanged and the number of cases in the field
                // switch, because GetEnumerator casts each index below this count to a field.
                return 9;
            }
        }
		
        /// <summary>
        /// Gets or sets the value of a field/property by specifying a MCInventoryItemTransactionField Enum value
        /// </summary>
        public override object this[Enum field]
		{
			get
			{
                // The exact runtime enum type is required, so a field from another record's enum
                // is rejected even when it has the same integer value. A null field throws
                // NullReferenceException here.
                if (field.GetType() != typeof(FenteVel.Database.MCInventoryItemTransactionField))
                    throw new InvalidCastException(string.Format("Invalid field, expected MCInventoryItemTransactionField not {0}", field.GetType().Name));
				return this[(MCInventoryItemTransactionField)field];
			}
			set
			{
                if (field.GetType() != typeof(FenteVel.Database.MCInventoryItemTransactionField))
                    throw new InvalidCastException(string.Format("Invalid field, expected MCInventoryItemTransactionField not {0}", field.GetType().Name));
				this[(MCInventoryItemTransactionField)field] = value;
			}
		}
		
        /// <summary>
        /// Gets or sets the value of a field/property by specifying a MCInventoryItemTransactionField Enum value
        /// </summary>
        internal object this[MCInventoryItemTransactionField MCInventoryItemTransactionField]
		{
			get
			{
				switch(MCInventoryItemTransactionField)
				{
					case FenteVel.Database.MCInventoryItemTransactionField.RecordId : 
						return this.RecordId ; 
					case FenteVel.Database.MCInventoryItemTransactionField.InventoryItemTransactionId : 
						return this.InventoryItemTransactionId ; 
					case FenteVel.Database.MCInventoryItemTransactionField.Quantity : 
						return this.Quantity ; 
					case FenteVel.Database.MCInventoryItemTransactionField.Reserved : 
						return this.Reserved ; 
					case FenteVel.Database.MCInventoryItemTransactionField.Type : 
						return this.Type ; 
					case FenteVel.Database.MCInventoryItemTransactionField.InventoryId : 
						return this.InventoryId ; 
					case FenteVel.Database.MCInventoryItemTransactionField.InventoryItemId : 
						return this.InventoryItemId ; 
					case FenteVel.Database.MCInventoryItemTransactionField.ReferenceType : 
						return this.ReferenceType ; 
					case FenteVel.Database.MCInventoryItemTransactionField.ReferenceId : 
						return this.ReferenceId ; 
					default:
						// Reached for integers that are not a defined field, for example a value
						// cast from an int outside 0..8.
						throw new System.Collections.Generic.KeyNotFoundException(string.Format("Invalid field, MCInventoryItemTransactionField cannot be {0}", (int)MCInventoryItemTransactionField));
				}
			}
			set
			{
				switch(MCInventoryItemTransactionField)
				{
					case FenteVel.Database.MCInventoryItemTransactionField.RecordId : 
						// These are unboxing casts, so the value must be boxed as exactly the
						// target type. A boxed long or short for Int32 throws
						// InvalidCastException, and null for a Guid or enum throws
						// NullReferenceException.
						RecordId =  (Int32)value ; 
						break;
					case FenteVel.Database.MCInventoryItemTransactionField.InventoryItemTransactionId : 
						InventoryItemTransactionId =  (Guid)value ; 
						break;
					case FenteVel.Database.MCInventoryItemTransactionField.Quantity : 
						Quantity =  (Int32)value ; 
						break;
					case FenteVel.Database.MCInventoryItemTransactionField.Reserved : 
						Reserved =  (Int32)value ; 
						break;
					case FenteVel.Database.MCInventoryItemTransactionField.Type : 
						Type =  (InventoryTransactionType)value ; 
						break;
					case FenteVel.Database.MCInventoryItemTransactionField.InventoryId : 
						InventoryId =  (Guid)value ; 
						break;
					case FenteVel.Database.MCInventoryItemTransactionField.InventoryItemId : 
						InventoryItemId =  (Guid)value ; 
						break;
					case FenteVel.Database.MCInventoryItemTransactionField.ReferenceType : 
						ReferenceType =  (InventoryTransactionReferenceType)value ; 
						break;
					case FenteVel.Database.MCInventoryItemTransactionField.ReferenceId : 
						ReferenceId =  (Guid)value ; 
						break;
					default:
						throw new System.Collections.Generic.KeyNotFoundException(string.Format("Invalid field, MCInventoryItemTransactionField cannot be {0}", (int)MCInventoryItemTransactionField));
				}
			}
		}
		

        /// <summary>
        /// Gets the value of the objects Auto Generated Key Field
        /// </summary>
        public override object RecordID
        {
            get
            {
                // Returns the auto-numbered RecordId, boxed. For an inserting record it stays 0
                // until something assigns it.
                return m_RecordId;
            }
        }
        /// <summary>
        /// Gets or sets the value of the objects Key Field
        /// </summary>
        public override object KeyID
        {
            get
            {
                return m_InventoryItemTransactionId;
            }
            set
            {
                // Writes the backing field directly, so the key's changed-flag is not set. The
                // InventoryItemTransactionId setter does set it. Changing the key of a record
                // already in a keyed collection leaves that collection's dictionary entry under
                // the old key.
                m_InventoryItemTransactionId = (Guid)value;
            }
        }

        /// <summary>
        /// Gets or sets the record id of this object
        /// </summary>
		[Browsable(false)]
		public Int32 RecordId
        {
			get
			{
				return m_RecordId;
        	}
			set
			{
				// The flag is raised only when the value actually differs, so assigning the
				// current value again does not mark the field. Once a flag is raised, no setter
				// lowers it.
				if (m_RecordId != value)				{
					isFieldChanged[(int)MCInventoryItemTransactionField.RecordId] = true; }
				m_RecordId = value;
			}
		}            

        /// <summary>
        /// Gets or sets the inventoryitemtransactionid of this object
        /// </summary>
		[Browsable(false)]
		public Guid InventoryItemTransactionId
        {
			get
			{
				return m_InventoryItemTransactionId;
        	}
			set
			{
				if (m_InventoryItemTransactionId != value)				{
					isFieldChanged[(int)MCInventoryItemTransactionField.InventoryItemTransactionId] = true; }
				m_InventoryItemTransactionId = value;
			}
		}            

        /// <summary>
        /// Gets or sets the quantity of this object
        /// </summary>
		[Browsable(false)]
		public Int32 Quantity
        {
			get
			{
				return m_Quantity;
        	}
			set
			{
				if (m_Quantity != value)				{
					isFieldChanged[(int)MCInventoryItemTransactionField.Quantity] = true; }
				m_Quantity = value;
			}
		}            

        /// <summary>
        /// Gets or sets the reserved of this object
        /// </summary>
		[Browsable(false)]
		public Int32 Reserved
        {
			get
			{
				return m_Reserved;
        	}
			set
			{
				if (m_Reserved != value)				{
					isFieldChanged[(int)MCInventoryItemTransactionField.Reserved] = true; }
				m_Reserved = value;
			}
		}            

        /// <summary>
        /// Gets or sets the type of this object
        /// </summary>
		[Browsable(false)]
		public InventoryTransactionType Type
        {
			get
			{
				return m_Type;
        	}
			set
			{
				if (m_Type != value)				{
					isFieldChanged[(int)MCInventoryItemTransactionField.Type] = true; }
				m_Type = value;
			}
		}            

        /// <summary>
        /// Gets or sets the inventoryid of this object
        /// </summary>
		[Browsable(false)]
		public Guid InventoryId
        {
			get
			{
				return m_InventoryId;
        	}
			set
			{
				if (m_InventoryId != value)				{
					isFieldChanged[(int)MCInventoryItemTransactionField.InventoryId] = true; }
				m_InventoryId = value;
			}
		}            

        /// <summary>
        /// Gets or sets the inventoryitemid of this object
        /// </summary>
		[Browsable(false)]
		public Guid InventoryItemId
        {
			get
			{
				return m_InventoryItemId;
        	}
			set
			{
				if (m_InventoryItemId != value)				{
					isFieldChanged[(int)MCInventoryItemTransactionField.InventoryItemId] = true; }
				m_InventoryItemId = value;
			}
		}            

        /// <summary>
        /// Gets or sets the referencetype of this object
        /// </summary>
		[Browsable(false)]
		public InventoryTransactionReferenceType ReferenceType
        {
			get
			{
				return m_ReferenceType;
        	}
			set
			{
				if (m_ReferenceType != value)				{
					isFieldChanged[(int)MCInventoryItemTransactionField.ReferenceType] = true; }
				m_ReferenceType = value;
			}
		}            

        /// <summary>
        /// Gets or sets the referenceid of this object
        /// </summary>
		[Browsable(false)]
		public Guid ReferenceId
        {
			get
			{
				return m_ReferenceId;
        	}
			set
			{
				if (m_ReferenceId != value)				{
					isFieldChanged[(int)MCInventoryItemTransactionField.ReferenceId] = true; }
				m_ReferenceId = value;
			}
		}            

        /// <summary>
        /// Set all values of this object through one operation
        /// </summary>
		public void SetAllFields(Int32 pQuantity, Int32 pReserved, InventoryTransactionType pType, Guid pInventoryId, Guid pInventoryItemId, InventoryTransactionReferenceType pReferenceType, Guid pReferenceId)
        {
			// Sets every field except RecordId and the key, and each assignment goes through its
			// setter so that only fields whose value differs are flagged.
			Quantity = pQuantity;
			Reserved = pReserved;
			Type = pType;
			InventoryId = pInventoryId;
			InventoryItemId = pInventoryItemId;
			ReferenceType = pReferenceType;
			ReferenceId = pReferenceId;
        }
        /// <summary>
        /// Tests two MCInventoryItemTransaction objects for equality
        /// </summary>
		public override bool Equals(object obj)
		{
            // Two transactions are equal when their InventoryItemTransactionId values match,
            // whatever the other fields hold. Two inserting records that still have an empty key
            // therefore compare equal. For any other type, base.Equals decides.
            if (obj is MCInventoryItemTransaction) return (obj as MCInventoryItemTransaction).InventoryItemTransactionId == this.InventoryItemTransactionId; else return base.Equals(obj);
		}

        /// <summary>
        /// Get an enumerator for tranversing the values of the Record
        /// </summary>
        public IEnumerator<object> GetEnumerator()
        {
            // Yields the field values in enum order, 0 up to FieldCount-1, each boxed by the field
            // getter.
            for (int i = 0; i < this.FieldCount; i++)
            {
                yield return this[(MCInventoryItemTransactionField)i];
            }
        }

        
        /// <summary>
        /// Generates a hash code unique to this records key field(s)
        /// </summary>
        /// <returns>An Int32 value that represents this record</returns>
        public override int GetHashCode()
        {
            // Hashes only the key, to agree with Equals. Changing the key while the record sits in
            // a hash-based set or dictionary makes it unfindable there.
            return this.InventoryItemTransactionId.GetHashCode();
        }
	}
	

	/// <summary>
	/// A collection of elements of type MCInventoryItemTransaction
	/// </summary>
    public class MCInventoryItemTransactionCollection : RecordCollection, IEnumerable<MCInventoryItemTransaction>, System.Collections.IEnumerable
	{
		/// <summary>
		/// Same list and dictionary pairing as the item-sum collection, keyed by
		/// InventoryItemTransactionId.
		/// </summary>
		private List<MCInventoryItemTransaction> m_MCInventoryItemTransaction;
		private Dictionary<Guid, MCInventoryItemTransaction> m_MCInventoryItemTransactionDictionary;

        /// <summary>
        /// Initializes a new instance of the MCInventoryItemTransactionCollection class
        /// </summary>
		public MCInventoryItemTransactionCollection()
		{
			m_MCInventoryItemTransaction = new List<MCInventoryItemTransaction>();
			m_MCInventoryItemTransactionDictionary = new Dictionary<Guid, MCInventoryItemTransaction>();
		}
        /// <summary>
        /// Retrieves the MCInventoryItemTransaction at the specified index
        /// </summary>
        /// <param name="index">Index of MCInventoryItemTransaction</param>
        /// <returns>A MCInventoryItemTransaction object</returns>
        public MCInventoryItemTransaction GetByIndex(int index)
		{
			return m_MCInventoryItemTransaction[index];
		}

		/// <summary>
		/// Retrieve a record from the collection
		/// </summary>
		/// <param name="InventoryItemTransactionId">Key of record to find</param>
		/// <returns>A MCInventoryItemTransaction object</returns>
		public MCInventoryItemTransaction this[Guid InventoryItemTransactionId]
		{
			get
			{
				return m_MCInventoryItemTransactionDictionary[InventoryItemTransactionId];
			}
		}

        /// <summary>
        /// Add a record to the collection
        /// </summary>
        /// <param name="MCInventoryItemTransaction">Object to add to collection</param>
		public void Add(MCInventoryItemTransaction MCInventoryItemTransaction)
		{
			base.Add(MCInventoryItemTransaction);

			m_MCInventoryItemTransaction.Add(MCInventoryItemTransaction);
			// A duplicate key throws ArgumentException here, after the base and the list already
			// hold the record.
			m_MCInventoryItemTransactionDictionary.Add(MCInventoryItemTransaction.InventoryItemTransactionId, MCInventoryItemTransaction);
		}

        /// <summary>
        /// Remove a record from the collection
        /// </summary>
        /// <param name="MCInventoryItemTransaction">Record to remove (the key is the instrinsic value of the object)</param>
		public void Remove(MCInventoryItemTransaction MCInventoryItemTransaction)
		{
			base.Remove(MCInventoryItemTransaction);
			m_MCInventoryItemTransaction.Remove(MCInventoryItemTransaction);
			// Finds the dictionary entry by the record's current key, which must still be the key
			// it had when added.
			m_MCInventoryItemTransactionDictionary.Remove(MCInventoryItemTransaction.InventoryItemTransactionId);
            
		}

        /// <summary>
        /// Sort the list using the specified comparison expression
        /// </summary>
        /// <param name="sortFunction">When two objects are passed to this function, the function must return -1, 0 or 1 if x is less than, equal too, or greater than y.</param>
        public void Sort(Comparison<MCInventoryItemTransaction> sortFunction)
        {
            // Reorders only the list; the dictionary and keyed lookup are unaffected.
            m_MCInventoryItemTransaction.Sort(sortFunction);
        }

       
        /// <summary>
		/// Determine if the list contains the specified record
		/// </summary>
		/// <param name="item">An object to test for (the key is the instrinsic value of the object)</param>
		/// <returns>True if the list contains the object, otherwise False</returns>
		public bool Contains(MCInventoryItemTransaction MCInventoryItemTransaction)
		{
			// Goes through Equals, which compares InventoryItemTransactionId, so any instance with
			// the same key matches.
			return m_MCInventoryItemTransaction.Contains(MCInventoryItemTransaction);
		}

		/// <summary>
		/// Determine if the list contains the specified record
		/// </summary>
		/// <param name="InventoryItemTransactionId">The key value of the record to find</param>
		/// <returns>True if the list contains the object, otherwise False</returns>
		public bool Contains(Guid InventoryItemTransactionId)
		{
			return m_MCInventoryItemTransactionDictionary.ContainsKey(InventoryItemTransactionId);
		}

        /// <summary>
        /// Returns a typed Enumerator for use in foreach loops
        /// </summary>
		public IEnumerator<MCInventoryItemTransaction> GetEnumerator()
		{
			foreach (MCInventoryItemTransaction item in m_MCInventoryItemTransaction)
			{
				yield return item;
			}
		}
		
        /// <summary>
        /// Returns an untyped Enumerator for use in foreach loops
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			foreach (MCInventoryItemTransaction item in m_MCInventoryItemTransaction)
			{
				yield return item;
			}
		}


        /// <summary>
        /// Convert the collection to a System.Data.DataSet
        /// </summary>
        /// <returns>A DataSet filled with the colection data</returns>
		public override System.Data.DataSet GetDataSet()
		{
			System.Data.DataSet	set = new System.Data.DataSet("MCInventoryItemTransaction");		
			DataTable table = new DataTable("MCInventoryItemTransaction");
			
			// Add Table Columns
			table.Columns.Add(MCInventoryItemTransactionField.RecordId.ToString("g"));
			// Untyped string columns, in the same order as the ItemArray below.
			table.Columns.Add(MCInventoryItemTransactionField.InventoryItemTransactionId.ToString("g"));
			table.Columns.Add(MCInventoryItemTransactionField.Quantity.ToString("g"));
			table.Columns.Add(MCInventoryItemTransactionField.Reserved.ToString("g"));
			table.Columns.Add(MCInventoryItemTransactionField.Type.ToString("g"));
			table.Columns.Add(MCInventoryItemTransactionField.InventoryId.ToString("g"));
			table.Columns.Add(MCInventoryItemTransactionField.InventoryItemId.ToString("g"));
			table.Columns.Add(MCInventoryItemTransactionField.ReferenceType.ToString("g"));
			table.Columns.Add(MCInventoryItemTransactionField.ReferenceId.ToString("g"));
			
			
			// Add Table Rows
            DataRow row;
			foreach( MCInventoryItemTransaction m_MCInventoryItemTransaction in this )
			{
				row = table.NewRow();
				// The order must match the columns above. The Type and ReferenceType enum values
				// are stored as text in the string columns.
				row.ItemArray = new Object[]{m_MCInventoryItemTransaction.RecordId,
m_MCInventoryItemTransaction.InventoryItemTransactionId,
m_MCInventoryItemTransaction.Quantity,
m_MCInventoryItemTransaction.Reserved,
m_MCInventoryItemTransaction.Type,
m_MCInventoryItemTransaction.InventoryId,
m_MCInventoryItemTransaction.InventoryItemId,
m_MCInventoryItemTransaction.ReferenceType,
m_MCInventoryItemTransaction.ReferenceId};
				table.Rows.Add(row);
			}
			
			set.Tables.Add(table);
			return set;
		}
	}
	
}
