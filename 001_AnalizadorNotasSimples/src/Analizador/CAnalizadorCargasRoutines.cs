/*
 * Static routines for the charges section (CARGAS / CARREGUES) of the analysed text. They classify
 * paragraphs by matching token lists, group paragraphs into one text per charge, fill gaps in a
 * parsed charge from a discarded parse of it, file charges and mortgage states into arrays, and
 * fold each mortgage's states into a final summary. Every token list is rebuilt on each request
 * through CLRoutinesIO, with built-in Spanish and Catalan defaults when that source returns
 * nothing, so the routines keep no state between calls. CalculaHipotecaFinal folds states in array
 * order, so it sees only the states AnadeCarga has already appended.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AnalizadorNotasSimples.Routines;


namespace AnalizadorNotasSimples.Analizador
{
    /// <summary>
    /// The class has no fields: every method works only on its arguments, on the objects it is
    /// handed and on what the helper classes return.
    /// </summary>
    public static class CAnalizadorCargasRoutines
    {
        //******************************************************Comienzo clase de rutinas de carga
        public static string LimpiaTexto(string psTexto)
        {
            // psTexto must not be null, since Trim is called on it directly.
            string sResultado = psTexto.Trim();

            //limpiar texto principio, ej. ETREA, REG 10, la finca ...
            sResultado = CLRoutinesStr.QuitaPalabrasDeLista(sResultado, CONST.Tokens_WebRegistro());

            //limpiar texto fin, ej. PAGS. SIGS. ...
            string sTokenEncontradoFinPag = "";
            // nPosEncontradoFinPag is the marker's start index and sTokenEncontradoFinPag the
            // matched token. A negative index or an empty token means no marker, and the text is
            // returned with only the trimming and word removal above.
            int nPosEncontradoFinPag = CLRoutinesGeneral.BuscaTokenEnCadena(sResultado, CONST.Tokens_Pagina(), ref sTokenEncontradoFinPag);
            if (nPosEncontradoFinPag >= 0 && sTokenEncontradoFinPag != "")
            {
                string sPosteriorTokenFinPag = "";
                // The tail is read only when the marker is not the last thing in the text; when
                // the marker ends the text the tail stays empty. Leading non-alphanumeric
                // characters are stripped so the digit loop below starts on the page number.
                if (nPosEncontradoFinPag + sTokenEncontradoFinPag.Length < sResultado.Length)
                    sPosteriorTokenFinPag = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicio(sResultado.Substring(nPosEncontradoFinPag + sTokenEncontradoFinPag.Length));
                // Substring(0, pos - 1) also drops the character just before the marker, normally
                // the separating space. Example: in "FINCA X PAGS. 12 SIGUE" with the marker
                // "PAGS." at index 8, the head is "FINCA X" (7 characters). A marker at index 0
                // leaves no head at all.
                if (nPosEncontradoFinPag > 0)
                    sResultado = sResultado.Substring(0, nPosEncontradoFinPag - 1);
                else
                    sResultado = "";
                if (sPosteriorTokenFinPag != "")
                {
                    // Strips the page number one character at a time while the tail starts with a
                    // digit; a tail made only of digits ends as empty and stops the loop.
                    // Continuing the example, "12 SIGUE" loses '1' and '2' and stops at the space,
                    // leaving " SIGUE".
                    bool bNumeroEliminado = true;
                    while (bNumeroEliminado)
                    {
                        if (CLRoutinesStr.EsUnNumero(sPosteriorTokenFinPag[0]))
                        {
                            if (sPosteriorTokenFinPag.Length > 1)
                                sPosteriorTokenFinPag = sPosteriorTokenFinPag.Substring(1);
                            else
                            {
                                sPosteriorTokenFinPag = "";
                                bNumeroEliminado = false;
                            }
                        }
                        else
                            bNumeroEliminado = false;
                    }
                }
                
                // Head and tail are joined with a space, so the inner spacing can double ("FINCA
                // X" + " " + " SIGUE" gives two spaces); only the outer ends are trimmed at
                // return.
                sResultado = sResultado + " " + sPosteriorTokenFinPag;
            }
      
            return sResultado.Trim();
        }
        /// <summary>
        /// Headings that open the charges section. Like every token method here, it asks
        /// CLRoutinesIO for the configured section, uses the built-in list only if that comes back
        /// empty, and then passes the list through TokensSeccion_FicheroConfiguracionAnadir with
        /// the second file constant, whose result replaces the list.
        /// </summary>
        public static List<string> TokensSeccionCargas_InicioCargas()
        {
            List<string> lResultado = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_CARGAS_INICIO_CARGAS, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);

            // Any empty result from the first source selects the built-in list below; a non-empty
            // result is used as it stands, without the defaults.
            if (lResultado.Count == 0)
            {
                // Fallback headings in Spanish, then Catalan. Spaced-out forms and longer phrases
                // are listed ahead of the shorter words they contain, such as "CARGAS VIGENTES"
                // ahead of "CARGAS", and that order reaches the matchers unchanged.
                lResultado.Add("C A R G A S");
                lResultado.Add("C A R G A");
                lResultado.Add("CARGAS VIGENTES");
                lResultado.Add("CARGAS DE LA FINCA");
                lResultado.Add("CARGAS DE LAS FINCAS");
                lResultado.Add("CARGAS SOBRE");
                lResultado.Add("CARGA SOBRE");
                lResultado.Add("CARGAS");
                lResultado.Add("CARGA VIGENTE");

                lResultado.Add("C A R R E G U E S");
                lResultado.Add("C A R R E G A");
                lResultado.Add("CARREGUES VIGENTS");
                lResultado.Add("CARREGUES DE LA FINCA");
                lResultado.Add("CARREGUES DE LES FINQUES");
                lResultado.Add("CARREGUES SOBRE");
                lResultado.Add("CARREGA SOBRE");
                lResultado.Add("CARREGUES");
                lResultado.Add("CARREGA VIGENT");
                lResultado.Add("CARREGUES/");
            }
            // This step runs whether the list came from configuration or from the fallback, so the
            // second source is consulted in both cases.
            lResultado = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lResultado, Constantes.Tokens.Default.CONST_SECCION_CARGAS_INICIO_CARGAS, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return lResultado;
        }
        /// <summary>
        /// Phrases that close the charges section: notices, notes, observations, "no more charges"
        /// and pending-document phrases. FinDeCargas tests whether a paragraph begins with one of
        /// them.
        /// </summary>
        public static List<string> TokensSeccionCargas_LimitadoresCargas()
        {
            List<string> lResultado = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_CARGAS_LIMITADORES_CARGAS, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);

            if (lResultado.Count == 0)
            {
                // Spanish phrases first, Catalan after; forms spelled the same in both languages
                // appear in both halves.
                lResultado.Add("AVISO");
                lResultado.Add("AVISOS");
                lResultado.Add("ADVERTENCIAS");
                lResultado.Add("ADVERTENCIA");
                lResultado.Add("NOTAS");
                lResultado.Add("NOTA");
                lResultado.Add("OBSERVACIONES");
                lResultado.Add("OBSERVACION");
                lResultado.Add("DOCUMENTOS RELATIVOS A LA FINCA");
                lResultado.Add("AL CIERRE");
                lResultado.Add("MUY IMPORTANTE:");
                lResultado.Add("SIN MAS CARGAS");
                lResultado.Add("NO HAY DOCUMENTOS PENDIENTES");
                lResultado.Add("NO TIENE DOCUMENTOS PENDIENTES");
                lResultado.Add("SIN DOCUMENTOS PENDIENTES");
                lResultado.Add("DOCUMENTOS PENDIENTES DE DESPACHO");
                lResultado.Add("DOCUMENTOS PENDIENTES");

                lResultado.Add("AVIS");
                lResultado.Add("AVISOS");
                lResultado.Add("ADVERTENCIES");
                lResultado.Add("ADVERTENCIA");
                lResultado.Add("NOTES");
                lResultado.Add("OBSERVACIONS");
                lResultado.Add("OBSERVACIO");
                lResultado.Add("DOCUMENTS RELATIUS A LA FINCA");
                lResultado.Add("AL TANCAMENT");
                lResultado.Add("MOLT IMPORTANT:");
                lResultado.Add("SENSE MES CARREGUES");
                lResultado.Add("NO HI HA DOCUMENTS PENDENTS");
                lResultado.Add("NO TE DOCUMENTS PENDENTS");
                lResultado.Add("SENSE DOCUMENTS PENDENTS");
                lResultado.Add("DOCUMENTS PENDENTS DE DESPATX");
                lResultado.Add("DOCUMENTS PENDENTS");
            }
            lResultado = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lResultado, Constantes.Tokens.Default.CONST_SECCION_CARGAS_LIMITADORES_CARGAS, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return lResultado;
        }
        /// <summary>
        /// Separator lines of dashes or underscores. DivideParrafosEnCargasPorPuntos stops a charge
        /// at a paragraph that begins with one, and DivideParrafosEnCargasPorTokens skips such a
        /// paragraph when no charge is open.
        /// </summary>
        public static List<string> TokensSeccionCargas_LimitadoresCargaPuntos()
        {
            List<string> lResultado = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_CARGAS_LIMITADORES_CARGA_PUNTOS, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);

            if (lResultado.Count == 0)
            {
                lResultado.Add("-----");
                lResultado.Add("_____");
            }
            lResultado = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lResultado, Constantes.Tokens.Default.CONST_SECCION_CARGAS_LIMITADORES_CARGA_PUNTOS, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return lResultado;
        }
        /// <summary>
        /// Words that open an individual charge, one group per charge type. poTipoCargoExcluido
        /// drops the groups of the listed types, but only on the fallback path: when the configured
        /// section returns tokens, the exclusion list has no effect. A null list excludes nothing.
        /// </summary>
        public static List<string> TokensSeccionCargas_LimitadoresCarga(List<eTipoCarga> poTipoCargoExcluido = null)
        {
            List<string> lResultado = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_CARGAS_LIMITADORES_CARGA, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);

            if (lResultado.Count == 0)
            {
                // Each block below appends the token list for one type through
                // CLRoutinesStr.UneListas, in a fixed order that sets the order of the combined
                // list.
                if (poTipoCargoExcluido == null || (poTipoCargoExcluido != null && poTipoCargoExcluido.IndexOf(eTipoCarga.AfeccionesFiscales) == -1))
                    lResultado = CLRoutinesStr.UneListas(lResultado, CAnalizadorCargas.TokensSeccionCargas_EsAfeccion());
                if (poTipoCargoExcluido == null || (poTipoCargoExcluido != null && poTipoCargoExcluido.IndexOf(eTipoCarga.CargasUrbanisticas) == -1))
                    lResultado = CLRoutinesStr.UneListas(lResultado, CAnalizadorCargas.TokensSeccionCargas_EsCargaUrbanistica());
                if (poTipoCargoExcluido == null || (poTipoCargoExcluido != null && poTipoCargoExcluido.IndexOf(eTipoCarga.AfeccionesPagos) == -1))
                    lResultado = CLRoutinesStr.UneListas(lResultado, CAnalizadorCargas.TokensSeccionCargas_EsPagos());
                // The mortgage group is left out if either Hipotecas or HipotecaModificaciones is
                // excluded; when kept it brings three lists, EsHipoteca, HipotecaModificada and
                // EsHipotecaModificaciones.
                if (poTipoCargoExcluido == null || (poTipoCargoExcluido != null && poTipoCargoExcluido.IndexOf(eTipoCarga.Hipotecas) == -1 && poTipoCargoExcluido.IndexOf(eTipoCarga.HipotecaModificaciones) == -1))
                {
                    lResultado = CLRoutinesStr.UneListas(lResultado, CAnalizadorCargas.TokensSeccionCargas_EsHipoteca());
                    lResultado = CLRoutinesStr.UneListas(lResultado, CAnalizadorCargas.TokensSeccionCargas_HipotecaModificada());

                    lResultado = CLRoutinesStr.UneListas(lResultado, CAnalizadorCargas.TokensSeccionCargas_EsHipotecaModificaciones());

                }
                if (poTipoCargoExcluido == null || (poTipoCargoExcluido != null && poTipoCargoExcluido.IndexOf(eTipoCarga.Embargos) == -1))
                    lResultado = CLRoutinesStr.UneListas(lResultado, CAnalizadorCargas.TokensSeccionCargas_EsEmbargo());
                if (poTipoCargoExcluido == null || (poTipoCargoExcluido != null && poTipoCargoExcluido.IndexOf(eTipoCarga.Certificaciones) == -1))
                    lResultado = CLRoutinesStr.UneListas(lResultado, CAnalizadorCargas.TokensSeccionCargas_EsCertificacion());
                // Servidumbres and Otras each contribute two lists, so excluding either type
                // removes both of its lists.
                if (poTipoCargoExcluido == null || (poTipoCargoExcluido != null && poTipoCargoExcluido.IndexOf(eTipoCarga.Servidumbres) == -1))
                {
                    lResultado = CLRoutinesStr.UneListas(lResultado, CAnalizadorCargas.TokensSeccionCargas_EsServidumbre());
                    lResultado = CLRoutinesStr.UneListas(lResultado, CAnalizadorCargas.TokensSeccionCargas_EsServidumbre2());
                }
                if (poTipoCargoExcluido == null || (poTipoCargoExcluido != null && poTipoCargoExcluido.IndexOf(eTipoCarga.CondicionesResolutorias) == -1))
                    lResultado = CLRoutinesStr.UneListas(lResultado, CAnalizadorCargas.TokensSeccionCargas_EsCondicionResolutoria());
                if (poTipoCargoExcluido == null || (poTipoCargoExcluido != null && poTipoCargoExcluido.IndexOf(eTipoCarga.Censos) == -1))
                    lResultado = CLRoutinesStr.UneListas(lResultado, CAnalizadorCargas.TokensSeccionCargas_EsCenso());
                if (poTipoCargoExcluido == null || (poTipoCargoExcluido != null && poTipoCargoExcluido.IndexOf(eTipoCarga.ConcursosAcreedores) == -1))
                    lResultado = CLRoutinesStr.UneListas(lResultado, CAnalizadorCargas.TokensSeccionCargas_EsConcursoAcreedores());
                if (poTipoCargoExcluido == null || (poTipoCargoExcluido != null && poTipoCargoExcluido.IndexOf(eTipoCarga.ArrendamientosFinancieros) == -1))
                    lResultado = CLRoutinesStr.UneListas(lResultado, CAnalizadorCargas.TokensSeccionCargas_EsArrendamientoFinanciero());
                if (poTipoCargoExcluido == null || (poTipoCargoExcluido != null && poTipoCargoExcluido.IndexOf(eTipoCarga.AsientosPresentacion) == -1))
                    lResultado = CLRoutinesStr.UneListas(lResultado, CAnalizadorCargas.TokensSeccionCargas_EsAsientoPresentacion());
                if (poTipoCargoExcluido == null || (poTipoCargoExcluido != null && poTipoCargoExcluido.IndexOf(eTipoCarga.Otras) == -1))
                {
                    lResultado = CLRoutinesStr.UneListas(lResultado, CAnalizadorCargas.TokensSeccionCargas_EsOtras());
                    lResultado = CLRoutinesStr.UneListas(lResultado, CAnalizadorCargas.TokensSeccionCargas_EsOtrasProcedencia());
                }

            }
            lResultado = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lResultado, Constantes.Tokens.Default.CONST_SECCION_CARGAS_LIMITADORES_CARGA, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return lResultado;
        }
        /// <summary>
        /// Lead-in words (articles, "CON", "GRAVADA", "SE ENCUENTRA" and their Catalan forms).
        /// Every ComienzoDeCarga call passes this list to CLRoutinesStr.Comienza as its
        /// permitted-words argument, next to the charge tokens.
        /// </summary>
        public static List<string> TokensSeccionCargas_InicioCargasPermitidos()
        {
            List<string> lResultado = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_CARGAS_INICIO_CARGAS_PERMITIDOS, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);

            if (lResultado.Count == 0)
            {
                lResultado.Add("GRAVADA");
                lResultado.Add("CON");
                lResultado.Add("COR.");
                lResultado.Add("UN");
                lResultado.Add("UNA");
                lResultado.Add("UNA");
                lResultado.Add("LAS");
                lResultado.Add("LA");
                lResultado.Add("EL");
                lResultado.Add("SE ENCUENTRA");
                lResultado.Add("AMB");
                lResultado.Add("UNES");
                lResultado.Add("LES");
                lResultado.Add("ES TROBA");

            }
            lResultado = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lResultado, Constantes.Tokens.Default.CONST_SECCION_CARGAS_INICIO_CARGAS_PERMITIDOS, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return lResultado;
        }
        /// <summary>
        /// Form for callers that only need the yes/no answer; the remainder is computed and
        /// discarded.
        /// </summary>
        public static bool ComienzoDeCarga(string psParrafo)
        {
            string sResto = "";
            return ComienzoDeCarga(psParrafo, ref sResto);
        }
        /// <summary>
        /// Decides whether psParrafo opens a charge and sets psResto to the text after the matched
        /// charge token. Up to four attempts are made, each on a shorter form: the paragraph as
        /// given; with non-alphanumeric characters removed at both ends; then with its first
        /// character dropped and trimmed again; and, if that form starts with a digit or I, V or X,
        /// with one more character dropped. The first attempt that matches wins.
        /// </summary>
        public static bool ComienzoDeCarga(string psParrafo, ref string psResto)
        {
            bool bEsComienzoDeCarga = false;

            // psResto is cleared first, so every false result returns it empty, including for an
            // empty paragraph.
            psResto = "";
            int nPosicionPropuesta = 0;
            if (psParrafo != "")
            {
                string sTokenEncontrado = "";
                // First attempt, on the paragraph exactly as given. Each attempt in this overload
                // asks for both token lists again.
                if (CLRoutinesStr.Comienza(psParrafo, TokensSeccionCargas_LimitadoresCarga(), ref sTokenEncontrado, ref nPosicionPropuesta, TokensSeccionCargas_InicioCargasPermitidos(), true))
                {
                    bEsComienzoDeCarga = true;
                    // The remainder is cut at the proposed position plus the token length, so it
                    // keeps whatever follows the token, including its leading space.
                    psResto = psParrafo.Substring(nPosicionPropuesta + sTokenEncontrado.Length);
                }
                if (!bEsComienzoDeCarga)
                {
                    // Second attempt, on the paragraph with non-alphanumeric characters removed at
                    // both ends; if nothing is left (a paragraph of only punctuation) the answer
                    // is false.
                    string sParrafo2 = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(psParrafo);
                    if (sParrafo2 != "")
                    {
                        if (CLRoutinesStr.Comienza(sParrafo2, TokensSeccionCargas_LimitadoresCarga(), ref sTokenEncontrado, ref nPosicionPropuesta, TokensSeccionCargas_InicioCargasPermitidos(), true))
                        {
                            bEsComienzoDeCarga = true;
                            // From here on psResto is cut from the reduced form, so characters
                            // trimmed from the end of the paragraph are missing from it too.
                            psResto = sParrafo2.Substring(nPosicionPropuesta + sTokenEncontrado.Length);
                        }
                        else
                        {
                            // Dropping one character handles a one-character numbering prefix.
                            // Example: "1) HIPOTECA ..." keeps its '1' after the first trim and
                            // fails; the '1' is dropped, the trim removes ") " and the token is
                            // tried again on "HIPOTECA ...".
                            sParrafo2 = sParrafo2.Substring(1);
                            sParrafo2 = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(sParrafo2);
                            sTokenEncontrado = "";
                            if (CLRoutinesStr.Comienza(sParrafo2, TokensSeccionCargas_LimitadoresCarga(), ref sTokenEncontrado, ref nPosicionPropuesta, TokensSeccionCargas_InicioCargasPermitidos(), true))
                            {
                                bEsComienzoDeCarga = true;
                                psResto = sParrafo2.Substring(nPosicionPropuesta + sTokenEncontrado.Length);
                            }
                            else
                            {
                                // A second numbering character is tolerated only when it is a
                                // digit or one of the letters I, V, X, which covers two-character
                                // prefixes such as "II)" or "12."; with "III)" the form after two
                                // drops still starts with "I)" and does not match.
                                if (sParrafo2 != "" && (CLRoutinesStr.EsUnNumero(sParrafo2[0]) || sParrafo2[0] == 'I' || sParrafo2[0] == 'V' || sParrafo2[0] == 'X'))
                                {
                                    // The length check leaves a lone numeral as it is instead of
                                    // reducing it to an empty string before matching.
                                    if (sParrafo2.Length > 1)
                                    {
                                        sParrafo2 = sParrafo2.Substring(1);
                                        sParrafo2 = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(sParrafo2);
                                        sTokenEncontrado = "";
                                        if (CLRoutinesStr.Comienza(sParrafo2, TokensSeccionCargas_LimitadoresCarga(), ref sTokenEncontrado, ref nPosicionPropuesta, TokensSeccionCargas_InicioCargasPermitidos(), true))
                                        {
                                            bEsComienzoDeCarga = true;
                                            psResto = sParrafo2.Substring(nPosicionPropuesta + sTokenEncontrado.Length);
                                        }
                                    }

                                }
                            }
                        }
                    }

                }
            }
            return bEsComienzoDeCarga;
        }
        /// <summary>
        /// Same cascade as the two-argument form but with caller-chosen charge tokens, and it also
        /// returns the matched token in psTextoEncontrado. When poTokensPermitidos is null the
        /// default lead-in words from TokensSeccionCargas_InicioCargasPermitidos are used. Unlike
        /// the other overload it checks that the reduced text is non-empty before the third
        /// attempt.
        /// </summary>
        public static bool ComienzoDeCarga(string psParrafo, List<string> poTokens, ref string psTextoEncontrado, ref string psResto, List<string> poTokensPermitidos = null)
        {
            bool bEsComienzoDeCarga = false;

            psTextoEncontrado = "";
            psResto = "";
            int nPosicionPropuesta = 0;

            // poInicio is resolved once here and reused by every attempt, whereas the other
            // overload rebuilds both lists on each attempt.
            List<string> poInicio = poTokensPermitidos;
            if (poInicio == null)
                poInicio = TokensSeccionCargas_InicioCargasPermitidos();

            if (psParrafo != "")
            {
                // First attempt on the raw paragraph; nPosicionPropuesta receives the position
                // that, plus the token length, marks where psResto begins.
                if (CLRoutinesStr.Comienza(psParrafo, poTokens, ref psTextoEncontrado, ref nPosicionPropuesta, poInicio , true) )
                {
                    bEsComienzoDeCarga = true;
                    psResto = psParrafo.Substring(nPosicionPropuesta + psTextoEncontrado.Length);
                }
                if (!bEsComienzoDeCarga)
                {
                    string sParrafo2 = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(psParrafo);
                    if (sParrafo2 != "")
                    {
                        if (CLRoutinesStr.Comienza(sParrafo2, poTokens, ref psTextoEncontrado, ref nPosicionPropuesta, poInicio, true))
                        {
                            bEsComienzoDeCarga = true;
                            psResto = sParrafo2.Substring(nPosicionPropuesta + psTextoEncontrado.Length);
                        }
                        else
                        {
                            sParrafo2 = sParrafo2.Substring(1);
                            sParrafo2 = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(sParrafo2);

                            if (sParrafo2 != "")
                            {
                                psTextoEncontrado = "";
                                if (CLRoutinesStr.Comienza(sParrafo2, poTokens, ref psTextoEncontrado, ref nPosicionPropuesta, poInicio, true))
                                {
                                    bEsComienzoDeCarga = true;
                                    psResto = sParrafo2.Substring(nPosicionPropuesta + psTextoEncontrado.Length);
                                }
                                else
                                {
                                    // As in the other overload, one more digit or I/V/X character
                                    // may be dropped; here no length check is made, so a single
                                    // remaining character is passed on to Comienza as an empty
                                    // string.
                                    if (CLRoutinesStr.EsUnNumero(sParrafo2[0]) || sParrafo2[0] == 'I' || sParrafo2[0] == 'V' || sParrafo2[0] == 'X')
                                    {
                                        sParrafo2 = sParrafo2.Substring(1);
                                        sParrafo2 = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(sParrafo2);
                                        psTextoEncontrado = "";
                                        if (CLRoutinesStr.Comienza(sParrafo2, poTokens, ref psTextoEncontrado, ref nPosicionPropuesta, poInicio , true))
                                        {
                                            bEsComienzoDeCarga = true;
                                            psResto = sParrafo2.Substring(nPosicionPropuesta + psTextoEncontrado.Length);
                                        }
                                    }
                                }
                            }

                        }
                    }

                }
            }

            if (bEsComienzoDeCarga)
            { 
                //comprueba que no se han comido textos
                string[] s = CLRoutinesStr.DivideTextoEnPalabras(psParrafo);
                if (s != null)
                {
                    if (psTextoEncontrado == "AFECTA" && psResto != "" && CLRoutinesStr.PrimeraPalabra(psResto) == "POR")
                    {
                        if (CLRoutinesStr.PrimeraPalabra(psResto) == "PER")
                        {
                            bEsComienzoDeCarga = false;
                            psResto = "";
                            psTextoEncontrado = "";
                        }
                    }
                }
            }

            // Only the token is trimmed; psResto keeps its leading space, unlike ContieneCarga,
            // which trims both of its outputs.
            psTextoEncontrado = psTextoEncontrado.Trim();
            return bEsComienzoDeCarga;
        }
        /// <summary>
        /// Tests whether a paragraph ends with a charge heading. A token occurrence qualifies when
        /// the text after it holds only charge tokens or irrelevant words, and the text before it,
        /// passed through CLRoutinesStr.TextoDesdeDelimitador, gives an empty string. On success
        /// psCarga is the token plus the text after it; otherwise psCarga is empty and the result
        /// is false.
        /// </summary>
        public static bool TerminaConCarga(string psParrafo, ref string psCarga)
        {
            bool bTerminaConCarga = false;

            psCarga = "";
            // psParrafo must not be null, since it is trimmed directly.
            string sParrafoAlfaNum = psParrafo.Trim();
            
            // Trailing punctuation is removed so that a paragraph ending in "HIPOTECA." counts as
            // ending exactly at the token.
            sParrafoAlfaNum = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosFin(sParrafoAlfaNum);

            string sTextoEncontrado = "";
            int nPosEncontrado = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sParrafoAlfaNum, TokensSeccionCargas_LimitadoresCarga(), ref sTextoEncontrado);
            // Each pass examines one occurrence of a charge token, from the first onward; the loop
            // ends when no further occurrence is found or when a match sets sTextoEncontrado to
            // empty.
            while (nPosEncontrado >= 0 && sTextoEncontrado != "")
            {
                string sCarga_Temporal = sParrafoAlfaNum.Substring(nPosEncontrado + sTextoEncontrado.Length);

                // The tail counts as empty when removing all charge tokens and then the irrelevant
                // words leaves nothing, so a heading followed only by other charge words or filler
                // words still qualifies.
                sCarga_Temporal = CLRoutinesStr.QuitaPalabrasDeLista(sCarga_Temporal, TokensSeccionCargas_LimitadoresCarga());

                sCarga_Temporal = CLRoutinesStr.QuitaPalabrasIrrelevantes(sCarga_Temporal);

                // The second test catches a token that sits at the very end of the cleaned
                // paragraph, where the tail is empty anyway.
                if (sCarga_Temporal == "" || (nPosEncontrado + sTextoEncontrado.Length) == sParrafoAlfaNum.Length)
                {
                    sCarga_Temporal = sParrafoAlfaNum.Substring(0, nPosEncontrado);
                    sCarga_Temporal = CLRoutinesStr.TextoDesdeDelimitador(sCarga_Temporal);

                    if (sCarga_Temporal == "")
                    {
                        // The reported charge is the token plus everything after it, trimmed, with
                        // double spaces handed to CLRoutinesStr.Reemplazar for replacement by
                        // single ones.
                        psCarga = (sTextoEncontrado + sParrafoAlfaNum.Substring(nPosEncontrado + sTextoEncontrado.Length)).Trim();
                        psCarga = CLRoutinesStr.Reemplazar(psCarga, "  ", " ");
                        // Clearing the token ends the while loop, since its condition requires a
                        // non-empty token.
                        sTextoEncontrado = "";
                        bTerminaConCarga = true;
                    }
                }
                if (!bTerminaConCarga)
                    nPosEncontrado = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sParrafoAlfaNum, TokensSeccionCargas_LimitadoresCarga(), ref sTextoEncontrado, eDescartarConsecutivos.DescartarConsecutivos, nPosEncontrado + 1, 0, 0);

            }
            psCarga = psCarga.Trim();
            return bTerminaConCarga;
        }
        /// <summary>
        /// Finds a token from poTokens anywhere in the trimmed paragraph, not only at its start,
        /// and returns the text after it; both outputs are trimmed. Unlike ComienzoDeCarga, nothing
        /// but whitespace is stripped from the paragraph before searching, and no lead-in words are
        /// involved.
        /// </summary>
        public static bool ContieneCarga(string psParrafo, List<string> poTokens, ref string psTextoEncontrado, ref string psResto)
        {
            bool bContieneCarga = false;

            psTextoEncontrado = "";
            psResto = "";

            string sParrafoAlfaNum = psParrafo.Trim();

            int nPosEncontrado = CLRoutinesGeneral.BuscaTokenEnCadena(sParrafoAlfaNum, poTokens, ref psTextoEncontrado);
            if (nPosEncontrado >= 0 && psTextoEncontrado != "")
            {
                bContieneCarga = true;
                // psResto is cut from the same trimmed string the position was found in, so the
                // offset and the string agree.
                psResto = sParrafoAlfaNum.Substring(nPosEncontrado + psTextoEncontrado.Length);
            }
            psTextoEncontrado = psTextoEncontrado.Trim();
            psResto = psResto.Trim();
            return bContieneCarga;
        }
        
        /// <summary>
        /// True when psParrafo begins with a section-closing phrase and no paragraph from index
        /// pnDesde + 1 up to Count - 2 begins a charge. The lookahead lets a notice or note sitting
        /// between two charges pass without closing the section. Example: with paragraphs
        /// ["HIPOTECA ...", "NOTA: ...", "EMBARGO ...", "fin"] and pnDesde 1, index 2 starts a
        /// charge, so the result is false.
        /// </summary>
        public static bool FinDeCargas(string psParrafo, List<string> poParrafos, int pnDesde)
        {
            bool bEsFinDeCargas = false;

            int nPosicionPropuesta = 0;
            if (psParrafo != "")
            {
                string sTokenEncontrado = "";
                // psParrafo is matched as given; unlike ComienzoDeCarga, no trimmed or shortened
                // forms are tried.
                if (CLRoutinesStr.Comienza(psParrafo, TokensSeccionCargas_LimitadoresCargas(), ref sTokenEncontrado, ref nPosicionPropuesta, null, true))
                {
                    bEsFinDeCargas = true;
                    // Each ComienzoDeCarga call here rebuilds the token lists, so each closing
                    // phrase costs one full token match per later paragraph.
                    for (int i = pnDesde + 1; i < (poParrafos.Count - 1); i++) 
                    {
                        if (ComienzoDeCarga(poParrafos[i]))
                        {
                            bEsFinDeCargas = false;
                            break;
                        }
                    }
                }
            }
            return bEsFinDeCargas;
        }
        /// <summary>
        /// True when the text, after trailing non-alphanumeric characters are removed, ends with a
        /// word from the preposition or article lists, as in "... A FAVOR DE", where "DE" is the
        /// word checked. DivideParrafosEnCargasPorTokens uses it to keep appending to a charge that
        /// stops mid-phrase instead of closing it.
        /// </summary>
        public static bool FalsoFinCarga(string psParrafo)
        {
            bool bFalsoFinCarga = false;

            // A text that is empty or only punctuation is never a false end.
            string sParrafoAlfaNum = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosFin(psParrafo);

            if (sParrafoAlfaNum != "")
            {
                // Only the final word is looked at; a preposition earlier in the text does not
                // count.
                string sUltimaPalabra = CLRoutinesStr.UltimaPalabra(sParrafoAlfaNum);
                // The test is an exact list lookup, so case and spelling must agree with the list
                // entries.
                if (CONST.Tokens_IrrelevantesPreposiciones().IndexOf(sUltimaPalabra) >= 0 || CONST.Tokens_IrrelevantesArticulos().IndexOf(sUltimaPalabra) >= 0)
                    bFalsoFinCarga = true;
            }
            return bFalsoFinCarga;
        }
        /// <summary>
        /// Every type except Hipotecas, Embargos and HipotecaModificaciones counts as short,
        /// including Nulo and Error. Together with EsTipoLargo this leaves Embargos as the only
        /// type that is neither short nor long, which sends it to the general
        /// CONST_MINIMAS_LETRAS_CARGA threshold in DivideParrafosEnCargasPorTokens.
        /// </summary>
        public static bool EsTipoCorto(eTipoCarga peTipoCargo)
        {
            return peTipoCargo != eTipoCarga.Hipotecas && peTipoCargo != eTipoCarga.Embargos && peTipoCargo != eTipoCarga.HipotecaModificaciones; 
        }
        /// <summary>
        /// Long types are the two mortgage types; they are held to CONST_MINIMAS_LETRAS_CARGA_LARGO
        /// before a following charge may close them.
        /// </summary>
        public static bool EsTipoLargo(eTipoCarga peTipoCargo)
        {
            return peTipoCargo == eTipoCarga.Hipotecas || peTipoCargo == eTipoCarga.HipotecaModificaciones; 
        }
        /// <summary>
        /// Groups paragraphs into charge texts where charges are separated by dash or underscore
        /// lines. Paragraphs before the first charge start are skipped; each charge text starts at
        /// a paragraph that begins a charge and takes following paragraphs until a stop condition
        /// holds, and the whole walk ends at the first paragraph FinDeCargas accepts.
        /// </summary>
        public static List<string> DivideParrafosEnCargasPorPuntos(List<string> poParrafosCargas)
        {
            int i = 0;
            string sCargaTemporal = "";
            List<string> lCargasDivididas = new List<string>();

            eTipoCarga TipoCargaActual = eTipoCarga.Nulo;
            eTipoCarga TipoCargaSiguiente = eTipoCarga.Nulo;

            // i only moves forward, by the appends below or the skip in the else branch, or jumps
            // to Count at the section end.
            while (i < poParrafosCargas.Count)
            {
                string sParrafoActual = poParrafosCargas[i].Trim();
                // A paragraph that does not start a charge is only tested for the end of the
                // section in the else branch; it is never made a charge on its own.
                if (ComienzoDeCarga(sParrafoActual)) // "AFECCION A LAS CARGAS URBANISTICAS PREVISTAS"
                {
                    sCargaTemporal = sParrafoActual;

                    // TipoCargaActual comes from the opening paragraph and TipoCargaSiguiente from
                    // the paragraph being considered; the loop below compares the two.
                    CAnalizadorCargas.ExtraeDatosCargaTipoCarga(sCargaTemporal, ref TipoCargaActual);

                    i++;
                    // The following paragraph, if any, becomes the first candidate for appending.
                    if (i < poParrafosCargas.Count)
                    {
                        sParrafoActual = poParrafosCargas[i].Trim();
                        CAnalizadorCargas.ExtraeDatosCargaTipoCarga(sParrafoActual, ref TipoCargaSiguiente);

                        string sTokenEncontradoFin = "";
                        int nPosicionTokenFind = 0;
                        string sResto = "";

                        //for para saber si sigue la carga
                        ComienzoDeCarga(sCargaTemporal, ref sResto);
                        // A paragraph is appended while all of these hold: it does not start a
                        // charge, or it does but the current charge's remainder is still shorter
                        // than CONST_MINIMAS_LETRAS_CARGA; it does not begin with a separator; the
                        // two types match or either is Nulo or Error; and it does not close the
                        // section. Example: a lone "HIPOTECA" has an empty remainder, so a
                        // following "A FAVOR DE ..." is appended.
                        while (i < poParrafosCargas.Count && (ComienzoDeCarga(sParrafoActual) == false || (ComienzoDeCarga(sParrafoActual) && sResto.Length < Constantes.Configuracion.Default.CONST_MINIMAS_LETRAS_CARGA))
                            && CLRoutinesStr.Comienza(sParrafoActual, TokensSeccionCargas_LimitadoresCargaPuntos(), ref sTokenEncontradoFin, ref nPosicionTokenFind, null, false) == false
                            && (TipoCargaActual == eTipoCarga.Nulo || TipoCargaSiguiente == eTipoCarga.Nulo || TipoCargaActual == eTipoCarga.Error || TipoCargaSiguiente == eTipoCarga.Error || TipoCargaActual == TipoCargaSiguiente)
                            && FinDeCargas(sParrafoActual, poParrafosCargas, i) == false)
                        {

                            // Paragraphs are joined with single spaces and the result trimmed, so
                            // an empty paragraph adds nothing, while the loop still advances past
                            // it.
                            sCargaTemporal = (sCargaTemporal + " " + sParrafoActual).Trim();
                            i++;
                            if (i < poParrafosCargas.Count)
                            {
                                sParrafoActual = poParrafosCargas[i].Trim();
                                CAnalizadorCargas.ExtraeDatosCargaTipoCarga(sParrafoActual, ref TipoCargaSiguiente);
                            }
                            ComienzoDeCarga(sCargaTemporal, ref sResto);
                        }
                        // The finished charge is stored whichever condition stopped the loop,
                        // including running out of paragraphs.
                        lCargasDivididas.Add(sCargaTemporal);
                        TipoCargaActual = eTipoCarga.Nulo;
                        // A separator paragraph is consumed here so the next outer pass starts
                        // after it; any other stopping paragraph is read again by the outer loop
                        // as a possible new charge start.
                        if (CLRoutinesStr.Comienza(sParrafoActual, TokensSeccionCargas_LimitadoresCargaPuntos(), ref sTokenEncontradoFin, ref nPosicionTokenFind, null, false))
                            i++;
                        // If the stopping paragraph closes the section, i jumps to Count and the
                        // walk ends.
                        if (FinDeCargas(sParrafoActual, poParrafosCargas, i))
                            i = poParrafosCargas.Count;
                    }
                }
                else
                {
                    if (FinDeCargas(sParrafoActual, poParrafosCargas, i))
                        i = poParrafosCargas.Count;
                    else
                        i++;
                }
            }
            return lCargasDivididas;
        }
        /// <summary>
        /// Groups paragraphs into charge texts by looking for charge tokens at paragraph starts.
        /// sCargaTemporal accumulates the current charge; a new charge start closes it only when
        /// the accumulated text does not end mid-phrase and is either long enough for the next
        /// paragraph's type or of a different type. Empty paragraphs are skipped, and the walk
        /// stops at the first paragraph FinDeCargas accepts.
        /// </summary>
        public static List<string> DivideParrafosEnCargasPorTokens(List<string> poParrafosCargas)
        {
            int i = 0;
            string sCargaTemporal = "";
            List<string> lCargasDivididas = new List<string>();

            eTipoCarga TipoCargaActual = eTipoCarga.Nulo;
            eTipoCarga TipoCargaSiguiente = eTipoCarga.Nulo;

            while (i < poParrafosCargas.Count)
            {
                string sParrafoActual = poParrafosCargas[i].Trim();

                // Paragraphs that are empty after trimming are skipped without touching the
                // accumulated charge or its type.
                if (sParrafoActual != "")
                {
                    // Nothing is closed while no text is accumulated or while the accumulated text
                    // ends mid-phrase per FalsoFinCarga; in those cases the new paragraph simply
                    // joins the current charge below.
                    if (sCargaTemporal != "" && ComienzoDeCarga(sParrafoActual) && false == FalsoFinCarga(sCargaTemporal))// "AFECCION A LAS CARGAS URBANISTICAS PREVISTAS"
                    {
                        // Only TipoCargaSiguiente is taken from the new paragraph; TipoCargaActual
                        // was set when the accumulated text was first built.
                        CAnalizadorCargas.ExtraeDatosCargaTipoCarga(sParrafoActual, ref TipoCargaSiguiente);

                        string sResto = "";
                        // Accumulated text that does not itself start with a charge token is not
                        // kept as it is: ExtraeDatosCargaTipoCargaContieneOtras looks for a type
                        // inside it, and if one other than Nulo or Error is found the type's label
                        // is prepended and the text emitted. Either way the accumulation is
                        // cleared, so text with no recognisable type is dropped.
                        if (ComienzoDeCarga(sCargaTemporal, ref sResto) == false)
                        {
                            string sResto2 = "";

                            eTipoCarga eCarga = CAnalizadorCargas.ExtraeDatosCargaTipoCargaContieneOtras(sCargaTemporal, out sResto2);
                            if (eCarga != eTipoCarga.Nulo && eCarga != eTipoCarga.Error)
                            { 
                                // The label from ExtraeDatosCargaTipoCargaContieneOtrasEtiqueta is
                                // joined with no separator, so any spacing must come from the
                                // label itself.
                                sCargaTemporal = CAnalizadorCargas.ExtraeDatosCargaTipoCargaContieneOtrasEtiqueta(eCarga) + sCargaTemporal;
                                lCargasDivididas.Add(sCargaTemporal);
                            }
                            // TipoCargaActual is not reset on this path, so the new paragraph
                            // appended below keeps the earlier type unless that type was Nulo or
                            // Error.
                            sCargaTemporal = "";
                        }
                        else
                        {
                            // The length threshold is chosen by the type of the next paragraph,
                            // not of the accumulated charge: CONST_MINIMAS_LETRAS_CARGA_LARGO for
                            // mortgages, CONST_MINIMAS_LETRAS_CARGA_CORTA for short types, and
                            // CONST_MINIMAS_LETRAS_CARGA for Embargos. A change of type closes the
                            // charge whatever its length, unless the current type is Error.
                            // Example: accumulated "HIPOTECA" followed by "HIPOTECA A FAVOR ..."
                            // has remainder length 0, which exceeds no threshold of zero or more,
                            // and equal types, so both are joined.
                            if ((EsTipoLargo(TipoCargaSiguiente) == false && EsTipoCorto(TipoCargaSiguiente) == false && sResto.Length > Constantes.Configuracion.Default.CONST_MINIMAS_LETRAS_CARGA) ||
                                (EsTipoLargo(TipoCargaSiguiente) && sResto.Length > Constantes.Configuracion.Default.CONST_MINIMAS_LETRAS_CARGA_LARGO) ||
                                (EsTipoCorto(TipoCargaSiguiente) && sResto.Length > Constantes.Configuracion.Default.CONST_MINIMAS_LETRAS_CARGA_CORTA) ||
                                 (TipoCargaActual != TipoCargaSiguiente && TipoCargaActual != eTipoCarga.Error))
                            {

                                // The accumulated text is emitted as one charge; the new paragraph
                                // then starts the next charge in the append step below.
                                lCargasDivididas.Add(sCargaTemporal);
                                sCargaTemporal = "";
                                // Resetting the type makes the append step below read the type
                                // afresh from the new text.
                                TipoCargaActual = eTipoCarga.Nulo;
                            }
                        }
                    }
                    // The closing test uses the lookahead in FinDeCargas, so a notice followed by
                    // more charges does not end the walk.
                    if (FinDeCargas(sParrafoActual, poParrafosCargas, i) == false)
                    {
                        bool bSaltaCarga = false;
                        // Only when no charge is open, a paragraph that begins at index 0 with a
                        // separator or with a section heading from
                        // TokensSeccionCargas_InicioCargas is skipped, so such headings never
                        // start a charge text; inside an open charge they are appended like any
                        // other paragraph.
                        if (sCargaTemporal == "")
                        {
                            string sTokenEncontradoFin = "";
                            int nPosicionTokenFind = CLRoutinesGeneral.BuscaTokenEnCadena(sParrafoActual, TokensSeccionCargas_LimitadoresCargaPuntos(), ref sTokenEncontradoFin);
                            if (nPosicionTokenFind == 0 && sTokenEncontradoFin != "")
                                bSaltaCarga = true;
                            if (!bSaltaCarga)
                            {
                                nPosicionTokenFind = CLRoutinesGeneral.BuscaTokenEnCadena(sParrafoActual, TokensSeccionCargas_InicioCargas(), ref sTokenEncontradoFin);
                                if (nPosicionTokenFind == 0 && sTokenEncontradoFin != "")
                                    bSaltaCarga = true;
                            }
                        }
                        if (!bSaltaCarga)
                        {
                            // The paragraph joins the open charge with a single space; when no
                            // charge is open it becomes the start of a new one.
                            sCargaTemporal = (sCargaTemporal + " " + sParrafoActual).Trim();

                            // The type is read from the whole accumulated text while it is still
                            // Nulo. When it is Error, a type found inside the text replaces it and
                            // that type's label is prepended, whatever type comes back, so the
                            // check repeats on later appends only while the type stays Nulo or
                            // Error.
                            if (TipoCargaActual == eTipoCarga.Nulo)
                                CAnalizadorCargas.ExtraeDatosCargaTipoCarga(sCargaTemporal, ref TipoCargaActual);
                            else if (TipoCargaActual == eTipoCarga.Error)
                            {
                                string sResto2 = "";

                                TipoCargaActual = CAnalizadorCargas.ExtraeDatosCargaTipoCargaContieneOtras(sCargaTemporal, out sResto2);
                                sCargaTemporal = CAnalizadorCargas.ExtraeDatosCargaTipoCargaContieneOtrasEtiqueta(TipoCargaActual) + sCargaTemporal;
                            }
                        }
                        // Every processed paragraph advances i by one, whether appended or
                        // skipped.
                        i++;
                    }
                    else
                        i = poParrafosCargas.Count;
                }
                else
                    i++;
            }
            // Leftover text is emitted only if it starts a charge; unlike the mid-walk case, no
            // contained type is searched for, so trailing text without a charge token is dropped.
            if (sCargaTemporal != "" && ComienzoDeCarga(sCargaTemporal) )// "AFECCION A LAS CARGAS URBANISTICAS PREVISTAS"
                lCargasDivididas.Add(sCargaTemporal);

            return lCargasDivididas;
        }
        /// <summary>
        /// Entry point for splitting the section; it uses the token-based strategy only, so its
        /// result depends on DivideParrafosEnCargasPorTokens and not on
        /// DivideParrafosEnCargasPorPuntos.
        /// </summary>
        public static List<string> DivideParrafosEnCargas(List<string> poParrafosCargas)
        {
            List<string> lCargasDivididas = null;


            lCargasDivididas = DivideParrafosEnCargasPorTokens(poParrafosCargas);

            return lCargasDivididas;
        }
        /// <summary>
        /// Fills each empty field of poCarga with the discarded charge's value when that value is
        /// non-empty, and returns true if at least one field was copied. Fields already set in
        /// poCarga are never overwritten. If either argument is null, nothing is copied and false
        /// is returned. A null field in poCarga does not equal "" and so is not filled. The
        /// CompletaCarga* methods below follow the same rule over their own fields.
        /// </summary>
        public static bool CompletaCargaAfecciones(NotaSimpleCargaAfecciones poCarga, NotaSimpleCargaAfecciones poCargaDescartada)
        {
            bool bCompletada = false;

            if (poCarga != null && poCargaDescartada != null)
            {
                if (poCarga.Desde == "" && poCargaDescartada.Desde != "") { bCompletada = true; poCarga.Desde = poCargaDescartada.Desde; }
                if (poCarga.Diario == "" && poCargaDescartada.Diario != "") { bCompletada = true; poCarga.Diario = poCargaDescartada.Diario; }
                if (poCarga.FechaAnotacion == "" && poCargaDescartada.FechaAnotacion != "") { bCompletada = true; poCarga.FechaAnotacion = poCargaDescartada.FechaAnotacion; }
                if (poCarga.FechaAsiento == "" && poCargaDescartada.FechaAsiento != "") { bCompletada = true; poCarga.FechaAsiento = poCargaDescartada.FechaAsiento; }
                if (poCarga.FechaInscripcion == "" && poCargaDescartada.FechaInscripcion != "") { bCompletada = true; poCarga.FechaInscripcion = poCargaDescartada.FechaInscripcion; }
                if (poCarga.Folio == "" && poCargaDescartada.Folio != "") { bCompletada = true; poCarga.Folio = poCargaDescartada.Folio; }
                if (poCarga.Importe == "" && poCargaDescartada.Importe != "") { bCompletada = true; poCarga.Importe = poCargaDescartada.Importe; }
                if (poCarga.Impuesto == "" && poCargaDescartada.Impuesto != "") { bCompletada = true; poCarga.Impuesto = poCargaDescartada.Impuesto; }
                if (poCarga.LetraAnotacion == "" && poCargaDescartada.LetraAnotacion != "") { bCompletada = true; poCarga.LetraAnotacion = poCargaDescartada.LetraAnotacion; }
                if (poCarga.Libro == "" && poCargaDescartada.Libro != "") { bCompletada = true; poCarga.Libro = poCargaDescartada.Libro; }
                if (poCarga.NumeroAsiento == "" && poCargaDescartada.NumeroAsiento != "") { bCompletada = true; poCarga.NumeroAsiento = poCargaDescartada.NumeroAsiento; }
                if (poCarga.NumeroInscripcion == "" && poCargaDescartada.NumeroInscripcion != "") { bCompletada = true; poCarga.NumeroInscripcion = poCargaDescartada.NumeroInscripcion; }
                if (poCarga.Plazo == "" && poCargaDescartada.Plazo != "") { bCompletada = true; poCarga.Plazo = poCargaDescartada.Plazo; }
                if (poCarga.Tipo == "" && poCargaDescartada.Tipo != "") { bCompletada = true; poCarga.Tipo = poCargaDescartada.Tipo; }
                if (poCarga.Tomo == "" && poCargaDescartada.Tomo != "") { bCompletada = true; poCarga.Tomo = poCargaDescartada.Tomo; }

            }
            return bCompletada;
        }
        /// <summary>
        /// Same rule for urban-planning charges, over 8 fields: Desde, FechaInscripcion, Folio,
        /// Importe, Libro, NumeroInscripcion, Plazo and Tomo.
        /// </summary>
        public static bool CompletaCargaCargasUrbanisticas(NotaSimpleCargaCargasUrbanisticas poCarga, NotaSimpleCargaCargasUrbanisticas poCargaDescartada)
        {
            bool bCompletada = false;

            if (poCarga != null && poCargaDescartada != null)
            {
                if (poCarga.Desde == "" && poCargaDescartada.Desde != "") { bCompletada = true; poCarga.Desde = poCargaDescartada.Desde; }
                if (poCarga.FechaInscripcion == "" && poCargaDescartada.FechaInscripcion != "") { bCompletada = true; poCarga.FechaInscripcion = poCargaDescartada.FechaInscripcion; }
                if (poCarga.Folio == "" && poCargaDescartada.Folio != "") { bCompletada = true; poCarga.Folio = poCargaDescartada.Folio; }
                if (poCarga.Importe == "" && poCargaDescartada.Importe != "") { bCompletada = true; poCarga.Importe = poCargaDescartada.Importe; }
                if (poCarga.Libro == "" && poCargaDescartada.Libro != "") { bCompletada = true; poCarga.Libro = poCargaDescartada.Libro; }
                if (poCarga.NumeroInscripcion == "" && poCargaDescartada.NumeroInscripcion != "") { bCompletada = true; poCarga.NumeroInscripcion = poCargaDescartada.NumeroInscripcion; }
                if (poCarga.Plazo == "" && poCargaDescartada.Plazo != "") { bCompletada = true; poCarga.Plazo = poCargaDescartada.Plazo; }
                if (poCarga.Tomo == "" && poCargaDescartada.Tomo != "") { bCompletada = true; poCarga.Tomo = poCargaDescartada.Tomo; }

            }
            return bCompletada;
        }
        /// <summary>
        /// Same rule for seizures, over 17 fields, including the court, the procedure number and
        /// date, and the cost, expense, interest and surcharge amounts.
        /// </summary>
        public static bool CompletaCargaEmbargo(NotaSimpleCargaEmbargo poCarga, NotaSimpleCargaEmbargo poCargaDescartada)
        {
            bool bCompletada = false;

            if (poCarga != null && poCargaDescartada != null)
            {
                if (poCarga.Beneficiario == "" && poCargaDescartada.Beneficiario != "") { bCompletada = true; poCarga.Beneficiario = poCargaDescartada.Beneficiario; }
                if (poCarga.Costes == "" && poCargaDescartada.Costes != "") { bCompletada = true; poCarga.Costes = poCargaDescartada.Costes; }
                if (poCarga.Diario == "" && poCargaDescartada.Diario != "") { bCompletada = true; poCarga.Diario = poCargaDescartada.Diario; }
                if (poCarga.FechaAnotacion == "" && poCargaDescartada.FechaAnotacion != "") { bCompletada = true; poCarga.FechaAnotacion = poCargaDescartada.FechaAnotacion; }
                if (poCarga.FechaAsiento == "" && poCargaDescartada.FechaAsiento != "") { bCompletada = true; poCarga.FechaAsiento = poCargaDescartada.FechaAsiento; }
                if (poCarga.FechaProcedimiento == "" && poCargaDescartada.FechaProcedimiento != "") { bCompletada = true; poCarga.FechaProcedimiento = poCargaDescartada.FechaProcedimiento; }
                if (poCarga.Folio == "" && poCargaDescartada.Folio != "") { bCompletada = true; poCarga.Folio = poCargaDescartada.Folio; }
                if (poCarga.Gastos == "" && poCargaDescartada.Gastos != "") { bCompletada = true; poCarga.Gastos = poCargaDescartada.Gastos; }
                if (poCarga.InteresesDemora == "" && poCargaDescartada.InteresesDemora != "") { bCompletada = true; poCarga.InteresesDemora = poCargaDescartada.InteresesDemora; }
                if (poCarga.InteresesRemuneratorio == "" && poCargaDescartada.InteresesRemuneratorio != "") { bCompletada = true; poCarga.InteresesRemuneratorio = poCargaDescartada.InteresesRemuneratorio; }
                if (poCarga.Juzgado == "" && poCargaDescartada.Juzgado != "") { bCompletada = true; poCarga.Juzgado = poCargaDescartada.Juzgado; }
                if (poCarga.LetraAnotacion == "" && poCargaDescartada.LetraAnotacion != "") { bCompletada = true; poCarga.LetraAnotacion = poCargaDescartada.LetraAnotacion; }
                if (poCarga.Libro == "" && poCargaDescartada.Libro != "") { bCompletada = true; poCarga.Libro = poCargaDescartada.Libro; }
                if (poCarga.NumeroAsiento == "" && poCargaDescartada.NumeroAsiento != "") { bCompletada = true; poCarga.NumeroAsiento = poCargaDescartada.NumeroAsiento; }
                if (poCarga.NumeroProcedimiento == "" && poCargaDescartada.NumeroProcedimiento != "") { bCompletada = true; poCarga.NumeroProcedimiento = poCargaDescartada.NumeroProcedimiento; }
                if (poCarga.RecargoApremio == "" && poCargaDescartada.RecargoApremio != "") { bCompletada = true; poCarga.RecargoApremio = poCargaDescartada.RecargoApremio; }
                if (poCarga.Tomo == "" && poCargaDescartada.Tomo != "") { bCompletada = true; poCarga.Tomo = poCargaDescartada.Tomo; }

            }
            return bCompletada;
        }
        /// <summary>
        /// Same rule for certifications, over 11 fields; none of them is an amount.
        /// </summary>
        public static bool CompletaCargaCertificacion(NotaSimpleCargaCertificacion poCarga, NotaSimpleCargaCertificacion poCargaDescartada)
        {
            bool bCompletada = false;

            if (poCarga != null && poCargaDescartada != null)
            {
                if (poCarga.Diario == "" && poCargaDescartada.Diario != "") { bCompletada = true; poCarga.Diario = poCargaDescartada.Diario; }
                if (poCarga.FechaAsiento == "" && poCargaDescartada.FechaAsiento != "") { bCompletada = true; poCarga.FechaAsiento = poCargaDescartada.FechaAsiento; }
                if (poCarga.FechaProcedimiento == "" && poCargaDescartada.FechaProcedimiento != "") { bCompletada = true; poCarga.FechaProcedimiento = poCargaDescartada.FechaProcedimiento; }
                if (poCarga.Folio == "" && poCargaDescartada.Folio != "") { bCompletada = true; poCarga.Folio = poCargaDescartada.Folio; }
                if (poCarga.Juzgado == "" && poCargaDescartada.Juzgado != "") { bCompletada = true; poCarga.Juzgado = poCargaDescartada.Juzgado; }
                if (poCarga.LetraAnotacion == "" && poCargaDescartada.LetraAnotacion != "") { bCompletada = true; poCarga.LetraAnotacion = poCargaDescartada.LetraAnotacion; }
                if (poCarga.Libro == "" && poCargaDescartada.Libro != "") { bCompletada = true; poCarga.Libro = poCargaDescartada.Libro; }
                if (poCarga.NumeroAsiento == "" && poCargaDescartada.NumeroAsiento != "") { bCompletada = true; poCarga.NumeroAsiento = poCargaDescartada.NumeroAsiento; }
                if (poCarga.NumeroInscripcion == "" && poCargaDescartada.NumeroInscripcion != "") { bCompletada = true; poCarga.NumeroInscripcion = poCargaDescartada.NumeroInscripcion; }
                if (poCarga.NumeroProcedimiento == "" && poCargaDescartada.NumeroProcedimiento != "") { bCompletada = true; poCarga.NumeroProcedimiento = poCargaDescartada.NumeroProcedimiento; }
                if (poCarga.Tomo == "" && poCargaDescartada.Tomo != "") { bCompletada = true; poCarga.Tomo = poCargaDescartada.Tomo; }

            }
            return bCompletada;
        }
        /// <summary>
        /// Same rule for easements, over 12 fields, including notary, deed date and protocol
        /// number.
        /// </summary>
        public static bool CompletaCargaServidumbre(NotaSimpleCargaServidumbre poCarga, NotaSimpleCargaServidumbre poCargaDescartada)
        {
            bool bCompletada = false;

            if (poCarga != null && poCargaDescartada != null)
            {
                if (poCarga.Beneficiario == "" && poCargaDescartada.Beneficiario != "") { bCompletada = true; poCarga.Beneficiario = poCargaDescartada.Beneficiario; }
                if (poCarga.Diario == "" && poCargaDescartada.Diario != "") { bCompletada = true; poCarga.Diario = poCargaDescartada.Diario; }
                if (poCarga.FechaAsiento == "" && poCargaDescartada.FechaAsiento != "") { bCompletada = true; poCarga.FechaAsiento = poCargaDescartada.FechaAsiento; }
                if (poCarga.FechaEscritura == "" && poCargaDescartada.FechaEscritura != "") { bCompletada = true; poCarga.FechaEscritura = poCargaDescartada.FechaEscritura; }
                if (poCarga.FechaInscripcion == "" && poCargaDescartada.FechaInscripcion != "") { bCompletada = true; poCarga.FechaInscripcion = poCargaDescartada.FechaInscripcion; }
                if (poCarga.Folio == "" && poCargaDescartada.Folio != "") { bCompletada = true; poCarga.Folio = poCargaDescartada.Folio; }
                if (poCarga.Libro == "" && poCargaDescartada.Libro != "") { bCompletada = true; poCarga.Libro = poCargaDescartada.Libro; }
                if (poCarga.Notario == "" && poCargaDescartada.Notario != "") { bCompletada = true; poCarga.Notario = poCargaDescartada.Notario; }
                if (poCarga.NumeroAsiento == "" && poCargaDescartada.NumeroAsiento != "") { bCompletada = true; poCarga.NumeroAsiento = poCargaDescartada.NumeroAsiento; }
                if (poCarga.NumeroInscripcion == "" && poCargaDescartada.NumeroInscripcion != "") { bCompletada = true; poCarga.NumeroInscripcion = poCargaDescartada.NumeroInscripcion; }
                if (poCarga.NumeroProtocolo == "" && poCargaDescartada.NumeroProtocolo != "") { bCompletada = true; poCarga.NumeroProtocolo = poCargaDescartada.NumeroProtocolo; }
                if (poCarga.Tomo == "" && poCargaDescartada.Tomo != "") { bCompletada = true; poCarga.Tomo = poCargaDescartada.Tomo; }

            }
            return bCompletada;
        }
        /// <summary>
        /// Same rule for resolutory conditions, over 16 fields, including Importe, Plazo and
        /// Vencimiento.
        /// </summary>
        public static bool CompletaCargaCondicionResolutoria(NotaSimpleCargaCondicionResolutoria poCarga, NotaSimpleCargaCondicionResolutoria poCargaDescartada)
        {
            bool bCompletada = false;

            if (poCarga != null && poCargaDescartada != null)
            {
                if (poCarga.Beneficiario == "" && poCargaDescartada.Beneficiario != "") { bCompletada = true; poCarga.Beneficiario = poCargaDescartada.Beneficiario; }
                if (poCarga.Desde == "" && poCargaDescartada.Desde != "") { bCompletada = true; poCarga.Desde = poCargaDescartada.Desde; }
                if (poCarga.Diario == "" && poCargaDescartada.Diario != "") { bCompletada = true; poCarga.Diario = poCargaDescartada.Diario; }
                if (poCarga.FechaAsiento == "" && poCargaDescartada.FechaAsiento != "") { bCompletada = true; poCarga.FechaAsiento = poCargaDescartada.FechaAsiento; }
                if (poCarga.FechaEscritura == "" && poCargaDescartada.FechaEscritura != "") { bCompletada = true; poCarga.FechaEscritura = poCargaDescartada.FechaEscritura; }
                if (poCarga.FechaInscripcion == "" && poCargaDescartada.FechaInscripcion != "") { bCompletada = true; poCarga.FechaInscripcion = poCargaDescartada.FechaInscripcion; }
                if (poCarga.Folio == "" && poCargaDescartada.Folio != "") { bCompletada = true; poCarga.Folio = poCargaDescartada.Folio; }
                if (poCarga.Importe == "" && poCargaDescartada.Importe != "") { bCompletada = true; poCarga.Importe = poCargaDescartada.Importe; }
                if (poCarga.Libro == "" && poCargaDescartada.Libro != "") { bCompletada = true; poCarga.Libro = poCargaDescartada.Libro; }
                if (poCarga.Notario == "" && poCargaDescartada.Notario != "") { bCompletada = true; poCarga.Notario = poCargaDescartada.Notario; }
                if (poCarga.NumeroAsiento == "" && poCargaDescartada.NumeroAsiento != "") { bCompletada = true; poCarga.NumeroAsiento = poCargaDescartada.NumeroAsiento; }
                if (poCarga.NumeroInscripcion == "" && poCargaDescartada.NumeroInscripcion != "") { bCompletada = true; poCarga.NumeroInscripcion = poCargaDescartada.NumeroInscripcion; }
                if (poCarga.NumeroProtocolo == "" && poCargaDescartada.NumeroProtocolo != "") { bCompletada = true; poCarga.NumeroProtocolo = poCargaDescartada.NumeroProtocolo; }
                if (poCarga.Plazo == "" && poCargaDescartada.Plazo != "") { bCompletada = true; poCarga.Plazo = poCargaDescartada.Plazo; }
                if (poCarga.Tomo == "" && poCargaDescartada.Tomo != "") { bCompletada = true; poCarga.Tomo = poCargaDescartada.Tomo; }
                if (poCarga.Vencimiento == "" && poCargaDescartada.Vencimiento != "") { bCompletada = true; poCarga.Vencimiento = poCargaDescartada.Vencimiento; }

            }
            return bCompletada;
        }
        /// <summary>
        /// Same rule for censos, over 10 fields.
        /// </summary>
        public static bool CompletaCargaCenso(NotaSimpleCargaCenso poCarga, NotaSimpleCargaCenso poCargaDescartada)
        {
            bool bCompletada = false;

            if (poCarga != null && poCargaDescartada != null)
            {
                if (poCarga.Beneficiario == "" && poCargaDescartada.Beneficiario != "") { bCompletada = true; poCarga.Beneficiario = poCargaDescartada.Beneficiario; }
                if (poCarga.FechaEscritura == "" && poCargaDescartada.FechaEscritura != "") { bCompletada = true; poCarga.FechaEscritura = poCargaDescartada.FechaEscritura; }
                if (poCarga.FechaInscripcion == "" && poCargaDescartada.FechaInscripcion != "") { bCompletada = true; poCarga.FechaInscripcion = poCargaDescartada.FechaInscripcion; }
                if (poCarga.Folio == "" && poCargaDescartada.Folio != "") { bCompletada = true; poCarga.Folio = poCargaDescartada.Folio; }
                if (poCarga.Importe == "" && poCargaDescartada.Importe != "") { bCompletada = true; poCarga.Importe = poCargaDescartada.Importe; }
                if (poCarga.Libro == "" && poCargaDescartada.Libro != "") { bCompletada = true; poCarga.Libro = poCargaDescartada.Libro; }
                if (poCarga.Notario == "" && poCargaDescartada.Notario != "") { bCompletada = true; poCarga.Notario = poCargaDescartada.Notario; }
                if (poCarga.NumeroInscripcion == "" && poCargaDescartada.NumeroInscripcion != "") { bCompletada = true; poCarga.NumeroInscripcion = poCargaDescartada.NumeroInscripcion; }
                if (poCarga.NumeroProtocolo == "" && poCargaDescartada.NumeroProtocolo != "") { bCompletada = true; poCarga.NumeroProtocolo = poCargaDescartada.NumeroProtocolo; }
                if (poCarga.Tomo == "" && poCargaDescartada.Tomo != "") { bCompletada = true; poCarga.Tomo = poCargaDescartada.Tomo; }

            }
            return bCompletada;
        }
        /// <summary>
        /// Same rule for insolvency proceedings, over 15 fields.
        /// </summary>
        public static bool CompletaCargaConcursoAcreedores(NotaSimpleCargaConcursoAcreedores poCarga, NotaSimpleCargaConcursoAcreedores poCargaDescartada)
        {
            bool bCompletada = false;

            if (poCarga != null && poCargaDescartada != null)
            {
                if (poCarga.Beneficiario == "" && poCargaDescartada.Beneficiario != "") { bCompletada = true; poCarga.Beneficiario = poCargaDescartada.Beneficiario; }
                if (poCarga.Diario == "" && poCargaDescartada.Diario != "") { bCompletada = true; poCarga.Diario = poCargaDescartada.Diario; }
                if (poCarga.FechaAnotacion == "" && poCargaDescartada.FechaAnotacion != "") { bCompletada = true; poCarga.FechaAnotacion = poCargaDescartada.FechaAnotacion; }
                if (poCarga.FechaAsiento == "" && poCargaDescartada.FechaAsiento != "") { bCompletada = true; poCarga.FechaAsiento = poCargaDescartada.FechaAsiento; }
                if (poCarga.FechaInscripcion == "" && poCargaDescartada.FechaInscripcion != "") { bCompletada = true; poCarga.FechaInscripcion = poCargaDescartada.FechaInscripcion; }
                if (poCarga.FechaProcedimiento == "" && poCargaDescartada.FechaProcedimiento != "") { bCompletada = true; poCarga.FechaProcedimiento = poCargaDescartada.FechaProcedimiento; }
                if (poCarga.Folio == "" && poCargaDescartada.Folio != "") { bCompletada = true; poCarga.Folio = poCargaDescartada.Folio; }
                if (poCarga.Juzgado == "" && poCargaDescartada.Juzgado != "") { bCompletada = true; poCarga.Juzgado = poCargaDescartada.Juzgado; }
                if (poCarga.LetraAnotacion == "" && poCargaDescartada.LetraAnotacion != "") { bCompletada = true; poCarga.LetraAnotacion = poCargaDescartada.LetraAnotacion; }
                if (poCarga.Libro == "" && poCargaDescartada.Libro != "") { bCompletada = true; poCarga.Libro = poCargaDescartada.Libro; }
                if (poCarga.Notario == "" && poCargaDescartada.Notario != "") { bCompletada = true; poCarga.Notario = poCargaDescartada.Notario; }
                if (poCarga.NumeroAsiento == "" && poCargaDescartada.NumeroAsiento != "") { bCompletada = true; poCarga.NumeroAsiento = poCargaDescartada.NumeroAsiento; }
                if (poCarga.NumeroInscripcion == "" && poCargaDescartada.NumeroInscripcion != "") { bCompletada = true; poCarga.NumeroInscripcion = poCargaDescartada.NumeroInscripcion; }
                if (poCarga.NumeroProcedimiento == "" && poCargaDescartada.NumeroProcedimiento != "") { bCompletada = true; poCarga.NumeroProcedimiento = poCargaDescartada.NumeroProcedimiento; }
                if (poCarga.Tomo == "" && poCargaDescartada.Tomo != "") { bCompletada = true; poCarga.Tomo = poCargaDescartada.Tomo; }

            }
            return bCompletada;
        }
        /// <summary>
        /// Same rule for financial leases, over 16 fields.
        /// </summary>
        public static bool CompletaCargaArrendamientoFinanciero(NotaSimpleCargaArrendamientoFinanciero poCarga, NotaSimpleCargaArrendamientoFinanciero poCargaDescartada)
        {
            bool bCompletada = false;

            if (poCarga != null && poCargaDescartada != null)
            {
                if (poCarga.Beneficiario == "" && poCargaDescartada.Beneficiario != "") { bCompletada = true; poCarga.Beneficiario = poCargaDescartada.Beneficiario; }
                if (poCarga.Desde == "" && poCargaDescartada.Desde != "") { bCompletada = true; poCarga.Desde = poCargaDescartada.Desde; }
                if (poCarga.Diario == "" && poCargaDescartada.Diario != "") { bCompletada = true; poCarga.Diario = poCargaDescartada.Diario; }
                if (poCarga.FechaAsiento == "" && poCargaDescartada.FechaAsiento != "") { bCompletada = true; poCarga.FechaAsiento = poCargaDescartada.FechaAsiento; }
                if (poCarga.FechaEscritura == "" && poCargaDescartada.FechaEscritura != "") { bCompletada = true; poCarga.FechaEscritura = poCargaDescartada.FechaEscritura; }
                if (poCarga.FechaInscripcion == "" && poCargaDescartada.FechaInscripcion != "") { bCompletada = true; poCarga.FechaInscripcion = poCargaDescartada.FechaInscripcion; }
                if (poCarga.Folio == "" && poCargaDescartada.Folio != "") { bCompletada = true; poCarga.Folio = poCargaDescartada.Folio; }
                if (poCarga.Importe == "" && poCargaDescartada.Importe != "") { bCompletada = true; poCarga.Importe = poCargaDescartada.Importe; }
                if (poCarga.Libro == "" && poCargaDescartada.Libro != "") { bCompletada = true; poCarga.Libro = poCargaDescartada.Libro; }
                if (poCarga.Notario == "" && poCargaDescartada.Notario != "") { bCompletada = true; poCarga.Notario = poCargaDescartada.Notario; }
                if (poCarga.NumeroAsiento == "" && poCargaDescartada.NumeroAsiento != "") { bCompletada = true; poCarga.NumeroAsiento = poCargaDescartada.NumeroAsiento; }
                if (poCarga.NumeroInscripcion == "" && poCargaDescartada.NumeroInscripcion != "") { bCompletada = true; poCarga.NumeroInscripcion = poCargaDescartada.NumeroInscripcion; }
                if (poCarga.NumeroProtocolo == "" && poCargaDescartada.NumeroProtocolo != "") { bCompletada = true; poCarga.NumeroProtocolo = poCargaDescartada.NumeroProtocolo; }
                if (poCarga.Plazo == "" && poCargaDescartada.Plazo != "") { bCompletada = true; poCarga.Plazo = poCargaDescartada.Plazo; }
                if (poCarga.Tomo == "" && poCargaDescartada.Tomo != "") { bCompletada = true; poCarga.Tomo = poCargaDescartada.Tomo; }
                if (poCarga.Vencimiento == "" && poCargaDescartada.Vencimiento != "") { bCompletada = true; poCarga.Vencimiento = poCargaDescartada.Vencimiento; }
            }
            return bCompletada;
        }
        /// <summary>
        /// Same rule for presentation entries, over 21 fields, the widest set after Otras.
        /// </summary>
        public static bool CompletaCargaAsientoPresentacion(NotaSimpleCargaAsientoPresentacion poCarga, NotaSimpleCargaAsientoPresentacion poCargaDescartada)
        {
            bool bCompletada = false;

            if (poCarga != null && poCargaDescartada != null)
            {
                if (poCarga.Beneficiario == "" && poCargaDescartada.Beneficiario != "") { bCompletada = true; poCarga.Beneficiario = poCargaDescartada.Beneficiario; }
                if (poCarga.Costes == "" && poCargaDescartada.Costes != "") { bCompletada = true; poCarga.Costes = poCargaDescartada.Costes; }
                if (poCarga.Desde == "" && poCargaDescartada.Desde != "") { bCompletada = true; poCarga.Desde = poCargaDescartada.Desde; }
                if (poCarga.Diario == "" && poCargaDescartada.Diario != "") { bCompletada = true; poCarga.Diario = poCargaDescartada.Diario; }
                if (poCarga.FechaAsiento == "" && poCargaDescartada.FechaAsiento != "") { bCompletada = true; poCarga.FechaAsiento = poCargaDescartada.FechaAsiento; }
                if (poCarga.FechaEscritura == "" && poCargaDescartada.FechaEscritura != "") { bCompletada = true; poCarga.FechaEscritura = poCargaDescartada.FechaEscritura; }
                if (poCarga.FechaProcedimiento == "" && poCargaDescartada.FechaProcedimiento != "") { bCompletada = true; poCarga.FechaProcedimiento = poCargaDescartada.FechaProcedimiento; }
                if (poCarga.Gastos == "" && poCargaDescartada.Gastos != "") { bCompletada = true; poCarga.Gastos = poCargaDescartada.Gastos; }
                if (poCarga.Importe == "" && poCargaDescartada.Importe != "") { bCompletada = true; poCarga.Importe = poCargaDescartada.Importe; }
                if (poCarga.InteresesDemora == "" && poCargaDescartada.InteresesDemora != "") { bCompletada = true; poCarga.InteresesDemora = poCargaDescartada.InteresesDemora; }
                if (poCarga.InteresesRemuneratorio == "" && poCargaDescartada.InteresesRemuneratorio != "") { bCompletada = true; poCarga.InteresesRemuneratorio = poCargaDescartada.InteresesRemuneratorio; }
                if (poCarga.Juzgado == "" && poCargaDescartada.Juzgado != "") { bCompletada = true; poCarga.Juzgado = poCargaDescartada.Juzgado; }
                if (poCarga.Notario == "" && poCargaDescartada.Notario != "") { bCompletada = true; poCarga.Notario = poCargaDescartada.Notario; }
                if (poCarga.NumeroAsiento == "" && poCargaDescartada.NumeroAsiento != "") { bCompletada = true; poCarga.NumeroAsiento = poCargaDescartada.NumeroAsiento; }
                if (poCarga.NumeroProcedimiento == "" && poCargaDescartada.NumeroProcedimiento != "") { bCompletada = true; poCarga.NumeroProcedimiento = poCargaDescartada.NumeroProcedimiento; }
                if (poCarga.NumeroProtocolo == "" && poCargaDescartada.NumeroProtocolo != "") { bCompletada = true; poCarga.NumeroProtocolo = poCargaDescartada.NumeroProtocolo; }
                if (poCarga.Plazo == "" && poCargaDescartada.Plazo != "") { bCompletada = true; poCarga.Plazo = poCargaDescartada.Plazo; }
                if (poCarga.RecargoApremio == "" && poCargaDescartada.RecargoApremio != "") { bCompletada = true; poCarga.RecargoApremio = poCargaDescartada.RecargoApremio; }
                if (poCarga.ValorCompra == "" && poCargaDescartada.ValorCompra != "") { bCompletada = true; poCarga.ValorCompra = poCargaDescartada.ValorCompra; }
                if (poCarga.ValorTasacion == "" && poCargaDescartada.ValorTasacion != "") { bCompletada = true; poCarga.ValorTasacion = poCargaDescartada.ValorTasacion; }
                if (poCarga.Vencimiento == "" && poCargaDescartada.Vencimiento != "") { bCompletada = true; poCarga.Vencimiento = poCargaDescartada.Vencimiento; }
            }
            return bCompletada;
        }
        /// <summary>
        /// Same rule for the Otras catch-all, over 31 fields, the largest set here.
        /// </summary>
        public static bool CompletaCargaOtras(NotaSimpleCargaOtras poCarga, NotaSimpleCargaOtras poCargaDescartada)
        {
            bool bCompletada = false;

            if (poCarga != null && poCargaDescartada != null)
            {
                if (poCarga.Beneficiario == "" && poCargaDescartada.Beneficiario != "") { bCompletada = true; poCarga.Beneficiario = poCargaDescartada.Beneficiario; }
                if (poCarga.Costes == "" && poCargaDescartada.Costes != "") { bCompletada = true; poCarga.Costes = poCargaDescartada.Costes; }
                if (poCarga.Desde == "" && poCargaDescartada.Desde != "") { bCompletada = true; poCarga.Desde = poCargaDescartada.Desde; }
                if (poCarga.Diario == "" && poCargaDescartada.Diario != "") { bCompletada = true; poCarga.Diario = poCargaDescartada.Diario; }
                if (poCarga.Fecha == "" && poCargaDescartada.Fecha != "") { bCompletada = true; poCarga.Fecha = poCargaDescartada.Fecha; }
                if (poCarga.FechaAnotacion == "" && poCargaDescartada.FechaAnotacion != "") { bCompletada = true; poCarga.FechaAnotacion = poCargaDescartada.FechaAnotacion; }
                if (poCarga.FechaAsiento == "" && poCargaDescartada.FechaAsiento != "") { bCompletada = true; poCarga.FechaAsiento = poCargaDescartada.FechaAsiento; }
                if (poCarga.FechaEscritura == "" && poCargaDescartada.FechaEscritura != "") { bCompletada = true; poCarga.FechaEscritura = poCargaDescartada.FechaEscritura; }
                if (poCarga.FechaInscripcion == "" && poCargaDescartada.FechaInscripcion != "") { bCompletada = true; poCarga.FechaInscripcion = poCargaDescartada.FechaInscripcion; }
                if (poCarga.FechaProcedimiento == "" && poCargaDescartada.FechaProcedimiento != "") { bCompletada = true; poCarga.FechaProcedimiento = poCargaDescartada.FechaProcedimiento; }
                if (poCarga.Folio == "" && poCargaDescartada.Folio != "") { bCompletada = true; poCarga.Folio = poCargaDescartada.Folio; }
                if (poCarga.Gastos == "" && poCargaDescartada.Gastos != "") { bCompletada = true; poCarga.Gastos = poCargaDescartada.Gastos; }
                if (poCarga.Importe == "" && poCargaDescartada.Importe != "") { bCompletada = true; poCarga.Importe = poCargaDescartada.Importe; }
                if (poCarga.Impuesto == "" && poCargaDescartada.Impuesto != "") { bCompletada = true; poCarga.Impuesto = poCargaDescartada.Impuesto; }
                if (poCarga.InteresesDemora == "" && poCargaDescartada.InteresesDemora != "") { bCompletada = true; poCarga.InteresesDemora = poCargaDescartada.InteresesDemora; }
                if (poCarga.InteresesRemuneratorio == "" && poCargaDescartada.InteresesRemuneratorio != "") { bCompletada = true; poCarga.InteresesRemuneratorio = poCargaDescartada.InteresesRemuneratorio; }
                if (poCarga.Juzgado == "" && poCargaDescartada.Juzgado != "") { bCompletada = true; poCarga.Juzgado = poCargaDescartada.Juzgado; }
                if (poCarga.LetraAnotacion == "" && poCargaDescartada.LetraAnotacion != "") { bCompletada = true; poCarga.LetraAnotacion = poCargaDescartada.LetraAnotacion; }
                if (poCarga.Libro == "" && poCargaDescartada.Libro != "") { bCompletada = true; poCarga.Libro = poCargaDescartada.Libro; }
                if (poCarga.Notario == "" && poCargaDescartada.Notario != "") { bCompletada = true; poCarga.Notario = poCargaDescartada.Notario; }
                if (poCarga.NumeroAsiento == "" && poCargaDescartada.NumeroAsiento != "") { bCompletada = true; poCarga.NumeroAsiento = poCargaDescartada.NumeroAsiento; }
                if (poCarga.NumeroInscripcion == "" && poCargaDescartada.NumeroInscripcion != "") { bCompletada = true; poCarga.NumeroInscripcion = poCargaDescartada.NumeroInscripcion; }
                if (poCarga.NumeroProcedimiento == "" && poCargaDescartada.NumeroProcedimiento != "") { bCompletada = true; poCarga.NumeroProcedimiento = poCargaDescartada.NumeroProcedimiento; }
                if (poCarga.NumeroProtocolo == "" && poCargaDescartada.NumeroProtocolo != "") { bCompletada = true; poCarga.NumeroProtocolo = poCargaDescartada.NumeroProtocolo; }
                if (poCarga.Plazo == "" && poCargaDescartada.Plazo != "") { bCompletada = true; poCarga.Plazo = poCargaDescartada.Plazo; }
                if (poCarga.RecargoApremio == "" && poCargaDescartada.RecargoApremio != "") { bCompletada = true; poCarga.RecargoApremio = poCargaDescartada.RecargoApremio; }
                if (poCarga.Tipo == "" && poCargaDescartada.Tipo != "") { bCompletada = true; poCarga.Tipo = poCargaDescartada.Tipo; }
                if (poCarga.Tomo == "" && poCargaDescartada.Tomo != "") { bCompletada = true; poCarga.Tomo = poCargaDescartada.Tomo; }
                if (poCarga.ValorCompra == "" && poCargaDescartada.ValorCompra != "") { bCompletada = true; poCarga.ValorCompra = poCargaDescartada.ValorCompra; }
                if (poCarga.ValorTasacion == "" && poCargaDescartada.ValorTasacion != "") { bCompletada = true; poCarga.ValorTasacion = poCargaDescartada.ValorTasacion; }
                if (poCarga.Vencimiento == "" && poCargaDescartada.Vencimiento != "") { bCompletada = true; poCarga.Vencimiento = poCargaDescartada.Vencimiento; }

            }
            return bCompletada;
        }
        /// <summary>
        /// Same rule for one mortgage state, over 23 fields; Moneda is not among the copied fields.
        /// </summary>
        public static bool CompletaCargaHipoteca(NotaSimpleCargaHipotecaEstado poCarga, NotaSimpleCargaHipotecaEstado poCargaDescartada)
        {
            bool bCompletada = false;

            if (poCarga != null && poCargaDescartada != null)
            {
                if (poCarga.Beneficiario == "" && poCargaDescartada.Beneficiario != "") { bCompletada = true; poCarga.Beneficiario = poCargaDescartada.Beneficiario; }
                if (poCarga.Costes == "" && poCargaDescartada.Costes != "") { bCompletada = true; poCarga.Costes = poCargaDescartada.Costes; }
                if (poCarga.Desde == "" && poCargaDescartada.Desde != "") { bCompletada = true; poCarga.Desde = poCargaDescartada.Desde; }
                if (poCarga.Diario == "" && poCargaDescartada.Diario != "") { bCompletada = true; poCarga.Diario = poCargaDescartada.Diario; }
                if (poCarga.FechaAsiento == "" && poCargaDescartada.FechaAsiento != "") { bCompletada = true; poCarga.FechaAsiento = poCargaDescartada.FechaAsiento; }
                if (poCarga.FechaEscritura == "" && poCargaDescartada.FechaEscritura != "") { bCompletada = true; poCarga.FechaEscritura = poCargaDescartada.FechaEscritura; }
                if (poCarga.FechaInscripcion == "" && poCargaDescartada.FechaInscripcion != "") { bCompletada = true; poCarga.FechaInscripcion = poCargaDescartada.FechaInscripcion; }
                if (poCarga.Folio == "" && poCargaDescartada.Folio != "") { bCompletada = true; poCarga.Folio = poCargaDescartada.Folio; }
                if (poCarga.Gastos == "" && poCargaDescartada.Gastos != "") { bCompletada = true; poCarga.Gastos = poCargaDescartada.Gastos; }
                if (poCarga.Importe == "" && poCargaDescartada.Importe != "") { bCompletada = true; poCarga.Importe = poCargaDescartada.Importe; }
                if (poCarga.InteresesDemora == "" && poCargaDescartada.InteresesDemora != "") { bCompletada = true; poCarga.InteresesDemora = poCargaDescartada.InteresesDemora; }
                if (poCarga.InteresesRemuneratorio == "" && poCargaDescartada.InteresesRemuneratorio != "") { bCompletada = true; poCarga.InteresesRemuneratorio = poCargaDescartada.InteresesRemuneratorio; }
                if (poCarga.Libro == "" && poCargaDescartada.Libro != "") { bCompletada = true; poCarga.Libro = poCargaDescartada.Libro; }
                if (poCarga.Notario == "" && poCargaDescartada.Notario != "") { bCompletada = true; poCarga.Notario = poCargaDescartada.Notario; }
                if (poCarga.NumeroAsiento == "" && poCargaDescartada.NumeroAsiento != "") { bCompletada = true; poCarga.NumeroAsiento = poCargaDescartada.NumeroAsiento; }
                if (poCarga.NumeroInscripcion == "" && poCargaDescartada.NumeroInscripcion != "") { bCompletada = true; poCarga.NumeroInscripcion = poCargaDescartada.NumeroInscripcion; }
                if (poCarga.NumeroProtocolo == "" && poCargaDescartada.NumeroProtocolo != "") { bCompletada = true; poCarga.NumeroProtocolo = poCargaDescartada.NumeroProtocolo; }
                if (poCarga.Plazo == "" && poCargaDescartada.Plazo != "") { bCompletada = true; poCarga.Plazo = poCargaDescartada.Plazo; }
                if (poCarga.RecargoApremio == "" && poCargaDescartada.RecargoApremio != "") { bCompletada = true; poCarga.RecargoApremio = poCargaDescartada.RecargoApremio; }
                if (poCarga.Tomo == "" && poCargaDescartada.Tomo != "") { bCompletada = true; poCarga.Tomo = poCargaDescartada.Tomo; }
                if (poCarga.ValorCompra == "" && poCargaDescartada.ValorCompra != "") { bCompletada = true; poCarga.ValorCompra = poCargaDescartada.ValorCompra; }
                if (poCarga.ValorTasacion == "" && poCargaDescartada.ValorTasacion != "") { bCompletada = true; poCarga.ValorTasacion = poCargaDescartada.ValorTasacion; }
                if (poCarga.Vencimiento == "" && poCargaDescartada.Vencimiento != "") { bCompletada = true; poCarga.Vencimiento = poCargaDescartada.Vencimiento; }
            }
            return bCompletada;
        }
        /// <summary>
        /// Merges a discarded parse of the same charge into poCarga, one sub-object at a time in a
        /// fixed order, stopping at the first sub-object that receives any value; later sub-objects
        /// are not touched even if they could be filled. Both arguments must be non-null, since
        /// their sub-objects are read directly. When something was copied, the discarded text is
        /// prepended to poCarga.Texto with a space.
        /// </summary>
        public static void CompletaCarga(NotaSimpleCarga poCarga, NotaSimpleCarga poCargaDescartada)
        {
            bool bCompletada = false;

            // Afecciones is tried first, so when both it and a later sub-object could be filled,
            // only Afecciones is.
            bCompletada = CompletaCargaAfecciones(poCarga.Afecciones, poCargaDescartada.Afecciones);
            if (!bCompletada) bCompletada = CompletaCargaCargasUrbanisticas(poCarga.CargasUrbanisticas, poCargaDescartada.CargasUrbanisticas);
            if (!bCompletada) bCompletada = CompletaCargaEmbargo(poCarga.Embargo, poCargaDescartada.Embargo);
            if (!bCompletada) bCompletada = CompletaCargaCertificacion(poCarga.Certificacion, poCargaDescartada.Certificacion);
            if (!bCompletada) bCompletada = CompletaCargaServidumbre(poCarga.Servidumbre, poCargaDescartada.Servidumbre);
            if (!bCompletada) bCompletada = CompletaCargaCondicionResolutoria(poCarga.CondicionResolutoria, poCargaDescartada.CondicionResolutoria);
            if (!bCompletada) bCompletada = CompletaCargaCenso(poCarga.Censo, poCargaDescartada.Censo);
            if (!bCompletada) bCompletada = CompletaCargaConcursoAcreedores(poCarga.ConcursoAcreedores, poCargaDescartada.ConcursoAcreedores);
            if (!bCompletada) bCompletada = CompletaCargaArrendamientoFinanciero(poCarga.ArrendamientoFinanciero, poCargaDescartada.ArrendamientoFinanciero);
            if (!bCompletada) bCompletada = CompletaCargaAsientoPresentacion(poCarga.AsientoPresentacion, poCargaDescartada.AsientoPresentacion);
            if (!bCompletada) bCompletada = CompletaCargaOtras(poCarga.Otras, poCargaDescartada.Otras);
            // For mortgages only the last state of each HipotecaEstados array is compared, found
            // with GetUpperBound(0); both charges need a Hipoteca with a non-null state array.
            if (!bCompletada) { if (poCarga.Hipoteca != null && poCarga.Hipoteca.HipotecaEstados != null && poCargaDescartada.Hipoteca != null && poCargaDescartada.Hipoteca.HipotecaEstados != null) bCompletada = CompletaCargaHipoteca(poCarga.Hipoteca.HipotecaEstados[poCarga.Hipoteca.HipotecaEstados.GetUpperBound(0)], poCargaDescartada.Hipoteca.HipotecaEstados[poCargaDescartada.Hipoteca.HipotecaEstados.GetUpperBound(0)]); }

            // The texts are joined only when a value was actually copied, so merging a discarded
            // charge that adds nothing leaves poCarga.Texto unchanged.
            if (bCompletada)
                poCarga.Texto = poCargaDescartada.Texto + " " + poCarga.Texto;

        }
        /// <summary>
        /// Appends a mortgage state to poCarga.Hipoteca.HipotecaEstados by copying into an array
        /// one element longer, and adds the state's text on a new line of poCarga.Texto.
        /// poCarga.Hipoteca must be non-null.
        /// </summary>
        public static void AnadeHipoteca(NotaSimpleCarga poCarga, NotaSimpleCargaHipotecaEstado poHipotecaEstado)
        {
            NotaSimpleCargaHipotecaEstado[] aEstadosTemp = null;
            // A null array or a one-element array holding null counts as empty, so the result
            // holds only the new state. Example: [A, B] has upper bound 1 and becomes [A, B, new]
            // of length 3; [null] becomes [new], the copied null being overwritten at index 0.
            if (poCarga.Hipoteca.HipotecaEstados == null || (poCarga.Hipoteca.HipotecaEstados.GetUpperBound(0) == 0 && poCarga.Hipoteca.HipotecaEstados[0] == null))
            {
                aEstadosTemp = new NotaSimpleCargaHipotecaEstado[1];
            }
            else
            {
                aEstadosTemp = new NotaSimpleCargaHipotecaEstado[poCarga.Hipoteca.HipotecaEstados.GetUpperBound(0) + 2];
            }

            int i = 0;
            if (poCarga.Hipoteca.HipotecaEstados != null)
            {
                foreach (NotaSimpleCargaHipotecaEstado c in poCarga.Hipoteca.HipotecaEstados)
                {
                    aEstadosTemp[i] = c;
                    i++;
                }
            }
            // The new state goes in the last slot, which the copy loop leaves free when the old
            // array was not empty.
            aEstadosTemp[aEstadosTemp.GetUpperBound(0)] = poHipotecaEstado;
            poCarga.Hipoteca.HipotecaEstados = aEstadosTemp;
            poCarga.Texto = poCarga.Texto + System.Environment.NewLine + poHipotecaEstado.Texto;
        }
        /// <summary>
        /// Adds a parsed charge to the array or, for a mortgage continuation, folds it into the
        /// mortgage already in the array. If poCargaDescartada is given, its values first fill gaps
        /// in poCarga through CompletaCarga. poCargas is passed by ref because a longer array
        /// replaces it.
        /// </summary>
        public static void AnadeCarga(ref NotaSimpleCarga[] poCargas, NotaSimpleCarga poCarga, NotaSimpleCarga poCargaDescartada = null)
        {
            if (poCargaDescartada != null)
                CompletaCarga(poCarga, poCargaDescartada);

            // oCargaEncontradaHipoteca stays null unless poCarga itself carries a Hipoteca, so
            // charges without a Hipoteca always take the append path.
            NotaSimpleCarga oCargaEncontradaHipoteca = null;
            bool bEsNuevaCargaHipoteca = false;

            if (poCarga.Hipoteca != null)
            {
                // A charge counts as a new mortgage only when its first state's Descripcion equals
                // CONST_TIPO_CARGA_HIPOTECAS exactly; any other description is treated as a change
                // to an existing mortgage.
                if (poCarga.Hipoteca.HipotecaEstados != null)
                    if (poCarga.Hipoteca.HipotecaEstados[0].Descripcion == Constantes.Literales.Default.CONST_TIPO_CARGA_HIPOTECAS)
                        bEsNuevaCargaHipoteca = true;

                if (poCargas != null)
                {
                    // The loop does not break, so the last charge in the array that has a Hipoteca
                    // is the one chosen.
                    foreach (NotaSimpleCarga c in poCargas)
                    {
                        if (c != null && c.Hipoteca != null)
                            oCargaEncontradaHipoteca = c;
                    }
                }
            }
            // A continuation is merged when a mortgage already exists: only its first state is
            // appended to that charge, and poCarga itself is not placed in the array and gets no
            // IDCarga. With no mortgage yet in the array, even a continuation is added as a charge
            // of its own.
            if (bEsNuevaCargaHipoteca == false && oCargaEncontradaHipoteca != null)
                AnadeHipoteca(oCargaEncontradaHipoteca, poCarga.Hipoteca.HipotecaEstados[0]);
            else
            {
                NotaSimpleCarga[] lCargasTemp = null;
                // As in AnadeHipoteca, null or a single null slot counts as empty.
                if (poCargas == null || (poCargas.GetUpperBound(0) == 0 && poCargas[0] == null))
                {
                    lCargasTemp = new NotaSimpleCarga[1];
                }
                else
                {
                    lCargasTemp = new NotaSimpleCarga[poCargas.GetUpperBound(0) + 2];
                }

                int i = 0;
                if (poCargas != null)
                {
                    foreach (NotaSimpleCarga c in poCargas)
                    {
                        lCargasTemp[i] = c;
                        i++;
                    }
                }
                // IDCarga is the 1-based position of the charge in the new array. Example: two
                // existing charges give a length-3 array with upper bound 2, so IDCarga is 3 and
                // the charge sits at index 2.
                poCarga.IDCarga = lCargasTemp.GetUpperBound(0) + 1;
                lCargasTemp[lCargasTemp.GetUpperBound(0)] = poCarga;
                poCargas = lCargasTemp;

            }
        }
        /// <summary>
        /// Folds one mortgage state into the running final summary; CalculaHipotecaFinal calls it
        /// for each state in array order, so the order of states decides which values win.
        /// </summary>
        private static void ActualizaHipotecaFinal(NotaSimpleCargaHipotecaFinal poHipotecaFinal, NotaSimpleCargaHipotecaEstado poHipotecaEstado)
        {
            // The label comes from the combined old and new descriptions. If
            // TokensSeccionCargas_HipotecaModificadaEtiqueta yields anything other than the plain
            // mortgage literal, that label replaces the description.
            string sDescripcion = poHipotecaFinal.Descripcion + " " + poHipotecaEstado.Descripcion;
            sDescripcion = CAnalizadorCargas.TokensSeccionCargas_HipotecaModificadaEtiqueta(sDescripcion);
            if (sDescripcion != Constantes.Literales.Default.CONST_TIPO_CARGA_HIPOTECAS)
                poHipotecaFinal.Descripcion = sDescripcion;
            else
            {
                string sTokenEncontrado = "";
                // Otherwise the state's description is searched for a modification token, first in
                // EsHipotecaModificaciones and then in HipotecaModificada, and a found token is
                // appended to the description; an empty description falls back to the plain
                // mortgage literal.
                int nPos = CLRoutinesGeneral.BuscaTokenEnCadena(poHipotecaEstado.Descripcion, CAnalizadorCargas.TokensSeccionCargas_EsHipotecaModificaciones(), ref sTokenEncontrado);
                if (sTokenEncontrado == "")
                    nPos = CLRoutinesGeneral.BuscaTokenEnCadena(poHipotecaEstado.Descripcion, CAnalizadorCargas.TokensSeccionCargas_HipotecaModificada(), ref sTokenEncontrado);

                if (nPos >= 0 && sTokenEncontrado != "")
                {
                    // The " - " separator is added only when a description already exists, so the
                    // first token stands alone.
                    if (poHipotecaFinal.Descripcion != "") poHipotecaFinal.Descripcion = poHipotecaFinal.Descripcion + " - ";
                        poHipotecaFinal.Descripcion = poHipotecaFinal.Descripcion + sTokenEncontrado;
                }
                if (poHipotecaFinal.Descripcion == "") poHipotecaFinal.Descripcion = Constantes.Literales.Default.CONST_TIPO_CARGA_HIPOTECAS;
            }
            // A state whose description contains the novation literal wipes the amounts, terms,
            // notarial, inscription, volume and entry data gathered so far, so the summary
            // restarts from the novation; Beneficiario and Descripcion are kept.
            if (poHipotecaEstado.Descripcion.IndexOf(Constantes.Literales.Default.CONST_TIPO_CARGA_HIPOTECAS_NOVACION) >= 0)
            {
                poHipotecaFinal.Importe = "";
                poHipotecaFinal.Moneda = "";
                poHipotecaFinal.InteresesRemuneratorio = "";
                poHipotecaFinal.InteresesDemora = "";
                poHipotecaFinal.Costes = "";
                poHipotecaFinal.Gastos = "";
                poHipotecaFinal.RecargoApremio = "";
                poHipotecaFinal.ValorTasacion = "";
                poHipotecaFinal.ValorCompra = "";
                poHipotecaFinal.Plazo = "";
                poHipotecaFinal.Desde = "";
                poHipotecaFinal.Vencimiento = "";
                poHipotecaFinal.Notario = "";
                poHipotecaFinal.FechaEscritura = "";
                poHipotecaFinal.NumeroProtocolo = "";
                poHipotecaFinal.NumeroInscripcion = "";
                poHipotecaFinal.FechaInscripcion = "";
                poHipotecaFinal.Tomo = "";
                poHipotecaFinal.Libro = "";
                poHipotecaFinal.Folio = "";
                poHipotecaFinal.NumeroAsiento = "";
                poHipotecaFinal.FechaAsiento = "";
                poHipotecaFinal.Diario = "";

            }
            // Economic fields take the latest non-empty value: a later state overrides an earlier
            // one, and an empty value leaves the earlier one in place.
            if (poHipotecaEstado.Beneficiario != "") poHipotecaFinal.Beneficiario = poHipotecaEstado.Beneficiario;
            if (poHipotecaEstado.Importe != "") poHipotecaFinal.Importe = poHipotecaEstado.Importe;
            if (poHipotecaEstado.Moneda != "") poHipotecaFinal.Moneda = poHipotecaEstado.Moneda;
            if (poHipotecaEstado.InteresesRemuneratorio != "") poHipotecaFinal.InteresesRemuneratorio = poHipotecaEstado.InteresesRemuneratorio;
            if (poHipotecaEstado.InteresesDemora != "") poHipotecaFinal.InteresesDemora = poHipotecaEstado.InteresesDemora;
            if (poHipotecaEstado.Costes != "") poHipotecaFinal.Costes = poHipotecaEstado.Costes;
            if (poHipotecaEstado.Gastos != "") poHipotecaFinal.Gastos = poHipotecaEstado.Gastos;
            if (poHipotecaEstado.RecargoApremio != "") poHipotecaFinal.RecargoApremio = poHipotecaEstado.RecargoApremio;
            if (poHipotecaEstado.ValorTasacion != "") poHipotecaFinal.ValorTasacion = poHipotecaEstado.ValorTasacion;
            if (poHipotecaEstado.ValorCompra != "") poHipotecaFinal.ValorCompra = poHipotecaEstado.ValorCompra;
            if (poHipotecaEstado.Plazo != "") poHipotecaFinal.Plazo = poHipotecaEstado.Plazo;
            if (poHipotecaEstado.Desde != "") poHipotecaFinal.Desde = poHipotecaEstado.Desde;
            if (poHipotecaEstado.Vencimiento != "") poHipotecaFinal.Vencimiento = poHipotecaEstado.Vencimiento;
            // Registry and notarial data go by groups and keep the first group found: notary with
            // deed date and protocol, inscription number with date, volume/book/folio, and entry
            // number/date/diary. Example: states with Importe 100000 then 150000 and notaries N1
            // then N2 give Importe 150000 and notary N1; if the second state is a novation, the
            // wipe empties the notary first, so N2 is taken.
            if (poHipotecaFinal.Notario == "" && poHipotecaEstado.Notario != "")
            {
                poHipotecaFinal.Notario = poHipotecaEstado.Notario;
                poHipotecaFinal.FechaEscritura = poHipotecaEstado.FechaEscritura;
                poHipotecaFinal.NumeroProtocolo = poHipotecaEstado.NumeroProtocolo;
            }
            if (poHipotecaFinal.NumeroInscripcion == "" && poHipotecaEstado.NumeroInscripcion != "")
            {
                poHipotecaFinal.NumeroInscripcion = poHipotecaEstado.NumeroInscripcion;
                poHipotecaFinal.FechaInscripcion = poHipotecaEstado.FechaInscripcion;
            }
            // Volume, book and folio are copied only when all three are still empty in the summary
            // and the state has at least one of them; the state's empty members are copied as
            // empty.
            if (poHipotecaFinal.Tomo == "" && poHipotecaFinal.Libro == "" && poHipotecaFinal.Folio == "" &&
                (poHipotecaEstado.Tomo != "" || poHipotecaEstado.Libro != "" || poHipotecaEstado.Folio != ""))
            {
                poHipotecaFinal.Tomo = poHipotecaEstado.Tomo;
                poHipotecaFinal.Libro = poHipotecaEstado.Libro;
                poHipotecaFinal.Folio = poHipotecaEstado.Folio;
            }
            // The entry group follows the same rule: copied whole from the first state that has
            // any of number, date or diary.
            if (poHipotecaFinal.NumeroAsiento == "" && poHipotecaFinal.FechaAsiento == "" && poHipotecaFinal.Diario == "" &&
                (poHipotecaEstado.NumeroAsiento != "" || poHipotecaEstado.FechaAsiento != "" || poHipotecaEstado.Diario != ""))
            {
                poHipotecaFinal.NumeroAsiento = poHipotecaEstado.NumeroAsiento;
                poHipotecaFinal.FechaAsiento = poHipotecaEstado.FechaAsiento;
                poHipotecaFinal.Diario = poHipotecaEstado.Diario;
            }
        }
        /// <summary>
        /// Builds each mortgage's final summary by folding its states in array order. An existing
        /// HipotecaFinal is reused, not cleared, so running this twice folds the states onto the
        /// earlier result. Null entries and charges without a Hipoteca or state array are skipped.
        /// </summary>
        public static void CalculaHipotecaFinal(ref NotaSimpleCarga[] poCargas)
        {
            if (poCargas != null)
            {
                foreach (NotaSimpleCarga oCarga in poCargas)
                {
                    if (oCarga != null && oCarga.Hipoteca != null && oCarga.Hipoteca.HipotecaEstados != null)
                    {
                        // A summary object is created on demand, so charges passed here need not
                        // have one beforehand.
                        if (oCarga.Hipoteca.HipotecaFinal == null)
                            oCarga.Hipoteca.HipotecaFinal = new NotaSimpleCargaHipotecaFinal();
                        foreach (NotaSimpleCargaHipotecaEstado p in oCarga.Hipoteca.HipotecaEstados)
                        {
                            ActualizaHipotecaFinal(oCarga.Hipoteca.HipotecaFinal, p);
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Rewrites phrases "EUROS POR &lt;n&gt; AÑOS DE", for n written in words or digits from
        /// CLConversor.ListaUnidades and ListaDecenas, as "EUROS DE" left-padded with spaces to the
        /// same length. Keeping the length means character positions in the rest of the text do not
        /// shift, apart from the final Trim, which removes the padding when the phrase opens the
        /// text.
        /// </summary>
        public static string EliminaTextoPorAñosDe(string psTexto)
        {
            string sTexto = psTexto.Trim();
            // Empty or whitespace-only input returns empty without consulting CLConversor.
            if(sTexto!="")
            {
                foreach (CLConversor.Cantidad c in CLConversor.ListaUnidades())
                {
                    // Example: "EUROS POR 5 AÑOS DE" has 19 characters and "EUROS DE" 8, so 11
                    // spaces are prepended. string.Replace compares ordinally, so only this exact
                    // spelling and case match; the fixed " AÑOS DE" after the number keeps "1"
                    // from matching inside "10".
                    string sAExtraer = "EUROS POR " + c.sNombre + " AÑOS DE";
                    string sAPoner = "EUROS DE";
                    // The pad length is never negative: "EUROS POR " and " AÑOS DE" alone give 18
                    // characters against the 8 of "EUROS DE", so at least 10 spaces are added.
                    sAPoner = CLRoutinesStr.CaracterRepetido(' ', sAExtraer.Length - sAPoner.Length) + sAPoner;
                    sTexto = sTexto.Replace(sAExtraer, sAPoner);
                    sAExtraer = "EUROS POR " + c.nValor.ToString() + " AÑOS DE";
                    sAPoner = "EUROS DE";
                    sAPoner = CLRoutinesStr.CaracterRepetido(' ', sAExtraer.Length - sAPoner.Length) + sAPoner;
                    sTexto = sTexto.Replace(sAExtraer, sAPoner);
                    
                }
                // The same two replacements for tens; values not in either list are left as
                // written.
                foreach (CLConversor.Cantidad c in CLConversor.ListaDecenas())
                {
                    string sAExtraer = "EUROS POR " + c.sNombre + " AÑOS DE";
                    string sAPoner = "EUROS DE";
                    sAPoner = CLRoutinesStr.CaracterRepetido(' ', sAExtraer.Length - sAPoner.Length) + sAPoner;
                    sTexto = sTexto.Replace(sAExtraer, sAPoner);
                    sAExtraer = "EUROS POR " + c.nValor.ToString() + " AÑOS DE";
                    sAPoner = "EUROS DE";
                    sAPoner = CLRoutinesStr.CaracterRepetido(' ', sAExtraer.Length - sAPoner.Length) + sAPoner;
                    sTexto = sTexto.Replace(sAExtraer, sAPoner);
                }

            }
            return sTexto.Trim();
        }
        //*****************************************************Fin clase de rutinas de carga
    }//*****************Fin clase
}
