// Replacement of the M2Mqtt client library: reads and writes MQTT 3.1.1 control packets on a stream.
using System.IO;
using System.Text;

namespace uPLibrary.Networking.M2Mqtt.Utility
{
    public class MqttPacket
    {
        // First byte of the fixed header (type in the high nibble, flags in the low one).
        public byte Header;
        // Variable header and payload.
        public byte[] Body;

        public static void Write(Stream stream, byte header, byte[] body)
        {
            MemoryStream buffer = new MemoryStream();
            buffer.WriteByte(header);
            int length = body.Length;
            do
            {
                byte digit = (byte)(length % 128);
                length /= 128;
                buffer.WriteByte(length > 0 ? (byte)(digit | 0x80) : digit);
            } while (length > 0);
            buffer.Write(body, 0, body.Length);
            stream.Write(buffer.ToArray(), 0, (int)buffer.Length);
            stream.Flush();
        }

        // Returns null when the stream ends.
        public static MqttPacket Read(Stream stream)
        {
            int header = stream.ReadByte();
            if (header < 0)
                return null;
            int length = 0, multiplier = 1, digit;
            do
            {
                digit = stream.ReadByte();
                if (digit < 0)
                    return null;
                length += (digit & 0x7F) * multiplier;
                multiplier *= 128;
            } while ((digit & 0x80) != 0);
            byte[] body = new byte[length];
            for (int read = 0, n; read < length; read += n)
            {
                n = stream.Read(body, read, length - read);
                if (n <= 0)
                    return null;
            }
            return new MqttPacket { Header = (byte)header, Body = body };
        }

        public static void WriteShort(Stream stream, int value)
        {
            stream.WriteByte((byte)(value >> 8));
            stream.WriteByte((byte)value);
        }

        public static void WriteString(Stream stream, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            WriteShort(stream, bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        public static int ReadShort(byte[] body, int offset)
        {
            return (body[offset] << 8) | body[offset + 1];
        }
    }
}
