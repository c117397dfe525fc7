/*
 * Pulls individual fields out of the plain text of one registry charge and stores them, as
 * strings, in the structure for its kind: mortgage, embargo, payment affection, urban charge or
 * certification. The per-kind methods call shared helpers in a fixed order. Each helper finds a
 * keyword token with CLRoutinesGeneral.BuscaTokenEnCadena, takes the text after it, cuts it at a
 * delimiter, keeps the first number or date there and strips stray characters. Later steps read
 * values set by earlier ones, such as the annotation date used to reject an equal procedure date,
 * so call order matters; the NumeroDeCamposInformados methods count non-empty fields afterwards.
 */
using System;
using System.Collections.Generic;
using AnalizadorNotasSimples.Routines;
using AnalizadorNotasSimples.Constantes;

namespace AnalizadorNotasSimples.Analizador
{
    internal partial class CAnalizadorCargas
    {
        #region Funciones de extracción de datos comunes a los distintos tipos de cargas

        /// <summary>
        /// Fills the entry number, entry date and journal number from a charge text. The
        /// entry-number token search repeats until a number is obtained. The date and journal
        /// searches then look only at the text after the last entry-number token consumed, or at
        /// the whole text if none matched.
        /// </summary>
        private static void ExtraeDatosCargaAsiento(string psTextoCarga, ref string psNumeroAsiento, ref string psFechaAsiento, ref string psDiario)
        {
            // Cleared up front so that a missing token yields an empty field rather than whatever
            // value the caller passed in.
            psNumeroAsiento = "";
            psFechaAsiento = "";
            psDiario = "";

            string lsTokenEncontrado = "";
            // lsTextoRestante shrinks as entry-number tokens are consumed and is then shared by
            // the date and journal searches, which is why those run after the loop.
            string lsTextoRestante = psTextoCarga;

            // Extraemos el numero de asiento
            int ip = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoRestante, TokensSeccionCargas_NumeroAsiento(), ref lsTokenEncontrado,
                                            eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
            // Keeps looping while another token exists and no number has been extracted yet. For
            // example, if the first token is followed by text with no quantity, the next
            // occurrence is tried, searching from just past the previous one.
            while (ip >= 0 && lsTokenEncontrado != "" && psNumeroAsiento == "")
            {
                // Encontrado token: Actualizamos texto desde principio de token
                lsTextoRestante = lsTextoRestante.Substring(ip + lsTokenEncontrado.Length);

                // The same delimited chunk is kept in psFechaAsiento, since the entry date can sit
                // next to the number; it is overwritten on each pass, so it ends up holding the
                // chunk from the last token tried.
                psNumeroAsiento = CLRoutinesStr.TextoHastaDelimitador(lsTextoRestante, null);
                psFechaAsiento = psNumeroAsiento;

                // Keeps only the first quantity within the configured word distance; an empty
                // result here is what lets the loop try the next token.
                psNumeroAsiento = CLRoutinesStr.ExtraePrimeraCantidad(psNumeroAsiento, Configuracion.Default.CONST_PALABRAS_MAXIMA_DISTANCIA_PARA_CANTIDAD, false);

                // Searches again in the shortened text; once a number has been found the loop
                // condition fails and this result is not used.
                ip = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoRestante, TokensSeccionCargas_NumeroAsiento(), ref lsTokenEncontrado,
                                            eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
            }
            // Reduces the saved chunk to its first date; if there is none the result is empty and
            // the dedicated date token is tried next.
            if (psFechaAsiento != "")
                psFechaAsiento = CLRoutinesStr.ExtraePrimeraFecha(psFechaAsiento,
                                            CONST.Tokens_UnaFecha(), CONST.Tokens_UnaFecha2(false), CONST.Tokens_PalabrasEnFechas());

            // Extraemos la fecha del asiento si no la hemos encontrado antes
            if (psFechaAsiento == "")
            {
                // Searches the remaining text, not the full charge, so a date token placed before
                // a matched entry-number token is not seen.
                ip = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoRestante, TokensSeccionCargas_FechaAsiento(), ref lsTokenEncontrado,
                                                eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                if (ip >= 0 && lsTokenEncontrado != "")
                {
                    psFechaAsiento = lsTextoRestante.Substring(ip + lsTokenEncontrado.Length);
                    psFechaAsiento = CLRoutinesStr.ExtraePrimeraFecha(psFechaAsiento,
                                            CONST.Tokens_UnaFecha(), CONST.Tokens_UnaFecha2(false), CONST.Tokens_PalabrasEnFechas());
                }
            }

            // Extraemos el numero de diario, si lo hay
            ip = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoRestante, TokensSeccionCargas_Diario(), ref lsTokenEncontrado,
                                                eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
            if (ip >= 0 && lsTokenEncontrado != "")
            {
                // Everything after the journal token is taken and reduced to its first quantity;
                // with no journal token psDiario stays empty.
                psDiario = lsTextoRestante.Substring(ip + lsTokenEncontrado.Length);
                psDiario = CLRoutinesStr.ExtraePrimeraCantidad(psDiario, Configuracion.Default.CONST_PALABRAS_MAXIMA_DISTANCIA_PARA_CANTIDAD, false);
            }

            // Eliminamos fallos del PDFTEXTO y dejamos el texto con formatos adecuados
            psNumeroAsiento = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(psNumeroAsiento));
            // Normalisation happens only after every search is done, so all token positions above
            // are computed on the unmodified text.
            psNumeroAsiento = CLConversor.ConvertirNumeroACifra(psNumeroAsiento, true);
            psFechaAsiento = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(psFechaAsiento));
            psFechaAsiento = CLConversor.ConvertirFechaACifra(psFechaAsiento, false);
            psDiario = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(psDiario));
            psDiario = CLConversor.ConvertirNumeroACifra(psDiario, true);
        }

        /// <summary>
        /// Reads the annotation letter and its date from the text after the annotation-letter
        /// token: the first word there is the letter and the first date there is the annotation
        /// date. Both outputs are cleared first, so if the token is missing both come back empty.
        /// </summary>
        private static void ExtraeDatosCargaAnotacion(string psTextoCarga, ref string psLetraAnotacion, ref string psFechaAnotacion)
        {
            psLetraAnotacion = "";
            psFechaAnotacion = "";

            string lsTokenEncontrado = "";

            // Extraemos la letra de la anotacion
            int ip = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, TokensSeccionCargas_LetraAnotacion(), ref lsTokenEncontrado,
                                                eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
            if (ip >= 0 && lsTokenEncontrado != "")
            {
                string lsResto = psTextoCarga.Substring(ip + lsTokenEncontrado.Length);
                // Stripping leading non-alphanumerics first keeps punctuation right after the
                // token from being taken as the first word.
                lsResto = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsResto);
                psLetraAnotacion = CLRoutinesStr.PrimeraPalabra(lsResto);
                // The date is searched in the same remainder, so it may lie anywhere after the
                // token, not only right after the letter.
                psFechaAnotacion = CLRoutinesStr.ExtraePrimeraFecha(lsResto,
                                            CONST.Tokens_UnaFecha(), CONST.Tokens_UnaFecha2(false), CONST.Tokens_PalabrasEnFechas());
            }

            // Eliminamos fallos del PDFTEXTO y dejamos el texto con formatos adecuados
            psLetraAnotacion = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(psLetraAnotacion));
            psFechaAnotacion = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(psFechaAnotacion));
            psFechaAnotacion = CLConversor.ConvertirFechaACifra(psFechaAnotacion, false);
        }

        // Extrae los datos correspondientes a un juzgado y a los numeros de protocolo y fecha, usados en varios tipos de cargas
        private static void ExtraeDatosCargaJuzgado(string psTextoCarga, ref string psJuzgado, ref string psNumeroProcedimiento, ref string psFechaProcedimiento, string psFechaAnotacion)
        {
            // Extraemos primero la informacion del juzgado
            string lsResultado = "";
            // lsResto holds the text after the court token or, failing that, after the first
            // accepted procedure-number token; lsAnterior holds the text before the court token.
            // Both feed the date fallback at the end.
            string lsResto = "";
            string lsAnterior = "";
            string lsTokenEncontrado = "";

            // Unlike the entry and annotation helpers, the ref outputs are not cleared here:
            // without a court token psJuzgado keeps the caller's value, and the later tests for an
            // empty psNumeroProcedimiento and psFechaProcedimiento depend on what the caller
            // passed in.
            int ip = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, TokensSeccionCargas_Juzgado(), ref lsTokenEncontrado,
                                                    eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
            if (ip >= 0 && lsTokenEncontrado != "")
            {
                lsResto = psTextoCarga.Substring(ip + lsTokenEncontrado.Length);
                lsAnterior = psTextoCarga.Substring(0, ip);
                // The court name runs from just after the token to the next delimiter.
                lsResultado = CLRoutinesStr.TextoHastaDelimitador(lsResto, null);
                psJuzgado = lsResultado;
            }

            // Extraemos el datos del numero de procedimiento del juzgado
            lsResultado = "";
            ip = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, TokensSeccionCargas_NumeroProcedimiento(), ref lsTokenEncontrado,
                                                    eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
            if (ip >= 0 && lsTokenEncontrado != "")
            {
                // Only the first procedure-number token is used; its remainder becomes lsResto
                // just when no court token was found.
                lsResultado = psTextoCarga.Substring(ip + lsTokenEncontrado.Length);
                if (lsResto == "")
                    lsResto = lsResultado;
                lsResultado = CLRoutinesStr.TextoHastaDelimitador(lsResultado, null);
                psNumeroProcedimiento = CLRoutinesStr.EliminaCaracteresDespuesDeNumero(lsResultado);
            }

            // Si no lo hemos encontrado probamos con otros tokens
            if (psNumeroProcedimiento == "")
            {
                // Fallback: each alternative token is tried in list order, and every occurrence of
                // it in turn, until a candidate starting with a digit is found.
                List<string> listaTokens = TokensSeccionCargas_NumeroProcedimiento2();
                string lsTextoToken;

                foreach (string lsToken in listaTokens)
                {
                    lsTextoToken = psTextoCarga;
                    ip = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoToken, lsToken, ref lsTokenEncontrado,
                                                    eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                    // The inner loop moves past occurrences whose remainder is empty, is part of
                    // the court name, or does not begin with a digit.
                    while (ip >= 0 && lsTokenEncontrado != "")
                    {
                        // lsTextoToken advances past each occurrence so that the next search finds
                        // the following one.
                        lsTextoToken = lsTextoToken.Substring(ip + lsTokenEncontrado.Length);
                        lsResultado = CLRoutinesStr.TextoHastaDelimitador(lsTextoToken, null);

                        // Si hay algo del juzgado, los tokens buscados estan relacionados con el juzgado y no con los procedimientos (ej: autos)
                        if (psJuzgado.IndexOf(lsTokenEncontrado + " " + lsResultado) >= 0)
                            lsResultado = "";

                        // A candidate cleared by the court-name test is empty here, fails the
                        // digit check below, and the next occurrence is tried.
                        lsResultado = CLRoutinesStr.EliminaCaracteresDespuesDeNumero(lsResultado);
                        // Tiene que empezar por un numero
                        if (lsResultado != "" && CLRoutinesStr.EsUnNumero(lsResultado[0]))
                        {
                            // The accepted candidate's remainder also supplies lsResto when
                            // neither the court token nor the first procedure token did.
                            psNumeroProcedimiento = lsResultado;
                            if (lsResto == "")
                                lsResto = lsTextoToken;
                            // This break leaves the while loop; the foreach then stops too, so
                            // the first number found is kept.
                            break;
                        }
                        ip = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoToken, lsToken, ref lsTokenEncontrado,
                                                    eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                    }
                    if (psNumeroProcedimiento != "")
                        break;
                }
            }

            // Finalmente extraemos la fecha de protocolo
            ip = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, TokensSeccionCargas_FechaProcedimiento(), ref lsTokenEncontrado,
                                                    eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
            if (ip >= 0 && lsTokenEncontrado != "")
            {
                // Unlike the other searches, the text kept here starts at the token itself rather
                // than after it, and the first date from there on is taken. A date equal to the
                // annotation date is dropped so the annotation's own date is not reported as the
                // procedure date.
                psFechaProcedimiento = psTextoCarga.Substring(ip);
                psFechaProcedimiento = CLRoutinesStr.ExtraePrimeraFecha(psFechaProcedimiento,
                                            CONST.Tokens_UnaFecha(), CONST.Tokens_UnaFecha2(false), CONST.Tokens_PalabrasEnFechas());
                if (psFechaProcedimiento == psFechaAnotacion)
                    psFechaProcedimiento = "";
            }

            // Si no lo hemos encontrado, buscamos por la instancia, relacionando fechas si corresponden a la anotacion o no
            if (psFechaProcedimiento == "" && lsResto != "")
            {
                // Fallback order: the first date after the court or procedure token; if that is
                // empty or equals the annotation date, the last date before the court token, again
                // rejected if equal. For example, if the text after the court token shows only the
                // annotation date and an earlier date precedes the token, the first candidate is
                // dropped and the earlier date is kept.
                psFechaProcedimiento = CLRoutinesStr.ExtraePrimeraFecha(lsResto,
                                CONST.Tokens_UnaFecha(), CONST.Tokens_UnaFecha2(false), CONST.Tokens_PalabrasEnFechas());
                if (psFechaProcedimiento == psFechaAnotacion)
                    psFechaProcedimiento = "";
                // lsAnterior is empty when no court token matched, so the look-back step is
                // skipped in that case.
                if (psFechaProcedimiento == "" && lsAnterior != "")
                    psFechaProcedimiento = CLRoutinesStr.ExtraeUltimaFecha(lsAnterior,
                                CONST.Tokens_UnaFecha(), CONST.Tokens_UnaFecha2(false), CONST.Tokens_PalabrasEnFechas());
                if (psFechaProcedimiento == psFechaAnotacion)
                    psFechaProcedimiento = "";
            }

            // Eliminamos fallos del PDFTEXTO y dejamos el texto con formatos adecuados
            psJuzgado = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(psJuzgado));
            psNumeroProcedimiento = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(psNumeroProcedimiento));
            psFechaProcedimiento = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(psFechaProcedimiento));
            psFechaProcedimiento = CLConversor.ConvertirFechaACifra(psFechaProcedimiento, false);
        }

        // Extrae los datos correspondientes a un administrador concursal
        private static string ExtraeDatosCargaAdministradorConcursal(string psTextoCarga)
        {
            string lsResultado = "";
            string lsTokenEncontrado = "";

            // Extraemos el datos del administrador concursal
            int ip = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, TokensSeccionCargas_AdministradorConcursal(), ref lsTokenEncontrado,
                                                    eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
            // Without the administrator token nothing else runs and the result stays empty.
            if (ip >= 0 && lsTokenEncontrado != "")
            {
                // Everything after the token, trimmed, is the starting candidate; it is then cut
                // at the first limit token, if any, so later parts of the charge are excluded.
                lsResultado = psTextoCarga.Substring(ip + lsTokenEncontrado.Length).Trim();

                // Cortamos el texto en el primer token limite
                ip = CLRoutinesGeneral.BuscaTokenEnCadena(lsResultado, TokensSeccionCargas_AdministradorConcursalLimite(), ref lsTokenEncontrado,
                                                        eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                if (ip >= 0 && lsTokenEncontrado != "")
                    lsResultado = lsResultado.Substring(0, ip).Trim();

                // Buscamos la primera aparicion de "A"
                ip = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsResultado, "A", ref lsTokenEncontrado,
                                                        eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                // When an "A" token is found the candidate is narrowed to the text after it;
                // Substring(ip + 1) skips exactly one character, the length of that token.
                if (ip >= 0 && lsTokenEncontrado != "")
                {
                    // Obtenemos el datos a partir de ese token
                    string lsDatos = lsResultado.Substring(ip + 1).Trim();

                    // Extraemos el nombre de la administracion concursal que en principio aparece en el texto posterior
                    lsDatos = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsDatos);
                    lsDatos = CLRoutinesStr.TextoHastaDelimitador(lsDatos, null);
                    // The narrowed text replaces the candidate only when non-empty, so an "A" at
                    // the very end does not wipe out the name.
                    if (lsDatos != "")
                        lsResultado = lsDatos;
                }

                // Extraemos el nombre de la administracion concursal que en principio aparece en el texto posterior
                lsResultado = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsResultado);
                // Runs whether or not the "A" step narrowed the candidate, cutting it at its first
                // delimiter; on the narrowed path it repeats the same stripping and cut.
                lsResultado = CLRoutinesStr.TextoHastaDelimitador(lsResultado, null);
            }

            // Eliminamos fallos del PDFTEXTO y dejamos el texto con formatos adecuados
            // The method returns an empty string when no administrator token is found.
            return CLRoutinesGeneral.EliminaMatados(lsResultado).Trim();

        }


        #endregion

        #region Funciones de extracción de datos y copia en estructura correspondiente a carga de tipo hipoteca

        /// <summary>
        /// Fills a mortgage structure from the charge text; blank text leaves it untouched. Amounts
        /// are read first, then interest, costs, expenses and surcharge from a copy without budget
        /// wording, then term, dates, notary, inscription, Tomo, Libro, Folio and entry data. Two
        /// cross-checks clear values that duplicate another field, because the same figure or date
        /// can match several keyword searches.
        /// </summary>
        private static void ExtraeDatosCargaHipoteca(string psTextoCarga, NotaSimpleCargaHipotecaEstado poHipotecaEstado)
        {
            string lsDatos = psTextoCarga.Trim();
            if (lsDatos != "")
            {
                // Beneficiario
                poHipotecaEstado.Beneficiario = ExtraeDatosCargaBeneficiario(psTextoCarga, eTipoCarga.Hipotecas);

                // Importe gravado
                poHipotecaEstado.Importe = ExtraeDatosCargaImporte(lsDatos, eTipoCarga.Hipotecas, ref poHipotecaEstado.Moneda);

                // Valor de compra
                poHipotecaEstado.ValorCompra = ExtraeDatosCargaValorCompra(lsDatos);

                // Valor de tasacion
                poHipotecaEstado.ValorTasacion = ExtraeDatosCargaValorTasacion(lsDatos);

                // Quitamos texto de presupuestos para no confundir con las partes relacionadas con las tasaciones
                string lsDatosTmp = CLRoutinesStr.QuitaPalabrasDeLista(lsDatos, TokensSeccionCargas_Presupuestado());

                // Intereses remuneratorios
                poHipotecaEstado.InteresesRemuneratorio = ExtraeDatosCargaInteresRemuneratorio(lsDatosTmp, eTipoCarga.Hipotecas, false, 0);

                // Intereses de demora
                poHipotecaEstado.InteresesDemora = ExtraeDatosCargaInteresDemora(lsDatosTmp, eTipoCarga.Hipotecas, false, 0);

                // Costas
                poHipotecaEstado.Costes = ExtraeDatosCargaCostes(lsDatosTmp);

                // Gastos
                poHipotecaEstado.Gastos = ExtraeDatosCargaGastos(lsDatosTmp);

                // Recargo de apremio
                poHipotecaEstado.RecargoApremio = ExtraeDatosCargaRecargoApremio(lsDatosTmp, false, 0);

                // Comprobacion de que no se hayan asignado valores a mayores
                if (poHipotecaEstado.Importe == poHipotecaEstado.InteresesRemuneratorio || poHipotecaEstado.Importe == poHipotecaEstado.InteresesDemora
                    || poHipotecaEstado.Importe == poHipotecaEstado.Costes || poHipotecaEstado.Importe == poHipotecaEstado.Gastos
                    || poHipotecaEstado.Importe == poHipotecaEstado.RecargoApremio)
                {
                    // Importe is dropped together with its currency when it equals any of the five
                    // other amounts, since two searches then matched the same figure. If Importe
                    // is empty and any of those is also empty, the test is true as well and Moneda
                    // is cleared.
                    poHipotecaEstado.Importe = "";
                    poHipotecaEstado.Moneda = "";
                }

                // Plazo
                poHipotecaEstado.Plazo = ExtraeDatosCargaPlazo(lsDatos, 0);

                // Desde
                poHipotecaEstado.Desde = ExtraeDatosCargaDesde(lsDatos);

                // Vencimiento
                poHipotecaEstado.Vencimiento = ExtraeDatosCargaVencimiento(lsDatos);

                // Extraemos el datos notarial de escrituras y protocolo
                ExtraeDatosCargaNotario(lsDatos, ref poHipotecaEstado.Notario, ref poHipotecaEstado.FechaEscritura, ref poHipotecaEstado.NumeroProtocolo);

                // Extraemos el datos de las inscripciones
                ExtraeDatosCargaInscripcion(lsDatos, ref poHipotecaEstado.NumeroInscripcion, ref poHipotecaEstado.FechaInscripcion,
                                            poHipotecaEstado.Descripcion != Literales.Default.CONST_TIPO_CARGA_HIPOTECAS);

                // Extraemos el tomo, libro y folio
                ExtraeDatosCargaTomoLibroFolio(lsDatos, ref poHipotecaEstado.Tomo, ref poHipotecaEstado.Libro, ref poHipotecaEstado.Folio);

                // Extraemos el numero de asiento y diario
                ExtraeDatosCargaAsiento(lsDatos, ref poHipotecaEstado.NumeroAsiento, ref poHipotecaEstado.FechaAsiento, ref poHipotecaEstado.Diario);

                // Comprobacion de que no se hayan asignado valores a mayores
                if (poHipotecaEstado.FechaInscripcion == poHipotecaEstado.Desde) poHipotecaEstado.FechaInscripcion = "";
                // With the check before it, these run after Desde, Vencimiento and the notary step
                // have set their dates; an inscription date equal to any of them is treated as
                // that other date and cleared.
                if (poHipotecaEstado.FechaInscripcion == poHipotecaEstado.Vencimiento) poHipotecaEstado.FechaInscripcion = "";
                if (poHipotecaEstado.FechaInscripcion == poHipotecaEstado.FechaEscritura) poHipotecaEstado.FechaInscripcion = "";
            }

        }

        /// <summary>
        /// Returns how many of 23 mortgage fields are non-empty; Moneda and Descripcion are not
        /// counted. A null field would count as filled, since only the empty string is excluded.
        /// </summary>
        private static int NumeroDeCamposInformadosHipoteca(NotaSimpleCargaHipotecaEstado poHipotecaEstado)
        {
            int liRes = 0;
            if (poHipotecaEstado.Beneficiario != "") liRes++;
            if (poHipotecaEstado.Importe != "") liRes++;
            if (poHipotecaEstado.InteresesRemuneratorio != "") liRes++;
            if (poHipotecaEstado.InteresesDemora != "") liRes++;
            if (poHipotecaEstado.Costes != "") liRes++;
            if (poHipotecaEstado.Gastos != "") liRes++;
            if (poHipotecaEstado.RecargoApremio != "") liRes++;
            if (poHipotecaEstado.ValorTasacion != "") liRes++;
            if (poHipotecaEstado.ValorCompra != "") liRes++;
            if (poHipotecaEstado.Plazo != "") liRes++;
            if (poHipotecaEstado.Desde != "") liRes++;
            if (poHipotecaEstado.Vencimiento != "") liRes++;
            if (poHipotecaEstado.Notario != "") liRes++;
            if (poHipotecaEstado.FechaEscritura != "") liRes++;
            if (poHipotecaEstado.NumeroProtocolo != "") liRes++;
            if (poHipotecaEstado.NumeroInscripcion != "") liRes++;
            if (poHipotecaEstado.FechaInscripcion != "") liRes++;
            if (poHipotecaEstado.Tomo != "") liRes++;
            if (poHipotecaEstado.Libro != "") liRes++;
            if (poHipotecaEstado.Folio != "") liRes++;
            if (poHipotecaEstado.NumeroAsiento != "") liRes++;
            if (poHipotecaEstado.FechaAsiento != "") liRes++;
            if (poHipotecaEstado.Diario != "") liRes++;

            return liRes;
        }

        #endregion

        #region Funciones de extracción de datos y copia en estructura correspondiente a carga de tipo embargo

        /// <summary>
        /// Fills an embargo structure. TipoEmbargo becomes the matched embargo token plus " - " and
        /// a judicial or administrative literal, chosen by whether a court-only token appears
        /// anywhere in the text. The annotation is read before the court data so that its date can
        /// be passed in to reject an equal procedure date.
        /// </summary>
        private static void ExtraeDatosCargaEmbargo(string psTextoCarga, NotaSimpleCargaEmbargo poEmbargo)
        {
            string lsDatos = psTextoCarga.Trim();
            if (lsDatos != "")
            {
                string lsTokenEncontrado = "";
                int ip = CLRoutinesGeneral.BuscaTokenEnCadena(lsDatos, TokensSeccionCargas_EsEmbargo(), ref lsTokenEncontrado,
                                            eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                if (ip >= 0 && lsTokenEncontrado != "")
                    poEmbargo.TipoEmbargo = lsTokenEncontrado;

                ip = CLRoutinesGeneral.BuscaTokenEnCadena(lsDatos, TokensSeccionCargas_SoloJuzgado(), ref lsTokenEncontrado,
                        eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                // If no embargo token matched, the suffix is appended to whatever TipoEmbargo
                // already held.
                if (ip >= 0 && lsTokenEncontrado != "")
                    poEmbargo.TipoEmbargo = poEmbargo.TipoEmbargo + " - " + Literales.Default.CONST_EMBARGO_JUDICIAL;
                else
                    poEmbargo.TipoEmbargo = poEmbargo.TipoEmbargo + " - " + Literales.Default.CONST_EMBARGO_ADMINISTRATIVO;

                // Beneficiario
                poEmbargo.Beneficiario = ExtraeDatosCargaBeneficiario(lsDatos, eTipoCarga.Embargos);

                // Importe principal
                poEmbargo.Principal = ExtraeDatosCargaImporte(lsDatos, eTipoCarga.Embargos);

                // Quitamos texto de presupuestos para no confundir con las partes relacionadas con los embargados
                string lsDatosTmp = CLRoutinesStr.QuitaPalabrasDeLista(lsDatos, TokensSeccionCargas_Presupuestado());

                // Intereses remuneratorios
                poEmbargo.InteresesRemuneratorio = ExtraeDatosCargaInteresRemuneratorio(lsDatosTmp, eTipoCarga.Embargos, false, 0);

                // Intereses de demora
                poEmbargo.InteresesDemora = ExtraeDatosCargaInteresDemora(lsDatosTmp, eTipoCarga.Embargos, false, 0);
                // Equal interest values mean both searches hit the same figure; the late-payment
                // one is cleared and the ordinary interest kept. Two empty values also pass this
                // test, with no effect.
                if (poEmbargo.InteresesRemuneratorio == poEmbargo.InteresesDemora)
                    poEmbargo.InteresesDemora = "";

                // Costas
                poEmbargo.Costes = ExtraeDatosCargaCostes(lsDatosTmp);

                // Gastos
                poEmbargo.Gastos = ExtraeDatosCargaGastos(lsDatosTmp);

                // Recargo de apremio
                poEmbargo.RecargoApremio = ExtraeDatosCargaRecargoApremio(lsDatosTmp, false, 0);

                // Extraemos el datos de la anotacion
                ExtraeDatosCargaAnotacion(lsDatos, ref poEmbargo.LetraAnotacion, ref poEmbargo.FechaAnotacion);

                // Extraemos el datos del juzgado
                ExtraeDatosCargaJuzgado(lsDatos, ref poEmbargo.Juzgado, ref poEmbargo.NumeroProcedimiento, ref poEmbargo.FechaProcedimiento, 
                                        poEmbargo.FechaAnotacion);

                // Extraemos el numero de asiento y diario
                ExtraeDatosCargaAsiento(lsDatos, ref poEmbargo.NumeroAsiento, ref poEmbargo.FechaAsiento, ref poEmbargo.Diario);

                // Extraemos el tomo, libro y folio
                ExtraeDatosCargaTomoLibroFolio(lsDatos, ref poEmbargo.Tomo, ref poEmbargo.Libro, ref poEmbargo.Folio);
            }
        }

        /// <summary>
        /// Counts the 18 embargo fields that are non-empty; TipoEmbargo is not included.
        /// </summary>
        private static int NumeroDeCamposInformadosEmbargo(NotaSimpleCargaEmbargo poEmbargo)
        {
            int liRes = 0;
            if (poEmbargo.Beneficiario != "") liRes++;
            if (poEmbargo.Principal != "") liRes++;
            if (poEmbargo.InteresesRemuneratorio != "") liRes++;
            if (poEmbargo.InteresesDemora != "") liRes++;
            if (poEmbargo.Costes != "") liRes++;
            if (poEmbargo.Gastos != "") liRes++;
            if (poEmbargo.RecargoApremio != "") liRes++;
            if (poEmbargo.Juzgado != "") liRes++;
            if (poEmbargo.NumeroProcedimiento != "") liRes++; 
            if (poEmbargo.FechaProcedimiento != "") liRes++;
            if (poEmbargo.LetraAnotacion != "") liRes++;
            if (poEmbargo.FechaAnotacion != "") liRes++;
            if (poEmbargo.Tomo != "") liRes++;
            if (poEmbargo.Libro != "") liRes++;
            if (poEmbargo.Folio != "") liRes++;
            if (poEmbargo.NumeroAsiento != "") liRes++;
            if (poEmbargo.FechaAsiento != "") liRes++;
            if (poEmbargo.Diario != "") liRes++;

            return liRes;
        }

        #endregion

        #region Funciones de extracción de datos y copia en estructura correspondiente a carga de tipo afecciones a pago

        /// <summary>
        /// Fills a payment-affection structure. The type comes from psDescripcionCarga when the
        /// caller already has one, otherwise from the first payment-type token in the text. Desde
        /// is extracted before the inscription-date fallback because ExtraeDatosCargaFecha receives
        /// it; afterwards an empty Desde takes FechaInscripcion, so the two can end up equal.
        /// </summary>
        private static void ExtraeDatosCargaAfecciones(string psTextoCarga, NotaSimpleCargaAfecciones poAfecciones, string psDescripcionCarga, string psPlazaRegistro)
        {
            string lsDatos = psTextoCarga.Trim();
            if (lsDatos != "")
            {
                // Extraemos el tipo de carga de afeccion
                string lsTmp = "";
                string lsTokenEncontrado = "";
                int liPos = 0;

                // El tipo ya lo tenemos de la extraccion de comienzo de cargas
                if (psDescripcionCarga != "")
                    lsTmp = psDescripcionCarga;
                else
                {
                    // Only reached when no description was passed; if no payment-type token
                    // matches either, Tipo ends up empty.
                    liPos = CLRoutinesGeneral.BuscaTokenEnCadena(lsDatos, TokensSeccionCargas_Pagos_Tipos(), ref lsTokenEncontrado,
                                                    eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                    if (liPos >= 0 && lsTokenEncontrado != "")
                        lsTmp = lsTokenEncontrado;
                }

                // Borramos caracteres que no sean alfanumericos al inicio y al final
                poAfecciones.Tipo = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTmp);

                // Impuestos
                poAfecciones.Impuesto = ExtraeDatosCargaImpuesto(lsDatos);

                // Plazo
                poAfecciones.Plazo = ExtraeDatosCargaPlazo(lsDatos, 0);

                // Desde
                poAfecciones.Desde = ExtraeDatosCargaDesde(lsDatos);

                // Importe
                poAfecciones.Importe = ExtraeDatosCargaImporte(lsDatos, eTipoCarga.AfeccionesPagos);

                // Extraemos el datos de las inscripciones
                ExtraeDatosCargaInscripcion(lsDatos, ref poAfecciones.NumeroInscripcion, ref poAfecciones.FechaInscripcion, false);

                // Extraemos el tomo, libro y folio
                ExtraeDatosCargaTomoLibroFolio(lsDatos, ref poAfecciones.Tomo, ref poAfecciones.Libro, ref poAfecciones.Folio);

                // Extraemos el datos de la anotacion
                ExtraeDatosCargaAnotacion(lsDatos, ref poAfecciones.LetraAnotacion, ref poAfecciones.FechaAnotacion);

                // Extraemos el numero de asiento y diario
                ExtraeDatosCargaAsiento(lsDatos, ref poAfecciones.NumeroAsiento, ref poAfecciones.FechaAsiento, ref poAfecciones.Diario);

                // Si no hay fecha de inscripcion, buscamos una fecha en el texto
                if (poAfecciones.FechaInscripcion == "")
                    poAfecciones.FechaInscripcion = ExtraeDatosCargaFecha(lsDatos, poAfecciones.Desde, psPlazaRegistro);

                // Si no hay fecha desde, usamos la de inscripcion
                if (poAfecciones.Desde == "")
                    poAfecciones.Desde = poAfecciones.FechaInscripcion;
            }
        }

        /// <summary>
        /// Counts how many of 14 affection fields are non-empty; Tipo is not counted.
        /// </summary>
        private static int NumeroDeCamposInformadosAfecciones(NotaSimpleCargaAfecciones poAfecciones)
        {
            int liRes = 0;
            if (poAfecciones.Impuesto != "") liRes++;
            if (poAfecciones.Plazo != "") liRes++;
            if (poAfecciones.Desde != "") liRes++;
            if (poAfecciones.Importe != "") liRes++;
            if (poAfecciones.LetraAnotacion != "") liRes++;
            if (poAfecciones.FechaAnotacion != "") liRes++;
            if (poAfecciones.NumeroInscripcion != "") liRes++;
            if (poAfecciones.FechaInscripcion != "") liRes++;
            if (poAfecciones.Tomo != "") liRes++;
            if (poAfecciones.Libro != "") liRes++;
            if (poAfecciones.Folio != "") liRes++;
            if (poAfecciones.NumeroAsiento != "") liRes++;
            if (poAfecciones.FechaAsiento != "") liRes++;
            if (poAfecciones.Diario != "") liRes++;

            return liRes;
        }

        #endregion

        #region Funciones de extracción de datos y copia en estructura correspondiente a carga de tipo cargas urbanisticas

        /// <summary>
        /// Fills an urban-charge structure with term, start date, amount (read with the
        /// payment-affection settings), inscription data and Tomo, Libro and Folio. As with
        /// affections, Desde is read before the inscription-date fallback that receives it, and
        /// then an empty Desde falls back to the inscription date.
        /// </summary>
        private static void ExtraeDatosCargaCargasUrbanisticas(string psTextoCarga, NotaSimpleCargaCargasUrbanisticas poCargasUrbanisticas, string psDescripcionCarga, string psPlazaRegistro)
        {
            string lsDatos = psTextoCarga.Trim();
            if (lsDatos != "")
            {
                // Extraemos el tipo de carga
                string lsTmp = "";
                string lsTokenEncontrado = "";
                int liPos = 0;

                // El tipo ya lo tenemos de la extraccion de comienzo de cargas
                if (psDescripcionCarga != "")
                    lsTmp = psDescripcionCarga;
                else
                {
                    liPos = CLRoutinesGeneral.BuscaTokenEnCadena(lsDatos, TokensSeccionCargas_Pagos_Tipos(), ref lsTokenEncontrado,
                                                    eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                    if (liPos >= 0 && lsTokenEncontrado != "")
                        lsTmp = lsTokenEncontrado;
                }

                // Plazo
                poCargasUrbanisticas.Plazo = ExtraeDatosCargaPlazo(lsDatos, 0);

                // Desde
                poCargasUrbanisticas.Desde = ExtraeDatosCargaDesde(lsDatos);

                // Importe
                poCargasUrbanisticas.Importe = ExtraeDatosCargaImporte(lsDatos, eTipoCarga.AfeccionesPagos);

                // Extraemos el datos de las inscripciones
                ExtraeDatosCargaInscripcion(lsDatos, ref poCargasUrbanisticas.NumeroInscripcion, ref poCargasUrbanisticas.FechaInscripcion, false);

                // Extraemos el tomo, libro y folio
                ExtraeDatosCargaTomoLibroFolio(lsDatos, ref poCargasUrbanisticas.Tomo, ref poCargasUrbanisticas.Libro, ref poCargasUrbanisticas.Folio);

                // Si no hay fecha de inscripcion, buscamos una fecha en el texto
                if (poCargasUrbanisticas.FechaInscripcion == "")
                    poCargasUrbanisticas.FechaInscripcion = ExtraeDatosCargaFecha(lsDatos, poCargasUrbanisticas.Desde, psPlazaRegistro);

                // Si no hay fecha desde, usamos la de inscripcion
                if (poCargasUrbanisticas.Desde == "")
                    poCargasUrbanisticas.Desde = poCargasUrbanisticas.FechaInscripcion;
            }
        }

        /// <summary>
        /// Counts how many of the 8 urban-charge fields are non-empty.
        /// </summary>
        private static int NumeroDeCamposInformadosCargasUrbanisticas(NotaSimpleCargaCargasUrbanisticas poCargasUrbanisticas)
        {
            int liRes = 0;
            if (poCargasUrbanisticas.Plazo != "") liRes++;
            if (poCargasUrbanisticas.Desde != "") liRes++;
            if (poCargasUrbanisticas.Importe != "") liRes++;
            if (poCargasUrbanisticas.NumeroInscripcion != "") liRes++;
            if (poCargasUrbanisticas.FechaInscripcion != "") liRes++;
            if (poCargasUrbanisticas.Tomo != "") liRes++;
            if (poCargasUrbanisticas.Libro != "") liRes++;
            if (poCargasUrbanisticas.Folio != "") liRes++;

            return liRes;
        }

        #endregion

        #region Funciones de extracción de datos y copia en estructura correspondiente a carga de tipo certificcion

        /// <summary>
        /// Fills a certification structure. The annotation helper writes its date into
        /// FechaExpedicion; the inscription date replaces it only when that is empty. The resulting
        /// FechaExpedicion is then handed to the court helper, so a procedure date equal to it is
        /// discarded; Tomo, Libro, Folio and entry data follow.
        /// </summary>
        private static void ExtraeDatosCargaCertificacion(string psTextoCarga, NotaSimpleCargaCertificacion poCertificacion)
        {
            string lsDatos = psTextoCarga.Trim();
            if (lsDatos != "")
            {
                string lsTokenEncontrado = "";
                int ip = CLRoutinesGeneral.BuscaTokenEnCadena(lsDatos, TokensSeccionCargas_EsCertificacion(), ref lsTokenEncontrado,
                                            eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                // TipoCertificacion is set only when a certification token matches, with
                // non-alphanumerics at both ends removed.
                if (ip >= 0 && lsTokenEncontrado != "")
                    poCertificacion.TipoCertificacion = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTokenEncontrado);

                // Extraemos el datos de la anotacion
                ExtraeDatosCargaAnotacion(lsDatos, ref poCertificacion.LetraAnotacion, ref poCertificacion.FechaExpedicion);

                // Extraemos el datos de las inscripciones
                string lsDatosInscripcion = "";
                // The inscription date goes into a local rather than a field, and serves only as
                // the fallback expedition date tested next.
                ExtraeDatosCargaInscripcion(lsDatos, ref poCertificacion.NumeroInscripcion, ref lsDatosInscripcion, false);
                if (lsDatosInscripcion != "" && poCertificacion.FechaExpedicion == "")
                    poCertificacion.FechaExpedicion = lsDatosInscripcion;

                // Extraemos el datos del juzgado
                ExtraeDatosCargaJuzgado(lsDatos, ref poCertificacion.Juzgado, ref poCertificacion.NumeroProcedimiento, ref poCertificacion.FechaProcedimiento, 
                                        poCertificacion.FechaExpedicion);

                // Extraemos el tomo, libro y folio
                ExtraeDatosCargaTomoLibroFolio(lsDatos, ref poCertificacion.Tomo, ref poCertificacion.Libro, ref poCertificacion.Folio);

                // Extraemos el numero de asiento y diario
                ExtraeDatosCargaAsiento(lsDatos, ref poCertificacion.NumeroAsiento, ref poCertificacion.FechaAsiento, ref poCertificacion.Diario);
            }
        }

        #endregion


    }
}
