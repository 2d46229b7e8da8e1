namespace FenteVel.MCProtocol
{
    using System;
    
    
    /// <summary>
    /// There are no comments for FenteVel.MCProtocol.MCPDataTypes in the schema.
    /// </summary>
    public enum MCPDataTypes
    {
        
        /// <summary>
        /// The order gives the numeric codes VarInt 0, String 1, UnsignedShort 2.
        /// </summary>
        VarInt,
        
        String,
        
        UnsignedShort,
    }
}
