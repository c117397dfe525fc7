using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using AnalizadorNotasSimples;
using Xunit;

namespace Tests.Analizador
{
    /// <summary>
    /// El análisis de una nota simple de principio a fin por el código que ejecuta la llamada pública
    /// tras comprobar la clave (los privados CargarNotaWord y ObtenerDatosWord, por reflexión, como
    /// el ejemplo), y las reglas en que se apoya cada sección. Cada nota se analiza en una carpeta
    /// temporal, porque el analizador escribe su XML junto al documento, y con la cultura es-ES, la
    /// de la Windows española para la que está hecho el programa.
    /// </summary>
    public class AnalisisNotaSimpleTests
    {
        /// <summary>
        /// Datos registrales y finca mínimos de las notas de las reglas de titulares y cargas.
        /// </summary>
        internal const string sCabecera =
            "REGISTRO DE LA PROPIEDAD DE MADRID Nº 28\n" +
            "DATOS REGISTRALES\n" +
            "FINCA DE MADRID Nº: 12345\n" +
            "DESCRIPCIÓN DE LA FINCA\n" +
            "URBANA: VIVIENDA situada en la calle Mayor, número 10, de Madrid.\n" +
            "TITULARIDADES\n";

        internal const string sTitular =
            "DOÑA MARÍA GARCÍA LÓPEZ, con D.N.I. 12345678Z, titular del 100,00% del pleno dominio por título de compraventa.\n";

        #region Análisis de la nota de ejemplo

        [Fact]
        public void NotaDeEjemplo_DaDatosRegistralesFincaTitularesYCargas()
        {
            XmlDocument loXml = AnalizaFichero(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Datos", "NotaSimpleEjemplo.docx"));

            Assert.Equal(new[] { "15/03/2024", "MADRID", "28", "28107000123456", "4872103VK4747S0012PL", "12345", "2", "2345", "456", "78", "3" },
                Valores(loXml, "/NotaSimple/DatosRegistrales/", "FechaNota", "PlazaRegistro", "NumeroRegistro", "IDUFIR",
                    "ReferenciaCatastral", "NumeroFinca", "Seccion", "Tomo", "Libro", "Folio", "NumeroInscripcion"));

            Assert.Equal(new[] { "URBANA", "VIVIENDA", "CALLE", "MAYOR", "10", "2", "B", "MADRID", "90 METROS CUADRADOS", "75 METROS CUADRADOS", "4,50" },
                Valores(loXml, "/NotaSimple/Finca/", "TipoFinca", "DescripcionFinca", "Direccion/TipoVia", "Direccion/Via",
                    "Direccion/Numero", "Direccion/Planta", "Direccion/Puerta", "Direccion/Municipio",
                    "SuperficieConstruida", "SuperficieUtil", "CuotaCopropiedad"));
            Assert.Contains("[DERECHA] VIVIENDA PUERTA A DE LA MISMA PLANTA", Valor(loXml, "/NotaSimple/Finca/Linderos"));

            XmlNodeList loTitulares = loXml.SelectNodes("/NotaSimple/Titulares/Titular");
            Assert.Equal(2, loTitulares.Count);
            Assert.Equal(new[] { "MARIA GARCIA LOPEZ", "12345678Z", "50,00", "PLENO DOMINIO", "COMPRAVENTA" },
                Valores(loTitulares[0], "", "NombreCompleto", "DNI", "Titulos/Titulo/PCTParticipacion", "Titulos/Titulo/TipoParticipacion", "Titulos/Titulo/TituloRegistral"));
            Assert.Equal(new[] { "JUAN PEREZ MARTIN", "87654321X", "50,00" },
                Valores(loTitulares[1], "", "NombreCompleto", "DNI", "Titulos/Titulo/PCTParticipacion"));

            // Los importes de la hipoteca van cada uno con su concepto: las costas no se quedan
            // con la demora que las precede ("18.000,00 euros y 7.500,00 euros para costas").
            Assert.Equal(new[] { "BANCO EJEMPLO SA", "150000 EUROS", "9000 EUROS", "18000 EUROS", "7500 EUROS", "7500 EUROS", "25 AÑOS", "4" },
                Valores(loXml, "/NotaSimple/Cargas/Carga[1]/Hipoteca/HipotecaFinal/", "Beneficiario", "Importe",
                    "InteresesRemuneratorio", "InteresesDemora", "Costes", "Gastos", "Plazo", "NumeroInscripcion"));
            Assert.Equal(new[] { "AFECCIONES", "TRANSMISIONES PATRIMONIALES Y ACTOS JURIDICOS DOCUMENTADOS", "5 AÑOS" },
                Valores(loXml, "/NotaSimple/Cargas/Carga[2]/", "TipoCarga", "Afecciones/Impuesto", "Afecciones/Plazo"));
            Assert.Null(loXml.SelectSingleNode("/NotaSimple/Errores"));
        }

        /// <summary>
        /// El modo 6 toma toda la nota como datos registrales y finca, y se queda en ellos.
        /// </summary>
        [Fact]
        public void NotaDeEjemplo_Modo6_SinTitularesNiCargas()
        {
            XmlDocument loXml = AnalizaFichero(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Datos", "NotaSimpleEjemplo.docx"), 6);

            Assert.Equal("12345", Valor(loXml, "/NotaSimple/DatosRegistrales/NumeroFinca"));
            Assert.Equal("MAYOR", Valor(loXml, "/NotaSimple/Finca/Direccion/Via"));
            Assert.Contains("CARGAS", Valor(loXml, "/NotaSimple/ListaSecciones/Seccion[2]/ContenidoSeccion"));
            Assert.Null(loXml.SelectSingleNode("/NotaSimple/Titulares/Titular"));
            Assert.Null(loXml.SelectSingleNode("/NotaSimple/Cargas/Carga"));
        }

        [Fact]
        public void LlamadaPublica_ConOtraClave_DevuelveVacio()
        {
            string lsNota = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Datos", "NotaSimpleEjemplo.docx");

            Assert.Equal("", new CAnalizadorNotasSimples().ObtenerDatosWord(lsNota, "OTRA CLAVE", 0));
        }

        [Theory]
        [InlineData("nota.pdf", true, "Error en CargarNota: El fichero no tiene una extensión válida: ")]
        [InlineData("nota.docx", false, "Error en CargarNota: El fichero no existe: ")]
        public void CargarNotaWord_RechazaOtraExtensionYFicheroQueNoExiste(string psNombre, bool pbExiste, string psError)
        {
            string lsCarpeta = CarpetaTemporal();
            CAnalizadorNotasSimples loAnalizador = new CAnalizadorNotasSimples();
            try
            {
                string lsNota = Path.Combine(lsCarpeta, psNombre);
                if (pbExiste)
                    File.WriteAllText(lsNota, "NOTA SIMPLE");

                Assert.False((bool)Metodo("CargarNotaWord").Invoke(loAnalizador, new object[] { lsNota, 0, 0 }));
                Assert.Equal(new[] { psError + lsNota }, CAnalizadorNotasSimples.sErrores);
            }
            finally
            {
                loAnalizador.Dispose();
                Directory.Delete(lsCarpeta, true);
            }
        }

        #endregion

        #region Reglas de los datos registrales y de la finca

        /// <summary>
        /// La fecha que sigue en el párrafo siguiente a su etiqueta; sin tomo, libro y folio en los
        /// datos registrales se toman los del título del titular.
        /// </summary>
        [Fact]
        public void DatosRegistrales_FechaEnElParrafoSiguienteYTomoLibroFolioDelTitular()
        {
            XmlDocument loXml = AnalizaTexto(
                "REGISTRO DE LA PROPIEDAD DE MADRID Nº 28\n" +
                "Fecha de emisión:\n" +
                "15 de marzo de 2024\n" +
                "DATOS REGISTRALES\n" +
                "FINCA DE MADRID Nº: 12345\n" +
                "DESCRIPCIÓN DE LA FINCA\n" +
                "URBANA: VIVIENDA situada en la calle Mayor, número 10, de Madrid.\n" +
                "TITULARIDADES\n" +
                "DOÑA MARÍA GARCÍA LÓPEZ, con D.N.I. 12345678Z, titular del 100,00% del pleno dominio por título de compraventa, " +
                "según la inscripción 3ª, de fecha 2 de febrero de 2015, al tomo 2345, libro 456, folio 78.\n");

            Assert.Equal(new[] { "15/03/2024", "2345", "456", "78" },
                Valores(loXml, "/NotaSimple/DatosRegistrales/", "FechaNota", "Tomo", "Libro", "Folio"));
        }

        /// <summary>
        /// Superficies construida y útil iguales: una plaza de garaje se queda con la útil y una
        /// vivienda con la construida. Una cuota que nombra los gastos es cuota de gastos.
        /// </summary>
        [Theory]
        [InlineData("PLAZA DE GARAJE", "", "12 METROS CUADRADOS")]
        [InlineData("VIVIENDA", "12 METROS CUADRADOS", "")]
        public void Finca_SuperficiesIgualesSegunLaDescripcionYCuotaDeGastos(string psDescripcion, string psConstruida, string psUtil)
        {
            XmlDocument loXml = AnalizaTexto(
                "REGISTRO DE LA PROPIEDAD DE MADRID Nº 28\n" +
                "DATOS REGISTRALES\n" +
                "FINCA DE MADRID Nº: 12345\n" +
                "DESCRIPCIÓN DE LA FINCA\n" +
                "URBANA: " + psDescripcion + " situada en la calle Mayor, número 10, de Madrid. Tiene una superficie construida de doce " +
                "metros cuadrados y una superficie útil de doce metros cuadrados. Cuota de participación en los gastos de comunidad: 1,25 por ciento.\n" +
                "TITULARIDADES\n" + sTitular);

            Assert.Equal(new[] { psConstruida, psUtil, "", "1,25" },
                Valores(loXml, "/NotaSimple/Finca/", "SuperficieConstruida", "SuperficieUtil", "CuotaCopropiedad", "CuotaGastos"));
        }

        /// <summary>
        /// Sin superficie construida ni útil con etiqueta, la primera medida es útil si lo dice
        /// antes de la unidad.
        /// </summary>
        [Fact]
        public void Finca_PrimeraMedidaSinEtiquetaEsUtilSiLoDice()
        {
            XmlDocument loXml = AnalizaTexto(
                "REGISTRO DE LA PROPIEDAD DE MADRID Nº 28\n" +
                "DATOS REGISTRALES\n" +
                "FINCA DE MADRID Nº: 12345\n" +
                "DESCRIPCIÓN DE LA FINCA\n" +
                "URBANA: VIVIENDA situada en la calle Mayor, número 10, de Madrid. Mide útiles ochenta metros cuadrados.\n" +
                "TITULARIDADES\n" + sTitular);

            Assert.Equal(new[] { "", "80 METROS CUADRADOS" }, Valores(loXml, "/NotaSimple/Finca/", "SuperficieConstruida", "SuperficieUtil"));
        }

        #endregion

        #region Reglas de los titulares

        /// <summary>
        /// Un apellido compuesto con "DE LA" queda entero en el segundo apellido.
        /// </summary>
        [Fact]
        public void Titulares_ApellidoCompuestoConDeLa()
        {
            XmlDocument loXml = AnalizaTexto(sCabecera +
                "DON JUAN GARCÍA PÉREZ DE LA TORRE, con D.N.I. 12345678Z, titular del 100,00% del pleno dominio por título de compraventa.\n");

            Assert.Equal(new[] { "JUAN", "GARCIA", "PEREZ DE LA TORRE" },
                Valores(loXml, "/NotaSimple/Titulares/Titular/", "Nombre", "Apellido1", "Apellido2"));
        }

        /// <summary>
        /// Dos titulares en un mismo párrafo se separan, cada uno con su DNI, y "por partes
        /// iguales" les reparte la participación.
        /// </summary>
        [Fact]
        public void Titulares_DosEnUnParrafoPorPartesIguales()
        {
            XmlDocument loXml = AnalizaTexto(sCabecera +
                "DOÑA MARÍA GARCÍA LÓPEZ, con D.N.I. 12345678Z, y DON JUAN PÉREZ MARTÍN, con D.N.I. 87654321X, " +
                "titulares del pleno dominio por partes iguales, por título de compraventa.\n");

            XmlNodeList loTitulares = loXml.SelectNodes("/NotaSimple/Titulares/Titular");
            Assert.Equal(2, loTitulares.Count);
            Assert.Equal(new[] { "MARIA GARCIA LOPEZ", "12345678Z", "50" }, Valores(loTitulares[0], "", "NombreCompleto", "DNI", "Titulos/Titulo/PCTParticipacion"));
            Assert.Equal(new[] { "JUAN PEREZ MARTIN", "87654321X", "50" }, Valores(loTitulares[1], "", "NombreCompleto", "DNI", "Titulos/Titulo/PCTParticipacion"));
        }

        /// <summary>
        /// El reparto a partes iguales entre tres se redondea a dos decimales y se escribe con la
        /// coma decimal de la cultura española, como las participaciones leídas de la nota.
        /// </summary>
        [Fact]
        public void Titulares_TresPorPartesIguales_SeRedondeaConComaDecimal()
        {
            XmlDocument loXml = AnalizaTexto(sCabecera +
                "DOÑA MARÍA GARCÍA LÓPEZ, con D.N.I. 12345678Z, titular del pleno dominio por partes iguales, por título de herencia.\n" +
                "DON JUAN PÉREZ MARTÍN, con D.N.I. 87654321X, titular del pleno dominio por partes iguales, por título de herencia.\n" +
                "DOÑA ANA RUIZ GÓMEZ, con D.N.I. 11223344B, titular del pleno dominio por partes iguales, por título de herencia.\n");

            XmlNodeList loParticipaciones = loXml.SelectNodes("/NotaSimple/Titulares/Titular/Titulos/Titulo/PCTParticipacion");
            Assert.Equal(new[] { "33,33", "33,33", "33,33" }, new[] { loParticipaciones[0].InnerText, loParticipaciones[1].InnerText, loParticipaciones[2].InnerText });
        }

        /// <summary>
        /// Un DNI sin etiqueta detrás del título del titular se busca en todo el texto del titular.
        /// </summary>
        [Fact]
        public void Titulares_DNISinEtiquetaTrasElTitulo()
        {
            XmlDocument loXml = AnalizaTexto(sCabecera +
                "DOÑA MARÍA GARCÍA LÓPEZ, titular del 100,00% del pleno dominio por título de compraventa, 12345678Z.\n");

            Assert.Equal(new[] { "MARIA GARCIA LOPEZ", "12345678Z" },
                Valores(loXml, "/NotaSimple/Titulares/Titular/", "NombreCompleto", "DNI"));
        }

        #endregion

        #region Reglas de las cargas

        /// <summary>
        /// Una novación posterior se une a su hipoteca como otro estado, y el estado final toma sus
        /// importes, plazo e inscripción.
        /// </summary>
        [Fact]
        public void Cargas_NovacionCambiaElEstadoFinalDeLaHipoteca()
        {
            XmlDocument loXml = AnalizaTexto(sCabecera + sTitular + "CARGAS\n" +
                "HIPOTECA a favor de BANCO EJEMPLO, S.A., en garantía de un préstamo de 150.000,00 euros de principal, intereses ordinarios " +
                "de 9.000,00 euros, con un plazo de 25 años, según la inscripción 4ª, de fecha 3 de marzo de 2015.\n" +
                "NOVACIÓN de la hipoteca anterior a favor de BANCO EJEMPLO, S.A., por la que se amplía el principal a 200.000,00 euros " +
                "y el plazo a 30 años, según la inscripción 5ª, de fecha 4 de abril de 2018.\n");

            Assert.Equal(1, loXml.SelectNodes("/NotaSimple/Cargas/Carga").Count);
            Assert.Equal(2, loXml.SelectNodes("/NotaSimple/Cargas/Carga/Hipoteca/HipotecaEstados/HipotecaEstado").Count);
            Assert.Equal(new[] { "HIPOTECAS - NOVACION", "200000 EUROS", "", "30 AÑOS", "5" },
                Valores(loXml, "/NotaSimple/Cargas/Carga/Hipoteca/HipotecaFinal/", "Descripcion", "Importe", "InteresesRemuneratorio", "Plazo", "NumeroInscripcion"));
        }

        /// <summary>
        /// Cada carga va al apartado de su tipo con sus datos: el embargo con su acreedor,
        /// principal y recargo, la servidumbre con su predio dominante.
        /// </summary>
        [Fact]
        public void Cargas_EmbargoYServidumbre()
        {
            XmlDocument loXml = AnalizaTexto(sCabecera + sTitular + "CARGAS\n" +
                "ANOTACIÓN PREVENTIVA DE EMBARGO letra A, a favor de la AGENCIA ESTATAL DE ADMINISTRACIÓN TRIBUTARIA, en reclamación de " +
                "12.000,00 euros de principal y 2.400,00 euros de recargo de apremio, según mandamiento de fecha 5 de mayo de 2020.\n" +
                "SERVIDUMBRE de paso a favor de la finca número 12346, constituida en escritura otorgada ante el notario de Madrid " +
                "Don Luis Sánchez Ruiz, el 10 de enero de 2010, según la inscripción 2ª.\n");

            Assert.Equal(new[] { "EMBARGOS", "AGENCIA ESTATAL DE ADMINISTRACION TRIBUTARIA", "12000 EUROS", "2400 EUROS", "A" },
                Valores(loXml, "/NotaSimple/Cargas/Carga[1]/", "TipoCarga", "Embargo/Beneficiario", "Embargo/Principal", "Embargo/RecargoApremio", "Embargo/LetraAnotacion"));
            Assert.Equal(new[] { "SERVIDUMBRES", "SERVIDUMBRE DE PASO", "FINCA NUMERO 12346" },
                Valores(loXml, "/NotaSimple/Cargas/Carga[2]/", "TipoCarga", "Servidumbre/TipoServidumbre", "Servidumbre/Beneficiario"));
        }

        /// <summary>
        /// Un embargo del que responde la finca por menos toma ese importe como principal, y de
        /// varios números de procedimiento el primero.
        /// </summary>
        [Fact]
        public void Cargas_EmbargoRespondiendoLaFincaYPrimerNumeroDeProcedimiento()
        {
            XmlDocument loXml = AnalizaTexto(sCabecera + sTitular + "CARGAS\n" +
                "ANOTACIÓN PREVENTIVA DE EMBARGO letra A, a favor de BANCO EJEMPLO, S.A., en reclamación de 12.000,00 euros de principal, " +
                "respondiendo la finca de 10.000,00 euros, procedimiento 123/2020, expediente 456/2021, según mandamiento de fecha 5 de mayo de 2020.\n");

            Assert.Equal(new[] { "10000 EUROS", "123/2020" },
                Valores(loXml, "/NotaSimple/Cargas/Carga/Embargo/", "Principal", "NumeroProcedimiento"));
        }

        /// <summary>
        /// Un impuesto que no está entre los nombres conocidos se toma de lo que sigue a "POR EL
        /// IMPUESTO SOBRE".
        /// </summary>
        [Fact]
        public void Cargas_AfeccionPorOtroImpuesto()
        {
            XmlDocument loXml = AnalizaTexto(sCabecera + sTitular + "CARGAS\n" +
                "AFECCIÓN: afecta durante el plazo de cinco años al pago de la liquidación que proceda por el Impuesto sobre Sucesiones " +
                "y Donaciones, según nota al margen de la inscripción 3ª, de fecha 2 de febrero de 2015.\n");

            Assert.Equal(new[] { "AFECCIONES", "SUCESIONES Y DONACIONES", "5 AÑOS", "02/02/2015" },
                Valores(loXml, "/NotaSimple/Cargas/Carga/", "TipoCarga", "Afecciones/Impuesto", "Afecciones/Plazo", "Afecciones/Desde"));
        }

        #endregion

        #region Análisis

        private static MethodInfo Metodo(string psNombre, params Type[] paTipos)
        {
            BindingFlags leFlags = BindingFlags.Instance | BindingFlags.NonPublic;
            return paTipos.Length == 0
                ? typeof(CAnalizadorNotasSimples).GetMethod(psNombre, leFlags)
                : typeof(CAnalizadorNotasSimples).GetMethod(psNombre, leFlags, null, paTipos, null);
        }

        private static string CarpetaTemporal()
        {
            string lsCarpeta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(lsCarpeta);
            return lsCarpeta;
        }

        /// <summary>
        /// Analiza una copia del documento en una carpeta temporal, como lo hace la llamada pública
        /// tras comprobar la clave.
        /// </summary>
        private static XmlDocument AnalizaFichero(string psFichero, int pnModo = 0)
        {
            return Analiza(Path.GetFileName(psFichero), File.ReadAllBytes(psFichero), pnModo);
        }

        /// <summary>
        /// Analiza una nota en texto plano (un párrafo por línea), guardada como .doc.
        /// </summary>
        internal static XmlDocument AnalizaTexto(string psTexto)
        {
            return Analiza("nota.doc", Encoding.UTF8.GetBytes(psTexto), 0);
        }

        private static XmlDocument Analiza(string psNombre, byte[] pbContenido, int pnModo)
        {
            string lsCarpeta = CarpetaTemporal();
            CultureInfo loCultura = Thread.CurrentThread.CurrentCulture;
            CAnalizadorNotasSimples loAnalizador = new CAnalizadorNotasSimples();
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
                string lsNota = Path.Combine(lsCarpeta, psNombre);
                File.WriteAllBytes(lsNota, pbContenido);

                Assert.True((bool)Metodo("CargarNotaWord").Invoke(loAnalizador, new object[] { lsNota, 0, 0 }));
                return (XmlDocument)Metodo("ObtenerDatosWord", typeof(int)).Invoke(loAnalizador, new object[] { pnModo });
            }
            finally
            {
                loAnalizador.Dispose();
                Thread.CurrentThread.CurrentCulture = loCultura;
                Directory.Delete(lsCarpeta, true);
            }
        }

        internal static string Valor(XmlNode poNodo, string psRuta)
        {
            XmlNode loNodo = poNodo.SelectSingleNode(psRuta);
            return loNodo == null ? null : loNodo.InnerText;
        }

        private static string[] Valores(XmlNode poNodo, string psRaiz, params string[] paCampos)
        {
            string[] laValores = new string[paCampos.Length];
            for (int i = 0; i < paCampos.Length; i++)
                laValores[i] = Valor(poNodo, psRaiz + paCampos[i]);
            return laValores;
        }

        #endregion
    }
}
