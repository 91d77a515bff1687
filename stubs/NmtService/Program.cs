// Stand-in for the Nmt web service that NySys.NmtService.Ny calls (App.config's DalravioUrl and
// NySys_NmtService_Ny point here). It answers the SOAP 1.1 requests of the four operations the
// client calls, and a GET or HEAD of any address with 200 as the service's own page would.
// It stands in for a licence server too, so it always refuses: NmtValidCode is false and
// IsNmtExpired is "True". GetLastUpdateTime is the newest file time in the releases folder.
// Usage: mono NmtService.exe <port> <releases folder>
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;

class NmtService
{
    static void Main(string[] args)
    {
        string releases = args[1];
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
        listener.Start();
        Console.WriteLine("Nmt service stand-in on port " + args[0] + ", releases in " + releases);
        while (true)
        {
            HttpListenerContext ctx = listener.GetContext();
            string action = (ctx.Request.Headers["SOAPAction"] ?? "").Trim('"');
            string operation = action.Substring(action.LastIndexOf('/') + 1);
            string result = null;
            switch (operation)
            {
                case "NmtValidCode": result = "false"; break;
                case "IsNmtExpired": result = "True"; break;
                case "IsNmtConnected": result = "true"; break;
                case "GetLastUpdateTime":
                    // An empty releases folder has no release yet: the earliest time, so nothing is newer.
                    result = XmlConvert.ToString(Directory.GetFiles(releases).Select(File.GetLastWriteTime)
                        .DefaultIfEmpty(DateTime.MinValue).Max(),
                        XmlDateTimeSerializationMode.RoundtripKind);
                    break;
            }
            string body = result == null ? "<html><body>Nmt service</body></html>" :
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">" +
                "<soap:Body><" + operation + "Response xmlns=\"http://tempuri.org/\"><" + operation + "Result>" + result +
                "</" + operation + "Result></" + operation + "Response></soap:Body></soap:Envelope>";
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            ctx.Response.ContentType = result == null ? "text/html; charset=utf-8" : "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            if (ctx.Request.HttpMethod != "HEAD")
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }
}
