namespace FenteVel.AnvilFormat
{
    /// <summary>
    /// Compression of a chunk in a region file: the byte after the chunk's length.
    /// </summary>
    public enum ChunkCompressionType : byte
    {
        GZip = 1,
        Zlib = 2
    }
}
