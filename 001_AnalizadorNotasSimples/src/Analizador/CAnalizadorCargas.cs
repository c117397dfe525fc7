/*
 * Supplies the phrase lists used to sort a charge (carga) entry by kind (tax liens, planning
 * charges, payments, mortgages and their changes, attachments, certifications and easements), plus
 * one helper that builds a mortgage label from a description. Every list method follows the same
 * three steps: read a named section of the main tokens file through
 * CLRoutinesIO.TokensSeccion_FicheroConfiguracion; fill in a built-in Spanish-then-Catalan list
 * only when that read returns no entries; then pass the list, the same section key and the second
 * tokens file to TokensSeccion_FicheroConfiguracionAnadir and return what that call gives back.
 * All members are static and keep no state in this class, so each call builds its list anew.
 */
using System;
using System.Collections.Generic;

using AnalizadorNotasSimples.Routines;
using AnalizadorNotasSimples.Constantes;

namespace AnalizadorNotasSimples.Analizador
{
    partial class CAnalizadorCargas
    {
        #region TOKENS ANALIZADOR.

        /// en: Returns a list of tokens section. When the carga is associated to a deed.
        /// es: Devuelve una lista de tokens sección. Cuando la carga está asociada a una afección.
        public static List<string> TokensSeccionCargas_EsAfeccion()
        {
            // The section key from Tokens.Default selects which block of the main tokens file is
            // read. A non-empty result is used as it stands and the built-in defaults below are
            // skipped entirely, so a file section with even one entry replaces all of them.
            List<string> lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_ES_AFECCION, Configuracion.Default.CONST_FICHERO_TOKENS);
            // Zero entries is the only trigger for the defaults, so this first file read and the
            // built-in phrases are never mixed in one list.
            if (lTokens.Count == 0)
            {
                #region INICIALIZAR ELEMENTOS DE LA LISTA.

                // Defaults are upper case and unaccented, Spanish phrases first and Catalan ones
                // after. Here several longer phrases come before shorter ones they contain, e.g.
                // "UNA AFECCION" and "NOTA DE AFECCION" ahead of "AFECCION". The list keeps the
                // order in which entries are added.
                lTokens.Add("UNA AFECCION");
                
                lTokens.Add("NOTA DE AFECCION");
                lTokens.Add("AFECCION");
                
                lTokens.Add("AFECTA AL PAGO");
                lTokens.Add("AFECTA POR RAZON DE SU ORIGEN");
                
                // "AFECTA" is added here and again in the Catalan group below, where the word is
                // spelled the same. The default list therefore holds it twice, and nothing in this
                // method removes repeats.
                lTokens.Add("AFECTA");
                lTokens.Add("ESTA FINCA QUEDA AFECTA");
                
                lTokens.Add("ALEGADA EXENCION");
                lTokens.Add("NOTA FISCAL");
                lTokens.Add("CARGA/AFECCION");
                
                // Catalan counterparts of the Spanish phrases start here and follow the same order
                // of groups.
                lTokens.Add("UNA AFECCIO");

                lTokens.Add("NOTA DE AFECCIO");
                lTokens.Add("AFECCIO");

                lTokens.Add("AFECTA AL PAGAMENT");
                lTokens.Add("AFECTA PER RAO DEL SEU ORIGEN");
                
                lTokens.Add("AFECTA");
                lTokens.Add("AQUESTA FINCA QUEDA AFECTA");

                lTokens.Add("LEGADA EXEMPCIO");

                lTokens.Add("CARREGA/AFECCIO");

                #endregion
            }

            // Runs on both paths, whether the list came from the file or from the defaults. It
            // uses the same section key with the second tokens file. The list returned by that
            // call, not the local one, is what the caller receives.
            lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lTokens, Tokens.Default.CONST_SECCION_CARGAS_ES_AFECCION, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return lTokens;
        }

        /// en: Returns a list of tokens section. When the carga is associated to a deed.
        /// es: Devuelve una lista de tokens sección. Cuando la carga está asociada a una afección.
        public static List<string> TokensSeccionCargas_EsAfeccionSolo()
        {
            // Same read-then-default pattern under its own section key. These defaults are whole
            // statements that fiscal liens exist on the property, not the short lien phrases of
            // TokensSeccionCargas_EsAfeccion.
            List<string> lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_ES_AFECCION_SOLO, Configuracion.Default.CONST_FICHERO_TOKENS);
            if (lTokens.Count == 0)
            {
                #region INICIALIZAR ELEMENTOS DE LA LISTA.

                // Two Spanish statements followed by their two Catalan translations; four defaults
                // in all.
                lTokens.Add("HAY AFECCIONES FISCALES");
                
                lTokens.Add("FINCA CON AFECCIONES FISCALES");

                lTokens.Add("HI HA AFECCIONS FISCALS");

                lTokens.Add("FINCA AMB AFECCIONS FISCALS");
                
                #endregion
            }

            // Second-file step, as in every list method here.
            lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lTokens, Tokens.Default.CONST_SECCION_CARGAS_ES_AFECCION_SOLO, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return lTokens;
        }

        /// en: Returns a list of tokens section. When the carga is associated to a urban issues.
        /// es: Devuelve una lista de tokens sección. Cuando la carga está asociada a limitaciones urbanísticas.
        public static List<string> TokensSeccionCargas_EsCargaUrbanistica()
        {
            // Reads the planning-charge section of the main tokens file; the defaults below are
            // used only if that section is empty.
            List<string> lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_ES_CARGA_URBANISTICA, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (lTokens.Count == 0)
            {
                #region INICIALIZAR ELEMENTOS DE LA LISTA.

                // Spanish groups come first: charges, then limitations, then phrases about
                // development costs. The Catalan groups that follow repeat that order. Singular
                // and plural forms are separate entries.
                lTokens.Add("UNA CARGA URBANISTICA");
                lTokens.Add("UNAS CARGAS URBANISTICAS");
                lTokens.Add("NOTA DE CARGA URBANISTICA");
                lTokens.Add("CARGA URBANISTICA");
                lTokens.Add("CARGAS URBANISTICAS");

                lTokens.Add("UNA LIMITACIONES URBANISTICAS");
                lTokens.Add("UNAS LIMITACION URBANISTICA");
                lTokens.Add("LIMITACIONES URBANISTICAS");
                lTokens.Add("NOTA DE LIMITACION URBANISTICA");
                lTokens.Add("LIMITACION URBANISTICA");

                // These three entries name development costs or a planning lien instead of the
                // words charge or limitation.
                lTokens.Add("AFECCION URBANISTICA");
                lTokens.Add("AFECTA A LOS GASTOS DE URBANIZACION");
                lTokens.Add("CANON DE URBANIZACION");

                // Catalan counterparts, grouped in the same order as the Spanish ones above.
                lTokens.Add("UNA CARREGA URBANISTICA");
                lTokens.Add("UNES CARREGUES URBANISTIQUES");
                lTokens.Add("NOTA DE CARREGA URBANISTICA");
                lTokens.Add("CARREGA URBANISTICA");
                lTokens.Add("CARREGUES URBANISTIQUES");

                lTokens.Add("UNA LIMITACIO URBANISTICA");
                lTokens.Add("UNES LIMITACIONS URBANISTIQUES");
                lTokens.Add("NOTA DE LIMITACIO URBANISTICA");
                lTokens.Add("LIMITACIO URBANISTICA");
                lTokens.Add("LIMITACIONS URBANISTIQUES");

                lTokens.Add("AFECCIO URBANISTICA");
                lTokens.Add("AFECTA A LES DESPESES D'URBANITZACIO");
                lTokens.Add("CANON D'URBANITZACIO");
                #endregion
            }

            lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lTokens, Tokens.Default.CONST_SECCION_CARGAS_ES_CARGA_URBANISTICA, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return lTokens;
        }

        /// en: Returns a list of tokens section. When the carga is associated to an urban issues addition.
        /// es: Devuelve una lista de tokens sección. Cuando la carga está asociada a un anexo a limitación urbanística.
        public static List<string> TokensSeccionCargas_EsCargaUrbanisticaAdicional()
        {
            // Has a section key of its own, separate from TokensSeccionCargas_EsCargaUrbanistica,
            // so the tokens file can replace this list without changing that one.
            List<string> lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_ES_CARGA_URBANISTICA_ADICIONAL, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (lTokens.Count == 0)
            {
                #region INICIALIZAR ELEMENTOS DE LA LISTA.

                // The qualified forms (liquidation, provisional, definitive) come before the bare
                // "SALDO DE LA CUENTA". The Catalan block keeps the same order and ends with
                // "SALDO DEL COMPTE".
                lTokens.Add("SALDO DE LA CUENTA DE LIQUIDACION");
                lTokens.Add("PAGO DEL SALDO DE LA LIQUIDACION");
                lTokens.Add("SALDO DE LA CUENTA PROVISIONAL");
                lTokens.Add("SALDO DE LA CUENTA DEFINITIVA");
                lTokens.Add("SALDO DE LA LIQUIDACION DEFINITIVA");
                lTokens.Add("SALDO DE LA LIQUIDACION PROVISIONAL");
                lTokens.Add("SALDO DE LA CUENTA");

                lTokens.Add("SALDO DEL COMPTE DE LIQUIDACIO");
                lTokens.Add("PAGAMENT DEL SALDO DE LA LIQUIDACIO");
                lTokens.Add("SALDO DEL COMPTE PROVISIONAL");
                lTokens.Add("SALDO DEL COMPTE DEFINITIVA");
                lTokens.Add("SALDO DE LA LIQUIDACIO DEFINITIVA");
                lTokens.Add("SALDO DE LA LIQUIDACIO PROVISIONAL");
                lTokens.Add("SALDO DEL COMPTE");
                #endregion
            }

            // Second-file step with the additional-planning section key.
            lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lTokens, Tokens.Default.CONST_SECCION_CARGAS_ES_CARGA_URBANISTICA_ADICIONAL, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return lTokens;
        }

        /// en: Returns a list of tokens section. When the carga is associated to a payment.
        /// es: Devuelve una lista de tokens sección. Cuando la carga está asociada a un pago.
        public static List<string> TokensSeccionCargas_EsPagos()
        {
            // Reads the payment section; the defaults are four Spanish and three Catalan phrases.
            List<string> lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_ES_PAGOS, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (lTokens.Count == 0)
            {
                #region INICIALIZAR ELEMENTOS DE LA LISTA.
                // Both the plural and singular "PAGADA(S) POR" forms are listed, then
                // self-assessment words. The Catalan group has no counterpart for "AUTOLIQUIDADA".
                lTokens.Add("PAGADAS POR");
                lTokens.Add("PAGADA POR");
                lTokens.Add("AUTOLIQUIDADA");
                lTokens.Add("NOTA DE AUTOLIQUIDACION");

                lTokens.Add("PAGADES PER");
                lTokens.Add("PAGADA PER");
                lTokens.Add("NOTA DE AUTOLIQUIDACIO");
                #endregion
            }

            lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lTokens, Tokens.Default.CONST_SECCION_CARGAS_ES_PAGOS, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return lTokens;
        }

        /// en: Returns a list of tokens section. When the carga is associated to an mortgage.
        /// es: Devuelve una lista de tokens sección. Cuando la carga está asociada a una hipoteca.
        public static List<string> TokensSeccionCargas_EsHipoteca()
        {
            // Reads the mortgage section of the main tokens file; the defaults cover both mortgage
            // (HIPOTECA) and loan (PRESTAMO) wording.
            List<string> lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_ES_HIPOTECA, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (lTokens.Count == 0)
            {
                #region INICIALIZAR ELEMENTOS DE LA LISTA.

                // Distribution and redistribution phrases lead. Then come article-plus-noun forms
                // such as "UNA HIPOTECA", ahead of the bare "HIPOTECA". Loan phrases close the
                // Spanish group.
                lTokens.Add("REDISTRIBUCION DE HIPOTECA");
                lTokens.Add("DISTRIBUCION DE HIPOTECA");
                lTokens.Add("REDISTRIBUCION DE PRESTAMO");
                lTokens.Add("DISTRIBUCION DE PRESTAMO");
                lTokens.Add("CON UNA HIPOTECA");

                lTokens.Add("UNA HIPOTECA");
                lTokens.Add("NOTA DE HIPOTECA");
                lTokens.Add("HIPOTECA");

                lTokens.Add("CON UN PRESTAMO");
                lTokens.Add("UN PRESTAMO");

                // The Catalan group has six entries against ten Spanish ones.
                lTokens.Add("REDISTRIBUCIO D'HIPOTECA");
                lTokens.Add("DISTRIBUCIO D'HIPOTECA");
                lTokens.Add("REDISTRIBUCIO DE PRESTEC");
                lTokens.Add("DISTRIBUCIO PRESTEC");
                lTokens.Add("AMB UNA HIPOTECA");

                lTokens.Add("UN PRESTEC");
                #endregion
            }

            lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lTokens, Tokens.Default.CONST_SECCION_CARGAS_ES_HIPOTECA, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return lTokens;
        }

        /// en: Returns a list of tokens section. When the carga is associated to an mortgage with tokens maintains action.
        /// es: Devuelve una lista de tokens sección. Cuando la carga está asociada a una hipoteca con tokens de mantener actuación.
        public static List<string> TokensSeccionCargas_HipotecaModificada()
        {
            // Unlike the other list methods, the defaults here are partly generated. Base words
            // for changed mortgages are combined with fixed lead-in phrases to build longer
            // phrases. The Spanish and Catalan sets are built apart and joined at the end.
            List<string> lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_HIPOTECA_MODIFICADA, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (lTokens.Count == 0)
            {
                #region INICIALIZAR ELEMENTOS DE LA LISTA.

                // These 14 Spanish base entries stay in the result and also serve as suffixes in
                // the loop below. An entry added here therefore also yields two prefixed phrases,
                // unless it is placed last.
                lTokens.Add("AMPLIADA Y MODIFICADA");
                lTokens.Add("MODIFICADA y AMPLIADA");

                lTokens.Add("MODIFICADA");
                lTokens.Add("UNA MODIFICACION");
                lTokens.Add("MODIFICACION");

                lTokens.Add("AMPLIADA");
                lTokens.Add("UNA AMPLIACION");
                lTokens.Add("AMPLIACION");

                lTokens.Add("UNA SUBROGACION");
                lTokens.Add("SUBROGACION");
                lTokens.Add("SUBROGADA");
                lTokens.Add("SUBROGADO");
                lTokens.Add("UNA NOVACION");
                lTokens.Add("NOVACION");

                // lAuxiliar collects the prefixed phrases: four fixed ones that end in a verb,
                // plus the ones the loop generates.
                List<string> lAuxiliar = new List<string>();

                lAuxiliar.Add("POR LA SIGUIENTE SE AMPLIA");
                lAuxiliar.Add("POR LA SIGUIENTE SE SUBROGA");
                lAuxiliar.Add("POR LA SIGUIENTE SE CAMBIA");
                lAuxiliar.Add("POR LA SIGUIENTE SE NOVA");

                // The loop covers indices 0 to Count - 2. With the 14 base entries it uses 13 of
                // them and builds 26 phrases. For example, index 2 gives "POR LA SIGUIENTE SE
                // MODIFICADA" and "POR LA SIGUIENTE QUEDA MODIFICADA". With the four fixed
                // phrases, lAuxiliar then holds 30 entries.
                for (int iTokens = 0; iTokens < lTokens.Count - 1; iTokens++)
                {
                    lAuxiliar.Add("POR LA SIGUIENTE SE " + lTokens[iTokens]);
                    lAuxiliar.Add("POR LA SIGUIENTE QUEDA " + lTokens[iTokens]);
                }

                // CLRoutinesStr.UneListas combines the base entries with the generated phrases.
                // Its result replaces lTokens, so the final join works on the combined Spanish
                // list.
                lTokens = CLRoutinesStr.UneListas(lTokens, lAuxiliar);
                 
                // The Catalan set is built the same way in its own list, so its generated phrases
                // use only Catalan base words.
                List<string> lTokensCatalan = new List<string>();

                lTokensCatalan.Add("AMPLIADA I MODIFICADA");
                lTokensCatalan.Add("MODIFICADA I AMPLIADA");
                lTokensCatalan.Add("UNA MODIFICACIO");
                lTokensCatalan.Add("MODIFICACIO");
                lTokensCatalan.Add("UNA AMPLIACIO");
                lTokensCatalan.Add("AMPLIACIO");
                lTokensCatalan.Add("UNA SUBROGACIO");
                lTokensCatalan.Add("SUBROGACIO");
                lTokensCatalan.Add("SUBROGAT");
                lTokensCatalan.Add("UNA NOVACIO");
                lTokensCatalan.Add("NOVACIO");
                // This lead-in is the last base entry, so the loop below does not use it as a
                // suffix.
                lTokensCatalan.Add("PER LA SEGÜENT ES");

                // lAuxiliar is reused. Clearing it here leaves only the three Catalan fixed
                // phrases and the phrases the next loop generates for the Catalan join.
                lAuxiliar.Clear();
                lAuxiliar.Add("PER LA SEGÜENT ES AMPLIA");
                lAuxiliar.Add("PER LA SEGÜENT ES SUBROGA");
                lAuxiliar.Add("PER LA SEGÜENT ES CANVIA");
                // With 12 Catalan base entries the loop covers indices 0 to 10 and builds 22
                // phrases, e.g. "PER LA SEGÜENT QUEDA SUBROGAT" from index 8. With the three fixed
                // phrases, lAuxiliar holds 25.
                for (int iTokens = 0; iTokens < lTokensCatalan.Count - 1; iTokens++)
                {
                    lAuxiliar.Add("PER LA SEGÜENT SE " + lTokensCatalan[iTokens]);
                    lAuxiliar.Add("PER LA SEGÜENT QUEDA " + lTokensCatalan[iTokens]);
                }

                lTokensCatalan = CLRoutinesStr.UneListas(lTokensCatalan, lAuxiliar);
                // The combined Spanish list comes first and the Catalan one second. This joined
                // list goes on to the second-file step.
                lTokens = CLRoutinesStr.UneListas(lTokens, lTokensCatalan);
                #endregion
            }

            lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lTokens, Tokens.Default.CONST_SECCION_CARGAS_HIPOTECA_MODIFICADA, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return lTokens;
        }

        /// en: Returns a list of tokens section. When the carga is associated to an mortgage.
        /// es: Devuelve una lista de tokens sección. Cuando la carga está asociada a una hipoteca.
        public static List<string> TokensSeccionCargas_EsHipotecaModificaciones()
        {
            // Unlike TokensSeccionCargas_HipotecaModificada, nothing here is generated; each
            // default is written out. The lead-ins "POR LA SIGUIENTE SE" and "POR LA SIGUIENTE
            // QUEDA" appear on their own, not prefixed to other words.
            List<string> lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_ES_HIPOTECA_MODIFICACIONES, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (lTokens.Count == 0)
            {
                #region INICIALIZAR ELEMENTOS DE LA LISTA.

                lTokens.Add("AMPLIADA Y MODIFICADA");
                lTokens.Add("MODIFICADA Y AMPLIADA");

                // Each change is listed with the article, with "DE" alone and with no connector,
                // as separate entries. The loan forms below repeat that pattern.
                lTokens.Add("AMPLIACION DE LA HIPOTECA");
                lTokens.Add("AMPLIACION DE HIPOTECA");
                lTokens.Add("AMPLIACION HIPOTECA");
                lTokens.Add("MODIFICACION DE LA HIPOTECA");
                lTokens.Add("MODIFICACION DE HIPOTECA");
                lTokens.Add("MODIFICACION HIPOTECA");
                lTokens.Add("MODIFICADA LA HIPOTECA");
                lTokens.Add("MODIFICADA HIPOTECA");
                lTokens.Add("MODIFICADAS LAS CONDICIONES DE HIPOTECA");
                lTokens.Add("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA");

                lTokens.Add("AMPLIACION DEL PRESTAMO");
                lTokens.Add("AMPLIACION DE PRESTAMO");
                lTokens.Add("AMPLIACION PRESTAMO");
                lTokens.Add("MODIFICACION DEL PRESTAMO");
                lTokens.Add("MODIFICACION DE PRESTAMO");
                lTokens.Add("MODIFICACION PRESTAMO");
                lTokens.Add("MODIFICADO EL PRESTAMO");
                lTokens.Add("MODIFICADO PRESTAMO");
                lTokens.Add("MODIFICADAS LAS CONDICIONES DEl PRESTAMO");
                lTokens.Add("MODIFICADAS LAS CONDICIONES DE PRESTAMO");

                // Subrogation and novation words come bare, with no mention of mortgage or loan.
                lTokens.Add("MODIFICADA POR NOVACION");
                lTokens.Add("SUBROGACION");
                lTokens.Add("SUBROGADA");
                lTokens.Add("SUBROGADO");
                lTokens.Add("NOVACION");

                lTokens.Add("POR LA SIGUIENTE SE");
                lTokens.Add("POR LA SIGUIENTE QUEDA");
                
                #region CATALAN.
                // Catalan block in the same order, ending with the single lead-in "PER LA SEGÜENT
                // ES".
                lTokens.Add("AMPLIADA I MODIFICADA");
                lTokens.Add("MODIFICADA I AMPLIADA");

                lTokens.Add("AMPLIACIO DE LA HIPOTECA");
                lTokens.Add("AMPLIACIO D'HIPOTECA");
                lTokens.Add("AMPLIACIO HIPOTECA");
                lTokens.Add("MODIFICACIO DE LA HIPOTECA");
                lTokens.Add("MODIFICACIO D'HIPOTECA");
                lTokens.Add("MODIFICACIO HIPOTECA");
                lTokens.Add("MODIFICADES LES CONDICIONS D'HIPOTECA");
                lTokens.Add("MODIFICADES LES CONDICIONS DE LA HIPOTECA");

                lTokens.Add("AMPLIACIO DEL PRESTEC");
                lTokens.Add("AMPLIACIO DE PRESTEC");
                lTokens.Add("AMPLIACIO PRESTEC");
                lTokens.Add("MODIFICACIO DEL PRESTEC");
                lTokens.Add("MODIFICACIO DE PRESTEC");
                lTokens.Add("MODIFICACIO PRESTEC");
                lTokens.Add("MODIFICAT EL PRESTEC");
                lTokens.Add("MODIFICAT PRESTEC");
                lTokens.Add("MODIFICADES LES CONDICIONS DEL PRESTEC");
                lTokens.Add("MODIFICADES LES CONDICIONS DE PRESTEC");

                lTokens.Add("MODIFICADA PER NOVACIO");
                lTokens.Add("SUBROGACIO");
                lTokens.Add("SUBROGAT");
                lTokens.Add("NOVACIO");

                lTokens.Add("PER LA SEGÜENT ES");
                #endregion

                #endregion
            }

            // Second-file step with the mortgage-changes section key.
            lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lTokens, Tokens.Default.CONST_SECCION_CARGAS_ES_HIPOTECA_MODIFICACIONES, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return lTokens;
        }

        /// en: Returns a label with the kind of mortgage.
        /// es: Devuelve una etiqueta con el tipo de hipoteca.
        public static string TokensSeccionCargas_HipotecaModificadaEtiqueta(string psDescripcion)
        {
            // The label always starts with the mortgage type literal. Each of the four checks
            // below is independent, so a description can add zero to four suffixes. They are
            // always added in the order AMPLICACION, MODIFICACION, SUBROGACION, NOVACION.
            string sSalida = Literales.Default.CONST_TIPO_CARGA_HIPOTECAS;

            // string.IndexOf(string) compares with the current culture and is case-sensitive, so a
            // literal must appear in the same case to count. A null psDescripcion throws
            // NullReferenceException here. Example: a description containing both the AMPLICACION
            // and MODIFICACION literals yields the base literal, then " - " and the AMPLICACION
            // label, then " - " and the MODIFICACION label.
            if (psDescripcion.IndexOf(Literales.Default.CONST_TIPO_CARGA_HIPOTECAS_AMPLICACION) >= 0)
                sSalida += " - " + Literales.Default.CONST_TIPO_CARGA_HIPOTECAS_AMPLICACION_ETIQUETA;
            
            if (psDescripcion.IndexOf(Literales.Default.CONST_TIPO_CARGA_HIPOTECAS_MODIFICACION) >= 0)
                sSalida += " - " + Literales.Default.CONST_TIPO_CARGA_HIPOTECAS_MODIFICACION_ETIQUETA;
            
            if (psDescripcion.IndexOf(Literales.Default.CONST_TIPO_CARGA_HIPOTECAS_SUBROGACION) >= 0)
                sSalida += " - " + Literales.Default.CONST_TIPO_CARGA_HIPOTECAS_SUBROGACION_ETIQUETA;

            if (psDescripcion.IndexOf(Literales.Default.CONST_TIPO_CARGA_HIPOTECAS_NOVACION) >= 0)
                sSalida += " - " + Literales.Default.CONST_TIPO_CARGA_HIPOTECAS_NOVACION_ETIQUETA;
            

            // Trim removes only whitespace at the two ends of the whole label; the " - "
            // separators inside are kept.
            return sSalida.Trim();
        }


        /// en: Returns a list of tokens section. When the carga is associated to an embargo.
        /// es: Devuelve una lista de tokens sección. Cuando la carga está asociada a un embargo.
        public static List<string> TokensSeccionCargas_EsEmbargo()
        {
            // Reads the attachment (embargo) section. The defaults are 19 Spanish and 18 Catalan
            // entries.
            List<string> lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_ES_EMBARGO, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (lTokens.Count == 0)
            {
                #region INICIALIZAR ELEMENTOS DE LA LISTA.

                // Forms with an article and a preventive annotation lead. The bare "EMBARGO" comes
                // near the end, followed by two phrases about which share of the property is
                // encumbered.
                lTokens.Add("UNA ANOTACION DE EMBARGO");
                lTokens.Add("ANOTACION DE EMBARGO");
                lTokens.Add("UNA ANOTACION PREVENTIVA DE EMBARGO");
                lTokens.Add("UNA ANOTACION PREVENTIVA DEL EMBARGO");
                lTokens.Add("ANOTACION PREVENTIVA DE EMBARGO");
                lTokens.Add("ANOTACION PREVENTIVA DEL EMBARGO");
                lTokens.Add("ANOTACION PREVENTIVA EMBARGO");
                lTokens.Add("PREVENTIVA DE EMBARGO");
                lTokens.Add("PREVENTIVA DEL EMBARGO");
                lTokens.Add("PREVENTIVA EMBARGO");
                lTokens.Add("UN EMBARGO PREVENTIVO");
                lTokens.Add("UN EMBARGO");
                lTokens.Add("EMBARGO PREVENTIVO");
                lTokens.Add("EMBARGO JUDICIAL");
                lTokens.Add("SE ENCUENTRA GRAVADA CON EMBARGO");
                lTokens.Add("NOTA DE EMBARGO");
                lTokens.Add("EMBARGO");
                lTokens.Add("GRAVADA LA MITAD INDIVISA");
                lTokens.Add("GRAVADA LA TOTALIDAD");

                // Catalan counterparts, in the same order as the Spanish group.
                lTokens.Add("UNA ANOTACIO D'EMBARGAMENT");
                lTokens.Add("ANOTACIO D'EMBARGAMENT");
                lTokens.Add("UNA ANOTACIO PREVENTIVA D'EMBARGAMENT");
                lTokens.Add("UNA ANOTACIO PREVENTIVA DE L'EMBARGAMENT");
                lTokens.Add("ANOTACIO PREVENTIVA D'EMBARGAMENT");
                lTokens.Add("ANOTACIO PREVENTIVA DE L'EMBARGAMENT");
                lTokens.Add("ANOTACIO PREVENTIVA EMBARGAMENT");
                lTokens.Add("PREVENTIVA D'EMBARGAMENT");
                lTokens.Add("PREVENTIVA DE L'EMBARGAMENT");
                lTokens.Add("UN EMBARGAMENT PREVENTIU");
                lTokens.Add("UN EMBARGAMENT");
                lTokens.Add("EMBARGAMENT PREVENTIU");
                lTokens.Add("EMBARGAMENT JUDICIAL");
                lTokens.Add("ES TROBA GRAVADA AMB AIXO");
                lTokens.Add("NOTA D'EMBARGAMENT");
                lTokens.Add("EMBARGAMENT");
                lTokens.Add("GRAVADA LA MEITAT INDIVISA");
                lTokens.Add("GRAVADA LA TOTALITAT");
                #endregion
            }

            lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lTokens, Tokens.Default.CONST_SECCION_CARGAS_ES_EMBARGO, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return lTokens;
        }

        /// en: Returns a list of tokens section. When the carga is associated to a certification.
        /// es: Devuelve una lista de tokens sección. Cuando la carga está asociada a una certificación.
        public static List<string> TokensSeccionCargas_EsCertificacion()
        {
            // Reads the certification section of the main tokens file.
            List<string> lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_ES_CERTIFICACION, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (lTokens.Count == 0)
            {
                #region INICIALIZAR ELEMENTOS DE LA LISTA.

                // Several entries end with a colon, which is part of the entry. "UNA
                // CERTIFICACION:" and "CERTIFICACION:" are thus distinct phrases from
                // "CERTIFICACION JUDICIAL".
                lTokens.Add("UNA CERTIFICACION:");
                lTokens.Add("UNA CERTIFICACION JUDICIAL");
                lTokens.Add("NOTA DE CERTIFICACION");
                lTokens.Add("CERTIFICACION:");
                lTokens.Add("CERTIFICACION JUDICIAL");
                lTokens.Add("UNA EXPEDICION CERTIFICACION DE CARGAS");
                lTokens.Add("EXPEDICION CERTIFICACION DE CARGAS");
                lTokens.Add("EXPEDIDA CERTIFICACION DE CARGAS");
                lTokens.Add("EXPEDIDA CERTIFICACION");

                lTokens.Add("UNA CERTIFICACIO:");
                lTokens.Add("UNA CERTIFICACIO JUDICIAL");
                lTokens.Add("NOTA DE CERTIFICACIO");
                lTokens.Add("CERTIFICACIO:");
                lTokens.Add("CERTIFICACIO JUDICIAL");
                lTokens.Add("UNA EXPEDICIO CERTIFICACIO DE CARREGUES");
                lTokens.Add("EXPEDICIO CERTIFICACIO DE CARREGUES");
                lTokens.Add("EXPEDIDA CERTIFICACIO DE CARREGUES");
                lTokens.Add("EXPEDIDA CERTIFICACIO");
                #endregion
            }

            lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lTokens, Tokens.Default.CONST_SECCION_CARGAS_ES_CERTIFICACION, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return lTokens;
        }

        /// en: Returns a list of tokens section. When the carga is associated to an encumbrance.
        /// es: Devuelve una lista de tokens sección. Cuando la carga está asociada a una servidumbre.
        public static List<string> TokensSeccionCargas_EsServidumbre()
        {
            // Reads the easement section; ten Spanish and nine Catalan defaults.
            List<string> lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_ES_SERVIDUMBRE, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (lTokens.Count == 0)
            {
                #region INICIALIZAR ELEMENTOS DE LA LISTA.

                // Most forms ending in "DE" come before the same forms without it. "SERVIDUMBRE:"
                // carries a colon, like some certification entries.
                lTokens.Add("UNA SERVIDUMBRE DE");
                lTokens.Add("UNA AMPLIACION DE SERVIDUMBRE DE");
                lTokens.Add("UNAS SERVIDUMBRES DE");
                lTokens.Add("SERVIDUMBRE:");
                lTokens.Add("UNA AMPLIACION DE SERVIDUMBRE");
                lTokens.Add("UNAS SERVIDUMBRES");
                lTokens.Add("SERVIDUMBRES DE");
                lTokens.Add("SERVIDUMBRE DE");
                lTokens.Add("SERVIDUMBRES");
                lTokens.Add("SERVIDUMBRE");

                lTokens.Add("UNA SERVITUD DE");
                lTokens.Add("UNA AMPLIACIO DE SERVITUD DE");
                lTokens.Add("UNES SERVITUDS DE");
                lTokens.Add("UNA AMPLIACIO DE SERVITUD");
                lTokens.Add("UNES SERVITUDS");
                lTokens.Add("SERVITUDS DE");
                lTokens.Add("SERVITUD DE");
                lTokens.Add("SERVITUDS");
                lTokens.Add("SERVITUD");
                #endregion
            }

            lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lTokens, Tokens.Default.CONST_SECCION_CARGAS_ES_SERVIDUMBRE, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return lTokens;
        }

        /// en: Returns a list of tokens section. When the carga is associated to an encumbrance.
        /// es: Devuelve una lista de tokens sección. Cuando la carga está asociada a una servidumbre.
        public static List<string> TokensSeccionCargas_EsServidumbre2()
        {
            // A second, shorter easement list. Its defaults are only the phrase "DERECHO DE" and
            // its Catalan form.
            List<string> lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_ES_SERVIDUMBRE2, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (lTokens.Count == 0)
            {
                #region INICIALIZAR ELEMENTOS DE LA LISTA.

                lTokens.Add("DERECHO DE");
                lTokens.Add("DRET DE");
                #endregion
            }

            lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lTokens, Tokens.Default.CONST_SECCION_CARGAS_ES_SERVIDUMBRE2, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return lTokens;
        }

        /// en: Returns a list of tokens section. When the carga is associated to an encumbrance.
        /// es: Devuelve una lista de tokens sección. Cuando la carga está asociada a una servidumbre.
        public static List<string> TokensSeccionCargas_EsServidumbre3()
        {
            // The defaults here are the bare words, without the trailing "DE" of
            // TokensSeccionCargas_EsServidumbre2.
            List<string> lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_ES_SERVIDUMBRE2, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (lTokens.Count == 0)
            {
                #region INICIALIZAR ELEMENTOS DE LA LISTA.

                lTokens.Add("DERECHO");
                lTokens.Add("DRET");
                #endregion
            }

            lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lTokens, Tokens.Default.CONST_SECCION_CARGAS_ES_SERVIDUMBRE2, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return lTokens;
        }
		
		/// en: Returns a list of tokens section. When the carga is associated to an encumbrance with allowed contents.
        /// es: Devuelve una lista de tokens sección. Cuando la carga está asociada a una servidumbre con contenidos permitidos.
        public static List<string> TokensSeccionCargas_EsServidumbre2Permitidos()
        {
            // Reads the section listing the kinds of right allowed with an easement match. Only
            // the section key and the defaults differ from the other list methods.
            List<string> lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_ES_SERVIDUMBRE2_PERMITIDOS, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (lTokens.Count == 0)
            {
                #region INICIALIZAR ELEMENTOS DE LA LISTA.
                lTokens.Add("PROPIEDAD");
                lTokens.Add("USO");
                lTokens.Add("UTILIZACION");
                lTokens.Add("DISFRUTE");
                lTokens.Add("PASO");
                lTokens.Add("FACULTAD");
                lTokens.Add("COMPETENTE");
                // "TANTEO Y RETRACTO" comes before its parts "RETRACTO" and "TANTEO". The Catalan
                // block repeats that ordering.
                lTokens.Add("TANTEO Y RETRACTO");
                lTokens.Add("RETRACTO");
                lTokens.Add("TANTEO");
                lTokens.Add("RETORNO");
                lTokens.Add("REVERSION");
                lTokens.Add("ELEVACION");
                lTokens.Add("RECIPROCA");
                lTokens.Add("SUBSUELO");
                lTokens.Add("VUELO");
                lTokens.Add("COMPRAVENTA");
                lTokens.Add("APROVECHAMIENTO");
                lTokens.Add("ATRAVESAR");

                // Catalan forms, mostly in the same order as the Spanish entries.
                lTokens.Add("PROPIETAT");
                lTokens.Add("US");
                lTokens.Add("UTILITZACIO");
                lTokens.Add("GAUDI");
                lTokens.Add("PAS");
                lTokens.Add("FACULTAT");
                lTokens.Add("COMPETENT");
                lTokens.Add("TANTEIG I RETRACTE");
                lTokens.Add("RETRACTE");
                lTokens.Add("TEMPTEIG");
                lTokens.Add("RETORN");
                lTokens.Add("REVERSION");
                lTokens.Add("ELEVACIO");
                lTokens.Add("SUBSOL");
                lTokens.Add("VOL");
                lTokens.Add("COMPRAVENDA");
                lTokens.Add("APROFITAMENT");
                lTokens.Add("TRAVESSAR"); 
                #endregion
            }

            // Second-file step, same section key.
            lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lTokens, Tokens.Default.CONST_SECCION_CARGAS_ES_SERVIDUMBRE2_PERMITIDOS, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            // Returns the list from the second-file step, as every list method here does.
            return lTokens;
        }
        #endregion
    }
}
