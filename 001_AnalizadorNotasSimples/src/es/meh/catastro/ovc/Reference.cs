namespace AnalizadorNotasSimples.es.meh.catastro.ovc {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Callejero de la sede electrónica del catastro.Soap", Namespace="http://tempuri.org/OVCServWeb/OVCCallejero")]
    public class Callejerodelasedeelectrónicadelcatastro : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback Consulta_DNPRCOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtenerProvinciasOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtenerMunicipiosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtenerCallejeroOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtenerNumereroOperationCompleted;
        
        private System.Threading.SendOrPostCallback Consulta_DNPLOCOperationCompleted;
        
        private System.Threading.SendOrPostCallback Consulta_DNPPPOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public Callejerodelasedeelectrónicadelcatastro() {
            this.Url = global::AnalizadorNotasSimples.Properties.Settings.Default.AnalizadorNotasSimples_es_meh_catastro_ovc_Callejero_x0020_de_x0020_la_x0020_sede_x0020_electrónica_x0020_del_x0020_catastro_;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event Consulta_DNPRCCompletedEventHandler Consulta_DNPRCCompleted;
        
        /// <remarks/>
        public event ObtenerProvinciasCompletedEventHandler ObtenerProvinciasCompleted;
        
        /// <remarks/>
        public event ObtenerMunicipiosCompletedEventHandler ObtenerMunicipiosCompleted;
        
        /// <remarks/>
        public event ObtenerCallejeroCompletedEventHandler ObtenerCallejeroCompleted;
        
        /// <remarks/>
        public event ObtenerNumereroCompletedEventHandler ObtenerNumereroCompleted;
        
        /// <remarks/>
        public event Consulta_DNPLOCCompletedEventHandler Consulta_DNPLOCCompleted;
        
        /// <remarks/>
        public event Consulta_DNPPPCompletedEventHandler Consulta_DNPPPCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OVCServWeb/OVCCallejero/Consulta_DNPRC", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("Consulta_DNP", Namespace="http://www.catastro.meh.es/")]
        public System.Xml.XmlNode Consulta_DNPRC([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.catastro.meh.es/")] string Provincia, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.catastro.meh.es/")] string Municipio, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.catastro.meh.es/")] string RefCat) {
            object[] results = this.Invoke("Consulta_DNPRC", new object[] {
                        Provincia,
                        Municipio,
                        RefCat});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <remarks/>
        public void Consulta_DNPRCAsync(string Provincia, string Municipio, string RefCat) {
            this.Consulta_DNPRCAsync(Provincia, Municipio, RefCat, null);
        }
        
        /// <remarks/>
        public void Consulta_DNPRCAsync(string Provincia, string Municipio, string RefCat, object userState) {
            if ((this.Consulta_DNPRCOperationCompleted == null)) {
                this.Consulta_DNPRCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsulta_DNPRCOperationCompleted);
            }
            this.InvokeAsync("Consulta_DNPRC", new object[] {
                        Provincia,
                        Municipio,
                        RefCat}, this.Consulta_DNPRCOperationCompleted, userState);
        }
        
        private void OnConsulta_DNPRCOperationCompleted(object arg) {
            if ((this.Consulta_DNPRCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Consulta_DNPRCCompleted(this, new Consulta_DNPRCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OVCServWeb/OVCCallejero/ConsultaProvincia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("Provincias", Namespace="http://www.catastro.meh.es/")]
        public System.Xml.XmlNode ObtenerProvincias() {
            object[] results = this.Invoke("ObtenerProvincias", new object[0]);
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <remarks/>
        public void ObtenerProvinciasAsync() {
            this.ObtenerProvinciasAsync(null);
        }
        
        /// <remarks/>
        public void ObtenerProvinciasAsync(object userState) {
            if ((this.ObtenerProvinciasOperationCompleted == null)) {
                this.ObtenerProvinciasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerProvinciasOperationCompleted);
            }
            this.InvokeAsync("ObtenerProvincias", new object[0], this.ObtenerProvinciasOperationCompleted, userState);
        }
        
        private void OnObtenerProvinciasOperationCompleted(object arg) {
            if ((this.ObtenerProvinciasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtenerProvinciasCompleted(this, new ObtenerProvinciasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OVCServWeb/OVCCallejero/ConsultaMunicipio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("Municipios", Namespace="http://www.catastro.meh.es/")]
        public System.Xml.XmlNode ObtenerMunicipios([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.catastro.meh.es/")] string Provincia, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.catastro.meh.es/")] string Municipio) {
            object[] results = this.Invoke("ObtenerMunicipios", new object[] {
                        Provincia,
                        Municipio});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <remarks/>
        public void ObtenerMunicipiosAsync(string Provincia, string Municipio) {
            this.ObtenerMunicipiosAsync(Provincia, Municipio, null);
        }
        
        /// <remarks/>
        public void ObtenerMunicipiosAsync(string Provincia, string Municipio, object userState) {
            if ((this.ObtenerMunicipiosOperationCompleted == null)) {
                this.ObtenerMunicipiosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerMunicipiosOperationCompleted);
            }
            this.InvokeAsync("ObtenerMunicipios", new object[] {
                        Provincia,
                        Municipio}, this.ObtenerMunicipiosOperationCompleted, userState);
        }
        
        private void OnObtenerMunicipiosOperationCompleted(object arg) {
            if ((this.ObtenerMunicipiosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtenerMunicipiosCompleted(this, new ObtenerMunicipiosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OVCServWeb/OVCCallejero/ConsultaVia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("Callejero", Namespace="http://www.catastro.meh.es/")]
        public System.Xml.XmlNode ObtenerCallejero([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.catastro.meh.es/")] string Provincia, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.catastro.meh.es/")] string Municipio, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.catastro.meh.es/")] string TipoVia, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.catastro.meh.es/")] string NombreVia) {
            object[] results = this.Invoke("ObtenerCallejero", new object[] {
                        Provincia,
                        Municipio,
                        TipoVia,
                        NombreVia});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <remarks/>
        public void ObtenerCallejeroAsync(string Provincia, string Municipio, string TipoVia, string NombreVia) {
            this.ObtenerCallejeroAsync(Provincia, Municipio, TipoVia, NombreVia, null);
        }
        
        /// <remarks/>
        public void ObtenerCallejeroAsync(string Provincia, string Municipio, string TipoVia, string NombreVia, object userState) {
            if ((this.ObtenerCallejeroOperationCompleted == null)) {
                this.ObtenerCallejeroOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerCallejeroOperationCompleted);
            }
            this.InvokeAsync("ObtenerCallejero", new object[] {
                        Provincia,
                        Municipio,
                        TipoVia,
                        NombreVia}, this.ObtenerCallejeroOperationCompleted, userState);
        }
        
        private void OnObtenerCallejeroOperationCompleted(object arg) {
            if ((this.ObtenerCallejeroCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtenerCallejeroCompleted(this, new ObtenerCallejeroCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OVCServWeb/OVCCallejero/ConsultaNumero", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("Callejero", Namespace="http://www.catastro.meh.es/")]
        public System.Xml.XmlNode ObtenerNumerero([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.catastro.meh.es/")] string Provincia, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.catastro.meh.es/")] string Municipio, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.catastro.meh.es/")] string TipoVia, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.catastro.meh.es/")] string NomVia, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.catastro.meh.es/")] string Numero) {
            object[] results = this.Invoke("ObtenerNumerero", new object[] {
                        Provincia,
                        Municipio,
                        TipoVia,
                        NomVia,
                        Numero});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <remarks/>
        public void ObtenerNumereroAsync(string Provincia, string Municipio, string TipoVia, string NomVia, string Numero) {
            this.ObtenerNumereroAsync(Provincia, Municipio, TipoVia, NomVia, Numero, null);
        }
        
        /// <remarks/>
        public void ObtenerNumereroAsync(string Provincia, string Municipio, string TipoVia, string NomVia, string Numero, object userState) {
            if ((this.ObtenerNumereroOperationCompleted == null)) {
                this.ObtenerNumereroOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtenerNumereroOperationCompleted);
            }
            this.InvokeAsync("ObtenerNumerero", new object[] {
                        Provincia,
                        Municipio,
                        TipoVia,
                        NomVia,
                        Numero}, this.ObtenerNumereroOperationCompleted, userState);
        }
        
        private void OnObtenerNumereroOperationCompleted(object arg) {
            if ((this.ObtenerNumereroCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtenerNumereroCompleted(this, new ObtenerNumereroCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OVCServWeb/OVCCallejero/Consulta_DNPLOC", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("Consulta_DNP", Namespace="http://www.catastro.meh.es/")]
        public System.Xml.XmlNode Consulta_DNPLOC([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.catastro.meh.es/")] string Provincia, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.catastro.meh.es/")] string Municipio, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.catastro.meh.es/")] string Sigla, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.catastro.meh.es/")] string Calle, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.catastro.meh.es/")] string Numero, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.catastro.meh.es/")] string Bloque, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.catastro.meh.es/")] string Escalera, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.catastro.meh.es/")] string Planta, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.catastro.meh.es/")] string Puerta) {
            object[] results = this.Invoke("Consulta_DNPLOC", new object[] {
                        Provincia,
                        Municipio,
                        Sigla,
                        Calle,
                        Numero,
                        Bloque,
                        Escalera,
                        Planta,
                        Puerta});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <remarks/>
        public void Consulta_DNPLOCAsync(string Provincia, string Municipio, string Sigla, string Calle, string Numero, string Bloque, string Escalera, string Planta, string Puerta) {
            this.Consulta_DNPLOCAsync(Provincia, Municipio, Sigla, Calle, Numero, Bloque, Escalera, Planta, Puerta, null);
        }
        
        /// <remarks/>
        public void Consulta_DNPLOCAsync(string Provincia, string Municipio, string Sigla, string Calle, string Numero, string Bloque, string Escalera, string Planta, string Puerta, object userState) {
            if ((this.Consulta_DNPLOCOperationCompleted == null)) {
                this.Consulta_DNPLOCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsulta_DNPLOCOperationCompleted);
            }
            this.InvokeAsync("Consulta_DNPLOC", new object[] {
                        Provincia,
                        Municipio,
                        Sigla,
                        Calle,
                        Numero,
                        Bloque,
                        Escalera,
                        Planta,
                        Puerta}, this.Consulta_DNPLOCOperationCompleted, userState);
        }
        
        private void OnConsulta_DNPLOCOperationCompleted(object arg) {
            if ((this.Consulta_DNPLOCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Consulta_DNPLOCCompleted(this, new Consulta_DNPLOCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/OVCServWeb/OVCCallejero/Consulta_DNPPP", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("Consulta_DNPPP", Namespace="http://www.catastro.meh.es/")]
        public System.Xml.XmlNode Consulta_DNPPP([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.catastro.meh.es/")] string Provincia, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.catastro.meh.es/")] string Municipio, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.catastro.meh.es/")] string Poligono, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.catastro.meh.es/")] string Parcela) {
            object[] results = this.Invoke("Consulta_DNPPP", new object[] {
                        Provincia,
                        Municipio,
                        Poligono,
                        Parcela});
            return ((System.Xml.XmlNode)(results[0]));
        }
        
        /// <remarks/>
        public void Consulta_DNPPPAsync(string Provincia, string Municipio, string Poligono, string Parcela) {
            this.Consulta_DNPPPAsync(Provincia, Municipio, Poligono, Parcela, null);
        }
        
        /// <remarks/>
        public void Consulta_DNPPPAsync(string Provincia, string Municipio, string Poligono, string Parcela, object userState) {
            if ((this.Consulta_DNPPPOperationCompleted == null)) {
                this.Consulta_DNPPPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsulta_DNPPPOperationCompleted);
            }
            this.InvokeAsync("Consulta_DNPPP", new object[] {
                        Provincia,
                        Municipio,
                        Poligono,
                        Parcela}, this.Consulta_DNPPPOperationCompleted, userState);
        }
        
        private void OnConsulta_DNPPPOperationCompleted(object arg) {
            if ((this.Consulta_DNPPPCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Consulta_DNPPPCompleted(this, new Consulta_DNPPPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void Consulta_DNPRCCompletedEventHandler(object sender, Consulta_DNPRCCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Consulta_DNPRCCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Consulta_DNPRCCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Xml.XmlNode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlNode)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void ObtenerProvinciasCompletedEventHandler(object sender, ObtenerProvinciasCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ObtenerProvinciasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ObtenerProvinciasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Xml.XmlNode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlNode)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void ObtenerMunicipiosCompletedEventHandler(object sender, ObtenerMunicipiosCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ObtenerMunicipiosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ObtenerMunicipiosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Xml.XmlNode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlNode)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void ObtenerCallejeroCompletedEventHandler(object sender, ObtenerCallejeroCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ObtenerCallejeroCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ObtenerCallejeroCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Xml.XmlNode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlNode)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void ObtenerNumereroCompletedEventHandler(object sender, ObtenerNumereroCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ObtenerNumereroCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ObtenerNumereroCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Xml.XmlNode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlNode)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void Consulta_DNPLOCCompletedEventHandler(object sender, Consulta_DNPLOCCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Consulta_DNPLOCCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Consulta_DNPLOCCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Xml.XmlNode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlNode)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void Consulta_DNPPPCompletedEventHandler(object sender, Consulta_DNPPPCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Consulta_DNPPPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Consulta_DNPPPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Xml.XmlNode Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Xml.XmlNode)(this.results[0]));
            }
        }
    }
}
