/*
 * Parses a byte array into a tree of NBTTag nodes, reading every multi-byte value in big-endian
 * order. ToTree starts reading at the current position. ReadTag calls itself for list and compound
 * children, and each nested call moves the one shared Offset cursor, so all reads happen strictly
 * in stream order. Offset is never reset, so a second ToTree call on the same reader starts where
 * the first one ended. Bad length prefixes raise FormatException, and unknown type bytes raise
 * NotImplementedException.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace FenteVel.NBTFormat
{
    public class NBTReader
    {
        public byte[] Content;
        /// <summary>
        /// Index of the next unread byte in Content; each Read method advances it by the number of
        /// bytes it consumes.
        /// </summary>
        private int Offset;

        public NBTReader( byte[] content )
        {
            Content = content;
        }

        public NBTTag ToTree()
        {
            return ReadTag( null, NBTTagType.Read );
        }

        private NBTTag ReadTag( NBTTag parent = null, NBTTagType tagType = NBTTagType.Read )
        {
            // Throws InsufficientExecutionStackException when deeply nested lists or compounds
            // would otherwise overflow the stack through recursion.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            NBTTag currentTag = null;
            currentTag = new NBTTag();
            // Read marks a named tag whose type byte comes from the stream; a concrete type marks
            // a list element, which has no type byte and no name of its own.
            if ( tagType == NBTTagType.Read )
                currentTag.TagType = ReadTagType();
            else
                currentTag.TagType = tagType;
            // End tags carry no name, so reading one here would consume bytes that belong to the
            // next tag.
            if ( currentTag.TagType != NBTTagType.End && tagType == NBTTagType.Read )
                currentTag.TagName = ReadTagName();
            switch ( currentTag.TagType )
            {
                case NBTTagType.End:
                    break;

                case NBTTagType.Byte:
                    currentTag.TagValue = ReadByte();
                    break;

                case NBTTagType.Short:
                    currentTag.TagValue = ReadShort();
                    break;

                case NBTTagType.Int:
                    currentTag.TagValue = ReadInteger();
                    break;

                case NBTTagType.Long:
                    currentTag.TagValue = ReadLong();
                    break;

                case NBTTagType.Float:
                    currentTag.TagValue = ReadFloat();
                    break;

                case NBTTagType.Double:
                    currentTag.TagValue = ReadDouble();
                    break;

                case NBTTagType.ByteArray:
                    currentTag.TagValue = ReadByteArray();
                    break;

                case NBTTagType.String:
                    currentTag.TagValue = ReadString();
                    break;

                case NBTTagType.List:
                    NBTTagType listTagType = ReadTagType();
                    int itemCount = ReadInteger();
                    // Rejects an item count larger than the bytes left before looping; a negative
                    // count reads no items at all.
                    if ( itemCount > Content.Length - Offset )
                        throw new FormatException( "List length exceeds the remaining content" );
                    for ( int i = 0; i < itemCount; i++ )
                    {
                        NBTTag newTag = ReadTag( currentTag, listTagType );
                        // List items get positional names such as "[0]" and "[1]". They go only
                        // into Tags and not into TagDictionary, so the string indexer cannot reach
                        // them.
                        newTag.TagName = string.Format( "[{0}]", i );
                        currentTag.Tags.Add( newTag );
                    }
                    break;

                case NBTTagType.Compound:
                    NBTTag subTag = ReadTag( currentTag, NBTTagType.Read );
                    // A compound ends at its first End tag, which is dropped; a repeated child
                    // name makes Dictionary.Add throw ArgumentException.
                    while ( subTag.TagType != NBTTagType.End )
                    {
                        currentTag.Tags.Add( subTag );
                        currentTag.TagDictionary.Add( subTag.TagName, subTag );

                        subTag = ReadTag( currentTag, NBTTagType.Read );
                    }
                    break;

                case NBTTagType.IntArray:
                    currentTag.TagValue = ReadIntArray();
                    break;

                default:
                    throw new NotImplementedException( string.Format( "Tag-value {0} is not yet implemented", (int)currentTag.TagType ) );
            }
            return currentTag;
        }

        private NBTTagType ReadTagType()
        {
            // Reading past the end of Content throws IndexOutOfRangeException, here and in
            // ReadByte alike.
            NBTTagType tt = (NBTTagType)Content[Offset];
            Offset++;
            return tt;
        }

        private byte ReadByte()
        {
            byte b = Content[Offset];
            Offset++;
            return b;
        }

        private byte[] ReadByteArray()
        {
            int length = ReadInteger();
            EnsureAvailable( length );
            byte[] bytes = new byte[length];
            Array.Copy( Content, Offset, bytes, 0, bytes.Length );
            Offset += bytes.Length;
            return bytes;
        }

        private int[] ReadIntArray()
        {
            int length = ReadInteger();
            // Widened to long so a huge count cannot wrap: 0x40000000 * 4 overflows int to 0, but
            // as a long it is 4294967296 and fails the check.
            EnsureAvailable( (long)length * 4 );
            int[] ints = new int[length];
            for ( int i = 0; i < length; i++ )
            {
                ints[i] = ReadInteger();
            }
            return ints;
        }

        private Int16 ReadShort()
        {
            Int16 tagValue;
            // On a little-endian host the big-endian bytes are reversed first, so 01 2C becomes 2C
            // 01 and decodes to 300.
            if ( BitConverter.IsLittleEndian )
                tagValue = BitConverter.ToInt16( ReadBytesInverted( 2 ), 0 );
            else
                tagValue = BitConverter.ToInt16( Content, Offset );
            // Advanced separately because ReadBytesInverted only copies the bytes and leaves
            // Offset unchanged.
            Offset += 2;
            return tagValue;
        }

        private Int32 ReadInteger()
        {
            Int32 tagValue;
            if ( BitConverter.IsLittleEndian )
                tagValue = BitConverter.ToInt32( ReadBytesInverted( 4 ), 0 );
            else
                tagValue = BitConverter.ToInt32( Content, Offset );

            Offset += 4;
            return tagValue;
        }

        private Int64 ReadLong()
        {
            long tagValue;
            if ( BitConverter.IsLittleEndian )
                tagValue = BitConverter.ToInt64( ReadBytesInverted( 8 ), 0 );
            else
                tagValue = BitConverter.ToInt64( Content, Offset );
            Offset += 8;
            return tagValue;
        }

        private Single ReadFloat()
        {
            Single tagValue;
            if ( BitConverter.IsLittleEndian )
                tagValue = BitConverter.ToSingle( ReadBytesInverted( 4 ), 0 );
            else
                tagValue = BitConverter.ToSingle( Content, Offset );
            Offset += 4;
            return tagValue;
        }

        private double ReadDouble()
        {
            double tagValue;
            if ( BitConverter.IsLittleEndian )
                tagValue = BitConverter.ToDouble( ReadBytesInverted( 8 ), 0 );
            else
                tagValue = BitConverter.ToDouble( Content, Offset );
            Offset += 8;
            return tagValue;
        }

        /// <summary>
        /// Copies length bytes starting at Offset into a new array in reverse order without moving
        /// Offset; with length 4, Content[Offset] lands in bytes[3].
        /// </summary>
        private byte[] ReadBytesInverted( int length )
        {
            if ( length == 0 )
                return new byte[] { };
            byte[] bytes = new byte[length];
            for ( int j = Offset, i = length - 1; j < Offset + length; j++, i-- )
            {
                bytes[i] = Content[j];
            }
            return bytes;
        }

        private void EnsureAvailable( long count )
        {
            // Comparing against the remaining byte count cannot overflow, and negative lengths
            // from a corrupt prefix fail the check too.
            if ( count < 0 || count > Content.Length - Offset )
                throw new FormatException( "Length exceeds the remaining content" );
        }

        private string ReadTagName()
        {
            return ReadString();
        }

        private string ReadString()
        {
            // The signed 16-bit prefix allows at most 32767 bytes, and a negative prefix fails
            // EnsureAvailable.
            Int16 length = ReadShort();
            EnsureAvailable( length );
            byte[] strBytes = new byte[length];
            // A zero length returns an empty string without decoding anything.
            if ( length == 0 )
                return "";
            Array.Copy( Content, Offset, strBytes, 0, length );
            // The bytes are decoded as UTF-8, so the prefix counts bytes, not characters.
            string result = Encoding.UTF8.GetString( strBytes );
            Offset += length;
            return result;
        }
    }
}
