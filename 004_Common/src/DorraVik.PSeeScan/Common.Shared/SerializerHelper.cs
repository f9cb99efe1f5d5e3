/*
 * Converts objects to and from strings, byte arrays and files. Binary conversions use
 * BinaryFormatter with UBinder, which resolves type names first in the assembly that contains
 * UBinder and then in a same-named DLL beside it. There are three string encodings: CompressHelper
 * output, plain Base64, and GZip plus Base64. Each produces a different format, so a string must
 * be read back by the method paired with its writer. The JSON helpers use
 * DataContractJsonSerializer over UTF-8 bytes.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace ZENTANOR.Common.Shared
{
    public class SerializerHelper
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static  object DeSerializeObject(string strSerializInfo)
        {
            if (strSerializInfo == null)
            {
                return null;
            }

            // The bytes returned by CompressHelper.DeCompress are wrapped in a stream, which
            // DeSerializeBinary disposes after reading.
            return SerializerHelper.DeSerializeBinary(
                new MemoryStream( CompressHelper.DeCompress(strSerializInfo)
                                     ));
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string SerializeObject(object value)
        {
            if (value == null)
            {
                return null;
            }

            using (MemoryStream ms = SerializerHelper.SerializeBinary(value))
            {
                // ToArray copies the whole buffer regardless of Position, and the using block
                // disposes the stream created by SerializeBinary.
                return CompressHelper.Compress(ms.ToArray());
            }
               
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static object DeSerializeObjectNoneCompress(string strSerializInfo)
        {
            if (strSerializInfo == null)
            {
                return null;
            }

            // Expects exactly the output of SerializeObjectNoneCompress, with no compression
            // layer.
            return SerializerHelper.ToObject(Convert.FromBase64String(strSerializInfo));

        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string SerializeObjectNoneCompress(object value)
        {
            if (value == null)
            {
                return null;
            }

            return Convert.ToBase64String(SerializerHelper.ToBytes(value));

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string SerializeObjectSystemCompress(object value)
        {
            if (value == null)
            {
                return null;
            }

            byte[] zipedObj;
            byte[] buffer = SerializeBytes(value);
            using (MemoryStream zipStream = new MemoryStream())
            {
                // leaveOpen is true so closing the GZip stream flushes its footer without closing
                // zipStream. Calling ToArray before the zipper is closed would return incomplete
                // data.
                using (GZipStream zipper = new GZipStream(zipStream, CompressionMode.Compress, true))
                {
                    zipper.Write(buffer, 0, buffer.Length);
                    zipper.Flush();
                    zipper.Close();
                }
                zipedObj = zipStream.ToArray();
                zipStream.Close();

                return Convert.ToBase64String(zipedObj);
            }
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static object DeSerializeObjectSystemCompress(string strSerializInfo)
        {

            if (strSerializInfo == null)
            {
                return null;
            }

            // Serves as a 100-byte read chunk during decompression and is then replaced by the
            // complete decompressed array.
            byte[] buffer = new byte[100];

            byte[] zipedObj = Convert.FromBase64String(strSerializInfo);
            using (MemoryStream zipStream = new MemoryStream(zipedObj))
            {
               
                zipStream.Position = 0;
                using (GZipStream zipper = new GZipStream(zipStream, CompressionMode.Decompress))
                {
                    using (MemoryStream unzipStream = new MemoryStream())
                    {
                        int tempRead = 0;
                        tempRead = zipper.Read(buffer, 0, buffer.Length);
                        // Appends chunks until Read returns 0; for example, 250 decompressed bytes
                        // might arrive as reads of 100, 100 and 50, followed by 0.
                        while (tempRead > 0)
                        {
                            unzipStream.Write(buffer, 0, tempRead);

                            tempRead = zipper.Read(buffer, 0, buffer.Length);

                            if (tempRead <= 0)
                            {
                                break;
                            }
                        }
                        unzipStream.Flush();
                        buffer = unzipStream.ToArray();
                    }
                }

            }

            // The decompressed bytes are plain BinaryFormatter output, the same format ToBytes
            // produces.
            return  SerializerHelper.ToObject(buffer);
        }

        //二进制序列化
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static MemoryStream SerializeBinary(object request)
        {
            if (request == null)
            {
                return null;
            }

            // The Binder is set on every formatter in this class, so all binary reads resolve
            // types through UBinder.
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Binder = new UBinder();

            MemoryStream memStream = new MemoryStream();

            formatter.Serialize(memStream, request);
            memStream.Flush();
            // Rewinds to the start so the caller can read immediately; the caller owns the
            // returned stream and must dispose it.
            memStream.Position = 0;
            return memStream;
        }

        //反序列化
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static object DeSerializeBinary(MemoryStream memStream)
        {
            // Takes ownership of the stream and disposes it. Resetting Position lets a stream that
            // was just written, and is left at its end, still deserialize.
            using (memStream)
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new UBinder();
                memStream.Position = 0;

                return formatter.Deserialize(memStream);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] ToBytes(object value)
        {
            if (value == null)
            {
                return null;
            }

            using (MemoryStream stream = new MemoryStream())
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new UBinder();
                formatter.Serialize(stream, value);
                // ToArray returns exactly the bytes written by Serialize.
                return stream.ToArray();
            }
               
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static object ToObject(byte[] serializedObject)
        {
            if (serializedObject == null)
            {
                return null;
            }

            using (MemoryStream stream = new MemoryStream(serializedObject))
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new UBinder();
                return formatter.Deserialize(stream);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] SerializeBytes(object value)
        {
            // Alias of ToBytes, used by the GZip path.
            return ToBytes(value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static object DeSerializeBytes(byte[] value)
        {
            return ToObject(value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static object DeSerializeFromFile(string strFileName)
        {
            using (FileStream fs = File.OpenRead(strFileName))
            {
                // Loads the entire file into memory with a single Read call sized to the file
                // length.
                var data = new byte[fs.Length];
                fs.Read(data, 0, data.Length);
                return DeSerializeBytes(data);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SerializeToFile(Object value, string strFileName)
        {
            // FileMode.Create truncates any existing file before the new bytes are written.
            using (FileStream fs = new FileStream(strFileName, FileMode.Create, FileAccess.Write, FileShare.Write))
            {
                var data = ToBytes(value);
                fs.Write(data, 0, data.Length);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static T ReadJsonData<T>(string path) where T : class
        {
            T obj = null;

            // A missing file yields null instead of throwing. The text is read with
            // Encoding.Default, which on .NET Framework is the system ANSI code page, and
            // JsonToObj then re-encodes it as UTF-8 before parsing.
            if (File.Exists(path))
            {
                T jsontemp = JsonToObj<T>(File.ReadAllText(path, Encoding.Default));
                if (jsontemp != null)
                {
                    obj = jsontemp;
                }
            }
            return obj;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ObjectToJson(object obj)
        {
            // Uses the runtime type of obj, so the members of a derived type are written; a null
            // obj throws here.
            DataContractJsonSerializer json = new DataContractJsonSerializer(obj.GetType());
            using ( MemoryStream stream = new MemoryStream())
            {
                json.WriteObject(stream, obj);
                // DataContractJsonSerializer writes UTF-8 by default, so decoding as UTF-8
                // reproduces the text.
                return Encoding.UTF8.GetString(stream.ToArray());
            }

            
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static T JsonToObj<T>(string str) where T : class
        {
            DataContractJsonSerializer json = new DataContractJsonSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(str)))
            {
                return (T)json.ReadObject(stream);
            }
        }

    }

    /// <summary>
    /// Redirects BinaryFormatter type lookup so that types recorded under another assembly name can
    /// still load from this assembly or from a DLL next to it.
    /// </summary>
    public class UBinder : SerializationBinder
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override Type BindToType(string assemblyName, string typeName)
        {
            Assembly executingAssembly = this.GetType().Assembly;
            // Takes the simple name from a full name such as "Name, Version=..., Culture=...,
            // PublicKeyToken=...".
            string executingAssName = assemblyName.Split(',')[0];

            string cachePath = PubMethod.Combine(Path.GetDirectoryName(executingAssembly.Location), executingAssName + ".dll");

            // Requires an exact full-name match, including the version.
            bool isMatch = executingAssembly.FullName == assemblyName;
            
            // Looks in this binder's own assembly first, whatever assemblyName says.
            Type type = executingAssembly.GetType(typeName);

            // Loads the side-by-side DLL only when the full names differ, the file exists and the
            // first lookup failed. Otherwise a null result makes the formatter fall back to its
            // default type resolution.
            if ( !isMatch && File.Exists(cachePath) &&type == null)
            {
                type = Assembly.LoadFile(cachePath).GetType(typeName);
            }

            return type;


        }
    }
}
