/*
 * Pulls structured fields out of free text written in Spanish or Catalan: an inscription number
 * and date, tomo, libro and folio values, alta and baja values, and a notary name with the deed
 * date and protocol number. Each TokensComunes_* method builds a phrase list, and the Extrae*
 * methods search the text for those phrases through CLRoutinesGeneral, take the text that follows
 * up to a delimiter and validate it with CLRoutinesStr predicates. Every extractor returns its
 * results through ref strings. Each result passes through a similar cleanup chain
 * (EliminaTextoSiguienteToken with the caller's delimiters, edge stripping, EliminaMatados,
 * QuitaPalabrasIrrelevantes) and is usually converted with CLConversor. The class has no fields,
 * and every call rebuilds the token lists it needs.
 */
using System;
using System.Collections.Generic;

namespace AnalizadorNotasSimples.Routines
{
    /// <summary>
    /// Static and field-less, so its methods can be called in any order. The only inputs are the
    /// arguments and whatever the token sources and CONST lists return.
    /// </summary>
    public static class CLComunes
    {
        /// <summary>
        /// Returns the phrases that introduce an inscription number. Like every TokensComunes_*
        /// method, it starts from the list that CLRoutinesIO.TokensSeccion_FicheroConfiguracion
        /// returns for this section constant and CONST_FICHERO_TOKENS. It falls back to the
        /// literals below only when that list is empty. It then passes the list, the same section
        /// and CONST_FICHERO_TOKENS_SIGUIENTES to TokensSeccion_FicheroConfiguracionAnadir and
        /// returns what that call returns. ExtraeInscripcion calls this repeatedly, so each of its
        /// searches gets a freshly built list.
        /// </summary>
        public static List<string> TokensComunes_NumeroInscripcion()
        {
            List<string> oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_INSCRIPCION, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            // The defaults are all-or-nothing. A first source that returns even one entry replaces
            // the whole built-in set instead of being merged with it. Only an empty result brings
            // in the spellings below.
            if (oLista.Count == 0)
            {
                oLista.Add("INSCRIPCION:");
                oLista.Add("LA INSCRIPCION");
                oLista.Add("INSCRIPCION");
                oLista.Add("INSC/ANOT");
                oLista.Add("ANOT/INSC");
                oLista.Add("INSCRIPCIO:");
                oLista.Add("LA INSCRIPCIO");
                oLista.Add("INSCRIPCIO");
            }
            // Runs on both paths, after the defaults. Lists from the first source and the built-in
            // list are treated alike here, and oLista is reassigned to the returned list.
            oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oLista, AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_INSCRIPCION, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return oLista;
        }
        /// <summary>
        /// Phrases that introduce an inscription date. ExtraeInscripcion reads the date from the
        /// text after the first of these and cuts the number candidate before it, so a phrase added
        /// here also shortens the number.
        /// </summary>
        public static List<string> TokensComunes_FechaInscripcion()
        {
            List<string> oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_FECHA_INSCRIPCION, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (oLista.Count == 0)
            {
                oLista.Add("INSCRITA EL DIA");
                oLista.Add("INSCRITA EL");
                oLista.Add("INSCRITA:");
                oLista.Add("FECHA DE INSCRIPCION");
                oLista.Add("FECHA INSCRIPCION");
                oLista.Add("INSCRITA CON FECHA");
                oLista.Add("DATA D'INSCRIPCIO");
                oLista.Add("DATA INSCRIPCIO");
                oLista.Add("INSCRITA AMB DATA");
            }
            oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oLista, AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_FECHA_INSCRIPCION, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return oLista;
        }
        /// <summary>
        /// Phrases for a combined tomo/libro/folio heading. When one matches, ExtraeTomoLibroFolio
        /// reads the three values in order from the words after it instead of searching for each
        /// label separately. Forward-slash and backslash forms are both listed, and the following
        /// text is split on both.
        /// </summary>
        public static List<string> TokensComunes_TomoLibroFolio()
        {
            List<string> oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_TOMO_LIBRO_FOLIO, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (oLista.Count == 0)
            {
                oLista.Add("TOMO/LIBRO/FOLIO");
                oLista.Add("TOMO\\LIBRO\\FOLIO");
                oLista.Add("TOM/LLIBRE/FOLI");
                oLista.Add("TOM\\LLIBRE\\FOLI");
            }
            oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oLista, AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_TOMO_LIBRO_FOLIO, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return oLista;
        }
        /// <summary>
        /// Labels for the tomo value. 'TOMO Y LIBRO' is in this list, so for text such as 'TOMO Y
        /// LIBRO 12' the tomo candidate starts after the whole phrase. The libro search runs
        /// separately over the whole text.
        /// </summary>
        public static List<string> TokensComunes_Tomo()
        {
            List<string> oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_TOMO, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (oLista.Count == 0)
            {
                oLista.Add("TOMO Y LIBRO");
                oLista.Add("TOMO");
                oLista.Add("TOM");
                oLista.Add("TOM I LLIBRE");
            }
            oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oLista, AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_TOMO, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return oLista;
        }
        /// <summary>
        /// Labels for the libro value. ExtraeTomoLibroFolio searches for them over the full text,
        /// regardless of where the tomo label was found.
        /// </summary>
        public static List<string> TokensComunes_Libro()
        {
            List<string> oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_LIBRO, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (oLista.Count == 0)
            {
                oLista.Add("LIBRO");
                oLista.Add("LLIBRE");
            }
            oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oLista, AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_LIBRO, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return oLista;
        }
        /// <summary>
        /// Labels for the folio value, used the same way as the libro list.
        /// </summary>
        public static List<string> TokensComunes_Folio()
        {
            List<string> oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_FOLIO, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (oLista.Count == 0)
            {
                oLista.Add("FOLIO");
                oLista.Add("FOLI");
            }
            oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oLista, AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_FOLIO, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return oLista;
        }
        /// <summary>
        /// Label before the alta value in ExtraeAltaBaja. A single spelling is the only default.
        /// </summary>
        public static List<string> TokensComunes_Alta()
        {
            List<string> oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_ALTA, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (oLista.Count == 0)
            {
                oLista.Add("ALTA");
            }
            oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oLista, AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_ALTA, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return oLista;
        }
        /// <summary>
        /// Labels before the baja value in ExtraeAltaBaja, in Spanish and Catalan.
        /// </summary>
        public static List<string> TokensComunes_Baja()
        {
            List<string> oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_BAJA, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (oLista.Count == 0)
            {
                oLista.Add("BAJA");
                oLista.Add("BAIXA");
            }
            oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oLista, AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_BAJA, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return oLista;
        }
        /// <summary>
        /// Title words that may come before a person's name. ExtraeNotario skips past the first of
        /// these to reach the notary's name. It also falls back to the text after one of them when
        /// no name survives its other steps.
        /// </summary>
        public static List<string> TokensComunes_Don()
        {
            List<string> oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_DON, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (oLista.Count == 0)
            {
                oLista.Add("DON/ÑA");
                oLista.Add("DON/DOÑA");
                oLista.Add("D./DÑA");
                oLista.Add("DON");
                oLista.Add("DOÑA");
                oLista.Add("D.");
                oLista.Add("Dª");
                // The trailing space is part of this token, so it is a separate entry from 'D.',
                // 'Dª' and a bare letter D.
                oLista.Add("D ");
                oLista.Add("DON/DONYA");
                oLista.Add("D./SRA");
                oLista.Add("DONYA");
            }
            oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oLista, AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_DON, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return oLista;
        }
        /// <summary>
        /// Phrases that combine 'ANTE', 'POR', 'DAVANT' or 'PER' with a title or a notary noun,
        /// plus the bare prepositions. Every default here also appears among the
        /// TokensComunes_Notario defaults.
        /// </summary>
        public static List<string> TokensComunes_Ante()
        {
            List<string> oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_ANTE, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (oLista.Count == 0)
            {
                oLista.Add("ANTE DON");
                oLista.Add("ANTE DOÑA");
                oLista.Add("ANTE D");
                oLista.Add("ANTE Dª");
                oLista.Add("ANTE Dª");
                oLista.Add("ANTE DON/DOÑA");
                oLista.Add("ANTE D./DÑA");
                oLista.Add("ANTE EL NOTARIO");
                oLista.Add("ANTE LA NOTARIO");
                oLista.Add("ANTE LA NOTARIA");
                oLista.Add("POR DON");
                oLista.Add("POR DOÑA");
                oLista.Add("POR D");
                oLista.Add("POR Dª");
                oLista.Add("POR Dª");
                oLista.Add("POR DON/DOÑA");
                oLista.Add("POR D./DÑA");
                oLista.Add("POR EL NOTARIO");
                oLista.Add("POR LA NOTARIO");
                oLista.Add("POR LA NOTARIA");
                oLista.Add("ANTE");
                oLista.Add("DAVANT DO");
                oLista.Add("DAVANT DONYA");
                oLista.Add("DAVANT D");
                oLista.Add("DAVANT SRA");
                oLista.Add("DAVANT SRA");
                oLista.Add("DAVANT DON/DONYA");
                oLista.Add("DAVANT D./SRA");
                oLista.Add("DAVANT EL NOTARI");
                oLista.Add("DAVANT LA NOTARI");
                oLista.Add("DAVANT LA NOTARIA");
                oLista.Add("PER DON");
                oLista.Add("PER DONYA");
                oLista.Add("PER D");
                oLista.Add("PER SRA");
                oLista.Add("PER SRA");
                oLista.Add("PER DON/DONYA");
                oLista.Add("PER SR./SRA");
                oLista.Add("PEL NOTARI");
                oLista.Add("PER LA NOTARI");
                oLista.Add("PER LA NOTARIA");
                oLista.Add("DAVANT");
            }
            oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oLista, AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_ANTE, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return oLista;
        }
        public static List<string> TokensComunes_Autorizada()
        {
            List<string> oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_AUTORIZADA, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (oLista.Count == 0)
            {
                oLista.Add("AUTORIZADA EN");
                oLista.Add("FIRMADA EN");
                oLista.Add("OTORGADA EN");
                oLista.Add("AUTORITZADA A");
                oLista.Add("SIGNADA A");
                oLista.Add("ATORGADA A");
            }
            oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oLista, AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_AUTORIZADA, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return oLista;
        }
        /// <summary>
        /// Phrases that can come before a notary's name: role words such as 'AUTORIZANTE' and
        /// 'NOTARIO', plus all the 'ANTE'/'POR'/'DAVANT'/'PER' combinations of TokensComunes_Ante.
        /// ExtraeNotario receives its notary tokens as a parameter, so this list takes effect only
        /// where a caller passes it.
        /// </summary>
        public static List<string> TokensComunes_Notario()
        {
            List<string> oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_NOTARIO, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (oLista.Count == 0)
            {
                oLista.Add("AUTORIZANTE");
                oLista.Add("NOTARIO/AUTORIDAD");
                oLista.Add("ANTE DON");
                oLista.Add("ANTE DOÑA");
                oLista.Add("ANTE D");
                oLista.Add("ANTE Dª");
                oLista.Add("ANTE Dª");
                oLista.Add("ANTE DON/DOÑA");
                oLista.Add("ANTE D./DÑA");
                oLista.Add("ANTE EL NOTARIO");
                oLista.Add("ANTE LA NOTARIO");
                oLista.Add("ANTE LA NOTARIA");
                oLista.Add("POR DON");
                oLista.Add("POR DOÑA");
                oLista.Add("POR D");
                oLista.Add("POR Dª");
                oLista.Add("POR Dª");
                oLista.Add("POR DON/DOÑA");
                oLista.Add("POR D./DÑA");
                oLista.Add("POR EL NOTARIO");
                oLista.Add("POR LA NOTARIO");
                oLista.Add("POR LA NOTARIA");
                oLista.Add("EL/LA NOTARIO/A");
                oLista.Add("NOTARIO/A");
                oLista.Add("SU NOTARIO");
                oLista.Add("NOTARIO");
                oLista.Add("AUTORIDAD");
                oLista.Add("ANTE");
                oLista.Add("AUTORITZANT");
                oLista.Add("NOTARI/AUTORITAT");
                oLista.Add("DAVANT DO");
                oLista.Add("DAVANT DONYA");
                oLista.Add("DAVANT D");
                oLista.Add("DAVANT SRA");
                oLista.Add("DAVANT SRA");
                oLista.Add("DAVANT DON/DONYA");
                oLista.Add("DAVANT D./SRA");
                oLista.Add("DAVANT EL NOTARI");
                oLista.Add("DAVANT LA NOTARI");
                oLista.Add("DAVANT LA NOTARIA");
                oLista.Add("PER DON");
                oLista.Add("PER DONYA");
                oLista.Add("PER D");
                oLista.Add("PER SRA");
                oLista.Add("PER SRA");
                oLista.Add("PER DON/DONYA");
                oLista.Add("PER SR./SRA");
                oLista.Add("PEL NOTARI");
                oLista.Add("PER LA NOTARI");
                oLista.Add("PER LA NOTARIA");
                oLista.Add("EL/LA NOTARI/A");
                oLista.Add("NOTARI/A");
                oLista.Add("EL SEU NOTARI");
                oLista.Add("NOTARI");
                oLista.Add("AUTORITAT");
                oLista.Add("DAVANT");
            }
            oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oLista, AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_NOTARIO, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return oLista;
        }
        /// <summary>
        /// Court words. In ExtraeNotario, a match here when no notary name was found clears the
        /// notary, date and protocol outputs instead of extracting them.
        /// </summary>
        public static List<string> TokensComunes_Juzgado()
        {
            List<string> oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_JUZGADO, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (oLista.Count == 0)
            {
                oLista.Add("JUZGADO");
                oLista.Add("JUTJAT");
            }
            oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oLista, AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_JUZGADO, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return oLista;
        }
        /// <summary>
        /// Phrases that introduce the deed's date, in Spanish and Catalan. ExtraeNotario uses them
        /// to find the protocol date and also to end the notary name where such a phrase begins. An
        /// entry that can occur inside a name therefore also truncates names.
        /// </summary>
        public static List<string> TokensComunes_FechaProtocolo()
        {
            List<string> oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_FECHA_PROTOCOLO, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (oLista.Count == 0)
            {
                oLista.Add("FECHA DEL TITULO");
                oLista.Add("FECHA ESCRITURA");
                oLista.Add("FECHA DE ESCRITURA");
                oLista.Add("FECHA DE LA ESCRITURA");
                oLista.Add("ESCRITURA CON FECHA");
                oLista.Add("AUTORIZADA EL DIA");
                oLista.Add("AUTORIZADA EL");
                oLista.Add("OTORGADA EL DIA");
                oLista.Add("OTORGADA EL");
                oLista.Add("FIRMADA EL DIA");
                oLista.Add("FIRMADA EL");
                oLista.Add("FECHA DEL DOCUMENTO");
                oLista.Add("FECHA DE DOCUMENTO");
                oLista.Add("FECHA DOCUMENTO");
                oLista.Add("AUTORIZADA A");
                oLista.Add("OTORGADA A");
                oLista.Add("FIRMADA A");
                oLista.Add("ESCRITURA DE FECHA");
                oLista.Add("ESCRITURA PUBLICA DE FECHA");
                oLista.Add("DATA DEL TITOL");
                oLista.Add("DATA ESCRIPTURA");
                oLista.Add("DATA D'ESCRIPTURA");
                oLista.Add("DATA DE L'ESCRIPTURA");
                oLista.Add("ESCRIPTURA AMB DATA");
                oLista.Add("AUTORITZADA EL DIA");
                oLista.Add("AUTORITZADA EL");
                oLista.Add("ATORGADA EL DIA");
                oLista.Add("ATORGADA EL");
                oLista.Add("SIGNADA EL DIA");
                oLista.Add("SIGNADA EL");
                oLista.Add("DATA DE DOCUMENT");
                oLista.Add("DATA DOCUMENT");
                oLista.Add("AUTORITZADA A");
                oLista.Add("ATORGADA A");
                oLista.Add("SIGNADA A");
                oLista.Add("ESCRIPTURA DE DATA");
                oLista.Add("ESCRIPTURA PUBLICA DE DATA");
            }
            oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oLista, AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_FECHA_PROTOCOLO, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return oLista;
        }
        /// <summary>
        /// Phrases that come before a protocol number. ExtraeNotario reads the number from the text
        /// after the match, unless the word just before the match is in
        /// CONST.Tokens_FalsoProtocolo.
        /// </summary>
        public static List<string> TokensComunes_NumeroProtocolo()
        {
            List<string> oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_NUMERO_PROTOCOLO, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (oLista.Count == 0)
            {
                oLista.Add("N PROTOCOLO");
                oLista.Add("Nº PROTOCOLO");
                oLista.Add("N DE PROTOCOLO");
                oLista.Add("Nº DE PROTOCOLO");
                oLista.Add("NPROTOCOLO");
                oLista.Add("NºPROTOCOLO");
                oLista.Add("N.PROTOCOLO");
                oLista.Add("NUMERO PROTOCOLO");
                oLista.Add("NUMERO DE PROTOCOLO");
                oLista.Add("PROTOCOLO:");
                oLista.Add("BAJO EL NUMERO");
                oLista.Add("NUMERO:");
                oLista.Add("CON PROTOCOLO");
                oLista.Add("CON NUMERO");
                oLista.Add("EL NUMERO");
                oLista.Add("PROTOCOLO");
                oLista.Add("NUMERO");
                oLista.Add("N PROTOCOL");
                oLista.Add("NOMBRE PROTOCOL");
                oLista.Add("DE PROTOCOL");
                oLista.Add("Nº DE PROTOCOL");
                oLista.Add("NPROTOCOL");
                oLista.Add("NOMBRE PROTOCOL");
                oLista.Add("N.PROTOCOL");
                oLista.Add("NOMBRE PROTOCOL");
                oLista.Add("NOMBRE DE PROTOCOL");
                oLista.Add("PROTOCOL:");
                oLista.Add("SOTA EL NOMBRE");
                oLista.Add("NOMBRE:");
                oLista.Add("AMB PROTOCOL");
                oLista.Add("PROTOCOL");
            }
            oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oLista, AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_NUMERO_PROTOCOLO, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return oLista;
        }
        /// <summary>
        /// Phrases that come after a protocol number, as in a number followed by 'DE SU PROTOCOLO'.
        /// ExtraeNotario reads the number from the text before the match. It also strips one of
        /// these phrases when it is left at the start of the candidate.
        /// </summary>
        public static List<string> TokensComunes_NumeroProtocolo2()
        {
            List<string> oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_NUMERO_PROTOCOLO2, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (oLista.Count == 0)
            {
                oLista.Add("DE PROTOCOLO");
                oLista.Add("DE SU PROTOCOLO");
                oLista.Add("DE PROTOCOL");
                oLista.Add("DEL SEU PROTOCOL");
            }
            oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oLista, AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_NUMERO_PROTOCOLO2, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return oLista;
        }
        /// <summary>
        /// Single words removed from the protocol-number candidate by
        /// CLRoutinesStr.QuitaPalabrasDeLista, so labels such as 'NUMERO' or 'ESCRITURA' don't stay
        /// next to the digits. In this file the list is used only for that removal, which is why
        /// short words like 'N' and 'DE' can be here.
        /// </summary>
        public static List<string> TokensComunes_NumeroProtocolo3()
        {
            List<string> oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_NUMERO_PROTOCOLO3, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (oLista.Count == 0)
            {
                oLista.Add("DE");
                oLista.Add("EL");
                oLista.Add("CON");
                oLista.Add("BAJO");
                oLista.Add("DOCUMENTO:");
                oLista.Add("DOCUMENTO");
                oLista.Add("ESCRITURA:");
                oLista.Add("ESCRITURA");
                oLista.Add("PROTOCOLO:");
                oLista.Add("PROTOCOLO");
                oLista.Add("NUMERO:");
                oLista.Add("NUMERO");
                oLista.Add("N");
                oLista.Add("Nº");
                oLista.Add("N.");
                oLista.Add("AMB");
                oLista.Add("SOTA");
                oLista.Add("DOCUMENT:");
                oLista.Add("DOCUMENT");
                oLista.Add("ESCRIPTURA:");
                oLista.Add("ESCRIPTURA");
                oLista.Add("PROTOCOL:");
                oLista.Add("PROTOCOL");
                oLista.Add("NOMBRE");
            }
            oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oLista, AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_NUMERO_PROTOCOLO3, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return oLista;
        }
        /// <summary>
        /// Words that point to a different deed: rectified, ratified or modified, or another deed
        /// or protocol. ExtraeNotario ends its date search window at the first of these, so a date
        /// belonging to that other deed is not taken.
        /// </summary>
        public static List<string> TokensComunes_OtraEscritura()
        {
            List<string> oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_OTRA_ESCRITURA, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);
            if (oLista.Count == 0)
            {
                oLista.Add("RECTIFICADA");
                oLista.Add("RECTIFICADO");
                oLista.Add("RATIFICADA");
                oLista.Add("RATIFICADO");
                oLista.Add("MODIFICADA");
                oLista.Add("MODIFICADO");
                oLista.Add("OTRA ESCRITURA");
                oLista.Add("OTRO PROTOCOLO");
                oLista.Add("RECTIFICAT");
                oLista.Add("RATIFICAT");
                oLista.Add("MODIFICAT");
                oLista.Add("ALTRA ESCRIPTURA");
                oLista.Add("ALTRE PROTOCOL");
            }
            oLista = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oLista, AnalizadorNotasSimples.Constantes.Tokens.Default.CONST_COMUNES_OTRA_ESCRITURA, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return oLista;
        }
        /// <summary>
        /// Overload for callers that need only the text before the delimiters. The remainder is
        /// collected into a local and discarded.
        /// </summary>
        private static string EliminaTextoSiguienteToken(string psTexto, List<string> poTokens)
        {
            string sValorPrevio = "";
            return EliminaTextoSiguienteToken(psTexto, poTokens, ref sValorPrevio);
        }
        /// <summary>
        /// Cuts psTexto before the delimiter tokens that CLRoutinesGeneral.BuscaTokenEnCadena finds
        /// and returns the trimmed head. psResto receives the text from the matched position on.
        /// With no match the input comes back trimmed and psResto is empty. For 'JUAN PEREZ FECHA
        /// 1' with 'FECHA' as the only delimiter, the result is 'JUAN PEREZ' and psResto is 'FECHA
        /// 1'.
        /// </summary>
        private static string EliminaTextoSiguienteToken(string psTexto, List<string> poTokens, ref string psResto)
        {
            string sValor = psTexto;
            string sToken2 = "";
            int nPos2 = 0;

            // Cleared first, so a caller never sees a stale remainder when no delimiter is found.
            psResto = "";
            nPos2 = CLRoutinesGeneral.BuscaTokenEnCadena(psTexto, poTokens, ref sToken2);
            if ((nPos2 >= 0) && (sToken2 != ""))
            {
                sValor = psTexto.Substring(0, nPos2).Trim();
                psResto = psTexto.Substring(nPos2).Trim();
                nPos2 = CLRoutinesGeneral.BuscaTokenEnCadena(sValor, poTokens, ref sToken2);
                // The head is searched again and cut at each further match. The returned text
                // therefore ends before every delimiter the search still finds, while psResto
                // keeps only the text from the first cut.
                while ((nPos2 >= 0) && (sToken2 != ""))
                {
                    sValor = sValor.Substring(0, nPos2).Trim();
                    nPos2 = CLRoutinesGeneral.BuscaTokenEnCadena(sValor, poTokens, ref sToken2);
                }
            }
            psResto = psResto.Trim();
            return sValor.Trim();

        }
        /// <summary>
        /// Fills psNumeroInscripcion and psFechaInscripcion from psTexto. Both are set to empty
        /// first and stay empty when nothing valid is found. The number is read after an
        /// inscription phrase; the date is read after a date phrase, a date word or a month.
        /// pbLaUltima decides whether a later inscription phrase overrides the first one (through
        /// recursion) or the text is cut at a modification phrase. poDelimitadores limits both
        /// values. A pnTipoTitulares equal to CONST_TITULARES_TIPO1 turns off the skipping pass.
        /// </summary>
        public static void ExtraeInscripcion(string psTexto, ref string psNumeroInscripcion, ref string psFechaInscripcion, bool pbLaUltima, List<string> poDelimitadores = null, int pnTipoTitulares = -1)
        {
            string sTexto = "";
            string sToken1 = "";
            int nPos = 0;
            string sFecha = "";
            string sParte = "";
            string sValor = "";
            string sTexto2 = "";

            // Outputs are reset here, including in each recursive call, so values from a previous
            // call can't leak through.
            psNumeroInscripcion = "";
            psFechaInscripcion = "";
            sTexto = psTexto.Trim();
            if (sTexto != "")
            {
                sParte = "";
                sFecha = "";
                sToken1 = "";
                // sParte stays empty when no inscription phrase is found, and then the number ends
                // up empty. The date can still come from the whole-text search further down.
                nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sTexto, TokensComunes_NumeroInscripcion(), ref sToken1);
                if ((nPos >= 0) && (sToken1 != ""))
                {
                    sParte = sTexto.Substring(nPos + sToken1.Length).Trim();
                    // When only the first inscription matters, the text is cut at the first
                    // CONST.Tokens_Modificada match. This keeps a number from a later modification
                    // out of this one.
                    if (!pbLaUltima)
                    {
                        nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sParte, CONST.Tokens_Modificada(), ref sToken1);
                        if ((nPos >= 0) && (sToken1 != ""))
                        {
                            sParte = sParte.Substring(0, nPos);
                        }
                    }
                    // Looks at the first word after the phrase. If it is a number that doesn't
                    // look like a date, the value follows this phrase directly and the skipping
                    // pass below is not run.
                    sValor = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicio(sParte);
                    sValor = CLRoutinesStr.PrimeraPalabra(sValor);
                    if ((!CLRoutinesStr.EsUnNumero(sValor, false) || (CLRoutinesStr.PareceUnaFecha(sValor, true)))
                        && (pnTipoTitulares != AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_TITULARES_TIPO1))
                    {
                        nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sParte, TokensComunes_NumeroInscripcion(), ref sToken1);
                        // Skipping pass. While another inscription phrase exists in sParte, the
                        // text before it (irrelevant words removed) is checked. If that text is
                        // empty or its last word is not a CONST.Tokens_UnaFecha entry, sParte
                        // moves past the phrase. Otherwise the phrase is kept and the search
                        // resumes after it. sParte thus ends up starting after the last phrase not
                        // preceded by a date word.
                        while ((nPos >= 0) && (sToken1 != ""))
                        {
                            sValor = sParte.Substring(0, nPos).Trim();                          
                            sValor = CLRoutinesStr.QuitaPalabrasIrrelevantes(sValor, true, true);
                            if ((sValor == "") || (CONST.Tokens_UnaFecha().IndexOf(CLRoutinesStr.UltimaPalabra(sValor)) == -1))
                            {
                                sParte = sParte.Substring(nPos + sToken1.Length).Trim();
                                nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sParte, TokensComunes_NumeroInscripcion(), ref sToken1);
                            }
                            else
                            {
                                nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sParte, TokensComunes_NumeroInscripcion(), ref sToken1, eDescartarConsecutivos.NoDescartarConsecutivos, nPos+sToken1.Length);
                            }
                        }
                    }
                    // With pbLaUltima set, a further inscription phrase in sParte triggers
                    // recursion on sParte, so the last inscription in the text wins. Each level
                    // receives only the text after a matched phrase, which is strictly shorter, so
                    // the recursion ends when no phrase remains. Non-empty results from the inner
                    // call replace sParte and sFecha. They are already cleaned and converted, and
                    // they go through the steps below again.
                    if (pbLaUltima)
                    {
                        nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sParte, TokensComunes_NumeroInscripcion(), ref sToken1);
                        if ((nPos >= 0) && (sToken1 != ""))
                        {
                            ExtraeInscripcion(sParte, ref psNumeroInscripcion, ref psFechaInscripcion, pbLaUltima, poDelimitadores, pnTipoTitulares);
                            if (psNumeroInscripcion != "")
                            {
                                sParte = psNumeroInscripcion;
                            }
                            if (psFechaInscripcion != "")
                            {
                                sFecha = psFechaInscripcion;
                            }
                        }
                    }
                    // A date phrase inside sParte supplies the date from the text after it. That
                    // text is trimmed to start at the first alphanumeric and cleaned by
                    // LimpiaFecha, and anything PareceUnaFecha rejects is dropped.
                    nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sParte, TokensComunes_FechaInscripcion(), ref sToken1);
                    if ((nPos >= 0) && (sToken1 != ""))
                    {
                        sFecha = sParte.Substring(nPos + sToken1.Length).Trim();
                        sFecha = CLRoutinesStr.TextoDesdePrimerAlfanumerico(sFecha);
                        sFecha = CLRoutinesGeneral.LimpiaFecha(sFecha, CONST.Tokens_PalabrasEnFechas());
                        if (!CLRoutinesStr.PareceUnaFecha(sFecha))
                        {
                            sFecha = "";
                        }
                        // sParte is cut before the date phrase even when the date was rejected, so
                        // date words never end up in the number.
                        sParte = sParte.Substring(0, nPos);
                    }
                    // Fallback date markers: first a CONST.Tokens_UnaFecha word, then a
                    // Tokens_UnaFecha2(false) word.
                    if (sFecha == "")
                    {
                        nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sParte, CONST.Tokens_UnaFecha(), ref sToken1);
                        if ((nPos >= 0) && (sToken1 != ""))
                        {
                            sFecha = sParte.Substring(nPos + sToken1.Length).Trim();
                        }
                        else
                        {
                            nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sParte, CONST.Tokens_UnaFecha2(false), ref sToken1);
                            if ((nPos >= 0) && (sToken1 != ""))
                            {
                                sTexto2 = sParte.Substring(nPos + sToken1.Length);
                                sTexto2 = CLRoutinesStr.PrimeraPalabra(sTexto2);
                                // A Tokens_UnaFecha2 match counts only when the next word is
                                // neither a first name nor a surname according to CONST.EsUnNombre
                                // and CONST.EsUnApellido. This stops a word that is also part of a
                                // name from starting a date.
                                if (!CONST.EsUnNombre(sTexto2) && !CONST.EsUnApellido(sTexto2))
                                {
                                    sFecha = sParte.Substring(nPos + sToken1.Length).Trim();
                                }
                                else
                                {
                                    // nPos = 0 with an empty token is the local 'no match' marker.
                                    // The check below tests the token, so nothing is cut.
                                    nPos = 0;
                                    sToken1 = "";
                                }
                            }
                        }
                        // Shared by both fallback branches: cleans and validates the date and cuts
                        // sParte at the marker. nPos and sToken1 come from whichever search ran
                        // last.
                        if ((nPos >= 0) && (sToken1 != ""))
                        {
                            sFecha = CLRoutinesStr.TextoDesdePrimerAlfanumerico(sFecha);
                            sFecha = CLRoutinesGeneral.LimpiaFecha(sFecha, CONST.Tokens_PalabrasEnFechas());
                            if (!CLRoutinesStr.PareceUnaFecha(sFecha))
                            {
                                sFecha = "";
                            }
                            sParte = sParte.Substring(0, nPos);
                        }
                    }
                    // Last resort when there is no date marker but there is a month name.
                    if (sFecha == "")
                    {
                        nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sParte, CONST.Tokens_Meses(), ref sToken1);
                        if ((nPos >= 0) && (sToken1 != ""))
                        {
                            // Each pass cuts sParte at a CONST_A match and then at a CONST_EL
                            // match, and moves the text after each cut into sFecha. sFecha ends up
                            // holding the text after whichever cut came last. The loop continues
                            // only while the CONST_EL search still finds a match, and every cut
                            // shortens sParte.
                            while ((nPos >= 0) && (sToken1 != ""))
                            {
                                nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sParte, AnalizadorNotasSimples.Constantes.Literales.Default.CONST_A, ref sToken1);
                                if ((nPos >= 0) && (sToken1 != ""))
                                {
                                    sFecha = sParte.Substring(nPos + sToken1.Length).Trim();
                                    sParte = sParte.Substring(0, nPos).Trim();
                                }
                                nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sParte, AnalizadorNotasSimples.Constantes.Literales.Default.CONST_EL, ref sToken1);
                                if ((nPos >= 0) && (sToken1 != ""))
                                {
                                    sFecha = sParte.Substring(nPos + sToken1.Length).Trim();
                                    sParte = sParte.Substring(0, nPos).Trim();
                                }
                            }
                        }
                    }

                }
                // When nothing in sParte gave a date, the whole text is searched for a date
                // phrase. This covers a date written before the inscription phrase, or text with
                // no inscription phrase at all. sParte is not cut here.
                if (sFecha == "")
                {
                    nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sTexto, TokensComunes_FechaInscripcion(), ref sToken1);
                    if ((nPos >= 0) && (sToken1 != ""))
                    {
                        sFecha = sTexto.Substring(nPos + sToken1.Length).Trim();
                        sFecha = CLRoutinesStr.TextoDesdePrimerAlfanumerico(sFecha);
                        sFecha = CLRoutinesGeneral.LimpiaFecha(sFecha, CONST.Tokens_PalabrasEnFechas());
                        if (!CLRoutinesStr.PareceUnaFecha(sFecha))
                        {
                            sFecha = "";
                        }
                    }
                }
                // Removes any inscription phrases still inside the number candidate by keeping
                // only the text after each match.
                nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sParte, TokensComunes_NumeroInscripcion(), ref sToken1);
                while ((nPos >= 0) && (sToken1 != ""))
                {
                    sParte = sParte.Substring(nPos + sToken1.Length).Trim();
                    nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sParte, TokensComunes_NumeroInscripcion(), ref sToken1);
                }
                // The date is cleaned and validated again whichever branch produced it, including
                // raw text taken after a month-based cut.
                sFecha = CLRoutinesStr.TextoDesdePrimerAlfanumerico(sFecha);
                sFecha = CLRoutinesGeneral.LimpiaFecha(sFecha, CONST.Tokens_PalabrasEnFechas());
                if (!CLRoutinesStr.PareceUnaFecha(sFecha))
                {
                    sFecha = "";
                }
                // The number keeps only the text from its first alphanumeric up to the first
                // delimiter.
                sParte = CLRoutinesStr.TextoDesdePrimerAlfanumerico(sParte);
                sParte = CLRoutinesStr.TextoHastaDelimitador(sParte);
                if (sFecha != "")
                {
                    // Dots are removed from both values, so a number written '1.234' becomes
                    // '1234'.
                    psFechaInscripcion = sFecha.Replace(".", "").Trim();                    
                }
                if (sParte != "")
                {
                    psNumeroInscripcion = sParte.Replace(".", "").Trim();                    
                }
            }

            // Runs even for empty input. EliminaTextoSiguienteToken cuts each value before the
            // caller's delimiters. Then edge punctuation is stripped, EliminaMatados runs and
            // irrelevant words are removed.
            psNumeroInscripcion = CLRoutinesStr.QuitaPalabrasIrrelevantes(CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(psNumeroInscripcion, poDelimitadores))), true, true);
            psFechaInscripcion = CLRoutinesStr.QuitaPalabrasIrrelevantes(CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(psFechaInscripcion, poDelimitadores))), true, true);
            // The number is narrowed to the text up to the end of its number. If that gives
            // nothing, the value is kept only when PareceUnNumero accepts it.
            sValor = CLRoutinesStr.TextoHastaFinDeNumero(psNumeroInscripcion, false, true);
            if (sValor != "")
            {
                psNumeroInscripcion = sValor;
            }
            else
            {
                if (!CLRoutinesStr.PareceUnNumero(psNumeroInscripcion, true))
                {
                    psNumeroInscripcion = "";
                }
            }
            if ((psNumeroInscripcion != "") && (CLRoutinesStr.ContieneNumeros(psNumeroInscripcion, 0)))
            {
                // A trailing ordinal mark or 'A' on a value that contains digits is dropped, so
                // '3ª' becomes '3' and '12A' becomes '12'. The non-empty check above keeps the
                // last-index access in range.
                if ((psNumeroInscripcion[psNumeroInscripcion.Length - 1].ToString() == "ª")
                    || (psNumeroInscripcion[psNumeroInscripcion.Length - 1].ToString() == "º")
                    || (psNumeroInscripcion[psNumeroInscripcion.Length - 1].ToString() == "A"))
                {
                    psNumeroInscripcion = psNumeroInscripcion.Substring(0, psNumeroInscripcion.Length - 1);
                }
            }
            // Both conversions also run on empty values.
            psNumeroInscripcion = CLConversor.ConvertirNumeroACifra(psNumeroInscripcion, true);
            psFechaInscripcion = CLConversor.ConvertirFechaACifra(psFechaInscripcion, false);


        }
        /// <summary>
        /// Fills psTomo, psLibro and psFolio from psTexto. Extraction runs only when all three come
        /// in as empty strings; otherwise the existing values only go through
        /// ConvertirNumeroACifra. A combined tomo/libro/folio heading is tried first, and the
        /// separate labels only when it is absent. Each value then goes through the delimiter and
        /// cleanup chain and is narrowed to its leading number.
        /// </summary>
        public static void ExtraeTomoLibroFolio(string psTexto, ref string psTomo, ref string psLibro, ref string psFolio, List<string> poDelimitadores = null)
        {
            string sTexto = "";
            string sToken1 = "";
            int nPos = 0;
            string[] aParte1 = null;
            string sValor = "";
            string sLimpiar = "";
            List<string> oListaToken = null;

            sTexto = psTexto.Trim();
            if (sTexto != "")
            {
                // Callers must pass "" (not null) for all three to get extraction. A single filled
                // value blocks extraction of the other two.
                if ((psTomo == "") && (psLibro == "") && (psFolio == ""))
                {
                    sToken1 = "";
                    nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sTexto, TokensComunes_TomoLibroFolio(), ref sToken1);
                    if ((nPos >= 0) && (sToken1 != ""))
                    {
                        sValor = sTexto.Substring(nPos + sToken1.Length);
                        // The text after the heading is split on spaces, punctuation, control
                        // whitespace and both slash directions, so '1234/56/78' gives three parts.
                        aParte1 = CLRoutinesStr.DivideTextoEnPalabras(sValor, new char[] { ' ', ',', '.', ':', '\t', '\v', '\n', '\r','\\','/' });
                        if (aParte1 != null)
                        {
                            // Parts are assigned in order. The first part that PareceAlfaNumerico
                            // accepts becomes the tomo, the second the libro and the third the
                            // folio. Rejected parts are skipped, and parts after all three are set
                            // are ignored. For 'TOMO/LIBRO/FOLIO: 1234/56/78' this gives 1234, 56
                            // and 78 if each part is accepted.
                            foreach (string parte1 in aParte1)
                            {
                                sValor = parte1;
                                if ((psTomo == "") && (CLRoutinesStr.PareceAlfaNumerico(sValor)))
                                {
                                    psTomo = sValor;
                                }
                                else if ((psLibro == "") && (CLRoutinesStr.PareceAlfaNumerico(sValor)))
                                {
                                    psLibro = sValor;
                                }
                                else if ((psFolio == "") && (CLRoutinesStr.PareceAlfaNumerico(sValor)))
                                {
                                    psFolio = sValor;
                                }

                            }
                        }
                    }
                    else
                    {
                        // Without the combined heading, each label is searched for over the whole
                        // text on its own. A value is read from its first alphanumeric up to the
                        // next delimiter and kept only if PareceUnNumero accepts it.
                        sToken1 = "";
                        nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sTexto, TokensComunes_Tomo(), ref sToken1);
                        if ((nPos >= 0) && (sToken1 != ""))
                        {
                            psTomo = sTexto.Substring(nPos + sToken1.Length).Trim();
                            psTomo = CLRoutinesStr.TextoDesdePrimerAlfanumerico(psTomo);
                            psTomo = CLRoutinesStr.TextoHastaDelimitador(psTomo);
                            if (!CLRoutinesStr.PareceUnNumero(psTomo))
                            {
                                psTomo = "";
                            }
                        }

                        sToken1 = "";
                        nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sTexto, TokensComunes_Libro(), ref sToken1);
                        if ((nPos >= 0) && (sToken1 != ""))
                        {
                            psLibro = sTexto.Substring(nPos + sToken1.Length).Trim();
                            psLibro = CLRoutinesStr.TextoDesdePrimerAlfanumerico(psLibro);
                            psLibro = CLRoutinesStr.TextoHastaDelimitador(psLibro);
                            if (!CLRoutinesStr.PareceUnNumero(psLibro))
                            {
                                psLibro = "";
                            }
                        }

                        sToken1 = "";
                        nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sTexto, TokensComunes_Folio(), ref sToken1);
                        if ((nPos >= 0) && (sToken1 != ""))
                        {
                            psFolio = sTexto.Substring(nPos + sToken1.Length).Trim();
                            psFolio = CLRoutinesStr.TextoDesdePrimerAlfanumerico(psFolio);
                            psFolio = CLRoutinesStr.TextoHastaDelimitador(psFolio);
                            if (!CLRoutinesStr.PareceUnNumero(psFolio))
                            {
                                psFolio = "";
                            }
                        }
                    }
                    // Shared cleanup for both branches. Dots are removed and the caller's
                    // delimiters are applied. Edge punctuation is stripped, EliminaMatados runs,
                    // and text from a CONST.Tokens_De entry onward is removed before irrelevant
                    // words.
                    psTomo = psTomo.Replace(".", "").Trim();                    
                    psLibro = psLibro.Replace(".", "").Trim();                    
                    psFolio = psFolio.Replace(".", "").Trim();
                    
                    psTomo = CLRoutinesStr.QuitaPalabrasIrrelevantes(CLRoutinesStr.EliminaCaracteresDesde(CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(psTomo, poDelimitadores))), CONST.Tokens_De()), true, true);
                    psLibro = CLRoutinesStr.QuitaPalabrasIrrelevantes(CLRoutinesStr.EliminaCaracteresDesde(CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(psLibro, poDelimitadores))), CONST.Tokens_De()), true, true);
                    psFolio = CLRoutinesStr.QuitaPalabrasIrrelevantes(CLRoutinesStr.EliminaCaracteresDesde(CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(psFolio, poDelimitadores))), CONST.Tokens_De()), true, true);
                    
                    // oListaToken is the list returned by CONST.Tokens_PorCiento with a forward
                    // slash and a backslash appended. These tokens mark a value that still holds
                    // more than one number.
                    oListaToken = CONST.Tokens_PorCiento();
                    oListaToken.Add("/");
                    oListaToken.Add("\\");
                    // Each value is narrowed by TextoHastaFinDeNumero. If the result still
                    // contains one of those tokens, only its first word is kept; an empty result
                    // clears the value. Values from the combined heading skipped PareceUnNumero,
                    // so this is where they are filtered.
                    sLimpiar = CLRoutinesStr.TextoHastaFinDeNumero(psTomo, false, false);
                    if (sLimpiar != "")
                    {
                        sToken1 = "";
                        nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sLimpiar, oListaToken, ref sToken1);
                        if ((nPos >= 0) && (sToken1 != ""))
                        {
                            sLimpiar = CLRoutinesStr.PrimeraPalabra(sLimpiar);
                        }
                        psTomo = sLimpiar;
                    }
                    else
                    {
                        psTomo = "";
                    }
                    sLimpiar = CLRoutinesStr.TextoHastaFinDeNumero(psLibro, false, false);
                    if (sLimpiar != "")
                    {
                        sToken1 = "";
                        nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sLimpiar, oListaToken, ref sToken1);
                        if ((nPos >= 0) && (sToken1 != ""))
                        {
                            sLimpiar = CLRoutinesStr.PrimeraPalabra(sLimpiar);
                        }
                        psLibro = sLimpiar;
                    }
                    else
                    {
                        psLibro = "";
                    }
                    sLimpiar = CLRoutinesStr.TextoHastaFinDeNumero(psFolio, false, false);
                    if (sLimpiar != "")
                    {
                        sToken1 = "";
                        nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sLimpiar, oListaToken, ref sToken1);
                        if ((nPos >= 0) && (sToken1 != ""))
                        {
                            sLimpiar = CLRoutinesStr.PrimeraPalabra(sLimpiar);
                        }
                        psFolio = sLimpiar;
                    }
                    else
                    {
                        psFolio = "";
                    }
                }
            }

            // Conversion runs on every call, including the paths where extraction was skipped.
            psTomo = CLConversor.ConvertirNumeroACifra(psTomo, true);
            psLibro = CLConversor.ConvertirNumeroACifra(psLibro, true);
            psFolio = CLConversor.ConvertirNumeroACifra(psFolio, true);
            

        }
        /// <summary>
        /// Works like the separate-label path of ExtraeTomoLibroFolio, for the alta and baja
        /// values. Each label is searched for over the whole text, and the value after it is taken
        /// up to a delimiter. The value is checked with PareceUnNumero, cleaned and narrowed to its
        /// leading number.
        /// </summary>
        public static void ExtraeAltaBaja(string psTexto, ref string psAlta, ref string psBaja, List<string> poDelimitadores = null)
        {
            string sTexto = "";
            string sToken1 = "";
            int nPos = 0;
            List<string> oListaToken = null;
            string sLimpiar = "";

            sTexto = psTexto.Trim();
            if (sTexto != "")
            {
                // Both must arrive as empty strings. If either holds a value, neither is extracted
                // and only the conversion at the end runs.
                if ((psAlta == "") && (psBaja == ""))
                {
                    sToken1 = "";
                    nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sTexto, TokensComunes_Alta(), ref sToken1);
                    if ((nPos >= 0) && (sToken1 != ""))
                    {
                        psAlta = sTexto.Substring(nPos + sToken1.Length).Trim();
                        psAlta = CLRoutinesStr.TextoDesdePrimerAlfanumerico(psAlta);
                        psAlta = CLRoutinesStr.TextoHastaDelimitador(psAlta);
                        if (!CLRoutinesStr.PareceUnNumero(psAlta))
                        {
                            psAlta = "";
                        }
                    }

                    sToken1 = "";
                    nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sTexto, TokensComunes_Baja(), ref sToken1);
                    if ((nPos >= 0) && (sToken1 != ""))
                    {
                        psBaja = sTexto.Substring(nPos + sToken1.Length).Trim();
                        psBaja = CLRoutinesStr.TextoDesdePrimerAlfanumerico(psBaja);
                        psBaja = CLRoutinesStr.TextoHastaDelimitador(psBaja);
                        if (!CLRoutinesStr.PareceUnNumero(psBaja))
                        {
                            psBaja = "";
                        }
                    }

                    // Dots are removed before cleanup, so '1.500' becomes '1500'.
                    psAlta = psAlta.Replace(".", "").Trim();
                    psBaja = psBaja.Replace(".", "").Trim();

                    psAlta = CLRoutinesStr.QuitaPalabrasIrrelevantes(CLRoutinesStr.EliminaCaracteresDesde(CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(psAlta, poDelimitadores))), CONST.Tokens_De()), true, true);
                    psBaja = CLRoutinesStr.QuitaPalabrasIrrelevantes(CLRoutinesStr.EliminaCaracteresDesde(CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(psBaja, poDelimitadores))), CONST.Tokens_De()), true, true);

                    // Percent tokens plus both slash directions. A narrowed value that contains
                    // one is reduced to its first word, and an empty narrowed value clears the
                    // field.
                    oListaToken = CONST.Tokens_PorCiento();
                    oListaToken.Add("/");
                    oListaToken.Add("\\");
                    sLimpiar = CLRoutinesStr.TextoHastaFinDeNumero(psAlta, false, false);
                    if (sLimpiar != "")
                    {
                        sToken1 = "";
                        nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sLimpiar, oListaToken, ref sToken1);
                        if ((nPos >= 0) && (sToken1 != ""))
                        {
                            sLimpiar = CLRoutinesStr.PrimeraPalabra(sLimpiar);
                        }
                        psAlta = sLimpiar;
                    }
                    else
                    {
                        psAlta = "";
                    }
                    sLimpiar = CLRoutinesStr.TextoHastaFinDeNumero(psBaja, false, false);
                    if (sLimpiar != "")
                    {
                        sToken1 = "";
                        nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sLimpiar, oListaToken, ref sToken1);
                        if ((nPos >= 0) && (sToken1 != ""))
                        {
                            sLimpiar = CLRoutinesStr.PrimeraPalabra(sLimpiar);
                        }
                        psBaja = sLimpiar;
                    }
                    else
                    {
                        psBaja = "";
                    }
                }
            }

            // Runs on every path, including when extraction was skipped or produced empty values.
            psAlta = CLConversor.ConvertirNumeroACifra(psAlta, true);
            psBaja = CLConversor.ConvertirNumeroACifra(psBaja, true);
            

        }
        /// <summary>
        /// Rejects a protocol-number candidate that looks like another kind of quantity. Only the
        /// first delimited chunk, from the first alphanumeric on, is inspected. If it contains any
        /// token from the merged lists (percentages, surfaces, amounts, dates, currencies,
        /// integers, plus words), the result is empty. Otherwise the input is returned unchanged,
        /// not the trimmed chunk, so callers still clean it.
        /// </summary>
        private static string ExtraeNotarioCompruebaNumeroProtocolo(string psNumeroProtocolo)
        {
            string sNumeroProtocolo = psNumeroProtocolo;
            int nPos = 0;
            string sToken1 = "";
            string sTexto = "";
            List<string> oLista = null;

            sTexto = CLRoutinesStr.TextoDesdePrimerAlfanumerico(sNumeroProtocolo);
            sTexto = CLRoutinesStr.TextoHastaDelimitador(sTexto);

            // Rebuilt on every call by merging eleven CONST token lists with UneListas.
            oLista = CONST.Tokens_PermitidosEnPorcentajes(eTipoDecimalesPorcentajes.TODOS);
            oLista = CLRoutinesStr.UneListas(oLista, CONST.Tokens_PermitidosEnSuperficies());
            oLista = CLRoutinesStr.UneListas(oLista, CONST.Tokens_PermitidosEnImportes());
            oLista = CLRoutinesStr.UneListas(oLista, CONST.Tokens_PermitidosEnFechasReducido());
            oLista = CLRoutinesStr.UneListas(oLista, CONST.Tokens_PorCiento());
            oLista = CLRoutinesStr.UneListas(oLista, CONST.Tokens_Cuadrados());
            oLista = CLRoutinesStr.UneListas(oLista, CONST.Tokens_SuperficieUtil());
            oLista = CLRoutinesStr.UneListas(oLista, CONST.Tokens_Euros());
            oLista = CLRoutinesStr.UneListas(oLista, CONST.Tokens_Monedas());
            oLista = CLRoutinesStr.UneListas(oLista, CONST.Tokens_Enteros());
            oLista = CLRoutinesStr.UneListas(oLista, CONST.Tokens_Mas());
            sToken1 = "";
            nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sTexto, oLista, ref sToken1);
            // Any match empties the candidate, which makes the caller move on to its next
            // strategy.
            if ((nPos >= 0) && (sToken1 != ""))
            {
                sNumeroProtocolo = "";
            }
            return sNumeroProtocolo;
        }
        /// <summary>
        /// Fills psNotario, psFechaProtocolo and psNumeroProtocolo from psTexto using the caller's
        /// notary tokens. The steps run in a fixed order: find the notary token, read and trim the
        /// name, find the deed date near the name, then find the protocol number through four
        /// fallback searches. psOtraFecha is a date the deed date must not equal. psDNI must not be
        /// taken as, or inside, the protocol number.
        /// </summary>
        public static void ExtraeNotario(string psTexto, List<string> poListaTokensNotario, ref string psNotario, ref string psFechaProtocolo, ref string psNumeroProtocolo, List<string> poDelimitadores = null, string psOtraFecha = "", string psDNI = "")
        {
            string sTexto = "";
            string sToken1 = "";
            string sTokenNotario = "";
            int nPosNotario = -1;
            int nPos = 0;
            string sToken2 = "";
            int nPos2 = 0;
            string sParte = "";
            string[] aPalabras = null;
            string sResto = "";
            string sRestoPalabra = "";
            string sToken3 = "";
            string sToken4 = "";
            string sToken5 = "";
            int nPos3 = 0;
            int nPos4 = 0;
            int nPos5 = 0;
            string sSiguiente = "";
            string sSiguiente2 = "";
            string sNotarioSinDe = "";
            string sFecha = "";
            string sBusqueda = "";
            string sTextoFecha = "";
            string sUltimaPalabra = "";
            string sPalabraPrevia = "";
            string sNumero = "";
            string sLimpiar = "";

            // With empty input the method returns with all three outputs empty and, unlike the
            // other extractors, runs no conversion.
            psNotario = "";
            psFechaProtocolo = "";
            psNumeroProtocolo = "";
            sTexto = psTexto.Trim();
            if (sTexto != "")
            {
                // First choice of notary token: one that closely follows an 'autorizada' phrase.
                // The phrase is found with BuscaTokenEnCadena, and the notary token is searched
                // for only from the end of that phrase on.
                nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sTexto, TokensComunes_Autorizada(), ref sToken1);
                if ((nPos >= 0) && (sToken1 != ""))
                {
                    sToken2 = "";
                    nPos2 = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sTexto, poListaTokensNotario, ref sToken2, eDescartarConsecutivos.NoDescartarConsecutivos, nPos + sToken1.Length);
                    if ((nPos2 >= 0) && (sToken2 != ""))
                    {
                        // The text between the two phrases is reduced to content words. Irrelevant
                        // words are removed, and words are dropped if they look like dates or
                        // numbers or are address, date, number or month tokens.
                        sParte = sTexto.Substring(0, nPos2);
                        sParte = sParte.Substring(nPos + sToken1.Length);
                        sParte = CLRoutinesStr.QuitaPalabrasIrrelevantes(sParte, true, true, ePosicion.Todo);
                        aPalabras = CLRoutinesStr.DivideTextoEnPalabras(sParte, null);
                        sParte = "";
                        if (aPalabras != null)
                        {
                            foreach (string sPalabra in aPalabras)
                            {
                                if (!CLRoutinesStr.PareceUnaFecha(sPalabra, false) && !CLRoutinesStr.PareceUnNumero(sPalabra, false))
                                {
                                    if ((CONST.Tokens_PermitidosEnDirecciones().IndexOf(sPalabra) == -1)
                                        && (CONST.Tokens_PermitidosEnFechas().IndexOf(sPalabra) == -1)
                                        && (CONST.Tokens_PermitidosEnNumeros().IndexOf(sPalabra) == -1)
                                        && (CONST.Tokens_Meses().IndexOf(sPalabra) == -1))
                                    {
                                        sParte = sParte + " " + sPalabra;
                                    }
                                }
                            }
                        }
                        // Accepted only when at most CONST_PALABRAS_MAXIMAS_INICIO content words
                        // remain. 'AUTORIZADA EN MADRID ANTE DON ...' leaves one word and
                        // qualifies when that limit is at least 1. A longer gap falls through to
                        // the general search.
                        if (CLRoutinesStr.NumeroDePalabras(sParte, null) <= AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_PALABRAS_MAXIMAS_INICIO)
                        {
                            nPosNotario = nPos2;
                            sTokenNotario = sToken2;
                        }
                    }
                }
                // General search. Each call starts after the previous match, so the loop ends
                // holding the last match in the chain, not the first.
                if (sTokenNotario == "")
                {
                    nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sTexto, poListaTokensNotario, ref sToken1);
                    while ((sTexto != "") && (nPos >= 0) && (sToken1 != ""))
                    {
                        nPosNotario = nPos;
                        sTokenNotario = sToken1;
                        nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sTexto, poListaTokensNotario, ref sToken1, eDescartarConsecutivos.DescartarConsecutivos, nPosNotario + sTokenNotario.Length);
                    }
                }
                sResto = "";
                // psNotario is assigned only inside this block, so a non-empty psNotario below
                // always comes with nPosNotario >= 0.
                if ((nPosNotario >= 0) && (sTokenNotario != ""))
                {
                    psNotario = sTexto.Substring(nPosNotario + sTokenNotario.Length).Trim();
                    // A title such as 'DON' is skipped only when it starts before
                    // CONST_POSICION_MAXIMA_DESDE_INICIO. A title far into the following text is
                    // left alone.
                    nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(psNotario, TokensComunes_Don(), ref sToken1);
                    if ((nPos >= 0) && (sToken1 != "") && (nPos < AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_POSICION_MAXIMA_DESDE_INICIO))
                    {
                        psNotario = psNotario.Substring(nPos + sToken1.Length).Trim();
                    }
                    psNotario = CLRoutinesStr.TextoDesdePrimerAlfanumerico(psNotario);
                    // The name runs up to the first delimiter. The text after it goes into sResto,
                    // which later supplies the date and, in one fallback, the name.
                    psNotario = CLRoutinesStr.TextoHastaDelimitador(psNotario, ref sResto);
                    // The name is cut before the first 'EN' token found in it.
                    nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(psNotario, "EN", ref sToken1);
                    if ((nPos >= 0) && (sToken1 != ""))
                    {
                        psNotario = psNotario.Substring(0, nPos);
                    }
                    sRestoPalabra = "";
                    // A name that starts with the CONST_DE literal is not the name yet. A notary
                    // token inside it is skipped, or else a title. If neither is found, the same
                    // two searches run on sResto. If sResto has neither and does not look like a
                    // date, the name is cleared.
                    if (CLRoutinesStr.PrimeraPalabra(psNotario, ref sRestoPalabra) == AnalizadorNotasSimples.Constantes.Literales.Default.CONST_DE)
                    {
                        nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(psNotario, poListaTokensNotario, ref sToken1);
                        if ((nPos >= 0) && (sToken1 != ""))
                        {
                            psNotario = psNotario.Substring(nPos + sToken1.Length).Trim();
                        }
                        else
                        {
                            nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(psNotario, TokensComunes_Don(), ref sToken1);
                            if ((nPos >= 0) && (sToken1 != ""))
                            {
                                psNotario = psNotario.Substring(nPos + sToken1.Length).Trim();
                            }
                            else if (sResto != "")
                            {
                                nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sResto, poListaTokensNotario, ref sToken1);
                                if ((nPos >= 0) && (sToken1 != ""))
                                {
                                    sResto = sResto.Substring(nPos + sToken1.Length).Trim();
                                    psNotario = sResto;
                                }
                                else
                                {
                                    nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sResto, TokensComunes_Don(), ref sToken1);
                                    if ((nPos >= 0) && (sToken1 != ""))
                                    {
                                        sResto = sResto.Substring(nPos + sToken1.Length).Trim();
                                        psNotario = sResto;
                                    }
                                    else if (!CLRoutinesStr.PareceUnaFecha(sResto, false))
                                    {
                                        psNotario = "";
                                    }
                                }
                            }
                        }
                        psNotario = CLRoutinesStr.TextoDesdePrimerAlfanumerico(psNotario);
                    }
                    // If fewer than CONST_MINIMO_PALABRAS_NOMBRE words remain, the first delimited
                    // chunk of sResto replaces the name when it has enough words.
                    if ((CLRoutinesStr.NumeroDePalabras(psNotario, CONST.Tokens_Separadores_Palabras()) < AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_MINIMO_PALABRAS_NOMBRE) && (sResto != ""))
                    {
                        sResto = CLRoutinesStr.TextoDesdePrimerAlfanumerico(sResto);
                        sResto = CLRoutinesStr.TextoHastaDelimitador(sResto);
                        if (CLRoutinesStr.NumeroDePalabras(sResto, CONST.Tokens_Separadores_Palabras()) >= AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_MINIMO_PALABRAS_NOMBRE)
                        {
                            psNotario = sResto;
                        }
                    }
                    sToken3 = "";
                    sToken4 = "";
                    sToken5 = "";
                    // The name ends where a date starts. That is the earliest of a deed-date
                    // phrase, a Tokens_UnaFecha word, or a Tokens_UnaFecha2 word not followed by a
                    // first name or surname.
                    nPos3 = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(psNotario, TokensComunes_FechaProtocolo(), ref sToken3);
                    nPos4 = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(psNotario, CONST.Tokens_UnaFecha(), ref sToken4);
                    nPos5 = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(psNotario, CONST.Tokens_UnaFecha2(false), ref sToken5);
                    nPos = -1;
                    if ((nPos3 >= 0) && (sToken3 != ""))
                    {
                        nPos = nPos3;
                    }
                    if ((nPos4 >= 0) && (sToken4 != "") && ((nPos == -1) || (nPos4 < nPos)))
                    {
                        nPos = nPos4;
                    }
                    if ((nPos5 >= 0) && (sToken5 != "") && ((nPos == -1) || (nPos5 < nPos)))
                    {
                        sSiguiente = psNotario.Substring(nPos5 + sToken5.Length);
                        sSiguiente = CLRoutinesStr.PrimeraPalabra(sSiguiente);
                        if (!CONST.EsUnNombre(sSiguiente) && !CONST.EsUnApellido(sSiguiente))
                        {
                            nPos = nPos5;
                        }
                    }
                    // The cut-off tail is put in front of sResto, so the date search below still
                    // sees it. A date marker at position 0 leaves the name empty.
                    if (nPos >= 0)
                    {
                        sResto = psNotario.Substring(nPos) + " " + sResto;
                        psNotario = psNotario.Substring(0, nPos).Trim();
                    }
                    // After the usual cleanup, a name with fewer than CONST_MINIMO_PALABRAS_NOMBRE
                    // words is discarded.
                    psNotario = CLRoutinesStr.QuitaPalabrasIrrelevantes(CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(psNotario, poDelimitadores))), true, true);
                    if (CLRoutinesStr.NumeroDePalabras(psNotario, CONST.Tokens_Separadores_Palabras()) < AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_MINIMO_PALABRAS_NOMBRE)
                    {
                        psNotario = "";
                    }
                    // Fallback: the text after the first title anywhere in the input, up to a
                    // delimiter, with the rest going to sResto. This value skips the word-count
                    // check above.
                    if (psNotario == "")
                    {
                        nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sTexto, TokensComunes_Don(), ref sToken1);
                        if ((nPos >= 0) && (sToken1 != ""))
                        {
                            psNotario = sTexto.Substring(nPos + sToken1.Length).Trim();
                            psNotario = CLRoutinesStr.TextoDesdePrimerAlfanumerico(psNotario);
                            psNotario = CLRoutinesStr.TextoHastaDelimitador(psNotario, ref sResto);
                        }
                    }
                }
                if (psNotario != "")
                {
                    // Drops a trailing CONST_DE part. The text before the last CONST_DE match
                    // replaces the name only if it still has CONST_MINIMO_PALABRAS_NOMBRE words.
                    // With a minimum of 2, a three-word name followed by CONST_DE and a place
                    // keeps its three words. A one-word name keeps its CONST_DE part.
                    nPos = CLRoutinesGeneral.BuscaTokenEnCadenaLaUltima(psNotario, AnalizadorNotasSimples.Constantes.Literales.Default.CONST_DE, ref sToken1);
                    if ((nPos >= 0) && (sToken1 != ""))
                    {
                        sNotarioSinDe = psNotario.Substring(0, nPos);
                        if (CLRoutinesStr.NumeroDePalabras(sNotarioSinDe, CONST.Tokens_Separadores_Palabras()) >= AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_MINIMO_PALABRAS_NOMBRE)
                        {
                            psNotario = sNotarioSinDe;
                        }
                    }
                }
                if (psNotario != "")
                {
                    sFecha = "";
                    // First date attempt: a date marker exactly at the start of sResto, that is,
                    // right after the name.
                    if (sResto != "")
                    {
                        sResto = sResto.Trim();
                        nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sResto, TokensComunes_FechaProtocolo(), ref sToken1);
                        // The next marker list is tried when the previous search found nothing or
                        // found a match somewhere other than position 0.
                        if ((nPos != 0) || (sToken1 == ""))
                        {
                            nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sResto, CONST.Tokens_UnaFecha(), ref sToken1);
                        }
                        if ((nPos != 0) || (sToken1 == ""))
                        {
                            nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sResto, CONST.Tokens_UnaFecha2(false), ref sToken1);
                            if ((nPos >= 0) && (sToken1 != ""))
                            {
                                sSiguiente = sResto.Substring(nPos + sToken1.Length);
                                sSiguiente = CLRoutinesStr.PrimeraPalabra(sSiguiente);
                                // A Tokens_UnaFecha2 word followed by a name or surname is ignored
                                // by setting the no-match marker.
                                if (CONST.EsUnNombre(sSiguiente) || CONST.EsUnApellido(sSiguiente))
                                {
                                    nPos = 0;
                                    sToken1 = "";
                                }
                            }
                        }
                        // Only a marker at position 0 is accepted. The date runs to the next
                        // delimiter, the remainder replaces sResto, and LimpiaFecha and
                        // PareceUnaFecha must both accept it.
                        if ((nPos == 0) && (sToken1 != ""))
                        {
                            sFecha = sResto.Substring(nPos + sToken1.Length);
                            sFecha = CLRoutinesStr.TextoDesdePrimerAlfanumerico(sFecha);
                            sFecha = CLRoutinesStr.TextoHastaDelimitador(sFecha, ref sResto);
                            sFecha = CLRoutinesGeneral.LimpiaFecha(sFecha, CONST.Tokens_PalabrasEnFechas());
                            if (!CLRoutinesStr.PareceUnaFecha(sFecha))
                            {
                                sFecha = "";
                            }
                        }
                    }
                    if (sFecha == "")
                    {
                        // Only an initial value; the next search overwrites sToken1.
                        sToken1 = " ";
                        sBusqueda = "";
                        // Second attempt: a window that starts 80 characters before the notary
                        // token, or at the token when it is nearer the start. nPosNotario is at
                        // least 0 here because psNotario is non-empty. With the token at 300 the
                        // window starts at 220; with the token at 50 it starts at 50.
                        if (nPosNotario - 80 >= 0)
                        {
                            sBusqueda = sTexto.Substring(nPosNotario - 80);
                        }
                        else
                        {
                            sBusqueda = sTexto.Substring(nPosNotario);
                        }
                        // The window ends at the first mention of another deed.
                        nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sBusqueda, TokensComunes_OtraEscritura(), ref sToken1);
                        if ((nPos >= 0) && (sToken1 != ""))
                        {
                            sBusqueda = sBusqueda.Substring(0, nPos);
                        }
                        sToken4 = "";
                        sToken5 = "";
                        sToken3 = "";
                        nPos3 = 0;
                        nPos4 = 0;
                        nPos5 = 0;
                        // Suppose an 'autorizada' phrase is in the window and the first date
                        // marker after it comes within fewer than CONST_PALABRAS_MAXIMAS_INICIO
                        // words, with the notary name removed. Then the window is moved to start
                        // at that marker.
                        nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sBusqueda, TokensComunes_Autorizada(), ref sToken1);
                        if ((nPos >= 0) && (sToken1 != ""))
                        {
                            sSiguiente = sBusqueda.Substring(nPos + sToken1.Length);
                            nPos3 = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sSiguiente, TokensComunes_FechaProtocolo(), ref sToken3);
                            nPos4 = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sSiguiente, CONST.Tokens_UnaFecha(), ref sToken4);
                            nPos5 = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sSiguiente, CONST.Tokens_UnaFecha2(false), ref sToken5);
                            nPos = -1;
                            if ((nPos3 >= 0) && (sToken3 != ""))
                            {
                                nPos = nPos3;
                            }
                            if ((nPos4 >= 0) && (sToken4 != "") && ((nPos == -1) || (nPos4 < nPos)))
                            {
                                nPos = nPos4;
                            }
                            if ((nPos5 >= 0) && (sToken5 != "") && ((nPos == -1) || (nPos5 < nPos)))
                            {
                                sSiguiente2 = sSiguiente.Substring(nPos5 + sToken5.Length);
                                sSiguiente2 = CLRoutinesStr.PrimeraPalabra(sSiguiente2);
                                if (!CONST.EsUnNombre(sSiguiente2) && !CONST.EsUnApellido(sSiguiente2))
                                {
                                    nPos = nPos5;
                                }
                            }
                            if (nPos >= 0)
                            {
                                sResto = sSiguiente.Substring(0, nPos);
                                sSiguiente = sSiguiente.Substring(nPos);
                                if (psNotario != "")
                                {
                                    sResto = sResto.Replace(psNotario, "");
                                }
                                if (CLRoutinesStr.NumeroDePalabras(sResto, null) < AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_PALABRAS_MAXIMAS_INICIO)
                                {
                                    sBusqueda = sSiguiente;
                                }
                            }
                        }
                        // Marker choice here differs from the name cut above. A deed-date phrase
                        // wins wherever it is. Otherwise the earlier of a Tokens_UnaFecha and a
                        // Tokens_UnaFecha2 word is used, the latter only when not followed by a
                        // name or surname. nPos = 0 with an empty token means none was found.
                        nPos3 = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sBusqueda, TokensComunes_FechaProtocolo(), ref sToken3);
                        nPos4 = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sBusqueda, CONST.Tokens_UnaFecha(), ref sToken4);
                        nPos5 = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sBusqueda, CONST.Tokens_UnaFecha2(false), ref sToken5);
                        nPos = 0;
                        sToken1 = "";
                        if (sToken3 != "")
                        {
                            nPos = nPos3;
                            sToken1 = sToken3;
                        }
                        else
                        {
                            if (sToken4 != "")
                            {
                                nPos = nPos4;
                                sToken1 = sToken4;
                            }
                            if ((sToken5 != "") && ((sToken4 == "") || (nPos5 < nPos4)))
                            {
                                sSiguiente = sBusqueda.Substring(nPos5 + sToken5.Length);
                                sSiguiente = CLRoutinesStr.PrimeraPalabra(sSiguiente);
                                if (!CONST.EsUnNombre(sSiguiente) && !CONST.EsUnApellido(sSiguiente))
                                {
                                    nPos = nPos5;
                                    sToken1 = sToken5;
                                }
                            }
                        }
                        // Tries one marker at a time. The candidate is the text after the marker
                        // up to a delimiter, cut before any further deed-date phrase or
                        // Tokens_UnaFecha word inside it, which is pushed to sResto. A rejected
                        // candidate makes sResto the new window and the marker choice is repeated.
                        // The loop ends on the first accepted date or when no marker remains.
                        while ((nPos >= 0) && (sToken1 != "") && (sFecha == ""))
                        {
                            sResto = "";
                            sBusqueda = sBusqueda.Substring(nPos + sToken1.Length);
                            sFecha = CLRoutinesStr.TextoDesdePrimerAlfanumerico(sBusqueda);
                            sFecha = CLRoutinesStr.TextoHastaDelimitador(sFecha, ref sResto);
                            nPos3 = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sFecha, TokensComunes_FechaProtocolo(), ref sToken3);
                            // A non-empty token is treated as a match here; its position is used
                            // without a separate check.
                            if (sToken3 != "")
                            {
                                sResto = sFecha.Substring(nPos3) + " " + sResto;
                                sFecha = sFecha.Substring(0, nPos3);
                            }
                            nPos4 = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sFecha, CONST.Tokens_UnaFecha(), ref sToken4);
                            if (sToken4 != "")
                            {
                                sResto = sFecha.Substring(nPos4) + " " + sResto;
                                sFecha = sFecha.Substring(0, nPos4);
                            }
                            sFecha = CLRoutinesGeneral.LimpiaFecha(sFecha, CONST.Tokens_PalabrasEnFechas());
                            if (!CLRoutinesStr.PareceUnaFecha(sFecha))
                            {
                                sFecha = "";
                            }
                            if (sFecha == "")
                            {
                                sBusqueda = sResto;
                                nPos3 = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sBusqueda, TokensComunes_FechaProtocolo(), ref sToken3);
                                nPos4 = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sBusqueda, CONST.Tokens_UnaFecha(), ref sToken4);
                                nPos5 = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sBusqueda, CONST.Tokens_UnaFecha2(false), ref sToken5);
                                nPos = 0;
                                sToken1 = "";
                                if (sToken3 != "")
                                {
                                    nPos = nPos3;
                                    sToken1 = sToken3;
                                }
                                else
                                {
                                    if (sToken4 != "")
                                    {
                                        nPos = nPos4;
                                        sToken1 = sToken4;
                                    }
                                    if ((sToken5 != "") && ((sToken4 == "") || (nPos5 < nPos4)))
                                    {
                                        sSiguiente = sBusqueda.Substring(nPos5 + sToken5.Length);
                                        sSiguiente = CLRoutinesStr.PrimeraPalabra(sSiguiente);
                                        if (!CONST.EsUnNombre(sSiguiente) && !CONST.EsUnApellido(sSiguiente))
                                        {
                                            nPos = nPos5;
                                            sToken1 = sToken5;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // May still be empty; the whole-text search below handles that case.
                    psFechaProtocolo = sFecha;
                }
                // Date and number extraction continue when a notary name was found or the text has
                // no court word. Otherwise every output is cleared in the else branch.
                nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sTexto, TokensComunes_Juzgado(), ref sToken1);
                if ((psNotario != "") || (sToken1 == ""))
                {
                    sTextoFecha = sTexto;
                    sToken1 = " ";
                    nPos = 0;
                    // Whole-text date search. Each pass moves sTextoFecha past the next deed-date
                    // phrase, Tokens_UnaFecha word or Tokens_UnaFecha2 word (the last only when
                    // not before a name), tried in that order. The loop stops when a date is
                    // accepted, the text runs out or no marker is found.
                    while ((psFechaProtocolo == "") && (sTextoFecha != "") && (nPos >= 0) && (sToken1 != ""))
                    {
                        sToken1 = "";
                        nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sTextoFecha, TokensComunes_FechaProtocolo(), ref sToken1);
                        if ((nPos >= 0) && (sToken1 != ""))
                        {
                            sTextoFecha = sTextoFecha.Substring(nPos + sToken1.Length).Trim();
                        }
                        else
                        {
                            nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sTextoFecha, CONST.Tokens_UnaFecha(), ref sToken1);
                            if ((nPos >= 0) && (sToken1 != ""))
                            {
                                sTextoFecha = sTextoFecha.Substring(nPos + sToken1.Length).Trim();
                            }
                            else
                            {
                                nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sTextoFecha, CONST.Tokens_UnaFecha2(false), ref sToken1);
                                if ((nPos >= 0) && (sToken1 != ""))
                                {
                                    sSiguiente = sTextoFecha.Substring(nPos + sToken1.Length);
                                    sSiguiente = CLRoutinesStr.PrimeraPalabra(sSiguiente);
                                    if (!CONST.EsUnNombre(sSiguiente) && !CONST.EsUnApellido(sSiguiente))
                                    {
                                        sTextoFecha = sTextoFecha.Substring(nPos + sToken1.Length).Trim();
                                    }
                                    else
                                    {
                                        nPos = 0;
                                        sToken1 = "";
                                    }
                                }
                            }
                        }
                        // Proximity rule: the date text must start no more than 80 characters
                        // before the notary token. With the token at 300, text starting at 230
                        // passes (230 + 80 = 310) and text at 200 fails (280). The check also runs
                        // after a pass that found no marker, on the text left from the previous
                        // pass, before the empty token ends the loop.
                        nPos = sTexto.IndexOf(sTextoFecha);
                        if (nPos + 80 >= nPosNotario)
                        {
                            // The accepted text is cut at the caller's delimiters, cleaned by
                            // LimpiaFecha and validated. If it is rejected, the loop moves on to
                            // the next marker.
                            psFechaProtocolo = CLRoutinesStr.TextoDesdePrimerAlfanumerico(sTextoFecha);
                            psFechaProtocolo = EliminaTextoSiguienteToken(psFechaProtocolo, poDelimitadores);
                            psFechaProtocolo = CLRoutinesGeneral.LimpiaFecha(psFechaProtocolo, CONST.Tokens_PalabrasEnFechas());
                            if (!CLRoutinesStr.PareceUnaFecha(psFechaProtocolo))
                            {
                                psFechaProtocolo = "";
                            }
                            if (psFechaProtocolo != "")
                            {
                                psFechaProtocolo = psFechaProtocolo.Replace(".", "").Trim();
                            }
                            psFechaProtocolo = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(psFechaProtocolo);
                        }
                    }
                    // Without a notary token, the protocol number is searched for from the start
                    // of the text.
                    if (nPosNotario < 0)
                    {
                        nPosNotario = 0;
                    }
                    sToken1 = "";
                    // Strategy 1: a phrase that follows the number
                    // (TokensComunes_NumeroProtocolo2), searched for from the notary token on. The
                    // candidate comes from the text before it.
                    nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sTexto, TokensComunes_NumeroProtocolo2(), ref sToken1, eDescartarConsecutivos.NoDescartarConsecutivos, nPosNotario);
                    if ((nPos >= 0) && (sToken1 != ""))
                    {
                        psNumeroProtocolo = sTexto.Substring(0, nPos).Trim();
                        sUltimaPalabra = CLRoutinesStr.UltimaPalabra(psNumeroProtocolo);
                        // If the word right before the phrase is itself a number label from
                        // CONST.Tokens_Numero, the preceding text is dropped.
                        if (CONST.Tokens_Numero().IndexOf(sUltimaPalabra) >= 0)
                        {
                            psNumeroProtocolo = "";
                        }
                        // Applied with the CONST_PALABRAS_MAXIMA_DISTANCIA_PARA_CANTIDAD limit. An
                        // empty result switches to reading from the phrase itself.
                        psNumeroProtocolo = CLRoutinesStr.ExtraeUltimaCantidad(psNumeroProtocolo, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_PALABRAS_MAXIMA_DISTANCIA_PARA_CANTIDAD);
                        if (psNumeroProtocolo == "")
                        {
                            // nPos still points at the phrase here. The chunk from it up to a
                            // delimiter is searched for the CONST_NUMERO2, CONST_NUMERO3 and
                            // CONST_NUMERO4 literals in turn. The text after the first one found
                            // becomes the candidate; if none is found, the candidate is emptied.
                            psNumeroProtocolo = CLRoutinesStr.TextoDesdePrimerAlfanumerico(sTexto.Substring(nPos)).Trim();
                            psNumeroProtocolo = CLRoutinesStr.TextoHastaDelimitador(psNumeroProtocolo);
                            nPos = CLRoutinesGeneral.BuscaTokenEnCadena(psNumeroProtocolo, AnalizadorNotasSimples.Constantes.Literales.Default.CONST_NUMERO2, ref sToken1);
                            if ((nPos >= 0) && (sToken1 != ""))
                            {
                                psNumeroProtocolo = psNumeroProtocolo.Substring(nPos + sToken1.Length);
                            }
                            else
                            {
                                nPos = CLRoutinesGeneral.BuscaTokenEnCadena(psNumeroProtocolo, AnalizadorNotasSimples.Constantes.Literales.Default.CONST_NUMERO3, ref sToken1);
                                if ((nPos >= 0) && (sToken1 != ""))
                                {
                                    psNumeroProtocolo = psNumeroProtocolo.Substring(nPos + sToken1.Length);
                                }
                                else
                                {
                                    nPos = CLRoutinesGeneral.BuscaTokenEnCadena(psNumeroProtocolo, AnalizadorNotasSimples.Constantes.Literales.Default.CONST_NUMERO4, ref sToken1);
                                    if ((nPos >= 0) && (sToken1 != ""))
                                    {
                                        psNumeroProtocolo = psNumeroProtocolo.Substring(nPos + sToken1.Length);
                                    }
                                    else
                                    {
                                        psNumeroProtocolo = "";
                                    }
                                }
                            }
                        }
                        // Every strategy's candidate passes this check, and an empty result starts
                        // the next strategy.
                        psNumeroProtocolo = ExtraeNotarioCompruebaNumeroProtocolo(psNumeroProtocolo);
                    }
                    // Strategy 2: the text after a number-introducing phrase found from the notary
                    // token on. It is skipped when the word before the phrase is in
                    // CONST.Tokens_FalsoProtocolo.
                    if (psNumeroProtocolo == "")
                    {
                        sToken1 = "";
                        nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sTexto, TokensComunes_NumeroProtocolo(), ref sToken1, eDescartarConsecutivos.NoDescartarConsecutivos, nPosNotario);
                        if ((nPos >= 0) && (sToken1 != ""))
                        {
                            sPalabraPrevia = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(sTexto.Substring(0, nPos));
                            sPalabraPrevia = CLRoutinesStr.UltimaPalabra(sPalabraPrevia);
                            if (CONST.Tokens_FalsoProtocolo().IndexOf(sPalabraPrevia) == -1)
                            {
                                psNumeroProtocolo = sTexto.Substring(nPos + sToken1.Length).Trim();
                            }
                        }
                        psNumeroProtocolo = ExtraeNotarioCompruebaNumeroProtocolo(psNumeroProtocolo);
                    }
                    // Strategy 3: like strategy 1 but searched for from the start of the text. The
                    // preceding text is reduced by TextoDesdeDelimitador and then read after a
                    // CONST_NUMERO2, CONST_NUMERO3 or CONST_NUMERO4 literal.
                    if (psNumeroProtocolo == "")
                    {
                        nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sTexto, TokensComunes_NumeroProtocolo2(), ref sToken1);
                        if ((nPos >= 0) && (sToken1 != ""))
                        {
                            psNumeroProtocolo = sTexto.Substring(0, nPos).Trim();
                            psNumeroProtocolo = CLRoutinesStr.TextoDesdePrimerAlfanumerico(psNumeroProtocolo);
                            psNumeroProtocolo = CLRoutinesStr.TextoDesdeDelimitador(psNumeroProtocolo);
                            nPos = CLRoutinesGeneral.BuscaTokenEnCadena(psNumeroProtocolo, AnalizadorNotasSimples.Constantes.Literales.Default.CONST_NUMERO2, ref sToken1);
                            if ((nPos >= 0) && (sToken1 != ""))
                            {
                                psNumeroProtocolo = psNumeroProtocolo.Substring(nPos + sToken1.Length);
                            }
                            else
                            {
                                nPos = CLRoutinesGeneral.BuscaTokenEnCadena(psNumeroProtocolo, AnalizadorNotasSimples.Constantes.Literales.Default.CONST_NUMERO3, ref sToken1);
                                if ((nPos >= 0) && (sToken1 != ""))
                                {
                                    psNumeroProtocolo = psNumeroProtocolo.Substring(nPos + sToken1.Length);
                                }
                                else
                                {
                                    nPos = CLRoutinesGeneral.BuscaTokenEnCadena(psNumeroProtocolo, AnalizadorNotasSimples.Constantes.Literales.Default.CONST_NUMERO4, ref sToken1);
                                    if ((nPos >= 0) && (sToken1 != ""))
                                    {
                                        psNumeroProtocolo = psNumeroProtocolo.Substring(nPos + sToken1.Length);
                                    }
                                    else
                                    {
                                        psNumeroProtocolo = "";
                                    }
                                }
                            }
                        }
                        psNumeroProtocolo = ExtraeNotarioCompruebaNumeroProtocolo(psNumeroProtocolo);
                    }
                    // Strategy 4: like strategy 2 but searched for from the start of the text.
                    if (psNumeroProtocolo == "")
                    {
                        sToken1 = "";
                        nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sTexto, TokensComunes_NumeroProtocolo(), ref sToken1);
                        if ((nPos >= 0) && (sToken1 != ""))
                        {
                            sPalabraPrevia = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(sTexto.Substring(0, nPos));
                            sPalabraPrevia = CLRoutinesStr.UltimaPalabra(sPalabraPrevia);
                            if (CONST.Tokens_FalsoProtocolo().IndexOf(sPalabraPrevia) == -1)
                            {
                                psNumeroProtocolo = sTexto.Substring(nPos + sToken1.Length).Trim();
                            }
                        }
                        psNumeroProtocolo = ExtraeNotarioCompruebaNumeroProtocolo(psNumeroProtocolo);
                    }
                    // Refines whichever candidate survived. A following-number phrase left at
                    // position 0 is removed, then any TokensComunes_NumeroProtocolo3 words.
                    if (psNumeroProtocolo != "")
                    {
                        nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(psNumeroProtocolo, TokensComunes_NumeroProtocolo2(), ref sToken1);
                        if ((nPos == 0) && (sToken1 != ""))
                        {
                            psNumeroProtocolo = psNumeroProtocolo.Substring(nPos + sToken1.Length).Trim();
                        }
                        psNumeroProtocolo = CLRoutinesStr.QuitaPalabrasDeLista(psNumeroProtocolo, TokensComunes_NumeroProtocolo3());
                        // sNumero is the first delimited chunk with dots, CONST.Tokens_De words
                        // and edge punctuation removed. When it equals psDNI, the candidate moves
                        // to the text after a number-introducing phrase inside it, so the
                        // identifier is not taken as the number.
                        sNumero = CLRoutinesStr.TextoDesdePrimerAlfanumerico(psNumeroProtocolo);
                        sNumero = CLRoutinesStr.TextoHastaDelimitador(sNumero);
                        sNumero = sNumero.Replace(".", "");
                        sNumero = CLRoutinesStr.QuitaPalabrasDeLista(sNumero, CONST.Tokens_De());
                        sNumero = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(sNumero);
                        if ((psDNI != "") && (sNumero == psDNI))
                        {
                            nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(psNumeroProtocolo, TokensComunes_NumeroProtocolo(), ref sToken1);
                            if ((nPos >= 0) && (sToken1 != ""))
                            {
                                psNumeroProtocolo = psNumeroProtocolo.Substring(nPos + sToken1.Length).Trim();
                            }
                        }
                        psNumeroProtocolo = ExtraeNotarioCompruebaNumeroProtocolo(psNumeroProtocolo);
                    }
                    // Final shaping: the first delimited chunk of the number, dots removed from
                    // all three values and CONST.Tokens_De words removed from the number, then the
                    // shared cleanup for the name and the date.
                    psNumeroProtocolo = CLRoutinesStr.TextoDesdePrimerAlfanumerico(psNumeroProtocolo);
                    psNumeroProtocolo = CLRoutinesStr.TextoHastaDelimitador(psNumeroProtocolo);
                    psNotario = psNotario.Replace(".", "").Trim();
                    psFechaProtocolo = psFechaProtocolo.Replace(".", "").Trim();
                    psNumeroProtocolo = psNumeroProtocolo.Replace(".", "");
                    psNumeroProtocolo = CLRoutinesStr.QuitaPalabrasDeLista(psNumeroProtocolo, CONST.Tokens_De());
                    psNotario = CLRoutinesStr.QuitaPalabrasIrrelevantes(CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(psNotario, poDelimitadores))), true, true);
                    psFechaProtocolo = CLRoutinesStr.QuitaPalabrasIrrelevantes(CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(psFechaProtocolo, poDelimitadores))), true, true);
                    // psOtraFecha is compared before and after ConvertirFechaACifra, so a date
                    // equal to it in either form is dropped.
                    if (psFechaProtocolo == psOtraFecha)
                    {
                        psFechaProtocolo = "";
                    }
                    psFechaProtocolo = CLConversor.ConvertirFechaACifra(psFechaProtocolo, false);
                    if (psFechaProtocolo == psOtraFecha)
                    {
                        psFechaProtocolo = "";
                    }
                    psNumeroProtocolo = CLRoutinesStr.QuitaPalabrasIrrelevantes(CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(psNumeroProtocolo, poDelimitadores))), true, true);
                    // A number that contains psDNI anywhere is discarded.
                    if ((psDNI != "") && (psNumeroProtocolo.IndexOf(psDNI) >= 0))
                    {
                        psNumeroProtocolo = "";
                    }
                    // Narrowed to the text up to the end of its number. If that gives nothing, the
                    // value must pass PareceUnNumero or it is cleared.
                    sLimpiar = CLRoutinesStr.TextoHastaFinDeNumero(psNumeroProtocolo, false, false);
                    if (sLimpiar != "")
                    {
                        psNumeroProtocolo = sLimpiar;
                    }
                    else if (!CLRoutinesStr.PareceUnNumero(psNumeroProtocolo, false))
                    {
                        psNumeroProtocolo = "";
                    }
                    // Conversion is skipped when the number contains '-', '/' or a backslash after
                    // its first character, so '123/2001' keeps its form while '1234' is converted.
                    // Because the test is IndexOf <= 0, a separator at index 0 counts as absent.
                    if (psNumeroProtocolo.IndexOf("-") <= 0 && psNumeroProtocolo.IndexOf("/") <= 0 && psNumeroProtocolo.IndexOf("\\") <= 0)
                        psNumeroProtocolo = CLConversor.ConvertirNumeroACifra(psNumeroProtocolo, false);
                }
                else
                {
                    // Court text with no notary name yields no results at all.
                    psNotario = "";
                    psFechaProtocolo = "";
                    psNumeroProtocolo = "";
                }
            }
        }
    }
}
