/*
 * Builds the phrase lists that CAnalizadorFinca works with for the parts of a property entry:
 * property type, description, kind of property, province, municipality, postal code, street type
 * and street, plus words that bound or sit before a number. Every method follows the same three
 * steps. It reads one named section from the main tokens file, falls back to a built-in list when
 * that read gives no entries, then passes the list and the same section name to a second call
 * against the follow-up tokens file and returns whatever that call gives back. The methods share
 * no state and can be called in any order. The built-in lists are upper case, with Spanish forms
 * first and Catalan forms after them.
 */
using System.Collections.Generic;
using AnalizadorNotasSimples.Constantes;
using AnalizadorNotasSimples.Routines;

namespace AnalizadorNotasSimples.Analizador
{
    #region CAnalizadorFinca
    partial class CAnalizadorFinca
    {

        #region TokensSeccionFinca_TipoFinca
        /// <summary>
        /// TokensSeccionFinca_TipoFinca
        /// </summary>
        static private List<string> TokensSeccionFinca_TipoFinca()
        {
            // The section name comes from the Tokens settings and the file name from the
            // Configuracion settings. The same section name is later looked up a second time, in
            // CONST_FICHERO_TOKENS_SIGUIENTES.
            List<string> tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_TIPOFINCA,
                                                                                  Configuracion.Default.CONST_FICHERO_TOKENS);

            // The defaults apply only when the file section gives no entries at all. If the file
            // section holds a single line such as URBANA, the list stays at that one entry and
            // none of the four defaults are added. A partly filled section therefore replaces the
            // defaults rather than extending them.
            if (tokens.Count == 0)
            {
                // Each form with a colon comes before the same word without it. A first-match
                // search over this list in order therefore picks URBANA: over URBANA when both fit
                // the text.
                tokens.Add("URBANA:");
                tokens.Add("RUSTICA:");
                tokens.Add("URBANA");
                tokens.Add("RUSTICA");
            }

            // This call runs whether or not the defaults were used. The method returns the list
            // this call hands back, not the one built above, so the caller may receive a different
            // object.
            tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(tokens,
                                                                           Tokens.Default.CONST_SECCION_FINCA_DIRECCION_TIPOFINCA,
                                                                           Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return tokens;
        } //TokensSeccionFinca_TipoFinca
        #endregion


        #region TokensSeccionFinca_Descripcion
        /// <summary>
        /// TokensSeccionFinca_Descripcion
        /// </summary>
        static private List<string> TokensSeccionFinca_Descripcion()
        {
            List<string> tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_DESCRIPCIONFINCA,
                                                                                  Configuracion.Default.CONST_FICHERO_TOKENS);

            // Four defaults: two spellings of the same heading, NATURALEZA and NATURALESA, each
            // given with its colon first and then without it.
            if (tokens.Count == 0)
            {
                tokens.Add("NATURALEZA DE LA FINCA:");
                tokens.Add("NATURALEZA DE LA FINCA");
                tokens.Add("NATURALESA DE LA FINCA:");
                tokens.Add("NATURALESA DE LA FINCA");
            }

            tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(tokens,
                                                                           Tokens.Default.CONST_SECCION_FINCA_DIRECCION_DESCRIPCIONFINCA,
                                                                           Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return tokens;
        } //TokensSeccionFinca_Descripcion
        #endregion


        #region TokensSeccionFinca_DescripcionAdicional
        /// <summary>
        /// TokensSeccionFinca_DescripcionAdicional
        /// </summary>
        static private List<string> TokensSeccionFinca_DescripcionAdicional()
        {
            // Nothing is cached here. Every call repeats the file lookup and, when that lookup is
            // empty, builds this list of 104 strings again.
            List<string> tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_DESCRIPCIONFINCA_ADICIONAL,
                                                                                  Configuracion.Default.CONST_FICHERO_TOKENS);

            // Unlike the heading lists around it, these defaults are the names of kinds of
            // property themselves, such as SECANO, PISO or LOCAL COMERCIAL, not labels that
            // introduce them.
            if (tokens.Count == 0)
            {
                tokens.Add("SECANO");
                tokens.Add("REGADIO");

                tokens.Add("PISO");
                tokens.Add("VIVIENDA RUSTICA");
                tokens.Add("EDIFICIO INDUSTRIAL");
                tokens.Add("EDIFICIO AGRICOLA");
                tokens.Add("EXPLOTACION AGRICOLA");
                tokens.Add("PIEZA DE TIERRA");
                tokens.Add("OTROS RUSTICA");

                // Within this block, compound names come before the shorter name they start with:
                // VIVIENDA PISO CON ANEJOS and VIVIENDA Y GARAJE sit ahead of plain VIVIENDA at
                // the end. Moving VIVIENDA up would let a first-match search in list order stop at
                // it before reaching the longer name.
                tokens.Add("VIVIENDA PISO CON ANEJOS");
                tokens.Add("VIVIENDA PISO SIN ANEJOS");
                tokens.Add("VIVIENDA ADOSADA");
                tokens.Add("VIVIENDA UNIFAMILIAR");
                // VIVIENDA UNIFAMIIIAR, with III where UNIFAMILIAR has ILI, is its own entry
                // beside the usual spelling. The same pair recurs for CASA and for HABITATGE.
                tokens.Add("VIVIENDA UNIFAMIIIAR");
                tokens.Add("VIVIENDA AISLADA");
                tokens.Add("VIVIENDA CON TERRENO ANEXO");
                tokens.Add("VIVIENDA DUPLEX");
                tokens.Add("VIVIENDA Y GARAJE");
                tokens.Add("VIVIENDA Y APARCAMIENTO");
                tokens.Add("VIVIENDA Y PARKING");
                tokens.Add("VIVIENDA Y COCHERA");
                tokens.Add("PISO VIVIENDA");
                tokens.Add("VIVIENDA");

                // Plain CASA closes this block, after every CASA compound, in the same way plain
                // VIVIENDA closes the block above.
                tokens.Add("CASA ADOSADA");
                tokens.Add("CASA UNIFAMILIAR");
                tokens.Add("CASA UNIFAMIIIAR");
                tokens.Add("CASA AISLADA");
                tokens.Add("CASA CON TERRENO ANEXO");
                tokens.Add("CASA CON TERRENO");
                tokens.Add("CASA DUPLEX");
                tokens.Add("CASA");

                tokens.Add("APARTAMENTO");
                tokens.Add("BUNGALOW");
                tokens.Add("NAVE INDUSTRIAL");
                tokens.Add("LOCAL COMERCIAL");
                tokens.Add("LOCAL GARAJE");
                tokens.Add("LOCAL APARCAMIENTO");
                tokens.Add("LOCAL PARKING");
                // The short words GARAJE, PARKING and APARCAMIENTO also occur as the last word of
                // LOCAL GARAJE, LOCAL PARKING and the PLAZA DE entries. Any text holding one of
                // those phrases therefore also holds the short word.
                tokens.Add("GARAJE");
                tokens.Add("PARKING");
                tokens.Add("PLAZA DE PARKING");
                tokens.Add("PLAZA DE APARCAMIENTO");
                tokens.Add("PLAZA DE GARAJE");
                tokens.Add("PLAZA O ESPACIO DE APARCAMIENTO");
                tokens.Add("ESPACIO DE APARCAMIENTO");
                tokens.Add("APARCAMIENTO");
                tokens.Add("OFICINA");
                tokens.Add("TRASTERO");
                // TRAST. keeps its full stop, so it is not a prefix of TRASTERO. The two entries
                // cover different written forms.
                tokens.Add("TRAST.");
                tokens.Add("TERRENO NO EDIFICADO");
                tokens.Add("EDIFICIO");
                tokens.Add("OTRAS EDIFICACIONES");
                tokens.Add("APROVECHAMIENTO URBANISTICO");
                tokens.Add("OTROS URBANAS");

                tokens.Add("CONCESION ADMINISTRATIVA");
                tokens.Add("OTRAS NATURALEZAS");
                tokens.Add("SOLARES");
                // SOLARES comes before SOLAR, the word it begins with.
                tokens.Add("SOLAR");
                tokens.Add("PARCELA EN SUELO URBANO");
                tokens.Add("PARCELA EN SUELO RUSTICO");
                tokens.Add("PARCELA DE TERRENO");



                // From here on the defaults are Catalan counterparts of the entries above, grouped
                // in much the same order. Some, such as EDIFICI or SOLARS, differ from the Spanish
                // by only a letter or two.
                tokens.Add("SECA");
                tokens.Add("REGADIU");

                tokens.Add("HABITATGE RUSTICA");
                tokens.Add("EDIFICI INDUSTRIAL");
                tokens.Add("EDIFICI AGRICOLA");
                tokens.Add("EXPLOTACIO AGRICOLA");
                // The Ç in PEÇA and the middle dot in PARCEL·LA are kept as written, while other
                // accent marks are left off throughout. Text compared with these strings must use
                // the same characters for them to be equal.
                tokens.Add("PEÇA DE TERRA");
                tokens.Add("ALTRES RUSTICA");

                tokens.Add("HABITATGE PIS AMB ANNEXOS");
                tokens.Add("HABITATGE PIS SENSE ANNEXOS");
                tokens.Add("HABITATGE ADOSSADA");
                tokens.Add("HABITATGE UNIFAMILIAR");
                tokens.Add("HABITATGE UNIFAMIIIAR");
                tokens.Add("HABITATGE AILLAT");
                tokens.Add("HABITATGE AMB TERRENY ANNEX");
                tokens.Add("HABITATGE I GARATGE");
                tokens.Add("HABITATGE DUPLEX");
                tokens.Add("PIS HABITATGE");
                tokens.Add("HABITATGE");

                tokens.Add("CASA ADOSSADA");
                tokens.Add("CASA AILLADA");
                tokens.Add("CASA AMB TERRENY ANNEX");
                tokens.Add("CASA AMB TERRENY");

                tokens.Add("APARTAMENT");
                tokens.Add("NAU INDUSTRIAL");
                tokens.Add("LOCAL GARATGE");
                tokens.Add("GARATGE");
                tokens.Add("PLAÇA D'APARCAMENT");
                tokens.Add("PLAÇA O ESPAI D'APARCAMENT");
                tokens.Add("ESPAI D'APARCAMENT");
                tokens.Add("APARCAMENT");
                tokens.Add("TRASTER");
                tokens.Add("TERRENY NO EDIFICAT");
                tokens.Add("EDIFICI");
                tokens.Add("ALTRES EDIFICACIONS");
                tokens.Add("APROFITAMENT URBANISTIC");
                tokens.Add("ALTRES URBANES");

                tokens.Add("CONCESSIO ADMINISTRATIVA");
                tokens.Add("ALTRES NATURALESES");
                tokens.Add("SOLARS");
                tokens.Add("PARCEL·LA A SOL URBA");
                tokens.Add("PARCEL·LA A SOL RUSTIC");
                tokens.Add("PARCEL·LA DE TERRENY");
            }

            // When the file section is empty, the 104 strings above are exactly the list passed
            // into this call.
            tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(tokens,
                                                                           Tokens.Default.CONST_SECCION_FINCA_DIRECCION_DESCRIPCIONFINCA_ADICIONAL,
                                                                           Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return tokens;
        } //TokensSeccionFinca_DescripcionAdicional
        #endregion





        #region TokensSeccionFincaDireccion_Provincia
        /// <summary>
        /// TokensSeccionFincaDireccion_Provincia
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_Provincia()
        {
            List<string> tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_PROVINCIA,
                                                                                  Configuracion.Default.CONST_FICHERO_TOKENS);

            if (tokens.Count == 0)
            {
                // Both label styles are ordered longest first. PROVINCIA DE: and PROVINCIA DE come
                // before PROVINCIA: and PROVINCIA, and each colon form precedes its bare form.
                tokens.Add("PROVINCIA DE:");
                tokens.Add("PROVINCIA DE"); 
                
                tokens.Add("PROVINCIA:");  
                tokens.Add("PROVINCIA");  
            }

            tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(tokens,
                                                                           Tokens.Default.CONST_SECCION_FINCA_DIRECCION_PROVINCIA,
                                                                           Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return tokens;
        } //TokensSeccionFincaDireccion_Provincia
        #endregion



        #region TokensSeccionFincaDireccion_MunicipioDelRegistro
        /// <summary>
        /// TokensSeccionFincaDireccion_MunicipioDelRegistro
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_MunicipioDelRegistro()
        {
            // These phrases refer to the town of the registry itself rather than naming a town.
            List<string> tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_MUNICIPIOREGISTRO,
                                                                                  Configuracion.Default.CONST_FICHERO_TOKENS);

            // Twenty-two defaults: five DE phrases, five EN phrases and EN EL TERMINO MUNICIPAL
            // DE, then the same eleven in Catalan.
            if (tokens.Count == 0)
            {
                tokens.Add("DE ESTA CAPITAL");
                tokens.Add("DE ESTA CIUDAD");
                tokens.Add("DE ESTE MUNICIPIO");
                tokens.Add("DE ESTE TERMINO MUNICIPAL");
                tokens.Add("DE ESTA LOCALIDAD");

                // The EN phrases repeat the DE phrases with only the preposition changed, so text
                // using either preposition is covered.
                tokens.Add("EN ESTA CAPITAL");
                tokens.Add("EN ESTA CIUDAD");
                tokens.Add("EN ESTE MUNICIPIO");
                tokens.Add("EN ESTE TERMINO MUNICIPAL");
                tokens.Add("EN ESTA LOCALIDAD");
                tokens.Add("EN EL TERMINO MUNICIPAL DE");

                // The Catalan DE forms are written with the elided D' joined to AQUEST or AQUESTA,
                // matching how they appear in Catalan text.
                tokens.Add("D'AQUESTA CAPITAL");
                tokens.Add("D'AQUESTA CIUTAT");
                tokens.Add("D'AQUEST MUNICIPI");
                tokens.Add("D'AQUEST TERME MUNICIPAL");
                tokens.Add("D'AQUESTA LOCALITAT");

                tokens.Add("EN AQUESTA CAPITAL");
                tokens.Add("EN AQUESTA CIUTAT");
                tokens.Add("EN AQUEST MUNICIPI");
                tokens.Add("EN AQUEST TERME MUNICIPAL");
                tokens.Add("EN AQUESTA LOCALITAT");
                tokens.Add("AL TERME MUNICIPAL DE");
            }

            tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(tokens,
                                                                           Tokens.Default.CONST_SECCION_FINCA_DIRECCION_MUNICIPIOREGISTRO,
                                                                           Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return tokens;
        } //TokensSeccionFincaDireccion_MunicipioDelRegistro
        #endregion


        #region TokensSeccionFincaDireccion_Municipio
        /// <summary>
        /// TokensSeccionFincaDireccion_Municipio
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_Municipio()
        {
            // These defaults are opening phrases after which a town name would follow, most ending
            // in DE, EN or a colon. The bare label words are kept apart in
            // TokensSeccionFincaDireccion_MunicipioEtiquetas.
            List<string> tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_MUNICIPIO,
                                                                                  Configuracion.Default.CONST_FICHERO_TOKENS);

            if (tokens.Count == 0)
            {
                tokens.Add("MUNICIPIO:");
                tokens.Add("LOCALIDAD:");
                tokens.Add("TERMINO MUNICIPAL DE");
                tokens.Add("EN TERMINO DE");
                tokens.Add("SUELO URBANO DE");
                tokens.Add("SUELO RUSTICO DE");
                tokens.Add("UBICADA EN EL");
                tokens.Add("UBICADA EN LA");
                // UBICADA EN EL and UBICADA EN LA precede UBICADA EN, which both begin with.
                // SITUADA and UBICADO follow the same order.
                tokens.Add("UBICADA EN");
                tokens.Add("SITUADA EN EL");
                tokens.Add("SITUADA EN LA");
                tokens.Add("SITUADA EN");
                tokens.Add("CIUDAD DE");
                tokens.Add("PUEBLO DE");
                tokens.Add("TERMINO DE");
                tokens.Add("LA VILLA DE");
                tokens.Add("MUNICIPIO DE");
                tokens.Add("UBICADO EN EL");
                tokens.Add("UBICADO EN LA");
                tokens.Add("UBICADO EN");

                // SITUADA EN, SITUADA EN LA and SITUADA EN EL are spelled the same in both
                // languages. They appear in the Spanish block above and again here, so the 36
                // defaults contain each of those three twice.
                tokens.Add("MUNICIPI:");
                tokens.Add("LOCALITAT:");
                tokens.Add("TERME MUNICIPAL DE");
                tokens.Add("EN ACABO DE");
                tokens.Add("SOL URBA DE");
                tokens.Add("SOL RUSTIC DE");
                tokens.Add("SITUADA EN EL");
                tokens.Add("SITUADA EN LA");
                tokens.Add("SITUADA EN");
                tokens.Add("CIUTAT DE");
                tokens.Add("TERME DE");
                tokens.Add("LA VILA");
                tokens.Add("MUNICIPI DE");
                tokens.Add("SITUAT EN EL");
                tokens.Add("SITUAT EN LA");
                tokens.Add("SITUAT EN");
            }

            tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(tokens,
                                                                           Tokens.Default.CONST_SECCION_FINCA_DIRECCION_MUNICIPIO,
                                                                           Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return tokens;
        } //TokensSeccionFincaDireccion_Municipio
        #endregion

        #region TokensSeccionFincaDireccion_Municipio2
        /// <summary>
        /// TokensSeccionFincaDireccion_Municipio2
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_Municipio2()
        {
            // Reads the same file section as TokensSeccionFincaDireccion_Municipio,
            // CONST_SECCION_FINCA_DIRECCION_MUNICIPIO. Its four defaults apply only while that
            // section is empty. Once the section has entries, both methods build their lists from
            // the same entries.
            List<string> tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_MUNICIPIO,
                                                                                  Configuracion.Default.CONST_FICHERO_TOKENS);

            if (tokens.Count == 0)
            {
                // SITO EN and SITA EN are the masculine and feminine forms, and the comma forms
                // are given with and without a space after the comma. All four strings are also
                // among the defaults of TokensSeccionFincaDireccion_Via.
                tokens.Add("SITO EN");
                tokens.Add("SITA EN");
                tokens.Add(", EN");
                tokens.Add(",EN");
            }

            tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(tokens,
                                                                           Tokens.Default.CONST_SECCION_FINCA_DIRECCION_MUNICIPIO,
                                                                           Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return tokens;
        } //TokensSeccionFincaDireccion_Municipio2
        #endregion


        #region TokensSeccionFincaDireccion_MunicipioEtiquetas
        /// <summary>
        /// TokensSeccionFincaDireccion_MunicipioEtiquetas
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_MunicipioEtiquetas()
        {
            // These are bare label words with no DE and no colon. TERMINO MUNICIPAL precedes
            // TERMINO, and TERME MUNICIPAL precedes TERME, so each two-word label comes before the
            // single word it starts with.
            List<string> tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_MUNICIPIO_ETIQUETAS,
                                                                                  Configuracion.Default.CONST_FICHERO_TOKENS);

            if (tokens.Count == 0)
            {
                tokens.Add("MUNICIPIO");
                tokens.Add("LOCALIDAD");
                tokens.Add("TERMINO MUNICIPAL");
                tokens.Add("TERMINO");
                tokens.Add("CIUDAD");
                tokens.Add("PUEBLO");
                tokens.Add("VILLA");

                tokens.Add("MUNICIPI");
                tokens.Add("LOCALITAT");
                tokens.Add("TERME MUNICIPAL");
                tokens.Add("TERME");
                tokens.Add("CIUTAT");
                tokens.Add("POBLE");
                tokens.Add("VILA");
            }

            tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(tokens,
                                                                           Tokens.Default.CONST_SECCION_FINCA_DIRECCION_MUNICIPIO_ETIQUETAS,
                                                                           Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return tokens;
        } //TokensSeccionFincaDireccion_MunicipioEtiquetas
        #endregion


        #region TokensSeccionFincaDireccion_MunicipioProhibidos
        /// <summary>
        /// TokensSeccionFincaDireccion_MunicipioProhibidos
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_MunicipioProhibidos()
        {
            // The defaults mix short determiners and pronouns such as SU, DICHA and ESTA with
            // nouns that occur in property descriptions, such as PARCELA, FACHADA, VIVIENDA and
            // LINDERO.
            List<string> tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_MUNICIPIO_PROHIBIDOS,
                                                                                  Configuracion.Default.CONST_FICHERO_TOKENS);

            if (tokens.Count == 0)
            {
                tokens.Add("SU");
                tokens.Add("DICHA");
                tokens.Add("DICHO");
                tokens.Add("ESTE");
                tokens.Add("ESTA");
                tokens.Add("PARTICIPACION");
                tokens.Add("CONSTRUCCION");
                tokens.Add("PARCELA");
                tokens.Add("PARCELAS");
                tokens.Add("QUE");
                tokens.Add("GARAJE");
                tokens.Add("PARKING");
                tokens.Add("APARCAMIENTO");
                tokens.Add("ZONA");
                tokens.Add("PARTE");
                tokens.Add("RESULTADO");
                tokens.Add("EQUIPAMIENTO");
                tokens.Add("FACHADA");
                tokens.Add("PROTECCION");
                tokens.Add("VIVIENDA");
                tokens.Add("PERJUICIO");
                tokens.Add("LINDEROS");
                tokens.Add("LINDERO");
                tokens.Add("CUBIERTA");

                // These are the Catalan forms of the Spanish words above, for example EL SEU for
                // SU, DIT for DICHO and LIMITS for LINDEROS. EL SEU is the only two-word entry in
                // the list.
                tokens.Add("EL SEU");
                tokens.Add("AQUESTA");
                tokens.Add("DIT");
                tokens.Add("AQUEST");
                tokens.Add("AQUESTA");
                tokens.Add("PARTICIPACIO");
                tokens.Add("CONSTRUCCIO");
                tokens.Add("PARCEL");
                tokens.Add("PARCE·LA");
                tokens.Add("PARCE·LES");
                tokens.Add("GARATGE");
                tokens.Add("PART");
                tokens.Add("RESULTAT");
                tokens.Add("EQUIPAMENT");
                tokens.Add("FAÇANA");
                tokens.Add("PROTECCIO");
                tokens.Add("HABITATGE");
                tokens.Add("PERJUDICI");
                tokens.Add("LIMITS");
                tokens.Add("LIMIT");
                tokens.Add("COBERTA");
            }

            tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(tokens,
                                                                           Tokens.Default.CONST_SECCION_FINCA_DIRECCION_MUNICIPIO_PROHIBIDOS,
                                                                           Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return tokens;
        } //TokensSeccionFincaDireccion_MunicipioProhibidos
        #endregion


        #region TokensSeccionFincaDireccion_MunicipioDelimitadorFinca
        /// <summary>
        /// TokensSeccionFincaDireccion_MunicipioDelimitadorFinca
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_MunicipioDelimitadorFinca()
        {
            // Eight defaults: five Spanish, with NATURALESA as a second spelling of NATURALEZA,
            // and three Catalan. NATURALEZA, DIRECCION and SITUACION also begin entries of the
            // description and street lists, such as NATURALEZA DE LA FINCA and DIRECCION:.
            List<string> tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_MUNICIPIO_DELIMITADOR_FINCA,
                                                                                  Configuracion.Default.CONST_FICHERO_TOKENS);

            if (tokens.Count == 0)
            {
                tokens.Add("NATURALEZA");
                tokens.Add("LOCALIZACION");
                tokens.Add("DIRECCION");
                tokens.Add("SITUACION");
                tokens.Add("NATURALESA");

                tokens.Add("LOCALITZACIO");
                tokens.Add("DIRECCIO");
                tokens.Add("SITUACIO");
            }

            tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(tokens,
                                                                           Tokens.Default.CONST_SECCION_FINCA_DIRECCION_MUNICIPIO_DELIMITADOR_FINCA,
                                                                           Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return tokens;
        } //TokensSeccionFincaDireccion_MunicipioDelimitadorFinca
        #endregion


        #region TokensSeccionFincaDireccion_CodPostal
        /// <summary>
        /// TokensSeccionFincaDireccion_CodPostal
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_CodPostal()
        {
            List<string> tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_CODPOSTAL,
                                                                                  Configuracion.Default.CONST_FICHERO_TOKENS);

            // Eleven defaults. Most labelled forms are given with their colon first and then
            // without it: CODIGO POSTAL: before CODIGO POSTAL, C. P.: before C. P., and CP: before
            // CP.
            if (tokens.Count == 0)
            {
                tokens.Add("CODIGO POSTAL:");
                tokens.Add("CODIGO POSTAL");
                // C.P., C. P. and CP are three spacings of the same abbreviation. CP is only two
                // letters, so it is a substring of many longer strings; being last keeps every
                // longer postal-code form ahead of it in list order.
                tokens.Add("C.P.");
                tokens.Add("C. POSTAL:");
                tokens.Add("C. POSTAL");
                tokens.Add("C. P.:");
                tokens.Add("C. P.");
                tokens.Add("CP:");
                tokens.Add("CP");

                tokens.Add("CODI POSTAL:");
                tokens.Add("CODI POSTAL");
                
            }

            tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(tokens,
                                                                           Tokens.Default.CONST_SECCION_FINCA_DIRECCION_CODPOSTAL,
                                                                           Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return tokens;
        } //TokensSeccionFincaDireccion_CodPostal
        #endregion

        #region TokensSeccionFincaDireccion_TipoVia
        /// <summary>
        /// TokensSeccionFincaDireccion_TipoVia
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_TipoVia()
        {
            List<string> tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_TIPOVIAFINCA,
                                                                                  Configuracion.Default.CONST_FICHERO_TOKENS);

            if (tokens.Count == 0)
            {
                // In C# source, C\\ is the two-character string C followed by a backslash. The
                // first four defaults are therefore C\, C \, C/ and C /: the abbreviation with
                // either slash, with and without a space.
                tokens.Add("C\\");
                tokens.Add("C \\");
                tokens.Add("C/");
                tokens.Add("C /");
                // CALLE comes before CALLES, CALLEJA and CALLEJON, which all begin with it. Here
                // the shorter word is ahead of the longer ones, the reverse of the order kept in
                // the description lists.
                tokens.Add("CALLE");
                tokens.Add("CALLES");
                tokens.Add("AVENIDA");
                tokens.Add("AVENIDAS");
                tokens.Add("PASEO");
                tokens.Add("PARQUE");
                tokens.Add("CAMINO");
                tokens.Add("AGREGADO");
                tokens.Add("AUTOPISTA");
                tokens.Add("AUTOVIA");
                tokens.Add("ARROYO");
                tokens.Add("BARRANCO");
                tokens.Add("CAÑADA");
                tokens.Add("CINTURON");
                tokens.Add("CALLEJA");
                tokens.Add("CALLEJON");
                tokens.Add("CALZADA");
                tokens.Add("CONCEJO");
                tokens.Add("COLONIA");
                tokens.Add("CUESTA");
                tokens.Add("CARRETERA");
                tokens.Add("PASAJE");
                tokens.Add("PASADIZO");
                tokens.Add("PLAZA");

                // The Catalan block repeats entries whose spelling it shares with Spanish, such as
                // AUTOPISTA, CAÑADA, COLONIA and CARRETERA. Those strings occur twice among the 52
                // defaults.
                tokens.Add("CARRER");
                tokens.Add("CARRERS");
                tokens.Add("AVINGUDA");
                tokens.Add("AVINGUDES");
                tokens.Add("PASSEIG");
                tokens.Add("PARC");
                tokens.Add("CAMI");
                tokens.Add("AGREGAT");
                tokens.Add("AUTOPISTA");
                tokens.Add("AUTOVIA");
                tokens.Add("ARROYO");
                tokens.Add("BARRANC");
                tokens.Add("CAÑADA");
                tokens.Add("CINTURO");
                tokens.Add("CALLEJA");
                tokens.Add("CALLEJON");
                tokens.Add("CALÇADA");
                tokens.Add("CONCEJO");
                tokens.Add("COLONIA");
                tokens.Add("COSTA");
                tokens.Add("CARRETERA");
                tokens.Add("PASSATGE");
                tokens.Add("PASSADIS");
                tokens.Add("PLAÇA");
            }

            tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(tokens,
                                                                           Tokens.Default.CONST_SECCION_FINCA_DIRECCION_TIPOVIAFINCA,
                                                                           Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return tokens;
        } //TokensSeccionFincaDireccion_TipoVia
        #endregion

        #region TokensSeccionFincaDireccion_TipoViaAuxiliar
        /// <summary>
        /// TokensSeccionFincaDireccion_TipoViaAuxiliar
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_TipoViaAuxiliar()
        {
            // These words come from their own file section, so they are configured apart from the
            // street types returned by TokensSeccionFincaDireccion_TipoVia.
            List<string> tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_TIPOVIAFINCA_AUXILIAR,
                                                                                  Configuracion.Default.CONST_FICHERO_TOKENS);

            if (tokens.Count == 0)
            {
                tokens.Add("BAJADA");
                tokens.Add("BARRIO");
                tokens.Add("BARRIADA");
                tokens.Add("CRUCE");
                tokens.Add("SECTOR");
                tokens.Add("RESIDENCIAL");
                tokens.Add("URBANIZACION");
                // POLIGONO INDUSTRIAL precedes POLIGONO, the word it begins with. The Catalan
                // block below keeps the same order for POLIGON INDUSTRIAL and POLIGON.
                tokens.Add("POLIGONO INDUSTRIAL");
                tokens.Add("POLIGONO");
                tokens.Add("RAMBLA");
                tokens.Add("RONDA");
                tokens.Add("INTERSECCION");
                tokens.Add("MANZANA");
                tokens.Add("TRAVESIA");
                tokens.Add("PROLONGACION");
                tokens.Add("GLORIETA");
                tokens.Add("JARDINES");
                tokens.Add("MUELLE");

                // The Catalan block has GLORIETA in the same spelling, so that string occurs
                // twice. It has no entries for SECTOR, RESIDENCIAL, RAMBLA or RONDA.
                tokens.Add("BAIXADA");
                tokens.Add("BARRI");
                tokens.Add("ENCREUAMENT");
                tokens.Add("INTERCANVI");
                tokens.Add("URBANITZACIO");
                tokens.Add("POLIGON INDUSTRIAL");
                tokens.Add("POLIGON");
                tokens.Add("INTERSECCIO");
                tokens.Add("POMA");
                tokens.Add("TRAVESSIA");
                tokens.Add("PROLONGACIO");
                tokens.Add("GLORIETA");
                tokens.Add("JARDINS");
                tokens.Add("MOLL");
            }

            tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(tokens,
                                                                           Tokens.Default.CONST_SECCION_FINCA_DIRECCION_TIPOVIAFINCA_AUXILIAR,
                                                                           Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return tokens;
        } //TokensSeccionFincaDireccion_TipoViaAuxiliar
        #endregion

        #region TokensSeccionFincaDireccion_Via
        /// <summary>
        /// TokensSeccionFincaDireccion_Via
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_Via()
        {
            List<string> tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_VIA,
                                                                                  Configuracion.Default.CONST_FICHERO_TOKENS);

            if (tokens.Count == 0)
            {
                // These are labels that can introduce the street. VIA PUBLICA and DIRECCION each
                // appear with a colon first and then bare. CALLE: appears only with its colon,
                // which sets it apart from the bare CALLE in the street-type list.
                tokens.Add("VIA PUBLICA:");
                tokens.Add("VIA PUBLICA");
                tokens.Add("DIRECCION:");
                tokens.Add("DIRECCION");
                tokens.Add("CALLE:");
                tokens.Add(", EN");
                tokens.Add(",EN");
                // LOCALIZACION DE LA FINCA: precedes LOCALIZACION:, while SITUACION: precedes
                // SITUACION DE LA FINCA:. The longer form is not first for every pair, and the
                // Catalan block below repeats both orders.
                tokens.Add("LOCALIZACION DE LA FINCA:");
                tokens.Add("LOCALIZACION:");
                tokens.Add("SITUACION:");
                tokens.Add("SITUACION DE LA FINCA:");
                tokens.Add("SITO EN");
                tokens.Add("SITA EN");

                tokens.Add("DIRECCIO:");
                tokens.Add("DIRECCIO");
                tokens.Add("CARRER:");
                tokens.Add("LOCALITZACIO DE LA FINCA:");
                tokens.Add("LOCALITZACIO:");
                tokens.Add("SITUACIO:");
                tokens.Add("SITUACIO DE LA FINCA:");
                // The Catalan block uses SITUAT A and SITUADA A, with the preposition A where the
                // Spanish has EN. It has no comma entries.
                tokens.Add("SITUAT A");
                tokens.Add("SITUADA A");
            }

            tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(tokens,
                                                                           Tokens.Default.CONST_SECCION_FINCA_DIRECCION_VIA,
                                                                           Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return tokens;
        } //TokensSeccionFincaDireccion_Via
        #endregion


        #region TokensSeccionFincaDireccion_NumeroDelimitadorDeFinca
        /// <summary>
        /// TokensSeccionFincaDireccion_NumeroDelimitadorDeFinca
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_NumeroDelimitadorDeFinca()
        {
            List<string> tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_NUMERO_DELIMITADOR_DE_FINCA,
                                                                                  Configuracion.Default.CONST_FICHERO_TOKENS);

            if (tokens.Count == 0)
            {
                // Four defaults: DEPARTAMENTO and ENTIDAD, then the Catalan DEPARTAMENT and
                // ENTITAT. DEPARTAMENT is also the start of DEPARTAMENTO, so any text containing
                // the Spanish word contains the Catalan one as well.
                tokens.Add("DEPARTAMENTO");
                tokens.Add("ENTIDAD");


                tokens.Add("DEPARTAMENT");
                tokens.Add("ENTITAT");
            }

            tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(tokens,
                                                                           Tokens.Default.CONST_SECCION_FINCA_DIRECCION_NUMERO_DELIMITADOR_DE_FINCA,
                                                                           Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return tokens;
        } //TokensSeccionFincaDireccion_NumeroDelimitadorDeFinca
        #endregion


        #region TokensSeccionFincaDireccion_NumeroProhibidosAntesNumero
        /// <summary>
        /// TokensSeccionFincaDireccion_NumeroProhibidosAntesNumero
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_NumeroProhibidosAntesNumero()
        {
            List<string> tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_NUMERO_PROHIBIDOS_ANTES_NUMERO,
                                                                                  Configuracion.Default.CONST_FICHERO_TOKENS);

            if (tokens.Count == 0)
            {
                // The defaults mix the property types URBANA and RUSTICA, the word NUMERO, and
                // nouns such as DESCRIPCION, PARCELA, LOCAL and NAVE. ENTIDAD and ENTITAT are also
                // defaults of TokensSeccionFincaDireccion_NumeroDelimitadorDeFinca.
                tokens.Add("URBANA");
                tokens.Add("RUSTICA");
                tokens.Add("NUMERO");

                tokens.Add("DESCRIPCION");
                tokens.Add("PARCELAS");
                tokens.Add("PARCELA");
                tokens.Add("PARCELAS");

                tokens.Add("ENTIDAD");

                tokens.Add("COMERCIAL");
                tokens.Add("LOCAL");
                tokens.Add("NAVE");

                // This Catalan block is shorter than the Spanish one. It adds nothing for URBANA,
                // RUSTICA, NUMERO, COMERCIAL or LOCAL, which Catalan writes the same way.
                tokens.Add("DESCRIPCIO");
                tokens.Add("PARCEL");
                tokens.Add("PARCE·LA");
                tokens.Add("PARCE·LES");

                tokens.Add("ENTITAT");

                tokens.Add("NAU");
            }

            // As in every method here, the follow-up file is consulted last. It receives this
            // list, whether read from the file or built from the defaults, together with the same
            // section name.
            tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(tokens,
                                                                           Tokens.Default.CONST_SECCION_FINCA_DIRECCION_NUMERO_PROHIBIDOS_ANTES_NUMERO,
                                                                           Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);
            return tokens;
        } //TokensSeccionFincaDireccion_NumeroProhibidosAntesNumero
        #endregion



    } //CAnalizadorFinca
    #endregion


} //Namespace
