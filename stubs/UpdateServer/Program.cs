// 替身（stand-in）：PSeeScan 的更新服务器（StringTable 15050/15102）与使用信息上报服务器（PSeeComFunction.PostMessageToServer），
// 原服务器不可得。用法：mono UpdateServer.exe 端口 [数据目录]（默认程序所在目录），只听 127.0.0.1。
//   GET  /Api/Product/GetLatestVersion?productId=N&detail=0  → 数据文件 updates.json 中产品 N 的版本号（纯文本）
//   GET  /Api/Product/GetLatestVersion?productId=N&detail=1  → {"data":{"version","releaseDate","changeLog","url"}}，url 指向 /Download/文件
//   GET  /Download/文件名                                  → 数据目录中的该文件
//   POST /Api/MessageApi/PushPSeeScanInfo                 → 表单解码后追加一行到 数据目录/usage.log
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace ZENTANOR.Stubs.UpdateServer
{
    static class Program
    {
        static int Main(string[] args)
        {
            string dir = args.Length > 1 ? args[1] : AppDomain.CurrentDomain.BaseDirectory;
            string prefix = "http://127.0.0.1:" + int.Parse(args[0]) + "/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("listening " + prefix);
            while (true)
            {
                HttpListenerContext c = listener.GetContext();
                try
                {
                    Answer(c, dir, prefix);
                }
                catch (Exception ex)
                {
                    Reply(c, 500, Encoding.UTF8.GetBytes(ex.Message));
                }
            }
        }

        static void Answer(HttpListenerContext c, string dir, string prefix)
        {
            string path = c.Request.Url.AbsolutePath.Trim('/');
            if (path == "Api/Product/GetLatestVersion")
            {
                var products = new JavaScriptSerializer().Deserialize<Dictionary<string, Dictionary<string, object>>>(File.ReadAllText(Path.Combine(dir, "updates.json")));
                Dictionary<string, object> p;
                if (!products.TryGetValue(c.Request.QueryString["productId"] ?? "", out p))
                {
                    Reply(c, 404, Encoding.UTF8.GetBytes("unknown product"));
                    return;
                }
                if (c.Request.QueryString["detail"] == "0")
                {
                    Reply(c, 200, Encoding.UTF8.GetBytes((string)p["version"]));
                    return;
                }
                var data = new Dictionary<string, object>(p);
                data.Remove("file");
                data["url"] = prefix + "Download/" + Uri.EscapeDataString((string)p["file"]);
                Reply(c, 200, Encoding.UTF8.GetBytes(new JavaScriptSerializer().Serialize(new Dictionary<string, object> { { "data", data } })));
            }
            else if (path.StartsWith("Download/"))
            {
                string file = Path.Combine(dir, Path.GetFileName(Uri.UnescapeDataString(path.Substring(9))));
                Reply(c, File.Exists(file) ? 200 : 404, File.Exists(file) ? File.ReadAllBytes(file) : new byte[0]);
            }
            else if (path == "Api/MessageApi/PushPSeeScanInfo" && c.Request.HttpMethod == "POST")
            {
                string body = new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd();
                File.AppendAllText(Path.Combine(dir, "usage.log"), Uri.UnescapeDataString(body.Replace('+', ' ')) + Environment.NewLine);
                Reply(c, 200, Encoding.UTF8.GetBytes("true"));
            }
            else
            {
                Reply(c, 404, new byte[0]);
            }
        }

        static void Reply(HttpListenerContext c, int status, byte[] body)
        {
            c.Response.StatusCode = status;
            c.Response.ContentLength64 = body.Length;
            c.Response.OutputStream.Write(body, 0, body.Length);
            c.Response.Close();
        }
    }
}
