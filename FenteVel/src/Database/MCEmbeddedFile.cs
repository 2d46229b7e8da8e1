/*
 * Represents one embedded-file record with eight fields, which can be read and written either
 * through typed properties or by a field enum, and tracks changes per field. Each property setter
 * compares the new value with the stored one and, when they differ, sets the matching flag in
 * isFieldChanged, which IsFieldChanged reports. The full constructor fills the backing fields
 * directly, so a freshly loaded record starts with no flags set. The enum indexers route through a
 * switch onto those same properties, so writes made by field are tracked too. Equals and
 * GetHashCode depend on EmbeddedFileId alone.
 */
namespace FenteVel.Database
{
    public class MCEmbeddedFile : Record
    {
        public const MCEmbeddedFileField RecordIdField = MCEmbeddedFileField.RecordId;
        public const MCEmbeddedFileField EmbeddedFileIdField = MCEmbeddedFileField.EmbeddedFileId;
        public const MCEmbeddedFileField FileNameField = MCEmbeddedFileField.FileName;
        public const MCEmbeddedFileField FileExtensionField = MCEmbeddedFileField.FileExtension;
        public const MCEmbeddedFileField FilePathField = MCEmbeddedFileField.FilePath;
        public const MCEmbeddedFileField FileContentField = MCEmbeddedFileField.FileContent;
        public const MCEmbeddedFileField FileTypeField = MCEmbeddedFileField.FileType;
        public const MCEmbeddedFileField FileVersionField = MCEmbeddedFileField.FileVersion;
        private Model model;
        private int m_RecordId;
        private System.Guid m_EmbeddedFileId;
        private string m_FileName;
        private string m_FileExtension;
        private string m_FilePath;
        private byte[] m_FileContent;
        private FileType m_FileType;
        private int m_FileVersion;
        /// <summary>
        /// One flag per field, indexed by the field's enum value cast to int; the length 8 must
        /// match FieldCount and the switch cases, and nothing in this class ever clears a flag.
        /// </summary>
        private bool[] isFieldChanged = new bool[8];
        /// <summary>
        /// Assigns the backing fields directly, bypassing the setters, so no change flag is set for
        /// the loaded values.
        /// </summary>
        internal MCEmbeddedFile(Model model, int pRecordId, System.Guid pEmbeddedFileId, string pFileName, string pFileExtension, string pFilePath, byte[] pFileContent, FileType pFileType, int pFileVersion)
        {
            this.model = model;
            this.m_RecordId = pRecordId;
            this.m_EmbeddedFileId = pEmbeddedFileId;
            this.m_FileName = pFileName;
            this.m_FileExtension = pFileExtension;
            this.m_FilePath = pFilePath;
            this.m_FileContent = pFileContent;
            this.m_FileType = pFileType;
            this.m_FileVersion = pFileVersion;
        }
        /// <summary>
        /// Leaves every field at its type default with all flags clear; later property writes are
        /// flagged when they differ from those defaults.
        /// </summary>
        internal MCEmbeddedFile(Model model)
        {
            this.model = model;
        }
        internal bool IsFieldChanged(MCEmbeddedFileField MCEmbeddedFileField)
        {
            // Indexes the flag array by the enum's numeric value, so a value outside 0 to 7 throws
            // IndexOutOfRangeException.
            return this.isFieldChanged[(int)MCEmbeddedFileField];
        }
        /// <summary>
        /// Fixed metadata: RecordId is named as the auto-number field and EmbeddedFileId as the key
        /// field, the same pair that RecordID and KeyID return.
        /// </summary>
        internal MCEmbeddedFileField AutoNumField
        {
            get
            {
                return MCEmbeddedFileField.RecordId;
            }
        }
        internal MCEmbeddedFileField KeyField
        {
            get
            {
                return MCEmbeddedFileField.EmbeddedFileId;
            }
        }
        internal int FieldCount
        {
            get
            {
                // Must equal the length of isFieldChanged and the number of cases in the field
                // switch; GetEnumerator loops up to this value.
                return 8;
            }
        }
        public override object this[System.Enum field]
        {
            get
            {
                // A field of another enum type is rejected with InvalidCastException naming that
                // type; a null field also fails this test and then throws NullReferenceException
                // from field.GetType().
                if (!(field is MCEmbeddedFileField))
                {
                    throw new System.InvalidCastException(string.Format("Invalid field, expected MCEmbeddedFileField not {0}", field.GetType().Name));
                }

                return this[(MCEmbeddedFileField)field];
            }
            set
            {
                if (!(field is MCEmbeddedFileField))
                {
                    throw new System.InvalidCastException(string.Format("Invalid field, expected MCEmbeddedFileField not {0}", field.GetType().Name));
                }

                this[(MCEmbeddedFileField)field] = value;
            }
        }
        internal object this[MCEmbeddedFileField MCEmbeddedFileField]
        {
            get
            {
                // Each case returns the property value boxed; an enum value with no case, such as
                // one cast from 9, falls out of the switch and throws KeyNotFoundException quoting
                // the number.
                switch (MCEmbeddedFileField)
                {
                    case MCEmbeddedFileField.RecordId:
                        return this.RecordId;
                    case MCEmbeddedFileField.EmbeddedFileId:
                        return this.EmbeddedFileId;
                    case MCEmbeddedFileField.FileName:
                        return this.FileName;
                    case MCEmbeddedFileField.FileExtension:
                        return this.FileExtension;
                    case MCEmbeddedFileField.FilePath:
                        return this.FilePath;
                    case MCEmbeddedFileField.FileContent:
                        return this.FileContent;
                    case MCEmbeddedFileField.FileType:
                        return this.FileType;
                    case MCEmbeddedFileField.FileVersion:
                        return this.FileVersion;
                }

                throw new System.Collections.Generic.KeyNotFoundException(string.Format("Invalid field, MCEmbeddedFileField cannot be {0}", (int)MCEmbeddedFileField));
            }
            set
            {
                // The casts unbox exactly: giving RecordId a boxed long throws
                // InvalidCastException, and giving it null throws NullReferenceException, while
                // null is accepted for the string and byte[] fields. Each write goes through the
                // property setter, so change flags are set here too.
                switch (MCEmbeddedFileField)
                {
                    case MCEmbeddedFileField.RecordId:
                        this.RecordId = (int)value;
                        break;
                    case MCEmbeddedFileField.EmbeddedFileId:
                        this.EmbeddedFileId = (System.Guid)value;
                        break;
                    case MCEmbeddedFileField.FileName:
                        this.FileName = (string)value;
                        break;
                    case MCEmbeddedFileField.FileExtension:
                        this.FileExtension = (string)value;
                        break;
                    case MCEmbeddedFileField.FilePath:
                        this.FilePath = (string)value;
                        break;
                    case MCEmbeddedFileField.FileContent:
                        this.FileContent = (byte[])value;
                        break;
                    case MCEmbeddedFileField.FileType:
                        this.FileType = (FileType)value;
                        break;
                    case MCEmbeddedFileField.FileVersion:
                        this.FileVersion = (int)value;
                        break;
                    default:
                        throw new System.Collections.Generic.KeyNotFoundException(string.Format("Invalid field, MCEmbeddedFileField cannot be {0}", (int)MCEmbeddedFileField));
                }
            }
        }
        public override object RecordID
        {
            get
            {
                return this.m_RecordId;
            }
        }
        public override object KeyID
        {
            get
            {
                return this.m_EmbeddedFileId;
            }
            set
            {
                // Writes the backing field directly, so unlike the EmbeddedFileId setter it sets
                // no change flag; a value that is not a Guid throws InvalidCastException.
                this.m_EmbeddedFileId = (System.Guid)value;
            }
        }
        /// <summary>
        /// Browsable(false) hides this property, and each one below, from designers and property
        /// grids that honour System.ComponentModel attributes.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int RecordId
        {
            get
            {
                return this.m_RecordId;
            }
            set
            {
                // The flag is set only when the value differs, but the assignment happens either
                // way; setting 5 over 5 leaves the flag as it was.
                if (this.m_RecordId != value)
                {
                    this.isFieldChanged[(int)MCEmbeddedFileField.RecordId] = true;
                }

                this.m_RecordId = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public System.Guid EmbeddedFileId
        {
            get
            {
                return this.m_EmbeddedFileId;
            }
            set
            {
                // Changing the id of a record already added to an MCEmbeddedFileCollection leaves
                // its dictionary entry under the old key, and also changes its hash code and what
                // it Equals.
                if (this.m_EmbeddedFileId != value)
                {
                    this.isFieldChanged[(int)MCEmbeddedFileField.EmbeddedFileId] = true;
                }

                this.m_EmbeddedFileId = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public string FileName
        {
            get
            {
                return this.m_FileName;
            }
            set
            {
                // String != compares text, so assigning an equal string from another source does
                // not set the flag.
                if (this.m_FileName != value)
                {
                    this.isFieldChanged[(int)MCEmbeddedFileField.FileName] = true;
                }

                this.m_FileName = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public string FileExtension
        {
            get
            {
                return this.m_FileExtension;
            }
            set
            {
                if (this.m_FileExtension != value)
                {
                    this.isFieldChanged[(int)MCEmbeddedFileField.FileExtension] = true;
                }

                this.m_FileExtension = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public string FilePath
        {
            get
            {
                return this.m_FilePath;
            }
            set
            {
                if (this.m_FilePath != value)
                {
                    this.isFieldChanged[(int)MCEmbeddedFileField.FilePath] = true;
                }

                this.m_FilePath = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public byte[] FileContent
        {
            get
            {
                return this.m_FileContent;
            }
            set
            {
                // Arrays compare by reference: a new array holding the same bytes sets the flag,
                // while editing the stored array in place does not.
                if (this.m_FileContent != value)
                {
                    this.isFieldChanged[(int)MCEmbeddedFileField.FileContent] = true;
                }

                this.m_FileContent = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public FileType FileType
        {
            get
            {
                return this.m_FileType;
            }
            set
            {
                if (this.m_FileType != value)
                {
                    this.isFieldChanged[(int)MCEmbeddedFileField.FileType] = true;
                }

                this.m_FileType = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public int FileVersion
        {
            get
            {
                return this.m_FileVersion;
            }
            set
            {
                if (this.m_FileVersion != value)
                {
                    this.isFieldChanged[(int)MCEmbeddedFileField.FileVersion] = true;
                }

                this.m_FileVersion = value;
            }
        }
        /// <summary>
        /// Writes the six data fields through their setters and leaves RecordId and EmbeddedFileId
        /// untouched; only the fields whose value changes get flagged.
        /// </summary>
        public void SetAllFields(string pFileName, string pFileExtension, string pFilePath, byte[] pFileContent, FileType pFileType, int pFileVersion)
        {
            this.FileName = pFileName;
            this.FileExtension = pFileExtension;
            this.FilePath = pFilePath;
            this.FileContent = pFileContent;
            this.FileType = pFileType;
            this.FileVersion = pFileVersion;
        }
        public override bool Equals(object obj)
        {
            // Any MCEmbeddedFile, including a derived type, is equal when EmbeddedFileId matches,
            // whatever its other fields hold; other objects fall back to base.Equals.
            if (obj is MCEmbeddedFile)
            {
                return (obj as MCEmbeddedFile).EmbeddedFileId == this.EmbeddedFileId;
            }

            return base.Equals(obj);
        }
        public System.Collections.Generic.IEnumerator<object> GetEnumerator()
        {
            // Casts each index from 0 to FieldCount-1 to a field and reads it through the indexer,
            // so values come out in the enum's numeric order; an index with no matching case
            // throws KeyNotFoundException.
            for (int i = 0; i < this.FieldCount; i++)
            {
                yield return this[(MCEmbeddedFileField)i];
            }
            yield break;
        }
        public override int GetHashCode()
        {
            // Hashes the id alone, which keeps it consistent with Equals: two records with the
            // same EmbeddedFileId always give the same hash.
            return this.EmbeddedFileId.GetHashCode();
        }
    }
}
