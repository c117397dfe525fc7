/*
 * Pulls single fields out of the text of one charge: a surcharge amount, a tax name, a term, a
 * start date, a date and a maturity date, plus notary, inscription and tome/book/folio data. Most
 * extractors search the charge with token lists from the TokensSeccionCargas_* helpers, cut the
 * text around the matched token, and read an amount, quantity, date or name from the piece that is
 * left. Each result is trimmed of non-alphanumeric characters at its ends and passed through
 * EliminaMatados; amounts and dates are then converted with CLConversor. The surcharge and term
 * extractors call themselves from a later start position to try further occurrences. The notary,
 * inscription and tome/book/folio methods hand the work to CLComunes and return their values
 * through ref parameters.
 */
namespace AnalizadorNotasSimples.Analizador
{
    #region Using directives
    using AnalizadorNotasSimples.Constantes;
    using AnalizadorNotasSimples.Routines;
    using System;
    using System.Collections.Generic;
    #endregion

    /// <summary>
    /// Analiza las cargas de una Nota registral
    /// </summary>
    internal partial class CAnalizadorCargas
    {
        #region Funciones privadas

        /// <summary>
        /// Extrae los datos de recargo de apremio de una carga
        /// </summary>
        /// <param name="psTextoCarga">Texto que contiene una carga</param>
        /// <param name="pbUsarRecursivo">Si esta a true tendra en cuenta otras cargas que lleven en la cadena estos mismos tokens
        /// Si esta a false no las tendra encuenta</param>
        /// <param name="pnPosicionInicial">Posicion dentro de la carga a partir de la cual empieza a buscar los tokens</param>
        /// <returns>Texto con el recargo de apremio de la carga</returns>
        private static string ExtraeDatosCargaRecargoApremio(string psTextoCarga,
                                                             bool pbUsarRecursivo = false,
                                                             int pnPosicionInicial = 0)
        {
            // Both token lists are fetched once and reused by the main search and by the lookahead
            // at the end, which decides whether to recurse.
            List<string> loTokens = TokensSeccionCargas_RecargoApremio();
            List<string> loTokensDe = TokensSeccionCargas_RecargoApremioDe(true);

            // Holds where the chosen surcharge token starts. If no token is found it stays 0, so
            // the lookahead then searches from position 1.
            int lnPosicionRecargoApremio = 0;

            string lsDevolver = "";
            string lsRecargoApremio = "";
            string lsTokenPartir = "";
			// First strategy: look for a token of the "De" list, starting at pnPosicionInicial.
			// Here the amount is read from the text before the token, so wording such as "amount +
			// De-token" is expected.
			int lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga,
				                                                  loTokensDe,
				                                                  ref lsTokenPartir,
				                                                  eDescartarConsecutivos.NoDescartarConsecutivos,
				                                                  pnPosicionInicial);
            // Throughout this file a search counts as a match only when the returned position is
            // non-negative and the ref token came back non-empty; both are checked after every
            // search.
            if ((lnPosicion >= 0) && (lsTokenPartir != ""))
            {
                lnPosicionRecargoApremio = lnPosicion;
                // The header always starts at the beginning of the whole charge, not at
                // pnPosicionInicial. So on a recursive call it also holds the text in front of
                // earlier occurrences.
                string lsCabecera = psTextoCarga.Substring(0, lnPosicion).Trim();
                // The matched token is appended after the leading non-alphanumerics are removed.
                // The last amount in this header is therefore the one closest to the token.
                lsCabecera = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicio(lsCabecera) + " " + lsTokenPartir;

                string lsResto = "";
                // A formatted amount is preferred. Only when none exists does the code fall back
                // to the last quantity within the configured maximum word distance.
                lsRecargoApremio = CLRoutinesStr.ExtraeUltimoImporte(lsCabecera);
                if (lsRecargoApremio == "")
                    lsRecargoApremio = CLRoutinesStr.ExtraeUltimaCantidad(lsCabecera,
                                                                          ref lsResto,
                                                                          Configuracion.Default.CONST_PALABRAS_MAXIMA_DISTANCIA_PARA_CANTIDAD);
            }

            // Second strategy, used only when the "De" search gave no amount: find a plain
            // surcharge token and read the amount from the text after it, with the header before
            // it kept as a last resort.
            if (lsRecargoApremio == "")
            {
                lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga,
				                                                  loTokens,
				                                                  ref lsTokenPartir,
				                                                  eDescartarConsecutivos.NoDescartarConsecutivos,
				                                                  pnPosicionInicial);
                if ((lnPosicion >= 0) && (lsTokenPartir != ""))
                {
                    lnPosicionRecargoApremio = lnPosicion;
                    string lsCabecera = psTextoCarga.Substring(0, lnPosicion).Trim();
                    // The tail starts right after the surcharge token. The eight searches that
                    // follow reshape it in a fixed order, and each one runs on the text left by
                    // the one before. The two interest searches move the start forward past their
                    // token. The demora, costas, gastos, valor de compra and valor de tasación
                    // searches then cut the end back to where their token begins.
                    string lsCola = psTextoCarga.Substring(lnPosicion + lsTokenPartir.Length);
                    // When an interest token is found, everything up to and including it is
                    // dropped, so the amount is looked for after that wording rather than before
                    // it.
                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsCola,
					                                                  TokensSeccionCargas_InteresRemuneratorio(),
					                                                  ref lsTokenPartir,
					                                                  eDescartarConsecutivos.NoDescartarConsecutivos);
                    if ((lnPosicion >= 0) && (lsTokenPartir != ""))
                        lsCola = lsCola.Substring(lnPosicion + lsTokenPartir.Length);
                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsCola,
                                                                      TokensSeccionCargas_InteresRemuneratorio2(),
                                                                      ref lsTokenPartir,
                                                                      eDescartarConsecutivos.NoDescartarConsecutivos);
                    if ((lnPosicion >= 0) && (lsTokenPartir != ""))
                        lsCola = lsCola.Substring(lnPosicion + lsTokenPartir.Length);
                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsCola,
                                                                      TokensSeccionCargas_InteresDemora(),
                                                                      ref lsTokenPartir,
                                                                      eDescartarConsecutivos.NoDescartarConsecutivos);
                    // From here on, each match keeps only the text before the token. The amount
                    // therefore cannot be read from a later concept such as costs or valuation.
                    if ((lnPosicion >= 0) && (lsTokenPartir != ""))
                        lsCola = lsCola.Substring(0, lnPosicion);
                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsCola,
                                                                      TokensSeccionCargas_InteresDemora2(),
                                                                      ref lsTokenPartir,
                                                                      eDescartarConsecutivos.NoDescartarConsecutivos);
                    if ((lnPosicion >= 0) && (lsTokenPartir != ""))
                        lsCola = lsCola.Substring(0, lnPosicion);
                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsCola,
                                                                      TokensSeccionCargas_Costas(),
                                                                      ref lsTokenPartir,
                                                                      eDescartarConsecutivos.NoDescartarConsecutivos);
                    if ((lnPosicion >= 0) && (lsTokenPartir != ""))
                        lsCola = lsCola.Substring(0, lnPosicion);
                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsCola,
                                                                      TokensSeccionCargas_Gastos(),
                                                                      ref lsTokenPartir,
                                                                      eDescartarConsecutivos.NoDescartarConsecutivos);
                    if ((lnPosicion >= 0) && (lsTokenPartir != ""))
                        lsCola = lsCola.Substring(0, lnPosicion);
                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsCola,
                                                                      TokensSeccionCargas_ValorCompra(),
                                                                      ref lsTokenPartir,
                                                                      eDescartarConsecutivos.NoDescartarConsecutivos);
                    if ((lnPosicion >= 0) && (lsTokenPartir != ""))
                        lsCola = lsCola.Substring(0, lnPosicion);
                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsCola,
                                                                      TokensSeccionCargas_ValorTasacion(),
                                                                      ref lsTokenPartir,
                                                                      eDescartarConsecutivos.NoDescartarConsecutivos);
                    if ((lnPosicion >= 0) && (lsTokenPartir != ""))
                        lsCola = lsCola.Substring(0, lnPosicion);

                    lsCola = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicio(lsCola);

                    string lsResto = "";
                    // Because the tail begins at the token, the first amount is taken instead of
                    // the last. A quantity within the configured word distance is used only when
                    // no formatted amount exists.
                    lsRecargoApremio = CLRoutinesStr.ExtraePrimerImporte(lsCola);
                    if (lsRecargoApremio == "")
                        lsRecargoApremio = CLRoutinesStr.ExtraePrimeraCantidad(lsCola,
                                                                               ref lsResto,
                                                                               Configuracion.Default.CONST_PALABRAS_MAXIMA_DISTANCIA_PARA_CANTIDAD);
                    else
                    {
                        // When an amount was found, ExtraePrimerImporteResulta is given the tail
                        // and that amount. Its result replaces the amount only when it is
                        // non-empty.
                        string lsResulta = CLRoutinesStr.ExtraePrimerImporteResulta(lsCola, lsRecargoApremio);
                        if (lsResulta != "")
                            lsRecargoApremio = lsResulta;
                    }
                    // Third attempt, only when the tail gave nothing: the header before the
                    // surcharge token is moved forward past each of six tokens in turn, then its
                    // last amount or quantity is taken.
                    if (lsRecargoApremio == "")
                    {
                        // Unlike the tail, the header is never cut at its end. Every match here
                        // drops the text up to and including the token, including for demora,
                        // costas and gastos.
                        lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsCabecera,
						                                                  TokensSeccionCargas_InteresRemuneratorio(),
						                                                  ref lsTokenPartir,
						                                                  eDescartarConsecutivos.NoDescartarConsecutivos);
                        if ((lnPosicion >= 0) && (lsTokenPartir != ""))
                            lsCabecera = lsCabecera.Substring(lnPosicion + lsTokenPartir.Length);
                        lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsCabecera,
                                                                          TokensSeccionCargas_InteresRemuneratorio2(),
                                                                          ref lsTokenPartir,
                                                                          eDescartarConsecutivos.NoDescartarConsecutivos);
                        if ((lnPosicion >= 0) && (lsTokenPartir != ""))
                            lsCabecera = lsCabecera.Substring(lnPosicion + lsTokenPartir.Length);
                        lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsCabecera,
                                                                          TokensSeccionCargas_InteresDemora(),
                                                                          ref lsTokenPartir,
                                                                          eDescartarConsecutivos.NoDescartarConsecutivos);
                        if ((lnPosicion >= 0) && (lsTokenPartir != ""))
                            lsCabecera = lsCabecera.Substring(lnPosicion + lsTokenPartir.Length);
                        lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsCabecera,
                                                                          TokensSeccionCargas_InteresDemora2(),
                                                                          ref lsTokenPartir,
                                                                          eDescartarConsecutivos.NoDescartarConsecutivos);
                        if ((lnPosicion >= 0) && (lsTokenPartir != ""))
                            lsCabecera = lsCabecera.Substring(lnPosicion + lsTokenPartir.Length);
                        lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsCabecera,
                                                                          TokensSeccionCargas_Costas(),
                                                                          ref lsTokenPartir,
                                                                          eDescartarConsecutivos.NoDescartarConsecutivos);
                        if ((lnPosicion >= 0) && (lsTokenPartir != ""))
                            lsCabecera = lsCabecera.Substring(lnPosicion + lsTokenPartir.Length);
                        lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsCabecera,
                                                                          TokensSeccionCargas_Gastos(),
                                                                          ref lsTokenPartir,
                                                                          eDescartarConsecutivos.NoDescartarConsecutivos);
                        if ((lnPosicion >= 0) && (lsTokenPartir != ""))
                            lsCabecera = lsCabecera.Substring(lnPosicion + lsTokenPartir.Length);

                        lsResto = "";
                        // The last amount is used because the header ends where the surcharge
                        // wording begins.
                        lsRecargoApremio = CLRoutinesStr.ExtraeUltimoImporte(lsCabecera);
                        if (lsRecargoApremio == "")
                            lsRecargoApremio = CLRoutinesStr.ExtraeUltimaCantidad(lsCabecera,
                                                                                  ref lsResto,
                                                                                  Configuracion.Default.CONST_PALABRAS_MAXIMA_DISTANCIA_PARA_CANTIDAD);
                    }
                }
            }

            // Lookahead for a later occurrence, searched from one character past the token just
            // used, or from 1 when none was used.
            if (pbUsarRecursivo)
            {
                int lnPos = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga,
                                                                 loTokensDe,
                                                                 ref lsTokenPartir,
                                                                 eDescartarConsecutivos.NoDescartarConsecutivos,
                                                                 lnPosicionRecargoApremio + 1);
                // The plain list is tried only when the "De" search returns exactly 0. Any other
                // result, negative or positive, is kept as it is.
                if (lnPos == 0)
                    lnPos = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga,
                                                                    loTokens,
                                                                    ref lsTokenPartir,
                                                                    eDescartarConsecutivos.NoDescartarConsecutivos,
                                                                    lnPosicionRecargoApremio + 1);
                // A positive position starts a recursive call from just past the current token,
                // with recursion still on, so the calls walk forward one occurrence at a time.
                // Example: tokens at 10 and 80. The first call uses 10, the recursive call
                // searches from 11, finds 80, and its amount is returned.
                if (lnPos > 0)
                {
                    string lsCoincidencia = ExtraeDatosCargaRecargoApremio(psTextoCarga,
                                                                           pbUsarRecursivo,
                                                                           lnPosicionRecargoApremio + 1);
                    // Only a non-empty result from a later occurrence replaces the current amount,
                    // so a later occurrence without a readable amount does not wipe out an earlier
                    // one.
                    if (lsCoincidencia != "")
                        lsRecargoApremio = lsCoincidencia;
                }
            }

            // Cleanup runs on the raw surcharge text, which may be empty; the recursive call has
            // already cleaned and converted its own result before it is copied here.
            lsDevolver = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsRecargoApremio));

            // The amount is converted to figures only after the cleanup, so the converter gets
            // text without leading or trailing punctuation.
            lsDevolver = CLConversor.ConvertirImporteACifra(lsDevolver);

            return lsDevolver.Trim();
        }

        /// <summary>
        /// Extrae los datos de un impuesto de una carga
        /// </summary>
        /// <param name="psTextoCarga">Texto que contiene una carga</param>
        /// <returns>Texto con el impuesto de la carga</returns>
        private static string ExtraeDatosCargaImpuesto(string psTextoCarga)
        {
            string lsDevolver = "";
            string lsImpuesto = "";
            string lsTokenPartir = "";
            // First choice: the tax is the matched token itself from the Impuesto list, not the
            // text that follows it.
            int lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga,
                                                                  TokensSeccionCargas_Impuesto(),
                                                                  ref lsTokenPartir,
                                                                  eDescartarConsecutivos.NoDescartarConsecutivos);
            if ((lnPosicion >= 0) && (lsTokenPartir != ""))
            {
                lsImpuesto = lsTokenPartir;
            }
            // Without a tax name, the tax is the text after the wording that leads into it
            // ("POR EL IMPUESTO SOBRE SUCESIONES ...").
            if (lsImpuesto == "")
            {
                lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, TokensSeccionCargas_Impuesto2(),
                                                                   ref lsTokenPartir, eDescartarConsecutivos.NoDescartarConsecutivos);
                if ((lnPosicion >= 0) && (lsTokenPartir != ""))
                {
                    // The tax text starts right after the lead-in token. Leading punctuation is
                    // removed, and the text is then cut at the first delimiter that
                    // TextoHastaDelimitador recognises.
                    lsImpuesto = psTextoCarga.Substring(lnPosicion + lsTokenPartir.Length);
                    lsImpuesto = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicio(lsImpuesto);
                    lsImpuesto = CLRoutinesStr.TextoHastaDelimitador(lsImpuesto);
                }
            }
            // Last resort: a procedencia token must be present somewhere in the charge. Its
            // position is used only as this gate, and the tax is then the token matched from the
            // ImpuestoProcedencia list anywhere in the whole text.
            if (lsImpuesto == "")
            {
                lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga,
                                                                  TokensSeccionCargas_Procedencia(),
                                                                  ref lsTokenPartir,
                                                                  eDescartarConsecutivos.NoDescartarConsecutivos);
                if ((lnPosicion >= 0) && (lsTokenPartir != ""))
                {
                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga,
                                                                      TokensSeccionCargas_ImpuestoProcedencia(),
                                                                      ref lsTokenPartir,
                                                                      eDescartarConsecutivos.NoDescartarConsecutivos);
                    if ((lnPosicion >= 0) && (lsTokenPartir != ""))
                        lsImpuesto = lsTokenPartir;
                }
            }

            // Unlike amounts and dates, the tax is returned as cleaned text and is not converted.
            lsDevolver = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsImpuesto));

            return lsDevolver.Trim();
        }

        /// <summary>
        /// Extrae los datos del plazo de una carga
        /// </summary>
        /// <param name="psTextoCarga">Texto que contiene una carga</param>
        /// <param name="pnPosicionInicial">Posicion dentro de la carga a partir de la cual empieza a buscar los tokens</param>
        /// <returns>Texto con el plazo de la carga</returns>
        private static string ExtraeDatosCargaPlazo(string psTextoCarga,
                                                    int pnPosicionInicial = 0)
        {
            string lsDevolver = "";
            string lsPlazo = "";
            string lsTokenPartir = "";

            // The ElPrimero search is used from pnPosicionInicial. The PlazoAdicional list is
            // tried only when the Plazo list matched no token; the position alone is not checked.
            int lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(psTextoCarga,
                                                                           TokensSeccionCargas_Plazo(),
                                                                           ref lsTokenPartir,
                                                                           eDescartarConsecutivos.NoDescartarConsecutivos,
                                                                           pnPosicionInicial);
            if (lsTokenPartir == "")
                lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(psTextoCarga,
                                                                           TokensSeccionCargas_PlazoAdicional(),
                                                                           ref lsTokenPartir,
                                                                           eDescartarConsecutivos.NoDescartarConsecutivos,
                                                                           pnPosicionInicial);
            // The start of this occurrence is kept for the retry further down, which searches
            // again from one character past it.
            int lnPosicionPlazo = lnPosicion;

            if ((lnPosicion >= 0) && (lsTokenPartir != ""))
            {
                // Revisar que alante no tenga no aplica o pendiente
                string lsCabecera = psTextoCarga.Substring(0, lnPosicion);
                // Only the single word just before the term token is compared. This is an exact
                // match with List.IndexOf, so a prohibited word with different case or extra
                // characters is not caught.
                lsCabecera = CLRoutinesStr.UltimaPalabra(lsCabecera);
                // When that word is prohibited, this occurrence is skipped and lsPlazo stays
                // empty, which sends control to the retry from the next occurrence.
                if (TokensSeccionCargas_PlazoAdicionalProhibidos().IndexOf(lsCabecera) == -1)
                {

                    // The term is read from the text after the token; nothing before it is used.
                    lsPlazo = psTextoCarga.Substring(lnPosicion + lsTokenPartir.Length);

                    string lsTokenSera = "";
                    // If a "será" token comes after the term token, reading starts after it, so
                    // wording such as "... will be ..." between the token and the value is
                    // skipped.
                    int lnPosicionSera2 = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsPlazo,
                                                                                        TokensSeccionCargas_PlazoSera(),
                                                                                        ref lsTokenSera,
                                                                                        eDescartarConsecutivos.NoDescartarConsecutivos);
                    if ((lnPosicionSera2 >= 0) && (lsTokenSera != ""))
                        lsPlazo = lsPlazo.Substring(lnPosicionSera2 + lsTokenSera.Length);

                    lsPlazo = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicio(lsPlazo);

                    // The term text is cut at the first delimiter, so later clauses cannot add
                    // quantities or units.
                    lsPlazo = CLRoutinesStr.TextoHastaDelimitador(lsPlazo);

                    string lsResto = "";
                    // A date is pulled from the same text before the quantity, so the two can be
                    // compared next.
                    string lsFecha = CLRoutinesStr.ExtraePrimeraFecha(lsPlazo,
                                                                        CONST.Tokens_UnaFecha(),
                                                                        CONST.Tokens_UnaFecha2(false),
                                                                        CONST.Tokens_PalabrasEnFechas());
                    // lsResto receives the text that follows the quantity; the unit loop below
                    // consumes it.
                    lsPlazo = CLRoutinesStr.ExtraePrimeraCantidad(lsPlazo,
                                                                    ref lsResto,
                                                                    Configuracion.Default.CONST_PALABRAS_MAXIMA_DISTANCIA_PARA_CANTIDAD,
                                                                    false,
                                                                    true);
                    // When the date text begins with the quantity, the number is treated as the
                    // start of a date, not a term, and dropped. Example: the quantity is 15 and
                    // the date text also starts with 15.
                    if (lsFecha.IndexOf(lsPlazo) == 0)
                        lsPlazo = "";

                    if (lsPlazo != "")
                    {
                        // Units are collected only when a months/years token starts the rest right
                        // at position 0, directly after the quantity.
                        lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsResto,
                                                                          TokensSeccionCargas_MesesAnos(),
                                                                          ref lsTokenPartir,
                                                                          eDescartarConsecutivos.NoDescartarConsecutivos);
                        // Each pass appends the unit, drops it from the rest and trims
                        // punctuation. The loop continues only while a number follows and another
                        // unit again starts at position 0. So quantity, unit, number, unit are all
                        // kept, while a non-numeric word after a unit ends the loop.
                        while ((lnPosicion == 0) && (lsTokenPartir != ""))
                        {
                            lsPlazo = (lsPlazo + " " + lsTokenPartir).Trim();
                            lsResto = lsResto.Substring(lnPosicion + lsTokenPartir.Length);

                            lsResto = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsResto);
                            // When no number follows, setting the position to 1 ends the loop,
                            // because the loop needs position 0. The unit just appended stays part
                            // of the term.
                            if ((lsResto != "") && (CLRoutinesStr.PareceUnNumero(CLRoutinesStr.PrimeraPalabra(lsResto))))
                            {
                                // lsFecha is reused here only to hold the next quantity. lsResto
                                // is both the input and the ref output, so it moves past the
                                // quantity.
                                lsFecha = CLRoutinesStr.ExtraePrimeraCantidad(lsResto, ref lsResto, Configuracion.Default.CONST_PALABRAS_MAXIMA_DISTANCIA_PARA_CANTIDAD, false, true);
                                lsPlazo = (lsPlazo + " " + lsFecha).Trim();
                                lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsResto,
                                                                                  TokensSeccionCargas_MesesAnos(),
                                                                                  ref lsTokenPartir,
                                                                                  eDescartarConsecutivos.NoDescartarConsecutivos);
                            }
                            else
                                lnPosicion = 1;
                        }
                    }
                }
            }

            if (lsPlazo != "")
            {
                // Quedarse hasta el token del tipo MesesAños situado mas adelante
                lnPosicion = 0;
                lsTokenPartir = "";
                // Each months/years token is searched on its own, and the one with the greatest
                // position is kept.
                List<string> loMesesAnos = TokensSeccionCargas_MesesAnos();

                foreach (string lsMesAno in loMesesAnos)
                {
                    string lsTokenPartir2 = "";
                    int lnPosicion2 = CLRoutinesGeneral.BuscaTokenEnCadena(lsPlazo,
                                                                           lsMesAno,
                                                                           ref lsTokenPartir2,
                                                                           eDescartarConsecutivos.NoDescartarConsecutivos);
                    // Because lnPosicion starts at 0 and the test is strictly greater, a unit
                    // found only at position 0 is never chosen, and the term is then left uncut.
                    if (lnPosicion2 > lnPosicion)
                    {
                        lnPosicion = lnPosicion2;
                        lsTokenPartir = lsTokenPartir2;
                    }
                }
                // The term is cut just after the unit that is furthest along, so words after the
                // last unit are dropped.
                if ((lnPosicion >= 0) && (lsTokenPartir != ""))
                    lsPlazo = lsPlazo.Substring(0, lnPosicion + lsTokenPartir.Length);
            }

            lsDevolver = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsPlazo));
            // Empty result: try the next occurrence. A later Plazo token is checked first and a
            // later PlazoAdicional token second. Either way the same method runs again from one
            // past this occurrence, and there it starts again with the Plazo list and has its own
            // retry.
            if (lsDevolver == "")
            {
                int lnPosicionSiguiente = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(psTextoCarga,
                                                                                        TokensSeccionCargas_Plazo(),
                                                                                        ref lsTokenPartir,
                                                                                        eDescartarConsecutivos.NoDescartarConsecutivos,
                                                                                        lnPosicionPlazo + 1);
                // Only a position above 0 triggers the retry, so a match at the very start of the
                // text does not count as a later occurrence.
                if (lnPosicionSiguiente > 0)
                    lsDevolver = ExtraeDatosCargaPlazo(psTextoCarga, lnPosicionPlazo + 1);
                else
                {
                    lnPosicionSiguiente = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(psTextoCarga,
                                                                                        TokensSeccionCargas_PlazoAdicional(),
                                                                                        ref lsTokenPartir,
                                                                                        eDescartarConsecutivos.NoDescartarConsecutivos,
                                                                                        lnPosicionPlazo + 1);
                    if (lnPosicionSiguiente > 0)
                        lsDevolver = ExtraeDatosCargaPlazo(psTextoCarga, lnPosicionPlazo + 1);
                }
            }

            // When the term holds months/years tokens, each piece before a unit is converted with
            // ConvertirNumeroACifra and rebuilt as number plus unit, and text after the last unit
            // is not kept. Without units the whole term is treated as a date and converted with
            // ConvertirFechaACifra. A result from the retry also passes through this step.
            lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsDevolver,
                                                              TokensSeccionCargas_MesesAnos(),
                                                              ref lsTokenPartir,
                                                              eDescartarConsecutivos.NoDescartarConsecutivos);
            if ((lnPosicion >= 0) && (lsTokenPartir != ""))
            {
                string lsCoincidencia = "";
                string lsTextoMesAno = lsDevolver;
                while ((lnPosicion >= 0) && (lsTokenPartir != ""))
                {
                    // Each pair starts with a space, so the rebuilt string begins with one; the
                    // Trim on return removes it.
                    lsCoincidencia = lsCoincidencia + " " + CLConversor.ConvertirNumeroACifra(lsTextoMesAno.Substring(0, lnPosicion)) + " " + lsTokenPartir;
                    lsTextoMesAno = lsTextoMesAno.Substring(lnPosicion + lsTokenPartir.Length);

                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoMesAno,
                                                                      TokensSeccionCargas_MesesAnos(),
                                                                      ref lsTokenPartir,
                                                                      eDescartarConsecutivos.NoDescartarConsecutivos);
                }
                lsDevolver = lsCoincidencia;
            }
            else
                lsDevolver = CLConversor.ConvertirFechaACifra(lsDevolver);

            return lsDevolver.Trim();
        }

        /// <summary>
        /// Extrae los datos de un desde de una carga
        /// </summary>
        /// <param name="psTextoCarga">Texto que contiene una carga</param>
        /// <returns>Texto con el desde de la carga</returns>
        private static string ExtraeDatosCargaDesde(string psTextoCarga)
        {
            string lsDevolver = "";
            string lsDesde = "";
            string lsTokenPartir = "";
            // The input is trimmed before searching. Positions come from the trimmed text and are
            // only used on that same text.
            psTextoCarga = psTextoCarga.Trim();
            // The first start-date token is found, and the loop then checks whether the text after
            // it reads as a date.
            int lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(psTextoCarga,
                                                                           TokensSeccionCargas_Desde(),
                                                                           ref lsTokenPartir,
                                                                           eDescartarConsecutivos.NoDescartarConsecutivos);
            // The loop stops as soon as a date-like text is accepted or no further token is found.
            while ((lnPosicion >= 0) && (lsTokenPartir != "") && (lsDesde == ""))
            {
                lsDesde = psTextoCarga.Substring(lnPosicion + lsTokenPartir.Length);
                lsDesde = CLRoutinesGeneral.LimpiaFecha(lsDesde, CONST.Tokens_PalabrasEnFechas(), true);
                // The whole text after the token is cleaned with LimpiaFecha and then must pass
                // PareceUnaFecha; otherwise this occurrence is rejected.
                if (!CLRoutinesStr.PareceUnaFecha(lsDesde, false, null))
                {
                    lsDesde = "";
                    // After a rejection the text is cut past the rejected token, so the next
                    // search can only find a later occurrence.
                    psTextoCarga = psTextoCarga.Substring(lnPosicion + lsTokenPartir.Length);
                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(psTextoCarga,
                                                                               TokensSeccionCargas_Desde(),
                                                                               ref lsTokenPartir,
                                                                               eDescartarConsecutivos.NoDescartarConsecutivos);
                }
            }
            lsDevolver = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsDesde));

            // The accepted date is converted to figures after cleanup; an empty value is passed to
            // the converter as it is.
            lsDevolver = CLConversor.ConvertirFechaACifra(lsDevolver);

            return lsDevolver.Trim();
        }

        /// <summary>
        /// Extrae los datos de una fecha de una carga
        /// </summary>
        /// <param name="psTextoCarga">Texto que contiene una carga</param>
        /// <param name="psDesde">Texto que contiene el desde</param>
        /// <param name="psPlazaRegistro">Plaza del registro</param>
        /// <returns>Texto con la fecha de la carga</returns>
        private static string ExtraeDatosCargaFecha(string psTextoCarga,
                                                    string psDesde,
                                                    string psPlazaRegistro)
        {
            string lsDevolver = "";
            string lsFecha = "";
            string lsTokenPartir = "";
            // A trimmed copy is searched so that the untrimmed psTextoCarga is still there,
            // unchanged, for the fallback strategies below.
            string lsTextoBusqueda = psTextoCarga.Trim();
            // Four strategies run in a fixed order, each only when the ones before found nothing:
            // after a Fecha token, after the CONST_A literal, after a comma, and after the
            // registry town name.
            int lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTextoBusqueda,
                                                                           TokensSeccionCargas_Fecha(),
                                                                           ref lsTokenPartir,
                                                                           eDescartarConsecutivos.NoDescartarConsecutivos);
            // Same rule as for the start and maturity dates: the text after the token must pass
            // LimpiaFecha and PareceUnaFecha, and a rejection moves the search past that token.
            while ((lnPosicion >= 0) && (lsTokenPartir != "") && (lsFecha == ""))
            {
                lsFecha = lsTextoBusqueda.Substring(lnPosicion + lsTokenPartir.Length);
                lsFecha = CLRoutinesGeneral.LimpiaFecha(lsFecha, CONST.Tokens_PalabrasEnFechas(), true);
                if (!CLRoutinesStr.PareceUnaFecha(lsFecha, false, null))
                {
                    lsFecha = "";
                    lsTextoBusqueda = lsTextoBusqueda.Substring(lnPosicion + lsTokenPartir.Length);
                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTextoBusqueda,
                                                                               TokensSeccionCargas_Fecha(),
                                                                               ref lsTokenPartir,
                                                                               eDescartarConsecutivos.NoDescartarConsecutivos);
                }
            }
            // Fallback: the text after each CONST_A occurrence is tested as a date, moving forward
            // one occurrence at a time through the original charge text.
            if (lsFecha == "")
            {
                string lsPosibleFecha = "";
                lsFecha = psTextoCarga;
                lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsFecha,
                                                                  Literales.Default.CONST_A,
                                                                  ref lsTokenPartir,
                                                                  eDescartarConsecutivos.NoDescartarConsecutivos);
                while ((lnPosicion >= 0) && (lsTokenPartir != "") && (lsPosibleFecha == ""))
                {
                    lsFecha = lsFecha.Substring(lnPosicion + lsTokenPartir.Length);
                    // The candidate is the cleaned text after the separator, while lsFecha keeps
                    // the uncleaned rest, so the next search works on raw text.
                    lsPosibleFecha = CLRoutinesGeneral.LimpiaFecha(lsFecha, CONST.Tokens_PalabrasEnFechas(), true);
                    if (!CLRoutinesStr.PareceUnaFecha(lsPosibleFecha, false, null))
                        lsPosibleFecha = "";
                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsFecha,
                                                                      Literales.Default.CONST_A,
                                                                      ref lsTokenPartir,
                                                                      eDescartarConsecutivos.NoDescartarConsecutivos);
                }
                // After the loop, lsPosibleFecha is either a text that passed the check or empty,
                // and this re-check leaves lsFecha empty in the second case.
                lsFecha = lsPosibleFecha;
                if (!CLRoutinesStr.PareceUnaFecha(lsPosibleFecha, false, null))
                    lsFecha = "";
            }
            // Comma fallback: the same walk as for CONST_A, with each comma as the separator.
            if (lsFecha == "")
            {
                string lsPosibleFecha = "";
                lsFecha = psTextoCarga;
                lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsFecha,
                                                                  ",",
                                                                  ref lsTokenPartir,
                                                                  eDescartarConsecutivos.NoDescartarConsecutivos);
                while ((lnPosicion >= 0) && (lsTokenPartir != "") && (lsPosibleFecha == ""))
                {
                    lsFecha = lsFecha.Substring(lnPosicion + lsTokenPartir.Length);
                    lsPosibleFecha = CLRoutinesGeneral.LimpiaFecha(lsFecha, CONST.Tokens_PalabrasEnFechas(), true);
                    if (!CLRoutinesStr.PareceUnaFecha(lsPosibleFecha, false, null))
                        lsPosibleFecha = "";
                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsFecha,
                                                                      ",",
                                                                      ref lsTokenPartir,
                                                                      eDescartarConsecutivos.NoDescartarConsecutivos);
                }
                lsFecha = lsPosibleFecha;
                if (!CLRoutinesStr.PareceUnaFecha(lsPosibleFecha, false, null))
                    lsFecha = "";
            }
            // The town fallback is skipped when no town is given, so the charge is never searched
            // for an empty token.
            if ((lsFecha == "") && (psPlazaRegistro != ""))
            {
                string lsPosibleFecha = "";
                lsFecha = psTextoCarga;
                lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsFecha,
                                                                  psPlazaRegistro,
                                                                  ref lsTokenPartir,
                                                                  eDescartarConsecutivos.NoDescartarConsecutivos);
                while ((lnPosicion >= 0) && (lsTokenPartir != "") && (lsPosibleFecha == ""))
                {
                    lsFecha = lsFecha.Substring(lnPosicion + lsTokenPartir.Length);
                    lsPosibleFecha = CLRoutinesGeneral.LimpiaFecha(lsFecha, CONST.Tokens_PalabrasEnFechas(), true);
                    if (!CLRoutinesStr.PareceUnaFecha(lsPosibleFecha, false, null))
                        lsPosibleFecha = "";
                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsFecha,
                                                                      psPlazaRegistro,
                                                                      ref lsTokenPartir,
                                                                      eDescartarConsecutivos.NoDescartarConsecutivos);
                }
                lsFecha = lsPosibleFecha;
                if (!CLRoutinesStr.PareceUnaFecha(lsPosibleFecha, false, null))
                    lsFecha = "";
            }
            // The trimmed candidate is compared with psDesde exactly as the caller passed it,
            // before EliminaMatados and conversion.
            lsDevolver = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsFecha);
            // A date equal to the start date is dropped, so the same text does not fill both the
            // start-date field and the date field.
            if (lsDevolver == psDesde)
                lsDevolver = "";

            // The trim is repeated and EliminaMatados runs before the date is converted to
            // figures.
            lsDevolver = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsDevolver));

            lsDevolver = CLConversor.ConvertirFechaACifra(lsDevolver);

            return lsDevolver.Trim();
        }

        /// <summary>
        /// Extrae los datos de vencimiento de una carga
        /// </summary>
        /// <param name="psTextoCarga">Texto que contiene una carga</param>
        /// <returns>Texto con el vencimiento de la carga</returns>
        private static string ExtraeDatosCargaVencimiento(string psTextoCarga)
        {
            string lsDevolver = "";
            string lsVencimiento = "";
            string lsTokenPartir = "";
            // Same approach as the start date, with the Vencimiento tokens.
            psTextoCarga = psTextoCarga.Trim();
            int lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(psTextoCarga,
                                                                           TokensSeccionCargas_Vencimiento(),
                                                                           ref lsTokenPartir,
                                                                           eDescartarConsecutivos.NoDescartarConsecutivos);
            // Each token is tried in turn until the text after it cleans up into something
            // PareceUnaFecha accepts; rejected text is cut away past its token.
            while ((lnPosicion >= 0) && (lsTokenPartir != "") && (lsVencimiento == ""))
            {
                lsVencimiento = psTextoCarga.Substring(lnPosicion + lsTokenPartir.Length);
                lsVencimiento = CLRoutinesGeneral.LimpiaFecha(lsVencimiento, CONST.Tokens_PalabrasEnFechas(), true);
                if (!CLRoutinesStr.PareceUnaFecha(lsVencimiento, false, null))
                {
                    lsVencimiento = "";
                    psTextoCarga = psTextoCarga.Substring(lnPosicion + lsTokenPartir.Length);
                    lnPosicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(psTextoCarga,
                                                                               TokensSeccionCargas_Vencimiento(),
                                                                               ref lsTokenPartir,
                                                                               eDescartarConsecutivos.NoDescartarConsecutivos);
                }
            }
            lsDevolver = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsVencimiento));

            lsDevolver = CLConversor.ConvertirFechaACifra(lsDevolver);

            return lsDevolver.Trim();
        }

        /// <summary>
        /// Extrae los datos de notario de una carga
        /// </summary>
        /// <param name="psTextoCarga">Texto que contiene una carga</param>
        /// <param name="psNotario"></param>
        /// <param name="psFechaEscritura"></param>
        /// <param name="psNumeroProtocolo"></param>
        private static void ExtraeDatosCargaNotario(string psTextoCarga,
                                                    ref string psNotario,
                                                    ref string psFechaEscritura,
                                                    ref string psNumeroProtocolo)
        {
            // First attempt uses the "Ante" token list, with the holders' section delimiters and
            // with no other date and no DNI to exclude.
            CLComunes.ExtraeNotario(psTexto: psTextoCarga,
                                     poListaTokensNotario: CLComunes.TokensComunes_Ante(),
                                     psNotario: ref psNotario,
                                     psFechaProtocolo: ref psFechaEscritura,
                                     psNumeroProtocolo: ref psNumeroProtocolo,
                                     poDelimitadores: CAnalizadorTitulares.TokensSeccionTitulares_Delimitadores(),
                                     psOtraFecha: "",
                                     psDNI: "");
            // The Notario list is tried only when the first attempt left the notary empty. The
            // escritura date and protocol number are ref values shared by both calls, so this call
            // starts from whatever the first one wrote.
            if (psNotario == "")
                CLComunes.ExtraeNotario(psTexto: psTextoCarga,
                                         poListaTokensNotario: CLComunes.TokensComunes_Notario(),
                                         psNotario: ref psNotario,
                                         psFechaProtocolo: ref psFechaEscritura,
                                         psNumeroProtocolo: ref psNumeroProtocolo,
                                         poDelimitadores: CAnalizadorTitulares.TokensSeccionTitulares_Delimitadores(),
                                         psOtraFecha: "",
                                         psDNI: "");
        }

        /// <summary>
        /// Extrae los datos de inscripcion de una carga
        /// </summary>
        /// <param name="psTextoCarga">Texto que contiene una carga</param>
        /// <param name="psNumeroInscripcion"></param>
        /// <param name="psFechaInscripcion"></param>
        /// <param name="pbLaUltima"></param>
        private static void ExtraeDatosCargaInscripcion(string psTextoCarga,
                                                        ref string psNumeroInscripcion,
                                                        ref string psFechaInscripcion,
                                                        bool pbLaUltima = false)
        {
            // The whole job is handed to CLComunes.ExtraeInscripcion. pbLaUltima is passed through
            // unchanged, the holders' section delimiters are reused, and the results come back
            // through the two ref parameters.
            CLComunes.ExtraeInscripcion(psTextoCarga,
                                         ref psNumeroInscripcion,
                                         ref psFechaInscripcion,
                                         pbLaUltima,
                                         CAnalizadorTitulares.TokensSeccionTitulares_Delimitadores(),
                                         -1);
        }

        /// <summary>
        /// Extrae los datos de tomo, libro y folio de una carga
        /// </summary>
        /// <param name="psTextoCarga">Texto que contiene una carga</param>
        /// <param name="psTomo"></param>
        /// <param name="psLibro"></param>
        /// <param name="psFolio"></param>
        private static void ExtraeDatosCargaTomoLibroFolio(string psTextoCarga,
                                                           ref string psTomo,
                                                           ref string psLibro,
                                                           ref string psFolio)
        {
            // The whole job is handed to CLComunes.ExtraeTomoLibroFolio with the holders' section
            // delimiters. Tome, book and folio come back through the ref parameters.
            CLComunes.ExtraeTomoLibroFolio(psTextoCarga,
                                            ref psTomo,
                                            ref psLibro,
                                            ref psFolio,
                                            CAnalizadorTitulares.TokensSeccionTitulares_Delimitadores());
        }

        #endregion
    }
}
