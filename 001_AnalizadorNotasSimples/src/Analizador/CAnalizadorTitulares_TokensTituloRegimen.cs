/*
 * Builds the phrase lists used to recognise ownership shares, acquisition titles, marital regime,
 * company names and deed references. Each list is read from a section of the main tokens file,
 * replaced by built-in Spanish and Catalan phrases when that read returns nothing, and then
 * extended from a second tokens file. Conversor_TokensSeccionTitulares_Regimen maps free regime
 * text onto one of two labels, trying exact matches first and token searches second. The
 * EliminaTextoSiguienteToken family splits a text at a delimiter into a head, which is returned,
 * and a rest, which is passed back by ref. LimpiaConyuge uses that splitter to decide where each
 * span it removes ends.
 */
using AnalizadorNotasSimples.Routines;
using System.Collections.Generic;

namespace AnalizadorNotasSimples.Analizador
{
    internal partial class CAnalizadorTitulares
    {
        #region Auxiliares

        // Los métodos TokensSeccion_FicheroConfiguración en cada analizador genera los segmentos del fichero de configuración en los cuales aparecen los keywords de cada uno de los
        // campos. Estos segmentos se generan si no se han localizado en el fichero de configuración
        private static List<string> TokensSeccionTitulares_Totalidad()
        {
            // Entries from the main tokens file come first. The defaults below are used only when
            // that read returns an empty list, and the append step at the end runs in both cases.
            List<string>    loLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_TITULARES_TOTALIDAD, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);

            if (loLista.Count == 0)
            {
                loLista.Add("LA TOTALIDAD DEL");
                loLista.Add("LA TOTALIDAD DE");
                loLista.Add("TOTALIDAD DEL");
                loLista.Add("TOTAL DEL");
                loLista.Add("TOTALIDAD");
                loLista.Add("MITAD INDIVISA");
                loLista.Add("TOTAL FINCA");
                loLista.Add("PLENA PROPIEDAD");
                loLista.Add("CUARTA PARTE INDIVISA");
                loLista.Add("TERCERA PARTE INDIVISA");
                loLista.Add("TERCIA PARTE INDIVISA");
                loLista.Add("TERCIO PARTE INDIVISA");
                loLista.Add("CIENTO POR CIENTO");
                loLista.Add("CIEN POR CIENTO");

                // Catalan equivalents follow the Spanish block. "TOTAL DEL" and "TOTAL FINCA" are
                // added in both blocks, so the default list holds each of them twice.
                loLista.Add("LA TOTALITAT DEL");
                loLista.Add("LA TOTALITAT");
                loLista.Add("TOTALITAT DEL");
                loLista.Add("TOTAL DEL");
                loLista.Add("TOTALITAT");
                loLista.Add("MEITAT INDIVISA");
                loLista.Add("TOTAL FINCA");
                loLista.Add("PLENA PROPIETAT");
                loLista.Add("QUARTA PART INDIVISA");
                loLista.Add("TERCERA PART INDIVISA");
                loLista.Add("INTERVE PART INDIVISA");
                loLista.Add("TERÇ PART INDIVISA");
                loLista.Add("CENT PER CENT");
            }

            // Entries from the follow-up tokens file are added after either the configured or the
            // default entries. The result replaces loLista, so the method returns whatever list
            // the append routine hands back.
            loLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(loLista, Constantes.Tokens.Default.CONST_SECCION_TITULARES_TOTALIDAD, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return loLista;
        }
        /// <summary>
        /// Same read, default and append sequence as the totality list, for phrases that introduce
        /// an undivided percentage share. Here the defaults are one Spanish phrase and three
        /// Catalan ones.
        /// </summary>
        private static List<string> TokensSeccionTitulares_Porcentaje()
        {
            List<string>    loLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_TITULARES_PORCENTAJE, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);

            if (loLista.Count == 0)
            {
                loLista.Add("PARTICIPACION INDIVISA DEL");
                loLista.Add("PARTICIPACIO INDIVISA DE L'");
                loLista.Add("PARTICIPACIO INDIVISA DEL");
                loLista.Add("PARTICIPACIO INDIVISA");
            }

            loLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(loLista, Constantes.Tokens.Default.CONST_SECCION_TITULARES_PORCENTAJE, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return loLista;
        }
        /// <summary>
        /// Same sequence for phrases that introduce how the holding was acquired. The defaults are
        /// Spanish first, then Catalan.
        /// </summary>
        private static List<string> TokensSeccionTitulares_TituloRegistral()
        {
            List<string>    loLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_TITULARES_TITULO_REGISTRAL, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);

            if (loLista.Count == 0)
            {
                loLista.Add("ADQUIRIDA POR");
                loLista.Add("ADQUIRIDO POR");
                loLista.Add("POR TITULO DE");
                loLista.Add("POR TITULO");
                loLista.Add("TITULO");
                loLista.Add("ESCRITURA DE");

                loLista.Add("ADQUIRIT PER");
                loLista.Add("PER TITOL DE");
                loLista.Add("PER TITOL");
                loLista.Add("TITOL");
                loLista.Add("ESCRIPTURA DE");
            }

            loLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(loLista, Constantes.Tokens.Default.CONST_SECCION_TITULARES_TITULO_REGISTRAL, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return loLista;
        }
        /// <summary>
        /// Same sequence for the kinds of acquisition title, such as sale, new build or award. The
        /// defaults are Spanish first, then Catalan.
        /// </summary>
        private static List<string> TokensSeccionTitulares_TituloRegistral2()
        {
            List<string>    loLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_TITULARES_TITULO_REGISTRAL2, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);

            if (loLista.Count == 0)
            {
                loLista.Add("COMPRAVENTAS");
                loLista.Add("COMPRAVENTA");
                loLista.Add("COMPRA VENTA");
                loLista.Add("COMPRA");
                loLista.Add("OBRA NUEVA");
                loLista.Add("OBRA");
                loLista.Add("ADJUDICACION");
                loLista.Add("ADJUDICACION POR LIQUIDACION DE SOCIEDAD DE GANANCIALES");

                loLista.Add("COMPRAVENDAS");
                loLista.Add("COMPRAVENDA");
                loLista.Add("COMPRA VENDA");
                loLista.Add("OBRA NOVA");
                loLista.Add("ADJUDICACIO");
                loLista.Add("ADJUDICACIO PER LIQUIDACIO DE SOCIETAT DE GUANYS");
            }

            loLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(loLista, Constantes.Tokens.Default.CONST_SECCION_TITULARES_TITULO_REGISTRAL2, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return loLista;
        }
        /// <summary>
        /// Same sequence for phrases that introduce the marital regime, in Spanish and Catalan.
        /// </summary>
        private static List<string> TokensSeccionTitulares_Regimen()
        {
            List<string>    loLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_TITULARES_REGIMEN, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);

            if (loLista.Count == 0)
            {
                loLista.Add("CON CARACTER");
                loLista.Add("REGIMEN");

                loLista.Add("AMB CARACTER");
                loLista.Add("REGIM");
            }

            loLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(loLista, Constantes.Tokens.Default.CONST_SECCION_TITULARES_REGIMEN, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return loLista;
        }
        /// <summary>
        /// Same sequence for the regime values themselves. Values such as "PRESUNTAMENTE
        /// GANANCIALES" are not in the exact-match lists of
        /// Conversor_TokensSeccionTitulares_Regimen, so they reach its token search, where the
        /// ganancial tokens are tried first.
        /// </summary>
        private static List<string> TokensSeccionTitulares_Regimen2()
        {
            List<string>    loLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_TITULARES_REGIMEN2, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);

            if (loLista.Count == 0)
            {
                loLista.Add("PRIVATIVO");
                loLista.Add("PRIVATIV");
                loLista.Add("PRESUNTIVAMENTE GANANCIALES");
                loLista.Add("PRESUNTAMENTE GANANCIALES");
                loLista.Add("GANANCIALES");
                loLista.Add("GANANCIAL");

                loLista.Add("PRIVATIU");
                loLista.Add("PRESUMPTIVAMENT GUANYS");
                loLista.Add("PRESUMPTAMENT GUANYS");
                loLista.Add("GUANYS");
            }

            loLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(loLista, Constantes.Tokens.Default.CONST_SECCION_TITULARES_REGIMEN2, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return loLista;
        }
        /// <summary>
        /// Maps the enum to its configured literal. Any value other than Ganancial or Privativo
        /// falls through the switch and yields an empty string.
        /// </summary>
        private static string Conversor_TokensSeccionTitulares_RegimenEtiqueta(eTipoRegimen peTipoRegimen)
        {
            string  lsRetorno = "";

            switch (peTipoRegimen)
            {
                case eTipoRegimen.Ganancial:
                    lsRetorno = Constantes.Literales.Default.CONST_TIPO_REGIMEN_GANANCIAL;
                break;

                case eTipoRegimen.Privativo:
                    lsRetorno = Constantes.Literales.Default.CONST_TIPO_REGIMEN_PRIVATIVO;
                break;
            }

            return lsRetorno;
        }
        /// <summary>
        /// Normalises regime text. The order of the tests decides the result: exact spellings
        /// first, then a token search for the ganancial words, and only after that a search for the
        /// privativo words, so text holding both kinds resolves to ganancial. Text that matches
        /// nothing comes back trimmed, not blanked. psRegimen must not be null, because Trim is
        /// called on it directly. Example: "CON CARACTER GANANCIAL" misses both exact lists and is
        /// labelled ganancial by the first search.
        /// </summary>
        private static string Conversor_TokensSeccionTitulares_Regimen(string psRegimen)
        {
            string   lsRetorno = psRegimen.Trim();

            if (lsRetorno != "")
            {
                // Exact comparisons run against the trimmed text and are case-sensitive string
                // equality, so "separacion de bienes" in lower case goes on to the token searches.
                if (lsRetorno == "SOCIEDAD GANANCIAL"   ||
                    lsRetorno == "SOCIEDAD GANANCIALES" ||
                    lsRetorno == "GANANCIALES"          ||
                    lsRetorno == "GANANCIAL"            ||

                    lsRetorno == "SOCIETAT GANANCIAL"   ||
                    lsRetorno == "SOCIETAT GUANYS"      ||
                    lsRetorno == "GUANYS"
                   )
                    lsRetorno = Conversor_TokensSeccionTitulares_RegimenEtiqueta(eTipoRegimen.Ganancial);
                else if   (lsRetorno == "PRIVATIVO"          ||
                        lsRetorno == "PRIVATIV"           ||
                        lsRetorno == "SEPARACION DE BIENES" ||
                        lsRetorno == "PRIVATIU"           ||
                        lsRetorno == "SEPARACIO DE BENS")
                lsRetorno = Conversor_TokensSeccionTitulares_RegimenEtiqueta(eTipoRegimen.Privativo);
                else
                {
                    // A single list serves both searches. It is cleared and refilled for the
                    // privativo pass, and lsCadenaToken, passed by ref, is reused by the second
                    // search.
                    List<string>   loTokens = new List<string>();

                    loTokens.Add("GANANCIAL");
                    loTokens.Add("GANANCIALES");
                    loTokens.Add("GUANYS");

                    string lsCadenaToken = "";
                    int    lnPosicion    = CLRoutinesGeneral.BuscaTokenEnCadena(lsRetorno, loTokens, ref lsCadenaToken);

                    // A hit needs both a non-negative position and a non-empty matched token;
                    // either one alone is not treated as a match.
                    if (lnPosicion >= 0 && lsCadenaToken != "") // SE TRATA DE UN REGIMEN DE TIPO "GANANCIAL"
                        lsRetorno = Conversor_TokensSeccionTitulares_RegimenEtiqueta(eTipoRegimen.Ganancial);
                    else
                    {
                        loTokens.Clear();

                        loTokens.Add("PRIVATIVO");
                        loTokens.Add("PRIVATIV");
                        loTokens.Add("SEPARACION DE BIENES");
                        loTokens.Add("PRIVATIU");
                        loTokens.Add("SEPARACIO DE BENS");

                        lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsRetorno, loTokens, ref lsCadenaToken);

                        if (lnPosicion >= 0 && lsCadenaToken != "") // SE TRATA DE UN REGIMEN DE TIPO "PRIVATIV"
                            lsRetorno = Conversor_TokensSeccionTitulares_RegimenEtiqueta(eTipoRegimen.Privativo);
                    }
                }
            }
            // Fallback: whenever non-blank input ends up with an empty result, the trimmed input
            // is returned instead.
            if (psRegimen.Trim() != "" && lsRetorno == "")
                lsRetorno = psRegimen.Trim();

            return lsRetorno;
        }
        /// <summary>
        /// Same sequence for phrases that introduce a company holder. "LA MERCANTIL" is spelled the
        /// same in both languages, so it is added twice.
        /// </summary>
        private static List<string> TokensSeccionTitulares_LaSociedad()
        {
            List<string>    loLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_TITULARES_LA_SOCIEDAD, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);

            if (loLista.Count == 0)
            {
                loLista.Add("LA SOCIEDAD");
                loLista.Add("LA MERCANTIL");
                loLista.Add("LA ENTIDAD");
                loLista.Add("LA EMPRESA");

                loLista.Add("LA SOCIETAT");
                loLista.Add("LA MERCANTIL");
                loLista.Add("L'ENTITAT");
                loLista.Add("L'EMPRESA");
            }

            loLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(loLista, Constantes.Tokens.Default.CONST_SECCION_TITULARES_LA_SOCIEDAD, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return loLista;
        }
        /// <summary>
        /// Same sequence for phrases that introduce the deed or protocol reference, in Spanish and
        /// then Catalan.
        /// </summary>
        private static List<string> TokensSeccionTitulares_Escritura()
        {
            List<string>    loLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_TITULARES_ESCRITURA, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);

            if (loLista.Count == 0)
            {
                loLista.Add("EN VIRTUD DE");
                loLista.Add("VIRTUD DE");
                loLista.Add("ESCRITURA PUBLICA");
                loLista.Add("ESCRITURA");
                loLista.Add("PROTOCOLO");

                loLista.Add("EN VIRTUT DE");
                loLista.Add("VIRTUT DE");
                loLista.Add("ESCRIPTURA PUBLICA");
                loLista.Add("ESCRIPTURA");
                loLista.Add("PROTOCOL");
            }

            loLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(loLista, Constantes.Tokens.Default.CONST_SECCION_TITULARES_ESCRITURA, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return loLista;
        }
        /// <summary>
        /// Reports whether any sequence delimiter occurs in psTexto. pnPosicion is overwritten with
        /// the search result on every call, so on a false result it holds whatever position the
        /// search returned.
        /// </summary>
        private static bool ContieneDelimitadoresDeSecuencia(string psTexto, ref int pnPosicion)
        {
            bool   lbRetorno    = false;
            string lsCadenaToken = "";

            pnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(psTexto, TokensSeccionTitulares_DelimitadoresDeSecuencia(), ref lsCadenaToken);
            lbRetorno  = (pnPosicion >= 0 && lsCadenaToken != "");

            return lbRetorno;
        }
        /// <summary>
        /// These overloads serve callers that only need the head: each passes a throwaway rest
        /// string to its ref overload and ignores it.
        /// </summary>
        private static string EliminaTextoSiguienteToken(string psTexto, List<string> poLista = null)
        {
            string lsParaBorrar = "";

            return EliminaTextoSiguienteToken(psTexto, ref lsParaBorrar, poLista);
        }
        private static string EliminaTextoSiguienteTokenParticipacion(string psTexto)
        {
            string lsParaBorrar = "";

            return EliminaTextoSiguienteTokenParticipacion(psTexto, ref lsParaBorrar);
        }
        private static string EliminaTextoSiguienteTokenRegimen(string psTexto)
        {
            string lsParaBorrar = "";

            return EliminaTextoSiguienteTokenRegimen(psTexto, ref lsParaBorrar);
        }
        private static string EliminaTextoSiguienteTokenNombre(string psTexto)
        {
            string lsParaBorrar = "";

            return EliminaTextoSiguienteTokenNombre(psTexto, ref lsParaBorrar);
        }
        /// <summary>
        /// Splits psTexto at a general delimiter. poLista names delimiters to ignore for this call:
        /// a matching entry is overwritten with an empty string rather than removed. IndexOf finds
        /// only the first copy, so only the first occurrence of a duplicated delimiter is blanked.
        /// </summary>
        private static string EliminaTextoSiguienteToken(string psTexto, ref string psResto, List<string> poLista = null)
        {
            psResto      = "";

            string lsTextoLimpiado = psTexto;
            string lsCadenaToken   = "";

            List<string>   loTokens = TokensSeccionTitulares_Delimitadores();

            if (poLista != null)
            {
                foreach (string lsLista in poLista)
                    if (loTokens.IndexOf(lsLista) >= 0)
                        loTokens[loTokens.IndexOf(lsLista)] = "";
            }

            // The match must again carry a non-empty token. With no match, the head is the whole
            // trimmed text and psResto stays empty.
            int   lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(psTexto, loTokens, ref lsCadenaToken);
            if (lnPosicion >= 0 && lsCadenaToken != "")
            {
                // The head is everything before the delimiter, and psResto is everything from the
                // delimiter on, delimiter included. Example: a match at index 12 in a 40-character
                // text gives head = characters 0–11 trimmed and rest = characters 12–39 trimmed.
                lsTextoLimpiado = psTexto.Substring(0, lnPosicion).Trim();
                psResto         = psTexto.Substring(lnPosicion).Trim();

                // The head is cut again at each further delimiter found in it until none remains.
                // Unlike the first cut, the pieces trimmed off here are discarded rather than
                // added to psResto.
                lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoLimpiado, loTokens, ref lsCadenaToken);
                while (lnPosicion >= 0 && lsCadenaToken != "")
                {
                    lsTextoLimpiado = lsTextoLimpiado.Substring(0, lnPosicion).Trim();
                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoLimpiado, loTokens, ref lsCadenaToken);
                }
            }

            psResto = psResto.Trim();

            return lsTextoLimpiado.Trim();
        }
        /// <summary>
        /// Same split as EliminaTextoSiguienteToken, but against the participation delimiters and
        /// with no exclusion list. The delimiter list is fetched again for every search, including
        /// each loop pass.
        /// </summary>
        private static string EliminaTextoSiguienteTokenParticipacion(string psTexto, ref string psResto)
        {
            psResto = "";

            string lsTextoLimpiado = psTexto;
            string lsCadenaToken   = "";

            int   lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(psTexto, TokensSeccionTitulares_DelimitadoresParticipacion(), ref lsCadenaToken);
            if (lnPosicion >= 0 && lsCadenaToken != "")
            {
                lsTextoLimpiado = psTexto.Substring(0, lnPosicion).Trim();
                psResto   = psTexto.Substring(lnPosicion).Trim();

                lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoLimpiado, TokensSeccionTitulares_DelimitadoresParticipacion(), ref lsCadenaToken);
                while (lnPosicion >= 0 && lsCadenaToken != "")
                {
                    lsTextoLimpiado = lsTextoLimpiado.Substring(0, lnPosicion).Trim();
                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoLimpiado, TokensSeccionTitulares_DelimitadoresParticipacion(), ref lsCadenaToken);
                }
            }

            psResto = psResto.Trim();

            return lsTextoLimpiado.Trim();
        }
        /// <summary>
        /// Same split against the regime delimiters, with the same rule: only the first cut feeds
        /// psResto, and later cuts of the head are dropped.
        /// </summary>
        private static string EliminaTextoSiguienteTokenRegimen(string psTexto, ref string psResto)
        {
            psResto = "";

            string lsTextoLimpiado  = psTexto;
            string lsCadenaToken    = "";

            int lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(psTexto, TokensSeccionTitulares_DelimitadoresRegimen(), ref lsCadenaToken);
            if (lnPosicion >= 0 && lsCadenaToken != "")
            {
                lsTextoLimpiado = psTexto.Substring(0, lnPosicion).Trim();
                psResto        = psTexto.Substring(lnPosicion).Trim();

                lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoLimpiado, TokensSeccionTitulares_DelimitadoresRegimen(), ref lsCadenaToken);
                while (lnPosicion >= 0 && lsCadenaToken != "")
                {
                    lsTextoLimpiado = lsTextoLimpiado.Substring(0, lnPosicion).Trim();
                    lnPosicion     = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoLimpiado, TokensSeccionTitulares_DelimitadoresRegimen(), ref lsCadenaToken);
                }
            }

            psResto = psResto.Trim();

            return lsTextoLimpiado.Trim();
        }
        /// <summary>
        /// Extracts the name part of a holder text. psTexto must not be null, because it is trimmed
        /// straight away.
        /// </summary>
        private static string EliminaTextoSiguienteTokenNombre(string psTexto, ref string psResto)
        {
            string lsTextoAExaminar = psTexto.Trim();
            string lsCadenaToken    = "";

            int lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTextoAExaminar, TokensSeccionTitulares_EtiquetasNombre(), ref lsCadenaToken);
            if (lnPosicion == 0 && lsCadenaToken != "") // HA DE APARECER AL PRINCIPIO. SI APARECE EN EL MEDIO ES QUE SE TRATA DE UN NOMBRE
            {
                // The label is skipped using the length of the matched token, and any punctuation
                // or spaces left at the front are then stripped. Example: a 6-character label at
                // index 0 leaves the text from index 6 onward.
                lsTextoAExaminar = lsTextoAExaminar.Substring(lnPosicion + lsCadenaToken.Length);
                lsTextoAExaminar = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicio(lsTextoAExaminar);
            }

            psResto        = "";
            string lsTextoLimpiado = lsTextoAExaminar;

            int lnPosicionDesde = 0;
            
            // A forbidden-name token ends the name only when TieneApellidosAntesDespues rejects
            // surnames around it. Otherwise the token is kept as part of the name, and the next
            // search starts one character past it through lnPosicionDesde.
            lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoAExaminar, TokensSeccionTitulares_NombreProhibido(), ref lsCadenaToken);
            if (lnPosicion >= 0 && lsCadenaToken != "")
            {
                if (CLRoutinesGeneral.TieneApellidosAntesDespues(lsTextoAExaminar, lnPosicion))
                {
                    lnPosicionDesde = lnPosicion+1;
                    lnPosicion      = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoLimpiado, TokensSeccionTitulares_NombreProhibido(), ref lsCadenaToken, eDescartarConsecutivos.NoDescartarConsecutivos, lnPosicionDesde);
                }
                else
                {
                    // First real cut. The follow-up search restarts from index 0, since
                    // lnPosicionDesde is still 0 on this branch.
                    lsTextoLimpiado = lsTextoAExaminar.Substring(0, lnPosicion).Trim();
                    psResto         = lsTextoAExaminar.Substring(lnPosicion).Trim();

                    lnPosicion      = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoLimpiado, TokensSeccionTitulares_NombreProhibido(), ref lsCadenaToken);
                }
                while (lnPosicion >= 0 && lsCadenaToken != "")
                {
                    if (CLRoutinesGeneral.TieneApellidosAntesDespues(lsTextoLimpiado, lnPosicion))
                        lnPosicionDesde = lnPosicion+1;
                    else
                    { 
                        // Each later cut is prepended to psResto. Because every new cut lies to
                        // the left of the earlier ones, the rest keeps the original left-to-right
                        // order, e.g. cutting "Y D" and then "X C" yields "X C Y D".
                        psResto        = lsTextoLimpiado.Substring(lnPosicion).Trim() + " " + psResto;
                        lsTextoLimpiado = lsTextoLimpiado.Substring(0, lnPosicion).Trim();
                    }
                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoLimpiado, TokensSeccionTitulares_NombreProhibido(), ref lsCadenaToken, eDescartarConsecutivos.NoDescartarConsecutivos, lnPosicionDesde);
                }
            }

            // The joins above can leave doubled spaces, and a trailing space when psResto was
            // empty. Only the doubled spaces are collapsed here; psResto is not trimmed
            // afterwards.
            psResto = CLRoutinesStr.Reemplazar(psResto, "  ", " ");

            return lsTextoLimpiado.Trim();
        }
        /// <summary>
        /// Repeatedly removes spans located by CLRoutinesGeneral.LimpiaConyuge. The loop runs while
        /// the returned position lies inside the current string, and the string is rescanned after
        /// each rebuild.
        /// </summary>
        private static string LimpiaConyuge(string psCadena)
        {
            string lsCadena = psCadena.Trim();

            int lnPos = CLRoutinesGeneral.LimpiaConyuge(lsCadena);

            while (lnPos >= 0 && lnPos < lsCadena.Length)
            {
                // The ten characters before the returned position are dropped together with the
                // start of the tail. Example: for a 50-character string and position 30, lsIni is
                // characters 0–19 and lsFin starts at character 30, so characters 20–29 go.
                string lsIni = lsCadena.Substring(0, lnPos - 10);
                string lsFin = lsCadena.Substring(lnPos);
                lsFin = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsFin);

                string lsParaBorrar = "";
                // Only the part from the first general delimiter onward survives from the tail.
                // Text between the position and that delimiter is removed, and if no delimiter is
                // found the rest is empty, so the whole tail disappears.
                lsFin = EliminaTextoSiguienteToken(lsFin, ref lsParaBorrar);
                lsFin = lsParaBorrar;

                // The surviving pieces are joined with a space, which can leave extra spaces
                // inside the string. Only the final Trim tidies the ends.
                lsCadena = lsIni + " " + lsFin;

                lnPos = CLRoutinesGeneral.LimpiaConyuge(lsCadena);
            }

            return lsCadena.Trim();
        }
        #endregion
    }
}
