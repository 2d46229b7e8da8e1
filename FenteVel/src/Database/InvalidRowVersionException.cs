/*
 * Exception for an update refused because the stored row has a newer version; the parameterless
 * constructor supplies a default message.
 */
using System;

namespace FenteVel.Database
{
    public class InvalidRowVersionException : Exception
    {
        public InvalidRowVersionException(string message)
            : base(message)
        { }
        public InvalidRowVersionException()
            : this("Invalid row version, the row in the database has a newer version and cannot be changed.")
        { }
    }
}
