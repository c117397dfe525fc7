/*
 * Pulls registry data out of note text into a NotaSimpleDatosRegistrales: the note date, registry
 * place and number, IDUFIR, cadastral reference, finca, subfinca, section, tomo, libro, folio and
 * inscription number. Each public Busca method finds a label token in a paragraph and takes the
 * text after it, or the first entry of poRestoParrafos when nothing follows. It narrows that text
 * and then runs the shared LimpiaCodigosWord, EliminaTextoSiguienteToken and
 * EliminaCaracteresNoAlfaNumericosInicioFin chain. The EnSeccion methods drive these searches over
 * a CAnalizador's sections and fill only fields that are still empty.
 */
using System.Collections.Generic;
using AnalizadorNotasSimples.Routines;

namespace AnalizadorNotasSimples.Analizador
{
    /// <summary>
    /// Keeps no state between calls apart from the two constants below; every result is written
    /// into the NotaSimpleDatosRegistrales passed in. Fields such as NumeroFinca and Seccion are
    /// dereferenced directly (IndexOf, Length, indexing), so the object's string fields must hold
    /// "" rather than null before any method here runs.
    /// </summary>
    public static class CAnalizadorDatosRegistrales
    {
        /// <summary>
        /// Short alias for the mode passed to every token search in this class, so all searches
        /// share one setting and a change here affects all of them at once.
        /// </summary>
        private const eDescartarConsecutivos NoDescartar = eDescartarConsecutivos.NoDescartarConsecutivos;

        /// <summary>
        /// Separators allowed between digits when finca numbers are extracted at 479 and 565.
        /// DivideNumeroFinca splits on the same four characters, so a value such as "2/1234-5"
        /// keeps its parts together during extraction and can still be cut apart afterwards.
        /// </summary>
        private static readonly char[] caSeparadoresNumero = new char[] { ' ', '\\', '/', '-' };

        // Tokens de configuración de la sección; si el fichero no define ninguno se usan los de defecto.
        private static List<string> TokensSeccion(string psSeccion, params string[] paDefecto)
        {
            // The tokens file is read first. The defaults below are used only when the file
            // defines nothing for the section, so a single file entry replaces the whole default
            // list rather than adding to it.
            List<string> loTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(psSeccion, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (loTokens.Count == 0)
            {
                loTokens.AddRange(paDefecto);
            }
            // The list is passed, together with the second tokens file, through
            // TokensSeccion_FicheroConfiguracionAnadir, and its result is returned. This step runs
            // whether the tokens came from the file or from the defaults.
            return CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(loTokens, psSeccion, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
        }

        /// <summary>
        /// Labels that begin some other field. EliminaTextoSiguienteToken cuts a value at the first
        /// of these, so a value found on a line that also holds, for example, "TOMO" or "FOLIO"
        /// loses everything from that label on.
        /// </summary>
        private static List<string> TokensSeccionDatosRegistrales_Delimitadores()
        {
            return TokensSeccion(Constantes.Tokens.Default.CONST_SECCION_DATOSREGISTRALES_DELIMITADORES,
                "FECHA", "EMISION", "SOLICITANTE", "PETICIONARIO", "FINCA", "HORA", "REGISTRO", "IDUFIR",
                "IDENTIFICADOR", "IDENTIFICACION", "FINCA", "SUBFINCA", "SUBF", "SECCION", "SECC", "SEC", "SUB",
                "TOMO", "LIBRO", "FOLIO", "REFERENCIA", "CATASTRAL", "EMISSIO", "SOL·LICITANT", "PETICIONARI",
                "REGISTRE", "IDENTIFICACIO", "SECCIO", "TOM", "LLIBRE", "FOLI", "CADASTRAL");
        }

        /// <summary>
        /// The value starts at lnPosicion + lsToken.Length, so the length of the token that matched
        /// decides how much label is skipped. The longer forms with a colon come before the bare
        /// "FECHA" and "DATA"; a match on "FECHA" alone would leave "DE EMISION:" inside the date.
        /// </summary>
        private static List<string> TokensSeccionDatosRegistrales_FechaNota()
        {
            return TokensSeccion(Constantes.Tokens.Default.CONST_SECCION_DATOSREGISTRALES_FECHANOTA,
                "FECHA DE EMISION:", "FECHA DE LA SOLICITUD:", "FECHA DE DESPACHO:", "FECHA DE EXPEDICION:",
                "FECHA DE EMISION", "FECHA DE LA SOLICITUD", "FECHA DE DESPACHO", "FECHA DE EXPEDICION",
                "EMISION:", "FECHA:", "FECHA",
                "DATA D'EMISSIO:", "DATA DE LA SOL·LICITUD:", "DATA DE DESPATX:", "DATA D'EXPEDICIO:",
                "DATA D'EMISSIO", "DATA DE LA SOL·LICITUD", "DATA DE DESPATX", "DATA D'EXPEDICIO",
                "EMISSIO:", "DATA:", "DATA");
        }

        /// <summary>
        /// Labels that close the date text. BuscaDatosRegistralesFechaNota cuts at them so that,
        /// for example, "12/03/2020 SOLICITANTE ..." keeps only the date part.
        /// </summary>
        private static List<string> TokensSeccionDatosRegistrales_FechaNotaLimite()
        {
            return TokensSeccion(Constantes.Tokens.Default.CONST_SECCION_DATOSREGISTRALES_FECHANOTALIMITE,
                "SOLICITANTE", "PETICIONARIO", "FINCA", "HORA", "SOL·LICITANT", "PETICIONARI");
        }

        /// <summary>
        /// Registry place labels, from the fullest phrase down to short fragments such as "LA
        /// PROPIEDAD" and "REGISTRO DE". The fragments let the search still hit text whose opening
        /// words were split off into another paragraph.
        /// </summary>
        private static List<string> TokensSeccionDatosRegistrales_Registro()
        {
            return TokensSeccion(Constantes.Tokens.Default.CONST_SECCION_DATOSREGISTRALES_REGISTRO,
                "REGISTRADOR DE LA PROPIEDAD DE", "REGISTRO DE LA PROPIEDAD Nº", "REGISTRO DE LA PROPIEDAD NUMERO",
                "REGISTRO DE LA PROPIEDAD DE", "REGISTRO DE LA PROPIEDAD", "LA PROPIEDAD DE", "LA PROPIEDAD Nº",
                "LA PROPIEDAD NUMERO", "LA PROPIEDAD DE", "LA PROPIEDAD", "REGISTRO DE",
                "REGISTRADOR DE LA PROPIETAT DE", "REGISTRE DE LA PROPIETAT Nº", "REGISTRE DE LA PROPIETAT NUMERO",
                "REGISTRE DE LA PROPIETAT DE", "REGISTRE DE LA PROPIETAT", "LA PROPIETAT DE", "LA PROPIETAT N º",
                "LA PROPIETAT NUMERO", "LA PROPIETAT DE", "LA PROPIETAT", "REGISTRE DE", "REGISTRE D'");
        }

        private static List<string> TokensSeccionDatosRegistrales_RegistroSucursal()
        {
            return TokensSeccion(Constantes.Tokens.Default.CONST_SECCION_DATOSREGISTRALES_IDUFIR,
                "CENTRO", "SUCURSAL", "REGISTRO", "CENTRE", "REGISTRE");
        }

        /// <summary>
        /// Includes forms with a leading hyphen and long spelled-out labels. When none of them
        /// matches, BuscaDatosRegistralesIDUFIR falls back to a plain IndexOf of CONST_IDUFIR.
        /// </summary>
        private static List<string> TokensSeccionDatosRegistrales_IDUFIR()
        {
            return TokensSeccion(Constantes.Tokens.Default.CONST_SECCION_DATOSREGISTRALES_IDUFIR,
                "IDUFIR:", "IDUFIR", "-IDUFIR:", "-IDUFIR",
                "IDENTIFICADOR UNICO DE FINCA REGISTRAL:", "IDENTIFICADOR UNICO DE FINCA REGISTRAL",
                "IDENTIFICADOR UNICO DE FINCA:", "IDENTIFICADOR UNICO DE FINCA",
                "IDENTIFICACION UNICO DE FINCA:", "IDENTIFICACION UNICO DE FINCA",
                "IDENTIFICADOR UNIC DE FINCA REGISTRAL:", "IDENTIFICADOR UNIC DE FINCA REGISTRAL",
                "IDENTIFICADOR UNIC DE FINCA:", "IDENTIFICADOR UNIC DE FINCA",
                "IDENTIFICACIO UNIC DE FINCA:", "IDENTIFICACIO UNIC DE FINCA");
        }

        /// <summary>
        /// Finca labels used when pbTokensAdicionales is false. Alongside the usual forms it holds
        /// variants such as "FINCA N2:", "FINCAN0" and "FINCANO", and a bare "REGISTRAL:".
        /// </summary>
        private static List<string> TokensSeccionDatosRegistrales_NumeroFinca()
        {
            return TokensSeccion(Constantes.Tokens.Default.CONST_SECCION_DATOSREGISTRALES_NUMEROFINCA,
                "FINCA:", "FINCA DE", "FINCA Nº:", "FINCA N2:", "FINCA Nº", "FINCA N2", "FINCA N:",
                "FINCA NUMERO:", "FINCA NUMERO", "FINCA REGISTRAL:", "FINCA REGISTRAL",
                "FINCAN0:", "FINCAN0", "FINCANO:", "FINCANO", "REGISTRAL:");
        }

        /// <summary>
        /// Single-label list; "FINCA DE" is followed by the section text in
        /// BuscaDatosRegistralesSeccionFincaDe.
        /// </summary>
        private static List<string> TokensSeccionDatosRegistrales_FincaDe()
        {
            return TokensSeccion(Constantes.Tokens.Default.CONST_SECCION_DATOSREGISTRALES_FINCADE,
                "FINCA DE");
        }

        /// <summary>
        /// Bare "FINCA" label. It is used when pbTokensAdicionales is true and when searching whole
        /// sections. Because it is so general, BuscaDatosRegistraleNumeroFinca retries later
        /// occurrences when the first one gives no number.
        /// </summary>
        private static List<string> TokensSeccionDatosRegistrales_NumeroFincaAdicional()
        {
            return TokensSeccion(Constantes.Tokens.Default.CONST_SECCION_DATOSREGISTRALES_NUMEROFINCAADICIONAL,
                "FINCA");
        }

        private static List<string> TokensSeccionDatosRegistrales_SubFinca()
        {
            return TokensSeccion(Constantes.Tokens.Default.CONST_SECCION_DATOSREGISTRALES_SUBFINCA,
                "SUB FINCA:", "SUBFINCA:", "SUBF:", "SUB FINCA", "SUBFINCA", "SUBF");
        }

        /// <summary>
        /// Section labels, including municipality and locality labels. Whatever they yield is later
        /// dropped if it is longer than two characters, so a full municipality name never survives
        /// as Seccion.
        /// </summary>
        private static List<string> TokensSeccionDatosRegistrales_NumeroSeccion()
        {
            return TokensSeccion(Constantes.Tokens.Default.CONST_SECCION_DATOSREGISTRALES_SECCION,
                "SECCION:", "SECCION", "SECC", "SEC", "MUNICIPIO:", "LOCALIDAD:",
                "SECCIO:", "SECCIO", "MUNICIPI:", "LOCALITAT:");
        }

        /// <summary>
        /// "TOMO Y LIBRO" comes before "TOMO", so the digits after the combined label are read as
        /// the tomo.
        /// </summary>
        private static List<string> TokensSeccionDatosRegistrales_NumeroTomo()
        {
            return TokensSeccion(Constantes.Tokens.Default.CONST_SECCION_DATOSREGISTRALES_TOMO,
                "TOMO Y LIBRO:", "TOMO Y LIBRO", "TOMO:", "TOMO", "TOM:", "TOM", "TOM I LLIBRE:", "TOM I LLIBRE");
        }

        private static List<string> TokensSeccionDatosRegistrales_NumeroLibro()
        {
            return TokensSeccion(Constantes.Tokens.Default.CONST_SECCION_DATOSREGISTRALES_LIBRO,
                "LIBRO:", "LIBRO", "LLIBRE:", "LLIBRE");
        }

        private static List<string> TokensSeccionDatosRegistrales_NumeroFolio()
        {
            return TokensSeccion(Constantes.Tokens.Default.CONST_SECCION_DATOSREGISTRALES_FOLIO,
                "FOLIO:", "FOLIO", "FOLI:", "FOLI");
        }

        /// <summary>
        /// Long phrases such as "REFERENCIA CATASTRAL ES LA NUMERO" come before their shorter
        /// prefixes. This matters because the reference is read starting right after the matched
        /// token.
        /// </summary>
        private static List<string> TokensSeccionDatosRegistrales_ReferenciaCatastral()
        {
            return TokensSeccion(Constantes.Tokens.Default.CONST_SECCION_DATOSREGISTRALES_REFERENCIACATASTRAL,
                "REFERENCIA CATASTRAL NUMERO:", "REFERENCIA CATASTRAL NUMERO", "REFERENCIA CATASTRAL Nº:",
                "REFERENCIA CATASTRAL Nº", "REFERENCIA CATASTRAL:", "REFERENCIA CATASTRAL ES LA NUMERO",
                "REFERENCIA CATASTRAL ES", "REFERENCIA CATASTRAL", "REFERENCIAS CATASTRALES SON LAS NUMEROS",
                "REFERENCIAS CATASTRALES SON", "REFERENCIAS CATASTRALES", "REFERENCIA/S CATASTRAL/ES", "REFERENCIA/S",
                "CATASTRAL NUMERO:", "CATASTRAL NUMERO", "CATASTRAL Nº:", "CATASTRAL Nº", "CATASTRAL:",
                "REFERENCIA CADASTRAL NUMERO:", "REFERENCIA CADASTRAL NUMERO", "REFERENCIA CADASTRAL Nº:",
                "REFERENCIA CADASTRAL Nº", "REFERENCIA CADASTRAL ES LA NUMERO", "REFERENCIA CADASTRAL:",
                "REFERENCIA CADASTRAL", "REFERENCIES CADASTRALS SON LES NUMEROS", "REFERENCIA/S CADASTRAL/S",
                "REFERENCIA/S", "CADASTRAL NUMERO:", "CADASTRAL NUMERO", "CADASTRAL Nº:", "CADASTRAL Nº", "CADASTRAL:");
        }

        // Corta el texto en el primer delimitador encontrado y sigue recortando mientras queden delimitadores.
        private static string EliminaTextoSiguienteToken(string psTexto, List<string> poLista = null)
        {
            // Result stays equal to the input when no delimiter is found.
            string lsResultado = psTexto;
            List<string> loTokens = TokensSeccionDatosRegistrales_Delimitadores();
            // Callers may add extra delimiters. BuscaDatosRegistralesSeccionFincaDe adds the
            // RegistroSucursal list so that a section is also cut at words such as "CENTRO" or
            // "SUCURSAL".
            if (poLista != null) loTokens = CLRoutinesStr.UneListas(loTokens, poLista);

            string lsToken = "";
            int lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(psTexto, loTokens, ref lsToken, NoDescartar, 0, 0, 0);
            if (lnPosicion >= 0 && lsToken != "")
            {
                // Keeps only the text before the delimiter. A value that itself begins with a
                // delimiter word therefore becomes empty, so callers must strip their own label
                // before calling this.
                lsResultado = psTexto.Substring(0, lnPosicion);
                lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsResultado, loTokens, ref lsToken, NoDescartar, 0, 0, 0);
                // Searches the shortened text again and keeps cutting while matches remain. Each
                // pass keeps a strictly shorter prefix, so the loop ends; at worst the result is
                // "".
                while (lnPosicion >= 0 && lsToken != "")
                {
                    lsResultado = lsResultado.Substring(0, lnPosicion).Trim();
                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsResultado, loTokens, ref lsToken, NoDescartar, 0, 0, 0);
                }
            }
            return lsResultado.Trim();
        }

        /// <summary>
        /// Sets FechaNota from a labelled date, or failing that from text holding a month name, and
        /// then normalises it to digits. It returns "" when the result does not look like a date.
        /// </summary>
        public static void BuscaDatosRegistralesFechaNota(string psParrafo, NotaSimpleDatosRegistrales poDatosRegistrales, List<string> poRestoParrafos)
        {
            string lsToken = "";
            string lsTexto = psParrafo.Trim();
            int lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTexto, TokensSeccionDatosRegistrales_FechaNota(), ref lsToken, NoDescartar, 0, 0, 0);
            if (lnPosicion >= 0 && lsToken != "")
            {
                // Everything before and including the label is dropped. If the label closes the
                // paragraph, the date is taken from the next paragraph.
                lsTexto = lsTexto.Substring(lnPosicion + lsToken.Length);
                if (lsTexto == "" && poRestoParrafos != null && poRestoParrafos.Count > 0) lsTexto = poRestoParrafos[0];

                // Cuts before any FechaNotaLimite label, such as SOLICITANTE or HORA, that comes
                // after the date on the same line.
                lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTexto, TokensSeccionDatosRegistrales_FechaNotaLimite(), ref lsToken, NoDescartar, 0, 0, 0);
                if (lnPosicion >= 0 && lsToken != "") lsTexto = lsTexto.Substring(0, lnPosicion);

                // Drops text up to and including the first CONST_A literal, then does the same for
                // CONST_EL. This removes lead-in words before the day, so "X A EL 12 DE MARZO"
                // keeps only "12 DE MARZO".
                lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTexto, Constantes.Literales.Default.CONST_A, ref lsToken, NoDescartar, 0, 0, 0);
                if (lnPosicion >= 0 && lsToken != "") lsTexto = lsTexto.Substring(lnPosicion + lsToken.Length).Trim();

                lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTexto, Constantes.Literales.Default.CONST_EL, ref lsToken, NoDescartar, 0, 0, 0);
                if (lnPosicion >= 0 && lsToken != "") lsTexto = lsTexto.Substring(lnPosicion + lsToken.Length).Trim();

                // Overwrites any earlier FechaNota whenever a label is found, even when the
                // narrowed text is empty.
                poDatosRegistrales.FechaNota = lsTexto.Trim();
            }

            // Fallback for when no label gave a date. lsTexto is still the whole trimmed paragraph
            // if no label matched, or the narrowed remainder if one did. The text is not cut at
            // the month; the cleanup and PareceUnaFecha check below reject anything that is not a
            // date.
            if (poDatosRegistrales.FechaNota == "")
            {
                lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTexto, CONST.Tokens_Meses(), ref lsToken, NoDescartar, 0, 0, 0);
                if (lnPosicion >= 0 && lsToken != "")
                {
                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTexto, Constantes.Literales.Default.CONST_A, ref lsToken, NoDescartar, 0, 0, 0);
                    if (lnPosicion >= 0 && lsToken != "") lsTexto = lsTexto.Substring(lnPosicion + lsToken.Length).Trim();

                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTexto, Constantes.Literales.Default.CONST_EL, ref lsToken, NoDescartar, 0, 0, 0);
                    if (lnPosicion >= 0 && lsToken != "") lsTexto = lsTexto.Substring(lnPosicion + lsToken.Length).Trim();

                    poDatosRegistrales.FechaNota = lsTexto.Trim();
                }
            }

            // The cleanup runs in every case, including on a FechaNota left by an earlier call
            // when this paragraph held nothing.
            poDatosRegistrales.FechaNota = CLRoutinesStr.LimpiaCodigosWord(poDatosRegistrales.FechaNota, true);
            poDatosRegistrales.FechaNota = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(poDatosRegistrales.FechaNota, null));
            poDatosRegistrales.FechaNota = CLRoutinesGeneral.LimpiaFecha(poDatosRegistrales.FechaNota, CONST.Tokens_PalabrasEnFechas(), true);
            // A candidate that does not look like a date becomes "" before conversion, so junk
            // text never reaches ConvertirFechaACifra.
            if (!CLRoutinesStr.PareceUnaFecha(poDatosRegistrales.FechaNota, false, null)) poDatosRegistrales.FechaNota = "";
            poDatosRegistrales.FechaNota = CLConversor.ConvertirFechaACifra(poDatosRegistrales.FechaNota, false);
        }

        /// <summary>
        /// Splits the text after a registry label into PlazaRegistro, the place, and
        /// NumeroRegistro. The number can come last ("MADRID 5"), first ("5 DE MADRID"), after a
        /// number label, or after a hyphen ("MADRID-3").
        /// </summary>
        public static void BuscaDatosRegistralesPlazaRegistro(string psParrafo, NotaSimpleDatosRegistrales poDatosRegistrales, List<string> poRestoParrafos)
        {
            string lsToken = "";
            string lsTexto = psParrafo.Trim();
            int lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTexto, TokensSeccionDatosRegistrales_Registro(), ref lsToken, NoDescartar, 0, 0, 0);
            // Returns before any cleanup, so the fields keep their previous values when the
            // paragraph holds no registry label.
            if (lnPosicion < 0 || lsToken == "") return;

            lsTexto = lsTexto.Substring(lnPosicion + lsToken.Length);
            // Used when the label ends the paragraph or only CONST_DE follows it. The next
            // paragraph is taken, or the one after that if the next is only CONST_DE.
            if ((lsTexto == "" || lsTexto.Trim() == Constantes.Literales.Default.CONST_DE) && poRestoParrafos != null && poRestoParrafos.Count > 0)
            {
                lsTexto = poRestoParrafos[0];
                if (lsTexto.Trim() == Constantes.Literales.Default.CONST_DE && poRestoParrafos.Count > 1) lsTexto = poRestoParrafos[1];
            }
            // Removes a "DE" on a line of its own, then folds "NUM." and "N." into forms without
            // the dot, so the period does not end up in the number or the place.
            lsTexto = lsTexto.Replace("\rDE\r", "").Trim();
            lsTexto = lsTexto.Replace("NUM.", "NUM");
            lsTexto = lsTexto.Replace("N.", "N");

            lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTexto, CONST.Tokens_Municipio(), ref lsToken, NoDescartar, 0, 0, 0);
            // A municipality token is stripped only at position 0; one found later in the text is
            // left as part of the place.
            if (lnPosicion == 0 && lsToken != "") lsTexto = lsTexto.Substring(lnPosicion + lsToken.Length);

            lsTexto = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTexto);
            lsTexto = CLRoutinesStr.TextoHastaDelimitador(lsTexto, null);

            // Last word against everything before it. In "MADRID 5" the word "5" is numeric, so
            // NumeroRegistro = "5" and PlazaRegistro = "MADRID".
            string lsPalabra = CLRoutinesStr.UltimaPalabra(lsTexto, ref lsTexto);
            lsPalabra = lsPalabra.Replace(".", "").Trim();
            poDatosRegistrales.PlazaRegistro = lsTexto.Trim();

            if (CLRoutinesStr.PareceUnNumero(lsPalabra, false))
            {
                poDatosRegistrales.NumeroRegistro = lsPalabra.Trim();

                lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(poDatosRegistrales.PlazaRegistro, CONST.Tokens_Numero(), ref lsToken, NoDescartar, 0, 0, 0);
                // Cuts the place before a number label, so a place ending in such a label keeps
                // only the name. The second search at 246 repeats the cut with
                // BuscaTokenEnCadenaElPrimero on the shortened place.
                if (lnPosicion >= 0 && lsToken != "") poDatosRegistrales.PlazaRegistro = poDatosRegistrales.PlazaRegistro.Substring(0, lnPosicion);

                if (poDatosRegistrales.PlazaRegistro != "")
                {
                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(poDatosRegistrales.PlazaRegistro, CONST.Tokens_Numero(), ref lsToken, NoDescartar, 0, 0, 0);
                    if (lnPosicion >= 0 && lsToken != "") poDatosRegistrales.PlazaRegistro = poDatosRegistrales.PlazaRegistro.Substring(0, lnPosicion);
                }
            }
            else
            {
                // The last word was not a number, so it is put back and the first word is tested
                // instead. PrimeraPalabra returns that word and leaves the rest of the text in its
                // ref argument.
                poDatosRegistrales.PlazaRegistro = (poDatosRegistrales.PlazaRegistro + " " + lsPalabra).Trim();
                lsPalabra = CLRoutinesStr.PrimeraPalabra(poDatosRegistrales.PlazaRegistro, ref poDatosRegistrales.PlazaRegistro);

                if (CLRoutinesStr.PareceUnNumero(lsPalabra, false))
                {
                    poDatosRegistrales.NumeroRegistro = lsPalabra.Trim();
                    string lsResto = "";
                    // Drops one more leading word when more text follows it. For "5 DE MADRID" the
                    // number is "5", the remainder is "DE MADRID", and the place becomes "MADRID".
                    // For "5 MADRID" only "MADRID" remains, so it is kept.
                    lsPalabra = CLRoutinesStr.PrimeraPalabra(poDatosRegistrales.PlazaRegistro, ref lsResto);
                    if (lsResto != "")
                        poDatosRegistrales.PlazaRegistro = lsResto.Trim();
                    else
                        poDatosRegistrales.PlazaRegistro = lsPalabra;
                }
                else
                {
                    // Neither end held a number. The place is rebuilt, and the number is looked
                    // for after a number label and then after a hyphen. In "MADRID-3" the text
                    // after the hyphen, "3", is numeric, so the place becomes "MADRID".
                    poDatosRegistrales.PlazaRegistro = (lsPalabra + " " + poDatosRegistrales.PlazaRegistro).Trim();

                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(poDatosRegistrales.PlazaRegistro, CONST.Tokens_Numero(), ref lsToken, NoDescartar, 0, 0, 0);
                    if (lnPosicion >= 0 && lsToken != "")
                    {
                        lsPalabra = poDatosRegistrales.PlazaRegistro.Substring(lnPosicion + lsToken.Length);
                        poDatosRegistrales.NumeroRegistro = lsPalabra.Trim();
                        poDatosRegistrales.PlazaRegistro = poDatosRegistrales.PlazaRegistro.Substring(0, lnPosicion).Trim();
                    }

                    lnPosicion = poDatosRegistrales.PlazaRegistro.IndexOf('-');
                    // The second condition makes sure at least one character follows the hyphen,
                    // so Substring never gets an empty tail.
                    if (lnPosicion > -1 && lnPosicion + 1 < poDatosRegistrales.PlazaRegistro.Length)
                    {
                        lsPalabra = poDatosRegistrales.PlazaRegistro.Substring(lnPosicion + 1);
                        if (CLRoutinesStr.PareceUnNumero(lsPalabra, false))
                        {
                            poDatosRegistrales.NumeroRegistro = lsPalabra.Trim();
                            poDatosRegistrales.PlazaRegistro = poDatosRegistrales.PlazaRegistro.Substring(0, lnPosicion).Trim();
                        }
                    }
                }
            }

            poDatosRegistrales.PlazaRegistro = CLRoutinesStr.LimpiaCodigosWord(poDatosRegistrales.PlazaRegistro, true);
            poDatosRegistrales.NumeroRegistro = CLRoutinesStr.LimpiaCodigosWord(poDatosRegistrales.NumeroRegistro, true);
            poDatosRegistrales.PlazaRegistro = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(poDatosRegistrales.PlazaRegistro, null));
            poDatosRegistrales.NumeroRegistro = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(poDatosRegistrales.NumeroRegistro, null));
            // NumeroRegistro is converted to digits after cleanup. PlazaRegistro stays as text.
            poDatosRegistrales.NumeroRegistro = CLConversor.ConvertirNumeroACifra(poDatosRegistrales.NumeroRegistro, true);
        }

        /// <summary>
        /// Reads the IDUFIR after its label, or from the next paragraph when the label ends the
        /// paragraph, and formats it with FormateaIDUFIR.
        /// </summary>
        public static void BuscaDatosRegistralesIDUFIR(string psParrafo, NotaSimpleDatosRegistrales poDatosRegistrales, List<string> poRestoParrafos)
        {
            string lsToken = "";
            string lsTexto = psParrafo.Trim();
            int lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTexto, TokensSeccionDatosRegistrales_IDUFIR(), ref lsToken, NoDescartar, 0, 0, 0);
            // Fallback literal search. The match counts only when the token list gave no token,
            // and a found literal is then treated like a matched label.
            if (lsToken == "")
            {
                lnPosicion = lsTexto.IndexOf(Constantes.Literales.Default.CONST_IDUFIR);
                if (lnPosicion >= 0) lsToken = Constantes.Literales.Default.CONST_IDUFIR;
            }
            // Nothing is cleaned or formatted when no label was found, so IDUFIR keeps its
            // previous value.
            if (lnPosicion < 0 || lsToken == "") return;

            lsTexto = lsTexto.Substring(lnPosicion + lsToken.Length);
            if (lsTexto == "" && poRestoParrafos != null && poRestoParrafos.Count > 0) lsTexto = poRestoParrafos[0];

            // A trimmed tail of exactly 14 characters is kept as it is. Any other length goes
            // through digit extraction. If fewer than 14 digits result and text remains, digits
            // from that remainder are appended, so a code split by spaces or other characters can
            // be joined back together.
            if (lsTexto.Trim().Length != 14)
            {
                string lsResto = "";
                lsTexto = CLRoutinesStr.ExtraerNumeros(lsTexto, true, true, ref lsResto, false);
                if (lsTexto.Length < 14 && lsResto.Trim() != "")
                {
                    lsResto = CLRoutinesStr.ExtraerNumeros(lsResto.Trim(), false, true, false);
                    lsTexto = (lsTexto + lsResto).Trim();
                }
            }

            poDatosRegistrales.IDUFIR = CLRoutinesStr.LimpiaCodigosWord(lsTexto, true);
            poDatosRegistrales.IDUFIR = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(poDatosRegistrales.IDUFIR, null));
            poDatosRegistrales.IDUFIR = CLRoutinesStr.FormateaIDUFIR(poDatosRegistrales.IDUFIR);
        }

        // Primera palabra del texto que contiene al menos dos cifras.
        private static string PrimeraPalabraConNumeros(string psTexto)
        {
            string[] laPalabras = CLRoutinesStr.DivideTextoEnPalabras(psTexto, null);
            if (laPalabras != null)
            {
                foreach (string lsPalabra in laPalabras)
                {
                    if (CLRoutinesStr.ContieneNumeros(lsPalabra, 2)) return lsPalabra;
                }
            }
            return "";
        }

        /// <summary>
        /// Reads a cadastral reference after its label. It tries alphanumeric extraction first,
        /// capped at 20 characters with spaces and slashes allowed, and then the first word holding
        /// numbers.
        /// </summary>
        public static void BuscaDatosRegistralesReferenciaCatastral(string psParrafo, NotaSimpleDatosRegistrales poDatosRegistrales, List<string> poRestoParrafos)
        {
            string lsToken = "";
            string lsTexto = psParrafo.Trim();
            int lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTexto, TokensSeccionDatosRegistrales_ReferenciaCatastral(), ref lsToken, NoDescartar, 0, 0, 0);
            if (lnPosicion < 0 || lsToken == "") return;

            string lsTrasToken = lsTexto.Substring(lnPosicion + lsToken.Length);
            string lsSiguiente = "";
            string lsReferencia = CLRoutinesStr.ExtraerNumerosYLetras(lsTrasToken, 20, new char[] { ' ', '/' }, new char[] { '-' });
            // Only when nothing usable follows the label is the next paragraph tried. lsSiguiente
            // stays "" otherwise, and the fallback at 361 depends on that.
            if (lsReferencia == "" && poRestoParrafos != null && poRestoParrafos.Count > 0)
            {
                lsSiguiente = poRestoParrafos[0];
                lsReferencia = CLRoutinesStr.ExtraerNumerosYLetras(lsSiguiente, 20, new char[] { ' ', '/' }, new char[] { '-' });
            }

            // Second fallback: the first word with at least two digits, taken first from the text
            // after the label and then from the next paragraph, but only if that paragraph was
            // read above.
            if (lsReferencia == "")
            {
                lsReferencia = PrimeraPalabraConNumeros(lsTrasToken);
                if (lsReferencia == "" && lsSiguiente != "") lsReferencia = PrimeraPalabraConNumeros(lsSiguiente);
            }

            poDatosRegistrales.ReferenciaCatastral = CLRoutinesStr.LimpiaCodigosWord(lsReferencia, true);
            poDatosRegistrales.ReferenciaCatastral = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(poDatosRegistrales.ReferenciaCatastral, null));
            poDatosRegistrales.ReferenciaCatastral = CLRoutinesStr.FormateaReferenciaCatastral(poDatosRegistrales.ReferenciaCatastral);
        }

        // Busca palabra a palabra un IDUFIR (14 caracteres) y una referencia catastral (20 caracteres).
        private static void BuscaIDUFIRYReferenciaCatastralEnPalabras(string psTexto, NotaSimpleDatosRegistrales poDatosRegistrales)
        {
            // Does nothing when the text cannot be split into words.
            string[] laPalabras = CLRoutinesStr.DivideTextoEnPalabras(psTexto, null);
            if (laPalabras == null) return;

            foreach (string lsPalabra in laPalabras)
            {
                string lsMayusculas = lsPalabra.ToUpper();
                // The first word whose trimmed length is 14 becomes the IDUFIR, with every letter
                // O turned into zero. Later 14-character words are ignored because the field is no
                // longer empty.
                if (poDatosRegistrales.IDUFIR == "" && lsMayusculas.Trim().Length == 14)
                    poDatosRegistrales.IDUFIR = lsMayusculas.Replace('O', '0').Trim();

                // Words of 20 or more characters are reduced to letters and digits. The result is
                // kept only if exactly 20 remain and it does not contain CONST_IDUFIR, which stops
                // a labelled IDUFIR from being read as a cadastral reference.
                if (poDatosRegistrales.ReferenciaCatastral == "" && lsMayusculas.Trim().Length >= 20)
                {
                    poDatosRegistrales.ReferenciaCatastral = CLRoutinesStr.ExtraerNumerosYLetras(lsMayusculas, 0, new char[] { ' ', '/' }, new char[] { '-' });
                    if (poDatosRegistrales.ReferenciaCatastral.Length != 20) poDatosRegistrales.ReferenciaCatastral = "";
                    if (poDatosRegistrales.ReferenciaCatastral != "" && poDatosRegistrales.ReferenciaCatastral.IndexOf(Constantes.Literales.Default.CONST_IDUFIR) >= 0)
                        poDatosRegistrales.ReferenciaCatastral = "";
                }
            }
        }

        /// <summary>
        /// Scans words in the registry-data section first. It scans the finca section only while
        /// one of the two values is still missing, then tries the labelled reference search in both
        /// sections with no following paragraphs. Formatting always runs, even on values set before
        /// this call.
        /// </summary>
        public static void BuscaDatosRegistralesIDUFIRYReferenciaCatastralEnSeccion(CAnalizador poAnalizador, NotaSimpleDatosRegistrales poDatosRegistrales)
        {
            if (poAnalizador.sSeccionDatosRegistrales != "")
                BuscaIDUFIRYReferenciaCatastralEnPalabras(poAnalizador.sSeccionDatosRegistrales, poDatosRegistrales);

            if (poAnalizador.sSeccionFinca != "" && (poDatosRegistrales.IDUFIR == "" || poDatosRegistrales.ReferenciaCatastral == ""))
                BuscaIDUFIRYReferenciaCatastralEnPalabras(poAnalizador.sSeccionFinca, poDatosRegistrales);

            if (poDatosRegistrales.ReferenciaCatastral == "") BuscaDatosRegistralesReferenciaCatastral(poAnalizador.sSeccionDatosRegistrales, poDatosRegistrales, null);
            if (poDatosRegistrales.ReferenciaCatastral == "") BuscaDatosRegistralesReferenciaCatastral(poAnalizador.sSeccionFinca, poDatosRegistrales, null);

            poDatosRegistrales.IDUFIR = CLRoutinesStr.LimpiaCodigosWord(poDatosRegistrales.IDUFIR, true);
            poDatosRegistrales.ReferenciaCatastral = CLRoutinesStr.LimpiaCodigosWord(poDatosRegistrales.ReferenciaCatastral, true);
            poDatosRegistrales.IDUFIR = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(poDatosRegistrales.IDUFIR, null));
            poDatosRegistrales.ReferenciaCatastral = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(poDatosRegistrales.ReferenciaCatastral, null));
            poDatosRegistrales.IDUFIR = CLRoutinesStr.FormateaIDUFIR(poDatosRegistrales.IDUFIR);
            poDatosRegistrales.ReferenciaCatastral = CLRoutinesStr.FormateaReferenciaCatastral(poDatosRegistrales.ReferenciaCatastral);
        }

        // Separa una cadena del tipo "sección/finca/subfinca" en sus partes.
        private static void DivideNumeroFinca(string psCadena, ref string psNumeroFinca, ref string psSubFinca, ref string psSeccion)
        {
            psNumeroFinca = "";
            psSubFinca = "";
            psSeccion = "";

            if (psCadena != "")
            {
                string lsNumeros = "";
                string[] laPalabras = CLRoutinesStr.DivideTextoEnPalabras(psCadena, new char[] { ' ', ':', '\t', '\u000B', '\n', '\r' });
                if (laPalabras != null)
                {
                    foreach (string lsPalabra in laPalabras)
                    {
                        // Only words that pass ContieneNumeros(…, 0) are joined, so the labels and
                        // text words around the numbers are dropped.
                        if (CLRoutinesStr.ContieneNumeros(lsPalabra, 0)) lsNumeros = lsNumeros + " " + lsPalabra;
                    }
                }

                if (lsNumeros != "")
                {
                    laPalabras = CLRoutinesStr.DivideTextoEnPalabras(lsNumeros, new char[] { ' ', '\\', '/', '-' });
                    if (laPalabras != null)
                    {
                        // With three or more parts, the first is the section and the longer of the
                        // next two is the finca; on equal length the third wins. "2/1234/5" gives
                        // section "2", finca "1234" and subfinca "5". Parts after the third are
                        // ignored.
                        if (laPalabras.Length >= 3)
                        {
                            if (laPalabras[1].Length > laPalabras[2].Length)
                            {
                                psNumeroFinca = laPalabras[1];
                                psSubFinca = laPalabras[2];
                            }
                            else
                            {
                                psNumeroFinca = laPalabras[2];
                                psSubFinca = laPalabras[1];
                            }
                            psSeccion = laPalabras[0];
                        }
                        else if (laPalabras.Length == 2)
                        {
                            // With two parts, a strictly longer first part is the finca and the
                            // second is the subfinca ("1234/5"). Otherwise the first part is the
                            // section and the second the finca ("2/1234"; with equal lengths,
                            // "12/34" gives section "12").
                            if (laPalabras[0].Length > laPalabras[1].Length)
                            {
                                psNumeroFinca = laPalabras[0];
                                psSubFinca = laPalabras[1];
                            }
                            else
                            {
                                psNumeroFinca = laPalabras[1];
                                psSeccion = laPalabras[0];
                            }
                        }
                        else
                        {
                            psNumeroFinca = laPalabras[0];
                        }
                    }
                }
            }

            psNumeroFinca = psNumeroFinca.Trim();
            psSubFinca = psSubFinca.Trim();
            psSeccion = psSeccion.Trim();
        }

        // Si el texto empieza por cifras, las divide en finca, subfinca y sección.
        private static void DivideNumeroFincaInicial(string psTexto, ref string psNumeroFinca, ref string psSubFinca, ref string psSeccion)
        {
            // Acts only when the first word contains a digit. Otherwise the three outputs keep
            // whatever they held, which the retry loop in BuscaDatosRegistraleNumeroFinca relies
            // on.
            if (CLRoutinesStr.ContieneNumeros(CLRoutinesStr.PrimeraPalabra(psTexto), 1))
            {
                string lsNumeros = CLRoutinesStr.ExtraerNumeros(psTexto, false, false, caSeparadoresNumero, true);
                if (lsNumeros != "") DivideNumeroFinca(lsNumeros, ref psNumeroFinca, ref psSubFinca, ref psSeccion);
                psNumeroFinca = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosFin(psNumeroFinca);
            }
        }

        // Plaza del registro que sigue a la preposición "DE", si es de dos palabras como mucho.
        private static string PlazaTrasPreposicion(string psTexto)
        {
            // Returns the text after CONST_DE up to the next delimiter, or "" when no CONST_DE is
            // found or the text runs past two words. "DE SAN JUAN" gives "SAN JUAN", while a
            // three-word place gives "".
            string lsToken = "";
            int lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(psTexto, Constantes.Literales.Default.CONST_DE, ref lsToken, NoDescartar, 0, 0, 0);
            if (lnPosicion >= 0 && lsToken != "")
            {
                string lsPlaza = psTexto.Substring(lnPosicion + lsToken.Length);
                lsPlaza = CLRoutinesStr.TextoHastaDelimitador(lsPlaza, null);
                if (CLRoutinesStr.NumeroDePalabras(lsPlaza, null) > 2) lsPlaza = "";
                return lsPlaza;
            }
            return "";
        }

        // Texto numérico que sigue a uno de los tokens; devuelve false si no aparece ninguno.
        private static bool BuscaNumeroTrasToken(string psParrafo, List<string> poTokens, NotaSimpleDatosRegistrales poDatosRegistrales, List<string> poRestoParrafos, ref string psPlaza, ref string psTexto)
        {
            // Returns false and leaves psTexto untouched when no token matches. On a match it
            // always returns true, even if no number was found.
            string lsToken = "";
            string lsTexto = psParrafo.Trim();
            int lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTexto, poTokens, ref lsToken, NoDescartar, 0, 0, 0);
            if (lnPosicion < 0 || lsToken == "") return false;

            lsTexto = lsTexto.Substring(lnPosicion + lsToken.Length).Trim();
            if (lsTexto == "" && poRestoParrafos != null && poRestoParrafos.Count > 0) lsTexto = poRestoParrafos[0].Trim();

            // The place is guessed only while both the result's PlazaRegistro and psPlaza are
            // empty, so across several calls the first place found is kept.
            if (poDatosRegistrales.PlazaRegistro == "" && psPlaza == "") psPlaza = PlazaTrasPreposicion(lsTexto);

            lsTexto = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTexto);
            // When the first word has a digit, the numbers are extracted directly. Otherwise they
            // are taken after a number label. If neither applies, the cleaned text is returned as
            // it is, which lets a letter-only section such as "B" through.
            if (CLRoutinesStr.ContieneNumeros(CLRoutinesStr.PrimeraPalabra(lsTexto), 1))
            {
                lsTexto = CLRoutinesStr.ExtraerNumeros(lsTexto, true, true, true);
            }
            else
            {
                lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTexto, CONST.Tokens_Numero(), ref lsToken, NoDescartar, 0, 0, 0);
                if (lnPosicion >= 0 && lsToken != "")
                {
                    lsTexto = lsTexto.Substring(lnPosicion + lsToken.Length);
                    lsTexto = CLRoutinesStr.ExtraerNumeros(lsTexto, true, true, true);
                }
            }

            psTexto = lsTexto;
            return true;
        }

        /// <summary>
        /// Runs three phases: finca, then subfinca, then section. Each runs only while its field is
        /// empty, and values from the finca parse carry into the later phases. It ends with the
        /// place, a shared cleanup, a limit on section length and the splitting of a trailing
        /// letter.
        /// </summary>
        public static void BuscaDatosRegistraleNumeroFinca(string psParrafo, NotaSimpleDatosRegistrales poDatosRegistrales, List<string> poRestoParrafos, bool pbTokensAdicionales = false)
        {
            string lsNumeroFinca = "";
            string lsSubfinca = "";
            string lsSeccion = "";
            string lsPlaza = "";
            string lsToken = "";
            string lsTexto = "";
            int lnPosicion;

            if (poDatosRegistrales.NumeroFinca == "")
            {
                lsToken = "";
                lsTexto = psParrafo.Trim();
                // With pbTokensAdicionales the bare "FINCA" list is used. That list also catches
                // "FINCA" inside running text, so the extra checks at 558 and 567 apply only in
                // this mode.
                if (!pbTokensAdicionales)
                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTexto, TokensSeccionDatosRegistrales_NumeroFinca(), ref lsToken, NoDescartar, 0, 0, 0);
                else
                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTexto, TokensSeccionDatosRegistrales_NumeroFincaAdicional(), ref lsToken, NoDescartar, 0, 0, 0);

                if (lnPosicion >= 0 && lsToken != "")
                {
                    lsTexto = lsTexto.Substring(lnPosicion + lsToken.Length).Trim();
                    if (lsTexto == "" && poRestoParrafos != null && poRestoParrafos.Count > 0) lsTexto = poRestoParrafos[0].Trim();

                    if (poDatosRegistrales.PlazaRegistro == "") lsPlaza = PlazaTrasPreposicion(lsTexto);

                    // In this mode, if the first quantity after the label is a number, only that
                    // quantity is kept.
                    if (pbTokensAdicionales && CLRoutinesStr.EsUnNumero(CLRoutinesStr.ExtraePrimeraCantidad(lsTexto, 1, true), false))
                        lsTexto = CLRoutinesStr.ExtraePrimeraCantidad(lsTexto, 1, true);

                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTexto, CONST.Tokens_Numero(), ref lsToken, NoDescartar, 0, 0, 0);
                    if (lnPosicion >= 0 && lsToken != "")
                    {
                        lsTexto = lsTexto.Substring(lnPosicion + lsToken.Length);
                        lsTexto = CLRoutinesStr.ExtraerNumeros(lsTexto, true, false, caSeparadoresNumero, true);

                        // With the bare label, the first "FINCA" may not be followed by a number.
                        // The loop moves through later occurrences in the trimmed paragraph and
                        // stops once a finca number comes out or no occurrence remains.
                        if (lsTexto == "" && pbTokensAdicionales)
                        {
                            // Se prueba con las siguientes apariciones del token adicional.
                            int lnPosicionAdicional = CLRoutinesGeneral.BuscaTokenEnCadena(psParrafo.Trim(), TokensSeccionDatosRegistrales_NumeroFincaAdicional(), ref lsToken, NoDescartar, lnPosicion + 1, 0, 0);
                            while (lnPosicionAdicional >= 0 && lsToken != "" && lsNumeroFinca == "")
                            {
                                lsTexto = psParrafo.Trim().Substring(lnPosicionAdicional + lsToken.Length).Trim();
                                if (lsTexto == "" && poRestoParrafos != null && poRestoParrafos.Count > 0) lsTexto = poRestoParrafos[0].Trim();

                                lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTexto, CONST.Tokens_Numero(), ref lsToken, NoDescartar, 0, 0, 0);
                                if (lnPosicion >= 0 && lsToken != "")
                                {
                                    lsTexto = lsTexto.Substring(lnPosicion + lsToken.Length);
                                    lsTexto = CLRoutinesStr.ExtraerNumeros(lsTexto, true, false, caSeparadoresNumero, true);
                                }

                                lsTexto = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTexto);
                                DivideNumeroFincaInicial(lsTexto, ref lsNumeroFinca, ref lsSubfinca, ref lsSeccion);

                                // The next occurrence is looked for only while nothing has been
                                // found. The start offset grows on each pass, so the loop ends.
                                if (lsNumeroFinca == "")
                                    lnPosicionAdicional = CLRoutinesGeneral.BuscaTokenEnCadena(psParrafo.Trim(), TokensSeccionDatosRegistrales_NumeroFincaAdicional(), ref lsToken, NoDescartar, lnPosicionAdicional + 1, 0, 0);
                            }
                        }
                    }

                    lsTexto = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTexto);
                    // Runs after the loop too. If lsTexto's first word has no digit,
                    // DivideNumeroFincaInicial changes nothing and the loop's values stay.
                    DivideNumeroFincaInicial(lsTexto, ref lsNumeroFinca, ref lsSubfinca, ref lsSeccion);

                    if (lsNumeroFinca == "")
                    {
                        // Fallback for text whose first word has no digits. Hyphens become '*'
                        // before the digits are extracted into the finca and the remainder goes
                        // into lsSubfinca. When the subfinca comes out longer, the two swap, so "5
                        // ... 1234" gives finca "1234" and subfinca "5".
                        lsTexto = lsTexto.Replace("-", "*");
                        lsTexto = EliminaTextoSiguienteToken(lsTexto, null);
                        lsTexto = CLRoutinesStr.ExtraerNumeros(lsTexto, true, true, ref lsSubfinca, true);
                        lsNumeroFinca = lsTexto.Trim();
                        if (lsNumeroFinca != "")
                        {
                            lsSubfinca = CLRoutinesStr.ExtraerNumeros(lsSubfinca, true, true, true);
                            if (lsSubfinca.Length > lsNumeroFinca.Length)
                            {
                                string lsAuxiliar = lsNumeroFinca;
                                lsNumeroFinca = lsSubfinca;
                                lsSubfinca = lsAuxiliar;
                            }
                        }
                        else
                        {
                            lsSubfinca = "";
                        }
                    }

                    // A number equal to the IDUFIR is not stored as the finca, which keeps the
                    // IDUFIR's digits from being read as the finca. lsSubfinca and lsSeccion from
                    // the same parse are still used below.
                    if (poDatosRegistrales.IDUFIR != lsNumeroFinca) poDatosRegistrales.NumeroFinca = lsNumeroFinca.Trim();
                }
            }

            if (poDatosRegistrales.Subfinca == "")
            {
                if (lsSubfinca == "")
                {
                    // When the finca parse gave no subfinca, a SUBFINCA label is looked for. The
                    // guard at 628 rejects a value equal to the IDUFIR.
                    if (BuscaNumeroTrasToken(psParrafo, TokensSeccionDatosRegistrales_SubFinca(), poDatosRegistrales, poRestoParrafos, ref lsPlaza, ref lsTexto))
                        lsSubfinca = lsTexto.Trim();
                }
                if (poDatosRegistrales.IDUFIR != lsSubfinca) poDatosRegistrales.Subfinca = lsSubfinca.Trim();
            }

            if (poDatosRegistrales.Seccion == "")
            {
                if (lsSeccion == "")
                {
                    if (BuscaNumeroTrasToken(psParrafo, TokensSeccionDatosRegistrales_NumeroSeccion(), poDatosRegistrales, poRestoParrafos, ref lsPlaza, ref lsTexto))
                    {
                        // Collapses double spaces and removes spaces around '/', '\' and '-', so
                        // "2 / 1234" turns into one word, "2/1234", before the words are split.
                        lsTexto = CLRoutinesStr.Reemplazar(lsTexto, "  ", " ");
                        lsTexto = lsTexto.Replace("/ ", "/").Replace(" /", "/").Replace("\\ ", "\\").Replace(" \\", "\\").Replace("- ", "-").Replace(" -", "-");

                        string[] laPalabras = CLRoutinesStr.DivideTextoEnPalabras(lsTexto, null);
                        if (laPalabras != null)
                        {
                            // Lo que sigue a la primera palabra con separadores es la finca; lo anterior, la sección.
                            lsTexto = "";
                            string lsFinca = "";
                            // Words before the first word with a separator past its first
                            // character form the section. That word and everything after it form
                            // the finca. With the words "B" and "1234/5", the section is "B" and
                            // lsFinca is "1234/5".
                            foreach (string lsPalabra in laPalabras)
                            {
                                if (lsFinca != "")
                                    lsFinca = lsFinca + " " + lsPalabra;
                                else if (lsPalabra.IndexOf("/") > 0 || lsPalabra.IndexOf("\\") > 0 || lsPalabra.IndexOf("-") > 0)
                                    lsFinca = lsPalabra;
                                else
                                    lsTexto = lsTexto + " " + lsPalabra;
                            }

                            if (poDatosRegistrales.NumeroFinca == "" && lsFinca != "")
                            {
                                string lsSeccionFinca = "";
                                // Writes straight into NumeroFinca and Subfinca, first clearing
                                // both through DivideNumeroFinca's reset. A subfinca stored by the
                                // phase above is replaced here, and the section part of lsFinca is
                                // thrown away.
                                DivideNumeroFinca(lsFinca, ref poDatosRegistrales.NumeroFinca, ref poDatosRegistrales.Subfinca, ref lsSeccionFinca);
                            }
                        }
                        lsSeccion = lsTexto.Trim();
                    }

                    if (lsSeccion != "")
                    {
                        lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsSeccion, CONST.Tokens_Numero(), ref lsToken, NoDescartar, 0, 0, 0);
                        if (lnPosicion >= 0 && lsToken != "") lsSeccion = lsSeccion.Substring(0, lnPosicion);
                    }
                }
                // The section is not stored when it equals the IDUFIR or the finca number.
                if (poDatosRegistrales.IDUFIR != lsSeccion && poDatosRegistrales.NumeroFinca != lsSeccion) poDatosRegistrales.Seccion = lsSeccion.Trim();
            }

            if (poDatosRegistrales.PlazaRegistro == "" && lsPlaza != "") poDatosRegistrales.PlazaRegistro = lsPlaza;

            poDatosRegistrales.NumeroFinca = CLRoutinesStr.LimpiaCodigosWord(poDatosRegistrales.NumeroFinca, true);
            poDatosRegistrales.Subfinca = CLRoutinesStr.LimpiaCodigosWord(poDatosRegistrales.Subfinca, true);
            poDatosRegistrales.Seccion = CLRoutinesStr.LimpiaCodigosWord(poDatosRegistrales.Seccion, true);
            poDatosRegistrales.NumeroFinca = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(poDatosRegistrales.NumeroFinca, null));
            poDatosRegistrales.Subfinca = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(poDatosRegistrales.Subfinca, null));
            poDatosRegistrales.Seccion = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(poDatosRegistrales.Seccion, null));

            // Sections are at most two characters, such as "2" or "B". Anything longer is dropped.
            if (poDatosRegistrales.Seccion.Length > 2) poDatosRegistrales.Seccion = "";

            // Cuts the finca at the first '.' and then at the first ','. "1234.5" becomes "1234".
            if (poDatosRegistrales.NumeroFinca.IndexOf(".") >= 0)
                poDatosRegistrales.NumeroFinca = poDatosRegistrales.NumeroFinca.Substring(0, poDatosRegistrales.NumeroFinca.IndexOf("."));
            if (poDatosRegistrales.NumeroFinca.IndexOf(",") >= 0)
                poDatosRegistrales.NumeroFinca = poDatosRegistrales.NumeroFinca.Substring(0, poDatosRegistrales.NumeroFinca.IndexOf(","));

            // Una letra final tras el número se toma como subfinca.
            if (poDatosRegistrales.NumeroFinca != "" && poDatosRegistrales.Subfinca == "")
            {
                char lcUltimo = poDatosRegistrales.NumeroFinca[poDatosRegistrales.NumeroFinca.Length - 1];
                // Splits only when ContieneNumeros(…, 3) holds and the last character is a letter.
                // "1234A" gives finca "1234" and subfinca "A".
                if (CLRoutinesStr.ContieneNumeros(poDatosRegistrales.NumeroFinca, 3) && CLRoutinesStr.EsUnCaracter(lcUltimo))
                {
                    poDatosRegistrales.Subfinca = lcUltimo.ToString();
                    poDatosRegistrales.NumeroFinca = poDatosRegistrales.NumeroFinca.Substring(0, poDatosRegistrales.NumeroFinca.Length - 1);
                }
            }

            poDatosRegistrales.NumeroFinca = CLConversor.ConvertirNumeroACifra(poDatosRegistrales.NumeroFinca, true);
        }

        /// <summary>
        /// Reads a short section name from "FINCA DE X", or from "FINCA … DE X" when at most
        /// lnPalabrasMaximas words lie between "FINCA" and "DE". A pnNumeroPalabrasMaximo of 0 or
        /// less selects the configured default. The final lines write lsSeccion into Seccion in
        /// every case; both callers in this file check that Seccion is empty before calling.
        /// </summary>
        public static void BuscaDatosRegistralesSeccionFincaDe(string psParrafo, NotaSimpleDatosRegistrales poDatosRegistrales, int pnNumeroPalabrasMaximo = 0)
        {
            string lsSeccion = "";
            int lnPalabrasMaximas = Constantes.Configuracion.Default.CONST_PALABRAS_MAXIMAS_INICIO;
            if (pnNumeroPalabrasMaximo > 0) lnPalabrasMaximas = pnNumeroPalabrasMaximo;

            if (poDatosRegistrales.Seccion == "")
            {
                string lsTexto = psParrafo.Trim();
                string lsToken = "";
                int lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTexto, TokensSeccionDatosRegistrales_FincaDe(), ref lsToken, NoDescartar, 0, 0, 0);
                if (lnPosicion >= 0 && lsToken != "")
                {
                    lsTexto = lsTexto.Substring(lnPosicion + lsToken.Length).Trim();
                    lsTexto = CLRoutinesStr.TextoHastaFinDeCadenas(CLRoutinesStr.TextoHastaDelimitador(lsTexto, null));
                    lsTexto = EliminaTextoSiguienteToken(lsTexto, null);
                    lsSeccion = lsTexto.Trim();
                    // List IndexOf matches whole entries only. A section equal to a provincial
                    // capital's name is discarded, so only an exact match is rejected.
                    if (CONST.Tokens_CapitalesProvincia().IndexOf(lsSeccion) >= 0) lsSeccion = "";
                }

                if (lsSeccion == "")
                {
                    // If "FINCA DE" matched but was rejected, lsTexto already holds the text after
                    // that label. The whole paragraph is searched only when no "FINCA DE" was
                    // found.
                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTexto, TokensSeccionDatosRegistrales_NumeroFincaAdicional(), ref lsToken, NoDescartar, 0, 0, 0);
                    if (lnPosicion >= 0 && lsToken != "")
                    {
                        lsTexto = lsTexto.Substring(lnPosicion + lsToken.Length);
                        lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTexto, Constantes.Literales.Default.CONST_DE, ref lsToken, NoDescartar, 0, 0, 0);
                        if (lnPosicion >= 0 && lsToken != "")
                        {
                            string lsAnterior = lsTexto.Substring(0, lnPosicion);
                            // Limits the words between "FINCA" and "DE". "FINCA NUMERO 1234 DE B"
                            // has two words there, so it passes the default limit but fails the
                            // limit of 1 that the finca-section callers pass.
                            if (CLRoutinesStr.NumeroDePalabras(lsAnterior, null) <= lnPalabrasMaximas)
                            {
                                lsTexto = lsTexto.Substring(lnPosicion + lsToken.Length).Trim();
                                lsTexto = CLRoutinesStr.TextoHastaFinDeCadenas(CLRoutinesStr.TextoHastaDelimitador(lsTexto, null));
                                lsTexto = EliminaTextoSiguienteToken(lsTexto, null);
                                lsSeccion = lsTexto.Trim();
                                if (CONST.Tokens_CapitalesProvincia().IndexOf(lsSeccion) >= 0) lsSeccion = "";
                            }
                        }
                    }
                }

                if (lsSeccion != "")
                {
                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsSeccion, CONST.Tokens_Numero(), ref lsToken, NoDescartar, 0, 0, 0);
                    if (lnPosicion >= 0 && lsToken != "") lsSeccion = lsSeccion.Substring(0, lnPosicion).Trim();
                    if (CONST.Tokens_CapitalesProvincia().IndexOf(lsSeccion) >= 0) lsSeccion = "";
                }
            }

            poDatosRegistrales.Seccion = CLRoutinesStr.LimpiaCodigosWord(lsSeccion, true);
            // The RegistroSucursal words are added as delimiters here, so the section is also cut
            // at words such as "CENTRO" or "REGISTRO".
            poDatosRegistrales.Seccion = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(poDatosRegistrales.Seccion, TokensSeccionDatosRegistrales_RegistroSucursal()));
            if (poDatosRegistrales.Seccion.Length > 2) poDatosRegistrales.Seccion = "";
        }

        // Descripción de la finca sin los linderos, limitada al máximo de caracteres.
        private static string DescripcionFincaSinLinderos(string psSeccionFinca)
        {
            string lsTexto = psSeccionFinca;
            int lnInicio = 0;
            int lnFin = 0;
            // lnInicio and lnFin are filled by CAnalizadorFinca.PosicionLinderos. The span between
            // them is cut out only when lnInicio is positive, so a span starting at index 0 is
            // kept.
            CAnalizadorFinca.PosicionLinderos(psSeccionFinca, ref lnInicio, ref lnFin);
            if (lnInicio > 0)
            {
                lsTexto = psSeccionFinca.Substring(0, lnInicio) + " " + psSeccionFinca.Substring(lnFin);
            }
            // Keeps only the first CONST_MAXIMO_CARACTERES_DESCRIPCION_FINCA_PARA_REGISTRALES
            // characters, so later searches see just the head of the description.
            if (lsTexto.Length > Constantes.Configuracion.Default.CONST_MAXIMO_CARACTERES_DESCRIPCION_FINCA_PARA_REGISTRALES)
                lsTexto = lsTexto.Substring(0, Constantes.Configuracion.Default.CONST_MAXIMO_CARACTERES_DESCRIPCION_FINCA_PARA_REGISTRALES);
            return lsTexto;
        }

        /// <summary>
        /// First pass: the registry-data section, with the bare "FINCA" list and the default word
        /// limit. Second pass: the head of the finca section without its boundary text, with a word
        /// limit of 1. Third pass: the last maximum-length stretch of the finca section. Each later
        /// pass runs only while the finca number or the section is still missing.
        /// </summary>
        public static void BuscaDatosRegistraleNumeroFincaEnSeccion(CAnalizador poAnalizador, NotaSimpleDatosRegistrales poDatosRegistrales)
        {
            if (poAnalizador.sSeccionDatosRegistrales != "") BuscaDatosRegistraleNumeroFinca(poAnalizador.sSeccionDatosRegistrales, poDatosRegistrales, null, true);
            if (poDatosRegistrales.Seccion == "") BuscaDatosRegistralesSeccionFincaDe(poAnalizador.sSeccionDatosRegistrales, poDatosRegistrales, 0);

            string lsTexto;
            if (poAnalizador.sSeccionFinca != "" && (poDatosRegistrales.NumeroFinca == "" || poDatosRegistrales.Seccion == ""))
            {
                lsTexto = DescripcionFincaSinLinderos(poAnalizador.sSeccionFinca);
                if (poDatosRegistrales.NumeroFinca == "") BuscaDatosRegistraleNumeroFinca(lsTexto, poDatosRegistrales, null, true);
                if (poDatosRegistrales.Seccion == "") BuscaDatosRegistralesSeccionFincaDe(lsTexto, poDatosRegistrales, 1);
            }

            if (poAnalizador.sSeccionFinca != "" && (poDatosRegistrales.NumeroFinca == "" || poDatosRegistrales.Seccion == ""))
            {
                lsTexto = poAnalizador.sSeccionFinca;
                int lnMaximo = Constantes.Configuracion.Default.CONST_MAXIMO_CARACTERES_DESCRIPCION_FINCA_PARA_REGISTRALES;
                // The tail pass runs only when the finca section is longer than the maximum;
                // shorter sections were already fully covered by the head pass.
                if (lsTexto.Length > lnMaximo)
                {
                    lsTexto = lsTexto.Substring(lsTexto.Length - lnMaximo, lnMaximo);
                    if (poDatosRegistrales.NumeroFinca == "") BuscaDatosRegistraleNumeroFinca(lsTexto, poDatosRegistrales, null, true);
                    if (poDatosRegistrales.Seccion == "") BuscaDatosRegistralesSeccionFincaDe(lsTexto, poDatosRegistrales, 1);
                }
            }
        }

        // Número que sigue a uno de los tokens, o cadena vacía si no lo hay.
        private static string NumeroTrasToken(string psParrafo, List<string> poTokens, List<string> poRestoParrafos)
        {
            // Returns "" when no token is found. Otherwise it returns the numbers extracted from
            // the text after the token, or from the next paragraph when the token ends the
            // paragraph.
            string lsToken = "";
            string lsTexto = psParrafo.Trim();
            int lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTexto, poTokens, ref lsToken, NoDescartar, 0, 0, 0);
            if (lnPosicion < 0 || lsToken == "") return "";

            lsTexto = lsTexto.Substring(lnPosicion + lsToken.Length);
            if (lsTexto == "" && poRestoParrafos != null && poRestoParrafos.Count > 0) lsTexto = poRestoParrafos[0];
            return CLRoutinesStr.ExtraerNumeros(lsTexto, true, true, false).Trim();
        }

        /// <summary>
        /// Fills Tomo, Libro and Folio, each only when empty. Any value equal to NumeroFinca is
        /// rejected, so this check works only if the finca number was found earlier. The cleanup
        /// and digit conversion at the end also run on values set before this call.
        /// </summary>
        public static void BuscaDatosRegistralesTomoLibroFolio(string psParrafo, NotaSimpleDatosRegistrales poDatosRegistrales, List<string> poRestoParrafos)
        {
            if (poDatosRegistrales.Tomo == "")
            {
                string lsTomo = NumeroTrasToken(psParrafo, TokensSeccionDatosRegistrales_NumeroTomo(), poRestoParrafos);
                if (lsTomo != "" && poDatosRegistrales.NumeroFinca != lsTomo) poDatosRegistrales.Tomo = lsTomo;
            }

            if (poDatosRegistrales.Libro == "")
            {
                string lsToken = "";
                string lsTexto = psParrafo.Trim();
                int lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTexto, TokensSeccionDatosRegistrales_NumeroLibro(), ref lsToken, NoDescartar, 0, 0, 0);
                if (lnPosicion >= 0 && lsToken != "")
                {
                    lsTexto = lsTexto.Substring(lnPosicion + lsToken.Length);
                    if (lsTexto == "" && poRestoParrafos != null && poRestoParrafos.Count > 0) lsTexto = poRestoParrafos[0];

                    string lsResto = "";
                    // lsResto receives the text left after the libro's numbers; it is used below
                    // to find a section.
                    lsTexto = CLRoutinesStr.ExtraerNumeros(lsTexto, true, true, ref lsResto, false);

                    // "LIBRO n DE xx": lo que sigue a "DE" es la sección.
                    if (lsResto != "" && poDatosRegistrales.Seccion == "")
                    {
                        lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsResto, Constantes.Literales.Default.CONST_DE, ref lsToken, NoDescartar, 0, 0, 0);
                        if (lnPosicion == 0 && lsToken != "")
                        {
                            poDatosRegistrales.Seccion = lsResto.Substring(lnPosicion + lsToken.Length);
                            poDatosRegistrales.Seccion = CLRoutinesStr.LimpiaCodigosWord(poDatosRegistrales.Seccion, true);
                            poDatosRegistrales.Seccion = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(poDatosRegistrales.Seccion, null));
                            if (CONST.Tokens_CapitalesProvincia().IndexOf(poDatosRegistrales.Seccion) >= 0) poDatosRegistrales.Seccion = "";
                            if (poDatosRegistrales.Seccion.Length > 2) poDatosRegistrales.Seccion = "";
                        }
                    }

                    if (lsTexto.Trim() != "" && poDatosRegistrales.NumeroFinca != lsTexto.Trim()) poDatosRegistrales.Libro = lsTexto.Trim();
                }
            }

            if (poDatosRegistrales.Folio == "")
            {
                string lsFolio = NumeroTrasToken(psParrafo, TokensSeccionDatosRegistrales_NumeroFolio(), poRestoParrafos);
                if (lsFolio != "" && poDatosRegistrales.NumeroFinca != lsFolio) poDatosRegistrales.Folio = lsFolio;
            }

            poDatosRegistrales.Tomo = CLRoutinesStr.LimpiaCodigosWord(poDatosRegistrales.Tomo, true);
            poDatosRegistrales.Libro = CLRoutinesStr.LimpiaCodigosWord(poDatosRegistrales.Libro, true);
            poDatosRegistrales.Folio = CLRoutinesStr.LimpiaCodigosWord(poDatosRegistrales.Folio, true);
            poDatosRegistrales.Tomo = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(poDatosRegistrales.Tomo, null));
            poDatosRegistrales.Libro = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(poDatosRegistrales.Libro, null));
            poDatosRegistrales.Folio = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(poDatosRegistrales.Folio, null));
            poDatosRegistrales.Tomo = CLConversor.ConvertirNumeroACifra(poDatosRegistrales.Tomo, true);
            poDatosRegistrales.Libro = CLConversor.ConvertirNumeroACifra(poDatosRegistrales.Libro, true);
            poDatosRegistrales.Folio = CLConversor.ConvertirNumeroACifra(poDatosRegistrales.Folio, true);
        }

        /// <summary>
        /// Delegates to CLComunes.ExtraeInscripcion, which writes NumeroInscripcion directly
        /// through ref. The titulares delimiters are passed so the extraction stops where owner
        /// data begins.
        /// </summary>
        public static void BuscaDatosRegistralesNumeroInscripcion(string psParrafo, NotaSimpleDatosRegistrales poDatosRegistrales)
        {
            string lsResto = "";
            CLComunes.ExtraeInscripcion(psParrafo, ref poDatosRegistrales.NumeroInscripcion, ref lsResto, true, CAnalizadorTitulares.TokensSeccionTitulares_Delimitadores(), -1);
        }

        /// <summary>
        /// Uses the same three passes as BuscaDatosRegistraleNumeroFincaEnSeccion: the
        /// registry-data section, then the head of the finca section without its boundary text,
        /// then the section's tail when it is longer than the maximum. Each later pass runs only
        /// while NumeroInscripcion is still empty.
        /// </summary>
        public static void BuscaDatosRegistraleNumeroInscripcionEnSeccion(CAnalizador poAnalizador, NotaSimpleDatosRegistrales poDatosRegistrales)
        {
            if (poAnalizador.sSeccionDatosRegistrales != "") BuscaDatosRegistralesNumeroInscripcion(poAnalizador.sSeccionDatosRegistrales, poDatosRegistrales);

            string lsTexto;
            if (poAnalizador.sSeccionFinca != "" && poDatosRegistrales.NumeroInscripcion == "")
            {
                lsTexto = DescripcionFincaSinLinderos(poAnalizador.sSeccionFinca);
                if (poDatosRegistrales.NumeroInscripcion == "") BuscaDatosRegistralesNumeroInscripcion(lsTexto, poDatosRegistrales);
            }

            if (poAnalizador.sSeccionFinca != "" && poDatosRegistrales.NumeroInscripcion == "")
            {
                lsTexto = poAnalizador.sSeccionFinca;
                int lnMaximo = Constantes.Configuracion.Default.CONST_MAXIMO_CARACTERES_DESCRIPCION_FINCA_PARA_REGISTRALES;
                if (lsTexto.Length > lnMaximo)
                {
                    lsTexto = lsTexto.Substring(lsTexto.Length - lnMaximo, lnMaximo);
                    if (poDatosRegistrales.NumeroInscripcion == "") BuscaDatosRegistralesNumeroInscripcion(lsTexto, poDatosRegistrales);
                }
            }
        }
    }
}
