// Stand-in for the MantisConnect SOAP server. The real server, the bug tracker's PHP service, can't
// be had here. This console program answers the RPC/encoded SOAP requests of exactly the operations
// QualitySpy calls: mc_projects_get_user_accessible, mc_enum_priorities, mc_enum_severities,
// mc_enum_reproducibilities, mc_project_get_categories, mc_issue_add and mc_issue_attachment_add.
// It reads its user, projects, categories and enumerations from mantisconnect.json beside it, keeps
// added issues and attachments in memory under new ids, and answers a SOAP fault for wrong
// credentials, an unknown project or issue, and any other operation.
// Start: dotnet run --project stubs/MantisConnect -- <port> [data file]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Xml.Linq;

namespace MantisConnect
{
    public class MantisConnectServer
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Enc  = "http://schemas.xmlsoap.org/soap/encoding/";
        static readonly XNamespace Xsi  = "http://www.w3.org/2001/XMLSchema-instance";
        static readonly XNamespace Xsd  = "http://www.w3.org/2001/XMLSchema";
        static readonly XNamespace Mc   = "http://futureware.biz/mantisconnect";

        readonly JsonElement data;
        readonly HttpListener listener = new HttpListener();
        readonly object sync = new object();
        internal readonly List<Issue> Issues = new List<Issue>();
        int lastAttachmentId;

        public static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: MantisConnect <port> [data file]");
                Environment.Exit(2);
            }
            var server = new MantisConnectServer(args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "mantisconnect.json"));
            server.Start(int.Parse(args[0]));
            Console.WriteLine("MantisConnect stand-in listening on " + server.Url);
            Thread.Sleep(Timeout.Infinite);
        }

        public MantisConnectServer(string dataFile)
        {
            data = JsonDocument.Parse(File.ReadAllText(dataFile)).RootElement;
        }

        public string Url { get; private set; }

        public void Start(int port)
        {
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // the listener was stopped
                }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        void Answer(HttpListenerContext context)
        {
            XElement answer;
            int status = 200;
            try
            {
                XElement body = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body");
                lock (sync)
                    answer = Handle(body);
            }
            catch (Exception e)
            {
                status = 500;
                answer = new XElement(Soap + "Fault",
                    new XElement("faultcode", e is SoapFault ? "SOAP-ENV:Client" : "SOAP-ENV:Server"),
                    new XElement("faultstring", e.Message));
            }
            var envelope = new XElement(Soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "SOAP-ENV", Soap), new XAttribute(XNamespace.Xmlns + "SOAP-ENC", Enc),
                new XAttribute(XNamespace.Xmlns + "xsi", Xsi), new XAttribute(XNamespace.Xmlns + "xsd", Xsd),
                new XAttribute(XNamespace.Xmlns + "ns1", Mc),
                new XElement(Soap + "Body", new XAttribute(Soap + "encodingStyle", Enc.NamespaceName), answer));
            byte[] bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        XElement Handle(XElement body)
        {
            XElement call = body.Elements().First();
            Func<string, string> arg = name => Resolve(body, call.Element(name))?.Value;
            JsonElement user = data.GetProperty("user");
            if (arg("username") != user.GetProperty("name").GetString() || arg("password") != user.GetProperty("password").GetString())
                throw new SoapFault("Access denied");

            XElement result;
            switch (call.Name.LocalName)
            {
                case "mc_projects_get_user_accessible":
                    // Every project in the data file is returned, with its subprojects; the real
                    // server lists only the projects the user may access.
                    result = Projects("return", data.GetProperty("projects"));
                    break;
                case "mc_enum_priorities":
                    result = ObjectRefs(data.GetProperty("priorities"));
                    break;
                case "mc_enum_severities":
                    result = ObjectRefs(data.GetProperty("severities"));
                    break;
                case "mc_enum_reproducibilities":
                    result = ObjectRefs(data.GetProperty("reproducibilities"));
                    break;
                case "mc_project_get_categories":
                    var categories = FindProject(arg("project_id")).GetProperty("categories").EnumerateArray().ToList();
                    result = Array("return", "xsd:string", categories.Count,
                        categories.Select(c => Value("item", "xsd:string", c.GetString())));
                    break;
                case "mc_issue_add":
                    result = Value("return", "xsd:integer", AddIssue(body, Resolve(body, call.Element("issue"))).ToString());
                    break;
                case "mc_issue_attachment_add":
                    string issueId = arg("issue_id");
                    Issue issue = Issues.FirstOrDefault(i => i.Id.ToString() == issueId);
                    if (issue == null)
                        throw new SoapFault("Issue '" + issueId + "' does not exist.");
                    var attachment = new Attachment { Id = ++lastAttachmentId, Name = arg("name"), FileType = arg("file_type"), Content = Convert.FromBase64String(arg("content") ?? "") };
                    issue.Attachments.Add(attachment);
                    result = Value("return", "xsd:integer", attachment.Id.ToString());
                    break;
                default:
                    throw new SoapFault("Operation " + call.Name.LocalName + " is not served by this stand-in.");
            }
            return new XElement(Mc + (call.Name.LocalName + "Response"), result);
        }

        int AddIssue(XElement body, XElement issueData)
        {
            Func<string, XElement> member = name => Resolve(body, issueData.Element(name));
            string projectId = member("project")?.Element("id")?.Value;
            FindProject(projectId);
            // Missing members simply become null here, whereas the real server refuses to add an
            // issue whose summary or description is empty.
            var issue = new Issue
            {
                Id              = Issues.Count + 1,
                ProjectId       = projectId,
                Summary         = member("summary")?.Value,
                Description     = member("description")?.Value,
                Category        = member("category")?.Value,
                Priority        = member("priority")?.Element("id")?.Value,
                Severity        = member("severity")?.Element("id")?.Value,
                Reproducibility = member("reproducibility")?.Element("id")?.Value,
            };
            Issues.Add(issue);
            return issue.Id;
        }

        /// <summary>An encoded request sends structs apart from the call, as multi-ref elements that the member points at with href="#id".</summary>
        static XElement Resolve(XElement body, XElement element)
        {
            string href = (string)element?.Attribute("href");
            if (href == null)
                return element;
            return body.Elements().First(e => "#" + (string)e.Attribute("id") == href);
        }

        JsonElement FindProject(string id)
        {
            var open = new Stack<JsonElement>(data.GetProperty("projects").EnumerateArray());
            while (open.Count > 0)
            {
                JsonElement project = open.Pop();
                if (project.GetProperty("id").GetString() == id)
                    return project;
                foreach (JsonElement sub in project.GetProperty("subprojects").EnumerateArray())
                    open.Push(sub);
            }
            throw new SoapFault("Project '" + id + "' does not exist.");
        }

        static XElement Projects(string name, JsonElement projects)
        {
            return Array(name, "ns1:ProjectData", projects.GetArrayLength(), projects.EnumerateArray().Select(p =>
                new XElement("item", new XAttribute(Xsi + "type", "ns1:ProjectData"),
                    Value("id", "xsd:integer", p.GetProperty("id").GetString()),
                    Value("name", "xsd:string", p.GetProperty("name").GetString()),
                    Projects("subprojects", p.GetProperty("subprojects")))));
        }

        static XElement ObjectRefs(JsonElement refs)
        {
            return Array("return", "ns1:ObjectRef", refs.GetArrayLength(), refs.EnumerateArray().Select(r =>
                new XElement("item", new XAttribute(Xsi + "type", "ns1:ObjectRef"),
                    Value("id", "xsd:integer", r.GetProperty("id").GetString()),
                    Value("name", "xsd:string", r.GetProperty("name").GetString()))));
        }

        static XElement Array(string name, string itemType, int count, IEnumerable<XElement> items)
        {
            return new XElement(name, new XAttribute(Xsi + "type", "SOAP-ENC:Array"),
                new XAttribute(Enc + "arrayType", itemType + "[" + count + "]"), items);
        }

        static XElement Value(string name, string type, string value)
        {
            return new XElement(name, new XAttribute(Xsi + "type", type), value);
        }
    }

    class SoapFault : Exception
    {
        public SoapFault(string message) : base(message) { }
    }

    class Issue
    {
        public int Id;
        public string ProjectId, Summary, Description, Category, Priority, Severity, Reproducibility;
        public List<Attachment> Attachments = new List<Attachment>();
    }

    class Attachment
    {
        public int Id;
        public string Name, FileType;
        public byte[] Content;
    }
}
