namespace PasarelaSigno
{
    using System;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Xml;
    using Microsoft.Win32;

    /// <summary>
    /// Servicio de la pasarela SignoGate. Monta una petición con el servicio, el código de notario,
    /// el emisor, el proveedor, la aplicación y su versión, el XML y los documentos, la envía por
    /// HTTP POST a la Url de la pasarela y guarda el XML de respuesta. Los métodos que devuelven un
    /// estado devuelven "0" cuando todo va bien.
    /// </summary>
    public class Service
    {
        private const string ESTADO_OK = "0";
        private const string ESTADO_INI_NO_EXISTE = "1";
        private const string ESTADO_SIN_URL = "2";
        private const string ESTADO_XML_MAL_FORMADO = "3";
        private const string ESTADO_SERVIDOR_INACCESIBLE = "4";
        private const string ESTADO_PETICION_RECHAZADA = "5";

        /// <summary>
        /// Clave de HKEY_CURRENT_USER y valor donde el editor del registro guarda la configuración.
        /// </summary>
        private const string CLAVE_CONFIGURACION = @"Software\SignoGate";
        private const string VALOR_CONFIGURACION = "Configuracion";

        private string sUrl;
        private string sIdServicio;
        private string sCodigoNotario;
        private string sEmisor;
        private string sProveedor;
        private string sAplicacion;
        private string sVersionAplicacion;
        private string sXml;
        private string[] aDocumentos = new string[0];
        private string sXmlRespuesta = string.Empty;
        private string sDescripcion = string.Empty;

        /// <summary>
        /// Hace la petición en una sola llamada con el XML tal cual. La Url y los demás datos salen
        /// de la configuración de SignoGate en el registro.
        /// </summary>
        /// <param name="psXml">XML de la petición</param>
        /// <returns>El XML de respuesta de la pasarela, o un mensaje con el estado y el fallo</returns>
        public string Run(string psXml)
        {
            string lsEstado;
            XmlDocument loConfiguracion = LeerConfiguracion();

            if (loConfiguracion == null)
            {
                lsEstado = Fallo(ESTADO_SIN_URL, "No hay configuración de SignoGate válida en el registro (HKEY_CURRENT_USER\\" + CLAVE_CONFIGURACION + ", valor " + VALOR_CONFIGURACION + ").");
            }
            else
            {
                sUrl = ValorConfiguracion(loConfiguracion, "Url");
                sIdServicio = ValorConfiguracion(loConfiguracion, "IdServicio");
                sCodigoNotario = ValorConfiguracion(loConfiguracion, "CodigoNotario");
                sEmisor = ValorConfiguracion(loConfiguracion, "Emisor");
                sProveedor = ValorConfiguracion(loConfiguracion, "Proveedor");
                sAplicacion = ValorConfiguracion(loConfiguracion, "Aplicacion");
                sVersionAplicacion = ValorConfiguracion(loConfiguracion, "VersionAplicacion");

                lsEstado = SetXmlString(psXml);
                if (lsEstado == ESTADO_OK)
                    lsEstado = DoService();
            }

            if (lsEstado == ESTADO_OK)
                return sXmlRespuesta;
            return "Error " + lsEstado + ": " + sDescripcion;
        }

        /// <summary>
        /// Capa antigua: lee la Url de la pasarela (clave Url de la sección [PasarelaWeb]) del
        /// fichero INI. La falta de Url se notifica al llamar a DoService.
        /// </summary>
        /// <param name="psFicheroIni">Ruta del fichero INI</param>
        public string Init(string psFicheroIni)
        {
            if (!File.Exists(psFicheroIni))
                return Fallo(ESTADO_INI_NO_EXISTE, "No existe el fichero INI " + psFicheroIni + ".");

            sUrl = LeerIni(psFicheroIni, "PasarelaWeb", "Url");
            return ESTADO_OK;
        }

        public void SetIdServicio(string psIdServicio)
        {
            sIdServicio = psIdServicio;
        }

        public void SetCodigoNotario(string psCodigoNotario)
        {
            sCodigoNotario = psCodigoNotario;
        }

        public void SetEmisor(string psEmisor)
        {
            sEmisor = psEmisor;
        }

        public void SetProveedor(string psProveedor)
        {
            sProveedor = psProveedor;
        }

        public void SetAplicacion(string psAplicacion)
        {
            sAplicacion = psAplicacion;
        }

        public void SetVersionAplicacion(string psVersionAplicacion)
        {
            sVersionAplicacion = psVersionAplicacion;
        }

        /// <summary>
        /// Carga el XML de la petición desde un fichero. Un fichero que no se puede leer lanza
        /// IOException.
        /// </summary>
        public string SetXmlFile(string psFichero)
        {
            return SetXmlString(File.ReadAllText(psFichero));
        }

        /// <summary>
        /// Carga el XML de la petición, que ha de estar bien formado.
        /// </summary>
        public string SetXmlString(string psXml)
        {
            try
            {
                new XmlDocument().LoadXml(psXml);
            }
            catch (XmlException loExcepcion)
            {
                return Fallo(ESTADO_XML_MAL_FORMADO, "El XML no está bien formado: " + loExcepcion.Message);
            }

            sXml = psXml;
            return ESTADO_OK;
        }

        /// <summary>
        /// Documentos de la petición: cada entrada es la ruta de un fichero cuando ese fichero
        /// existe, y si no, el propio contenido del documento.
        /// </summary>
        public void SetDocumentos(string[] paDocumentos)
        {
            aDocumentos = paDocumentos;
        }

        /// <summary>
        /// Envía la petición a la pasarela y guarda su respuesta.
        /// </summary>
        /// <returns>"0" cuando la pasarela acepta la petición, o el estado del fallo</returns>
        public string DoService()
        {
            if (string.IsNullOrEmpty(sUrl))
                return Fallo(ESTADO_SIN_URL, "No hay Url de la pasarela.");

            byte[] laPeticion = CrearPeticion();

            try
            {
                HttpWebRequest loPeticion = (HttpWebRequest)WebRequest.Create(sUrl);
                loPeticion.Method = "POST";
                loPeticion.ContentType = "text/xml; charset=utf-8";
                loPeticion.ContentLength = laPeticion.Length;
                using (Stream loFlujo = loPeticion.GetRequestStream())
                {
                    loFlujo.Write(laPeticion, 0, laPeticion.Length);
                }
                using (WebResponse loRespuesta = loPeticion.GetResponse())
                {
                    sXmlRespuesta = LeerRespuesta(loRespuesta);
                }
            }
            catch (WebException loExcepcion) when (loExcepcion.Response != null)
            {
                // La pasarela ha contestado con un error HTTP: su respuesta dice el motivo.
                using (WebResponse loRespuesta = loExcepcion.Response)
                {
                    sXmlRespuesta = LeerRespuesta(loRespuesta);
                }
            }
            catch (WebException loExcepcion)
            {
                return Fallo(ESTADO_SERVIDOR_INACCESIBLE, "No se puede conectar con la pasarela " + sUrl + ": " + loExcepcion.Message);
            }

            return EstadoRespuesta();
        }

        /// <summary>
        /// XML de respuesta de la pasarela, o el XML de error con el estado y la descripción del
        /// último fallo cuando no se llegó a tener respuesta.
        /// </summary>
        public string GetXmlResponse()
        {
            return sXmlRespuesta;
        }

        /// <summary>
        /// Guarda la descripción del fallo y un XML de error en lugar de la respuesta.
        /// </summary>
        /// <returns>El estado del fallo</returns>
        private string Fallo(string psEstado, string psDescripcion)
        {
            sDescripcion = psDescripcion;

            XmlDocument loError = new XmlDocument();
            XmlElement loRaiz = loError.CreateElement("Error");
            loError.AppendChild(loRaiz);
            loRaiz.AppendChild(loError.CreateElement("Estado")).InnerText = psEstado;
            loRaiz.AppendChild(loError.CreateElement("Descripcion")).InnerText = psDescripcion;
            sXmlRespuesta = loError.OuterXml;

            return psEstado;
        }

        /// <summary>
        /// Estado según la respuesta guardada: la pasarela acepta la petición con Codigo 0.
        /// </summary>
        private string EstadoRespuesta()
        {
            XmlDocument loRespuesta = new XmlDocument();
            try
            {
                loRespuesta.LoadXml(sXmlRespuesta);
            }
            catch (XmlException)
            {
                sDescripcion = "La pasarela ha rechazado la petición sin una respuesta XML: " + sXmlRespuesta;
                return ESTADO_PETICION_RECHAZADA;
            }

            XmlNode loCodigo = loRespuesta.SelectSingleNode("/Respuesta/Codigo");
            if (loCodigo != null && loCodigo.InnerText == ESTADO_OK)
                return ESTADO_OK;

            XmlNode loDescripcion = loRespuesta.SelectSingleNode("/Respuesta/Descripcion");
            sDescripcion = "La pasarela ha rechazado la petición: " + (loDescripcion == null ? sXmlRespuesta : loDescripcion.InnerText);
            return ESTADO_PETICION_RECHAZADA;
        }

        /// <summary>
        /// Monta la petición: los datos del servicio, el XML y el contenido de cada documento en
        /// base64.
        /// </summary>
        private byte[] CrearPeticion()
        {
            XmlWriterSettings loAjustes = new XmlWriterSettings();
            loAjustes.Encoding = new UTF8Encoding(false);
            loAjustes.Indent = true;

            using (MemoryStream loFlujo = new MemoryStream())
            {
                using (XmlWriter loEscritor = XmlWriter.Create(loFlujo, loAjustes))
                {
                    loEscritor.WriteStartElement("Peticion");
                    loEscritor.WriteElementString("IdServicio", sIdServicio);
                    loEscritor.WriteElementString("CodigoNotario", sCodigoNotario);
                    loEscritor.WriteElementString("Emisor", sEmisor);
                    loEscritor.WriteElementString("Proveedor", sProveedor);
                    loEscritor.WriteElementString("Aplicacion", sAplicacion);
                    loEscritor.WriteElementString("VersionAplicacion", sVersionAplicacion);
                    loEscritor.WriteElementString("Xml", Convert.ToBase64String(Encoding.UTF8.GetBytes(sXml ?? string.Empty)));

                    loEscritor.WriteStartElement("Documentos");
                    foreach (string lsDocumento in aDocumentos)
                    {
                        loEscritor.WriteStartElement("Documento");
                        if (File.Exists(lsDocumento))
                        {
                            loEscritor.WriteAttributeString("Nombre", Path.GetFileName(lsDocumento));
                            loEscritor.WriteString(Convert.ToBase64String(File.ReadAllBytes(lsDocumento)));
                        }
                        else
                        {
                            loEscritor.WriteString(Convert.ToBase64String(Encoding.UTF8.GetBytes(lsDocumento)));
                        }
                        loEscritor.WriteEndElement();
                    }
                    loEscritor.WriteEndElement();

                    loEscritor.WriteEndElement();
                }
                return loFlujo.ToArray();
            }
        }

        private static string LeerRespuesta(WebResponse poRespuesta)
        {
            using (StreamReader loLector = new StreamReader(poRespuesta.GetResponseStream(), Encoding.UTF8))
            {
                return loLector.ReadToEnd();
            }
        }

        /// <summary>
        /// Lee la configuración de SignoGate del registro.
        /// </summary>
        /// <returns>El XML de la configuración, o null si no está o no es un XML válido</returns>
        private static XmlDocument LeerConfiguracion()
        {
            string lsConfiguracion;
            using (RegistryKey loClave = Registry.CurrentUser.OpenSubKey(CLAVE_CONFIGURACION))
            {
                lsConfiguracion = loClave == null ? null : loClave.GetValue(VALOR_CONFIGURACION) as string;
            }
            if (string.IsNullOrEmpty(lsConfiguracion))
                return null;

            XmlDocument loConfiguracion = new XmlDocument();
            try
            {
                loConfiguracion.LoadXml(lsConfiguracion);
            }
            catch (XmlException)
            {
                return null;
            }
            return loConfiguracion;
        }

        /// <summary>
        /// Texto del elemento hijo psNombre del elemento raíz SignoGate, o null si no está.
        /// </summary>
        private static string ValorConfiguracion(XmlDocument poConfiguracion, string psNombre)
        {
            XmlNode loNodo = poConfiguracion.SelectSingleNode("/SignoGate/" + psNombre);
            return loNodo == null ? null : loNodo.InnerText.Trim();
        }

        /// <summary>
        /// Lee el valor de una clave de una sección de un fichero INI.
        /// </summary>
        /// <returns>El valor, o null si la sección o la clave no están</returns>
        private static string LeerIni(string psFichero, string psSeccion, string psClave)
        {
            string lsSeccion = null;
            foreach (string lsLinea in File.ReadAllLines(psFichero))
            {
                string lsTexto = lsLinea.Trim();
                if (lsTexto.StartsWith("[") && lsTexto.EndsWith("]"))
                {
                    lsSeccion = lsTexto.Substring(1, lsTexto.Length - 2).Trim();
                }
                else if (string.Equals(lsSeccion, psSeccion, StringComparison.OrdinalIgnoreCase))
                {
                    int lnIgual = lsTexto.IndexOf('=');
                    if (lnIgual > 0 && string.Equals(lsTexto.Substring(0, lnIgual).Trim(), psClave, StringComparison.OrdinalIgnoreCase))
                        return lsTexto.Substring(lnIgual + 1).Trim();
                }
            }
            return null;
        }
    }
}
