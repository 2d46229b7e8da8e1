/*
 * Turns a table name and a column name, both given as text, into a member of that table's field
 * enum, returned boxed as System.Enum. The method lowers the table name and picks a table case,
 * then lowers the column name and matches it against a fixed list for that table, so both lookups
 * ignore case. Every table also accepts autonum as another name for its RecordId column, and most
 * accept uniquerowguid as another name for one of their Id columns. An unknown table or column
 * always ends in a KeyNotFoundException, never in a null or default value. The method reads only
 * its two arguments and keeps no state, so calls need no set-up and can come in any order.
 */
using System;

namespace FenteVel.Database
{
    public partial class Model
    {
        /// <summary>
        /// The result is typed as System.Enum, so the concrete enum value comes back boxed and the
        /// caller must cast it or inspect GetType() before using it as a table-specific member. For
        /// example, (MCItemField)GetFieldName("MCItem", "Name") gives MCItemField.Name. The method
        /// is static, so no Model instance is needed. A null tableName fails at the first ToLower
        /// call with a NullReferenceException. A null fieldName fails the same way, but only after
        /// the table name has matched a case.
        /// </summary>
        public static System.Enum GetFieldName(string tableName, string fieldName)
        {
            // Lowering before the switch is what makes the match case-insensitive: "MCPlayer",
            // "mcplayer" and "MCPLAYER" all reach the same case. For the same reason every case
            // label must be written in lower case, because a label containing an upper-case letter
            // could never be matched. Whitespace is not trimmed, so " mcplayer" falls through to
            // the final default and throws.
            switch (tableName.ToLower())
            {
                // Each table case holds a nested switch over the lowered field name. Every section
                // of that inner switch either returns or throws, so control never runs on into the
                // next table case and no break statement is needed anywhere.
                case "mcbannediplistentry":
                    // The field name is lowered only inside the table case that matched. An
                    // unknown table is therefore reported by the outer default before the field
                    // name is examined at all.
                    switch (fieldName.ToLower())
                    {
                        // Stacked labels share the return that follows them, so both "AutoNum" and
                        // "RecordId" give RecordId. The same autonum-to-RecordId pair opens every
                        // table case in this method.
                        case "autonum":
                        case "recordid": return MCBannedIpListEntryField.RecordId;
                        // Here uniquerowguid is a second name for the table's own Id column, so
                        // "UniqueRowGuid" and "BannedIpListEntryId" both give BannedIpListEntryId.
                        // Most of the tables below repeat this pair.
                        case "uniquerowguid":
                        case "bannediplistentryid": return MCBannedIpListEntryField.BannedIpListEntryId;
                        case "createddatetime": return MCBannedIpListEntryField.CreatedDateTime;
                        // The Str columns are separate enum members from their DateTime
                        // counterparts. Asking for "CreatedDateTimeStr" returns
                        // CreatedDateTimeStr, not CreatedDateTime, because string case labels
                        // compare whole strings and never prefixes.
                        case "createddatetimestr": return MCBannedIpListEntryField.CreatedDateTimeStr;
                        case "source": return MCBannedIpListEntryField.Source;
                        case "expiresdatetime": return MCBannedIpListEntryField.ExpiresDateTime;
                        case "expiresdatetimestr": return MCBannedIpListEntryField.ExpiresDateTimeStr;
                        case "reason": return MCBannedIpListEntryField.Reason;
                        // Only the exact lowered text matches: "IP" and "Ip" both give IP, but a
                        // longer name such as "ipaddress" matches nothing and falls to the default
                        // below.
                        case "ip": return MCBannedIpListEntryField.IP;
                        case "listreferencetype": return MCBannedIpListEntryField.ListReferenceType;
                        case "listreferenceid": return MCBannedIpListEntryField.ListReferenceId;
                        // The message gives the table name in lower case but repeats fieldName
                        // exactly as the caller passed it, before lowering. For example,
                        // GetFieldName("MCBannedIpListEntry", "Foo") throws with text ending "does
                        // not contain field Foo.". Using KeyNotFoundException rather than
                        // returning null means a caller can never receive a missing value and go
                        // on to use it.
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcbannediplistentry does not contain field {0}.", fieldName));
                    }
                // This table has the same columns as the banned-IP table, except that PlayerId
                // takes the place of IP. A name valid in one table is therefore not always valid
                // in the other: "ip" under this table throws.
                case "mcbannedplayerlistentry":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCBannedPlayerListEntryField.RecordId;
                        case "uniquerowguid":
                        case "bannedplayerlistentryid": return MCBannedPlayerListEntryField.BannedPlayerListEntryId;
                        case "createddatetime": return MCBannedPlayerListEntryField.CreatedDateTime;
                        case "createddatetimestr": return MCBannedPlayerListEntryField.CreatedDateTimeStr;
                        case "source": return MCBannedPlayerListEntryField.Source;
                        case "expiresdatetime": return MCBannedPlayerListEntryField.ExpiresDateTime;
                        case "expiresdatetimestr": return MCBannedPlayerListEntryField.ExpiresDateTimeStr;
                        case "reason": return MCBannedPlayerListEntryField.Reason;
                        case "playerid": return MCBannedPlayerListEntryField.PlayerId;
                        case "listreferencetype": return MCBannedPlayerListEntryField.ListReferenceType;
                        case "listreferenceid": return MCBannedPlayerListEntryField.ListReferenceId;
                        // This default is reached for any column not listed in this table,
                        // including names that are valid in the banned-IP table, such as "ip".
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcbannedplayerlistentry does not contain field {0}.", fieldName));
                    }
                // ItemId and DropFromItemId both hold item ids, and no alias links them, so the
                // caller must give the exact column name to get the intended one.
                case "mcdropitem":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCDropItemField.RecordId;
                        case "uniquerowguid":
                        case "dropitemid": return MCDropItemField.DropItemId;
                        case "quantity": return MCDropItemField.Quantity;
                        // "quantityto" has its own label and does not match "quantity", because
                        // case labels compare the whole lowered string.
                        case "quantityto": return MCDropItemField.QuantityTo;
                        case "note": return MCDropItemField.Note;
                        case "itemid": return MCDropItemField.ItemId;
                        case "dropfromitemid": return MCDropItemField.DropFromItemId;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcdropitem does not contain field {0}.", fieldName));
                    }
                // Only the names listed below are known. The file columns must be given with their
                // File prefix, so "name" or "extension" alone throws here, even though "name" is
                // valid in several other tables.
                case "mcembeddedfile":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCEmbeddedFileField.RecordId;
                        case "uniquerowguid":
                        case "embeddedfileid": return MCEmbeddedFileField.EmbeddedFileId;
                        case "filename": return MCEmbeddedFileField.FileName;
                        case "fileextension": return MCEmbeddedFileField.FileExtension;
                        case "filepath": return MCEmbeddedFileField.FilePath;
                        case "filecontent": return MCEmbeddedFileField.FileContent;
                        case "filetype": return MCEmbeddedFileField.FileType;
                        case "fileversion": return MCEmbeddedFileField.FileVersion;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcembeddedfile does not contain field {0}.", fieldName));
                    }
                // Besides the two key pairs, only Name and IsTemplate are known here, so this is
                // one of the shortest lists in the method.
                case "mcinventory":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCInventoryField.RecordId;
                        case "uniquerowguid":
                        case "inventoryid": return MCInventoryField.InventoryId;
                        case "name": return MCInventoryField.Name;
                        case "istemplate": return MCInventoryField.IsTemplate;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcinventory does not contain field {0}.", fieldName));
                    }
                // The journal table and the line table below both accept "isposted",
                // "createddatetime" and "posteddatetime". Each returns a member of its own enum
                // type, so the result depends on the table name as well as the column name.
                case "mcinventorygainlossjournal":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCInventoryGainLossJournalField.RecordId;
                        case "inventorygainlossjournalid": return MCInventoryGainLossJournalField.InventoryGainLossJournalId;
                        case "uniquerowguid":
                        case "inventoryid": return MCInventoryGainLossJournalField.InventoryId;
                        case "isposted": return MCInventoryGainLossJournalField.IsPosted;
                        case "createddatetime": return MCInventoryGainLossJournalField.CreatedDateTime;
                        case "posteddatetime": return MCInventoryGainLossJournalField.PostedDateTime;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcinventorygainlossjournal does not contain field {0}.", fieldName));
                    }
                // The line table accepts both its own id and the parent journal's id. Given with
                // table "mcinventorygainlossline", "InventoryGainLossJournalId" gives
                // MCInventoryGainLossLineField.InventoryGainLossJournalId. Given with table
                // "mcinventorygainlossjournal", the same text gives that table's own enum member
                // instead.
                case "mcinventorygainlossline":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCInventoryGainLossLineField.RecordId;
                        case "uniquerowguid":
                        case "inventorygainlosslineid": return MCInventoryGainLossLineField.InventoryGainLossLineId;
                        case "linenumber": return MCInventoryGainLossLineField.LineNumber;
                        case "quantity": return MCInventoryGainLossLineField.Quantity;
                        case "inventoryid": return MCInventoryGainLossLineField.InventoryId;
                        case "inventoryitemid": return MCInventoryGainLossLineField.InventoryItemId;
                        case "isposted": return MCInventoryGainLossLineField.IsPosted;
                        case "inventorytransactionid": return MCInventoryGainLossLineField.InventoryTransactionId;
                        case "inventorygainlossjournalid": return MCInventoryGainLossLineField.InventoryGainLossJournalId;
                        case "createddatetime": return MCInventoryGainLossLineField.CreatedDateTime;
                        case "posteddatetime": return MCInventoryGainLossLineField.PostedDateTime;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcinventorygainlossline does not contain field {0}.", fieldName));
                    }
                // "inventoryitemreference" and "inventoryitemreferencetype" are each matched as a
                // whole string, so one is never taken for the other even though one name starts
                // with the other.
                case "mcinventoryitem":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCInventoryItemField.RecordId;
                        case "uniquerowguid":
                        case "inventoryitemid": return MCInventoryItemField.InventoryItemId;
                        case "inventoryitemreferencetype": return MCInventoryItemField.InventoryItemReferenceType;
                        case "inventoryitemreference": return MCInventoryItemField.InventoryItemReference;
                        case "salesprice": return MCInventoryItemField.SalesPrice;
                        case "purchaseprice": return MCInventoryItemField.PurchasePrice;
                        // Boolean-looking columns such as AllowNegativeStock, Sellable, Buyable
                        // and Tradeable are matched by name only. This method says nothing about
                        // the stored type or value of any column.
                        case "allownegativestock": return MCInventoryItemField.AllowNegativeStock;
                        case "sellable": return MCInventoryItemField.Sellable;
                        case "buyable": return MCInventoryItemField.Buyable;
                        case "tradeable": return MCInventoryItemField.Tradeable;
                        case "inventoryid": return MCInventoryItemField.InventoryId;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcinventoryitem does not contain field {0}.", fieldName));
                    }
                // This table shares the names "inventoryitemid", "inventoryitemreferencetype",
                // "inventoryitemreference" and "inventoryid" with mcinventoryitem, but here each
                // returns an MCInventoryItemSumField member. The caller must cast to the enum of
                // the table it named.
                case "mcinventoryitemsum":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCInventoryItemSumField.RecordId;
                        case "uniquerowguid":
                        case "inventoryitemsumid": return MCInventoryItemSumField.InventoryItemSumId;
                        // "quantity", "reserved" and "available" are three separate members. No
                        // label here derives one from another, and this method does no arithmetic
                        // on them.
                        case "quantity": return MCInventoryItemSumField.Quantity;
                        case "reserved": return MCInventoryItemSumField.Reserved;
                        case "available": return MCInventoryItemSumField.Available;
                        case "inventoryitemid": return MCInventoryItemSumField.InventoryItemId;
                        case "inventoryitemreferencetype": return MCInventoryItemSumField.InventoryItemReferenceType;
                        case "inventoryitemreference": return MCInventoryItemSumField.InventoryItemReference;
                        case "inventoryid": return MCInventoryItemSumField.InventoryId;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcinventoryitemsum does not contain field {0}.", fieldName));
                    }
                // This table uses the generic names "referencetype" and "referenceid". The recipe
                // item group item table and the recipe slot item table use the same lowered names,
                // and each returns its own table's member.
                case "mcinventoryitemtransaction":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCInventoryItemTransactionField.RecordId;
                        case "uniquerowguid":
                        case "inventoryitemtransactionid": return MCInventoryItemTransactionField.InventoryItemTransactionId;
                        case "quantity": return MCInventoryItemTransactionField.Quantity;
                        case "reserved": return MCInventoryItemTransactionField.Reserved;
                        // "type" is also a label under mcitem. Which enum member comes back is
                        // decided only by the table case reached first.
                        case "type": return MCInventoryItemTransactionField.Type;
                        case "inventoryid": return MCInventoryItemTransactionField.InventoryId;
                        case "inventoryitemid": return MCInventoryItemTransactionField.InventoryItemId;
                        case "referencetype": return MCInventoryItemTransactionField.ReferenceType;
                        case "referenceid": return MCInventoryItemTransactionField.ReferenceId;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcinventoryitemtransaction does not contain field {0}.", fieldName));
                    }
                // This is the largest column list in the method. Apart from the two key pairs,
                // each column has exactly one label, so no other spellings or shortened names are
                // accepted for these columns.
                case "mcitem":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCItemField.RecordId;
                        case "uniquerowguid":
                        case "itemid": return MCItemField.ItemId;
                        // The match depends only on the lowered label, not on how the enum member
                        // is capitalised. "MINECRAFTID", "MinecraftId" and "minecraftid" all give
                        // MinecraftID.
                        case "minecraftid": return MCItemField.MinecraftID;
                        case "datavalue": return MCItemField.DataValue;
                        // "datavalue", "datavaluelow" and "datavaluehigh" are three whole-string
                        // labels. Passing "DataValueLow" gives DataValueLow and never DataValue.
                        case "datavaluelow": return MCItemField.DataValueLow;
                        case "datavaluehigh": return MCItemField.DataValueHigh;
                        case "createddatetime": return MCItemField.CreatedDateTime;
                        case "modifieddatetime": return MCItemField.ModifiedDateTime;
                        case "serverversion": return MCItemField.ServerVersion;
                        case "name": return MCItemField.Name;
                        case "labelkey": return MCItemField.LabelKey;
                        case "requirements": return MCItemField.Requirements;
                        case "physics": return MCItemField.Physics;
                        case "transparency": return MCItemField.Transparency;
                        case "luminance": return MCItemField.Luminance;
                        case "blastresistance": return MCItemField.BlastResistance;
                        case "hardness": return MCItemField.Hardness;
                        case "tool": return MCItemField.Tool;
                        case "renewable": return MCItemField.Renewable;
                        case "stackable": return MCItemField.Stackable;
                        case "flammable": return MCItemField.Flammable;
                        case "availability": return MCItemField.Availability;
                        case "experiencegeneral": return MCItemField.ExperienceGeneral;
                        case "experiencekill": return MCItemField.ExperienceKill;
                        case "experiencetrade": return MCItemField.ExperienceTrade;
                        case "experiencetradewillingy": return MCItemField.ExperienceTradeWillingy;
                        case "experiencebreeding": return MCItemField.ExperienceBreeding;
                        case "experiencethrown": return MCItemField.ExperienceThrown;
                        case "experiencesmelted": return MCItemField.ExperienceSmelted;
                        case "experiencemining": return MCItemField.ExperienceMining;
                        case "experiencecooked": return MCItemField.ExperienceCooked;
                        // Names such as "drops", "restores" and "effects" only pick an enum member
                        // here. Nothing in this method reads or interprets the content of those
                        // columns.
                        case "drops": return MCItemField.Drops;
                        case "firstappearance": return MCItemField.FirstAppearance;
                        case "flowspeed": return MCItemField.FlowSpeed;
                        case "playermovementspeed": return MCItemField.PlayerMovementSpeed;
                        case "restores": return MCItemField.Restores;
                        case "cookable": return MCItemField.Cookable;
                        case "durability": return MCItemField.Durability;
                        case "networkid": return MCItemField.NetworkId;
                        case "savegameid": return MCItemField.SavegameId;
                        case "healthpoints": return MCItemField.HealthPoints;
                        case "armorpoints": return MCItemField.ArmorPoints;
                        case "attackstrength": return MCItemField.AttackStrength;
                        case "spawn": return MCItemField.Spawn;
                        case "scorepoints": return MCItemField.ScorePoints;
                        case "effects": return MCItemField.Effects;
                        case "type": return MCItemField.Type;
                        case "entitytype": return MCItemField.EntityType;
                        case "itemname": return MCItemField.ItemName;
                        case "blockentityid": return MCItemField.BlockEntityID;
                        case "duration": return MCItemField.Duration;
                        case "effect": return MCItemField.Effect;
                        case "redirect": return MCItemField.Redirect;
                        case "visible": return MCItemField.Visible;
                        case "category": return MCItemField.Category;
                        case "wikilink": return MCItemField.WikiLink;
                        case "isblock": return MCItemField.IsBlock;
                        case "istechnicalblock": return MCItemField.IsTechnicalBlock;
                        case "statuscolor": return MCItemField.StatusColor;
                        case "comment": return MCItemField.Comment;
                        case "imagesmallfilename": return MCItemField.ImageSmallFileName;
                        case "imagenormalfilename": return MCItemField.ImageNormalFileName;
                        case "imagelargefilename": return MCItemField.ImageLargeFileName;
                        case "isdeleted": return MCItemField.IsDeleted;
                        // "tradeable" also exists under mcinventoryitem. Passed with table
                        // "mcitem", it gives MCItemField.Tradeable, and with table
                        // "mcinventoryitem" it gives MCInventoryItemField.Tradeable.
                        case "tradeable": return MCItemField.Tradeable;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcitem does not contain field {0}.", fieldName));
                    }
                // Under this table, "itempropertytypeid" gives
                // MCItemPropertyField.ItemPropertyTypeId. Under mcitempropertytype the same text
                // is that table's own key and gives MCItemPropertyTypeField.ItemPropertyTypeId.
                case "mcitemproperty":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCItemPropertyField.RecordId;
                        case "uniquerowguid":
                        case "itempropertyid": return MCItemPropertyField.ItemPropertyId;
                        case "itempropertytypeid": return MCItemPropertyField.ItemPropertyTypeId;
                        case "itempropertyvalueid": return MCItemPropertyField.ItemPropertyValueId;
                        case "itemid": return MCItemPropertyField.ItemId;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcitemproperty does not contain field {0}.", fieldName));
                    }
                // "sortkey" is accepted here and under mcrecipeitemgroupitem. Each use returns a
                // member of the enum for the table named.
                case "mcitempropertytype":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCItemPropertyTypeField.RecordId;
                        case "uniquerowguid":
                        case "itempropertytypeid": return MCItemPropertyTypeField.ItemPropertyTypeId;
                        case "name": return MCItemPropertyTypeField.Name;
                        case "sortkey": return MCItemPropertyTypeField.SortKey;
                        case "propertydatatype": return MCItemPropertyTypeField.PropertyDataType;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcitempropertytype does not contain field {0}.", fieldName));
                    }
                // Only Value is known besides the key pairs. "value" given with table
                // "mcserverproperty" returns MCServerPropertyField.Value instead.
                case "mcitempropertyvalue":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCItemPropertyValueField.RecordId;
                        case "uniquerowguid":
                        case "itempropertyvalueid": return MCItemPropertyValueField.ItemPropertyValueId;
                        case "value": return MCItemPropertyValueField.Value;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcitempropertyvalue does not contain field {0}.", fieldName));
                    }
                // The list-entry tables share the names "playerid", "listreferencetype" and
                // "listreferenceid". Only this one adds "permissionlevel", so that name throws
                // under the other list tables.
                case "mcoperatorlistentry":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCOperatorListEntryField.RecordId;
                        case "uniquerowguid":
                        case "operatorlistentryid": return MCOperatorListEntryField.OperatorListEntryId;
                        case "permissionlevel": return MCOperatorListEntryField.PermissionLevel;
                        case "playerid": return MCOperatorListEntryField.PlayerId;
                        case "listreferencetype": return MCOperatorListEntryField.ListReferenceType;
                        case "listreferenceid": return MCOperatorListEntryField.ListReferenceId;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcoperatorlistentry does not contain field {0}.", fieldName));
                    }
                // "username" and "password" are also known under mcuser. Given with table
                // "mcplayer" they give MCPlayerField members, and given with "mcuser" they give
                // MCUserField members.
                case "mcplayer":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCPlayerField.RecordId;
                        case "uniquerowguid":
                        case "playerid": return MCPlayerField.PlayerId;
                        case "username": return MCPlayerField.UserName;
                        case "password": return MCPlayerField.Password;
                        case "playername": return MCPlayerField.PlayerName;
                        case "realname": return MCPlayerField.RealName;
                        case "description": return MCPlayerField.Description;
                        case "mojangid": return MCPlayerField.MojangId;
                        case "currentserverid": return MCPlayerField.CurrentServerId;
                        case "currentworldid": return MCPlayerField.CurrentWorldId;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcplayer does not contain field {0}.", fieldName));
                    }
                // Each of the six chest coordinates has its own label. For example,
                // "InboundChestY" lowers to "inboundchesty" and gives InboundChestY, while
                // "inboundchest" without an axis letter throws.
                case "mcplayerslot":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCPlayerSlotField.RecordId;
                        case "uniquerowguid":
                        case "playerslotid": return MCPlayerSlotField.PlayerSlotId;
                        case "name": return MCPlayerSlotField.Name;
                        case "inboundchestx": return MCPlayerSlotField.InboundChestX;
                        case "inboundchesty": return MCPlayerSlotField.InboundChestY;
                        case "inboundchestz": return MCPlayerSlotField.InboundChestZ;
                        case "outboundchestx": return MCPlayerSlotField.OutboundChestX;
                        case "outboundchesty": return MCPlayerSlotField.OutboundChestY;
                        case "outboundchestz": return MCPlayerSlotField.OutboundChestZ;
                        case "isoccupied": return MCPlayerSlotField.IsOccupied;
                        case "worldid": return MCPlayerSlotField.WorldId;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcplayerslot does not contain field {0}.", fieldName));
                    }
                // Names must be given in the short forms listed, such as "qty" and "purchdate".
                // "quantity" is not accepted here and throws, even though several other tables
                // accept it.
                case "mcpurchaseorder":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCPurchaseOrderField.RecordId;
                        case "uniquerowguid":
                        case "purchaseorderid": return MCPurchaseOrderField.PurchaseOrderId;
                        case "clientrequestid": return MCPurchaseOrderField.ClientRequestId;
                        case "baseitemid": return MCPurchaseOrderField.BaseItemId;
                        case "qty": return MCPurchaseOrderField.Qty;
                        case "deliveredqty": return MCPurchaseOrderField.DeliveredQty;
                        case "undeliveredqty": return MCPurchaseOrderField.UndeliveredQty;
                        case "purchdate": return MCPurchaseOrderField.PurchDate;
                        case "serverid": return MCPurchaseOrderField.ServerId;
                        case "playerid": return MCPurchaseOrderField.PlayerId;
                        case "serverplayerid": return MCPurchaseOrderField.ServerPlayerId;
                        case "status": return MCPurchaseOrderField.Status;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcpurchaseorder does not contain field {0}.", fieldName));
                    }
                // "createddatetime", "modifieddatetime" and "serverversion" appear here, under
                // mcitem and under mcrecipeitemgroup. The enum type of the result follows the
                // table name alone.
                case "mcrecipe":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCRecipeField.RecordId;
                        case "uniquerowguid":
                        case "recipeid": return MCRecipeField.RecipeId;
                        case "recipetype": return MCRecipeField.RecipeType;
                        case "shapeless": return MCRecipeField.Shapeless;
                        case "createddatetime": return MCRecipeField.CreatedDateTime;
                        case "modifieddatetime": return MCRecipeField.ModifiedDateTime;
                        case "serverversion": return MCRecipeField.ServerVersion;
                        case "recipeindex": return MCRecipeField.RecipeIndex;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcrecipe does not contain field {0}.", fieldName));
                    }
                // The key, timestamp and image-file labels follow the same patterns as mcitem, but
                // "imagelargefilename" is not among them, so that name throws here.
                case "mcrecipeitemgroup":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCRecipeItemGroupField.RecordId;
                        case "uniquerowguid":
                        case "recipeitemgroupid": return MCRecipeItemGroupField.RecipeItemGroupId;
                        case "createddatetime": return MCRecipeItemGroupField.CreatedDateTime;
                        case "modifieddatetime": return MCRecipeItemGroupField.ModifiedDateTIme;
                        case "serverversion": return MCRecipeItemGroupField.ServerVersion;
                        case "name": return MCRecipeItemGroupField.Name;
                        case "imagesmallfilename": return MCRecipeItemGroupField.ImageSmallFileName;
                        case "imagenormalfilename": return MCRecipeItemGroupField.ImageNormalFileName;
                        case "hideonrecipes": return MCRecipeItemGroupField.HideOnRecipes;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcrecipeitemgroup does not contain field {0}.", fieldName));
                    }
                // Like mcrecipeslotitem, this table uses "referencetype" and "referenceid". Each
                // name is resolved only after the table has been chosen, so the two tables never
                // share a result.
                case "mcrecipeitemgroupitem":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCRecipeItemGroupItemField.RecordId;
                        case "uniquerowguid":
                        case "recipeitemgroupitemid": return MCRecipeItemGroupItemField.RecipeItemGroupItemId;
                        case "recipeitemgroupid": return MCRecipeItemGroupItemField.RecipeItemGroupId;
                        case "sortkey": return MCRecipeItemGroupItemField.SortKey;
                        case "referencetype": return MCRecipeItemGroupItemField.ReferenceType;
                        case "referenceid": return MCRecipeItemGroupItemField.ReferenceId;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcrecipeitemgroupitem does not contain field {0}.", fieldName));
                    }
                // "slottype" and "slotid" are separate whole-string labels. "recipeid" here gives
                // MCRecipeSlotItemField.RecipeId, while under mcrecipe it is that table's own key.
                case "mcrecipeslotitem":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCRecipeSlotItemField.RecordId;
                        case "uniquerowguid":
                        case "recipeslotitemid": return MCRecipeSlotItemField.RecipeSlotItemId;
                        case "slottype": return MCRecipeSlotItemField.SlotType;
                        case "slotid": return MCRecipeSlotItemField.SlotId;
                        case "quantity": return MCRecipeSlotItemField.Quantity;
                        case "referencetype": return MCRecipeSlotItemField.ReferenceType;
                        case "referenceid": return MCRecipeSlotItemField.ReferenceId;
                        case "recipeid": return MCRecipeSlotItemField.RecipeId;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcrecipeslotitem does not contain field {0}.", fieldName));
                    }
                // "serverid" is this table's key. Under mcpurchaseorder, mcserveritem,
                // mcserverproperty and mcworld the same name gives a member of that table's own
                // enum.
                case "mcserver":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCServerField.RecordId;
                        case "uniquerowguid":
                        case "serverid": return MCServerField.ServerId;
                        case "name": return MCServerField.Name;
                        case "description": return MCServerField.Description;
                        case "address": return MCServerField.Address;
                        case "defaultserver": return MCServerField.DefaultServer;
                        case "defaultinventoryid": return MCServerField.DefaultInventoryId;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcserver does not contain field {0}.", fieldName));
                    }
                // Only the listed columns are known. "stock" and "price" are matched here, and
                // "salesprice" belongs to mcinventoryitem, so it throws under this table.
                case "mcserveritem":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCServerItemField.RecordId;
                        case "uniquerowguid":
                        case "serveritemid": return MCServerItemField.ServerItemId;
                        case "baseitemid": return MCServerItemField.BaseItemId;
                        case "price": return MCServerItemField.Price;
                        case "stock": return MCServerItemField.Stock;
                        case "serverid": return MCServerItemField.ServerId;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcserveritem does not contain field {0}.", fieldName));
                    }
                // Only autonum and recordid are accepted as key names here. Since this table has
                // no uniquerowguid label, that name reaches the default and throws.
                case "mcserverproperty":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCServerPropertyField.RecordId;
                        case "serverpropertyid": return MCServerPropertyField.ServerPropertyId;
                        case "name": return MCServerPropertyField.Name;
                        case "value": return MCServerPropertyField.Value;
                        case "datatype": return MCServerPropertyField.DataType;
                        case "propertytype": return MCServerPropertyField.PropertyType;
                        case "inherit": return MCServerPropertyField.Inherit;
                        case "serverid": return MCServerPropertyField.ServerId;
                        case "worldid": return MCServerPropertyField.WorldId;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcserverproperty does not contain field {0}.", fieldName));
                    }
                // This table accepts "username", "password" and "playerid"; each returns an
                // MCUserField member.
                case "mcuser":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCUserField.RecordId;
                        case "uniquerowguid":
                        case "userid": return MCUserField.UserId;
                        case "username": return MCUserField.UserName;
                        case "password": return MCUserField.Password;
                        case "playerid": return MCUserField.PlayerId;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcuser does not contain field {0}.", fieldName));
                    }
                // This table uses "expiresondatetime", with "on", while the banned-list tables use
                // "expiresdatetime". Each spelling is known only under its own tables, so
                // "expiresdatetime" throws here.
                case "mcusercachelistentry":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCUserCacheListEntryField.RecordId;
                        case "uniquerowguid":
                        case "usercachelistentryid": return MCUserCacheListEntryField.UserCacheListEntryId;
                        case "expiresondatetime": return MCUserCacheListEntryField.ExpiresOnDateTime;
                        case "expiresondatetimestr": return MCUserCacheListEntryField.ExpiresOnDateTimeStr;
                        case "playerid": return MCUserCacheListEntryField.PlayerId;
                        case "listreferencetype": return MCUserCacheListEntryField.ListReferenceType;
                        case "listreferenceid": return MCUserCacheListEntryField.ListReferenceId;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcusercachelistentry does not contain field {0}.", fieldName));
                    }
                // There is no uniquerowguid label here. Apart from the key pair, DBVersion is the
                // only known field.
                case "mcversion":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCVersionField.RecordId;
                        case "dbversion": return MCVersionField.DBVersion;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcversion does not contain field {0}.", fieldName));
                    }
                // The white-list table has the same columns as the other list-entry tables, but
                // without "permissionlevel" or any expiry or reason names.
                case "mcwhitelistentry":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCWhiteListEntryField.RecordId;
                        case "uniquerowguid":
                        case "whitelistentryid": return MCWhiteListEntryField.WhiteListEntryId;
                        case "playerid": return MCWhiteListEntryField.PlayerId;
                        case "listreferencetype": return MCWhiteListEntryField.ListReferenceType;
                        case "listreferenceid": return MCWhiteListEntryField.ListReferenceId;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcwhitelistentry does not contain field {0}.", fieldName));
                    }
                // "inventoryid" and "serverid" appear here as plain columns, and the result is an
                // MCWorldField member regardless of which table those ids point to.
                case "mcworld":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCWorldField.RecordId;
                        case "uniquerowguid":
                        case "worldid": return MCWorldField.WorldId;
                        case "name": return MCWorldField.Name;
                        case "worldimageid": return MCWorldField.WorldImageId;
                        case "serverid": return MCWorldField.ServerId;
                        case "worldimageversion": return MCWorldField.WorldImageVersion;
                        case "inventoryid": return MCWorldField.InventoryId;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcworld does not contain field {0}.", fieldName));
                    }
                // "playerslotid" gives MCWorldPlayerField.PlayerSlotId here, while under
                // mcplayerslot it is that table's own key.
                case "mcworldplayer":
                    switch (fieldName.ToLower())
                    {
                        case "autonum":
                        case "recordid": return MCWorldPlayerField.RecordId;
                        case "uniquerowguid":
                        case "worldplayerid": return MCWorldPlayerField.WorldPlayerId;
                        case "playerid": return MCWorldPlayerField.PlayerId;
                        case "playerslotid": return MCWorldPlayerField.PlayerSlotId;
                        case "worldid": return MCWorldPlayerField.WorldId;
                        case "money": return MCWorldPlayerField.Money;
                        default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table mcworldplayer does not contain field {0}.", fieldName));
                    }
                // This default is reached only when the lowered table name matches no case. The
                // message repeats tableName as passed, for example "Table Players is not found.".
                // fieldName is never examined on this path, so a null fieldName causes no error
                // here.
                default: throw new global::System.Collections.Generic.KeyNotFoundException(string.Format("Table {0} is not found.", tableName));
            }
        }
    }
}
