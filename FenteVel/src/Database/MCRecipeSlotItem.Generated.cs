/*
 * Defines one recipe slot item record with change tracking, plus a collection that holds and
 * exports such records. Each of the eight fields has a number in MCRecipeSlotItemField. That
 * number is the index into isFieldChanged, the position used by the field indexer and the
 * enumerator, and part of the count given by FieldCount, so these must change together. Property
 * setters flag a field only when its value differs, while the full constructor fills the backing
 * fields directly, so a record built from stored values starts with no flags. The collection
 * mirrors each record in the base collection, an ordered list and an id dictionary, and GetDataSet
 * turns the list into one table.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace FenteVel.Database
{
    /// <summary>
    /// Values 0 through 7 double as array indexes and column positions, so they must stay
    /// contiguous from zero.
    /// </summary>
    public enum MCRecipeSlotItemField
    {
        RecordId = 0,
        RecipeSlotItemId = 1,
        SlotType = 2,
        SlotId = 3,
        Quantity = 4,
        ReferenceType = 5,
        ReferenceId = 6,
        RecipeId = 7
    }

    public class MCRecipeSlotItem : Record
    {
        public const MCRecipeSlotItemField RecordIdField = MCRecipeSlotItemField.RecordId;
        public const MCRecipeSlotItemField RecipeSlotItemIdField = MCRecipeSlotItemField.RecipeSlotItemId;
        public const MCRecipeSlotItemField SlotTypeField = MCRecipeSlotItemField.SlotType;
        public const MCRecipeSlotItemField SlotIdField = MCRecipeSlotItemField.SlotId;
        public const MCRecipeSlotItemField QuantityField = MCRecipeSlotItemField.Quantity;
        public const MCRecipeSlotItemField ReferenceTypeField = MCRecipeSlotItemField.ReferenceType;
        public const MCRecipeSlotItemField ReferenceIdField = MCRecipeSlotItemField.ReferenceId;
        public const MCRecipeSlotItemField RecipeIdField = MCRecipeSlotItemField.RecipeId;
        Model model;
        private Int32 m_RecordId;
        private Guid m_RecipeSlotItemId;
        private RecipeSlotType m_SlotType;
        private Int32 m_SlotId;
        private Int32 m_Quantity;
        private RecipeItemReferenceType m_ReferenceType;
        private Guid m_ReferenceId;
        private Guid m_RecipeId;
        /// <summary>
        /// There is one flag per field, indexed by the numeric value of MCRecipeSlotItemField; only
        /// the property setters raise a flag, and nothing in this class lowers one.
        /// </summary>
        private bool[] isFieldChanged = new bool[ 8 ];

        /// <summary>
        /// Assigns the backing fields rather than the properties, so every change flag stays false
        /// after construction.
        /// </summary>
        internal MCRecipeSlotItem( Model model, Int32 pRecordId, Guid pRecipeSlotItemId, RecipeSlotType pSlotType, Int32 pSlotId, Int32 pQuantity, RecipeItemReferenceType pReferenceType, Guid pReferenceId, Guid pRecipeId )
        {
            this.model = model;
            m_RecordId = pRecordId;
            m_RecipeSlotItemId = pRecipeSlotItemId;
            m_SlotType = pSlotType;
            m_SlotId = pSlotId;
            m_Quantity = pQuantity;
            m_ReferenceType = pReferenceType;
            m_ReferenceId = pReferenceId;
            m_RecipeId = pRecipeId;
        }

        /// <summary>
        /// Leaves every field at its type's default and all change flags false.
        /// </summary>
        internal MCRecipeSlotItem( Model model )
        {
            this.model = model;
        }

        /// <summary>
        /// Casts the field to its number and reads that flag; a value outside 0 to 7 throws
        /// IndexOutOfRangeException.
        /// </summary>
        internal bool IsFieldChanged( MCRecipeSlotItemField MCRecipeSlotItemField )
        {
            return this.isFieldChanged[ ( Int32 )MCRecipeSlotItemField];
        }

        internal MCRecipeSlotItemField AutoNumField { get { return MCRecipeSlotItemField.RecordId; } }

        internal MCRecipeSlotItemField KeyField { get { return MCRecipeSlotItemField.RecipeSlotItemId; } }

        /// <summary>
        /// Must equal the number of MCRecipeSlotItemField members, because GetEnumerator loops up
        /// to this count.
        /// </summary>
        internal int FieldCount { get { return 8; } }

        public override object this[ Enum field ]
        {
            get
            {
                // Checks the exact runtime type, so an enum of any other type is rejected here
                // before the cast.
                if( field.GetType() != typeof( MCRecipeSlotItemField ) )
                    throw new InvalidCastException( string.Format( "Invalid field, expected MCRecipeSlotItemField not {0}", field.GetType().Name ) );

                return this[ ( MCRecipeSlotItemField )field ];
            }
            set
            {
                if( field.GetType() != typeof( MCRecipeSlotItemField ) )
                    throw new InvalidCastException( string.Format( "Invalid field, expected MCRecipeSlotItemField not {0}", field.GetType().Name ) );

                this[ ( MCRecipeSlotItemField )field ] = value;
            }
        }
        /// <summary>
        /// Maps each field number to its property, so writes through this indexer go through the
        /// setters and raise change flags.
        /// </summary>
        internal object this[ MCRecipeSlotItemField MCRecipeSlotItemField ]
        {
            get
            {
                switch( MCRecipeSlotItemField )
                {
                    case MCRecipeSlotItemField.RecordId: return RecordId;
                    case MCRecipeSlotItemField.RecipeSlotItemId: return RecipeSlotItemId;
                    case MCRecipeSlotItemField.SlotType: return SlotType;
                    case MCRecipeSlotItemField.SlotId: return SlotId;
                    case MCRecipeSlotItemField.Quantity: return Quantity;
                    case MCRecipeSlotItemField.ReferenceType: return ReferenceType;
                    case MCRecipeSlotItemField.ReferenceId: return ReferenceId;
                    case MCRecipeSlotItemField.RecipeId: return RecipeId;

                    // Reached only by a cast number outside 0 to 7, such as
                    // (MCRecipeSlotItemField)9.
                    default: throw new KeyNotFoundException( string.Format( "Invalid field, MCRecipeSlotItemField cannot be {0}", ( Int32 )MCRecipeSlotItemField ) );
                }
            }
            set
            {
                switch( MCRecipeSlotItemField )
                {
                    // The casts unbox, so the value must be boxed as the property's own type; a
                    // boxed Int64 given for RecordId, for example, throws InvalidCastException.
                    case MCRecipeSlotItemField.RecordId: RecordId = ( Int32 )value; break;
                    case MCRecipeSlotItemField.RecipeSlotItemId: RecipeSlotItemId = ( Guid )value; break;
                    case MCRecipeSlotItemField.SlotType: SlotType = ( RecipeSlotType )value; break;
                    case MCRecipeSlotItemField.SlotId: SlotId = ( Int32 )value; break;
                    case MCRecipeSlotItemField.Quantity: Quantity = ( Int32 )value; break;
                    case MCRecipeSlotItemField.ReferenceType: ReferenceType = ( RecipeItemReferenceType )value; break;
                    case MCRecipeSlotItemField.ReferenceId: ReferenceId = ( Guid )value; break;
                    case MCRecipeSlotItemField.RecipeId: RecipeId = ( Guid )value; break;

                    default: throw new KeyNotFoundException( string.Format( "Invalid field, MCRecipeSlotItemField cannot be {0}", ( Int32 )MCRecipeSlotItemField ) );
                }
            }
        }

        override public object RecordID { get { return m_RecordId; } }
        override public object KeyID
        {
            get { return m_RecipeSlotItemId; }
            // Writes the backing field directly, so unlike the RecipeSlotItemId setter it does not
            // mark the key field changed.
            set { m_RecipeSlotItemId = ( Guid )value; }
        }
        [Browsable( false )]
        public Int32 RecordId
        {
            get { return m_RecordId; }
            set
            {
                // Every setter below follows the same pattern: the flag is raised only when the
                // new value differs, and it is never lowered here.
                if( m_RecordId != value )
                    isFieldChanged[ (int)MCRecipeSlotItemField.RecordId ] = true;
                m_RecordId = value;
            }

        }
        [Browsable( false )]
        public Guid RecipeSlotItemId
        {
            get { return m_RecipeSlotItemId; }
            set
            {
                if( m_RecipeSlotItemId != value )
                    isFieldChanged[ (int)MCRecipeSlotItemField.RecipeSlotItemId ] = true;
                m_RecipeSlotItemId = value;
            }

        }
        [Browsable( false )]
        public RecipeSlotType SlotType
        {
            get { return m_SlotType; }
            set
            {
                if( m_SlotType != value )
                    isFieldChanged[ (int)MCRecipeSlotItemField.SlotType ] = true;
                m_SlotType = value;
            }

        }
        [Browsable( false )]
        public Int32 SlotId
        {
            get { return m_SlotId; }
            set
            {
                if( m_SlotId != value )
                    isFieldChanged[ (int)MCRecipeSlotItemField.SlotId ] = true;
                m_SlotId = value;
            }

        }
        [Browsable( false )]
        public Int32 Quantity
        {
            get { return m_Quantity; }
            set
            {
                // With Quantity at 3, assigning 3 leaves flag 4 false, while assigning 5 sets it;
                // assigning 3 again afterwards does not clear it.
                if( m_Quantity != value )
                    isFieldChanged[ (int)MCRecipeSlotItemField.Quantity ] = true;
                m_Quantity = value;
            }

        }
        [Browsable( false )]
        public RecipeItemReferenceType ReferenceType
        {
            get { return m_ReferenceType; }
            set
            {
                if( m_ReferenceType != value )
                    isFieldChanged[ (int)MCRecipeSlotItemField.ReferenceType ] = true;
                m_ReferenceType = value;
            }

        }
        [Browsable( false )]
        public Guid ReferenceId
        {
            get { return m_ReferenceId; }
            set
            {
                if( m_ReferenceId != value )
                    isFieldChanged[ (int)MCRecipeSlotItemField.ReferenceId ] = true;
                m_ReferenceId = value;
            }

        }
        [Browsable( false )]
        public Guid RecipeId
        {
            get { return m_RecipeId; }
            set
            {
                if( m_RecipeId != value )
                    isFieldChanged[ (int)MCRecipeSlotItemField.RecipeId ] = true;
                m_RecipeId = value;
            }

        }

        /// <summary>
        /// Sets every field except RecordId and RecipeSlotItemId, going through the setters so that
        /// each field whose value differs gets flagged.
        /// </summary>
        public void SetAllFields( RecipeSlotType pSlotType, Int32 pSlotId, Int32 pQuantity, RecipeItemReferenceType pReferenceType, Guid pReferenceId, Guid pRecipeId )
        {
            SlotType = pSlotType;
            SlotId = pSlotId;
            Quantity = pQuantity;
            ReferenceType = pReferenceType;
            ReferenceId = pReferenceId;
            RecipeId = pRecipeId;
        }


        public override bool Equals(object obj)
        {
            // Two distinct instances with the same RecipeSlotItemId are equal, and any other
            // object falls back to base equality.
            if (obj is MCRecipeSlotItem)
                return ((MCRecipeSlotItem) obj).RecipeSlotItemId == RecipeSlotItemId;
            else
                return base.Equals(obj);
        }
        
        
        public new IEnumerator<object> GetEnumerator( )
        {
            // Yields the eight field values, boxed, in enum order from RecordId to RecipeId.
            for ( var i=0; i < this.FieldCount; i++ )
                yield return this[ (MCRecipeSlotItemField) i ];
        }

        public override int GetHashCode( )
        {
            // Hashes the same id that Equals compares, so equal records give equal hash codes.
            return this.RecipeSlotItemId.GetHashCode( );
        }
    }

    public class MCRecipeSlotItemCollection : RecordCollection, IEnumerable<MCRecipeSlotItem>
    {
        private List<MCRecipeSlotItem> m_MCRecipeSlotItem;
        /// <summary>
        /// Keyed by the RecipeSlotItemId each item had when it was added.
        /// </summary>
        private Dictionary<Guid, MCRecipeSlotItem> m_MCRecipeSlotItemDictionary;

        public MCRecipeSlotItemCollection( )
        {
            m_MCRecipeSlotItem = new List<MCRecipeSlotItem>();
            m_MCRecipeSlotItemDictionary = new Dictionary<Guid, MCRecipeSlotItem>();
        }

        public MCRecipeSlotItem GetByIndex( int index )
        {
            return m_MCRecipeSlotItem[ index ];
        }

        /// <summary>
        /// Throws KeyNotFoundException when the id is absent; call Contains(Guid) first to test for
        /// it.
        /// </summary>
        public MCRecipeSlotItem this[ Guid RecipeSlotItemId ]
        {
            get { return m_MCRecipeSlotItemDictionary[ RecipeSlotItemId ]; }
        }

        public void Add( MCRecipeSlotItem MCRecipeSlotItem )
        {
            base.Add( MCRecipeSlotItem );
            m_MCRecipeSlotItem.Add( MCRecipeSlotItem );
            // Dictionary.Add throws ArgumentException for a second item with an id already held.
            m_MCRecipeSlotItemDictionary.Add( MCRecipeSlotItem.RecipeSlotItemId, MCRecipeSlotItem );
        }

        public void Remove( MCRecipeSlotItem MCRecipeSlotItem )
        {
            base.Remove( MCRecipeSlotItem );
            m_MCRecipeSlotItem.Remove( MCRecipeSlotItem );
            m_MCRecipeSlotItemDictionary.Remove( MCRecipeSlotItem.RecipeSlotItemId );
        }

        public void Sort( Comparison<MCRecipeSlotItem> sortFunction )
        {
            // Reorders only the list, which is what GetByIndex, enumeration and GetDataSet read.
            m_MCRecipeSlotItem.Sort( sortFunction );
        }

        public bool Contains( MCRecipeSlotItem MCRecipeSlotItem )
        {
            // List.Contains calls the Equals override above, so any record with the same
            // RecipeSlotItemId matches, not only this instance.
            return m_MCRecipeSlotItem.Contains( MCRecipeSlotItem );
        }

        public bool Contains( Guid RecipeSlotItemId )
        {
            return m_MCRecipeSlotItemDictionary.ContainsKey( RecipeSlotItemId );
        }

        public new IEnumerator<MCRecipeSlotItem> GetEnumerator( )
        {
            // Loops up to the base Count and reads from the list by position, relying on Add and
            // Remove to update the base and the list together.
            for ( var i=0; i < this.Count; i++ )
                yield return this.GetByIndex( i );
        }

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator( )
        {
            for ( var i=0; i < this.Count; i++ )
                yield return this.GetByIndex( i );
        }

        #endregion

        public override DataSet GetDataSet( )
        {
            DataSet dataSet = new DataSet( "MCRecipeSlotItem" );
            DataTable table = new DataTable( "MCRecipeSlotItem" );
            // These columns are untyped and so default to string, and the ItemArray below must
            // give its values in exactly this order.
            table.Columns.Add( "RecordId" );
            table.Columns.Add( "RecipeSlotItemId" );
            table.Columns.Add( "SlotType" );
            table.Columns.Add( "SlotId" );
            table.Columns.Add( "Quantity" );
            table.Columns.Add( "ReferenceType" );
            table.Columns.Add( "ReferenceId" );
            table.Columns.Add( "RecipeId" );
            DataRow row;
            foreach ( MCRecipeSlotItem MCRecipeSlotItem in this ) {
                row = table.NewRow();
                // Rows follow the collection's current order, so calling Sort first changes the
                // row order.
                row.ItemArray = new object[] { MCRecipeSlotItem.RecordId, MCRecipeSlotItem.RecipeSlotItemId, MCRecipeSlotItem.SlotType, MCRecipeSlotItem.SlotId, MCRecipeSlotItem.Quantity, MCRecipeSlotItem.ReferenceType, MCRecipeSlotItem.ReferenceId, MCRecipeSlotItem.RecipeId };
                table.Rows.Add( row );
            }
            dataSet.Tables.Add( table );
            return dataSet;
        }
    }
}
