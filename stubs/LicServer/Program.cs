// Stand-in for the licence server that cytenia.TLicManagService calls (LicManagService.asmx, SOAP
// document/literal), which can't be had. It always refuses: every getLic is answered with the
// client's own list unchanged, so no state, key or date is ever granted.
// Usage: mono LicServer.exe [prefix], prefix by default http://127.0.0.1:8731/LicensManager/
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace LicServer
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(args.Length > 0 ? args[0] : "http://127.0.0.1:8731/LicensManager/");
            listener.Start();
            Console.WriteLine("Lizenzserver-Ersatz wartet: " + string.Join(" ", listener.Prefixes));
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlNode list = request.SelectSingleNode("//*[local-name()='getLic']/*[local-name()='ar']");
                string answer = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                    "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" " +
                    "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">" +
                    "<soap:Body><getLicResponse xmlns=\"http://licensing.example/Services/\"><getLicResult>" +
                    (list == null ? "" : list.InnerXml) +
                    "</getLicResult></getLicResponse></soap:Body></soap:Envelope>";
                byte[] body = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
                Console.WriteLine("getLic: " + (list == null ? 0 : list.ChildNodes.Count) + " Einträge unverändert zurück");
            }
        }
    }
}
