/*
 * Supplies the lists of upper-case Spanish and Catalan phrases used by the charges analysis in
 * CAnalizadorCargas, covering amounts, terms, start dates, maturity, purchase value and interest.
 * Every method follows the same path: it reads one named section from the tokens configuration
 * file and falls back to a hard-coded list only when that section comes back empty. It then passes
 * the list to a second call against the follow-on tokens file and returns whatever that call gives
 * back. The two methods ending in De derive their defaults by combining another method's list with
 * the connector and euro lists from CONST. The methods are static and keep no fields, so each call
 * repeats both lookups and builds a new list.
 */
using System.Collections.Generic;

using AnalizadorNotasSimples.Constantes;
using AnalizadorNotasSimples.Routines;


namespace AnalizadorNotasSimples.Analizador
{
    internal partial class CAnalizadorCargas
    {
        #region Tokens

        /// <summary>
        /// Phrases that introduce an amount. The multi-word forms come first and the bare words
        /// PRINCIPAL and CAPITAL come last, with the Catalan forms after the Spanish ones. This
        /// list is also the base that TokensSeccionCargas_ImporteDe combines with connectors and
        /// euro words.
        /// </summary>
        private static List<string> TokensSeccionCargas_Importe()
        {
            // The section name comes from Tokens.Default and the file from Configuracion.Default.
            // Every method here reads the same CONST_FICHERO_TOKENS setting and differs only in
            // the section key.
            List<string> olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_IMPORTE, Configuracion.Default.CONST_FICHERO_TOKENS);

            // A non-empty section replaces the defaults entirely. With even one configured phrase,
            // none of the built-in entries below is added, so a configured section must hold every
            // phrase that is wanted.
            if (olstTokens.Count == 0)
            {
                olstTokens.Add("CAPITAL PRINCIPAL");
                olstTokens.Add("RESPONDER DE");
                olstTokens.Add("POR IMPORTE DE");
                olstTokens.Add("POR IMPORTE GLOBAL DE");
                olstTokens.Add("UN IMPORTE DE");
                olstTokens.Add("UN IMPORTE GLOBAL DE");
                olstTokens.Add("EN GARANTIA DE");
                olstTokens.Add("TOTAL DE");
                olstTokens.Add("FORMALIZADO EN");
                olstTokens.Add("CAPITAL RESULTANTE");
                olstTokens.Add("CAPITAL GARANTIZADA");
                olstTokens.Add("CAPITAL GARANTIZADO");
                olstTokens.Add("CAPITAL DEL PRESTAMO");
                olstTokens.Add("IMPORTE DEL PRINCIPAL");
                olstTokens.Add("IMPORTE DEL PRESTAMO");
                // These single words come after every longer default that contains them, such as
                // CAPITAL PRINCIPAL, CAPITAL DEL PRESTAMO and IMPORTE DEL PRINCIPAL.
                olstTokens.Add("PRINCIPAL");
                olstTokens.Add("CAPITAL");

                // Catalan forms of the amount phrases above, kept in the same list.
                olstTokens.Add("RESPONDRE");
                olstTokens.Add("PER IMPORT DE");
                olstTokens.Add("PER IMPORT GLOBAL");
                olstTokens.Add("UN IMPORT DE");
                olstTokens.Add("UN IMPORT GLOBAL DE");
                olstTokens.Add("FORMALITZAT A");
                olstTokens.Add("CAPITAL RESULTANT");
                olstTokens.Add("CAPITAL GARANTIT");
                olstTokens.Add("CAPITAL DEL PRESTEC");
                olstTokens.Add("IMPORT DEL PRINCIPAL");
                olstTokens.Add("IMPORT DEL PRESTEC");
            }

            // Runs on both paths, whether the list came from configuration or from the defaults.
            // The list goes to the same section of the follow-on tokens file, and the list
            // returned by that call, not the one passed in, is what this method returns.
            olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(olstTokens, Tokens.Default.CONST_SECCION_CARGAS_IMPORTE, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return olstTokens;
        }


        /// <summary>
        /// Builds amount phrases preceded by a connector, optionally with a euro word in front.
        /// pbExtendido defaults to true, so callers that omit it get the euro-prefixed set, which
        /// also contains forms without a connector.
        /// </summary>
        private static List<string> TokensSeccionCargas_ImporteDe(bool pbExtendido = true)
        {
            List<string> olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_IMPORTE_DE, Configuracion.Default.CONST_FICHERO_TOKENS);

            // Derivation happens only when the IMPORTE_DE section is empty. A configured section
            // is used as it stands, and the amount list is not consulted at all.
            if (olstTokens.Count == 0)
            {
                // Pulls the full amount list, including both of its own configuration lookups.
                // Editing the IMPORTE section therefore also changes the phrases derived here.
                List<string> olstTokensImporte = TokensSeccionCargas_Importe();

                // Short form: connector, space, amount phrase, with one entry per CONST.Tokens_De
                // connector for each phrase, grouped by phrase. For example, 28 amount phrases and
                // 3 connectors yield 84 entries.
                if (!pbExtendido)
                {
                    for (int i = 0; i <= olstTokensImporte.Count - 1; i++)
                    {
                        foreach (string osTokenDe in CONST.Tokens_De())
                        {
                            olstTokens.Add(osTokenDe + " " + olstTokensImporte[i]);
                        }
                    }
                }
                else
                {
                    List<string> olstTokensEuro = CONST.Tokens_Euros();

                    // A new list is started here, so the empty list from the section lookup is not
                    // reused on this branch.
                    olstTokens = new List<string>();

                    // For each amount phrase and each euro word, the loop adds one entry without a
                    // connector, then one entry per connector. For CAPITAL it adds the euro word
                    // plus CAPITAL, then the euro word, each connector and CAPITAL. With 28
                    // phrases, 2 euro words and 3 connectors this gives 28 × 2 × (1 + 3) = 224
                    // entries.
                    for (int i = 0; i <= olstTokensImporte.Count - 1; i++)
                    {
                        for (int j = 0; j <= olstTokensEuro.Count - 1; j++)
                        {
                            olstTokens.Add(olstTokensEuro[j] + " " + olstTokensImporte[i]);

                            foreach (string osTokenDe in CONST.Tokens_De())
                            {
                                olstTokens.Add(olstTokensEuro[j] + " " + osTokenDe + " " + olstTokensImporte[i]);
                            }
                        }
                    }
                }
            }

            // The follow-on file is applied to the finished list, whether that list was configured
            // or derived.
            olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(olstTokens, Tokens.Default.CONST_SECCION_CARGAS_IMPORTE_DE, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return olstTokens;
        }


        /// <summary>
        /// Phrases that introduce the amount a property answers for. Some defaults end in a colon,
        /// such as RESPONDIENDO POR:, and the colon is part of the literal entry. The longer
        /// RESPONDIENDO LA FINCA DE UN TOTAL DE comes after its shorter form RESPONDIENDO LA FINCA
        /// DE.
        /// </summary>
        private static List<string> TokensSeccionCargas_Importe_Respondiendo()
        {
            List<string> olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_IMPORTE_RESPONDIENDO, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (olstTokens.Count == 0)
            {
                olstTokens.Add("RESPONDIENDO ESTA FINCA DE");
                olstTokens.Add("RESPONDIENDO ESTA DE");

                olstTokens.Add("RESPONDIENDO LA FINCA DE");
                olstTokens.Add("RESPONDIENDO LA FINCA DE UN TOTAL DE");
                olstTokens.Add("PARTIR DE AHORA RESPONDIENDO DE:");

                olstTokens.Add("RESPONDIENDO TRAS LA AMPLIACION DE");
                olstTokens.Add("RESPONDIENDO TRAS LA MODIFICACION DE");

                olstTokens.Add("RESPONDIENDO POR:");

                olstTokens.Add("CORRESPONDIENDO A ESTA FINCA");
                olstTokens.Add("CORRESPONDIENDO A LA FINCA");

                olstTokens.Add("RESPONDIENDO DE LA CANTIDAD DE");

                // The Catalan group mirrors the Spanish one above entry for entry and in the same
                // order, keeping the apostrophes in D'UN and D'ARA.
                olstTokens.Add("RESPONENT AQUESTA FINCA DE");
                olstTokens.Add("RESPONENT AQUESTA DE");

                olstTokens.Add("RESPONENT LA FINCA DE");
                olstTokens.Add("RESPONENT LA FINCA D'UN TOTAL DE");
                olstTokens.Add("PARTIR D'ARA RESPONENT DE:");

                olstTokens.Add("RESPONENT DESPRES DE LA AMPLIACIO DE");
                olstTokens.Add("RESPONENT DESPRES DE LA MODIFICACIO DE");

                olstTokens.Add("RESPONENT PER:");

                olstTokens.Add("CORRESPONENT A AQUESTA FINCA");
                olstTokens.Add("CORRESPONENT A LA FINCA");

                olstTokens.Add("RESPONENT DE LA QUANTITAT DE");
            }

            olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(olstTokens, Tokens.Default.CONST_SECCION_CARGAS_IMPORTE_RESPONDIENDO, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return olstTokens;
        }


        /// <summary>
        /// Article-plus-noun headings for amounts, in singular and plural, with Spanish first and
        /// then Catalan. The apostrophe in L'IMPORT is part of the entry.
        /// </summary>
        private static List<string> TokensSeccionCargas_CantidadesTitulo()
        {
            List<string> olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_CANTIDADES_TITULO, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (olstTokens.Count == 0)
            {
                olstTokens.Add("LA CANTIDAD");
                olstTokens.Add("LAS CANTIDADES");

                olstTokens.Add("EL IMPORTE");

                olstTokens.Add("LOS IMPORTES");

                olstTokens.Add("LA SUMA");

                olstTokens.Add("EL TOTAL");

                olstTokens.Add("LA TOTALIDAD");

                //Catalunya
                olstTokens.Add("LA QUANTITAT");
                olstTokens.Add("LES QUANTITATS");
                olstTokens.Add("L'IMPORT");
                olstTokens.Add("ELS IMPORTS");
                olstTokens.Add("LA TOTALITAT");
            }

            olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(olstTokens, Tokens.Default.CONST_SECCION_CARGAS_CANTIDADES_TITULO, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return olstTokens;
        }


        /// <summary>
        /// Only two defaults, one per language, so an empty configured section yields CON EL and
        /// AMB EL before the follow-on file is applied.
        /// </summary>
        private static List<string> TokensSeccionCargas_LimiteNombrePersona()
        {
            List<string> olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_LIMITE_NOMBRE_PERSONA, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (olstTokens.Count == 0)
            {
                olstTokens.Add("CON EL");

                olstTokens.Add("AMB EL");
            }

            olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(olstTokens, Tokens.Default.CONST_SECCION_CARGAS_LIMITE_NOMBRE_PERSONA, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return olstTokens;
        }


        /// <summary>
        /// Every gender and number of the participle, with plurals first in each language. This
        /// places PRESUPUESTADOS ahead of PRESUPUESTADO, which is its prefix, and likewise for the
        /// feminine and Catalan forms.
        /// </summary>
        private static List<string> TokensSeccionCargas_Presupuestado()
        {
            List<string> olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_PRESUPUESTADO, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (olstTokens.Count == 0)
            {
                olstTokens.Add("PRESUPUESTADOS");
                olstTokens.Add("PRESUPUESTADAS");
                olstTokens.Add("PRESUPUESTADO");
                olstTokens.Add("PRESUPUESTADA");

                olstTokens.Add("PRESSUPOSTATS");
                olstTokens.Add("PRESSUPOSTADES");
                olstTokens.Add("PRESSUPOSTAT");
                olstTokens.Add("PRESSUPOSTADA");
            }

            olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(olstTokens, Tokens.Default.CONST_SECCION_CARGAS_PRESUPUESTADO, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return olstTokens;
        }


        /// <summary>
        /// Time units with the plural before the singular whenever the singular is a prefix, such
        /// as AÑOS before AÑO and MESES before MES. The Catalan defaults give ANYS and ANY, but
        /// only plural forms for months and days (MESOS, DIES).
        /// </summary>
        private static List<string> TokensSeccionCargas_MesesAnos()
        {
            List<string> olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_MESESANOS, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (olstTokens.Count == 0)
            {
                olstTokens.Add("AÑOS");
                olstTokens.Add("AÑO");

                olstTokens.Add("MESES");
                olstTokens.Add("MES");

                olstTokens.Add("DIAS");
                olstTokens.Add("DIA");

                olstTokens.Add("ANYS");
                olstTokens.Add("ANY");

                olstTokens.Add("MESOS");
                olstTokens.Add("DIES");
            }

            olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(olstTokens, Tokens.Default.CONST_SECCION_CARGAS_MESESANOS, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return olstTokens;
        }


        /// <summary>
        /// Phrases that mark a starting point. The Spanish group runs from the most specific phrase
        /// down to the bare DESDE, and the Catalan group does the same, ending with the bare DES.
        /// </summary>
        private static List<string> TokensSeccionCargas_Desde()
        {
            List<string> olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_DESDE, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (olstTokens.Count == 0)
            {
                olstTokens.Add("A PARTIR DE LA FECHA");
                olstTokens.Add("A PARTIR DEL");
                olstTokens.Add("A PARTIR DE");
                olstTokens.Add("A CONTAR DESDE EL");
                olstTokens.Add("DESDE LA FECHA");
                olstTokens.Add("DESDE EL");
                olstTokens.Add("DESDE");

                olstTokens.Add("A PARTIR DE LA DATA");
                olstTokens.Add("A CONTAR DES DEL");
                olstTokens.Add("DES DE LA DATA");
                olstTokens.Add("DES DEL");
                olstTokens.Add("DES");
            }

            olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(olstTokens, Tokens.Default.CONST_SECCION_CARGAS_DESDE, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return olstTokens;
        }


        /// <summary>
        /// A PARTIR DEL is also a default in TokensSeccionCargas_Desde. The two lists are built
        /// separately, so editing the defaults or the configured section of one leaves the other
        /// unchanged.
        /// </summary>
        private static List<string> TokensSeccionCargas_Fecha()
        {
            List<string> olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_FECHA, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (olstTokens.Count == 0)
            {
                olstTokens.Add("A PARTIR DEL");
                olstTokens.Add("DE FECHA");
                olstTokens.Add("CON FECHA");
                olstTokens.Add("FECHA DE LA NOTA");

                olstTokens.Add("DE DATA");
                olstTokens.Add("AMB DATA");
                olstTokens.Add("DATA DE LA NOTA");
            }

            olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(olstTokens, Tokens.Default.CONST_SECCION_CARGAS_FECHA, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return olstTokens;
        }


        /// <summary>
        /// Phrases that introduce a term. Each form ending in DE is followed by the same phrase
        /// without DE. The comma spellings of AFECTA POR and AFECTADA POR are listed once for each
        /// spacing, because every spelling is a separate literal string.
        /// </summary>
        private static List<string> TokensSeccionCargas_Plazo()
        {
            List<string> olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_PLAZO, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (olstTokens.Count == 0)
            {
                olstTokens.Add("PLAZO DE AMORTIZACION DE");
                olstTokens.Add("PLAZO DE AMORTIZACION");
                olstTokens.Add("PLAZO DE ARRENDAMIENTO DE");
                olstTokens.Add("PLAZO DE ARRENDAMIENTO");
                olstTokens.Add("PLAZO DE DURACION DE");
                olstTokens.Add("PLAZO DE DURACION");
                olstTokens.Add("PLAZO AMORTIZACION");
                olstTokens.Add("PLAZO ARRENDAMIENTO");
                olstTokens.Add("PLAZO:");
                olstTokens.Add("DURANTE EL PLAZO DE");
                olstTokens.Add("DURACION DEL PRESTAMO");
                olstTokens.Add("DURACION DE LA HIPOTECA");

                // From here down to NUMERO DE CUOTAS MENSUALES, the entries introduce a term
                // without the word PLAZO.
                olstTokens.Add("AMORTIZACION:");
                olstTokens.Add("AFECTA POR");
                olstTokens.Add("AFECTA, POR");
                olstTokens.Add("AFECTA,POR");
                olstTokens.Add("AFECTADA POR");
                olstTokens.Add("AFECTADA, POR");
                olstTokens.Add("AFECTADA,POR");

                olstTokens.Add("NUMERO DE CUOTAS MENSUALES");

                // The Catalan group mirrors the Spanish structure: TERMINI forms with and without
                // DE, then the AMORTITZACIO and AFECTA PER variants, then the count of monthly
                // instalments.
                olstTokens.Add("TERMINI D'AMORTITZACIO DE");
                olstTokens.Add("TERMINI D'AMORTITZACIO");
                olstTokens.Add("TERMINI D'ARRENDAMENT DE");
                olstTokens.Add("TERMINI D'ARRENDAMENT");
                olstTokens.Add("TERMINI DE DURADA DE");
                olstTokens.Add("TERMINI DE DURADA");
                olstTokens.Add("TERMINI DE");
                olstTokens.Add("TERMINI AMORTITZACIO");
                olstTokens.Add("TERMINI ARRENDAMENT");
                olstTokens.Add("DURANT EL TERMINI DE");
                olstTokens.Add("DURADA DEL PRESTEC");
                olstTokens.Add("DURADA DE LA HIPOTECA");

                olstTokens.Add("AMORTITZACIO:");
                olstTokens.Add("AFECTA PER");
                olstTokens.Add("AFECTA, PER");
                olstTokens.Add("AFECTA,PER");
                olstTokens.Add("AFECTADA PER");
                olstTokens.Add("AFECTADA, PER");
                olstTokens.Add("AFECTADA,PER");

                olstTokens.Add("NUMERO DE QUOTES MENSUALS");
            }

            olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(olstTokens, Tokens.Default.CONST_SECCION_CARGAS_PLAZO, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return olstTokens;
        }


        /// <summary>
        /// Looser term words than those in TokensSeccionCargas_Plazo: PLAZO DE, PLAZO: and the bare
        /// PLAZO, then DURANTE and DURACION. The Catalan TERMINI, DURANT and DURADA forms follow in
        /// the same order.
        /// </summary>
        private static List<string> TokensSeccionCargas_PlazoAdicional()
        {
            List<string> olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_PLAZO_ADICIONAL, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (olstTokens.Count == 0)
            {
                olstTokens.Add("PLAZO DE");
                olstTokens.Add("PLAZO:");
                olstTokens.Add("PLAZO");

                olstTokens.Add("DURANTE");

                olstTokens.Add("DURACION");

				olstTokens.Add("TERMINI DE");
				olstTokens.Add("TERMINI:");
				olstTokens.Add("TERMINI");

				olstTokens.Add("DURANT");

				olstTokens.Add("DURADA");
            }

            olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(olstTokens, Tokens.Default.CONST_SECCION_CARGAS_PLAZO_ADICIONAL, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return olstTokens;
        } //TokensSeccionCargas_PlazoAdicional


        /// <summary>
        /// Two defaults, APLICABLE and VARIABLE, stored under a section key separate from the term
        /// words.
        /// </summary>
        private static List<string> TokensSeccionCargas_PlazoAdicionalProhibidos()
        {
            List<string> olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_PLAZO_ADICIONAL_PROHIBIDOS, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (olstTokens.Count == 0)
            {
                olstTokens.Add("APLICABLE");

                olstTokens.Add("VARIABLE");
            }

            olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(olstTokens, Tokens.Default.CONST_SECCION_CARGAS_PLAZO_ADICIONAL_PROHIBIDOS, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return olstTokens;
        }


        /// <summary>
        /// Phrases that link a term to its value: SERA DE and ES DE, plus MAXIMO DE and its Catalan
        /// form MAXIM DE.
        /// </summary>
        private static List<string> TokensSeccionCargas_PlazoSera()
        {
            List<string> olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_PLAZO_SERA, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (olstTokens.Count == 0)
            {
                olstTokens.Add("SERA DE");
                olstTokens.Add("ES DE");

				olstTokens.Add("MAXIMO DE");
				olstTokens.Add("MAXIM DE");
			}

            olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(olstTokens, Tokens.Default.CONST_SECCION_CARGAS_PLAZO_SERA, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return olstTokens;
        } //TokensSeccionCargas_PlazoSera



        /// <summary>
        /// Phrases that introduce maturity. The specific forms come before the bare VENCIMIENTO,
        /// and conditional verbs such as CONCLUIRIA EL close the Spanish group. The Catalan group
        /// that follows keeps the same order.
        /// </summary>
        private static List<string> TokensSeccionCargas_Vencimiento()
        {
            List<string> olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_VENCIMIENTO, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (olstTokens.Count == 0)
            {
                olstTokens.Add("VENCIMIENTO DEL PRESTAMO");
                olstTokens.Add("VENCIMIENTO:");
                olstTokens.Add("FECHA DE VENCIMIENTO");
                olstTokens.Add("FECHA VENCIMIENTO");
                olstTokens.Add("VENCIMIENTO");
                olstTokens.Add("FINALIZA EL");

                olstTokens.Add("FINALIZACION EL");
                olstTokens.Add("FINALIZACION DEL");

                olstTokens.Add("DEVOLVER ANTES DEL");

                olstTokens.Add("POR PLAZO DE HASTA");

                olstTokens.Add("SERA HASTA EL");

                olstTokens.Add("DURACION HASTA");

                olstTokens.Add("SE FIJA AL");

                olstTokens.Add("CONCLUIRIA EL");
                olstTokens.Add("TERMINARIA EL");
                olstTokens.Add("FINALIZARIA EL");
                olstTokens.Add("ACABARIA EL");

                //Catalán

                olstTokens.Add("VENCIMENT DEL PRESTEC");
                olstTokens.Add("VENCIMENT:");
                olstTokens.Add("DATA DE VENCIMENT");
                olstTokens.Add("DATA VENCIMENT");
                olstTokens.Add("VENCIMENT");
                olstTokens.Add("FINALITZA EL");
                olstTokens.Add("FINALITZACIO EL");

                olstTokens.Add("TORNAR ABANS DEL");

                olstTokens.Add("PER TERMINI DE FINS");

                olstTokens.Add("SERA FINS AL");

                olstTokens.Add("DURADA FINS");

                olstTokens.Add("ES FIXA A");

                olstTokens.Add("CONCLOURIA EL");
                olstTokens.Add("FINALITZARIA EL");
            }

            olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(olstTokens, Tokens.Default.CONST_SECCION_CARGAS_VENCIMIENTO, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return olstTokens;
        }

        /// <summary>
        /// Each phrase appears with and without the leading article and with and without the
        /// trailing DE, longest first. This gives four Spanish and four Catalan defaults.
        /// </summary>
        private static List<string> TokensSeccionCargas_ValorCompra()
        {
            List<string> olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_VALOR_COMPRA, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (olstTokens.Count == 0)
            {
                olstTokens.Add("LA FINCA DE UN TOTAL DE");
                olstTokens.Add("LA FINCA DE UN TOTAL");
                olstTokens.Add("FINCA DE UN TOTAL DE");
                olstTokens.Add("FINCA DE UN TOTAL");

                olstTokens.Add("LA FINCA D'UN TOTAL DE");
                olstTokens.Add("LA FINCA D'UN TOTAL");
                olstTokens.Add("FINCA D'UN TOTAL DE");
                olstTokens.Add("FINCA D'UN TOTAL");
            }

            olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(olstTokens, Tokens.Default.CONST_SECCION_CARGAS_VALOR_COMPRA, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return olstTokens;
        }


        /// <summary>
        /// General interest words. The colon-ended forms come before the bare forms, and INTER.
        /// covers the abbreviated spelling, with the dot as part of the entry.
        /// </summary>
        private static List<string> TokensSeccionCargas_Interes()
        {
            List<string> olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_INTERES, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (olstTokens.Count == 0)
            {
                olstTokens.Add("INTERESES:");
                olstTokens.Add("INTERESES");
                olstTokens.Add("INTERES:");
                olstTokens.Add("INTERES");

                olstTokens.Add("INTER.");

                olstTokens.Add("INTERESSOS");

                olstTokens.Add("INTERES");
            }

            olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(olstTokens, Tokens.Default.CONST_SECCION_CARGAS_INTERES, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);


            return olstTokens;
        }



        /// <summary>
        /// Named interest types, in three groups per language: colon-ended, ending in ANUAL, then
        /// bare. So INTERESES ORDINARIOS: and INTERESES ORDINARIOS ANUAL come before INTERESES
        /// ORDINARIOS. The 15 Spanish and 15 Catalan entries make 30 defaults, which feed
        /// TokensSeccionCargas_InteresRemuneratorioDe.
        /// </summary>
        private static List<string> TokensSeccionCargas_InteresRemuneratorio()
        {
            List<string> olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_INTERES_REMUNERATORIO, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (olstTokens.Count == 0)
            {
                olstTokens.Add("INTERESES ORDINARIOS:");
                olstTokens.Add("INTERES ORDINARIO:");
                olstTokens.Add("INTERESES REMUNERATORIOS:");
                olstTokens.Add("INTERES REMUNERATORIO:");

                olstTokens.Add("IMPORTE INTERESES:");

                olstTokens.Add("INTERESES ORDINARIOS ANUAL");
                olstTokens.Add("INTERES ORDINARIO ANUAL");
                olstTokens.Add("INTERESES REMUNERATORIOS ANUAL");
                olstTokens.Add("INTERES REMUNERATORIO ANUAL");

                olstTokens.Add("IMPORTE INTERESES ANUAL");

                olstTokens.Add("INTERESES ORDINARIOS");
                olstTokens.Add("INTERES ORDINARIO");
                olstTokens.Add("INTERESES REMUNERATORIOS");
                olstTokens.Add("INTERES REMUNERATORIO");

                olstTokens.Add("IMPORTE INTERESES");

                //Català

                olstTokens.Add("INTERESSOS ORDINARIS:");
                olstTokens.Add("INTERES ORDINARI:");
                olstTokens.Add("INTERESSOS REMUNERATORIS:");
                olstTokens.Add("INTERES REMUNERATORI:");

                olstTokens.Add("IMPORT INTERESSOS:");

                olstTokens.Add("INTERESSOS ORDINARIS ANUAL");
                olstTokens.Add("INTERES ORDINARI ANUAL");
                olstTokens.Add("INTERESSOS REMUNERATORIS ANUAL");
                olstTokens.Add("INTERES REMUNERATORI ANUAL");

                olstTokens.Add("IMPORT INTERESSOS ANUAL");

                olstTokens.Add("INTERESSOS ORDINARIS");
                olstTokens.Add("INTERES ORDINARI");
                olstTokens.Add("INTERESSOS REMUNERATORIS");
                olstTokens.Add("INTERES REMUNERATORI");

                olstTokens.Add("IMPORT INTERESSOS");
            }

            olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(olstTokens, Tokens.Default.CONST_SECCION_CARGAS_INTERES_REMUNERATORIO, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return olstTokens;
        } //TokensSeccionCargas_InteresRemuneratorio


        /// <summary>
        /// The adjectives on their own, plural before singular. The Catalan group opens with the
        /// stem ORDINAR, which is a prefix of the ORDINARIS and ORDINARI entries after it.
        /// </summary>
        private static List<string> TokensSeccionCargas_InteresRemuneratorio2()
        {
            List<string> olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_INTERES_REMUNERATORIO2, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (olstTokens.Count == 0)
            {
                olstTokens.Add("ORDINARIOS");
                olstTokens.Add("ORDINARIO");
                olstTokens.Add("REMUNERATORIOS");
                olstTokens.Add("REMUNERATORIO");

                //Català
                olstTokens.Add("ORDINAR");
                olstTokens.Add("ORDINARIS");
                olstTokens.Add("ORDINARI");
                olstTokens.Add("REMUNERATORIS");
                olstTokens.Add("REMUNERATORI");
            }

            olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(olstTokens, Tokens.Default.CONST_SECCION_CARGAS_INTERES_REMUNERATORIO2, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return olstTokens;
        }


        /// <summary>
        /// Follows the same pattern as TokensSeccionCargas_ImporteDe, but is built from the
        /// named-interest list and CONST.Tokens_DeIntereses instead. Derivation runs only when its
        /// own section is empty, and pbExtendido again defaults to true.
        /// </summary>
        private static List<string> TokensSeccionCargas_InteresRemuneratorioDe(bool pbExtendido = true)
        {
            List<string> olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_INTERES_REMUNERATORIO_DE, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (olstTokens.Count == 0)
            {
                List<string> olstTokensInteresRem = TokensSeccionCargas_InteresRemuneratorio();

                // Short form: connector, space, interest phrase. For example, 30 phrases and 2
                // connectors give 60 entries.
                if (!pbExtendido)
                {
                    for (int i = 0; i <= olstTokensInteresRem.Count - 1; i++)
                    {
                        foreach (string osTokenDe in CONST.Tokens_DeIntereses())
                        {
                            olstTokens.Add(osTokenDe + " " + olstTokensInteresRem[i]);
                        }
                    }
                }
                else
                {
                    List<string> olstTokensEuro = CONST.Tokens_Euros();

                    // A new list is started, as in the amount version, before the euro-prefixed
                    // entries are built.
                    olstTokens = new List<string>();

                    // Unlike the amount version, every extended entry here carries a connector,
                    // and no entry pairs only a euro word with a phrase. The count is therefore
                    // phrases × euro words × connectors; for example, 30 × 2 × 2 = 120.
                    for (int i = 0; i <= olstTokensInteresRem.Count - 1; i++)
                    {
                        for (int j = 0; j <= olstTokensEuro.Count - 1; j++)
                        {
                            foreach (string osTokenDe in CONST.Tokens_DeIntereses())
                            {
                                olstTokens.Add(olstTokensEuro[j] + " " + osTokenDe + " " + olstTokensInteresRem[i]);
                            }
                        }
                    }
                }
            }

            // The follow-on file is applied last, to whichever list reached this point.
            olstTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(olstTokens, Tokens.Default.CONST_SECCION_CARGAS_INTERES_REMUNERATORIO_DE, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return olstTokens;
        }

        #endregion

    } //Fin CAnalizadorCargas partial class
} //namespace AnalizadorNotasSimples.Analizador
