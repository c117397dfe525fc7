using System;
using System.Collections.Generic;

using AnalizadorNotasSimples.Routines;
using AnalizadorNotasSimples.Constantes;

// dll que analiza la nota simple en busca de un participante concreto de la misma y su porcentaje de propiedad
//
//*********************************************************************************************
namespace AnalizadorNotasSimples.Analizador
{
    partial class CAnalizadorTitulares
    {
        // ********************************************************************
        // devuelve palabras que suelen aparecer cerca de las partes
        //
        // - Si al final del fichero se encuentra un TAG <ANALIZADORTITULARES> se incluye dicho METODO DE IDENTIFICACION
        //    para castellano  o catalán
        //       siendo cada TAG RELEVANTE una cadena a BUSCAR en el token
        //          y sólo se devuelven como tokens de DELIMITACION
        //       siendo cada TAG NO RELEVANTE una cadena a IGNORAR en el token
        //          y sólo se devuelven como tokens de DELIMITACION
        //
        // - Si no existe fichero de configuración los VALORES DE RETORNO SON
        //    para castellano  o catalán
        //       siendo cada TAG RELEVANTE una cadena a BUSCAR en el token
        //          y se devuelven como tokens de DELIMITACION
        //       siendo cada TAG NO RELEVANTE una cadena a IGNORAR en el token
        //          y se devuelven como tokens de DELIMITACION
        // ********************************************************************
        public static List<string> TokensSeccionTitulares_Delimitadores()
        {
            // captura los tokens configurados por fichero
            List<string> m_lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_TITULARES_DELIMITADORES, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);

            // si no se obtuvieron tokens se devuelven los definidos por defecto
            if (m_lTokens.Count == 0)
            {
                // The defaults are loaded only when the configuration file returned no tokens at
                // all. A file with even one token in this section replaces the whole default list.
                m_lTokens.Add("CARGAS");        // dan relevancia al token
                m_lTokens.Add("CARGA");         // dan relevancia al token
                m_lTokens.Add("C A R G A S");   // dan relevancia al token
                m_lTokens.Add("C A R G A");     // dan relevancia al token
                m_lTokens.Add("FINCA");         // dan relevancia al token
                m_lTokens.Add("OTORGADA");      // dan relevancia al token
                m_lTokens.Add("FIRMADA");       // dan relevancia al token
                m_lTokens.Add("AUTORIZADA");    // dan relevancia al token
                m_lTokens.Add("HTTP");          // dan relevancia al token
                m_lTokens.Add("WWW");           // dan relevancia al token
                m_lTokens.Add("REGISTRO");      // dan relevancia al token
                m_lTokens.Add("REGISTRADORES"); // dan relevancia al token
                m_lTokens.Add("PUBLICIDAD");    // dan relevancia al token
                m_lTokens.Add("NOTA");          // dan relevancia al token
                m_lTokens.Add("POBLACION");     // dan relevancia al token
                m_lTokens.Add("MUNICIPIO");     // dan relevancia al token
                m_lTokens.Add("LOCALIDAD");     // dan relevancia al token
                m_lTokens.Add("DIRECCION");     // dan relevancia al token
                m_lTokens.Add("CONYUGE");       // dan relevancia al token
                m_lTokens.Add("ESTADO CIVIL");  // dan relevancia al token
                m_lTokens.Add("HORA");          // dan relevancia al token
                m_lTokens.Add("EN CUANTO");     // dan relevancia al token
                m_lTokens.Add("MAYOR DE EDAD");     // dan relevancia al token
                m_lTokens.Add("SOLTERO");     // dan relevancia al token
                m_lTokens.Add("SOLTERA");     // dan relevancia al token
                m_lTokens.Add("CASADO");     // dan relevancia al token
                m_lTokens.Add("CASADA");     // dan relevancia al token
                m_lTokens.Add("DIVORCIADO");     // dan relevancia al token
                m_lTokens.Add("DIVORCIADA");     // dan relevancia al token
                m_lTokens.Add("VIUDO");     // dan relevancia al token
                m_lTokens.Add("VIUDA");     // dan relevancia al token
                m_lTokens.Add("PAREJA");     // dan relevancia al token
                m_lTokens.Add("INDICADA");     // dan relevancia al token
                m_lTokens.Add("CONSTA");     // dan relevancia al token
                m_lTokens.Add("ARTICULO");     // dan relevancia al token
                m_lTokens.Add("ARTICULOS");     // dan relevancia al token
                m_lTokens.Add("DISPOSICION");     // dan relevancia al token
                m_lTokens.Add("SUMA");     // dan relevancia al token
                m_lTokens.Add("CUANTO");     // dan relevancia al token
                m_lTokens.Add("RESULTE");     // dan relevancia al token
                m_lTokens.Add("CONFORME");     // dan relevancia al token
                m_lTokens.Add("LOPD");     // dan relevancia al token
                m_lTokens.Add("AVISO");     // dan relevancia al token
                m_lTokens.Add("CORRESPONDIENTE");     // dan relevancia al token
                m_lTokens.Add("CORRESPONDIENDO");     // dan relevancia al token
                m_lTokens.Add("SEDE");     // dan relevancia al token
                m_lTokens.Add("PAG");     // dan relevancia al token
                m_lTokens.Add("PAGINA");     // dan relevancia al token
                // "II", "III" and "IV" are short numeral tokens. Wherever tokens are searched as
                // substrings, they can also match inside ordinary words.
                m_lTokens.Add("II");     // dan relevancia al token
                m_lTokens.Add("III");     // dan relevancia al token
                m_lTokens.Add("IV");     // dan relevancia al token

                m_lTokens.Add("NOMBRE TITULAR");    // dan relevancia al token
                m_lTokens.Add("NOMBRE TITULARES");    // dan relevancia al token
                m_lTokens.Add("NOMBRE DEL TITULAR");    // dan relevancia al token
                m_lTokens.Add("NOMBRE DE LOS TITULARES");    // dan relevancia al token
                // The plural must come before the singular. A scan that takes the first hit in
                // list order would otherwise match "TITULAR" inside "TITULARES" and cut the word
                // short. Keep longer forms ahead of their prefixes
                // when adding entries.
                m_lTokens.Add("TITULARES");    // dan relevancia al token (siempre se tiene que especificar el plural primero)
                m_lTokens.Add("TITULAR/ES");    // dan relevancia al token
                m_lTokens.Add("TITULAR APELLIDOS");    // dan relevancia al token
                // "TITULAR" goes after "TITULARES", "TITULAR/ES" and "TITULAR APELLIDOS" for the
                // same prefix reason.
                m_lTokens.Add("TITULAR");    // dan relevancia al token
                m_lTokens.Add("NOMBRE");    // dan relevancia al token
                m_lTokens.Add("ENTIDAD");    // dan relevancia al token
                m_lTokens.Add("SOCIEDAD:");    // dan relevancia al token
                m_lTokens.Add("HOMBRE");    // dan relevancia al token
                m_lTokens.Add("MUJER");     // dan relevancia al token
                m_lTokens.Add("APELLIDOS");     // dan relevancia al token
                m_lTokens.Add("APELLIDO");     // dan relevancia al token
                // "PIERSONA" and "PIERSONAS" are kept as they stand next to the correct spellings,
                // so both forms act as delimiters.
                m_lTokens.Add("PIERSONA");     // dan relevancia al token
                m_lTokens.Add("PERSONA");     // dan relevancia al token
                m_lTokens.Add("PIERSONAS");     // dan relevancia al token
                m_lTokens.Add("PERSONAS");     // dan relevancia al token
                m_lTokens.Add("CON CIF");     // dan relevancia al token
                m_lTokens.Add("CON C.I.F.");     // dan relevancia al token
                m_lTokens.Add("CON NIF");     // dan relevancia al token
                m_lTokens.Add("CON N.I.F.");     // dan relevancia al token
                m_lTokens.Add("CON DNI");     // dan relevancia al token
                m_lTokens.Add("CON D.N.I.");     // dan relevancia al token
                m_lTokens.Add("CON NIE");     // dan relevancia al token
                m_lTokens.Add("CON N.I.E.");     // dan relevancia al token
                m_lTokens.Add("CON TARJETA");     // dan relevancia al token
                m_lTokens.Add("NIF");     // dan relevancia al token
                m_lTokens.Add("N.I.F.");     // dan relevancia al token
                m_lTokens.Add("CIF");     // dan relevancia al token
                m_lTokens.Add("C.I.F.");     // dan relevancia al token
                m_lTokens.Add("NIE");     // dan relevancia al token
                m_lTokens.Add("N.I.E.");     // dan relevancia al token
                m_lTokens.Add("DNI");     // dan relevancia al token
                m_lTokens.Add("D.N.I.");     // dan relevancia al token
                m_lTokens.Add("PASAPORTE");     // dan relevancia al token
                m_lTokens.Add("TARJETA DE");     // dan relevancia al token
                m_lTokens.Add("NUMERO DE");     // dan relevancia al token
                m_lTokens.Add("DOCUMENTO");     // dan relevancia al token
                m_lTokens.Add("DOCUMENTOS");     // dan relevancia al token
                m_lTokens.Add("IDENTIFICACION");     // dan relevancia al token
                m_lTokens.Add("TOMO");     // dan relevancia al token
                m_lTokens.Add("LIBRO");     // dan relevancia al token
                m_lTokens.Add("FOLIO");     // dan relevancia al token
                m_lTokens.Add("ALTA");     // dan relevancia al token
                m_lTokens.Add("BAJA");     // dan relevancia al token
                m_lTokens.Add("ADQUIRIDA");     // dan relevancia al token
                m_lTokens.Add("ADQUIRIDO");     // dan relevancia al token
                m_lTokens.Add("POR TITULO");     // dan relevancia al token
                m_lTokens.Add("TITULO");     // dan relevancia al token
                m_lTokens.Add("CARACTER:");     // dan relevancia al token
                m_lTokens.Add("CON CARACTER");     // dan relevancia al token
                // Regime phrases appear here as delimiters, and the regime variant below blanks
                // them again so they can stay inside regime text.
                m_lTokens.Add("CARACTER GANANCIAL");     // dan relevancia al token
                m_lTokens.Add("CARACTER PRIVATIVO");     // dan relevancia al token
                m_lTokens.Add("PRESUNTIVAMENTE GANANCIALES");     // dan relevancia al token
                m_lTokens.Add("PRESUNTAMENTE GANANCIALES");     // dan relevancia al token
                m_lTokens.Add("GANANCIALES");     // dan relevancia al token
                m_lTokens.Add("GANANCIAL");     // dan relevancia al token
                m_lTokens.Add("CONYUGAL");     // dan relevancia al token
                m_lTokens.Add("PRIVATIVO");     // dan relevancia al token
                m_lTokens.Add("EL DIA");     // dan relevancia al token
                m_lTokens.Add("DIA");     // dan relevancia al token
                m_lTokens.Add("FECHA");     // dan relevancia al token
                m_lTokens.Add("NATURALEZA DERECHO");     // dan relevancia al token
                m_lTokens.Add("NATURALEZA DEL DERECHO");     // dan relevancia al token
                m_lTokens.Add("DERECHO");     // dan relevancia al token
                // The participation and share words here are delimiters by default. The
                // participation variant blanks them because some extracts put "PROPIEDAD" right
                // next to the owner's name.
                m_lTokens.Add("PARTICIPACION");     // dan relevancia al token
                m_lTokens.Add("PLENO DOMINIO");     // dan relevancia al token
                m_lTokens.Add("ENTERO DOMINIO");     // dan relevancia al token
                m_lTokens.Add("NUDA PROPIEDAD");     // dan relevancia al token
                m_lTokens.Add("USUFRUCTO");     // dan relevancia al token
                m_lTokens.Add("USO O HABITACION");     // dan relevancia al token
                m_lTokens.Add("PROPIEDAD");     // dan relevancia al token
                m_lTokens.Add("EN VIRTUD");     // dan relevancia al token
                m_lTokens.Add("VIRTUD");     // dan relevancia al token
                m_lTokens.Add("ESCRITURA");     // dan relevancia al token
                m_lTokens.Add("PROTOCOLO");     // dan relevancia al token
                m_lTokens.Add("ELEVACION A PUBLICOS");     // dan relevancia al token
                m_lTokens.Add("ELEVACION A PUBLICO");     // dan relevancia al token
                m_lTokens.Add("ANTE DON");     // dan relevancia al token
                m_lTokens.Add("ANTE DOÑA");     // dan relevancia al token
                m_lTokens.Add("ANTE D.");     // dan relevancia al token
                // Abbreviated forms with a trailing dot are listed before the bare form ("ANTE D."
                // before "ANTE D"), following the longer-first order.
                m_lTokens.Add("ANTE D");     // dan relevancia al token
                m_lTokens.Add("ANTE Dª.");     // dan relevancia al token
                m_lTokens.Add("ANTE Dª");     // dan relevancia al token
                m_lTokens.Add("ANTE DON/DOÑA");     // dan relevancia al token
                m_lTokens.Add("ANTE D./DÑA.");     // dan relevancia al token
                m_lTokens.Add("ANTE EL NOTARIO");     // dan relevancia al token
                m_lTokens.Add("ANTE LA NOTARIO");     // dan relevancia al token
                m_lTokens.Add("ANTE LA NOTARIA");     // dan relevancia al token
                m_lTokens.Add("POR DON");     // dan relevancia al token
                m_lTokens.Add("POR DOÑA");     // dan relevancia al token
                m_lTokens.Add("POR D.");     // dan relevancia al token
                m_lTokens.Add("POR D");     // dan relevancia al token
                m_lTokens.Add("POR Dª.");     // dan relevancia al token
                m_lTokens.Add("POR Dª");     // dan relevancia al token
                m_lTokens.Add("POR DON/DOÑA");     // dan relevancia al token
                m_lTokens.Add("POR D./DÑA.");     // dan relevancia al token
                m_lTokens.Add("POR EL NOTARIO");     // dan relevancia al token
                m_lTokens.Add("POR LA NOTARIO");     // dan relevancia al token
                m_lTokens.Add("POR LA NOTARIA");     // dan relevancia al token
                m_lTokens.Add("NOTARIO/A");
                m_lTokens.Add("NOTARIO");
                m_lTokens.Add("ANTE");
                m_lTokens.Add("AUTORIZANTE");
                m_lTokens.Add("AUTORIDAD");
                m_lTokens.Add("BAJO EL NUMERO");
                m_lTokens.Add("EL NUMERO");
                m_lTokens.Add("N DE PROTOCOLO");
                m_lTokens.Add("NPROTOCOLO");
                m_lTokens.Add("NºPROTOCOLO");
                m_lTokens.Add("N.PROTOCOLO");
                m_lTokens.Add("NUMERO DE PROTOCOLO");
                m_lTokens.Add("CON PROTOCOLO");
                m_lTokens.Add("CON NUMERO");
                m_lTokens.Add("NUMERO");
                // "PROTOCOLO" and "FECHA" each appear twice in this list, so blanking by first
                // index in a derived list would leave the second copy active.
                m_lTokens.Add("PROTOCOLO");
                m_lTokens.Add("LA INSCRIPCION");
                m_lTokens.Add("INSCRIPCION");
                m_lTokens.Add("INSCRITA");
                m_lTokens.Add("INSCRITO");
                m_lTokens.Add("FECHA DE INSCRIPCION");
                m_lTokens.Add("FECHA INSCRIPCION");
                m_lTokens.Add("FECHA");
                m_lTokens.Add("A FAVOR DE");
                // "EL" is a bare article. Wherever matching works on substrings it is very broad,
                // so changing it affects nearly every split.
                m_lTokens.Add("EL");

                // The Catalan block follows and is always loaded together with the Spanish one.
                // The defaults are not chosen by the document language.
                m_lTokens.Add("CARREGUES");     // dan relevancia al token
                m_lTokens.Add("CARREGA");     // dan relevancia al token
                m_lTokens.Add("C A R R E G U E S");     // dan relevancia al token
                m_lTokens.Add("C A R R E G A");         // dan relevancia al token
                m_lTokens.Add("ATORGADA");                   // dan relevancia al token
                m_lTokens.Add("REGISTRE");              // dan relevancia al token
                m_lTokens.Add("REGISTRADORS");      // dan relevancia al token
                m_lTokens.Add("PUBLICITAT");             // dan relevancia al token
                // "NOTA", "CONSTA", "SUMA", "PERSONA", "PIERSONA", "PIERSONAS" and "CARACTER
                // GANANCIAL" repeat entries from the Spanish block. Duplicates stay in the list.
                m_lTokens.Add("NOTA");                            // dan relevancia al token
                m_lTokens.Add("POBLACIO");                   // dan relevancia al token
                m_lTokens.Add("MUNICIPI");                     // dan relevancia al token
                m_lTokens.Add("LOCALITAT");                   // dan relevancia al token
                m_lTokens.Add("DIRECCIO");                     // dan relevancia al token
                m_lTokens.Add("CONJUGE");                      // dan relevancia al token
                m_lTokens.Add("ESTAT CIVIL");                  // dan relevancia al token
                m_lTokens.Add("QUANT");             // dan relevancia al token
                m_lTokens.Add("MAJOR D'EDAT");                  // dan relevancia al token
                m_lTokens.Add("SOLTER");                              // dan relevancia al token
                m_lTokens.Add("CASAT");                              // dan relevancia al token
                m_lTokens.Add("DIVORCIAT");                           // dan relevancia al token
                m_lTokens.Add("VIDU");                                  // dan relevancia al token
                m_lTokens.Add("CONSTA");                             // dan relevancia al token
                m_lTokens.Add("ARTICLE");                         // dan relevancia al token
                m_lTokens.Add("ARTICLES");                         // dan relevancia al token
                m_lTokens.Add("DISPOSICIO");                     // dan relevancia al token
                m_lTokens.Add("SUMA");                               // dan relevancia al token
                m_lTokens.Add("COM");                   // dan relevancia al token
                m_lTokens.Add("RESULTI");                 // dan relevancia al token
                m_lTokens.Add("ACORD");         // dan relevancia al token
                m_lTokens.Add("AVIS");                       // dan relevancia al token
                m_lTokens.Add("CORRESPONENT");                     // dan relevancia al token

                // Unlike the Spanish block, there is no bare "TITULAR" after "TITULARS". The
                // Spanish entry already covers the singular.
                m_lTokens.Add("NOM TITULAR");                // dan relevancia al token
                m_lTokens.Add("NOM TITULARS");                // dan relevancia al token
                m_lTokens.Add("NOM DEL TITULAR");                      // dan relevancia al token
                m_lTokens.Add("NOM DELS TITULARS"); // dan relevancia al token
                m_lTokens.Add("TITULAR COGNOMS");                 // dan relevancia al token
                m_lTokens.Add("TITULARS");          // dan relevancia al token
                m_lTokens.Add("NOM");                         // dan relevancia al token
                m_lTokens.Add("ENTITAT");            // dan relevancia al token
                m_lTokens.Add("SOCIETAT:");                // dan relevancia al token
                m_lTokens.Add("HOME");      // dan relevancia al token
                m_lTokens.Add("DONA");                       // dan relevancia al token
                m_lTokens.Add("COGNOMS");                         // dan relevancia al token
                m_lTokens.Add("COGNOM");                          // dan relevancia al token
                m_lTokens.Add("PIERSONA");                            // dan relevancia al token
                m_lTokens.Add("PERSONA");                             // dan relevancia al token
                m_lTokens.Add("PIERSONAS");                           // dan relevancia al token
                m_lTokens.Add("PERSONES");                           // dan relevancia al token
                m_lTokens.Add("AMB CIF");                             // dan relevancia al token
                m_lTokens.Add("AMB C.I.F.");                 // dan relevancia al token
                m_lTokens.Add("AMB NIF");                     // dan relevancia al token
                m_lTokens.Add("AMB N.I.F.");                 // dan relevancia al token
                m_lTokens.Add("AMB DNI");                     // dan relevancia al token
                m_lTokens.Add("AMB D.N.I.");                 // dan relevancia al token
                m_lTokens.Add("AMB NIE");                     // dan relevancia al token
                m_lTokens.Add("AMB N.I.E.");                 // dan relevancia al token
                m_lTokens.Add("AMB TARGETA");             // dan relevancia al token
                m_lTokens.Add("PASSAPORT");           // dan relevancia al token
                m_lTokens.Add("TARGETA DE");                  // dan relevancia al token
                m_lTokens.Add("DOCUMENT");                   // dan relevancia al token
                m_lTokens.Add("DOCUMENTS");                   // dan relevancia al token
                m_lTokens.Add("IDENTIFICACIO");                // dan relevancia al token
                m_lTokens.Add("TOM");                             // dan relevancia al token
                m_lTokens.Add("LLIBRE");                         // dan relevancia al token
                m_lTokens.Add("FOLI");                           // dan relevancia al token
                m_lTokens.Add("BAIXA");                               // dan relevancia al token
                m_lTokens.Add("ADQUIRIT");                       // dan relevancia al token
                m_lTokens.Add("PER TITULO");                            // dan relevancia al token
                m_lTokens.Add("TITOL");                          // dan relevancia al token
                m_lTokens.Add("AMB CARACTER");                // dan relevancia al token
                m_lTokens.Add("CARACTER GANANCIAL");          // dan relevancia al token
                m_lTokens.Add("CARACTER PRIVATIU");           // dan relevancia al token
                m_lTokens.Add("PRESUMPTIVAAMENT GUANYS");      // dan relevancia al token
                m_lTokens.Add("PRESUMPTAMENT GUANYS");// dan relevancia al token
                m_lTokens.Add("GUANYS");                       // dan relevancia al token
                m_lTokens.Add("CONJUGAL");                   // dan relevancia al token
                m_lTokens.Add("PRIVATIU");                             // dan relevancia al token
                m_lTokens.Add("NATURALESA DRET");               // dan relevancia al token
                m_lTokens.Add("NATURALESA DEL DRET");                // dan relevancia al token
                m_lTokens.Add("DRET");                              // dan relevancia al token
                m_lTokens.Add("PARTICIPACIO");                       // dan relevancia al token
                m_lTokens.Add("PLE DOMINI");                 // dan relevancia al token
                m_lTokens.Add("SENCER DOMINI");                   // dan relevancia al token
                m_lTokens.Add("NUA PROPIETAT");                     // dan relevancia al token
                m_lTokens.Add("USDEFRUIT");                         // dan relevancia al token
                m_lTokens.Add("US O HABITACIO");                         // dan relevancia al token
                m_lTokens.Add("PROPIETAT");                           // dan relevancia al token
                m_lTokens.Add("EN VIRTUT");                    // dan relevancia al token
                m_lTokens.Add("VIRTUT");                             // dan relevancia al token
                m_lTokens.Add("ESCRIPTURA");                      // dan relevancia al token
                m_lTokens.Add("PROTOCOL");          // dan relevancia al token
                m_lTokens.Add("ELEVACIO A PUBLICS");                // dan relevancia al token
                m_lTokens.Add("ELEVACIO A PUBLIC");                // dan relevancia al token
                m_lTokens.Add("DAVANT DON");                // dan relevancia al token
                m_lTokens.Add("DAVANT DONYA");                // dan relevancia al token
                m_lTokens.Add("DAVANT D.");                      // dan relevancia al token
                m_lTokens.Add("DAVANT D");                        // dan relevancia al token
                m_lTokens.Add("DAVANT SRA.");                     // dan relevancia al token
                m_lTokens.Add("DAVANT SRA");                   // dan relevancia al token
                m_lTokens.Add("DAVANT DON/DONYA");              // dan relevancia al token
                m_lTokens.Add("DAVANT D./SRA.");              // dan relevancia al token
                m_lTokens.Add("DAVANT EL NOTARI");            // dan relevancia al token
                m_lTokens.Add("DAVANT LA NOTARI");           // dan relevancia al token
                m_lTokens.Add("DAVANT LA NOTARIA");          // dan relevancia al token
                m_lTokens.Add("PER DON");                      // dan relevancia al token
                m_lTokens.Add("PER DONYA");                    // dan relevancia al token
                m_lTokens.Add("PER D.");                           // dan relevancia al token
                m_lTokens.Add("PER D");                             // dan relevancia al token
                m_lTokens.Add("PER SRA.");                          // dan relevancia al token
                m_lTokens.Add("PER SRA");                        // dan relevancia al token
                m_lTokens.Add("PER DON/DONYA");                   // dan relevancia al token
                m_lTokens.Add("PER SR./SRA.");                   // dan relevancia al token
                m_lTokens.Add("PEL NOTARI");                // dan relevancia al token
                m_lTokens.Add("PER LA NOTARI");                // dan relevancia al token
                m_lTokens.Add("PER LA NOTARIA");                // dan relevancia al token
                m_lTokens.Add("NOTARI/A");
                m_lTokens.Add("NOTARI");
                m_lTokens.Add("DAVANT");
                m_lTokens.Add("AUTORITZANT");
                m_lTokens.Add("AUTORITAT");
                m_lTokens.Add("SOTA EL NUMERO");
                m_lTokens.Add("DE PROTOCOL");
                m_lTokens.Add("Nº PROTOCOL");
                m_lTokens.Add("NUMERO DE PROTOCOL");
                m_lTokens.Add("AMB PROTOCOL");
                m_lTokens.Add("AMB NUMERO");
                m_lTokens.Add("PROTOCOL");
                m_lTokens.Add("LA INSCRIPCIO");
                m_lTokens.Add("INSCRIPCIO");
                m_lTokens.Add("INSCRIT");
                m_lTokens.Add("DATA D'INSCRIPCIÓ");
                m_lTokens.Add("DATA INSCRIPCIÓ");
                m_lTokens.Add("DATA");
            }

            // obtiene tokens adicionales
            m_lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(m_lTokens, Tokens.Default.CONST_SECCION_TITULARES_DELIMITADORES, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            // devuelve el array con las palabras captadas
            return m_lTokens;
        }

        // ********************************************************************
        // devuelve palabras que suelen aparecer cerca de las partes 
        // (exceptuando tokens que demarcan PARTICIPACION)
        // (motivado porque ciertos documentos utilizan de demarcador el token PROPIEDAD situado cerca del nombre)
        //
        // - Si al final del fichero se encuentra un TAG <ANALIZADORTITULARES> se incluye dicho METODO DE IDENTIFICACION
        //    para castellano  o catalán
        //       siendo cada TAG RELEVANTE una cadena a BUSCAR en el token
        //          y sólo se devuelven como tokens de DELIMITACION
        //       siendo cada TAG NO RELEVANTE una cadena a IGNORAR en el token
        //          y sólo se devuelven como tokens de DELIMITACION
        //
        // - Si no existe fichero de configuración los VALORES DE RETORNO SON
        //    para castellano  o catalán
        //       siendo cada TAG RELEVANTE una cadena a BUSCAR en el token
        //          y se devuelven como tokens de DELIMITACION
        //       siendo cada TAG NO RELEVANTE una cadena a IGNORAR en el token
        //          y se devuelven como tokens de DELIMITACION
        // ********************************************************************        
        private static List<string> TokensSeccionTitulares_DelimitadoresParticipacion()
        {
            // Starts from the full delimiter list, whether it came from the configuration file or
            // from the defaults, including any extra tokens appended from the secondary file.
            List<string> m_lTokensDelimitadores = TokensSeccionTitulares_Delimitadores();

            // EXCEPCIONES A LA REGLA
            // empieza buscando delimitadores de la misma seccion ampliando la busqueda hacia fuera

            // no puede tomar como delimitador tokens que suelen estar CERCA/ANTES de la PARTICIPACION/PROPIEDAD
            if (m_lTokensDelimitadores.IndexOf("PARTICIPACION") >= 0) m_lTokensDelimitadores[m_lTokensDelimitadores.IndexOf("PARTICIPACION")] = "";
            // Each removal blanks the entry in place instead of deleting it, so the list keeps its
            // length and every other token keeps its index. Consumers must therefore tolerate
            // empty strings in the list.
            if (m_lTokensDelimitadores.IndexOf("PLENO DOMINIO") >= 0) m_lTokensDelimitadores[m_lTokensDelimitadores.IndexOf("PLENO DOMINIO")] = "";
            if (m_lTokensDelimitadores.IndexOf("ENTERO DOMINIO") >= 0) m_lTokensDelimitadores[m_lTokensDelimitadores.IndexOf("ENTERO DOMINIO")] = "";
            if (m_lTokensDelimitadores.IndexOf("NUDA PROPIEDAD") >= 0) m_lTokensDelimitadores[m_lTokensDelimitadores.IndexOf("NUDA PROPIEDAD")] = "";
            if (m_lTokensDelimitadores.IndexOf("USUFRUCTO") >= 0) m_lTokensDelimitadores[m_lTokensDelimitadores.IndexOf("USUFRUCTO")] = "";
            if (m_lTokensDelimitadores.IndexOf("USO O HABITACION") >= 0) m_lTokensDelimitadores[m_lTokensDelimitadores.IndexOf("USO O HABITACION")] = "";
            // IndexOf finds only the first occurrence, so a token that appears twice (for example
            // from the secondary configuration file) still has one copy left acting as a delimiter
            // after this line.
            if (m_lTokensDelimitadores.IndexOf("PROPIEDAD") >= 0) m_lTokensDelimitadores[m_lTokensDelimitadores.IndexOf("PROPIEDAD")] = "";

            // The Catalan equivalents are blanked the same way. A term missing from a
            // file-supplied list is skipped by the IndexOf check rather than failing.
            if (m_lTokensDelimitadores.IndexOf("PARTICIPACIO") >= 0) m_lTokensDelimitadores[m_lTokensDelimitadores.IndexOf("PARTICIPACIO")] = "";
            if (m_lTokensDelimitadores.IndexOf("PLE DOMINI") >= 0) m_lTokensDelimitadores[m_lTokensDelimitadores.IndexOf("PLE DOMINI")] = "";
            if (m_lTokensDelimitadores.IndexOf("SENCER DOMINI") >= 0) m_lTokensDelimitadores[m_lTokensDelimitadores.IndexOf("SENCER DOMINI")] = "";
            if (m_lTokensDelimitadores.IndexOf("NUA PROPIETAT") >= 0) m_lTokensDelimitadores[m_lTokensDelimitadores.IndexOf("NUA PROPIETAT")] = "";
            if (m_lTokensDelimitadores.IndexOf("USDEFRUIT") >= 0) m_lTokensDelimitadores[m_lTokensDelimitadores.IndexOf("USDEFRUIT")] = "";
            if (m_lTokensDelimitadores.IndexOf("US O HABITACIO") >= 0) m_lTokensDelimitadores[m_lTokensDelimitadores.IndexOf("US O HABITACIO")] = "";
            if (m_lTokensDelimitadores.IndexOf("PROPIETAT") >= 0) m_lTokensDelimitadores[m_lTokensDelimitadores.IndexOf("PROPIETAT")] = "";


            // devuelve el array con las palabras captadas
            return m_lTokensDelimitadores;
        }

        // ********************************************************************
        // devuelve palabras que suelen aparecer cerca del REGIMEN ECONOMICO
        // (exceptuando tokens que demarcan el REGIMEN ECONÓMICO)
        //
        // - Si al final del fichero se encuentra un TAG <ANALIZADORTITULARES> se incluye dicho METODO DE IDENTIFICACION
        //    para castellano  o catalán
        //       siendo cada TAG RELEVANTE una cadena a BUSCAR en el token
        //          y sólo se devuelven como tokens de DELIMITACION (se elimina dicho TAG del fichero para el resto de operaciones)
        //       siendo cada TAG NO RELEVANTE una cadena a IGNORAR en el token
        //          y sólo se devuelven como tokens de DELIMITACION (se elimina dicho TAG del fichero para el resto de operaciones)
        //
        // - Si no existe fichero de configuración los VALORES DE RETORNO SON
        //    para castellano  o catalán
        //       siendo cada TAG RELEVANTE una cadena a BUSCAR en el token
        //          y sólo se devuelven como tokens de DELIMITACION
        //       siendo cada TAG NO RELEVANTE una cadena a IGNORAR en el token
        //          y sólo se devuelven como tokens de DELIMITACION
        // ********************************************************************
        private static List<string> TokensSeccionTitulares_DelimitadoresRegimen()
        {
            // Starts from the shared delimiter list, then adds regime-specific stop words and
            // blanks the words that belong inside the marital-regime text itself.
            List<string> m_lTokensDelimitadores = TokensSeccionTitulares_Delimitadores();

            // EXCEPCIONES A LA REGLA
            // empieza buscando delimitadores de la misma seccion ampliando la busqueda hacia fuera

            // no puede tomar como delimitador tokens que están en el REGIMEN ECONÓMICO
            // descarta los tokens con contenido específico
            m_lTokensDelimitadores.Add("FORMALIZADA");
            // Additions go to the end of the list, so they are checked after every configured or
            // default token in any scan that stops at the first hit.
            m_lTokensDelimitadores.Add("SEGUN");
            m_lTokensDelimitadores.Add("DE LA REGISTRAL");
            // Blanking rather than removing keeps positions stable, as in the participation
            // variant. The entries blanked here are the ones that introduce or name the regime, so
            // they can no longer cut the regime text short.
            if (m_lTokensDelimitadores.IndexOf("CON CARACTER") >= 0) m_lTokensDelimitadores[m_lTokensDelimitadores.IndexOf("CON CARACTER")] = "";
            if (m_lTokensDelimitadores.IndexOf("CARACTER GANANCIAL") >= 0) m_lTokensDelimitadores[m_lTokensDelimitadores.IndexOf("CARACTER GANANCIAL")] = "";
            if (m_lTokensDelimitadores.IndexOf("CARACTER PRIVATIVO") >= 0) m_lTokensDelimitadores[m_lTokensDelimitadores.IndexOf("CARACTER PRIVATIVO")] = "";
            // "GANANCIALES" is blanked before "GANANCIAL"; each call clears only the first exact
            // match, so the order does not change the result, and a second copy of either word
            // would survive.
            if (m_lTokensDelimitadores.IndexOf("GANANCIALES") >= 0) m_lTokensDelimitadores[m_lTokensDelimitadores.IndexOf("GANANCIALES")] = "";
            if (m_lTokensDelimitadores.IndexOf("GANANCIAL") >= 0) m_lTokensDelimitadores[m_lTokensDelimitadores.IndexOf("GANANCIAL")] = "";
            if (m_lTokensDelimitadores.IndexOf("PRIVATIVO") >= 0) m_lTokensDelimitadores[m_lTokensDelimitadores.IndexOf("PRIVATIVO")] = "";


            m_lTokensDelimitadores.Add("FORMALITZADA");
            m_lTokensDelimitadores.Add("SEGONS");
            if (m_lTokensDelimitadores.IndexOf("AMB CARACTER") >= 0) m_lTokensDelimitadores[m_lTokensDelimitadores.IndexOf("AMB CARACTER")] = "";
            // "CARACTER GANANCIAL" was already blanked in the Spanish block when it appeared only
            // once, so this call usually finds nothing. The check makes that a no-op.
            if (m_lTokensDelimitadores.IndexOf("CARACTER GANANCIAL") >= 0) m_lTokensDelimitadores[m_lTokensDelimitadores.IndexOf("CARACTER GANANCIAL")] = "";
            if (m_lTokensDelimitadores.IndexOf("CARACTER PRIVATIU") >= 0) m_lTokensDelimitadores[m_lTokensDelimitadores.IndexOf("CARACTER PRIVATIU")] = "";
            if (m_lTokensDelimitadores.IndexOf("GUANYS") >= 0) m_lTokensDelimitadores[m_lTokensDelimitadores.IndexOf("GUANYS")] = "";
            // The Catalan list has no "GANANCIAL" of its own. This second lookup clears a later
            // duplicate only if one exists, since the first occurrence is already empty.
            if (m_lTokensDelimitadores.IndexOf("GANANCIAL") >= 0) m_lTokensDelimitadores[m_lTokensDelimitadores.IndexOf("GANANCIAL")] = "";
            if (m_lTokensDelimitadores.IndexOf("PRIVATIU") >= 0) m_lTokensDelimitadores[m_lTokensDelimitadores.IndexOf("PRIVATIU")] = "";


            // devuelve el array con las palabras captadas
            return m_lTokensDelimitadores;
        }

        // ********************************************************************
        // devuelve palabras que suelen aparecer cerca de la palabra PARTES 
        //
        // - Si al final del fichero se encuentra un TAG <ANALIZADORTITULARES> se incluye dicho METODO DE IDENTIFICACION
        //    para castellano  o catalán
        //       siendo cada TAG RELEVANTE una cadena a BUSCAR en el token
        //          y sólo se devuelven como tokens de DELIMITACION
        //
        // - Si no existe fichero de configuración los VALORES DE RETORNO SON
        //    para castellano  o catalán
        //       y se devuelven como tokens de DELIMITACION
        // ********************************************************************
        private static List<string> TokensSeccionTitulares_DelimitadoresNombre()
        {
            // Gets a fresh list from the shared delimiter builder, so the additions below never
            // leak into the lists returned to other callers.
            List<string> m_lTokens = TokensSeccionTitulares_Delimitadores();

            // studia el delimitador de titulares porque nunca jamás viene seguido de palabras como estas
            // ni estas han de figurar en el delimitador
            m_lTokens.Add("SIN");
            m_lTokens.Add("CON");
            m_lTokens.Add("PARA");
            m_lTokens.Add("DESDE");
            m_lTokens.Add("ANTES");
            m_lTokens.Add("AHORA");
            m_lTokens.Add("A LOS");
            m_lTokens.Add("A LAS");
            m_lTokens.Add("BOE");   // palabra
            m_lTokens.Add("FECHA");
            m_lTokens.Add("REFERENCIA");    // palabra
            m_lTokens.Add("SOBRE");
            m_lTokens.Add("DENTRO");
            // "DESDE" and "PARA" are added a second time. The list allows duplicates, and the
            // copies only repeat the same match.
            m_lTokens.Add("DESDE");
            m_lTokens.Add("PARA");
            m_lTokens.Add("SE");
            m_lTokens.Add("HA");
            m_lTokens.Add("ESTA");      // dentro de cargas, etc.  
            m_lTokens.Add("ESTE");      // dentro de cargas, etc.  
            m_lTokens.Add("CONCERTADO"); // concertado seguro obligatorio
            m_lTokens.Add("SEGURO"); // concertado seguro obligatorio
            m_lTokens.Add("OBLIGATORIO"); // concertado seguro obligatorio
            m_lTokens.Add("LA TOTALIDAD"); // hipoteca obligaciones
            m_lTokens.Add("TOTALIDAD"); // hipoteca obligaciones
            m_lTokens.Add("EURO"); // hipoteca obligaciones
            m_lTokens.Add("EUROS"); // hipoteca obligaciones
            m_lTokens.Add("PESETA"); // hipoteca obligaciones
            m_lTokens.Add("PESETAS"); // hipoteca obligaciones
            m_lTokens.Add("CENTIMO"); // hipoteca obligaciones
            m_lTokens.Add("CENTIMOS"); // hipoteca obligaciones
            m_lTokens.Add("CENTIMA"); // hipoteca obligaciones
            m_lTokens.Add("CENTESIMOS"); // hipoteca obligaciones
            m_lTokens.Add("CENTESIMAS"); // hipoteca obligaciones
            m_lTokens.Add("CIENTO"); // hipoteca obligaciones
            m_lTokens.Add("AUTORIZADA"); // autorizada hipoteca
            m_lTokens.Add("ADJUDICACION"); // adjudicacion dere hereditarios
            m_lTokens.Add("OBRA NUEVA"); // obra nueva
            m_lTokens.Add("APORTACION"); // aportacion
            m_lTokens.Add("PROHIBIDA");  // cambio de regimen economico matrimonial
            m_lTokens.Add("DISPUESTO");  // cambio de regimen economico matrimonial
            m_lTokens.Add("CLAUSULA");  // cambio de regimen economico matrimonial
            m_lTokens.Add("CLAUSULAS");  // cambio de regimen economico matrimonial
            m_lTokens.Add("CONSIGNADA");
            m_lTokens.Add("CONSTITUIDA");
            m_lTokens.Add("DICHA");
            m_lTokens.Add("HIPOTECA");
            m_lTokens.Add("CUOTA");
            m_lTokens.Add("TIPO");
            m_lTokens.Add("INTERES");
            m_lTokens.Add("PERIODO");
            m_lTokens.Add("SUCESIVAMENTE");
            m_lTokens.Add("NATURALES");
            m_lTokens.Add("FICHERO");
            m_lTokens.Add("CONSULTA");
            m_lTokens.Add("LEY");
            m_lTokens.Add("SUCESIONES");
            m_lTokens.Add("DONACIONES");
            m_lTokens.Add("AFECCION");
            m_lTokens.Add("RELATIVOS");
            m_lTokens.Add("RECTIFICADA");
            // "LA TOTALIDAD" and "TOTALIDAD" are repeated from above with a different note. Both
            // copies stay in the list.
            m_lTokens.Add("LA TOTALIDAD"); // hipoteca hipotecilla ley 2/1994
            m_lTokens.Add("TOTALIDAD"); // hipoteca hipotecilla ley 2/1994
            // Share phrases such as "MITAD INDIVISA" or "CUARTA PARTE" end a name, so the
            // ownership fraction that follows is not read as part of the owner's name.
            m_lTokens.Add("TOTAL PROPIEDAD"); // hipoteca hipotecilla ley 2/1994
            m_lTokens.Add("UNA MITAD INDIVISA"); // hipoteca hipotecilla ley 2/1994
            m_lTokens.Add("MITAD INDIVISA"); // hipoteca hipotecilla ley 2/1994
            // Longer phrases are listed before their shorter forms, for example "LA CUARTA PARTE"
            // before "CUARTA PARTE". This matters only to a scan that takes the first entry that
            // matches.
            m_lTokens.Add("LA PLENA"); // plena y cuarta partes
            m_lTokens.Add("PLENA PROPIEDAD"); // hipoteca hipotecilla ley 2/1994
            m_lTokens.Add("LA CUARTA PARTE"); // hipoteca hipotecilla ley 2/1994
            m_lTokens.Add("CUARTA PARTE"); // hipoteca hipotecilla ley 2/1994
            m_lTokens.Add("LA TERCERA PARTE"); // hipoteca hipotecilla ley 2/1994
            m_lTokens.Add("TERCERA PARTE"); // hipoteca hipotecilla ley 2/1994
            m_lTokens.Add("LA TERCIA PARTE"); // hipoteca hipotecilla ley 2/1994
            m_lTokens.Add("TERCIA PARTE"); // hipoteca hipotecilla ley 2/1994
            m_lTokens.Add("EL TERCIO PARTE"); // hipoteca hipotecilla ley 2/1994
            m_lTokens.Add("TERCIO PARTE"); // hipoteca hipotecilla ley 2/1994
            // meses
            m_lTokens.Add("ENERO");
            m_lTokens.Add("FEBRERO");
            m_lTokens.Add("MARZO");
            m_lTokens.Add("ABRIL");
            m_lTokens.Add("MAYO");
            m_lTokens.Add("JUNIO");
            m_lTokens.Add("AGOSTO");
            m_lTokens.Add("SEPTIEMBRE");
            m_lTokens.Add("OCTUBRE");
            m_lTokens.Add("NOVIEMBRE");
            m_lTokens.Add("DICIEMBRE");
            // desplaza estos identificadores de la lista para que puedan identificar
            // SOCIEDAD o PERSONA
            if (m_lTokens.IndexOf("SOCIEDAD") >= 0) m_lTokens[m_lTokens.IndexOf("SOCIEDAD")] = "";
            if (m_lTokens.IndexOf("ENTIDAD") >= 0) m_lTokens[m_lTokens.IndexOf("ENTIDAD")] = "";

            // studia el delimitador de titulares porque nunca jamás viene seguido de palabras como estas
            // ni estas han de figurar en el delimitador
            m_lTokens.Add("SENSE");
            m_lTokens.Add("AMB");
            m_lTokens.Add("PER");
            m_lTokens.Add("DES");
            m_lTokens.Add("ABANS");
            m_lTokens.Add("ARA");
            m_lTokens.Add("ALS");
            m_lTokens.Add("A LES");
            m_lTokens.Add("BOI");   // palabra
            m_lTokens.Add("DATA");
            m_lTokens.Add("DINS");
            m_lTokens.Add("DES");
            m_lTokens.Add("PER");
            m_lTokens.Add("EST");      // dentro de cargas, etc.  
            m_lTokens.Add("CONCERTAT"); // concertado seguro obligatorio
            m_lTokens.Add("SEGUR"); // concertado seguro obligatorio
            m_lTokens.Add("OBLIGATORI"); // concertado seguro obligatorio
            m_lTokens.Add("LA TOTALITAT"); // hipoteca obligaciones
            m_lTokens.Add("TOTALITAT"); // hipoteca obligaciones
            m_lTokens.Add("PESSETA"); // hipoteca obligaciones
            m_lTokens.Add("PESSETES"); // hipoteca obligaciones
            m_lTokens.Add("CENTIM"); // hipoteca obligaciones
            m_lTokens.Add("CENTIMS"); // hipoteca obligaciones
            // "CENT" is short, so it can match inside longer words wherever tokens are searched as
            // substrings.
            m_lTokens.Add("CENT"); // hipoteca obligaciones
            m_lTokens.Add("AUTORITZADA"); // autorizada hipoteca
            m_lTokens.Add("ADJUDICACIO"); // adjudicacion dere hereditarios
            m_lTokens.Add("OBRA NOVA"); // obra nueva
            m_lTokens.Add("APORTACIO"); // aportacion
            m_lTokens.Add("DISPOSAT");  // cambio de regimen economico matrimonial
            m_lTokens.Add("CLAUSULES");  // cambio de regimen economico matrimonial
            m_lTokens.Add("CONSTITUÏDA");
            m_lTokens.Add("AQUESTA");
            m_lTokens.Add("QUOTA");
            m_lTokens.Add("TIPUS");
            m_lTokens.Add("PERIOD");
            m_lTokens.Add("SUCCESSIVAMENT");
            m_lTokens.Add("NATURALS");
            m_lTokens.Add("FITXER");
            m_lTokens.Add("LLEI");
            m_lTokens.Add("SUCCESSIONS");
            m_lTokens.Add("DONACIONS");
            m_lTokens.Add("AFECCIO");
            m_lTokens.Add("RELATIUS");
            // Repeated Catalan share phrases sit beside the Spanish ones. The duplicates of "LA
            // TOTALITAT" and "TOTALITAT" are harmless.
            m_lTokens.Add("LA TOTALITAT"); // hipoteca hipotecilla ley 2/1994
            m_lTokens.Add("TOTALITAT"); // hipoteca hipotecilla ley 2/1994
            m_lTokens.Add("TOTAL PROPIETAT"); // hipoteca hipotecilla ley 2/1994
            m_lTokens.Add("UNA MEITAT INDIVISA"); // hipoteca hipotecilla ley 2/1994
            m_lTokens.Add("MEITAT INDIVISA"); // hipoteca hipotecilla ley 2/1994
            m_lTokens.Add("PLENA PROPIETAT"); // hipoteca hipotecilla ley 2/1994
            m_lTokens.Add("LA QUARTA PART"); // hipoteca hipotecilla ley 2/1994
            m_lTokens.Add("QUARTA PART"); // hipoteca hipotecilla ley 2/1994
            m_lTokens.Add("LA TERCERA PART"); // hipoteca hipotecilla ley 2/1994
            m_lTokens.Add("TERCERA PART"); // hipoteca hipotecilla ley 2/1994
            m_lTokens.Add("LA INTERVE PART"); // hipoteca hipotecilla ley 2/1994
            m_lTokens.Add("INTERVE PART"); // hipoteca hipotecilla ley 2/1994
            m_lTokens.Add("EL TERÇ PART"); // hipoteca hipotecilla ley 2/1994
            m_lTokens.Add("TERÇ PART"); // hipoteca hipotecilla ley 2/1994
            // meses
            m_lTokens.Add("GENER");
            m_lTokens.Add("FEBRER");
            m_lTokens.Add("MARÇ");
            m_lTokens.Add("ABRIL");
            m_lTokens.Add("MAIG");
            m_lTokens.Add("JUNY");
            m_lTokens.Add("AGOST");
            m_lTokens.Add("SETEMBRE");
            m_lTokens.Add("OCTUBRE");
            m_lTokens.Add("NOVEMBRE");
            m_lTokens.Add("DESEMBRE");
            // desplaza estos identificadores de la lista para que puedan identificar
            // SOCIEDAD O PERSONA
            if (m_lTokens.IndexOf("SOCIETAT") >= 0) m_lTokens[m_lTokens.IndexOf("SOCIETAT")] = "";
            if (m_lTokens.IndexOf("ENTITAT") >= 0) m_lTokens[m_lTokens.IndexOf("ENTITAT")] = "";

            // The returned list mixes blanked entries, duplicates, and both languages in the order
            // they were added.
            return m_lTokens;
        }

        // ********************************************************************
        // devuelve palabras que suelen aparecer en el delimitador de secuencia 
        //
        // - Si al final del fichero se encuentra un TAG <ANALIZADORTITULARES> se incluye dicho METODO DE IDENTIFICACION
        //    para castellano  o catalán
        //       siendo cada TAG RELEVANTE una cadena a BUSCAR en el token
        //          y sólo se devuelven como tokens de DELIMITACION
        //
        // - Si no existe fichero de configuración los VALORES DE RETORNO SON
        //    para castellano  o catalán
        //       y se devuelven como tokens de DELIMITACION
        // ********************************************************************
        private static List<string> TokensSeccionTitulares_DelimitadoresDeSecuencia()
        {
            // captura los tokens configurados por fichero
            List<string> m_lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_TITULARES_DELIMITADORES, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);

            // si no se obtuvieron tokens se devuelven los definidos por defecto
            if (m_lTokens.Count == 0)
            {
                // This is a narrower default set for sequence delimiters. It reads the same
                // configuration section as TokensSeccionTitulares_Delimitadores, so a configured
                // list replaces both sets of defaults alike.
                m_lTokens.Add("NOMBRE TITULAR");    // dan relevancia al token
                m_lTokens.Add("NOMBRE TITULARES");    // dan relevancia al token
                m_lTokens.Add("NOMBRE DEL TITULAR");    // dan relevancia al token
                m_lTokens.Add("NOMBRE DE LOS TITULARES");    // dan relevancia al token
                // As in the main list, the plural must come before "TITULAR" so that a first-match
                // scan does not take the shorter prefix.
                m_lTokens.Add("TITULARES");    // dan relevancia al token (siempre se tiene que especificar el plural primero)
                m_lTokens.Add("TITULAR/ES");    // dan relevancia al token
                m_lTokens.Add("TITULAR APELLIDOS");    // dan relevancia al token
                m_lTokens.Add("TITULAR");    // dan relevancia al token
                m_lTokens.Add("TOMO");     // dan relevancia al token
                m_lTokens.Add("LIBRO");     // dan relevancia al token
                m_lTokens.Add("FOLIO");     // dan relevancia al token
                m_lTokens.Add("ALTA");     // dan relevancia al token
                m_lTokens.Add("BAJA");     // dan relevancia al token
                m_lTokens.Add("FECHA");     // dan relevancia al token
                // Unlike the participation variant, these share terms stay active here as sequence
                // delimiters.
                m_lTokens.Add("PLENO DOMINIO");     // dan relevancia al token
                m_lTokens.Add("ENTERO DOMINIO");     // dan relevancia al token
                m_lTokens.Add("NUDA PROPIEDAD");     // dan relevancia al token
                m_lTokens.Add("USUFRUCTO");     // dan relevancia al token
                m_lTokens.Add("USO O HABITACION");     // dan relevancia al token
                m_lTokens.Add("PROPIEDAD");     // dan relevancia al token
                m_lTokens.Add("CARACTER:");     // dan relevancia al token
                m_lTokens.Add("CON CARACTER");     // dan relevancia al token
                m_lTokens.Add("CARACTER GANANCIAL");     // dan relevancia al token
                m_lTokens.Add("CARACTER PRIVATIVO");     // dan relevancia al token
                m_lTokens.Add("ADQUIRIDA");     // dan relevancia al token
                m_lTokens.Add("ADQUIRIDO");     // dan relevancia al token
                m_lTokens.Add("VIRTUD");     // dan relevancia al token
                m_lTokens.Add("ESCRITURA");     // dan relevancia al token

                // Catalan sequence delimiters are added unconditionally next to the Spanish ones
                // whenever the defaults are used.
                m_lTokens.Add("NOM TITULAR");    // dan relevancia al token
                m_lTokens.Add("NOM TITULARS");    // dan relevancia al token
                m_lTokens.Add("NOM DEL TITULAR");    // dan relevancia al token
                m_lTokens.Add("NOM DELS TITULARS");    // dan relevancia al token
                m_lTokens.Add("TITULARS");    // dan relevancia al token (siempre se tiene que especificar el plural primero)
                m_lTokens.Add("TITULAR/S");    // dan relevancia al token
                m_lTokens.Add("TITULAR COGNOMS");    // dan relevancia al token
                m_lTokens.Add("TOM");     // dan relevancia al token
                m_lTokens.Add("LLIBRE");     // dan relevancia al token
                m_lTokens.Add("FOLI");     // dan relevancia al token
                m_lTokens.Add("BAIXA");     // dan relevancia al token
                m_lTokens.Add("DATA");     // dan relevancia al token
                m_lTokens.Add("PLE DOMINI");     // dan relevancia al token
                m_lTokens.Add("SENCER DOMINI");     // dan relevancia al token
                m_lTokens.Add("NUA PROPIETAT");     // dan relevancia al token
                m_lTokens.Add("USDEFRUIT");     // dan relevancia al token
                m_lTokens.Add("US O HABITACIO");     // dan relevancia al token
                m_lTokens.Add("PROPIETAT");     // dan relevancia al token
                m_lTokens.Add("AMB CARACTER");     // dan relevancia al token
                m_lTokens.Add("CARACTER PRIVATIU");     // dan relevancia al token
                m_lTokens.Add("ADQUIRIT");     // dan relevancia al token
                m_lTokens.Add("VIRTUT");     // dan relevancia al token
                m_lTokens.Add("ESCRIPTURA");     // dan relevancia al token
            }

            // obtiene tokens adicionales
            m_lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(m_lTokens, Tokens.Default.CONST_SECCION_TITULARES_DELIMITADORES, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            // devuelve el array con las palabras captadas
            return m_lTokens;
        }


        // ********************************************************************
        // devuelve palabras que suelen aparecer en el delimitador de Titular 
        //
        // - Si al final del fichero se encuentra un TAG <ANALIZADORTITULARES> se incluye dicho METODO DE IDENTIFICACION
        //    para castellano  o catalán
        //       siendo cada TAG RELEVANTE una cadena a BUSCAR en el token
        //          y sólo se devuelven como tokens de DELIMITACION
        //
        // - Si no existe fichero de configuración los VALORES DE RETORNO SON
        //    para castellano  o catalán
        //       y se devuelven como tokens de DELIMITACION
        // ********************************************************************
        private static List<string> TokensSeccionTitulares_Titular()
        {
            // captura los tokens configurados por fichero
            List<string> m_lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_TITULARES_TITULAR, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS);

            // si no se obtuvieron tokens se devuelven los definidos por defecto
            if (m_lTokens.Count == 0)
            {
                // Owner-heading defaults read their own configuration section, separate from the
                // delimiter section, so they can be replaced on their own.
                m_lTokens.Add("NOMBRE TITULAR");    // dan relevancia al token
                m_lTokens.Add("NOMBRE TITULARES");    // dan relevancia al token
                m_lTokens.Add("NOMBRE DEL TITULAR");    // dan relevancia al token
                m_lTokens.Add("NOMBRE DE LOS TITULARES");    // dan relevancia al token
                // Here "TITULAR APELLIDOS" sits before "TITULARES", but both come before the bare
                // "TITULAR", which is the prefix that must go last.
                m_lTokens.Add("TITULAR APELLIDOS");    // dan relevancia al token
                m_lTokens.Add("TITULARES");    // dan relevancia al token
                m_lTokens.Add("TITULAR/ES");    // dan relevancia al token
                m_lTokens.Add("TITULAR");    // dan relevancia al token
                // "A FAVOR DE" marks an owner as well, covering extracts with no "TITULAR"
                // heading.
                m_lTokens.Add("A FAVOR DE");    // dan relevancia al token

                // Catalan headings are always appended to the Spanish ones when the defaults are
                // used.
                m_lTokens.Add("NOM TITULAR");    // dan relevancia al token
                m_lTokens.Add("NOM TITULARS");    // dan relevancia al token
                m_lTokens.Add("NOM DEL TITULAR");    // dan relevancia al token
                m_lTokens.Add("NOM DELS TITULARS");    // dan relevancia al token
                m_lTokens.Add("TITULAR COGNOMS");    // dan relevancia al token
                m_lTokens.Add("TITULARS");    // dan relevancia al token
                m_lTokens.Add("TITULAR/S");    // dan relevancia al token
            }

            // obtiene tokens adicionales
            m_lTokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(m_lTokens, Tokens.Default.CONST_SECCION_TITULARES_TITULAR, Constantes.Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            // devuelve el array con las palabras captadas
            return m_lTokens;
        }
    }
}
