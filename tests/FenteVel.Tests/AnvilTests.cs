/*
 * Builds a pre-1.13 chunk as NBT bytes in memory and checks that NBTReader parses it into a tree.
 * It then wraps the same chunk in a region file under a temporary data folder and reads the chest
 * block and its entity back through Anvil, AnvilRegion and AnvilChunk. ChunkNbt supplies the
 * uncompressed NBT, and RegionFile adds the length, the compression byte, the zlib header and the
 * Adler-32 trailer, then places the chunk behind the location and timestamp tables. The world test
 * points XDG_DATA_HOME at its folder before it creates Anvil, and restores the variable
 * afterwards.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using FenteVel.AnvilFormat;
using FenteVel.Database;
using FenteVel.NBTFormat;
using Xunit;

namespace FenteVel.Tests
{
    // Anvil.LoadRegion joins its path with backslashes: run under MONO_IOMAP=all (set before Mono starts).
    public class AnvilTests
    {
        // Block (600, 64, -16): chunk (37, -1), region (1, -1), chunk (5, 31) inside the region.
        static readonly BlockCoordinate ChestAt = new BlockCoordinate(600, 64, -16);

        [Fact]
        public void NBTReader_ParsesChunkTree()
        {
            // The root is the unnamed compound that ChunkNbt opens first, so Level is its only
            // child.
            NBTTag root = new NBTReader(ChunkNbt()).ToTree();

            NBTTag level = root["Level"];
            Assert.Equal(37, level["xPos"].ToInt32());
            // A section holds 16×16×16 block ids, one byte each.
            Assert.Equal(4096, level["Sections"].Tags[0]["Blocks"].ToBytes().Length);
            NBTTag chest = level["TileEntities"].Tags[0];
            Assert.Equal("Chest", chest["id"].ToString());
            Assert.Equal(2, chest["Items"].Tags.Count);
            Assert.Equal((short)14, chest["Items"].Tags[1]["Damage"].ToShort());
        }

        [Fact]
        public void Anvil_ReadsBlockAndChestFromWorld()
        {
            // A fresh folder per run, so parallel or leftover runs never share region files.
            string appData = Path.Combine(Path.GetTempPath(), "fentevel-anvil-" + Guid.NewGuid().ToString("N"));
            string oldXdg = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            // Mono's LocalApplicationData is $XDG_DATA_HOME (else ~/.local/share).
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", appData);
            try
            {
                // The test expects Anvil to look for region files here for server Lobby and world
                // World 1.
                string region = Path.Combine(appData, "Fentevel Server", "Servers", "Lobby", "World 1", "region");
                Directory.CreateDirectory(region);
                // The file name carries region (1, -1), and the chunk sits in slot (5, 31) of that
                // region.
                File.WriteAllBytes(Path.Combine(region, "r.1.-1.mca"), RegionFile(5, 31, ChunkNbt()));

                Anvil anvil = new Anvil(new MCServer { Name = "Lobby" }, new MCWorld { Name = "World 1" });
                AnvilRegion anvilRegion = anvil.LoadRegion(anvil.GameCoordinateToRegionCoordinate(ChestAt));
                AnvilChunk chunk = anvilRegion.GetChunk(anvil.GameCoordinateToChunkCoordinate(ChestAt));

                Assert.Equal(ChunkCompressionType.Zlib, chunk.ChunkCompressionType);
                AnvilBlock block = chunk.GetBlock(ChestAt);
                Assert.Equal(54, block.TrueBlockId);
                Assert.Equal(3, block.Data);

                AnvilBlockChestEntity chest = Assert.IsType<AnvilBlockChestEntity>(chunk.GetBlockEntity(ChestAt));
                Assert.Equal("Mail", chest.CustomName);
                Assert.Equal(2, chest.Items.Count);
                AnvilBlockEntityItem wool = chest.Items[1];
                Assert.Equal("minecraft:wool", wool.Id);
                Assert.Equal(1, wool.Count);
                Assert.Equal(14, wool.Damage);
                Assert.Equal(7, wool.Slot);
                // The neighbouring block has no block entity, so the lookup gives null rather than
                // throwing.
                Assert.Null(chunk.GetBlockEntity(new BlockCoordinate(601, 64, -16)));

                // Only slot (5, 31) has a location entry, so chunk (5, 30) is absent and GetChunk
                // is expected to throw.
                Assert.Throws<AnvilException>(() => anvilRegion.GetChunk(new ChunkCoordinate(5, 0, 30)));
                // No r.0.0.mca exists in the folder.
                Assert.Throws<AnvilException>(() => anvil.LoadRegion(new RegionCoordinate(0, 0)));
            }
            finally
            {
                // Setting the old value back to null removes the variable again.
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", oldXdg);
                if (Directory.Exists(appData)) Directory.Delete(appData, true);
            }
        }

        // Pre-1.13 chunk: one section of stone at Y 4 with a chest (id 54, data 3) at ChestAt, and the chest's block entity.
        static byte[] ChunkNbt()
        {
            byte[] blocks = new byte[4096];
            for (int i = 0; i < blocks.Length; i++) blocks[i] = 1;
            // Within a section, blocks are ordered Y, then Z, then X; for ChestAt this gives 0*256
            // + 0*16 + 8 = 8, since 64&15 = 0, -16&15 = 0 and 600&15 = 8.
            int index = (ChestAt.Y & 15) * 256 + (ChestAt.Z & 15) * 16 + (ChestAt.X & 15);
            blocks[index] = 54;
            byte[] data = new byte[2048];
            // Data packs two blocks per byte, with even indexes in the low nibble, so index 8 puts
            // 0x03 in data[4].
            data[index / 2] = (byte)(index % 2 == 0 ? 0x03 : 0x30);

            Nbt n = new Nbt();
            n.Begin(10, ""); n.Begin(10, "Level");
            n.Begin(3, "xPos"); n.Int(37);
            n.Begin(3, "zPos"); n.Int(-1);
            // List elements have no type or name header; each compound element is closed by its
            // own End.
            n.Begin(9, "Sections"); n.List(10, 1);
            n.Begin(1, "Y"); n.W.Write((byte)4);
            n.Begin(7, "Blocks"); n.Bytes(blocks);
            n.Begin(7, "Data"); n.Bytes(data);
            n.Begin(7, "BlockLight"); n.Bytes(new byte[2048]);
            n.Begin(7, "SkyLight"); n.Bytes(new byte[2048]);
            // Closes the single section compound.
            n.End();
            n.Begin(9, "TileEntities"); n.List(10, 1);
            n.Begin(8, "id"); n.Str("Chest");
            n.Begin(3, "x"); n.Int(ChestAt.X);
            n.Begin(3, "y"); n.Int(ChestAt.Y);
            n.Begin(3, "z"); n.Int(ChestAt.Z);
            n.Begin(8, "CustomName"); n.Str("Mail");
            n.Begin(9, "Items"); n.List(10, 2);
            n.Item(3, "minecraft:diamond", 5, 0);
            n.Item(7, "minecraft:wool", 1, 14);
            // Items writes its own Ends, so these close the chest compound, then Level, then the
            // root.
            n.End(); n.End(); n.End();
            return n.ToArray();
        }

        // Region file: location and timestamp tables, then the chunk zlib-compressed in sector 2.
        static byte[] RegionFile(int chunkX, int chunkZ, byte[] nbt)
        {
            MemoryStream deflated = new MemoryStream();
            // DeflateStream writes raw deflate with no zlib header; leaveOpen keeps deflated
            // usable once disposal flushes the data.
            using (DeflateStream d = new DeflateStream(deflated, CompressionMode.Compress, true)) d.Write(nbt, 0, nbt.Length);
            uint a = 1, b = 0;
            // Adler-32 over the uncompressed NBT; zlib puts it after the deflate data.
            foreach (byte x in nbt) { a = (a + x) % 65521; b = (b + a) % 65521; }

            Nbt chunk = new Nbt();
            // The length counts everything after itself: 1 compression byte, 2 header bytes, the
            // deflate data and the 4 checksum bytes.
            chunk.Int((int)deflated.Length + 2 + 4 + 1);
            chunk.W.Write((byte)ChunkCompressionType.Zlib);
            chunk.W.Write(new byte[] { 0x78, 0x9C });
            chunk.W.Write(deflated.ToArray());
            chunk.Int((int)(b << 16 | a));
            byte[] chunkBytes = chunk.ToArray();
            // Rounds up to whole 4096-byte sectors.
            int sectors = (chunkBytes.Length + 4095) / 4096;

            byte[] file = new byte[(2 + sectors) * 4096];
            // Each chunk has a 4-byte entry at index x + z*32; for (5, 31) that is 4*997 = 3988.
            int location = 4 * (chunkX + chunkZ * 32);
            // The upper three bytes hold the start sector (2), and the low byte holds the sector
            // count.
            BigEndian(2 << 8 | sectors).CopyTo(file, location);
            // The timestamp table starts at 4096 and uses the same index as the location table.
            BigEndian(1500000000).CopyTo(file, location + 4096);
            // Sector 2 starts at byte 8192, right after the two tables.
            chunkBytes.CopyTo(file, 8192);
            return file;
        }

        /// <summary>
        /// On a little-endian host, reversing BitConverter's bytes gives the big-endian order used
        /// by NBT and region files.
        /// </summary>
        static byte[] BigEndian(int value)
        {
            byte[] bytes = BitConverter.GetBytes(value);
            Array.Reverse(bytes);
            return bytes;
        }

        // Big-endian NBT writer for the test data.
        class Nbt
        {
            readonly MemoryStream stream = new MemoryStream();
            public readonly BinaryWriter W;
            public Nbt() { W = new BinaryWriter(stream); }
            /// <summary>
            /// A named tag is written as its type byte, then its name as a string.
            /// </summary>
            public void Begin(byte type, string name) { W.Write(type); Str(name); }
            /// <summary>
            /// Type 0 is the End tag that closes a compound.
            /// </summary>
            public void End() { W.Write((byte)0); }
            public void Int(int v) { W.Write(BigEndian(v)); }
            public void Short(short v) { W.Write((byte)(v >> 8)); W.Write((byte)v); }
            /// <summary>
            /// Strings are prefixed with their UTF-8 byte length as a big-endian short.
            /// </summary>
            public void Str(string s) { byte[] b = Encoding.UTF8.GetBytes(s); Short((short)b.Length); W.Write(b); }
            public void Bytes(byte[] b) { Int(b.Length); W.Write(b); }
            /// <summary>
            /// A list header gives the element type, then the element count as an int.
            /// </summary>
            public void List(byte type, int count) { W.Write(type); Int(count); }
            /// <summary>
            /// Writes one compound element of an Items list, closed by its own End.
            /// </summary>
            public void Item(byte slot, string id, byte count, short damage)
            {
                Begin(1, "Slot"); W.Write(slot);
                Begin(8, "id"); Str(id);
                Begin(1, "Count"); W.Write(count);
                Begin(2, "Damage"); Short(damage);
                End();
            }
            /// <summary>
            /// Flush pushes any buffered writer bytes into the stream before it is copied.
            /// </summary>
            public byte[] ToArray() { W.Flush(); return stream.ToArray(); }
        }
    }
}
