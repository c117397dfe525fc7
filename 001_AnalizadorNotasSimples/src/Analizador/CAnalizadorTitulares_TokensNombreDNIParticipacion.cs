/*
 * Builds the keyword lists that the holder-section analysis uses to recognise names, surnames,
 * identity-document markers, ownership-right types and share phrases, and turns a recognised
 * right-type phrase into a standard label. Every list builder follows the same three steps. It
 * reads its section from the main token file, falls back to a built-in Spanish-then-Catalan list
 * only when that read returns nothing, and then passes the list through a second call against the
 * follow-up token file, returning what that call gives back. No state is kept between calls, so
 * each call rebuilds its list by invoking the readers again.
 * TokensSeccionTitulares_EtiquetasNombre joins three of these lists, and
 * Conversor_TokensSeccionTitulares_Participacion depends on the label helper defined just above
 * it.
 */
using System;
using System.Collections.Generic;

using AnalizadorNotasSimples.Routines;

namespace AnalizadorNotasSimples.Analizador
{
    internal partial class CAnalizadorTitulares
    {
        /// <summary>
        /// Holds words and phrases for the name-prohibited section. The defaults start from the
        /// name-delimiter list and add Spanish entries, then Catalan ones, covering time units,
        /// deed wording, mortgage and community terms, and place wording. Entries can be single
        /// words or phrases of several words.
        /// </summary>
        private static List<string> TokensSeccionTitulares_NombreProhibido()
        {
            // The first argument picks the section and the second picks the main token file. An
            // empty result is the only signal that the defaults below should be used.
            List<string> Res = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_TITULARES_NOMBRE_PROHIBIDO, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            // Defaults are used only when the main token file has no entries for this section. Any
            // non-empty section replaces the whole built-in list, including the name delimiters
            // that start it.
            if (Res.Count == 0)
            {
                // This reassignment drops the empty list from the file read. The Add calls below
                // then extend whatever list TokensSeccionTitulares_DelimitadoresNombre returned,
                // so the delimiters come first, ahead of every word added here.
                Res = TokensSeccionTitulares_DelimitadoresNombre();
                Res.Add("MESES");
                Res.Add("AÑOS");
                Res.Add("DIAS");
                Res.Add("MES");
                Res.Add("AÑO");
                Res.Add("DIA");
                Res.Add("EN");
                Res.Add("FORMALIZADA");
                Res.Add("ESCRITURA");
                Res.Add("Nº");
                Res.Add("REPRESENTARA");
                Res.Add("PROPIETARIO");
                Res.Add("PROPIETARIOS");
                Res.Add("PRESTADOR");
                Res.Add("SECRETARIO DEL");
                Res.Add("SECRETARIO DE");
                Res.Add("CASADO CON");
                Res.Add("CASADOS");
                Res.Add("PROPIEDAD HORIZONTAL");
                Res.Add("DIVISION HORIZONTAL");
                Res.Add("MODIFICACION");
                Res.Add("HIPOTECARIA");
                Res.Add("HIPOTECADO");
                Res.Add("CONTRIBUIRAN");
                Res.Add("DESIGNE");
                Res.Add("PARRAFO");
                Res.Add("ENTRAR");
                Res.Add("VALORAR");
                Res.Add("POR SI MISMA");
                Res.Add("SEGUN");
                Res.Add("PARTE");
                Res.Add("POLIZA");
                Res.Add("ACCESO");
                Res.Add("PROT");
                Res.Add("ANOT-PROC");
                Res.Add("EXP");
                Res.Add("CITADA");
                Res.Add("PLAZO");
                Res.Add("CAPITAL");
                Res.Add("ANUALIDADES");
                Res.Add("ANUALIDAD");
                Res.Add("CANTIDAD");
                Res.Add("IMPORTE");
                Res.Add("PARTIR");
                Res.Add("VENCIMIENTO");
                Res.Add("CUOTAS");
                Res.Add("CUALQUIER");
                Res.Add("CUALQUIERA");
                Res.Add("PERTENECE");
                Res.Add("PROTECCION OFICIAL");
                Res.Add("TASACION");
                Res.Add("PRACTICADA");
                Res.Add("CONFORMIDAD");
                Res.Add("ESTABLECIDO");
                Res.Add("SOLICITADO");
                Res.Add("NACIONALIDAD");
                Res.Add("DISOLUCION DE COMUNIDAD");
                Res.Add("RESPONDIENDO");
                Res.Add("OCUPACION");
                Res.Add("ASEGURADO");
                Res.Add("POR PROCEDENCIA");
                Res.Add("POR SU PROCEDENCIA");
                Res.Add("SERVIDUMBRE");
                Res.Add("PASO PEATONAL");
                Res.Add("SIEMPRE QUE");
                Res.Add("FICHEROS");
                Res.Add("QUE MOTIVO");
                Res.Add("FINALIZADA");
                Res.Add("REGIMEN ECONOMICO");
                Res.Add("REGIMEN MATRIMONIAL");
                Res.Add("TERMINO MUNICIPAL");
                Res.Add("VILLA DE");
                Res.Add("POBLA DE");
                Res.Add("CONSTA");
                Res.Add("INCAPACITADO");
                Res.Add("CONDOMINIO");
                Res.Add("NOVACIONES");
                Res.Add("OBSTANTE");
                Res.Add("PARTE INDIVISA");
                Res.Add("GARANTIA HIPOTECARIA");
                Res.Add("HIPOTECANTE");
                Res.Add("SITA EN");
                Res.Add("SEÑALADO");
                Res.Add("DISTINTAS FINCAS");
                Res.Add("DISTINTA FINCA");
                Res.Add("EXACTAMENTE");
                Res.Add("LA ASIGNACION");
                Res.Add("ACREDITADA");
                Res.Add("FINCA MATRIZ");
                Res.Add("UNIDAD DE ACTUACION");
                Res.Add("PLAN ESPECIAL");
                Res.Add("CONSTITUYE");
                Res.Add("POSTERIOR");
                // The Catalan block starts here and mostly follows the order of the Spanish block
                // above. Some words are spelled the same in both languages, such as "CONSTA" and
                // "POBLA DE", so they are added a second time.
                Res.Add("MESOS");
                Res.Add("ANYS");
                Res.Add("DIES");
                Res.Add("ANY");
                Res.Add("FORMALITZADA");
                Res.Add("ESCRIPTURA");
                Res.Add("REPRESENTES");
                Res.Add("PROPIETARI");
                Res.Add("PROPIETARIS");
                Res.Add("PRESTADOR");
                Res.Add("SECRETARI DEL");
                Res.Add("SECRETARI DE");
                Res.Add("CASAT AMB");
                Res.Add("CASATS");
                Res.Add("PROPIETAT HORITZONTAL");
                Res.Add("MODIFICACIO");
                Res.Add("HIPOTECAT");
                Res.Add("CONTRIBUIRAN");
                Res.Add("DESIGNI");
                Res.Add("PARAGRAF");
                Res.Add("PER SI MATEIXA");
                Res.Add("SEGONS");
                Res.Add("POLISSA");
                Res.Add("ACCES");
                Res.Add("PART");
                Res.Add("TERMINI");
                Res.Add("ANUALITATS");
                Res.Add("ANUALITAT");
                Res.Add("QUANTITAT");
                Res.Add("IMPORT");
                Res.Add("MESOS");
                Res.Add("VENCIMENT");
                Res.Add("QUALSEVOL");
                Res.Add("PERTANY");
                Res.Add("PROTECCIO OFICIAL");
                Res.Add("QUOTES");
                Res.Add("TAXACIO");
                Res.Add("CONFORMITAT");
                Res.Add("ESTABLERT");
                Res.Add("SOL·LICITAT");
                Res.Add("NACIONALITAT");
                Res.Add("DISSOLUCIO DE COMUNITAT");
                Res.Add("RESPONENT");
                Res.Add("OCUPACIO");
                Res.Add("ASSEGURAT");
                Res.Add("PER PROCEDENCIA");
                Res.Add("PER LA SEVA PROCEDENCIA");
                Res.Add("SERVITUD");
                Res.Add("PAS DE VIANANTS");
                Res.Add("SEMPRE QUE");
                Res.Add("FITXERS");
                Res.Add("QUE MOTIU");
                Res.Add("FINALITZADA");
                Res.Add("REGIM ECONOMICO");
                Res.Add("REGIM MATRIMONIAL");
                Res.Add("TERME MUNICIPAL");
                Res.Add("VILA DE");
                Res.Add("POBLA DE");
                Res.Add("CONSTA");
                Res.Add("INCAPACITAT");
                Res.Add("CONDOMINI");
                Res.Add("NOVACIONS");
                Res.Add("OBSTANT");
                Res.Add("PART INDIVISA");
                Res.Add("HIPOTECANT");
                Res.Add("SITUADA A");
                Res.Add("ASSENYALAT");
                Res.Add("DIFERENTS FINQUES");
                Res.Add("DIFERENT FINCA");
                Res.Add("EXACTAMENT");
                Res.Add("L'ASSIGNACIO");
                Res.Add("FINCA MATRIU");
                Res.Add("UNITAT D'ACTUACIO");
                Res.Add("PLA ESPECIAL");
                Res.Add("CONSTITUEIX");
            }
            // This call runs whether or not the defaults were used, so the follow-up file's
            // section applies to both a file-supplied list and the built-in one. Its return value
            // replaces Res and is what callers receive.
            Res = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(Res, Constantes.Tokens.Default.CONST_SECCION_TITULARES_NOMBRE_PROHIBIDO, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return Res;
        }

        /// <summary>
        /// Lists the phrases that introduce an identity document after a name. These cover
        /// "CON"/"AMB" plus a document code, the bare codes in plain and dotted forms, and
        /// passport, card and number wording.
        /// </summary>
        private static List<string> TokensSeccionTitulares_NombreHasta()
        {
            List<string> Res = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_TITULARES_NOMBRE_HASTA, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (Res.Count == 0)
            {
                // Each "CON" phrase comes before the bare code it contains. For example, "CON NIF"
                // sits at index 2 and "NIF" at index 9.
                Res.Add("CON CIF");
                Res.Add("CON C.I.F.");
                Res.Add("CON NIF");
                Res.Add("CON N.I.F.");
                Res.Add("CON DNI");
                Res.Add("CON D.N.I.");
                Res.Add("CON NIE");
                Res.Add("CON N.I.E.");
                Res.Add("CON TARJETA");
                Res.Add("NIF");
                Res.Add("N.I.F.");
                Res.Add("CIF");
                Res.Add("C.I.F.");
                Res.Add("NIE");
                Res.Add("N.I.E.");
                Res.Add("DNI");
                Res.Add("D.N.I.");
                Res.Add("PASAPORTE NUMERO");
                Res.Add("PASAPORTE");
                Res.Add("TARJETA DE");
                // Longer forms come before their shorter prefixes: "NUMERO DE" before "NUMERO",
                // and "NUM." before "NUM".
                Res.Add("NUMERO DE");
                Res.Add("DOCUMENTO");
                Res.Add("IDENTIFICACION");
                Res.Add("TARJETA");
                Res.Add("NUMERO");
                Res.Add("NUM.");
                Res.Add("NUM");
                // The Catalan block repeats only the "AMB" phrases and the words spelled
                // differently. The bare codes such as "NIF" and "D.N.I." are already in the list
                // above.
                Res.Add("AMB CIF");
                Res.Add("AMB C.I.F.");
                Res.Add("AMB NIF");
                Res.Add("AMB N.I.F.");
                Res.Add("AMB DNI");
                Res.Add("AMB D.N.I.");
                Res.Add("AMB NIE");
                Res.Add("AMB N.I.E.");
                Res.Add("AMB TARGETA");
                Res.Add("PASSAPORT NUMERO");
                Res.Add("PASSAPORT");
                Res.Add("TARGETA DE");
                Res.Add("DOCUMENT");
                Res.Add("IDENTIFICACIO");
                Res.Add("TARGETA");
            }
            Res = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(Res, Constantes.Tokens.Default.CONST_SECCION_TITULARES_NOMBRE_HASTA, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return Res;
        }

        /// <summary>
        /// Unlike the other builders in this file, this one is public. Its defaults are only the
        /// four dotted document abbreviations, with no plain forms such as "NIF" and no "CON"/"AMB"
        /// prefix.
        /// </summary>
        public static List<string> TokensSeccionTitulares_DNIIniciales()
        {
            List<string> Res = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_TITULARES_DNI_INICIALES, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (Res.Count == 0)
            {
                Res.Add("C.I.F.");
                Res.Add("N.I.E.");
                Res.Add("N.I.F.");
                Res.Add("D.N.I.");
            }
            Res = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(Res, Constantes.Tokens.Default.CONST_SECCION_TITULARES_DNI_INICIALES, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return Res;
        }
        /// <summary>
        /// Lists document-type words without any "CON"/"AMB" prefix. Both the plain and dotted
        /// spellings of each code are included, along with card, passport and identification
        /// wording.
        /// </summary>
        private static List<string> TokensSeccionTitulares_DNI()
        {
            List<string> Res = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_TITULARES_DNI, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (Res.Count == 0)
            {
                Res.Add("CIF");
                Res.Add("C.I.F.");
                Res.Add("NIE");
                Res.Add("N.I.E.");
                Res.Add("NIF");
                Res.Add("N.I.F.");
                Res.Add("DNI");
                Res.Add("D.N.I.");
                Res.Add("TARJETA");
                Res.Add("PASAPORTE NUMERO");
                Res.Add("PASAPORTE");
                Res.Add("DOCUMENTO");
                Res.Add("IDENTIFICACION");
                // The abbreviated number-of-identification forms run from the longest to the
                // shortest. The dotted forms come first, so "NUM. IDENTIF" precedes "NUM. ID", and
                // then the undotted forms follow in the same order.
                Res.Add("NUM. IDENTIF");
                Res.Add("NUM. IDENT");
                Res.Add("NUM. IDEN");
                Res.Add("NUM. ID");
                Res.Add("NUM IDENTIF");
                Res.Add("NUM IDENT");
                Res.Add("NUM IDEN");
                Res.Add("NUM ID");
                Res.Add("TARGETA");
                Res.Add("PASSAPORT NUMERO");
                Res.Add("PASSAPORT");
                Res.Add("DOCUMENT");
                Res.Add("IDENTIFICACIO");
            }
            Res = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(Res, Constantes.Tokens.Default.CONST_SECCION_TITULARES_DNI, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return Res;
        }
        /// <summary>
        /// The defaults here are the same eighteen "CON"/"AMB" phrases that appear in the
        /// NombreHasta defaults, only in a different order. The two lists are read from separate
        /// sections, so a token file can make them diverge.
        /// </summary>
        private static List<string> TokensSeccionTitulares_ConDNI()
        {
            List<string> Res = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_TITULARES_CON_DNI, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (Res.Count == 0)
            {
                Res.Add("CON CIF");
                Res.Add("CON C.I.F.");
                Res.Add("CON NIE");
                Res.Add("CON N.I.E.");
                Res.Add("CON NIF");
                Res.Add("CON N.I.F.");
                Res.Add("CON DNI");
                Res.Add("CON D.N.I.");
                Res.Add("CON TARJETA");
                Res.Add("AMB CIF");
                Res.Add("AMB C.I.F.");
                Res.Add("AMB NIE");
                Res.Add("AMB N.I.E.");
                Res.Add("AMB NIF");
                Res.Add("AMB N.I.F.");
                Res.Add("AMB DNI");
                Res.Add("AMB D.N.I.");
                Res.Add("AMB TARGETA");
            }
            Res = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(Res, Constantes.Tokens.Default.CONST_SECCION_TITULARES_CON_DNI, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return Res;
        }
        /// <summary>
        /// Lists the labels that introduce the holder part of the text, from "TITULARIDAD" down to
        /// plain "TITULAR", plus spouse wording and "A FAVOR DE".
        /// </summary>
        private static List<string> TokensSeccionTitulares_Titularidad()
        {
            List<string> Res = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_TITULARIDAD, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (Res.Count == 0)
            {
                Res.Add("TITULARIDAD");
                Res.Add("TITULARIDADES");
                // Multi-word labels come before the bare "TITULARES" and "TITULAR" entries they
                // contain.
                Res.Add("TITULAR REGISTRAL");
                Res.Add("TITULARES REGISTRALES");
                Res.Add("TITULARES");
                Res.Add("TITULAR/TITULARES");
                Res.Add("NOMBRE DEL TITULAR");
                Res.Add("NOMBRE TITULAR");
                Res.Add("TITULAR APELLIDOS");
                Res.Add("TITULAR");
                Res.Add("LOS CONYUGES");
                Res.Add("LOS CONSORTES");
                Res.Add("LOS ESPOSOS");
                Res.Add("A FAVOR DE");

                Res.Add("TITULARITAT");
                Res.Add("TITULARITATS");
                // "TITULAR REGISTRAL" and "TITULAR" are spelled the same in Catalan, so the
                // defaults hold each of them twice.
                Res.Add("TITULAR REGISTRAL");
                Res.Add("TITULARS REGISTRALS");
                Res.Add("TITULARS");
                Res.Add("TITULAR/TITULARS");
                Res.Add("NOM DEL TITULAR");
                Res.Add("NOM TITULAR");
                Res.Add("TITULAR COGNOMS");
                Res.Add("TITULAR");
                Res.Add("ELS CONYUGES");
                Res.Add("ELS CONSORTS");
            }
            Res = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(Res, Constantes.Tokens.Default.CONST_SECCION_TITULARIDAD, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return Res;
        }
        /// <summary>
        /// Lists surname labels. Within each language the qualified forms such as "APELLIDOS DEL
        /// TITULAR" come before the bare "APELLIDOS" and "APELLIDO", which close the block.
        /// </summary>
        private static List<string> TokensSeccionTitulares_Apellidos()
        {
            List<string> Res = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_TITULARES_APELLIDOS, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (Res.Count == 0)
            {
                Res.Add("APELLIDOS TITULAR");
                Res.Add("APELLIDO TITULAR");
                Res.Add("APELLIDOS TITULARES");
                Res.Add("APELLIDO TITULARES");
                Res.Add("APELLIDOS DEL TITULAR");
                Res.Add("APELLIDO DEL TITULAR");
                Res.Add("APELLIDOS DE LOS TITULARES");
                Res.Add("APELLIDO DE LOS TITULARES");
                Res.Add("APELLIDOS");
                Res.Add("APELLIDO");
                Res.Add("COGNOMS TITULAR");
                Res.Add("COGNOM TITULAR");
                Res.Add("COGNOMS TITULARS");
                Res.Add("COGNOM TITULARS");
                Res.Add("COGNOMS DEL TITULAR");
                Res.Add("COGNOM DEL TITULAR");
                Res.Add("COGNOMS DELS TITULARS");
                Res.Add("COGNOM DELS TITULARS");
                Res.Add("COGNOMS");
                Res.Add("COGNOM");
            }
            Res = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(Res, Constantes.Tokens.Default.CONST_SECCION_TITULARES_APELLIDOS, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return Res;
        }
        /// <summary>
        /// Lists name and company-name labels. Several of them end with a colon, so they only match
        /// text that carries the colon. "SOCIAL:" and "TITULAR:" appear in both language blocks,
        /// and "A FAVOR DE" also appears in the Titularidad defaults.
        /// </summary>
        private static List<string> TokensSeccionTitulares_Nombre()
        {
            List<string> Res = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_TITULARES_NOMBRE, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (Res.Count == 0)
            {
                Res.Add("NOMBRE TITULAR");
                Res.Add("NOMBRE DEL TITULAR");
                Res.Add("NOMBRE");
                Res.Add("RAZON SOCIAL");
                Res.Add("SOCIAL:");
                Res.Add("ENTIDAD:");
                Res.Add("SOCIEDAD:");
                // The gender words are included among the name labels, with "HOME" and "DONA" as
                // their Catalan forms below.
                Res.Add("HOMBRE");
                Res.Add("MUJER");
                Res.Add("TITULAR/ES");
                Res.Add("TITULAR:");
                Res.Add("A FAVOR DE");

                Res.Add("NOM TITULAR");
                Res.Add("NOM DEL TITULAR");
                Res.Add("NOM");
                Res.Add("RAO SOCIAL");
                Res.Add("SOCIAL:");
                Res.Add("ENTITAT:");
                Res.Add("SOCIETAT:");
                Res.Add("HOME");
                Res.Add("DONA");
                Res.Add("TITULAR/S");
                Res.Add("TITULAR:");
            }
            Res = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(Res, Constantes.Tokens.Default.CONST_SECCION_TITULARES_NOMBRE, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return Res;
        }

        /// <summary>
        /// Combines the holder, surname and name labels in that order into one list through
        /// CLRoutinesStr.UneListas. Each of the three lists goes through its own file-or-default
        /// and follow-up steps before the merge.
        /// </summary>
        private static List<string> TokensSeccionTitulares_EtiquetasNombre()
        {
            // The holder labels form the base of the merge, and the other two lists are joined
            // onto it one after the other.
            List<string> Res = TokensSeccionTitulares_Titularidad();
            Res = CLRoutinesStr.UneListas(Res, TokensSeccionTitulares_Apellidos());
            Res = CLRoutinesStr.UneListas(Res, TokensSeccionTitulares_Nombre());
            return Res;
        }

        #region tipo de participacion
        /// <summary>
        /// Names of ownership-right types as they appear in the text. Each Spanish entry has a
        /// Catalan counterpart. Every entry here except "TOTAL FINCA" also needs a matching branch
        /// in Conversor_TokensSeccionTitulares_Participacion, or it is returned unmapped.
        /// </summary>
        private static List<string> TokensSeccionTitulares_Participacion()
        {
            // A non-empty section in the main token file replaces all of the defaults below,
            // including their Catalan half.
            List<string> Res = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_TITULARES_PARTICIPACION, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (Res.Count == 0) //si no se reciben datos del fichero de configuración devuelvo estos valores por defecto
            {
                Res.Add("PLENO DOMINIO");
                Res.Add("PLENA PROPIEDAD");
                // "TOTAL FINCA" is the one default here that has no Catalan counterpart. The
                // converter maps it, together with the plain "TOTAL" that this list does not
                // contain, to full ownership.
                Res.Add("TOTAL FINCA");
                Res.Add("ENTERO DOMINIO");
                Res.Add("USUFRUCTO");
                Res.Add("NUDA PROPIEDAD");
                Res.Add("USO O HABITACION");
                Res.Add("DERECHO DE SUPERFICIE");
                Res.Add("DERECHO SUPERFICIE");
                Res.Add("CONCESION ADMINISTRATIVA");
                // Bare "PROPIEDAD" comes after "PLENA PROPIEDAD" and "NUDA PROPIEDAD", the longer
                // phrases that contain it. The converter treats a bare "PROPIEDAD" as full
                // ownership.
                Res.Add("PROPIEDAD");

                Res.Add("PLE DOMINI");
                Res.Add("PLENA PROPIETAT");
                Res.Add("SENCER DOMINI");
                Res.Add("USDEFRUIT");
                Res.Add("NUA PROPIETAT");
                Res.Add("US O HABITACIO");
                Res.Add("DRET DE SUPERFICIE");
                Res.Add("DRET SUPERFICIE");
                Res.Add("CONCESSIO ADMINISTRATIVA");
                Res.Add("PROPIETAT");
            }
            Res = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(Res, Constantes.Tokens.Default.CONST_SECCION_TITULARES_PARTICIPACION, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return Res;
        }
        /// <summary>
        /// Lists field labels that introduce the right type, such as "CLASE DE DERECHO" or "TIPO
        /// PARTICIPACION". Some end with a colon. Spanish entries come first and are followed by
        /// their Catalan forms in the same order.
        /// </summary>
        private static List<string> TokensSeccionTitulares_Participacion2()
        {
            List<string> Res = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_TITULARES_PARTICIPACION2, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (Res.Count == 0) //si no se reciben datos del fichero de configuración devuelvo estos valores por defecto
            {
                Res.Add("CLASE DERECHO");
                Res.Add("CLASE DE DERECHO");
                Res.Add("DERECHO CLASE");
                Res.Add("TIPO DERECHO");
                Res.Add("TIPO DE PARTICIPACION");
                Res.Add("TIPO PARTICIPACION");
                Res.Add("NATURALEZA DERECHO");
                Res.Add("NATURALEZA DEL DERECHO");
                Res.Add("DERECHO:");
                Res.Add("PARTICIPACION:");

                Res.Add("CLASSE DRET");
                Res.Add("CLASSE DE DRET");
                Res.Add("DRET CLASSE");
                Res.Add("TIPUS DRET");
                Res.Add("TIPUS DE PARTICIPACIO");
                Res.Add("TIPUS PARTICIPACIO");
                Res.Add("NATURALESA DRET");
                Res.Add("NATURALESA DEL DRET");
                Res.Add("DRET:");
                Res.Add("PARTICIPACIO:");
            }
            Res = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(Res, Constantes.Tokens.Default.CONST_SECCION_TITULARES_PARTICIPACION2, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return Res;
        }
        /// <summary>
        /// Returns "" for any enum value that has no case below. The caller relies on that empty
        /// result together with its empty-result check in
        /// Conversor_TokensSeccionTitulares_Participacion.
        /// </summary>
        private static string Conversor_TokensSeccionTitulares_ParticipacionEtiqueta(Routines.eTipoParticipacion peTipoParticipacion)
        {
            // The method starts from an empty string, so the default branch returns "" without any
            // further assignment.
            string Res = "";
            // Each of the six cases copies one literal from the settings constants. The text of
            // the label therefore comes from configuration, not from this code.
            switch (peTipoParticipacion)
            {
                case Routines.eTipoParticipacion.PlenoDominio:
                    Res = Constantes.Literales.Default.CONST_TIPO_PARTICIPACION_PLENODOMINIO;
                    break;
                case Routines.eTipoParticipacion.Usufructo:
                    Res = Constantes.Literales.Default.CONST_TIPO_PARTICIPACION_USUFRUCTO;
                    break;
                case Routines.eTipoParticipacion.NudaPropiedad:
                    Res = Constantes.Literales.Default.CONST_TIPO_PARTICIPACION_NUDAPROPIEDAD;
                    break;
                case Routines.eTipoParticipacion.UsoHabitacion:
                    Res = Constantes.Literales.Default.CONST_TIPO_PARTICIPACION_USOHABITACION;
                    break;
                case Routines.eTipoParticipacion.DerechoSuperficie:
                    Res = Constantes.Literales.Default.CONST_TIPO_PARTICIPACION_DERECHOSUPERFICIE;
                    break;
                case Routines.eTipoParticipacion.ConcesionAdministrativa:
                    Res = Constantes.Literales.Default.CONST_TIPO_PARTICIPACION_CONCESIONADMINISTRATIVA;
                    break;
                default:
                    break;
            }
            return Res;
        }
        /// <summary>
        /// Maps a right-type phrase to its standard label. For instance, "  USDEFRUIT " is trimmed
        /// to "USDEFRUIT" and then becomes the usufruct literal. Text that matches no branch is
        /// returned trimmed but otherwise unchanged, and input that is blank after trimming returns
        /// "".
        /// </summary>
        private static string Conversor_TokensSeccionTitulares_Participacion(string psParticipacion)
        {
            // The Trim call runs before any check, so a null argument throws a
            // NullReferenceException here.
            string sParticipacion = psParticipacion.Trim();
            if (sParticipacion != "")
            {
                // The comparisons are exact and case-sensitive. "Usufructo" in mixed case or
                // "PLENO  DOMINIO" with two spaces matches no branch and passes through as
                // written. Each branch lists the Spanish spellings first and then the Catalan
                // ones.
                if (sParticipacion == "PLENO DOMINIO" || sParticipacion == "PLENA PROPIEDAD" || sParticipacion == "TOTAL" || sParticipacion == "TOTAL FINCA" || sParticipacion == "ENTERO DOMINIO" || sParticipacion == "PROPIEDAD"
                    || sParticipacion == "PLE DOMINI" || sParticipacion == "PLENA PROPIETAT" || sParticipacion == "SENCER DOMINI" || sParticipacion == "PROPIETAT")
                    sParticipacion = Conversor_TokensSeccionTitulares_ParticipacionEtiqueta(Routines.eTipoParticipacion.PlenoDominio);
                else if (sParticipacion == "USUFRUCTO" || sParticipacion == "USDEFRUIT")
                    sParticipacion = Conversor_TokensSeccionTitulares_ParticipacionEtiqueta(Routines.eTipoParticipacion.Usufructo);
                else if (sParticipacion == "NUDA PROPIEDAD" || sParticipacion == "NUA PROPIETAT")
                    sParticipacion = Conversor_TokensSeccionTitulares_ParticipacionEtiqueta(Routines.eTipoParticipacion.NudaPropiedad);
                else if (sParticipacion == "USO O HABITACION" || sParticipacion == "US O HABITACIO")
                    sParticipacion = Conversor_TokensSeccionTitulares_ParticipacionEtiqueta(Routines.eTipoParticipacion.UsoHabitacion);
                else if (sParticipacion == "DERECHO DE SUPERFICIE" || sParticipacion == "DERECHO SUPERFICIE" || sParticipacion == "DRET DE SUPERFICIE" || sParticipacion == "DRET SUPERFICIE")
                    sParticipacion = Conversor_TokensSeccionTitulares_ParticipacionEtiqueta(Routines.eTipoParticipacion.DerechoSuperficie);
                else if (sParticipacion == "CONCESION ADMINISTRATIVA" || sParticipacion == "CONCESSIO ADMINISTRATIVA")
                    sParticipacion = Conversor_TokensSeccionTitulares_ParticipacionEtiqueta(Routines.eTipoParticipacion.ConcesionAdministrativa);
            }
            // If a branch matched but the label lookup returned "", the trimmed original text is
            // returned instead of an empty label. When no branch matches, sParticipacion already
            // holds the trimmed input.
            if (psParticipacion.Trim() != "" && sParticipacion == "")
                return psParticipacion.Trim();
            // Here the result is the mapped label, the trimmed unmatched input, or "" for blank
            // input.
            return sParticipacion;
        }
        /// <summary>
        /// Lists equal-share phrases such as "POR PARTES IGUALES" and "POR MITADES INDIVISAS", with
        /// the Catalan equivalents after them.
        /// </summary>
        private static List<string> TokensSeccionTitulares_PartesIguales()
        {
            List<string> Res = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_TITULARES_PARTES_IGUALES, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (Res.Count == 0) //si no se reciben datos del fichero de configuración devuelvo estos valores por defecto
            {
                Res.Add("POR PARTES IGUALES");
                Res.Add("EN PARTES IGUALES");
                Res.Add("POR MITADES INDIVISAS");

                Res.Add("PER PARTS IGUALS");
                Res.Add("A PARTS IGUALS");
                Res.Add("PER MEITATS INDIVISES");
            }
            Res = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(Res, Constantes.Tokens.Default.CONST_SECCION_TITULARES_PARTES_IGUALES, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return Res;
        }
        /// <summary>
        /// Lists the undivided-share phrases. The defaults hold only "PARTES INDIVISAS" and its
        /// Catalan form, while the equal-share wording is kept in the separate list above.
        /// </summary>
        private static List<string> TokensSeccionTitulares_Partes()
        {
            List<string> Res = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Constantes.Tokens.Default.CONST_SECCION_TITULARES_PARTES, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (Res.Count == 0) //si no se reciben datos del fichero de configuración devuelvo estos valores por defecto
            {
                Res.Add("PARTES INDIVISAS");
                Res.Add("PARTS INDIVISES");
            }
            Res = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(Res, Constantes.Tokens.Default.CONST_SECCION_TITULARES_PARTES, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return Res;
        }
        #endregion
    }
}
