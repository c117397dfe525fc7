/*
 * Turns the free text of one registry charge into a typed record for several charge kinds, then
 * counts how many of that record's fields ended up filled. Each extractor trims the text and does
 * nothing when it is empty. Otherwise it passes the same text to the shared extractors of this
 * partial class, which return a value or write into the record's fields by ref. Some calls depend
 * on earlier results: the court extractor takes the annotation date, and in the generic case the
 * date extractor takes the Desde value, so those calls must stay in this order. Each counting
 * method compares string fields with "" and returns how many differ.
 */
using System;
using System.Collections.Generic;
using System.Web;
using AnalizadorNotasSimples.Routines;
using AnalizadorNotasSimples.Constantes;

namespace AnalizadorNotasSimples.Analizador
{
    internal partial class CAnalizadorCargas
    {
        // [NOTA SIMPLE 2009]
        private static int NumeroDeCamposInformadosCertificacion(NotaSimpleCargaCertificacion poCertificacion)
        {
            // Counts 12 fields of a certification record. Since each test is `!= ""`, a null field
            // also counts as informed.
            int liNumCamposInformados = 0;
            if (poCertificacion.Juzgado != "") liNumCamposInformados++;
            if (poCertificacion.NumeroProcedimiento != "") liNumCamposInformados++;
            if (poCertificacion.FechaProcedimiento != "") liNumCamposInformados++;
            if (poCertificacion.LetraAnotacion != "") liNumCamposInformados++;
            if (poCertificacion.NumeroInscripcion != "") liNumCamposInformados++;
            if (poCertificacion.FechaExpedicion != "") liNumCamposInformados++;
            if (poCertificacion.Tomo != "") liNumCamposInformados++;
            if (poCertificacion.Libro != "") liNumCamposInformados++;
            if (poCertificacion.Folio != "") liNumCamposInformados++;
            if (poCertificacion.NumeroAsiento != "") liNumCamposInformados++;
            if (poCertificacion.FechaAsiento != "") liNumCamposInformados++;
            if (poCertificacion.Diario != "") liNumCamposInformados++;
            return liNumCamposInformados;
        }

        // [NOTA SIMPLE 2009]
        private static void ExtraeDatosCargaServidumbre(string psTextoCarga, NotaSimpleCargaServidumbre poServidumbre)
        {
            // Leading and trailing blanks are dropped before any search. An empty result leaves
            // the record untouched, so every field keeps whatever value it had before.
            string lsTextoCarga = psTextoCarga.Trim();
            if (lsTextoCarga != "")
            {
                string lsToken = "";
                // The servidumbre "contains others" label is removed from the working text first,
                // so the type search and all later extractors run on text without it.
                lsTextoCarga = lsTextoCarga.Replace(ExtraeDatosCargaTipoCargaContieneOtrasEtiqueta(eTipoCarga.Servidumbres), "");

                // TIPO DE SERVIDUMBRE
                // -------------------
                int liPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoCarga, TokensSeccionCargas_EsServidumbre(), ref lsToken);
                // The second token list is only a fallback: it is searched only when the first
                // list matched no token.
                if(lsToken == "") liPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoCarga, TokensSeccionCargas_EsServidumbre2(), ref lsToken);

                // A match needs both a non-negative position and a non-empty token. The matched
                // token is stored as the type first, so it stays as the result if the refinement
                // below leaves nothing.
                if (liPosicion >= 0 && lsToken != "")
                {
                    poServidumbre.TipoServidumbre = lsToken;
                    // The candidate type starts at the matched token itself and runs to the end of
                    // the text. It is then trimmed of non-alphanumeric characters at both ends.
                    string lsTipoServidumbre = lsTextoCarga.Substring(liPosicion);
                    lsTipoServidumbre = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTipoServidumbre);

                    // Receives, by ref, a second piece of text from the delimiter helper. This
                    // text is searched again below when the cut-down type has too few words.
                    string lsTipoServidumbreTmp = "";
                    // Busca en el tipo de servidumbre . ";", "circunstancias" ...
                    List<string> liTokensDelimitadores = CONST.Tokens_Y();
                    // The delimiter set joins the "and" tokens, the third servidumbre list and the
                    // allowed entries of the second list. The candidate is cut at the first of
                    // these, with the comma handling that the helper applies.
                    liTokensDelimitadores = CLRoutinesStr.UneListas(liTokensDelimitadores, TokensSeccionCargas_EsServidumbre3());
                    liTokensDelimitadores = CLRoutinesStr.UneListas(liTokensDelimitadores, TokensSeccionCargas_EsServidumbre2Permitidos());
                    lsTipoServidumbre = CLRoutinesStr.TextoHastaDelimitadorOpcionesComa(lsTipoServidumbre, ref lsTipoServidumbreTmp, liTokensDelimitadores);
                    // Busca en el resto del tipo de servidumbre si aparece otra descriptiva : "distancia mínima ... " . " inscripción "...
                    liPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTipoServidumbre, TokensSeccionCargas_EsServidumbreDelimitadores(), ref lsToken);
                    // On a match, only the text before the descriptive phrase is kept and trimmed.
                    // Without a match the candidate is left as it was.
                    if (liPosicion >= 0 && lsToken!="") lsTipoServidumbre = lsTipoServidumbre.Substring(0, liPosicion).Trim();
                    lsTipoServidumbre = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTipoServidumbre);

                    // Si el tipo de servidumbre resul to tiene una o 2 palabras la sustiruye por la recogida entre tokens "down hill", "servidumbre de tolerancia de goteo" ...
                    if (CLRoutinesStr.NumeroDePalabras(lsTipoServidumbre, CONST.Tokens_Separadores_Palabras()) < Configuracion.Default.CONST_MINIMO_PALABRAS_NOMBRE)
                    {
                        // Uses the same two-list lookup as the first search, first list then
                        // second, but runs it on the saved text instead of the whole charge.
                        liPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTipoServidumbreTmp, TokensSeccionCargas_EsServidumbre(), ref lsToken);
                        if (lsToken == "") liPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTipoServidumbreTmp, TokensSeccionCargas_EsServidumbre2(), ref lsToken);
                        if (liPosicion >= 0 && lsToken != "")
                        {
                            string lsTipoServidumbreAlternativo = lsTipoServidumbreTmp.Substring(liPosicion);
                            lsTipoServidumbreAlternativo = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTipoServidumbreAlternativo);
                            // Passing null asks the helper to cut the alternative at its default
                            // delimiters rather than at a custom list.
                            lsTipoServidumbreAlternativo = CLRoutinesStr.TextoHastaDelimitador(lsTipoServidumbreAlternativo, null);
                            // The short candidate is replaced only when the alternative is
                            // non-empty. Otherwise the short one is kept.
                            if (lsTipoServidumbreAlternativo != "")
                                lsTipoServidumbre = lsTipoServidumbreAlternativo;
                        }
                    }

                    // An empty refined type does not overwrite the raw token stored earlier, so a
                    // found token always yields some type.
                    if (lsTipoServidumbre != "")
                        poServidumbre.TipoServidumbre = lsTipoServidumbre;
                }

                // These extractors read the whole cleaned charge text, not the type fragment. They
                // run even when no servidumbre token was found.
                poServidumbre.Beneficiario = ExtraeDatosCargaBeneficiario(lsTextoCarga, eTipoCarga.Servidumbres);
                ExtraeDatosCargaNotario(lsTextoCarga, ref poServidumbre.Notario, ref poServidumbre.FechaEscritura, ref poServidumbre.NumeroProtocolo);
                ExtraeDatosCargaInscripcion(lsTextoCarga, ref poServidumbre.NumeroInscripcion, ref poServidumbre.FechaInscripcion);
                ExtraeDatosCargaTomoLibroFolio(lsTextoCarga, ref poServidumbre.Tomo, ref poServidumbre.Libro, ref poServidumbre.Folio);
                ExtraeDatosCargaAsiento(lsTextoCarga, ref poServidumbre.NumeroAsiento, ref poServidumbre.FechaAsiento, ref poServidumbre.Diario);
            }
        }

        // [NOTA SIMPLE 2009]
        private static int NumeroDeCamposInformadosServidumbre(NotaSimpleCargaServidumbre poServidumbre)
        {
            // Counts 12 fields. TipoServidumbre is not among them, so a record holding only a type
            // scores zero.
            int liNumCamposInformados = 0;
            if (poServidumbre.Beneficiario != "") liNumCamposInformados++;
            if (poServidumbre.Notario != "") liNumCamposInformados++;
            if (poServidumbre.FechaEscritura != "") liNumCamposInformados++;
            if (poServidumbre.NumeroProtocolo != "") liNumCamposInformados++;
            if (poServidumbre.NumeroInscripcion != "") liNumCamposInformados++;
            if (poServidumbre.FechaInscripcion != "") liNumCamposInformados++;
            if (poServidumbre.Tomo != "") liNumCamposInformados++;
            if (poServidumbre.Libro != "") liNumCamposInformados++;
            if (poServidumbre.Folio != "") liNumCamposInformados++;
            if (poServidumbre.NumeroAsiento != "") liNumCamposInformados++;
            if (poServidumbre.FechaAsiento != "") liNumCamposInformados++;
            if (poServidumbre.Diario != "") liNumCamposInformados++;
            return liNumCamposInformados;
        }

        // [NOTA SIMPLE 2009]
        private static void ExtraeDatosCargaCondicionResolutoria(string psTextoCarga, NotaSimpleCargaCondicionResolutoria poCondicionResolutoria)
        {
            // Same pattern as the other charge kinds: trim, skip empty text, then fill each field
            // from the same trimmed text.
            string lsTextoCarga = psTextoCarga.Trim();
            if (lsTextoCarga != "")
            {
                poCondicionResolutoria.Beneficiario = ExtraeDatosCargaBeneficiario(lsTextoCarga, eTipoCarga.CondicionesResolutorias);
                // Importe is called here without a currency argument, so this record gets no
                // currency value from this step.
                poCondicionResolutoria.Importe = ExtraeDatosCargaImporte(lsTextoCarga, eTipoCarga.CondicionesResolutorias);
                poCondicionResolutoria.Plazo = ExtraeDatosCargaPlazo(lsTextoCarga);
                poCondicionResolutoria.Desde = ExtraeDatosCargaDesde(lsTextoCarga);
                poCondicionResolutoria.Vencimiento = ExtraeDatosCargaVencimiento(lsTextoCarga);
                ExtraeDatosCargaNotario(lsTextoCarga, ref poCondicionResolutoria.Notario, ref poCondicionResolutoria.FechaEscritura, ref poCondicionResolutoria.NumeroProtocolo);
                ExtraeDatosCargaInscripcion(lsTextoCarga, ref poCondicionResolutoria.NumeroInscripcion, ref poCondicionResolutoria.FechaInscripcion);
                ExtraeDatosCargaTomoLibroFolio(lsTextoCarga, ref poCondicionResolutoria.Tomo, ref poCondicionResolutoria.Libro, ref poCondicionResolutoria.Folio);
                ExtraeDatosCargaAsiento(lsTextoCarga, ref poCondicionResolutoria.NumeroAsiento, ref poCondicionResolutoria.FechaAsiento, ref poCondicionResolutoria.Diario);
            }
        }

        // [NOTA SIMPLE 2009]
        private static int NumeroDeCamposInformadosCondicionResolutoria(NotaSimpleCargaCondicionResolutoria poCondicionResolutoria)
        {
            // Counts all 16 fields that the condición resolutoria extractor fills.
            int liNumCamposInformados = 0;
            if (poCondicionResolutoria.Beneficiario != "") liNumCamposInformados++;
            if (poCondicionResolutoria.Importe != "") liNumCamposInformados++;
            if (poCondicionResolutoria.Plazo != "") liNumCamposInformados++;
            if (poCondicionResolutoria.Desde != "") liNumCamposInformados++;
            if (poCondicionResolutoria.Vencimiento != "") liNumCamposInformados++;
            if (poCondicionResolutoria.Notario != "") liNumCamposInformados++;
            if (poCondicionResolutoria.FechaEscritura != "") liNumCamposInformados++;
            if (poCondicionResolutoria.NumeroProtocolo != "") liNumCamposInformados++;
            if (poCondicionResolutoria.NumeroInscripcion != "") liNumCamposInformados++;
            if (poCondicionResolutoria.FechaInscripcion != "") liNumCamposInformados++;
            if (poCondicionResolutoria.Tomo != "") liNumCamposInformados++;
            if (poCondicionResolutoria.Libro != "") liNumCamposInformados++;
            if (poCondicionResolutoria.Folio != "") liNumCamposInformados++;
            if (poCondicionResolutoria.NumeroAsiento != "") liNumCamposInformados++;
            if (poCondicionResolutoria.FechaAsiento != "") liNumCamposInformados++;
            if (poCondicionResolutoria.Diario != "") liNumCamposInformados++;
            return liNumCamposInformados;
        }

        // [NOTA SIMPLE 2009]
        private static void ExtraeDatosCargaCenso(string psTextoCarga, NotaSimpleCargaCenso poCenso)
        {
            // A censo is parsed without the asiento step, so its entry number, entry date and
            // Diario are not set here.
            string lsTextoCarga = psTextoCarga.Trim();
            if (lsTextoCarga != "")
            {
                poCenso.Beneficiario = ExtraeDatosCargaBeneficiario(lsTextoCarga, eTipoCarga.Censos);
                poCenso.Importe = ExtraeDatosCargaImporte(lsTextoCarga, eTipoCarga.Censos);
                ExtraeDatosCargaNotario(lsTextoCarga, ref poCenso.Notario, ref poCenso.FechaEscritura, ref poCenso.NumeroProtocolo);
                ExtraeDatosCargaInscripcion(lsTextoCarga, ref poCenso.NumeroInscripcion, ref poCenso.FechaInscripcion);
                ExtraeDatosCargaTomoLibroFolio(lsTextoCarga, ref poCenso.Tomo, ref poCenso.Libro, ref poCenso.Folio);
            }
        }

        // [NOTA SIMPLE 2009]
        private static int NumeroDeCamposInformadosCenso(NotaSimpleCargaCenso poCenso)
        {
            // Counts 10 fields, the same set that the censo extractor fills.
            int liNumCamposInformados = 0;
            if (poCenso.Beneficiario != "") liNumCamposInformados++;
            if (poCenso.Importe != "") liNumCamposInformados++;
            if (poCenso.Notario != "") liNumCamposInformados++;
            if (poCenso.FechaEscritura != "") liNumCamposInformados++;
            if (poCenso.NumeroProtocolo != "") liNumCamposInformados++;
            if (poCenso.NumeroInscripcion != "") liNumCamposInformados++;
            if (poCenso.FechaInscripcion != "") liNumCamposInformados++;
            if (poCenso.Tomo != "") liNumCamposInformados++;
            if (poCenso.Libro != "") liNumCamposInformados++;
            if (poCenso.Folio != "") liNumCamposInformados++;
            return liNumCamposInformados;
        }

       // [NOTA SIMPLE 2009]
        private static void ExtraeDatosCargaConcursoAcreedores(string psTextoCarga, NotaSimpleCargaConcursoAcreedores poConcursoAcreedores)
        {
            // Trimmed text, empty input skipped, as in the other extractors.
            string lsTextoCarga = psTextoCarga.Trim();
            if (lsTextoCarga != "")
            {
                poConcursoAcreedores.Beneficiario = ExtraeDatosCargaBeneficiario(lsTextoCarga, eTipoCarga.ConcursosAcreedores);
                ExtraeDatosCargaInscripcion(lsTextoCarga, ref poConcursoAcreedores.NumeroInscripcion, ref poConcursoAcreedores.FechaInscripcion);
                // The annotation must be extracted before the court data, because the court
                // extractor below receives FechaAnotacion as an input.
                ExtraeDatosCargaAnotacion(lsTextoCarga, ref poConcursoAcreedores.LetraAnotacion, ref poConcursoAcreedores.FechaAnotacion);

                // The annotation date found above is handed to the court extractor. Moving this
                // call earlier would pass an empty or stale date.
                ExtraeDatosCargaJuzgado(lsTextoCarga, ref poConcursoAcreedores.Juzgado, ref poConcursoAcreedores.NumeroProcedimiento, ref poConcursoAcreedores.FechaProcedimiento, poConcursoAcreedores.FechaAnotacion);
                poConcursoAcreedores.AdministradorConcursal = ExtraeDatosCargaAdministradorConcursal(lsTextoCarga);

                ExtraeDatosCargaTomoLibroFolio(lsTextoCarga, ref poConcursoAcreedores.Tomo, ref poConcursoAcreedores.Libro, ref poConcursoAcreedores.Folio);
                ExtraeDatosCargaAsiento(lsTextoCarga, ref poConcursoAcreedores.NumeroAsiento, ref poConcursoAcreedores.FechaAsiento, ref poConcursoAcreedores.Diario);
            }
        }

        // [NOTA SIMPLE 2009]
        private static int NumeroDeCamposInformadosConcursoAcreedores(NotaSimpleCargaConcursoAcreedores poConcursoAcreedores)
        {
            // Counts 15 fields, including the insolvency administrator and the annotation letter
            // and date.
            int liNumCamposInformados = 0;
            if (poConcursoAcreedores.Beneficiario != "") liNumCamposInformados++;
            if (poConcursoAcreedores.Juzgado != "") liNumCamposInformados++;
            if (poConcursoAcreedores.NumeroProcedimiento != "") liNumCamposInformados++;
            if (poConcursoAcreedores.FechaProcedimiento != "") liNumCamposInformados++;
            if (poConcursoAcreedores.AdministradorConcursal != "") liNumCamposInformados++;
            if (poConcursoAcreedores.NumeroInscripcion != "") liNumCamposInformados++;
            if (poConcursoAcreedores.FechaInscripcion != "") liNumCamposInformados++;
            if (poConcursoAcreedores.LetraAnotacion != "") liNumCamposInformados++;
            if (poConcursoAcreedores.FechaAnotacion != "") liNumCamposInformados++;
            if (poConcursoAcreedores.Tomo != "") liNumCamposInformados++;
            if (poConcursoAcreedores.Libro != "") liNumCamposInformados++;
            if (poConcursoAcreedores.Folio != "") liNumCamposInformados++;
            if (poConcursoAcreedores.NumeroAsiento != "") liNumCamposInformados++;
            if (poConcursoAcreedores.FechaAsiento != "") liNumCamposInformados++;
            if (poConcursoAcreedores.Diario != "") liNumCamposInformados++;
            return liNumCamposInformados;
        }

        // [NOTA SIMPLE 2009]
        private static void ExtraeDatosCargaArrendamientoFinanciero(string psTextoCarga, NotaSimpleCargaArrendamientoFinanciero poArrendamientoFinanciero)
        {
            // Trimmed text, empty input skipped, as in the other extractors.
            string lsTextoCarga = psTextoCarga.Trim();
            if (lsTextoCarga != "")
            {
                poArrendamientoFinanciero.Beneficiario = ExtraeDatosCargaBeneficiario(lsTextoCarga, eTipoCarga.ArrendamientosFinancieros);
                // This Importe overload also writes the detected currency into Moneda by ref.
                poArrendamientoFinanciero.Importe = ExtraeDatosCargaImporte(lsTextoCarga, eTipoCarga.ArrendamientosFinancieros, ref poArrendamientoFinanciero.Moneda);
                poArrendamientoFinanciero.Plazo = ExtraeDatosCargaPlazo(lsTextoCarga);
                poArrendamientoFinanciero.Desde = ExtraeDatosCargaDesde(lsTextoCarga);
                poArrendamientoFinanciero.Vencimiento = ExtraeDatosCargaVencimiento(lsTextoCarga);
                ExtraeDatosCargaNotario(lsTextoCarga, ref poArrendamientoFinanciero.Notario, ref poArrendamientoFinanciero.FechaEscritura, ref poArrendamientoFinanciero.NumeroProtocolo);
                ExtraeDatosCargaInscripcion(lsTextoCarga, ref poArrendamientoFinanciero.NumeroInscripcion, ref poArrendamientoFinanciero.FechaInscripcion);
                ExtraeDatosCargaTomoLibroFolio(lsTextoCarga, ref poArrendamientoFinanciero.Tomo, ref poArrendamientoFinanciero.Libro, ref poArrendamientoFinanciero.Folio);
                ExtraeDatosCargaAsiento(lsTextoCarga, ref poArrendamientoFinanciero.NumeroAsiento, ref poArrendamientoFinanciero.FechaAsiento, ref poArrendamientoFinanciero.Diario);
            }
        }

        // [NOTA SIMPLE 2009]
        private static int NumeroDeCamposInformadosArrendamientoFinanciero(NotaSimpleCargaArrendamientoFinanciero poArrendamientoFinanciero)
        {
            // Counts 16 fields. Moneda is filled by the extractor but is not counted.
            int liNumCamposInformados = 0;
            if (poArrendamientoFinanciero.Beneficiario != "") liNumCamposInformados++;
            if (poArrendamientoFinanciero.Importe != "") liNumCamposInformados++;
            if (poArrendamientoFinanciero.Plazo != "") liNumCamposInformados++;
            if (poArrendamientoFinanciero.Desde != "") liNumCamposInformados++;
            if (poArrendamientoFinanciero.Vencimiento != "") liNumCamposInformados++;
            if (poArrendamientoFinanciero.Notario != "") liNumCamposInformados++;
            if (poArrendamientoFinanciero.FechaEscritura != "") liNumCamposInformados++;
            if (poArrendamientoFinanciero.NumeroProtocolo != "") liNumCamposInformados++;
            if (poArrendamientoFinanciero.NumeroInscripcion != "") liNumCamposInformados++;
            if (poArrendamientoFinanciero.FechaInscripcion != "") liNumCamposInformados++;
            if (poArrendamientoFinanciero.Tomo != "") liNumCamposInformados++;
            if (poArrendamientoFinanciero.Libro != "") liNumCamposInformados++;
            if (poArrendamientoFinanciero.Folio != "") liNumCamposInformados++;
            if (poArrendamientoFinanciero.NumeroAsiento != "") liNumCamposInformados++;
            if (poArrendamientoFinanciero.FechaAsiento != "") liNumCamposInformados++;
            if (poArrendamientoFinanciero.Diario != "") liNumCamposInformados++;
            return liNumCamposInformados;
        }

        // [NOTA SIMPLE 2009]
        private static void ExtraeDatosCargaAsientoPresentacion(string psTextoCarga, NotaSimpleCargaAsientoPresentacion poAsientoPresentacion)
        {
            // Trimmed text, empty input skipped, as in the other extractors.
            string lsTextoCarga = psTextoCarga.Trim();
            if (lsTextoCarga != "")
            {
                // Concepto is reset to empty and not set again in this method, so it always adds
                // nothing to the count below after a non-empty parse.
                poAsientoPresentacion.Concepto = "";
                // The beneficiary is searched in the original parameter text, not the trimmed copy
                // used by the other calls.
                poAsientoPresentacion.Beneficiario = ExtraeDatosCargaBeneficiario(psTextoCarga, eTipoCarga.AsientosPresentacion);
                poAsientoPresentacion.Importe = ExtraeDatosCargaImporte(lsTextoCarga, eTipoCarga.AsientosPresentacion, ref poAsientoPresentacion.Moneda);
                poAsientoPresentacion.ValorCompra = ExtraeDatosCargaValorCompra(lsTextoCarga);
                poAsientoPresentacion.ValorTasacion = ExtraeDatosCargaValorTasacion(lsTextoCarga);
                // The words of the "presupuestado" list are removed into a separate copy. Only the
                // interest, cost, expense and surcharge extractors use that copy, while term,
                // start and maturity still read the full text.
                string lsTextoCargaTmp = CLRoutinesStr.QuitaPalabrasDeLista(lsTextoCarga, TokensSeccionCargas_Presupuestado());
                poAsientoPresentacion.InteresesRemuneratorio = ExtraeDatosCargaInteresRemuneratorio(lsTextoCargaTmp, eTipoCarga.AsientosPresentacion, false, 0);
                poAsientoPresentacion.InteresesDemora = ExtraeDatosCargaInteresDemora(lsTextoCargaTmp, eTipoCarga.AsientosPresentacion, false, 0);
                poAsientoPresentacion.Costes = ExtraeDatosCargaCostes(lsTextoCargaTmp);
                poAsientoPresentacion.Gastos = ExtraeDatosCargaGastos(lsTextoCargaTmp);
                poAsientoPresentacion.RecargoApremio = ExtraeDatosCargaRecargoApremio(lsTextoCargaTmp, false, 0);
                poAsientoPresentacion.Plazo = ExtraeDatosCargaPlazo(lsTextoCarga);
                poAsientoPresentacion.Desde = ExtraeDatosCargaDesde(lsTextoCarga);
                poAsientoPresentacion.Vencimiento = ExtraeDatosCargaVencimiento(lsTextoCarga);
                ExtraeDatosCargaNotario(lsTextoCarga, ref poAsientoPresentacion.Notario, ref poAsientoPresentacion.FechaEscritura, ref poAsientoPresentacion.NumeroProtocolo);
                // An asiento de presentación has no annotation, so an empty string is passed where
                // other kinds pass their annotation date.
                ExtraeDatosCargaJuzgado(lsTextoCarga, ref poAsientoPresentacion.Juzgado, ref poAsientoPresentacion.NumeroProcedimiento, ref poAsientoPresentacion.FechaProcedimiento, "");
                ExtraeDatosCargaAsiento(lsTextoCarga, ref poAsientoPresentacion.NumeroAsiento, ref poAsientoPresentacion.FechaAsiento, ref poAsientoPresentacion.Diario);
            }
        }

        // [NOTA SIMPLE 2009]
        private static int NumeroDeCamposInformadosAsientoPresentacion(NotaSimpleCargaAsientoPresentacion poAsientoPresentacion)
        {
            // Counts 22 fields. Concepto is included even though the extractor leaves it empty,
            // and Moneda is not counted.
            int liNumCamposInformados = 0;
            if (poAsientoPresentacion.Concepto != "") liNumCamposInformados++;
            if (poAsientoPresentacion.Beneficiario != "") liNumCamposInformados++;
            if (poAsientoPresentacion.Importe != "") liNumCamposInformados++;
            if (poAsientoPresentacion.ValorTasacion != "") liNumCamposInformados++;
            if (poAsientoPresentacion.ValorCompra != "") liNumCamposInformados++;
            if (poAsientoPresentacion.InteresesRemuneratorio != "") liNumCamposInformados++;
            if (poAsientoPresentacion.InteresesDemora != "") liNumCamposInformados++;
            if (poAsientoPresentacion.Costes != "") liNumCamposInformados++;
            if (poAsientoPresentacion.Gastos != "") liNumCamposInformados++;
            if (poAsientoPresentacion.RecargoApremio != "") liNumCamposInformados++;
            if (poAsientoPresentacion.Plazo != "") liNumCamposInformados++;
            if (poAsientoPresentacion.Desde != "") liNumCamposInformados++;
            if (poAsientoPresentacion.Vencimiento != "") liNumCamposInformados++;
            if (poAsientoPresentacion.Notario != "") liNumCamposInformados++;
            if (poAsientoPresentacion.FechaEscritura != "") liNumCamposInformados++;
            if (poAsientoPresentacion.NumeroProtocolo != "") liNumCamposInformados++;
            if (poAsientoPresentacion.Juzgado != "") liNumCamposInformados++;
            if (poAsientoPresentacion.NumeroProcedimiento != "") liNumCamposInformados++;
            if (poAsientoPresentacion.FechaProcedimiento != "") liNumCamposInformados++;
            if (poAsientoPresentacion.NumeroAsiento != "") liNumCamposInformados++;
            if (poAsientoPresentacion.FechaAsiento != "") liNumCamposInformados++;
            if (poAsientoPresentacion.Diario != "") liNumCamposInformados++;
            return liNumCamposInformados;
        }

        // [NOTA SIMPLE 2009]
        private static void ExtraeDatosCargaOtras(string psTextoCarga, NotaSimpleCargaOtras poOtras, string psPlazaRegistro)
        {
            // The calls below run in order: Desde is extracted before Fecha because the date
            // extractor receives it together with psPlazaRegistro. FechaAnotacion must be set
            // before the court step. The adjustments at the end compare the finished fields.
            string lsTextoCarga = psTextoCarga.Trim();
            if (lsTextoCarga != "")
            {
                // TIPO DE CARGA
                // -------------
                string lsTipo = "";
                // Tipo is set only when a token from the list of other charge types is found.
                // Otherwise it keeps its previous value.
                int liPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoCarga, TokensSeccionCargas_TiposOtras(), ref lsTipo);
                if (liPosicion >= 0 && lsTipo != "") poOtras.Tipo = lsTipo;

                // BENEFICIARIO
                poOtras.Beneficiario = ExtraeDatosCargaBeneficiario(lsTextoCarga, eTipoCarga.Otras);
                // IMPORTE
                poOtras.Importe = ExtraeDatosCargaImporte(lsTextoCarga, eTipoCarga.Otras, ref poOtras.Moneda);
                // Purchase value, appraisal value and tax are read from the full text, before any
                // words are removed.
                poOtras.ValorCompra = ExtraeDatosCargaValorCompra(lsTextoCarga);
                poOtras.ValorTasacion = ExtraeDatosCargaValorTasacion(lsTextoCarga);
                // Impuesto is extracted only for this generic kind among the kinds handled here.
                poOtras.Impuesto = ExtraeDatosCargaImpuesto(lsTextoCarga);
                // As for the asiento de presentación, the "presupuestado" words are removed in a
                // copy used only by the interest, cost, expense and surcharge extractors.
                string lsTextoCargaTmp = CLRoutinesStr.QuitaPalabrasDeLista(lsTextoCarga, TokensSeccionCargas_Presupuestado());
                poOtras.InteresesRemuneratorio = ExtraeDatosCargaInteresRemuneratorio(lsTextoCargaTmp, eTipoCarga.Otras, false, 0);
                poOtras.InteresesDemora = ExtraeDatosCargaInteresDemora(lsTextoCargaTmp, eTipoCarga.Otras, false, 0);
                poOtras.Costes = ExtraeDatosCargaCostes(lsTextoCargaTmp);
                poOtras.Gastos = ExtraeDatosCargaGastos(lsTextoCargaTmp);
                // The false and 0 arguments match those used for the asiento de presentación, so
                // both kinds read the apremio surcharge the same way.
                poOtras.RecargoApremio = ExtraeDatosCargaRecargoApremio(lsTextoCargaTmp, false, 0);

                // DESDE
                poOtras.Desde = ExtraeDatosCargaDesde(lsTextoCarga);
                // FECHA
                poOtras.Fecha = ExtraeDatosCargaFecha(lsTextoCarga, poOtras.Desde, psPlazaRegistro);
                // PLAZO
                poOtras.Plazo = ExtraeDatosCargaPlazo(lsTextoCarga);
                // VENCIMIENTO
                poOtras.Vencimiento = ExtraeDatosCargaVencimiento(lsTextoCarga);


                // DATOS INCRIPCION
                // ---------------
                ExtraeDatosCargaInscripcion(lsTextoCarga, ref poOtras.NumeroInscripcion, ref poOtras.FechaInscripcion );


                // DATOS NOTARIO
                // -------------
                ExtraeDatosCargaNotario(lsTextoCarga, ref poOtras.Notario, ref poOtras.FechaEscritura, ref poOtras.NumeroProtocolo);

                // DATOS ANOTACION
                // ---------------
                ExtraeDatosCargaAnotacion(lsTextoCarga, ref poOtras.LetraAnotacion, ref poOtras.FechaAnotacion);

                // DATOS JUZGADO
                // -------------
                ExtraeDatosCargaJuzgado(lsTextoCarga, ref poOtras.Juzgado, ref poOtras.NumeroProcedimiento, ref poOtras.FechaProcedimiento, poOtras.FechaAnotacion);

                // TOMO LIBRO FOLIO
                // ----------------
                ExtraeDatosCargaTomoLibroFolio(lsTextoCarga, ref poOtras.Tomo, ref poOtras.Libro, ref poOtras.Folio);

                // ASIENTOS
                // --------
                ExtraeDatosCargaAsiento(lsTextoCarga, ref poOtras.NumeroAsiento, ref poOtras.FechaAsiento, ref poOtras.Diario);

                // AJUSTES
                if(poOtras.FechaInscripcion == poOtras.Fecha) poOtras.Fecha = "";
                // The adjustments that follow remove dates that only repeat another date. Fecha
                // has just been cleared if it equalled FechaInscripcion. A deed date is then
                // dropped when it equals Fecha or FechaInscripcion and neither notary nor protocol
                // number was found. For example, if FechaInscripcion and FechaEscritura both hold
                // the same date D and no notary data exists, only FechaInscripcion keeps D.
                if( (poOtras.FechaEscritura == poOtras.Fecha || poOtras.FechaEscritura == poOtras.FechaInscripcion) &&
                    (poOtras.NumeroProtocolo == "" && poOtras.Notario == "") )
                        poOtras.FechaEscritura = "";

                // A procedure date that repeats Fecha or FechaInscripcion is cleared when neither
                // court nor procedure number supports it.
                if ((poOtras.FechaProcedimiento == poOtras.Fecha || poOtras.FechaProcedimiento == poOtras.FechaInscripcion) &&
                    (poOtras.NumeroProcedimiento == "" && poOtras.Juzgado == ""))
                        poOtras.FechaProcedimiento = "";

                // An annotation date that repeats Fecha or FechaInscripcion is cleared when no
                // annotation letter was found.
                if ((poOtras.FechaAnotacion == poOtras.Fecha || poOtras.FechaAnotacion == poOtras.FechaInscripcion) &&
                    poOtras.LetraAnotacion == "")
                        poOtras.FechaAnotacion = "";

                // An entry date that repeats Fecha or FechaInscripcion is cleared when no entry
                // number was found.
                if ((poOtras.FechaAsiento == poOtras.Fecha || poOtras.FechaAsiento == poOtras.FechaInscripcion) &&
                    poOtras.NumeroAsiento == "")
                        poOtras.FechaAsiento = "";
            }
        }

        // [NOTA SIMPLE 2009]
        private static int NumeroDeCamposInformadosOtras(NotaSimpleCargaOtras poOtras)
        {
            // Counts 31 fields. Unlike the other kinds, Moneda is counted here, while Tipo is not.
            int liNumCamposInformados = 0;
            if (poOtras.Beneficiario != "") liNumCamposInformados++;
            if (poOtras.Importe != "") liNumCamposInformados++;
            if (poOtras.Moneda != "") liNumCamposInformados++;
            if (poOtras.ValorCompra != "") liNumCamposInformados++;
            if (poOtras.ValorTasacion != "") liNumCamposInformados++;
            if (poOtras.Impuesto != "") liNumCamposInformados++;
            if (poOtras.InteresesDemora != "") liNumCamposInformados++;
            if (poOtras.InteresesRemuneratorio != "") liNumCamposInformados++;
            if (poOtras.Costes != "") liNumCamposInformados++;
            if (poOtras.Gastos != "") liNumCamposInformados++;
            if (poOtras.RecargoApremio != "") liNumCamposInformados++;
            if (poOtras.Fecha != "") liNumCamposInformados++;
            if (poOtras.Plazo != "") liNumCamposInformados++;
            if (poOtras.Desde != "") liNumCamposInformados++;
            if (poOtras.Vencimiento != "") liNumCamposInformados++;
            if (poOtras.Notario != "") liNumCamposInformados++;
            if (poOtras.NumeroProtocolo != "") liNumCamposInformados++;
            if (poOtras.FechaEscritura != "") liNumCamposInformados++;
            if (poOtras.NumeroInscripcion != "") liNumCamposInformados++;
            if (poOtras.FechaInscripcion != "") liNumCamposInformados++;
            if (poOtras.Juzgado != "") liNumCamposInformados++;
            if (poOtras.NumeroProcedimiento != "") liNumCamposInformados++;
            if (poOtras.FechaProcedimiento != "") liNumCamposInformados++;
            if (poOtras.LetraAnotacion != "") liNumCamposInformados++;
            if (poOtras.FechaAnotacion != "") liNumCamposInformados++;
            if (poOtras.Tomo != "") liNumCamposInformados++;
            if (poOtras.Libro != "") liNumCamposInformados++;
            if (poOtras.Folio != "") liNumCamposInformados++;
            if (poOtras.NumeroAsiento != "") liNumCamposInformados++;
            if (poOtras.FechaAsiento != "") liNumCamposInformados++;
            if (poOtras.Diario != "") liNumCamposInformados++;
            return liNumCamposInformados;
        }
    }
}
