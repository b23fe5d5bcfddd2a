// Stand-in for the maker's framework: the stream format that rows use in Serialize and
// Deserialize. A string or byte array is preceded by a flag or length, so null round-trips.
namespace Ice.Utility
{
    using System;
    using System.IO;
    using System.Text;

    /// <summary>
    /// Writes and reads single values of a row's stream.
    /// </summary>
    public static class Serializer
    {
        /// <summary>
        /// Writes a byte array, null included.
        /// </summary>
        public static void Serialize(byte[] value, Stream stream)
        {
            Write(stream, writer =>
            {
                writer.Write(value == null ? -1 : value.Length);
                writer.Write(value ?? new byte[0]);
            });
        }

        /// <summary>
        /// Writes a string, null included.
        /// </summary>
        public static void Serialize(string value, Stream stream)
        {
            Write(stream, writer =>
            {
                writer.Write(value != null);
                writer.Write(value ?? string.Empty);
            });
        }

        /// <summary>
        /// Writes a boolean.
        /// </summary>
        public static void Serialize(bool value, Stream stream)
        {
            Write(stream, writer => writer.Write(value));
        }

        /// <summary>
        /// Writes a 32-bit integer.
        /// </summary>
        public static void Serialize(int value, Stream stream)
        {
            Write(stream, writer => writer.Write(value));
        }

        /// <summary>
        /// Writes a 64-bit integer.
        /// </summary>
        public static void Serialize(long value, Stream stream)
        {
            Write(stream, writer => writer.Write(value));
        }

        /// <summary>
        /// Writes a Guid.
        /// </summary>
        public static void Serialize(Guid value, Stream stream)
        {
            Write(stream, writer => writer.Write(value.ToByteArray()));
        }

        /// <summary>
        /// Reads a byte array, null included.
        /// </summary>
        public static byte[] DeserializeBytes(Stream stream)
        {
            return Read(stream, reader =>
            {
                int length = reader.ReadInt32();
                return length < 0 ? null : ReadExactly(reader, length);
            });
        }

        /// <summary>
        /// Reads a string, null included.
        /// </summary>
        public static string DeserializeString(Stream stream)
        {
            return Read(stream, reader =>
            {
                bool present = reader.ReadBoolean();
                string value = reader.ReadString();
                return present ? value : null;
            });
        }

        /// <summary>
        /// Reads a boolean.
        /// </summary>
        public static bool DeserializeBoolean(Stream stream)
        {
            return Read(stream, reader => reader.ReadBoolean());
        }

        /// <summary>
        /// Reads a 32-bit integer.
        /// </summary>
        public static int DeserializeInt32(Stream stream)
        {
            return Read(stream, reader => reader.ReadInt32());
        }

        /// <summary>
        /// Reads a 64-bit integer.
        /// </summary>
        public static long DeserializeInt64(Stream stream)
        {
            return Read(stream, reader => reader.ReadInt64());
        }

        /// <summary>
        /// Reads a Guid.
        /// </summary>
        public static Guid DeserializeGuid(Stream stream)
        {
            return Read(stream, reader => new Guid(ReadExactly(reader, 16)));
        }

        private static void Write(Stream stream, Action<BinaryWriter> write)
        {
            using (BinaryWriter writer = new BinaryWriter(stream, Encoding.UTF8, true))
            {
                write(writer);
            }
        }

        private static T Read<T>(Stream stream, Func<BinaryReader, T> read)
        {
            using (BinaryReader reader = new BinaryReader(stream, Encoding.UTF8, true))
            {
                return read(reader);
            }
        }

        /// <summary>
        /// Reads the given number of bytes; a stream that ends first is an error.
        /// </summary>
        private static byte[] ReadExactly(BinaryReader reader, int count)
        {
            byte[] bytes = reader.ReadBytes(count);
            if (bytes.Length < count)
            {
                throw new EndOfStreamException();
            }
            return bytes;
        }
    }
}
