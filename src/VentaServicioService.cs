/*
 * Sends a sale to a remote SOAP "venta" operation, passing a security string and a sale string and
 * returning the service's text reply, either synchronously or through the Beginventa/Endventa
 * pair, where Endventa takes the IAsyncResult that Beginventa returned.
 */
#pragma warning disable 1591

namespace Terminal.mx.com.prosa.ven {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VentaSoapBinding", Namespace="http://www.ventas.example/Tx/services/Venta")]
    public class VentaServicioService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public VentaServicioService() {
            // Every new instance starts with this endpoint; callers can set Url before a call to
            // reach another server.
            this.Url = "http://www.ventas.example/Tx/services/Venta";
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://transaccion.servicio.service.mx.prosa.com", ResponseNamespace="http://www.ventas.example/Tx/services/Venta")]
        [return: System.Xml.Serialization.SoapElementAttribute("ventaReturn")]
        public string venta(string seguridad, [System.Xml.Serialization.SoapElementAttribute("venta")] string venta1) {
            // The array order must match the RPC parameters; the second value goes out as element
            // "venta", as its parameter attribute names it.
            object[] results = this.Invoke("venta", new object[] {
                        seguridad,
                        venta1});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult Beginventa(string seguridad, string venta1, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("venta", new object[] {
                        seguridad,
                        venta1}, callback, asyncState);
        }
        
        public string Endventa(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call has not finished; the first returned value holds the
            // "ventaReturn" text.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
}

#pragma warning restore 1591
