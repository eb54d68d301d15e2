/*
 * Sends one sale synchronously and one asynchronously to the service at the URL in args[0],
 * printing each reply.
 */
namespace Example {
    using System;
    using System.Threading;
    using Terminal.mx.com.prosa.ven;

    public class Program {

        public static void Main(string[] args) {
            VentaServicioService service = new VentaServicioService();
            service.Url = args[0];
            Console.WriteLine(service.venta("clave", "sale 1"));
            ManualResetEvent done = new ManualResetEvent(false);
            service.Beginventa("clave", "sale 2", result => {
                Console.WriteLine(service.Endventa(result));
                done.Set();
            }, null);
            // Main must block here, or it could return before the callback prints the second
            // reply.
            done.WaitOne();
        }
    }
}
