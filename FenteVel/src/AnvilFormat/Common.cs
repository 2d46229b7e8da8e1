/*
 * Helpers for the big-endian integers, Unix-second timestamps and 4-bit packed values read from
 * region files.
 */
using System;

namespace FenteVel.AnvilFormat
{
    class Common
    {
        public static DateTime ConvertUnixTimeToDotnet(Int32 timeStampValue)
        {
            // Seconds times 10,000,000 ticks; a value of 90 gives the epoch plus 1.5 minutes. The
            // epoch is built without a DateTimeKind.
            TimeSpan timeStamp = new TimeSpan(timeStampValue * 10000L * 1000L); // ticks = 100 nano seconds
            DateTime origin = new DateTime(1970, 1, 1); // Jan 1 1970 0 hours, 0 minutes, 0 seconds
            return origin.Add(timeStamp);
        }

        /// <summary>
        /// Converts bytes (in big endian) to uint32 value
        /// </summary>
        public static uint ToUInt32(byte[] value, int index)
        {
            // Region data is big-endian, so bytes are reversed only on little-endian hosts; 00 00
            // 02 01 gives 513.
            if (!BitConverter.IsLittleEndian)
                return BitConverter.ToUInt32(value, index);

            var tmp = new byte[4];
            Array.Copy(value, index, tmp, 0, tmp.Length);
            Array.Reverse(tmp);
            return BitConverter.ToUInt32(tmp, 0);
        }

        public static int ToInt32(byte[] value, int index)
        {
            if (!BitConverter.IsLittleEndian)
                return BitConverter.ToInt32(value, index);

            var tmp = new byte[4];
            Array.Copy(value, index, tmp, 0, tmp.Length);
            Array.Reverse(tmp);
            return BitConverter.ToInt32(tmp, 0);
        }

        public static byte GetLower(byte input)
        {
            return (byte)(input & 0x0f);
        }

        public static byte GetHigher(byte input)
        {
            return (byte)((input & 0xf0) >> 4); 
        }

        /// <summary>
        /// For 0xA7, the upper half gives 0xA and the lower half gives 7.
        /// </summary>
        public static byte GetHalfByte(byte input, bool getUpper)
        {
            if (!getUpper) return GetLower(input);
            else return GetHigher(input);
        }

    }
}
