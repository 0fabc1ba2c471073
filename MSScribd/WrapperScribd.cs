using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Web;
using System.Xml;

namespace MSScribd
{
    /// <summary>
    /// Client of the Scribd REST API at apiUrl. Each call is an HTTP POST with the field "method"
    /// and the call's fields; the answer is &lt;rsp stat="ok"&gt;…&lt;/rsp&gt;, or stat="fail" with
    /// &lt;error code="N" message="…"/&gt;, which is thrown as an Exception whose Message is the
    /// server's message.
    /// </summary>
    public class WrapperScribd
    {
        private String apiUrl;
        private String sessionKey;

        public WrapperScribd(String apiUrl)
        {
            this.apiUrl = apiUrl;
        }

        /// <summary>
        /// Opens the session that the other calls send as session_key.
        /// </summary>
        public void Login(String user, String password)
        {
            NameValueCollection fields = HttpUtility.ParseQueryString(String.Empty);
            fields["username"] = user;
            fields["password"] = password;
            sessionKey = Call("user.login", fields)["session_key"].InnerText;
        }

        /// <summary>
        /// The names of the categories that the server lists, asked for on each read.
        /// </summary>
        public String[] Categories
        {
            get
            {
                List<String> names = new List<String>();
                foreach (XmlNode name in Call("docs.getCategories", Session()).SelectNodes("result_set/result/name"))
                {
                    names.Add(name.InnerText);
                }
                return names.ToArray();
            }
        }

        /// <summary>
        /// Uploads the file, sends the document's properties and sets doc.DownloadURL to the link
        /// of urlType.
        /// </summary>
        public void Upload(DocumentScribd doc, String fileName, ScribdDownloadURLType urlType)
        {
            String access = (doc.AccessType == ScribdAccessTypes.Public) ? "public" : "private";
            NameValueCollection fields = Session();
            fields["method"] = "docs.upload";
            fields["doc_type"] = "pdf";
            fields["access"] = access;
            String docId;
            using (WebClient client = new WebClient())
            {
                docId = Answer(client.UploadFile(apiUrl + "?" + fields, "POST", fileName))["doc_id"].InnerText;
            }

            fields = Session();
            fields["doc_ids"] = docId;
            fields["title"] = doc.Title;
            fields["description"] = doc.Description;
            fields["tags"] = doc.Tags;
            fields["category"] = doc.Category;
            fields["access"] = access;
            if (doc.License != ScribdLicenseTypes.None)
                fields["license"] = doc.License.ToString().ToLower().Replace('_', '-');
            List<String> formats = new List<String>();
            if ((doc.DownloadFormats & ScribdDownloadFormatsList.pdf) == ScribdDownloadFormatsList.pdf)
                formats.Add("pdf");
            if ((doc.DownloadFormats & ScribdDownloadFormatsList.text) == ScribdDownloadFormatsList.text)
                formats.Add("txt");
            if ((doc.DownloadFormats & ScribdDownloadFormatsList.original) == ScribdDownloadFormatsList.original)
                formats.Add("original");
            fields["download_formats"] = (formats.Count > 0) ? String.Join(",", formats) : "none";
            fields["disable_print"] = (doc.AllowPrinting) ? "0" : "1";
            Call("docs.changeSettings", fields);

            fields = Session();
            fields["doc_id"] = docId;
            fields["doc_type"] = urlType.ToString();
            doc.DownloadURL = Call("docs.getDownloadUrl", fields)["download_link"].InnerText;
        }

        private NameValueCollection Session()
        {
            NameValueCollection fields = HttpUtility.ParseQueryString(String.Empty);
            fields["session_key"] = sessionKey;
            return fields;
        }

        private XmlElement Call(String method, NameValueCollection fields)
        {
            fields["method"] = method;
            using (WebClient client = new WebClient())
            {
                return Answer(client.UploadValues(apiUrl, "POST", fields));
            }
        }

        private static XmlElement Answer(byte[] response)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(new MemoryStream(response));
            XmlElement rsp = xml.DocumentElement;
            if (rsp.GetAttribute("stat") != "ok")
            {
                throw new Exception(rsp["error"].GetAttribute("message"));
            }
            return rsp;
        }
    }
}
