/*
 * Represents one MCInventoryItemSum table row, with nine fields holding quantity counts and
 * references back to an inventory item and an inventory. Construction with values loads the
 * backing fields directly and leaves the record unflagged. Later writes through properties,
 * SetAllFields or the indexers mark each field whose value actually changes in a per-field flag
 * array. The Enum indexer checks that the caller passed an MCInventoryItemSumField, then hands off
 * to a switch that maps each field to its property. InventoryItemSumId is the key used for
 * equality, hashing and KeyID.
 */
using System;

using FenteVel.Framework;

namespace FenteVel.Database
{
	/// <summary>
	/// Object definition for MCInventoryItemSum database table
	/// </summary>

	public class MCInventoryItemSum : Record
	{
		/// <summary>
		/// Assigns the backing fields directly, so none of the nine change flags is set. Available
		/// is stored exactly as passed, not worked out from Quantity or Reserved.
		/// </summary>
		internal MCInventoryItemSum(
			Model model,
			Int32 pRecordId,
			Guid pInventoryItemSumId,
			Int32 pQuantity,
			Int32 pReserved,
			Int32 pAvailable,
			Guid pInventoryItemId,
			InventoryItemReferenceType pInventoryItemReferenceType,
			Guid pInventoryItemReference,
			Guid pInventoryId)
		{
			this.model = model;

			this.m_RecordId = pRecordId;
			this.m_InventoryItemSumId = pInventoryItemSumId;
			this.m_Quantity = pQuantity;
			this.m_Reserved = pReserved;
			this.m_Available = pAvailable;
			this.m_InventoryItemId = pInventoryItemId;
			this.m_InventoryItemReferenceType = pInventoryItemReferenceType;
			this.m_InventoryItemReference = pInventoryItemReference;
			this.m_InventoryId = pInventoryId;
		}

		/// <summary>
		/// Every field starts at its type's default value and no flag is set until a property is
		/// written.
		/// </summary>
		internal MCInventoryItemSum(Model model)
		{
			this.model = model;
		}

		private Model model = null;

		/// <summary>
		/// Uses the enum's integer value as the array index, so an undefined value of 9 or more
		/// throws IndexOutOfRangeException.
		/// </summary>
		internal Boolean IsFieldChanged(MCInventoryItemSumField MCInventoryItemSumField)
		{
			return this.isFieldChanged[(Int32)MCInventoryItemSumField];
		}

		private Int32 m_RecordId = 0;
		public const MCInventoryItemSumField RecordIdField = MCInventoryItemSumField.RecordId;

		internal MCInventoryItemSumField AutoNumField
		{
			get
			{
				return MCInventoryItemSumField.RecordId;
			}
		}

		private Guid m_InventoryItemSumId;
		public const MCInventoryItemSumField InventoryItemSumIdField = MCInventoryItemSumField.InventoryItemSumId;

		/// <summary>
		/// The key field read by Equals, GetHashCode and KeyID.
		/// </summary>
		internal MCInventoryItemSumField KeyField
		{
			get
			{
				return MCInventoryItemSumField.InventoryItemSumId;
			}
		}

		private Int32 m_Quantity;
		public const MCInventoryItemSumField QuantityField = MCInventoryItemSumField.Quantity;

		private Int32 m_Reserved;
		public const MCInventoryItemSumField ReservedField = MCInventoryItemSumField.Reserved;

		private Int32 m_Available;
		public const MCInventoryItemSumField AvailableField = MCInventoryItemSumField.Available;

		private Guid m_InventoryItemId;
		public const MCInventoryItemSumField InventoryItemIdField = MCInventoryItemSumField.InventoryItemId;

		private InventoryItemReferenceType m_InventoryItemReferenceType;
		public const MCInventoryItemSumField InventoryItemReferenceTypeField = MCInventoryItemSumField.InventoryItemReferenceType;

		private Guid m_InventoryItemReference;
		public const MCInventoryItemSumField InventoryItemReferenceField = MCInventoryItemSumField.InventoryItemReference;

		private Guid m_InventoryId;
		public const MCInventoryItemSumField InventoryIdField = MCInventoryItemSumField.InventoryId;

		/// <summary>
		/// Drives the GetEnumerator loop and matches the isFieldChanged length of 9. The enum
		/// values must run from 0 to 8 in this order for the loop to reach every field.
		/// </summary>
		internal Int32 FieldCount
		{
			get
			{
				return 9;
			}
		}

		/// <summary>
		/// Getting and setting the MCInventoryItemSum record field values using an enum. 
		/// Throws an InvalidCastException if MCInventoryItemSumField enum value is not passed
		/// </summary>
		/// <param name="field">Takes a MCInventoryItemSumField enum which defines the MCInventoryItemSum field of the record to be read or written</param>
		/// <returns>System.Object</returns>

		public override System.Object this[Enum field]
		{
			get
			{
				// Another table's field enum is refused here with InvalidCastException, before its
				// number could be misread as one of this table's fields.
				if (!(field is MCInventoryItemSumField))
					throw new InvalidCastException("Invalid field, expected MCInventoryItemSumField not " + field.GetType().Name);

				return this[(MCInventoryItemSumField)field];
			}
			set
			{
				if (!(field is MCInventoryItemSumField))
					throw new InvalidCastException("Invalid field, expected MCInventoryItemSumField not " + field.GetType().Name);

				this[(MCInventoryItemSumField)field] = value;
			}
		}
		/// <summary>
		/// Reads and writes pass through the public properties, so setter change tracking applies
		/// here as well.
		/// </summary>
		internal System.Object this[MCInventoryItemSumField MCInventoryItemSumField]
		{
			get
			{
				switch (MCInventoryItemSumField)
				{
					case MCInventoryItemSumField.RecordId:
						return this.RecordId;
					case MCInventoryItemSumField.InventoryItemSumId:
						return this.InventoryItemSumId;
					case MCInventoryItemSumField.Quantity:
						return this.Quantity;
					case MCInventoryItemSumField.Reserved:
						return this.Reserved;
					case MCInventoryItemSumField.Available:
						return this.Available;
					case MCInventoryItemSumField.InventoryItemId:
						return this.InventoryItemId;
					case MCInventoryItemSumField.InventoryItemReferenceType:
						return this.InventoryItemReferenceType;
					case MCInventoryItemSumField.InventoryItemReference:
						return this.InventoryItemReference;
					case MCInventoryItemSumField.InventoryId:
						return this.InventoryId;
					// An enum value with no case, such as (MCInventoryItemSumField)9, ends here
					// and throws KeyNotFoundException.
					default:
						throw new System.Collections.Generic.KeyNotFoundException("Invalid field, MCInventoryItemSumField cannot be " + (Int32)MCInventoryItemSumField);
				}
			}
			// Unboxing needs the exact boxed type. For example, (short)3 written to Quantity
			// throws InvalidCastException, and null throws NullReferenceException.
			set
			{
				switch (MCInventoryItemSumField)
				{
					case MCInventoryItemSumField.RecordId:
						RecordId = (Int32)value;
						break;
					case MCInventoryItemSumField.InventoryItemSumId:
						InventoryItemSumId = (Guid)value;
						break;
					case MCInventoryItemSumField.Quantity:
						Quantity = (Int32)value;
						break;
					case MCInventoryItemSumField.Reserved:
						Reserved = (Int32)value;
						break;
					case MCInventoryItemSumField.Available:
						Available = (Int32)value;
						break;
					case MCInventoryItemSumField.InventoryItemId:
						InventoryItemId = (Guid)value;
						break;
					case MCInventoryItemSumField.InventoryItemReferenceType:
						InventoryItemReferenceType = (InventoryItemReferenceType)value;
						break;
					case MCInventoryItemSumField.InventoryItemReference:
						InventoryItemReference = (Guid)value;
						break;
					case MCInventoryItemSumField.InventoryId:
						InventoryId = (Guid)value;
						break;
					default:
						throw new System.Collections.Generic.KeyNotFoundException("Invalid field, MCInventoryItemSumField cannot be " + (Int32)MCInventoryItemSumField);
				}
			}
		}

		public override System.Object RecordID
		{
			get
			{
				return this.m_RecordId;
			}
		}

		/// <summary>
		/// The setter stores straight into the backing field without going through
		/// InventoryItemSumId's setter, so no change flag is raised.
		/// </summary>
		public override object KeyID
		{
			get
			{
				return this.m_InventoryItemSumId;
			}
			set
			{
				this.m_InventoryItemSumId = (Guid)value;
			}
		}
		/// <summary>
		/// One flag per field, in enum order. Flags are raised only by the property setters.
		/// </summary>
		private Boolean[] isFieldChanged = new Boolean[9];

		/// <summary>
		///A record number attribute - Record Number (max length: 10)
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Int32 RecordId
		{
			get
			{
				return this.m_RecordId;
			}
			set
			{
				if (this.m_RecordId != value)
					this.isFieldChanged[(Int32)MCInventoryItemSumField.RecordId] = true;
				this.m_RecordId = value;
			}
		} 
	
		/// <summary>
		///A key attribute InventoryItemSumId - Inventory Item Sum Id (max length: 16)
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Guid InventoryItemSumId
		{
			get
			{
				return this.m_InventoryItemSumId;
			}
			set
			{
				if (this.m_InventoryItemSumId != value)
					this.isFieldChanged[(Int32)MCInventoryItemSumField.InventoryItemSumId] = true;
				this.m_InventoryItemSumId = value;
			}
		} 
	
		/// <summary>
		///A data attribute Quantity - Quantity (max length: 10)
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Int32 Quantity
		{
			get
			{
				return this.m_Quantity;
			}
			set
			{
				// Comparing before flagging means writing the current count again, for example
				// Quantity 4 over 4, leaves the flag false. Once set, the flag stays true even if
				// the original value is restored.
				if (this.m_Quantity != value)
					this.isFieldChanged[(Int32)MCInventoryItemSumField.Quantity] = true;
				this.m_Quantity = value;
			}
		} 
	
		/// <summary>
		///A data attribute Reserved - Reserved (max length: 10)
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Int32 Reserved
		{
			get
			{
				return this.m_Reserved;
			}
			set
			{
				if (this.m_Reserved != value)
					this.isFieldChanged[(Int32)MCInventoryItemSumField.Reserved] = true;
				this.m_Reserved = value;
			}
		} 
	
		/// <summary>
		///A data attribute Available - Available (max length: 10)
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Int32 Available
		{
			get
			{
				return this.m_Available;
			}
			// Available is tracked separately and is not adjusted when Quantity or Reserved
			// change.
			set
			{
				if (this.m_Available != value)
					this.isFieldChanged[(Int32)MCInventoryItemSumField.Available] = true;
				this.m_Available = value;
			}
		} 
	
		/// <summary>
		///A data attribute InventoryItemId - Inventory Item Id (max length: 16)
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Guid InventoryItemId
		{
			get
			{
				return this.m_InventoryItemId;
			}
			set
			{
				if (this.m_InventoryItemId != value)
					this.isFieldChanged[(Int32)MCInventoryItemSumField.InventoryItemId] = true;
				this.m_InventoryItemId = value;
			}
		} 
	
		/// <summary>
		///A data attribute InventoryItemReferenceType - Inventory Item Reference Type (max length: 16)
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public InventoryItemReferenceType InventoryItemReferenceType
		{
			get
			{
				return this.m_InventoryItemReferenceType;
			}
			set
			{
				if (this.m_InventoryItemReferenceType != value)
					this.isFieldChanged[(Int32)MCInventoryItemSumField.InventoryItemReferenceType] = true;
				this.m_InventoryItemReferenceType = value;
			}
		} 
	
		/// <summary>
		///A data attribute InventoryItemReference - Inventory Item Reference (max length: 16)
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Guid InventoryItemReference
		{
			get
			{
				return this.m_InventoryItemReference;
			}
			set
			{
				if (this.m_InventoryItemReference != value)
					this.isFieldChanged[(Int32)MCInventoryItemSumField.InventoryItemReference] = true;
				this.m_InventoryItemReference = value;
			}
		} 
	
		/// <summary>
		///A data attribute InventoryId - Inventory Id (max length: 16)
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Guid InventoryId
		{
			get
			{
				return this.m_InventoryId;
			}
			set
			{
				if (this.m_InventoryId != value)
					this.isFieldChanged[(Int32)MCInventoryItemSumField.InventoryId] = true;
				this.m_InventoryId = value;
			}
		} 
	
		/// <summary>
		/// Writes the seven fields other than RecordId and InventoryItemSumId through their
		/// setters, so each flag reflects whether that particular value actually differed.
		/// </summary>
		public void SetAllFields(
			Int32 pQuantity,
			Int32 pReserved,
			Int32 pAvailable,
			Guid pInventoryItemId,
			InventoryItemReferenceType pInventoryItemReferenceType,
			Guid pInventoryItemReference,
			Guid pInventoryId)
		{
			this.Quantity = pQuantity;
			this.Reserved = pReserved;
			this.Available = pAvailable;
			this.InventoryItemId = pInventoryItemId;
			this.InventoryItemReferenceType = pInventoryItemReferenceType;
			this.InventoryItemReference = pInventoryItemReference;
			this.InventoryId = pInventoryId;
		}

		/// <summary>
		/// Records match when their InventoryItemSumId values are equal; counts and references are
		/// ignored. Other types and null fall back to Record's own Equals.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is MCInventoryItemSum)
				return ((obj as MCInventoryItemSum).InventoryItemSumId == this.InventoryItemSumId);
			else
				return base.Equals(obj);
		}

		/// <summary>
		/// Returns each field value boxed, ordered by enum number from 0 to 8.
		/// </summary>
		public System.Collections.Generic.IEnumerator<object> GetEnumerator()
		{
			for (int i = 0; i < this.FieldCount; i++)
			{
				yield return this[(MCInventoryItemSumField)i];
			}
		}
		/// <summary>
		/// Hashes the same key Equals compares. If InventoryItemSumId changes while the record sits
		/// in a hash-based collection, it can no longer be found there.
		/// </summary>
		public override int GetHashCode()
		{
			return this.InventoryItemSumId.GetHashCode();
		}
	}
}
