/*
 * Converts objects to bytes or strings and back, mostly with BinaryFormatter plus the UBinder type
 * resolver. There are three string formats: CompressHelper-compressed, plain Base64, and GZip
 * followed by Base64. Each must be read back by its own counterpart, for example SerializeObject
 * with DeSerializeObject. File helpers write and read raw formatter bytes. The JSON helpers use
 * DataContractJsonSerializer with UTF-8 text. When reading, UBinder first looks a type up in its
 * own assembly and then in a same-named DLL next to it.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Json;
using System.Text;
using System.IO;
using System.IO.Compression;
using System.Xml.Serialization;
using System.Web.Script.Serialization;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 序列化对象工具类(增强用于进程之间对象参数传递。)
    /// </summary>
    public class SerializerHelper
    {
        /// <summary>
        /// 把序列化信息反序列化为对象
        /// </summary>
        /// <param name="strSerializInfo"></param>
        /// <returns></returns>
        public static object DeSerializeObject(string strSerializInfo)
        {
            //增加压缩与解压缩
            if (strSerializInfo == null)
                return null;
            // Only strings produced by SerializeObject fit here: CompressHelper.DeCompress
            // restores the formatter bytes, and DeSerializeBinary rewinds and disposes the stream
            // it is given.
            MemoryStream memStream = new MemoryStream(CompressHelper.DeCompress(strSerializInfo));
            return DeSerializeBinary(memStream);
        }

        /// <summary>
        /// 序列化数据对象
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string SerializeObject(object value)
        {
            //增加压缩与解压缩
            if (value == null)
                return null;
            // SerializeBinary returns a stream already rewound to 0. ToArray copies the whole
            // buffer regardless of position, and the using disposes the stream afterwards.
            using (MemoryStream memStream = SerializeBinary(value))
                return CompressHelper.Compress(memStream.ToArray());
        }

        /// <summary>
        /// 把序列化信息反序列化为对象(不压缩、不解压缩)
        /// </summary>
        /// <param name="strSerializInfo"></param>
        /// <returns></returns>
        public static object DeSerializeObjectNoneCompress(string strSerializInfo)
        {
            if (strSerializInfo == null)
                return null;

            // The input must be the Base64 text from SerializeObjectNoneCompress; text that is not
            // valid Base64 throws FormatException.
            return ToObject(Convert.FromBase64String(strSerializInfo));
        }

        /// <summary>
        /// 序列化数据对象(不压缩、不解压缩)
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string SerializeObjectNoneCompress(object value)
        {
            if (value == null)
                return null;
            return Convert.ToBase64String(ToBytes(value));
        }

        /// <summary>
        /// 对象序列化-反序列化 压缩
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string SerializeObjectSystemCompress(object value)
        {
            if (value == null)
                return null;
            Byte[] serializedObject = ToBytes(value);
            using (MemoryStream memStream = new MemoryStream())
            {
                // leaveOpen is true so memStream survives the GZipStream. Closing the gzip stream
                // writes the final compressed block, so the bytes are taken only after the inner
                // using ends.
                using (GZipStream gZip = new GZipStream(memStream, CompressionMode.Compress, true))
                {
                    gZip.Write(serializedObject, 0, serializedObject.Length);
                    gZip.Flush();
                    gZip.Close();
                }
                // MemoryStream.ToArray still works after Close, so the order of these two lines
                // does not matter.
                serializedObject = memStream.ToArray();
                memStream.Close();
                return Convert.ToBase64String(serializedObject);
            }
        }

        /// <summary>
        /// 对象序列化-反序列化 解压缩
        /// </summary>
        /// <param name="strSerializInfo"></param>
        /// <returns></returns>
        public static object DeSerializeObjectSystemCompress(string strSerializInfo)
        {
            if (strSerializInfo == null)
                return null;
            // Decompresses through a 100-byte buffer until Read returns 0. For example, 250
            // decompressed bytes are read as 100, 100 and 50, followed by a 0 that ends the loop.
            Byte[] deSerializedObject = new Byte[100];
            Byte[] serializedObject = Convert.FromBase64String(strSerializInfo);
            using (MemoryStream srcMs = new MemoryStream(serializedObject))
            {
                srcMs.Position = 0;
                using (GZipStream gZip = new GZipStream(srcMs, CompressionMode.Decompress))
                {
                    using (MemoryStream destMs = new MemoryStream())
                    {
                        int count = gZip.Read(deSerializedObject, 0, deSerializedObject.Length);

                        while (count > 0)
                        {
                            destMs.Write(deSerializedObject, 0, count);
                            count = gZip.Read(deSerializedObject, 0, deSerializedObject.Length);
                            if (count <= 0)
                                break;
                        }
                        destMs.Flush();
                        deSerializedObject = destMs.ToArray();
                        // The complete decompressed payload goes to ToObject, so the result
                        // matches what ToBytes produced before compression.
                        return ToObject(deSerializedObject);
                    }
                }
            }
        }

        #region 二进制普通序列化
        /// <summary>
        /// 序列化应答消息内容
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static MemoryStream SerializeBinary(object request)
        {
            if (request == null)
                return null;
            var binFormatter = new BinaryFormatter();
            // UBinder overrides only BindToType, which is consulted when reading, so on write the
            // formatter records the normal assembly and type names.
            binFormatter.Binder = new UBinder();
            var memStream = new MemoryStream();
            binFormatter.Serialize(memStream, request);
            memStream.Flush();
            // Rewinds so the caller, or DeSerializeBinary, reads from the first byte.
            memStream.Position = 0;
            return memStream;
        }

        /// <summary>
        /// 反序列化请求消息内容
        /// </summary>
        /// <param name="memStream"></param>
        /// <returns></returns>
        public static object DeSerializeBinary(MemoryStream memStream)
        {
            // Takes ownership of the stream and disposes it. The position is reset first, so a
            // stream whose position is at its end after writing can be passed directly.
            using (memStream)
            {
                memStream.Position = 0;
                return new BinaryFormatter() { Binder = new UBinder() }.Deserialize(memStream);
            }
        }

        /// <summary>
        /// 将一个对象序列化为字节流
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static byte[] ToBytes(object value)
        {
            if (value == null)
                return null;
            using (MemoryStream memStream = new MemoryStream())
            {
                new BinaryFormatter() { Binder = new UBinder() }.Serialize(memStream, value);
                return memStream.ToArray();
            }
        }

        /// <summary>
        /// 将一个字节流反序列化为一个对象
        /// </summary>
        /// <param name="serializedObject"></param>
        /// <returns></returns>
        public static object ToObject(byte[] serializedObject)
        {
            // Null in gives null out, matching ToBytes(null).
            if (serializedObject == null)
                return null;
            using (MemoryStream memStream = new MemoryStream(serializedObject))
                return new BinaryFormatter() { Binder = new UBinder() }.Deserialize(memStream);
        }

        /// <summary>
        /// 将一个序列化对象转换为一个字节
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static byte[] SerializeBytes(object value)
        {
            return ToBytes(value);
        }

        /// <summary>
        /// 将一个字节序反序列化为对象
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static object DeSerializeBytes(byte[] value)
        {
            return ToObject(value);
        }

        /// <summary>
        /// 从文件中反序列反为对象
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public static object DeSerializeFromFile(string strFileName)
        {
            using (FileStream fStream = File.OpenRead(strFileName))
            {
                // The buffer is sized from the file length, so the whole file is read into one
                // array before deserializing.
                Byte[] byRead = new Byte[fStream.Length];
                fStream.Read(byRead, 0, byRead.Length);
                return DeSerializeBytes(byRead);
            }
        }

        /// <summary>
        /// 对象序列化到文件中
        /// </summary>
        /// <param name="value"></param>
        /// <param name="strFileName"></param>
        public static void SerializeToFile(object value, string strFileName)
        {
            // FileMode.Create replaces any existing file. A null value makes SerializeBytes return
            // null, so the Write call throws after the file has already been created empty.
            using (FileStream fStream = new FileStream(strFileName, FileMode.Create, FileAccess.Write, FileShare.Write))
            {
                Byte[] bySave = SerializeBytes(value);
                fStream.Write(bySave, 0, bySave.Length);
            }
        }
        #endregion

        #region  Json

        /// <summary>
        /// 读一个由对象序列化的Json文件
        /// </summary>
        /// <param name="path"></param>
        public static T ReadJsonData<T>(string path) where T : class
        {
            // Returns null when the file does not exist or when deserialization yields null. The
            // file is read with the system default encoding, and the text then passes through
            // JsonToObj.
            T arg = default(T);
            if (File.Exists(path))
            {
                T obj = JsonToObj<T>(File.ReadAllText(path, Encoding.Default));
                if (obj != null)
                {
                    arg = obj;
                }
            }
            return arg;
        }

        /// <summary>  
        /// 把对象序列换成Json（对象必须已DataContract特性声明）  
        /// </summary>  
        /// <param name="obj"> 对象 </param>  
        /// <returns> Json字符串 </returns>  
        public static string ObjectToJson(object obj)
        {
            // The serializer is built from the runtime type, so a null obj throws
            // NullReferenceException. The JSON bytes are decoded as UTF-8.
            var ser = new DataContractJsonSerializer(obj.GetType());
            using (var ms = new MemoryStream())
            {
                ser.WriteObject(ms, obj);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        /// <summary>  
        /// 把Json转换换成对象  
        /// </summary>  
        /// <typeparam name="T"> 具体对象类型 </typeparam>  
        /// <param name="str"> Json字符串 </param>  
        /// <returns> 目标对象 </returns>  
        public static T JsonToObj<T>(string str) where T : class
        {
            // The string is encoded as UTF-8 before parsing. Malformed JSON or a mismatched
            // contract throws from ReadObject.
            var ser = new DataContractJsonSerializer(typeof(T));
            using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(str)))
            {
                return (T)ser.ReadObject(ms);
            }
        }
        #endregion


    }

    public class UBinder : SerializationBinder
    {
        /// <summary>
        /// Resolves a type name to a Type during deserialization. The file name is built from the
        /// simple assembly name: "Foo.Model, Version=…" becomes Foo.Model.dll in the directory of
        /// this assembly's location.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type returntype = null;
            var asm = this.GetType().Assembly;
            var assemblyname = assemblyName.Split(',')[0];
            var assembly = PubMethod.Combine(Path.GetDirectoryName(asm.Location), assemblyname + ".dll");
            // The full display names must match exactly, including version and key token, for the
            // requested assembly to count as this one.
            var isself = asm.FullName == assemblyName;
            // Assembly.GetType returns null, without throwing, when the type is not in this
            // assembly.
            returntype = asm.GetType(typeName);
            // The external DLL is loaded with LoadFile only when the type was not found, the
            // request is not for this assembly, and the file exists. Otherwise the null or found
            // type is returned as is.
            if (!isself && File.Exists(assembly) && returntype == null)
            {
                returntype = Assembly.LoadFile(assembly).GetType(typeName);
            }
            return returntype;
        }
    }
}
