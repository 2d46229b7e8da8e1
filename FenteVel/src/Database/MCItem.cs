/*
 * Holds one item record as 65 typed fields, each with its own change flag. A record loaded from
 * storage comes in through the full constructor, which fills the backing fields directly so no
 * flag is set. Edits go through the properties, the typed indexer or SetAllFields, and each of
 * these sets a field's flag in isFieldChanged only when the new value differs from the current
 * one. The public Enum indexer checks the field type and forwards to the typed indexer. That
 * indexer's switch maps each MCItemField to its property, and GetEnumerator walks it from 0 to
 * FieldCount - 1. Identity rests on ItemId alone: Equals and GetHashCode compare it, and KeyID
 * exposes it.
 */
namespace FenteVel.Database
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
	using System.Windows.Forms;

    /// <summary>
    /// MCItem Class.
    /// </summary>
    public class MCItem : Record
    {
		/// <summary>
		/// Public constant aliases of MCItemField so callers can name a field through MCItem. Their
		/// order matches the change-flag indices 0 to 64 used by the setters below.
		/// </summary>
		public const MCItemField RecordIdField = MCItemField.RecordId;
		/// <summary>
		/// ItemIdField names the field that KeyField returns. The enum value it aliases is also the
		/// index of the ItemId change flag, so this constant, the flag slot and the key all refer
		/// to the same field.
		/// </summary>
		public const MCItemField ItemIdField = MCItemField.ItemId;
		/// <summary>
		/// Each alias here is a compile-time constant. Code in another assembly that uses one
		/// stores the underlying number when it is compiled, and does not see a later renumbering
		/// of MCItemField until it is rebuilt.
		/// </summary>
		public const MCItemField MinecraftIDField = MCItemField.MinecraftID;
		/// <summary>
		/// DataValue, DataValueLow and DataValueHigh are three independent int fields. Nothing in
		/// this class relates them or checks that the low value is not above the high value.
		/// </summary>
		public const MCItemField DataValueField = MCItemField.DataValue;
		public const MCItemField DataValueLowField = MCItemField.DataValueLow;
		public const MCItemField DataValueHighField = MCItemField.DataValueHigh;
		/// <summary>
		/// The created and modified times are plain stored fields. No member of this class stamps
		/// ModifiedDateTime when another field changes, so a caller that wants it updated must set
		/// it explicitly.
		/// </summary>
		public const MCItemField CreatedDateTimeField = MCItemField.CreatedDateTime;
		public const MCItemField ModifiedDateTimeField = MCItemField.ModifiedDateTime;
		public const MCItemField ServerVersionField = MCItemField.ServerVersion;
		public const MCItemField NameField = MCItemField.Name;
		public const MCItemField LabelKeyField = MCItemField.LabelKey;
		public const MCItemField RequirementsField = MCItemField.Requirements;
		public const MCItemField PhysicsField = MCItemField.Physics;
		public const MCItemField TransparencyField = MCItemField.Transparency;
		public const MCItemField LuminanceField = MCItemField.Luminance;
		public const MCItemField BlastResistanceField = MCItemField.BlastResistance;
		public const MCItemField HardnessField = MCItemField.Hardness;
		public const MCItemField ToolField = MCItemField.Tool;
		public const MCItemField RenewableField = MCItemField.Renewable;
		public const MCItemField StackableField = MCItemField.Stackable;
		public const MCItemField FlammableField = MCItemField.Flammable;
		public const MCItemField AvailabilityField = MCItemField.Availability;
		public const MCItemField ExperienceGeneralField = MCItemField.ExperienceGeneral;
		public const MCItemField ExperienceKillField = MCItemField.ExperienceKill;
		public const MCItemField ExperienceTradeField = MCItemField.ExperienceTrade;
		public const MCItemField ExperienceTradeWillingyField = MCItemField.ExperienceTradeWillingy;
		public const MCItemField ExperienceBreedingField = MCItemField.ExperienceBreeding;
		public const MCItemField ExperienceThrownField = MCItemField.ExperienceThrown;
		public const MCItemField ExperienceSmeltedField = MCItemField.ExperienceSmelted;
		public const MCItemField ExperienceMiningField = MCItemField.ExperienceMining;
		public const MCItemField ExperienceCookedField = MCItemField.ExperienceCooked;
		public const MCItemField DropsField = MCItemField.Drops;
		public const MCItemField FirstAppearanceField = MCItemField.FirstAppearance;
		public const MCItemField FlowSpeedField = MCItemField.FlowSpeed;
		public const MCItemField PlayerMovementSpeedField = MCItemField.PlayerMovementSpeed;
		public const MCItemField RestoresField = MCItemField.Restores;
		public const MCItemField CookableField = MCItemField.Cookable;
		public const MCItemField DurabilityField = MCItemField.Durability;
		public const MCItemField NetworkIdField = MCItemField.NetworkId;
		public const MCItemField SavegameIdField = MCItemField.SavegameId;
		public const MCItemField HealthPointsField = MCItemField.HealthPoints;
		public const MCItemField ArmorPointsField = MCItemField.ArmorPoints;
		public const MCItemField AttackStrengthField = MCItemField.AttackStrength;
		public const MCItemField SpawnField = MCItemField.Spawn;
		public const MCItemField ScorePointsField = MCItemField.ScorePoints;
		public const MCItemField EffectsField = MCItemField.Effects;
		/// <summary>
		/// Type, a string, and EntityType, an enum value, are separate fields with separate flags.
		/// Setting one never changes or flags the other.
		/// </summary>
		public const MCItemField TypeField = MCItemField.Type;
		public const MCItemField EntityTypeField = MCItemField.EntityType;
		public const MCItemField ItemNameField = MCItemField.ItemName;
		public const MCItemField BlockEntityIDField = MCItemField.BlockEntityID;
		public const MCItemField DurationField = MCItemField.Duration;
		public const MCItemField EffectField = MCItemField.Effect;
		public const MCItemField RedirectField = MCItemField.Redirect;
		public const MCItemField VisibleField = MCItemField.Visible;
		public const MCItemField CategoryField = MCItemField.Category;
		public const MCItemField WikiLinkField = MCItemField.WikiLink;
		/// <summary>
		/// IsBlock and IsTechnicalBlock are independent booleans. Nothing here keeps them
		/// consistent with each other, so all four combinations can be stored.
		/// </summary>
		public const MCItemField IsBlockField = MCItemField.IsBlock;
		public const MCItemField IsTechnicalBlockField = MCItemField.IsTechnicalBlock;
		public const MCItemField StatusColorField = MCItemField.StatusColor;
		public const MCItemField CommentField = MCItemField.Comment;
		public const MCItemField ImageSmallFileNameField = MCItemField.ImageSmallFileName;
		public const MCItemField ImageNormalFileNameField = MCItemField.ImageNormalFileName;
		public const MCItemField ImageLargeFileNameField = MCItemField.ImageLargeFileName;
		/// <summary>
		/// IsDeleted is only a stored flag. Equals, the indexers and the enumerator treat a deleted
		/// record the same as any other.
		/// </summary>
		public const MCItemField IsDeletedField = MCItemField.IsDeleted;
		public const MCItemField TradeableField = MCItemField.Tradeable;

        /// <summary>
        /// Set by both constructors and only stored here.
        /// </summary>
        private Model model;
		/// <summary>
		/// Backs both the RecordId property and the RecordID override. RecordID boxes the value
		/// again on every read, so two reads give two separate boxes holding the same number.
		/// </summary>
		private int m_RecordId;
		/// <summary>
		/// The identity used by Equals and GetHashCode. It is written by two paths: the ItemId
		/// property, which flags the change, and the KeyID setter, which writes here without
		/// flagging.
		/// </summary>
		private Guid m_ItemId;
		/// <summary>
		/// This and the other string fields hold text exactly as given. No member of this class
		/// parses, trims or validates them, so null, empty and any other content pass straight
		/// through.
		/// </summary>
		private string m_MinecraftID;
		private int m_DataValue;
		private int m_DataValueLow;
		private int m_DataValueHigh;
		/// <summary>
		/// When a record is built with the model-only constructor, the DateTime fields start at
		/// DateTime.MinValue. Setting either one to DateTime.MinValue then flags nothing.
		/// </summary>
		private DateTime m_CreatedDateTime;
		private DateTime m_ModifiedDateTime;
		private int m_ServerVersion;
		private string m_Name;
		private string m_LabelKey;
		private string m_Requirements;
		private string m_Physics;
		private string m_Transparency;
		private string m_Luminance;
		private string m_BlastResistance;
		private string m_Hardness;
		private string m_Tool;
		private string m_Renewable;
		private string m_Stackable;
		private string m_Flammable;
		private string m_Availability;
		private string m_ExperienceGeneral;
		private string m_ExperienceKill;
		private string m_ExperienceTrade;
		private string m_ExperienceTradeWillingy;
		private string m_ExperienceBreeding;
		private string m_ExperienceThrown;
		private string m_ExperienceSmelted;
		private string m_ExperienceMining;
		private string m_ExperienceCooked;
		private string m_Drops;
		private string m_FirstAppearance;
		private string m_FlowSpeed;
		private string m_PlayerMovementSpeed;
		private string m_Restores;
		private string m_Cookable;
		private string m_Durability;
		private string m_NetworkId;
		private string m_SavegameId;
		private string m_HealthPoints;
		private string m_ArmorPoints;
		private string m_AttackStrength;
		private string m_Spawn;
		private string m_ScorePoints;
		private string m_Effects;
		private string m_Type;
		/// <summary>
		/// In the model-only constructor this starts at the enum's zero value, whether or not
		/// EntityType has a member with that number.
		/// </summary>
		private EntityType m_EntityType;
		private string m_ItemName;
		private string m_BlockEntityID;
		private string m_Duration;
		private string m_Effect;
		private string m_Redirect;
		/// <summary>
		/// Booleans start false in the model-only constructor. Setting Visible to true then flags
		/// it, while setting it to false does not.
		/// </summary>
		private bool m_Visible;
		private string m_Category;
		private string m_WikiLink;
		private bool m_IsBlock;
		private bool m_IsTechnicalBlock;
		private string m_StatusColor;
		private string m_Comment;
		private string m_ImageSmallFileName;
		private string m_ImageNormalFileName;
		private string m_ImageLargeFileName;
		private bool m_IsDeleted;
		private bool m_Tradeable;
        /// <summary>
        /// One flag per field, indexed by the integer value of MCItemField, so the length of 65
        /// must equal FieldCount and the number of fields listed above. A flag goes true the first
        /// time its property is set to a different value, and no member of this class clears it.
        /// Setting a field back to its original value leaves the flag true.
        /// </summary>
        private bool[] isFieldChanged = new bool[65];

        /// <summary>
        /// Assigns the backing fields directly instead of going through the properties, so a record
        /// built from stored values starts with every change flag false.
        /// </summary>
        internal MCItem(Model model, int pRecordId, System.Guid pItemId, string pMinecraftID, int pDataValue, int pDataValueLow, int pDataValueHigh, System.DateTime pCreatedDateTime, System.DateTime pModifiedDateTime, int pServerVersion, string pName, string pLabelKey, string pRequirements, string pPhysics, string pTransparency, string pLuminance, string pBlastResistance, string pHardness, string pTool, string pRenewable, string pStackable, string pFlammable, string pAvailability, string pExperienceGeneral, string pExperienceKill, string pExperienceTrade, string pExperienceTradeWillingy, string pExperienceBreeding, string pExperienceThrown, string pExperienceSmelted, string pExperienceMining, string pExperienceCooked, string pDrops, string pFirstAppearance, string pFlowSpeed, string pPlayerMovementSpeed, string pRestores, string pCookable, string pDurability, string pNetworkId, string pSavegameId, string pHealthPoints, string pArmorPoints, string pAttackStrength, string pSpawn, string pScorePoints, string pEffects, string pType, EntityType pEntityType, string pItemName, string pBlockEntityID, string pDuration, string pEffect, string pRedirect, bool pVisible, string pCategory, string pWikiLink, bool pIsBlock, bool pIsTechnicalBlock, string pStatusColor, string pComment, string pImageSmallFileName, string pImageNormalFileName, string pImageLargeFileName, bool pIsDeleted, bool pTradeable)
        {
            // No argument is checked. A null model, null strings or an empty Guid are stored as
            // given.
            this.model = model;
			// Assigning the m_ fields instead of the properties is what keeps every flag clear.
			// Property assignments would flag each value that differs from its default: for
			// example, a RecordId of 7 would mark the RecordId slot as changed on a freshly loaded
			// record.
			this.m_RecordId = pRecordId;
			// An ItemId passed here fixes the record's identity for Equals and GetHashCode from
			// the start, without setting the ItemId flag.
			this.m_ItemId = pItemId;
			this.m_MinecraftID = pMinecraftID;
			this.m_DataValue = pDataValue;
			this.m_DataValueLow = pDataValueLow;
			this.m_DataValueHigh = pDataValueHigh;
			this.m_CreatedDateTime = pCreatedDateTime;
			this.m_ModifiedDateTime = pModifiedDateTime;
			this.m_ServerVersion = pServerVersion;
			this.m_Name = pName;
			this.m_LabelKey = pLabelKey;
			this.m_Requirements = pRequirements;
			this.m_Physics = pPhysics;
			this.m_Transparency = pTransparency;
			this.m_Luminance = pLuminance;
			this.m_BlastResistance = pBlastResistance;
			this.m_Hardness = pHardness;
			this.m_Tool = pTool;
			this.m_Renewable = pRenewable;
			this.m_Stackable = pStackable;
			this.m_Flammable = pFlammable;
			this.m_Availability = pAvailability;
			this.m_ExperienceGeneral = pExperienceGeneral;
			this.m_ExperienceKill = pExperienceKill;
			this.m_ExperienceTrade = pExperienceTrade;
			this.m_ExperienceTradeWillingy = pExperienceTradeWillingy;
			this.m_ExperienceBreeding = pExperienceBreeding;
			this.m_ExperienceThrown = pExperienceThrown;
			this.m_ExperienceSmelted = pExperienceSmelted;
			this.m_ExperienceMining = pExperienceMining;
			this.m_ExperienceCooked = pExperienceCooked;
			this.m_Drops = pDrops;
			this.m_FirstAppearance = pFirstAppearance;
			this.m_FlowSpeed = pFlowSpeed;
			this.m_PlayerMovementSpeed = pPlayerMovementSpeed;
			this.m_Restores = pRestores;
			this.m_Cookable = pCookable;
			this.m_Durability = pDurability;
			this.m_NetworkId = pNetworkId;
			this.m_SavegameId = pSavegameId;
			this.m_HealthPoints = pHealthPoints;
			this.m_ArmorPoints = pArmorPoints;
			this.m_AttackStrength = pAttackStrength;
			this.m_Spawn = pSpawn;
			this.m_ScorePoints = pScorePoints;
			this.m_Effects = pEffects;
			this.m_Type = pType;
			// The EntityType value is stored without any check that it names a member of the enum.
			this.m_EntityType = pEntityType;
			this.m_ItemName = pItemName;
			this.m_BlockEntityID = pBlockEntityID;
			this.m_Duration = pDuration;
			this.m_Effect = pEffect;
			this.m_Redirect = pRedirect;
			this.m_Visible = pVisible;
			this.m_Category = pCategory;
			this.m_WikiLink = pWikiLink;
			this.m_IsBlock = pIsBlock;
			this.m_IsTechnicalBlock = pIsTechnicalBlock;
			this.m_StatusColor = pStatusColor;
			this.m_Comment = pComment;
			this.m_ImageSmallFileName = pImageSmallFileName;
			this.m_ImageNormalFileName = pImageNormalFileName;
			this.m_ImageLargeFileName = pImageLargeFileName;
			this.m_IsDeleted = pIsDeleted;
			// The parameters run in MCItemField order from RecordId to Tradeable, so each
			// assignment lines up by position with the field it fills.
			this.m_Tradeable = pTradeable;
        }

        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers, false flags) and marks
        /// nothing as changed. Values set afterwards through the properties are flagged only where
        /// they differ from those defaults.
        /// </summary>
        internal MCItem(Model model)
        {
            // For example, setting Name to "Stone" on such a record flags Name because it differs
            // from null, while setting DataValue to 0 leaves that flag false because 0 is already
            // stored.
            this.model = model;
        }

        /// <summary>
        /// Reports whether the field's property has been set to a different value since
        /// construction. The argument must lie in 0 to 64, otherwise the array access throws
        /// IndexOutOfRangeException.
        /// </summary>
        internal bool IsFieldChanged(MCItemField MCItemField)
        {
            // The result reflects only writes through the properties, the typed indexer and
            // SetAllFields. Values passed to the full constructor and key changes made through
            // KeyID never appear here.
            return this.isFieldChanged[(int)MCItemField];
        }

        /// <summary>
        /// Names RecordId as the automatically numbered field of this record.
        /// </summary>
        internal MCItemField AutoNumField
        {
            // A fixed answer that is the same for every instance and does not depend on the
            // record's data.
            get { return MCItemField.RecordId; }
        }

        /// <summary>
        /// Names ItemId as the key field. It is the same value that KeyID exposes and that Equals
        /// and GetHashCode compare.
        /// </summary>
        internal MCItemField KeyField
        {
            get { return MCItemField.ItemId; }
        }

        /// <summary>
        /// Must stay equal to the length of isFieldChanged and to the number of MCItemField values,
        /// because GetEnumerator counts up to it.
        /// </summary>
        internal int FieldCount { get { return 65; } }

        /// <summary>
        /// Entry point that takes any Enum. It accepts only MCItemField, so passing another enum
        /// type throws InvalidCastException naming that type rather than mapping it by number.
        /// </summary>
        public override object this[Enum field]
        {
			// Both accessors run the same type test, so neither one can reach the typed switch
			// with a value from a foreign enum.
			get
			{
				// If field is null, the type test fails and field.GetType() throws
				// NullReferenceException before the formatted message is built.
				if (!(field is MCItemField))
					throw new InvalidCastException(string.Format("Invalid field, expected MCItemField not {0}", field.GetType().Name));
				// The cast unboxes the value and makes overload resolution pick the internal
				// MCItemField indexer, which is more specific than the Enum one. Without the cast,
				// this call would resolve to this same accessor and recurse until the stack
				// overflows.
				return this[(MCItemField)field];
			}
			// The type is checked before any field is touched, so a wrong enum type leaves every
			// value and flag as it was.
			set
			{
				if (!(field is MCItemField))
					throw new InvalidCastException(string.Format("Invalid field, expected MCItemField not {0}", field.GetType().Name));
				// The write passes through the typed indexer and then the property, so it is
				// change-tracked. The value's own type is checked there, not here.
				this[(MCItemField)field] = value;
			}
        }

        /// <summary>
        /// Typed indexer that maps each field to its property. Reads and writes go through the
        /// properties, so a write here is change-tracked exactly like a direct property set.
        /// </summary>
        internal object this[MCItemField MCItemField]
        {
			// Each case reads through the property getter. Value-type fields come back boxed as an
			// int, Guid, DateTime, bool or EntityType, and callers must unbox them to that exact
			// type.
			get
			{
				// Each named MCItemField has exactly one case. A value with no case skips past the
				// switch and reaches the throw below, so a new enum member needs a case here as
				// well as in the setter.
				switch (MCItemField)
				{
					// For example, a record number of 7 comes back as (object)7. It unboxes with
					// (int) but not with (long).
					case MCItemField.RecordId: return this.RecordId;
					case MCItemField.ItemId: return this.ItemId;
					case MCItemField.MinecraftID: return this.MinecraftID;
					case MCItemField.DataValue: return this.DataValue;
					case MCItemField.DataValueLow: return this.DataValueLow;
					case MCItemField.DataValueHigh: return this.DataValueHigh;
					// Comes back as a boxed DateTime. On a record from the model-only constructor
					// that was never set, this is DateTime.MinValue.
					case MCItemField.CreatedDateTime: return this.CreatedDateTime;
					case MCItemField.ModifiedDateTime: return this.ModifiedDateTime;
					case MCItemField.ServerVersion: return this.ServerVersion;
					// String fields return the stored reference as it is, including null when the
					// field was never set.
					case MCItemField.Name: return this.Name;
					case MCItemField.LabelKey: return this.LabelKey;
					case MCItemField.Requirements: return this.Requirements;
					case MCItemField.Physics: return this.Physics;
					case MCItemField.Transparency: return this.Transparency;
					case MCItemField.Luminance: return this.Luminance;
					case MCItemField.BlastResistance: return this.BlastResistance;
					case MCItemField.Hardness: return this.Hardness;
					case MCItemField.Tool: return this.Tool;
					case MCItemField.Renewable: return this.Renewable;
					case MCItemField.Stackable: return this.Stackable;
					case MCItemField.Flammable: return this.Flammable;
					case MCItemField.Availability: return this.Availability;
					case MCItemField.ExperienceGeneral: return this.ExperienceGeneral;
					case MCItemField.ExperienceKill: return this.ExperienceKill;
					case MCItemField.ExperienceTrade: return this.ExperienceTrade;
					case MCItemField.ExperienceTradeWillingy: return this.ExperienceTradeWillingy;
					case MCItemField.ExperienceBreeding: return this.ExperienceBreeding;
					case MCItemField.ExperienceThrown: return this.ExperienceThrown;
					case MCItemField.ExperienceSmelted: return this.ExperienceSmelted;
					case MCItemField.ExperienceMining: return this.ExperienceMining;
					case MCItemField.ExperienceCooked: return this.ExperienceCooked;
					case MCItemField.Drops: return this.Drops;
					case MCItemField.FirstAppearance: return this.FirstAppearance;
					case MCItemField.FlowSpeed: return this.FlowSpeed;
					case MCItemField.PlayerMovementSpeed: return this.PlayerMovementSpeed;
					case MCItemField.Restores: return this.Restores;
					case MCItemField.Cookable: return this.Cookable;
					case MCItemField.Durability: return this.Durability;
					case MCItemField.NetworkId: return this.NetworkId;
					case MCItemField.SavegameId: return this.SavegameId;
					case MCItemField.HealthPoints: return this.HealthPoints;
					case MCItemField.ArmorPoints: return this.ArmorPoints;
					case MCItemField.AttackStrength: return this.AttackStrength;
					case MCItemField.Spawn: return this.Spawn;
					case MCItemField.ScorePoints: return this.ScorePoints;
					case MCItemField.Effects: return this.Effects;
					case MCItemField.Type: return this.Type;
					// Comes back boxed as EntityType rather than as its underlying number, so
					// ToString on the result gives the member name when one matches.
					case MCItemField.EntityType: return this.EntityType;
					case MCItemField.ItemName: return this.ItemName;
					case MCItemField.BlockEntityID: return this.BlockEntityID;
					case MCItemField.Duration: return this.Duration;
					case MCItemField.Effect: return this.Effect;
					case MCItemField.Redirect: return this.Redirect;
					// Comes back as a boxed bool. Comparing two such results with == on object
					// compares references, not values.
					case MCItemField.Visible: return this.Visible;
					case MCItemField.Category: return this.Category;
					case MCItemField.WikiLink: return this.WikiLink;
					case MCItemField.IsBlock: return this.IsBlock;
					case MCItemField.IsTechnicalBlock: return this.IsTechnicalBlock;
					case MCItemField.StatusColor: return this.StatusColor;
					case MCItemField.Comment: return this.Comment;
					case MCItemField.ImageSmallFileName: return this.ImageSmallFileName;
					case MCItemField.ImageNormalFileName: return this.ImageNormalFileName;
					case MCItemField.ImageLargeFileName: return this.ImageLargeFileName;
					case MCItemField.IsDeleted: return this.IsDeleted;
					case MCItemField.Tradeable: return this.Tradeable;
                }
                // Reached only for a value that is not a named field, for example (MCItemField)99.
                // The message carries the raw integer.
                throw new KeyNotFoundException(string.Format("Invalid field, MCItemField cannot be {0}", (int)MCItemField));
            }
			// Each case assigns through the property, so writing a value equal to the current one
			// leaves that field's flag unchanged.
			set
			{
				// Each case unboxes or casts value to the field's exact type. A boxed value of
				// another numeric type fails, for example a long 5 for RecordId throws
				// InvalidCastException. Null is accepted for string fields but throws
				// NullReferenceException for int, Guid, DateTime, EntityType and bool fields.
				switch (MCItemField)
				{
					case MCItemField.RecordId:
						// Unboxing needs an exact int. A boxed short 5 or the string "5" throws
						// InvalidCastException before the property runs, so neither the field nor
						// its flag changes.
						this.RecordId = (int)value;
						break;
					case MCItemField.ItemId:
						// Only a boxed Guid is accepted. A Guid written as a string is not parsed
						// and throws InvalidCastException.
						this.ItemId = (System.Guid)value;
						break;
					case MCItemField.MinecraftID:
						// The (string) cast accepts null. Null clears MinecraftID and flags it
						// unless the field was already null.
						this.MinecraftID = (string)value;
						break;
					case MCItemField.DataValue:
						this.DataValue = (int)value;
						break;
					case MCItemField.DataValueLow:
						this.DataValueLow = (int)value;
						break;
					case MCItemField.DataValueHigh:
						this.DataValueHigh = (int)value;
						break;
					case MCItemField.CreatedDateTime:
						// Only a boxed DateTime is accepted. A date string or a tick count as a
						// long throws InvalidCastException.
						this.CreatedDateTime = (System.DateTime)value;
						break;
					case MCItemField.ModifiedDateTime:
						this.ModifiedDateTime = (System.DateTime)value;
						break;
					case MCItemField.ServerVersion:
						this.ServerVersion = (int)value;
						break;
					case MCItemField.Name:
						this.Name = (string)value;
						break;
					case MCItemField.LabelKey:
						this.LabelKey = (string)value;
						break;
					case MCItemField.Requirements:
						this.Requirements = (string)value;
						break;
					case MCItemField.Physics:
						this.Physics = (string)value;
						break;
					case MCItemField.Transparency:
						this.Transparency = (string)value;
						break;
					case MCItemField.Luminance:
						this.Luminance = (string)value;
						break;
					case MCItemField.BlastResistance:
						this.BlastResistance = (string)value;
						break;
					case MCItemField.Hardness:
						this.Hardness = (string)value;
						break;
					case MCItemField.Tool:
						this.Tool = (string)value;
						break;
					case MCItemField.Renewable:
						this.Renewable = (string)value;
						break;
					case MCItemField.Stackable:
						this.Stackable = (string)value;
						break;
					case MCItemField.Flammable:
						this.Flammable = (string)value;
						break;
					case MCItemField.Availability:
						this.Availability = (string)value;
						break;
					case MCItemField.ExperienceGeneral:
						this.ExperienceGeneral = (string)value;
						break;
					case MCItemField.ExperienceKill:
						this.ExperienceKill = (string)value;
						break;
					case MCItemField.ExperienceTrade:
						this.ExperienceTrade = (string)value;
						break;
					case MCItemField.ExperienceTradeWillingy:
						this.ExperienceTradeWillingy = (string)value;
						break;
					case MCItemField.ExperienceBreeding:
						this.ExperienceBreeding = (string)value;
						break;
					case MCItemField.ExperienceThrown:
						this.ExperienceThrown = (string)value;
						break;
					case MCItemField.ExperienceSmelted:
						this.ExperienceSmelted = (string)value;
						break;
					case MCItemField.ExperienceMining:
						this.ExperienceMining = (string)value;
						break;
					case MCItemField.ExperienceCooked:
						this.ExperienceCooked = (string)value;
						break;
					case MCItemField.Drops:
						this.Drops = (string)value;
						break;
					case MCItemField.FirstAppearance:
						this.FirstAppearance = (string)value;
						break;
					case MCItemField.FlowSpeed:
						this.FlowSpeed = (string)value;
						break;
					case MCItemField.PlayerMovementSpeed:
						this.PlayerMovementSpeed = (string)value;
						break;
					case MCItemField.Restores:
						this.Restores = (string)value;
						break;
					case MCItemField.Cookable:
						this.Cookable = (string)value;
						break;
					case MCItemField.Durability:
						this.Durability = (string)value;
						break;
					case MCItemField.NetworkId:
						this.NetworkId = (string)value;
						break;
					case MCItemField.SavegameId:
						this.SavegameId = (string)value;
						break;
					case MCItemField.HealthPoints:
						this.HealthPoints = (string)value;
						break;
					case MCItemField.ArmorPoints:
						this.ArmorPoints = (string)value;
						break;
					case MCItemField.AttackStrength:
						this.AttackStrength = (string)value;
						break;
					case MCItemField.Spawn:
						this.Spawn = (string)value;
						break;
					case MCItemField.ScorePoints:
						this.ScorePoints = (string)value;
						break;
					case MCItemField.Effects:
						this.Effects = (string)value;
						break;
					case MCItemField.Type:
						this.Type = (string)value;
						break;
					case MCItemField.EntityType:
						// A boxed EntityType passes through to the property, which stores it
						// without checking that it names a member.
						this.EntityType = (EntityType)value;
						break;
					case MCItemField.ItemName:
						this.ItemName = (string)value;
						break;
					case MCItemField.BlockEntityID:
						this.BlockEntityID = (string)value;
						break;
					case MCItemField.Duration:
						this.Duration = (string)value;
						break;
					case MCItemField.Effect:
						this.Effect = (string)value;
						break;
					case MCItemField.Redirect:
						this.Redirect = (string)value;
						break;
					case MCItemField.Visible:
						// Only a boxed bool is accepted. The string "true" or the int 1 throws
						// InvalidCastException.
						this.Visible = (bool)value;
						break;
					case MCItemField.Category:
						this.Category = (string)value;
						break;
					case MCItemField.WikiLink:
						this.WikiLink = (string)value;
						break;
					case MCItemField.IsBlock:
						this.IsBlock = (bool)value;
						break;
					case MCItemField.IsTechnicalBlock:
						this.IsTechnicalBlock = (bool)value;
						break;
					case MCItemField.StatusColor:
						this.StatusColor = (string)value;
						break;
					case MCItemField.Comment:
						this.Comment = (string)value;
						break;
					case MCItemField.ImageSmallFileName:
						this.ImageSmallFileName = (string)value;
						break;
					case MCItemField.ImageNormalFileName:
						this.ImageNormalFileName = (string)value;
						break;
					case MCItemField.ImageLargeFileName:
						this.ImageLargeFileName = (string)value;
						break;
					case MCItemField.IsDeleted:
						this.IsDeleted = (bool)value;
						break;
					case MCItemField.Tradeable:
						this.Tradeable = (bool)value;
						break;
                    // Same rule as the getter: any value outside the named fields throws
                    // KeyNotFoundException and changes nothing.
                    default:
                        throw new KeyNotFoundException(string.Format("Invalid field, MCItemField cannot be {0}", (int)MCItemField));
                }
            }
        }

        /// <summary>
        /// Returns the record number boxed as an int. Callers comparing it with another boxed int
        /// need Equals, because == on object compares references.
        /// </summary>
        public override System.Object RecordID { get { return this.m_RecordId; } }
        /// <summary>
        /// The setter writes the backing field directly, so changing the key through KeyID does not
        /// mark ItemId as changed, unlike the ItemId property. Because Equals and GetHashCode use
        /// ItemId, changing it by either route while the record sits in a hashed collection leaves
        /// it filed under the old hash.
        /// </summary>
        public override System.Object KeyID { get { return this.m_ItemId; } set { m_ItemId = (Guid)value; } }


		/// <summary>
		/// Browsable(false) hides the property from designer property grids. Every property in this
		/// class carries it, so a grid bound to this record shows none of them.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public int RecordId
		{
			// Reading has no side effect. Only the setter touches the flag.
			get{ return m_RecordId; }
			// The literal index in each setter must equal the integer value of the matching
			// MCItemField. IsFieldChanged reads the flag by casting the field to int, so a
			// mismatched index would report the change under another field. The indices here run 0
			// to 64 in the same order as the constants above.
			set{ if(m_RecordId != value) isFieldChanged[(int)MCItemField.RecordId] = true; m_RecordId = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public Guid ItemId
		{
			get{ return m_ItemId; }
			// Guid inequality compares the full value. On a record from the model-only
			// constructor, assigning Guid.Empty flags nothing because the field already holds
			// Guid.Empty, while any other Guid flags ItemId.
			set{ if(m_ItemId != value) isFieldChanged[(int)MCItemField.ItemId] = true; m_ItemId = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string MinecraftID
		{
			get{ return m_MinecraftID; }
			// String != compares contents, not references. A switch between null and an empty
			// string still counts as a change.
			set{ if(m_MinecraftID != value) isFieldChanged[(int)MCItemField.MinecraftID] = true; m_MinecraftID = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public int DataValue
		{
			get{ return m_DataValue; }
			// Worked example: if DataValue is 3, setting it to 3 leaves the flag alone; setting it
			// to 4 flags it; setting it back to 3 keeps the flag true.
			set{ if(m_DataValue != value) isFieldChanged[(int)MCItemField.DataValue] = true; m_DataValue = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public int DataValueLow
		{
			get{ return m_DataValueLow; }
			// Any int is stored. There is no range check and no comparison with DataValue or
			// DataValueHigh.
			set{ if(m_DataValueLow != value) isFieldChanged[(int)MCItemField.DataValueLow] = true; m_DataValueLow = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public int DataValueHigh
		{
			get{ return m_DataValueHigh; }
			set{ if(m_DataValueHigh != value) isFieldChanged[(int)MCItemField.DataValueHigh] = true; m_DataValueHigh = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public DateTime CreatedDateTime
		{
			get{ return m_CreatedDateTime; }
			// DateTime inequality compares ticks only, so a value that differs only in Kind
			// (local, UTC or unspecified) is not flagged as changed.
			set{ if(m_CreatedDateTime != value) isFieldChanged[(int)MCItemField.CreatedDateTime] = true; m_CreatedDateTime = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public DateTime ModifiedDateTime
		{
			get{ return m_ModifiedDateTime; }
			// Flagged only when set to a different instant. Other property changes do not touch
			// this value.
			set{ if(m_ModifiedDateTime != value) isFieldChanged[(int)MCItemField.ModifiedDateTime] = true; m_ModifiedDateTime = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public int ServerVersion
		{
			get{ return m_ServerVersion; }
			// Any int, negatives included, is stored as given. Nothing in this class increments
			// it.
			set{ if(m_ServerVersion != value) isFieldChanged[(int)MCItemField.ServerVersion] = true; m_ServerVersion = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string Name
		{
			get{ return m_Name; }
			// String inequality is ordinal, so a case-only edit such as "stone" to "Stone" counts
			// as a change and sets the flag.
			set{ if(m_Name != value) isFieldChanged[(int)MCItemField.Name] = true; m_Name = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string LabelKey
		{
			get{ return m_LabelKey; }
			set{ if(m_LabelKey != value) isFieldChanged[(int)MCItemField.LabelKey] = true; m_LabelKey = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string Requirements
		{
			get{ return m_Requirements; }
			set{ if(m_Requirements != value) isFieldChanged[(int)MCItemField.Requirements] = true; m_Requirements = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string Physics
		{
			get{ return m_Physics; }
			set{ if(m_Physics != value) isFieldChanged[(int)MCItemField.Physics] = true; m_Physics = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string Transparency
		{
			get{ return m_Transparency; }
			set{ if(m_Transparency != value) isFieldChanged[(int)MCItemField.Transparency] = true; m_Transparency = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string Luminance
		{
			get{ return m_Luminance; }
			set{ if(m_Luminance != value) isFieldChanged[(int)MCItemField.Luminance] = true; m_Luminance = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string BlastResistance
		{
			get{ return m_BlastResistance; }
			set{ if(m_BlastResistance != value) isFieldChanged[(int)MCItemField.BlastResistance] = true; m_BlastResistance = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string Hardness
		{
			get{ return m_Hardness; }
			set{ if(m_Hardness != value) isFieldChanged[(int)MCItemField.Hardness] = true; m_Hardness = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string Tool
		{
			get{ return m_Tool; }
			set{ if(m_Tool != value) isFieldChanged[(int)MCItemField.Tool] = true; m_Tool = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string Renewable
		{
			get{ return m_Renewable; }
			set{ if(m_Renewable != value) isFieldChanged[(int)MCItemField.Renewable] = true; m_Renewable = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string Stackable
		{
			get{ return m_Stackable; }
			// Held as text, so "64" and " 64" are different values, and switching between them is
			// flagged.
			set{ if(m_Stackable != value) isFieldChanged[(int)MCItemField.Stackable] = true; m_Stackable = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string Flammable
		{
			get{ return m_Flammable; }
			set{ if(m_Flammable != value) isFieldChanged[(int)MCItemField.Flammable] = true; m_Flammable = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string Availability
		{
			get{ return m_Availability; }
			set{ if(m_Availability != value) isFieldChanged[(int)MCItemField.Availability] = true; m_Availability = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string ExperienceGeneral
		{
			get{ return m_ExperienceGeneral; }
			set{ if(m_ExperienceGeneral != value) isFieldChanged[(int)MCItemField.ExperienceGeneral] = true; m_ExperienceGeneral = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string ExperienceKill
		{
			get{ return m_ExperienceKill; }
			set{ if(m_ExperienceKill != value) isFieldChanged[(int)MCItemField.ExperienceKill] = true; m_ExperienceKill = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string ExperienceTrade
		{
			get{ return m_ExperienceTrade; }
			set{ if(m_ExperienceTrade != value) isFieldChanged[(int)MCItemField.ExperienceTrade] = true; m_ExperienceTrade = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string ExperienceTradeWillingy
		{
			get{ return m_ExperienceTradeWillingy; }
			set{ if(m_ExperienceTradeWillingy != value) isFieldChanged[(int)MCItemField.ExperienceTradeWillingy] = true; m_ExperienceTradeWillingy = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string ExperienceBreeding
		{
			get{ return m_ExperienceBreeding; }
			set{ if(m_ExperienceBreeding != value) isFieldChanged[(int)MCItemField.ExperienceBreeding] = true; m_ExperienceBreeding = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string ExperienceThrown
		{
			get{ return m_ExperienceThrown; }
			set{ if(m_ExperienceThrown != value) isFieldChanged[(int)MCItemField.ExperienceThrown] = true; m_ExperienceThrown = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string ExperienceSmelted
		{
			get{ return m_ExperienceSmelted; }
			set{ if(m_ExperienceSmelted != value) isFieldChanged[(int)MCItemField.ExperienceSmelted] = true; m_ExperienceSmelted = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string ExperienceMining
		{
			get{ return m_ExperienceMining; }
			set{ if(m_ExperienceMining != value) isFieldChanged[(int)MCItemField.ExperienceMining] = true; m_ExperienceMining = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string ExperienceCooked
		{
			get{ return m_ExperienceCooked; }
			set{ if(m_ExperienceCooked != value) isFieldChanged[(int)MCItemField.ExperienceCooked] = true; m_ExperienceCooked = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string Drops
		{
			get{ return m_Drops; }
			set{ if(m_Drops != value) isFieldChanged[(int)MCItemField.Drops] = true; m_Drops = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string FirstAppearance
		{
			get{ return m_FirstAppearance; }
			set{ if(m_FirstAppearance != value) isFieldChanged[(int)MCItemField.FirstAppearance] = true; m_FirstAppearance = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string FlowSpeed
		{
			get{ return m_FlowSpeed; }
			set{ if(m_FlowSpeed != value) isFieldChanged[(int)MCItemField.FlowSpeed] = true; m_FlowSpeed = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string PlayerMovementSpeed
		{
			get{ return m_PlayerMovementSpeed; }
			set{ if(m_PlayerMovementSpeed != value) isFieldChanged[(int)MCItemField.PlayerMovementSpeed] = true; m_PlayerMovementSpeed = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string Restores
		{
			get{ return m_Restores; }
			set{ if(m_Restores != value) isFieldChanged[(int)MCItemField.Restores] = true; m_Restores = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string Cookable
		{
			get{ return m_Cookable; }
			set{ if(m_Cookable != value) isFieldChanged[(int)MCItemField.Cookable] = true; m_Cookable = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string Durability
		{
			get{ return m_Durability; }
			set{ if(m_Durability != value) isFieldChanged[(int)MCItemField.Durability] = true; m_Durability = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string NetworkId
		{
			get{ return m_NetworkId; }
			set{ if(m_NetworkId != value) isFieldChanged[(int)MCItemField.NetworkId] = true; m_NetworkId = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string SavegameId
		{
			get{ return m_SavegameId; }
			set{ if(m_SavegameId != value) isFieldChanged[(int)MCItemField.SavegameId] = true; m_SavegameId = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string HealthPoints
		{
			get{ return m_HealthPoints; }
			set{ if(m_HealthPoints != value) isFieldChanged[(int)MCItemField.HealthPoints] = true; m_HealthPoints = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string ArmorPoints
		{
			get{ return m_ArmorPoints; }
			set{ if(m_ArmorPoints != value) isFieldChanged[(int)MCItemField.ArmorPoints] = true; m_ArmorPoints = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string AttackStrength
		{
			get{ return m_AttackStrength; }
			set{ if(m_AttackStrength != value) isFieldChanged[(int)MCItemField.AttackStrength] = true; m_AttackStrength = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string Spawn
		{
			get{ return m_Spawn; }
			set{ if(m_Spawn != value) isFieldChanged[(int)MCItemField.Spawn] = true; m_Spawn = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string ScorePoints
		{
			get{ return m_ScorePoints; }
			set{ if(m_ScorePoints != value) isFieldChanged[(int)MCItemField.ScorePoints] = true; m_ScorePoints = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string Effects
		{
			get{ return m_Effects; }
			set{ if(m_Effects != value) isFieldChanged[(int)MCItemField.Effects] = true; m_Effects = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string Type
		{
			get{ return m_Type; }
			// This string is separate from EntityType. Setting it never changes or flags the enum
			// field.
			set{ if(m_Type != value) isFieldChanged[(int)MCItemField.Type] = true; m_Type = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public EntityType EntityType
		{
			get{ return m_EntityType; }
			// Enum inequality compares the underlying numbers, so any other EntityType value,
			// named or not, sets the flag.
			set{ if(m_EntityType != value) isFieldChanged[(int)MCItemField.EntityType] = true; m_EntityType = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string ItemName
		{
			get{ return m_ItemName; }
			// ItemName and Name are separate fields with separate flags. Setting one leaves the
			// other as it was.
			set{ if(m_ItemName != value) isFieldChanged[(int)MCItemField.ItemName] = true; m_ItemName = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string BlockEntityID
		{
			get{ return m_BlockEntityID; }
			set{ if(m_BlockEntityID != value) isFieldChanged[(int)MCItemField.BlockEntityID] = true; m_BlockEntityID = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string Duration
		{
			get{ return m_Duration; }
			set{ if(m_Duration != value) isFieldChanged[(int)MCItemField.Duration] = true; m_Duration = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string Effect
		{
			get{ return m_Effect; }
			set{ if(m_Effect != value) isFieldChanged[(int)MCItemField.Effect] = true; m_Effect = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string Redirect
		{
			get{ return m_Redirect; }
			set{ if(m_Redirect != value) isFieldChanged[(int)MCItemField.Redirect] = true; m_Redirect = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public bool Visible
		{
			get{ return m_Visible; }
			// On a record from the model-only constructor, setting Visible to false flags nothing
			// because false is already stored.
			set{ if(m_Visible != value) isFieldChanged[(int)MCItemField.Visible] = true; m_Visible = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string Category
		{
			get{ return m_Category; }
			set{ if(m_Category != value) isFieldChanged[(int)MCItemField.Category] = true; m_Category = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string WikiLink
		{
			get{ return m_WikiLink; }
			set{ if(m_WikiLink != value) isFieldChanged[(int)MCItemField.WikiLink] = true; m_WikiLink = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public bool IsBlock
		{
			get{ return m_IsBlock; }
			// IsBlock is not tied to IsTechnicalBlock. Setting one never changes the other.
			set{ if(m_IsBlock != value) isFieldChanged[(int)MCItemField.IsBlock] = true; m_IsBlock = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public bool IsTechnicalBlock
		{
			get{ return m_IsTechnicalBlock; }
			set{ if(m_IsTechnicalBlock != value) isFieldChanged[(int)MCItemField.IsTechnicalBlock] = true; m_IsTechnicalBlock = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string StatusColor
		{
			get{ return m_StatusColor; }
			set{ if(m_StatusColor != value) isFieldChanged[(int)MCItemField.StatusColor] = true; m_StatusColor = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string Comment
		{
			get{ return m_Comment; }
			set{ if(m_Comment != value) isFieldChanged[(int)MCItemField.Comment] = true; m_Comment = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string ImageSmallFileName
		{
			get{ return m_ImageSmallFileName; }
			set{ if(m_ImageSmallFileName != value) isFieldChanged[(int)MCItemField.ImageSmallFileName] = true; m_ImageSmallFileName = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string ImageNormalFileName
		{
			get{ return m_ImageNormalFileName; }
			set{ if(m_ImageNormalFileName != value) isFieldChanged[(int)MCItemField.ImageNormalFileName] = true; m_ImageNormalFileName = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public string ImageLargeFileName
		{
			get{ return m_ImageLargeFileName; }
			set{ if(m_ImageLargeFileName != value) isFieldChanged[(int)MCItemField.ImageLargeFileName] = true; m_ImageLargeFileName = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public bool IsDeleted
		{
			get{ return m_IsDeleted; }
			// Setting IsDeleted only stores the flag and marks the field changed. The record stays
			// reachable through the indexers and the enumerator.
			set{ if(m_IsDeleted != value) isFieldChanged[(int)MCItemField.IsDeleted] = true; m_IsDeleted = value; }
		}

		[System.ComponentModel.Browsable(false)]
		public bool Tradeable
		{
			// Reading has no side effect. The flag is set only by the setter below.
			get{ return m_Tradeable; }
			// Index 64 is the last slot of the 65-entry array. A new field needs its own next
			// index and a larger array and FieldCount.
			set{ if(m_Tradeable != value) isFieldChanged[(int)MCItemField.Tradeable] = true; m_Tradeable = value; }
		}

        /// <summary>
        /// Sets all the fields for the current instance.
        /// </summary>
        public void SetAllFields(string pMinecraftID, int pDataValue, int pDataValueLow, int pDataValueHigh, System.DateTime pCreatedDateTime, System.DateTime pModifiedDateTime, int pServerVersion, string pName, string pLabelKey, string pRequirements, string pPhysics, string pTransparency, string pLuminance, string pBlastResistance, string pHardness, string pTool, string pRenewable, string pStackable, string pFlammable, string pAvailability, string pExperienceGeneral, string pExperienceKill, string pExperienceTrade, string pExperienceTradeWillingy, string pExperienceBreeding, string pExperienceThrown, string pExperienceSmelted, string pExperienceMining, string pExperienceCooked, string pDrops, string pFirstAppearance, string pFlowSpeed, string pPlayerMovementSpeed, string pRestores, string pCookable, string pDurability, string pNetworkId, string pSavegameId, string pHealthPoints, string pArmorPoints, string pAttackStrength, string pSpawn, string pScorePoints, string pEffects, string pType, EntityType pEntityType, string pItemName, string pBlockEntityID, string pDuration, string pEffect, string pRedirect, bool pVisible, string pCategory, string pWikiLink, bool pIsBlock, bool pIsTechnicalBlock, string pStatusColor, string pComment, string pImageSmallFileName, string pImageNormalFileName, string pImageLargeFileName, bool pIsDeleted, bool pTradeable)
        {
			// Every assignment goes through its property, so only values that differ from the
			// current ones are flagged. RecordId and ItemId are not parameters and keep their
			// values and flags.
			MinecraftID = pMinecraftID;
			// Parameters follow MCItemField order from MinecraftID onward. Swapping two arguments
			// of the same type, such as the three int data values, still compiles and stores each
			// value in the other field.
			DataValue = pDataValue;
			DataValueLow = pDataValueLow;
			DataValueHigh = pDataValueHigh;
			// Passing the date already held leaves its flag as it was. Any other instant,
			// including one that differs by a single tick, flags CreatedDateTime.
			CreatedDateTime = pCreatedDateTime;
			ModifiedDateTime = pModifiedDateTime;
			ServerVersion = pServerVersion;
			Name = pName;
			LabelKey = pLabelKey;
			Requirements = pRequirements;
			Physics = pPhysics;
			Transparency = pTransparency;
			Luminance = pLuminance;
			BlastResistance = pBlastResistance;
			Hardness = pHardness;
			Tool = pTool;
			Renewable = pRenewable;
			Stackable = pStackable;
			Flammable = pFlammable;
			Availability = pAvailability;
			ExperienceGeneral = pExperienceGeneral;
			ExperienceKill = pExperienceKill;
			ExperienceTrade = pExperienceTrade;
			ExperienceTradeWillingy = pExperienceTradeWillingy;
			ExperienceBreeding = pExperienceBreeding;
			ExperienceThrown = pExperienceThrown;
			ExperienceSmelted = pExperienceSmelted;
			ExperienceMining = pExperienceMining;
			ExperienceCooked = pExperienceCooked;
			Drops = pDrops;
			FirstAppearance = pFirstAppearance;
			FlowSpeed = pFlowSpeed;
			PlayerMovementSpeed = pPlayerMovementSpeed;
			Restores = pRestores;
			Cookable = pCookable;
			Durability = pDurability;
			NetworkId = pNetworkId;
			SavegameId = pSavegameId;
			HealthPoints = pHealthPoints;
			ArmorPoints = pArmorPoints;
			AttackStrength = pAttackStrength;
			Spawn = pSpawn;
			ScorePoints = pScorePoints;
			Effects = pEffects;
			Type = pType;
			// The enum value goes through the EntityType property, so it is flagged only when it
			// differs from the stored one.
			EntityType = pEntityType;
			ItemName = pItemName;
			BlockEntityID = pBlockEntityID;
			Duration = pDuration;
			Effect = pEffect;
			Redirect = pRedirect;
			Visible = pVisible;
			Category = pCategory;
			WikiLink = pWikiLink;
			IsBlock = pIsBlock;
			IsTechnicalBlock = pIsTechnicalBlock;
			StatusColor = pStatusColor;
			Comment = pComment;
			ImageSmallFileName = pImageSmallFileName;
			ImageNormalFileName = pImageNormalFileName;
			ImageLargeFileName = pImageLargeFileName;
			IsDeleted = pIsDeleted;
			// After this call, a flag is true for each field whose value differed before the call,
			// and any flags that were already true stay true, because nothing here clears them.
			Tradeable = pTradeable;
        }
        /// <summary>
        /// Two MCItem instances are equal when their ItemId values match, even if every other field
        /// differs. Any other kind of object is passed to the base comparison.
        /// </summary>
        public override bool Equals(Object obj)
        {
            // `is` is false for null, so Equals(null) goes to the base comparison. An instance of
            // a class derived from MCItem passes the test and is compared by ItemId.
            if (obj is MCItem)
                return ((obj as MCItem).ItemId == this.ItemId);
            else
                return base.Equals(obj);
        }

        /// <summary>
        /// Yields the boxed value of every field in MCItemField order from 0 to FieldCount - 1.
        /// This relies on the field values being contiguous from 0. A gap would reach the indexer's
        /// KeyNotFoundException partway through the enumeration.
        /// </summary>
        public IEnumerator<object> GetEnumerator()
        {
            // For example, i = 0 yields the boxed RecordId, i = 1 the ItemId, and i = 64 yields
            // Tradeable.
            for (int i = 0; i < this.FieldCount; i++)
                yield return this[(MCItemField)i];
        }

        /// <summary>
        /// Hashes on ItemId only, which keeps it consistent with Equals. Two records with the same
        /// ItemId always share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            // Guid.GetHashCode depends only on the Guid's value, so two separately loaded records
            // of the same item hash alike. After a key change, the record hashes differently.
            return this.ItemId.GetHashCode();
        }
    }
}
