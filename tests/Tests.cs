/*
 * Starts the stub server on port 8092 and runs three checks of the sale client against it,
 * returning the failure count as exit code.
 */
namespace Tests {
    using System;
    using System.Threading;
    using System.Web.Services.Protocols;
    using Terminal.mx.com.prosa.ven;

    public class Tests {

        static int passed, failed;

        static void Check(string name, Func<bool> test) {
            bool ok = false;
            // An exception counts as a failure; its message prints before FAIL.
            try { ok = test(); } catch (Exception e) { Console.WriteLine(e.Message); }
            if (ok) passed++; else { failed++; Console.WriteLine("FAIL " + name); }
        }

        public static int Main() {
            Stubs.VentaServer.Start("http://127.0.0.1:8092/");
            VentaServicioService service = new VentaServicioService();
            service.Url = "http://127.0.0.1:8092/Tx/services/Venta";
            // The ampersand must survive XML escaping in both request and reply.
            Check("venta", () => service.venta("clave", "a&b") == "OK a&b");
            Check("Beginventa", () => {
                ManualResetEvent done = new ManualResetEvent(false);
                IAsyncResult call = service.Beginventa("clave", "b", result => done.Set(), "state");
                // The timeout keeps a lost callback from hanging the run.
                return done.WaitOne(10000) && (string)call.AsyncState == "state" && service.Endventa(call) == "OK b";
            });
            Check("empty seguridad", () => {
                // The stub's 500 Fault should surface as SoapException.
                try { service.venta("", "c"); } catch (SoapException) { return true; }
                return false;
            });
            Console.WriteLine(passed + " passed, " + failed + " failed");
            return failed;
        }
    }
}
