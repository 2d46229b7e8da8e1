/*
 * Integer coordinates for blocks, chunks and regions. The converting constructors map a finer
 * coordinate to the coarser one that contains it: block to chunk divides by 16, and chunk to
 * region divides by 32.
 */
namespace FenteVel.AnvilFormat
{
    public struct BlockCoordinate
    {
        public BlockCoordinate(int x, int y, int z) : this()
        {
            X = x;
            Y = y;
            Z = z;
        }

        public int X { get; set; }

        public int Y { get; set; }

        public int Z { get; set; }
    }

    public struct RegionCoordinate
    {
        public RegionCoordinate(int x, int z) : this()
        {
            X = x;
            Z = z;
        }

        public RegionCoordinate(ChunkCoordinate chunkCoordinate) : this()
        {
            // An arithmetic shift floors toward negative infinity. Chunk 31 gives region 0, chunk
            // 32 gives 1, and chunk -1 gives region -1 rather than 0.
            X = chunkCoordinate.X >> 5;
            Z = chunkCoordinate.Z >> 5;
        }

        public int X { get; set; }

        public int Z { get; set; }
    }

    public struct ChunkCoordinate
    {
        public ChunkCoordinate(int x, int y, int z) : this()
        {
            X = x;
            Y = y;
            Z = z;
        }

        public ChunkCoordinate(BlockCoordinate blockCoordinate) : this()
        {

            // Shifting by 4 floors the value: block 17 gives chunk 1, and block -1 gives chunk -1.
            // Y is shifted the same way.
            X = blockCoordinate.X >> 4;
            Y = blockCoordinate.Y >> 4;
            Z = blockCoordinate.Z >> 4;
        }

        public int X { get; set; }

        public int Y { get; set; }

        public int Z { get; set; }
    }
}
