namespace FenteVel.Database
{
    using System;
    
    
    /// <summary>
    /// There are no comments for FenteVel.Database.Operator in the schema.
    /// </summary>
    public enum Operator
    {
        
        /// <summary>
        /// Members have no explicit values, so each stored or compared value is its position;
        /// insert new operators at the end only.
        /// </summary>
        Equal,
        
        NotEqual,
        
        GreaterThan,
        
        LesserThan,
        
        GreaterThanOrEqual,
        
        LesserThanOrEqual,
        
        /// <summary>
        /// Between is the only operator here that takes two operands rather than one.
        /// </summary>
        Between,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.PropertyDataType in the schema.
    /// </summary>
    public enum PropertyDataType
    {
        
        /// <summary>
        /// String is the only member, so every item property value is handled as text.
        /// </summary>
        String,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCOperatorListEntryField in the schema.
    /// </summary>
    public enum MCOperatorListEntryField
    {
        
        RecordId,
        
        OperatorListEntryId,
        
        PermissionLevel,
        
        PlayerId,
        
        ListReferenceType,
        
        ListReferenceId,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.PurchOrderStatus in the schema.
    /// </summary>
    public enum PurchOrderStatus
    {
        
        /// <summary>
        /// Unhandled is member zero, so a status field that is never set reads as Unhandled.
        /// </summary>
        Unhandled,
        
        /// <summary>
        /// PartiallyDelivered sits between Unhandled and Delivered; reordering changes the stored
        /// numbers of every later status.
        /// </summary>
        PartiallyDelivered,
        
        Delivered,
        
        Error,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCUserCacheListEntryField in the schema.
    /// </summary>
    public enum MCUserCacheListEntryField
    {
        
        RecordId,
        
        UserCacheListEntryId,
        
        /// <summary>
        /// Both a date-time field and a string form of it are kept; an edit to one field name
        /// should be matched in the other.
        /// </summary>
        ExpiresOnDateTime,
        
        ExpiresOnDateTimeStr,
        
        PlayerId,
        
        ListReferenceType,
        
        ListReferenceId,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCPlayerSlotField in the schema.
    /// </summary>
    public enum MCPlayerSlotField
    {
        
        RecordId,
        
        PlayerSlotId,
        
        Name,
        
        InboundChestX,
        
        InboundChestY,
        
        InboundChestZ,
        
        OutboundChestX,
        
        OutboundChestY,
        
        OutboundChestZ,
        
        IsOccupied,
        
        WorldId,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCItemPropertyTypeField in the schema.
    /// </summary>
    public enum MCItemPropertyTypeField
    {
        
        RecordId,
        
        ItemPropertyTypeId,
        
        Name,
        
        SortKey,
        
        PropertyDataType,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.ServerPropertyDataType in the schema.
    /// </summary>
    public enum ServerPropertyDataType
    {
        
        /// <summary>
        /// Values are implicit positions; Integer16 and the game-specific kinds were appended after
        /// String, so keep adding at the end.
        /// </summary>
        Boolean,
        
        Integer32,
        
        Integer64,
        
        String,
        
        Integer16,
        
        Difficulty,
        
        Gamemode,
        
        OpPermissionLevel,
        
        ViewDistance,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCBannedPlayerListEntryField in the schema.
    /// </summary>
    public enum MCBannedPlayerListEntryField
    {
        
        RecordId,
        
        BannedPlayerListEntryId,
        
        CreatedDateTime,
        
        CreatedDateTimeStr,
        
        Source,
        
        ExpiresDateTime,
        
        ExpiresDateTimeStr,
        
        Reason,
        
        PlayerId,
        
        ListReferenceType,
        
        ListReferenceId,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCInventoryField in the schema.
    /// </summary>
    public enum MCInventoryField
    {
        
        RecordId,
        
        InventoryId,
        
        Name,
        
        IsTemplate,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCWorldPlayerField in the schema.
    /// </summary>
    public enum MCWorldPlayerField
    {
        
        RecordId,
        
        WorldPlayerId,
        
        PlayerId,
        
        PlayerSlotId,
        
        WorldId,
        
        Money,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.RecipeSlotType in the schema.
    /// </summary>
    public enum RecipeSlotType
    {
        
        /// <summary>
        /// Input is zero, so an unset slot type reads as Input.
        /// </summary>
        Input,
        
        Output,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.RecipeType in the schema.
    /// </summary>
    public enum RecipeType
    {
        
        Crafting,
        
        Melting,
        
        Brewing,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MinecraftListReferenceType in the schema.
    /// </summary>
    public enum MinecraftListReferenceType
    {
        
        /// <summary>
        /// The list scope is stored by position: Global 0, Server 1, World 2.
        /// </summary>
        Global,
        
        Server,
        
        World,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCItemPropertyValueField in the schema.
    /// </summary>
    public enum MCItemPropertyValueField
    {
        
        RecordId,
        
        ItemPropertyValueId,
        
        Value,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.ServerWorldListType in the schema.
    /// </summary>
    public enum ServerWorldListType
    {
        
        Operator,
        
        WhiteList,
        
        BannedPlayer,
        
        BannedIp,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.WikiLinkType in the schema.
    /// </summary>
    public enum WikiLinkType
    {
        
        /// <summary>
        /// Values start at 1 and Both equals Block | Item (1 | 2 = 3), so the members can be tested
        /// as flags; zero has no name.
        /// </summary>
        Block = 1,
        
        Item = 2,
        
        Both = 3,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCRecipeItemGroupField in the schema.
    /// </summary>
    public enum MCRecipeItemGroupField
    {
        
        RecordId,
        
        RecipeItemGroupId,
        
        CreatedDateTime,
        
        /// <summary>
        /// The odd casing of this member name is part of the field name and must match wherever it
        /// is referenced.
        /// </summary>
        ModifiedDateTIme,
        
        ServerVersion,
        
        Name,
        
        ImageSmallFileName,
        
        ImageNormalFileName,
        
        HideOnRecipes,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCInventoryItemTransactionField in the schema.
    /// </summary>
    public enum MCInventoryItemTransactionField
    {
        
        RecordId,
        
        InventoryItemTransactionId,
        
        Quantity,
        
        Reserved,
        
        Type,
        
        InventoryId,
        
        InventoryItemId,
        
        ReferenceType,
        
        ReferenceId,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCVersionField in the schema.
    /// </summary>
    public enum MCVersionField
    {
        
        RecordId,
        
        DBVersion,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCServerPropertyField in the schema.
    /// </summary>
    public enum MCServerPropertyField
    {
        
        RecordId,
        
        ServerPropertyId,
        
        Name,
        
        Value,
        
        DataType,
        
        PropertyType,
        
        Inherit,
        
        ServerId,
        
        WorldId,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.ServerPropertyType in the schema.
    /// </summary>
    public enum ServerPropertyType
    {
        
        MinecraftProperty,
        
        FentevelExtension,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCEmbeddedFileField in the schema.
    /// </summary>
    public enum MCEmbeddedFileField
    {
        
        RecordId,
        
        EmbeddedFileId,
        
        FileName,
        
        FileExtension,
        
        FilePath,
        
        FileContent,
        
        FileType,
        
        FileVersion,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCItemField in the schema.
    /// </summary>
    public enum MCItemField
    {
        
        RecordId,
        
        ItemId,
        
        MinecraftID,
        
        DataValue,
        
        DataValueLow,
        
        DataValueHigh,
        
        CreatedDateTime,
        
        ModifiedDateTime,
        
        ServerVersion,
        
        Name,
        
        LabelKey,
        
        Requirements,
        
        Physics,
        
        Transparency,
        
        Luminance,
        
        BlastResistance,
        
        Hardness,
        
        Tool,
        
        Renewable,
        
        Stackable,
        
        Flammable,
        
        Availability,
        
        ExperienceGeneral,
        
        ExperienceKill,
        
        ExperienceTrade,
        
        /// <summary>
        /// Member names stand as they are; renaming one changes every field lookup by name.
        /// </summary>
        ExperienceTradeWillingy,
        
        ExperienceBreeding,
        
        ExperienceThrown,
        
        ExperienceSmelted,
        
        ExperienceMining,
        
        ExperienceCooked,
        
        Drops,
        
        FirstAppearance,
        
        FlowSpeed,
        
        PlayerMovementSpeed,
        
        Restores,
        
        Cookable,
        
        Durability,
        
        NetworkId,
        
        SavegameId,
        
        HealthPoints,
        
        ArmorPoints,
        
        AttackStrength,
        
        Spawn,
        
        ScorePoints,
        
        Effects,
        
        Type,
        
        EntityType,
        
        ItemName,
        
        BlockEntityID,
        
        Duration,
        
        Effect,
        
        Redirect,
        
        Visible,
        
        Category,
        
        WikiLink,
        
        IsBlock,
        
        IsTechnicalBlock,
        
        StatusColor,
        
        Comment,
        
        ImageSmallFileName,
        
        ImageNormalFileName,
        
        ImageLargeFileName,
        
        IsDeleted,
        
        Tradeable,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCInventoryItemField in the schema.
    /// </summary>
    public enum MCInventoryItemField
    {
        
        RecordId,
        
        InventoryItemId,
        
        InventoryItemReferenceType,
        
        InventoryItemReference,
        
        SalesPrice,
        
        PurchasePrice,
        
        AllowNegativeStock,
        
        Sellable,
        
        Buyable,
        
        Tradeable,
        
        InventoryId,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCWorldField in the schema.
    /// </summary>
    public enum MCWorldField
    {
        
        RecordId,
        
        WorldId,
        
        Name,
        
        WorldImageId,
        
        ServerId,
        
        WorldImageVersion,
        
        InventoryId,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.InventoryTransactionType in the schema.
    /// </summary>
    public enum InventoryTransactionType
    {
        
        /// <summary>
        /// Only one transaction type exists, so every stored Type value is zero.
        /// </summary>
        InventoryLossGain,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCBannedIpListEntryField in the schema.
    /// </summary>
    public enum MCBannedIpListEntryField
    {
        
        RecordId,
        
        BannedIpListEntryId,
        
        CreatedDateTime,
        
        CreatedDateTimeStr,
        
        Source,
        
        ExpiresDateTime,
        
        ExpiresDateTimeStr,
        
        Reason,
        
        IP,
        
        ListReferenceType,
        
        ListReferenceId,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCWhiteListEntryField in the schema.
    /// </summary>
    public enum MCWhiteListEntryField
    {
        
        RecordId,
        
        WhiteListEntryId,
        
        PlayerId,
        
        ListReferenceType,
        
        ListReferenceId,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCImage_OldField in the schema.
    /// </summary>
    public enum MCImage_OldField
    {
        
        RecordId,
        
        ImageId,
        
        Name,
        
        Extension,
        
        FileName,
        
        ImageType,
        
        Width,
        
        Height,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.InventoryTransactionReferenceType in the schema.
    /// </summary>
    public enum InventoryTransactionReferenceType
    {
        
        /// <summary>
        /// Only one reference type exists, so every stored reference type is zero.
        /// </summary>
        InventoryGainLossLine,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCInventoryItemSumField in the schema.
    /// </summary>
    public enum MCInventoryItemSumField
    {
        
        RecordId,
        
        InventoryItemSumId,
        
        Quantity,
        
        Reserved,
        
        /// <summary>
        /// Quantity, Reserved and Available are separate fields, so keep all three in step when
        /// changing stock.
        /// </summary>
        Available,
        
        InventoryItemId,
        
        InventoryItemReferenceType,
        
        InventoryItemReference,
        
        InventoryId,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCBaseItem_OldField in the schema.
    /// </summary>
    public enum MCBaseItem_OldField
    {
        
        RecordId,
        
        BaseItemId,
        
        Name,
        
        LabelKey,
        
        DataValue,
        
        DataValueLow,
        
        DataValueHigh,
        
        IconImageId,
        
        Category,
        
        Visible,
        
        WikiLink,
        
        Requirements,
        
        Physics,
        
        Transparency,
        
        Luminance,
        
        BlastResistance,
        
        Tool,
        
        Renewable,
        
        Stackable,
        
        Flammable,
        
        Availability,
        
        Experience,
        
        Drops,
        
        FirstAppearance,
        
        FlowSpeed,
        
        PlayerMovementSpeed,
        
        Restores,
        
        Cookable,
        
        ColorRed,
        
        ColorGreen,
        
        ColorBlue,
        
        ColorHex,
        
        Durability,
        
        NetworkId,
        
        SavegameId,
        
        HealthPoints,
        
        Effects,
        
        Type,
        
        EntityType,
        
        ItemName,
        
        Redirect,
        
        DefaultPrice,
        
        DefaultStock,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCBlockGroup_OldField in the schema.
    /// </summary>
    public enum MCBlockGroup_OldField
    {
        
        RecordId,
        
        BlockGroupId,
        
        Name,
        
        WikiName,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCBlockType_OldField in the schema.
    /// </summary>
    public enum MCBlockType_OldField
    {
        
        RecordId,
        
        BlockTypeId,
        
        Name,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCBlockVariant_OldField in the schema.
    /// </summary>
    public enum MCBlockVariant_OldField
    {
        
        RecordId,
        
        BlockVariantId,
        
        Name,
        
        DataValue,
        
        SubDataValue,
        
        BlockId,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCBlock_Old2Field in the schema.
    /// </summary>
    public enum MCBlock_Old2Field
    {
        
        RecordId,
        
        BlockId,
        
        Name,
        
        BlockName,
        
        PrimaryBlockName,
        
        SecondaryBlockName,
        
        Label,
        
        LabelKey,
        
        WikiLink,
        
        RedirectSource,
        
        BlockTypeId,
        
        Requirements,
        
        Physics,
        
        Transparency,
        
        Luminance,
        
        BlastResistance,
        
        Tool,
        
        Renewable,
        
        Stackable,
        
        Flammable,
        
        Availability,
        
        Experience,
        
        Drops,
        
        DataValue,
        
        DataValueLow,
        
        DataValueHigh,
        
        FirstAppearance,
        
        FlowSpeed,
        
        HasVariants,
        
        PlayerMovementSpeed,
        
        Restores,
        
        Cookable,
        
        ColorRed,
        
        ColorGreen,
        
        ColorBlue,
        
        ColorHex,
        
        TileEntityId,
        
        CategoryId,
        
        IsDeleted,
        
        CanBuy,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCBlock_OldField in the schema.
    /// </summary>
    public enum MCBlock_OldField
    {
        
        RecordId,
        
        BlockId,
        
        Name,
        
        BlockName,
        
        Label,
        
        LabelKey,
        
        WikiLink,
        
        BlockTypeId,
        
        Requirements,
        
        Physics,
        
        Transparency,
        
        Luminance,
        
        BlastResistance,
        
        Tool,
        
        Renewable,
        
        Stackable,
        
        Flammable,
        
        Availability,
        
        Experience,
        
        Drops,
        
        DataValue,
        
        FirstAppearance,
        
        FlowSpeed,
        
        HasVariants,
        
        PlayerMovementSpeed,
        
        CategoryId,
        
        IsDeleted,
        
        CanBuy,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCCategory_OldField in the schema.
    /// </summary>
    public enum MCCategory_OldField
    {
        
        RecordId,
        
        CategoryId,
        
        Name,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCDropItemField in the schema.
    /// </summary>
    public enum MCDropItemField
    {
        
        RecordId,
        
        DropItemId,
        
        Quantity,
        
        QuantityTo,
        
        Note,
        
        ItemId,
        
        DropFromItemId,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCItemPropertyField in the schema.
    /// </summary>
    public enum MCItemPropertyField
    {
        
        RecordId,
        
        ItemPropertyId,
        
        ItemPropertyTypeId,
        
        ItemPropertyValueId,
        
        ItemId,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCItem_OldField in the schema.
    /// </summary>
    public enum MCItem_OldField
    {
        
        RecordId,
        
        ItemId,
        
        Name,
        
        ItemName,
        
        PrimaryBlockName,
        
        Label,
        
        LabelKey,
        
        WikiLink,
        
        RedirectSource,
        
        ItemTypeId,
        
        Durability,
        
        Renewable,
        
        Stackable,
        
        DataValue,
        
        CategoryId,
        
        IsDeleted,
        
        CanBuy,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCLabel_OldField in the schema.
    /// </summary>
    public enum MCLabel_OldField
    {
        
        RecordId,
        
        LabelId,
        
        LabelKey,
        
        Label,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCLanguage_OldField in the schema.
    /// </summary>
    public enum MCLanguage_OldField
    {
        
        RecordId,
        
        LanguageId,
        
        Name,
        
        Language,
        
        Country,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCPlayerField in the schema.
    /// </summary>
    public enum MCPlayerField
    {
        
        RecordId,
        
        PlayerId,
        
        UserName,
        
        Password,
        
        PlayerName,
        
        RealName,
        
        Description,
        
        MojangId,
        
        CurrentServerId,
        
        CurrentWorldId,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCPurchaseOrderField in the schema.
    /// </summary>
    public enum MCPurchaseOrderField
    {
        
        RecordId,
        
        PurchaseOrderId,
        
        ClientRequestId,
        
        BaseItemId,
        
        /// <summary>
        /// Qty, DeliveredQty and UndeliveredQty are separate fields, so a delivery should update
        /// both delivered and undelivered counts.
        /// </summary>
        Qty,
        
        DeliveredQty,
        
        UndeliveredQty,
        
        PurchDate,
        
        ServerId,
        
        PlayerId,
        
        ServerPlayerId,
        
        /// <summary>
        /// Holds a PurchOrderStatus value.
        /// </summary>
        Status,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCRecipeField in the schema.
    /// </summary>
    public enum MCRecipeField
    {
        
        RecordId,
        
        RecipeId,
        
        RecipeType,
        
        Shapeless,
        
        CreatedDateTime,
        
        ModifiedDateTime,
        
        ServerVersion,
        
        RecipeIndex,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCServerField in the schema.
    /// </summary>
    public enum MCServerField
    {
        
        RecordId,
        
        ServerId,
        
        Name,
        
        Description,
        
        Address,
        
        DefaultServer,
        
        DefaultInventoryId,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCServerItemField in the schema.
    /// </summary>
    public enum MCServerItemField
    {
        
        RecordId,
        
        ServerItemId,
        
        BaseItemId,
        
        Price,
        
        Stock,
        
        ServerId,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCUserField in the schema.
    /// </summary>
    public enum MCUserField
    {
        
        RecordId,
        
        UserId,
        
        UserName,
        
        Password,
        
        PlayerId,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.MCWikiLink_OldField in the schema.
    /// </summary>
    public enum MCWikiLink_OldField
    {
        
        RecordId,
        
        WikiLinkId,
        
        Name,
        
        RedirectSource,
        
        LinkId,
        
        Label,
        
        LanguageKey,
        
        LinkType,
        
        Ignore,
    }
    
    /// <summary>
    /// There are no comments for FenteVel.Database.RecipeItemReferenceType in the schema.
    /// </summary>
    public enum RecipeItemReferenceType
    {
        
        /// <summary>
        /// Item is zero, so an unset reference type points to an item rather than a group.
        /// </summary>
        Item,
        
        Group,
    }
    
    /// <summary>
    /// What MCInventoryItem.InventoryItemReference and MCInventoryItemSum.InventoryItemReference
    /// point to; stored as an int.
    /// </summary>
    public enum InventoryItemReferenceType
    {
        
        Item,
    }
    
    /// <summary>
    /// The kind of an MCEmbeddedFile; stored as an int.
    /// </summary>
    public enum FileType
    {
        
        /// <summary>
        /// A world image (MCWorld.WorldImageId).
        /// </summary>
        WorldImage,
    }
    
    /// <summary>
    /// The entity an MCItem describes; stored as an int. The names match the EntityType values of
    /// the item data file.
    /// </summary>
    public enum EntityType
    {
        
        Block,
        
        Item,
        
        Mob,
    }
}

namespace FenteVel.Framework
{
}
