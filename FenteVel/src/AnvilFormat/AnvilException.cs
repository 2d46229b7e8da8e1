/*
 * Thrown for missing region files, absent chunks and out-of-range chunk data.
 */
using System;

namespace FenteVel.AnvilFormat
{
    public class AnvilException : Exception
    {
        public AnvilException(string message) : base(message)
        {
        }
    }
}
