// Stand-in for the outside client framework's binary row serializer (not the real framework).
using System;
using System.IO;
using System.Text;

namespace Ice.Utility
{
    public static class Serializer
    {
        public static void Serialize(byte[] value, Stream stream)
        {
            using (var writer = Writer(stream))
            {
                writer.Write(value == null ? -1 : value.Length);
                if (value != null)
                {
                    writer.Write(value);
                }
            }
        }

        public static void Serialize(string value, Stream stream)
        {
            using (var writer = Writer(stream))
            {
                writer.Write(value != null);
                if (value != null)
                {
                    writer.Write(value);
                }
            }
        }

        public static void Serialize(int value, Stream stream)
        {
            using (var writer = Writer(stream))
            {
                writer.Write(value);
            }
        }

        public static void Serialize(decimal value, Stream stream)
        {
            using (var writer = Writer(stream))
            {
                writer.Write(value);
            }
        }

        public static void Serialize(Guid value, Stream stream)
        {
            Serialize(value.ToByteArray(), stream);
        }

        public static byte[] DeserializeBytes(Stream stream)
        {
            using (var reader = Reader(stream))
            {
                int length = reader.ReadInt32();
                return length < 0 ? null : reader.ReadBytes(length);
            }
        }

        public static string DeserializeString(Stream stream)
        {
            using (var reader = Reader(stream))
            {
                return reader.ReadBoolean() ? reader.ReadString() : null;
            }
        }

        public static int DeserializeInt32(Stream stream)
        {
            using (var reader = Reader(stream))
            {
                return reader.ReadInt32();
            }
        }

        public static decimal DeserializeDecimal(Stream stream)
        {
            using (var reader = Reader(stream))
            {
                return reader.ReadDecimal();
            }
        }

        public static Guid DeserializeGuid(Stream stream)
        {
            return new Guid(DeserializeBytes(stream));
        }

        private static BinaryWriter Writer(Stream stream) => new BinaryWriter(stream, Encoding.UTF8, true);

        private static BinaryReader Reader(Stream stream) => new BinaryReader(stream, Encoding.UTF8, true);
    }
}
