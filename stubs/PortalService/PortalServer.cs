// Stand-in for the online portal's DropdownWebService.asmx, which cannot be had here: a small
// SOAP 1.1 server (document/literal, namespace http://tempuri.org/) on System.Net.HttpListener.
// It answers the 34 operations of LORVAVIA.localhost.DropdownWebService. The Bind*/bind* lists
// come from dropdowns.txt beside it; uploaded rows are kept in memory, by table, for DownloadData.
// Start: mono PortalService.exe PORT
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PortalService
{
    public class PortalServer : IDisposable
    {
        private const string Tempuri = "http://tempuri.org/";
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener listener = new HttpListener();
        private readonly string[][] dropdowns;
        private readonly Dictionary<string, JArray> tables = new Dictionary<string, JArray>(StringComparer.OrdinalIgnoreCase);

        public static void Main(string[] args)
        {
            using (new PortalServer(int.Parse(args[0])))
            {
                Console.WriteLine("Portal stand-in listening on http://localhost:" + args[0] + "/DropdownWebService.asmx");
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public PortalServer(int port)
        {
            dropdowns = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dropdowns.txt"))
                .Where(line => line.Trim().Length > 0 && !line.StartsWith("#"))
                .Select(line => line.Split('|')).ToArray();
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                // Requests are answered one at a time on this single thread, so a slow caller
                // holds up every other one; an ASMX service under ASP.NET serves requests
                // concurrently.
                Respond(context);
            }
        }

        private void Respond(HttpListenerContext context)
        {
            string reply;
            try
            {
                XElement call = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                string operation = call.Name.LocalName;
                string action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
                if (action != Tempuri + operation)
                    throw new InvalidOperationException("SOAPAction " + action + " does not name " + operation);
                reply = Envelope(new XElement(XName.Get(operation + "Response", Tempuri), Answer(operation, call)));
                context.Response.StatusCode = 200;
            }
            catch (Exception ex)
            {
                reply = Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message)));
                context.Response.StatusCode = 500;
            }
            byte[] body = Encoding.UTF8.GetBytes(reply);
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private static string Envelope(XElement content)
        {
            return new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", content))).ToString();
        }

        private XElement Answer(string operation, XElement call)
        {
            XName result = XName.Get(operation + "Result", Tempuri);
            switch (operation)
            {
                case "UploadData":
                    return new XElement(result, Keep(JObject.Parse(Argument(call, "sJasonData"))));
                case "UploadData_DataTable":
                case "UploadLITE_Data":
                    return new XElement(result, Keep(DataSetArgument(call)));
                case "DownloadData":
                    JArray rows;
                    tables.TryGetValue(Argument(call, "TableNameStr"), out rows);
                    return new XElement(result, (rows ?? new JArray()).ToString(Newtonsoft.Json.Formatting.None));
            }
            if (!operation.StartsWith("bind", StringComparison.OrdinalIgnoreCase))
                throw new InvalidOperationException("No operation " + operation);
            string parent = Argument(call, "knownCategoryValues").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(pair => pair.Substring(pair.IndexOf(':') + 1)).LastOrDefault() ?? "";
            string category = Argument(call, "category");
            return new XElement(result, dropdowns.Where(d => d[0] == category && d[1] == parent).Select(d =>
                new XElement(XName.Get("CascadingDropDownNameValue", Tempuri),
                    new XElement(XName.Get("name", Tempuri), d[2]),
                    new XElement(XName.Get("value", Tempuri), d[3]),
                    new XElement(XName.Get("isDefaultValue", Tempuri), "false"))));
        }

        private static string Argument(XElement call, string name)
        {
            XElement argument = call.Element(XName.Get(name, Tempuri));
            return argument == null ? "" : argument.Value;
        }

        /// <summary>A DataSet argument comes as its inline schema followed by its rows as a diffgram.</summary>
        private static JObject DataSetArgument(XElement call)
        {
            XElement argument = call.Element(XName.Get("InputDS", Tempuri));
            DataSet data = new DataSet();
            data.ReadXmlSchema(argument.Elements().First().CreateReader());
            data.ReadXml(argument.Elements().Last().CreateReader(), XmlReadMode.DiffGram);
            return JObject.FromObject(data);
        }

        /// <summary>Keeps each table's rows and says how many rows of which tables it took.</summary>
        private string Keep(JObject upload)
        {
            lock (tables)
            {
                foreach (JProperty table in upload.Properties())
                {
                    if (!tables.ContainsKey(table.Name))
                        tables[table.Name] = new JArray();
                    foreach (JToken row in (JArray)table.Value)
                        tables[table.Name].Add(row);
                }
            }
            return string.Join(";", upload.Properties().Select(t => t.Name + ":" + ((JArray)t.Value).Count));
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
