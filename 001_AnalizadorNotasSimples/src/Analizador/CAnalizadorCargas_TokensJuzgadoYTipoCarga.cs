/*
 * Supplies the keyword lists used to read the charges section, such as court, procedure number and
 * date, insolvency administrator, entry number, journal and payment details, and sorts a charge
 * paragraph into a charge type. Every token method follows the same steps: read one section from
 * the main tokens file, fall back to built-in Spanish and Catalan phrases when that read returns
 * no entries, then pass the list through an add step against the following-tokens file.
 * ExtraeDatosCargaTipoCarga runs a fixed chain of recognisers, each guarded by the still-empty
 * label, so the first recogniser that sets a non-empty label decides the type and the chain order
 * sets priority.
 */
using System;
using System.Collections.Generic;
using AnalizadorNotasSimples.Routines;
using AnalizadorNotasSimples.Constantes;

namespace AnalizadorNotasSimples.Analizador
{
internal partial class CAnalizadorCargas
{
    /// <summary>
    /// Builds the court phrase list, with Spanish fallbacks first and their Catalan counterparts
    /// after them. It mixes multi-word phrases such as POR EL JUZGADO with bare words such as
    /// JUZGADO and ANTE.
    /// </summary>
    static List<string> TokensSeccionCargas_Juzgado()
    {
        // The only test on this result is its count, so a file section with even one entry
        // replaces the whole built-in list instead of extending it.
        List<string> asTexto = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_JUZGADO, Configuracion.Default.CONST_FICHERO_TOKENS);
        // Defaults are added only for a count of exactly zero, which covers both an empty section
        // and one that yields no entries.
        if (asTexto.Count == 0)
        {
            asTexto.Add("POR JUZGADO");
            asTexto.Add("POR EL JUZGADO");
            asTexto.Add("SE INSTRUYE EN");
            asTexto.Add("SEGUIDO POR");
            asTexto.Add("DECRETADO POR");
            asTexto.Add("ORDENADO POR");
            asTexto.Add("JUZGADO");
            asTexto.Add("AUTORIZANTE");
            asTexto.Add("EXPEDIDO POR EL");
            asTexto.Add("EXPEDIDO POR");
            asTexto.Add("ANTE");

            asTexto.Add("PER JUTJAT");
            asTexto.Add("PEL JUTJAT");
            asTexto.Add("S'INSTRUEIX EN");
            asTexto.Add("ORDENAT PER");
            asTexto.Add("SEGUIT PER");
            asTexto.Add("DECRETAT PER");
            asTexto.Add("JUTJAT");
            asTexto.Add("AUTORITZANT");
            asTexto.Add("EXPEDIT PEL");
            asTexto.Add("EXPEDIT PER");
            asTexto.Add("DAVANT");
        }
        // asTexto takes the return value, so this step runs whether the tokens came from the file
        // or from the defaults. The second file is read under the same section key as the first.
        asTexto = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(asTexto, Tokens.Default.CONST_SECCION_CARGAS_JUZGADO, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

        return asTexto;
    }

    /// <summary>
    /// Builds the labels that introduce a procedure or file number in either language, in several
    /// spellings of the number sign (Nº, NO, N, NUM). The entries are added exactly as written,
    /// including repeated phrases and internal spacing, and nothing here removes duplicates.
    /// </summary>
    static List<string> TokensSeccionCargas_NumeroProcedimiento()
    {
        List<string> asTexto = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_NUMERO_PROCEDIMIENTO, Configuracion.Default.CONST_FICHERO_TOKENS);
        if (asTexto.Count == 0)
        {
            asTexto.Add("Nº DE PROCEDIMIENTO");
            asTexto.Add("NO DE PROCEDIMIENTO");
            asTexto.Add("N DE  PROCEDIMIENTO");
            asTexto.Add("Nº DE EXPEDIENTE");
            asTexto.Add("NO DE EXPEDIENTE");
            asTexto.Add("N DE  EXPEDIENTE");
            asTexto.Add("PROCEDIMIENTO Nº");
            asTexto.Add("PROCEDIMIENTO NO");
            asTexto.Add("PROCEDIMIENTO N");
            asTexto.Add("EXPEDIENTE Nº");
            asTexto.Add("EXPEDIENTE NO");
            asTexto.Add("EXPEDIENTE N");
            asTexto.Add("PROCEDIMIENTO/EXPEDIENTE");
            asTexto.Add("PROCEDIMIENTO / EXPEDIENTE");
            asTexto.Add("CON EL NUMERO");

            asTexto.Add("Nº DE PROCEDIMENT");
            asTexto.Add("NO DE PROCEDIMENT");
            asTexto.Add("DE PROCEDIMENT");
            asTexto.Add("Nº DE EXPEDIENT");
            asTexto.Add("NO D'EXPEDIENT");
            asTexto.Add("DE EXPEDIENT");
            asTexto.Add("PROCEDIMENT NUM");
            asTexto.Add("PROCEDIMENT NO");
            asTexto.Add("PROCEDIMENT N");
            asTexto.Add("EXPEDIENT Nº");
            asTexto.Add("EXPEDIENT NO");
            asTexto.Add("EXPEDIENT N");
            asTexto.Add("PROCEDIMENT/EXPEDIENT");
            asTexto.Add("PROCEDIMENT/EXPEDIENT");
            asTexto.Add("AMB EL NOMBRE");
        }
        asTexto = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(asTexto, Tokens.Default.CONST_SECCION_CARGAS_NUMERO_PROCEDIMIENTO, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

        return asTexto;
    }

    /// <summary>
    /// A looser companion to the procedure-number list. It holds single words only, including the
    /// one-letter token N, so any match against it is far less specific than one against the full
    /// phrases.
    /// </summary>
    static List<string> TokensSeccionCargas_NumeroProcedimiento2()
    {
        List<string> asTexto = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_NUMERO_PROCEDIMIENTO2, Configuracion.Default.CONST_FICHERO_TOKENS);
        if (asTexto.Count == 0)
        {
            asTexto.Add("PROCEDIMIENTO");
            asTexto.Add("EXPEDIENTE");
            asTexto.Add("NUMERO");
            asTexto.Add("N");

            asTexto.Add("PROCEDIMENT");
            asTexto.Add("EXPEDIENT");
            asTexto.Add("NOMBRE");
        }
        asTexto = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(asTexto, Tokens.Default.CONST_SECCION_CARGAS_NUMERO_PROCEDIMIENTO2, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

        return asTexto;
    }

    /// <summary>
    /// Builds the phrases that introduce a procedure or file date, plus the writ-of phrases
    /// MANDAMIENTO DE and MANAMENT DE, in both languages.
    /// </summary>
    static List<string> TokensSeccionCargas_FechaProcedimiento()
    {
        List<string> asTexto = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_FECHA_PROCEDIMIENTO, Configuracion.Default.CONST_FICHERO_TOKENS);
        if (asTexto.Count == 0)
        {
            asTexto.Add("PROCEDIMIENTO DE FECHA");
            asTexto.Add("EXPEDIENTE DE FECHA");
            asTexto.Add("FECHA DE PROCEDIMIENTO");
            asTexto.Add("FECHA DE EXPEDIENTE");
            asTexto.Add("FECHA DEL PROCEDIMIENTO");
            asTexto.Add("FECHA DEL EXPEDIENTE");
            asTexto.Add("MANDAMIENTO DE");

            asTexto.Add("PROCEDIMENT DE DATA");
            asTexto.Add("EXPEDIENT DE DATA");
            asTexto.Add("DATA DE PROCEDIMENT");
            asTexto.Add("DATA D'EXPEDIENT");
            asTexto.Add("DATA DEL PROCEDIMENT");
            asTexto.Add("DATA DE L'EXPEDIENT");
            asTexto.Add("MANAMENT DE");
        }
        asTexto = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(asTexto, Tokens.Default.CONST_SECCION_CARGAS_FECHA_PROCEDIMIENTO, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

        return asTexto;
    }

    /// <summary>
    /// Builds the phrases that introduce an insolvency administrator in masculine and feminine
    /// forms, with and without the COMO/COM prefix and the DEL CONCURSO/DEL CONCURS suffix.
    /// </summary>
    static List<string> TokensSeccionCargas_AdministradorConcursal()
    {
        List<string> asTexto = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_ADMINISTRADOR_CONCURSAL, Configuracion.Default.CONST_FICHERO_TOKENS);
        if (asTexto.Count == 0)
        {
            asTexto.Add("COMO ADMINISTRADOR CONCURSAL");
            asTexto.Add("ADMINISTRADOR DEL CONCURSO");
            asTexto.Add("ADMINISTRADOR UNICO DEL CONCURSO");
            asTexto.Add("ADMINISTRADOR UNICO");
            asTexto.Add("ADMINISTRADOR CONCURSAL");
            asTexto.Add("COMO ADMINISTRADORA CONCURSAL");
            asTexto.Add("ADMINISTRADORA DEL CONCURSO");
            asTexto.Add("ADMINISTRADORA UNICA DEL CONCURSO");
            asTexto.Add("ADMINISTRADORA UNICA");
            asTexto.Add("ADMINISTRADORA CONCURSAL");

            asTexto.Add("COM ADMINISTRADOR CONCURSAL");
            asTexto.Add("ADMINISTRADOR DEL CONCURS");
            asTexto.Add("ADMINISTRADOR UNIC DEL CONCURS");
            asTexto.Add("ADMINISTRADOR UNIC");
            asTexto.Add("COM ADMINISTRADORA CONCURSAL");
            asTexto.Add("ADMINISTRADORA DEL CONCURS");
            asTexto.Add("ADMINISTRADORA UNICA DEL CONCURS");
        }
        asTexto = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(asTexto, Tokens.Default.CONST_SECCION_CARGAS_ADMINISTRADOR_CONCURSAL, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

        return asTexto;
    }
    /// <summary>
    /// Builds relative-pronoun phrases, singular and plural in both languages, under the
    /// administrator limit section key. In the Catalan fallbacks A QUI and QUI each appear twice,
    /// and they are kept as given.
    /// </summary>
    static List<string> TokensSeccionCargas_AdministradorConcursalLimite()
    {
        List<string> asTexto = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_ADMINISTRADOR_CONCURSAL_LIMITE, Configuracion.Default.CONST_FICHERO_TOKENS);
        if (asTexto.Count == 0)
        {
            asTexto.Add("A QUIEN");
            asTexto.Add("QUIEN");
            asTexto.Add("AL CUAL");
            asTexto.Add("EL CUAL");
            asTexto.Add("A LA CUAL");
            asTexto.Add("LA CUAL");
            asTexto.Add("A QUIENES");
            asTexto.Add("QUIENES");
            asTexto.Add("A LOS CUALES");
            asTexto.Add("A LAS CUALES");
            asTexto.Add("LOS CUALES");
            asTexto.Add("LAS CUALES");

            asTexto.Add("A QUI");
            asTexto.Add("QUI");
            asTexto.Add("AL QUAL");
            asTexto.Add("EL QUAL");
            asTexto.Add("A LA QUAL");
            asTexto.Add("LA QUAL");
            asTexto.Add("A QUI");
            asTexto.Add("QUI");
            asTexto.Add("ALS QUALS");
            asTexto.Add("A LES QUALS");
            asTexto.Add("ELS QUALS");
            asTexto.Add("LES QUALS");
        }
        asTexto = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(asTexto, Tokens.Default.CONST_SECCION_CARGAS_ADMINISTRADOR_CONCURSAL_LIMITE, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

        return asTexto;
    }

    /// <summary>
    /// Builds the entry-number label list, which by default holds just the Spanish ASIENTO and the
    /// Catalan SEIENT.
    /// </summary>
    static List<string> TokensSeccionCargas_NumeroAsiento()
    {
        List<string> asTexto = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_NUMERO_ASIENTO, Configuracion.Default.CONST_FICHERO_TOKENS);
        if (asTexto.Count == 0)
        {
            asTexto.Add("ASIENTO");
            asTexto.Add("SEIENT");
        }
        asTexto = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(asTexto, Tokens.Default.CONST_SECCION_CARGAS_NUMERO_ASIENTO, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

        return asTexto;
    }

    /// <summary>
    /// Builds the entry-date labels in two word orders, FECHA DEL ASIENTO and ASIENTO FECHA, with
    /// their Catalan forms.
    /// </summary>
    static List<string> TokensSeccionCargas_FechaAsiento()
    {
        List<string> asTexto = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_FECHA_ASIENTO, Configuracion.Default.CONST_FICHERO_TOKENS);
        if (asTexto.Count == 0)
        {
            asTexto.Add("FECHA DEL ASIENTO");
            asTexto.Add("ASIENTO FECHA");

            asTexto.Add("DATA DEL SEIENT");
            asTexto.Add("SEIENT DATA");
        }
        asTexto = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(asTexto, Tokens.Default.CONST_SECCION_CARGAS_FECHA_ASIENTO, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

        return asTexto;
    }

    /// <summary>
    /// Builds the journal label list, which by default holds only DIARIO and DIARI.
    /// </summary>
    static List<string> TokensSeccionCargas_Diario()
    {
        List<string> asTexto = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_DIARIO, Configuracion.Default.CONST_FICHERO_TOKENS);
        if (asTexto.Count == 0)
        {
            asTexto.Add("DIARIO");
            asTexto.Add("DIARI");
        }
        asTexto = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(asTexto, Tokens.Default.CONST_SECCION_CARGAS_DIARIO, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

        return asTexto;
    }

    /// <summary>
    /// Builds the payment-type phrases. These literals have no escapes, so the verbatim @ prefix
    /// changes nothing. AUTOLIQUIDADA is shared by both languages and therefore appears twice in
    /// the fallback list.
    /// </summary>
    static List<string> TokensSeccionCargas_Pagos_Tipos()
    {
        List<string> asTexto = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_PAGOS_TIPOS, Configuracion.Default.CONST_FICHERO_TOKENS);
        if (asTexto.Count == 0)
        {
            asTexto.Add(@"AUTOLIQUIDADA DE TRANSMISIONES");
            asTexto.Add(@"EXENTA DE TRANSMISIONES");
            asTexto.Add(@"LIQUIDACION COMPLEMENTARIA");
            asTexto.Add(@"AUTOLIQUIDADA");
            asTexto.Add(@"LIQUIDACION");
            asTexto.Add(@"IRPF");

            asTexto.Add(@"AUTOLIQUIDADA DE TRANSMISSIONS");
            asTexto.Add(@"EXEMPTA DE TRANSMISSIONS");
            asTexto.Add(@"LIQUIDACIO COMPLEMENTARIA");
            asTexto.Add(@"AUTOLIQUIDADA");
            asTexto.Add(@"LIQUIDACIO");
        }
        asTexto = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(asTexto, Tokens.Default.CONST_SECCION_CARGAS_PAGOS_TIPOS, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

        return asTexto;
    }

    /// <summary>
    /// Builds the phrases that introduce a payment amount. The Catalan entry QUANTITAT AFECTADA D'
    /// ends in an apostrophe, and IMPORT is also a prefix of the Spanish IMPORTE.
    /// </summary>
    static List<string> TokensSeccionCargas_Pagos_Importe()
    {
        List<string> asTexto = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_PAGOS_IMPORTE, Configuracion.Default.CONST_FICHERO_TOKENS);
        if (asTexto.Count == 0)
        {
            asTexto.Add("CANTIDAD DE");
            asTexto.Add("CANTIDAD AFECTADA DE");
            asTexto.Add("IMPORTE DE");
            asTexto.Add("QUANTITAT DE");
            asTexto.Add("QUANTITAT AFECTADA D'");
            asTexto.Add("IMPORT");
        }
        asTexto = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(asTexto, Tokens.Default.CONST_SECCION_CARGAS_PAGOS_IMPORTE, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

        return asTexto;
    }

    /// <summary>
    /// Builds the exemption wording, from QUEDA EXENTA POR AUTOLIQUIDACION down to bare EXENTA, for
    /// payment entries that may carry no amount.
    /// </summary>
    static List<string> TokensSeccionCargas_Pagos_Importe2()
    {
        List<string> asTexto = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_CARGAS_PAGOS_IMPORTE2, Configuracion.Default.CONST_FICHERO_TOKENS);
        if (asTexto.Count == 0)
        {
            asTexto.Add("QUEDA EXENTA POR AUTOLIQUIDACION");
            asTexto.Add("QUEDA EXENTA");
            asTexto.Add("ESTA EXENTA POR AUTOLIQUIDACION");
            asTexto.Add("ESTA EXENTA");
            asTexto.Add("EXENTA");
            asTexto.Add("ALEGADA EXENCION");

            asTexto.Add("QUEDA EXEMPTA PER AUTOLIQUIDACIO");
            asTexto.Add("QUEDA EXEMPTA");
            asTexto.Add("AQUESTA EXEMPTA PER AUTOLIQUIDACIO");
            asTexto.Add("AQUESTA EXEMPTA");
            asTexto.Add("EXEMPTA");
            asTexto.Add("LEGADA EXEMPCIO");
        }
        asTexto = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(asTexto, Tokens.Default.CONST_SECCION_CARGAS_PAGOS_IMPORTE2, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

        return asTexto;
    }

    /// <summary>
    /// Returns the trimmed label of the first recogniser that matches and sets peTipoCarga to the
    /// matching type. When nothing matches, it returns an empty string and peTipoCarga stays at
    /// Error. Most branches use a literal from Literales as the label. Mortgage modifications,
    /// Otras and the Procedencia case use matched or derived text instead.
    /// </summary>
    public static string ExtraeDatosCargaTipoCarga(string psTextoCarga, ref eTipoCarga peTipoCarga)
    {
        string sTipoCarga = "";
        string sTokenInicio = "";
        string sTokenResto = "";

        // Set before any test so that a caller never keeps a type from an earlier call when this
        // text fails every recogniser.
        peTipoCarga = eTipoCarga.Error;

        // CARGAS URBANISTICAS
        if (sTipoCarga == "")
        {
            // Asumimos que debe estar al principio del párrafo
            List<string> loTokensPermitidos = CAnalizadorCargasRoutines.TokensSeccionCargas_InicioCargasPermitidos();
            // The affection tokens are added to the permitted start tokens for the urban-planning
            // check. This check runs before the affection check, so any text it accepts gets the
            // urban-planning type and never the plain affection type.
            loTokensPermitidos = CLRoutinesStr.UneListas(loTokensPermitidos, TokensSeccionCargas_EsAfeccion());

            // sTokenInicio and sTokenResto are passed by ref to every check in the chain. Each
            // call may overwrite them, so their values after a branch come from the last check
            // that ran, not necessarily the one that matched.
            if (CAnalizadorCargasRoutines.ComienzoDeCarga(psTextoCarga, TokensSeccionCargas_EsCargaUrbanistica(), ref sTokenInicio, ref sTokenResto, loTokensPermitidos))
            {
                peTipoCarga = eTipoCarga.CargasUrbanisticas;
                sTipoCarga = Literales.Default.CONST_TIPO_CARGA_CARGAS_URBANISTICAS;
            }
        }

        // AFECCION
        if (sTipoCarga == "")
        {
            // Asumimos que debe estar al principio del párrafo
            if (CAnalizadorCargasRoutines.ComienzoDeCarga(psTextoCarga, TokensSeccionCargas_EsAfeccion(), ref sTokenInicio, ref sTokenResto))
            {
                // Les afeccions poden contindre les de tipus urbanístic, comprovem si el contigut és especial i li donem la categoria correcta
                if (CAnalizadorCargasRoutines.ContieneCarga(psTextoCarga, TokensSeccionCargas_EsCargaUrbanisticaAdicional(), ref sTokenInicio, ref sTokenResto))
                {
                    // An affection that also contains one of the additional urban-planning tokens
                    // anywhere in the text is reclassified as urban planning. The test is
                    // ContieneCarga, not a start-of-text check.
                    peTipoCarga = eTipoCarga.CargasUrbanisticas;
                    sTipoCarga = Literales.Default.CONST_TIPO_CARGA_CARGAS_URBANISTICAS;
                }
                else
                {
                    // Only affections without urban-planning content reach the fiscal affection
                    // type.
                    peTipoCarga = eTipoCarga.AfeccionesFiscales;
                    sTipoCarga = Literales.Default.CONST_TIPO_CARGA_AFECCIONES;
                }
            }
        }

        // PAGOS
        if (sTipoCarga == "")
        {
            // Asumimos que debe estar al principio del párrafo
            if (CAnalizadorCargasRoutines.ComienzoDeCarga(psTextoCarga, TokensSeccionCargas_EsPagos(), ref sTokenInicio, ref sTokenResto))
            {
                // Payments are tested before mortgages, so a text whose start matches both lists
                // is classified as a payment.
                peTipoCarga = eTipoCarga.AfeccionesPagos;
                sTipoCarga = Literales.Default.CONST_TIPO_CARGA_PAGOS;
            }
        }

        // HIPOTECA
        if (sTipoCarga == "")
        {
            // Asumimos que debe estar al principio del párrafo
            if (CAnalizadorCargasRoutines.ComienzoDeCarga(psTextoCarga, TokensSeccionCargas_EsHipoteca(), ref sTokenInicio, ref sTokenResto))
            {
                // Mortgages are tested before mortgage modifications, so a start that matches both
                // lists becomes a plain mortgage.
                peTipoCarga = eTipoCarga.Hipotecas;
                sTipoCarga = Literales.Default.CONST_TIPO_CARGA_HIPOTECAS;
            }
        }

        // MODIFICACION DE HIPOTECA
        if (sTipoCarga == "")
        {
            // Asumimos que debe estar al principio del párrafo
            if (CAnalizadorCargasRoutines.ComienzoDeCarga(psTextoCarga, TokensSeccionCargas_EsHipotecaModificaciones(), ref sTokenInicio, ref sTokenResto))
            {
                peTipoCarga = eTipoCarga.HipotecaModificaciones;
                // The label is the matched start token itself, not a fixed literal, so the caller
                // sees which modification phrase was found. After the final Trim, that token is
                // the returned text.
                sTipoCarga = sTokenInicio;
            }
        }

        // EMBARGO
        if (sTipoCarga == "")
        {
            // Asumimos que debe estar al principio del párrafo
            if (CAnalizadorCargasRoutines.ComienzoDeCarga(psTextoCarga, TokensSeccionCargas_EsEmbargo(), ref sTokenInicio, ref sTokenResto))
            {
                // Embargoes sit after both mortgage checks and before certifications in the
                // priority order.
                peTipoCarga = eTipoCarga.Embargos;
                sTipoCarga = Literales.Default.CONST_TIPO_CARGA_EMBARGOS;
            }
        }

        // CERTIFICACION
        if (sTipoCarga == "")
        {
            // Asumimos que debe estar al principio del párrafo
            if (CAnalizadorCargasRoutines.ComienzoDeCarga(psTextoCarga, TokensSeccionCargas_EsCertificacion(), ref sTokenInicio, ref sTokenResto))
            {
                // Certifications are checked only when no earlier recogniser produced a label.
                peTipoCarga = eTipoCarga.Certificaciones;
                sTipoCarga = Literales.Default.CONST_TIPO_CARGA_CERTIFICACIONES;
            }
        }

        // SERVIDUMBRES
        if (sTipoCarga == "")
        {
            // Asumimos que debe estar al principio del párrafo
            if (CAnalizadorCargasRoutines.ComienzoDeCarga(psTextoCarga, TokensSeccionCargas_EsServidumbre(), ref sTokenInicio, ref sTokenResto))
            {
                // The primary servitude tokens are accepted on their own, with no check on what
                // follows them.
                peTipoCarga = eTipoCarga.Servidumbres;
                sTipoCarga = Literales.Default.CONST_TIPO_CARGA_SERVIDUMBRES;
            }
            else if (CAnalizadorCargasRoutines.ComienzoDeCarga(psTextoCarga, TokensSeccionCargas_EsServidumbre2(), ref sTokenInicio, ref sTokenResto))
            {
                // For the secondary servitude tokens, the rest of the text is cut to its first
                // word. For example, if the rest is X Y Z, only X is looked up. The type is
                // accepted only if that word is in the permitted list, compared exactly through
                // List.IndexOf. A word outside the list leaves the label empty, and the chain goes
                // on to the condition check.
                sTokenResto = CLRoutinesStr.PrimeraPalabra(sTokenResto);
                // The permitted list is rebuilt from configuration each time this branch runs.
                if (TokensSeccionCargas_EsServidumbre2Permitidos().IndexOf(sTokenResto) >= 0)
                {
                    peTipoCarga = eTipoCarga.Servidumbres;
                    sTipoCarga = Literales.Default.CONST_TIPO_CARGA_SERVIDUMBRES;
                }
            }
        }

        // CONDICION RESOLUTORIA
        if (sTipoCarga == "")
        {
            // Asumimos que debe estar al principio del párrafo
            if (CAnalizadorCargasRoutines.ComienzoDeCarga(psTextoCarga, TokensSeccionCargas_EsCondicionResolutoria(), ref sTokenInicio, ref sTokenResto))
            {
                // Resolutory conditions are tested only after every servitude test has failed.
                peTipoCarga = eTipoCarga.CondicionesResolutorias;
                sTipoCarga = Literales.Default.CONST_TIPO_CARGA_CONDICIONES_RESOLUTORIAS;
            }
        }

        // CENSO | APROVECHAMIENTO | COMUNIDAD
        if (sTipoCarga == "")
        {
            // Asumimos que debe estar al principio del párrafo
            if (CAnalizadorCargasRoutines.ComienzoDeCarga(psTextoCarga, TokensSeccionCargas_EsCenso(), ref sTokenInicio, ref sTokenResto))
            {
                // Per the section heading, one token list covers census, usage-right and community
                // charges, and all of them map to the single Censos type.
                peTipoCarga = eTipoCarga.Censos;
                sTipoCarga = Literales.Default.CONST_TIPO_CARGA_CENSOS;
            }
        }

        // CONCURSO ACREEDORES
        if (sTipoCarga == "")
        {
            // Asumimos que debe estar al principio del párrafo
            if (CAnalizadorCargasRoutines.ComienzoDeCarga(psTextoCarga, TokensSeccionCargas_EsConcursoAcreedores(), ref sTokenInicio, ref sTokenResto))
            {
                // Insolvency proceedings come late in the chain, so insolvency wording that also
                // starts with an earlier type's token gets that earlier type.
                peTipoCarga = eTipoCarga.ConcursosAcreedores;
                sTipoCarga = Literales.Default.CONST_TIPO_CARGA_CONCURSOS_ACREEDORES;
            }
        }

        // ARRENDAMIENTO FINANCIERO
        if (sTipoCarga == "")
        {
            // Asumimos que debe estar al principio del párrafo
            if (CAnalizadorCargasRoutines.ComienzoDeCarga(psTextoCarga, TokensSeccionCargas_EsArrendamientoFinanciero(), ref sTokenInicio, ref sTokenResto))
            {
                // Financial leases are checked just before entries of presentation.
                peTipoCarga = eTipoCarga.ArrendamientosFinancieros;
                sTipoCarga = Literales.Default.CONST_TIPO_CARGA_ARRENDAMIENTOS_FINANCIEROS;
            }
        }

        // ASIENTO DE PRESENTACION
        if (sTipoCarga == "")
        {
            // Asumimos que debe estar al principio del párrafo
            if (CAnalizadorCargasRoutines.ComienzoDeCarga(psTextoCarga, TokensSeccionCargas_EsAsientoPresentacion(), ref sTokenInicio, ref sTokenResto))
            {
                // Entries of presentation are the last fixed type before the Otras fallbacks.
                peTipoCarga = eTipoCarga.AsientosPresentacion;
                sTipoCarga = Literales.Default.CONST_TIPO_CARGA_ASIENTOS_PRESENTACION;
            }
        }

        // OTRAS
        if (sTipoCarga == "")
        {
            // Asumimos que debe estar al principio del párrafo
            if (CAnalizadorCargasRoutines.ComienzoDeCarga(psTextoCarga, TokensSeccionCargas_EsOtras(), ref sTokenInicio, ref sTokenResto))
            {
                // For Otras, the matched start token becomes the label, as with mortgage
                // modifications.
                peTipoCarga = eTipoCarga.Otras;
                sTipoCarga = sTokenInicio;
            }
            // Si se encuentra el token "Procedencia Registro:" debemos comprobar si el contenido de "Procedencia Registro" está categorizado
            else if (CAnalizadorCargasRoutines.ComienzoDeCarga(psTextoCarga, TokensSeccionCargas_EsOtrasProcedencia(), ref sTokenInicio, ref sTokenResto))
            {
                // sAdicional receives the label chosen by the nested classification.
                string sAdicional = "";
                // si es un tipo de carga catalogado, catalogamos esta carga igual a ella.
                eTipoCarga eTipoCargaCategorizaCargaOtras = ExtraeDatosCargaTipoCargaContieneOtras(sTokenResto, out sAdicional);

                // NoExiste and Error both mean the source text is not a catalogued charge. In that
                // case the label stays empty and peTipoCarga keeps the Error set at the start.
                if ((eTipoCargaCategorizaCargaOtras != eTipoCarga.NoExiste) && (eTipoCargaCategorizaCargaOtras != eTipoCarga.Error))
                {
                    // The charge takes the type of its catalogued source and uses the nested
                    // label, not the Procedencia token.
                    peTipoCarga = eTipoCargaCategorizaCargaOtras;
                    sTipoCarga = sAdicional;
                }
            }
        }
        // Trimmed because some labels are matched tokens or nested labels that can carry
        // surrounding spaces. With no match, the empty string is returned.
        return sTipoCarga.Trim();
    } // ExtraeDatosCargaTipoCarga
} // CAnalizadorCargas
} // namespace
