// Sustituto del servicio web del Catastro (OVCCallejero), que no se puede tener aquí. Sólo tiene la
// operación que llama CAnalizadorFinca.BuscaFincaOVC, Consulta_DNPRC, en la forma SOAP 1.1
// document/literal bare que manda es/meh/catastro/ovc/Reference.cs. Escucha en
// http://127.0.0.1:<puerto>/ (el puerto se da en la línea de órdenes) y contesta desde su fichero de
// datos (inmuebles.xml junto al ejecutable, u otro dado como segundo argumento), que se lee en cada
// petición: para una referencia catastral que está, el elemento Consulta_DNP con
// consulta_dnp/bico/bi dentro, montado con sus campos; para una que no está, el aviso de error en lerr y sin
// bico. Provincia y Municipio se reciben y no se usan (BuscaFincaOVC los manda vacíos).
namespace CatastroOVC
{
    using System;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Xml;

    static class Program
    {
        private const string NS_SOAP = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string NS_CATASTRO = "http://www.catastro.meh.es/";
        private const string ACCION_CONSULTA_DNPRC = "http://tempuri.org/OVCServWeb/OVCCallejero/Consulta_DNPRC";

        /// <summary>
        /// Cada campo del fichero de datos y dónde va dentro de bi.
        /// </summary>
        private static readonly string[,] aCampos =
        {
            { "clase", "idbi/cn" },
            { "provincia", "dt/np" },
            { "municipio", "dt/nm" },
            { "entidadMenor", "dt/nem" },
            { "tipoVia", "dt/locs/lous/lourb/dir/tv" },
            { "via", "dt/locs/lous/lourb/dir/nv" },
            { "numero", "dt/locs/lous/lourb/dir/pnp" },
            { "duplicado", "dt/locs/lous/lourb/dir/plp" },
            { "numero2", "dt/locs/lous/lourb/dir/snp" },
            { "duplicado2", "dt/locs/lous/lourb/dir/slp" },
            { "kilometro", "dt/locs/lous/lourb/dir/km" },
            { "textoAdicional", "dt/locs/lous/lourb/dir/td" },
            { "bloque", "dt/locs/lous/lourb/loint/bq" },
            { "escalera", "dt/locs/lous/lourb/loint/es" },
            { "planta", "dt/locs/lous/lourb/loint/pt" },
            { "puerta", "dt/locs/lous/lourb/loint/pu" },
            { "codigoPostal", "dt/locs/lous/lourb/dp" },
            { "poligono", "dt/locs/lors/lorus/cpp/cpo" },
            { "parcela", "dt/locs/lors/lorus/cpp/cpa" },
            { "paraje", "dt/locs/lors/lorus/npa" },
            { "uso", "debi/luso" },
            { "superficie", "debi/sfc" },
            { "coeficiente", "debi/cpt" },
            { "antiguedad", "debi/ant" }
        };

        private static string sFicheroDatos;

        static int Main(string[] paArgumentos)
        {
            int lnPuerto;
            if (paArgumentos.Length < 1 || paArgumentos.Length > 2 || !int.TryParse(paArgumentos[0], out lnPuerto))
            {
                Console.Error.WriteLine("Uso: mono CatastroOVC.exe <puerto> [fichero de datos]");
                return 1;
            }
            sFicheroDatos = paArgumentos.Length == 2 ? Path.GetFullPath(paArgumentos[1]) : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "inmuebles.xml");

            HttpListener loServidor = new HttpListener();
            loServidor.Prefixes.Add("http://127.0.0.1:" + lnPuerto + "/");
            loServidor.Start();
            Console.WriteLine("Catastro escuchando en http://127.0.0.1:" + lnPuerto + "/ con " + sFicheroDatos);

            while (true)
            {
                Atender(loServidor.GetContext());
            }
        }

        /// <summary>
        /// Lee la petición SOAP y escribe la respuesta: 200 con Consulta_DNP, o 500 con un soap:Fault
        /// si no es una petición Consulta_DNPRC.
        /// </summary>
        private static void Atender(HttpListenerContext poContexto)
        {
            string lsPeticion;
            using (StreamReader loLector = new StreamReader(poContexto.Request.InputStream, poContexto.Request.ContentEncoding))
            {
                lsPeticion = loLector.ReadToEnd();
            }

            XmlDocument loRespuesta = new XmlDocument();
            XmlElement loCuerpo = (XmlElement)loRespuesta.AppendChild(loRespuesta.CreateElement("soap", "Envelope", NS_SOAP)).AppendChild(loRespuesta.CreateElement("soap", "Body", NS_SOAP));
            int lnEstado = 200;
            try
            {
                string lsRefCat = LeeReferencia(poContexto.Request.Headers["SOAPAction"], lsPeticion);
                loCuerpo.AppendChild(ConsultaDNP(loRespuesta, lsRefCat));
            }
            catch (Exception loExcepcion)
            {
                lnEstado = 500;
                XmlElement loFallo = (XmlElement)loCuerpo.AppendChild(loRespuesta.CreateElement("soap", "Fault", NS_SOAP));
                loFallo.AppendChild(loRespuesta.CreateElement("faultcode")).InnerText = "soap:Client";
                loFallo.AppendChild(loRespuesta.CreateElement("faultstring")).InnerText = loExcepcion.Message;
                Console.WriteLine("Fallo: " + loExcepcion.Message);
            }

            byte[] laRespuesta = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + loRespuesta.OuterXml);
            try
            {
                poContexto.Response.StatusCode = lnEstado;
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
        /// Comprueba que la petición es Consulta_DNPRC y devuelve su RefCat.
        /// </summary>
        private static string LeeReferencia(string psAccion, string psPeticion)
        {
            if (psAccion == null || psAccion.Trim('"') != ACCION_CONSULTA_DNPRC)
                throw new InvalidOperationException("Operación no disponible: " + psAccion);

            XmlDocument loPeticion = new XmlDocument();
            loPeticion.LoadXml(psPeticion);
            XmlNamespaceManager loEspacios = new XmlNamespaceManager(loPeticion.NameTable);
            loEspacios.AddNamespace("soap", NS_SOAP);
            loEspacios.AddNamespace("c", NS_CATASTRO);
            XmlNode loRefCat = loPeticion.SelectSingleNode("/soap:Envelope/soap:Body/c:RefCat", loEspacios);
            if (loRefCat == null)
                throw new InvalidOperationException("Falta RefCat en la petición.");
            return loRefCat.InnerText;
        }

        /// <summary>
        /// Monta el elemento Consulta_DNP, con consulta_dnp dentro, para la referencia: el inmueble
        /// del fichero de datos o el aviso de que no existe.
        /// </summary>
        private static XmlElement ConsultaDNP(XmlDocument poDocumento, string psRefCat)
        {
            string lsReferencia = Normaliza(psRefCat);
            XmlElement loInmueble = null;
            XmlDocument loDatos = new XmlDocument();
            loDatos.Load(sFicheroDatos);
            foreach (XmlElement loElemento in loDatos.DocumentElement.SelectNodes("inmueble"))
            {
                if (Normaliza(loElemento.GetAttribute("referencia")) == lsReferencia)
                {
                    loInmueble = loElemento;
                    break;
                }
            }

            // El cliente devuelve lo que va dentro del elemento Consulta_DNP: consulta_dnp.
            XmlElement loRespuesta = poDocumento.CreateElement("Consulta_DNP", NS_CATASTRO);
            XmlElement loConsulta = Anadir(loRespuesta, "consulta_dnp");
            XmlElement loControl = Anadir(loConsulta, "control");
            if (loInmueble == null)
            {
                Console.WriteLine(psRefCat + ": no existe");
                Anadir(loControl, "cuerr").InnerText = "1";
                XmlElement loError = Anadir(Anadir(loConsulta, "lerr"), "err");
                Anadir(loError, "cod").InnerText = "1";
                Anadir(loError, "des").InnerText = "NO EXISTE NINGÚN INMUEBLE CON LA REFERENCIA CATASTRAL " + psRefCat;
                return loRespuesta;
            }

            Console.WriteLine(psRefCat + ": encontrado");
            Anadir(loControl, "cudnp").InnerText = "1";
            XmlElement loBi = Anadir(Anadir(loConsulta, "bico"), "bi");
            for (int i = 0; i < aCampos.GetLength(0); i++)
            {
                string lsValor = Campo(loInmueble, aCampos[i, 0]);
                if (lsValor == "") continue;

                XmlElement loNodo = loBi;
                foreach (string lsNombre in aCampos[i, 1].Split('/'))
                {
                    XmlElement loHijo = loNodo[lsNombre, NS_CATASTRO];
                    loNodo = loHijo ?? Anadir(loNodo, lsNombre);
                }
                loNodo.InnerText = lsValor;
            }

            // Dirección completa, tras los datos de la localización
            XmlElement loLdt = poDocumento.CreateElement("ldt", NS_CATASTRO);
            loLdt.InnerText = DireccionCompleta(loInmueble);
            loBi.InsertBefore(loLdt, loBi["debi", NS_CATASTRO]);
            return loRespuesta;
        }

        /// <summary>
        /// Texto de la dirección con las partes que tiene el inmueble, p. ej.
        /// "CL MAYOR 12 Es:1 Pl:02 Pt:B 28801 ALCALA DE HENARES (MADRID)".
        /// </summary>
        private static string DireccionCompleta(XmlElement poInmueble)
        {
            return Une(
                Campo(poInmueble, "tipoVia"),
                Campo(poInmueble, "via"),
                Campo(poInmueble, "numero") + Campo(poInmueble, "duplicado"),
                Campo(poInmueble, "numero2") + Campo(poInmueble, "duplicado2"),
                Prefijo("Km:", Campo(poInmueble, "kilometro")),
                Campo(poInmueble, "textoAdicional"),
                Prefijo("Bl:", Campo(poInmueble, "bloque")),
                Prefijo("Es:", Campo(poInmueble, "escalera")),
                Prefijo("Pl:", Campo(poInmueble, "planta")),
                Prefijo("Pt:", Campo(poInmueble, "puerta")),
                Prefijo("Polígono ", Campo(poInmueble, "poligono")),
                Prefijo("Parcela ", Campo(poInmueble, "parcela")),
                Campo(poInmueble, "paraje"),
                Campo(poInmueble, "codigoPostal"),
                Campo(poInmueble, "municipio"),
                Prefijo("(", Campo(poInmueble, "provincia")) + (Campo(poInmueble, "provincia") != "" ? ")" : ""));
        }

        private static string Normaliza(string psReferencia)
        {
            StringBuilder loResultado = new StringBuilder();
            foreach (char lcCaracter in psReferencia ?? "")
            {
                if (!char.IsWhiteSpace(lcCaracter)) loResultado.Append(char.ToUpperInvariant(lcCaracter));
            }
            return loResultado.ToString();
        }

        private static string Campo(XmlElement poInmueble, string psCampo)
        {
            XmlElement loCampo = poInmueble[psCampo];
            return loCampo == null ? "" : loCampo.InnerText.Trim();
        }

        private static string Prefijo(string psPrefijo, string psValor)
        {
            return psValor == "" ? "" : psPrefijo + psValor;
        }

        private static string Une(params string[] paPartes)
        {
            return string.Join(" ", Array.FindAll(paPartes, lsParte => lsParte != ""));
        }

        private static XmlElement Anadir(XmlElement poElemento, string psNombre)
        {
            return (XmlElement)poElemento.AppendChild(poElemento.OwnerDocument.CreateElement(psNombre, NS_CATASTRO));
        }
    }
}
