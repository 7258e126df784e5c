// Stand-in for the store channel's LoggingService, which can't be reached here.
// It listens on a loopback URL, records each SOAP 1.1 request it gets and answers
// with the operation's empty wrapped response.
namespace StoreServer
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Xml.Linq;

    public class LoggingService : IDisposable
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XName Nil = XName.Get("nil", "http://www.w3.org/2001/XMLSchema-instance");

        readonly HttpListener listener = new HttpListener();
        readonly TextWriter log;

        public LoggingService(string url, TextWriter log)
        {
            this.log = log;
            listener.Prefixes.Add(url);
            listener.Start();
        }

        public static void Main(string[] args)
        {
            using (var service = new LoggingService(args[0], Console.Out))
            {
                Console.WriteLine("listening on " + args[0]);
                service.Run();
            }
        }

        public void Run()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception) when (!listener.IsListening)
                {
                    return;
                }
                Answer(context);
            }
        }

        void Answer(HttpListenerContext context)
        {
            var operation = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
            var machine = operation.Elements().FirstOrDefault(e => e.Name.LocalName == "machine");
            var items = operation.Elements().Where(e => e != machine).SelectMany(e => e.Elements()).ToList();
            lock (log)
            {
                log.WriteLine("{0} machine={1} items={2}", operation.Name.LocalName, Value(machine), items.Count);
                foreach (var item in items)
                {
                    log.WriteLine("  " + string.Join("; ", item.Elements().Where(e => !IsNil(e)).Select(e => e.Name.LocalName + "=" + e.Value)));
                }
            }
            var response = new XElement(Soap + "Envelope", new XElement(Soap + "Body", new XElement(operation.Name + "Response")));
            var body = Encoding.UTF8.GetBytes(response.ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        static bool IsNil(XElement element)
        {
            return (bool?)element.Attribute(Nil) == true;
        }

        static string Value(XElement element)
        {
            return element == null || IsNil(element) ? "" : element.Value;
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
