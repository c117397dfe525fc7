using System.Collections.Generic;
using AnalizadorNotasSimples;
using AnalizadorNotasSimples.Routines;
using Xunit;

namespace Tests.Analizador
{
    /// <summary>
    /// Rutinas de texto sobre las que descansan las extracciones, con frases de notas simples.
    /// </summary>
    public class RoutinesStrTests
    {
        #region Cortes de texto

        /// <summary>
        /// El texto se corta en el primer delimitador y el resto queda aparte, pero el punto y la
        /// coma de una cifra no cortan.
        /// </summary>
        [Fact]
        public void TextoHastaDelimitador_CortaLaClausulaPeroNoLaCifra()
        {
            string lsResto = "";
            string lsDelimitador = "";
            Assert.Equal("JUAN GARCIA LOPEZ", CLRoutinesStr.TextoHastaDelimitador("JUAN GARCIA LOPEZ, CON D.N.I. 12345678Z", ref lsResto, ref lsDelimitador));
            Assert.Equal("CON D.N.I. 12345678Z", lsResto);
            Assert.Equal(",", lsDelimitador);

            Assert.Equal("150.000,00 EUROS DE PRINCIPAL", CLRoutinesStr.TextoHastaDelimitador("150.000,00 EUROS DE PRINCIPAL; INTERESES"));
            // Un delimitador al principio deja el valor vacío en lugar de tomar la cláusula siguiente.
            Assert.Equal("", CLRoutinesStr.TextoHastaDelimitador(". PLANTA SEGUNDA"));
        }

        /// <summary>
        /// TextoDesdeDelimitador da la última cláusula y deja delante lo anterior.
        /// </summary>
        [Fact]
        public void TextoDesdeDelimitador_DaLaUltimaClausula()
        {
            string lsAnterior = "";
            Assert.Equal("CIENTO VEINTE METROS", CLRoutinesStr.TextoDesdeDelimitador("LINDA AL NORTE CON CALLE MAYOR, CIENTO VEINTE METROS", ref lsAnterior));
            Assert.Equal("LINDA AL NORTE CON CALLE MAYOR", lsAnterior);
        }

        /// <summary>
        /// Una coma seguida de otro tipo de servidumbre no corta el tipo.
        /// </summary>
        [Fact]
        public void TextoHastaDelimitadorOpcionesComa_NoCortaAnteUnTokenDeLaLista()
        {
            string lsResto = "";
            Assert.Equal("SERVIDUMBRE DE PASO, LUCES Y VISTAS",
                CLRoutinesStr.TextoHastaDelimitadorOpcionesComa("SERVIDUMBRE DE PASO, LUCES Y VISTAS, A FAVOR DE LA FINCA 12", ref lsResto, new List<string> { "LUCES" }));
            Assert.Equal("A FAVOR DE LA FINCA 12", lsResto);
        }

        #endregion

        #region Importes, cantidades, fechas y porcentajes

        /// <summary>
        /// El importe en cifras se toma con su moneda y sin la cláusula que le sigue; el último
        /// importe y el que "resulta" son otros.
        /// </summary>
        [Fact]
        public void Importes_EnCifras_PrimeroUltimoYResultante()
        {
            string lsCarga = "HIPOTECA A FAVOR DE CAJA RURAL, EN GARANTIA DE 125.000,50 EUROS DE PRINCIPAL, 3.000 EUROS PARA COSTAS Y GASTOS";
            Assert.Equal("125.000,50 EUROS", CLRoutinesStr.ExtraePrimerImporte(lsCarga));
            Assert.Equal("3.000 EUROS", CLRoutinesStr.ExtraeUltimoImporte(lsCarga));

            string lsPrecio = "PRECIO 100.000 EUROS, MAS IVA, RESULTA UN TOTAL DE 121.000 EUROS";
            Assert.Equal("121.000 EUROS", CLRoutinesStr.ExtraePrimerImporteResulta(lsPrecio, "100.000 EUROS"));
        }

        /// <summary>
        /// Un importe escrito en letras se toma entero y el conversor lo pasa a cifra.
        /// </summary>
        [Fact]
        public void Importe_EnLetras_SeConvierteEnCifra()
        {
            string lsImporte = CLRoutinesStr.ExtraePrimerImporte("RESPONDE DE CIENTO VEINTICINCO MIL EUROS DE PRINCIPAL");
            Assert.Equal("CIENTO VEINTICINCO MIL EUROS", lsImporte);
            Assert.Equal("125000 EUROS", CLConversor.ConvertirImporteACifra(lsImporte));
        }

        /// <summary>
        /// La primera cantidad acaba en la unidad, que queda en el resto, y se une con "Y".
        /// </summary>
        [Fact]
        public void ExtraePrimeraCantidad_DejaLaUnidadEnElResto()
        {
            string lsResto = "";
            Assert.Equal("TREINTA Y DOS", CLRoutinesStr.ExtraePrimeraCantidad("PLAZO DE TREINTA Y DOS AÑOS, A CONTAR", ref lsResto, 5));
            Assert.Equal("AÑOS, A CONTAR", lsResto);
        }

        /// <summary>
        /// La fecha se encuentra en cifras o en letras y el conversor la deja en día/mes/año.
        /// </summary>
        [Theory]
        [InlineData("INSCRITA CON FECHA 15 DE MARZO DE 2010, AUTORIZADA POR EL NOTARIO", "15 DE MARZO DE 2010")]
        [InlineData("ANOTACION LETRA A DE FECHA 15/03/2010 AL FOLIO 3", "15/03/2010")]
        [InlineData("OTORGADA EL DIA QUINCE DE MARZO DE DOS MIL DIEZ, ANTE", "QUINCE DE MARZO DE DOS MIL DIEZ")]
        public void ExtraePrimeraFecha_EnCifrasYEnLetras(string psTexto, string psFecha)
        {
            string lsFecha = CLRoutinesStr.ExtraePrimeraFecha(psTexto, CONST.Tokens_UnaFecha(), CONST.Tokens_UnaFecha2(false), CONST.Tokens_PalabrasEnFechas());
            Assert.Equal(psFecha, lsFecha);
            Assert.Equal("15/03/2010", CLConversor.ConvertirFechaACifra(lsFecha));
        }

        /// <summary>
        /// De dos fechas, la última; un título que no es fecha no lo parece.
        /// </summary>
        [Fact]
        public void ExtraeUltimaFecha_YPareceUnaFecha()
        {
            Assert.Equal("3 DE FEBRERO DE 2005", CLRoutinesStr.ExtraeUltimaFecha("EL 2 DE ENERO DE 2001 Y POSTERIORMENTE EL 3 DE FEBRERO DE 2005 SE",
                CONST.Tokens_UnaFecha(), CONST.Tokens_UnaFecha2(false), CONST.Tokens_PalabrasEnFechas()));
            Assert.False(CLRoutinesStr.PareceUnaFecha("COMPRAVENTA DE 15 DE MARZO"));
        }

        /// <summary>
        /// El porcentaje en cifras se escribe a la española con su signo; en letras lo lee el
        /// conversor.
        /// </summary>
        [Theory]
        [InlineData("50.00", "50,00")]
        [InlineData("33 , 33", "33,33")]
        [InlineData("cincuenta por ciento", "50")]
        public void Porcentaje_EnCifrasYEnLetras(string psTexto, string psCifra)
        {
            string lsPorcentaje = CLRoutinesStr.FormateaPorcentaje(CLRoutinesStr.TextoFormateadoParaAnalisis(psTexto));
            Assert.Equal(psCifra, CLConversor.ConvertirPorcentajeACifra(lsPorcentaje));
        }

        #endregion

        #region Identificadores

        /// <summary>
        /// Un IDUFIR partido por un blanco se une con los dígitos del resto, como hace la búsqueda
        /// de datos registrales, y queda en 14 cifras.
        /// </summary>
        [Fact]
        public void IDUFIR_PartidoSeUneEnCatorceCifras()
        {
            string lsResto = "";
            string lsIDUFIR = CLRoutinesStr.ExtraerNumeros(": 28012 000123456 FINCA DE MADRID", true, true, ref lsResto, false);
            Assert.Equal("28012", lsIDUFIR);
            lsIDUFIR = lsIDUFIR + CLRoutinesStr.ExtraerNumeros(lsResto, false, true, false);
            Assert.Equal("28012000123456", CLRoutinesStr.FormateaIDUFIR(lsIDUFIR));
            Assert.Equal("28012000123456", CLRoutinesStr.FormateaIDUFIR("28.O12.000.123456"));
        }

        /// <summary>
        /// La referencia catastral se lee por grupos hasta sus 20 caracteres y no se come las
        /// palabras que la siguen.
        /// </summary>
        [Fact]
        public void ReferenciaCatastral_VeinteCaracteres()
        {
            char[] laSeparadores = new char[] { ' ', '/' };
            char[] laIgnorados = new char[] { '-' };
            Assert.Equal("9872023VH5797S0001WX", CLRoutinesStr.ExtraerNumerosYLetras(": 9872023 VH5797S-0001 WX, SITA EN", 20, laSeparadores, laIgnorados));
            Assert.Equal("28001A00100001", CLRoutinesStr.ExtraerNumerosYLetras("28001A00100001 DE LA FINCA", 20, laSeparadores, laIgnorados));
            Assert.Equal("9872023VH5797S0001WX", CLRoutinesStr.FormateaReferenciaCatastral("9872O23 vh5797s OOO1 wx"));
        }

        #endregion

        #region Texto de Word

        /// <summary>
        /// Una palabra partida con guion al final de una línea se une con la línea siguiente.
        /// </summary>
        [Fact]
        public void UnePalabrasCortadas_UneLaPalabraConLaLineaSiguiente()
        {
            List<string> loParrafos = new List<string> { "PLENO DOMINIO DE LA TOTALIDAD DE ESTA FIN-", "CA POR TITULO DE COMPRAVENTA", "CALLE SAN-JOSE" };
            CLRoutinesStr.UnePalabrasCortadas(ref loParrafos);
            Assert.Equal(new List<string> { "PLENO DOMINIO DE LA TOTALIDAD DE ESTA FINCA POR TITULO DE COMPRAVENTA", "CALLE SAN-JOSE" }, loParrafos);
        }

        /// <summary>
        /// El texto de Word para el análisis pierde los códigos de campo, los acentos y las
        /// minúsculas, y conserva los saltos de párrafo como '\n'.
        /// </summary>
        [Fact]
        public void TextoFormateadoParaAnalisis_QuitaCodigosYAcentos()
        {
            string lsWord = "Inscripción \u0013 PAGE \u0014 3\u0015ª\r  Año   de  2010\u00a0";
            Assert.Equal("INSCRIPCION 3ª\nAÑO DE 2010", CLRoutinesStr.TextoFormateadoParaAnalisis(lsWord));
            Assert.Equal("Linea 1\r\nLinea 2\r\nPag 2", CLRoutinesStr.LimpiaTextoWord("Linea 1\rLinea 2\fPag 2\r\a"));
        }

        /// <summary>
        /// Las palabras que no aportan se quitan del principio y del fin, pero no las permitidas.
        /// </summary>
        [Fact]
        public void QuitaPalabrasIrrelevantes_PrincipioYFin()
        {
            Assert.Equal("CASA DE LA PLAYA", CLRoutinesStr.QuitaPalabrasIrrelevantes("DE LA CASA DE LA PLAYA, Y", true, true));
            Assert.Equal("UNA MITAD", CLRoutinesStr.QuitaPalabrasIrrelevantes("DE UNA MITAD DEL", true, true, ePosicion.PrincipioYFin, CONST.Tokens_RelevantesEnNumeros()));
        }

        #endregion

        #region Conversiones y errores

        /// <summary>
        /// La versión de Word "14.0" se lee como 14 tras cambiar el punto por la coma.
        /// </summary>
        [Fact]
        public void Cad_Float_LeeLaComaDecimal()
        {
            Assert.Equal(14.0, CLRoutinesStr.Cad_Float("14,0"));
            Assert.Equal(125000.5, CLRoutinesStr.Cad_Float("125000,50"));
            Assert.Equal(123, CLRoutinesStr.Cad_Int("0123L"));
        }

        /// <summary>
        /// Los errores se acumulan en la lista del proceso con su título y se copian a la nota.
        /// </summary>
        [Fact]
        public void AnadirError_AcumulaYCopiaALaNota()
        {
            string[] laAnteriores = CAnalizadorNotasSimples.sErrores;
            try
            {
                CAnalizadorNotasSimples.sErrores = null;
                CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("CargarNota") + "NO EXISTE");
                CLRoutinesStr.AnadirError("SEGUNDO");

                NotaSimpleErrores loErrores = new NotaSimpleErrores();
                CLRoutinesStr.AnadirError(ref loErrores.Error);
                Assert.Equal(new[] { "Error en CargarNota: NO EXISTE", "SEGUNDO" }, loErrores.Error);
            }
            finally
            {
                CAnalizadorNotasSimples.sErrores = laAnteriores;
            }
        }

        #endregion
    }
}
