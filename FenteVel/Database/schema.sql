-- FenteVel database schema: the tables the Database layer (FenteVel/src/Database) reads and
-- writes, with the columns and types its readers and inserts use. Each table's key column
-- (used by Fetch, Edit and Delete) is unique; RecordId is the identity read back after INSERT.

CREATE TABLE [MCBannedIpListEntry] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [BannedIpListEntryId] uniqueidentifier NOT NULL UNIQUE,
    [CreatedDateTime] datetime NOT NULL,
    [CreatedDateTimeStr] nvarchar(max) NOT NULL,
    [Source] nvarchar(max) NOT NULL,
    [ExpiresDateTime] datetime NOT NULL,
    [ExpiresDateTimeStr] nvarchar(max) NOT NULL,
    [Reason] nvarchar(max) NOT NULL,
    [IP] nvarchar(max) NOT NULL,
    [ListReferenceType] int NOT NULL,
    [ListReferenceId] uniqueidentifier NOT NULL
);

CREATE TABLE [MCBannedPlayerListEntry] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [BannedPlayerListEntryId] uniqueidentifier NOT NULL UNIQUE,
    [CreatedDateTime] datetime NOT NULL,
    [CreatedDateTimeStr] nvarchar(max) NOT NULL,
    [Source] nvarchar(max) NOT NULL,
    [ExpiresDateTime] datetime NOT NULL,
    [ExpiresDateTimeStr] nvarchar(max) NOT NULL,
    [Reason] nvarchar(max) NOT NULL,
    [PlayerId] uniqueidentifier NOT NULL,
    [ListReferenceType] int NOT NULL,
    [ListReferenceId] uniqueidentifier NOT NULL
);

CREATE TABLE [MCDropItem] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DropItemId] uniqueidentifier NOT NULL UNIQUE,
    [Quantity] int NOT NULL,
    [QuantityTo] int NOT NULL,
    [Note] nvarchar(max) NOT NULL,
    [ItemId] uniqueidentifier NOT NULL,
    [DropFromItemId] uniqueidentifier NOT NULL
);

CREATE TABLE [MCEmbeddedFile] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [EmbeddedFileId] uniqueidentifier NOT NULL UNIQUE,
    [FileName] nvarchar(max) NOT NULL,
    [FileExtension] nvarchar(max) NOT NULL,
    [FilePath] nvarchar(max) NOT NULL,
    [FileContent] varbinary(max) NOT NULL,
    [FileType] int NOT NULL,
    [FileVersion] int NOT NULL
);

CREATE TABLE [MCInventory] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [InventoryId] uniqueidentifier NOT NULL UNIQUE,
    [Name] nvarchar(max) NOT NULL,
    [IsTemplate] bit NOT NULL
);

CREATE TABLE [MCInventoryGainLossJournal] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [InventoryGainLossJournalId] uniqueidentifier NOT NULL,
    [InventoryId] uniqueidentifier NOT NULL UNIQUE,
    [IsPosted] bit NOT NULL,
    [CreatedDateTime] datetime NOT NULL,
    [PostedDateTime] datetime NOT NULL
);

CREATE TABLE [MCInventoryGainLossLine] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [InventoryGainLossLineId] uniqueidentifier NOT NULL UNIQUE,
    [LineNumber] int NOT NULL,
    [Quantity] int NOT NULL,
    [InventoryId] uniqueidentifier NOT NULL,
    [InventoryItemId] uniqueidentifier NOT NULL,
    [IsPosted] bit NOT NULL,
    [InventoryTransactionId] uniqueidentifier NOT NULL,
    [InventoryGainLossJournalId] uniqueidentifier NOT NULL,
    [CreatedDateTime] datetime NOT NULL,
    [PostedDateTime] datetime NOT NULL
);

CREATE TABLE [MCInventoryItem] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [InventoryItemId] uniqueidentifier NOT NULL UNIQUE,
    [InventoryItemReferenceType] int NOT NULL,
    [InventoryItemReference] uniqueidentifier NOT NULL,
    [SalesPrice] decimal(19,4) NOT NULL,
    [PurchasePrice] decimal(19,4) NOT NULL,
    [AllowNegativeStock] bit NOT NULL,
    [Sellable] bit NOT NULL,
    [Buyable] bit NOT NULL,
    [Tradeable] bit NOT NULL,
    [InventoryId] uniqueidentifier NOT NULL
);

CREATE TABLE [MCInventoryItemSum] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [InventoryItemSumId] uniqueidentifier NOT NULL UNIQUE,
    [Quantity] int NOT NULL,
    [Reserved] int NOT NULL,
    [Available] int NOT NULL,
    [InventoryItemId] uniqueidentifier NOT NULL,
    [InventoryItemReferenceType] int NOT NULL,
    [InventoryItemReference] uniqueidentifier NOT NULL,
    [InventoryId] uniqueidentifier NOT NULL
);

CREATE TABLE [MCInventoryItemTransaction] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [InventoryItemTransactionId] uniqueidentifier NOT NULL UNIQUE,
    [Quantity] int NOT NULL,
    [Reserved] int NOT NULL,
    [Type] int NOT NULL,
    [InventoryId] uniqueidentifier NOT NULL,
    [InventoryItemId] uniqueidentifier NOT NULL,
    [ReferenceType] int NOT NULL,
    [ReferenceId] uniqueidentifier NOT NULL
);

CREATE TABLE [MCItem] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ItemId] uniqueidentifier NOT NULL UNIQUE,
    [MinecraftID] nvarchar(max) NOT NULL,
    [DataValue] int NOT NULL,
    [DataValueLow] int NOT NULL,
    [DataValueHigh] int NOT NULL,
    [CreatedDateTime] datetime NOT NULL,
    [ModifiedDateTime] datetime NOT NULL,
    [ServerVersion] int NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    [LabelKey] nvarchar(max) NOT NULL,
    [Requirements] nvarchar(max) NOT NULL,
    [Physics] nvarchar(max) NOT NULL,
    [Transparency] nvarchar(max) NOT NULL,
    [Luminance] nvarchar(max) NOT NULL,
    [BlastResistance] nvarchar(max) NOT NULL,
    [Hardness] nvarchar(max) NOT NULL,
    [Tool] nvarchar(max) NOT NULL,
    [Renewable] nvarchar(max) NOT NULL,
    [Stackable] nvarchar(max) NOT NULL,
    [Flammable] nvarchar(max) NOT NULL,
    [Availability] nvarchar(max) NOT NULL,
    [ExperienceGeneral] nvarchar(max) NOT NULL,
    [ExperienceKill] nvarchar(max) NOT NULL,
    [ExperienceTrade] nvarchar(max) NOT NULL,
    [ExperienceTradeWillingy] nvarchar(max) NOT NULL,
    [ExperienceBreeding] nvarchar(max) NOT NULL,
    [ExperienceThrown] nvarchar(max) NOT NULL,
    [ExperienceSmelted] nvarchar(max) NOT NULL,
    [ExperienceMining] nvarchar(max) NOT NULL,
    [ExperienceCooked] nvarchar(max) NOT NULL,
    [Drops] nvarchar(max) NOT NULL,
    [FirstAppearance] nvarchar(max) NOT NULL,
    [FlowSpeed] nvarchar(max) NOT NULL,
    [PlayerMovementSpeed] nvarchar(max) NOT NULL,
    [Restores] nvarchar(max) NOT NULL,
    [Cookable] nvarchar(max) NOT NULL,
    [Durability] nvarchar(max) NOT NULL,
    [NetworkId] nvarchar(max) NOT NULL,
    [SavegameId] nvarchar(max) NOT NULL,
    [HealthPoints] nvarchar(max) NOT NULL,
    [ArmorPoints] nvarchar(max) NOT NULL,
    [AttackStrength] nvarchar(max) NOT NULL,
    [Spawn] nvarchar(max) NOT NULL,
    [ScorePoints] nvarchar(max) NOT NULL,
    [Effects] nvarchar(max) NOT NULL,
    [Type] nvarchar(max) NOT NULL,
    [EntityType] int NOT NULL,
    [ItemName] nvarchar(max) NOT NULL,
    [BlockEntityID] nvarchar(max) NOT NULL,
    [Duration] nvarchar(max) NOT NULL,
    [Effect] nvarchar(max) NOT NULL,
    [Redirect] nvarchar(max) NOT NULL,
    [Visible] bit NOT NULL,
    [Category] nvarchar(max) NOT NULL,
    [WikiLink] nvarchar(max) NOT NULL,
    [IsBlock] bit NOT NULL,
    [IsTechnicalBlock] bit NOT NULL,
    [StatusColor] nvarchar(max) NOT NULL,
    [Comment] nvarchar(max) NOT NULL,
    [ImageSmallFileName] nvarchar(max) NOT NULL,
    [ImageNormalFileName] nvarchar(max) NOT NULL,
    [ImageLargeFileName] nvarchar(max) NOT NULL,
    [IsDeleted] bit NOT NULL,
    [Tradeable] bit NOT NULL
);

CREATE TABLE [MCItemProperty] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ItemPropertyId] uniqueidentifier NOT NULL UNIQUE,
    [ItemPropertyTypeId] uniqueidentifier NOT NULL,
    [ItemPropertyValueId] uniqueidentifier NOT NULL,
    [ItemId] uniqueidentifier NOT NULL
);

CREATE TABLE [MCItemPropertyType] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ItemPropertyTypeId] uniqueidentifier NOT NULL UNIQUE,
    [Name] nvarchar(max) NOT NULL,
    [SortKey] int NOT NULL,
    [PropertyDataType] int NOT NULL
);

CREATE TABLE [MCItemPropertyValue] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ItemPropertyValueId] uniqueidentifier NOT NULL UNIQUE,
    [Value] nvarchar(max) NOT NULL
);

CREATE TABLE [MCOperatorListEntry] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [OperatorListEntryId] uniqueidentifier NOT NULL UNIQUE,
    [PermissionLevel] int NOT NULL,
    [PlayerId] uniqueidentifier NOT NULL,
    [ListReferenceType] int NOT NULL,
    [ListReferenceId] uniqueidentifier NOT NULL
);

CREATE TABLE [MCPlayer] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [PlayerId] uniqueidentifier NOT NULL UNIQUE,
    [UserName] nvarchar(max) NOT NULL,
    [Password] varbinary(max) NOT NULL,
    [PlayerName] nvarchar(max) NOT NULL,
    [RealName] nvarchar(max) NOT NULL,
    [Description] nvarchar(max) NOT NULL,
    [MojangId] uniqueidentifier NOT NULL,
    [CurrentServerId] uniqueidentifier NOT NULL,
    [CurrentWorldId] uniqueidentifier NOT NULL
);

CREATE TABLE [MCPlayerSlot] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [PlayerSlotId] uniqueidentifier NOT NULL UNIQUE,
    [Name] nvarchar(max) NOT NULL,
    [InboundChestX] int NOT NULL,
    [InboundChestY] int NOT NULL,
    [InboundChestZ] int NOT NULL,
    [OutboundChestX] int NOT NULL,
    [OutboundChestY] int NOT NULL,
    [OutboundChestZ] int NOT NULL,
    [IsOccupied] bit NOT NULL,
    [WorldId] uniqueidentifier NOT NULL
);

CREATE TABLE [MCPurchaseOrder] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [PurchaseOrderId] uniqueidentifier NOT NULL UNIQUE,
    [ClientRequestId] uniqueidentifier NOT NULL,
    [BaseItemId] uniqueidentifier NOT NULL,
    [Qty] int NOT NULL,
    [DeliveredQty] int NOT NULL,
    [UndeliveredQty] int NOT NULL,
    [PurchDate] datetime NOT NULL,
    [ServerId] uniqueidentifier NOT NULL,
    [PlayerId] uniqueidentifier NOT NULL,
    [ServerPlayerId] uniqueidentifier NOT NULL,
    [Status] int NOT NULL
);

CREATE TABLE [MCRecipe] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [RecipeId] uniqueidentifier NOT NULL UNIQUE,
    [RecipeType] int NOT NULL,
    [Shapeless] bit NOT NULL,
    [CreatedDateTime] datetime NOT NULL,
    [ModifiedDateTime] datetime NOT NULL,
    [ServerVersion] int NOT NULL,
    [RecipeIndex] int NOT NULL
);

CREATE TABLE [MCRecipeItemGroup] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [RecipeItemGroupId] uniqueidentifier NOT NULL UNIQUE,
    [CreatedDateTime] datetime NOT NULL,
    [ModifiedDateTIme] datetime NOT NULL,
    [ServerVersion] int NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    [ImageSmallFileName] nvarchar(max) NOT NULL,
    [ImageNormalFileName] nvarchar(max) NOT NULL,
    [HideOnRecipes] bit NOT NULL
);

CREATE TABLE [MCRecipeItemGroupItem] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [RecipeItemGroupItemId] uniqueidentifier NOT NULL UNIQUE,
    [RecipeItemGroupId] uniqueidentifier NOT NULL,
    [SortKey] int NOT NULL,
    [ReferenceType] int NOT NULL,
    [ReferenceId] uniqueidentifier NOT NULL
);

CREATE TABLE [MCRecipeSlotItem] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [RecipeSlotItemId] uniqueidentifier NOT NULL UNIQUE,
    [SlotType] int NOT NULL,
    [SlotId] int NOT NULL,
    [Quantity] int NOT NULL,
    [ReferenceType] int NOT NULL,
    [ReferenceId] uniqueidentifier NOT NULL,
    [RecipeId] uniqueidentifier NOT NULL
);

CREATE TABLE [MCServer] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ServerId] uniqueidentifier NOT NULL UNIQUE,
    [Name] nvarchar(max) NOT NULL,
    [Description] nvarchar(max) NOT NULL,
    [Address] nvarchar(max) NOT NULL,
    [DefaultServer] bit NOT NULL,
    [DefaultInventoryId] uniqueidentifier NOT NULL
);

CREATE TABLE [MCServerItem] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ServerItemId] uniqueidentifier NOT NULL UNIQUE,
    [BaseItemId] uniqueidentifier NOT NULL,
    [Price] int NOT NULL,
    [Stock] int NOT NULL,
    [ServerId] uniqueidentifier NOT NULL
);

CREATE TABLE [MCServerProperty] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ServerPropertyId] uniqueidentifier NOT NULL,
    [Name] nvarchar(max) NOT NULL,
    [Value] nvarchar(max) NOT NULL,
    [DataType] int NOT NULL,
    [PropertyType] int NOT NULL,
    [Inherit] bit NOT NULL,
    [ServerId] uniqueidentifier NOT NULL,
    [WorldId] uniqueidentifier NOT NULL
);

CREATE TABLE [MCUser] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserId] uniqueidentifier NOT NULL UNIQUE,
    [UserName] nvarchar(max) NOT NULL,
    [Password] varbinary(max) NOT NULL,
    [PlayerId] uniqueidentifier NOT NULL
);

CREATE TABLE [MCUserCacheListEntry] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserCacheListEntryId] uniqueidentifier NOT NULL UNIQUE,
    [ExpiresOnDateTime] datetime NOT NULL,
    [ExpiresOnDateTimeStr] nvarchar(max) NOT NULL,
    [PlayerId] uniqueidentifier NOT NULL,
    [ListReferenceType] int NOT NULL,
    [ListReferenceId] uniqueidentifier NOT NULL
);

CREATE TABLE [MCVersion] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [DBVersion] nvarchar(max) NOT NULL
);

CREATE TABLE [MCWhiteListEntry] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [WhiteListEntryId] uniqueidentifier NOT NULL UNIQUE,
    [PlayerId] uniqueidentifier NOT NULL,
    [ListReferenceType] int NOT NULL,
    [ListReferenceId] uniqueidentifier NOT NULL
);

CREATE TABLE [MCWorld] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [WorldId] uniqueidentifier NOT NULL UNIQUE,
    [Name] nvarchar(max) NOT NULL,
    [WorldImageId] uniqueidentifier NOT NULL,
    [ServerId] uniqueidentifier NOT NULL,
    [WorldImageVersion] int NOT NULL,
    [InventoryId] uniqueidentifier NOT NULL
);

CREATE TABLE [MCWorldPlayer] (
    [RecordId] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [WorldPlayerId] uniqueidentifier NOT NULL UNIQUE,
    [PlayerId] uniqueidentifier NOT NULL,
    [PlayerSlotId] uniqueidentifier NOT NULL,
    [WorldId] uniqueidentifier NOT NULL,
    [Money] int NOT NULL
);
