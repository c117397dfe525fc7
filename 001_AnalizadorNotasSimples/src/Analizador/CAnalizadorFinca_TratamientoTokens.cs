/*
 * Builds the phrase lists the property-record (finca) parser uses to spot parts of a note, such as
 * a subsidised-housing date, annexes, annex types, ownership quota and an alternative name. It
 * also provides helpers that cut a fragment off at the first delimiter and that normalise house
 * numbers and lists of numbers. Each list is read from a section of the main token file, falls
 * back to built-in Spanish and Catalan phrases when that section is empty, and then has the
 * section's entries from the additional token file appended. The cutting helpers repeatedly search
 * a fragment for any delimiter and keep only the text before it, so delimiters such as those from
 * TokensSeccionFinca_Delimitadores decide where a field ends. PosicionLinderos splits a text
 * around the boundaries span that its other overload locates.
 */
using System;
using System.Collections.Generic;
using AnalizadorNotasSimples.Routines;

namespace AnalizadorNotasSimples.Analizador
{
    internal partial class CAnalizadorFinca
    {
        #region Tokens
        /// <summary>
        /// Phrases that introduce the date of a subsidised-housing certificate or grant. The
        /// built-in defaults are used only when the main token file has no entries for this
        /// section; a non-empty section replaces them all.
        /// </summary>
        private static List<string> TokensSeccionFinca_VPOFecha()
        {
            // Reads the section from the main token file; the result is never null here, since
            // Count is read straight away.
            List<string> loRetorno = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_FINCA_VPOFECHA, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (loRetorno.Count == 0)
            {
                // Spanish phrases come first, followed by their Catalan counterparts.
                loRetorno.Add("FECHA CEDULA");
                loRetorno.Add("CON FECHA");
                loRetorno.Add("CONCEDIDA LA CALIFICACION");
                loRetorno.Add("DATA CEDULA");
                loRetorno.Add("AMB DATA");
                loRetorno.Add("CONCEDIDA LA QUALIFICACIO");
            }
            // Entries from the additional token file are appended whether or not the defaults were
            // used, so that file can only extend a list, never shrink it.
            loRetorno = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(loRetorno, Constantes.Tokens.Default.CONST_SECCION_FINCA_VPOFECHA, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return loRetorno;
        }

        /// <summary>
        /// Phrases saying that a unit comes with annexes, in singular and plural and with both the
        /// ANEJO and ANEXO spellings.
        /// </summary>
        private static List<string> TokensSeccionFinca_TieneAnejos()
        {
            List<string> loRetorno = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_FINCA_TIENEANEJOS, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (loRetorno.Count == 0)
            {
                loRetorno.Add("COMO ANEJOS");
                loRetorno.Add("COMO ANEJO");
                loRetorno.Add("CON ANEJOS");
                loRetorno.Add("CON ANEJO");
                loRetorno.Add("COMO ANEXOS");
                loRetorno.Add("COMO ANEXO");
                loRetorno.Add("CON ANEXOS");
                loRetorno.Add("CON ANEXO");

                // Catalan counterparts of the Spanish phrases above.
                loRetorno.Add("COM ANNEXOS");
                loRetorno.Add("COM ANNEX");
                loRetorno.Add("AMB ANNEXOS");
                loRetorno.Add("AMB ANNEX");
            }
            loRetorno = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(loRetorno, Constantes.Tokens.Default.CONST_SECCION_FINCA_TIENEANEJOS, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return loRetorno;
        }

        /// <summary>
        /// Phrases that open the description of what a unit holds privately or has exclusive use
        /// of. Variants with a trailing colon are listed before the same phrase without it, and
        /// longer phrases before shorter ones that start the same way; keep that order when adding
        /// entries.
        /// </summary>
        private static List<string> TokensSeccionFinca_Anejos()
        {
            List<string> loRetorno = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_FINCA_ANEJOS, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (loRetorno.Count == 0)
            {
                loRetorno.Add("CORRESPONDE COMO PRIVATIVO:");
                loRetorno.Add("CORRESPONDEN COMO PRIVATIVOS:");
                loRetorno.Add("CORRESPONDE COMO PRIVATIVO");
                loRetorno.Add("CORRESPONDEN COMO PRIVATIVOS");
                loRetorno.Add("CORRESPONDE COMO ANEJO");
                loRetorno.Add("CORRESPONDEN COMO ANEJOS");
                loRetorno.Add("CORRESPONDE COMO ANEXO");
                loRetorno.Add("CORRESPONDEN COMO ANEXOS");
                loRetorno.Add("CORRESPONDE EL USO Y APROVECHAMIENTO");
                loRetorno.Add("CORRESPONDEN EL USO Y APROVECHAMIENTO");
                loRetorno.Add("CORRESPONDE EL APROVECHAMIENTO");
                loRetorno.Add("CORRESPONDEN EL APROVECHAMIENTO");
                loRetorno.Add("CORRESPONDE EL USO");
                loRetorno.Add("CORRESPONDEN EL USO");
                loRetorno.Add("TIENE COMO ANEJOS");
                loRetorno.Add("TIENE COMO ANEJO");
                loRetorno.Add("TIENE ANEJO");
                loRetorno.Add("ANEJO INSEPARABLE");
                loRetorno.Add("TIENE COMO ANEXOS");
                loRetorno.Add("TIENE COMO ANEXO");
                loRetorno.Add("TIENE ANEXO");
                loRetorno.Add("ANEXO INSEPARABLE");
                loRetorno.Add("ANEJO:");
                loRetorno.Add("ANEXO:");
                loRetorno.Add("TIENE ATRIBUIDO");
                loRetorno.Add("USO EXCLUYENTE");
                loRetorno.Add("SE LE ASIGNA EL USO");
                loRetorno.Add("TIENE ASIGNADO EL USO");
                loRetorno.Add("LLEVA INHERENTE");

                // Catalan counterparts, kept in the same order as the Spanish block.
                loRetorno.Add("CORRESPON COM PRIVATIU:");
                loRetorno.Add("CORRESPONEN COM PRIVATIUS:");
                loRetorno.Add("CORRESPON COM PRIVATIU");
                loRetorno.Add("CORRESPONEN COM PRIVATIUS");
                loRetorno.Add("CORRESPON COM ANNEX");
                loRetorno.Add("CORRESPONEN COM ANNEXOS");
                loRetorno.Add("CORRESPON L'US I APROFITAMENT");
                loRetorno.Add("CORRESPONEN L'US I APROFITAMENT");
                loRetorno.Add("CORRESPON L'APROFITAMENT");
                loRetorno.Add("CORRESPONEN L'APROFITAMENT");
                loRetorno.Add("CORRESPON L'US");
                loRetorno.Add("CORRESPONEN L'US");
                loRetorno.Add("TIENE COM ANNEXOS");
                loRetorno.Add("TIENE COM ANNEX");
                loRetorno.Add("TE ANNEX");
                loRetorno.Add("ANNEX INSEPARABLE");
                loRetorno.Add("ANNEX:");
                loRetorno.Add("TE ATRIBUIT");
                loRetorno.Add("US EXCLOENT");
                loRetorno.Add("SE LI ASSIGNA L'US");
                loRetorno.Add("TE ASSIGNAT L'US");
                loRetorno.Add("PORTA INHERENT");
            }
            loRetorno = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(loRetorno, Constantes.Tokens.Default.CONST_SECCION_FINCA_ANEJOS, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return loRetorno;
        }

        /// <summary>
        /// Words that may follow an annex-opening phrase before the annex itself is named
        /// (exclusivity, inseparability, "the following"), running from long phrases down to single
        /// words.
        /// </summary>
        private static List<string> TokensSeccionFinca_AnejosContinuacion()
        {
            List<string> loRetorno = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_FINCA_ANEJOS_CONTINUACION, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (loRetorno.Count == 0)
            {
                loRetorno.Add("PARA SU USO EXCLUSIVO Y EXCLUYENTE");
                loRetorno.Add("PARA SU USO EXCLUSIVE Y EXCLUYENTE");
                loRetorno.Add("PARA SU USO EXCLUYENTE Y EXCLUSIVO");
                loRetorno.Add("PARA SU USO EXCLUSIVO");
                loRetorno.Add("PARA SU USO EXCLUSIVE");
                loRetorno.Add("PARA SU USO EXCLUYENTE");
                loRetorno.Add("PARA SU USO");
                loRetorno.Add("PARA SU DISFRUTE");
                loRetorno.Add("USO Y DISFRUTE");
                loRetorno.Add("ANEJOS INSEPARABLES");
                loRetorno.Add("ANEJO INSEPARABLE");
                loRetorno.Add("ANEXOS INSEPARABLES");
                loRetorno.Add("ANEXO INSEPARABLE");
                loRetorno.Add("E INSEPARABLES");
                loRetorno.Add("E INDIVISIBLES");
                loRetorno.Add("E INSEPARABLE");
                loRetorno.Add("E INDIVISIBLE");
                loRetorno.Add("EXCLUSIVO");
                loRetorno.Add("EXCLUSIVE");
                loRetorno.Add("EXCLUYENTE");
                loRetorno.Add("INSEPARABLE");
                loRetorno.Add("INSEPARABLE");
                loRetorno.Add("INSEPARABLES");
                loRetorno.Add("ANEJOS");
                loRetorno.Add("ANEJO");
                loRetorno.Add("LO SIGUIENTE");
                loRetorno.Add("LOS SIGUIENTES");
                loRetorno.Add("EN PROPIEDAD");
                loRetorno.Add("VINCULADOS");
                loRetorno.Add("VINCULADO");
                loRetorno.Add("MISMA");

                loRetorno.Add("PER AL SEU US EXCLUSIU I EXCLOENT");
                loRetorno.Add("PER AL SEU US EXCLOENT I EXCLUSIU");
                loRetorno.Add("PER AL SEU US EXCLUSIU");
                loRetorno.Add("PER AL SEU US EXCLOENT");
                loRetorno.Add("PER AL SEU US");
                loRetorno.Add("PER A LA SEVA GAUDI");
                loRetorno.Add("US I GAUDI");
                loRetorno.Add("ANNEXOS INSEPARABLES");
                loRetorno.Add("ANNEX INSEPARABLE");
                loRetorno.Add("EXCLUSIU");
                loRetorno.Add("EXCLOENT");
                loRetorno.Add("ANNEXOS");
                loRetorno.Add("ANNEX");
                loRetorno.Add("EL SEGUENT");
                loRetorno.Add("ELS SEGUENTS");
                loRetorno.Add("EN PROPIETAT");
                loRetorno.Add("ENLLAÇATS");
                loRetorno.Add("ENLLAÇAT");
                loRetorno.Add("VINCULATS");
                loRetorno.Add("VINCULAT");
                loRetorno.Add("MATEIXA");
            }
            loRetorno = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(loRetorno, Constantes.Tokens.Default.CONST_SECCION_FINCA_ANEJOS_CONTINUACION, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return loRetorno;
        }

        /// <summary>
        /// Kinds of annex (garage, parking space, storeroom, terrace, patio and similar), including
        /// short or abbreviated forms such as "PARKIN" and "TRAST.".
        /// </summary>
        private static List<string> TokensSeccionFinca_TiposAnejos()
        {
            List<string> loRetorno = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_FINCA_TIPOS_ANEJOS, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (loRetorno.Count == 0)
            {
                loRetorno.Add("GARAJE");
                loRetorno.Add("PARKIN");
                loRetorno.Add("PARKING");
                loRetorno.Add("APARCAMIENTO");
                loRetorno.Add("PLAZA");
                loRetorno.Add("COCHERA");
                loRetorno.Add("TRASTERO");
                loRetorno.Add("BALCON");
                loRetorno.Add("TERRAZA");
                loRetorno.Add("PATIOS");
                loRetorno.Add("PATIO");
                loRetorno.Add("LAVADERO");
                loRetorno.Add("JARDIN");

                loRetorno.Add("GARATGE");
                loRetorno.Add("TRASTER");
                loRetorno.Add("TRAST.");
                loRetorno.Add("PLAÇA");
                loRetorno.Add("BALCO");
                loRetorno.Add("TERRASSA");
                loRetorno.Add("PATIS");
                loRetorno.Add("PATI");
                loRetorno.Add("SAFAREIG");
                loRetorno.Add("JARDI");
            }
            loRetorno = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(loRetorno, Constantes.Tokens.Default.CONST_SECCION_FINCA_TIPOS_ANEJOS, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return loRetorno;
        }

        /// <summary>
        /// Phrases that introduce the ownership quota or coefficient. Punctuated forms ("CUOTA.-",
        /// "CUOTA.", "CUOTA:") come before the bare word, and "CUOTA DE PARTICIPACION ..." forms
        /// before "CUOTA DE" and "CUOTA", so the most specific wording is listed first.
        /// </summary>
        private static List<string> TokensSeccionFinca_Couta()
        {
            List<string> loRetorno = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_FINCA_CUOTA, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (loRetorno.Count == 0)
            {
                loRetorno.Add("CUOTA.-");
                loRetorno.Add("CUOTA.");
                loRetorno.Add("CUOTA:");
                loRetorno.Add("CUOTAS.-");
                loRetorno.Add("CUOTAS.");
                loRetorno.Add("CUOTAS:");
                loRetorno.Add("COEFICIENTE:");
                loRetorno.Add("COEFICIENTE.");
                loRetorno.Add("COEFICIENTE");
                loRetorno.Add("DIVIDIDA IDEALMENTE EN");
                loRetorno.Add("DIVIDIDA EN");
                loRetorno.Add("CUOTA DE PARTICIPACION GENERAL");
                loRetorno.Add("CUOTA DE PARTICIPACION ES DE");
                loRetorno.Add("CUOTA DE PARTICIPACION DE");
                loRetorno.Add("CUOTA DE PARTICIPACION:");
                loRetorno.Add("CUOTA DE PARTICIPACION");
                loRetorno.Add("PARTICIPACION INDIVISA DE");
                loRetorno.Add("PARTICIPACION INDIVISA");
                loRetorno.Add("PARTICIPA CON");
                loRetorno.Add("CUOTA SOLAR");
                loRetorno.Add("CUOTA DE");
                loRetorno.Add("CUOTAS DE");
                loRetorno.Add("CUOTAS");
                loRetorno.Add("CUOTA");

                loRetorno.Add("QUOTA.-");
                loRetorno.Add("QUOTA.");
                loRetorno.Add("QUOTA:");
                loRetorno.Add("QUOTES.-");
                loRetorno.Add("QUOTES.");
                loRetorno.Add("QUOTES:");
                loRetorno.Add("COEFICIENT:");
                loRetorno.Add("COEFICIENT.");
                loRetorno.Add("COEFICIENT");
                loRetorno.Add("DIVIDIDA IDEALMENT A");
                loRetorno.Add("DIVIDIDA EN");
                loRetorno.Add("QUOTA DE PARTICIPACIO GENERAL");
                loRetorno.Add("QUOTA DE PARTICIPACIO ES DE");
                loRetorno.Add("QUOTA DE PARTICIPACIO DE");
                loRetorno.Add("QUOTA DE PARTICIPACIO:");
                loRetorno.Add("QUOTA DE PARTICIPACIO");
                loRetorno.Add("PARTICIPACIO INDIVISA DE");
                loRetorno.Add("PARTICIPACIO INDIVISA");
                loRetorno.Add("PARTICIPA AMB");
                loRetorno.Add("QUOTA SOLAR");
                loRetorno.Add("QUOTA DE");
                loRetorno.Add("QUOTES DE");
                loRetorno.Add("QUOTES");
                loRetorno.Add("QUOTA");
            }
            loRetorno = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(loRetorno, Constantes.Tokens.Default.CONST_SECCION_FINCA_CUOTA, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return loRetorno;
        }

        /// <summary>
        /// Phrases that introduce the name a property is known by. The bare "COMO" and "COM" come
        /// last because they also occur in many unrelated contexts.
        /// </summary>
        private static List<string> TokensSeccionFinca_Conocido()
        {
            List<string> loRetorno = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_FINCA_CONOCIDO, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (loRetorno.Count == 0)
            {
                loRetorno.Add("CONOCIDO COMO");
                loRetorno.Add("CONOCIDO");
                loRetorno.Add("LLAMADO");
                loRetorno.Add("NOMBRADO");
                loRetorno.Add("COMO");

                loRetorno.Add("CONEGUT COM");
                loRetorno.Add("CONEGUT");
                loRetorno.Add("ANOMENAT");
                loRetorno.Add("NOMENAT");
                loRetorno.Add("COM");
            }
            loRetorno = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(loRetorno, Constantes.Tokens.Default.CONST_SECCION_FINCA_CONOCIDO, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return loRetorno;
        }
        #endregion

        #region TokensSiguiente
        /// <summary>
        /// Cuts the text at the reduced delimiter set and returns the trimmed part before the
        /// delimiter. Each pass keeps only the text up to the start of the token it finds, so the
        /// text gets shorter every time and the loop stops once no delimiter is left.
        /// </summary>
        private static string EliminaTextoSiguienteTokenReducido(string psTexto)
        {
            string lsRetorno = psTexto;

            String lsToken = "";
            int lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsRetorno, TokensSeccionFinca_DelimitadoresReducido(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos);
            // A position of -1 or an empty token both mean nothing was found, and the text is
            // returned unchanged apart from trimming.
            while (lnPosicion >= 0 && lsToken != "")
            {
                // Example: a delimiter found at position 12 leaves the first 12 characters,
                // trimmed, and the search runs again on that shorter text.
                lsRetorno = lsRetorno.Substring(0, lnPosicion).Trim();
                lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsRetorno, TokensSeccionFinca_DelimitadoresReducido(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos);
            }

            return lsRetorno.Trim();
        }

        /// <summary>
        /// Cuts the text at the first delimiter from poLista, or from the general delimiter set
        /// when poLista is null. A call with a single argument binds to the one-parameter overload
        /// below, because C# prefers the candidate that does not omit optional parameters, so the
        /// null branch here runs only when null is passed explicitly.
        /// </summary>
        private static string EliminaTextoSiguienteToken(string psTexto, List<string> poLista = null)
        {
            string lsRetorno = psTexto;

            List<string> loLista = null;
            // The caller's list is used as given, with no copy and no filtering.
            if (poLista != null) loLista = poLista;
            else loLista = TokensSeccionFinca_Delimitadores();

            String lsToken = "";
            int lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsRetorno, loLista, ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos);
            while (lnPosicion >= 0 && lsToken != "")
            {
                lsRetorno = lsRetorno.Substring(0, lnPosicion).Trim();
                lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsRetorno, loLista, ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos);
            }

            return lsRetorno.Trim();
        }

        /// <summary>
        /// Same cutting as the overload above, but with the address-number tokens removed from the
        /// general delimiters, so the number words that may appear in a street address do not end
        /// the text early.
        /// </summary>
        private static string EliminaTextoSiguienteToken(string psTexto)
        {
            string lsRetorno = psTexto;

            String lsToken = "";
            List<string> loLista = TokensSeccionFinca_Delimitadores();
            // QuitaElementosDeLista returns the filtered list, which is then used for every pass
            // of the loop.
            loLista = CLRoutinesStr.QuitaElementosDeLista(loLista, TokensSeccionFincaDireccion_Numero());
            int lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsRetorno, loLista, ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos);
            while (lnPosicion >= 0 && lsToken != "")
            {
                lsRetorno = lsRetorno.Substring(0, lnPosicion).Trim();
                lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsRetorno, loLista, ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos);
            }

            return lsRetorno.Trim();
        }

        /// <summary>
        /// Cuts the text at the street delimiters, then returns "" unless what is left has at least
        /// one word that survives removal of irrelevant words and does not look like a number. A
        /// fragment made only of numbers and filler words therefore does not count as a street
        /// name.
        /// </summary>
        private static string EliminaTextoSiguienteTokenVia(string psTexto)
        {
            string lsRetorno = psTexto;

            String lsToken = "";
            int lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsRetorno, TokensSeccionFinca_DelimitadoresVia(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos);
            while (lnPosicion >= 0 && lsToken != "")
            {
                lsRetorno = lsRetorno.Substring(0, lnPosicion).Trim();
                lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsRetorno, TokensSeccionFinca_DelimitadoresVia(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos);
            }

            // Irrelevant words are removed from a copy only for this test; the value returned is
            // the cut text with those words still in it.
            string lsAux = CLRoutinesStr.QuitaPalabrasIrrelevantes(lsRetorno, true, true, ePosicion.Todo);
            string[] lauPalabras = CLRoutinesStr.DivideTextoEnPalabras(lsAux);
            lsAux = "";
            if (lauPalabras != null)
            {
                foreach (string lsPalabra in lauPalabras)
                {
                    // Words are joined with a leading space, but only whether the result is empty
                    // matters below.
                    if (!CLRoutinesStr.PareceUnNumero(lsPalabra)) lsAux += " " + lsPalabra;
                }
            }
            // A null word array leaves lsAux empty, so the method returns "".
            if (lsAux != "") return lsRetorno.Trim(); else return "";
        }

        /// <summary>
        /// Cuts the text at the address delimiters and returns the trimmed part before the first
        /// one found, in the same way as the other cutting helpers.
        /// </summary>
        private static string EliminaTextoSiguienteTokenDireccion(string psTexto)
        {
            string lsRetorno = psTexto;

            String lsToken = "";
            int lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsRetorno, TokensSeccionFinca_DelimitadoresDireccion(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos);
            while (lnPosicion >= 0 && lsToken != "")
            {
                lsRetorno = lsRetorno.Substring(0, lnPosicion).Trim();
                lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsRetorno, TokensSeccionFinca_DelimitadoresDireccion(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos);
            }

            return lsRetorno.Trim();
        }

        /// <summary>
        /// Body identical to the one-parameter EliminaTextoSiguienteToken: general delimiters
        /// without the address-number tokens, cut repeatedly until none remain.
        /// </summary>
        private static string EliminaTextoSiguienteTokenAnejo(string psTexto)
        {
            string lsRetorno = psTexto;

            String lsToken = "";
            List<string> loLista = TokensSeccionFinca_Delimitadores();
            loLista = CLRoutinesStr.QuitaElementosDeLista(loLista, TokensSeccionFincaDireccion_Numero());
            int lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsRetorno, loLista, ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos);
            while (lnPosicion >= 0 && lsToken != "")
            {
                lsRetorno = lsRetorno.Substring(0, lnPosicion).Trim();
                lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsRetorno, loLista, ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos);
            }

            return lsRetorno.Trim();
        }
        #endregion

        #region Numeros
        /// <summary>
        /// Reduces a fragment that follows a street name to a clean house number, joining several
        /// numbers with "-", or returns "" when the fragment is only a filler word, a delimiter, or
        /// contains a token that may not follow a number. psTexto must not be null, because Trim is
        /// called on it straight away.
        /// </summary>
        private static string LimpiaNumeroDireccion(string psTexto)
        {
            string lsRetorno = psTexto.Trim();

            string lsAux = lsRetorno;
            if (lsAux != "")
            {
                string lsToken = "";
                // If the token "O" is found after at least one character, only the text before it
                // is kept; a match at position 0 leaves the text unchanged.
                int lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsAux, "O", ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos);
                if (lnPosicion >= 0 && lsToken != "")
                    if (lsAux.Substring(0, lnPosicion).Length > 0)
                        lsAux = lsAux.Substring(0, lnPosicion);
                // lsRetorno now holds the cut fragment and serves as the fallback whenever a later
                // step empties lsAux.
                lsRetorno = lsAux;

                // List.IndexOf compares whole strings exactly, so the fragment is rejected only
                // when it is exactly one of these entries, not merely when it contains one.
                if ((TokensSeccionFincaDireccion_LimpiaNumeroDireccion().IndexOf(lsAux) >= 0) ||
                    (CONST.Tokens_IrrelevantesPreposiciones().IndexOf(lsAux) >= 0) ||
                     (CONST.Tokens_IrrelevantesArticulos().IndexOf(lsAux) >= 0) ||
                    (TokensSeccionFinca_DelimitadoresDireccion().IndexOf(lsAux) >= 0) ||
                    (TokensSeccionFincaDireccion_NumeroProhibidosDepuesNumero().IndexOf(lsAux) >= 0))
                    lsAux = "";
                else
                {
                    string lsAuxSiguiente = "";
                    // TextoHastaFinDeNumero returns the numeric part and puts the remaining text
                    // in lsAuxSiguiente; an empty numeric part sends the method back to the whole
                    // fragment.
                    lsAux = CLRoutinesStr.TextoHastaFinDeNumero(lsAux, ref lsAuxSiguiente);
                    if (lsAux == "") lsAux = lsRetorno;
                    else
                    {
                        // Collects further numbers from the remainder. When TextoHastaFinDeNumero
                        // yields "12" and then "14" after the leading irrelevant words are
                        // dropped, lsAux becomes "12-14". The loop ends as soon as no number is
                        // found, because lsAuxSiguiente is then left empty.
                        while (lsAuxSiguiente != "")
                        {
                            string lsAuxSiguiente2 = "";
                            lsAuxSiguiente = CLRoutinesStr.QuitaPalabrasIrrelevantes(lsAuxSiguiente, true, true, ePosicion.Principio);
                            lsAuxSiguiente = CLRoutinesStr.TextoHastaFinDeNumero(lsAuxSiguiente, ref lsAuxSiguiente2);
                            if (lsAuxSiguiente != "")
                            {
                                lsAux = lsAux + "-" + lsAuxSiguiente;
                                lsAuxSiguiente = lsAuxSiguiente2;
                            }
                        }
                    }

                    // Reached when number extraction changed nothing. The fragment is then cut at
                    // the cleaning tokens and stripped of non-alphanumeric characters at both
                    // ends.
                    if (lsAux == lsRetorno.Trim())
                    {
                        lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsAux, TokensSeccionFincaDireccion_LimpiaNumeroDireccion(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos);
                        while (lnPosicion >= 0 && lsToken != "")
                        {
                            lsAux = lsAux.Substring(0, lnPosicion).Trim();
                            lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsAux, TokensSeccionFincaDireccion_LimpiaNumeroDireccion(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos);
                        }
                        lsAux = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsAux);
                    }

                    if (lsAux == "") lsAux = lsRetorno;

                    // Leading and trailing irrelevant words are dropped, except those listed in
                    // Tokens_PermitidosEnDirecciones, and the earlier fragment is restored if
                    // nothing is left.
                    lsAux = CLRoutinesStr.QuitaPalabrasIrrelevantes(lsAux, true, true, ePosicion.PrincipioYFin, CONST.Tokens_PermitidosEnDirecciones());
                    if (lsAux == "") lsAux = lsRetorno;

                    lsAux = EliminaTextoSiguienteTokenDireccion(lsAux);

                    // Unlike the exact-match check above, this search finds a forbidden token
                    // anywhere in the cleaned fragment and rejects the whole number.
                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsAux, TokensSeccionFincaDireccion_NumeroProhibidosDepuesNumero(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos);
                    if (lnPosicion >= 0 && lsToken != "") lsAux = "";
                    if (CLRoutinesStr.NumeroDePalabras(lsAux) > 1)
                    {
                        // A result of several words that starts with a conjunction ("Y" or "I") is
                        // discarded rather than returned.
                        if (CLRoutinesStr.PrimeraPalabra(lsAux) == "Y" || CLRoutinesStr.PrimeraPalabra(lsAux) == "I")
                            lsAux = "";
                    }
                }
            }

            return lsAux.Trim();
        }

        /// <summary>
        /// Returns true only when every word of the text is a number or one of the CONST.Tokens_Y
        /// conjunctions, for example "12 Y 14". A null word array gives false, while a non-null
        /// empty array gives true because the loop never clears the flag.
        /// </summary>
        private static bool VariosNumerosDeViasIntervalo(string psTexto)
        {
            bool lbRetorno = false;

            string lsAux = psTexto.Trim();
            string[] lauPalabras = CLRoutinesStr.DivideTextoEnPalabras(lsAux);
            if (lauPalabras != null)
            {
                bool lbEsUnNumero = true;
                foreach (string lsPalabra in lauPalabras)
                {
                    if (!CLRoutinesStr.EsUnNumero(lsPalabra) && CONST.Tokens_Y().IndexOf(lsPalabra) < 0)
                    {
                        lbEsUnNumero = false;
                        break;
                    }
                }
                lbRetorno = lbEsUnNumero;
            }

            return lbRetorno;
        }

        /// <summary>
        /// Normalises a list of numbers into a single text whose items are joined by ", " (or "- "
        /// when the input uses a hyphen) and whose last item is joined by " Y ". Each item goes
        /// through CLConversor.ConvertirNumeroACifra. Number words joined by "Y" are grouped so
        /// that a compound number stays one item.
        /// </summary>
        private static string DivideVariosNumeros(string psTexto)
        {
            string lsRetorno = psTexto.Trim();

            List<string> loAuxLista = new List<string>();
            // Only a comma or hyphen after the first character triggers the split; one at position
            // 0 leaves the text as a single item.
            if (lsRetorno.IndexOf(',') > 0 || lsRetorno.IndexOf('-') > 0)
            {
                string[] lauPalabras = null;
                char[] lcSeparadores = { ',', '-' };
                lauPalabras = CLRoutinesStr.DivideTextoEnPalabras(lsRetorno, lcSeparadores);
                if (lauPalabras != null)
                {
                    for (int lnPalabra = 0; lnPalabra <= lauPalabras.GetUpperBound(0); lnPalabra++)
                        loAuxLista.Add(lauPalabras[lnPalabra]);
                }
            }
            else
            {
                loAuxLista.Add(lsRetorno);
            }

            const char cSeparadorDefecto = ',';
            // Only the last item is checked for conjunctions, because separators split the earlier
            // items and only the final pair is joined by "Y".
            string lsAux = loAuxLista[loAuxLista.Count - 1];
            if (CLRoutinesStr.ContieneTokens(lsAux, CONST.Tokens_Y()))
            {
                List<string> loTokens = new List<string>();
                // The spaces around the conjunctions keep them from matching inside a word.
                loTokens.Add(" Y ");
                loTokens.Add(" I ");

                List<string> loAuxLista2 = new List<string>();
                String lsAuxSiguiente = lsAux;
                String lsToken = "";
                int lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsAuxSiguiente, loTokens, ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos);
                while (lnPosicion >= 0 && lsToken != "")
                {
                    loAuxLista2.Add(lsAuxSiguiente.Substring(0, lnPosicion));
                    lsAuxSiguiente = lsAuxSiguiente.Substring(lnPosicion + lsToken.Length);
                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsAuxSiguiente, loTokens, ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos);
                }

                if (lsAuxSiguiente != "") loAuxLista2.Add(lsAuxSiguiente);

                if (loAuxLista2.Count >= 2)
                {
                    // Four parts are read as two compound numbers, for example tens-and-units
                    // pairs: "a Y b" and "c Y d".
                    if (loAuxLista2.Count == 4)
                    {
                        loAuxLista[loAuxLista.Count - 1] = loAuxLista2[0] + " Y " + loAuxLista2[1];
                        loAuxLista.Add(loAuxLista2[2] + " Y " + loAuxLista2[3]);
                    }
                    else if (loAuxLista2.Count == 3)
                    {
                        // With three parts, when EsDecena accepts the first and EsUnidad the
                        // second, the first two are one compound number and the third stands
                        // alone. Otherwise the first stands alone and the last two are joined.
                        if (CLConversor.EsDecena(loAuxLista2[0]) && CLConversor.EsUnidad(loAuxLista2[1]))
                        {
                            loAuxLista[loAuxLista.Count - 1] = loAuxLista2[0] + " Y " + loAuxLista2[1];
                            loAuxLista.Add(loAuxLista2[2]);
                        }
                        else
                        {
                            loAuxLista[loAuxLista.Count - 1] = loAuxLista2[0];
                            loAuxLista.Add(loAuxLista2[1] + " Y " + loAuxLista2[2]);
                        }
                    }
                    else if (loAuxLista2.Count == 2)
                    {
                        // Two parts are split only when both are accepted by EsUnidad. Any other
                        // pair, and any count above four, is left as one item.
                        if (CLConversor.EsUnidad(loAuxLista2[0]) && CLConversor.EsUnidad(loAuxLista2[1]))
                        {
                            loAuxLista[loAuxLista.Count - 1] = loAuxLista2[0];
                            loAuxLista.Add(loAuxLista2[1]);
                        }
                    }
                }
            }

            if (loAuxLista.Count > 0)
            {
                char cSeparador = cSeparadorDefecto;
                // The separator is taken from the original text, so an input that uses hyphens
                // keeps hyphens between its items.
                if (lsRetorno.IndexOf('-') > 0) cSeparador = '-';

                lsRetorno = "";
                for (int n = 0; n < loAuxLista.Count; n++)
                {
                    lsAux = loAuxLista[n];
                    if (lsRetorno != "")
                    {
                        // The last item is preceded by " Y " and every other item by the separator
                        // and a space. For example, the items 3, 5 and 7 with a comma give "3, 5 Y
                        // 7", assuming the conversion leaves the digits as they are.
                        if (n == loAuxLista.Count - 1) lsRetorno = lsRetorno + " Y ";
                        else lsRetorno = lsRetorno + cSeparador + " ";
                    }
                    lsRetorno = lsRetorno + CLConversor.ConvertirNumeroACifra(lsAux, true);
                }
            }

            return lsRetorno.Trim();
        }

        /// <summary>
        /// Returns the first word of the text when that word contains a digit; otherwise it returns
        /// the whole text, trimmed. The loop's break runs after the first word whatever that word
        /// holds, so later words are never examined.
        /// </summary>
        private static string TextoHastaFinDeParcelaPoligono(string psTexto)
        {
            string lsRetorno = psTexto;

            if (lsRetorno != "")
            {
                string[] lauPalabras = CLRoutinesStr.DivideTextoEnPalabras(lsRetorno);
                if (lauPalabras != null)
                {
                    foreach (string lsPalabra in lauPalabras)
                    {
                        if (CLRoutinesStr.ContieneNumeros(lsPalabra))
                            lsRetorno = lsPalabra;
                        break;
                    }
                }
            }

            return lsRetorno.Trim();
        }
        #endregion

        #region Linderos
        /// <summary>
        /// Locates the boundaries span with the position-only overload and returns the text before
        /// its start and after its end through psTextoAntes and psTextoDepues. The text between
        /// start and end is in neither output.
        /// </summary>
        public static void PosicionLinderos(string psTexto, ref int pnPosicionLinderosInicio, ref int pnPosicionLinderosFin, ref string psTextoAntes, ref string psTextoDepues)
        {
            // Both output strings are reset first, so values passed in by the caller never leak
            // into the result.
            psTextoAntes = "";
            psTextoDepues = "";

            PosicionLinderos(psTexto, ref pnPosicionLinderosInicio, ref pnPosicionLinderosFin);

            // Both positions must be greater than zero. Otherwise the whole text goes to
            // psTextoAntes and psTextoDepues stays "". For example, with a 100-character text, a
            // start of 40 and an end of 70, psTextoAntes holds characters 0 to 39 and
            // psTextoDepues holds characters 70 to 99.
            if (pnPosicionLinderosInicio > 0 && pnPosicionLinderosFin > 0)
            {
                psTextoAntes = psTexto.Substring(0, pnPosicionLinderosInicio);
                psTextoDepues = psTexto.Substring(pnPosicionLinderosFin);
            }
            else psTextoAntes = psTexto;
        }
        #endregion
    }
}
