/*
 * Abstract base for database records, requiring a read-only record ID, a settable key ID and field
 * access indexed by an enum value.
 */
using System;

namespace FenteVel.Database
{
    public abstract class Record
    {
        public abstract object RecordID
        {
            get; //required
        }

        public abstract object KeyID
        {
            get; //required
            set; // required
        }

        public abstract object this[Enum field]
        {
            get;//required
            set;//required
        }

        protected Record() { }
    }
}
