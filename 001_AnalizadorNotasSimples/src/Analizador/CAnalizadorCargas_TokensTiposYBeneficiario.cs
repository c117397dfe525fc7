/*
 * Builds the phrase lists that the charges analysis uses for kinds of charge (servidumbres,
 * condiciones resolutorias, censos, concursos, arrendamientos, asientos de presentación and other
 * notes) and for the beneficiary and entity wording around them. Every method follows one pattern.
 * It asks CLRoutinesIO.TokensSeccion_FicheroConfiguracion for the list under its own section key
 * with CONST_FICHERO_TOKENS, and fills in built-in Spanish and Catalan defaults only when that
 * list is empty. It then passes the list, with the same key and CONST_FICHERO_TOKENS_SIGUIENTES,
 * to TokensSeccion_FicheroConfiguracionAnadir and returns the result. No method keeps state
 * between calls, so each call repeats both lookups and rebuilds the defaults. Two lists are built
 * from others: the servitude delimiters pull in the beneficiary list, and the beneficiary limit
 * list starts from TokensSeccionCargas_Juzgado.
 */
using System.Collections.Generic;
using AnalizadorNotasSimples.Routines;

namespace AnalizadorNotasSimples.Analizador
{
    internal partial class CAnalizadorCargas
    {
        #region TOKENS ES SERVIDUMBRE

        /// <summary>
        /// Unlike its siblings, this method does not build its defaults from literal servitude
        /// phrases. It composes them from other token sets: the charge limiters for the
        /// Servidumbres type, the beneficiary phrases, and one extra phrase.
        /// </summary>
        static public List<string> TokensSeccionCargas_EsServidumbreDelimitadores()
        {
            // The lookup must return a non-null list, because its Count is read at once. Any
            // non-empty result skips every default below, so a section with even one entry
            // replaces the built-ins instead of adding to them.
            List<string> lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_CARGAS_ES_SERVIDUMBRE_DELIMITADORES, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (lsLista.Count == 0)
            {
                // The limiter routine takes a list of charge types. Only Servidumbres is passed,
                // so the defaults hold just the limiters for that one type.
                List<eTipoCarga> loTiposCarga = new List<eTipoCarga>{ eTipoCarga.Servidumbres };
                lsLista = CAnalizadorCargasRoutines.TokensSeccionCargas_LimitadoresCarga(loTiposCarga);
                // The limiter list and the beneficiary tokens go through UneListas, and its return
                // value replaces lsLista. TokensSeccionCargas_Beneficiario runs its own lookup,
                // defaults and append step, so beneficiary entries configured under that section
                // also reach this list.
                lsLista = lsLista.UneListas(TokensSeccionCargas_Beneficiario());
                // This phrase is added only on the default path. When the section is configured,
                // it is absent unless the section lists it.
                lsLista.Add("QUE RESULTA DE");
            }
            // This step runs whether or not defaults were used. The returned list, which need not
            // be the same object as lsLista, is what the caller receives; every method below ends
            // the same way.
            lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lsLista, Constantes.Tokens.Default.CONST_SECCION_CARGAS_ES_SERVIDUMBRE_DELIMITADORES, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return lsLista;
        }

        #endregion

        #region TOKENS ES CONDICION RESOLUTORIA

        /// <summary>
        /// The defaults give each phrase with the indefinite articles UNA, UN/A and UN/UNA, with a
        /// trailing colon, and bare. Within each language the article forms come first and the bare
        /// phrase last, so each longer entry precedes the shorter ones it contains.
        /// </summary>
        static public List<string> TokensSeccionCargas_EsCondicionResolutoria()
        {
            List<string> lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_CARGAS_ES_CONDICION_RESOLUTORIA, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (lsLista.Count == 0)
            {
                lsLista.Add("UNA CONDICION RESOLUTORIA");
                lsLista.Add("UN/A CONDICION RESOLUTORIA");
                lsLista.Add("UN/UNA CONDICION RESOLUTORIA");
                lsLista.Add("CONDICION RESOLUTORIA:");
                lsLista.Add("CONDICION RESOLUTORIA");
                // The Catalan block repeats the five Spanish shapes with CONDICIO. Because
                // CONDICIO is followed by a space where CONDICION has an N, neither spelling's
                // phrase is a substring of the other's.
                lsLista.Add("UNA CONDICIO RESOLUTORIA");
                lsLista.Add("UN/A CONDICIO RESOLUTORIA");
                lsLista.Add("UN/UNA CONDICIO RESOLUTORIA");
                lsLista.Add("CONDICIO RESOLUTORIA:");
                lsLista.Add("CONDICIO RESOLUTORIA");
            }
            lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lsLista, Constantes.Tokens.Default.CONST_SECCION_CARGAS_ES_CONDICION_RESOLUTORIA, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return lsLista;
        }

        #endregion

        #region TOKENS ES CENSO

        /// <summary>
        /// Within each language the defaults go from the specific kinds (RESERVATIVO,
        /// CONSIGNATIVO), through the openers ending in DE, down to the bare nouns. The Catalan
        /// block follows the same order with seven entries against the Spanish ten.
        /// </summary>
        static public List<string> TokensSeccionCargas_EsCenso()
        {
            List<string> lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_CARGAS_ES_CENSO, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (lsLista.Count == 0)
            {
                lsLista.Add("UN CENSO RESERVATIVO");
                lsLista.Add("CENSO RESERVATIVO");
                lsLista.Add("UN CENSO CONSIGNATIVO");
                lsLista.Add("CENSO CONSIGNATIVO");
                lsLista.Add("UN CENSO DE");
                lsLista.Add("CENSO DE");
                lsLista.Add("UNOS CENSOS DE");
                lsLista.Add("CENSOS DE");
                lsLista.Add("CENSOS");
                // The bare CENSO is the last Spanish entry, after every phrase that contains it.
                lsLista.Add("CENSO");

                lsLista.Add("UNES CENS RESERVATIU");
                lsLista.Add("CENS RESERVATIU");
                lsLista.Add("UNES SCENS CONSIGNATIU");
                lsLista.Add("CENS CONSIGNATIU");
                lsLista.Add("UNES CENS DE");
                lsLista.Add("CENS DE");
                // Each Spanish entry above contains CENSO and therefore also contains CENS. A
                // plain substring test with this token would match Spanish text as well.
                lsLista.Add("CENS");
            }
            lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lsLista, Constantes.Tokens.Default.CONST_SECCION_CARGAS_ES_CENSO, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return lsLista;
        }

        #endregion  

        #region TOKENS ES CONCURSO ACREEDORES

        /// <summary>
        /// The Spanish defaults come in groups: voluntary, plain DE, without DE, ordinary,
        /// necessary, and the procedural phrase. Each appears with and without the article UN, and
        /// each plural ACREEDORES entry precedes its singular, which it contains.
        /// </summary>
        static public List<string> TokensSeccionCargas_EsConcursoAcreedores()
        {
            List<string> lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_CARGAS_ES_CONCURSO_ACREEDORES, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (lsLista.Count == 0)
            {
                lsLista.Add("UN CONCURSO VOLUNTARIO DE ACREEDORES");
                lsLista.Add("CONCURSO VOLUNTARIO DE ACREEDORES");
                lsLista.Add("UN CONCURSO VOLUNTARIO DE ACREEDOR");
                lsLista.Add("CONCURSO VOLUNTARIO DE ACREEDOR");
                
                lsLista.Add("UN CONCURSO DE ACREEDORES");
                lsLista.Add("CONCURSO DE ACREEDORES");
                lsLista.Add("UN CONCURSO DE ACREEDOR");
                lsLista.Add("CONCURSO DE ACREEDOR");
                
                lsLista.Add("UN CONCURSO ACREEDORES");
                lsLista.Add("CONCURSO ACREEDORES");
                lsLista.Add("UN CONCURSO ACREEDOR");
                lsLista.Add("CONCURSO ACREEDOR");
                
                lsLista.Add("UN CONCURSO ORDINARIO");
                lsLista.Add("CONCURSO ORDINARIO");
                
                lsLista.Add("UN CONCURSO NECESARIO DE ACREEDORES");
                lsLista.Add("CONCURSO NECESARIO DE ACREEDORES");
                
                lsLista.Add("UN PROCEDIMIENTO CONCURSAL");
                lsLista.Add("PROCEDIMIENTO CONCURSAL");

                // The Catalan block mirrors the Spanish one entry for entry, with 18 phrases each,
                // in the same group order.
                lsLista.Add("UN CONCURS VOLUNTARI DE CREDITORS");
                lsLista.Add("CONCURS VOLUNTARI DE CREDITORS");
                lsLista.Add("UN CONCURS VOLUNTARI DE CREDITOR");
                lsLista.Add("CONCURS VOLUNTARI DE CREDITOR");
                
                lsLista.Add("UN CONCURS DE CREDITORS");
                lsLista.Add("CONCURS DE CREDITORS");
                lsLista.Add("UN CONCURS DE CREDITOR");
                lsLista.Add("CONCURS DE CREDITOR");
                
                lsLista.Add("UN CONCURS CREDITORS");
                lsLista.Add("CONCURS CREDITORS");
                lsLista.Add("UN CONCURS CREDITOR");
                lsLista.Add("CONCURS CREDITOR");
                
                lsLista.Add("UN CONCURS ORDINARI");
                lsLista.Add("CONCURS ORDINARI");
                
                lsLista.Add("UN CONCURS NECESSARI DE CREDITORS");
                lsLista.Add("CONCURS NECESSARI DE CREDITORS");
                
                lsLista.Add("UN PROCEDIMENT CONCURSAL");
                lsLista.Add("PROCEDIMENT CONCURSAL");
            }
            lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lsLista, Constantes.Tokens.Default.CONST_SECCION_CARGAS_ES_CONCURSO_ACREEDORES, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return lsLista;
        }

        #endregion

        #region TOKENS ES ARRENDAMIENTO FINANCIERO

        /// <summary>
        /// Within each language the plural and FINANCIERO/FINANCER forms come before the bare noun.
        /// ARRENDAMIENTO is the last of the nine Spanish entries and a substring of all of them,
        /// and ARRENDAMENT holds the same place among the nine Catalan ones.
        /// </summary>
        static public List<string> TokensSeccionCargas_EsArrendamientoFinanciero()
        {
            List<string> lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_CARGAS_ES_ARRENDAMIENTO_FINANCIERO, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (lsLista.Count == 0)
            {
                lsLista.Add("UN ARRENDAMIENTOS FINANCIEROS");
                lsLista.Add("ARRENDAMIENTOS FINANCIEROS");
                lsLista.Add("UNOS ARRENDAMIENTOS");
                lsLista.Add("ARRENDAMIENTOS");
                lsLista.Add("UN ARRENDAMIENTO FINANCIERO");
                lsLista.Add("ARRENDAMIENTO FINANCIERO");
                lsLista.Add("UN ARRENDAMIENTO");
                lsLista.Add("NOTA DE ARRENDAMIENTO");
                lsLista.Add("ARRENDAMIENTO");
                
                lsLista.Add("UN ARRENDAMENTS FINANCERS");
                lsLista.Add("ARRENDAMENTS FINANCERS");
                lsLista.Add("UNES ARRENDAMENTS");
                lsLista.Add("ARRENDAMENTS");
                lsLista.Add("UN ARRENDAMENT FINANCER");
                lsLista.Add("ARRENDAMENT FINANCER");
                lsLista.Add("UN ARRENDAMENT");
                lsLista.Add("NOTA DE ARRENDAMENT");
                lsLista.Add("ARRENDAMENT");
            }
            lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lsLista, Constantes.Tokens.Default.CONST_SECCION_CARGAS_ES_ARRENDAMIENTO_FINANCIERO, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return lsLista;
        }

        #endregion

        #region TOKENS ES ASIENTO PRESENTACION

        /// <summary>
        /// There are six defaults, three per language. The Catalan NOTA DE PRESENTACIO is a
        /// substring of the Spanish NOTA DE PRESENTACION, so a substring match on the Catalan
        /// phrase also fires on Spanish text.
        /// </summary>
        static public List<string> TokensSeccionCargas_EsAsientoPresentacion()
        {
            List<string> lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_CARGAS_ES_ASIENTO_PRESENTACION, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (lsLista.Count == 0)
            {
                lsLista.Add("ASIENTO DE PRESENTACION");
                lsLista.Add("ASIENTO PRESENTACION");
                lsLista.Add("NOTA DE PRESENTACION");
                
                lsLista.Add("SEIENT DE PRESENTACIO");
                lsLista.Add("SEIENT PRESENTACIO");
                lsLista.Add("NOTA DE PRESENTACIO");
            }
            lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lsLista, Constantes.Tokens.Default.CONST_SECCION_CARGAS_ES_ASIENTO_PRESENTACION, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return lsLista;
        }

        #endregion

        #region TOKENS ES OTRAS

        /// <summary>
        /// The defaults mix restriction phrases (VPO limits, PROHIBICION and LIMITACION DE
        /// DISPONER, SEGURO DECENAL, TANTEO Y RETRACTO) with benefit wording, marginal-note openers
        /// and the dash headings. The headings -OTRAS and -OTRA are written both with and without a
        /// space after the dash.
        /// </summary>
        static public List<string> TokensSeccionCargas_EsOtras()
        {
            List<string> lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_CARGAS_ES_OTRAS, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (lsLista.Count == 0)
            {               
                lsLista.Add("POR SI MISMA");
                lsLista.Add("LIMITACION VPO");
                lsLista.Add("LIMITACIONES VPO");
                lsLista.Add("PROHIBICION DE DISPONER");
                lsLista.Add("LIMITACION DE DISPONER");
                lsLista.Add("SEGURO DECENAL");
                lsLista.Add("TANTEO Y RETRACTO");
                lsLista.Add("GOZA DE LOS BENEFICIOS");
                lsLista.Add("GOZA DEL BENEFICIO");
                lsLista.Add("AL MARGEN DE LA INSCRIPCION");
                lsLista.Add("AL MARGEN DE LA ANOTACION");
                lsLista.Add("NOTA MARGINAL");
                // NOTA DE is the shortest opener here. It also begins entries of other sections,
                // such as NOTA DE ARRENDAMIENTO and NOTA DE PRESENTACION, so text carrying those
                // phrases contains this token too.
                lsLista.Add("NOTA DE");
                lsLista.Add("-OTRAS");
                lsLista.Add("-OTRA");
                lsLista.Add("- OTRAS");
                lsLista.Add("- OTRA");
 
                // The Catalan block has no counterparts for NOTA MARGINAL or NOTA DE, so it holds
                // 15 entries against 17 Spanish ones.
                lsLista.Add("PER SI MATEIXA");
                lsLista.Add("LIMITACIO VPO");
                lsLista.Add("LIMITACIONS VPO");
                lsLista.Add("PROHIBICIO DE DISPOSAR");
                lsLista.Add("LIMITACIO DE DISPOSAR");
                lsLista.Add("SEGUR DECENAL");
                lsLista.Add("TANTEIG I RETRACTE");
                lsLista.Add("GAUDEIX DELS BENEFICIS");
                lsLista.Add("GAUDEIX DEL BENEFICI");
                lsLista.Add("AL MARGE DE LA INSCRIPCIO");
                lsLista.Add("AL MARGE DE L'ANOTACIO");
                lsLista.Add("-ALTRES");
                lsLista.Add("-ALTRA");
                lsLista.Add("- ALTRES");
                lsLista.Add("- ALTRA");
            }
            lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lsLista, Constantes.Tokens.Default.CONST_SECCION_CARGAS_ES_OTRAS, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return lsLista;
        }

        #endregion

        #region TOKENS ES OTRAS PROCEDENCIA

        /// <summary>
        /// There are four default phrases, two per language. A configured section with any entry
        /// replaces all four, and the two ending in a colon keep that colon as part of the token.
        /// </summary>
        static public List<string> TokensSeccionCargas_EsOtrasProcedencia()
        {
            List<string> lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_CARGAS_ES_OTRAS_PROCEDENCIA, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (lsLista.Count == 0)
            {               
                lsLista.Add("POR SU PROCEDENCIA:");
                lsLista.Add("POR PROCEDENCIA DE LA FINCA");
                
                lsLista.Add("PER LA SEVA PROCEDENCIA:");
                lsLista.Add("PER PROCEDENCIA DE LA FINCA");
            }
            lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lsLista, Constantes.Tokens.Default.CONST_SECCION_CARGAS_ES_OTRAS_PROCEDENCIA, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return lsLista;
        }

        #endregion

        #region TOKENS TIPOS OTRAS

        /// <summary>
        /// This is the broadest default set. The Spanish part starts with fiscal (AFECCION) and
        /// urban-planning phrases, then mortgage and loan changes, embargo and certification
        /// wording, and finally servitude phrases plus copies of most article-free entries from the
        /// sibling lists. A Catalan part follows in a similar order.
        /// </summary>
        static public List<string> TokensSeccionCargas_TiposOtras()
        {
            List<string> lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_CARGAS_TIPOS_OTRAS, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (lsLista.Count == 0)
            {
                lsLista.Add("NOTA DE AFECCION");
                lsLista.Add("AFECCION");
                lsLista.Add("AFECTA AL PAGO");
                lsLista.Add("NOTA FISCAL");

                lsLista.Add("CARGA/AFECCION");
                lsLista.Add("CARGA URBANISTICA");
                lsLista.Add("CARGAS URBANISTICAS");
                lsLista.Add("LIMITACION URBANISTICA");
                lsLista.Add("LIMITACIONES URBANISTICAS");
                lsLista.Add("PAGADAS POR");
                lsLista.Add("PAGADA POR");
                lsLista.Add("AUTOLIQUIDADA");

                // This group covers mortgage and loan wording: bare HIPOTECA and PRESTAMO,
                // extension, modification, subrogation and novation forms, and the transition
                // phrases that begin POR LA SIGUIENTE.
                lsLista.Add("HIPOTECA");
                lsLista.Add("PRESTAMO");
                lsLista.Add("AMPLIADA Y MODIFICADA");
                lsLista.Add("MODIFICADA y AMPLIADA");
                lsLista.Add("SUBROGACION");
                lsLista.Add("SUBROGADA");
                lsLista.Add("SUBROGADO");
                lsLista.Add("NOVACION");
                lsLista.Add("AMPLIACION DE LA HIPOTECA");
                lsLista.Add("AMPLIACION DE HIPOTECA");
                lsLista.Add("AMPLIACION HIPOTECA");
                lsLista.Add("MODIFICACION DE LA HIPOTECA");
                lsLista.Add("MODIFICACION DE HIPOTECA");
                lsLista.Add("MODIFICACION HIPOTECA");
                lsLista.Add("MODIFICADA LA HIPOTECA");
                lsLista.Add("MODIFICADA HIPOTECA");
                lsLista.Add("MODIFICADAS LAS CONDICIONES DE HIPOTECA");
                lsLista.Add("MODIFICADAS LAS CONDICIONES DE LA HIPOTECA");
                lsLista.Add("AMPLIACION DEL PRESTAMO");
                lsLista.Add("AMPLIACION DE PRESTAMO");
                lsLista.Add("AMPLIACION PRESTAMO");
                lsLista.Add("MODIFICACION DEL PRESTAMO");
                lsLista.Add("MODIFICACION DE PRESTAMO");
                lsLista.Add("MODIFICACION PRESTAMO");
                lsLista.Add("MODIFICADO EL PRESTAMO");
                lsLista.Add("MODIFICADO PRESTAMO");
                lsLista.Add("MODIFICADAS LAS CONDICIONES DEL PRESTAMO");
                lsLista.Add("MODIFICADAS LAS CONDICIONES DE PRESTAMO");
                lsLista.Add("MODIFICADA POR NOVACION");
                lsLista.Add("POR LA SIGUIENTE SE");
                lsLista.Add("POR LA SIGUIENTE QUEDA");
                // The embargo phrases run from the full ANOTACION PREVENTIVA forms to the bare
                // EMBARGO, which follows every entry that contains it. The CERTIFICACION entries
                // likewise end with the bare word.
                lsLista.Add("ANOTACION DE EMBARGO");
                lsLista.Add("ANOTACION PREVENTIVA DE EMBARGO");
                lsLista.Add("ANOTACION PREVENTIVA DEL EMBARGO");
                lsLista.Add("ANOTACION PREVENTIVA EMBARGO");
                lsLista.Add("PREVENTIVA DE EMBARGO");
                lsLista.Add("PREVENTIVA DEL EMBARGO");
                lsLista.Add("PREVENTIVA EMBARGO");
                lsLista.Add("EMBARGO PREVENTIVO");
                lsLista.Add("EMBARGO PREVENTIVO");
                lsLista.Add("EMBARGO JUDICIAL");
                lsLista.Add("EMBARGO");
                lsLista.Add("CERTIFICACION JUDICIAL");
                lsLista.Add("CERTIFICACION DE CARGAS");
                lsLista.Add("CERTIFICACION");

                // The entries from here on are written out again as literals rather than taken
                // from TokensSeccionCargas_EsCondicionResolutoria, TokensSeccionCargas_EsCenso and
                // the others. Editing those methods' defaults or configuring their sections leaves
                // this list unchanged.
                lsLista.Add("SERVIDUMBRE DE");
                lsLista.Add("AMPLIACION DE SERVIDUMBRE");
                lsLista.Add("SERVIDUMBRES");
                lsLista.Add("SERVIDUMBRE");

                lsLista.Add("CONDICION RESOLUTORIA:");
                lsLista.Add("CONDICION RESOLUTORIA");

                lsLista.Add("CENSO RESERVATIVO");
                lsLista.Add("CENSO CONSIGNATIVO");
                lsLista.Add("CENSO DE");
                lsLista.Add("CENSOS DE");
                lsLista.Add("CENSOS");
                lsLista.Add("CENSO");

                // These nine concurso phrases match the article-free Spanish entries of
                // TokensSeccionCargas_EsConcursoAcreedores in the same order.
                lsLista.Add("CONCURSO VOLUNTARIO DE ACREEDORES");
                lsLista.Add("CONCURSO VOLUNTARIO DE ACREEDOR");
                lsLista.Add("CONCURSO DE ACREEDORES");
                lsLista.Add("CONCURSO DE ACREEDOR");
                lsLista.Add("CONCURSO ACREEDORES");
                lsLista.Add("CONCURSO ACREEDOR");
                lsLista.Add("CONCURSO ORDINARIO");
                lsLista.Add("CONCURSO NECESARIO DE ACREEDORES");
                lsLista.Add("PROCEDIMIENTO CONCURSAL");

                // Of the article-free arrendamiento entries, this list carries four and leaves out
                // NOTA DE ARRENDAMIENTO.
                lsLista.Add("ARRENDAMIENTOS FINANCIEROS");
                lsLista.Add("ARRENDAMIENTOS");
                lsLista.Add("ARRENDAMIENTO FINANCIERO");
                lsLista.Add("ARRENDAMIENTO");

                lsLista.Add("LIMITACION VPO");
                lsLista.Add("LIMITACIONES VPO");
                lsLista.Add("PROHIBICION DE DISPONER");
                lsLista.Add("LIMITACION DE DISPONER");
                lsLista.Add("SEGURO DECENAL");
                lsLista.Add("TANTEO Y RETRACTO");

                // The Catalan part starts here. It has no counterpart of NOTA FISCAL, NOTA DE
                // AFECCION or AUTOLIQUIDADA, and LEGADA EXEMPCIO has no Spanish counterpart in
                // this list. AFECCIO is a substring of the Spanish AFECCION.
                lsLista.Add("AFECCIO");
                lsLista.Add("AFECTA AL PAGAMENT");
                lsLista.Add("LEGADA EXEMPCIO");

                lsLista.Add("CARREGA URBANISTICA");
                lsLista.Add("CARREGUES URBANISTIQUES");
                lsLista.Add("LIMITACIO URBANISTICA");
                lsLista.Add("LIMITACIONS URBANISTIQUES");

                lsLista.Add("PAGADES PER");
                lsLista.Add("PAGADA PER");
                
                lsLista.Add("AMPLIADA I MODIFICADA");
                lsLista.Add("MODIFICADA I AMPLIADA");
                lsLista.Add("SUBROGACIO");
                lsLista.Add("NOVACIO");
                lsLista.Add("AMPLIACIO DE LA HIPOTECA");
                lsLista.Add("AMPLIACIO D'HIPOTECA");
                lsLista.Add("AMPLIACIO HIPOTECA");
                lsLista.Add("MODIFICACIO DE LA HIPOTECA");
                lsLista.Add("MODIFICACIO D'HIPOTECA");
                lsLista.Add("MODIFICACIO HIPOTECA");
                lsLista.Add("MODIFICADES LES CONDICIONS D'HIPOTECA");
                lsLista.Add("MODIFICADES LES CONDICIONS DE LA HIPOTECA");
                lsLista.Add("AMPLIACIO DEL PRESTEC");
                lsLista.Add("AMPLIACIO DE PRESTEC");
                lsLista.Add("AMPLIACIO PRESTEC");
                lsLista.Add("MODIFICACIO DEL PRESTEC");
                lsLista.Add("MODIFICACIO DE PRESTEC");
                lsLista.Add("MODIFICACIO PRESTEC");
                lsLista.Add("MODIFICAT EL PRESTEC");
                lsLista.Add("MODIFICAT PRESTEC");
                lsLista.Add("MODIFICADES LES CONDICIONS DEL PRESTEC");
                lsLista.Add("MODIFICADES LES CONDICIONS DE PRESTEC");
                lsLista.Add("MODIFICADA PER NOVACIO");
                // This entry carries a Ü, whereas most entries in these lists are written without
                // accents.
                lsLista.Add("PER LA SEGÜENT ES");
                lsLista.Add("ANOTACIO D'EMBARGAMENT");
                lsLista.Add("ANOTACIO PREVENTIVA D'EMBARGAMENT");
                lsLista.Add("ANOTACIO PREVENTIVA DE L'EMBARGAMENT");
                lsLista.Add("ANOTACIO PREVENTIVA EMBARGAMENT");
                lsLista.Add("PREVENTIVA D'EMBARGAMENT");
                lsLista.Add("PREVENTIVA DE L'EMBARGAMENT");
                lsLista.Add("EMBARGAMENT PREVENTIU");
                lsLista.Add("EMBARGAMENT PREVENTIU");
                lsLista.Add("EMBARGAMENT JUDICIAL");
                lsLista.Add("EMBARGAMENT");
                lsLista.Add("CERTIFICACIO JUDICIAL");
                lsLista.Add("CERTIFICACIO DE CARREGUES");
                lsLista.Add("CERTIFICACIO");

                // From here the Catalan part repeats the article-free Catalan forms of the sibling
                // lists, again as separate literals.
                lsLista.Add("SERVITUD DE");
                lsLista.Add("AMPLIACIO DE SERVITUD");
                lsLista.Add("SERVITUDS");
                lsLista.Add("SERVITUD");

                lsLista.Add("CONDICIO RESOLUTORIA:");
                lsLista.Add("CONDICIO RESOLUTORIA");

                lsLista.Add("CENS RESERVATIU");
                lsLista.Add("CENS CONSIGNATIU");
                lsLista.Add("CENS DE");
                lsLista.Add("CENS");

                lsLista.Add("CONCURS VOLUNTARI DE CREDITORS");
                lsLista.Add("CONCURS VOLUNTARI DE CREDITOR");
                lsLista.Add("CONCURS DE CREDITORS");
                lsLista.Add("CONCURS DE CREDITOR");
                lsLista.Add("CONCURS CREDITORS");
                lsLista.Add("CONCURS CREDITOR");
                lsLista.Add("CONCURS ORDINARI");
                lsLista.Add("CONCURS NECESSARI DE CREDITORS");
                lsLista.Add("PROCEDIMENT CONCURSAL");

                lsLista.Add("ARRENDAMENTS FINANCERS");
                lsLista.Add("ARRENDAMENTS");
                lsLista.Add("ARRENDAMENT FINANCER");
                lsLista.Add("ARRENDAMENT");

                lsLista.Add("LIMITACIO VPO");
                lsLista.Add("LIMITACIONS VPO");
                lsLista.Add("PROHIBICIO DE DISPOSAR");
                lsLista.Add("LIMITACIO DE DISPOSAR");
                lsLista.Add("SEGUR DECENAL");
                lsLista.Add("TANTEIG I RETRACTE");
            }
            lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lsLista, Constantes.Tokens.Default.CONST_SECCION_CARGAS_TIPOS_OTRAS, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return lsLista;
        }

        #endregion

        #region TOKENS BENEFICIARIO

        /// <summary>
        /// This method has no access modifier, so it is private to the class; in this file
        /// TokensSeccionCargas_EsServidumbreDelimitadores calls it. The Spanish entries go from the
        /// longest A FAVOR DE phrase down to the bare A FAVOR, each ahead of the shorter ones it
        /// contains. The Catalan block adds only the phrases that differ from Spanish.
        /// </summary>
        static List<string> TokensSeccionCargas_Beneficiario()
        {
            List<string> lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_CARGAS_BENEFICIARIO, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (lsLista.Count == 0)
            {
                lsLista.Add("A FAVOR DE LA ENTIDAD HOY DENOMINADA");
                lsLista.Add("A FAVOR DE LA ENTIDAD");
                lsLista.Add("A FAVOR DE");
                lsLista.Add("A FAVOR");
                // BENEFICIARIO contains the Catalan BENEFICIARI, so the Catalan token also occurs
                // inside Spanish text.
                lsLista.Add("BENEFICIARIO");

                lsLista.Add("A FAVOR DE L'ENTITAT AVUI DENOMINADA");
                lsLista.Add("A FAVOR DE L'ENTITAT");
                lsLista.Add("BENEFICIARI");
            }
            lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lsLista, Constantes.Tokens.Default.CONST_SECCION_CARGAS_BENEFICIARIO, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return lsLista;
        }

        #endregion

        #region TOKENS BENEFICIARIO SUBROGADO

        /// <summary>
        /// Unlike most lists here, this one adds SUBROGADO before SUBROGADO/A, the longer entry
        /// that contains it. The Catalan side has the single form SUBROGAT.
        /// </summary>
        static List<string> TokensSeccionCargas_BeneficiarioSubrogado()
        {
            List<string> lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_CARGAS_BENEFICIARIO_SUBROGADO, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (lsLista.Count == 0)
            {
                lsLista.Add("SUBROGADO");
                lsLista.Add("SUBROGADA");
                lsLista.Add("SUBROGADO/A");

                lsLista.Add("SUBROGAT");
            }
            lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lsLista, Constantes.Tokens.Default.CONST_SECCION_CARGAS_BENEFICIARIO_SUBROGADO, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return lsLista;
        }

        #endregion

        #region TOKENS BENEFICIARIO SE HA SUBROGADO
        /// <summary>
        /// This list has the same shape as TokensSeccionCargas_BeneficiarioSubrogado with the
        /// reflexive prefix. Each of its Spanish entries contains a participle from that list, so
        /// text holding SE HA SUBROGADO contains tokens from both.
        /// </summary>
        static List<string> TokensSeccionCargas_BeneficiarioSeHaSubrogado()
        {
            List<string> lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_CARGAS_BENEFICIARIO_SE_HA_SUBROGADO, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (lsLista.Count == 0)
            {
                lsLista.Add("SE HA SUBROGADO");
                lsLista.Add("SE HA SUBROGADA");
                lsLista.Add("SE HA SUBROGADO/A");

                lsLista.Add("S'HA SUBROGAT");
            }
            lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lsLista, Constantes.Tokens.Default.CONST_SECCION_CARGAS_BENEFICIARIO_SE_HA_SUBROGADO, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return lsLista;
        }

        #endregion

        #region TOKENS ENTIDAD

        /// <summary>
        /// The pbExtendido flag matters only on the default path. With false, the list holds A LA
        /// ENTIDAD and A L'ENTITAT; with true, it holds four entries, each bare noun following its
        /// longer form. When the section is configured, the defaults are skipped and the flag has
        /// no effect.
        /// </summary>
        static List<string> TokensSeccionCargas_Entidad(bool pbExtendido = false)
        {
            List<string> lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_CARGAS_ENTIDAD, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (lsLista.Count == 0)
            {
                lsLista.Add("A LA ENTIDAD");
                if (pbExtendido) lsLista.Add("ENTIDAD");

                lsLista.Add("A L'ENTITAT");
                if (pbExtendido) lsLista.Add("ENTITAT");
            }
            lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lsLista, Constantes.Tokens.Default.CONST_SECCION_CARGAS_ENTIDAD, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return lsLista;
        }

        #endregion

        #region TOKENS BENEFICIARIO LIMITE

        /// <summary>
        /// The defaults start from the list returned by TokensSeccionCargas_Juzgado and append
        /// short connectors and phrases in Spanish and Catalan. The Juzgado call happens only when
        /// this section's own lookup comes back empty.
        /// </summary>
        static List<string> TokensSeccionCargas_BeneficiarioLimite()
        {
            List<string> lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_CARGAS_BENEFICIARIO_LIMITE, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (lsLista.Count == 0)
            {
                // The assignment discards the empty list, so the additions below go onto the
                // object that TokensSeccionCargas_Juzgado returned, after its entries.
                lsLista = TokensSeccionCargas_Juzgado();
                // Several of these tokens are short words. A plain substring test with them would
                // also hit inside longer words, for example CON inside CONDICION.
                lsLista.Add("SOBRE");
                lsLista.Add("PARA");
                lsLista.Add("CON");
                lsLista.Add("PARTICIPACION");
                lsLista.Add("TODAS LAS");
                lsLista.Add("OBJETO");
                lsLista.Add("MEDIANTE");
                lsLista.Add("EN GARANTIA");

                // The Catalan forms follow. None of them repeats SOBRE, which appears only once in
                // this method.
                lsLista.Add("PER");
                lsLista.Add("AMB");
                lsLista.Add("PARTICIPACIO");
                lsLista.Add("TOTES LES");
                lsLista.Add("OBJECTE");
                lsLista.Add("MITJANÇANT");
                lsLista.Add("A GARANTIA");
            }
            // The appended step sees the combined list, including the Juzgado entries, when the
            // defaults were used.
            lsLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(lsLista, Constantes.Tokens.Default.CONST_SECCION_CARGAS_BENEFICIARIO_LIMITE, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return lsLista;
        }

        #endregion      
    }
}
