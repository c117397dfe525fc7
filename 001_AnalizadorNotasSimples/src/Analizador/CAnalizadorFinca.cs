/*
 * Builds the lists of delimiter phrases that the finca analyser uses to split the description of a
 * property into parts such as references, location, address, boundaries, surfaces, dates, annexes
 * and shares. Each of the five methods follows the same three steps. First it reads one named
 * section from the main tokens configuration file. Only if that section yields no entries does it
 * fill the list with a built-in set of upper-case Spanish phrases followed by Catalan ones.
 * Finally it passes the list, with the same section name, to a second read against the follow-on
 * tokens file and returns that result.
 */
using System.Collections.Generic;
using AnalizadorNotasSimples.Constantes;
using AnalizadorNotasSimples.Routines;

namespace AnalizadorNotasSimples.Analizador
{
    internal partial class CAnalizadorFinca
    {
        /// <summary>
        /// Returns the reduced delimiter set. It is the full finca set minus the address-detail
        /// phrases (postal code, street number, block, staircase, floor, door, letter, kilometre,
        /// polygon and parcel) and the ", EN" separators, so an address is not cut up at those
        /// words.
        /// </summary>
        private static List<string> TokensSeccionFinca_DelimitadoresReducido()
        {
            // The main configuration file decides the whole base list. When its section has even
            // one entry, none of the defaults below are used.
            List<string> oTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DELIMITADORES_REDUCIDO, Configuracion.Default.CONST_FICHERO_TOKENS);

            // The defaults are a fallback only for an empty result; a configured section with
            // three phrases yields those three, not the defaults plus three. Add is called on the
            // returned object, so the reader must hand back a mutable list.
            if (oTokens.Count == 0)
            {
                // The Spanish defaults run to the Catalan marker and hold 149 entries. The Catalan
                // block adds 82 more, so an empty section produces 231 phrases before the
                // follow-on file is read.
                oTokens.Add("IDUFIR");
                oTokens.Add("REF");
                oTokens.Add("REFERENCIA CATASTRAL");
                oTokens.Add("REFERENCIA/S CATASTRAL/ES");
                oTokens.Add("REFERENCIA/S");
                // The entries are upper case with accents dropped. Only Ñ, º and the Catalan
                // middle dot are kept, so new phrases should be spelt the same way as the ones
                // around them.
                oTokens.Add("DESCRIPCION");
                oTokens.Add("DATOS");
                oTokens.Add("NATURALEZA DE LA FINCA");
                // "PROVINCIA DE" is listed before the bare "PROVINCIA". The same
                // longer-before-shorter order is used for the municipal phrases that follow, so
                // any caller scanning the list in order meets the longer form first.
                oTokens.Add("PROVINCIA DE");
                oTokens.Add("PROVINCIA");
                oTokens.Add("DE ESTA CAPITAL");
                oTokens.Add("DE ESTA CIUDAD");
                oTokens.Add("DE ESTE MUNICIPIO");
                oTokens.Add("DE ESTE TERMINO MUNICIPAL");
                oTokens.Add("DE ESTA LOCALIDAD");
                oTokens.Add("EN ESTA CAPITAL");
                oTokens.Add("EN ESTA CIUDAD");
                oTokens.Add("EN ESTE MUNICIPIO");
                oTokens.Add("EN ESTE TERMINO MUNICIPAL");
                oTokens.Add("EN ESTA LOCALIDAD");
                // The phrases with "DE ESTA", "EN ESTA" and the bare "ESTA ..." forms are all
                // listed separately. A text with "EN ESTA CIUDAD" therefore also contains the
                // later entries "ESTA CIUDAD" and "CIUDAD" as substrings.
                oTokens.Add("EN EL TERMINO MUNICIPAL DE");
                oTokens.Add("EN TERMINO DE");
                oTokens.Add("ESTA CAPITAL");
                oTokens.Add("ESTA CIUDAD");
                oTokens.Add("ESTE MUNICIPIO");
                oTokens.Add("ESTE TERMINO MUNICIPAL");
                oTokens.Add("ESTA LOCALIDAD");
                oTokens.Add("EL TERMINO MUNICIPAL DE");
                oTokens.Add("TERMINO DE");
                oTokens.Add("CAPITAL");
                oTokens.Add("CIUDAD");
                oTokens.Add("MUNICIPIO");
                oTokens.Add("TERMINO MUNICIPAL");
                oTokens.Add("LOCALIDAD");
                oTokens.Add("TERMINO");
                oTokens.Add("UBICADA EN");
                oTokens.Add("SITUADA EN");
                oTokens.Add("CIUDAD DE");
                oTokens.Add("PUEBLO DE");
                oTokens.Add("TERMINO DE");
                oTokens.Add("DIRECCION:");
                oTokens.Add("DIRECCION");
                oTokens.Add("LOCALIZACION");
                oTokens.Add("SITO EN");
                oTokens.Add("SITA EN");
                // Each boundary phrase appears with and without a trailing colon, the colon form
                // first. "LINDA CON" comes before the plain "LINDA" that it starts with.
                oTokens.Add("LINDEROS:");
                oTokens.Add("LINDEROS");
                oTokens.Add("LINDA CON:");
                oTokens.Add("LINDA CON");
                oTokens.Add("LINDANTE:");
                oTokens.Add("LINDANTE");
                oTokens.Add("LINDA:");
                oTokens.Add("LINDA");
                oTokens.Add("CONSTRUIDA:");
                oTokens.Add("TOTAL CONSTRUIDA:");
                // The built-surface group lists "SUPERFICIE TOTAL CONSTRUIDA DE:", then the same
                // without colon, then without "DE". The abbreviated "SUP." and "S." forms come
                // with and without the space after the dot.
                oTokens.Add("SUPERFICIE TOTAL CONSTRUIDA:");
                oTokens.Add("SUPERFICIE TOTAL CONSTRUIDA DE:");
                oTokens.Add("SUPERFICIE TOTAL CONSTRUIDA DE");
                oTokens.Add("SUPERFICIE TOTAL CONSTRUIDA");
                oTokens.Add("SUPERFICIE CONSTRUIDA:");
                oTokens.Add("SUPERFICIE CONSTRUIDA DE:");
                oTokens.Add("SUPERFICIE CONSTRUIDA DE");
                oTokens.Add("SUPERFICIE CONSTRUIDA");
                oTokens.Add("TOTAL CONSTRUIDA");
                oTokens.Add("SUP. CONSTRUIDA:");
                oTokens.Add("SUP.CONSTRUIDA:");
                oTokens.Add("SUP. CONSTRUIDA");
                oTokens.Add("SUP.CONSTRUIDA");
                oTokens.Add("S. CONSTRUIDA:");
                oTokens.Add("S.CONSTRUIDA:");
                oTokens.Add("S. CONSTRUIDA");
                oTokens.Add("S.CONSTRUIDA");
                oTokens.Add("SUPERFICIE DEL TERRENO:");
                oTokens.Add("SUPERFICIE DEL TERRENO");
                oTokens.Add("CONSTRUIDA DE");
                oTokens.Add("SIENDO LA CONSTRUIDA");
                oTokens.Add("UTIL:");
                oTokens.Add("SUPERFICIE DE TERRENO:");
                oTokens.Add("SUPERFICIE DE TERRENO");
                oTokens.Add("SUPERFICIE DE");
                oTokens.Add("SUPERFICIE TOTAL DE:");
                oTokens.Add("SUPERFICIE TOTAL DE");
                oTokens.Add("SUPERFICIE TOTAL:");
                oTokens.Add("SUPERFICIE UTIL DE:");
                oTokens.Add("SUPERFICIE UTIL DE");
                oTokens.Add("SUPERFICIE UTIL:");
                oTokens.Add("SUPERFICIE UTIL");
                oTokens.Add("SUPERFICIE:");
                // The bare "SUPERFICIE" sits after every longer "SUPERFICIE ..." phrase in this
                // block. Inserting a new surface phrase below it would put the shorter form first
                // for an in-order scan.
                oTokens.Add("SUPERFICIE");
                oTokens.Add("SUPERFICIES:");
                oTokens.Add("SUPERFICIES");
                oTokens.Add("TOTAL UTIL");
                oTokens.Add("EXTENSION SUPERFICIAL DE");
                oTokens.Add("EXTENSION SUPERFICIAL");
                oTokens.Add("SENT LA UTIL");
                oTokens.Add("TERRENO:");
                oTokens.Add("EDIFICADA");
                oTokens.Add("CON FECHA");
                oTokens.Add("INSCRITA EL");
                // The "VPO" variants differ only in punctuation and spacing between the
                // abbreviation and "SI". Each spelling is matched as its own literal string.
                oTokens.Add("VPO.-SI");
                oTokens.Add("VPO.SI");
                oTokens.Add("VPO. SI");
                oTokens.Add("VPO:SI");
                oTokens.Add("VPO: SI");
                oTokens.Add("FECHA CEDULA");
                oTokens.Add("CON FECHA");
                // The annex and private-element phrases are given in singular and plural and with
                // both "ANEJO" and "ANEXO" spellings, since each is a separate literal entry.
                oTokens.Add("CORRESPONDE COMO PRIVATIVO:");
                oTokens.Add("CORRESPONDEN COMO PRIVATIVOS:");
                oTokens.Add("CORRESPONDE COMO PRIVATIVO");
                oTokens.Add("CORRESPONDEN COMO PRIVATIVOS");
                oTokens.Add("CORRESPONDE COMO ANEJO");
                oTokens.Add("CORRESPONDEN COMO ANEJOS");
                oTokens.Add("CORRESPONDE COMO ANEXO");
                oTokens.Add("CORRESPONDEN COMO ANEXOS");
                oTokens.Add("TIENE COMO ANEJOS");
                oTokens.Add("TIENE COMO ANEJO");
                oTokens.Add("TIENE ANEJO");
                oTokens.Add("ANEJO INSEPARABLE");
                oTokens.Add("TIENE COMO ANEXOS");
                oTokens.Add("TIENE COMO ANEXO");
                oTokens.Add("TIENE ANEXO");
                oTokens.Add("ANEXO INSEPARABLE");
                oTokens.Add("TIENE UNA SUPERFICIE");
                oTokens.Add("TIENE UNA TOTAL SUPERFICIE");
                oTokens.Add("TIENE VALOR");
                // The share markers include "CUOTA.-", "CUOTA." and "CUOTA:" variants. The bare
                // "CUOTA" comes last in the group, after the longer "CUOTA DE PARTICIPACION ..."
                // phrases.
                oTokens.Add("CUOTA.-");
                oTokens.Add("CUOTA.");
                oTokens.Add("CUOTA:");
                oTokens.Add("CUOTAS.-");
                oTokens.Add("CUOTAS.");
                oTokens.Add("CUOTAS:");
                oTokens.Add("COEFICIENTE:");
                oTokens.Add("COEFICIENTE.");
                oTokens.Add("COEFICIENTE");
                oTokens.Add("DIVIDIDA IDEALMENTE EN");
                oTokens.Add("DIVIDIDA EN");
                oTokens.Add("CUOTA DE PARTICIPACION GENERAL");
                oTokens.Add("CUOTA DE PARTICIPACION ES DE");
                oTokens.Add("CUOTA DE PARTICIPACION DE");
                oTokens.Add("CUOTA DE PARTICIPACION:");
                oTokens.Add("CUOTA DE PARTICIPACION");
                oTokens.Add("PARTICIPACION INDIVISA DE");
                oTokens.Add("PARTICIPACION INDIVISA");
                oTokens.Add("CUOTA SOLAR");
                oTokens.Add("CUOTA DE");
                oTokens.Add("CUOTAS DE");
                oTokens.Add("CUOTAS");
                oTokens.Add("CUOTA");
                oTokens.Add("ORDEN");
                //CATALANES
                oTokens.Add("REFERENCIA CADASTRAL");
                oTokens.Add("REFERENCIA/S CADASTRAL/S");
                oTokens.Add("DESCRIPCIO");
                oTokens.Add("DADES");
                oTokens.Add("NATURALESA DE LA FINCA");
                oTokens.Add("D'AQUESTA CAPITAL");
                oTokens.Add("D'AQUESTA CIUTAT");
                oTokens.Add("D'AQUEST MUNICIPI");
                oTokens.Add("D'AQUEST TERME MUNICIPAL");
                oTokens.Add("D'AQUESTA LOCALITAT");
                oTokens.Add("EN AQUESTA CAPITAL");
                oTokens.Add("EN AQUESTA CIUTAT");
                oTokens.Add("EN AQUEST MUNICIPI");
                oTokens.Add("EN AQUEST TERME MUNICIPAL");
                oTokens.Add("EN AQUESTA LOCALITAT");
                oTokens.Add("AL TERME MUNICIPAL D'");
                oTokens.Add("EN ACABO DE");
                oTokens.Add("AQUESTA CAPITAL");
                oTokens.Add("AQUESTA CIUTAT");
                oTokens.Add("AQUEST MUNICIPI");
                oTokens.Add("AQUEST TERME MUNICIPAL");
                oTokens.Add("AQUESTA LOCALITAT");
                oTokens.Add("L'ACABO MUNICIPAL D'");
                oTokens.Add("SITUADA EN");
                oTokens.Add("ACABO DE");
                oTokens.Add("CIUTAT");
                oTokens.Add("MUNICIPI");
                oTokens.Add("TERME MUNICIPAL");
                oTokens.Add("LOCALITAT");
                oTokens.Add("TERME");
                oTokens.Add("CIUTAT DE");
                oTokens.Add("ACABO DE");
                oTokens.Add("DIRECCIO:");
                oTokens.Add("DIRECCIO");
                oTokens.Add("LOCALITZACIO");
                oTokens.Add("SITUAT EN");
                oTokens.Add("LINDARS:");
                oTokens.Add("LINDARS");
                oTokens.Add("LINDA AMB:");
                oTokens.Add("LINDA AMB");
                oTokens.Add("CONTIGU:");
                oTokens.Add("CONTIGU");
                oTokens.Add("SUPERFICIE DEL TERRENY:");
                oTokens.Add("SUPERFICIE DEL TERRENY");
                oTokens.Add("SUPERFICIE DE TERRENY:");
                oTokens.Add("SUPERFICIE DE TERRENY");
                oTokens.Add("TERRENY:");
                oTokens.Add("AMB DATA");
                oTokens.Add("INSCRITA AL");
                oTokens.Add("DATA CEDULA");
                oTokens.Add("AMB DATA");
                oTokens.Add("CORRESPON COM PRIVATIU:");
                oTokens.Add("CORRESPONEN COM PRIVATIUS:");
                oTokens.Add("CORRESPON COM PRIVATIU");
                oTokens.Add("CORRESPONEN COM PRIVATIUS");
                oTokens.Add("CORRESPON COM ANNEX");
                oTokens.Add("CORRESPONEN COM ANNEXOS");
                oTokens.Add("TE COM ANNEXOS");
                oTokens.Add("TE COM ANNEX");
                oTokens.Add("TE ANNEX");
                oTokens.Add("ANNEX INSEPARABLE");
                oTokens.Add("TE UNA SUPERFICIE");
                oTokens.Add("TE UNA TOTAL SUPERFICIE");
                oTokens.Add("TE VALOR");
                oTokens.Add("QUOTES.-");
                oTokens.Add("QUOTES.");
                oTokens.Add("QUOTES:");
                oTokens.Add("COEFICIENT:");
                oTokens.Add("COEFICIENT.");
                oTokens.Add("COEFICIENT");
                oTokens.Add("QUOTA DE PARTICIPACIO GENERAL");
                oTokens.Add("QUOTA DE PARTICIPACIO ES DE");
                oTokens.Add("QUOTA DE PARTICIPACIO DE");
                oTokens.Add("QUOTA DE PARTICIPACIO:");
                oTokens.Add("QUOTA DE PARTICIPACIO");
                oTokens.Add("PARTICIPACIO INDIVISA DE");
                oTokens.Add("PARTICIPACIO INDIVISA");
                oTokens.Add("QUOTA SOLAR");
                oTokens.Add("QUOTA D'");
                oTokens.Add("QUOTES D'");
                oTokens.Add("QUOTES");
                oTokens.Add("ORDRE");           
            }
          
            // The follow-on tokens file is always consulted with the same section name, whether
            // the base list came from configuration or from the defaults. The list it returns
            // replaces oTokens, so what leaves this method is whatever that call produces.
            oTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oTokens, Tokens.Default.CONST_SECCION_FINCA_DELIMITADORES_REDUCIDO, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return oTokens;
        }

        /// <summary>
        /// Returns the full finca delimiter set. It holds everything in the reduced set plus the
        /// address-detail phrases, so a description is split at postal code, number, block, floor,
        /// door and parcel markers as well.
        /// </summary>
        private static List<string> TokensSeccionFinca_Delimitadores()
        {
            // Same rule as the reduced set: only an empty section from the main file lets the
            // defaults below be used.
            List<string> oTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DELIMITADORES, Configuracion.Default.CONST_FICHERO_TOKENS);

            // With an empty section the defaults add 212 Spanish entries and 108 Catalan ones (39
            // plus 69 across the two blocks), 320 in all.
            if (oTokens.Count == 0)
            {
                oTokens.Add("IDUFIR");
                oTokens.Add("REF");
                oTokens.Add("REFERENCIA CATASTRAL");
                oTokens.Add("REFERENCIA/S CATASTRAL/ES");
                oTokens.Add("REFERENCIA/S");
                oTokens.Add("DESCRIPCION");
                oTokens.Add("DATOS");
                oTokens.Add("NATURALEZA DE LA FINCA");
                oTokens.Add("PROVINCIA DE");
                oTokens.Add("PROVINCIA");
                oTokens.Add("DE ESTA CAPITAL");
                oTokens.Add("DE ESTA CIUDAD");
                oTokens.Add("DE ESTE MUNICIPIO");
                oTokens.Add("DE ESTE TERMINO MUNICIPAL");
                oTokens.Add("DE ESTA LOCALIDAD");
                oTokens.Add("EN ESTA CAPITAL");
                oTokens.Add("EN ESTA CIUDAD");
                oTokens.Add("EN ESTE MUNICIPIO");
                oTokens.Add("EN ESTE TERMINO MUNICIPAL");
                oTokens.Add("EN ESTA LOCALIDAD");
                oTokens.Add("EN EL TERMINO MUNICIPAL DE");
                oTokens.Add("EN TERMINO DE");
                oTokens.Add("ESTA CAPITAL");
                oTokens.Add("ESTA CIUDAD");
                oTokens.Add("ESTE MUNICIPIO");
                oTokens.Add("ESTE TERMINO MUNICIPAL");
                oTokens.Add("ESTA LOCALIDAD");
                oTokens.Add("EL TERMINO MUNICIPAL DE");
                oTokens.Add("TERMINO DE");
                oTokens.Add("CAPITAL");
                oTokens.Add("CIUDAD");
                oTokens.Add("MUNICIPIO");
                oTokens.Add("TERMINO MUNICIPAL");
                oTokens.Add("LOCALIDAD");
                oTokens.Add("TERMINO");
                oTokens.Add("UBICADA EN");
                oTokens.Add("SITUADA EN");
                oTokens.Add("CIUDAD DE");
                oTokens.Add("PUEBLO DE");
                oTokens.Add("TERMINO DE");
                // The postal code markers start the address-detail phrases missing from the
                // reduced set. Each abbreviation is listed with the colon, dot and spacing
                // variants written literally.
                oTokens.Add("CODIGO POSTAL:");
                oTokens.Add("CODIGO POSTAL");
                oTokens.Add("C.P.");
                oTokens.Add("C. POSTAL:");
                oTokens.Add("C. POSTAL");
                oTokens.Add("C. P.:");
                oTokens.Add("C. P.");
                oTokens.Add("CP:");
                oTokens.Add("CP");
                oTokens.Add("VIA PUBLICA:");
                oTokens.Add("VIA PUBLICA");
                oTokens.Add("DIRECCION:");
                oTokens.Add("DIRECCION");
                // These two entries start with a comma, so they only match where "EN" directly
                // follows a comma, with or without a space between.
                oTokens.Add(", EN");
                oTokens.Add(",EN");
                oTokens.Add("LOCALIZACION");
                oTokens.Add("SITO EN");
                oTokens.Add("SITA EN");
                // The house-number phrases run from the long "SEÑALADO/SEÑALADA CON EL NUMERO"
                // forms down to the bare "NUMERO" and "Nº". Both singular and plural are included.
                oTokens.Add("NUMERO:");
                oTokens.Add("EN EL NUMERO");
                oTokens.Add("SEÑALADO CON EL NUMERO");
                oTokens.Add("SEÑALADA CON EL NUMERO");
                oTokens.Add("EN LOS NUMEROS");
                oTokens.Add("SEÑALADO CON LOS NUMEROS");
                oTokens.Add("SEÑALADA CON LOS NUMEROS");
                oTokens.Add("CASA NUMERO");
                oTokens.Add("NUMERO");
                oTokens.Add("Nº:");
                oTokens.Add("Nº");
                oTokens.Add("NUMEROS");
                // Block, portal, staircase, floor, door and letter markers each appear as a full
                // word and as the abbreviations with colon or dot. "PT" and "PLT" are plain short
                // letter groups here.
                oTokens.Add("BLOQUE:");
                oTokens.Add("BLOQUE");
                oTokens.Add("PORTAL:");
                oTokens.Add("PORTAL");
                oTokens.Add("BLQ:");
                oTokens.Add("BLQ");
                oTokens.Add("BLQ.");
                oTokens.Add("BQ:");
                oTokens.Add("BQ.");
                oTokens.Add("BQ");
                oTokens.Add("PISO:");
                oTokens.Add("ESCALERA:");
                oTokens.Add("ESCALERA");
                oTokens.Add("ESC:");
                oTokens.Add("ESC.");
                oTokens.Add("PLANTA:");
                oTokens.Add("PLT:");
                oTokens.Add("PLT.");
                oTokens.Add("PLT");
                oTokens.Add("PT:");
                oTokens.Add("PT.");
                oTokens.Add("PT");
                oTokens.Add("PUERTA:");
                oTokens.Add("PUERTA");
                oTokens.Add("LETRA:");
                oTokens.Add("LETRA");
                // Kilometre markers cover road addresses; "KM" appears with colon, dot, both, and
                // neither.
                oTokens.Add("KILOMETRO:");                
                oTokens.Add("KILOMETRO");  
                oTokens.Add("KM.:");
                oTokens.Add("KM:");
                oTokens.Add("KM.");
                oTokens.Add("KM");
                // The polygon and parcel markers are also among the rural address words in the via
                // list further down.
                oTokens.Add("POLIGONO:");
                oTokens.Add("POLIGONO");
                oTokens.Add("PARCELA:");
                oTokens.Add("PARCELA");
                oTokens.Add("PARCELAS:");
                oTokens.Add("PARCELAS");
                oTokens.Add("LINDEROS:");
                oTokens.Add("LINDEROS");
                oTokens.Add("LINDA CON:");
                oTokens.Add("LINDA CON");
                oTokens.Add("LINDANTE:");
                oTokens.Add("LINDANTE");
                oTokens.Add("LINDA:");
                oTokens.Add("LINDA");
                oTokens.Add("CONSTRUIDA:");
                oTokens.Add("TOTAL CONSTRUIDA:");
                oTokens.Add("SUPERFICIE TOTAL CONSTRUIDA:");
                oTokens.Add("SUPERFICIE TOTAL CONSTRUIDA DE:");
                oTokens.Add("SUPERFICIE TOTAL CONSTRUIDA DE");
                oTokens.Add("SUPERFICIE TOTAL CONSTRUIDA");
                oTokens.Add("SUPERFICIE CONSTRUIDA:");
                oTokens.Add("SUPERFICIE CONSTRUIDA DE:");
                oTokens.Add("SUPERFICIE CONSTRUIDA DE");
                oTokens.Add("SUPERFICIE CONSTRUIDA");
                oTokens.Add("TOTAL CONSTRUIDA");
                oTokens.Add("SUP. CONSTRUIDA:");
                oTokens.Add("SUP.CONSTRUIDA:");
                oTokens.Add("SUP. CONSTRUIDA");
                oTokens.Add("SUP.CONSTRUIDA");
                oTokens.Add("S. CONSTRUIDA:");
                oTokens.Add("S.CONSTRUIDA:");
                oTokens.Add("S. CONSTRUIDA");
                oTokens.Add("S.CONSTRUIDA");
                oTokens.Add("SUPERFICIE DEL TERRENO:");
                oTokens.Add("SUPERFICIE DEL TERRENO");
                oTokens.Add("CONSTRUIDA DE");
                oTokens.Add("SIENDO LA CONSTRUIDA");
                oTokens.Add("UTIL:");
                oTokens.Add("SUPERFICIE DE TERRENO:");
                oTokens.Add("SUPERFICIE DE TERRENO");
                oTokens.Add("SUPERFICIE DE");
                oTokens.Add("SUPERFICIE TOTAL DE:");
                oTokens.Add("SUPERFICIE TOTAL DE");
                oTokens.Add("SUPERFICIE TOTAL:");
                oTokens.Add("SUPERFICIE UTIL DE:");
                oTokens.Add("SUPERFICIE UTIL DE");
                oTokens.Add("SUPERFICIE UTIL:");
                oTokens.Add("SUPERFICIE UTIL");
                oTokens.Add("SUPERFICIE:");
                oTokens.Add("SUPERFICIE");
                oTokens.Add("SUPERFICIES:");
                oTokens.Add("SUPERFICIES");
                oTokens.Add("TOTAL UTIL");
                oTokens.Add("EXTENSION SUPERFICIAL DE");
                oTokens.Add("EXTENSION SUPERFICIAL");
                oTokens.Add("SENT LA UTIL");
                oTokens.Add("TERRENO:");
                oTokens.Add("EDIFICADA");
                oTokens.Add("CON FECHA");
                oTokens.Add("INSCRITA EL");
                oTokens.Add("VPO.-SI");
                oTokens.Add("VPO.SI");
                oTokens.Add("VPO. SI");
                oTokens.Add("VPO:SI");
                oTokens.Add("VPO: SI");
                oTokens.Add("FECHA CEDULA");
                oTokens.Add("CON FECHA");
                oTokens.Add("CORRESPONDE COMO PRIVATIVO:");
                oTokens.Add("CORRESPONDEN COMO PRIVATIVOS:");
                oTokens.Add("CORRESPONDE COMO PRIVATIVO");
                oTokens.Add("CORRESPONDEN COMO PRIVATIVOS");
                oTokens.Add("CORRESPONDE COMO ANEJO");
                oTokens.Add("CORRESPONDEN COMO ANEJOS");
                oTokens.Add("CORRESPONDE COMO ANEXO");
                oTokens.Add("CORRESPONDEN COMO ANEXOS");
                oTokens.Add("TIENE COMO ANEJOS");
                oTokens.Add("TIENE COMO ANEJO");
                oTokens.Add("TIENE ANEJO");
                oTokens.Add("ANEJO INSEPARABLE");
                oTokens.Add("TIENE COMO ANEXOS");
                oTokens.Add("TIENE COMO ANEXO");
                oTokens.Add("TIENE ANEXO");
                oTokens.Add("ANEXO INSEPARABLE");
                oTokens.Add("TIENE UNA SUPERFICIE");
                oTokens.Add("TIENE UNA TOTAL SUPERFICIE");
                oTokens.Add("TIENE VALOR");
                oTokens.Add("CUOTA.-");
                oTokens.Add("CUOTA.");
                oTokens.Add("CUOTA:");
                oTokens.Add("CUOTAS.-");
                oTokens.Add("CUOTAS.");
                oTokens.Add("CUOTAS:");
                oTokens.Add("COEFICIENTE:");
                oTokens.Add("COEFICIENTE.");
                oTokens.Add("COEFICIENTE");
                oTokens.Add("DIVIDIDA IDEALMENTE EN");
                oTokens.Add("DIVIDIDA EN");
                oTokens.Add("CUOTA DE PARTICIPACION GENERAL");
                oTokens.Add("CUOTA DE PARTICIPACION ES DE");
                oTokens.Add("CUOTA DE PARTICIPACION DE");
                oTokens.Add("CUOTA DE PARTICIPACION:");
                oTokens.Add("CUOTA DE PARTICIPACION");
                oTokens.Add("PARTICIPACION INDIVISA DE");
                oTokens.Add("PARTICIPACION INDIVISA");
                oTokens.Add("CUOTA SOLAR");
                oTokens.Add("CUOTA DE");
                oTokens.Add("CUOTAS DE");
                oTokens.Add("CUOTAS");
                oTokens.Add("CUOTA");
                oTokens.Add("ORDEN");

                // The Catalan defaults here repeat the reduced set's Catalan block. They also add
                // the address-detail words such as postal code, number phrases, block, staircase,
                // door, letter, polygon and parcel.
                oTokens.Add("REFERENCIA CADASTRAL");
                oTokens.Add("REFERENCIA/S CADASTRAL/S");
                oTokens.Add("REFERENCIA/S");
                oTokens.Add("DESCRIPCIO");
                oTokens.Add("DADES");
                oTokens.Add("NATURALESA DE LA FINCA");
                oTokens.Add("D'AQUESTA CAPITAL");
                oTokens.Add("D'AQUESTA CIUTAT");
                oTokens.Add("D'AQUEST MUNICIPI");
                oTokens.Add("D'AQUEST TERME MUNICIPAL");
                oTokens.Add("D'AQUESTA LOCALITAT");
                oTokens.Add("EN AQUESTA CAPITAL");
                oTokens.Add("EN AQUESTA CIUTAT");
                oTokens.Add("EN AQUEST MUNICIPI");
                oTokens.Add("EN AQUEST TERME MUNICIPAL");
                oTokens.Add("EN AQUESTA LOCALITAT");
                oTokens.Add("AL TERME MUNICIPAL D'");
                oTokens.Add("EN ACABO DE");
                oTokens.Add("AQUESTA CAPITAL");
                oTokens.Add("AQUESTA CIUTAT");
                oTokens.Add("AQUEST MUNICIPI");
                oTokens.Add("AQUEST TERME MUNICIPAL");
                oTokens.Add("AQUESTA LOCALITAT");
                oTokens.Add("D'ACABO MUNICIPAL D'");
                oTokens.Add("ACABO DE");
                oTokens.Add("CIUTAT");
                oTokens.Add("MUNICIPI");
                oTokens.Add("TERME MUNICIPAL");
                oTokens.Add("LOCALITAT");
                oTokens.Add("TERME");
                oTokens.Add("SITUADA EN");
                oTokens.Add("CIUTAT DE");
                oTokens.Add("ACABO DE");
                oTokens.Add("CODI POSTAL :");
                oTokens.Add("CODI POSTAL");
                oTokens.Add("DIRECCIO :");
                oTokens.Add("DIRECCIO");
                oTokens.Add("LOCALITZACIO");
                oTokens.Add("SITUAT EN");

                // These Catalan number phrases use "NOMBRE/NOMBRES", as the Spanish ones above use
                // "NUMERO/NUMEROS". Both the masculine and feminine "ASSENYALAT/ASSENYALADA" forms
                // are listed.
                oTokens.Add("AMB EL NOMBRE");
                oTokens.Add("AMB ELS NOMBRES");
                oTokens.Add("ASSENYALAT AMB EL NOMBRE");
                oTokens.Add("ASSENYALADA AMB EL NOMBRE");
                oTokens.Add("ASSENYALAT AMB ELS NOMBRES");
                oTokens.Add("ASSENYALADA AMB ELS NOMBRES");
                oTokens.Add("BLOC:");
                oTokens.Add("BLOC");
                oTokens.Add("PIS:");
                oTokens.Add("ESCALA:");
                oTokens.Add("ESCALA");
                // Some Catalan entries put a space before the colon, as in "PORTA :", "LLETRA :",
                // "DIRECCIO :" and "CODI POSTAL :". A text written "PORTA:" contains "PORTA" but
                // not "PORTA :".
                oTokens.Add("PORTA :");
                oTokens.Add("PORTA");
                oTokens.Add("LLETRA :");
                oTokens.Add("LLETRA");
                oTokens.Add("POLIGON:");
                oTokens.Add("POLIGON");
                // The parcel spellings with the middle dot are literal characters and are matched
                // as written alongside the undotted "PARCEL".
                oTokens.Add("PARCEL·LA:");
                oTokens.Add("PARCEL");
                oTokens.Add("PARCE·LA");
                oTokens.Add("PARCE·LES");
                oTokens.Add("LINDARS:");
                oTokens.Add("LINDARS");
                oTokens.Add("LINDA AMB:");
                oTokens.Add("LINDA AMB");
                oTokens.Add("CONTIGU:");
                oTokens.Add("CONTIGU");
                oTokens.Add("SUPERFICIE DEL TERRENY:");
                oTokens.Add("SUPERFICIE DEL TERRENY");
                oTokens.Add("SUPERFICIE DE TERRENY:");
                oTokens.Add("SUPERFICIE DE TERRENY");
                oTokens.Add("EXTENSION SUPERFICIAL D'");
                oTokens.Add("EXTENSION SUPERFICIAL");
                oTokens.Add("TERRENY:");
                oTokens.Add("AMB DATA");
                oTokens.Add("DATA CEDULA");
                oTokens.Add("AMB DATA");
                oTokens.Add("CORRESPON COM PRIVATIU:");
                oTokens.Add("CORRESPONEN COM PRIVATIUS:");
                oTokens.Add("CORRESPON COM PRIVATIU");
                oTokens.Add("CORRESPONEN COM PRIVATIUS");
                oTokens.Add("CORRESPON COM ANNEX");
                oTokens.Add("CORRESPONEN COM ANNEXOS");
                oTokens.Add("TE COM ANNEXOS");
                oTokens.Add("TE COM ANNEX");
                oTokens.Add("TE ANNEX");
                oTokens.Add("ANNEX INSEPARABLE");
                oTokens.Add("TE UNA SUPERFICIE");
                oTokens.Add("TE UNA TOTAL SUPERFICIE");
                oTokens.Add("TE VALOR");
                oTokens.Add("QUOTES.-");
                oTokens.Add("QUOTES.");
                oTokens.Add("QUOTES:");
                oTokens.Add("COEFICIENT:");
                oTokens.Add("COEFICIENT.");
                oTokens.Add("COEFICIENT");
                oTokens.Add("QUOTA DE PARTICIPACIO GENERAL");
                oTokens.Add("QUOTA DE PARTICIPACIO ES DE");
                oTokens.Add("QUOTA DE PARTICIPACIO DE");
                oTokens.Add("QUOTA DE PARTICIPACIO:");
                oTokens.Add("QUOTA DE PARTICIPACIO");
                oTokens.Add("PARTICIPACIO INDIVISA DE");
                oTokens.Add("PARTICIPACIO INDIVISA");
                oTokens.Add("QUOTA SOLAR");
                oTokens.Add("QUOTA D'");
                oTokens.Add("QUOTES D'");
                oTokens.Add("QUOTES");
                oTokens.Add("QUOTA");
                oTokens.Add("ORDRE");
            }


            // As in the reduced set, the follow-on file is read for the same section and its
            // returned list is what the method hands back.
            oTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oTokens, Tokens.Default.CONST_SECCION_FINCA_DELIMITADORES, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return oTokens;
        }

        /// <summary>
        /// Returns the single words that end a street name inside an address: province,
        /// municipality, number, kilometre, block, portal, staircase, floor, door, place and parcel
        /// markers.
        /// </summary>
        private static List<string> TokensSeccionFinca_DelimitadoresVia()
        {
            // A non-empty section in the main tokens file again replaces the whole default list
            // below.
            List<string> oTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DELIMITADORES_VIA, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (oTokens.Count == 0)
            {
                // The defaults are 29 Spanish and 11 Catalan words. Unlike the finca sets, most of
                // them carry no colon or multi-word form, apart from the block, staircase and
                // floor abbreviations.
                oTokens.Add("PROVINCIA");
                oTokens.Add("MUNICIPIO");
                oTokens.Add("NUMERO");
                oTokens.Add("KILOMETRO");
                oTokens.Add("BLOQUE");
                oTokens.Add("PORTAL");
                oTokens.Add("BLQ:");
                oTokens.Add("BLQ");
                oTokens.Add("BLQ.");
                oTokens.Add("BQ:");
                oTokens.Add("BQ.");
                oTokens.Add("BQ");
                oTokens.Add("ESCALERA");
                oTokens.Add("ESC:");
                oTokens.Add("ESC.");
                // Both "PLANTA" and "PLANTAS" are listed. Catalan adds "PLANTES" but not the
                // singular, since "PLANTA" is already shared by both languages.
                oTokens.Add("PLANTA");
                oTokens.Add("PLANTAS");
                oTokens.Add("PLT:");
                oTokens.Add("PLT.");
                oTokens.Add("PLT");
                oTokens.Add("PT:");
                oTokens.Add("PT.");
                oTokens.Add("PT");
                oTokens.Add("PUERTA");
                oTokens.Add("PISO");
                oTokens.Add("PARAJE");
                oTokens.Add("POLIGONO");
                oTokens.Add("PARCELA");
                oTokens.Add("PARCELAS");

                // The Catalan list skips words spelt the same as the Spanish ones above, such as
                // "PORTAL", and only adds the differing forms.
                oTokens.Add("MUNICIPI");
                oTokens.Add("BLOC");
                oTokens.Add("ESCALA");
                oTokens.Add("PLANTES");
                oTokens.Add("PORTA");
                oTokens.Add("PIS");
                oTokens.Add("PARATGE");
                oTokens.Add("POLIGON");
                oTokens.Add("PARCEL");
                oTokens.Add("PARCE·LA");
                oTokens.Add("PARCE·LES");
            }

            // The follow-on file step runs for this section too, and its result is returned.
            oTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oTokens, Tokens.Default.CONST_SECCION_FINCA_DELIMITADORES_VIA, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return oTokens;
        }

        /// <summary>
        /// Returns the words that close the address part of a finca. When the main file has no
        /// section, it combines the street-type lists from TokensSeccionFincaDireccion_TipoVia and
        /// TokensSeccionFincaDireccion_TipoViaAuxiliar with a few extra words.
        /// </summary>
        private static List<string> TokensSeccionFinca_DelimitadoresDireccion()
        {
            // A configured section here stands in for the street-type lists as well. When the
            // section has entries, those two lists are not added unless the configuration itself
            // contains them.
            List<string> oTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DELIMITADORES_DIRECCION, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (oTokens.Count == 0)
            {
                // The empty list read from the file is dropped here. From this point oTokens is
                // the object returned by TokensSeccionFincaDireccion_TipoVia, so the Add calls
                // below modify that returned list.
                oTokens = TokensSeccionFincaDireccion_TipoVia();
                // UneListas combines the main street types with the auxiliary ones, and its result
                // becomes the list the following words are added to.
                oTokens = CLRoutinesStr.UneListas(oTokens, TokensSeccionFincaDireccion_TipoViaAuxiliar());
                // The extra words follow the street types: "INTERIOR"/"EXTERIOR", "SEÑALADO",
                // "INDEPENDIENTE", "SU DENOMINACION", "SOLAMENTE", the integrated forms and
                // "TIENE". That is nine Spanish entries.
                oTokens.Add("INTERIOR");
                oTokens.Add("EXTERIOR");
                oTokens.Add("SEÑALADO");
                oTokens.Add("INDEPENDIENTE");
                oTokens.Add("SU DENOMINACION");
                oTokens.Add("SOLAMENTE");
                oTokens.Add("INTEGRANTE");
                oTokens.Add("INTEGRADO");// o INTEGRANTE
                // "TIENE" is a short common word, so any occurrence of it in the text is a
                // candidate end of the address.
                oTokens.Add("TIENE");

                // The seven Catalan equivalents follow; "TE" is the Catalan counterpart of "TIENE"
                // and is only two letters long.
                oTokens.Add("ASSENYALAT");
                oTokens.Add("INDEPENDENT");
                oTokens.Add("SEU DENOMINACIO");
                oTokens.Add("NOMES");
                oTokens.Add("INTEGRANT");
                oTokens.Add("INTEGRAT");
                oTokens.Add("TE");
            }

            // The follow-on file is read with the address-delimiter section, and the merged result
            // is returned.
            oTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oTokens, Tokens.Default.CONST_SECCION_FINCA_DELIMITADORES_DIRECCION, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return oTokens;
        }

        /// <summary>
        /// Returns the small set of words that end a polygon or parcel value. It follows the same
        /// read, fallback and follow-on order as the other methods.
        /// </summary>
        private static List<string> TokensSeccionFinca_DelimitadoresPoligonoParcela()
        {
            List<string> oTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DELIMITADORES_POLIGONO_PARCELA, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (oTokens.Count == 0)
            {
                // With an empty section only three defaults are used: "INDUSTRIAL" plus the
                // Spanish and Catalan words for terrain.
                oTokens.Add("INDUSTRIAL");
                oTokens.Add("TERRENO");
                oTokens.Add("TERRENY");
            }
            // The follow-on file is the only way to extend this list without replacing the three
            // defaults, since a non-empty main section discards them.
            oTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(oTokens, Tokens.Default.CONST_SECCION_FINCA_DELIMITADORES_POLIGONO_PARCELA, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return oTokens;
        }




    }
}
