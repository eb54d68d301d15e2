// Stand-in for the remote sale server: replies "OK " and the sale, or a Fault for an empty seguridad.
namespace Stubs {
    using System.IO;
    using System.Net;
    using System.Threading;
    using System.Xml;

    public class VentaServer {

        public static void Main(string[] args) {
            Start(args[0]);
            Thread.Sleep(-1);
        }

        public static void Start(string prefix) {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix + "Tx/services/Venta/");
            listener.Start();
            new Thread(() => { while (true) Answer(listener.GetContext()); }) { IsBackground = true }.Start();
        }

        static void Answer(HttpListenerContext context) {
            XmlDocument request = new XmlDocument();
            request.Load(context.Request.InputStream);
            bool fault = request.GetElementsByTagName("seguridad", "")[0].InnerText == "";
            context.Response.StatusCode = fault ? 500 : 200;
            context.Response.ContentType = "text/xml";
            StreamWriter reply = new StreamWriter(context.Response.OutputStream);
            reply.Write("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + (fault
                ? "<s:Fault><faultstring>Empty seguridad</faultstring></s:Fault>"
                : "<v:ventaResponse xmlns:v=\"http://www.ventas.example/Tx/services/Venta\"><ventaReturn>OK "
                    + request.GetElementsByTagName("venta", "")[0].InnerXml + "</ventaReturn></v:ventaResponse>")
                + "</s:Body></s:Envelope>");
            reply.Close();
        }
    }
}
