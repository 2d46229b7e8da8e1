/*
 * Holds one row of the MCInventoryItem table as a Record with eleven typed fields, and records
 * which of those fields a caller has altered since construction. Values reach the object either
 * through the constructor, which sets the backing fields directly, or through the property
 * setters, which also mark the field as changed. The two indexers give enum-based access: the
 * public one checks the enum type, and the internal one maps each MCInventoryItemField to its
 * property. Equality, hashing and KeyID all rest on InventoryItemId, which
 * MCInventoryItemCollection also uses as its dictionary key.
 */
using System;

using FenteVel.Framework;

namespace FenteVel.Database
{
	/// <summary>
	/// Object definition for MCInventoryItem database table
	/// </summary>

	public class MCInventoryItem : Record
	{
		/// <summary>
		/// Fills every backing field without going through the property setters, so all change
		/// flags stay false and a freshly built record reports no changed fields.
		/// </summary>
		internal MCInventoryItem(
			Model model,
			Int32 pRecordId,
			Guid pInventoryItemId,
			InventoryItemReferenceType pInventoryItemReferenceType,
			Guid pInventoryItemReference,
			Decimal pSalesPrice,
			Decimal pPurchasePrice,
			Boolean pAllowNegativeStock,
			Boolean pSellable,
			Boolean pBuyable,
			Boolean pTradeable,
			Guid pInventoryId)
		{
			this.model = model;

			this.m_RecordId = pRecordId;
			this.m_InventoryItemId = pInventoryItemId;
			this.m_InventoryItemReferenceType = pInventoryItemReferenceType;
			this.m_InventoryItemReference = pInventoryItemReference;
			this.m_SalesPrice = pSalesPrice;
			this.m_PurchasePrice = pPurchasePrice;
			this.m_AllowNegativeStock = pAllowNegativeStock;
			this.m_Sellable = pSellable;
			this.m_Buyable = pBuyable;
			this.m_Tradeable = pTradeable;
			this.m_InventoryId = pInventoryId;
		}

		/// <summary>
		/// Leaves every field at its type's default value and every change flag false; callers fill
		/// the values afterwards through properties or SetAllFields, which do set the flags.
		/// </summary>
		internal MCInventoryItem(Model model)
		{
			this.model = model;
		}

		private Model model = null;

		/// <summary>
		/// Looks up the flag by the enum's integer value, so a value outside 0 to 10 throws
		/// IndexOutOfRangeException rather than returning false.
		/// </summary>
		internal Boolean IsFieldChanged(MCInventoryItemField MCInventoryItemField)
		{
			return this.isFieldChanged[(Int32)MCInventoryItemField];
		}

		private Int32 m_RecordId = 0;
		public const MCInventoryItemField RecordIdField = MCInventoryItemField.RecordId;

		internal MCInventoryItemField AutoNumField
		{
			get
			{
				return MCInventoryItemField.RecordId;
			}
		}

		private Guid m_InventoryItemId;
		public const MCInventoryItemField InventoryItemIdField = MCInventoryItemField.InventoryItemId;

		/// <summary>
		/// Names the field whose value Equals, GetHashCode and KeyID use, and which
		/// MCInventoryItemCollection uses as its dictionary key.
		/// </summary>
		internal MCInventoryItemField KeyField
		{
			get
			{
				return MCInventoryItemField.InventoryItemId;
			}
		}

		private InventoryItemReferenceType m_InventoryItemReferenceType;
		public const MCInventoryItemField InventoryItemReferenceTypeField = MCInventoryItemField.InventoryItemReferenceType;

		private Guid m_InventoryItemReference;
		public const MCInventoryItemField InventoryItemReferenceField = MCInventoryItemField.InventoryItemReference;

		private Decimal m_SalesPrice;
		public const MCInventoryItemField SalesPriceField = MCInventoryItemField.SalesPrice;

		private Decimal m_PurchasePrice;
		public const MCInventoryItemField PurchasePriceField = MCInventoryItemField.PurchasePrice;

		private Boolean m_AllowNegativeStock;
		public const MCInventoryItemField AllowNegativeStockField = MCInventoryItemField.AllowNegativeStock;

		private Boolean m_Sellable;
		public const MCInventoryItemField SellableField = MCInventoryItemField.Sellable;

		private Boolean m_Buyable;
		public const MCInventoryItemField BuyableField = MCInventoryItemField.Buyable;

		private Boolean m_Tradeable;
		public const MCInventoryItemField TradeableField = MCInventoryItemField.Tradeable;

		private Guid m_InventoryId;
		public const MCInventoryItemField InventoryIdField = MCInventoryItemField.InventoryId;

		/// <summary>
		/// Must stay equal to the length of isFieldChanged and to the number of switch cases,
		/// because GetEnumerator casts each index from 0 up to this count back to an
		/// MCInventoryItemField.
		/// </summary>
		internal Int32 FieldCount
		{
			get
			{
				return 11;
			}
		}

		/// <summary>
		/// Getting and setting the MCInventoryItem record field values using an enum. 
		/// Throws an InvalidCastException if MCInventoryItemField enum value is not passed
		/// </summary>
		/// <param name="field">Takes a MCInventoryItemField enum which defines the MCInventoryItem field of the record to be read or written</param>
		/// <returns>System.Object</returns>

		public override System.Object this[Enum field]
		{
			get
			{
				// Rejects any other enum before the cast below. A field from a different table's
				// enum would otherwise be cast by its number and read the wrong field.
				if (!(field is MCInventoryItemField))
					throw new InvalidCastException("Invalid field, expected MCInventoryItemField not " + field.GetType().Name);

				return this[(MCInventoryItemField)field];
			}
			set
			{
				if (!(field is MCInventoryItemField))
					throw new InvalidCastException("Invalid field, expected MCInventoryItemField not " + field.GetType().Name);

				this[(MCInventoryItemField)field] = value;
			}
		}
		/// <summary>
		/// Routes every access through the public properties, so writes made here set change flags
		/// exactly as direct property writes do.
		/// </summary>
		internal System.Object this[MCInventoryItemField MCInventoryItemField]
		{
			get
			{
				switch (MCInventoryItemField)
				{
					case MCInventoryItemField.RecordId:
						return this.RecordId;
					case MCInventoryItemField.InventoryItemId:
						return this.InventoryItemId;
					case MCInventoryItemField.InventoryItemReferenceType:
						return this.InventoryItemReferenceType;
					case MCInventoryItemField.InventoryItemReference:
						return this.InventoryItemReference;
					case MCInventoryItemField.SalesPrice:
						return this.SalesPrice;
					case MCInventoryItemField.PurchasePrice:
						return this.PurchasePrice;
					case MCInventoryItemField.AllowNegativeStock:
						return this.AllowNegativeStock;
					case MCInventoryItemField.Sellable:
						return this.Sellable;
					case MCInventoryItemField.Buyable:
						return this.Buyable;
					case MCInventoryItemField.Tradeable:
						return this.Tradeable;
					case MCInventoryItemField.InventoryId:
						return this.InventoryId;
					// Reached only by a numeric value with no matching case, for example
					// (MCInventoryItemField)11, which throws KeyNotFoundException.
					default:
						throw new System.Collections.Generic.KeyNotFoundException("Invalid field, MCInventoryItemField cannot be " + (Int32)MCInventoryItemField);
				}
			}
			// Each cast unboxes, so the boxed value must be of the exact field type. For example,
			// 5L for RecordId throws InvalidCastException because it is a long, and null for any
			// field throws NullReferenceException.
			set
			{
				switch (MCInventoryItemField)
				{
					case MCInventoryItemField.RecordId:
						RecordId = (Int32)value;
						break;
					case MCInventoryItemField.InventoryItemId:
						InventoryItemId = (Guid)value;
						break;
					case MCInventoryItemField.InventoryItemReferenceType:
						InventoryItemReferenceType = (InventoryItemReferenceType)value;
						break;
					case MCInventoryItemField.InventoryItemReference:
						InventoryItemReference = (Guid)value;
						break;
					case MCInventoryItemField.SalesPrice:
						SalesPrice = (Decimal)value;
						break;
					case MCInventoryItemField.PurchasePrice:
						PurchasePrice = (Decimal)value;
						break;
					case MCInventoryItemField.AllowNegativeStock:
						AllowNegativeStock = (Boolean)value;
						break;
					case MCInventoryItemField.Sellable:
						Sellable = (Boolean)value;
						break;
					case MCInventoryItemField.Buyable:
						Buyable = (Boolean)value;
						break;
					case MCInventoryItemField.Tradeable:
						Tradeable = (Boolean)value;
						break;
					case MCInventoryItemField.InventoryId:
						InventoryId = (Guid)value;
						break;
					default:
						throw new System.Collections.Generic.KeyNotFoundException("Invalid field, MCInventoryItemField cannot be " + (Int32)MCInventoryItemField);
				}
			}
		}

		/// <summary>
		/// Read-only view of the record number. It returns the field directly and exposes no setter
		/// here.
		/// </summary>
		public override System.Object RecordID
		{
			get
			{
				return this.m_RecordId;
			}
		}

		public override object KeyID
		{
			get
			{
				return this.m_InventoryItemId;
			}
			// Writes the key field directly and bypasses the InventoryItemId setter, so a change
			// made through KeyID does not set the InventoryItemId change flag.
			set
			{
				this.m_InventoryItemId = (Guid)value;
			}
		}
		/// <summary>
		/// Holds one flag per field, indexed by the MCInventoryItemField integer value. A flag is
		/// set only by a property setter and is never cleared anywhere in this class.
		/// </summary>
		private Boolean[] isFieldChanged = new Boolean[11];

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
				// The flag is set only when the value differs and stays set afterwards. For
				// example, changing RecordId from 5 to 7 and back to 5 still leaves it marked as
				// changed.
				if (this.m_RecordId != value)
					this.isFieldChanged[(Int32)MCInventoryItemField.RecordId] = true;
				this.m_RecordId = value;
			}
		} 
	
		/// <summary>
		///A key attribute InventoryItemId - Inventory Item Id (max length: 16)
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
				// Changing this after the record is added to MCInventoryItemCollection leaves the
				// collection's dictionary under the old key. It also changes this object's Equals
				// and GetHashCode results.
				if (this.m_InventoryItemId != value)
					this.isFieldChanged[(Int32)MCInventoryItemField.InventoryItemId] = true;
				this.m_InventoryItemId = value;
			}
		} 
	
		/// <summary>
		///A reference to MCInventoryItemReferenceType attribute InventoryItemReferenceType - Inventory Item Reference Type (max length: 16)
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
					this.isFieldChanged[(Int32)MCInventoryItemField.InventoryItemReferenceType] = true;
				this.m_InventoryItemReferenceType = value;
			}
		} 
	
		/// <summary>
		///A reference attribute InventoryItemReference - Inventory Item Reference (max length: 16)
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
					this.isFieldChanged[(Int32)MCInventoryItemField.InventoryItemReference] = true;
				this.m_InventoryItemReference = value;
			}
		} 
	
		/// <summary>
		///A data attribute SalesPrice - Sales Price (max length: 19)
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Decimal SalesPrice
		{
			get
			{
				return this.m_SalesPrice;
			}
			set
			{
				// Decimal inequality ignores scale, so assigning 1.00m over 1.0m sets no flag even
				// though the stored value now carries the new scale.
				if (this.m_SalesPrice != value)
					this.isFieldChanged[(Int32)MCInventoryItemField.SalesPrice] = true;
				this.m_SalesPrice = value;
			}
		} 
	
		/// <summary>
		///A data attribute PurchasePrice - Purchase Price (max length: 19)
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Decimal PurchasePrice
		{
			get
			{
				return this.m_PurchasePrice;
			}
			set
			{
				if (this.m_PurchasePrice != value)
					this.isFieldChanged[(Int32)MCInventoryItemField.PurchasePrice] = true;
				this.m_PurchasePrice = value;
			}
		} 
	
		/// <summary>
		///A data attribute AllowNegativeStock - Allow Negative Stock (max length: 1)
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Boolean AllowNegativeStock
		{
			get
			{
				return this.m_AllowNegativeStock;
			}
			set
			{
				if (this.m_AllowNegativeStock != value)
					this.isFieldChanged[(Int32)MCInventoryItemField.AllowNegativeStock] = true;
				this.m_AllowNegativeStock = value;
			}
		} 
	
		/// <summary>
		///A data attribute Sellable - Sellable (max length: 1)
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Boolean Sellable
		{
			get
			{
				return this.m_Sellable;
			}
			set
			{
				if (this.m_Sellable != value)
					this.isFieldChanged[(Int32)MCInventoryItemField.Sellable] = true;
				this.m_Sellable = value;
			}
		} 
	
		/// <summary>
		///A data attribute Buyable - Buyable (max length: 1)
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Boolean Buyable
		{
			get
			{
				return this.m_Buyable;
			}
			set
			{
				if (this.m_Buyable != value)
					this.isFieldChanged[(Int32)MCInventoryItemField.Buyable] = true;
				this.m_Buyable = value;
			}
		} 
	
		/// <summary>
		///A data attribute Tradeable - Tradeable (max length: 1)
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Boolean Tradeable
		{
			get
			{
				return this.m_Tradeable;
			}
			set
			{
				if (this.m_Tradeable != value)
					this.isFieldChanged[(Int32)MCInventoryItemField.Tradeable] = true;
				this.m_Tradeable = value;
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
					this.isFieldChanged[(Int32)MCInventoryItemField.InventoryId] = true;
				this.m_InventoryId = value;
			}
		} 
	
		/// <summary>
		/// Sets only the nine non-key fields and leaves RecordId and InventoryItemId untouched.
		/// Because it uses the property setters, only the fields whose values actually differ are
		/// flagged.
		/// </summary>
		public void SetAllFields(
			InventoryItemReferenceType pInventoryItemReferenceType,
			Guid pInventoryItemReference,
			Decimal pSalesPrice,
			Decimal pPurchasePrice,
			Boolean pAllowNegativeStock,
			Boolean pSellable,
			Boolean pBuyable,
			Boolean pTradeable,
			Guid pInventoryId)
		{
			this.InventoryItemReferenceType = pInventoryItemReferenceType;
			this.InventoryItemReference = pInventoryItemReference;
			this.SalesPrice = pSalesPrice;
			this.PurchasePrice = pPurchasePrice;
			this.AllowNegativeStock = pAllowNegativeStock;
			this.Sellable = pSellable;
			this.Buyable = pBuyable;
			this.Tradeable = pTradeable;
			this.InventoryId = pInventoryId;
		}

		/// <summary>
		/// Two records count as equal when their InventoryItemId values match, whatever their other
		/// fields. Any other object, including null, is passed to Record's own Equals.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is MCInventoryItem)
				return ((obj as MCInventoryItem).InventoryItemId == this.InventoryItemId);
			else
				return base.Equals(obj);
		}

		/// <summary>
		/// Yields the field values boxed, in enum order from 0 to FieldCount minus 1, by way of the
		/// internal indexer.
		/// </summary>
		public System.Collections.Generic.IEnumerator<object> GetEnumerator()
		{
			for (int i = 0; i < this.FieldCount; i++)
			{
				yield return this[(MCInventoryItemField)i];
			}
		}
		/// <summary>
		/// Hashes the same key that Equals compares, so equal records always produce equal hash
		/// codes.
		/// </summary>
		public override int GetHashCode()
		{
			return this.InventoryItemId.GetHashCode();
		}
	}
}
