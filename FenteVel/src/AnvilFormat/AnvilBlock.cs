/*
 * Plain data holder for one block: raw byte id, add, data and two light values, a separate integer
 * id, and its X, Y, Z position, with no logic of its own.
 */
using FenteVel.AnvilFormat;
namespace FenteVel.AnvilFormat
{
    public class AnvilBlock
    {
        public byte BlockId { get; set; }
        public byte Add { get; set; }
        public byte Data { get; set; }
        public byte BlockLight { get; set; }
        public byte SkyLight { get; set; }

        public int TrueBlockId { get; set; }

        public int X { get; set; }
        public int Y { get; set; }
        public int Z { get; set; }
    }
}
