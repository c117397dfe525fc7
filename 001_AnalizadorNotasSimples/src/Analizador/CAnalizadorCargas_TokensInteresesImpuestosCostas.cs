/*
 * Builds lists of phrases that spot charge-related parts of a text: interest, taxes, where a
 * property came from, costs and expenses, enforcement surcharges, appraisal or auction values,
 * annotation letters and courts. Every method follows one pattern. It asks CLRoutinesIO for the
 * list stored under a section key in the main tokens file. If that list is empty, it fills it with
 * built-in Spanish and Catalan phrases. It then passes the list to
 * TokensSeccion_FicheroConfiguracionAnadir with the follow-up tokens file and returns what that
 * call gives back. The "De" methods build their fallback by combining another method's list with
 * connector tokens and, in extended mode, currency tokens from CONST.
 */
using System.Collections.Generic;
using AnalizadorNotasSimples.Constantes;
using AnalizadorNotasSimples.Routines;

namespace AnalizadorNotasSimples.Analizador
{
    internal partial class CAnalizadorCargas
    {
        /// <summary>
        /// Shortcut to Tokens.Default, read again on each access. Every method takes its section
        /// key from here and uses the same key for both the main-file lookup and the follow-up
        /// step.
        /// </summary>
        static Tokens S { get { return Tokens.Default; } }
        /// <summary>
        /// Shortcut to Configuracion.Default, read again on each access. It gives the two file
        /// names every method uses: CONST_FICHERO_TOKENS for the first lookup and
        /// CONST_FICHERO_TOKENS_SIGUIENTES for the final step.
        /// </summary>
        static Configuracion Config { get { return Configuracion.Default; } }
        #region Seccion Cargas Interes remuneratorio de...

        #region Interés remuneratorio de...

        /// <summary>
        /// Returns remunerative-interest phrases preceded by a connector token and, by default,
        /// also by a currency token. pbExtendido defaults to true, so a call with no argument gets
        /// the currency-prefixed form. The derived list is built only when the main tokens file has
        /// nothing under this section.
        /// </summary>
        private static List<string> TokensSeccionCargas_InteresRemuneratorioDe2(bool pbExtendido = true)
        {
            // Only emptiness is tested on this result. A section holding even one entry is used as
            // it is, and neither combination branch runs.
            var saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(S.CONST_SECCION_CARGAS_INTERES_REMUNERATORIO_DE2, Config.CONST_FICHERO_TOKENS);

            if (saResult.Count == 0)
            {
                // Whatever TokensSeccionCargas_InteresRemuneratorio2 returns becomes the base. An
                // empty base leaves the result empty in both branches, because every entry is
                // built from a base phrase.
                var saBase = TokensSeccionCargas_InteresRemuneratorio2();

                // Non-extended mode writes "connector base" for each base phrase in order, with
                // the connector changing fastest. With base A, B and connectors x, y the list is
                // "x A", "y A", "x B", "y B", which is base count times connector count entries.
                if (!pbExtendido)
                {
                    //  si la busqueda no es extendida (sin divisas)
                    for (int i = 0; i <= saBase.Count - 1; i++)
                        foreach (string sToken in CONST.Tokens_DeIntereses())
                            saResult.Add(sToken + " " + saBase[i]);
                }
                else
                {   //  si es en formato extendido, se acepta cualquier formato con divisas
                    // Extended mode also puts a currency token in front, giving "currency
                    // connector base". The loops nest base, then currency, then connector. So 2
                    // base phrases, 2 currencies and 3 connectors give 2 × 2 × 3 = 12 entries, and
                    // all entries for the first base phrase come first.
                    var saDivisas = CONST.Tokens_Euros();
                    //  añadimos primero con euros
                    saResult = new List<string>();

                    for (int i = 0; i <= saBase.Count - 1; i++)
                        for (int z = 0; z <= saDivisas.Count - 1; z++)
                            foreach (string sToken in CONST.Tokens_DeIntereses())
                                saResult.Add(saDivisas[z] + " " + sToken + " " + saBase[i]);
                }
            }
            // Both the file list and the built list pass through this step with the follow-up file
            // under the same section key. The list this call returns, not the one built above, is
            // what the method gives back.
            saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(saResult, S.CONST_SECCION_CARGAS_INTERES_REMUNERATORIO_DE2, Config.CONST_FICHERO_TOKENS_SIGUIENTES);
            return saResult;
        }

        #endregion Interés remuneratorio de...

        #region Interes de demora...

        /// <summary>
        /// Late-interest headings. The fallback holds twelve Spanish forms followed by six Catalan
        /// forms, 18 entries in all.
        /// </summary>
        private static List<string> TokensSeccionCargas_InteresDemora()
        {
            var saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(S.CONST_SECCION_CARGAS_INTERES_DEMORA, Config.CONST_FICHERO_TOKENS);

            if (saResult.Count == 0)
            {
                // In each language group the colon-ended headings come first, then the annual
                // forms, then the bare phrases. So "INTERESES DE DEMORA:" comes before "INTERESES
                // DE DEMORA", which is a prefix of it. Reordering changes which variant is met
                // first when the list is read in order.
                saResult.Add("INTERESES DE DEMORA:");
                saResult.Add("INTERES DE DEMORA:");
                saResult.Add("INTERESES MORATORIOS:");
                saResult.Add("INTERES MORATORIO:");
                saResult.Add("INTERESES DE DEMORA ANUAL");
                saResult.Add("INTERES DE DEMORA ANUAL");
                saResult.Add("INTERESES MORATORIOS ANUALES");
                saResult.Add("INTERES MORATORIO ANUAL");
                saResult.Add("INTERESES DE DEMORA");
                saResult.Add("INTERES DE DEMORA");
                saResult.Add("INTERESES MORATORIOS");
                saResult.Add("INTERES MORATORIO");

                saResult.Add("INTERESSOS DE DEMORA:");
                saResult.Add("INTERESSOS MORATORIS:");
                saResult.Add("INTERESSOS DE DEMORA ANUAL");
                saResult.Add("INTERESSOS MORATORIS ANUAL");
                saResult.Add("INTERESSOS DE DEMORA");
                saResult.Add("INTERESSOS MORATORIS");
            }
            saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(saResult, S.CONST_SECCION_CARGAS_INTERES_DEMORA, Config.CONST_FICHERO_TOKENS_SIGUIENTES);
            return saResult;
        }

        /// <summary>
        /// Single words for late interest, used as the base of
        /// TokensSeccionCargas_InteresDemoraDe2. The fallback has three entries: two Spanish and
        /// one Catalan.
        /// </summary>
        private static List<string> TokensSeccionCargas_InteresDemora2()
        {
            var saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(S.CONST_SECCION_CARGAS_INTERES_DEMORA2, Config.CONST_FICHERO_TOKENS);

            if (saResult.Count == 0)
            {
                saResult.Add("DEMORA");
                saResult.Add("MORATORIOS");

                saResult.Add("MORATORIS");
            }
            saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(saResult, S.CONST_SECCION_CARGAS_INTERES_DEMORA2, Config.CONST_FICHERO_TOKENS_SIGUIENTES);
            return saResult;
        }

        /// <summary>
        /// Same derivation as TokensSeccionCargas_InteresRemuneratorioDe2, but built on the full
        /// headings from TokensSeccionCargas_InteresDemora. Since those headings include
        /// colon-ended ones, a derived entry can end in a colon, such as "x INTERESES DE DEMORA:"
        /// for a connector x.
        /// </summary>
        private static List<string> TokensSeccionCargas_InteresDemoraDe(bool pbExtendido = true)
        {
            var saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(S.CONST_SECCION_CARGAS_INTERES_DEMORA_DE, Config.CONST_FICHERO_TOKENS);

            if (saResult.Count == 0)
            {
                // If this base holds the 18 fallback headings unchanged, non-extended mode gives
                // 18 × connector count entries. Extended mode gives 18 × currency count ×
                // connector count.
                var saBase = TokensSeccionCargas_InteresDemora();

                if (!pbExtendido)
                {
                    //  si la busqueda no es extendida (sin divisas)
                    for (int i = 0; i <= saBase.Count - 1; i++)
                        foreach (string sToken in CONST.Tokens_DeIntereses())
                            saResult.Add(sToken + " " + saBase[i]);
                }
                else
                {   //  si es en formato extendido, se acepta cualquier formato con divisas
                    var saDivisas = CONST.Tokens_Euros();
                    //  añadimos primero con euros
                    saResult = new List<string>();

                    for (int i = 0; i <= saBase.Count - 1; i++)
                        for (int z = 0; z <= saDivisas.Count - 1; z++)
                            foreach (string sToken in CONST.Tokens_DeIntereses())
                                saResult.Add(saDivisas[z] + " " + sToken + " " + saBase[i]);
                }
            }
            saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(saResult, S.CONST_SECCION_CARGAS_INTERES_DEMORA_DE, Config.CONST_FICHERO_TOKENS_SIGUIENTES);
            return saResult;
        }

        /// <summary>
        /// Like TokensSeccionCargas_InteresDemoraDe, but built on the single words from
        /// TokensSeccionCargas_InteresDemora2, so entries are short, such as a connector followed
        /// by "DEMORA". With the 3 fallback words and 2 currency tokens, extended mode gives 6 ×
        /// connector count entries.
        /// </summary>
        private static List<string> TokensSeccionCargas_InteresDemoraDe2(bool pbExtendido = true)
        {
            var saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(S.CONST_SECCION_CARGAS_INTERES_DEMORA_DE2, Config.CONST_FICHERO_TOKENS);

            if (saResult.Count == 0)
            {
                var saBase = TokensSeccionCargas_InteresDemora2();

                if (!pbExtendido)
                {
                    //  si la busqueda no es extendida (sin divisas)
                    for (int i = 0; i <= saBase.Count - 1; i++)
                        foreach (string sToken in CONST.Tokens_DeIntereses())
                            saResult.Add(sToken + " " + saBase[i]);
                }
                else
                {   //  si es en formato extendido, se acepta cualquier formato con divisas
                    var saDivisas = CONST.Tokens_Euros();
                    //  añadimos primero con euros
                    saResult = new List<string>();

                    for (int i = 0; i <= saBase.Count - 1; i++)
                        for (int z = 0; z <= saDivisas.Count - 1; z++)
                            foreach (string sToken in CONST.Tokens_DeIntereses())
                                saResult.Add(saDivisas[z] + " " + sToken + " " + saBase[i]);
                }
            }
            saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(saResult, S.CONST_SECCION_CARGAS_INTERES_DEMORA_DE2, Config.CONST_FICHERO_TOKENS_SIGUIENTES);
            return saResult;
        }

        #endregion Interes de demora...

        #region Impuesto

        /// <summary>
        /// Tax phrases: the transfer and stamp duty names with their abbreviations, urban-planning
        /// encumbrance phrases and a generic tax phrase. The Spanish group comes first, then the
        /// Catalan one.
        /// </summary>
        private static List<string> TokensSeccionCargas_Impuesto()
        {
            var saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(S.CONST_SECCION_CARGAS_IMPUESTO, Config.CONST_FICHERO_TOKENS);

            if (saResult.Count == 0)
            {
                // The full tax name comes first, then the combined abbreviations, then the single
                // ones "TP", "ITP" and "AJD". The single abbreviations appear inside the longer
                // forms and are listed after them.
                saResult.Add("TRANSMISIONES PATRIMONIALES Y ACTOS JURIDICOS DOCUMENTADOS");
                saResult.Add("TP Y AJD");
                saResult.Add("ITP Y AJD");
                saResult.Add("TP/AJD");
                saResult.Add("ITP/AJD");
                saResult.Add("TP");
                saResult.Add("ITP");
                saResult.Add("AJD");

                saResult.Add("AFECCION URBANISTICA");
                saResult.Add("LIMITACION URBANISTICA");

                saResult.Add("IMPUESTO DE OTROS");

                saResult.Add("TRANSMISSIONS PATRIMONIALS I ACTES JURIDICS DOCUMENTATS");
                saResult.Add("ITP I AJD");
                saResult.Add("AFECCIO URBANISTICA");
                saResult.Add("LIMITACIO URBANISTICA");

                saResult.Add("IMPOST D'ALTRES");
            }
            saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(saResult, S.CONST_SECCION_CARGAS_IMPUESTO, Config.CONST_FICHERO_TOKENS_SIGUIENTES);
            return saResult;
        }

        /// <summary>
        /// Connecting phrases that introduce a tax, two Spanish and two Catalan. They are kept
        /// under their own section key, apart from TokensSeccionCargas_Impuesto, so each list can
        /// be overridden on its own in the tokens file.
        /// </summary>
        private static List<string> TokensSeccionCargas_Impuesto2()
        {
            var saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(S.CONST_SECCION_CARGAS_IMPUESTO2, Config.CONST_FICHERO_TOKENS);

            if (saResult.Count == 0)
            {
                saResult.Add("POR EL IMPUESTO SOBRE");
                saResult.Add("PUEDA GIRARSE POR");

                saResult.Add("PER L'IMPOST SOBRE");
                saResult.Add("PUGUI GIRAR-SE PER");
            }
            saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(saResult, S.CONST_SECCION_CARGAS_IMPUESTO2, Config.CONST_FICHERO_TOKENS_SIGUIENTES);
            return saResult;
        }

        #endregion Impuesto

        #region Procedencia

        /// <summary>
        /// Phrases stating where a property came from, three per language. The Catalan entries
        /// follow the same order as the Spanish ones.
        /// </summary>
        private static List<string> TokensSeccionCargas_Procedencia()
        {
            var saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(S.CONST_SECCION_CARGAS_PROCEDENCIA, Config.CONST_FICHERO_TOKENS);

            if (saResult.Count == 0)
            {
                saResult.Add("POR SU PROCEDENCIA");
                saResult.Add("POR RAZON DE SU ORIGEN");
                saResult.Add("POR PROCEDENCIA DE LA FINCA");

                saResult.Add("PER LA SEVA PROCEDENCIA");
                saResult.Add("PER RAO DEL SEU ORIGEN");
                saResult.Add("PER PROCEDENCIA DE LA FINCA");
            }
            saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(saResult, S.CONST_SECCION_CARGAS_PROCEDENCIA, Config.CONST_FICHERO_TOKENS_SIGUIENTES);
            return saResult;
        }

        /// <summary>
        /// Words naming the source property, such as a parent property or a horizontal division.
        /// "DIVISIÓ HORITZONTAL" is the only fallback literal in this class written with an accent.
        /// Its Spanish counterpart is written without one.
        /// </summary>
        private static List<string> TokensSeccionCargas_ImpuestoProcedencia()
        {
            var saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(S.CONST_SECCION_CARGAS_IMPUESTO_PROCEDENCIA, Config.CONST_FICHERO_TOKENS);

            if (saResult.Count == 0)
            {
                saResult.Add("FINCA MATRIZ");
                saResult.Add("DIVISION HORIZONTAL");

                saResult.Add("FINCA MATRIU");
                saResult.Add("DIVISIÓ HORITZONTAL");
            }
            saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(saResult, S.CONST_SECCION_CARGAS_IMPUESTO_PROCEDENCIA, Config.CONST_FICHERO_TOKENS_SIGUIENTES);
            return saResult;
        }

        #endregion Procedencia

        #region Costas

        /// <summary>
        /// Costs-and-expenses headings, 28 fallback entries. Each language group runs from paired
        /// phrases with a colon, to the same without a colon, to single words with a colon, to
        /// phrases starting with "POR" or "PER", and ends with the bare words.
        /// </summary>
        private static List<string> TokensSeccionCargas_Costas()
        {
            var saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(S.CONST_SECCION_CARGAS_COSTAS, Config.CONST_FICHERO_TOKENS);

            if (saResult.Count == 0)
            {
                saResult.Add("COSTAS Y GASTOS:");
                saResult.Add("COSTES Y GASTOS:");
                saResult.Add("COSTE Y GASTO:");

                saResult.Add("COSTAS Y GASTOS");
                saResult.Add("COSTES Y GASTOS");
                saResult.Add("COSTE Y GASTO");

                saResult.Add("COSTAS:");
                saResult.Add("COSTES:");
                saResult.Add("COSTE:");

                saResult.Add("POR COSTAS RESULTA SER");
                saResult.Add("POR COSTAS");
                saResult.Add("COSTAS");
                saResult.Add("COSTES");
                saResult.Add("COSTE");

                saResult.Add("COSTES I DESPESES:");
                saResult.Add("COSTOS I DESPESES:");
                saResult.Add("COST I DESPESA:");

                saResult.Add("COSTES I DESPESES");
                saResult.Add("COSTOS I DESPESES");
                saResult.Add("COST I DESPESA");

                // "COSTES:" here and "COSTES" a few lines below already appear in the Spanish
                // group, so the fallback list holds those strings twice. Nothing in this method
                // removes the repeats.
                saResult.Add("COSTES:");
                saResult.Add("COSTOS:");
                saResult.Add("COST:");

                saResult.Add("PER COSTES RESULTA SER");
                saResult.Add("PER COSTES");
                saResult.Add("COSTES");
                saResult.Add("COSTOS");
                saResult.Add("COST");
            }
            saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(saResult, S.CONST_SECCION_CARGAS_COSTAS, Config.CONST_FICHERO_TOKENS_SIGUIENTES);
            return saResult;
        }

        /// <summary>
        /// Expenses-first version of TokensSeccionCargas_Costas, such as "GASTOS Y COSTES:" where
        /// that method has "COSTAS Y GASTOS:". It keeps the same colon, no-colon and bare-word
        /// order in both languages, 22 fallback entries in all.
        /// </summary>
        private static List<string> TokensSeccionCargas_Gastos()
        {
            var saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(S.CONST_SECCION_CARGAS_GASTOS, Config.CONST_FICHERO_TOKENS);

            if (saResult.Count == 0)
            {
                saResult.Add("GASTOS Y COSTES:");
                saResult.Add("GASTOS Y COSTAS:");
                saResult.Add("GASTO Y COSTE:");

                saResult.Add("GASTOS Y COSTES");
                saResult.Add("GASTOS Y COSTAS");
                saResult.Add("GASTO Y COSTE");

                saResult.Add("POR GASTOS RESULTA SER");
                saResult.Add("POR GASTOS");
                saResult.Add("GASTOS:");
                saResult.Add("GASTO:");
                saResult.Add("GASTOS");
                saResult.Add("GASTO");

                saResult.Add("DESPESES I COSTOS:");
                saResult.Add("DESPESES I COSTES:");
                saResult.Add("DESPESA I COST:");

                saResult.Add("DESPESES I COSTOS");
                saResult.Add("DESPESES I COSTES");
                saResult.Add("DESPESA I COST");

                saResult.Add("DESPESES:");
                saResult.Add("DESPESA:");
                saResult.Add("DESPESES");
                saResult.Add("DESPESA");
            }
            saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(saResult, S.CONST_SECCION_CARGAS_GASTOS, Config.CONST_FICHERO_TOKENS_SIGUIENTES);
            return saResult;
        }

        /// <summary>
        /// Built on TokensSeccionCargas_Costas with the same non-extended and extended combinations
        /// as the interest methods. The connectors here also come from CONST.Tokens_DeIntereses, so
        /// cost phrases use the same connectors as interest phrases.
        /// </summary>
        private static List<string> TokensSeccionCargas_CostasDe(bool pbExtendido = true)
        {
            var saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(S.CONST_SECCION_CARGAS_COSTAS_DE, Config.CONST_FICHERO_TOKENS);

            if (saResult.Count == 0)
            {
                var saBase = TokensSeccionCargas_Costas();

                if (!pbExtendido)
                {
                    //  si la busqueda no es extendida (sin divisas)
                    for (int i = 0; i <= saBase.Count - 1; i++)
                        foreach (string sToken in CONST.Tokens_DeIntereses())
                            saResult.Add(sToken + " " + saBase[i]);
                }
                else
                {   //  si es en formato extendido, se acepta cualquier formato con divisas
                    var saDivisas = CONST.Tokens_Euros();
                    //  añadimos primero con euros
                    saResult = new List<string>();

                    for (int i = 0; i <= saBase.Count - 1; i++)
                        for (int z = 0; z <= saDivisas.Count - 1; z++)
                            foreach (string sToken in CONST.Tokens_DeIntereses())
                                saResult.Add(saDivisas[z] + " " + sToken + " " + saBase[i]);
                }
            }
            saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(saResult, S.CONST_SECCION_CARGAS_COSTAS_DE, Config.CONST_FICHERO_TOKENS_SIGUIENTES);
            return saResult;
        }

        /// <summary>
        /// Same derivation over TokensSeccionCargas_Gastos. If its 22 fallback entries are the
        /// base, extended mode gives 22 × currency count × connector count entries, grouped by
        /// expense phrase.
        /// </summary>
        private static List<string> TokensSeccionCargas_GastosDe(bool pbExtendido = true)
        {
            var saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(S.CONST_SECCION_CARGAS_GASTOS_DE, Config.CONST_FICHERO_TOKENS);

            if (saResult.Count == 0)
            {
                var saBase = TokensSeccionCargas_Gastos();

                if (!pbExtendido)
                {
                    //  si la busqueda no es extendida (sin divisas)
                    for (int i = 0; i <= saBase.Count - 1; i++)
                        foreach (string sToken in CONST.Tokens_DeIntereses())
                            saResult.Add(sToken + " " + saBase[i]);
                }
                else
                {   //  si es en formato extendido, se acepta cualquier formato con divisas
                    var saDivisas = CONST.Tokens_Euros();
                    //  añadimos primero con euros
                    saResult = new List<string>();

                    for (int i = 0; i <= saBase.Count - 1; i++)
                        for (int z = 0; z <= saDivisas.Count - 1; z++)
                            foreach (string sToken in CONST.Tokens_DeIntereses())
                                saResult.Add(saDivisas[z] + " " + sToken + " " + saBase[i]);
                }
            }
            saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(saResult, S.CONST_SECCION_CARGAS_GASTOS_DE, Config.CONST_FICHERO_TOKENS_SIGUIENTES);
            return saResult;
        }

        #endregion Costas

        #region Recargo de apremio de...

        /// <summary>
        /// Enforcement-surcharge phrases, five per language. They run from the longest form ending
        /// in "DE" down to the short word followed by a colon.
        /// </summary>
        private static List<string> TokensSeccionCargas_RecargoApremio()
        {
            var saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(S.CONST_SECCION_CARGAS_RECARGO_APREMIO, Config.CONST_FICHERO_TOKENS);

            if (saResult.Count == 0)
            {
                saResult.Add("RECARGO DE APREMIO DE");
                saResult.Add("RECARGO DE APREMIO");
                saResult.Add("APREMIO DE:");
                saResult.Add("APREMIO DE");
                saResult.Add("APREMIO:");

                saResult.Add("RECARREC DE CONSTRENYIMENT DE");
                saResult.Add("RECARREC DE CONSTRENYIMENT");
                saResult.Add("CONSTRENYIMENT DE:");
                saResult.Add("CONSTRENYIMENT DE");
                saResult.Add("CONSTRENYIMENT:");
            }
            saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(saResult, S.CONST_SECCION_CARGAS_RECARGO_APREMIO, Config.CONST_FICHERO_TOKENS_SIGUIENTES);
            return saResult;
        }

        /// <summary>
        /// Built on TokensSeccionCargas_RecargoApremio. Several base entries already end in "DE",
        /// so a derived entry can read "x RECARGO DE APREMIO DE" for a connector x.
        /// </summary>
        private static List<string> TokensSeccionCargas_RecargoApremioDe(bool pbExtendido = true)
        {
            var saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(S.CONST_SECCION_CARGAS_RECARGO_APREMIO_DE, Config.CONST_FICHERO_TOKENS);

            if (saResult.Count == 0)
            {
                var saBase = TokensSeccionCargas_RecargoApremio();

                if (!pbExtendido)
                {
                    //  si la busqueda no es extendida (sin divisas)
                    for (int i = 0; i <= saBase.Count - 1; i++)
                        foreach (string sToken in CONST.Tokens_DeIntereses())
                            saResult.Add(sToken + " " + saBase[i]);
                }
                else
                {   //  si es en formato extendido, se acepta cualquier formato con divisas
                    var saDivisas = CONST.Tokens_Euros();
                    //  añadimos primero con euros
                    saResult = new List<string>();

                    for (int i = 0; i <= saBase.Count - 1; i++)
                        for (int z = 0; z <= saDivisas.Count - 1; z++)
                            foreach (string sToken in CONST.Tokens_DeIntereses())
                                saResult.Add(saDivisas[z] + " " + sToken + " " + saBase[i]);
                }
            }
            saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(saResult, S.CONST_SECCION_CARGAS_RECARGO_APREMIO_DE, Config.CONST_FICHERO_TOKENS_SIGUIENTES);
            return saResult;
        }

        #endregion Recargo de apremio de...

        #region Valor tasacion

        /// <summary>
        /// Appraisal and auction-value phrases in four groups: Spanish auction, Spanish appraisal,
        /// Catalan auction and Catalan appraisal. Each group runs from "CON UN VALOR ..." or "AMB
        /// UN VALOR ..." phrases down to short forms such as "TASADA" or "TAXAT".
        /// </summary>
        private static List<string> TokensSeccionCargas_ValorTasacion()
        {
            var saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(S.CONST_SECCION_CARGAS_VALOR_TASACION, Config.CONST_FICHERO_TOKENS);

            if (saResult.Count == 0)
            {
                saResult.Add("CON UN VALOR DE SUBASTA DE");
                saResult.Add("CON UN VALOR DE SUBASTA");
                saResult.Add("VALOR DE SUBASTA DE");
                saResult.Add("VALOR DE SUBASTA");
                saResult.Add("EFECTOS DE SUBASTA");
                saResult.Add("EFECTO DE SUBASTA");
                saResult.Add("SUBASTA:");
                saResult.Add("PARA LA SUBASTA");

                saResult.Add("CON UN VALOR DE TASACION DE");
                saResult.Add("CON UN VALOR DE TASACION");
                saResult.Add("VALOR DE TASACION DE");
                saResult.Add("VALOR DE TASACION");
                saResult.Add("EFECTOS DE TASACION");
                saResult.Add("EFECTO DE TASACION");
                saResult.Add("TASACION:");
                saResult.Add("TASANDOSE");
                saResult.Add("TASADA");

                saResult.Add("AMB UN VALOR DE SUBHASTA DE");
                saResult.Add("AMB UN VALOR DE SUBHASTA");
                saResult.Add("VALOR DE SUBHASTA DE");
                saResult.Add("VALOR DE SUBHASTA");
                saResult.Add("EFECTES DE SUBHASTA");
                saResult.Add("EFECTE DE SUBHASTA");
                saResult.Add("SUBHASTA:");
                saResult.Add("PER A LA SUBHASTA");

                saResult.Add("AMB UN VALOR TAXACIO DE");
                saResult.Add("AMB UN VALOR DE TAXACIO");
                saResult.Add("VALOR TAXACIO DE");
                saResult.Add("VALOR DE TAXACIO");
                saResult.Add("EFECTES DE TAXACIO");
                saResult.Add("EFECTE DE TAXACIO");
                saResult.Add("TAXACIO:");
                saResult.Add("TAXAT");
            }
            saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(saResult, S.CONST_SECCION_CARGAS_VALOR_TASACION, Config.CONST_FICHERO_TOKENS_SIGUIENTES);
            return saResult;
        }

        #endregion Valor tasacion

        #region Letra anotacion

        /// <summary>
        /// Annotation-letter phrases, from "ANOTADO CON LA LETRA" down to "LETRA", then the Catalan
        /// "LLETRA" forms in the same order. "LETRA" is contained in "LLETRA", so text holding the
        /// Catalan word also holds the Spanish one.
        /// </summary>
        private static List<string> TokensSeccionCargas_LetraAnotacion()
        {
            var saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(S.CONST_SECCION_CARGAS_LETRA_ANOTACION, Config.CONST_FICHERO_TOKENS);

            if (saResult.Count == 0)
            {
                saResult.Add("ANOTADO CON LA LETRA");
                saResult.Add("ANOTACION LETRA");
                saResult.Add("CON LA LETRA");
                saResult.Add("LETRA:");
                saResult.Add("LETRA");

                saResult.Add("ANOTAT AMB LA LLETRA");
                saResult.Add("ANOTACIO LLETRA");
                saResult.Add("AMB LA LLETRA");
                saResult.Add("LLETRA:");
                saResult.Add("LLETRA");
            }
            saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(saResult, S.CONST_SECCION_CARGAS_LETRA_ANOTACION, Config.CONST_FICHERO_TOKENS_SIGUIENTES);
            return saResult;
        }

        #endregion Letra anotacion

        /// <summary>
        /// Words for a court or a judge on their own, two per language. As with the other sections,
        /// a non-empty file section replaces all four fallback words before the follow-up step
        /// runs.
        /// </summary>
        private static List<string> TokensSeccionCargas_SoloJuzgado()
        {
            var saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(S.CONST_SECCION_CARGAS_SOLO_JUZGADO, Config.CONST_FICHERO_TOKENS);

            if (saResult.Count == 0)
            {
                saResult.Add("JUZGADO");
                saResult.Add("JUEZ");

                saResult.Add("JUTJAT");
                saResult.Add("JUTGE");
            }
            saResult = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(saResult, S.CONST_SECCION_CARGAS_SOLO_JUZGADO, Config.CONST_FICHERO_TOKENS_SIGUIENTES);
            return saResult;
        }

        #endregion Seccion Cargas Interes remuneratorio de...
    }
}
