using System;
using System.IO;
using ProtoBuf;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// Helpers of the stamp objects.
    /// </summary>
    public static class StampUtils
    {
        /// <summary>
        /// The object serialised with protobuf-net, as base 64 text.
        /// </summary>
        public static string SerialiseP<T>(T value)
        {
            using (var stream = new MemoryStream())
            {
                Serializer.Serialize(stream, value);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        /// <summary>
        /// The object read back from SerialiseP's text.
        /// </summary>
        public static T DeserialiseP<T>(string serialised)
        {
            using (var stream = new MemoryStream(Convert.FromBase64String(serialised)))
            {
                return Serializer.Deserialize<T>(stream);
            }
        }
    }
}
