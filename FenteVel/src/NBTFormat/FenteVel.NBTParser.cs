namespace FenteVel.NBTFormat
{
    using System;
    
    
    /// <summary>
    /// There are no comments for FenteVel.NBTFormat.NBTTagType in the schema.
    /// </summary>
    public enum NBTTagType
    {
        
        /// <summary>
        /// The explicit values 0 to 11 are the tag codes of the saved-data format; End marks the
        /// close of a compound.
        /// </summary>
        End=0,
        
        Byte=1,
        
        Short=2,
        
        Int=3,
        
        Long=4,
        
        Float=5,
        
        Double=6,
        
        ByteArray=7,
        
        String=8,
        
        List=9,
        
        Compound=10,
        
        IntArray=11,
        
        /// <summary>
        /// Read is -1, outside the tag code range, so it can never clash with a real tag type.
        /// </summary>
        Read=-1,
    }
}
