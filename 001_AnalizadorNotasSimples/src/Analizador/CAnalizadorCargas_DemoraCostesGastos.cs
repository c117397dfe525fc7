using System;
using System.Collections.Generic;
using AnalizadorNotasSimples.Routines;
using AnalizadorNotasSimples.Constantes;
using AnalizadorNotasSimples.Analizador;

namespace AnalizadorNotasSimples.Analizador
{
    /// <summary>
    /// Clase estática para analizar cargas
    /// </summary>
    static partial class CAnalizadorCargas
    {
        /// <summary>
        /// Extraer Interes demora carga
        /// </summary>
        /// <param name="psTextoCarga">Texto de la carga</param>
        /// <param name="poTipoCarga">tipo de carga</param>
        /// <param name="pbUsarRecursivo">Usar análisis recursivo</param>
        /// <param name="pnPosicionInicial">Posición inicial</param>
        /// <returns>Extraer el interes de demora</returns>
        static private string ExtraeDatosCargaInteresDemora(string psTextoCarga, eTipoCarga poTipoCarga, bool pbUsarRecursivo=false, int pnPosicionInicial=0)
        {
            List<string> loTokensTipoCargaInteresDemora = TokensSeccionCargas_InteresDemora();
            List<string> loTokensTipoCargaInteresDemora2 = TokensSeccionCargas_InteresDemora2();
            List<string> loTokensTipoCargaInteresDemoranDe = TokensSeccionCargas_InteresDemoraDe(true);
            List<string> loTokensTipoCargaInteresDemoraDe2 = TokensSeccionCargas_InteresDemoraDe2(true);
            List<string> loTokensTipoCargaInteresDemoranDeSinAtender = TokensSeccionCargas_InteresDemoraDe(false);
            List<string> loTokensTipoCargaInteresDemoraDe2SinAtender = TokensSeccionCargas_InteresDemoraDe2(false);
            string lsCifra = "";
            string lsTokenBuscar;
            int lnPosicionDemora;
            int lnPosicionPrincipal = 0;
            string lsTextoInteresDemora;
            string lsTexto;

            // Si se trata de una carga de embargo o certificaciones, permitimos la busqueda de textos sin el sufijo "DE"
            if (poTipoCarga == Routines.eTipoCarga.Embargos || poTipoCarga == Routines.eTipoCarga.Certificaciones)
            {
                // Only for seizures and certifications is bare "INTERESES" (and its Catalan forms)
                // accepted. Other kinds of charge must name the interest explicitly.
                loTokensTipoCargaInteresDemora.Add("INTERESES");
                loTokensTipoCargaInteresDemora.Add("INTERESES Y COSTAS:");
                loTokensTipoCargaInteresDemora.Add("INTERESES Y COSTAS ANUAL");
                loTokensTipoCargaInteresDemora.Add("INTERESES Y COSTAS");
                // "DE INTERESES" and "D'INTERESSOS" go into the "DE" list, so for these charge
                // types they are read with the figure before the phrase.
                loTokensTipoCargaInteresDemoranDe.Add("DE INTERESES");
                loTokensTipoCargaInteresDemora.Add("INTERESSOS");
                loTokensTipoCargaInteresDemora.Add("INTERESSOS I COSTES:");
                loTokensTipoCargaInteresDemora.Add("INTERESSOS I COSTES ANUAL");
                loTokensTipoCargaInteresDemora.Add("INTERESSOS I COSTES");
                loTokensTipoCargaInteresDemoranDe.Add("D'INTERESSOS");
            }

            // Every search below runs on this reduced text and not on psTextoCarga. The recursive
            // call also receives this reduced text, so the removal is applied again to text that
            // has already had it.
            string lsTextoBase = CAnalizadorCargasRoutines.EliminaTextoPorAñosDe(psTextoCarga);

            // Buscar si tiene la expresión "Intereses de demora"
            lsTextoInteresDemora = "";
            lsTokenBuscar = "";
            // The "DE" forms are tried first. In these the figure comes before the phrase ("1.000
            // euros de intereses de demora"), so the amount is read from the text that precedes
            // the token. The search starts at pnPosicionInicial, which lets the recursive calls
            // skip earlier matches.
            int lnPosicionConDemoras = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoBase, loTokensTipoCargaInteresDemoranDe, ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos, pnPosicionInicial);
            // An empty token means the first list had no match; only then is the second list
            // tried. A hit needs both a non-negative position and a non-empty token.
            if (lsTokenBuscar == "")
                lnPosicionConDemoras = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoBase, loTokensTipoCargaInteresDemoraDe2, ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos, pnPosicionInicial);
            if (lnPosicionConDemoras >= 0 && lsTokenBuscar != "")
            {
                // Establecer la posición base para que busque a partir de aquí
                lnPosicionPrincipal = lnPosicionConDemoras;
                // Buscar el texto desde el comienzo hasta la posición casa encontrada
                lsTextoInteresDemora = lsTextoBase.Substring(0, lnPosicionConDemoras).Trim();
                // Quitar texto inicial
                lsTextoInteresDemora = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicio(lsTextoInteresDemora) + " " + lsTokenBuscar;
                lsTexto = "";
                // Extraer la cifra al final de ese texto
                lsCifra = CLRoutinesStr.ExtraeUltimoImporte(lsTextoInteresDemora);
                // Si no hay importe, intentar extraer por cantidades
                if (lsCifra == "")
                    // Extraer la primera cifra al final de ese texto
                    lsCifra = CLRoutinesStr.ExtraeUltimaCantidad(lsTextoInteresDemora, ref lsTexto, Constantes.Configuracion.Default.CONST_PALABRAS_MAXIMA_DISTANCIA_PARA_CANTIDAD);
            }
            else
            {
                // Si no se encontró el anterior, buscar sin el token "DE"
                lnPosicionDemora = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoBase, loTokensTipoCargaInteresDemoranDeSinAtender, ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos, pnPosicionInicial);
                if (lsTokenBuscar == "")
                    lnPosicionDemora = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoBase, loTokensTipoCargaInteresDemoraDe2SinAtender, ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos, pnPosicionInicial);
                if (lnPosicionDemora >= 0 && lsTokenBuscar != "")
                {
                    // Establecer la posición base para que busque a partir de aquí
                    lnPosicionPrincipal = lnPosicionDemora;
                    string lsTextoImporte = "";
                    // Buscar el texto desde el comienzo hasta la posición casa encontrada
                    lsTextoInteresDemora = lsTextoBase.Substring(0, lnPosicionDemora).Trim();
                    // Buscar la última oración gramatical completa
                    lsTextoInteresDemora = CLRoutinesStr.TextoDesdeDelimitador(lsTextoInteresDemora, new char[] { '.', ';', '\t', '\u000B', '\n', '\r' });
                    // Buscar en ese texto acabado moneda
                    lnPosicionDemora = CLRoutinesGeneral.BuscaTokenEnCadenaLaUltima(lsTextoInteresDemora, Routines.CONST.Tokens_Importe(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                    if (lsTokenBuscar == "")
                        lnPosicionDemora = CLRoutinesGeneral.BuscaTokenEnCadenaLaUltima(lsTextoInteresDemora, Routines.CONST.Tokens_ImportePesetas(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                    if (lnPosicionDemora >= 0 && lsTokenBuscar != "")
                    {
                        // Texto hasta el importe encontrado
                        lsTextoImporte = lsTextoInteresDemora.Substring(0, lnPosicionDemora + lsTokenBuscar.Length);
                        // Texto posterior al importe
                        lsTextoInteresDemora = lsTextoInteresDemora.Substring(lnPosicionDemora + lsTokenBuscar.Length);
                        // Eliminar tokens de intereses de demora duplicados
                        lsTextoInteresDemora = CLRoutinesStr.QuitaPalabrasDeLista(lsTextoInteresDemora, Routines.CONST.Tokens_DeInteresesReducido());
                        // Eliminar tokens posibles que vengan despues de interes de demora
                        lsTextoInteresDemora = CLRoutinesStr.QuitaPalabrasDeLista(lsTextoInteresDemora, Routines.CONST.Tokens_PermitidosEnFechasReducido());
                        // Quitar símbolos al inicio y al final
                        lsTextoInteresDemora = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTextoInteresDemora);
                        // The figure is accepted only when the gap between the currency word and
                        // the interest phrase is nothing more than a number, once the repeated
                        // interest words and the words allowed in dates are removed. The gap must
                        // also not end in an interest word or start with a "de" word. If any of
                        // these checks fails, lsCifra stays empty and the generic search below
                        // takes over.
                        if (TokensSeccionCargas_Interes().IndexOf(CLRoutinesStr.UltimaPalabra(lsTextoInteresDemora)) == -1)
                            if (Routines.CONST.Tokens_De().IndexOf(CLRoutinesStr.PrimeraPalabra(lsTextoInteresDemora)) == -1)
                                // Comprobar que es un número el que queda tras eliminar las palabras comunes
                                if (CLRoutinesStr.PareceUnNumero(lsTextoInteresDemora, false))
                                {
                                    lsTexto = "";
                                    // The amount comes from the text up to and including the
                                    // currency word, not from the gap after it. The gap check
                                    // above only decides whether that amount belongs to the
                                    // interest phrase.
                                    lsCifra = CLRoutinesStr.ExtraeUltimoImporte(lsTextoImporte);
                                    // Si no hay importe, intentar extraer por cantidades
                                    if (lsCifra == "")
                                        // Extraer la primera cifra al final de ese texto
                                        lsCifra = CLRoutinesStr.ExtraeUltimaCantidad(lsTextoImporte, ref lsTexto, Constantes.Configuracion.Default.CONST_PALABRAS_MAXIMA_DISTANCIA_PARA_CANTIDAD);
                                }
                    }
                }
            }

            // Si no se ha conseguido extraer nada, trabajar sobre el resto de la carga
            if (lsCifra == "")
            {
                // Buscar si tiene la expresión "Intereses de demora"
                lnPosicionDemora = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoBase, loTokensTipoCargaInteresDemora, ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos, pnPosicionInicial);
                if (lsTokenBuscar == "")
                    lnPosicionDemora = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoBase, loTokensTipoCargaInteresDemora2, ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos, pnPosicionInicial);
                if (lnPosicionDemora >= 0 && lsTokenBuscar!="")
                {
                    // Establecer la posición base para que busque a partir de aquí
                    lnPosicionPrincipal = lnPosicionDemora;

                    lsTextoInteresDemora = lsTextoBase.Substring(0, lnPosicionDemora).Trim();
                    // lsTextoResto starts right after the matched token. Each cut below ends it
                    // where another concept begins (remuneratory interest, enforcement surcharge,
                    // legal costs, expenses, purchase value, appraisal value), so the first amount
                    // found belongs to the interest and not to a later item.
                    string lsTextoResto = lsTextoBase.Substring(lnPosicionDemora+lsTokenBuscar.Length);

                    // Borrar si pone "INTERESES DE" sin demora
                    lnPosicionDemora = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoResto, TokensSeccionCargas_InteresRemuneratorio(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                    if (lnPosicionDemora >= 0 && lsTokenBuscar != "")
                    {
                        lsTextoResto = lsTextoResto.Substring(0, lnPosicionDemora);
                    }
                    lnPosicionDemora = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoResto, TokensSeccionCargas_InteresRemuneratorio2(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                    if (lnPosicionDemora >= 0 && lsTokenBuscar != "")
                    {
                        lsTextoResto = lsTextoResto.Substring(0, lnPosicionDemora);
                    }
                    lnPosicionDemora = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoResto, TokensSeccionCargas_RecargoApremio(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                    if (lnPosicionDemora >= 0 && lsTokenBuscar != "")
                    {
                        lsTextoResto = lsTextoResto.Substring(0, lnPosicionDemora);
                    }
                    // Borrar si pone "COSTAS" y "GASTOS" de segundas
                    lnPosicionDemora = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoResto, TokensSeccionCargas_Costas(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                    if (lnPosicionDemora >= 0 && lsTokenBuscar != "")
                    {
                        lsTextoResto = lsTextoResto.Substring(0, lnPosicionDemora);
                    }
                    lnPosicionDemora = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoResto, TokensSeccionCargas_Gastos(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                    if (lnPosicionDemora >= 0 && lsTokenBuscar != "")
                    {
                        lsTextoResto = lsTextoResto.Substring(0, lnPosicionDemora);
                    }

                    // Borrar si pone "VALOR COMPRA" o "VALOR TAS."
                    lnPosicionDemora = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoResto, TokensSeccionCargas_ValorCompra(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                    if (lnPosicionDemora >= 0 && lsTokenBuscar != "")
                    {
                        lsTextoResto = lsTextoResto.Substring(0, lnPosicionDemora);
                    }
                    lnPosicionDemora = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoResto, TokensSeccionCargas_ValorTasacion(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                    if (lnPosicionDemora >= 0 && lsTokenBuscar != "")
                    {
                        lsTextoResto = lsTextoResto.Substring(0, lnPosicionDemora);
                    }

                    lsTextoResto = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicio(lsTextoResto);
                    lsTexto = "";
                    // Extraer la cifra al final de ese texto
                    lsCifra = CLRoutinesStr.ExtraePrimerImporte(lsTextoResto);
                    // Si no hay importe, intentar extraer por cantidades
                    if (lsCifra == "")
                        // Extraer la primera cifra al final de ese texto
                        lsCifra = CLRoutinesStr.ExtraePrimeraCantidad(lsTextoResto, ref lsTexto, Constantes.Configuracion.Default.CONST_PALABRAS_MAXIMA_DISTANCIA_PARA_CANTIDAD);
                    else
                    {
                        // Ver si tiene "Euros" despues de la cifra
                        string lsCifraResultadoDespues = CLRoutinesStr.ExtraePrimerImporteResulta(lsTextoResto, lsCifra);
                        if (lsCifraResultadoDespues != "")
                            lsCifra = lsCifraResultadoDespues;
                    }
                    // Nothing was found after the token, so search the text before it. Everything
                    // up to and including each other concept found there is removed, so that the
                    // last amount left sits next to the interest token.
                    if (lsCifra == "")
                    {
                        // Borrar si pone "INTERESES DE" sin demora
                        lnPosicionDemora = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoInteresDemora, TokensSeccionCargas_InteresRemuneratorio(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                        if (lnPosicionDemora >= 0 && lsTokenBuscar != "")
                        {
                            lsTextoInteresDemora = lsTextoInteresDemora.Substring(lnPosicionDemora + lsTokenBuscar.Length);
                        }
                        lnPosicionDemora = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoInteresDemora, TokensSeccionCargas_InteresRemuneratorio2(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                        if (lnPosicionDemora >= 0 && lsTokenBuscar != "")
                        {
                            lsTextoInteresDemora = lsTextoInteresDemora.Substring(lnPosicionDemora + lsTokenBuscar.Length);
                        }
                        // Borrar si pone "RECARGO DE APREMIO"
                        lnPosicionDemora = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoInteresDemora, TokensSeccionCargas_RecargoApremio(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                        if (lnPosicionDemora >= 0 && lsTokenBuscar != "")
                        {
                            lsTextoInteresDemora = lsTextoInteresDemora.Substring(lnPosicionDemora + lsTokenBuscar.Length);
                        }
                        // Borrar si pone "COSTAS" o "GASTOS"
                        lnPosicionDemora = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoInteresDemora, TokensSeccionCargas_Costas(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                        if (lnPosicionDemora >= 0 && lsTokenBuscar != "")
                        {
                            lsTextoInteresDemora = lsTextoInteresDemora.Substring(lnPosicionDemora + lsTokenBuscar.Length);
                        }
                        lnPosicionDemora = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoInteresDemora, TokensSeccionCargas_Gastos(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                        if (lnPosicionDemora >= 0 && lsTokenBuscar != "")
                        {
                            lsTextoInteresDemora = lsTextoInteresDemora.Substring(lnPosicionDemora + lsTokenBuscar.Length);
                        }
                        lsTexto = "";
                        // Extraer la cifra al final de ese texto
                        lsCifra = CLRoutinesStr.ExtraeUltimoImporte(lsTextoInteresDemora);
                        // Si no hay importe, intentar extraer por cantidades
                        if (lsCifra == "")
                            // Extraer la primera cifra al final de ese texto
                            lsCifra = CLRoutinesStr.ExtraeUltimaCantidad(lsTextoInteresDemora, ref lsTexto, Constantes.Configuracion.Default.CONST_PALABRAS_MAXIMA_DISTANCIA_PARA_CANTIDAD);
                    }
                }
            }

            // Si se pide análisis recursivo, analizar recursivamente la demora
            if (pbUsarRecursivo)
            {
                int lnPosicionDemoraRecursiva;
                // Comprobar si más adelante vuelve a aparecer la expresión "Intereses de demora"
                lnPosicionDemoraRecursiva = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoBase, loTokensTipoCargaInteresDemoranDe, ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos, lnPosicionPrincipal+1);
                if (lnPosicionDemoraRecursiva == 0)
                    lnPosicionDemoraRecursiva = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoBase, loTokensTipoCargaInteresDemoraDe2, ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos, lnPosicionPrincipal + 1);
                if (lnPosicionDemoraRecursiva == 0)
                    lnPosicionDemoraRecursiva = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoBase, loTokensTipoCargaInteresDemoranDeSinAtender, ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos, lnPosicionPrincipal + 1);
                if (lnPosicionDemoraRecursiva == 0)
                    lnPosicionDemoraRecursiva = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoBase, loTokensTipoCargaInteresDemoraDe2SinAtender, ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos, lnPosicionPrincipal + 1);
                if (lnPosicionDemoraRecursiva == 0)
                    lnPosicionDemoraRecursiva = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoBase, loTokensTipoCargaInteresDemora, ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos, lnPosicionPrincipal + 1);
                if (lnPosicionDemoraRecursiva == 0)
                    lnPosicionDemoraRecursiva = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoBase, loTokensTipoCargaInteresDemora2, ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos, lnPosicionPrincipal + 1);
                if (lnPosicionDemoraRecursiva > 0)
                {
                    // Text a extraer datos de demora
                    string lsTextoDemora = ExtraeDatosCargaInteresDemora(lsTextoBase, poTipoCarga, pbUsarRecursivo, lnPosicionPrincipal + 1);
                    if (lsTextoDemora != "")
                        lsCifra = lsTextoDemora;
                }
            }

            // Quitar simbolos al final
            lsTextoInteresDemora = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsCifra));

            // Convertir del formato completo a formato interno
            lsTextoInteresDemora = Routines.CLConversor.ConvertirImporteACifra(lsTextoInteresDemora, false);

            return lsTextoInteresDemora.Trim();
        }



        /// <summary>
        /// Extraer cargas por costes / gastos
        /// </summary>
        /// <param name="psTextoCarga">Texto de la carga</param>
        /// <param name="pbCostes">Si es por costes</param>
        /// <param name="pbGastos">Si es por gastos</param>
        /// <param name="pbUsarRecursivo">Usar análisis recursivo</param>
        /// <param name="pnPosicionInicial">Posición inicial</param>
        /// <returns></returns>
        static private string ExtraeDatosCargaCostesGastos(string psTextoCarga, bool pbCostes = true, bool pbGastos = true, bool pbUsarRecursivo = false, int pnPosicionInicial = 0)
        {
            List<string> loTokensTipoCargaCostes = null;
            List<string> loTokensTipoCargaCostesDe = null;
            if (pbCostes)
            {
                loTokensTipoCargaCostes = TokensSeccionCargas_Costas();
                loTokensTipoCargaCostesDe = TokensSeccionCargas_CostasDe(true);
            }
            if (pbGastos)
            {
                if (loTokensTipoCargaCostes == null)
                {
                    loTokensTipoCargaCostes = TokensSeccionCargas_Gastos();
                    loTokensTipoCargaCostesDe = TokensSeccionCargas_GastosDe(true);
                }
                else
                {
                    loTokensTipoCargaCostes = CLRoutinesStr.UneListas(loTokensTipoCargaCostes, TokensSeccionCargas_Gastos());
                    loTokensTipoCargaCostesDe = CLRoutinesStr.UneListas(loTokensTipoCargaCostesDe, TokensSeccionCargas_GastosDe(true));
                }
            }

            string lsTextoCargaCostes = "";
            string lsCifra = "";
            string lsCantidad = "";
            string lsTokenBuscar;
            int lnPosicionCostes;

            // Buscar si tiene la expresión "Gastos de este procedimiento"
            lsTokenBuscar = "";
            // First the "DE" forms are tried, as in "gastos de este procedimiento". Here the
            // figure precedes the phrase, so it is read from the text before the token, with the
            // token appended.
            lnPosicionCostes = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, loTokensTipoCargaCostesDe, ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos, pnPosicionInicial);
            if (lnPosicionCostes >= 0 && lsTokenBuscar != "")
            {
                lsTextoCargaCostes = psTextoCarga.Substring(0, lnPosicionCostes).Trim();
                // Quitar texto inicial
                lsTextoCargaCostes = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicio(lsTextoCargaCostes) + " " + lsTokenBuscar;
                lsCantidad = "";
                // The last amount is taken, since it is the one next to the phrase. A quantity is
                // used as a fallback, within the configured word distance.
                lsCifra = CLRoutinesStr.ExtraeUltimoImporte(lsTextoCargaCostes);
                if (lsCifra=="")
                    // Extraer la primera cifra al final de ese texto
                    lsCifra = CLRoutinesStr.ExtraeUltimaCantidad(lsTextoCargaCostes, ref lsCantidad, Constantes.Configuracion.Default.CONST_PALABRAS_MAXIMA_DISTANCIA_PARA_CANTIDAD);
            }
            // The token alone is searched for next, with the amount expected after it first and
            // before it as a fallback.
            if (lsCifra == "")
            {
                // Si no lo tiene igual asociando la siguiente cifra, buscar los gastos solos
                lnPosicionCostes = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, loTokensTipoCargaCostes, ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos, pnPosicionInicial);
                if (lnPosicionCostes >= 0 && lsTokenBuscar != "")
                {
                    // Extraer texto hasta ese punto
                    lsTextoCargaCostes = psTextoCarga.Substring(0, lnPosicionCostes);
                    // Extraer a partir de la posición
                    string lsTextoCostes = psTextoCarga.Substring(lnPosicionCostes + lsTokenBuscar.Length);

                    // Borrar si pone "INTERESES DE" sin demora
                    int lnPosicionTextoExcluido = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoCostes, TokensSeccionCargas_InteresRemuneratorio(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                    if (lnPosicionTextoExcluido >= 0 && lsTokenBuscar != "")
                        lsTextoCostes = lsTextoCostes.Substring(0, lnPosicionTextoExcluido);
                    lnPosicionTextoExcluido = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoCostes, TokensSeccionCargas_InteresRemuneratorio2(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                    if (lnPosicionTextoExcluido >= 0 && lsTokenBuscar != "")
                        lsTextoCostes = lsTextoCostes.Substring(0, lnPosicionTextoExcluido);
                    // Borrar si pone "INTERESES DE" con demora
                    lnPosicionTextoExcluido = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoCostes, TokensSeccionCargas_InteresDemora(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                    if (lnPosicionTextoExcluido >= 0 && lsTokenBuscar != "")
                        lsTextoCostes = lsTextoCostes.Substring(0, lnPosicionTextoExcluido);
                    lnPosicionTextoExcluido = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoCostes, TokensSeccionCargas_InteresDemora2(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                    if (lnPosicionTextoExcluido >= 0 && lsTokenBuscar != "")
                        lsTextoCostes = lsTextoCostes.Substring(0, lnPosicionTextoExcluido);
                    // Borrar si pone "RECARGO DE APREMIO" de 3 palabras
                    lnPosicionTextoExcluido = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoCostes, TokensSeccionCargas_RecargoApremio(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                    if (lnPosicionTextoExcluido >= 0 && lsTokenBuscar != "")
                        lsTextoCostes = lsTextoCostes.Substring(0, lnPosicionTextoExcluido);
                    // Borrar si tiene "VALOR COMPRA" o "VALOR TAS"
                    lnPosicionTextoExcluido = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoCostes, TokensSeccionCargas_ValorCompra(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                    if (lnPosicionTextoExcluido >= 0 && lsTokenBuscar != "")
                        lsTextoCostes = lsTextoCostes.Substring(0, lnPosicionTextoExcluido);
                    lnPosicionTextoExcluido = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoCostes, TokensSeccionCargas_ValorTasacion(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                    if (lnPosicionTextoExcluido >= 0 && lsTokenBuscar != "")
                        lsTextoCostes = lsTextoCostes.Substring(0, lnPosicionTextoExcluido);

                    // Si quiere coges costes no amtar gastos
                    if (pbCostes && !pbGastos)
                    {
                        lnPosicionTextoExcluido = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoCostes, TokensSeccionCargas_Gastos(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                        if (lnPosicionTextoExcluido >= 0 && lsTokenBuscar != "")
                            lsTextoCostes = lsTextoCostes.Substring(0, lnPosicionTextoExcluido);
                    }
                    // Si quiere coges no gastos no amtar costes
                    if (!pbCostes && pbGastos)
                    {
                        lnPosicionTextoExcluido = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoCostes, TokensSeccionCargas_Costas(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                        if (lnPosicionTextoExcluido >= 0 && lsTokenBuscar != "")
                            lsTextoCostes = lsTextoCostes.Substring(0, lnPosicionTextoExcluido);
                    }

                    // Quitar puntuaciones al inicio
                    lsTextoCostes = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicio(lsTextoCostes);
                    lsCantidad = "";
                    // First amount after the token. If a currency word follows it,
                    // ExtraePrimerImporteResulta may replace it.
                    lsCifra = CLRoutinesStr.ExtraePrimerImporte(lsTextoCostes);
                    if (lsCifra == "")
                        // Extraer la primera cifra al final de ese texto
                        lsCifra = CLRoutinesStr.ExtraePrimeraCantidad(lsTextoCostes, ref lsCantidad, Constantes.Configuracion.Default.CONST_PALABRAS_MAXIMA_DISTANCIA_PARA_CANTIDAD);
                    else
                    {
                        // Ver si tiene "Euros" despues de la cifra
                        string lsCifraResultadoDespues = CLRoutinesStr.ExtraePrimerImporteResulta(lsTextoCostes, lsCifra);
                        if (lsCifraResultadoDespues != "")
                            lsCifra = lsCifraResultadoDespues;
                    }
                    // Nothing was found after the token, so read before it. Everything up to and
                    // including each other concept found there is dropped, and then the last
                    // amount is taken.
                    if (lsCifra == "")
                    {
                        int lnPosicionTextoBase;
                        // Borrar si pone "INTERESES DE" sin demora
                        lnPosicionTextoBase = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoCargaCostes, TokensSeccionCargas_InteresRemuneratorio(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                        if (lnPosicionTextoBase >= 0 && lsTokenBuscar != "")
                            lsTextoCargaCostes = lsTextoCargaCostes.Substring(lnPosicionTextoBase + lsTokenBuscar.Length);
                        lnPosicionTextoBase = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoCargaCostes, TokensSeccionCargas_InteresRemuneratorio2(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                        if (lnPosicionTextoBase >= 0 && lsTokenBuscar != "")
                            lsTextoCargaCostes = lsTextoCargaCostes.Substring(lnPosicionTextoBase + lsTokenBuscar.Length);
                        // Borrar si pone "INTERESES DE" con demora
                        lnPosicionTextoBase = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoCargaCostes, TokensSeccionCargas_InteresDemora(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                        if (lnPosicionTextoBase >= 0 && lsTokenBuscar != "")
                            lsTextoCargaCostes = lsTextoCargaCostes.Substring(lnPosicionTextoBase + lsTokenBuscar.Length);
                        lnPosicionTextoBase = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoCargaCostes, TokensSeccionCargas_InteresDemora2(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                        if (lnPosicionTextoBase >= 0 && lsTokenBuscar != "")
                            lsTextoCargaCostes = lsTextoCargaCostes.Substring(lnPosicionTextoBase + lsTokenBuscar.Length);
                        // Borrar si pone "RECARGO DE APREMIO" de 3 palabras
                        lnPosicionTextoBase = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoCargaCostes, TokensSeccionCargas_RecargoApremio(), ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos);
                        if (lnPosicionTextoBase >= 0 && lsTokenBuscar != "")
                            lsTextoCargaCostes = lsTextoCargaCostes.Substring(lnPosicionTextoBase + lsTokenBuscar.Length);
                        lsCantidad = "";
                        // Extraer al final del texto
                        lsCifra = CLRoutinesStr.ExtraeUltimoImporte(lsTextoCargaCostes);
                        if (lsCifra == "")
                            // Extraer la primera cifra al final de ese texto
                            lsCifra = CLRoutinesStr.ExtraeUltimaCantidad(lsTextoCargaCostes, ref lsCantidad, Constantes.Configuracion.Default.CONST_PALABRAS_MAXIMA_DISTANCIA_PARA_CANTIDAD);
                    }
                }
            }

            // Si se pide análisis recursivo o no se ha encontrado cifra, analizar recursivamente los costes
            if (pbUsarRecursivo || lsCifra == "")
            {
                int lnPosicionCostesRecursiva;
                // Comprobar si más adelante vuelve a aparecer la expresión
                lnPosicionCostesRecursiva = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, loTokensTipoCargaCostesDe, ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos, lnPosicionCostes + 1);
                if (lnPosicionCostesRecursiva == 0)
                    lnPosicionCostesRecursiva = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga, loTokensTipoCargaCostes, ref lsTokenBuscar, eDescartarConsecutivos.NoDescartarConsecutivos, lnPosicionCostes + 1);
                if (lnPosicionCostesRecursiva > 0)
                {
                    // Texto a extraer datos de costes
                    string lsTextoCostes = ExtraeDatosCargaCostesGastos(psTextoCarga, pbCostes, pbGastos, pbUsarRecursivo, lnPosicionCostes + 1);
                    if (lsTextoCostes != "")
                        lsCifra = lsTextoCostes;
                }
            }

            // Quitar simbolos al final
            lsTextoCargaCostes = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsCifra));

            // Convertir del formato completo a formato interno
            lsTextoCargaCostes = Routines.CLConversor.ConvertirImporteACifra(lsTextoCargaCostes, false);

            return lsTextoCargaCostes.Trim();
        }

        /// <summary>
        /// Extraer cargas por costes
        /// </summary>
        /// <param name="psTextoCarga">Texto de la carga</param>
        /// <returns></returns>
        static private string ExtraeDatosCargaCostes(string psTextoCarga)
        {
            // Only legal costs, with the expense tokens acting as a cut-off. It runs without the
            // requested recursion and from the start of the text.
            return ExtraeDatosCargaCostesGastos(psTextoCarga, true, false);
        }

        /// <summary>
        /// Extraer cargas por gastos
        /// </summary>
        /// <param name="psTextoCarga">Texto de la carga</param>
        /// <returns></returns>
        static private string ExtraeDatosCargaGastos(string psTextoCarga)
        {
            // Only expenses, with the legal-cost tokens acting as a cut-off. It runs without the
            // requested recursion and from the start of the text.
            return ExtraeDatosCargaCostesGastos(psTextoCarga, false, true);
        }
    }
}
