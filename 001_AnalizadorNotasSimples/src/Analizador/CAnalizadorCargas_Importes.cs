/*
 * Pulls money figures out of the text of a single charge entry: a general amount with its
 * currency, a purchase value, an appraisal value and a remunerative-interest amount. Each method
 * finds a label from a token list with CLRoutinesGeneral, slices the text before or after that
 * label, trims the slice with the CLRoutinesStr helpers and picks the first or last amount in it.
 * When a slice yields nothing, the method falls back to other labels or to the other side of the
 * label. All four methods end the same way: both ends are stripped of non-alphanumerics, the text
 * goes through EliminaMatados and CLConversor.ConvertirImporteACifra, and it is trimmed. The
 * methods share no fields; the general-amount method reports currency through its ref parameter,
 * and the interest method can call itself to move on to later occurrences of its labels.
 */
using System;
using System.Collections.Generic;
using AnalizadorNotasSimples.Routines;

namespace AnalizadorNotasSimples.Analizador
{
    internal partial class CAnalizadorCargas
    {
        /// <summary>
        /// Returns a charge's amount as converted text and may set the currency in psMoneda.
        /// Payment charges (AfeccionesPagos) read the amount after their own label and can fall
        /// back to the exempt label. Every other type tries the ImporteDe labels first and the
        /// plain Importe labels second. psMoneda is written only on the non-payment fallback paths
        /// that search for a currency token. Whatever value it ends with, including the caller's
        /// value on the payment branch, is stripped and passed through EliminaMatados before
        /// returning.
        /// </summary>
        private static string ExtraeDatosCargaImporte(string psTextoCarga, eTipoCarga peTipoCarga, ref string psMoneda)
        {
            string psResultado = "";
            string lsResultado = "";
            string lsTag = "";
            string lsTag2 = "";
            int lnInicioImporte = 0;
            int lnInicioTags = 0;

            if (peTipoCarga == eTipoCarga.AfeccionesPagos)
            {
                // Payment charges: take the text after the payment amount label, drop leading
                // non-alphanumerics and cut it at the first delimiter before an amount is looked
                // for.
                lnInicioImporte = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, TokensSeccionCargas_Pagos_Importe(), ref lsTag);
                if (lnInicioImporte >= 0 && lsTag != "")
                {
                    lsResultado = psTextoCarga.Substring(lnInicioImporte + lsTag.Length);
                    lsResultado = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicio(lsResultado);
                    lsResultado = CLRoutinesStr.TextoHastaDelimitador(lsResultado);
                }
                // Empty here means either no label was found or nothing came before the delimiter.
                // In that case the whole charge text, minus leading non-alphanumerics, is scanned
                // for its first amount.
                if (lsResultado == "")
                {
                    lsResultado = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicio(psTextoCarga);
                    lsResultado = CLRoutinesStr.ExtraePrimerImporte(lsResultado);
                }
                else
                {
                    lsResultado = CLRoutinesStr.ExtraePrimerImporte(lsResultado);
                }

                // With no amount at all, finding a label from the second payment list makes the
                // result the exempt label constant instead of a figure. That constant still goes
                // through the common cleanup and conversion at the end.
                if (lsResultado == "")
                {
                    lnInicioImporte = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, TokensSeccionCargas_Pagos_Importe2(), ref lsTag);
                    if (lnInicioImporte >= 0 && lsTag != "")
                    {
                        lsResultado = Constantes.Literales.Default.CONST_ETIQUETA_EXENTO;
                    }
                }
            }
            else
            {
                // Both label searches run up front on the full text. The ImporteDe match is used
                // first, and the plain Importe position and tag are kept for the fallback at the
                // end of this branch.
                lnInicioImporte = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, TokensSeccionCargas_Importe(), ref lsTag);
                lnInicioTags = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, TokensSeccionCargas_ImporteDe(true), ref lsTag2);

                // Algunas líneas están formateadas así: "Importe transmitido según escritura : 150000,00 €"
                // Hacemos la siguiente comprobación para guardar ese importe correctamente
                if (lnInicioTags >= 0 && lsTag2 != "")
                {
                    // Starts right after the "ImporteDe" tag.
                    string psTextoPrueba = psTextoCarga.Substring(lnInicioTags + lsTag2.Length);
                    string psTextoTag = "";

                    // Only the text after the ImporteDe label is searched, using the first
                    // matching Respondiendo token. For a 10-character label at index 25, that text
                    // starts at index 35, and the amount is read from just after the token found
                    // in it.
                    int lnInicioTextoPrueba = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(psTextoPrueba, TokensSeccionCargas_Importe_Respondiendo(), ref psTextoTag);
                    if (lnInicioTextoPrueba >= 0 && psTextoTag != "")
                    {
                        psTextoPrueba = psTextoPrueba.Substring(lnInicioTextoPrueba + psTextoTag.Length);
                        psTextoPrueba = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(psTextoPrueba);
                        lsResultado = CLRoutinesStr.ExtraePrimerImporte(psTextoPrueba);

                        string lsResultadoAux;
                        // ExtraePrimerImporteResulta receives the cleaned text and the first
                        // amount already found. Any non-empty text it returns replaces that first
                        // amount.
                        lsResultadoAux = CLRoutinesStr.ExtraePrimerImporteResulta(psTextoPrueba, lsResultado);
                        if (lsResultadoAux != "")
                            lsResultado = lsResultadoAux;
                    }

                    // When nothing usable follows the Respondiendo token, the amount is taken as
                    // the last one before the ImporteDe label. The label is appended so that the
                    // text being scanned ends where the label was.
                    if (lsResultado == "")
                    {
                        string lsTextoExtraeImporte;
                        // Substring(0, lnInicioTags) keeps everything before the label; for a
                        // label at index 25 that is characters 0 to 24.
                        lsTextoExtraeImporte = psTextoCarga.Substring(0, lnInicioTags).Trim();
                        lsTextoExtraeImporte = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTextoExtraeImporte) + " " + lsTag2;
                        lsResultado = CLRoutinesStr.ExtraeUltimoImporte(lsTextoExtraeImporte);

                        // The euro sign is the default and is replaced only when a currency token
                        // appears inside the extracted amount text. lnInicioTags and lsTag2 are
                        // reused by this search and no longer describe the ImporteDe label.
                        psMoneda = "€";
                        lnInicioTags = CLRoutinesGeneral.BuscaTokenEnCadena(lsResultado, CONST.Tokens_Monedas(), ref lsTag2);
                        if (lnInicioTags >= 0 && lsTag2 != "")
                            psMoneda = lsTag2;
                    }
                }

                // Fallback on the plain Importe label, reached when the ImporteDe path produced
                // nothing or no ImporteDe label was found.
                if (lsResultado == "")
                {
                    if (lnInicioImporte >= 0 && lsTag != "")
                    {
                        // Extraemos en texto de importe de cadenas con formatos, "<18.000,00€><Precio><En el momento de la compra seg.escritura>
                        string lsTextoExtraeImporte = psTextoCarga.Substring(0, lnInicioImporte).Trim(); // 50000€ y un Audi A4
                        // The text before the label was saved above for the last fallback. The
                        // text after the label is tried first; for a 7-character tag at index 12
                        // it starts at index 19.
                        lsResultado = psTextoCarga.Substring(lnInicioImporte + lsTag.Length);
                        lsResultado = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsResultado);

                        // Here ExtraePrimerImporteResulta gets an empty first amount. When it
                        // returns nothing, the text is cut at the first delimiter and its first
                        // amount is used instead.
                        string lsResultadoAux = CLRoutinesStr.ExtraePrimerImporteResulta(lsResultado, "");
                        if (lsResultadoAux != "")
                            lsResultado = lsResultadoAux;
                        else
                        {
                            lsResultado = CLRoutinesStr.TextoHastaDelimitador(lsResultado);
                            lsResultado = CLRoutinesStr.ExtraePrimerImporte(lsResultado);
                        }
                        // Same currency default and override as above. The currency search
                        // overwrites lnInicioImporte and lsTag, so the label position is gone
                        // after this point. This is why the text before the label had to be saved
                        // beforehand.
                        psMoneda = "€";
                        lnInicioImporte = CLRoutinesGeneral.BuscaTokenEnCadena(lsResultado, CONST.Tokens_Monedas(), ref lsTag);
                        if (lnInicioImporte >= 0 && lsTag != "")
                            psMoneda = lsTag;

                        // When nothing follows the label, the amount is read from the saved text
                        // before it, for lines where the figure precedes the label.
                        if (lsResultado == "")
                        {
                            lsResultado = lsTextoExtraeImporte;
                            lsResultado = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsResultado);
                            // The saved text is narrowed with TextoDesdeDelimitador before
                            // currency and amount are looked for.
                            lsResultado = CLRoutinesStr.TextoDesdeDelimitador(lsResultado);

                            // Unlike the earlier currency searches, this one runs on the whole
                            // narrowed text before the last amount is taken from it. A currency
                            // token anywhere in that text therefore sets psMoneda.
                            psMoneda = "€";
                            lnInicioImporte = CLRoutinesGeneral.BuscaTokenEnCadena(lsResultado, CONST.Tokens_Monedas(), ref lsTag);
                            if (lnInicioImporte >= 0 && lsTag != "")
                                psMoneda = lsTag;

                            lsResultado = CLRoutinesStr.ExtraeUltimoImporte(lsResultado);
                        }
                    }
                }
            }

            // Common exit for both branches: strip both ends, apply EliminaMatados, then
            // ConvertirImporteACifra. The Trim on return removes surrounding spaces from the
            // converted text.
            string lsResultadoFinal = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsResultado);
            psResultado = CLRoutinesGeneral.EliminaMatados(lsResultadoFinal);
            psResultado = CLConversor.ConvertirImporteACifra(psResultado);

            // psMoneda gets the same stripping and EliminaMatados but no conversion.
            psMoneda = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(psMoneda));
            return psResultado.Trim();
        }

        /// <summary>
        /// Returns the purchase value. The text after the first ValorCompra label has its leading
        /// non-alphanumerics removed, is cut at the first delimiter, and yields its first amount.
        /// Without the label, an empty string passes through the same cleanup and conversion.
        /// Unlike ExtraeDatosCargaImporte, no currency is reported and the text before the label is
        /// never tried.
        /// </summary>
        private static string ExtraeDatosCargaValorCompra(string psTextoCarga)
        {
            string psResultado = "";
            string lsResultado = "";
            string lsTag = "";

            int lnInicioImporte = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, TokensSeccionCargas_ValorCompra(), ref lsTag);
            if (lnInicioImporte >= 0 && lsTag != "")
            {
                lsResultado = psTextoCarga.Substring(lnInicioImporte + lsTag.Length);
                lsResultado = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicio(lsResultado);
                lsResultado = CLRoutinesStr.TextoHastaDelimitador(lsResultado);
                lsResultado = CLRoutinesStr.ExtraePrimerImporte(lsResultado);
                psResultado = lsResultado;
            }
            psResultado = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(psResultado));
            psResultado = CLConversor.ConvertirImporteACifra(psResultado);
            return psResultado.Trim();
        }

        /// <summary>
        /// Same steps as ExtraeDatosCargaValorCompra, driven by the ValorTasacion labels instead.
        /// </summary>
        private static string ExtraeDatosCargaValorTasacion(string psTextoCarga)
        {
            string lsResultado = "";
            string lsResultadoFinal;
            string lsTag = "";

            int lnInicioImporte = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, TokensSeccionCargas_ValorTasacion(), ref lsTag);
            if (lnInicioImporte >= 0 && lsTag != "")
            {
                lsResultado = psTextoCarga.Substring(lnInicioImporte + lsTag.Length);
                lsResultado = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicio(lsResultado);
                lsResultado = CLRoutinesStr.TextoHastaDelimitador(lsResultado);
                lsResultado = CLRoutinesStr.ExtraePrimerImporte(lsResultado);
            }
            lsResultadoFinal = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsResultado));
            lsResultadoFinal = CLConversor.ConvertirImporteACifra(lsResultadoFinal);
            return lsResultadoFinal.Trim();
        }

        /// <summary>
        /// Returns the remunerative-interest amount of a charge. Labels are searched from
        /// pnPosicionInicial in three stages, each used only if the previous ones produced nothing.
        /// The first two stages use labels that follow the amount: the true variants, then the
        /// false variants with extra checks. The third uses labels that precede it. With
        /// pbUsarRecursivo the method calls itself past the label it used, and a non-empty later
        /// result replaces the current one. poTipoCarga is only passed on to that recursive call.
        /// </summary>
        private static string ExtraeDatosCargaInteresRemuneratorio(string psTextoCarga, eTipoCarga poTipoCarga, bool pbUsarRecursivo = false, int pnPosicionInicial = 0)
        {
            List<string> lTags_InteresRemuneratorio = TokensSeccionCargas_InteresRemuneratorio();
            List<string> lTags_InteresRemuneratorio2 = TokensSeccionCargas_InteresRemuneratorio2();
            List<string> lTags_InteresRemuneratorioDe = TokensSeccionCargas_InteresRemuneratorioDe(true);
            List<string> lTags_InteresRemuneratorioDe2 = TokensSeccionCargas_InteresRemuneratorioDe2(true);
            List<string> lTags_InteresRemuneratorioDeAlt = TokensSeccionCargas_InteresRemuneratorioDe(false);
            List<string> lTags_InteresRemuneratorioDe2Alt = TokensSeccionCargas_InteresRemuneratorioDe2(false);

            string lsResultado = "";
            string lsResultadoFinal = "";
            string lsTag = "";
            int lnInicioImporte = 0;
            // Each pair of lists is tried in order, the second only when the first left lsTag
            // empty. pnPosicionInicial is passed so that recursive calls skip earlier occurrences.
            int lnInicioImporteDe = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, lTags_InteresRemuneratorioDe, ref lsTag, eDescartarConsecutivos.NoDescartarConsecutivos, pnPosicionInicial);
            if ((lsTag == ""))
                lnInicioImporteDe = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, lTags_InteresRemuneratorioDe2, ref lsTag, eDescartarConsecutivos.NoDescartarConsecutivos, pnPosicionInicial);

            if (lnInicioImporteDe >= 0 && lsTag != "")
            {
                // lnInicioImporte keeps the label position in the full text for the recursive
                // search at the end, because lnInicioImporteDe is reused for other searches.
                lnInicioImporte = lnInicioImporteDe;
                string lsTextoExtraeImporte = psTextoCarga.Substring(0, lnInicioImporteDe).Trim(); // Precio total: 430.000 euros correspondientes a la suma de un préstamo
                // The text before the label is taken from index 0, not from pnPosicionInicial. The
                // tag is appended so that the last amount found is the one nearest the label.
                lsTextoExtraeImporte = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicio(lsTextoExtraeImporte) + " " + lsTag;

                string lsResto = "";
                lsResultado = CLRoutinesStr.ExtraeUltimoImporte(lsTextoExtraeImporte);
                // If no amount is found, ExtraeUltimaCantidad looks for the last quantity within
                // the configured maximum word distance. The text it places in lsResto is not used.
                if (lsResultado == "")
                    lsResultado = CLRoutinesStr.ExtraeUltimaCantidad(lsTextoExtraeImporte, ref lsResto, Constantes.Configuracion.Default.CONST_PALABRAS_MAXIMA_DISTANCIA_PARA_CANTIDAD);
            }
            else
            {
                // Second stage, using the false variants of the same label lists. A match here is
                // accepted only after the checks below.
                lnInicioImporteDe = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, lTags_InteresRemuneratorioDeAlt, ref lsTag, eDescartarConsecutivos.NoDescartarConsecutivos, pnPosicionInicial);
                if ((lsTag == ""))
                    lnInicioImporteDe = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, lTags_InteresRemuneratorioDe2Alt, ref lsTag, eDescartarConsecutivos.NoDescartarConsecutivos, pnPosicionInicial);

                if (lnInicioImporteDe >= 0 && lsTag != "")
                {
                    // The label position is saved now because lnInicioImporteDe is later
                    // reassigned to a position inside the shortened text.
                    lnInicioImporte = lnInicioImporteDe;
                    string lsTextoExtraeInteres = null;
                    // This text is narrowed with TextoDesdeDelimitador using the listed
                    // punctuation and line-break characters. The amount-token search below runs on
                    // the narrowed text.
                    string lsTextoExtraeImporte = psTextoCarga.Substring(0, lnInicioImporteDe).Trim();

                    // Se evita que salgan tags de tipos de interés. En este caso se han quitado ">" y "<"
                    lsTextoExtraeImporte = CLRoutinesStr.TextoDesdeDelimitador(lsTextoExtraeImporte, new char[]{'.', ';', '\t','\v', '\n','\r'});

                    // Añadimos la búsqueda del último token de importe por si tiene Importes y Cantidades los dos primeros
                    lnInicioImporteDe = CLRoutinesGeneral.BuscaTokenEnCadenaLaUltima(lsTextoExtraeImporte, CONST.Tokens_Importe(), ref lsTag);
                    // If no plain amount token was found, the last pesetas token is used instead.
                    if (lsTag == "")
                        // También buscamos el token de Importe pesetas por si no hay de Importe
                        lnInicioImporteDe = CLRoutinesGeneral.BuscaTokenEnCadenaLaUltima(lsTextoExtraeImporte, CONST.Tokens_ImportePesetas(), ref lsTag);

                    if (lnInicioImporteDe >= 0 && lsTag != "")
                    {
                        // The token splits the text in two. For a 5-character token at index 40,
                        // lsTextoExtraeInteres holds characters 0 to 44 and lsTextoExtraeImporte
                        // starts at index 45.
                        lsTextoExtraeInteres = lsTextoExtraeImporte.Substring(0, lnInicioImporteDe + lsTag.Length);
                        lsTextoExtraeImporte = lsTextoExtraeImporte.Substring(lnInicioImporteDe + lsTag.Length);

                        // Interest words and date words from the reduced lists are removed from
                        // the text between the amount token and the label before that text is
                        // tested.
                        string lsTextoExtraeImporteAux = CLRoutinesStr.QuitaPalabrasDeLista(lsTextoExtraeImporte, CONST.Tokens_DeInteresesReducido());
                        lsTextoExtraeImporteAux = CLRoutinesStr.QuitaPalabrasDeLista(lsTextoExtraeImporteAux, CONST.Tokens_PermitidosEnFechasReducido());

                        lsTextoExtraeImporteAux = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTextoExtraeImporteAux);

                        // The match is accepted only if, after those removals, the text between
                        // token and label neither ends with an interest token nor starts with a De
                        // token, and still looks like a number. Otherwise the result stays empty
                        // and the third stage runs.
                        if ((TokensSeccionCargas_Interes().IndexOf(CLRoutinesStr.UltimaPalabra(lsTextoExtraeImporteAux)) == -1) && (CONST.Tokens_De().IndexOf(CLRoutinesStr.PrimeraPalabra(lsTextoExtraeImporteAux)) == -1) && CLRoutinesStr.PareceUnNumero(lsTextoExtraeImporteAux))
                        {
                            string lsResto = "";
                            // The amount is read from the text ending at the amount token: the
                            // last amount or, failing that, the last quantity.
                            lsResultado = CLRoutinesStr.ExtraeUltimoImporte(lsTextoExtraeInteres);
                            if (lsResultado == "")
                                lsResultado = CLRoutinesStr.ExtraeUltimaCantidad(lsTextoExtraeInteres, ref lsResto, Constantes.Configuracion.Default.CONST_PALABRAS_MAXIMA_DISTANCIA_PARA_CANTIDAD);
                        }
                    }
                }
            }

            // Third stage, using labels that come before the amount, searched from
            // pnPosicionInicial.
            if (lsResultado == "")
            {
                lnInicioImporteDe = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, lTags_InteresRemuneratorio, ref lsTag, eDescartarConsecutivos.NoDescartarConsecutivos, pnPosicionInicial);
                if ((lsTag == ""))
                    lnInicioImporteDe = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, lTags_InteresRemuneratorio2, ref lsTag, eDescartarConsecutivos.NoDescartarConsecutivos, pnPosicionInicial);

                if (lnInicioImporteDe >= 0 && lsTag != "")
                {
                    lnInicioImporte = lnInicioImporteDe;
                    string lsTextoExtraeImporte = psTextoCarga.Substring(0, lnInicioImporteDe).Trim(); // Precio total: 430.000 euros correspondientes a la suma de un préstamo

                    // The text after the label is cut in turn at the first late-interest, second
                    // late-interest, surcharge, costs, expenses, purchase-value and
                    // appraisal-value label. Each cut can only shorten it, so the text ends before
                    // the earliest of those labels found. The amount therefore cannot come from a
                    // later concept.
                    string lsTextoCarga2 = psTextoCarga.Substring(lnInicioImporteDe + lsTag.Length);
                    lnInicioImporteDe = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoCarga2, TokensSeccionCargas_InteresDemora(), ref lsTag);
                    if (lnInicioImporteDe >= 0 && lsTag != "")
                        lsTextoCarga2 = lsTextoCarga2.Substring(0, lnInicioImporteDe);

                    lnInicioImporteDe = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoCarga2, TokensSeccionCargas_InteresDemora2(), ref lsTag);
                    if (lnInicioImporteDe >= 0 && lsTag != "")
                        lsTextoCarga2 = lsTextoCarga2.Substring(0, lnInicioImporteDe);

                    lnInicioImporteDe = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoCarga2, TokensSeccionCargas_RecargoApremio(), ref lsTag);
                    if (lnInicioImporteDe >= 0 && lsTag != "")
                        lsTextoCarga2 = lsTextoCarga2.Substring(0, lnInicioImporteDe);

                    lnInicioImporteDe = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoCarga2, TokensSeccionCargas_Costas(), ref lsTag);
                    if (lnInicioImporteDe >= 0 && lsTag != "")
                        lsTextoCarga2 = lsTextoCarga2.Substring(0, lnInicioImporteDe);

                    lnInicioImporteDe = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoCarga2, TokensSeccionCargas_Gastos(), ref lsTag);
                    if (lnInicioImporteDe >= 0 && lsTag != "")
                        lsTextoCarga2 = lsTextoCarga2.Substring(0, lnInicioImporteDe);

                    lnInicioImporteDe = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoCarga2, TokensSeccionCargas_ValorCompra(), ref lsTag);
                    if (lnInicioImporteDe >= 0 && lsTag != "")
                        lsTextoCarga2 = lsTextoCarga2.Substring(0, lnInicioImporteDe);

                    lnInicioImporteDe = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoCarga2, TokensSeccionCargas_ValorTasacion(), ref lsTag);
                    if (lnInicioImporteDe >= 0 && lsTag != "")
                        lsTextoCarga2 = lsTextoCarga2.Substring(0, lnInicioImporteDe);

                    // Leading non-alphanumerics are dropped so that the first amount or quantity
                    // search starts at the figure.
                    lsTextoCarga2 = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicio(lsTextoCarga2);

                    string lsResto = "";
                    // The first amount after the label is used; if there is none, the first
                    // quantity within the configured word distance. An amount that is found may be
                    // replaced by ExtraePrimerImporteResulta, as in ExtraeDatosCargaImporte.
                    lsResultado = CLRoutinesStr.ExtraePrimerImporte(lsTextoCarga2);

                    if (lsResultado == "")
                        lsResultado = CLRoutinesStr.ExtraePrimeraCantidad(lsTextoCarga2, ref lsResto, Constantes.Configuracion.Default.CONST_PALABRAS_MAXIMA_DISTANCIA_PARA_CANTIDAD);
                    else
                    {
                        string lsResultadoAux;
                        lsResultadoAux = CLRoutinesStr.ExtraePrimerImporteResulta(lsTextoCarga2, lsResultado);
                        if (lsResultadoAux != "")
                            lsResultado = lsResultadoAux;
                    }

                    // If nothing follows the label, the text before it is used. For each of the
                    // late-interest, surcharge, costs and expenses lists, only what comes after
                    // the first label found is kept. This stops the last amount from belonging to
                    // one of those concepts; purchase and appraisal labels are not checked on this
                    // side.
                    if (lsResultado == "")
                    {
                        lnInicioImporteDe = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoExtraeImporte, TokensSeccionCargas_InteresDemora(), ref lsTag);
                        if (lnInicioImporteDe >= 0 && lsTag != "")
                            lsTextoExtraeImporte = lsTextoExtraeImporte.Substring(lnInicioImporteDe + lsTag.Length);

                        lnInicioImporteDe = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoExtraeImporte, TokensSeccionCargas_InteresDemora2(), ref lsTag);
                        if (lnInicioImporteDe >= 0 && lsTag != "")
                            lsTextoExtraeImporte = lsTextoExtraeImporte.Substring(lnInicioImporteDe + lsTag.Length);

                        lnInicioImporteDe = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoExtraeImporte, TokensSeccionCargas_RecargoApremio(), ref lsTag);
                        if (lnInicioImporteDe >= 0 && lsTag != "")
                            lsTextoExtraeImporte = lsTextoExtraeImporte.Substring(lnInicioImporteDe + lsTag.Length);

                        lnInicioImporteDe = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoExtraeImporte, TokensSeccionCargas_Costas(), ref lsTag);
                        if (lnInicioImporteDe >= 0 && lsTag != "")
                            lsTextoExtraeImporte = lsTextoExtraeImporte.Substring(lnInicioImporteDe + lsTag.Length);

                        lnInicioImporteDe = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoExtraeImporte, TokensSeccionCargas_Gastos(), ref lsTag);
                        if (lnInicioImporteDe >= 0 && lsTag != "")
                            lsTextoExtraeImporte = lsTextoExtraeImporte.Substring(lnInicioImporteDe + lsTag.Length);

                        lsResto = "";
                        // Last amount before the label, then last quantity, with the same
                        // word-distance limit.
                        lsResultado = CLRoutinesStr.ExtraeUltimoImporte(lsTextoExtraeImporte);
                        if (lsResultado == "")
                            lsResultado = CLRoutinesStr.ExtraeUltimaCantidad(lsTextoExtraeImporte, ref lsResto, Constantes.Configuracion.Default.CONST_PALABRAS_MAXIMA_DISTANCIA_PARA_CANTIDAD);
                    }
                }
            }

            // Solo buscamos segunda o más ocurrencias para el cálculo de si hay reclamada y pendiente
            if (pbUsarRecursivo)
            {
                // The search for a further label starts one character after the label used in this
                // call. If no label was found, lnInicioImporte is still 0 and the search starts at
                // index 1.
                int lnContarInteresRemuneratorios = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, lTags_InteresRemuneratorioDe, ref lsTag, eDescartarConsecutivos.NoDescartarConsecutivos, lnInicioImporte + 1);
                if (lnContarInteresRemuneratorios == 0)
                    lnContarInteresRemuneratorios = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, lTags_InteresRemuneratorioDe2, ref lsTag, eDescartarConsecutivos.NoDescartarConsecutivos, lnInicioImporte + 1);
                if (lnContarInteresRemuneratorios == 0)
                    lnContarInteresRemuneratorios = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, lTags_InteresRemuneratorioDeAlt, ref lsTag, eDescartarConsecutivos.NoDescartarConsecutivos, lnInicioImporte + 1);
                if (lnContarInteresRemuneratorios == 0)
                    lnContarInteresRemuneratorios = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, lTags_InteresRemuneratorioDe2Alt, ref lsTag, eDescartarConsecutivos.NoDescartarConsecutivos, lnInicioImporte + 1);
                if (lnContarInteresRemuneratorios == 0)
                    lnContarInteresRemuneratorios = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, lTags_InteresRemuneratorio, ref lsTag, eDescartarConsecutivos.NoDescartarConsecutivos, lnInicioImporte + 1);
                if (lnContarInteresRemuneratorios == 0)
                    lnContarInteresRemuneratorios = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, lTags_InteresRemuneratorio2, ref lsTag, eDescartarConsecutivos.NoDescartarConsecutivos, lnInicioImporte + 1);
                // When a later label is found, the whole extraction is repeated from one past the
                // current label. A non-empty recursive result replaces this one, so with repeated
                // labels the later occurrence's amount is returned.
                if (lnContarInteresRemuneratorios > 0)
                {
                    string lsResultadoRec = ExtraeDatosCargaInteresRemuneratorio(psTextoCarga, poTipoCarga, pbUsarRecursivo, lnInicioImporte + 1);
                    if (lsResultadoRec != "")
                        lsResultado = lsResultadoRec;
                }
            }

            // Same end as the other three methods: strip both ends, apply EliminaMatados, convert
            // with ConvertirImporteACifra and trim.
            lsResultadoFinal = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsResultado));
            lsResultadoFinal = CLConversor.ConvertirImporteACifra(lsResultadoFinal);
            return lsResultadoFinal.Trim();
        }
    }
}
