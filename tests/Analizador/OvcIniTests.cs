using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Xml;
using AnalizadorNotasSimples;
using Tests.Pasarela;
using static Tests.Analizador.AnalisisNotaSimpleTests;
using Xunit;

namespace Tests.Analizador
{
    /// <summary>
    /// Arranca el sustituto del servicio del Catastro (stubs/CatastroOVC, con su inmuebles.xml) con
    /// mono en un puerto libre de 127.0.0.1 y apunta a él la Url del servicio en los ajustes del
    /// analizador; lo para al acabar. La Url se queda apuntando a ese puerto local.
    /// </summary>
    public class ServidorCatastro : IDisposable
    {
        const string AjusteUrl = "AnalizadorNotasSimples_es_meh_catastro_ovc_Callejero_x0020_de_x0020_la_x0020_sede_x0020_electrónica_x0020_del_x0020_catastro_";
        readonly Process oProceso;
        public readonly string sUrl;

        public ServidorCatastro()
        {
            int lnPuerto = ServidorPasarela.PuertoLibre();
            sUrl = "http://127.0.0.1:" + lnPuerto + "/ovcservweb/OVCSWLocalizacionRC/OVCCallejero.asmx";
            ApuntarCatastro(sUrl);

            oProceso = ServidorPasarela.ArrancarSustituto("CatastroOVC.exe", lnPuerto);
        }

        /// <summary>
        /// Cambia en memoria la Url del servicio que lee el cliente SOAP del analizador.
        /// </summary>
        public static void ApuntarCatastro(string psUrl)
        {
            Type loTipo = typeof(CAnalizadorNotasSimples).Assembly.GetType("AnalizadorNotasSimples.Properties.Settings");
            ApplicationSettingsBase loAjustes = (ApplicationSettingsBase)loTipo.GetProperty("Default").GetValue(null);
            loAjustes[AjusteUrl] = psUrl;
        }

        public void Dispose()
        {
            oProceso.Kill();
            oProceso.WaitForExit();
            oProceso.Dispose();
        }
    }

    /// <summary>
    /// El análisis entero de una nota con los ficheros INI en la carpeta actual: la consulta al
    /// Catastro ([OVC] ACTIVADO=1 en AnalizadorNotasSimples.ini) y una lista de palabras ampliada
    /// con AnalizadorNotasSimplesTokensAnadir.ini.
    /// </summary>
    public class OvcIniTests : IClassFixture<ServidorCatastro>, IDisposable
    {
        const string Nota = "REGISTRO DE LA PROPIEDAD DE ALCALA DE HENARES NUMERO 1\nNOTA SIMPLE INFORMATIVA\nDATOS REGISTRALES\n" +
            "Finca de ALCALA DE HENARES número 12345, {1} 1200, Libro 300, Folio 45\nReferencia Catastral: {0}\n" +
            "DESCRIPCIÓN DE LA FINCA\nURBANA: VIVIENDA en la calle Mayor, número 12, de Alcalá de Henares.\n" +
            "TITULARIDADES\nDON JUAN PÉREZ GARCÍA, titular del pleno dominio por título de compraventa.\nCARGAS\nNo hay cargas.\n";
        const string OvcActivado = "[OVC]\r\nACTIVADO=1\r\n";
        readonly ServidorCatastro oServidor;
        readonly string sCarpetaAnterior = Environment.CurrentDirectory;
        readonly string sCarpeta = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public OvcIniTests(ServidorCatastro poServidor)
        {
            oServidor = poServidor;
            Directory.CreateDirectory(sCarpeta);
            Environment.CurrentDirectory = sCarpeta;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = sCarpetaAnterior;
            Directory.Delete(sCarpeta, true);
        }

        /// <summary>
        /// Analiza la nota como lo hace la llamada pública tras comprobar su clave.
        /// </summary>
        static XmlDocument Analizar(string psReferencia, string psTomo = "Tomo")
        {
            return AnalizaTexto(string.Format(Nota, psReferencia, psTomo));
        }

        [Fact]
        public void OvcActivado_RellenaDatosOVCConElInmuebleDelCatastro()
        {
            File.WriteAllText("AnalizadorNotasSimples.ini", OvcActivado);

            XmlDocument loXml = Analizar("4872103VK4747S0012PL");

            Assert.Equal("CL MAYOR 12 Es:1 Pl:02 Pt:B 28801 ALCALA DE HENARES (MADRID)", Valor(loXml, "/NotaSimple/DatosOVC/DireccionCompleta"));
            Assert.Equal("URBANA", Valor(loXml, "/NotaSimple/DatosOVC/TipoFinca"));
            Assert.Equal("MAYOR", Valor(loXml, "/NotaSimple/DatosOVC/Direccion/Via"));
            Assert.Equal("02", Valor(loXml, "/NotaSimple/DatosOVC/Direccion/Planta"));
            Assert.Equal("96", Valor(loXml, "/NotaSimple/DatosOVC/SuperficieConstruida"));
            Assert.Equal("1978", Valor(loXml, "/NotaSimple/DatosOVC/Antiguedad"));
            Assert.Null(loXml.SelectSingleNode("/NotaSimple/Errores"));
        }

        [Fact]
        public void ReferenciaQueElCatastroNoTiene_DejaDatosOVCVaciosSinError()
        {
            File.WriteAllText("AnalizadorNotasSimples.ini", OvcActivado);

            XmlDocument loXml = Analizar("9999999VK4747S0001AB");

            Assert.Equal("9999999VK4747S0001AB", Valor(loXml, "/NotaSimple/DatosRegistrales/ReferenciaCatastral"));
            Assert.Equal("", Valor(loXml, "/NotaSimple/DatosOVC"));
            Assert.Null(loXml.SelectSingleNode("/NotaSimple/Errores"));
        }

        [Fact]
        public void CatastroSinServicio_ApuntaElErrorEnElXml()
        {
            File.WriteAllText("AnalizadorNotasSimples.ini", OvcActivado);
            ServidorCatastro.ApuntarCatastro("http://127.0.0.1:" + ServidorPasarela.PuertoLibre() + "/ovcservweb/OVCSWLocalizacionRC/OVCCallejero.asmx");
            try
            {
                XmlDocument loXml = Analizar("4872103VK4747S0012PL");

                Assert.Equal("", Valor(loXml, "/NotaSimple/DatosOVC"));
                Assert.StartsWith("Error en BuscaFincaOVC: ", Valor(loXml, "/NotaSimple/Errores/Error"));
            }
            finally
            {
                ServidorCatastro.ApuntarCatastro(oServidor.sUrl);
            }
        }

        [Fact]
        public void PalabraAnadidaPorIni_EncuentraElTomo()
        {
            Assert.Equal("", Valor(Analizar("4872103VK4747S0012PL", "Volumen"), "/NotaSimple/DatosRegistrales/Tomo"));

            File.WriteAllText("AnalizadorNotasSimplesTokensAnadir.ini", "[DATOSREGISTRALES_TOMO]\r\nNumPalabras=1\r\n1=VOLUMEN\r\n");

            Assert.Equal("1200", Valor(Analizar("4872103VK4747S0012PL", "Volumen"), "/NotaSimple/DatosRegistrales/Tomo"));
        }

        /// <summary>
        /// Una sección configurada en AnalizadorNotasSimplesTokens.ini sustituye solo su lista: las
        /// demás listas siguen con sus palabras de siempre. Cada caso cambia una línea de la nota.
        /// </summary>
        [Theory]
        [InlineData("CARGAS_ES_EMBARGO", "ANOTACION PREVENTIVA DE EMBARGO;EMBARGO", 8,
            "CERTIFICACIÓN: expedida el 5 de mayo de 2020 para el procedimiento de ejecución hipotecaria número 123/2020 del Juzgado de Primera Instancia número 3 de Madrid.",
            "Cargas/Carga/TipoCarga", "CERTIFICACIONES")]
        [InlineData("DATOSREGISTRALES_FECHANOTA", "FECHA DE EMISION:;FECHA:", 0,
            "REGISTRO DE LA PROPIEDAD DE MADRID Solicitante: Juan Ruiz", "DatosRegistrales/PlazaRegistro", "MADRID")]
        [InlineData("FINCA_DIRECCION_MUNICIPIOREGISTRO", "DE ESTA CAPITAL;EN ESTA CAPITAL", 4,
            "URBANA: VIVIENDA en término municipal de Alcalá. Situación: Mayor número 10.", "Finca/Direccion/Via", "MAYOR")]
        [InlineData("FINCA_DIRECCION_DESCRIPCIONFINCA", "NATURALEZA DE LA FINCA:;NATURALEZA DE LA FINCA", 4,
            "URBANA: VIVIENDA situada en la calle Mayor, número 10, de Madrid.", "Finca/DescripcionFinca", "VIVIENDA")]
        [InlineData("TITULARES_DNI", "D.N.I.;DNI", 6,
            "Apellidos: GARCÍA LÓPEZ Nombre: MARÍA DNI: 12345678Z, titular del 100,00% del pleno dominio por título de compraventa.",
            "Titulares/Titular/Nombre", "MARIA")]
        [InlineData("TITULARES_PARTICIPACION", "PLENO DOMINIO;USUFRUCTO", 6,
            "DOÑA MARÍA GARCÍA LÓPEZ, con D.N.I. 12345678Z, titular del 100,00%. Clase de derecho: nuda propiedad. Título: compraventa.",
            "Titulares/Titular/Titulos/Titulo/TipoParticipacion", "NUDA PROPIEDAD")]
        public void SeccionConfiguradaPorIni_NoSustituyeLasOtrasListas(string psSeccion, string psPalabras, int pnLinea, string psLinea, string psRuta, string psEsperado)
        {
            string[] laPalabras = psPalabras.Split(';');
            string lsIni = "[" + psSeccion + "]\r\nNumPalabras=" + laPalabras.Length + "\r\n";
            for (int i = 0; i < laPalabras.Length; i++)
                lsIni += (i + 1) + "=" + laPalabras[i] + "\r\n";
            File.WriteAllText("AnalizadorNotasSimplesTokens.ini", lsIni);
            string[] laLineas = (sCabecera + sTitular + "CARGAS\nNo hay cargas.\n").Split('\n');
            laLineas[pnLinea] = psLinea;

            Assert.Equal(psEsperado, Valor(AnalizaTexto(string.Join("\n", laLineas)), "/NotaSimple/" + psRuta));
        }
    }
}
