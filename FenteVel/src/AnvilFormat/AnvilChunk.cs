/*
 * Decodes one chunk from a region's byte array and answers block and block-entity lookups against
 * its NBT tree. AnvilRegion creates it with the sector offset and count from the header, sets
 * TimeStamp, then calls Load, which checks bounds, inflates the payload and parses it into
 * NBTRoot. GetBlock and GetBlockEntity both read NBTRoot, so Load must run before either. The
 * region array is passed by reference and is shared with the AnvilRegion that created the chunk.
 */
using System;
using FenteVel.NBTFormat;
using System.IO;
using System.IO.Compression;

namespace FenteVel.AnvilFormat
{
    public class AnvilChunk
    {
        private byte[] RegionBytes { get; set; }

        /// <summary>
        /// Offset from the beggining of the file to the first byte of this chunk
        /// </summary>
        public int ChunkOffset { get; private set; }

        /// <summary>
        /// Number of 4096-byte sectors occupied by this chunk
        /// </summary>
        public int SectorCount { get; private set; }

        /// <summary>
        /// Sector index times 4096; offset 2 gives byte 8192, the first byte after the two header
        /// sectors.
        /// </summary>
        public int ByteOffset
        {
            get
            {
                return ChunkOffset * 4096;
            }
        }
        
        /// <summary>
        /// Big-endian length prefix taken from the chunk's first four bytes; it counts the
        /// compression-type byte along with the compressed payload.
        /// </summary>
        public int ChunkLength { get; private set; }

        public System.DateTime TimeStamp { get; set; }

        public ChunkCompressionType ChunkCompressionType { get; private set; }

        public Byte[] ChunkBytes { get; private set; }

        public NBTReader NBTReader { get; private set; }

        public NBTTag NBTRoot { get; private set; }

        internal AnvilChunk(int chunkOffset, int sectorCount, byte[] regionBytes)
        {
            ChunkOffset = chunkOffset;
            SectorCount = sectorCount;
            RegionBytes = regionBytes;
        }

        internal void Load()
        {
            // Computed as long so a large 24-bit offset cannot wrap before the bounds test; once
            // the test passes, ByteOffset fits in an int. Offsets 0 and 1 are rejected because
            // those sectors hold the location and timestamp tables.
            long byteOffset = (long)ChunkOffset * 4096;
            if (ChunkOffset < 2 || byteOffset + 5 > RegionBytes.Length)
                throw new AnvilException("Chunk offset is outside of the region file");

            ChunkLength = Common.ToInt32(RegionBytes, ByteOffset);
            // Lengths below 2 are rejected, negative values included, and the added 5 covers the
            // length prefix and the compression byte.
            if (ChunkLength < 2 || byteOffset + 5 + ChunkLength > RegionBytes.Length)
                throw new AnvilException("Chunk length is outside of the region file");

            // Stored for callers, while the stream below is always decoded with DeflateStream.
            ChunkCompressionType = (ChunkCompressionType)RegionBytes[ByteOffset + 4];

            // Starts after the 4-byte length, the compression byte and the 2-byte zlib header,
            // because DeflateStream reads raw deflate data with no zlib header.
            MemoryStream compressedStream = new MemoryStream(RegionBytes, ByteOffset + 4 + 1 + 2, ChunkLength - 2);

            byte[] unCompressedChunkBytes;

            // leaveOpen is true, so compressedStream is closed explicitly on its own line.
            DeflateStream deflateStream = new DeflateStream(compressedStream,
                CompressionMode.Decompress, true);
            MemoryStream decompressedStream = new MemoryStream();
            deflateStream.CopyTo(decompressedStream);
            deflateStream.Close();
            compressedStream.Close();

            unCompressedChunkBytes = new byte[decompressedStream.Length];
            decompressedStream.Seek(0, SeekOrigin.Begin);
            decompressedStream.Read(unCompressedChunkBytes, 0, unCompressedChunkBytes.Length);
            decompressedStream.Close();

            // Construct an NBTReader to read this chunk as NBTFileFormat
            ChunkBytes = unCompressedChunkBytes;
            NBTReader = new NBTReader(ChunkBytes);
            // Parses the inflated bytes into the tree that the lookups below navigate from Level.
            NBTRoot = NBTReader.ToTree();
        }

        public AnvilBlock GetBlock(BlockCoordinate coordinate)
        {
            NBTTag level = NBTRoot["Level"];
            NBTTag levelSection = level["Sections"];
            // Sections are 16 blocks tall, so Y = 40 selects the section whose Y tag is 2.
            byte sectionY = (byte)(coordinate.Y / 16);

            NBTTag section = null;
            foreach (NBTTag tag in levelSection.Tags)
            {
                if ((byte)tag["Y"].TagValue == sectionY)
                {
                    section = tag;
                    break;
                }
            }

            AnvilBlock block = new AnvilBlock();

            // When no section matches that height, the returned block keeps its default field
            // values.
            if (section != null)
            {
                // Wraps negatives into 0..15, as -3 gives 13 and -16 gives 0.
                int yIndex = coordinate.Y & 15;
                int zIndex = coordinate.Z & 15;
                int xIndex = coordinate.X & 15;

                // Blocks are stored in Y, then Z, then X order; x 5, y 40, z 3 gives 8*256 + 3*16
                // + 5 = 2101.
                int index = yIndex * 16 * 16 + zIndex * 16 + xIndex;
                NBTTag blockslist = section["Blocks"];
                byte[] blockArray = blockslist.ToBytes();
                byte typeLower = blockArray[index];

                byte typeHigher = 0;
                // The 4-bit arrays pack two blocks per byte, so index 2101 reads byte 1050 and,
                // being odd, its upper nibble.
                int index2 = index / 2;
                bool getUpper = !(index % 2 == 0);
              
                NBTTag add = null;
                // Add is optional, and without it the high part of the ID stays 0.
                if (section.Contains("Add"))
                {
                    add = section["Add"];
                    byte[] addArray = add.ToBytes();
                    typeHigher = Common.GetHalfByte(addArray[index2], getUpper);
                }
                NBTTag datalist = section["Data"];
                byte[] dataArray = datalist.ToBytes();
                byte data = Common.GetHalfByte(dataArray[index2], getUpper);

                NBTTag blocklightlist = section["BlockLight"];
                byte[] blocklightArray = blocklightlist.ToBytes();
                byte blocklight = Common.GetHalfByte(blocklightArray[index2], getUpper);
                NBTTag skylightlist = section["SkyLight"];
                byte[] skylightArray = skylightlist.ToBytes();
                byte skylight = Common.GetHalfByte(skylightArray[index2], getUpper);
                
                block.BlockId = typeLower;
                block.Add = typeHigher;
                block.Data = data;
                block.BlockLight = blocklight;
                block.SkyLight = skylight;
                block.X = coordinate.X;
                block.Y = coordinate.Y;
                block.Z = coordinate.Z;
                // Add supplies bits 8 to 11, so a lower byte of 1 with Add 1 gives ID 257.
                block.TrueBlockId = typeLower + (typeHigher << 8);
            }

            return block;
        }

        public AnvilBlockEntity GetBlockEntity(BlockCoordinate coordinate)
        {
            NBTTag level = NBTRoot["Level"];
            NBTTag tileEntities = level["TileEntities"];

            NBTTag tileEntity = null;
            foreach (NBTTag tag in tileEntities.Tags)
            {
                // Tags are matched on x, y and z exactly as passed, with no wrapping to 0..15 as
                // in GetBlock, and the first match wins.
                if(tag["x"].ToInt32() == coordinate.X && tag["y"].ToInt32() == coordinate.Y && tag["z"].ToInt32() == coordinate.Z)
                {
                    tileEntity = tag;
                    break;
                }
            }

            // Returns null when no entity sits at that position.
            if(tileEntity == null) return null;

            return AnvilBlockEntity.Construct(tileEntity);
        }

    }
}
