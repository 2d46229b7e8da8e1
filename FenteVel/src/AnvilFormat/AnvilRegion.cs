using System;
using FenteVel.NBTFormat;

namespace FenteVel.AnvilFormat
{
    /// <summary>
    /// .mca Anvil region file format
    /// </summary>
    public class AnvilRegion
    {
        private byte[] regionBytes { get; set; }

        internal AnvilRegion(byte[] regionBytes)
        {
            this.regionBytes = regionBytes;
        }

        private uint Reverse(uint value)
        {
            byte[] t = BitConverter.GetBytes(value);
            Array.Reverse(t);
            return BitConverter.ToUInt32(t, 0);
        }

        public bool ChunkExists(ChunkCoordinate chunkCoordinate)
        {
            // Each chunk has a 4-byte entry in a 32x32 table; chunk (3, 1) is at 4 * (3 + 32) =
            // 140.
            int locationOffset = 4 * ((chunkCoordinate.X & 31) + (chunkCoordinate.Z & 31) * 32);

            // Get the first 4 bytes of the chunk location
            int chunkLocation = BitConverter.ToInt32(regionBytes, locationOffset);

            // if chunkLocation is equal to zero, then it doesn't exist
            return chunkLocation != 0;
        }

        public AnvilChunk GetChunk(ChunkCoordinate chunkCoordinate)
        {
            
            // Check if chunk exists
            if (!ChunkExists(chunkCoordinate)) throw new AnvilException("Chunk does not exists");    

            int locationOffset = 4 * ((chunkCoordinate.X & 31) + (chunkCoordinate.Z & 31) * 32);

            // Get the first 4 bytes of the chunk location
            uint chunkLocation = Common.ToUInt32(regionBytes, locationOffset);

            // Top 3 bytes represent the chunk offset, lower byte represents the chunk length
            int chunkOffset = ((int)chunkLocation & ~0xFF) >> 8;
            int sectorCount = (int)chunkLocation & 0xFF;

            // The timestamp table follows the location table at the same index, 4096 bytes further
            // on.
            int timestampBytesOffset = locationOffset + 4096;
            int stampValue = Common.ToInt32(regionBytes, timestampBytesOffset);
            DateTime timeStamp = Common.ConvertUnixTimeToDotnet(stampValue);

            AnvilChunk chunk = new AnvilChunk(chunkOffset, sectorCount, regionBytes);
            chunk.TimeStamp = timeStamp;
            // Load throws if offset or length fall outside the file, so a returned chunk is always
            // parsed.
            chunk.Load();

            return chunk;
        }

    }
}
