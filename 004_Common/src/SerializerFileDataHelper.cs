/*
 * Converts a FileData object to and from its DataContract XML form in memory. SerializeBinary
 * writes into a new stream that it hands to the caller, and DeSerializeBinary reads such a stream
 * from its start and then closes it.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;

namespace ZENTANOR.Common.FileTransfers
{
    public class SerializerFileDataHelper
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.IO.MemoryStream SerializeBinary(FileData request)
        {
            var serializer = new DataContractSerializer(typeof(FileData));
            var memStream = new MemoryStream();

            serializer.WriteObject(memStream, request);
            memStream.Flush();
            // The stream is returned positioned after the written data, so a reader must rewind
            // first, as DeSerializeBinary does.
            return memStream;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static FileData DeSerializeBinary(MemoryStream memStream)
        {
            memStream.Position = 0;

            var deserializer = new DataContractSerializer(typeof(FileData));
            // If the root object is not a FileData, the as cast yields null instead of throwing.
            var newsysid = deserializer.ReadObject(memStream) as FileData;
            memStream.Close();
            return newsysid;
        }
    }
}
