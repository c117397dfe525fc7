using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;
using Microsoft.Win32;
using PasarelaSigno;
using Xunit;

namespace Tests.Pasarela
{
    /// <summary>
    /// Arranca el sustituto del servidor de la pasarela con mono en un puerto libre de 127.0.0.1
    /// y lo para al acabar.
    /// </summary>
    public class ServidorPasarela : IDisposable
    {
        readonly Process oProceso;
        public readonly string sUrl;

        public ServidorPasarela()
        {
            sUrl = "http://127.0.0.1:" + PuertoLibre() + "/";
            oProceso = ArrancarSustituto("PasarelaWebServer.exe", new Uri(sUrl).Port);
        }

        /// <summary>
        /// Arranca con mono un servidor sustituto de la carpeta de los tests en el puerto dado y
        /// espera a que diga que escucha en él.
        /// </summary>
        public static Process ArrancarSustituto(string psExe, int pnPuerto)
        {
            Process loProceso = new Process();
            loProceso.StartInfo.FileName = "mono";
            loProceso.StartInfo.Arguments = "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, psExe) + "\" " + pnPuerto;
            loProceso.StartInfo.UseShellExecute = false;
            loProceso.StartInfo.RedirectStandardOutput = true;
            ManualResetEvent loEscuchando = new ManualResetEvent(false);
            // Only a stdout line naming the loopback address with this port signals readiness.
            // Null Data marks the end of the stream and is skipped.
            loProceso.OutputDataReceived += (o, e) => { if (e.Data != null && e.Data.Contains("127.0.0.1:" + pnPuerto + "/")) loEscuchando.Set(); };
            loProceso.Start();
            // Reading has to start after Start. Without it OutputDataReceived never fires and the
            // wait below always times out.
            loProceso.BeginOutputReadLine();
            // Gives the server up to 20 seconds. A failure here makes the shared fixture fail, so
            // no test in the class runs.
            Assert.True(loEscuchando.WaitOne(20000), psExe + " no arranca");
            return loProceso;
        }

        public static int PuertoLibre()
        {
            // Port 0 lets the system pick a free loopback port. The listener is stopped at once so
            // the server can bind to it, or so nothing is listening there.
            TcpListener loEscucha = new TcpListener(IPAddress.Loopback, 0);
            loEscucha.Start();
            int lnPuerto = ((IPEndPoint)loEscucha.LocalEndpoint).Port;
            loEscucha.Stop();
            return lnPuerto;
        }

        public void Dispose()
        {
            // Waits for the exit after Kill so the process is gone before its handle is released.
            oProceso.Kill();
            oProceso.WaitForExit();
            oProceso.Dispose();
        }
    }

    /// <summary>
    /// xUnit builds one ServidorPasarela for the whole class but a new ServiceTests for each test.
    /// The constructor and Dispose therefore run once per test.
    /// </summary>
    public class ServiceTests : IClassFixture<ServidorPasarela>, IDisposable
    {
        const string ClaveRegistro = "Software\\SignoGate";
        const string Xml = "<Escritura><Protocolo>123</Protocolo></Escritura>";
        readonly ServidorPasarela oServidor;
        readonly object oValorAnterior;
        readonly string sCarpeta = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public ServiceTests(ServidorPasarela poServidor)
        {
            oServidor = poServidor;
            using (RegistryKey loClave = Registry.CurrentUser.CreateSubKey(ClaveRegistro))
            {
                // Saves the existing "Configuracion" value so Dispose can restore it. If the value
                // is absent, this is null and Dispose deletes whatever the test wrote.
                oValorAnterior = loClave.GetValue("Configuracion");
            }
            Directory.CreateDirectory(sCarpeta);
        }

        public void Dispose()
        {
            // A previous value that is not a string becomes null here and is deleted, not
            // restored.
            GuardarEnRegistro(oValorAnterior as string);
            Directory.Delete(sCarpeta, true);
        }

        static void GuardarEnRegistro(string psXml)
        {
            using (RegistryKey loClave = Registry.CurrentUser.CreateSubKey(ClaveRegistro))
            {
                // With false, a missing value does not throw.
                if (psXml == null) loClave.DeleteValue("Configuracion", false);
                else loClave.SetValue("Configuracion", psXml);
            }
        }

        static string Hash(string psXml)
        {
            using (SHA256 loSha = SHA256.Create())
            {
                // Gives lowercase hex with the dashes removed. A 32-byte digest becomes 64
                // characters.
                return BitConverter.ToString(loSha.ComputeHash(Encoding.UTF8.GetBytes(psXml))).Replace("-", "").ToLowerInvariant();
            }
        }

        static string Campo(string psRespuesta, string psRuta)
        {
            XmlDocument loRespuesta = new XmlDocument();
            loRespuesta.LoadXml(psRespuesta);
            // If the path matches nothing, SelectSingleNode returns null and this throws, which
            // fails the test.
            return loRespuesta.SelectSingleNode(psRuta).InnerText;
        }

        string CrearIni(string psContenido)
        {
            string lsIni = Path.Combine(sCarpeta, "PasarelaWeb.ini");
            File.WriteAllText(lsIni, psContenido);
            return lsIni;
        }

        /// <summary>
        /// Servicio de la capa antigua con todos los datos puestos y la Url dada.
        /// </summary>
        Service ServicioLegado(string psUrl)
        {
            Service loServicio = new Service();
            // The [Otra] section points at port 1. Only a Url taken from [PasarelaWeb], with the
            // spaces around "=" ignored, reaches the running server.
            Assert.Equal("0", loServicio.Init(CrearIni("; pasarela\r\n[Otra]\r\nUrl=http://127.0.0.1:1/\r\n[PasarelaWeb]\r\nUrl = " + psUrl + "\r\n")));
            loServicio.SetIdServicio("TEST02");
            Assert.Equal("0", loServicio.SetXmlString(Xml));
            loServicio.SetCodigoNotario("0123456");
            loServicio.SetEmisor("012345");
            loServicio.SetProveedor("PROV");
            loServicio.SetAplicacion("SignoGate");
            loServicio.SetVersionAplicacion("1.0");
            return loServicio;
        }

        [Fact]
        public void Run_ConConfiguracionDelRegistro_DevuelveLaRespuestaDeLaPasarela()
        {
            GuardarEnRegistro("<SignoGate><Url>" + oServidor.sUrl + "</Url><IdServicio>TEST01</IdServicio><CodigoNotario>0123456</CodigoNotario>"
                + "<Emisor>012345</Emisor><Proveedor>PROV</Proveedor><Aplicacion>SignoGate</Aplicacion><VersionAplicacion>1.0</VersionAplicacion></SignoGate>");

            string lsRespuesta = new Service().Run(Xml);

            Assert.Equal("0", Campo(lsRespuesta, "/Respuesta/Codigo"));
            Assert.Equal("TEST01", Campo(lsRespuesta, "/Respuesta/IdServicio"));
            Assert.Equal(Hash(Xml), Campo(lsRespuesta, "/Respuesta/HashXml"));
        }

        [Fact]
        public void Run_SinUrlEnElRegistro_DevuelveMensajeConElEstado()
        {
            GuardarEnRegistro("<SignoGate><IdServicio>TEST01</IdServicio></SignoGate>");

            Assert.StartsWith("Error 2: ", new Service().Run(Xml));
        }

        [Fact]
        public void DoService_CapaAntiguaConUnFicheroYUnContenido_EnviaLosDosDocumentos()
        {
            string lsFichero = Path.Combine(sCarpeta, "documento.pdf");
            // The content has a zero byte and 0xFF, so it is not plain text.
            File.WriteAllBytes(lsFichero, new byte[] { 0x25, 0x50, 0x44, 0x46, 0x00, 0xFF });
            Service loServicio = ServicioLegado(oServidor.sUrl);
            // The first entry is an existing file path. The second is not a path and is sent as
            // content.
            loServicio.SetDocumentos(new[] { lsFichero, "contenido escrito" });

            Assert.Equal("0", loServicio.DoService());
            Assert.Equal("2", Campo(loServicio.GetXmlResponse(), "/Respuesta/NumeroDocumentos"));
            Assert.Equal("TEST02", Campo(loServicio.GetXmlResponse(), "/Respuesta/IdServicio"));
        }

        [Fact]
        public void Init_SinFicheroIni_DevuelveEstado1()
        {
            Assert.Equal("1", new Service().Init(Path.Combine(sCarpeta, "no_existe.ini")));
        }

        [Fact]
        public void DoService_IniSinUrl_DevuelveEstado2()
        {
            Service loServicio = new Service();
            // Url appears only under [Otra]. [PasarelaWeb] has none, so DoService must return
            // status 2.
            Assert.Equal("0", loServicio.Init(CrearIni("[PasarelaWeb]\r\nOtra=1\r\n[Otra]\r\nUrl=" + oServidor.sUrl + "\r\n")));
            Assert.Equal("0", loServicio.SetXmlString(Xml));

            Assert.Equal("2", loServicio.DoService());
            Assert.Equal("2", Campo(loServicio.GetXmlResponse(), "/Error/Estado"));
        }

        [Fact]
        public void SetXmlString_XmlMalFormado_DevuelveEstado3()
        {
            Assert.Equal("3", new Service().SetXmlString("<Escritura><Protocolo>123</Escritura>"));
        }

        [Fact]
        public void DoService_ServidorInaccesible_DevuelveEstado4()
        {
            // A freshly freed port has nothing listening, so the connection fails.
            Assert.Equal("4", ServicioLegado("http://127.0.0.1:" + ServidorPasarela.PuertoLibre() + "/").DoService());
        }

        [Fact]
        public void DoService_PeticionSinEmisor_LaPasarelaLaRechazaConEstado5()
        {
            Service loServicio = ServicioLegado(oServidor.sUrl);
            loServicio.SetEmisor("");

            Assert.Equal("5", loServicio.DoService());
            Assert.Contains("Emisor", Campo(loServicio.GetXmlResponse(), "/Respuesta/Descripcion"));
        }
    }
}
