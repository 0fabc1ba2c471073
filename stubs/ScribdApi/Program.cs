// Stands in for the Scribd API server, which can't be had here: a small server on 127.0.0.1 that
// keeps one account, its sessions and its uploaded documents in memory and serves the calls that
// MSScribd makes (user.login, docs.getCategories, docs.upload, docs.changeSettings and
// docs.getDownloadUrl). A download link serves the stored file, whatever type it names.
//   ScribdApi.exe <port> <user name> <password>    (the categories come from categories.txt beside it)
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Xml.Linq;

namespace ScribdApi
{
    class StoredDocument
    {
        public String owner;
        public String fileName;
        public byte[] file;
        public NameValueCollection settings = new NameValueCollection();
    }

    class CallFailed : Exception
    {
        public int code;

        public CallFailed(int code, String message) : base(message)
        {
            this.code = code;
        }
    }

    class Program
    {
        static String user, password, baseUrl;
        static String[] categories;
        static Dictionary<String, String> sessions = new Dictionary<String, String>();
        // A doc_id is its index in this list plus one.
        static List<StoredDocument> documents = new List<StoredDocument>();
        static Encoding bytesAsChars = Encoding.GetEncoding("iso-8859-1");

        static void Main(string[] args)
        {
            user = args[1];
            password = args[2];
            baseUrl = "http://127.0.0.1:" + args[0] + "/";
            categories = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "categories.txt"))
                .Where(line => line.Trim().Length > 0).ToArray();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(baseUrl);
            listener.Start();
            Console.WriteLine("Scribd API stand-in listening at " + baseUrl + "api");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                byte[] answer;
                if (context.Request.Url.AbsolutePath.StartsWith("/download/"))
                {
                    answer = Download(context);
                }
                else
                {
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    answer = Encoding.UTF8.GetBytes(Call(context.Request));
                }
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
        }

        // Runs one API call and prints a line with its method, its fields and the answer.
        static String Call(HttpListenerRequest request)
        {
            NameValueCollection fields = HttpUtility.ParseQueryString(request.Url.Query);
            StoredDocument upload = ReadBody(request, fields);
            String method = fields["method"];
            fields.Remove("method");
            XElement rsp;
            try
            {
                rsp = new XElement("rsp", new XAttribute("stat", "ok"), Answer(method, fields, upload));
            }
            catch (CallFailed failure)
            {
                rsp = new XElement("rsp", new XAttribute("stat", "fail"),
                    new XElement("error", new XAttribute("code", failure.code), new XAttribute("message", failure.Message)));
            }
            Console.WriteLine(method + " " + fields + ((upload != null) ? " file=" + upload.fileName + "(" + upload.file.Length + " bytes)" : "")
                + " -> " + rsp.ToString(SaveOptions.DisableFormatting));
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + rsp.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Calls are accepted without an api_key field, unlike Scribd's API, which requires one
        /// with every call.
        /// </summary>
        static object Answer(String method, NameValueCollection fields, StoredDocument upload)
        {
            switch (method)
            {
                case "user.login":
                    if (fields["username"] != user || fields["password"] != password)
                        throw new CallFailed(401, "Invalid username or password");
                    String sessionKey = Guid.NewGuid().ToString("N");
                    sessions[sessionKey] = user;
                    return new XElement("session_key", sessionKey);
                case "docs.getCategories":
                    return new XElement("result_set", categories.Select(name => new XElement("result", new XElement("name", name))));
                case "docs.upload":
                    String owner = SessionUser(fields);
                    if (upload == null)
                        throw new CallFailed(402, "No file was uploaded");
                    upload.owner = owner;
                    upload.settings["access"] = fields["access"];
                    documents.Add(upload);
                    return new XElement("doc_id", documents.Count);
                case "docs.changeSettings":
                    owner = SessionUser(fields);
                    foreach (String docId in (fields["doc_ids"] ?? "").Split(','))
                    {
                        StoredDocument document = OwnDocument(owner, docId);
                        foreach (String name in fields.AllKeys.Where(name => name != "session_key" && name != "doc_ids"))
                            document.settings[name] = fields[name];
                    }
                    return null;
                case "docs.getDownloadUrl":
                    OwnDocument(SessionUser(fields), fields["doc_id"]);
                    return new XElement("download_link", baseUrl + "download/" + fields["doc_id"] + "/" + fields["doc_type"]);
                default:
                    throw new CallFailed(404, "Unknown method: " + method);
            }
        }

        static String SessionUser(NameValueCollection fields)
        {
            String owner;
            if (fields["session_key"] == null || !sessions.TryGetValue(fields["session_key"], out owner))
                throw new CallFailed(403, "Invalid session key");
            return owner;
        }

        static StoredDocument OwnDocument(String owner, String docId)
        {
            int id;
            if (!int.TryParse(docId, out id) || id < 1 || id > documents.Count || documents[id - 1].owner != owner)
                throw new CallFailed(405, "No such document of this user: " + docId);
            return documents[id - 1];
        }

        // Adds the fields of a form or multipart body to fields, and gives the uploaded file of a
        // multipart body, if any.
        static StoredDocument ReadBody(HttpListenerRequest request, NameValueCollection fields)
        {
            String body;
            using (StreamReader reader = new StreamReader(request.InputStream, bytesAsChars))
            {
                body = reader.ReadToEnd();
            }
            String contentType = request.ContentType ?? "";
            if (contentType.StartsWith("application/x-www-form-urlencoded"))
            {
                fields.Add(HttpUtility.ParseQueryString(body));
                return null;
            }
            if (!contentType.StartsWith("multipart/form-data"))
                return null;

            StoredDocument upload = null;
            String boundary = "--" + contentType.Substring(contentType.IndexOf("boundary=") + 9).Trim('"');
            foreach (String part in body.Split(new[] { boundary }, StringSplitOptions.None))
            {
                int headersEnd = part.IndexOf("\r\n\r\n");
                if (headersEnd < 0)
                    continue;
                String headers = part.Substring(0, headersEnd);
                String content = part.Substring(headersEnd + 4, part.Length - headersEnd - 4 - 2);
                String name = HeaderParameter(headers, "name");
                String fileName = HeaderParameter(headers, "filename");
                if (fileName == null)
                {
                    fields.Add(name, Encoding.UTF8.GetString(bytesAsChars.GetBytes(content)));
                }
                else if (name == "file")
                {
                    upload = new StoredDocument();
                    upload.fileName = fileName;
                    upload.file = bytesAsChars.GetBytes(content);
                }
            }
            return upload;
        }

        static String HeaderParameter(String headers, String parameter)
        {
            String start = " " + parameter + "=\"";
            int i = headers.IndexOf(start);
            if (i < 0)
                return null;
            i += start.Length;
            return headers.Substring(i, headers.IndexOf('"', i) - i);
        }

        static byte[] Download(HttpListenerContext context)
        {
            String[] path = context.Request.Url.AbsolutePath.Split('/');
            int id;
            if (path.Length != 4 || !int.TryParse(path[2], out id) || id < 1 || id > documents.Count)
            {
                context.Response.StatusCode = 404;
                return new byte[0];
            }
            Console.WriteLine("download " + context.Request.Url.AbsolutePath);
            context.Response.ContentType = "application/octet-stream";
            return documents[id - 1].file;
        }
    }
}
