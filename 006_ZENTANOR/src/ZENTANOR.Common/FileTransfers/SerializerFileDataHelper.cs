/*
 * Converts a FileData to bytes with BinaryFormatter and back, for the headers Sender writes and
 * Receiver reads. Deserializing goes through FileDataBinder, so a stream naming any type other
 * than FileData is rejected with a SerializationException.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace ZENTANOR.Common.FileTransfers
{
    public class SerializerFileDataHelper
    {
        /// <summary>
        /// 只允许反序列化 FileData 类型
        /// </summary>
        private sealed class FileDataBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Only the full type name is compared and assemblyName is ignored, so FileData
                // from any assembly maps to this class.
                if (typeName == typeof(FileData).FullName)
                {
                    return typeof(FileData);
                }
                throw new SerializationException("不允许反序列化的类型：" + typeName);
            }
        }

        /// <summary>
        /// 序列化
        /// </summary>
        public static MemoryStream SerializeBinary(FileData request)
        {
            BinaryFormatter serializer = new BinaryFormatter();
            MemoryStream serStream = new MemoryStream();
            serializer.Serialize(serStream, request);
            serStream.Flush();
            // The returned stream is left positioned at its end; callers use ToArray, which does
            // not depend on the position.
            return serStream;
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        public static FileData DeSerializeBinary(MemoryStream memStream)
        {
            // Rewinding lets a stream that was just written be read from the start. The stream is
            // closed before this method returns.
            memStream.Position = 0;
            BinaryFormatter deserializer = new BinaryFormatter();
            deserializer.Binder = new FileDataBinder();
            FileData fd = deserializer.Deserialize(memStream) as FileData;
            memStream.Close();
            return fd;
        }
    }
}
