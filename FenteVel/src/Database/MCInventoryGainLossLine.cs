/*
 * Holds one gain/loss line as eleven typed values and records which of them have been changed
 * since construction. Each value can be reached three ways: its typed property, the indexer keyed
 * by MCInventoryGainLossLineField, or the Record-level indexer keyed by any Enum, which checks the
 * type and forwards to the typed one. The enum's integer values 0 to 10 serve both as indices into
 * the change-flag array and as the walk order of GetEnumerator, so the enum, FieldCount and the
 * array size must stay in step. Equality and hashing use only InventoryGainLossLineId.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace FenteVel.Database
{
	#region enum MCInventoryGainLossLineField
	/// <summary>
	/// Member order matters: each value's integer, from RecordId = 0 to PostedDateTime = 10,
	/// indexes isFieldChanged and sets the field order in GetEnumerator, so inserting or reordering
	/// members shifts both.
	/// </summary>
	public enum MCInventoryGainLossLineField
	{
		RecordId,
		InventoryGainLossLineId,
		LineNumber,
		Quantity,
		InventoryId,
		InventoryItemId,
		IsPosted,
		InventoryTransactionId,
		InventoryGainLossJournalId,
		CreatedDateTime,
		PostedDateTime
	}

	#endregion


	#region MCInventoryGainLossLine

	public  class MCInventoryGainLossLine : Record
	{
		private Model model;

		/// <summary>
		/// Constant aliases of the enum members, so callers can name a field through the record
		/// type, e.g. MCInventoryGainLossLine.QuantityField.
		/// </summary>
		public const MCInventoryGainLossLineField RecordIdField = MCInventoryGainLossLineField.RecordId;
		public const MCInventoryGainLossLineField InventoryGainLossLineIdField = MCInventoryGainLossLineField.InventoryGainLossLineId;
		public const MCInventoryGainLossLineField LineNumberField = MCInventoryGainLossLineField.LineNumber;
		public const MCInventoryGainLossLineField QuantityField = MCInventoryGainLossLineField.Quantity;
		public const MCInventoryGainLossLineField InventoryIdField = MCInventoryGainLossLineField.InventoryId;
		public const MCInventoryGainLossLineField InventoryItemIdField = MCInventoryGainLossLineField.InventoryItemId;
		public const MCInventoryGainLossLineField IsPostedField = MCInventoryGainLossLineField.IsPosted;
		public const MCInventoryGainLossLineField InventoryTransactionIdField = MCInventoryGainLossLineField.InventoryTransactionId;
		public const MCInventoryGainLossLineField InventoryGainLossJournalIdField = MCInventoryGainLossLineField.InventoryGainLossJournalId;
		public const MCInventoryGainLossLineField CreatedDateTimeField = MCInventoryGainLossLineField.CreatedDateTime;
		public const MCInventoryGainLossLineField PostedDateTimeField = MCInventoryGainLossLineField.PostedDateTime;

		#region Constructors

		/// <summary>
		/// Fills every backing field directly rather than through the properties, so a record built
		/// this way starts with no change flags set; e.g. constructing with pQuantity = 5 leaves
		/// IsFieldChanged(Quantity) false until Quantity is assigned a value other than 5.
		/// </summary>
		internal MCInventoryGainLossLine(Model model, int pRecordId, Guid pInventoryGainLossLineId, int pLineNumber, int pQuantity, Guid pInventoryId, Guid pInventoryItemId, bool pIsPosted, Guid pInventoryTransactionId, Guid pInventoryGainLossJournalId, DateTime pCreatedDateTime, DateTime pPostedDateTime)
		{
			this.model = model;
			m_RecordId = pRecordId;
			m_InventoryGainLossLineId = pInventoryGainLossLineId;
			m_LineNumber = pLineNumber;
			m_Quantity = pQuantity;
			m_InventoryId = pInventoryId;
			m_InventoryItemId = pInventoryItemId;
			m_IsPosted = pIsPosted;
			m_InventoryTransactionId = pInventoryTransactionId;
			m_InventoryGainLossJournalId = pInventoryGainLossJournalId;
			m_CreatedDateTime = pCreatedDateTime;
			m_PostedDateTime = pPostedDateTime;
		}

		/// <summary>
		/// Leaves every field at its type default (0, false, DateTime.MinValue and the default
		/// Guid) and all change flags clear; values set afterwards through the properties are
		/// flagged only when they differ from those defaults.
		/// </summary>
		internal MCInventoryGainLossLine(Model model)
		{
			this.model = model;
		}
		#endregion

		#region Internal Variable Declarations
	
		/// <summary>
		/// Backing fields are internal, so code in the same assembly can read or write them without
		/// touching the change flags; the explicit new int() and similar initialisers give the same
		/// defaults the fields would have anyway.
		/// </summary>
		internal int m_RecordId = new int();
		internal Guid m_InventoryGainLossLineId;
		internal int m_LineNumber = new int();
		internal int m_Quantity = new int();
		internal Guid m_InventoryId;
		internal Guid m_InventoryItemId;
		internal bool m_IsPosted = new bool();
		internal Guid m_InventoryTransactionId;
		internal Guid m_InventoryGainLossJournalId;
		internal DateTime m_CreatedDateTime = new DateTime();
		internal DateTime m_PostedDateTime = new DateTime();
		
		#endregion

		#region Public Functions

		#region IsFieldChanged
		/// <summary>
		/// One flag per field, indexed by the enum's integer value, so its length must equal
		/// FieldCount (11). A flag turns true only in a property setter that is given a different
		/// value, and no member of this class turns it back to false.
		/// </summary>
		private bool[] isFieldChanged = new bool[ 11 ];

		/// <summary>
		/// Reports the flag for the given field; a value outside 0..10 makes the array access throw
		/// IndexOutOfRangeException.
		/// </summary>
		internal bool IsFieldChanged( MCInventoryGainLossLineField MCInventoryGainLossLineField )
		{
			return isFieldChanged[ ( int )MCInventoryGainLossLineField ];
		}
		#endregion

		#region AutoNum Field
		/// <summary>
		/// Names RecordId as the automatically numbered field, distinct from the Guid key named by
		/// KeyField.
		/// </summary>
		internal MCInventoryGainLossLineField AutoNumField
		{
			get
			{
				return MCInventoryGainLossLineField.RecordId;
			}
		}
		#endregion

		#region Key Field
		internal MCInventoryGainLossLineField KeyField
		{
			get
			{
				return MCInventoryGainLossLineField.InventoryGainLossLineId;
			}
		}
		#endregion

		#region Field Count
		/// <summary>
		/// Hard-coded to match the enum's member count and the isFieldChanged length; GetEnumerator
		/// relies on it to cover exactly the fields 0 to 10.
		/// </summary>
		internal int FieldCount
		{
			get
			{
				return 11;
			}
		}
		#endregion

		#region this[ MCInventoryGainLossLineField MCInventoryGainLossLineField ]

		/// <summary>
		/// The getter boxes the value of the matching property. The setter unboxes with an
		/// exact-type cast, so a boxed long passed for Quantity, or null for any field, throws
		/// instead of converting; assignments go through the properties and so set change flags.
		/// </summary>
		internal object this[ MCInventoryGainLossLineField MCInventoryGainLossLineField ]
		{
			get
			{
				switch( MCInventoryGainLossLineField )
				{
					case MCInventoryGainLossLineField.RecordId: return RecordId;
					case MCInventoryGainLossLineField.InventoryGainLossLineId: return InventoryGainLossLineId;
					case MCInventoryGainLossLineField.LineNumber: return LineNumber;
					case MCInventoryGainLossLineField.Quantity: return Quantity;
					case MCInventoryGainLossLineField.InventoryId: return InventoryId;
					case MCInventoryGainLossLineField.InventoryItemId: return InventoryItemId;
					case MCInventoryGainLossLineField.IsPosted: return IsPosted;
					case MCInventoryGainLossLineField.InventoryTransactionId: return InventoryTransactionId;
					case MCInventoryGainLossLineField.InventoryGainLossJournalId: return InventoryGainLossJournalId;
					case MCInventoryGainLossLineField.CreatedDateTime: return CreatedDateTime;
					case MCInventoryGainLossLineField.PostedDateTime: return PostedDateTime;
					// Reached for an integer cast to the enum that names no member, e.g.
					// (MCInventoryGainLossLineField)11.
					default: throw new KeyNotFoundException(string.Format("Invalid field, MCInventoryGainLossLineField cannot be {0}", (int)MCInventoryGainLossLineField));
				}
			}
			set
			{
				switch( MCInventoryGainLossLineField )
				{
					case MCInventoryGainLossLineField.RecordId: RecordId = (Int32)value; break;
					case MCInventoryGainLossLineField.InventoryGainLossLineId: InventoryGainLossLineId = (Guid)value; break;
					case MCInventoryGainLossLineField.LineNumber: LineNumber = (Int32)value; break;
					case MCInventoryGainLossLineField.Quantity: Quantity = (Int32)value; break;
					case MCInventoryGainLossLineField.InventoryId: InventoryId = (Guid)value; break;
					case MCInventoryGainLossLineField.InventoryItemId: InventoryItemId = (Guid)value; break;
					case MCInventoryGainLossLineField.IsPosted: IsPosted = (bool)value; break;
					case MCInventoryGainLossLineField.InventoryTransactionId: InventoryTransactionId = (Guid)value; break;
					case MCInventoryGainLossLineField.InventoryGainLossJournalId: InventoryGainLossJournalId = (Guid)value; break;
					case MCInventoryGainLossLineField.CreatedDateTime: CreatedDateTime = (DateTime)value; break;
					case MCInventoryGainLossLineField.PostedDateTime: PostedDateTime = (DateTime)value; break;
					default: throw new KeyNotFoundException(string.Format("Invalid field, MCInventoryGainLossLineField cannot be {0}", (int)MCInventoryGainLossLineField));
				}
			}
		}
		#endregion

		#region this[ Enum field ]
		/// <summary>
		/// Entry point used through the Record base type: any Enum other than
		/// MCInventoryGainLossLineField is refused with InvalidCastException before the typed
		/// indexer is consulted.
		/// </summary>
		public override object this[ Enum field ]
		{
			get
			{
				if( ! ( field is MCInventoryGainLossLineField ) )
					throw new InvalidCastException( string.Format( "Invalid field, expected MCInventoryGainLossLineField not {0}", field.GetType().Name ) );

				return this[ ( MCInventoryGainLossLineField )field ];
			}
			set
			{
				if( ! ( field is MCInventoryGainLossLineField ) )
					throw new InvalidCastException( string.Format( "Invalid field, expected MCInventoryGainLossLineField not {0}", field.GetType().Name ) );

				this[ ( MCInventoryGainLossLineField )field ] = value;
			}
		}
		#endregion
		#region RecordID
		public override object RecordID
		{
			get
			{
				return m_RecordId;
			}
		}
		#endregion

		#region KeyID
		/// <summary>
		/// The setter writes the backing field directly, so unlike the InventoryGainLossLineId
		/// property it leaves the key's change flag untouched; the cast throws if value is not a
		/// boxed Guid.
		/// </summary>
		public override object KeyID
		{
			get
			{
				return m_InventoryGainLossLineId;
			}
			set
			{
				this.m_InventoryGainLossLineId = ( Guid )value;
			}
		}
		#endregion

		#region Properties
		[Browsable(false)]
		public int RecordId
		{
			get
			{
				return m_RecordId;
			}
			
			set
			{
				// Comparing first means reassigning the current value, e.g. setting RecordId to 7
				// when it is already 7, leaves the flag as it was; every setter below follows the
				// same pattern.
				if ( m_RecordId != value ) 
					isFieldChanged[ ( int )MCInventoryGainLossLineField.RecordId ] = true;
				
				m_RecordId = value;
			}
		}

		[Browsable(false)]
		public Guid InventoryGainLossLineId
		{
			get
			{
				return m_InventoryGainLossLineId;
			}
			
			set
			{
				if ( m_InventoryGainLossLineId != value ) 
					isFieldChanged[ ( int )MCInventoryGainLossLineField.InventoryGainLossLineId ] = true;
				
				m_InventoryGainLossLineId = value;
			}
		}

		[Browsable(false)]
		public int LineNumber
		{
			get
			{
				return m_LineNumber;
			}
			
			set
			{
				if ( m_LineNumber != value ) 
					isFieldChanged[ ( int )MCInventoryGainLossLineField.LineNumber ] = true;
				
				m_LineNumber = value;
			}
		}

		[Browsable(false)]
		public int Quantity
		{
			get
			{
				return m_Quantity;
			}
			
			set
			{
				if ( m_Quantity != value ) 
					isFieldChanged[ ( int )MCInventoryGainLossLineField.Quantity ] = true;
				
				m_Quantity = value;
			}
		}

		[Browsable(false)]
		public Guid InventoryId
		{
			get
			{
				return m_InventoryId;
			}
			
			set
			{
				if ( m_InventoryId != value ) 
					isFieldChanged[ ( int )MCInventoryGainLossLineField.InventoryId ] = true;
				
				m_InventoryId = value;
			}
		}

		[Browsable(false)]
		public Guid InventoryItemId
		{
			get
			{
				return m_InventoryItemId;
			}
			
			set
			{
				if ( m_InventoryItemId != value ) 
					isFieldChanged[ ( int )MCInventoryGainLossLineField.InventoryItemId ] = true;
				
				m_InventoryItemId = value;
			}
		}

		[Browsable(false)]
		public bool IsPosted
		{
			get
			{
				return m_IsPosted;
			}
			
			set
			{
				if ( m_IsPosted != value ) 
					isFieldChanged[ ( int )MCInventoryGainLossLineField.IsPosted ] = true;
				
				m_IsPosted = value;
			}
		}

		[Browsable(false)]
		public Guid InventoryTransactionId
		{
			get
			{
				return m_InventoryTransactionId;
			}
			
			set
			{
				if ( m_InventoryTransactionId != value ) 
					isFieldChanged[ ( int )MCInventoryGainLossLineField.InventoryTransactionId ] = true;
				
				m_InventoryTransactionId = value;
			}
		}

		[Browsable(false)]
		public Guid InventoryGainLossJournalId
		{
			get
			{
				return m_InventoryGainLossJournalId;
			}
			
			set
			{
				if ( m_InventoryGainLossJournalId != value ) 
					isFieldChanged[ ( int )MCInventoryGainLossLineField.InventoryGainLossJournalId ] = true;
				
				m_InventoryGainLossJournalId = value;
			}
		}

		[Browsable(false)]
		public DateTime CreatedDateTime
		{
			get
			{
				return m_CreatedDateTime;
			}
			
			set
			{
				if ( m_CreatedDateTime != value ) 
					isFieldChanged[ ( int )MCInventoryGainLossLineField.CreatedDateTime ] = true;
				
				m_CreatedDateTime = value;
			}
		}

		[Browsable(false)]
		public DateTime PostedDateTime
		{
			get
			{
				return m_PostedDateTime;
			}
			
			set
			{
				if ( m_PostedDateTime != value ) 
					isFieldChanged[ ( int )MCInventoryGainLossLineField.PostedDateTime ] = true;
				
				m_PostedDateTime = value;
			}
		}
		#endregion

		#region SetAllFields
		/// <summary>
		/// Assigns every field except RecordId and InventoryGainLossLineId through its property, so
		/// only the fields whose values actually differ get flagged.
		/// </summary>
		public void SetAllFields(int pLineNumber, int pQuantity, Guid pInventoryId, Guid pInventoryItemId, bool pIsPosted, Guid pInventoryTransactionId, Guid pInventoryGainLossJournalId, DateTime pCreatedDateTime, DateTime pPostedDateTime)
		{
			this.LineNumber = pLineNumber;
			this.Quantity = pQuantity;
			this.InventoryId = pInventoryId;
			this.InventoryItemId = pInventoryItemId;
			this.IsPosted = pIsPosted;
			this.InventoryTransactionId = pInventoryTransactionId;
			this.InventoryGainLossJournalId = pInventoryGainLossJournalId;
			this.CreatedDateTime = pCreatedDateTime;
			this.PostedDateTime = pPostedDateTime;
		}
		#endregion
		#region Equals

		/// <summary>
		/// Two records with the same InventoryGainLossLineId are equal whatever their other fields
		/// hold; anything that is not an MCInventoryGainLossLine falls back to the base comparison.
		/// </summary>
		public override bool Equals(object obj)
		{
			if( obj is MCInventoryGainLossLine )
				return ( obj as MCInventoryGainLossLine ).InventoryGainLossLineId == this.InventoryGainLossLineId;
			else
				return base.Equals( obj );
		}
		#endregion

		#region GetEnumerator
		/// <summary>
		/// Yields the eleven boxed values in enum order by casting each index 0 to 10 to the enum
		/// and reading through the typed indexer.
		/// </summary>
		public IEnumerator<object> GetEnumerator()
		{
			for( int i = 0; i < this.FieldCount; i++ )
				yield return this[ ( MCInventoryGainLossLineField )i ];
		}
		#endregion

		#region GetHashCode

		/// <summary>
		/// Hashes the same key that Equals compares, so equal records hash alike; changing
		/// InventoryGainLossLineId while the record sits in a hash-based collection leaves it filed
		/// under the old hash.
		/// </summary>
		public override int GetHashCode()
		{
			return InventoryGainLossLineId.GetHashCode();
		}
		#endregion

		#endregion
	}

	#endregion
}
