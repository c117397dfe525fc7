// Sustituto del servidor de la pasarela SignoGate (PasarelaWeb), que no se puede tener aquí.
// Escucha en http://127.0.0.1:<puerto>/ (el puerto se da en la línea de órdenes), recibe por POST
// la petición que monta PasarelaSigno.Service, comprueba que están todos los campos, que el XML
// está bien formado y que cada documento se decodifica, y contesta con un XML de respuesta: el
// código 0, el servicio, el número de documentos y el SHA-256 del XML; o un código distinto de 0
// y una descripción de lo que falla.
namespace PasarelaWebServer
{
    using System;
    using System.IO;
    using System.Net;
    using System.Security.Cryptography;
    using System.Text;
    using System.Xml;

    static class Program
    {
        private const int CODIGO_OK = 0;
        private const int CODIGO_PETICION_NO_VALIDA = 1;
        private const int CODIGO_FALTA_CAMPO = 2;
        private const int CODIGO_XML_MAL_FORMADO = 3;
        private const int CODIGO_DOCUMENTO_NO_VALIDO = 4;

        private static readonly string[] aCampos = { "IdServicio", "CodigoNotario", "Emisor", "Proveedor", "Aplicacion", "VersionAplicacion", "Xml" };

        static int Main(string[] paArgumentos)
        {
            int lnPuerto;
            if (paArgumentos.Length != 1 || !int.TryParse(paArgumentos[0], out lnPuerto))
            {
                Console.Error.WriteLine("Uso: mono PasarelaWebServer.exe <puerto>");
                return 1;
            }

            HttpListener loServidor = new HttpListener();
            loServidor.Prefixes.Add("http://127.0.0.1:" + lnPuerto + "/");
            loServidor.Start();
            Console.WriteLine("Pasarela escuchando en http://127.0.0.1:" + lnPuerto + "/");

            while (true)
            {
                Atender(loServidor.GetContext());
            }
        }

        /// <summary>
        /// Comprueba la petición y escribe la respuesta: 200 si se acepta, 400 si no.
        /// </summary>
        private static void Atender(HttpListenerContext poContexto)
        {
            string lsPeticion;
            using (StreamReader loLector = new StreamReader(poContexto.Request.InputStream, Encoding.UTF8))
            {
                lsPeticion = loLector.ReadToEnd();
            }

            XmlDocument loRespuesta = new XmlDocument();
            XmlElement loRaiz = loRespuesta.CreateElement("Respuesta");
            loRespuesta.AppendChild(loRaiz);
            int lnCodigo = Comprobar(lsPeticion, loRaiz);
            Console.WriteLine(lnCodigo + " " + loRaiz["Descripcion"].InnerText);

            byte[] laRespuesta = Encoding.UTF8.GetBytes(loRespuesta.OuterXml);
            try
            {
                poContexto.Response.StatusCode = lnCodigo == CODIGO_OK ? 200 : 400;
                poContexto.Response.ContentType = "text/xml; charset=utf-8";
                poContexto.Response.ContentLength64 = laRespuesta.Length;
                poContexto.Response.OutputStream.Write(laRespuesta, 0, laRespuesta.Length);
                poContexto.Response.Close();
            }
            catch (Exception loExcepcion)
            {
                Console.Error.WriteLine("No se pudo contestar: " + loExcepcion.Message);
            }
        }

        /// <summary>
        /// Comprueba la petición y pone en poRespuesta el código, la descripción y, si se acepta,
        /// el servicio, el número de documentos y el SHA-256 del XML.
        /// </summary>
        /// <returns>El código de la respuesta</returns>
        private static int Comprobar(string psPeticion, XmlElement poRespuesta)
        {
            XmlDocument loPeticion = new XmlDocument();
            try
            {
                loPeticion.LoadXml(psPeticion);
            }
            catch (XmlException loExcepcion)
            {
                return Respuesta(poRespuesta, CODIGO_PETICION_NO_VALIDA, "La petición no es un XML: " + loExcepcion.Message);
            }
            if (loPeticion.DocumentElement.Name != "Peticion")
                return Respuesta(poRespuesta, CODIGO_PETICION_NO_VALIDA, "La petición no es un elemento Peticion.");

            foreach (string lsCampo in aCampos)
            {
                XmlNode loCampo = loPeticion.DocumentElement[lsCampo];
                if (loCampo == null || loCampo.InnerText.Trim().Length == 0)
                    return Respuesta(poRespuesta, CODIGO_FALTA_CAMPO, "Falta el campo " + lsCampo + ".");
            }
            XmlElement loDocumentos = loPeticion.DocumentElement["Documentos"];
            if (loDocumentos == null)
                return Respuesta(poRespuesta, CODIGO_FALTA_CAMPO, "Falta el campo Documentos.");

            byte[] laXml;
            try
            {
                laXml = Convert.FromBase64String(loPeticion.DocumentElement["Xml"].InnerText);
                new XmlDocument().LoadXml(Encoding.UTF8.GetString(laXml));
            }
            catch (FormatException)
            {
                return Respuesta(poRespuesta, CODIGO_XML_MAL_FORMADO, "El campo Xml no está en base64.");
            }
            catch (XmlException loExcepcion)
            {
                return Respuesta(poRespuesta, CODIGO_XML_MAL_FORMADO, "El XML no está bien formado: " + loExcepcion.Message);
            }

            XmlNodeList loLista = loDocumentos.SelectNodes("Documento");
            for (int lnIndice = 0; lnIndice < loLista.Count; lnIndice++)
            {
                try
                {
                    Convert.FromBase64String(loLista[lnIndice].InnerText);
                }
                catch (FormatException)
                {
                    return Respuesta(poRespuesta, CODIGO_DOCUMENTO_NO_VALIDO, "El documento " + (lnIndice + 1) + " no se puede decodificar de base64.");
                }
            }

            string lsHash;
            using (SHA256 loSha = SHA256.Create())
            {
                lsHash = BitConverter.ToString(loSha.ComputeHash(laXml)).Replace("-", string.Empty).ToLowerInvariant();
            }

            Respuesta(poRespuesta, CODIGO_OK, "Petición aceptada.");
            Anadir(poRespuesta, "IdServicio", loPeticion.DocumentElement["IdServicio"].InnerText);
            Anadir(poRespuesta, "NumeroDocumentos", loLista.Count.ToString());
            Anadir(poRespuesta, "HashXml", lsHash);
            return CODIGO_OK;
        }

        private static int Respuesta(XmlElement poRespuesta, int pnCodigo, string psDescripcion)
        {
            Anadir(poRespuesta, "Codigo", pnCodigo.ToString());
            Anadir(poRespuesta, "Descripcion", psDescripcion);
            return pnCodigo;
        }

        private static void Anadir(XmlElement poElemento, string psNombre, string psTexto)
        {
            poElemento.AppendChild(poElemento.OwnerDocument.CreateElement(psNombre)).InnerText = psTexto;
        }
    }
}
