/*
 * Converts DataContract-serializable objects to and from the .NET binary XML encoding by pairing a
 * DataContractSerializer for the given type with binary XmlDictionary writers and readers.
 * FromBinary reverses ToBinary only when both are given the same type.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;

namespace MitaRix
{
    /// <summary>
    /// DataContractのオブジェクトとバイナリXMLとの変換
    /// </summary>
    static class BinaryConverter
    {
        /// <summary>
        /// オブジェクトをバイナリに変換する
        /// </summary>
        /// <param name="obj">変換するオブジェクト</param>
        /// <param name="type">オブジェクトの型</param>
        /// <returns>バイナリ</returns>
        public static byte[] ToBinary(object obj, Type type)
        {
            var serializer = new DataContractSerializer(type);
            using (var stream = new MemoryStream())
            {
                using (var writer = XmlDictionaryWriter.CreateBinaryWriter(stream))
                {
                    serializer.WriteObject(writer, obj);
                }
                // The writer has been disposed by this point, which flushes its buffered bytes
                // into the stream, so ToArray sees the complete output.
                return stream.ToArray();
            }
        }

        /// <summary>
        /// バイナリをオブジェクトに変換する
        /// </summary>
        /// <param name="buffer">バイナリ</param>
        /// <param name="type">オブジェクトの型</param>
        /// <returns>オブジェクト</returns>
        public static object FromBinary(byte[] buffer, Type type)
        {
            var serializer = new DataContractSerializer(type);
            // Max quotas lift the reader's default size and depth limits, so large payloads are
            // not rejected.
            using (var reader = XmlDictionaryReader.CreateBinaryReader(buffer, XmlDictionaryReaderQuotas.Max))
            {
                return serializer.ReadObject(reader);
            }
        }
    }
}
