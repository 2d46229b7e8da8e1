/*
 * Two enums name message kinds and reasons for a disconnect; neither sets explicit values, so each
 * member's number is its position, counting from zero, and inserting a member shifts every later
 * value.
 */
namespace FenteVel.Messages
{
    /// <remarks/>
    public enum MessageType
    {
        
        /// <summary>
        /// Unknown is 0, so it is also the value of an unset MessageType field.
        /// </summary>
        Unknown,
        
        Error,
        
        Handshake,
        
        Login,
        
        Disconnect,
        
        EncryptionRequest,
        
        EncryptionResponse,
        
        LoginSuccess,
        
        PlayerData,
        
        PurchaseRequest,
        
        MoneyUpdated,
        
        RequestServerList,
        
        ResponseServerList,
        
        RequestWorldList,
        
        ResponseWorldList,
        
        StartStopServerWorld,
        
        ChangeServer,
        
        ChangeWorld,
        
        RequestMailBoxChest,
        
        ResponseMailBoxChest,
        
        RequestUpdateWorld,
        
        ResponseUpdateWorld,
        
        RequestWorldImage,
        
        ResponseWorldImage,
        
        /// <summary>
        /// Most kinds come as Request/Response pairs; ResponseWorldInventory, the last member, is
        /// 27.
        /// </summary>
        RequestAvailableSalesItems,
        
        ResponseAvailableSalesItems,
        
        RequestWorldInventory,
        
        ResponseWorldInventory,
    }
    
    /// <remarks/>
    public enum DisconnectReason
    {
        
        /// <summary>
        /// NoReason is 0, the value of an unset DisconnectReason; NoPlayerSlotIsAvailable, the last
        /// member, is 6.
        /// </summary>
        NoReason,
        
        InvalidProtocolVersion,
        
        InvalidUsernameOrPassword,
        
        VerificationTokenDoesNotMatch,
        
        NoServerFound,
        
        NoServerPlayerFound,
        
        NoPlayerSlotIsAvailable,
    }
}
