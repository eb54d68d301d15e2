/*
 * Stand-in for the remote sale server: answers "venta" on this machine with "OK " and the sale,
 * or with a SOAP Fault when "seguridad" is empty.
 */
namespace Stubs {
    using System.Net;
    using System.Text;
    using System.Threading;
    using System.Xml;

    public class VentaServer {

        public static void Main(string[] args) {
            // args[0] is the prefix to listen at, such as http://127.0.0.1:8091/
            Start(args[0]);
            Thread.Sleep(Timeout.Infinite);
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
            byte[] reply = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + (fault
                ? "<s:Fault><faultstring>Empty seguridad</faultstring></s:Fault>"
                : "<v:ventaResponse xmlns:v=\"http://www.ventas.example/Tx/services/Venta\"><ventaReturn>OK "
                    + request.GetElementsByTagName("venta", "")[0].InnerXml + "</ventaReturn></v:ventaResponse>")
                + "</s:Body></s:Envelope>");
            context.Response.StatusCode = fault ? 500 : 200;
            context.Response.ContentType = "text/xml";
            context.Response.OutputStream.Write(reply, 0, reply.Length);
            context.Response.Close();
        }
    }
}
