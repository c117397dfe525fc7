/*
 * Splits the open Word document into four consecutive ranges (datos registrales, finca, titulares,
 * cargas) by searching lists of heading tokens, marks each range with a Word bookmark and copies
 * its text and paragraphs into the NotaSimple sections. It then fills the NotaSimple fields by
 * passing those paragraphs and texts to the CAnalizador* helper classes. The range positions are
 * kept in the Fn* fields: InsertaMarcadoresSecciones computes them, the Selecciona* methods turn
 * them into bookmarks, and one ObtenerDatosSecciones* method fills the paragraph lists and the
 * public section strings. The extraction methods read only that stored state, so a section method
 * must run before them. Each method that drives Word first checks oAplicacionWord.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using AnalizadorNotasSimples.WordApplication;
using AnalizadorNotasSimples.Constantes;
using AnalizadorNotasSimples.Routines;

using Word = Microsoft.Office.Interop.Word;

namespace AnalizadorNotasSimples.Analizador
{
    /// <summary>
    /// CAnalizador: clase que implementa el análisis de las notas simples contenidas en una aplicación Word
    /// TOKENIZA - PARSEA
    /// </summary>
    public class CAnalizador
    {
        /// <summary>
        /// FoAplicacionWord: variable que representa los métodos de la aplicación Word que contiene la nota simple a analizar (inicializada para optimizar)
        /// </summary>
        private CLWordApplication FoAplicacionWord = null;
        /// <summary>
        /// oAplicacionWord: propiedad para acceder con garantías a la variable FoAplicacionWord del analizador
        /// </summary>
        private CLWordApplication oAplicacionWord
        {
            // Every read checks the wrapper again, so if its document goes away after
            // construction, each method that tests oAplicacionWord against null quietly does
            // nothing instead of calling Word.
            get
            {
                CLWordApplication oSalida = null;
                if (FoAplicacionWord != null && FoAplicacionWord.oDocument != null)
                {
                    oSalida = FoAplicacionWord;
                }
                return oSalida;
            }
            set
            {
                FoAplicacionWord = value;
            }
        }
        /// <summary>
        /// oNotaSimple: objeto en el que se guardarán los datos cuando se esté realizando el análisis
        /// </summary>
        private NotaSimple oNotaSimple;
        /// <summary>
        /// FnFinDocumento: final del documento buscado
        /// </summary>
        private int FnFinDocumento = 0;
        /// <summary>
        /// FnFinDatosRegistrales: final de la sección de los datos registrales buscada
        /// </summary>
        private int FnFinDatosRegistrales = 0;
        /// <summary>
        /// FnInicioFinca: inicio de la sección de la finca buscada
        /// </summary>
        private int FnInicioFinca = 0;
        /// <summary>
        /// FnFinFinca: final de la sección del camino de la finca buscada
        /// </summary>
        private int FnFinFinca = 0;
        /// <summary>
        /// FnInicioTitulares: inicio de la sección de los titulares buscada
        /// </summary>
        private int FnInicioTitulares = 0;
        /// <summary>
        /// FnFinTitulares: final de la sección de los titulares buscada
        /// </summary>
        private int FnFinTitulares = 0;
        /// <summary>
        /// FnInicioCargas: inicio de la sección de las cargas buscada
        /// </summary>
        private int FnInicioCargas = 0;
        /// <summary>
        /// FnFinCargas: final de la sección de las cargas buscada
        /// </summary>
        private int FnFinCargas = 0;

        /// <summary>
        /// FBM_DatosRegistrales: marcador en el Word con los datos registrales
        /// </summary>
        private Word.Bookmark FBM_DatosRegistrales = null;
        /// <summary>
        /// sSeccionDatosRegistrales: texto de la sección de datos registrales
        /// </summary>
        public string sSeccionDatosRegistrales = "";
        /// <summary>
        /// oParrafosDatosRegistrales: lista de párrafos contenidos en los marcadores de datos registrales
        /// </summary>
        private List<string> oParrafosDatosRegistrales = new List<string>();

        /// <summary>
        /// FBM_Finca: marcador en el Word con la finca
        /// </summary>
        private Word.Bookmark FBM_Finca = null;
        /// <summary>
        /// sSeccionFinca: texto de la sección de finca
        /// </summary>
        public string sSeccionFinca = "";
        /// <summary>
        /// oParrafosFinca: lista de párrafos contenidos en los marcadores de finca
        /// </summary>
        private List<string> oParrafosFinca = new List<string>();

        /// <summary>
        /// FBM_Titulares: marcador en el Word con los titulares
        /// </summary>
        private Word.Bookmark FBM_Titulares = null;
        /// <summary>
        /// sSeccionTitulares: texto de la sección de titulares
        /// </summary>
        public string sSeccionTitulares = "";
        /// <summary>
        /// oParrafosTitulares: lista de párrafos contenidos en los marcadores de titulares
        /// </summary>
        private List<string> oParrafosTitulares = new List<string>();

        /// <summary>
        /// FBM_Cargas: marcador en el Word con las cargas
        /// </summary>
        private Word.Bookmark FBM_Cargas = null;
        /// <summary>
        /// sSeccionCargas: texto de la sección de cargas
        /// </summary>
        public string sSeccionCargas = "";
        /// <summary>
        /// oParrafosCargas: lista de párrafos contenidos en los marcadores de cargas
        /// </summary>
        private List<string> oParrafosCargas = new List<string>();

        /// <summary>
        /// Constructor de la clase CAnalizador
        /// Para iniciar el análisis, a partir del objeto de aplicación Word y el de la nota simple
        /// </summary>
        /// <param name="poAplicacionWord">Objeto de aplicación Word donde están los datos a comprobar</param>
        /// <param name="poNotaSimple">Objeto donde aalmacenar los datos procesados</param>
        public CAnalizador(CLWordApplication poAplicacionWord, NotaSimple poNotaSimple)
        {
            // The assignment goes through the property setter, which stores the wrapper as given,
            // even when it is null or has no document; the getter is the point that filters those
            // cases.
            oAplicacionWord = poAplicacionWord;
            oNotaSimple = poNotaSimple;

            // All section positions, bookmarks, texts and paragraph lists start empty here, so a
            // new analyzer never inherits results from an earlier document; FnFinDocumento is not
            // set until InsertaMarcadoresSecciones runs.
            FnFinDatosRegistrales = 0;
            FBM_DatosRegistrales = null;
            sSeccionDatosRegistrales = "";
            oParrafosDatosRegistrales = new List<string>();

            FnInicioFinca = 0;
            FnFinFinca = 0;
            FBM_Finca = null;
            sSeccionFinca = "";
            oParrafosFinca = new List<string>();

            FnInicioTitulares = 0;
            FnFinTitulares = 0;
            FBM_Titulares = null;
            sSeccionTitulares = "";
            oParrafosTitulares = new List<string>();

            FnInicioCargas = 0;
            FnFinCargas = 0;
            FBM_Cargas = null;
            sSeccionCargas = "";
            oParrafosCargas = new List<string>();
        }

        /// <summary>
        /// Dispose: Método que libera todos los elementos de memoria utilizados por la clase del analizador al finalizar el análisis
        /// </summary>
        public void Dispose()
        {
            // The lists are emptied and then dropped. After this, the ObtenerDatosSecciones*
            // methods must not be called on the same instance, because they call Add on these
            // lists without a null check; the extraction methods test for null and do nothing.
            oParrafosDatosRegistrales.Clear();
            oParrafosFinca.Clear();
            oParrafosTitulares.Clear();
            oParrafosCargas.Clear();
            oParrafosDatosRegistrales = null;
            oParrafosFinca = null;
            oParrafosTitulares = null;
            oParrafosCargas = null;
        }



        #region FUNCIONES PRIVADAS DE LA SECCIÓN DE LA FINCA AL TOKENIZAR Y PARSEAR

        /// <summary>
        /// TokensSeccionFinca
        /// Tokens que tiene la sección de la finca
        /// </summary>
        /// <returns>Lista de tokens</returns>
        private List<string> TokensSeccionFinca()
        {
            // The token list is read from the configured tokens file under the finca section key.
            // The built-in list below is used only when nothing comes back from that file.
            List<string> oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA, Configuracion.Default.CONST_FICHERO_TOKENS);
            // In these fallback lists the order does not matter to BuscarTokenFinca, which keeps
            // the earliest accepted position over all tokens. Variants with and without trailing
            // punctuation and accents all match at the same heading.
            if (oLista.Count == 0)
            {
                oLista.Add("F I N C A");
                oLista.Add("URBANA:");
                oLista.Add("RÚSTICA:");
                oLista.Add("RUSTICA:");
                oLista.Add("URBANA.");
                oLista.Add("RÚSTICA.");
                oLista.Add("RUSTICA.");
                oLista.Add("URBANA-");
                oLista.Add("RÚSTICA-");
                oLista.Add("RUSTICA-");
                oLista.Add("NATURALEZA DE LA FINCA");
                oLista.Add("NATURALEZA DE LA FINCA:");
                oLista.Add("NATURALEZA:");
                oLista.Add("URBANA");
                oLista.Add("RÚSTICA");
                oLista.Add("RUSTICA");
                oLista.Add("LOCALIZACIÓN:");
                oLista.Add("LOCALIZACION:");
                oLista.Add("-LOCALIZACIÓN-");
                oLista.Add("- LOCALIZACION -");
                oLista.Add("NATURALESA DE LA FINCA");
                oLista.Add("NATURALESA DE LA FINCA:");
                oLista.Add("NATURALESA:");
                oLista.Add("LOCALITZACIÓ:");
                oLista.Add("LOCALITZACIO:");
                oLista.Add("-LOCALITZACIÓ-");
                oLista.Add("- LOCALITZACIO -");
            }
            // The list, whether it came from the file or from the defaults, is passed through the
            // second configured file under the same key, and whatever that call returns is the
            // list the search uses.
            oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oLista, Tokens.Default.CONST_SECCION_FINCA, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return oLista;
        }

        /// <summary>
        /// TokensSeccionFincaAdicionales
        /// Tokens que tiene la sección de la finca que son alternativos y deberán buscarse si no aparecen los normales en mayúsculas al final de los página
        /// </summary>
        /// <returns>Lista de tokens</returns>
        private List<string> TokensSeccionFincaAdicionales()
        {
            // The additional finca tokens are only searched when the main list yields no accepted
            // position, through the recursive call at the end of BuscarTokenFinca.
            List<string> oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_ADICIONALES, Configuracion.Default.CONST_FICHERO_TOKENS);
            // The same rule applies here: the built-in Spanish and Catalan headings are used only
            // when the tokens file returns an empty list for this key.
            if (oLista.Count == 0)
            {
                oLista.Add("DESCRIPCIÓN DE LA FINCA:");
                oLista.Add("DESCRIPCIÓN DE LA FINCA");
                oLista.Add("DESCRIPCIÓN:");
                oLista.Add("DESCRIPCIÓN");
                oLista.Add("DESCRIPCION DE LA FINCA:");
                oLista.Add("DESCRIPCION DE LA FINCA");
                oLista.Add("DESCRIPCION:");
                oLista.Add("DESCRIPCION");
                oLista.Add("SITUACIÓN:");
                oLista.Add("SITUACION:");
                oLista.Add("DATOS DE LA FINCA");
                oLista.Add("DESCRIPCIÓ DE LA FINCA:");
                oLista.Add("DESCRIPCIÓ DE LA FINCA");
                oLista.Add("DESCRIPCIÓ:");
                oLista.Add("DESCRIPCIÓ");
                oLista.Add("DESCRIPCIO DE LA FINCA:");
                oLista.Add("DESCRIPCIO DE LA FINCA");
                oLista.Add("SITUACIÓ:");
                oLista.Add("SITUACIO");
                oLista.Add("DADES DE LA FINCA");
            }
            // As with the main list, the result of the call that uses the second tokens file
            // replaces the list before it is returned.
            oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oLista, Tokens.Default.CONST_SECCION_FINCA_ADICIONALES, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return oLista;
        }

        #endregion FUNCIONES PRIVADAS DE LA SECCIÓN DE LA FINCA AL TOKENIZAR Y PARSEAR



        #region FUNCIONES PRIVADAS DE LA SECCIÓN DE LOS TITULARES AL TOKENIZAR Y PARSEAR

        /// <summary>
        /// TokensSeccionTitulares
        /// Tokens que tiene la sección de los titulares
        /// </summary>
        /// <returns>Lista de tokens</returns>
        private List<string> TokensSeccionTitulares()
        {
            // These are the heading tokens for the titulares range, read from the tokens file
            // under the titularidades key.
            List<string> oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_TITULARIDADES, Configuracion.Default.CONST_FICHERO_TOKENS);
            // These built-in headings fill the list only when the file gives none. Broad entries
            // such as "TITULAR" also match inside longer words, so the word-distance check in
            // BuscarTokenTitulares decides which matches are accepted.
            if (oLista.Count == 0)
            {
                oLista.Add("T I T U L A R");
                oLista.Add("TITULARIDADES DE LA FINCA");
                oLista.Add("TITULARIDADES");
                oLista.Add("TITULARIDAD");
                oLista.Add("TITULARES REGISTRALES");
                oLista.Add("TITULARES ACTUALES");
                oLista.Add("TITULARES DE LA FINCA");
                oLista.Add("TITULARES");
                oLista.Add("TITULAR");
                oLista.Add("INSCRITA A FAVOR DE");
                oLista.Add("TÍTULO:");
                oLista.Add("TITULO:");
                oLista.Add("TITULARITATS DE LA FINCA");
                oLista.Add("TITULARITATS");
                oLista.Add("TITULARITAT");
                oLista.Add("TITULARS REGISTRALES");
                oLista.Add("TITULARS ACTUALES");
                oLista.Add("TITULARS DE LA FINCA");
                oLista.Add("TITULARS");
                oLista.Add("TÍTOL:");
                oLista.Add("TITOL:");
            }
            // The second tokens file gets the final say on the list, exactly as for the finca
            // tokens.
            oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oLista, Tokens.Default.CONST_SECCION_TITULARIDADES, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return oLista;
        }

        /// <summary>
        /// TokensSeccionTitularesExtra
        /// Tokens que tiene la sección de los titulares para buscar en frases disgregadas
        /// </summary>
        /// <returns>Lista de tokens</returns>
        private List<string> TokensSeccionTitularesExtra()
        {
            // These tokens feed only BuscarTokenTitularesExtra, which accepts a match by looking
            // at the short text in front of it rather than by counting words from the start of the
            // paragraph.
            List<string> oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_TITULARIDADES_EXTRA, Configuracion.Default.CONST_FICHERO_TOKENS);
            // These four built-in words are the fallback used when the file has no entries for the
            // extra titulares key.
            if (oLista.Count == 0)
            {
                oLista.Add("DOMINIOS");
                oLista.Add("DOMINIO");
                oLista.Add("DOMINIS");
                oLista.Add("DOMINI");
            }
            oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oLista, Tokens.Default.CONST_SECCION_TITULARIDADES_EXTRA, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return oLista;
        }

        #endregion FUNCIONES PRIVADAS DE LA SECCIÓN DE LOS TITULARES AL TOKENIZAR Y PARSEAR



        #region FUNCIONES PRIVADAS DE LA SECCIÓN DE LAS CARGAS AL TOKENIZAR Y PARSEAR

        /// <summary>
        /// TokensSeccionCargas
        /// Tokens que tiene la sección de las cargas
        /// </summary>
        /// <returns>Lista de tokens</returns>
        private List<string> TokensSeccionCargas()
        {
            // The cargas heading tokens come from the tokens file under the cargas key, with the
            // built-in list below as fallback.
            List<string> oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS, Configuracion.Default.CONST_FICHERO_TOKENS);
            // The fallback covers spaced-out headings, Spanish and Catalan forms, and variants
            // with and without accents; because the earliest match wins, their order has no effect
            // on the result.
            if (oLista.Count == 0)
            {
                oLista.Add("C A R G A S");
                oLista.Add("C A R G A");
                oLista.Add("CARGAS VIGENTES");
                oLista.Add("CARGAS DE LA FINCA");
                oLista.Add("CARGAS DE LAS FINCAS");
                oLista.Add("CARGAS SOBRE");
                oLista.Add("CARGAA SOBRE");
                oLista.Add("CARGA SOBRE");
                oLista.Add("CARGAS");
                oLista.Add("C À R R E G U E S");
                oLista.Add("C A R R E G U E S");
                oLista.Add("C À R R E G A");
                oLista.Add("C A R R E G A");
                oLista.Add("CÀRREGUES VIGENTS");
                oLista.Add("CARREGUES VIGENTS");
                oLista.Add("CÀRREGUES DE LA FINCA");
                oLista.Add("CARREGUES DE LA FINCA");
                oLista.Add("CÀRREGUES DE LES FINQUES");
                oLista.Add("CARREGUES DE LES FINQUES");
                oLista.Add("CÀRREGUES SOBRE");
                oLista.Add("CÀRREGA SOBRE");
                oLista.Add("CARREGUES SOBRE");
                oLista.Add("CARREGA SOBRE");
                oLista.Add("CÀRREGUES");
                oLista.Add("CARREGUES");
                oLista.Add("CÀRREGUES/");
                oLista.Add("CARREGUES/");
            }
            // The second tokens file can still change the list after the fallback has been
            // applied.
            oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oLista, Tokens.Default.CONST_SECCION_CARGAS, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return oLista;
        }

        #endregion FUNCIONES PRIVADAS DE LA SECCIÓN DE LAS CARGAS AL TOKENIZAR Y PARSEAR



        #region FUNCIONES PRIVADAS DE BÚSQUEDA EN EL DOCUMENTO USANDO FUNCIONALIDADES DE WORD

        /// <summary>
        /// BuscarTokenFinca: busca el token de la finca que tiene que tener al principio del párrafo y a la menor distancia posible (en caracteres) del inicio del párrafo
        /// </summary>
        /// <returns>Si se ha encontrado o no el token</returns>
        private bool BuscarTokenFinca(bool pbDistanciaMaxima = true, bool pbTokensAdicionales = false)
        {
            // bOK turns true only when this call moves FnInicioFinca. With pbDistanciaMaxima true,
            // a match is accepted only if few enough words come before it in its paragraph; with
            // false, any match is accepted. pbTokensAdicionales picks the alternative token list.
            bool bOK = false;

            List<string> oLista;

            // Both lists are rebuilt on every call, so changes to the configuration files take
            // effect on the next search.
            if (pbTokensAdicionales)
                oLista = TokensSeccionFincaAdicionales();
            else
                oLista = TokensSeccionFinca();

            // When there is no open document, no search runs. FnInicioFinca stays unchanged, and
            // the retry below can still run, but with the same null check.
            if (oAplicacionWord != null)
            {
                for (int nConTokens = 0; nConTokens < oLista.Count; nConTokens++)
                {
                    // nLugarAnterior is reset for each token, so every token is searched over the
                    // whole document no matter where earlier tokens matched.
                    int nDistanciaMinimaEncontrada = 0;
                    int nLugarAnterior = 0;
                    
                    // Each token's search starts from the top of the document, because the
                    // previous token's search left the selection on its last match.
                    oAplicacionWord.IrAlInicioDeDocumento();

                    string sTokenBuscado = oLista[nConTokens];

                    // With wdFindContinue the search wraps to the top after the last match. The
                    // Start > nLugarAnterior test is what ends the loop once the wrapped search
                    // lands on the same or an earlier match. It also means a match at offset 0 is
                    // never taken, which keeps 0 usable as "not found".
                    while (sTokenBuscado != "" &&
                        oAplicacionWord.Buscar(sTokenBuscado, false, true, false, false, false, true, Word.WdFindWrap.wdFindContinue, false) &&
                        nLugarAnterior != oAplicacionWord.Seleccion.Start &&
                        oAplicacionWord.Seleccion.Start > nLugarAnterior)
                    {
                        // The match position is saved before the paragraph is read, and it is the
                        // value that gets stored as the section start.
                        nLugarAnterior = oAplicacionWord.Seleccion.Start;

                        // The paragraph holding the match is cleaned and upper-cased. The tokens
                        // are compared against it as they are, so a configured token with
                        // lower-case letters gives -1 from IndexOf.
                        string sParrafoEncontrado = CLRoutinesStr.LimpiaTextoWord(oAplicacionWord.Seleccion.Paragraphs.First.Range.Text).ToUpper();
                        int nDistancia = 0;

                        // IndexOf returns the first occurrence in the paragraph. That can come
                        // before the match Word selected when the paragraph repeats the token.
                        nDistanciaMinimaEncontrada = sParrafoEncontrado.IndexOf(sTokenBuscado);
                        if (nDistanciaMinimaEncontrada > -1)
                        {
                            // Only the text in front of the token is counted, so the distance is
                            // measured in words from the start of the paragraph, not in
                            // characters.
                            string sTextoIgnorar = sParrafoEncontrado.Substring(0, nDistanciaMinimaEncontrada);

                            nDistancia = CLRoutinesStr.NumeroDePalabras(sTextoIgnorar);
                        }

                        // Example: with CONST_PALABRAS_MAXIMAS_INICIO at 3 and the paragraph "1.
                        // FINCA URBANA: PISO", the token "URBANA:" is accepted if NumeroDePalabras
                        // counts "1. FINCA " as 3 or fewer words. With pbDistanciaMaxima false the
                        // test is skipped, even when IndexOf returned -1.
                        if (!pbDistanciaMaxima ||
                            nDistanciaMinimaEncontrada > -1 && nDistancia <= Configuracion.Default.CONST_PALABRAS_MAXIMAS_INICIO)
                        {
                            bool bValido = true;

                            // The lower bound applies only once FnFinDatosRegistrales holds a real
                            // position. During InsertaMarcadoresSecciones it still equals
                            // FnFinDocumento at this point, so the finca search is unbounded in
                            // practice.
                            if (FnFinDatosRegistrales > 0 && FnFinDatosRegistrales != FnFinDocumento)
                                bValido = (nLugarAnterior >= FnFinDatosRegistrales);

                            if (bValido)
                            {
                                // Taking the minimum over all tokens and matches makes
                                // FnInicioFinca the earliest accepted heading. Example: matches at
                                // 900 for "URBANA:" and at 640 for "LOCALIZACION:" leave 640.
                                if (nLugarAnterior < FnInicioFinca || FnInicioFinca == 0)
                                {
                                    FnInicioFinca = nLugarAnterior;
                                    bOK = true;
                                }
                            }
                        }
                    }
                }
            }

            // The local list is emptied before the reference is dropped. This has no effect on the
            // result.
            oLista.Clear();
            oLista = null;

            // When no main token was accepted, the same search runs once with the additional list
            // and the same distance rule, and its result becomes the return value. Called strict
            // and then loose by InsertaMarcadoresSecciones, the order is: main strict, additional
            // strict, main loose, additional loose.
            if (FnInicioFinca == 0 && !pbTokensAdicionales)
                bOK=BuscarTokenFinca(pbDistanciaMaxima, true);

            return bOK;
        }

        /// <summary>
        /// BuscarTokenTitularesExtra: busca el token de los titulares que tiene que tener al principio del párrafo, en cuyo caso lo devolvemos en la variable interna (solo uso interno)
        /// </summary>
        /// <returns>El lugar de lo encontrado</returns>
        private int BuscarTokenTitularesExtra()
        {
            // The result is 0 when nothing qualifies. This value is a candidate start:
            // BuscarTokenTitulares decides whether it replaces FnInicioTitulares.
            int nLugarAEncontrarExtra = 0;
            List<string> oLista = TokensSeccionTitularesExtra();
            if (oAplicacionWord != null)
            {
                // Each token here is searched from the top of the document, as in the other
                // searches.
                for (int nConTokens = 0; nConTokens < oLista.Count; nConTokens++)
                {
                    int nLugarParrafoEncontrado = 0;
                    int nLugarAnterior = 0;

                    oAplicacionWord.IrAlInicioDeDocumento();

                    string sTokenBuscado = oLista[nConTokens];

                    while (sTokenBuscado != "" &&
                        oAplicacionWord.Buscar(sTokenBuscado, false, true, false, false, false, true, Word.WdFindWrap.wdFindContinue, false) &&
                        nLugarAnterior != oAplicacionWord.Seleccion.Start &&
                        oAplicacionWord.Seleccion.Start > nLugarAnterior)
                    {
                        int nInicioEncontrado = 0;

                        // The match start is kept, because the selection is moved backwards right
                        // below to read the text in front of it.
                        nLugarAnterior = oAplicacionWord.Seleccion.Start;
                        nInicioEncontrado = 0;
                        // The look-back window is the largest of 50, 40, 30, 20 or 10 characters
                        // that still starts after offset 0. Example: a match at 35 fails the 50
                        // and 40 steps and uses 35-30 = 5; a match at 8 fails them all and looks
                        // back from 0.
                        if (nLugarAnterior - 50 > 0)
                            nInicioEncontrado = nLugarAnterior - 50;
                        else if (nLugarAnterior - 40 > 0)
                            nInicioEncontrado = nLugarAnterior - 40;
                        else if (nLugarAnterior - 30 > 0)
                            nInicioEncontrado = nLugarAnterior - 30;
                        else if (nLugarAnterior - 20 > 0)
                            nInicioEncontrado = nLugarAnterior - 20;
                        else if (nLugarAnterior - 10 > 0)
                            nInicioEncontrado = nLugarAnterior - 10;
                        else
                            nInicioEncontrado = 0;
                        // The selection is made to cover the window in front of the match, from
                        // nInicioEncontrado up to the match start, so Seleccion.Text returns
                        // exactly that text.
                        oAplicacionWord.Seleccion.Start = nInicioEncontrado;
                        oAplicacionWord.Seleccion.End = nLugarAnterior;
                        // Word Find moved the selection onto the match, so the text in front of it
                        // is read by reselecting a range. Seleccion.Start is then set back to the
                        // match when the text in front of it qualifies.
                        string sEncontradoAntes = oAplicacionWord.Seleccion.Text;
                        // Only the text after the last delimiter in the window is kept, and its
                        // outer non-alphanumeric characters are stripped, leaving what stands
                        // directly before the token on its line.
                        sEncontradoAntes = CLRoutinesStr.TextoDesdeDelimitador(sEncontradoAntes);
                        sEncontradoAntes = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(sEncontradoAntes);
                        // The match is accepted when nothing alphanumeric is left in front of it,
                        // or when what is left is a Roman numeral such as "II". In both cases the
                        // token opens its heading.
                        if (sEncontradoAntes == "" || CLRoutinesStr.EsUnNumeroRomano(sEncontradoAntes))
                        {
                            nLugarParrafoEncontrado = nLugarAnterior;
                            // Movemos el rango encontrado
                            oAplicacionWord.Seleccion.Start = nLugarParrafoEncontrado;
                        }

                        // nLugarParrafoEncontrado is declared per token, not per match, so once
                        // one match of a token qualifies, later matches of that token also reach
                        // the bound checks below.
                        if (nLugarParrafoEncontrado > 0)
                        {
                            bool bValido = true;

                            // Bounds are checked against Seleccion.Start. The position must come
                            // after the datos registrales range, and after the finca range,
                            // whenever those ends hold real positions and not the FnFinDocumento
                            // placeholder.
                            if (FnFinDatosRegistrales > 0 && FnFinDatosRegistrales != FnFinDocumento)
                                bValido = (oAplicacionWord.Seleccion.Start >= FnFinDatosRegistrales);

                            if (bValido && FnFinFinca > 0 && FnFinFinca != FnFinDocumento)
                                bValido = (oAplicacionWord.Seleccion.Start >= FnFinFinca);

                            if (bValido)
                            {
                                // This compares against FnInicioTitulares, not against the value
                                // found so far, so each match that passes overwrites
                                // nLugarAEncontrarExtra, and the last one reached over all tokens
                                // is returned.
                                if (oAplicacionWord.Seleccion.Start < FnInicioTitulares || FnInicioTitulares == 0)
                                    nLugarAEncontrarExtra = oAplicacionWord.Seleccion.Start;
                            }
                        }
                    }
                }
            }

            oLista.Clear();
            oLista = null;

            return nLugarAEncontrarExtra;
        }

        /// <summary>
        /// BuscarTokenTitulares: busca el token de los titulares que tiene que tener al principio del párrafo y a la menor distancia posible (en caracteres) del inicio del párrafo
        /// </summary>
        /// <returns>Si se ha encontrado o no el token</returns>
        private bool BuscarTokenTitulares(bool pbDistanciaMaxima = true)
        {
            // This search works like BuscarTokenFinca, but with two lower bounds and no retry with
            // another list. The extra-token search always runs at the end and can move the start
            // earlier.
            bool bOK = false;
            List<string> oLista = TokensSeccionTitulares();
            if (oAplicacionWord != null)
            {
                for (int nConTokens = 0; nConTokens < oLista.Count; nConTokens++)
                {
                    int nDistanciaMinimaEncontrada = 0;
                    int nLugarAnterior = 0;
                    
                    oAplicacionWord.IrAlInicioDeDocumento();

                    string sTokenBuscado = oLista[nConTokens];

                    while (sTokenBuscado != "" &&
                        oAplicacionWord.Buscar(sTokenBuscado, false, true, false, false, false, true, Word.WdFindWrap.wdFindContinue, false) &&
                        nLugarAnterior != oAplicacionWord.Seleccion.Start &&
                        oAplicacionWord.Seleccion.Start > nLugarAnterior)
                    {
                        nLugarAnterior = oAplicacionWord.Seleccion.Start;

                        string sParrafoEncontrado = CLRoutinesStr.LimpiaTextoWord(oAplicacionWord.Seleccion.Paragraphs.First.Range.Text).ToUpper();
                        int nDistancia = 0;

                        nDistanciaMinimaEncontrada = sParrafoEncontrado.IndexOf(sTokenBuscado);
                        if (nDistanciaMinimaEncontrada > -1)
                        {
                            string sTextoIgnorar = sParrafoEncontrado.Substring(0, nDistanciaMinimaEncontrada);

                            nDistancia = CLRoutinesStr.NumeroDePalabras(sTextoIgnorar);
                        }

                        if (!pbDistanciaMaxima ||
                            nDistanciaMinimaEncontrada > -1 && nDistancia <= Configuracion.Default.CONST_PALABRAS_MAXIMAS_INICIO)
                        {
                            bool bValido = true;

                            // The titulares start must not fall before the end of the datos
                            // registrales range. When a finca heading was found, that end equals
                            // FnInicioFinca.
                            if (FnFinDatosRegistrales > 0 && FnFinDatosRegistrales != FnFinDocumento)
                                bValido = (nLugarAnterior >= FnFinDatosRegistrales);

                            // The finca bound stays inactive during InsertaMarcadoresSecciones,
                            // because FnFinFinca still equals FnFinDocumento until this search
                            // returns.
                            if (bValido && FnFinFinca > 0 && FnFinFinca != FnFinDocumento)
                                bValido = (nLugarAnterior >= FnFinFinca);

                            if (bValido)
                            {
                                // The earliest accepted match over all tokens becomes
                                // FnInicioTitulares; 0 means none was accepted yet.
                                if (nLugarAnterior < FnInicioTitulares || FnInicioTitulares == 0)
                                {
                                    FnInicioTitulares = nLugarAnterior;
                                    bOK = true;
                                }
                            }
                        }
                    }
                }
            }

            oLista.Clear();
            oLista = null;

            // The extra search runs after the main loop, so it sees FnInicioTitulares as the main
            // tokens left it.
            int nLugarAEncontrarExtra = BuscarTokenTitularesExtra();
            // The extra position is taken when nothing was found, or when it lies earlier.
            // Example: main start 2100 and extra 1850 give 1850; an extra result of 0 changes
            // nothing.
            if (nLugarAEncontrarExtra != 0 && (FnInicioTitulares == 0 || nLugarAEncontrarExtra < FnInicioTitulares))
            {
                FnInicioTitulares = nLugarAEncontrarExtra;
                bOK = true;
            }

            return bOK;
        }


        /// <summary>
        /// BuscarTokenCargas: busca el token de las cargas que tiene que tener al principio del párrafo y a la menor distancia posible (en caracteres) del inicio del párrafo
        /// </summary>
        /// <returns>Si se ha encontrado o no el token</returns>
        private bool BuscarTokenCargas(bool pbDistanciaMaxima = true)
        {
            // This search has the same structure as BuscarTokenTitulares, with a third bound for
            // the titulares range and no extra-token step.
            bool bOK = false;
            List<string> oLista = TokensSeccionCargas();
            if (oAplicacionWord != null)
            {
                for (int nConTokens = 0; nConTokens < oLista.Count; nConTokens++)
                {
                    int nDistanciaMinimaEncontrada = 0;
                    int nLugarAnterior = 0;
                    
                    oAplicacionWord.IrAlInicioDeDocumento();

                    string sTokenBuscado = oLista[nConTokens];

                    while (sTokenBuscado != "" &&
                        oAplicacionWord.Buscar(sTokenBuscado, false, true, false, false, false, true, Word.WdFindWrap.wdFindContinue, false) &&
                        nLugarAnterior != oAplicacionWord.Seleccion.Start &&
                        oAplicacionWord.Seleccion.Start > nLugarAnterior)
                    {
                        nLugarAnterior = oAplicacionWord.Seleccion.Start;

                        string sParrafoEncontrado = CLRoutinesStr.LimpiaTextoWord(oAplicacionWord.Seleccion.Paragraphs.First.Range.Text).ToUpper();
                        int nDistancia = 0;

                        nDistanciaMinimaEncontrada = sParrafoEncontrado.IndexOf(sTokenBuscado);
                        if (nDistanciaMinimaEncontrada > -1)
                        {
                            string sTextoIgnorar = sParrafoEncontrado.Substring(0, nDistanciaMinimaEncontrada);

                            nDistancia = CLRoutinesStr.NumeroDePalabras(sTextoIgnorar);
                        }

                        if (!pbDistanciaMaxima ||
                            nDistanciaMinimaEncontrada > -1 && nDistancia <= Configuracion.Default.CONST_PALABRAS_MAXIMAS_INICIO)
                        {
                            
                            bool bValido = true;

                            // A cargas heading must come after every earlier range whose end holds
                            // a real position. Ends still at FnFinDocumento impose no bound.
                            if (FnFinDatosRegistrales > 0 && FnFinDatosRegistrales != FnFinDocumento)
                                bValido = (nLugarAnterior >= FnFinDatosRegistrales);

                            if (bValido && FnFinFinca > 0 && FnFinFinca != FnFinDocumento)
                                bValido = (nLugarAnterior >= FnFinFinca);

                            // FnFinTitulares is still FnFinDocumento while
                            // InsertaMarcadoresSecciones runs this search, so only the datos
                            // registrales and finca bounds are active then.
                            if (bValido && FnFinTitulares > 0 && FnFinTitulares != FnFinDocumento)
                                bValido = (nLugarAnterior >= FnFinTitulares);

                            if (bValido)
                            {
                                // The earliest accepted cargas heading over all tokens is kept as
                                // FnInicioCargas.
                                if (nLugarAnterior < FnInicioCargas || FnInicioCargas == 0)
                                {
                                    FnInicioCargas = nLugarAnterior;
                                    bOK = true;
                                }
                            }
                        }
                    }
                }
            }

            oLista.Clear();
            oLista = null;

            return bOK;
        }
        #endregion FUNCIONES PRIVADAS DE BÚSQUEDA EN EL DOCUMENTO USANDO FUNCIONALIDADES DE WORD



        #region FUNCIONES PRIVADAS DE SELECCIÓN DE SECCIONES

        /// <summary>
        /// InsertaMarcadoresSecciones: inserta los marcadores de las secciones entre las que se realizará la búsqueda de datos
        /// </summary>
        private void InsertaMarcadoresSecciones()
        {
            // Ranges are resolved in document order: each start found becomes the end of the
            // previous range, and each search is bounded by the ranges already found before it.
            if (oAplicacionWord != null)
            {
                //Primero buscamos el final del documento
                oAplicacionWord.IrAlFinalDeDocumento();
                // The end of the document is read from a collapsed selection. It serves both as
                // the outer limit and as the placeholder for "end not yet known".
                FnFinDocumento = oAplicacionWord.Seleccion.Start;
                //Ahora ponemos todo a cero para comenzar
                oAplicacionWord.IrAlInicioDeDocumento();
                // Ends start at FnFinDocumento and starts at 0. The Buscar* methods treat an end
                // equal to FnFinDocumento as no bound. Finca is searched first with the
                // word-distance rule and then without it, and when a start is found,
                // FnFinDatosRegistrales becomes that start.
                FnFinDatosRegistrales = FnFinDocumento;
                FnInicioFinca = 0;
                FnFinFinca = FnFinDocumento;
                FnInicioTitulares = 0;
                FnFinTitulares = FnFinDocumento;
                FnInicioCargas = 0;
                FnFinCargas = FnFinDocumento;
                //Ahora intentamos hacer cada una de las secciones pr ordenn de prioridad
                if (BuscarTokenFinca(true, false))
                    FnFinDatosRegistrales = FnInicioFinca;
                else if (BuscarTokenFinca(false, false))
                    FnFinDatosRegistrales = FnInicioFinca;
                // Titulares are searched with the datos registrales end already known, so a
                // titulares heading inside the registry-data block is rejected. A found start
                // closes the finca range.
                if (BuscarTokenTitulares(true))
                    FnFinFinca = FnInicioTitulares;
                else if (BuscarTokenTitulares(false))
                    FnFinFinca = FnInicioTitulares;
                // Cargas come last; their start closes the titulares range. FnFinCargas keeps
                // FnFinDocumento, so a found cargas range runs to the end of the document.
                if (BuscarTokenCargas(true))
                    FnFinTitulares = FnInicioCargas;
                else if (BuscarTokenCargas(false))
                    FnFinTitulares = FnInicioCargas;
                //Ultimos remates si alguna de las otras secciones es menor que el final de la anterior
                if (FnFinDatosRegistrales == FnFinDocumento &&
                    (FnInicioFinca != 0 || FnInicioTitulares != 0 || FnInicioCargas != 0))
                {
                    // Example: end 5000, no finca, titulares at 1200. FnFinDatosRegistrales is
                    // still 5000 here, so it becomes 1200. FnFinFinca also becomes 1200, and is
                    // zeroed below because FnInicioFinca is 0. The result is datos registrales
                    // 0..1200 and titulares 1200..5000.
                    if (FnInicioFinca != 0)
                        FnFinDatosRegistrales = FnInicioFinca;
                    else if (FnInicioTitulares != 0)
                        FnFinDatosRegistrales = FnInicioTitulares;
                    else if (FnInicioCargas != 0)
                        FnFinDatosRegistrales = FnInicioCargas;
                }
                // When titulares was not found, the finca range ends at the cargas heading
                // instead; when neither was found, it keeps the placeholder and runs to the end of
                // the document.
                if (FnFinFinca == FnFinDocumento &&
                    (FnInicioTitulares != 0 || FnInicioCargas != 0))
                {
                    if (FnInicioTitulares != 0)
                        FnFinFinca = FnInicioTitulares;
                    else if (FnInicioCargas != 0)
                        FnFinFinca = FnInicioCargas;
                }
                // The titulares range ends at the cargas start only when no earlier step set it;
                // with no cargas heading it runs to the end of the document.
                if (FnFinTitulares == FnFinDocumento && FnInicioCargas != 0)
                {
                    if (FnInicioCargas != 0)
                        FnFinTitulares = FnInicioCargas;
                }
                //Ultimo remate para dejas a cero los que no se han encontrado
                if (FnFinDatosRegistrales == FnFinDocumento)
                    FnFinDatosRegistrales = 0;
                // After this point, a start of 0 marks a missing section, and its end is 0 too, so
                // the Selecciona* methods see start == end and create no bookmark. A datos
                // registrales end of 0 means no heading at all was found.
                if (FnInicioFinca == 0)
                    FnFinFinca = 0;
                if (FnInicioTitulares == 0)
                    FnFinTitulares = 0;
                if (FnInicioCargas == 0)
                    FnFinCargas = 0;
            }
        }

        /// <summary>
        /// SeleccionaSeccionDatosRegistrales: selecciona la sección de los datos registrales y la marca con un marcador en Word
        /// </summary>
        private void SeleccionaSeccionDatosRegistrales()
        {
            // Each Selecciona* method collapses the selection at offset 0 before deleting its
            // bookmark by name, so a bookmark left from an earlier run cannot survive into this
            // one.
            if (oAplicacionWord != null)
            {
                //Borramos el marcador anterior en el Word
                oAplicacionWord.Seleccion.Start = 0;
                oAplicacionWord.Seleccion.End = 0;
                oAplicacionWord.BorraMarcador(Tokens.Default.CONST_SECCION_DATOSREGISTRALES.ToUpper());
                FBM_DatosRegistrales = null;
                // The selection start is 0 here, so this checks that FnFinDatosRegistrales is not
                // 0. The range always begins at the top of the document and ends where the first
                // later heading starts.
                if (oAplicacionWord.Seleccion.Start != FnFinDatosRegistrales)
                {
                    // NuevoMarcador is called with the selection spanning the range, and the
                    // bookmark it returns is what ObtenerDatosSecciones reads.
                    oAplicacionWord.Seleccion.End = FnFinDatosRegistrales;
                    //Creamos el marcador en el Word
                    FBM_DatosRegistrales = oAplicacionWord.NuevoMarcador(Tokens.Default.CONST_SECCION_DATOSREGISTRALES.ToUpper(), true);
                }
            }
        }

        /// <summary>
        /// SeleccionaSeccionFinca: selecciona la sección del camino de la finca y la marca con un marcador en Word
        /// </summary>
        private void SeleccionaSeccionFinca()
        {
            // The finca bookmark is rebuilt from FnInicioFinca and FnFinFinca. It goes under the
            // same token-section name the finca tokens use, upper-cased.
            if (oAplicacionWord != null)
            {
                //Borramos el marcador anterior en el Word
                oAplicacionWord.Seleccion.Start = 0;
                oAplicacionWord.Seleccion.End = 0;
                oAplicacionWord.BorraMarcador(Tokens.Default.CONST_SECCION_FINCA.ToUpper());
                FBM_Finca = null;
                // A section that was not found has both values at 0, so the strict less-than check
                // skips it, as it does any empty or inverted range.
                if (FnInicioFinca < FnFinFinca)
                {
                    oAplicacionWord.Seleccion.Start = FnInicioFinca;
                    oAplicacionWord.Seleccion.End = FnFinFinca;
                    //Creamos el marcador en el Word
                    FBM_Finca = oAplicacionWord.NuevoMarcador(Tokens.Default.CONST_SECCION_FINCA.ToUpper(), true);
                }
            }
        }

        /// <summary>
        /// SeleccionaSeccionTitulares: selecciona la sección de los titulares y la marca con un marcador en Word
        /// </summary>
        private void SeleccionaSeccionTitulares()
        {
            // The titulares bookmark follows the same pattern as the finca one: delete by name,
            // then bookmark the range only when its start is before its end.
            if (oAplicacionWord != null)
            {
                //Borramos el marcador anterior en el Word
                oAplicacionWord.Seleccion.Start = 0;
                oAplicacionWord.Seleccion.End = 0;
                oAplicacionWord.BorraMarcador(Tokens.Default.CONST_SECCION_TITULARIDADES.ToUpper());
                FBM_Titulares = null;
                // Missing titulares (both 0) leave FBM_Titulares null, and the caller then treats
                // the section text as empty.
                if (FnInicioTitulares < FnFinTitulares)
                {
                    oAplicacionWord.Seleccion.Start = FnInicioTitulares;
                    oAplicacionWord.Seleccion.End = FnFinTitulares;
                    //Creamos el marcador en el Word
                    FBM_Titulares = oAplicacionWord.NuevoMarcador(Tokens.Default.CONST_SECCION_TITULARIDADES.ToUpper(), true);
                }
            }
        }

        /// <summary>
        /// SeleccionaSeccionCargas: selecciona la sección de las cargas y la marca con un marcador en Word
        /// </summary>
        private void SeleccionaSeccionCargas()
        {
            // The cargas bookmark is built the same way from FnInicioCargas and FnFinCargas.
            if (oAplicacionWord != null)
            {
                //Borramos el marcador anterior en el Word
                oAplicacionWord.Seleccion.Start = 0;
                oAplicacionWord.Seleccion.End = 0;
                oAplicacionWord.BorraMarcador(Tokens.Default.CONST_SECCION_CARGAS.ToUpper());
                FBM_Cargas = null;
                // When a cargas heading was found, FnFinCargas equals FnFinDocumento, so this
                // range reaches the end of the document.
                if (FnInicioCargas < FnFinCargas)
                {
                    oAplicacionWord.Seleccion.Start = FnInicioCargas;
                    oAplicacionWord.Seleccion.End = FnFinCargas;
                    //Creamos el marcador en el Word
                    FBM_Cargas = oAplicacionWord.NuevoMarcador(Tokens.Default.CONST_SECCION_CARGAS.ToUpper(), true);
                }
            }
        }

        #endregion FUNCIONES PRIVADAS DE SELECCIÓN DE SECCIONES



        #region FUNCIONES PÚBLICAS DE TOKENIZAR Y PARSEAR

        /// <summary>
        /// ObtenerDatosSecciones: obtiene todos los datos de cada secciòn
        /// </summary>
        public void ObtenerDatosSecciones(NotaSimple poNotaSimple)
        {
            // The four sections are handled one after another in document order. Each section's
            // paragraphs are appended to its own list, and the NotaSimple array is filled at
            // indexes 0 to 3, with IDSeccion 1 to 4.
            if(oAplicacionWord!=null)
            {
                //Ponemos los marcadores de secciones para dividir los distintos esepacios de tonkenización y análisis
                InsertaMarcadoresSecciones();
                string sTexto = "";

                // A new four-slot array replaces any sections from an earlier call. The paragraph
                // lists are appended to, not cleared, so a second section call on the same
                // instance adds to what the first one left.
                poNotaSimple.ListaSecciones = new NotaSimpleSeccion[4];

                #region SECCIÓN DE DATOS REGISTRALES

                //Seleccionamos la sección de los datos registrales para poder trabajar con ella  y la marcamos con un marcador de Word
                SeleccionaSeccionDatosRegistrales();
                //Obtenemos los parrafos de la sección

                int nPagina = 1;
                // With no bookmark, or with a bookmark whose text is null, the section is stored
                // with empty text and its list stays as it was.
                if (FBM_DatosRegistrales != null && FBM_DatosRegistrales.Range.Text != null)
                {
                    sTexto = FBM_DatosRegistrales.Range.Text;
                    foreach (Word.Paragraph oParrafo in FBM_DatosRegistrales.Range.Paragraphs)
                    {
                        // Trimming removes the paragraph mark and spaces, so blank paragraphs are
                        // skipped and never take a slot in the list.
                        string sLinea = oParrafo.Range.Text.Trim();
                        if (sLinea != "")
                            oParrafosDatosRegistrales.Add(CLRoutinesStr.TextoFormateadoParaAnalisis(sLinea));
                    }
                    // The list is passed by reference, so UnePalabrasCortadas can replace it as
                    // well as change its items; the field sees whatever it leaves.
                    CLRoutinesStr.UnePalabrasCortadas(ref oParrafosDatosRegistrales);
                }
                else
                    sTexto = "";
                // ContenidoSeccion holds the Word-cleaned raw text, while sSeccionDatosRegistrales
                // holds the version formatted for analysis. The later extractors and the
                // *EnSeccion helpers read the formatted one.
                NotaSimpleSeccion oSeccion = new NotaSimpleSeccion();
                oSeccion.IDSeccion = 1;
                oSeccion.IDPagina = nPagina;
                oSeccion.ContenidoSeccion = CLRoutinesStr.LimpiaTextoWord(sTexto);
                sSeccionDatosRegistrales = CLRoutinesStr.TextoFormateadoParaAnalisis(sTexto);
                poNotaSimple.ListaSecciones[0] = oSeccion;
                if (FBM_DatosRegistrales != null && FBM_DatosRegistrales.Range.Text != null)
                {
                    try
                    {
                        // The end page is read only after the section has been stored, so it does
                        // not change this section's IDPagina, which stays 1 or is set to 0 below.
                        // The value remains in nPagina when the finca block starts.
                        nPagina = (int)(FBM_DatosRegistrales.Range.Information[Word.WdInformation.wdActiveEndPageNumber]);
                    }
                    catch
                    {
                    }
                }
                // An empty section gets page 0, whatever page was computed.
                if (oSeccion.ContenidoSeccion == "")
                    oSeccion.IDPagina = 0;

                #endregion SECCIÓN DE DATOS REGISTRALES

                #region SECCIÓN DE LA FINCA

                //Seleccionamos la sección de la finca para poder trabajar con ella y la marcamos con un marcador de Word
                SeleccionaSeccionFinca();
                //Obtenemos los parrafos de la sección
                if (FBM_Finca != null && FBM_Finca.Range.Text != null)
                {
                    // This block follows the same steps as the datos registrales one, and also
                    // records the page where the finca range starts.
                    sTexto = FBM_Finca.Range.Text;
                    foreach (Word.Paragraph oParrafo in FBM_Finca.Range.Paragraphs)
                    {
                        string sLinea = oParrafo.Range.Text.Trim();
                        if (sLinea != "")
                            oParrafosFinca.Add(CLRoutinesStr.TextoFormateadoParaAnalisis(sLinea));
                    }
                    CLRoutinesStr.UnePalabrasCortadas(ref oParrafosFinca);
                    //Apuntamos la página
                    oAplicacionWord.Seleccion.End = oAplicacionWord.Seleccion.Start;
                    // Collapsing the selection to its start makes wdActiveEndPageNumber give the
                    // page of that point. Any failure of this Information call is swallowed, and
                    // nPagina keeps its previous value.
                    try
                    {
                        nPagina = (int)(oAplicacionWord.Seleccion.Information[Word.WdInformation.wdActiveEndPageNumber]);
                    }
                    catch
                    {
                    }
                    // The selection is placed back on the whole bookmark range after the page was
                    // read from the collapsed point.
                    FBM_Finca.Select();
                }
                else
                    sTexto = "";
                // IDPagina takes nPagina as it stands. When the bookmark is missing, that is the
                // page carried over from the previous block, but the empty content then resets it
                // to 0.
                oSeccion = new NotaSimpleSeccion();
                oSeccion.IDSeccion = 2;
                oSeccion.IDPagina = nPagina;
                oSeccion.ContenidoSeccion = CLRoutinesStr.LimpiaTextoWord(sTexto);
                sSeccionFinca = CLRoutinesStr.TextoFormateadoParaAnalisis(sTexto);
                poNotaSimple.ListaSecciones[1] = oSeccion;
                // As before, the end page is read after storing and only carries over into the
                // next block.
                if (FBM_Finca != null && FBM_Finca.Range.Text != null)
                {
                    try
                    {
                        nPagina = (int)(FBM_Finca.Range.Information[Word.WdInformation.wdActiveEndPageNumber]);
                    }
                    catch
                    {
                    }
                }
                if (oSeccion.ContenidoSeccion == "")
                    oSeccion.IDPagina = 0;

                #endregion SECCIÓN DE LA FINCA

                #region SECCIÓN DE LOS TITULARES REGISTRALES

                //Seleccionamos la sección de los titulares para poder trabajar con ella y la marcamos con un marcador de Word
                SeleccionaSeccionTitulares();
                //Obtenemos los parrafos de la sección
                if (FBM_Titulares != null && FBM_Titulares.Range.Text != null)
                {
                    // Titulares are read like the finca: paragraphs go into oParrafosTitulares,
                    // and the start page comes from the collapsed selection.
                    sTexto = FBM_Titulares.Range.Text;
                    foreach (Word.Paragraph oParrafo in FBM_Titulares.Range.Paragraphs)
                    {
                        string sLinea = oParrafo.Range.Text.Trim();
                        if (sLinea != "")
                            oParrafosTitulares.Add(CLRoutinesStr.TextoFormateadoParaAnalisis(sLinea));
                    }
                    CLRoutinesStr.UnePalabrasCortadas(ref oParrafosTitulares);
                    //Apuntamos la página
                    oAplicacionWord.Seleccion.End = oAplicacionWord.Seleccion.Start;
                    // A failure reading the page leaves the value from the finca block in nPagina.
                    try
                    {
                        nPagina = (int)(oAplicacionWord.Seleccion.Information[Word.WdInformation.wdActiveEndPageNumber]);
                    }
                    catch
                    {
                    }
                    FBM_Titulares.Select();
                }
                else
                    sTexto = "";
                oSeccion = new NotaSimpleSeccion();
                oSeccion.IDSeccion = 3;
                // For a found section this is the page where the titulares heading starts.
                oSeccion.IDPagina = nPagina;
                oSeccion.ContenidoSeccion = CLRoutinesStr.LimpiaTextoWord(sTexto);
                sSeccionTitulares = CLRoutinesStr.TextoFormateadoParaAnalisis(sTexto);
                poNotaSimple.ListaSecciones[2] = oSeccion;
                if (FBM_Titulares != null && FBM_Titulares.Range.Text != null)
                {
                    try
                    {
                        nPagina = (int)(FBM_Titulares.Range.Information[Word.WdInformation.wdActiveEndPageNumber]);
                    }
                    catch
                    {
                    }
                }
                if (oSeccion.ContenidoSeccion == "")
                    oSeccion.IDPagina = 0;

                #endregion SECCIÓN DE LOS TITULARES REGISTRALES

                #region SECCIÓN DE LAS CARGAS

                //Seleccionamos la sección de las cargas para poder trabajar con ella y la marcamos con un marcador de Word
                SeleccionaSeccionCargas();
                //Obtenemos los parrafos de la sección
                if (FBM_Cargas != null && FBM_Cargas.Range.Text != null)
                {
                    // Cargas are read the same way and stored in the last slot of the array.
                    sTexto = FBM_Cargas.Range.Text;
                    foreach (Word.Paragraph oParrafo in FBM_Cargas.Range.Paragraphs)
                    {
                        string sLinea = oParrafo.Range.Text.Trim();
                        if (sLinea != "")
                            oParrafosCargas.Add(CLRoutinesStr.TextoFormateadoParaAnalisis(sLinea));
                    }
                    CLRoutinesStr.UnePalabrasCortadas(ref oParrafosCargas);
                    //Apuntamos la página
                    oAplicacionWord.Seleccion.End = oAplicacionWord.Seleccion.Start;
                    try
                    {
                        // When Information fails, the cargas page falls back to whatever the
                        // titulares block left in nPagina.
                        nPagina = (int)(oAplicacionWord.Seleccion.Information[Word.WdInformation.wdActiveEndPageNumber]);
                    }
                    catch
                    {
                    }
                    FBM_Cargas.Select();
                }
                else
                    sTexto = "";
                oSeccion = new NotaSimpleSeccion();
                oSeccion.IDSeccion = 4;
                oSeccion.IDPagina = nPagina;
                oSeccion.ContenidoSeccion = CLRoutinesStr.LimpiaTextoWord(sTexto);
                sSeccionCargas = CLRoutinesStr.TextoFormateadoParaAnalisis(sTexto);
                poNotaSimple.ListaSecciones[3] = oSeccion;
                if (FBM_Cargas != null && FBM_Cargas.Range.Text != null)
                {
                    try
                    {
                        nPagina = (int)(FBM_Cargas.Range.Information[Word.WdInformation.wdActiveEndPageNumber]);
                    }
                    catch
                    {
                    }
                }
                // When no cargas heading was found, this block leaves the section with empty
                // content and page 0.
                if (oSeccion.ContenidoSeccion == "")
                    oSeccion.IDPagina = 0;

                #endregion SECCIÓN DE LAS CARGAS
            }
        }

        /// <summary>
        /// ObtenerDatosSeccionesTodoDatos: obtiene los datos como si todo fuera datos registrales
        /// </summary>
        /// <param name="poNotaSimple">Objeto de nota simple a obtener los datos</param>
        /// <param name="psTextoSeccion">Texto encontrado en la sección</param>
        private void ObtenerDatosSeccionesTodoDatos(NotaSimple poNotaSimple, string psTextoSeccion)
        {
            // Every section slot gets the same text, so each extractor later reads the whole
            // chosen range. The caller must already have created a ListaSecciones array with at
            // least four slots, as all its callers do.
            NotaSimpleSeccion oSeccion = new NotaSimpleSeccion();
            oSeccion.IDSeccion = 1;
            // Only the first section is given page 0 explicitly. The other three keep whatever
            // IDPagina the NotaSimpleSeccion constructor gives them.
            oSeccion.IDPagina = 0;
            oSeccion.ContenidoSeccion = CLRoutinesStr.LimpiaTextoWord(psTextoSeccion);
            sSeccionDatosRegistrales = CLRoutinesStr.TextoFormateadoParaAnalisis(psTextoSeccion);
            poNotaSimple.ListaSecciones[0] = oSeccion;

            // The public section strings are overwritten as well, so ObtenerDatosFinca and the
            // *EnSeccion helpers see the same text for every section.
            oSeccion = new NotaSimpleSeccion();
            oSeccion.IDSeccion = 2;
            oSeccion.ContenidoSeccion = CLRoutinesStr.LimpiaTextoWord(psTextoSeccion);
            sSeccionFinca = CLRoutinesStr.TextoFormateadoParaAnalisis(psTextoSeccion);
            poNotaSimple.ListaSecciones[1] = oSeccion;

            oSeccion = new NotaSimpleSeccion();
            oSeccion.IDSeccion = 3;
            oSeccion.ContenidoSeccion = CLRoutinesStr.LimpiaTextoWord(psTextoSeccion);
            sSeccionTitulares = CLRoutinesStr.TextoFormateadoParaAnalisis(psTextoSeccion);
            poNotaSimple.ListaSecciones[2] = oSeccion;

            oSeccion = new NotaSimpleSeccion();
            oSeccion.IDSeccion = 4;
            oSeccion.ContenidoSeccion = CLRoutinesStr.LimpiaTextoWord(psTextoSeccion);
            sSeccionCargas = CLRoutinesStr.TextoFormateadoParaAnalisis(psTextoSeccion);
            poNotaSimple.ListaSecciones[3] = oSeccion;
        }

        /// <summary>
        /// ObtenerDatosSeccionesTodoDatosRegistrales: obtiene los datos registrales en modo de considerar que la sección de datos registrales son todos los datos que posee el documento
        /// </summary>
        /// <param name="poNotaSimple">Objeto donde guardar los datos procesados</param>
        public void ObtenerDatosSeccionesTodoDatosRegistrales(NotaSimple poNotaSimple)
        {
            // The section boundaries are still computed, but only the datos registrales range is
            // bookmarked. Its paragraphs are then handed to all four lists and all four sections.
            if(oAplicacionWord!=null)
            {
                //Ponemos los marcadores de secciones para dividir los distintos esepacios de tonkenización y análisis
                InsertaMarcadoresSecciones();
                string sTexto = "";

                // The other section bookmarks are neither deleted nor recreated here, so
                // FBM_Finca, FBM_Titulares and FBM_Cargas keep whatever an earlier call on this
                // instance set.
                poNotaSimple.ListaSecciones = new NotaSimpleSeccion[4];

                SeleccionaSeccionDatosRegistrales();
                // When no heading was found, FnFinDatosRegistrales is 0 and no bookmark exists, so
                // every section gets empty text and the lists stay as they were.
                if (FBM_DatosRegistrales != null && FBM_DatosRegistrales.Range.Text != null)
                {
                    sTexto = FBM_DatosRegistrales.Range.Text;
                    foreach (Word.Paragraph oParrafo in FBM_DatosRegistrales.Range.Paragraphs)
                    {
                        string sLinea = oParrafo.Range.Text.Trim();
                        if (sLinea != "")
                        {
                            // TextoFormateadoParaAnalisis runs once for each list, so each list
                            // holds its own string for the same paragraph.
                            oParrafosDatosRegistrales.Add(CLRoutinesStr.TextoFormateadoParaAnalisis(sLinea));
                            oParrafosTitulares.Add(CLRoutinesStr.TextoFormateadoParaAnalisis(sLinea));
                            oParrafosFinca.Add(CLRoutinesStr.TextoFormateadoParaAnalisis(sLinea));
                            oParrafosCargas.Add(CLRoutinesStr.TextoFormateadoParaAnalisis(sLinea));
                        }
                    }
                    // Each list is joined separately, and UnePalabrasCortadas may leave them
                    // different only if it depends on more than the strings themselves.
                    CLRoutinesStr.UnePalabrasCortadas(ref oParrafosDatosRegistrales);
                    CLRoutinesStr.UnePalabrasCortadas(ref oParrafosTitulares);
                    CLRoutinesStr.UnePalabrasCortadas(ref oParrafosFinca);
                    CLRoutinesStr.UnePalabrasCortadas(ref oParrafosCargas);
                }
                else
                    sTexto = "";

                // The raw bookmark text is passed as the text for every section.
                ObtenerDatosSeccionesTodoDatos(poNotaSimple, sTexto);
            }
        }

        /// <summary>
        /// ObtenerDatosSeccionesTodoTitulares: obtiene los datos registrales en modo de considerar que la sección de los titulares son todos los datos que posee el documento
        /// </summary>
        /// <param name="poNotaSimple">Objeto donde guardar los datos procesados</param>
        public void ObtenerDatosSeccionesTodoTitulares(NotaSimple poNotaSimple)
        {
            // This works the same way as the datos registrales variant, but takes the titulares
            // range as the whole content.
            if (oAplicacionWord != null)
            {
                //Ponemos los marcadores de secciones para dividir los distintos esepacios de tonkenización y análisis
                InsertaMarcadoresSecciones();
                string sTexto = "";

                poNotaSimple.ListaSecciones = new NotaSimpleSeccion[4];

                // Only the titulares bookmark is refreshed here. With no titulares heading,
                // FnInicioTitulares and FnFinTitulares are both 0 and the result is empty.
                SeleccionaSeccionTitulares();
                if (FBM_Titulares != null && FBM_Titulares.Range.Text != null)
                {
                    sTexto = FBM_Titulares.Range.Text;
                    foreach (Word.Paragraph oParrafo in FBM_Titulares.Range.Paragraphs)
                    {
                        string sLinea = oParrafo.Range.Text.Trim();
                        if (sLinea != "")
                        {
                            oParrafosDatosRegistrales.Add(CLRoutinesStr.TextoFormateadoParaAnalisis(sLinea));
                            oParrafosTitulares.Add(CLRoutinesStr.TextoFormateadoParaAnalisis(sLinea));
                            oParrafosFinca.Add(CLRoutinesStr.TextoFormateadoParaAnalisis(sLinea));
                            oParrafosCargas.Add(CLRoutinesStr.TextoFormateadoParaAnalisis(sLinea));
                        }
                    }
                    CLRoutinesStr.UnePalabrasCortadas(ref oParrafosDatosRegistrales);
                    CLRoutinesStr.UnePalabrasCortadas(ref oParrafosTitulares);
                    CLRoutinesStr.UnePalabrasCortadas(ref oParrafosFinca);
                    CLRoutinesStr.UnePalabrasCortadas(ref oParrafosCargas);
                }
                else
                    sTexto = "";

                ObtenerDatosSeccionesTodoDatos(poNotaSimple, sTexto);
            }
        }

        /// <summary>
        /// ObtenerDatosSeccionesTodoFinca: obtiene los datos registrales en modo de considerar que la sección de la finca son todos los datos que posee el documento
        /// </summary>
        /// <param name="poNotaSimple">Objeto donde guardar los datos procesados</param>
        public void ObtenerDatosSeccionesTodoFinca(NotaSimple poNotaSimple)
        {
            // The finca range stands in for every section here, and the same steps are followed.
            if (oAplicacionWord != null)
            {
                //Ponemos los marcadores de secciones para dividir los distintos esepacios de tonkenización y análisis
                InsertaMarcadoresSecciones();
                string sTexto = "";

                poNotaSimple.ListaSecciones = new NotaSimpleSeccion[4];

                // A missing finca heading yields an empty range, leaving all sections empty.
                SeleccionaSeccionFinca();
                if (FBM_Finca != null && FBM_Finca.Range.Text != null)
                {
                    sTexto = FBM_Finca.Range.Text;
                    foreach (Word.Paragraph oParrafo in FBM_Finca.Range.Paragraphs)
                    {
                        string sLinea = oParrafo.Range.Text.Trim();
                        if (sLinea != "")
                        {
                            oParrafosDatosRegistrales.Add(CLRoutinesStr.TextoFormateadoParaAnalisis(sLinea));
                            oParrafosTitulares.Add(CLRoutinesStr.TextoFormateadoParaAnalisis(sLinea));
                            oParrafosFinca.Add(CLRoutinesStr.TextoFormateadoParaAnalisis(sLinea));
                            oParrafosCargas.Add(CLRoutinesStr.TextoFormateadoParaAnalisis(sLinea));
                        }
                    }
                    CLRoutinesStr.UnePalabrasCortadas(ref oParrafosDatosRegistrales);
                    CLRoutinesStr.UnePalabrasCortadas(ref oParrafosTitulares);
                    CLRoutinesStr.UnePalabrasCortadas(ref oParrafosFinca);
                    CLRoutinesStr.UnePalabrasCortadas(ref oParrafosCargas);
                }
                else
                    sTexto = "";

                ObtenerDatosSeccionesTodoDatos(poNotaSimple, sTexto);
            }
        }

        /// <summary>
        /// ObtenerDatosSeccionesTodoCargas: obtiene los datos registrales en modo de considerar que la sección de las cargas son todos los datos que posee el documento
        /// </summary>
        /// <param name="poNotaSimple">Objeto donde guardar los datos procesados</param>
        public void ObtenerDatosSeccionesTodoCargas(NotaSimple poNotaSimple)
        {
            // The cargas range, which runs to the end of the document when found, is used for
            // every section.
            if (oAplicacionWord != null)
            {
                //Ponemos los marcadores de secciones para dividir los distintos esepacios de tonkenización y análisis
                InsertaMarcadoresSecciones();
                string sTexto = "";

                poNotaSimple.ListaSecciones = new NotaSimpleSeccion[4];

                // When the cargas heading is missing, every section gets empty text.
                SeleccionaSeccionCargas();
                if (FBM_Cargas != null && FBM_Cargas.Range.Text != null)
                {
                    sTexto = FBM_Cargas.Range.Text;
                    foreach (Word.Paragraph oParrafo in FBM_Cargas.Range.Paragraphs)
                    {
                        string sLinea = oParrafo.Range.Text.Trim();
                        if (sLinea != "")
                        {
                            oParrafosDatosRegistrales.Add(CLRoutinesStr.TextoFormateadoParaAnalisis(sLinea));
                            oParrafosTitulares.Add(CLRoutinesStr.TextoFormateadoParaAnalisis(sLinea));
                            oParrafosFinca.Add(CLRoutinesStr.TextoFormateadoParaAnalisis(sLinea));
                            oParrafosCargas.Add(CLRoutinesStr.TextoFormateadoParaAnalisis(sLinea));
                        }
                    }
                    CLRoutinesStr.UnePalabrasCortadas(ref oParrafosDatosRegistrales);
                    CLRoutinesStr.UnePalabrasCortadas(ref oParrafosTitulares);
                    CLRoutinesStr.UnePalabrasCortadas(ref oParrafosFinca);
                    CLRoutinesStr.UnePalabrasCortadas(ref oParrafosCargas);
                }
                else
                    sTexto = "";

                ObtenerDatosSeccionesTodoDatos(poNotaSimple, sTexto);
            }
        }

        /// <summary>
        /// ObtenerDatosSeccionesTodo: obtiene los datos registrales en modo de considerar que la sección de datos registrales son todos los datos que posee el documento
        /// </summary>
        /// <param name="poNotaSimple">Objeto donde guardar los datos procesados</param>
        public void ObtenerDatosSeccionesTodo(NotaSimple poNotaSimple)
        {
            // No heading search is run: the whole document is bookmarked under the datos
            // registrales name and used for every section. This is the variant that still gives
            // text when no heading tokens match.
            if (oAplicacionWord != null)
            {
                string sTexto = "";

                poNotaSimple.ListaSecciones = new NotaSimpleSeccion[4];

                // The selection is collapsed at the end of the document and then extended back to
                // offset 0, so it spans the whole text.
                oAplicacionWord.IrAlFinalDeDocumento();
                oAplicacionWord.Seleccion.End = oAplicacionWord.Seleccion.Start;
                oAplicacionWord.Seleccion.Start = 0;

                // The bookmark is made under the datos registrales name. The FBM_* fields and Fn*
                // positions are not touched, so the analyzer keeps no section positions from this
                // call.
                Word.Bookmark oBookmark = oAplicacionWord.NuevoMarcador(Tokens.Default.CONST_SECCION_DATOSREGISTRALES.ToUpper(), true);

                if (oBookmark != null && oBookmark.Range.Text != null)
                {
                    // Every non-empty paragraph of the document goes into all four lists.
                    sTexto = oBookmark.Range.Text;
                    foreach (Word.Paragraph oParrafo in oBookmark.Range.Paragraphs)
                    {
                        string sLinea = oParrafo.Range.Text.Trim();
                        if (sLinea != "")
                        {
                            oParrafosDatosRegistrales.Add(CLRoutinesStr.TextoFormateadoParaAnalisis(sLinea));
                            oParrafosTitulares.Add(CLRoutinesStr.TextoFormateadoParaAnalisis(sLinea));
                            oParrafosFinca.Add(CLRoutinesStr.TextoFormateadoParaAnalisis(sLinea));
                            oParrafosCargas.Add(CLRoutinesStr.TextoFormateadoParaAnalisis(sLinea));
                        }
                    }
                    CLRoutinesStr.UnePalabrasCortadas(ref oParrafosDatosRegistrales);
                    CLRoutinesStr.UnePalabrasCortadas(ref oParrafosTitulares);
                    CLRoutinesStr.UnePalabrasCortadas(ref oParrafosFinca);
                    CLRoutinesStr.UnePalabrasCortadas(ref oParrafosCargas);
                }
                else
                    sTexto = "";

                ObtenerDatosSeccionesTodoDatos(poNotaSimple, sTexto);
            }
        }

        /// <summary>
        /// ObtenerDatosSeccionesAnalizadorFincas: obtiene los datos registrales en modo de considerar que la sección de datos registrales son todos los datos que posee el documento
        /// </summary>
        /// <param name="poNotaSimple">Objeto donde guardar los datos procesados</param>
        public void ObtenerDatosSeccionesAnalizadorFincas(NotaSimple poNotaSimple)
        {
            // This is the whole-document variant restricted to the datos registrales and finca
            // lists. The titulares and cargas lists get nothing, so on a new instance
            // ObtenerDatosTitulares finds no paragraphs.
            if (oAplicacionWord != null)
            {
                string sTexto = "";

                poNotaSimple.ListaSecciones = new NotaSimpleSeccion[4];

                oAplicacionWord.IrAlFinalDeDocumento();
                oAplicacionWord.Seleccion.End = oAplicacionWord.Seleccion.Start;
                oAplicacionWord.Seleccion.Start = 0;

                Word.Bookmark oBookmark = oAplicacionWord.NuevoMarcador(Tokens.Default.CONST_SECCION_DATOSREGISTRALES.ToUpper(), true);

                if (oBookmark != null && oBookmark.Range.Text != null)
                {
                    sTexto = oBookmark.Range.Text;
                    foreach (Word.Paragraph oParrafo in oBookmark.Range.Paragraphs)
                    {
                        string sLinea = oParrafo.Range.Text.Trim();
                        if (sLinea != "")
                        {
                            // The section strings, including sSeccionTitulares and sSeccionCargas,
                            // still get the full text from ObtenerDatosSeccionesTodoDatos, so the
                            // affección-only fallback in ObtenerDatosCargas can still search it.
                            oParrafosDatosRegistrales.Add(CLRoutinesStr.TextoFormateadoParaAnalisis(sLinea));
                            oParrafosFinca.Add(CLRoutinesStr.TextoFormateadoParaAnalisis(sLinea));
                        }
                    }
                    CLRoutinesStr.UnePalabrasCortadas(ref oParrafosDatosRegistrales);
                    CLRoutinesStr.UnePalabrasCortadas(ref oParrafosFinca);
                }
                else
                    sTexto = "";

                // This stores the whole document as every section, exactly as
                // ObtenerDatosSeccionesTodo does.
                ObtenerDatosSeccionesTodoDatos(poNotaSimple, sTexto);
            }
        }

        /// <summary>
        /// ObtenerDatosPaginas: obtiene los datos registrales clasificando la nota como documento de páginas
        /// </summary>
        public void ObtenerDatosPaginas(NotaSimple poNotaSimple)
        {
            // This fills ListaPaginas with the cleaned text of each page, numbered from 1,
            // independently of the section ranges.
            if (oAplicacionWord != null)
            { 
                int nPagina = 1;
                // The array size comes from nNumeroPaginasDocumento, so PaginasDocumento must not
                // yield more pages than that count or the index goes past the end of the array; if
                // it yields fewer, the last slots stay null.
                int nTotal = oAplicacionWord.nNumeroPaginasDocumento;
                poNotaSimple.ListaPaginas = new NotaSimplePagina[nTotal];
                foreach (string sPagina in oAplicacionWord.PaginasDocumento)
                {
                    NotaSimplePagina oPagina = new NotaSimplePagina();
                    oPagina.IDPagina = nPagina;
                    oPagina.ContenidoPagina = CLRoutinesStr.LimpiaTextoWord(sPagina);
                    // Pages are numbered from 1 while the array index starts at 0, so page n is
                    // stored at n-1.
                    poNotaSimple.ListaPaginas[nPagina-1] = oPagina;
                    nPagina++;
                }
            }
        }


        /// <summary>
        /// ObtenerDatosDatosRegistrales: obtiene los datos registrales de los parrafosde la sección de los datos registrales seleccionada
        /// </summary>
        /// <param name="poNotaSimple">Objeto donde guardar los datos procesados</param>
        public void ObtenerDatosDatosRegistrales(NotaSimple poNotaSimple)
        {
            // A new DatosRegistrales object replaces any earlier one, so every field starts as the
            // NotaSimpleDatosRegistrales constructor leaves it. The empty-string tests below treat
            // only "" as missing.
            poNotaSimple.DatosRegistrales = new NotaSimpleDatosRegistrales();

            // All of the work, including the finca paragraph pass and the *EnSeccion searches,
            // sits inside this check, so with no datos registrales paragraphs the object stays as
            // newly created.
            if (oParrafosDatosRegistrales != null && oParrafosDatosRegistrales.Count > 0)
            {
                int nConParrafo = 0;
                string sParrafo = "";
                List<string> ListaParrafosAnterior;
                // This first pass goes through every datos registrales paragraph. Each search runs
                // only while its field is still empty, so once an earlier paragraph has filled a
                // field, later paragraphs are not searched for it.
                while (nConParrafo < oParrafosDatosRegistrales.Count)
                {
                    sParrafo = oParrafosDatosRegistrales[nConParrafo];
                    // Each search gets the current paragraph plus the list that RestoElementos
                    // builds from the current index, so a value split over several paragraphs can
                    // still be read.
                    ListaParrafosAnterior = CLRoutinesGeneral.RestoElementos(oParrafosDatosRegistrales, nConParrafo);

                    if (poNotaSimple.DatosRegistrales.FechaNota == "")
                        CAnalizadorDatosRegistrales.BuscaDatosRegistralesFechaNota(sParrafo, poNotaSimple.DatosRegistrales, ListaParrafosAnterior);

                    if (poNotaSimple.DatosRegistrales.PlazaRegistro == "")
                        CAnalizadorDatosRegistrales.BuscaDatosRegistralesPlazaRegistro(sParrafo, poNotaSimple.DatosRegistrales, ListaParrafosAnterior);

                    if (poNotaSimple.DatosRegistrales.IDUFIR == "")
                        CAnalizadorDatosRegistrales.BuscaDatosRegistralesIDUFIR(sParrafo, poNotaSimple.DatosRegistrales, ListaParrafosAnterior);

                    // The finca-number search runs while either the number or the section is
                    // missing, so it can fill a section even when the number is already known.
                    if (poNotaSimple.DatosRegistrales.NumeroFinca == "" || poNotaSimple.DatosRegistrales.Seccion == "")
                        CAnalizadorDatosRegistrales.BuscaDatosRegistraleNumeroFinca(sParrafo, poNotaSimple.DatosRegistrales, ListaParrafosAnterior);

                    // Tomo, libro and folio are searched together; the search is repeated while
                    // any one of the three is still empty.
                    if (poNotaSimple.DatosRegistrales.Tomo=="" || poNotaSimple.DatosRegistrales.Libro=="" || poNotaSimple.DatosRegistrales.Folio=="")
                        CAnalizadorDatosRegistrales.BuscaDatosRegistralesTomoLibroFolio(sParrafo, poNotaSimple.DatosRegistrales, ListaParrafosAnterior);

                    if (poNotaSimple.DatosRegistrales.ReferenciaCatastral == "")
                        CAnalizadorDatosRegistrales.BuscaDatosRegistralesReferenciaCatastral(sParrafo, poNotaSimple.DatosRegistrales, ListaParrafosAnterior);

                    // Unlike the other searches, this one gets only the current paragraph.
                    if (poNotaSimple.DatosRegistrales.NumeroInscripcion == "")
                        CAnalizadorDatosRegistrales.BuscaDatosRegistralesNumeroInscripcion(sParrafo, poNotaSimple.DatosRegistrales);

                    nConParrafo++;
                }

                //Búsqueda de la sección en los párrafos de los datos registrales
                nConParrafo = 0;
                // Here the section is searched in a separate pass with a different routine,
                // stopping at the first paragraph that fills it.
                while (poNotaSimple.DatosRegistrales.Seccion == "" && nConParrafo < oParrafosDatosRegistrales.Count)
                {
                    sParrafo = oParrafosDatosRegistrales[nConParrafo];
                    CAnalizadorDatosRegistrales.BuscaDatosRegistralesSeccionFincaDe(sParrafo, poNotaSimple.DatosRegistrales, 0);
                    nConParrafo++;
                }
                //Limpiamos lo que sea el UFIR
                if (poNotaSimple.DatosRegistrales.IDUFIR != "")
                {
                    // Any field that holds exactly the IDUFIR value is cleared, so one number is
                    // never kept both as IDUFIR and as another field. The same cleanup is repeated
                    // after the later passes, which can fill fields again.
                    if (poNotaSimple.DatosRegistrales.NumeroFinca == poNotaSimple.DatosRegistrales.IDUFIR)
                        poNotaSimple.DatosRegistrales.NumeroFinca = "";
                    if (poNotaSimple.DatosRegistrales.Subfinca == poNotaSimple.DatosRegistrales.IDUFIR)
                        poNotaSimple.DatosRegistrales.Subfinca = "";
                    if (poNotaSimple.DatosRegistrales.Seccion == poNotaSimple.DatosRegistrales.IDUFIR)
                        poNotaSimple.DatosRegistrales.Seccion = "";
                    if (poNotaSimple.DatosRegistrales.Tomo == poNotaSimple.DatosRegistrales.IDUFIR)
                        poNotaSimple.DatosRegistrales.Tomo = "";
                    if (poNotaSimple.DatosRegistrales.Libro == poNotaSimple.DatosRegistrales.IDUFIR)
                        poNotaSimple.DatosRegistrales.Libro = "";
                    if (poNotaSimple.DatosRegistrales.Folio == poNotaSimple.DatosRegistrales.IDUFIR)
                        poNotaSimple.DatosRegistrales.Folio = "";
                    if (poNotaSimple.DatosRegistrales.NumeroInscripcion == poNotaSimple.DatosRegistrales.IDUFIR)
                        poNotaSimple.DatosRegistrales.NumeroInscripcion = "";
                }

                //Análisis de valores dentro de la finca
                nConParrafo = 0;
                // The finca paragraphs are searched next, for anything still missing. IDUFIR and
                // the catastral reference are searched in every finca paragraph.
                while (nConParrafo < oParrafosFinca.Count)
                {
                    sParrafo = oParrafosFinca[nConParrafo];
                    ListaParrafosAnterior = CLRoutinesGeneral.RestoElementos(oParrafosFinca, nConParrafo);

                    // Whatever the first pass found is kept, because each search only runs while
                    // its field is empty.
                    if (poNotaSimple.DatosRegistrales.IDUFIR == "")
                        CAnalizadorDatosRegistrales.BuscaDatosRegistralesIDUFIR(sParrafo, poNotaSimple.DatosRegistrales, ListaParrafosAnterior);

                    if (poNotaSimple.DatosRegistrales.ReferenciaCatastral == "")
                        CAnalizadorDatosRegistrales.BuscaDatosRegistralesReferenciaCatastral(sParrafo, poNotaSimple.DatosRegistrales, ListaParrafosAnterior);

                    //Sólo en los primeros párrafos de la descripción de la finca
                    if (nConParrafo <= Configuracion.Default.CONST_NUMERO_PARRAFOS_DESCRIPCION_FINCA_PARA_REGISTRALES)
                    {
                        // Registry numbers are taken only from the opening finca paragraphs, up to
                        // and including the configured index. Example: a limit of 2 covers
                        // paragraphs 0, 1 and 2.
                        if (poNotaSimple.DatosRegistrales.NumeroFinca == "" || poNotaSimple.DatosRegistrales.Seccion == "")
                            CAnalizadorDatosRegistrales.BuscaDatosRegistraleNumeroFinca(sParrafo, poNotaSimple.DatosRegistrales, ListaParrafosAnterior);

                        if (poNotaSimple.DatosRegistrales.Tomo == "" || poNotaSimple.DatosRegistrales.Libro == "" || poNotaSimple.DatosRegistrales.Folio == "")
                            CAnalizadorDatosRegistrales.BuscaDatosRegistralesTomoLibroFolio(sParrafo, poNotaSimple.DatosRegistrales, ListaParrafosAnterior);

                        if (poNotaSimple.DatosRegistrales.NumeroInscripcion == "")
                            CAnalizadorDatosRegistrales.BuscaDatosRegistralesNumeroInscripcion(sParrafo, poNotaSimple.DatosRegistrales);
                    }

                    nConParrafo++;
                }

                //Análisis de valores en las secciones del documento
                if (oAplicacionWord != null)
                {
                    // The last resort passes this analyzer to the CAnalizadorDatosRegistrales
                    // *EnSeccion helpers, which can read its public section strings.
                    if (poNotaSimple.DatosRegistrales.NumeroFinca == "" || poNotaSimple.DatosRegistrales.Seccion == "")
                        CAnalizadorDatosRegistrales.BuscaDatosRegistraleNumeroFincaEnSeccion(this, poNotaSimple.DatosRegistrales);
                    if (poNotaSimple.DatosRegistrales.IDUFIR == "" || poNotaSimple.DatosRegistrales.ReferenciaCatastral == "")
                        CAnalizadorDatosRegistrales.BuscaDatosRegistralesIDUFIRYReferenciaCatastralEnSeccion(this, poNotaSimple.DatosRegistrales);
                    if (poNotaSimple.DatosRegistrales.NumeroInscripcion == "")
                        CAnalizadorDatosRegistrales.BuscaDatosRegistraleNumeroInscripcionEnSeccion(this, poNotaSimple.DatosRegistrales);
                }

                //Limpiamos lo que sea el UFIR
                if (poNotaSimple.DatosRegistrales.IDUFIR != "")
                {
                    // Because the section searches above may have filled fields again, the IDUFIR
                    // cleanup runs a second time.
                    if (poNotaSimple.DatosRegistrales.NumeroFinca == poNotaSimple.DatosRegistrales.IDUFIR)
                        poNotaSimple.DatosRegistrales.NumeroFinca = "";
                    if (poNotaSimple.DatosRegistrales.Subfinca == poNotaSimple.DatosRegistrales.IDUFIR)
                        poNotaSimple.DatosRegistrales.Subfinca = "";
                    if (poNotaSimple.DatosRegistrales.Seccion == poNotaSimple.DatosRegistrales.IDUFIR)
                        poNotaSimple.DatosRegistrales.Seccion = "";
                    if (poNotaSimple.DatosRegistrales.Tomo == poNotaSimple.DatosRegistrales.IDUFIR)
                        poNotaSimple.DatosRegistrales.Tomo = "";
                    if (poNotaSimple.DatosRegistrales.Libro == poNotaSimple.DatosRegistrales.IDUFIR)
                        poNotaSimple.DatosRegistrales.Libro = "";
                    if (poNotaSimple.DatosRegistrales.Folio == poNotaSimple.DatosRegistrales.IDUFIR)
                        poNotaSimple.DatosRegistrales.Folio = "";
                    if (poNotaSimple.DatosRegistrales.NumeroInscripcion == poNotaSimple.DatosRegistrales.IDUFIR)
                        poNotaSimple.DatosRegistrales.NumeroInscripcion = "";
                }
            }
        }

        /// <summary>
        /// ObtenerDatosFinca: obtiene los datos de la finca de los parrafosde la sección de la finca seleccionada
        /// </summary>
        /// <param name="poNotaSimple">Objeto donde guardar los datos procesados</param>
        public void ObtenerDatosFinca(NotaSimple poNotaSimple)
        {
            // Finca, its address, the OVC data and the OVC address are all replaced by new
            // objects, so their fields start as their constructors leave them. DatosRegistrales is
            // read here without null checks beyond the OVC test, so ObtenerDatosDatosRegistrales
            // must run first.
            poNotaSimple.Finca = new NotaSimpleFinca();
            poNotaSimple.Finca.Direccion = new NotaSimpleFincaDireccion();

            poNotaSimple.DatosOVC = new NotaSimpleDatosOVC();
            poNotaSimple.DatosOVC.Direccion = new NotaSimpleDatosOVCDireccion();

            // The OVC lookup runs only when the configuration value reads "1" (the default is "0")
            // and a catastral reference was found. Its results go to DatosOVC, not to Finca.
            if (CLRoutinesIO.LeeValor_FicheroConfiguracion(Configuracion.Default.CONST_CONFIGURACION_SECCION_OVC, Configuracion.Default.CONST_CONFIGURACION_VALOR_OVC, "0") == "1" &&
                poNotaSimple.DatosRegistrales != null &&
                poNotaSimple.DatosRegistrales.ReferenciaCatastral != "")
            {
                CAnalizadorFinca.BuscaFincaOVC(poNotaSimple.DatosRegistrales.ReferenciaCatastral, poNotaSimple.DatosOVC);
            }

            // The finca text is cleaned of Word codes and then passed through the same LimpiaTexto
            // used for cargas, before any search runs on it.
            string sTextoFinca = sSeccionFinca;
            sTextoFinca = CLRoutinesStr.LimpiaCodigosWord(sTextoFinca);
            sTextoFinca = CAnalizadorCargasRoutines.LimpiaTexto(sTextoFinca);

            int nPosicionLinderosInicio = 0;
            int nPosicionLinderosFin = 0;
            string sTextoAntesLinderos = "";
            string sTextoDespuesLinderos = "";
            // PosicionLinderos fills sTextoAntesLinderos and sTextoDespuesLinderos. Most of the
            // address and feature searches below read these values, not the property text.
            CAnalizadorFinca.PosicionLinderos(sTextoFinca, ref nPosicionLinderosInicio, ref nPosicionLinderosFin, ref sTextoAntesLinderos, ref sTextoDespuesLinderos);


            // The datos registrales text gets the same two cleaning steps. It is used both as
            // extra context for the municipality search and as a fallback source below.
            string sTextoDatosRegistrales = sSeccionDatosRegistrales;
            sTextoDatosRegistrales = CLRoutinesStr.LimpiaCodigosWord(sTextoDatosRegistrales);
            sTextoDatosRegistrales = CAnalizadorCargasRoutines.LimpiaTexto(sTextoDatosRegistrales);

            // Fields are searched first in the finca text; the datos registrales block below only
            // fills what is still empty.
            if (sTextoFinca != "")
            {
                if (poNotaSimple.Finca.TipoFinca == "")
                    CAnalizadorFinca.BuscaFincaTipoFinca(sTextoFinca, poNotaSimple.Finca);
                if (poNotaSimple.Finca.DescripcionFinca == "")
                    CAnalizadorFinca.BuscaFincaDescripcion(sTextoFinca, poNotaSimple.Finca);
                if (poNotaSimple.Finca.Direccion.Provincia == "")
                    CAnalizadorFinca.BuscaFincaDireccionProvincia(sTextoFinca, poNotaSimple.Finca);
                if (poNotaSimple.Finca.Direccion.Municipio == "")
                {
                    // The municipality search gets both texts, plus the registry section and the
                    // registry location. It is run first with its last argument set to true, and
                    // repeated with false only if that finds nothing.
                    CAnalizadorFinca.BuscaFincaDireccionMunicipio(sTextoFinca, sTextoDatosRegistrales, 
                        poNotaSimple.Finca, 
                        poNotaSimple.DatosRegistrales.Seccion, poNotaSimple.DatosRegistrales.PlazaRegistro, true);
                    if (poNotaSimple.Finca.Direccion.Municipio == "")
                        CAnalizadorFinca.BuscaFincaDireccionMunicipio(sTextoFinca, sTextoDatosRegistrales, 
                            poNotaSimple.Finca, 
                            poNotaSimple.DatosRegistrales.Seccion, poNotaSimple.DatosRegistrales.PlazaRegistro, false);
                }
                if (poNotaSimple.Finca.Direccion.CodPostal == "")
                    CAnalizadorFinca.BuscaFincaDireccionCodPostal(sTextoFinca, poNotaSimple.Finca);
                // A postal code equal to the finca number is discarded.
                // BuscaFincaDireccionCodPostalEnSeccion then gets a second try with the registry
                // data at hand, and the same discard check runs on its result.
                if (poNotaSimple.DatosRegistrales.NumeroFinca == poNotaSimple.Finca.Direccion.CodPostal)
                    poNotaSimple.Finca.Direccion.CodPostal = "";
                if (poNotaSimple.Finca.Direccion.CodPostal == "")
                    CAnalizadorFinca.BuscaFincaDireccionCodPostalEnSeccion(sTextoFinca, poNotaSimple.Finca, poNotaSimple.DatosRegistrales);
                if (poNotaSimple.DatosRegistrales.NumeroFinca == poNotaSimple.Finca.Direccion.CodPostal)
                    poNotaSimple.Finca.Direccion.CodPostal = "";
                if (poNotaSimple.Finca.Direccion.TipoVia == "")
                    CAnalizadorFinca.BuscaFincaDireccionTipoVia(sTextoFinca, poNotaSimple.Finca, false);
                //Siempre se buscará el nombre de la vía si hay TipoVía encontrado
                CAnalizadorFinca.BuscaFincaDireccionVia(sTextoFinca, poNotaSimple.Finca);
                // Number, kilometre, block, stair, floor, door and paraje are searched in the text
                // split around the linderos by PosicionLinderos, not in sTextoFinca.
                if(poNotaSimple.Finca.Direccion.Numero=="")
                    CAnalizadorFinca.BuscaFincaDireccionNumero(poNotaSimple.Finca, sTextoAntesLinderos, sTextoDespuesLinderos);
                if (poNotaSimple.Finca.Direccion.Kilometro == "")
                    CAnalizadorFinca.BuscaFincaDireccionKilometro(poNotaSimple.Finca, sTextoAntesLinderos, sTextoDespuesLinderos);
                if(poNotaSimple.Finca.Direccion.Bloque == "")
                    CAnalizadorFinca.BuscaFincaDireccionBloque(poNotaSimple.Finca, sTextoAntesLinderos, sTextoDespuesLinderos);
                if (poNotaSimple.Finca.Direccion.Escalera == "")
                    CAnalizadorFinca.BuscaFincaDireccionEscalera(poNotaSimple.Finca, sTextoAntesLinderos, sTextoDespuesLinderos);
                if (poNotaSimple.Finca.Direccion.Planta == "")
                    CAnalizadorFinca.BuscaFincaDireccionPlanta(poNotaSimple.Finca, sTextoAntesLinderos, sTextoDespuesLinderos);
                if (poNotaSimple.Finca.Direccion.Puerta == "")
                    CAnalizadorFinca.BuscaFincaDireccionPuerta(poNotaSimple.Finca, sTextoAntesLinderos, sTextoDespuesLinderos);
                if (poNotaSimple.Finca.Direccion.Paraje == "")
                    CAnalizadorFinca.BuscaFincaDireccionParaje(poNotaSimple.Finca, sTextoAntesLinderos, sTextoDespuesLinderos);
                // Polígono and parcela are taken from the catastral reference only when both are
                // missing. The text searches that follow fill whichever of the two is still empty.
                if (poNotaSimple.Finca.Direccion.Poligono == "" && poNotaSimple.Finca.Direccion.Parcela == "")
                    CAnalizadorFinca.BuscaFincaDireccionPoligonoParcelaEnReferenciaCatastral(poNotaSimple.DatosRegistrales.ReferenciaCatastral, poNotaSimple.Finca);
                if (poNotaSimple.Finca.Direccion.Poligono == "")
                    CAnalizadorFinca.BuscaFincaDireccionPoligono(poNotaSimple.Finca, sTextoAntesLinderos, sTextoDespuesLinderos);
                if (poNotaSimple.Finca.Direccion.Parcela == "")
                    CAnalizadorFinca.BuscaFincaDireccionParcela(poNotaSimple.Finca, sTextoAntesLinderos, sTextoDespuesLinderos);
                // Linderos, surfaces, anejos and the ownership quota are searched in the full
                // finca text; age and VPO in the text around the linderos.
                if (poNotaSimple.Finca.Linderos == "")
                    CAnalizadorFinca.BuscaFincaLinderos(sTextoFinca, poNotaSimple.Finca);
                if (poNotaSimple.Finca.SuperficieConstruida == "")
                    CAnalizadorFinca.BuscaFincaSuperficieConstruida(sTextoFinca, poNotaSimple.Finca);
                if (poNotaSimple.Finca.SuperficieUtil == "")
                    CAnalizadorFinca.BuscaFincaSuperficieUtil(sTextoFinca, poNotaSimple.Finca);
                if (poNotaSimple.Finca.Antiguedad == "")
                    CAnalizadorFinca.BuscaFincaAntiguedad(poNotaSimple.Finca, sTextoAntesLinderos, sTextoDespuesLinderos);
                if (poNotaSimple.Finca.VPO == "")
                    CAnalizadorFinca.BuscaFincaVPO(poNotaSimple.Finca, sTextoAntesLinderos, sTextoDespuesLinderos);
                if (poNotaSimple.Finca.Anejos == "")
                    CAnalizadorFinca.BuscaFincaAnejos(sTextoFinca, poNotaSimple.Finca);
                if (poNotaSimple.Finca.CuotaCopropiedad == "")
                    CAnalizadorFinca.BuscaFincaCouta(sTextoFinca, poNotaSimple.Finca);
            }
            // The datos registrales text is used as a fallback for any field still empty.
            if (sTextoDatosRegistrales != "")
            {
                if (poNotaSimple.Finca.TipoFinca == "")
                    CAnalizadorFinca.BuscaFincaTipoFinca(sTextoDatosRegistrales, poNotaSimple.Finca);
                if (poNotaSimple.Finca.DescripcionFinca == "")
                    CAnalizadorFinca.BuscaFincaDescripcion(sTextoDatosRegistrales, poNotaSimple.Finca);
                if (poNotaSimple.Finca.Direccion.Provincia == "")
                    CAnalizadorFinca.BuscaFincaDireccionProvincia(sTextoDatosRegistrales, poNotaSimple.Finca);
                if (poNotaSimple.Finca.Direccion.Municipio == "")
                    CAnalizadorFinca.BuscaFincaDireccionMunicipio(sTextoDatosRegistrales, "", 
                        poNotaSimple.Finca, 
                        poNotaSimple.DatosRegistrales.Seccion, poNotaSimple.DatosRegistrales.PlazaRegistro, true);
                // Address pieces such as postal code, street type and street are taken from the
                // registry text only when there is no finca text at all.
                if (sTextoFinca == "")
                {
                    if (poNotaSimple.Finca.Direccion.CodPostal == "")
                        CAnalizadorFinca.BuscaFincaDireccionCodPostal(sTextoDatosRegistrales, poNotaSimple.Finca);
                    if (poNotaSimple.DatosRegistrales.NumeroFinca == poNotaSimple.Finca.Direccion.CodPostal)
                        poNotaSimple.Finca.Direccion.CodPostal = "";
                    if (poNotaSimple.Finca.Direccion.TipoVia == "")
                        CAnalizadorFinca.BuscaFincaDireccionTipoVia(sTextoDatosRegistrales, poNotaSimple.Finca, false);
                    if (poNotaSimple.Finca.Direccion.Via == "")
                        CAnalizadorFinca.BuscaFincaDireccionVia(sTextoDatosRegistrales, poNotaSimple.Finca);
                }
                if (poNotaSimple.Finca.Linderos == "")
                    CAnalizadorFinca.BuscaFincaLinderos(sTextoDatosRegistrales, poNotaSimple.Finca);
                if (poNotaSimple.Finca.SuperficieUtil == "")
                    CAnalizadorFinca.BuscaFincaSuperficieUtil(sTextoDatosRegistrales, poNotaSimple.Finca);
                if (poNotaSimple.Finca.SuperficieConstruida == "")
                    CAnalizadorFinca.BuscaFincaSuperficieConstruida(sTextoDatosRegistrales, poNotaSimple.Finca);
                // When the registry text is the source, it is passed as the "before linderos" text
                // and the "after" text is empty.
                if (poNotaSimple.Finca.Antiguedad == "")
                    CAnalizadorFinca.BuscaFincaAntiguedad(poNotaSimple.Finca, sTextoDatosRegistrales, "");
                if (poNotaSimple.Finca.VPO == "")
                    CAnalizadorFinca.BuscaFincaVPO(poNotaSimple.Finca, sTextoDatosRegistrales, "");
                if (poNotaSimple.Finca.Anejos == "")
                    CAnalizadorFinca.BuscaFincaAnejos(sTextoDatosRegistrales, poNotaSimple.Finca);
                if (poNotaSimple.Finca.CuotaCopropiedad == "")
                    CAnalizadorFinca.BuscaFincaCouta(sTextoDatosRegistrales, poNotaSimple.Finca);
            }
            //Variables de contingencia del objeto en el que guardar los datos
            if (poNotaSimple.Finca.Direccion.Municipio == "" && poNotaSimple.DatosRegistrales.PlazaRegistro != "")
                poNotaSimple.Finca.Direccion.Municipio = poNotaSimple.DatosRegistrales.PlazaRegistro;
            //Superficies
            if (poNotaSimple.Finca.SuperficieConstruida == "" && poNotaSimple.Finca.SuperficieUtil == "")
                CAnalizadorFinca.BuscaFincaSuperficies(sTextoFinca, poNotaSimple.Finca);
            // When built and useful surface hold the same value, only one is kept. If the
            // description contains a solar or garaje token, the built surface is dropped;
            // otherwise the useful surface is dropped. Example: both "90" on a description with a
            // garaje token leave SuperficieUtil "90" and an empty SuperficieConstruida.
            if ( poNotaSimple.Finca.SuperficieConstruida != "" && poNotaSimple.Finca.SuperficieUtil != "" &&
                poNotaSimple.Finca.SuperficieConstruida == poNotaSimple.Finca.SuperficieUtil)
            {
                string sToken = "";
                CLRoutinesGeneral.BuscaTokenEnCadena(poNotaSimple.Finca.DescripcionFinca, CONST.Tokens_Solar(), ref sToken);
                if (sToken == "")
                    CLRoutinesGeneral.BuscaTokenEnCadena(poNotaSimple.Finca.DescripcionFinca, CONST.Tokens_Garaje(), ref sToken);
                if (sToken != "")
                    poNotaSimple.Finca.SuperficieConstruida = "";
                else
                    poNotaSimple.Finca.SuperficieUtil = "";
            }
            // With no built surface, a total surface is searched in the finca text and then in the
            // registry text. A total equal to the useful surface is discarded.
            if (poNotaSimple.Finca.SuperficieConstruida == "" )
            {
                CAnalizadorFinca.BuscaFincaSuperficieTotal(sTextoFinca, poNotaSimple.Finca);
                if (poNotaSimple.Finca.SuperficieConstruida == "")
                    CAnalizadorFinca.BuscaFincaSuperficieTotal(sTextoDatosRegistrales, poNotaSimple.Finca);
                if (poNotaSimple.Finca.SuperficieConstruida == poNotaSimple.Finca.SuperficieUtil)
                    poNotaSimple.Finca.SuperficieConstruida = "";
            }
            //Cuotas y participaciones
            if (poNotaSimple.Finca.CuotaCopropiedad == "" && poNotaSimple.Finca.CuotaGastos == "")
                CAnalizadorFinca.BuscaFincaCuotas(sTextoFinca, poNotaSimple.Finca);
            //Cálculo de la dirección completa
            poNotaSimple.Finca.Direccion.DireccionCompleta = CAnalizadorFinca.DireccionCompleta(poNotaSimple.Finca);
        }

        /// <summary>
        /// ObtenerDatosTitularesDatos: extrae los datos de los titulares y los pone en una zona especial que los tenga recopilados
        /// </summary>
        /// <param name="poNotaSimple">Objeto donde guardar los datos procesados</param>
        /// <param name="poTitular">Objeto que contiene un titural creado</param>
        /// <param name="poParrafosTitulares">Parrafos a analizar</param>
        /// <param name="pnIndice">Índice del parrafo a analizar</param>
        /// <param name="pnTipoTitulares">Tipo de titular a buscar</param>
        /// <param name="psRestoParrafo">resto del parrafo encontrado</param>
        public void ObtenerDatosTitularesDatos(NotaSimple poNotaSimple, NotaSimpleTitular poTitular, List<string> poParrafosTitulares, int pnIndice, int pnTipoTitulares, string psRestoParrafo, bool pbMirarAnterior=false)
        {
            // The text runs from the rest of the titular's own paragraph (psRestoParrafo) to the
            // end of the list. It is then cut at the next titular, so its titles, inscriptions and
            // notary data come only from this titular's part.
            if (poTitular != null)
            {
                 
                //Armamos el conjunto de los titulares para limpiar sólo lo necesario
                string sTexto = "";
                int nIndiceParrafoTexto = pnIndice;
                while (nIndiceParrafoTexto < poParrafosTitulares.Count)
                {
                    // For the starting paragraph psRestoParrafo is used instead of the full
                    // paragraph, so the name already read by the caller is not analysed again.
                    if (nIndiceParrafoTexto == pnIndice)
                        sTexto += " " + psRestoParrafo;
                    else
                        sTexto += " " + poParrafosTitulares[nIndiceParrafoTexto];
                    nIndiceParrafoTexto++;
                }

                #region LIMPIEZAS DE TEXTO PARA SIMPLIFICAR EL ANALISIS

                // Both cleaning steps run before the text is split into the two forms below.
                sTexto = CLRoutinesStr.LimpiaCodigosWord(sTexto);
                sTexto = CAnalizadorCargasRoutines.LimpiaTexto(sTexto);
                
                //Delimitamos el texto sólo a lo que nos interesa para buscar los tokens de cada parámetro
                string sTextoCompleto = sTexto;
                // sTextoCompleto is cut before CIF/NIF removal, so it still holds identity
                // numbers. sTexto is cut after that removal. The participation searches fall back
                // to sTextoCompleto, while the inscription and notary searches use sTexto.
                string sTituloOriginal = "";
                sTextoCompleto = CAnalizadorTitulares.TextoHastaSiguienteTitular(sTextoCompleto, pnTipoTitulares, ref sTituloOriginal);

                //Quitamos todo lo que pueda despistar con un DNI
                sTexto = CLRoutinesGeneral.LimpiaCIFNIF(sTexto, CAnalizadorTitulares.TokensSeccionTitulares_DNIIniciales());

                //Delimitamos el texto sólo a lo que nos interesa para buscar los tokens de cada parámetro
                sTexto = CAnalizadorTitulares.TextoHastaSiguienteTitular(sTexto, pnTipoTitulares, ref sTituloOriginal);

                #endregion LIMPIEZAS DE TEXTO PARA SIMPLIFICAR EL ANALISIS

                // When the cut leaves nothing, no title is built, but the titular can still be
                // added by the coherence check below.
                if (sTexto != "")
                {
                    // The text before the title loop is saved, because sTexto is replaced on each
                    // turn and the DNI search without labels needs the original.
                    string sTextoTitular = sTexto;
                    //Obtenemos el DNI viniendo del nombre
                    if (poTitular.DNI == "")
                        CAnalizadorTitulares.BuscaTitularesDNI(sTexto, poTitular);

                    //Obtenemos los datos de títulos del titular
                    NotaSimpleTitularTitulo oUltimoTitulo = new NotaSimpleTitularTitulo();
                    // The first title starts from data already on the owner. Later titles start
                    // empty.
                    CAnalizadorTitulares.CopiaTitulo(poTitular, oUltimoTitulo);

                    // Each turn takes one title. BuscaTitularesTituloRegistral splits the text
                    // into what comes before the régimen, the title's own text, and the text after
                    // it. The loop goes on while text after the title remains.
                    while (sTexto != "")
                    {
                        //Encapsulamos el texto de cada titulo para evitar que se cojan datos de otros titulares
                        string sEncapsuladoAntesRegimen = "";
                        string sEncapsulado = "";
                        string sEncapsuladoDespues = "";
                        CAnalizadorTitulares.BuscaTitularesTituloRegistral(sTexto, oUltimoTitulo, ref sEncapsuladoAntesRegimen, ref sEncapsulado, ref sEncapsuladoDespues);

                        // The régimen comes first from the text before the title. Only if that is
                        // empty is it searched in the whole remaining text, using the title
                        // already read.
                        if (poTitular.Regimen == "")
                            poTitular.Regimen = sEncapsuladoAntesRegimen;
                        if(poTitular.Regimen=="")
                            CAnalizadorTitulares.BuscaTitularesRegimen(sTexto, poTitular, oUltimoTitulo.TituloRegistral);

                        //Buscco los datos dentro del contexto encapsulado y acumulado el titular
                        if (oUltimoTitulo.TipoParticipacion == "" || oUltimoTitulo.PCTParticipacion=="")
                        {
                            // A title is used on its own only when there is also text after it.
                            // Otherwise the search goes straight to the wider text. If the
                            // title-only search finds neither type nor percentage, the full text
                            // is tried.
                            if (sEncapsulado != "" && sEncapsuladoDespues != "")
                            {
                                CAnalizadorTitulares.BuscaTitularesParticipacion(sEncapsulado, oUltimoTitulo);
                                if(oUltimoTitulo.TipoParticipacion == "" && oUltimoTitulo.PCTParticipacion=="")
                                    CAnalizadorTitulares.BuscaTitularesParticipacion(sTextoCompleto, oUltimoTitulo);
                            }
                            else
                                CAnalizadorTitulares.BuscaTitularesParticipacion(sTextoCompleto, oUltimoTitulo);
                        }
                        // The inscription search is retried on the wider text unless the title
                        // alone gave at least one of number or date, one of tomo, libro or folio,
                        // and one of alta or baja.
                        if (oUltimoTitulo.NumeroInscripcion == ""  || oUltimoTitulo.FechaInscripcion == "" ||
                            oUltimoTitulo.Tomo == ""  || oUltimoTitulo.Libro == ""  || oUltimoTitulo.Folio == "" ||
                            oUltimoTitulo.Alta == ""  || oUltimoTitulo.Baja == "")
                        {
                            if (sEncapsulado != "" && sEncapsuladoDespues != "")
                            {
                                CAnalizadorTitulares.BuscaTitularesInscripcion(sEncapsulado, oUltimoTitulo, pnTipoTitulares);
                                // Example: a title with inscription number and folio but no alta
                                // or baja fails the third group, so the search runs again on
                                // sTexto to fill the gaps.
                                if (!((oUltimoTitulo.NumeroInscripcion != "" || oUltimoTitulo.FechaInscripcion != "") &&
                                    (oUltimoTitulo.Tomo != "" || oUltimoTitulo.Libro != "" || oUltimoTitulo.Folio != "") &&
                                    (oUltimoTitulo.Alta != "" || oUltimoTitulo.Baja != "")))
                                    CAnalizadorTitulares.BuscaTitularesInscripcion(sTexto, oUltimoTitulo, pnTipoTitulares);
                            }
                            else
                                CAnalizadorTitulares.BuscaTitularesInscripcion(sTexto, oUltimoTitulo, pnTipoTitulares);
                        }
                        // The notary search gets the titular's DNI. The wider text is tried only
                        // when the title alone gave none of notary, protocol number or deed date.
                        if (oUltimoTitulo.Notario == "" || oUltimoTitulo.NumeroProtocolo == "" || oUltimoTitulo.FechaEscritura == "")
                        {
                            if (sEncapsulado != "" && sEncapsuladoDespues != "")
                            {
                                CAnalizadorTitulares.BuscaTitularesNotario(sEncapsulado, oUltimoTitulo, poTitular.DNI);
                                if (oUltimoTitulo.Notario == "" && oUltimoTitulo.NumeroProtocolo == "" && oUltimoTitulo.FechaEscritura == "")
                                    CAnalizadorTitulares.BuscaTitularesNotario(sTexto, oUltimoTitulo, poTitular.DNI);
                            }
                            else
                                CAnalizadorTitulares.BuscaTitularesNotario(sTexto, oUltimoTitulo, poTitular.DNI);
                        }

                        // Each title is added as it is finished, before the next one is read, so a
                        // title is added even when its searches found nothing.
                        CAnalizadorTitulares.AnadeTitulo(poNotaSimple, poTitular, oUltimoTitulo);

                        // A new empty title is made only when more text remains. The loop ends
                        // when nothing is left after the title.
                        sTexto = sEncapsuladoDespues;
                        if (sTexto != "")
                            oUltimoTitulo = new NotaSimpleTitularTitulo();
                    }

                    //Buscamos el DNI quitando los tipos de titular
                    if (poTitular.DNI == "")
                        CAnalizadorTitulares.BuscaTitularesDNISinEtiquetas(sTextoTitular, poTitular);
                }

                // The titular is added only if it passes the coherence check; pbMirarAnterior is
                // passed on to AnadeTitular as given.
                if (CAnalizadorTitulares.CompruebaCoherenciaTitular(poTitular))
                    CAnalizadorTitulares.AnadeTitular(ref poNotaSimple.Titulares, poTitular, pbMirarAnterior);
            }
        }

        /// <summary>
        /// ObtenerDatosTitulares: obtiene los datos de los titulares de los parrafosde la sección de los titulares seleccionada
        /// </summary>
        /// <param name="poNotaSimple">Objeto donde guardar los datos procesados</param>
        public void ObtenerDatosTitulares(NotaSimple poNotaSimple)
        {
            // This one-slot array with a null entry means "no titulares". The second pass below
            // relies on it: it runs only while slot 0 is still null.
            poNotaSimple.Titulares = new NotaSimpleTitular[1];

            if (oParrafosTitulares != null && oParrafosTitulares.Count > 0)
            {
                int nConParrafo = 0;
                string sParrafo = "";
                string sTexto = "";

                #region LIMPIEZA DE LOS DATOS PARA SIMPLIFICAR EL ANALISIS

                //Limpiamos los textos de los titulares
                List<string> ListaParrafosLimpios = new List<string>(oParrafosTitulares);

                // The cleaned copy is what gets analysed. oParrafosTitulares itself stays
                // untouched, so ObtenerDatosCargas later reads the original paragraphs.
                for (int nConCont = 0; nConCont < ListaParrafosLimpios.Count; nConCont++)
                {
                    ListaParrafosLimpios[nConCont] = ListaParrafosLimpios[nConCont].Trim();
                    ListaParrafosLimpios[nConCont] = CLRoutinesStr.LimpiaCodigosWord(ListaParrafosLimpios[nConCont]);
                    ListaParrafosLimpios[nConCont] = CAnalizadorCargasRoutines.LimpiaTexto(ListaParrafosLimpios[nConCont]);
                    // Identity numbers, company-type initials and the conjunction are removed from
                    // each paragraph, innermost call first.
                    ListaParrafosLimpios[nConCont] = CLRoutinesGeneral.LimpiaY(CLRoutinesGeneral.LimpiaNombreSociedad(CLRoutinesGeneral.LimpiaCIFNIF(ListaParrafosLimpios[nConCont], CAnalizadorTitulares.TokensSeccionTitulares_DNIIniciales()), CONST.Tokens_InicialesSociedad(), false));
                }

                //Unimitamos los titulares
                string sTitulosOrigen = CLRoutinesStr.UneParrafos(ListaParrafosLimpios, 0);
                // The paragraphs are joined into one string before being divided into titulares.
                // DivideTitulares returns the joined reference text, and the list is passed by
                // reference, so it may also be rebuilt.
                sTitulosOrigen = CAnalizadorTitulares.DivideTitulares(sTitulosOrigen, ref ListaParrafosLimpios);

                #endregion LIMPIEZA DE LOS DATOS PARA SIMPLIFICAR EL ANALISIS

                //Procesamos los datos de los titulares
                nConParrafo = 0;
                int nPosicionTipoTitular=0;
                string sResto = "";
                string sTituloPrincipio = "";
                // First pass: titulares introduced by a type label. BuscaTitularesNombre can move
                // nConParrafo forward by reference, and the increment below then steps past the
                // paragraphs it consumed.
                while (nConParrafo < ListaParrafosLimpios.Count)
                {
                    sTituloPrincipio = ListaParrafosLimpios[nConParrafo];

                    //TITULARES CON ETIQUETAS DE TIPO
                    //Buscamos los nombres con todo lo posible salvo los datos registrales
                    NotaSimpleTitular oTitular = CAnalizadorTitulares.BuscaTitularesNombre(sTituloPrincipio, ListaParrafosLimpios, sTitulosOrigen, ref nConParrafo, ref nPosicionTipoTitular, ref sResto);                    
                    //Buscamos el resto de datos según los parrafos funcionales a sus etiquetas
                    if (oTitular != null)
                        ObtenerDatosTitularesDatos(poNotaSimple, oTitular, ListaParrafosLimpios, nConParrafo, nPosicionTipoTitular, sResto);

                    nConParrafo++;
                }

                // The unlabelled pass runs only when the labelled pass added nobody.
                if (poNotaSimple.Titulares[0] == null)
                {
                    //Segundo paso: titulares sin etiquetas
                    nConParrafo = 0;
                    nPosicionTipoTitular = 0;
                    string sEncapsuladoAntes = "";
                    while (nConParrafo < ListaParrafosLimpios.Count)
                    {
                        sTituloPrincipio = "";
                        sEncapsuladoAntes = "";
                        bool bConPrincipio = false;
                        // sTexto and sParrafo are both empty on the first turn.
                        // BuscaTitularesDirecto sets them by reference, and when they carry text,
                        // the next turn starts from that text instead of the next paragraph.
                        // bConPrincipio is then passed on as pbMirarAnterior.
                        if (sTexto != "")
                        {
                            bConPrincipio = true;
                            sTituloPrincipio = sTexto;
                            if (sParrafo != "")
                                sTituloPrincipio += " " + sParrafo;
                            // The part of the previous rest before its delimiter is kept and later
                            // put in front of the new rest, so text that belongs to this titular
                            // is not lost.
                            if (sResto != "")
                                CLRoutinesStr.TextoHastaDelimitador(sResto, ref sEncapsuladoAntes);
                        }
                        else
                            sTituloPrincipio = ListaParrafosLimpios[nConParrafo];


                        //Buscamos los nombres con todo lo posible salvo los datos registrales
                        NotaSimpleTitular oTitular = CAnalizadorTitulares.BuscaTitularesDirecto(poNotaSimple.Titulares,
                            sTituloPrincipio, ListaParrafosLimpios, sTitulosOrigen, ref nConParrafo, ref nPosicionTipoTitular, ref sResto, ref sTexto, ref sParrafo);

                        //Buscamos el resto de datos según los parrafos funcionales a sus etiquetas
                        if (oTitular != null)
                        {
                            sResto = sEncapsuladoAntes + " " + sResto;
                            ObtenerDatosTitularesDatos(poNotaSimple, oTitular, ListaParrafosLimpios, nConParrafo, nPosicionTipoTitular, sResto, bConPrincipio);
                        }
                        else
                        {
                            // When no titular is found, the carried text is dropped, so the next
                            // turn starts from its own paragraph.
                            sTexto = "";
                            sParrafo = "";
                        }

                        nConParrafo++;
                    }
                }
                // Participation percentages are adjusted after both passes, over all titulares
                // added.
                CompruebaRepartoPorcentajesTitularidad(poNotaSimple);
            }
        }

        /// <summary>
        /// CompruebaDatosRegistralesConTitulares
        /// Comprueba si a raiz de los datos registrales de los titulares que se han encontrado en los mismos se pueden acabar de rellenar los datos registrales que falten
        /// </summary>
        /// <param name="poNotaSimple">Objeto donde guardar los datos procesados</param>
        public void CompruebaDatosRegistralesConTitulares(NotaSimple poNotaSimple)
        {
            // This runs only when tomo, libro and folio are all empty. It copies them from the
            // first titular whose first title has at least one of the three, copying all three
            // together even if some are empty.
            if (poNotaSimple.DatosRegistrales != null && poNotaSimple.DatosRegistrales.Tomo == "" && poNotaSimple.DatosRegistrales.Libro =="" && poNotaSimple.DatosRegistrales.Folio=="") 
            {
                if (poNotaSimple.Titulares.GetUpperBound(0) >= 0 && poNotaSimple.Titulares[0] != null)
                {
                    for (int nConTit = 0; nConTit <= poNotaSimple.Titulares.GetUpperBound(0); nConTit++)
                    {
                        // Each added titular is expected to have at least one title, because
                        // Titulos[0] is read without a check.
                        if (poNotaSimple.Titulares[nConTit].Titulos[0].Tomo != "" || poNotaSimple.Titulares[nConTit].Titulos[0].Libro!="" || poNotaSimple.Titulares[nConTit].Titulos[0].Folio!="")
                        {
                            poNotaSimple.DatosRegistrales.Tomo = poNotaSimple.Titulares[nConTit].Titulos[0].Tomo;
                            poNotaSimple.DatosRegistrales.Libro = poNotaSimple.Titulares[nConTit].Titulos[0].Libro;
                            poNotaSimple.DatosRegistrales.Folio = poNotaSimple.Titulares[nConTit].Titulos[0].Folio;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// CompruebaRepartoPorcentajesTitularidad
        /// Método que comprueba el reparto de los porcentajes según la lógica de lo que suele registrarse en las notas simples
        /// </summary>
        private void CompruebaRepartoPorcentajesTitularidad(NotaSimple poNotaSimple)
        {
            // Only the first title of each titular decides where sharing starts. Later titles are
            // filled only if the titular falls inside the shared group.
            if (poNotaSimple.Titulares != null && poNotaSimple.Titulares[0] != null)
            {
                //Si hay varios titulares comprobamos las participaciones
                if (poNotaSimple.Titulares.GetUpperBound(0) > 0)
                {
                    //Buscamos los que no tienen y ponemos sólo a repartir los que lo tienen
                    int nDetenerA = -1;
                    // nDetenerA becomes the first titular whose first title is marked
                    // CONST_REPARTIR. When there is none, no sharing happens.
                    for (int nConCont = 0; nConCont <= poNotaSimple.Titulares.GetUpperBound(0); nConCont++)
                    {
                        if (poNotaSimple.Titulares[nConCont].Titulos[0].PCTParticipacion == Literales.Default.CONST_REPARTIR)
                        {
                            nDetenerA = nConCont;
                            break;
                        }
                    }
                    if (nDetenerA >= 0)
                    {
                        // An earlier titular whose first title has no percentage moves the start
                        // back to it, so it is included in the share.
                        for (int nConCont = 0; nConCont < nDetenerA; nConCont++)
                        {
                            if (poNotaSimple.Titulares[nConCont].Titulos[0].PCTParticipacion == "")
                            {
                                nDetenerA = nConCont;
                                break;
                            }
                        }
                    }
                    //Repartimos sólo dentro del margen de los que hay
                    if (nDetenerA >= 0)
                    {
                        // Each titular from nDetenerA to the end gets an equal share, rounded to 2
                        // decimals. Example: 4 titulares, REPARTIR at index 2 and empty at index 1
                        // give 100/3 = 33.33 for indexes 1 to 3. ToString uses the current
                        // culture, so a Spanish culture prints "33,33".
                        string sPorcentaje = decimal.Round(100m / (poNotaSimple.Titulares.GetUpperBound(0) + 1 - nDetenerA), 2).ToString();
                        for (int nConRep = nDetenerA; nConRep <= poNotaSimple.Titulares.GetUpperBound(0); nConRep++)
                        {
                            // Inside the group, only titles that are empty or marked
                            // CONST_REPARTIR are overwritten. A percentage that was read from the
                            // text is kept.
                            for (int nConTit = 0; nConTit <= poNotaSimple.Titulares[nConRep].Titulos.GetUpperBound(0); nConTit++)
                                if (poNotaSimple.Titulares[nConRep].Titulos[nConTit].PCTParticipacion == "" ||
                                   poNotaSimple.Titulares[nConRep].Titulos[nConTit].PCTParticipacion == Literales.Default.CONST_REPARTIR)
                                    poNotaSimple.Titulares[nConRep].Titulos[nConTit].PCTParticipacion = sPorcentaje;
                        }
                    }
                }
                else
                {
                    //Sólo un titular y los que están en repartir se rellenan con el 100% de participación
                    if (poNotaSimple.Titulares.GetUpperBound(0) == 0)
                    {
                        // With one titular, titles marked CONST_REPARTIR become "100". Empty
                        // titles are left as they are.
                        for (int nConTit = 0; nConTit <= poNotaSimple.Titulares[0].Titulos.GetUpperBound(0); nConTit++)
                            if (poNotaSimple.Titulares[0].Titulos[nConTit].PCTParticipacion == Literales.Default.CONST_REPARTIR)
                                poNotaSimple.Titulares[0].Titulos[nConTit].PCTParticipacion = "100";
                    }
                }
                //Si el régimen económico es de gananciales no pueden haber participaciones al 100; las ponemos al 50%
                for (int nConTit = 0; nConTit <= poNotaSimple.Titulares.GetUpperBound(0); nConTit++)
                {
                    // For a titular under the ganancial régimen, any title at exactly "100"
                    // becomes "50". A share of "100" can also come from the split above, when only
                    // the last titular is in the group.
                    if (poNotaSimple.Titulares[nConTit].Regimen == Literales.Default.CONST_TIPO_REGIMEN_GANANCIAL)
                    {
                        if (poNotaSimple.Titulares[nConTit].Titulos != null)
                        {
                            for (int nConCont = 0; nConCont <= poNotaSimple.Titulares[nConTit].Titulos.GetUpperBound(0); nConCont++)
                            {
                                if (poNotaSimple.Titulares[nConTit].Titulos[nConCont].PCTParticipacion == "100")
                                    poNotaSimple.Titulares[nConTit].Titulos[nConCont].PCTParticipacion = "50";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ObtenerDatosCargas: obtiene los datos de las cargas de los parrafos de la sección de los titulares seleccionada Y de la sección de las cargas seleccionada
        /// (Los más habituales son en la sección de los titulares)
        /// </summary>
        /// <param name="poNotaSimple">Objeto donde guardar los datos procesados</param>
        public void ObtenerDatosCargas(NotaSimple poNotaSimple, string psURL)
        {
            // The one-slot null array means "no cargas yet". Titulares paragraphs are read first
            // and cargas paragraphs after them, so charges found in the titulares range come
            // first.
            poNotaSimple.Cargas = new NotaSimpleCarga[1];
            
            if (oParrafosTitulares != null && oParrafosTitulares.Count > 0)
                ObtenerDatosCargas(poNotaSimple, psURL, oParrafosTitulares);
            
            if (oParrafosCargas != null && oParrafosCargas.Count > 0)
                ObtenerDatosCargas(poNotaSimple, psURL, oParrafosCargas);

            // When both passes added nothing, only affección charges are searched: first in the
            // titulares text, then in the cargas text if the first search found none.
            if (poNotaSimple.Cargas.GetUpperBound(0)==0 && poNotaSimple.Cargas[0]==null)
            {
                NotaSimpleCarga oCarga = null;
                //Si no se han encontrado cargas en la sección de titularidades secogemos solo las afecciones fiscales que pueda haber
                if (sSeccionTitulares != "")
                {
                    oCarga = CAnalizadorCargas.ExtraeDatosCargaSoloAfeccion(sSeccionTitulares, poNotaSimple);
                    if (oCarga != null)
                        CAnalizadorCargasRoutines.AnadeCarga(ref poNotaSimple.Cargas, oCarga, null);
                }
                if (poNotaSimple.Cargas.GetUpperBound(0) == 0 && poNotaSimple.Cargas[0] == null && sSeccionCargas != "")
                {
                    oCarga = CAnalizadorCargas.ExtraeDatosCargaSoloAfeccion(sSeccionCargas, poNotaSimple);
                    if (oCarga != null)
                        CAnalizadorCargasRoutines.AnadeCarga(ref poNotaSimple.Cargas, oCarga, null);
                }
            }
        }
        /// <summary>
        /// ObtenerDatosCargas: obtiene los datos de las cargas de los parrafos de la sección de las cargas seleccionada
        /// (Los más habituales son en la sección de los titulares)
        /// </summary>
        /// <param name="poNotaSimple">Objeto donde guardar los datos procesados</param>
        public void ObtenerDatosCargas(NotaSimple poNotaSimple, string psURL, List<string> poParrafos)
        {
            // Each call cleans its paragraphs, splits them into one text per charge and extracts
            // them in order. At the end it adjusts the whole Cargas array, which runs once for
            // each list the caller passes.
            if (poParrafos != null && poParrafos.Count > 0)
            {
                #region LIMPIEZA DE LOS DATOS PARA SIMPLIFICAR EL ANALISIS

                //Limpiamos los textos de las cargas
                List<string> ListaParrafosLimpios = new List<string>(poParrafos);

                // Cleaning works on a copy, so the analyzer's paragraph lists are left unchanged.
                for (int nConCont = 0; nConCont < ListaParrafosLimpios.Count; nConCont++)
                {
                    ListaParrafosLimpios[nConCont] = ListaParrafosLimpios[nConCont].Trim();
                    ListaParrafosLimpios[nConCont] = CLRoutinesStr.LimpiaCodigosWord(ListaParrafosLimpios[nConCont]);
                    ListaParrafosLimpios[nConCont] = CAnalizadorCargasRoutines.LimpiaTexto(ListaParrafosLimpios[nConCont]);
                }

                //Unimitamos las cargas
                List<string> ListaTexto = CAnalizadorCargasRoutines.DivideParrafosEnCargas(ListaParrafosLimpios);
                //Procesamos los datos sólo de las cargas unidas
                NotaSimpleCarga oUltimaCarga = null;
                // oUltimaCarga carries a partial charge between texts. ExtraeDatosCarga can set it
                // by reference, and it is reset once a charge is added.
                for (int nConTexto=0; nConTexto< ListaTexto.Count; nConTexto++)
                {
                    //Extraemos las cargas genéricas
                    string sCargaMAL = "";
                    // When no charge is recognised, sCargaMAL receives the text that was not used.
                    NotaSimpleCarga oCarga = CAnalizadorCargas.ExtraeDatosCarga(ListaTexto[nConTexto], poNotaSimple, ref sCargaMAL, ref oUltimaCarga);

                    if (oCarga != null)
                    {
                        // AnadeCarga gets the charge carried from earlier texts along with the new
                        // one, and the carried charge is then cleared.
                        CAnalizadorCargasRoutines.AnadeCarga(ref poNotaSimple.Cargas, oCarga, oUltimaCarga);
                        oUltimaCarga = null;
                    }
                    else
                    {
                        if (sCargaMAL != "")
                        {
                            //Volvemos a buscar con el éxcedente de caracteres de la anterior
                            string sPalabraFinal = "";
                            // If the leftover ends in a word that starts a charge and another text
                            // follows, that word is moved to the front of the next text. Otherwise
                            // the leftover is appended to the Texto of the last charge stored, if
                            // there is one.
                            if (CAnalizadorCargasRoutines.TerminaConCarga(sCargaMAL, ref sPalabraFinal) && 
                                nConTexto < ListaTexto.Count -1)
                            {
                                // Example: a leftover ending in "HIPOTECA" followed by the text "A
                                // FAVOR DE..." turns the next text into "HIPOTECA A FAVOR DE...",
                                // if TerminaConCarga recognises that word.
                                ListaTexto[nConTexto + 1] = sPalabraFinal + " " + ListaTexto[nConTexto + 1];
                                oUltimaCarga = null;
                            }
                            else
                            {
                                //Ponemos todo al final de la última carga encontrado
                                if (poNotaSimple.Cargas != null && poNotaSimple.Cargas.GetUpperBound(0) >= 0 && poNotaSimple.Cargas[0] != null)
                                    poNotaSimple.Cargas[poNotaSimple.Cargas.GetUpperBound(0)].Texto = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(poNotaSimple.Cargas[poNotaSimple.Cargas.GetUpperBound(0)].Texto + " " + sCargaMAL));
                            }
                        }
                    }
                }
                //Reajuste diferencial
                CAnalizadorCargasRoutines.CalculaHipotecaFinal(ref poNotaSimple.Cargas);
                #endregion LIMPIEZA DE LOS DATOS PARA SIMPLIFICAR EL ANALISIS
            }
       }
        
        #endregion FUNCIONES PÚBLICAS DE TOKENIZAR Y PARSEAR
    }
}
