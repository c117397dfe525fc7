/*
 * Supplies the fixed vocabulary for reading upper-case Spanish and Catalan text: punctuation and
 * short words as named char and string constants, a table of variant spellings paired with the
 * wording they map to, and dozens of small word lists grouped by topic (dates, amounts, surfaces,
 * percentages, companies, addresses, people). Most list methods build and return a new list on
 * every call, so a caller can change its copy without affecting any other caller. A few lists are
 * composed from others here, such as amounts from number connectives plus euro and peseta words.
 * Within lists, Spanish forms usually come first and Catalan forms follow, and many lists place a
 * longer phrase before the shorter word it contains. The last members work on single words: one
 * glues or unglues name particles such as DE LA with underscores, and two test a word against
 * built-in surname and first-name strings by an exact slash-delimited search.
 */
using System;
using System.Collections.Generic;

namespace AnalizadorNotasSimples.Routines
{
    /// <summary>
    /// A stateless holder. Apart from compile-time constants it declares no fields, so no member
    /// has to be called before another and each call starts again from its literals. Most methods
    /// return List&lt;string&gt;, except Tokens_Separadores_Palabras (a char array) and
    /// Tokens_Sustituciones (CSustitucion pairs). The three string methods at the end transform or
    /// test one word at a time.
    /// </summary>
    public static class CONST
    {
        /// <summary>
        /// Char constants are for comparing single characters and for separator arrays such as the
        /// one in Tokens_Separadores_Palabras. String twins of most of them follow from sUN_ESPACIO
        /// on. C# does not convert between char and string implicitly, so code that compares a char
        /// needs these constants, while Replace, IndexOf and list entries need the string forms.
        /// </summary>
        public const char cESPACIO = ' ';
        public const char cPUNTO = '.';
        public const char cCOMA = ',';
        /// <summary>
        /// The hyphen. Tokens_Separadores_Palabras returns it as the only word separator, so
        /// changing this constant changes how hyphenated words are split by every caller that uses
        /// that array.
        /// </summary>
        public const char cGUION = '-';
        public const char cGUION_BAJO = '_';
        public const char cDOS_PUNTOS = ':';
        public const char cPUNTO_Y_COMA = ';';
        public const char cBARRA = '/';
        /// <summary>
        /// In a regular char literal the backslash must be escaped, so '\\' holds exactly one
        /// backslash character, not two.
        /// </summary>
        public const char cBARRA_INVERTIDA = '\\';
        public const char cCOMILLA_SIMPLE = (char)39;
        /// <summary>
        /// A double quote needs no escape inside a char literal, unlike its string twin
        /// sCOMILLA_DOBLE, which must write it as \" inside the quotes.
        /// </summary>
        public const char cCOMILLA_DOBLE = '"';
        public const char cPOR_CIENTO = '%';
        /// <summary>
        /// Holds the same character as cGUION, so a test against either constant matches the same
        /// input. They are still separate constants: editing one leaves the other unchanged, and
        /// code that uses cMENOS would then stop matching what cGUION matches.
        /// </summary>
        public const char cMENOS = '-';
        public const char cASTERISCO = '*';
        public const char cPARENTESIS_ABIERTO = '(';
        public const char cPARENTESIS_CERRADO = ')';
        public const char cCORCHETE_ABIERTO = '[';
        public const char cCORCHETE_CERRADO = ']';
        public const char cPRIMERA = (char)170;
        public const char cPRIMERO = (char)186;
        /// <summary>
        /// The euro sign fits in one UTF-16 char, so it can be stored and compared as a char. The
        /// string sEURO and the € entries in Tokens_Monedas, Tokens_Euro, Tokens_Importe and
        /// Tokens_Cantidades hold the same symbol as text.
        /// </summary>
        public const char cEURO = '€';
        /// <summary>
        /// The digit zero as a character, for checking single characters of a figure. sCERO is its
        /// string form, and s5CEROS repeats sCERO five times.
        /// </summary>
        public const char cCERO = '0';
        public const char cY = 'Y';
        public const char cI = 'I';
        public const char cO = 'O';

        /// <summary>
        /// String constants start here. Replacing sDOS_ESPACIOS once with sUN_ESPACIO turns a run
        /// of three spaces into two, not one, because String.Replace does not rescan its own
        /// output. Collapsing longer runs therefore needs repeated passes until no double space is
        /// left.
        /// </summary>
        public const string sUN_ESPACIO = " ";
        public const string sDOS_ESPACIOS = "  ";
        public const string sVACIO = "";
        public const string sPUNTO = ".";
        public const string sCOMA = ",";

        /// <summary>
        /// Spelled-out words, not symbols. COMA is the word for the decimal comma, CON and AMB are
        /// Spanish and Catalan for 'with', UN is the article or number one, and EN means 'in'. They
        /// feed Tokens_PermitidosEnNumeros, Tokens_Cantidades, Tokens_IrrelevantesPreposiciones,
        /// Tokens_IrrelevantesArticulos and Tokens_RelevantesEnNumeros, so editing one here changes
        /// every list that references it.
        /// </summary>
        public const string sCOMA_LETRA = "COMA";
        public const string sCON = "CON";
        public const string sAMB = "AMB";
        public const string sUN = "UN";
        public const string sEN = "EN";

        /// <summary>
        /// String forms of the punctuation chars above, in nearly the same order. sGUION and sMENOS
        /// hold the same one-character text, and s4GUIONES below is assembled from sGUION.
        /// </summary>
        public const string sGUION = "-";
        public const string sGUION_BAJO = "_";
        public const string sDOS_PUNTOS = ":";
        public const string sPUNTO_Y_COMA = ";";
        public const string sBARRA = "/";
        /// <summary>
        /// A regular (not verbatim) string, so "\\" is one backslash and the string has length 1.
        /// Tokens_CaracteresEspecialesEnNumero takes its backslash entry from here.
        /// </summary>
        public const string sBARRA_INVERTIDA = "\\";
        /// <summary>
        /// Written as a quote literal, while its char twin above is built with a cast.
        /// Tokens_CaracteresEspecialesEnNumero uses this string form, so that list follows any edit
        /// made here.
        /// </summary>
        public const string sCOMILLA_SIMPLE = "'";
        public const string sCOMILLA_DOBLE = "\"";
        public const string sPOR_CIENTO = "%";
        public const string sMENOS = "-";
        public const string sASTERISCO = "*";
        public const string sPARENTESIS_ABIERTO = "(";
        public const string sPARENTESIS_CERRADO = ")";
        public const string sCORCHETE_ABIERTO = "[";
        public const string sCORCHETE_CERRADO = "]";
        /// <summary>
        /// Ordinal indicator strings. The feminine indicator is also written into the keys SECCIÓN
        /// 2ª and SECCION 2ª of Tokens_Sustituciones, and the masculine one into the Nº entry of
        /// Tokens_Numero. Those entries are literals, not references to these constants.
        /// </summary>
        public const string sPRIMERA = "ª";
        public const string sPRIMERO = "º";
        public const string sEURO = "€";
        /// <summary>
        /// The digit zero as a one-character string, and the unit that s5CEROS is built from.
        /// </summary>
        public const string sCERO = "0";
        /// <summary>
        /// One-letter words as strings. sA has no char twin. Tokens_PermitidosEnDirecciones and the
        /// preposition and article lists write "A" as a literal rather than using this constant, so
        /// editing sA would not change them.
        /// </summary>
        public const string sY = "Y";
        public const string sI = "I";
        public const string sA = "A";
        public const string sO = "O";

        /// <summary>
        /// A concatenation of constants is itself a constant expression, so this is the four-hyphen
        /// text "----" fixed at compile time; the trailing "" adds nothing. Because it is built
        /// from sGUION, changing sGUION changes this value too.
        /// </summary>
        public const string s4GUIONES = sGUION + sGUION + sGUION + sGUION + "";
        /// <summary>
        /// The same technique: five copies of sCERO give "00000", length 5, fixed at compile time
        /// and tied to whatever sCERO holds.
        /// </summary>
        public const string s5CEROS = sCERO + sCERO + sCERO + sCERO + sCERO + "";

        /// <summary>
        /// Returns a fresh list of CSustitucion objects on every call, each built from two strings.
        /// The first string is a variant, misspelled or abbreviated form as it can appear in
        /// upper-case text, and the second is the wording it maps to, for example PTAS to PESETAS
        /// or GRABADA to GRAVADA. Keys are not limited to single words: some contain spaces, dots,
        /// a tab (CARGA\tS) or the ª indicator. Accented and unaccented spellings are listed as
        /// separate keys (SECCIÓN and SECCION) because an exact comparison tells them apart.
        /// </summary>
        public static List<CSustitucion> Tokens_Sustituciones()
        {
            // Order matters if the pairs are applied one after another in list order, because some
            // outputs are keys of later entries. For example INTER. DEMORA becomes INTERES DEMORA,
            // which the later key INTERES DEMORA turns into INTERES DE DEMORA. Short keys such as
            // URO, CE, AI or DB also occur inside longer words (URO inside EURO), so whether
            // matching is limited to whole words decides whether they rewrite parts of longer
            // words. All eight SECCION variants map to the single joined form SECCIÓNII DE LA LEY.
            return new List<CSustitucion>() { new CSustitucion("GPAVADA", "GRAVADA"),
                                              new CSustitucion("GRABADA", "GRAVADA"),
                                              new CSustitucion("AI", "AL"),
                                              new CSustitucion("EI", "EL"),
                                              new CSustitucion("COSCAS","COSTAS"),
                                              new CSustitucion("COSIAS","COSTAS"),
                                              new CSustitucion("COAIAS","COSTAS"),
                                              new CSustitucion("GASIOS","GASTOS"),
                                              new CSustitucion("GASTES","GASTOS"),
                                              new CSustitucion("A30S","AÑOS"),
                                              new CSustitucion("A3O","AÑO"),
                                              new CSustitucion("AIIOS","AÑOS"),
                                              new CSustitucion("AIIO","AÑO"),
                                              new CSustitucion("ASO","AÑO"),
                                              new CSustitucion("CE","DE"),
                                              new CSustitucion("DB","DE"),
                                              new CSustitucion("DS","DE"),
                                              new CSustitucion("DQ","DE"),
                                              new CSustitucion("NOMBRO","NUMERO"),
                                              new CSustitucion("NÚ MEROS","NUMEROS"),
                                              new CSustitucion("NU MEROS","NUMEROS"),
                                              new CSustitucion("PAR CIENTO","POR CIENTO"),
                                              new CSustitucion("RBANA","URBANA"),
                                              new CSustitucion("TONTO","TOMO"),
                                              new CSustitucion("IDOFIR","IDUFIR"),
                                              new CSustitucion("DUFIR","IDUFIR"),
                                              new CSustitucion("IRUFIR","IDUFIR"),
                                              new CSustitucion("SECCIÓN II DE LA LEY","SECCIÓNII DE LA LEY"),
                                              new CSustitucion("SECCION II DE LA LEY","SECCIÓNII DE LA LEY"),
                                              new CSustitucion("SECCIÓN 2 DE LA LEY","SECCIÓNII DE LA LEY"),
                                              new CSustitucion("SECCION 2 DE LA LEY","SECCIÓNII DE LA LEY"),
                                              new CSustitucion("SECCIÓN 2ª DE LA LEY","SECCIÓNII DE LA LEY"),
                                              new CSustitucion("SECCION 2ª DE LA LEY","SECCIÓNII DE LA LEY"),
                                              new CSustitucion("SECCIÓN 2A DE LA LEY","SECCIÓNII DE LA LEY"),
                                              new CSustitucion("SECCION 2A DE LA LEY","SECCIÓNII DE LA LEY"),
                                              new CSustitucion("PDAD.","PROPIEDAD"),
                                              new CSustitucion("PDAD. HORIZONTAL","PROPIEDAD HORIZONTAL"),
                                              new CSustitucion("P. HORIZONTAL","PROPIEDAD HORIZONTAL"),
                                              new CSustitucion("DIV.","DIVISION"),
                                              new CSustitucion("HOR.","HORIZONTAL"),
                                              new CSustitucion("HORI.","HORIZONTAL"),
                                              new CSustitucion("SEDE AUTORIDAD","SEDE"),
                                              new CSustitucion("EDE AUTORIDAD","SEDE"),
                                              new CSustitucion("SETIEMBRE","SEPTIEMBRE"),
                                              new CSustitucion("SUPERTICIE","SUPERFICIE"),
                                              new CSustitucion("CARQAA", "CARGAS"),
                                              new CSustitucion("CARGA\tS", "CARGAS"),
                                              new CSustitucion("CARGAA", "CARGAS"),
                                              new CSustitucion("CARQA", "CARGA"),
                                              new CSustitucion("CARGAS/", "CARGAS "),
                                              new CSustitucion("CARGA/", "CARGAS "),
                                              new CSustitucion("I.T.P.", "ITP"),
                                              new CSustitucion("T.P.", "TP"),
                                              new CSustitucion("A.J.D.", "AJD"),
                                              new CSustitucion("I.T.P", "ITP"),
                                              new CSustitucion("T.P", "TP"),
                                              new CSustitucion("A.J.D", "AJD"),
                                              new CSustitucion("EUROG", "EURO"),
                                              new CSustitucion("UROS", "EUROS"),
                                              new CSustitucion("URO", "EURO"),
                                              new CSustitucion("CUROS", "EUROS"),
                                              new CSustitucion("CURO", "EURO"),
                                              new CSustitucion("GUROS", "EUROS"),
                                              new CSustitucion("GURO", "EURO"),
                                              new CSustitucion("PSTAS", "PESETAS"),
                                              new CSustitucion("PSTAS.", "PESETAS"),
                                              new CSustitucion("PTAS", "PESETAS"),
                                              new CSustitucion("PTAS.", "PESETAS"),
                                              new CSustitucion("PTES", "PESETAS"),
                                              new CSustitucion("PTS", "PESETAS"),
                                              new CSustitucion("PTS.", "PESETAS"),
                                              new CSustitucion("CENTIMOS EUROS", "CENTIMOS DE EURO"),
                                              new CSustitucion("CENTIMOS EURO", "CENTIMOS DE EURO"),
                                              new CSustitucion("CENTIMS EUROS", "CENTIMS D'EURO"),
                                              new CSustitucion("CENTIMS EURO", "CENTIMS D'EURO"),
                                              new CSustitucion("CENTIMO EUROS", "CENTIMOS DE EURO"),
                                              new CSustitucion("CENTIMO EURO", "CENTIMOS DE EURO"),
                                              new CSustitucion("CENTIM EUROS", "CENTIMOS DE EURO"),
                                              new CSustitucion("CENTIM EURO", "CENTIMOS DE EURO"),
                                              new CSustitucion("CÉNTIMOS EUROS", "CÉNTIMOS DE EURO"),
                                              new CSustitucion("CÉNTIMOS EURO", "CÉNTIMOS DE EURO"),
                                              new CSustitucion("CÈNTIMS EUROS", "CÈNTIMS D'EURO"),
                                              new CSustitucion("CÈNTIMS EURO", "CÈNTIMS D'EURO"),
                                              new CSustitucion("CÉNTIMO EUROS", "CÉNTIMOS DE EURO"),
                                              new CSustitucion("CÉNTIMO EURO", "CÉNTIMOS DE EURO"),
                                              new CSustitucion("CÈNTIM EUROS", "CÈNTIMOS DE EURO"),
                                              new CSustitucion("CÈNTIM EURO", "CÈNTIMOS DE EURO"),
                                              new CSustitucion("CENTESIMAS EUROS", "CENTESIMAS DE EURO"),
                                              new CSustitucion("CENTESIMAS EURO", "CENTESIMAS DE EURO"),
                                              new CSustitucion("CENTESIMA EUROS", "CENTESIMAS DE EURO"),
                                              new CSustitucion("CENTESIMA EURO", "CENTESIMAS DE EURO"),
                                              new CSustitucion("CENTESIMOS EUROS", "CENTESIMOS DE EURO"),
                                              new CSustitucion("CENTESIMOS EURO", "CENTESIMOS DE EURO"),
                                              new CSustitucion("CENTESIMO EUROS", "CENTESIMOS DE EURO"),
                                              new CSustitucion("CENTESIMO EURO", "CENTESIMOS DE EURO"),
                                              new CSustitucion("CENTÉSIMAS EUROS", "CENTÉSIMAS DE EURO"),
                                              new CSustitucion("CENTÉSIMAS EURO", "CENTÉSIMAS DE EURO"),
                                              new CSustitucion("CENTÉSIMA EUROS", "CENTÉSIMAS DE EURO"),
                                              new CSustitucion("CENTÉSIMA EURO", "CENTÉSIMAS DE EURO"),
                                              new CSustitucion("CENTÉSIMOS EUROS", "CENTÉSIMOS DE EURO"),
                                              new CSustitucion("CENTÉSIMOS EURO", "CENTÉSIMOS DE EURO"),
                                              new CSustitucion("CENTÉSIMO EUROS", "CENTÉSIMOS DE EURO"),
                                              new CSustitucion("CENTÉSIMO EURO", "CENTÉSIMOS DE EURO"),
                                              new CSustitucion("EXP.", "EXPEDIDA "),
                                              new CSustitucion("PROCFDENCIA", "PROCEDENCIA"),
                                              new CSustitucion("SUPARFICIA", "SUPERFICIE"),
                                              new CSustitucion("INTERER", "INTERES"),
                                              new CSustitucion("INTERÉR", "INTERES"),
                                              new CSustitucion("INTERERES", "INTERESES"),
                                              new CSustitucion("ORDINAR.", "ORDINARIO "),
                                              new CSustitucion("ORDINAR", "ORDINARIO"),
                                              new CSustitucion("INTER.ORDINARIO", "INTERES ORDINARIO"),
                                              new CSustitucion("INTER. ORDINARIO", "INTERES ORDINARIO"),
                                              new CSustitucion("INTER.ORDINARIOS", "INTERESES ORDINARIOS"),
                                              new CSustitucion("INTER. ORDINARIOS", "INTERESES ORDINARIOS"),
                                              new CSustitucion("INTER.ORDINARIS", "INTERESSOS ORDINARIS"),
                                              new CSustitucion("INTER. ORDINARIS", "INTERESSOS ORDINARIS"),
                                              new CSustitucion("INTER.DEMORA", "INTERES DEMORA"),
                                              new CSustitucion("INTER. DEMORA", "INTERES DEMORA"),
                                              new CSustitucion("INTERES DEMORA", "INTERES DE DEMORA"),
                                              new CSustitucion("INTERESES DEMORA", "INTERESES DE DEMORA"),
                                              new CSustitucion("INTERESSOS DEMORA", "INTERESSOS DE DEMORA"),
                                              new CSustitucion("MORA TORIOS", "MORATORIOS"),
                                              new CSustitucion("MORA TORIO", "MORATORIO"),
                                              new CSustitucion("INTERESES MORATORIO", "INTERESES MORATORIOS"),
                                              new CSustitucion("INTERES MORATORIOS", "INTERES MORATORIO"),
                                              new CSustitucion("INTERÉS MORATORIOS", "INTERES MORATORIO"),
                                              new CSustitucion("INTER.MORATORIO", "INTERES MORATORIO"),
                                              new CSustitucion("INTER. MORATORIO", "INTERES MORATORIO"),
                                              new CSustitucion("INTER.MORATORIOS", "INTERESES MORATORIOS"),
                                              new CSustitucion("INTER. MORATORIOS", "INTERESES MORATORIOS"),};
        }

        /// <summary>
        /// Returns a new one-element char array holding cGUION, in the shape string.Split(params
        /// char[]) accepts. Splitting "A-B-C" with it gives three parts: A, B and C. Because each
        /// call allocates a new array, a caller that changes an element does not affect later
        /// calls.
        /// </summary>
        public static char[] Tokens_Separadores_Palabras()
        {
            // The initializer copies the constant's value, so the only split point is the hyphen.
            // Adding a char here adds a split point for every caller that splits on this array.
            char[] laSeparadores = { cGUION };

            return laSeparadores;
        }
        /// <summary>
        /// Four strings: first two full forms that start with the scheme word, a colon and a space,
        /// one written with backslashes and one with forward slashes; then the scheme word alone
        /// and the host name alone. The full forms come first, so a caller that walks the list and
        /// stops at the first hit inside a text meets a whole form before either piece it contains.
        /// </summary>
        public static List<string> Tokens_WebRegistro()
        {
            // The first entry is a verbatim @ string, so its two backslashes are literal
            // characters rather than one escaped backslash. Without the @ the text would be
            // different.
            return new List<string>() {
                                            @"HTTP: \\WWW.REGISTRADORES.ORG",
                                            @"HTTP: //WWW.REGISTRADORES.ORG",
                                            "HTTP",
                                            "WWW.REGISTRADORES.ORG",
            };
        }
        /// <summary>
        /// Sixty-four place names. The first fifty-two are Spanish-language city names in
        /// alphabetical order. After ZARAGOZA come forms in other co-official languages and some
        /// province names. Multi-word entries such as CIUDAD REAL or LAS PALMAS DE GRAN CANARIA
        /// must be matched as phrases, and ARABA/ALAVA is a single entry that contains a slash.
        /// Several entries (LEON, SORIA, CUENCA, VALENCIA, ZAMORA, BILBAO) also appear in the
        /// surname string of EsUnApellido, so the same word can pass both tests.
        /// </summary>
        public static List<string> Tokens_CapitalesProvincia()
        {
            // Several cities appear twice under two spellings: GERONA and GIRONA, LERIDA and
            // LLEIDA, LA CORUÑA and A CORUÑA, ORENSE and OURENSE, ALICANTE and ALACANT. The second
            // spelling sits in the block after ZARAGOZA, not next to its twin. Only Ñ is kept as
            // an accented letter; the other names are written without accents, so accented input
            // does not match exactly.
            return new List<string>() {
                                            "ALBACETE",
                                            "ALICANTE",
                                            "ALMERIA",
                                            "AVILA",
                                            "BADAJOZ",
                                            "BARCELONA",
                                            "BILBAO",
                                            "BURGOS",
                                            "CACERES",
                                            "CADIZ",
                                            "CASTELLON DE LA PLANA",
                                            "CEUTA",
                                            "CIUDAD REAL",
                                            "CORDOBA",
                                            "CUENCA",
                                            "GERONA",
                                            "GRANADA",
                                            "GUADALAJARA",
                                            "HUELVA",
                                            "HUESCA",
                                            "JAEN",
                                            "LA CORUÑA",
                                            "LAS PALMAS DE GRAN CANARIA",
                                            "LEON",
                                            "LERIDA",
                                            "LOGROÑO",
                                            "LUGO",
                                            "MADRID",
                                            "MALAGA",
                                            "MELILLA",
                                            "MURCIA",
                                            "ORENSE",
                                            "OVIEDO",
                                            "PALENCIA",
                                            "PALMA DE MALLORCA",
                                            "PAMPLONA",
                                            "PONTEVEDRA",
                                            "SALAMANCA",
                                            "SAN SEBASTIAN",
                                            "SANTA CRUZ DE TENERIFE",
                                            "SANTANDER",
                                            "SEGOVIA",
                                            "SEVILLA",
                                            "SORIA",
                                            "TARRAGONA",
                                            "TERUEL",
                                            "TOLEDO",
                                            "VALENCIA",
                                            "VALLADOLID",
                                            "VITORIA",
                                            "ZAMORA",
                                            "ZARAGOZA",
                                            "GIRONA",
                                            "LLEIDA",
                                            "ILLES BALEARS",
                                            "A CORUÑA",
                                            "OURENSE",
                                            "ALACANT",
                                            "CASTELLO",
                                            "ARABA/ALAVA",
                                            "ARABA",
                                            "GIPUZKOA",
                                            "BIZKAIA",
                                            "NAFARROA"};
        }
        /// <summary>
        /// PAGINA precedes PAG, which is its prefix, so a prefix or substring scan in list order
        /// meets the full word first. Both are unaccented, so PÁGINA with an accent does not equal
        /// either entry.
        /// </summary>
        public static List<string> Tokens_Pagina()
        {
            return new List<string>() {
                                            "PAGINA",
                                            "PAG"};
        }
        /// <summary>
        /// Four two-character endings: a dot and a hyphen in both orders, and a closing parenthesis
        /// followed by a dot or a hyphen. For example, the text 1.- ends in the first entry and a).
        /// ends in the third. Each entry is exactly two characters long.
        /// </summary>
        public static List<string> Tokens_NumeracionVinetas()
        {
            return new List<string>() {
                                            ".-",
                                            "-.",
                                            ").",
                                            ")-",};
        }
        /// <summary>
        /// The twelve Spanish month names, then nine Catalan ones, 21 entries in all. MARÇ keeps
        /// its cedilla, so input must have it too to match exactly. Tokens_Sustituciones rewrites
        /// SETIEMBRE to SEPTIEMBRE, the only September spelling listed here.
        /// Tokens_PalabrasEnFechas starts from this list.
        /// </summary>
        public static List<string> Tokens_Meses()
        {
            // If a caller relies on positions, ENERO is at index 0 and DICIEMBRE at index 11, so
            // index + 1 gives the month number only for the Spanish names. The Catalan names start
            // at index 12 and do not line up with month numbers: AGOST, the eighth month, is at
            // index 17.
            return new List<string>() {
                                            "ENERO",
                                            "FEBRERO",
                                            "MARZO",
                                            "ABRIL",
                                            "MAYO",
                                            "JUNIO",
                                            "JULIO",
                                            "AGOSTO",
                                            "SEPTIEMBRE",
                                            "OCTUBRE",
                                            "NOVIEMBRE",
                                            "DICIEMBRE",
                                            "GENER",
                                            "FEBRER",
                                            "MARÇ",
                                            "MAIG",
                                            "JUNY",
                                            "AGOST",
                                            "SETEMBRE",
                                            "NOVEMBRE",
                                            "DESEMBRE"};
        }
        /// <summary>
        /// DEL precedes DE, which is its prefix, so a prefix or substring scan in list order meets
        /// the contracted form first. Both words are spelled the same in Catalan, so no Catalan
        /// entries are needed.
        /// </summary>
        public static List<string> Tokens_De()
        {
            return new List<string>() {
                                            "DEL",
                                            "DE"};
        }
        /// <summary>
        /// The Spanish and Catalan words for 'and'. They are the same letters as cY/cI and sY/sI,
        /// but written as literals, so editing those constants does not change this list.
        /// </summary>
        public static List<string> Tokens_Y()
        {
            return new List<string>() {
                                            "Y",
                                            "I"};
        }
        public static List<string> Tokens_Por()
        {
            return new List<string>() {
                                            "POR",
                                            "PER"};
        }
        /// <summary>
        /// Two phrases meaning 'as well as', Spanish first and then Catalan. Both end in DE and are
        /// written without accents.
        /// </summary>
        public static List<string> Tokens_DespuesDeY()
        {
            return new List<string>() {
                                            "ASI COMO DE",
                                            "AIXI COM DE"};
        }
        /// <summary>
        /// Eighteen words: eleven Spanish (the noun MODIFICACION and masculine and feminine
        /// participles of five verbs), then seven Catalan. The Catalan block has masculine
        /// participles only, except CANVIADA.
        /// </summary>
        public static List<string> Tokens_Modificada()
        {
            return new List<string>() {
                                            "MODIFICACION",
                                            "MODIFICADO",
                                            "MODIFICADA",
                                            "CAMBIADO",
                                            "CAMBIADA",
                                            "VARIADO",
                                            "VARIADA",
                                            "ALTERADO",
                                            "ALTERADA",
                                            "TRANSFORMADO",
                                            "TRANSFORMADA",
                                            "MODIFICACIO",
                                            "MODIFICAT",
                                            "CANVIAT",
                                            "CANVIADA",
                                            "VARIAT",
                                            "ALTERAT",
                                            "TRANSFORMAT"};
        }
        /// <summary>
        /// MILES and MIL are Spanish and MILERS is Catalan. MIL is also the Catalan form. MILES
        /// precedes MIL, so a prefix scan in list order meets the plural before its three-letter
        /// prefix.
        /// </summary>
        public static List<string> Tokens_Miles()
        {
            return new List<string>() {
                                            "MILES",
                                            "MIL",
                                            "MILERS"};
        }
        /// <summary>
        /// Spanish plural then singular, then the Catalan forms MILIO and MILIONS, written without
        /// an accent.
        /// </summary>
        public static List<string> Tokens_Millones()
        {
            return new List<string>() {
                                            "MILLONES",
                                            "MILLON",
                                            "MILIO",
                                            "MILIONS"};
        }
        /// <summary>
        /// Built from the string constants rather than literals, so this list follows any change to
        /// sPUNTO, sCOMA, sBARRA, sBARRA_INVERTIDA or sCOMILLA_SIMPLE. Each entry is one character
        /// long. Removing every entry from 1.234,56 with string.Replace leaves 123456.
        /// </summary>
        public static List<string> Tokens_CaracteresEspecialesEnNumero()
        {
            // Five entries in a fixed order: dot, comma, forward slash, backslash, single quote.
            // The list is new on each call.
            return new List<string>() {
                                            sPUNTO,
                                            sCOMA,
                                            sBARRA,
                                            sBARRA_INVERTIDA,
                                            sCOMILLA_SIMPLE};
        }
        /// <summary>
        /// Four blocks: sixteen dotted abbreviations; the same sixteen without dots; nineteen
        /// Spanish and English spelled-out forms, ending with the bare SOCIEDAD and COOPERATIVA;
        /// and fifteen Catalan forms, ending with the bare SOCIETAT. SOCIETAT COL·LECTIVA keeps the
        /// Catalan middle dot, which a plain period in input does not match.
        /// </summary>
        public static List<string> Tokens_InicialesSociedad()
        {
            // Each dotted abbreviation has an undotted twin at the same position in the next block
            // (A.C. and AC, S.L.U. and SLU). S.A.B. and S.A.L. come before S.A., so a scan in list
            // order meets them before the shorter S.A. that begins both.
            return new List<string>() {
                                            "A.C.",
                                            "L.T.D.",
                                            "S.A.B.",
                                            "S.A.L.",
                                            "S.A.",
                                            "S.C.",
                                            "S.C.O.P.",
                                            "S.C.P.A.",
                                            "S.C.S.",
                                            "S.G.R.",
                                            "S.L.",
                                            "S.L.L.",
                                            "S.L.N.E.",
                                            "S.L.U.",
                                            "S.N.L.",
                                            "S.R.L.",
                                            "AC",
                                            "LTD",
                                            "SAB",
                                            "SAL",
                                            "SA",
                                            "SC",
                                            "SCOP",
                                            "SCPA",
                                            "SCS",
                                            "SGR",
                                            "SL",
                                            "SLL",
                                            "SLNE",
                                            "SLU",
                                            "SNL",
                                            "SRL",
                                            "ASOCIACION CIVIL",
                                            "SOCIEDAD ANONIMA",
                                            "SOCIEDAD ANONIMA BURSATIL",
                                            "SOCIEDAD COLECTIVA",
                                            "SOCIEDAD COOPERATIVA",
                                            "SOCIEDAD COMANDITARIA POR ACCIONES",
                                            "SOCIEDAD COMANDITARIA SIMPLE",
                                            "SOCIEDAD DE GARANTIA RECIPROCA",
                                            "SOCIEDAD EN COMANDITA SIMPLE",
                                            "SOCIEDAD EN COMANDITA POR ACCIONES",
                                            "SOCIEDAD LABORAL",
                                            "SOCIEDAD LIMITADA",
                                            "SOCIEDAD LIMITADA NUEVA EMPRESA",
                                            "SOCIEDAD LIMITADA UNIPERSONAL",
                                            "SOCIEDAD RESPONSABILIDAD LIMITADA",
                                            "SOCIETY NO LIMITED",
                                            "LIMITED COMPANY",
                                            "SOCIEDAD",
                                            "COOPERATIVA",
                                            "ASSOCIACIO CIVIL",
                                            "SOCIETAT ANONIMA",
                                            "SOCIETAT ANONIMA BURSATIL",
                                            "SOCIETAT COL·LECTIVA",
                                            "SOCIETAT COOPERATIVA",
                                            "SOCIETAT COMANDITARIA PER ACCIONS",
                                            "SOCIETAT COMANDITARIA SIMPLE",
                                            "SOCIETAT DE GARANTIA RECIPROCA",
                                            "SOCIETAT EN COMANDITA SIMPLE",
                                            "SOCIETAT EN COMANDITA PER ACCIONS",
                                            "SOCIETAT LABORAL",
                                            "SOCIETAT LIMITADA",
                                            "SOCIETAT LIMITADA NOVA EMPRESA",
                                            "SOCIETAT LIMITADA UNIPERSONAL",
                                            "SOCIETAT",};
        }
        /// <summary>
        /// Spanish CAJA and BANCO, then Catalan CAIXA and BANC. BANC is a prefix of BANCO, and
        /// BANCO is listed first.
        /// </summary>
        public static List<string> Tokens_Banco()
        {
            return new List<string>() {
                                            "CAJA",
                                            "BANCO",
                                            "CAIXA",
                                            "BANC"};
        }
        public static List<string> Tokens_PermitidosEnDirecciones() { return (new List<string>() { "A", "Y", "I" }); }
        #region "Superficies"
        /// <summary>
        /// Spanish forms from the full squared phrase down to DM2 and DM, then Catalan forms with
        /// QUADRAT(S). Within the Spanish block each phrase comes before the single word it starts
        /// with, and DM2 comes before its prefix DM.
        /// </summary>
        public static List<string> Tokens_PermitidosEnSuperficiesDecimetros() {
            return new List<string>() { "DECIMETROS CUADRADOS","DECIMETRO CUADRADO","DECIMETROS","DECIMETRO","DM2","DM",
                "DECIMETROS QUADRATS","DECIMETRE QUADRAT","DECIMETROS","DECIMETRE",
            };
        }
        /// <summary>
        /// Same layout as the decimetre list: Spanish phrases, single words, CM2 before CM, then
        /// Catalan forms. Entries are unaccented, so CENTÍMETROS with an accent does not equal any
        /// of them.
        /// </summary>
        public static List<string> Tokens_PermitidosEnSuperficiesCentimetros()
        {
            return new List<string>() {  "CENTIMETROS CUADRADOS","CENTIMETRO CUADRADO","CENTIMETROS","CENTIMETRO","CM2","CM",
                "CENTIMETRES QUADRATS","CENTIMETRO QUADRAT","CENTIMETRES","CENTIMETRO",
            };
        }
        /// <summary>
        /// Same layout again, fourteen entries. The Catalan part has both the middle-dot spelling
        /// MIL·LIMETRES and spellings with the Spanish stem followed by QUADRATS, so input written
        /// either way finds an entry.
        /// </summary>
        public static List<string> Tokens_PermitidosEnSuperficiesMilimetros()
        {
            return new List<string>() {  "MILIMETROS CUADRADOS","MILIMETRO CUADRADO","MILIMETROS","MILIMETRO","MM2","MM",
                "MIL·LIMETRES QUADRATS","MIL·LIMETRE QUADRATS","MIL·LIMETRES","MIL·LIMETRE","MILIMETROS QUADRATS","MILIMETRO QUADRAT","MILIMETROS","MILIMETRO",
            };
        }
        /// <summary>
        /// Builds the full surface-unit vocabulary in this order: Spanish squared phrases ending
        /// with bare CUADRADOS; the abbreviations, only when pbIniciales is true; Spanish
        /// single-word units including the traditional PALMOS, MOJADAS and MAJALES; Catalan squared
        /// phrases ending with QUADRATS; Catalan single words. With pbIniciales false the list has
        /// 75 entries, with true 95. Every squared phrase comes before the bare word it starts with
        /// (METROS CUADRADOS before METROS), so a caller taking the first hit in list order gets
        /// the longer phrase.
        /// </summary>
        public static List<string> Tokens_PermitidosEnSuperficiesExtendido(bool pbIniciales=false)
        {
            // Starts empty and is filled in a fixed order. Callers that stop at the first match
            // depend on that order, so new units belong next to their neighbours in size and
            // before any shorter entry they contain.
            List <string> laTokens = new List<string>();

            // Spanish squared units from millimetres up to kilometres, with the plural before the
            // singular for each size.
            laTokens.Add("MILIMETROS CUADRADOS");
            laTokens.Add("MILIMETRO CUADRADO");
            laTokens.Add("CENTIMETROS CUADRADOS");
            laTokens.Add("CENTIMETRO CUADRADO");
            laTokens.Add("DECIMETROS CUADRADOS");
            laTokens.Add("DECIMETRO CUADRADO");
            // CENTIAREAS and AREAS are single words but sit among the squared phrases in size
            // order, because a centiare is one square metre and an are is one hundred. CENTIAREA
            // contains AREA, and it comes first, so a substring scan in list order meets the
            // centiare before the are.
            laTokens.Add("CENTIAREAS");
            laTokens.Add("CENTIAREA");
            laTokens.Add("AREAS");
            laTokens.Add("AREA");
            laTokens.Add("METROS CUADRADOS");
            laTokens.Add("METRO CUADRADO");
            laTokens.Add("DECAMETROS CUADRADOS");
            laTokens.Add("DECAMETRO CUADRADO");
            laTokens.Add("HECTOMETROS CUADRADOS");
            laTokens.Add("HECTOMETRO CUADRADO");
            laTokens.Add("KILOMETROS CUADRADOS");
            laTokens.Add("KILOMETRO CUADRADO");
            // Bare CUADRADOS is last in this group, after every phrase that ends with it, so in a
            // list-order scan it is reached only when none of the full phrases matched.
            laTokens.Add("CUADRADOS");
            // Abbreviations are opt-in. In each pair the squared form comes before the bare form
            // it starts with, so M2 is tested before M and KM2 before KM. The group includes the
            // one-letter tokens A and M, which are also ordinary words; A is in
            // Tokens_IrrelevantesArticulos and Tokens_IrrelevantesPreposiciones. Leaving
            // pbIniciales at its default false keeps all twenty abbreviations out of the result.
            if (pbIniciales) {
                laTokens.Add("MM2");
                laTokens.Add("MM");
                laTokens.Add("CM2");
                laTokens.Add("CM");
                laTokens.Add("DM2");
                laTokens.Add("DM");
                laTokens.Add("CA2");
                laTokens.Add("CA");
                laTokens.Add("A2");
                laTokens.Add("A");
                laTokens.Add("M2");
                laTokens.Add("M");
                laTokens.Add("DAM2");
                laTokens.Add("DAM");
                laTokens.Add("HM2");
                laTokens.Add("HM");
                laTokens.Add("HA2");
                laTokens.Add("HA");
                laTokens.Add("KM2");
                laTokens.Add("KM");
            }
            // Spanish single-word units. The plural comes before the singular, so METROS is tested
            // before METRO, which is its prefix.
            laTokens.Add("MILIMETROS");
            laTokens.Add("MILIMETRO");
            laTokens.Add("CENTIMETROS");
            laTokens.Add("CENTIMETRO");
            laTokens.Add("DECIMETROS");
            laTokens.Add("DECIMETRO");
            laTokens.Add("METROS");
            laTokens.Add("METRO");
            laTokens.Add("DECAMETROS");
            laTokens.Add("DECAMETRO");
            laTokens.Add("HECTOMETROS");
            laTokens.Add("HECTOMETRO");
            laTokens.Add("HECTAREAS");
            laTokens.Add("HECTAREA");
            // Traditional measures close the Spanish words. CENTIMOS DE PALMO comes before PALMOS
            // and PALMO, which it contains, so the three-word phrase is met first in a list-order
            // scan.
            laTokens.Add("CENTIMOS DE PALMO");
            laTokens.Add("PALMOS");
            laTokens.Add("PALMO");
            laTokens.Add("MOJADAS");
            laTokens.Add("MAJALES");

            // Catalan squared phrases in the same small-to-large order as the Spanish group.
            // Millimetres appear both with the middle dot (MIL·LIMETRES) and with a plain double
            // L, so either spelling in input has an entry.
            laTokens.Add("MIL·LIMETRES QUADRATS");
            laTokens.Add("MIL·LIMETRE QUADRATS");
            laTokens.Add("MILLIMETRES QUADRATS");
            laTokens.Add("MILLIMETRE QUADRAT");
            laTokens.Add("CENTIMETRES QUADRATS");
            laTokens.Add("CENTIMETRE QUADRAT");
            laTokens.Add("DECIMETRES QUADRATS");
            laTokens.Add("DECIMETRE QUADRAT");
            // AREES is the Catalan plural of are. The singular AREA is already added in the
            // Spanish group above.
            laTokens.Add("AREES");
            laTokens.Add("METRES QUADRATS");
            laTokens.Add("METRE QUADRAT");
            laTokens.Add("DECAMETRES QUADRATS");
            laTokens.Add("DECAMETRE QUADRAT");
            laTokens.Add("HECTOMETRES QUADRATS");
            laTokens.Add("HECTOMETRE QUADRAT");
            laTokens.Add("HECTAREES");
            laTokens.Add("HECTAREA");
            laTokens.Add("QUILOMETRES QUADRATS");
            laTokens.Add("QUILOMETRE QUADRAT");
            // Bare QUADRATS closes the Catalan squared group, after every phrase that ends with
            // it, as CUADRADOS does in the Spanish group.
            laTokens.Add("QUADRATS");

            // Catalan single-word units, again with both the middle-dot and plain double-L
            // millimetre spellings.
            laTokens.Add("MIL·LIMETRES");
            laTokens.Add("MIL·LIMETRE");
            laTokens.Add("MILLIMETRES");
            laTokens.Add("MILLIMETRE");
            laTokens.Add("CENTIMETRES");
            laTokens.Add("CENTIMETRE");
            laTokens.Add("DECIMETRES");
            laTokens.Add("DECIMETRE");
            laTokens.Add("METRES");
            laTokens.Add("DECAMETRES");
            laTokens.Add("DECAMETRE");
            laTokens.Add("HECTOMETRES");
            laTokens.Add("HECTOMETRE");
            // Catalan palm measures follow the metric words. The apostrophe in CENTIMS D'PAM is
            // part of the entry, so input needs the same character to match.
            laTokens.Add("CENTIMS D'PAM");
            laTokens.Add("PAM");
            laTokens.Add("PAMS");
            laTokens.Add("MULLADES");

            // The caller receives a list built on this call, so adding or removing units in the
            // result affects only that caller.
            return laTokens;
        }
        /// <summary>
        /// A flat vocabulary of 68 entries in which every entry is a single word: Spanish units,
        /// abbreviations from MM2 to KM, traditional measures and Catalan units. Unlike
        /// Tokens_PermitidosEnSuperficiesExtendido it has no multi-word phrases and always includes
        /// the abbreviations, including the one-letter A and M. CUADRADOS, CUADRADO, QUADRATS and
        /// QUADRAT stand alone, so a two-word unit such as METROS CUADRADOS is covered one word at
        /// a time.
        /// </summary>
        public static List<string> Tokens_PermitidosEnSuperficies()
        {
            // The Spanish units run from millimetres to kilometres, plural before singular, and
            // each squared abbreviation comes before its bare form, as in the Extendido list.
            return new List<string>() {"MILIMETROS","MILIMETRO","CENTIMETROS","CENTIMETRO","DECIMETROS","DECIMETRO",
                                "CENTIAREAS","CENTIAREA","AREAS","AREA","METROS","METRO","DECAMETROS","DECAMETRO",
                                "HECTOMETROS","HECTOMETRO","HECTAREAS","HECTAREA","KILOMETROS","KILOMETRO","CUADRADOS","CUADRADO",
                                "MM2","MM","CM2","CM","DM2","DM","CA2","CA","A2","A","M2","M","DAM2","DAM","HM2","HM","HA2","HA","KM2","KM",
                                "PALMOS","PALMO","MOJADAS","MAJALES",
                                "MIL·LIMETRES","MIL·LIMETRE","CENTIMETRES","CENTIMETRE","DECIMETRES","DECIMETRE","CENTIAREAS","CENTIAREA","AREES",
                                "METRES","DECAMETRES","DECAMETRE","HECTOMETRES","HECTOMETRE","HECTAREES","QUILOMETRES","QUILOMETRE","QUADRATS","QUADRAT",
                                "PAM","PAMS","MULLADES"};
        }
        #endregion
        #region "Porcentajes"
        public static List<string> Tokens_PermitidosEnPorcentajes(eTipoDecimalesPorcentajes peTipoDecimalesPorcentajes=eTipoDecimalesPorcentajes.TODOS)
        {   List<string> laTokens = new List<string>();

            if (peTipoDecimalesPorcentajes == eTipoDecimalesPorcentajes.TODOS || peTipoDecimalesPorcentajes == eTipoDecimalesPorcentajes.MILLONESIMAS) {
                laTokens.Add("MILLONESIMAS");
                laTokens.Add("MILLONESIMA");
            }
            if (peTipoDecimalesPorcentajes == eTipoDecimalesPorcentajes.TODOS || peTipoDecimalesPorcentajes == eTipoDecimalesPorcentajes.CIENMILESIMAS) {
                laTokens.Add("CIENMILESIMAS");
                laTokens.Add("CIENMILESIMA");
            }
            if (peTipoDecimalesPorcentajes == eTipoDecimalesPorcentajes.TODOS || peTipoDecimalesPorcentajes == eTipoDecimalesPorcentajes.DIEZMILESIMAS) {
                laTokens.Add("DIEZMILESIMAS");
                laTokens.Add("DIEZMILESIMA");
            }
            if (peTipoDecimalesPorcentajes == eTipoDecimalesPorcentajes.TODOS || peTipoDecimalesPorcentajes == eTipoDecimalesPorcentajes.MILESIMAS) {
                laTokens.Add("MILESIMAS");
                laTokens.Add("MILESIMA");
            }
            // Hundredths. With a CENTESIMAS argument this pair and the Catalan CENTESIMES below
            // are the whole result.
            if (peTipoDecimalesPorcentajes == eTipoDecimalesPorcentajes.TODOS || peTipoDecimalesPorcentajes == eTipoDecimalesPorcentajes.CENTESIMAS) {
                laTokens.Add("CENTESIMAS");
                laTokens.Add("CENTESIMA");
            }
            if (peTipoDecimalesPorcentajes == eTipoDecimalesPorcentajes.TODOS || peTipoDecimalesPorcentajes == eTipoDecimalesPorcentajes.DECIMAS) {
                laTokens.Add("DECIMAS");
                laTokens.Add("DECIMA");
            }
            if (peTipoDecimalesPorcentajes == eTipoDecimalesPorcentajes.TODOS) {
                laTokens.Add("ENTEROS");
                laTokens.Add("ENTERO");
                laTokens.Add("UNIDADES");
                laTokens.Add("UNIDAD");
                laTokens.Add("POR");
            }

            // Catalan forms follow all the Spanish ones and are tested with the same conditions in
            // the same order, so each fraction type yields its Spanish words before its Catalan
            // words.
            if (peTipoDecimalesPorcentajes == eTipoDecimalesPorcentajes.TODOS || peTipoDecimalesPorcentajes == eTipoDecimalesPorcentajes.MILLONESIMAS) {
                laTokens.Add("MILIONESIMES");
                laTokens.Add("MILIONESIMA");
            }
            if (peTipoDecimalesPorcentajes == eTipoDecimalesPorcentajes.TODOS || peTipoDecimalesPorcentajes == eTipoDecimalesPorcentajes.CIENMILESIMAS) {
                laTokens.Add("CIENMILESIMAS");
                laTokens.Add("CENTMIL·LESIMA");
            }
            if (peTipoDecimalesPorcentajes == eTipoDecimalesPorcentajes.TODOS || peTipoDecimalesPorcentajes == eTipoDecimalesPorcentajes.DIEZMILESIMAS) {
                laTokens.Add("DEUMIL·LESIMES");
                laTokens.Add("DEUMIL·LESIMA");
            }
            if (peTipoDecimalesPorcentajes == eTipoDecimalesPorcentajes.TODOS || peTipoDecimalesPorcentajes == eTipoDecimalesPorcentajes.MILESIMAS) {
                laTokens.Add("MILESIMAS");
                laTokens.Add("MIL·LESIMA");
            }
            // Catalan hundredths and tenths add only a plural each, so for CENTESIMAS or DECIMAS
            // the result has three entries, not four.
            if (peTipoDecimalesPorcentajes == eTipoDecimalesPorcentajes.TODOS || peTipoDecimalesPorcentajes == eTipoDecimalesPorcentajes.CENTESIMAS) laTokens.Add("CENTESIMES");
            if (peTipoDecimalesPorcentajes == eTipoDecimalesPorcentajes.TODOS || peTipoDecimalesPorcentajes == eTipoDecimalesPorcentajes.DECIMAS) laTokens.Add("DECIMES");
            if (peTipoDecimalesPorcentajes == eTipoDecimalesPorcentajes.TODOS) {
                laTokens.Add("DESENA");
                laTokens.Add("ENTERS");
                laTokens.Add("ENTER");
                laTokens.Add("UNITATS");
                laTokens.Add("UNITAT");
                laTokens.Add("PER");
            }

            return laTokens;
        }
        /// <summary>
        /// Words for a fractional share: Spanish plural and singular, then Catalan plural and
        /// singular. PARTE is a prefix of PARTES and PART of PARTS, and in both pairs the plural is
        /// listed first.
        /// </summary>
        public static List<string> Tokens_PermitidosEnPorcentajesFraccionados()
        {
            return new List<string>() { "PARTES","PARTE","PARTS","PART"};
        }
        #endregion
        public static List<string> Tokens_PermitidosEnNumeros() { return (new List<string>() { "Y", sCON, sCOMA_LETRA, "I", sAMB }); }
        /// <summary>
        /// Composes three lists in a fixed order: the number connectives, then Tokens_Importe, then
        /// Tokens_ImportePesetas. Each merge takes the previous result as its first argument.
        /// </summary>
        public static List<string> Tokens_PermitidosEnImportes() {
            // A fresh list from Tokens_PermitidosEnNumeros, so the merges below start from a base
            // that no other caller holds.
            List<string> laTokens = Tokens_PermitidosEnNumeros();

            // UneListas receives the running list first and the euro and centimo words second. Its
            // return value replaces laTokens, so the peseta merge on the next line builds on the
            // combined result.
            laTokens = CLRoutinesStr.UneListas(laTokens, Tokens_Importe());
            laTokens = CLRoutinesStr.UneListas(laTokens, Tokens_ImportePesetas());

            // The composed list: number connectives, euro and centimo words, then peseta words, in
            // the order they were merged.
            return laTokens;
        }

        /// <summary>
        /// Words allowed inside a date or a length of time: the connectors DEL, DE, EL and A;
        /// Spanish duration nouns, singulars then plurals; then Catalan ANY, ANYS, MESOS and DIES.
        /// Catalan MES and DIA are spelled as in Spanish, so they are not repeated. 14 entries in
        /// all.
        /// </summary>
        public static List<string> Tokens_PermitidosEnFechas() { return (new List<string>() { "DEL", "DE", "EL", "A", "AÑO", "MES", "DIA", "AÑOS", "MESES", "DIAS", "ANY", "ANYS", "MESOS", "DIES" }); }
        /// <summary>
        /// The same ten duration nouns without the four connectors, so a caller checking against
        /// this list does not accept DE, DEL, EL or A.
        /// </summary>
        public static List<string> Tokens_PermitidosEnFechasReducido() { return (new List<string>() {  "AÑO", "MES", "DIA", "AÑOS", "MESES", "DIAS", "ANY", "ANYS", "MESOS", "DIES" }); }
        /// <summary>
        /// Phrases that introduce a single date, Spanish then Catalan; FINS is the Catalan for
        /// HASTA. Longer phrases that end in a word come before that word alone: EL DIA before DIA,
        /// FECHA: and DE FECHA before FECHA, DATA: before DATA. A list-order scan therefore meets
        /// the fuller phrase first.
        /// </summary>
        public static List<string> Tokens_UnaFecha() { return (new List<string>() { "EL DIA", "DIA", "FECHA:", "DE FECHA", "CON FECHA", "FECHA", "HASTA", "DATA:", "DE DATA", "AMB DATA", "DATA", "FINS"}); }
        /// <summary>
        /// Short connectors before a date. With pbResumido false the result is EL, DEL, DE, A; with
        /// true it is EL, A. DEL comes before DE when both are present.
        /// </summary>
        public static List<string> Tokens_UnaFecha2(bool pbResumido = false) {
            List<string> laTokens = new List<string>();

            laTokens.Add("EL");
            
            // Only the long variant includes DEL and DE; the short variant keeps EL and A.
            if (!pbResumido) {
                laTokens.Add("DEL");
                laTokens.Add("DE");
            }
            laTokens.Add("A");

            return laTokens;
        }
        /// <summary>
        /// Starts from a new list of the 21 month names and appends the separators / and \, the
        /// connectors DEL, DE and Y, six Spanish duration words and four Catalan ones: 36 entries.
        /// Tokens_Meses builds its list on each call, so appending here does not change what later
        /// calls to Tokens_Meses return.
        /// </summary>
        public static List<string> Tokens_PalabrasEnFechas()
        {
            List<string> laTokens = new List<string>();

            if (laTokens.Count == 0)
            {
                // The empty list is replaced by the month list, which becomes the base that the
                // following Add calls extend.
                laTokens = Tokens_Meses();
                // Both slash directions count as date separators; "\\" in a regular string is one
                // backslash.
                laTokens.Add("/");
                laTokens.Add("\\");
                laTokens.Add("DEL");
                laTokens.Add("DE");
                laTokens.Add("Y");

                // Here the plural comes before the singular, so AÑOS is tested before its prefix
                // AÑO in a list-order scan; the same holds for MESES and DIAS.
                laTokens.Add("AÑOS");
                laTokens.Add("AÑO");
                laTokens.Add("MESES");
                laTokens.Add("MES");
                laTokens.Add("DIAS");
                laTokens.Add("DIA");

                // Catalan forms. MES and DIA are not repeated because Catalan spells them as
                // Spanish does, and they are already in the list.
                laTokens.Add("ANYS");
                laTokens.Add("ANY");
                laTokens.Add("MESOS");
                laTokens.Add("DIES");
            }

            return laTokens;
        }
        /// <summary>
        /// UN and UNA as number words. The same two words are also in Tokens_IrrelevantesArticulos,
        /// so whether they count depends on which list a caller checks.
        /// </summary>
        public static List<string> Tokens_RelevantesEnNumeros() { return (new List<string>() { sUN, "UNA" }); }
        /// <summary>
        /// Eight words, Spanish then Catalan. POLIZA and POLISSA are also the singulars in
        /// Tokens_NumerosPoliza.
        /// </summary>
        public static List<string> Tokens_FalsoProtocolo() { return (new List<string>() { "FINCA", "REGISTRAL", "POLIZA", "ESTE", "ESTA", "POLISSA","AQUEST","AQUESTA" }); }
        /// <summary>
        /// POR CIENTO comes before POR CIEN, its prefix; then the % sign and Catalan PER CENT.
        /// Tokens_Sustituciones rewrites PAR CIENTO to POR CIENTO, the form listed here.
        /// </summary>
        public static List<string> Tokens_PorCiento() { return (new List<string>() { "POR CIENTO", "POR CIEN", "%", "PER CENT" }); }
        /// <summary>
        /// The full phrase comes first, then URBANISTICA alone, which is contained in both phrases,
        /// then the Catalan phrase. A substring scan in list order meets the Spanish phrase before
        /// the bare word.
        /// </summary>
        public static List<string> Tokens_Urbanistica() { return (new List<string>() { "LIMITACION URBANISTICA", "URBANISTICA", "LIMITACIO URBANISTICA" }); }
        public static List<string> Tokens_Enteros() { return (new List<string>() { "ENTEROS", "ENTERO", "ENTERS", "ENTER", "SENCER" }); }
        /// <summary>
        /// MAS and Catalan MES. MES is also the Spanish word for month in Tokens_PermitidosEnFechas
        /// and Tokens_Cantidades, so the same token means different things depending on the list it
        /// is found in.
        /// </summary>
        public static List<string> Tokens_Mas() { return (new List<string>() { "MAS", "MES"}); }
        #region "Municipios"
        /// <summary>
        /// Ten words that can introduce a place name: five Spanish and then five Catalan, in
        /// matching order.
        /// </summary>
        public static List<string> Tokens_Municipio()
        {
            List<string> laTokens = new List<string>();
            
            if (laTokens.Count==0)
            {
                // TERMINO MUNICIPAL comes before its first word TERMINO, so a list-order scan
                // meets the phrase first.
                laTokens.Add("MUNICIPIO");
                laTokens.Add("LOCALIDAD");
                laTokens.Add("TERMINO MUNICIPAL");
                laTokens.Add("TERMINO");
                laTokens.Add("CIUDAD");

                // The Catalan counterparts in the same order, with TERME MUNICIPAL before TERME.
                laTokens.Add("MUNICIPI");
                laTokens.Add("LOCALITAT");
                laTokens.Add("TERME MUNICIPAL");
                laTokens.Add("TERME");
                laTokens.Add("CIUTAT");
            }

            // New list on each call, 10 entries.
            return laTokens;
        }
        #endregion
        /// <summary>
        /// SECCION and the abbreviations SECC and SEC, then Catalan SECCIO. The abbreviations have
        /// no dot, so in SECC. the trailing dot is not part of any entry.
        /// </summary>
        public static List<string> Tokens_Seccion() { return (new List<string>() { "SECCION", "SECC", "SEC", "SECCIO"}); }
        /// <summary>
        /// Forms of 'without number': SN, S/N, the phrase, S-N, and Catalan SENSE NOMBRE. S/N and
        /// S-N keep their separator characters, so they do not equal SN.
        /// </summary>
        public static List<string> Tokens_SinNumero() { return (new List<string>() { "SN", "S/N", "SIN NUMERO","S-N","SENSE NOMBRE" }); }
        #region "Destinos"
        /// <summary>
        /// UTIL and UTILES in Spanish and UTILS in Catalan, all unaccented.
        /// </summary>
        public static List<string> Tokens_SuperficieUtil() { return (new List<string>() { "UTIL", "UTILES","UTILS" }); }
        /// <summary>
        /// Each phrase comes before the single word it starts with (PLAZA O ESPACIO before PLAZA,
        /// PLAÇA O ESPAI before PLAÇA). PLAÇA keeps its cedilla.
        /// </summary>
        public static List<string> Tokens_Plaza() { return (new List<string>() { "PLAZA O ESPACIO", "PLAZA","PLAÇA O ESPAI","PLAÇA" }); }
        /// <summary>
        /// Spanish GARAJE, APARCAMIENTO and PARKING, then Catalan GARATGE, APARCAMENT, and
        /// D'APARCAMENT with the shortened preposition attached by an apostrophe.
        /// </summary>
        public static List<string> Tokens_Garaje() { return (new List<string>() { "GARAJE", "APARCAMIENTO", "PARKING","GARATGE","APARCAMENT","D'APARCAMENT" }); }
        /// <summary>
        /// Land-type descriptions: twelve Spanish and then eleven Catalan. SOLARES comes before its
        /// prefix SOLAR, and the Catalan PARCEL·LA entries keep the middle dot.
        /// </summary>
        public static List<string> Tokens_Solar() { return (new List<string>() { "SECANO", "REGADIO", "EDIFICIO AGRICOLA", "EXPLOTACION AGRICOLA", "PIEZA DE TIERRA",
                                                                                 "OTROS RUSTICA", "TERRENO NO EDIFICADO", "SOLARES", "SOLAR", "PARCELA EN SUELO URBANO",
                                                                                 "PARCELA EN SUELO RUSTICO", "PARCELA DE TERRENO","SECA","REGADIU", "EDIFICI AGRICOLA",
                                                                                 "EXPLOTACIO AGRICOLA", "PEÇA DE TERRA", "ALTRES RUSTICA", "TERRENY NO EDIFICAT",
                                                                                 "SOLARS", "PARCEL·LA A SOL URBA", "PARCEL·LA A SOL RUSTIC", "PARCEL·LA DE TERRENY"});}
        #endregion
        /// <summary>
        /// Four flat descriptions, Spanish then Catalan, each a two-word phrase.
        /// </summary>
        public static List<string> Tokens_ViviendaIzquierdaDerecha() { return (new List<string>() { "VIVIENDA IZQUIERDA", "VIVIENDA DERECHA","HABITATGE ESQUERRA","HABITATGE DRETA" }); }
        /// <summary>
        /// The two bare 'squared' words. They match the last entries of the Spanish and Catalan
        /// squared groups in Tokens_PermitidosEnSuperficiesExtendido.
        /// </summary>
        public static List<string> Tokens_Cuadrados() { return (new List<string>() { "CUADRADOS", "QUADRATS" }); }
        /// <summary>
        /// ORDEN in Spanish, ORDRE in Catalan.
        /// </summary>
        public static List<string> Tokens_Orden() { return (new List<string>() { "ORDEN","ORDRE" }); }
        public static List<string> Tokens_Irrelevantes() { return (new List<string>() { "Y", "AL", "QUE","I" }); }
        /// <summary>
        /// Spanish prepositions in alphabetical order from A to TRAS, then Catalan ones. CON, EN
        /// and AMB come from constants, so they follow sCON, sEN and sAMB. A, DE, PER and FINS are
        /// also allowed words in other lists (addresses, dates, percentages).
        /// </summary>
        public static List<string> Tokens_IrrelevantesPreposiciones() { return (new List<string>() { "A", "ANTE", "BAJO", "CABE", sCON, "CONTRA", "DE", "DESDE", "DURANTE", sEN, "ENTRE", "HACIA", "HASTA", "MEDIANTE", "PARA", "POR", "SEGUN", "SIN", "SO", "SOBRE", "TRAS","DAVANT","SOTA","CAP",sAMB,"DES","DURANT","CAP","FINS","MITJANÇANT","PER","SEGONS","SENSE","DESPRES" }); }
        /// <summary>
        /// Spanish definite and indefinite articles, A with the contractions AL and DEL, and the
        /// neuter LO, then the Catalan plurals ELS, LES, UNS and UNES. LA, EL and UNA serve both
        /// languages. UN comes from sUN.
        /// </summary>
        public static List<string> Tokens_IrrelevantesArticulos() { return (new List<string>() { "EL", "LA", "LOS", "LAS", sUN, "UNA", "UNOS", "UNAS", "A", "AL", "DEL", "LO","ELS","LES","UNS","UNES" }); }
        /// <summary>
        /// Definite articles only: four Spanish and the two Catalan plurals. EL and LA also cover
        /// the Catalan singulars.
        /// </summary>
        public static List<string> Tokens_IrrelevantesArticulos2() { return (new List<string>() { "EL", "LA", "LOS", "LAS", "ELS", "LES" }); }
        /// <summary>
        /// RESULTA SER comes before RESULTA, its prefix. Then the Spanish total phrases, then three
        /// Catalan forms.
        /// </summary>
        public static List<string> Tokens_Resulta() { return (new List<string>() { "RESULTA SER","RESULTA","RESULTANTE","TOTAL","IMPORTE TOTAL","IMPORTE RESULTANTE","RESULTANT", "IMPORT TOTAL", "IMPORT RESULTANT" }); }
        /// <summary>
        /// Seven connectors, EN CONCEPTO DE first so the phrase is met before the short DE or DEL
        /// it ends with. The Catalan forms follow.
        /// </summary>
        public static List<string> Tokens_DeIntereses() { return (new List<string>() { "EN CONCEPTO DE", "DEL", "DE", "POR", "PARA", "EN CONCEPTE DE", "PER" }); }
        /// <summary>
        /// The same list without DEL and DE, five entries, so a caller checking against it does not
        /// accept the bare preposition.
        /// </summary>
        public static List<string> Tokens_DeInteresesReducido() { return (new List<string>() { "EN CONCEPTO DE", "POR", "PARA", "EN CONCEPTE DE", "PER" }); }
        /// <summary>
        /// Full words and dotted abbreviations. The period is part of CONY. and CONJ., so CONY
        /// without a dot equals no entry.
        /// </summary>
        public static List<string> Tokens_Conyuge() { return (new List<string>() { "CONYUGE", "CONY.", "CONJUGE", "CONJ." }); }
        /// <summary>
        /// Six plural phrases, three Spanish and then three Catalan.
        /// </summary>
        public static List<string> Tokens_LosConyuges() { return (new List<string>() { "LOS CONYUGES", "LOS CONSORTES", "LOS ESPOSOS","ELS CONJUGES","ELS CONSORTS","ELS ESPOSOS"}); }
        /// <summary>
        /// 'Married to' in masculine and feminine forms: Spanish with CON, Catalan with AMB. These
        /// are literals, not sCON or sAMB.
        /// </summary>
        public static List<string> Tokens_CasadoCon() { return (new List<string>() { "CASADO CON", "CASADA CON", "CASAT AMB", "CASADA AMB" }); }
        /// <summary>
        /// Plural before singular, Spanish then Catalan.
        /// </summary>
        public static List<string> Tokens_NumerosPoliza() { return (new List<string>() { "POLIZAS", "POLIZA", "POLISSES","POLISSA" }); }
        /// <summary>
        /// From the full plural down to single letters: NUMEROS, NUMERO, NUM:, NUM., NUM, Nº, N:,
        /// N2, N, then Catalan NOMBRES and NOMBRE. Longer forms come before the shorter ones they
        /// start with (NUM: and NUM. before NUM; N: and N2 before N), so a list-order prefix scan
        /// meets the most specific form first.
        /// </summary>
        public static List<string> Tokens_Numero() { return (new List<string>() { "NUMEROS", "NUMERO", "NUM:", "NUM.", "NUM", "Nº", "N:", "N2", "N", "NOMBRES", "NOMBRE" }); }
        #region "Euros"
        /// <summary>
        /// Currency words: pesetas, euros with and without DE, the € sign, and three other
        /// currencies. DE EUROS comes before EUROS, which it contains, so a substring scan in list
        /// order meets the phrase first.
        /// </summary>
        public static List<string> Tokens_Monedas() { return (new List<string>() { "PESETAS", "PESETA", "DE EUROS","DE EURO","EUROS","EURO","€","DOLARES","LIBRAS","YENES","YENES JAPONESES" }); }
        /// <summary>
        /// Plural, singular and the symbol. Tokens_Euros merges this list with Tokens_Centimo.
        /// </summary>
        public static List<string> Tokens_Euro() { return (new List<string>() { "EUROS", "EURO", "€" }); }
        /// <summary>
        /// Words for a fraction of a unit of currency, including CENTESIMA DE and CENTESIMAS DE
        /// with their trailing DE. Tokens_Sustituciones rewrites several of these with EURO to
        /// include DE EURO.
        /// </summary>
        public static List<string> Tokens_Centimo() { return (new List<string>() { "CENTIMO", "CENTIMOS", "CENTESIMA DE", "CENTESIMAS DE", "CENTESIMOS DE", "CENTESIMAS"  }); }
        /// <summary>
        /// Merges Tokens_Euro, as the first argument, with Tokens_Centimo, as the second, through
        /// CLRoutinesStr.UneListas, the same argument order used in Tokens_PermitidosEnImportes.
        /// </summary>
        public static List<string> Tokens_Euros()
        {
            List<string> laTokens = CLRoutinesStr.UneListas(Tokens_Euro(), Tokens_Centimo());
     
            return laTokens;
        }
        public static List<string> Tokens_Cantidades() { return new List<string>() { "Y", sCON, "AÑO", "AÑOS", "MES", "MESES", "DIA", "DIAS", "CENTIMOS DE EURO", "CENTIMOS", "CENTIMO", "CENTESIMAS DE EURO", "CENTESIMAS DE", "CENTESIMAS", "CENTESIMOS DE EURO", "CENTESIMOS DE", "CENTESIMOS", "DE EURO", "DE EUROS", "EUROS", "EURO", "€", "PESETAS", "PESETA", "I", sAMB, "ANY", "ANYS", "MESOS", "DIES", "CENTIMS D'EURO", "CENTIMS", "CENTIM", "D'EURO", "D'EUROS", "DE PESSETES", "DE PESSETA", "PESSETES", "PESSETA" }; }
        /// <summary>
        /// Euro and centimo words. Phrases ending in DE EURO come before their bare heads (CENTIMOS
        /// DE EURO before CENTIMOS, CENTESIMAS DE EURO before CENTESIMAS DE). The Catalan CENTIMS
        /// and D'EURO forms come last. Tokens_Sustituciones normalizes CENTIMOS EUROS to CENTIMOS
        /// DE EURO, the form listed here.
        /// </summary>
        public static List<string> Tokens_Importe() { return new List<string>() { "CENTIMOS DE EURO", "CENTIMOS", "CENTIMO", "CENTESIMAS DE EURO", "CENTESIMAS DE", "CENTESIMAS", "CENTESIMOS DE EURO", "CENTESIMOS DE", "CENTESIMOS", "DE EURO", "DE EUROS", "EUROS", "EURO", "€","CENTIMS D'EURO", "CENTIMS", "CENTIM", "D'EURO", "D'EUROS" }; }
        /// <summary>
        /// Spanish DE PESETAS and DE PESETA before the bare words, then the Catalan PESSETES forms
        /// in the same pattern. Tokens_Sustituciones maps PTAS, PTS and similar to PESETAS, which
        /// appears here.
        /// </summary>
        public static List<string> Tokens_ImportePesetas() { return new List<string>() { "DE PESETAS", "DE PESETA", "PESETAS", "PESETA", "DE PESSETES", "DE PESSETA", "PESSETES", "PESSETA" }; }
        /// <summary>
        /// Spanish plural and singular, then Catalan singular and plural.
        /// </summary>
        public static List<string> Tokens_Impuestos() { return (new List<string>() { "IMPUESTOS", "IMPUESTO", "IMPOST", "IMPOSTOS" }); }
        /// <summary>
        /// GASTOS and Catalan DESPESES. Tokens_Sustituciones maps GASIOS and GASTES to GASTOS.
        /// </summary>
        public static List<string> Tokens_Gastos() { return (new List<string>() { "GASTOS", "DESPESES" }); }
        #endregion
        static public List<string> Tokens_Apellidos()
        {   List<string> laTokens = new List<string>();

            return laTokens;
        }
        /// <summary>
        /// Glues or unglues the particles DE LA, DE LOS, DE, DEL and DELS with underscores. With
        /// pbInverso false, "X DE LA Y" becomes "X_DE_LA_Y", so splitting on spaces afterwards
        /// keeps each particle attached to its neighbours. With true, the underscores around
        /// particles turn back into spaces. The input is trimmed first and the result trimmed
        /// again. psNombre must not be null, because Trim is called on it directly.
        /// </summary>
        static public string SustitucionesEnNombres(string psNombre, bool pbInverso)
        {   string lsNombre = psNombre.Trim();

            // Longer particles are handled before their prefixes. If DE ran first, "DE LA Y" would
            // become "DE_LA Y"; the DE LA step would then no longer see "DE LA " at the start, and
            // the space after LA would remain.
            if (!pbInverso)
            {
                // A particle at the very start has no space before it, so the Replace on the next
                // line cannot catch it. IndexOf == 0 tests for the start, and Substring(6) drops
                // the six characters of "DE LA " before the glued form is put in front.
                if (lsNombre.IndexOf("DE LA ") == 0) lsNombre = "DE_LA_" + lsNombre.Substring(6);
                // Replace handles every inner occurrence that has a space on each side: "X DE LA
                // Y" becomes "X_DE_LA_Y". Matches do not overlap, so each particle is rewritten
                // once.
                lsNombre = lsNombre.Replace(" DE LA ", "_DE_LA_");

                // The same two steps for DE LOS. Substring(7) skips the seven characters of "DE
                // LOS ".
                if (lsNombre.IndexOf("DE LOS ") == 0) lsNombre = "DE_LOS_" + lsNombre.Substring(7);
                lsNombre = lsNombre.Replace(" DE LOS ", "_DE_LOS_");

                // This runs after the LA and LOS steps, so a name that already starts with DE_LA_
                // or DE_LOS_ now begins with "DE_" and no longer matches "DE ".
                if (lsNombre.IndexOf("DE ") == 0) lsNombre = "DE_" + lsNombre.Substring(3);
                // An inner DE between two words: "X DE Y" gives "X_DE_Y". A word that merely ends
                // in DE is untouched, because the pattern also needs a space before DE.
                lsNombre = lsNombre.Replace(" DE ", "_DE_");

                // DEL needs its own step because "DEL X" does not start with "DE " (its third
                // character is L), so the DE step above leaves it alone.
                if (lsNombre.IndexOf("DEL ") == 0) lsNombre = "DEL_" + lsNombre.Substring(4);
                lsNombre = lsNombre.Replace(" DEL ", "_DEL_");

                // The same holds for DELS: neither "DE " nor "DEL " is a prefix of "DELS ", so
                // only this step glues it.
                if (lsNombre.IndexOf("DELS ") == 0) lsNombre = "DELS_" + lsNombre.Substring(5);
                lsNombre = lsNombre.Replace(" DELS ", "_DELS_");
            }
            else
            {
                // The inverse branch restores spaces, handling each inner form (with a leading
                // underscore) before the form at the start, and LA and LOS before plain DE.
                // Running "DE_" first would turn "X_DE_LA_Y" into "X_DE LA_Y", which neither LA
                // pattern matches any more.
                lsNombre = lsNombre.Replace("_DE_LA_", " DE LA ").Replace("DE_LA_", "DE LA ");
                // DE LOS is restored before plain DE for the same reason: otherwise "X_DE_LOS_Y"
                // would become "X_DE LOS_Y".
                lsNombre = lsNombre.Replace("_DE_LOS_", " DE LOS ").Replace("DE_LOS_", "DE LOS ");
                // Plain DE after the longer forms. The second Replace turns any "DE_" that is
                // left, including one at the start, into "DE ".
                lsNombre = lsNombre.Replace("_DE_", " DE ").Replace("DE_", "DE ");
                // "DEL_" does not contain "DE_" (its third character is L), so the DE step above
                // leaves glued DEL untouched, and this step restores it.
                lsNombre = lsNombre.Replace("_DEL_", " DEL ").Replace("DEL_", "DEL ");
                // DELS comes last. "DEL_" is not part of "_DELS_" (the fourth character there is
                // S), so the DEL step before it does not split DELS.
                lsNombre = lsNombre.Replace("_DELS_", " DELS ").Replace("DELS_", "DELS ");
            }
            // Trims again because the inverse replacements can leave a space at an end: "X_DE_"
            // becomes "X DE " and is returned as "X DE".
            return lsNombre.Trim();
        }
        #region "Apellidos y Nombres"
        /// <summary>
        /// True when the trimmed input equals one whole entry of the built-in surname string. Each
        /// entry is wrapped in slashes, and entries are separated by spaces, so searching for "/" +
        /// word + "/" only hits a complete entry. MARTI is found as /MARTI/ and not inside
        /// /MARTIN/, because the search pattern needs a slash right after the I. Multi-word entries
        /// such as SAN JOSE match only with exactly one inner space.
        /// </summary>
        static public bool EsUnApellido(string psTexto)
        {   string lsCad = "/ABAD/ /ABADIAS/ /ABASCAL/ /ABDEL LAH/ /ABDELKADE/ /ABDERRAH/ /ABDESELA/ /ABELLAN/ /ABSELAM/ /ACOSTA/ /ADROVER/ " +
                             "/AFONSO/ /AGUADO/ /AGUILAR/ /AGUILERA/ /AGUIRRE/ /AHMED/ /AIZPURUA/ /AL LAL/ /ALARCON/ /ALBERDI/ /ALCARAZ/ /ALEMAN/ " +
                             "/ALFARO/ /ALI/ /ALLER/ /ALLUE/ /ALONSO/ /ALQUEZAR/ /ALTUNA/ /ALVAREZ/ /AMAR/ /AMENGUAL/ /AMOROS/ /ANDRES/ /ANGULO/ " +
                             "/ANTOLIN/ /ANTON/ /ANTUÑA/ /APARICIO/ /ARA/ /ARAGON/ /ARAMBURU/ /ARANDA/ /ARAUJO/ /ARCE/ /ARES/ /ARGUELLES/ /ARIAS/ /ARMAS/ " +
                             "/ARMENDARI/ /ARNAIZ/ /ARNAL/ /ARNAU/ /ARRANZ/ /ARREGUI/ /ARRIBAS/ /ARRIETA/ /ARROYO/ /AZCONA/ /AZNAR/ /BADIA/ /BAENA/ /BALLARIN/ /BALLESTER/ /BARBERO/ " +
                             "/BARCELO/ /BARREIRO/ /BARRIO/ /BARROS/ /BAUZA/ /BELLES/ /BELLO/ /BELMONTE/ /BELTRAN/ /BENAISA/ /BENITEZ/ /BENITO/ " +
                             "/BERMEJO/ /BERNABEU/ /BERNAL/ /BESCOS/ /BETANCOR/ /BILBAO/ /BLANCO/ /BLASCO/ /BLAZQUEZ/ /BOLADO/ /BORRAS/ /BORRERO/ /BOSCH/ /BRAVO/ " +
                             "/BRITO/ /BUIL/ /CAAMAÑO/ /CABALLERO/ /CABRERA/ /CACHO/ /CALDERON/ /CALERO/ /CALLE/ /CALVO/ /CAMACHO/ " +
                             "/CAMPO/ /CAMPOS/ /CANO/ /CANOVAS/ /CAPDEVILA/ /CARBALLO/ /CARDONA/ /CARMONA/ /CARRASCO/ /CARREIRA/ " +
                             "/CARRERA/ /CARRERAS/ /CARRILLO/ /CASADO/ /CASAL/ /CASANOVA/ /CASAS/ /CASTAN/ /CASTELLAN/ /CASTILLA/ " +
                             "/CASTILLO/ /CASTRO/ /CEBALLOS/ /CEBRIAN/ /CERVERA/ /CHAIB/ /CID/ /CLEMENTE/ /COBO/ /COLL/ /COLLADO/ " +
                             "/COMESAÑA/ /CONDE/ /CONESA/ /CONTRERAS/ /CORCOLES/ /CORDERO/ /CORDON/ /CORTES/ /COSTA/ /COSTAS/ /CRESPO/ " +
                             "/CRUZ/ /CUENCA/ /CUERVO/ /CUESTA/ /CUETO/ /CURTO/ /DELGADO/ /DENIZ/ /DIAZ/ /DIEGO/ /DIEGUEZ/ /DIEZ/ /DOMENECH/ " +
                             "/DOMINGO/ /DOMINGUEZ/ /DORTA/ /DRIS/ /DURAN/ /ECHEVARRI/ /ECHEVERRI/ /EGEA/ /ELIZALDE/ " +
                             "/ESCARTIN/ /ESCRIBANO/ /ESCRIG/ /ESCUDERO/ /ESPARZA/ /ESPEJO/ /ESPINOSA/ /ESTEBAN/ /ESTEVE/ /ESTEVEZ/ " +
                             "/ETXEBARRIA/ /ETXEBERRIA/ /EXPOSITO/ /EZQUERRO/ /FABREGAT/ /FALCON/ /FARRE/ /FEIJOO/ /FERNANDEZ/ " +
                             "/FERRE/ /FERREIRO/ /FERRER/ /FERRERO/ /FIDALGO/ /FLORES/ /FONT/ /FRAGA/ /FRAILE/ /FRANCO/ /FREIRE/ " +
                             "/FRUTOS/ /FUENTE/ /FUENTES/ /FUERTES/ /GAGO/ /GALAN/ /GALLARDO/ /GALLEGO/ /GALVEZ/ /GARCES/ " +
                             "/GARCIA/ /GARMENDIA/ /GARRIDO/ /GASCON/ /GIL/ /GIMENEZ/ /GIMENO/ /GOMEZ/ /GOMILA/ /GONZALEZ/ " +
                             "/GONZALO/ /GOÑI/ /GRACIA/ /GRANDA/ /GUERRA/ /GUERRERO/ /GUIJARRO/ /GUILLEN/ /GUTIERREZ/ /HAMED/ " +
                             "/HASSAN/ /HERAS/ /HERCE/ /HEREDIA/ /HERNANDEZ/ " +
                             "/HERNANDO/ /HERRAEZ/ /HERRAIZ/ /HERRANZ/ /HERRERA/ /HERRERO/ /HEVIA/ /HIDALGO/ /HOSSAIN/ /HUARTE/ /HUERTA/ /IBAÑEZ/ /IBARZ/ " +
                             "/IGLESIAS/ /IRIARTE/ /IRIBARREN/ /IRIGOYEN/ /IZAGUIRRE/ /IZQUIERDO/ /JAUREGUI/ /JIMENEZ/ /JOVE/ /JUAN/ /JURADO/ " +
                             "/KADDUR/ /LAARBI/ /LAFUENTE/ /LAGO/ /LAHOZ/ /LANAU/ /LARA/ /LARRAÑAGA/ /LASA/ /LATORRE/ /LAVIN/ /LAZARO/ /LEMA/ /LEON/ " +
                             "/LIZARRAGA/ /LLAMAZARE/ /LLORENTE/ /LOPEZ/ /LORENTE/ /LORENZO/ /LOSADA/ /LOZANO/ /LUCAS/ /LUIS/ /LUNA/ /LUQUE/ " +
                             "/MACHO/ /MACIAS/ /MALDONAD/ /MANZANO/ /MARCO/ /MARCOS/ /MARI/ " +
                             "/MARIN/ /MARQUEZ/ /MARQUINEZ/ " +
                             "/MARRERO/ /MARTI/ /MARTIN/ /MARTINEZ/ /MARTORELL/ /MARTOS/ /MAS/ /MATEO/ " +
                             "/MATEOS/ /MATESANZ/ /MEDIAVILLA/ /MEDINA/ /MELIAN/ /MENDEZ/ /MENDIZABA/ /MENENDEZ/ " +
                             "/MERINO/ /MESA/ /MIGUEL/ /MIGUELEZ/ /MIGUEZ/ /MIMON/ /MIMOUN/ /MIMUN/ /MIRA/ /MIRALLES/ /MIRANDA/ /MIRO/ /MOH/ " +
                             "/MOHAMED/ /MOHAMEDI/ /MOHAND/ /MOLINA/ /MONFORT/ /MONTERO/ " +
                             "/MONTES/ /MONTOYA/ /MORA/ /MORAL/ /MORALES/ /MORAN/ /MORCILLO/ /MORENO/ /MORO/ /MOSQUERA/ " +
                             "/MOYA/ /MUGICA/ /MUÑIZ/ /MUÑOZ/ /MUR/ /MURILLO/ /MUSTAFA/ /NAVARRO/ /NEBOT/ /NEIRA/ /NICOLAS/ " +
                             "/NIETO/ /NOVO/ /NOVOA/ /NUÑEZ/ /OCHOA/ /ODRIOZOLA/ " +
                             "/OJEDA/ /OLIVAN/ /OLIVARES/ /OLIVER/ /ORTA/ /ORTEGA/ /ORTIZ/ /ORTIZ ZARA/ /OSES/ /OTERO/ " +
                             "/PADILLA/ /PADRON/ /PAGES/ /PALACIN/ /PALACIO/ /PALACIOS/ /PALAU/ /PANIAGUA/ /PARDO/ /PARRA/ /PASCUAL/ " +
                             "/PASTOR/ /PAZ/ /PAZOS/ /PELAEZ/ /PENA/ /PEÑA/ /PERDOMO/ /PEREIRA/ /PERELLO/ /PEREZ/ /PERIS/ " +
                             "/PERNAS/ /PICAZO/ /PINDADO/ /PINEDO/ /PIÑEIRO/ " +
                             "/PIÑOL/ /PITARCH/ /PLANAS/ /PLASENCIA/ /PLAZA/ /PONCE/ /PONS/ /PORTA/ /POZO/ " +
                             "/PRADA/ /PRADO/ /PRIETO/ /PUENTE/ /PUEYO/ /PUIG/ /PUJOL/ " +
                             "/PULIDO/ /PUYUELO/ /QUESADA/ /QUINTANA/ /QUINTAS/ /QUINTERO/ /QUIROGA/ /RAMIREZ/ /RAMIS/ " +
                             "/RAMON/ /RAMOS/ /REDONDO/ /REGO/ /REQUENA/ /REVUELTA/ /REY/ /REYES/ /RIAL/ /RIBAS/ /RIBES/ /RICO/ /RIERA/ /RINCON/ " +
                             "/RIO/ /RIOS/ /RIVAS/ /RIVERO/ /ROBLES/ /ROCA/ /RODENAS/ /RODRIGO/ /RODRIGUEZ/ /ROIG/ /ROJAS/ /ROJO/ " +
                             "/ROLDAN/ /ROMAN/ /ROMERA/ /ROMERO/ /ROS/ /ROSSELLO/ /ROURA/ /ROVIRA/ /ROYO/ /RUBIO/ /RUEDA/ /RUIZ/ /RUPEREZ/ " +
                             "/SABATE/ /SAENZ/ /SAEZ/ /SAINZ/ /SAIZ/ /SALA/ /SALAZAR/ /SALES/ /SALGADO/ /SALMERON/ /SALVADOR/ " +
                             "/SAN EMETE/ /SAN JOSE/ /SAN SEGUN/ /SANCHEZ/ /SANCHIS/ /SANCHO/ /SANS/ /SANTAMARI/ /SANTANA/ " +
                             "/SANTIAGO/ /SANTOLARI/ /SANTOS/ /SANZ/ /SASTRE/ /SEGARRA/ /SEGUI/ /SEGURA/ /SEIJAS/ " +
                             "/SEMPERE/ /SEOANE/ " +
                             "/SERRA/ /SERRANO/ /SESMA/ " +
                             "/SIERRA/ /SILVA/ /SOBRINO/ /SOLA/ /SOLE/ /SOLER/ /SORIA/ /SORIANO/ /SOSA/ /SOTO/ /SOUTO/ /SUAREZ/ " +
                             "/TEBAR/ /TEIJEIRO/ /TEIXIDO/ /TENA/ /TOMAS/ /TORRE/ /TORRENT/ /TORRES/ /TRUEBA/ /TRUJILLO/ " +
                             "/TUR/ /UGARTE/ /URANGA/ /URIARTE/ /VALDES/ /VALENCIA/ /VALERO/ /VALLE/ /VALLINA/ " +
                             "/VAQUERO/ /VARA/ /VARELA/ /VARGAS/ /VAZQUEZ/ /VEGA/ /VEIGA/ /VELASCO/ /VELAYOS/ /VERA/ /VERDU/ " +
                             "/VICENTE/ /VIDAL/ /VILA/ /VILCHEZ/ /VILLACAMP/ /VILLANUEVA/ /VILLAR/ /VILLARROY/ /VILLEGAS/ " +
                             "/YAÑEZ/ /ZABALA/ /ZABALETA/ /ZABALZA/ /ZAMORA/ /ZAPICO/";
            // Trim removes spaces at the ends, but inner spacing must match exactly: "SAN  JOSE"
            // with two spaces becomes "/SAN  JOSE/" and is not found. Empty or blank input becomes
            // "//", which never occurs in the string because a space always separates one entry's
            // closing slash from the next one's opening slash, so the result is false.
            string lsApellido = "/" + psTexto.Trim() + "/";

            // String.IndexOf(string) is case-sensitive, and the entries are upper case without
            // accents except Ñ. A lower-case word or an accented spelling not written in the
            // string returns false, so callers must pass upper-case text in the same spelling.
            return lsCad.IndexOf(lsApellido) >= 0;   // solo buscamos coincidencias exactas...
        }
        /// <summary>
        /// The same exact-entry test as EsUnApellido, run against one string of male first names
        /// and one of female first names. It returns true if either string contains "/" + trimmed
        /// input + "/". A word in both strings, such as ANDREA, is true as soon as the first search
        /// finds it.
        /// </summary>
        static public bool EsUnNombre(string psTexto)
        {   
            // The literal pieces joined with + form one constant expression, so the whole text is
            // a single constant string rather than being built on each call. Entries keep their
            // hyphens and apostrophes (AN-HER, D'ARCY), and the input must contain the same
            // characters to match.
            string lsNombresHombres = "/ACEL/ /ALBARIC/ /ALDRICH/ /ALDRICK/ /ALRIGO/ " +
                                 "/AMISHALOM/ /AMISHAR/ /AMITAI/ /AMSI/ /AMSU/ /AMUN/ " +
                                 "/ANACLETO/ /ANAN/ /ANAN/ /ANASTAGIO/ /ANASTASIO/ /ANATOLII/ " +
                                 "/ANATOLIO/ /ANCIL/ /ANDRE/ /ANDREA/ /ANDREAZ/ /ANDREI/ /ANDREIOZ/ " +
                                 "/ANDRES/ /ANDRUSHA/ /ANDRYA/ /ANGEL/ /AN-HER/ /ANHUR/ /ANIBAL/ /ANICETO/ " +
                                 "/ANPU/ /ANSCARIO/ /ANSEL/ /ANSELL/ /ANSELMO/ /ANTENOR/ /ANTINKO/ /ANTON/ " +
                                 "/ANTON/ /ANTONIO/ /ANTOSHA/ /ANUBIS/ /ANUM/ /ANWAR/ /ANZETY/ /APARICIO/ " +
                                 "/APIS/ /APOLO/ /APOPHIS/ /AQUILES/ /AQUILINO/ /ARAM/ /ARBEL/ /ARBER/ " +
                                 "/ARCADIO/ /ARCANGEL/ /ARCHAIMBAUD/ /ARCHAMBAULT/ /ARCHARD/ /ARCHENBAUD/ " +
                                 "/ARCHIBALDO/ /ARDUINO/ /ARELI/ /AREN/ /ARGENTINO/ /ARGIMIRO/ /ARI/ " +
                                 "/ARIEL/ /ARISTIDES/ /ARISTOBULO/ /ARISTOTELES/ /ARMAN/ /ARMAND/ /ARMANDO/ " +
                                 "/ARMANNO/ /ARNALDO/ /ARNAUD/ /ARNO/ /ARNOLDO/ /ARNOU/ /ARNOUX/ /ARNULFO/ " +
                                 "/AROGHETTO/ /ARQUIMEDES/ /ARRIDANO/ /ARRIGO/ /ARSENIO/ /ARTEMIO/ /ARTURO/ " +
                                 "/ARTUS/ /ARTZI/ /ASAD/ /ASAEL/ /ASAF/ /ASAIA/ /ASANTE/ /ASDRUBAL/ /ASHER/ " +
                                 "/ASHTAROTH/ /ASHUR/ /ASIEL/ /ASIM/ /ASSEFA/ /ASTOLPHO/ /ASWAD/ /ATA/ " +
                                 "/ATAHUALPA/ /ATEMU/ /ATEN/ /ATILA/ /ATILANO/ /ATILIO/ /ATLANTES/ /ATSU/ " +
                                 "/ATU/ /ATUM/ /ATUR/ /ATZEL/ /AUBERT/ /AUBIN/ /AUBREY/ /AUDRIC/ /AUGUSTO/ " +
                                 "/AURELIANO/ /AURELIO/ /AURIVILLE/ /AUSAR/ /AVDEL/ /AVELINO/ /AVENALL/ /AVENELLE/ " +
                                 "/AVENEIL/ /AVENT/ /ADVENT/ /AVIDOR/ /AVIEZRI/ /AVIMAEL/ /AVIMELEJ/ /AVINATAN/ " +
                                 "/AVIRAMV/ /AVIRAZ/ /AVISHAJAR/ " +
                                 "/AVITZEDEK/ /AVNER/ /AWAR/ " +
                                 "/AXEL/ /AYMAN/ /AYMON/ /AYUB/ /AYUBU/ /AZAEL/ /AZAI/ /AZARE/ /AZARIA/ /AZARIAS/ " +
                                 "/AZARIEL/ /AZAZAEL/ " +
                                 "/AZEKEL/ /AZI/ /AZIBO/ /AZIKIWE/ /AZIZ/ /AZIZI/ /AZIZI/ /AZRIEL/ /AZUL/ /BAAL/ " +
                                 "/BABAFEMI/ /BABATUNDE/ /BABU/ /BABUKAR/ " +
                                 "/BADRU/ /BADU/ /BAILEY/ /BAYLEY/ /BAKARI/ /BALBINO/ /BALDASSARE/ /BALDASSARIO/ " +
                                 "/BALDOMERO/ /BALDOVINO/ /BALDUINO/ /BALISARDA/ /BALTASAR/ /BALTAZAR/ " +
                                 "/BANKOLE/ /BAREH/ /BARNABAS/ /BARRY/ /BARRIE/ /BARTLETT/ /BARTOLOME/ " +
                                 "/BARTOLOMEO/ /BARUC/ /BARUJ/ /BARUJ/ /BARUTI/ /BASEL/ /BASEM/ /BASILIO/ /BASSEY/ " +
                                 "/BAUTISTA/ /BAYARD/ /BEAUFORT/ /BEB/ /BEBTI/ /BABA/ /BEHDETI/ /BEKELE/ /BELEN/ " +
                                 "/BELISARIO/ /BELLAMY/ /BELL/ /BELMIRO/ /BELTANE/ /BELTRAN/ /BELUCHI/ /BEN/ /BENAIA/ " +
                                 "/BENEDICTO/ /BENIAMINO/ /BENICIO/ /BENIGNO/ /BENITO/ /BENJAMIN/ /BENJAMIN/ " +
                                 "/BERHANU/ /BERIHUN/ /BERNABE/ /BERNARDINO/ /BERNARDO/ /BERTOLDO/ /BERTRAN/ /BERTRAND/ " +
                                 "/BERTRANDO/ /BRANDO/ /BES/ /BETEL/ /BETUE/ /BEVIS/ /BEAUVAIS/ /BILAL/ /BLAS/ /BOAZ/ " +
                                 "/BOBO/ /BOGDASHKA/ /BOHDAN/ /BOLAJI/ /BOLODENKA/ /BOMANI/ /BONIFACIO/ /BORYA/ " +
                                 "/BORYENKA/ /BORIS/ /BRAULIO/ /BRENCIS/ /BRODY/ /BRIAN/ /BRICE/ /BRIGLIADORO/ /BRUCE/ " +
                                 "/BRYS/ /BRUNELLE/ /BRUNO/ /BRUNO/ /BUENAVENTURA/ /BURKETT/ /BURCET/ /BURNELL/ " +
                                 "/BUREL/ /BURRELL/ /BUZ/ " +
                                 "/BURIAN/ /BWANA/ /BYRON/ /BYRON/ /BUIRON/ " +
                                 "/CAIN/ /CAINAN/ /CALEB/ /CALIGULA/ /CALIXTO/ /CALVINO/ /CAMARA/ /CAMILO/ /CAMILO/ " +
                                 "/CAMILLUS/ /CAMPBELL/ /CANDIDO/ /CARIM/ /CARLINO/ /CARLO/ /CARLOS/ /CARLOS/ " +
                                 "/KARL/ /CHARLUS/ /CAROLUS/ /CARMELO/ /CAROLOS/ /CAREL/ /CASANDRO/ /CASEAREO/ " +
                                 "/CEASARIO/ /CESARE/ /CASIANO/ /CASILDO/ /CASIMIRO/ /CASIO/ /CASTOR/ /CATON/ " +
                                 "/CATULO/ /CAYETANO/ /CECILIO/ /CEFAS/ /CEFERINO/ /CELEDONIO/ /CELSO/ /CESAR/ " +
                                 "/CESAREO/ /CESARIO/ /CHAFULUMISA/ /CHANDLER/ /CHANLER/ /CHANNING/ /CHAPIN/ " +
                                 "/CHAPPELL/ /CHAPPEL/ /CHARBEL/ /CHARIF/ /CHARLES/ /CEARBHALL/ /CHARLOT/ " +
                                 "/CHATHA/ /CHATULUKA/ /CHAUKI/ /CHEIKH/ /CHENEY/ /CHENZIRA/ /CHEOPS/ /CHESLAV/ " +
                                 "/CHIBALE/ /CHIGARU/ /CHIKE/ /CHINUA/ " +
                                 "/CHISISI/ /CHRISTIAN/ /CHRISTIEN/ /CRETIEN/ /CHUCRI/ /CHUMA/ /CICERON/ /CID/ " +
                                 "/CIPRIANO/ /CIRIACO/ /CIRILO/ /CIRO/ /CLAUDIO/ " +
                                 "/CLAUS/ /CLEMENTE/ /CLODOMIRO/ /CLORIDAN/ /CLOVIS/ /CONO/ /CONRADO/ /CONSTANCIO/ " +
                                 "/CONSTANTINO/ /CORI/ " +
                                 "/CORNELIO/ /CORRADO/ /CORRADEO/ /COSME/ /COURTLAND/ /COURTNEY/ /COURT/ " +
                                 "/CURT/ /COURTNAY/ " +
                                 "/CORT/ /CRISOLOGO/ /CRISOSTOMO/ /CRISTIAN/ /CHRISTIAN/ /CRISTOBAL/ /CRISTOFORO/ /CRISTOBAL/ " +
                                 "/CRUZ/ /CURTIS/ " +
                                 "/CURTICE/ /CURCIO/ /CUSI/ /DABIR/ /DAGOBERTO/ /DAKARAI/ /DALMACIO/ /DALMAR/ /DALMIRO/ /DAMASO/ " +
                                 "/DAMIAN/ /DAMOCLES/ /DAN/ /DANIACHEW/ /DANIEL/ /DANIEL/ /DANIELE/ /DANILO/ /DANSO/ " +
                                 "/DANTE/ /DANYA/ /DENISKA/ /DIMA/ /DIMITRI/ " +
                                 "/DARCY/ /D'ARCY/ /DARDO/ /DAREN/ /DARIO/ /DARIUS/ /DARWISHI/ /DAVET/ /DAVID/ /DAVIDE/ " +
                                 "/DAWIT/ /DELAIA/ /DELFIN/ " +
                                 "/DELMAR/ " +
                                 "/DELMER/ /DEMETRIO/ /DEMIAN/ /DEMISSIE/ /DEMOCRITO/ /DEMOSTENES/ /DENIS/ /DENNIS/ " +
                                 "/DENYS/ /DENNET/ /DEODATO/ " +
                                 "/DESIDERIO/ /DESIRE/ /DIDIER/ /DESTA/ /DEXTER/ /DIEGO/ /DIJI/ /DINO/ /DIOGENES/ " +
                                 "/DIONISIO/ /DIOSCORO/ /DJOSER/ /DOMICIANO/ /DOMICIO/ /DOMINGO/ /DONATELLO/ " +
                                 "/DONATO/ /DONATIEN/ /DONATO/ /DONKOR/ /DORCAS/ " +
                                 "/DOROTEO/ /DUILIO/ /DZIGBODE/ /EABRIZIO/ /EABRONI/ " +
                                 "/EBENEZER/ /EBER/ /EBERARDO/ /EBO/ /EDELMAR/ /EDELMIRO/ /EDET/ /EDGAR/ /EDGARDO/ " +
                                 "/EDIK/ /EDUARD/ /EGOR/ /EVGENII/ " +
                                 "/EDIPO/ /EDMONDO/ /EDMUNDO/ /EDUARDO/ /EDUARDO/ /EDOARDO/ /EFFIOM/ " +
                                 "/EFRAIM/ /EFRAIN/ /EFREN/ /EGIDIO/ /EGISTO/ /ELADIO/ /ELBIO/ /ELEAZAR/ /ELEAZAR/ /ELENIO/ " +
                                 "/ELEODORO/ /ELEUTERIO/ /ELIAHU/ " +
                                 "/ELIAS/ /ELIECER/ /ELIEZER/ /ELIFELET/ " +
                                 "/ELIGIO/ /ELIHU/ " +
                                 "/ELIMU/ /ELIO/ /ELIOT/ /ELIOTT/ /ELLIOT/ /ELISEO/ /ELIUD/ /ELMER/ /ELMO/ /ELOY/ /ELPIDIO/ " +
                                 "/ELUNEY/ /ELVIO/ /EMANUEL/ /EMETERIO/ /EMILIANO/ /EMILIO/ /EMILIO/ /EMILIO/ " +
                                 "/AEMILIUS/ /EMIR/ " +
                                 "/EMMANUELE/ /ENEA/ /ENEAS/ /ENOC/ /ENOCH/ /ENOSH/ /ENRICO/ /ENZO/ /ENRIQUE/ /EPICURO/ " +
                                 "/EPIFANIO/ /ERAN/ /ERASMO/ /ERASTO/ " +
                                 "/ERIC/ /ERICO/ /ERMANNO/ /ERNESTO/ /EROS/ /ERWIN/ /ESAU/ " +
                                 "/ESAV/ /ESCULAPIO/ /ESDRAS/ /ESOPO/ /ESPARTACO/ /ESSIEN/ /ESTANISLAO/ /ESTE/ /ESTEBAN/ " +
                                 "/ETEL/ /ETHAN/ /ETIENNE/ /ETTORE/ /EUCLIDES/ /EUDOXIO/ " +
                                 "/EUFRASIO/ /EUGENIO/ " +
                                 "/EULADIO/ /EULALIO/ /EULOGIO/ /EUSEBIO/ /EUSTACIO/ /EUSTASIO/ " +
                                 "/EUSTAQUIO/ " +
                                 "/EVARISTO/ /EVELIO/ /EVERARDO/ " +
                                 "/EYEN/ " +
                                 "/EZEJI/ " +
                                 "/EZEQUIAS/ /EZEQUIEL/ " +
                                 "/EZRA/ " +
                                 "/FABIAN/ /FABIO/ /FABIUS/ /FAVIO/ /FABIANO/ " +
                                 "/FABIYAN/ /FABI/ " +
                                 "/FABRICIO/ " +
                                 "/FACUNDO/ /FADEYKA/ /FADEY/ " +
                                 "/FADDEI/ " +
                                 "/FADI/ /FADIL/ " +
                                 "/FAKI/ " +
                                 "/FARAJI/ /FARES/ " +
                                 "/FARID/ " +
                                 "/FAUST/ /FAUSTO/ /FELICIO/ /FAUSTO/ " +
                                 "/FAVIO/ " +
                                 "/FEBO/ /FEDERICO/ /FEDOR/ /FEDYA/ /FYODOR/ " +
                                 "/FEDYENKA/ " +
                                 "/FEDRO/ " +
                                 "/FYODOR/ " +
                                 "/FELICIANO/ /FELIKS/ /FELIPE/ " +
                                 "/FELIX/ /FENUKU/ /FENYANG/ " +
                                 "/FERDINANDO/ /FERMIN/ /FERNAN/ " +
                                 "/FERNANDO/ " +
                                 "/FERRAGUS/ " +
                                 "/FERRAU/ " +
                                 "/FIDEL/ " +
                                 "/FIDELIO/ " +
                                 "/FIERS/ /FILIBERTO/ /FILIP/ /FILIPPO/ /FILIPPIO/ " +
                                 "/FIORELLO/ /FITZ/ " +
                                 "/FLAVIO/ /FLETCHER/ /FLOREAL/ /FLORENCIO/ " +
                                 "/FLORIAN/ /FLORIO/ " +
                                 "/FLORISMART/ /FLORUS/ " +
                                 "/FODJOUR/ /FOMA/ " +
                                 "/FORREST/ /FORTUN/ /FORTUNE/ /FORTUNATO/ " +
                                 "/FOUAD/ /FUAD/ " +
                                 "/FRANCESCO/ /FRANCIS/ /FRANCISCO/ /FRANCISCO/ /FRANCO/ /FRANCO/ " +
                                 "/FRANK/ /FREDEK/ /FROILAN/ " +
                                 "/FRONTINO/ /FRUCTUOSO/ /FULGENCIO/ /FULVIO/ " +
                                 "/FUNSANI/ /FYNN/ /GABINO/ /GABRA/ /GEBRE/ /GABRIEL/ /GABRIELE/ /GAD/ /GADI/ /GADIEL/ " +
                                 "/GAETAN/ /GAETANO/ /GAHIJI/ " +
                                 "/GALILEO/ " +
                                 "/GALO/ /GALLUS/ " +
                                 "/GAMALIEL/ /GANDOLFO/ " +
                                 "/GANELON/ " +
                                 "/GAN/ /GANO/ " +
                                 "/GARAI/ " +
                                 "/GARCIA/ " +
                                 "/GARCILASO/ /GARIBALDO/ /GARLAND/ /GASPAR/ /GASPAR/ " +
                                 "/GASPARD/ " +
                                 "/GASTON/ /GASTON/ /GASTON/ /GASCON/ " +
                                 "/GAUDENCIO/ " +
                                 "/GAUTHIER/ /GAUTIER/ /GAVRIL/ /GANYA/ /GAV/ " +
                                 "/GAVREL/ " +
                                 "/GAVRILOVICH/ /GEB/ " +
                                 "/GENARO/ /JENARO/ " +
                                 "/GEOFFREY/ /GEORGIO/ /GIORGIO/ /GERALDO/ /GERARDO/ " +
                                 "/GERMAIN/ /GERMANO/ /GERMAN/ " +
                                 "/GERMINAL/ /GERONIMO/ " +
                                 "/GEREMIA/ " +
                                 "/GERSHOM/ /GERSHON/ /GERVASIO/ " +
                                 "/GESUALDO/ /GETACHEW/ /GETEYE/ " +
                                 "/GETULIO/ /GHEDI/ /GIACOMO/ /GIAN/ " +
                                 "/GIOVANNI/ /GIANCARLO/ /GIFFORD/ /GUIFFORD/ /GIL/ " +
                                 "/GILBERTO/ /GILDARDO/ /GILL/ /GINO/ /GIORGIO/ " +
                                 "/GIULIANO/ " +
                                 "/GIULIO/ /GIUSEPPE/ " +
                                 "/GODOFREDO/ /GOG/ /GOMER/ " +
                                 "/GONZALO/ " +
                                 "/GOTARDO/ /GRACIAN/ /GRADASSO/ " +
                                 "/GRANVILLE/ /GRENVILLE/ " +
                                 "/GREGORIO/ /GRISHA/ " +
                                 "/GRIGORI/ " +
                                 "/GRIGORII/ " +
                                 "/GROSVENOR/ " +
                                 "/GUALBERTO/ /GUALTERIO/ /GUALTIERO/ /GALTERO/ /GALTERIO/ /GUEDADO/ " +
                                 "/GUERIN/ /GUGLIELMO/ /GUIDEON/ /GUIDO/ /GUILEAD/ /GUILLERMO/ /GUILLERMO/ /WILHELM/ " +
                                 "/GUMERSINDO/ /GUSTAVO/ /GUY/ /GUY/ " +
                                 "/GYAMFI/ /GYASI/ /HABACUC/ /HABIB/ /HAGEO/ /HAGOS/ /HAJI/ " +
                                 "/HAJI/ " +
                                 "/HAKIM/ /HAKIZIMANA/ /HAM/ /HAMADI/ /HAMILTON/ /HANBAL/ " +
                                 "/HANI/ /HANIF/ " +
                                 "/HANIF/ " +
                                 "/HANISI/ " +
                                 "/HAPI/ /HAPU/ " +
                                 "/HARAKHTY/ /HARBIN/ " +
                                 "/HARCOURT/ /HARDOUIN/ " +
                                 "/HAROLDO/ " +
                                 "/HASANI/ /HUSANI/ /HASSAN/ " +
                                 "/HEBER/ " +
                                 "/HEBER/ " +
                                 "/HECTOR/ /HEDEON/ " +
                                 "/HELGE/ " +
                                 "/HEH/ /HELIODORO/ " +
                                 "/HENRY/ " +
                                 "/HERACLITO/ /HERALDO/ /HERIBERTO/ " +
                                 "/HERMAN/ /HERMENEGILDO/ /HERMES/ /HERMINIO/ " +
                                 "/HERNAN/ /HERNAN/ /HERNANDO/ /HERODES/ " +
                                 "/HERODOTO/ /HERU/ " +
                                 "/HERVE/ /HIGINIO/ " +
                                 "/HILARIO/ " +
                                 "/HILLEL/ " +
                                 "/HIPOLITO/ /HIPOLITO/ /IPPODAMEIA/ /HIRAM/ /HOGAN/ " +
                                 "/HOMERO/ /HONDO/ /HONORATO/ /HONORIO/ " +
                                 "/HORACIO/ /HORACIO/ /HORATIUS/ /HOREMHEB/ " +
                                 "/HORTENSIO/ /HORUS/ /HOSEA/ /HU/ /HUBERTO/ " +
                                 "/HUENU/ " +
                                 "/HUGH/ /HUGO/ /HULDA/ /HUMBERTO/ " +
                                 "/HUSSEIN/ " +
                                 "/IADON/ /IAJIN/ /IALEEL/ " +
                                 "/IAMIN/ " +
                                 "/IAN/ /IAZEEL/ " +
                                 "/IBRAHIM/ /ICABOD/ /IDOGBE/ " +
                                 "/IDRISSA/ /IEDIDIA/ /IEJIEL/ " +
                                 "/IGNACE/ /IGNACIO/ /IGNACIO/ " +
                                 "/IGOR/ /IGORYOK/ /IGOR/ " +
                                 "/IIYA/ /IIAN/ " +
                                 "/ILDEFONSO/ /IMANOL/ /INCA/ /INDALECIO/ " +
                                 "/INI-HERIT/ /INIKO/ " +
                                 "/INNOCENZIO/ /INOCENCIO/ /INTI/ /IÑAKI/ /IÑIGO/ " +
                                 "/IOACHIME/ /IOAKIM/ /IOJANAN/ /IOSEF/ " +
                                 "/IRENEO/ /IRVING/ " +
                                 "/ISAAC/ /ISAIAH/ /ISAIAS/ /ISHAQ/ /ISHBOSHET/ /ISHMAEL/ /ISHMERAI/ " +
                                 "/ISIDORO/ /ISIDRO/ " +
                                 "/ISKINDER/ /ISMAEL/ " +
                                 "/ISRAEL/ " +
                                 "/ISSA/ /ISSA/ /ISSACHAR/ /ISSMAT/ " +
                                 "/ITALO/ " +
                                 "/ITAMAR/ /ITHAMAT/ /ITZJAC/ " +
                                 "/IVAN/ /IVAN/ " +
                                 "/IVEN/ " +
                                 "/JABARI/ /JABEL/ /JABIN/ /JACINTO/ " +
                                 "/JACOB/ /JACOBO/ /JACQUES/ /JACQUELIN/ " +
                                 "/JAD/ /YAD/ " +
                                 "/JAFARI/ /JAFET/ " +
                                 "/JAHI/ /JAIME/ /JAIR/ /JAIRO/ /JAJA/ " +
                                 "/JALED/ /KHALED/ /JALIL/ /JALIL/ " +
                                 "/JANINA/ " +
                                 "/JANO/ /JARED/ /JASON/ /JAVIER/ /JAVIER/ " +
                                 "/JAVILA/ " +
                                 "/JAWARA/ " +
                                 "/JAY/ /JAYE/ " +
                                 "/JAZAEL/ /JEAN/ /JEFTE/ " +
                                 "/JEHOVA/ " +
                                 "/JELA/ /JENARO/ " +
                                 "/JENOFONTE/ /JEOFFROI/ " +
                                 "/JEFFREY/ " +
                                 "/JEREMIAS/ /JEREMIAS/ " +
                                 "/JEREMIEL/ /JERMIJA/ " +
                                 "/JERONIMO/ " +
                                 "/JERUSALEN/ " +
                                 "/JESABEL/ /JEZABEL/ " +
                                 "/JESE/ /JESPER/ /JASPER/ " +
                                 "/JESUALDO/ /JESUS/ /JETHRO/ " +
                                 "/JIBADE/ /JIMIYU/ /JJIRI/ " +
                                 "/JOAB/ " +
                                 "/JOACHIM/ " +
                                 "/JOAQUIN/ " +
                                 "/JOB/ " +
                                 "/JOEL/ " +
                                 "/JOEL/ " +
                                 "/JOMO/ " +
                                 "/JONAS/ " +
                                 "/JONAS/ " +
                                 "/JONATAN/ /JONATHAN/ " +
                                 "/JONATHAN/ " +
                                 "/JORDAN/ " +
                                 "/JORGE/ " +
                                 "/JOSAFAT/ " +
                                 "/JOSE/ /JOSIAS/ /JOTHAM/ " +
                                 "/JOV/ " +
                                 "/JUAN/ " +
                                 "/JUBAL/ /JUDAS/ " +
                                 "/JULES/ " +
                                 "/JULIAN/ /JULLIEN/ " +
                                 "/JULIAN/ /JULIAN/ /JULIO/ " +
                                 "/JUMA/ /JUMOKE/ /JURG/ " +
                                 "/JEIRGIF/ " +
                                 "/JUSTINIANO/ /JUSTINO/ " +
                                 "/JUSTO/ /JUVENAL/ /JUVENTINO/ /JUVENCIO/ " +
                                 "/KAFELE/ /KALID/ " +
                                 "/KALIL/ " +
                                 "/KAMUZU/ " +
                                 "/KAPHIRI/ " +
                                 "/KAREB/ /KAREL/ /KAARLO/ /KALLE/ /KAARLE/ " +
                                 "/KARLIS/ " +
                                 "/KALMAN/ /KAROLY/ " +
                                 "/KARI/ /KARCSI/ " +
                                 "/KARLENS/ /KARLITIS/ " +
                                 "/KARIM/ /KARIM/ " +
                                 "/KAROLEK/ /KAROL/ " +
                                 "/KASIYA/ " +
                                 "/KAZEMDE/ " +
                                 "/KEK/ " +
                                 "/KENAN/ /KENANIA/ " +
                                 "/KERMAN/ " +
                                 "/KEVIN/ " +
                                 "/KHAFRA/ " +
                                 "/KHALDUN/ /KHALID/ /KHALFANI/ " +
                                 "/KHENTIMENTIU/ " +
                                 "/KHEPRI/ /KHNEMU/ /KHNUM/ /KHONS/ /KHUFU/ " +
                                 "/KIM/ " +
                                 "/KIRYL/ /KIRIL/ " +
                                 "/KNEPH/ " +
                                 "/KOLENKA/ /KOLYA/ " +
                                 "/KONTAR/ " +
                                 "/KOSEY/ " +
                                 "/KOSTENKA/ /KOSTYA/ " +
                                 "/KONSTANTINE/ " +
                                 "/LABAN/ /LABIB/ " +
                                 "/LADISLAO/ " +
                                 "/LAHUAL/ " +
                                 "/LAMECH/ " +
                                 "/LANCE/ /LANCELOT/ /LAUNCELOT/ /LANCELIN/ /LANDERS/ /LANDIS/ " +
                                 "/LANDOLFO/ /LANGLEY/ /L'ANGLEY/ " +
                                 "/LATEEF/ " +
                                 "/LATIMER/ " +
                                 "/LAUREANO/ " +
                                 "/LAURENTIJ/ " +
                                 "/LAURO/ /LAUTARO/ " +
                                 "/LAZARO/ /LEAL/ /LEANDRO/ " +
                                 "/LEGGET/ " +
                                 "/LELIO/ /LEMUEL/ /LEO/ /LEOBARDO/ /LEOCADIO/ /LEON/ /LEON/ " +
                                 "/LEONE/ /LEONCE/ /LEOCADIE/ /LEODEGRANCE/ /LEONARDO/ /LEONCIO/ /LEONEL/ " +
                                 "/LEONELO/ /LEONIDAS/ /LEONIDE/ /LENYA/ /LYONECHKA/ /LEVUSHKA/ /LEVKA/ /LYONYA/ /LEV/ " +
                                 "/LEVKA/ " +
                                 "/LEONIDES/ /LEOPOLDO/ " +
                                 "/LEROY/ " +
                                 "/LEUCO/ " +
                                 "/LEVERETT/ /LEVERET/ " +
                                 "/LEVI/ /LEVY/ " +
                                 "/LIBER/ /LIBERAL/ /LIBERATO/ /LIBORIO/ " +
                                 "/LICURGO/ " +
                                 "/LIHUE/ " +
                                 "/LINO/ " +
                                 "/LISANDRO/ " +
                                 "/LISIMBA/ " +
                                 "/LISISTRATO/ " +
                                 "/LIVIO/ " +
                                 "/LORENZO/ /LORING/ " +
                                 "/LOT/ " +
                                 "/LOTARIO/ /LOTHAIR/ " +
                                 "/LOUIS/ /LOWELL/ /LOVELL/ /LOWE/ /LOUVEL/ " +
                                 "/LOYAL/ " +
                                 "/LUCAS/ /LUCIANO/ /LUCAN/ " +
                                 "/LUCIO/ /LUCCA/ " +
                                 "/LUCIO/ /LUCIUS/ /LUDOVICO/ /LUIGI/ /LUIS/ " +
                                 "/LUKASHA/ /LUKYAN/ /LUKA/ " +
                                 "/LUKMAN/ /LUZIGE/ /LYLE/ /LISLE/ " +
                                 "/MACABEO/ /MACARIO/ " +
                                 "/MACEDONIO/ /MACEO/ " +
                                 "/MADU/ " +
                                 "/MAHLA/ /MAHLI/ /MAHOMA/ " +
                                 "/MAINQUE/ " +
                                 "/MAKALANI/ /MAKS/ /MAKSIMILLIAN/ " +
                                 "/MALAGIGI/ /MALAJI/ /MALAQUIAS/ " +
                                 "/MALCO/ /MALLORY/ " +
                                 "/MAILHAIRER/ /MAMERTO/ /MAMPU/ " +
                                 "/MANDEL/ /MANTEL/ /MANFREDO/ " +
                                 "/MANLIO/ " +
                                 "/MANU/ " +
                                 "/MANUEL/ " +
                                 "/MANVILLE/ /MANNEVILLE/ " +
                                 "/MANZUR/ /MARC/ " +
                                 "/MARCELINO/ /MARCELLO/ /MARCO/ /MARCELO/ /MARCELO/ " +
                                 "/MARCELLUS/ " +
                                 "/MARCIAL/ /MARTIALIS/ /MARTE/ /MARCIO/ /MARCO/ /MARCOS/ " +
                                 "/MARIANO/ /MARINO/ /MARINO/ " +
                                 "/MARINUS/ /MARIO/ " +
                                 "/MARLON/ /MARMION/ " +
                                 "/MARON/ " +
                                 "/MARSHALL/ /MARSHAL/ /MARSH/ " +
                                 "/MARSILIUS/ " +
                                 "/MARTIN/ " +
                                 "/MARTINIANO/ /MARTINO/ " +
                                 "/MARWAN/ /MARUAN/ " +
                                 "/MASKINI/ " +
                                 "/MASLIN/ " +
                                 "/MASSELIN/ " +
                                 "/MASON/ /MASSON/ " +
                                 "/MASUD/ /MATAN/ /MATEO/ /MATIAS/ " +
                                 "/MATITIAHU/ /MATSIMELA/ /MATTEO/ " +
                                 "/MATVEY/ /MOTKA/ /MATYASH/ " +
                                 "/MAURICIO/ /MAURIZIO/ /MAURO/ " +
                                 "/MAX/ " +
                                 "/MAXIMIANO/ /MAXIMILIANO/ /MAXIMINO/ /MAXIMO/ " +
                                 "/MAYHEW/ /MAHIEU/ " +
                                 "/MBIZI/ /MEDARDO/ /MEDORO/ /MELCHOR/ /MELECIO/ " +
                                 "/MELIBEO/ /MELITON/ /MELQUIADES/ " +
                                 "/MELVILLE/ /MALLEVILLE/ " +
                                 "/MEMPHIS/ " +
                                 "/MENAJEM/ " +
                                 "/MENANDRO/ " +
                                 "/MENASHE/ " +
                                 "/MENES/ " +
                                 "/MENKAURA/ " +
                                 "/MENSAH/ /MENTOR/ /MERCER/ " +
                                 "/MERCURIO/ /MERLE/ /MERLIN/ /MERLION/ " +
                                 "/MESHULAM/ " +
                                 "/METUSHELAJ/ " +
                                 "/MICAEL/ /MICHAEL/ /MICHEL/ /MICHELE/ /MICHELANGELO/ " +
                                 "/MICHELE/ /MIDAS/ /MIGUEL/ /MIJA/ /MIJAEL/ /MIJAIA/ " +
                                 "/MIKIZLI/ " +
                                 "/MILCIADES/ " +
                                 "/MILLARD/ /MILTON/ " +
                                 "/MIN/ /MINKAH/ /MISHENKA/ /MISHE/ /MISHA/ /MIKHAIL/ /MODESTO/ /MOHAMED/ " +
                                 "/MOISES/ " +
                                 "/MONTAGUE/ /MONTAIGU/ /MONTH/ /MOORE/ " +
                                 "/MORE/ /MOOR/ " +
                                 "/MORDEJAI/ " +
                                 "/MORFEO/ " +
                                 "/MORIZ/ " +
                                 "/MOSEGI/ " +
                                 "/MOSHE/ " +
                                 "/MOSI/ " +
                                 "/MOSWEN/ " +
                                 "/MSAMAKI/ " +
                                 "/MSRAH/ " +
                                 "/MUDADA/ " +
                                 "/MUKHWANA/ " +
                                 "/MUNIR/ /MUNIR/ " +
                                 "/MUSA/ " +
                                 "/MUSLIM/ " +
                                 "/MUSTAFA/ " +
                                 "/NABOR/ /NABUCODONOSOR/ /NADER/ /NADIM/ /NADIR/ " +
                                 "/NAEEM/ " +
                                 "/NAFTALI/ /NAHUEL/ /NAHUM/ /NAIM/ /NAJJA/ /NAJOR/ /NAMO/ " +
                                 "/NAPOLEON/ " +
                                 "/NARCISO/ /NARMER/ /NASSOR/ " +
                                 "/NATAL/ /NATALIO/ " +
                                 "/NATAN/ /NATANAEL/ /NATANIEL/ /NATHANAEL/ " +
                                 "/NAYI/ /NAZARENO/ /NAZARET/ /NAZARETH/ /NAZARIO/ " +
                                 "/NEB-ER-TCHER/ /NEFERTUM/ " +
                                 "/NEFTALI/ /NEFTALI/ " +
                                 "/NEHEMIAS/ /NEHUEN/ " +
                                 "/NELSON/ /NELSON/ " +
                                 "/NEMESIO/ " +
                                 "/NEPHTHYS/ " +
                                 "/NEPTUNO/ " +
                                 "/NEREO/ /NERIA/ /NERON/ " +
                                 "/NESTOR/ " +
                                 "/NEVILLE/ /NEUVEVILLE/ " +
                                 "/NEXEU/ " +
                                 "/NEYEN/ " +
                                 "/NGOZI/ " +
                                 "/NICANDRO/ /NICANOR/ /NICASIO/ /NICEFORO/ /NICOLAI/ /NIKITA/ " +
                                 "/NICOLAS/ " +
                                 "/NICOMEDES/ /NIU/ /NIZAM/ /NKOSI/ /NKRUMAH/ /NKUKU/ " +
                                 "/NOAH/ /NOAJ/ " +
                                 "/NOE/ /NOEL/ " +
                                 "/NOLASCO/ " +
                                 "/NORBERTO/ /NORMAN/ /NORMAND/ /NORM/ /NORMANDO/ " +
                                 "/NORRIS/ /NORICE/ /NOREIS/ /NOUEL/ " +
                                 "/NUMA/ /NUN/ /NURU/ " +
                                 "/OBA/ /OBADIA/ " +
                                 "/OCTAVE/ /OCTAVIO/ /OCTAVIO/ " +
                                 "/ODION/ /ODO/ " +
                                 "/ODON/ " +
                                 "/OFRA/ " +
                                 "/OGIER/ " +
                                 "/OKPARA/ " +
                                 "/OLAF/ /OLEG/ /OLEZKA/ " +
                                 "/OLEGARIO/ " +
                                 "/OLIVER/ /OLIVERIO/ /OLIVIER/ " +
                                 "/OMAR/ /OMAR/ /OMARI/ " +
                                 "/ONAN/ " +
                                 "/ONESIMO/ " +
                                 "/ONFROI/ /ONOFRE/ " +
                                 "/ONURIS/ " +
                                 "/ORESTES/ " +
                                 "/ORFEO/ " +
                                 "/ORLANDO/ /ORLANDO/ /ORSON/ /OURSON/ " +
                                 "/ORVILLE/ " +
                                 "/OSAHAR/ /OSAZE/ /OSCAR/ " +
                                 "/OSIAS/ " +
                                 "/OSIRIS/ " +
                                 "/UN-NEFER/ /OSMAN/ /OSMAR/ /OSMARO/ " +
                                 "/OSMUNDO/ " +
                                 "/OSVALDO/ /OSVAN/ " +
                                 "/OTELO/ " +
                                 "/OTHNIEL/ " +
                                 "/OTON/ /OTONIEL/ " +
                                 "/OTTAH/ " +
                                 "/OUBASTET/ /BASTET/ " +
                                 "/OVIDIO/ " +
                                 "/PABLO/ " +
                                 "/PACIENTE/ /PACIFICO/ /PACOMIO/ " +
                                 "/PAGE/ /PAIGE/ " +
                                 "/PADGETT/ " +
                                 "/PAGET/ " +
                                 "/PAIEN/ /PAKI/ /PAMPIN/ " +
                                 "/PANCRACIO/ " +
                                 "/PANFILO/ /PANTALEON/ " +
                                 "/PAOLO/ /PAOLO/ /PARFAIT/ /PARIS/ /PARIS/ " +
                                 "/PARMENIDES/ " +
                                 "/PASCAL/ /PASCUAL/ /PASQUALE/ /PASCUAL/ " +
                                 "/PASHENKA/ /PAVLUSHKA/ /PAVLUSHSHENKA/ /PAVLUSHA/ /PAVLA/ /PAVLYA/ /PAVEL/ /PAVLOV/ " +
                                 "/PASTOR/ " +
                                 "/PATRICIO/ /PATRICIO/ /PATRICIUS/ " +
                                 "/PATRICK/ " +
                                 "/PATRIZIO/ " +
                                 "/PAUL/ /PAUL/ " +
                                 "/PAULINO/ /PAULO/ /PAULO/ " +
                                 "/PEDRO/ /PEDRO/ " +
                                 "/PEHUEN/ /PEHUEN/ " +
                                 "/PEPPIN/ /PIPPIN/ " +
                                 "/PERCY/ " +
                                 "/PERCIVAL/ " +
                                 "/PERICLES/ " +
                                 "/PERRIN/ /PERREN/ /PERRYN/ " +
                                 "/PERRY/ " +
                                 "/PIERRE/ " +
                                 "/PETENKA/ /PYOTR/ /PETYA/ /PETIRI/ " +
                                 "/PETRONIO/ " +
                                 "/PEVERELL/ /PIPEREL/ /PEPPERELL/ " +
                                 "/PHILIP/ /PHILIPPE/ /PHILIPE/ /PIERO/ " +
                                 "/PIETRO/ " +
                                 "/PIERPONT/ /PIERREPONT/ " +
                                 "/PILI/ " +
                                 "/PINABEL/ " +
                                 "/PINJAS/ " +
                                 "/PIO/ /PIO/ /PIPPINO/ /PEPPINO/ " +
                                 "/PIUQUE/ " +
                                 "/PLACIDO/ " +
                                 "/PLATON/ /PLATT/ /PLAT/ " +
                                 "/PLAUTO/ " +
                                 "/PLINIO/ " +
                                 "/POLICARPO/ /POLIFEMO/ " +
                                 "/POMEROY/ /POMMERAIE/ " +
                                 "/POMPEYO/ " +
                                 "/PORTER/ /PORTIER/ " +
                                 "/PORTEUR/ " +
                                 "/POSEIDON/ " +
                                 "/PPSAMTIC/ " +
                                 "/PREWITT/ /PRUITT/ " +
                                 "/PRERUET/ /PRUET/ " +
                                 "/PRUIE/ " +
                                 "/PRIAMO/ " +
                                 "/PRILIDIANO/ " +
                                 "/PRIMO/ " +
                                 "/PROCOPIO/ " +
                                 "/PROMETEO/ " +
                                 "/PROSPERO/ " +
                                 "/PRUDENCIO/ " +
                                 "/PRYOR/ /PRIOUR/ " +
                                 "/PSUSENNES/ " +
                                 "/PTAH/ " +
                                 "/PTOLEMY/ " +
                                 "/PUBLIO/ " +
                                 "/QEB/ " +
                                 "/QUAASHIE/ " +
                                 "/QUENNEL/ /QUESNEL/ " +
                                 "/QUERUBIN/ " +
                                 "/QUILLEN/ /QUILLEN/ /QUIMEY/ " +
                                 "/QUINCY/ /QUINCEY/ " +
                                 "/QUINTILIANO/ /QUINTILIO/ " +
                                 "/QUINTIN/ " +
                                 "/QUINTO/ " +
                                 "/QUIRINO/ " +
                                 "/RA/ " +
                                 "/RABICAN/ " +
                                 "/RACHID/ " +
                                 "/RAFAEL/ " +
                                 "/RAFAELE/ /RAPHAEL/ /RAFAELLO/ " +
                                 "/RAFIC/ " +
                                 "/RAIMONDO/ /RAIMUNDO/ " +
                                 "/RAINERO/ " +
                                 "/RAIQUEN/ " +
                                 "/RAMIRO/ " +
                                 "/RAMON/ /RAMSES/ /RAMSES/ " +
                                 "/RAMZI/ " +
                                 "/RANDOLFO/ /RANGER/ /RAINGER/ " +
                                 "/RAOUL/ " +
                                 "/RASHIDI/ " +
                                 "/RAUL/ /RAY/ /ROY/ /REY/ /RUI/ /ROYAL/ " +
                                 "/RE/ " +
                                 "/REGINALDO/ /REGULO/ " +
                                 "/RE-HARAKHTY/ " +
                                 "/REINALDO/ " +
                                 "/REMIGIO/ /REMO/ /REMY/ /REMI/ " +
                                 "/RENATO/ /RENE/ /RENZO/ " +
                                 "/RESHEF/ " +
                                 "/RESTITUTO/ " +
                                 "/REUEL/ /REUQUEN/ " +
                                 "/REYNALDO/ " +
                                 "/RICARDO/ /RICCARDO/ /RICCIARDO/ " +
                                 "/RIGOBERTO/ /RINALDO/ " +
                                 "/ROBERTINO/ /ROBERTO/ " +
                                 "/ROBUSTIANO/ /ROCH/ /ROCHE/ " +
                                 "/ROCKE/ " +
                                 "/RODOLFO/ " +
                                 "/RODRIGO/ /ROGELIO/ /ROGER/ " +
                                 "/ROLAN/ /ROLANDO/ " +
                                 "/ROMAIN/ /ROMAN/ /ROMELIO/ /ROMEO/ /ROMILDO/ /ROMOCHKA/ " +
                                 "/ROMAN/ " +
                                 "/ROMUALDO/ /ROMULO/ /ROQUE/ " +
                                 "/ROSARIO/ /ROSENDO/ " +
                                 "/ROSLYN/ /ROSLIN/ " +
                                 "/ROSELIN/ /ROSELYN/ " +
                                 "/ROSSELIN/ " +
                                 "/ROSSELYN/ /RUFF/ /RUFFE/ " +
                                 "/RUSH/ /RUSHE/ /ROUSSE/ " +
                                 "/RUSHKIN/ /ROUSSKIN/ /RUST/ /ROUSSET/ " +
                                 "/ROYCE/ " +
                                 "/ROYDEN/ " +
                                 "/RUBEN/ " +
                                 "/RUDECINDO/ /RUFINO/ /RUFO/ " +
                                 "/RUGGERO/ " +
                                 "/RULE/ /RUELLE/ /REULE/ " +
                                 "/RUNIHURA/ " +
                                 "/RUPERTO/ " +
                                 "/RUSSELL/ " +
                                 "/ROUSSEL/ " +
                                 "/RUY/ " +
                                 "/SAA/ /SABACIO/ " +
                                 "/SABELIO/ /SABER/ " +
                                 "/SABINO/ /SABOLA/ " +
                                 "/SACHA/ /SASHA/ /SHURA/ /SHUROCHKA/ /SANYA/ /SHURIK/ /SHASHENKA/ " +
                                 "/SACRIPANT/ " +
                                 "/SADIKI/ " +
                                 "/SAHUL/ " +
                                 "/SALIH/ /SALIM/ " +
                                 "/SALOMON/ /SALOMON/ " +
                                 "/SALUSTIO/ /SALVADOR/ /SALVATORE/ /SALVATORIO/ " +
                                 "/SALVIANO/ " +
                                 "/SALVINO/ /SALVO/ " +
                                 "/SAMI/ /SAMIR/ " +
                                 "/SAMUEL/ /SAMUEL/ " +
                                 "/SANCHO/ " +
                                 "/SANSON/ " +
                                 "/SANTIAGO/ " +
                                 "/SANTINO/ " +
                                 "/SANTO/ " +
                                 "/SANTOS/ " +
                                 "/SARGENT/ " +
                                 "/SATORDI/ " +
                                 "/SATURNINO/ /SATURNO/ " +
                                 "/SAUL/ /SAULO/ " +
                                 "/SAVERIO/ " +
                                 "/SAVILLE/ /SAUVILLE/ /SCOVILLE/ " +
                                 "/SEARLAS/ /SEARLE/ /SEARLUS/ " +
                                 "/SEB/ /SEBAK/ " +
                                 "/SEBASTIAN/ /SEBASTIANO/ " +
                                 "/SEFONIAS/ /SEFU/ " +
                                 "/SEGISMUNDO/ /SEGUNDO/ /SEKANI/ /SEMPRONIO/ /SEMYON/ /SENAPUS/ " +
                                 "/SENIOR/ /SEIGNOUR/ " +
                                 "/SENNET/ /SENET/ /SENUSNET/ /SEPT/ " +
                                 "/SEPTIMIO/ " +
                                 "/SERAFIN/ " +
                                 "/SERAPIS/ /SERGIO/ /SERIOZHA/ /SERIOZHENKA/ " +
                                 "/SERGE/ /SERGUEI/ " +
                                 "/SERUG/ " +
                                 "/SERVANDO/ /SET/ /SUTEKH/ " +
                                 "/SETH/ /SETH/ /SETHOS/ " +
                                 "/SEVERINO/ /SEVERO/ " +
                                 "/SEYMOUR/ " +
                                 "/SHABAKA/ " +
                                 "/SHAKIR/ " +
                                 "/SHARON/ " +
                                 "/SHEBA/ " +
                                 "/SHELOMO/ /SHEM/ " +
                                 "/SHIMEON/ " +
                                 "/SHU/ " +
                                 "/SIDNEY/ /SYDNEY/ " +
                                 "/SIFIYE/ " +
                                 "/SIGFRIDO/ " +
                                 "/SILVANO/ /SILVERIO/ /SILVESTRE/ /SILVINO/ /SILVIO/ /SILVIO/ /SILUIUS/ " +
                                 "/SIMEON/ /SIMON/ /SIMPLICIO/ " +
                                 "/SINESIO/ " +
                                 "/SINFORIANO/ /SINFOROSO/ " +
                                 "/SIRO/ " +
                                 "/SIXTO/ " +
                                 "/SNEFERU/ " +
                                 "/SOBK/ " +
                                 "/SOCRATES/ " +
                                 "/SOFANOR/ /SOFOCLES/ " +
                                 "/SOLANO/ " +
                                 "/SOMER/ /SOMERVILLE/ /SUMARVILLE/ /SOREN/ /SOREL/ /SORRELL/ " +
                                 "/SOTERO/ " +
                                 "/STANISLOV/ /SLAVIK/ /STEFAN/ /STEPKA/ /STEPHEN/ " +
                                 "/STEFANO/ /SUDI/ /SUMNER/ " +
                                 "/TABARE/ /TABARE/ /TABARI/ " +
                                 "/TACIANO/ /TACIO/ " +
                                 "/TACITO/ " +
                                 "/TADEO/ " +
                                 "/TALBOT/ /TALEBOT/ /TALON/ " +
                                 "/TANCREDO/ " +
                                 "/TARIK/ " +
                                 "/TARQUINO/ " +
                                 "/TARSICIO/ " +
                                 "/TAU/ /TEARLACH/ " +
                                 "/TEHUTI/ " +
                                 "/TELEMACO/ " +
                                 "/TELFORD/ /TELFER/ /TAILLEFER/ /TELFOR/ /TELFOUR/ /TELMO/ /TEMAN/ " +
                                 "/TEO/ /TEOBALDO/ " +
                                 "/TEODORICO/ /TEODORO/ /TEODOSIO/ /TEOFILO/ " +
                                 "/TERAJ/ " +
                                 "/TEREMUN/ /TERENCIO/ " +
                                 "/THABIT/ /THIERY/ " +
                                 "/THIBAUD/ /TIBAULT/ " +
                                 "/THOTH/ /ASTENNU/ /THUTMOSE/ " +
                                 "/TIBERIO/ " +
                                 "/TIBURCIO/ /TICIANO/ /TIMOTEO/ " +
                                 "/TIRSO/ " +
                                 "/TITO/ " +
                                 "/TOBIAS/ /TOBIAS/ " +
                                 "/TOLENKA/ /TOLYA/ " +
                                 "/TOSYA/ /TUSYA/ " +
                                 "/TOMAS/ /TOMAS/ /TOMMASO/ " +
                                 "/TONATIUH/ " +
                                 "/TOR/ " +
                                 "/TORCUATO/ /TORIBIO/ " +
                                 "/TOUFIC/ /TUFIC/ " +
                                 "/TOUSSAINT/ " +
                                 "/TRAFUL/ " +
                                 "/TRANSITO/ " +
                                 "/TRAVERS/ " +
                                 "/TRAVIS/ " +
                                 "/TRINIDAD/ " +
                                 "/TRISTAN/ " +
                                 "/TROFIMOFF/ " +
                                 "/TUBAL/ " +
                                 "/TROY/ " +
                                 "/TROYES/ " +
                                 "/TSEKANI/ " +
                                 "/TULIO/ " +
                                 "/TUM/ " +
                                 "/TUMAINI/ " +
                                 "/TUPAC/ " +
                                 "/TURNER/ " +
                                 "/TUTANKHAMUN/ " +
                                 "/TYPHON/ " +
                                 "/TYSON/ " +
                                 "/TYEIS/ " +
                                 "/UBAID/ " +
                                 "/UBALDO/ " +
                                 "/UFA/ " +
                                 "/UGO/ " +
                                 "/ULISES/ " +
                                 "/ULRICO/ " +
                                 "/UMI/ " +
                                 "/UNIKA/ " +
                                 "/UR/ " +
                                 "/UR-ATUM/ " +
                                 "/URBANO/ " +
                                 "/URI/ " +
                                 "/URIA/ " +
                                 "/URIEL/ " +
                                 "/URSO/ " +
                                 "/USI/ " +
                                 "/UTHMAN/ " +
                                 "/UZI/ " +
                                 "/UZZIEL/ " +
                                 "/VACHEL/ " +
                                 "/VADEN/ /VAIL/ /VAYLE/ " +
                                 "/VALARICO/ " +
                                 "/VALDEMAR/ /WALDEMAR/ " +
                                 "/VALDO/ " +
                                 "/VALENTIN/ /VALENTINO/ /VALERIO/ " +
                                 "/VALERIANO/ /VALERIK/ /VALERII/ /VALERIO/ " +
                                 "/VALFREDO/ " +
                                 "/VALIANT/ /VALLIS/ /VALLOIS/ " +
                                 "/VANECHKA/ /VANYUSHA/ " +
                                 "/VARDEN/ /VARDAN/ /VARDON/ /VERDDUN/ " +
                                 "/VASSILY/ /VASSI/ /VASYA/ /VAS/ /VASILII/ " +
                                 "/VENANCIO/ /VENCESLAO/ /WENCESLAO/ " +
                                 "/VENTURA/ " +
                                 "/VERNEY/ /VERNAY/ /VERNON/ " +
                                 "/VERRILL/ /VEREL/ /VERRALL/ /VERRELL/ /VERYL/ " +
                                 "/VESPASIANO/ " +
                                 "/VICENTE/ " +
                                 "/VICK/ /VIC/ /VICQ/ " +
                                 "/VICTOR/ " +
                                 "/VICTORIANO/ /VICTORINO/ /VICTORIO/ " +
                                 "/VIDAL/ " +
                                 "/VINCENZIO/ /VITTORIO/ " +
                                 "/VITO/ " +
                                 "/VIRGILIO/ " +
                                 "/VITAL/ " +
                                 "/VITENKA/ /VIKTOR/ " +
                                 "/VITO/ /VLADIMIR/ /VLADIMIRO/ /VLADIMIRO/ /VLADISLAV/ /VLADIK/ /VYACHESLAV/ " +
                                 "/VLADMIR/ /VLADMIRI/ /VLADSISLAS/ /VOLODYA/ /VLADYA/ " +
                                 "/WADIH/ /WAFIC/ " +
                                 "/WALBERTO/ /WALDO/ /WALTER/ /WAMUKOTA/ /WARRANE/ /WERNER/ " +
                                 "/WILFREDO/ /WILLIAM/ /WILSON/ " +
                                 "/WYATT/ /WIATT/ " +
                                 "/XARLES/ /XAVIER/ /XOCHTIL/ " +
                                 "/YAEL/ /YAFEU/ /YAGO/ /YAHYA/ /YAKOV/ /YAREMKA/ /YERIK/ /YASHA/ /YERMOLAY/ /YURI/ /YURII/ /YURIK/ " +
                                 "/YURA/ /YUROCHKA/ " +
                                 "/YAMIL/ /YAZID/ /YIHAD/ /YOUNES/ /YUNES/ /YVES/ /YVON/ /YVET/ " +
                                 "/ZABULON/ /ZACARIAS/ /ZADOC/ /ZAH/ /ZAHUR/ /ZAID/ /ZIYAD/ /ZAQUEO/ " +
                                 "/ZDENEK/ /ZEBADIA/ /ZEBULUN/ /ZEDEQUIAS/ /ZENON/ " +
                                 "/ZERBINO/ /ZHENECHKA/ /ZHENYA/ /ZHORAH/ /ZORYA/ " +
                                 "/ZIVEN/ /ZIVON/ /ZIMRI/ /ZOEL/ " +
                                 "/ZOILO/ /ZUBERI/";

            // Female names in the same /NAME/ format. Some words are in both name strings, or in a
            // name string and the surname string of EsUnApellido; CRUZ, for example, is in all
            // three. A word can therefore test true as both a first name and a surname, and the
            // bool result does not say which string matched.
            string lsNombresMujeres = "/AALIS/ /ABBI/ /ABBY/ /ABDULIA/ /ABELARDA/ /ABERFA/ /ABERTHA/ /ABI/ /ABIAH/ /ABIDAN/ " +
                                      "/ABIEL/ " +
                                      "/ABIGAIL/ /ABIGAIL/ " +
                                      "/ABIR/ " +
                                      "/ABIRAM/ /ABISHAI/ " +
                                      "/ABRIL/ /ABRIL/ " +
                                      "/ADA/ /ADABELLA/ /ADAIN/ /ADALCIRA/ /ADALGISA/ /ADALGISA/ /ADALHEIDIS/ /ADALIA/ /ADALINA/ /ADALUZ/ " +
                                      "/ADARA/ /ADAYA/ " +
                                      "/ADDA/ /ADDFWYN/ /ADDIEN/ /ADDIENA/ " +
                                      "/ADELA/ /ADELAIDA/ /ADELFA/ /ADELGUNDA/ /ADELIA/ /ADELINA/ /ADELINDA/ /ADELMA/ /ADELMA/ " +
                                      "/ADELMIRA/ " +
                                      "/ADELVINA/ " +
                                      "/ADENA/ /ADENYDD/ " +
                                      "/ADILIA/ /ADINA/ /ADINA/ " +
                                      "/ADNA/ " +
                                      "/ADOLFA/ " +
                                      "/ADONIA/ " +
                                      "/ADORACION/ " +
                                      "/ADRIA/ /ADRIANA/ /ADRIANA/ " +
                                      "/ADYNA/ " +
                                      "/AELWYD/ " +
                                      "/AERWYNA/ " +
                                      "/AFRA/ /AFREDA/ /AFRICA/ " +
                                      "/AFRODITA/ " +
                                      "/AFTON/ " +
                                      "/AGAFIA/ " +
                                      "/AGAPITA/ /AGAPITA/ " +
                                      "/AGAR/ /AGATA/ " +
                                      "/AGEDA/ " +
                                      "/AGLAE/ /AGLAIA/ " +
                                      "/AGNES/ /AGNESSA/ /AGNUS/ " +
                                      "/AGOSTINA/ " +
                                      "/AGRIPINA/ " +
                                      "/AGUEDA/ " +
                                      "/AGUSTINA/ " +
                                      "/AIDA/ /AIDA/ /AIDA/ /AIDE/ /AIDEE/ /AIDEE/ " +
                                      "/AILEN/ /AILIN/ /AILLEN/ /AIME/ /AIMEE/ " +
                                      "/AINARA/ " +
                                      "/AISHA/ " +
                                      "/AISLEY/ " +
                                      "/AIXA/ " +
                                      "/AKILA/ /AKILINA/ " +
                                      "/ALADINA/ " +
                                      "/ALANA/ /ALANA/ " +
                                      "/ALBA/ /ALBANA/ " +
                                      "/ALBERTA/ /ALBERTINA/ /ALBINA/ /ALBINA/ " +
                                      "/ALCIRA/ " +
                                      "/ALDA/ /ALDA/ /ALDANA/ " +
                                      "/ALEF/ " +
                                      "/ALEGRA/ /ALEGRIA/ " +
                                      "/ALEJA/ /ALEJANDRA/ /ALEJANDRINA/ " +
                                      "/ALEKSANDRA/ " +
                                      "/ALETH/ " +
                                      "/ALEXANDRA/ /ALEXIA/ " +
                                      "/ALFA/ /ALFA/ " +
                                      "/ALFILDA/ " +
                                      "/ALFONSINA/ " +
                                      "/ALFREDA/ " +
                                      "/ALICIA/ /ALICIA/ " +
                                      "/ALIDA/ " +
                                      "/ALINA/ " +
                                      "/ALISA/ " +
                                      "/ALLA/ /ALLOCHKA/ " +
                                      "/ALMA/ " +
                                      "/ALMIRA/ /ALMUDENA/ " +
                                      "/ALODIA/ " +
                                      "/ALONSA/ " +
                                      "/ALTAGRACIA/ " +
                                      "/ALTAIR/ " +
                                      "/ALTAMIRA/ " +
                                      "/ALTEA/ " +
                                      "/ALVA/ /ALVINA/ " +
                                      "/AMA/ /AMADA/ /AMADEA/ " +
                                      "/AMADIS/ " +
                                      "/AMAL/ " +
                                      "/AMALIA/ /AMALIA/ /AMALIJI/ " +
                                      "/AMALSINDA/ " +
                                      "/AMANCAI/ " +
                                      "/AMANCAY/ " +
                                      "/AMANCIA/ " +
                                      "/AMANDA/ " +
                                      "/AMANIA/ " +
                                      "/AMAPOLA/ " +
                                      "/AMARANTA/ " +
                                      "/AMARIA/ " +
                                      "/AMARILIA/ /AMARILIS/ " +
                                      "/AMARILLA/ " +
                                      "/AMATA/ " +
                                      "/AMATISTA/ " +
                                      "/AMAYA/ " +
                                      "/AMAZONA/ " +
                                      "/AMBAR/ /AMBROSIA/ " +
                                      "/AMELIA/ " +
                                      "/AMERICA/ " +
                                      "/AMINA/ " +
                                      "/AMINTA/ " +
                                      "/AMIRA/ " +
                                      "/AMIRAM/ " +
                                      "/AMNERIS/ " +
                                      "/AMPARO/ " +
                                      "/AMSER/ " +
                                      "/AMUNET/ " +
                                      "/ANA/ /ANA/ " +
                                      "/ANABEL/ /ANABELLA/ " +
                                      "/ANACAONA/ " +
                                      "/ANACLETA/ " +
                                      "/ANAHI/ " +
                                      "/ANAIS/ " +
                                      "/ANALIA/ /ANALIRIA/ " +
                                      "/ANAN/ /ANAN/ " +
                                      "/ANANI/ " +
                                      "/ANASTASIA/ " +
                                      "/ANAT/ " +
                                      "/ANATILDE/ " +
                                      "/ANATOLIA/ " +
                                      "/ANAYANCE/ " +
                                      "/ANDREA/ /ANDREA/ " +
                                      "/ANDREINA/ " +
                                      "/ANDROMACA/ " +
                                      "/ANDRONICA/ " +
                                      "/ANECHKA/ " +
                                      "/ANELIDA/ /ANELINA/ /ANELISA/ " +
                                      "/ANEMONA/ " +
                                      "/ANFITRITA/ " +
                                      "/ANGELA/ /ANGELES/ /ANGELICA/ /ANGELINA/ /ANGHARAD/ /ANGHARD/ /ANGUSTIAS/ " +
                                      "/ANICETA/ " +
                                      "/ANILDA/ " +
                                      "/ANIPPE/ " +
                                      "/ANITCHKA/ " +
                                      "/ANNA/ /ANNA/ " +
                                      "/ANSELMA/ " +
                                      "/ANTEA/ " +
                                      "/ANTIFONA/ /ANTIGONA/ " +
                                      "/ANTOLINA/ " +
                                      "/ANTONELLA/ /ANTONIA/ /ANTONIETA/ /ANTONINA/ " +
                                      "/ANUNCIACION/ " +
                                      "/ANYA/ " +
                                      "/APARICIA/ " +
                                      "/APIA/ " +
                                      "/APOLINARIA/ " +
                                      "/APOLONIA/ " +
                                      "/APRILIS/ " +
                                      "/APULEYA/ " +
                                      "/AQUILINA/ " +
                                      "/ARA/ /ARA/ " +
                                      "/ARABELA/ " +
                                      "/ARACELI/ /ARACELIS/ " +
                                      "/ARAGONTA/ " +
                                      "/ARANZAZU/ " +
                                      "/ARBOGASTA/ " +
                                      "/ARCADIA/ " +
                                      "/ARCELIA/ /ARCHIBALDA/ " +
                                      "/ARDELIA/ " +
                                      "/ARGEL/ /ARGELIA/ /ARGENEA/ /ARGENTINA/ /ARGIMIRA/ /ARGLWYDDES/ /ARGOEL/ /ARGRAFF/ " +
                                      "/ARIA/ /ARIADNA/ /ARIAL/ /ARIAN/ /ARIANA/ /ARIANA/ /ARIANRHOD/ /ARIELA/ /ARIETTA/ /ARIETTE/ " +
                                      "/ARKADINA/ " +
                                      "/ARLAIS/ /ARLENE/ " +
                                      "/ARMANDA/ /ARMANDINA/ /ARMES/ /ARMIDA/ /ARMINDA/ " +
                                      "/ARNULFA/ " +
                                      "/ARTAITH/ /ARTEMIA/ /ARTEMISA/ /ARTHES/ " +
                                      "/ARWYDD/ " +
                                      "/ASELA/ /ASENKA/ " +
                                      "/ASGRE/ " +
                                      "/ASHLEY/ " +
                                      "/ASIA/ /ASPASIA/ /ASTARTE/ /ASTERIA/ /ASTRA/ /ASTRID/ /ASTRYD/ " +
                                      "/ASUNCION/ " +
                                      "/ATALA/ /ATANASIA/ /ATENEA/ /ATGAS/ /ATICA/ /ATILIA/ " +
                                      "/ATOCHA/ " +
                                      "/AUDA/ /AUDREY/ " +
                                      "/AUGUSTA/ /AURA/ /AUREA/ /AURELIA/ /AURISTELA/ /AURORA/ /AURORA/ " +
                                      "/AUSET/ " +
                                      "/AUSTRIA/ " +
                                      "/AUXILIADORA/ " +
                                      "/AVA/ /AVDOTYA/ /AVELINA/ /AVERIL/ /AVERYL/ /AVRIL/ /AVRY/ " +
                                      "/AWEL/ " +
                                      "/AYELEN/ /AYLEN/ /AYLIN/ " +
                                      "/AZALEA/ " +
                                      "/AZIZA/ " +
                                      "/AZUCENA/ /AZUCENA/ " +
                                      "/AZUL/ " +
                                      "/BABY/ " +
                                      "/BAHITI/ " +
                                      "/BALBINA/ " +
                                      "/BALDOMERA/ " +
                                      "/BALDUINA/ " +
                                      "/BANON/ " +
                                      "/BARBARA/ " +
                                      "/BARTOLA/ " +
                                      "/BASILIA/ /BASTET/ " +
                                      "/BATILDE/ " +
                                      "/BAT-SHEBA/ " +
                                      "/BAUDILIA/ " +
                                      "/BEATA/ /BEATRIX/ /BEATRIZ/ " +
                                      "/BEGONIA/ /BEGOÑA/ /BEGOÑA/ " +
                                      "/BELEN/ /BELINDA/ /BELINDA/ /BELISA/ /BELISARIA/ /BELKIS/ /BELLA/ /BELLA/ " +
                                      "/BENEDICTA/ /BENIGNA/ /BENILDA/ " +
                                      "/BENITA/ " +
                                      "/BENJAMINA/ " +
                                      "/BENNU/ " +
                                      "/BERENGARIA/ /BERENICE/ /BERILA/ " +
                                      "/BERNA/ /BERNABELA/ /BERNARDA/ /BERNARDITA/ " +
                                      "/BERTA/ /BERTA/ /BERTH/ /BERTHOG/ /BERTILDA/ /BERTOLDA/ " +
                                      "/BETANIA/ " +
                                      "/BETIA/ /BETIANA/ /BETINA/ /BETSABE/ /BETTINA/ /BETTY/ /BETULIA/ /BETZABE/ " +
                                      "/BEULA/ " +
                                      "/BEVERLEY/ /BEVERLY/ " +
                                      "/BIANCA/ " +
                                      "/BIBIANA/ " +
                                      "/BIENVENIDA/ " +
                                      "/BIRDIE/ /BIRDY/ " +
                                      "/BLANCA/ /BLANDINA/ /BLASINA/ /BLENDA/ /BLESSING/ /BLETSUNG/ /BLISS/ /BLITHE/ /BLITHS/ " +
                                      "/BLODWEN/ /BLODWYN/ " +
                                      "/BLOSSOM/ /BLOSTM/ " +
                                      "/BLYTHE/ /BOHDANA/ " +
                                      "/BOLIVIA/ /BOLONIA/ " +
                                      "/BONA/ /BONFILIA/ " +
                                      "/BONIE/ " +
                                      "/BONIFACIA/ /BONIFACIA/ " +
                                      "/BONNIE/ /BONNY/ " +
                                      "/BRAITH/ " +
                                      "/BRANGWEN/ /BRANGWY/ " +
                                      "/BRANWEN/ /BRANWENN/ " +
                                      "/BRAULIA/ " +
                                      "/BREGUS/ " +
                                      "/BRENDA/ " +
                                      "/BRIALLAN/ " +
                                      "/BRIGIDA/ /BRIGITTE/ " +
                                      "/BRILLANA/ " +
                                      "/BRON/ /BRONWEN/ /BRONWYN/ " +
                                      "/BROOKE/ " +
                                      "/BRUNA/ /BRUNELA/ /BRUNELLA/ /BRUNILDA/ " +
                                      "/BUDDUG/ " +
                                      "/BUENAVENTURA/ " +
                                      "/CADENA/ /CADI/ /CADWYN/ /CADYNA/ " +
                                      "/CAETHES/ /CAFELL/ " +
                                      "/CALIOPE/ /CALIOPE/ " +
                                      "/CALISTENA/ " +
                                      "/CALIXTA/ " +
                                      "/CALVINA/ " +
                                      "/CAMELIA/ " +
                                      "/CAMILA/ /CAMILA/ " +
                                      "/CANCIANA/ " +
                                      "/CANDELA/ /CANDELARIA/ /CANDELARIA/ " +
                                      "/CANDIDA/ " +
                                      "/CANELA/ " +
                                      "/CANIAD/ " +
                                      "/CANUTA/ " +
                                      "/CARA/ " +
                                      "/CARALAMPIA/ " +
                                      "/CARIDAD/ /CARINA/ /CARISA/ /CARLA/ /CARLOTA/ /CARMELA/ /CARMEN/ /CARMEN/ /CARMINA/ /CARMINE/ " +
                                      "/CARMITA/ /CARMYA/ " +
                                      "/CAROL/ /CAROLA/ /CAROLINA/ /CAROLINA/ /CAROLINE/ /CAROLYN/ /CARON/ /CARRIE/ " +
                                      "/CASANDRA/ /CASANDRA/ " +
                                      "/CASIANA/ /CASILDA/ /CASIMIRA/ /CASSANDRA/ " +
                                      "/CASTA/ " +
                                      "/CASTALIA/ " +
                                      "/CATALINA/ /CATALINA/ " +
                                      "/CATH/ " +
                                      "/CATRIN/ " +
                                      "/CAYETANA/ " +
                                      "/CECILIA/ /CECILIA/ " +
                                      "/CEFERINA/ " +
                                      "/CELEDONIA/ " +
                                      "/CELERINA/ " +
                                      "/CELESTE/ " +
                                      "/CELIA/ /CELIFLORA/ /CELINA/ /CELMIRA/ " +
                                      "/CELSA/ " +
                                      "/CENOBIA/ " +
                                      "/CENTOLA/ " +
                                      "/CERI/ /CERIDWEN/ " +
                                      "/CESARE/ /CESAREA/ /CESARINA/ " +
                                      "/CHARIS/ " +
                                      "/CHARLOTTA/ /CHARMAINE/ " +
                                      "/CHARO/ " +
                                      "/CHELSEA/ " +
                                      "/CHEPA/ /CHEREZADA/ /CHIARA/ /CHILA/ " +
                                      "/CHIONE/ " +
                                      "/CHLODHILDE/ " +
                                      "/CIBELES/ /CIELO/ /CIM/ /CIMBERLEIGH/ /CINTHIA/ /CINTIA/ /CINTIA/ /CIPRIANA/ " +
                                      "/CIRA/ /CIRA/ /CIRCE/ /CIRENIA/ /CIRIACA/ /CIRILA/ /CIRILA/ /CIRINEA/ " +
                                      "/CITLALLI/ /CITLALLINAHUATL/ " +
                                      "/CLARA/ /CLARA/ " +
                                      "/CLARABELLA/ /CLARESTA/ /CLARIBEL/ /CLARISA/ " +
                                      "/CLAUDIA/ /CLAUDIA/ /CLAUDINA/ " +
                                      "/CLE/ " +
                                      "/CLEANTHA/ " +
                                      "/CLELIA/ " +
                                      "/CLEMENCIA/ " +
                                      "/CLEMENTINA/ /CLEO/ /CLEOFE/ /CLEOPATRA/ /CLEOPATRA/ " +
                                      "/CLETA/ /CLEVA/ " +
                                      "/CLIDE/ /CLIDIA/ /CLIMACA/ /CLIMENA/ /CLIO/ /CLIO/ /CLITIA/ " +
                                      "/CLODOMIRA/ /CLODOVEA/ " +
                                      "/CLOE/ /CLOEDEL/ " +
                                      "/CLORINDA/ " +
                                      "/CLOTILDE/ " +
                                      "/CODI/ /CODIE/ /CODY/ " +
                                      "/COINTA/ " +
                                      "/COLETA/ /COLOMBA/ /COLOMBIA/ /COLOMBINA/ " +
                                      "/CONCEPCION/ /CONCEPCION/ " +
                                      "/CONCORDIA/ " +
                                      "/CONRADA/ " +
                                      "/CONSTANTINA/ /CONSTANZA/ " +
                                      "/CONSUELO/ /CONSUELO/ /CONSUELO/ " +
                                      "/CORA/ " +
                                      "/CORAL/ " +
                                      "/CORDELIA/ /CORDELIA/ " +
                                      "/CORINA/ /CORINA/ " +
                                      "/CORISANDA/ " +
                                      "/CORLISS/ " +
                                      "/CORNELIA/ " +
                                      "/COROMOTO/ " +
                                      "/CORONA/ " +
                                      "/CORSEN/ " +
                                      "/COVADONGA/ " +
                                      "/CRAGEN/ /CREIDDYLAD/ " +
                                      "/CRESCENCIA/ " +
                                      "/CRIMILDA/ " +
                                      "/CRISANTA/ /CRISOGONA/ /CRISPINA/ /CRISPINA/ " +
                                      "/CRISTINA/ /CRISTOBALINA/ " +
                                      "/CRUZ/ " +
                                      "/CUCUFATA/ " +
                                      "/CUNEGUNDA/ " +
                                      "/CUSTODIA/ " +
                                      "/CWEN/ /CYM/ /CYMBERLY/ /CYMREIGES/ /CYNBURLEIGH/ /CYNE/ /CYNEBURHLEAH/ " +
                                      "/DAEL/ /DAERE/ /DAESGESAGE/ " +
                                      "/DAFNE/ " +
                                      "/DAILA/ " +
                                      "/DAIRA/ " +
                                      "/DAISY/ " +
                                      "/DALE/ " +
                                      "/DALIA/ /DALILA/ /DALILA/ " +
                                      "/DALMA/ /DALMACIA/ /DALMARA/ " +
                                      "/DAMARIS/ " +
                                      "/DAMIANA/ /DAMIRA/ " +
                                      "/DANA/ /DANAE/ " +
                                      "/DANIELA/ /DANILA/ " +
                                      "/DARA/ /DARIA/ /DARLENE/ /DARYL/ /DASHA/ /DAYLE/ " +
                                      "/DEBORA/ /DEBORA/ /DEBORAH/ /DEBRA/ " +
                                      "/DECIA/ " +
                                      "/DEE/ " +
                                      "/DEIDAMIA/ /DEIFILIA/ " +
                                      "/DELFINA/ /DELFINA/ " +
                                      "/DELIA/ /DELIA/ /DELICIA/ " +
                                      "/DELMA/ /DELMIRA/ /DEMETRIA/ /DENIS/ /DEODATA/ /DEOGRACIAS/ /DEONILDE/ " +
                                      "/DERA/ /DERWEN/ " +
                                      "/DESDEMONA/ " +
                                      "/DESIDERIA/ /DESIDERIA/ /DESIREE/ " +
                                      "/DEVORA/ " +
                                      "/DEYANIRA/ " +
                                      "/DIAMANTINA/ " +
                                      "/DIANA/ /DIANORA/ /DICRA/ /DIERDRE/ " +
                                      "/DIFYR/ " +
                                      "/DIGNA/ " +
                                      "/DIL/ /DILL/ /DILLY/ /DILYS/ /DIMITRA/ " +
                                      "/DINA/ /DINORA/ /DINORAH/ " +
                                      "/DIONE/ " +
                                      "/DIONISIA/ /DIONISIA/ " +
                                      "/DIRCE/ " +
                                      "/DIVA/ " +
                                      "/DOLLY/ /DOLORES/ /DOLORES/ " +
                                      "/DOMINGA/ " +
                                      "/DOMINICA/ /DOMINIKA/ /DOMINIQUE/ " +
                                      "/DOMITILA/ " +
                                      "/DONA/ " +
                                      "/DONATA/ /DONINA/ " +
                                      "/DONOSA/ " +
                                      "/DORA/ /DORCAS/ " +
                                      "/DORINA/ /DORIS/ " +
                                      "/DOROTEA/ " +
                                      "/DRYSI/ " +
                                      "/DU/ " +
                                      "/DULCE/ /DULCINEA/ /DULCINEA/ " +
                                      "/DULIA/ " +
                                      "/DUNYASHA/ /DUSCHA/ " +
                                      "/DYLIS/ /DYLLIS/ " +
                                      "/EADDA/ /EADGYTH/ /EADMUND/ /EADWINE/ /EARLENE/ /EARNA/ /EARNESTYNA/ /EARRIC/ /EARTHA/ /EARWINE/ /EARWYN/ /EARWYNA/ /EASTER/ /EASTRE/ " +
                                      "/EATHELIN/ /EATHELYN/ " +
                                      "/EBE/ /EBER/ /EBRILL/ " +
                                      "/ECHIDNA/ " +
                                      "/EDA/ /EDA/ " +
                                      "/EDDA/ " +
                                      "/EDE/ /EDELBURGA/ /EDELIA/ /EDELIRA/ /EDELMA/ /EDELMIRA/ /EDELMIRA/ /EDEN/ /EDESIA/ " +
                                      "/EDGARDA/ " +
                                      "/EDILBERTA/ /EDILIA/ /EDILMA/ /EDINA/ " +
                                      "/EDIT/ /EDITA/ /EDITA/ /EDITH/ /EDITH/ " +
                                      "/EDLEN/ /EDLIN/ /EDLYN/ " +
                                      "/EDMANDA/ /EDMONDA/ /EDMUNDA/ /EDMUNDA/ " +
                                      "/EDNA/ " +
                                      "/EDRA/ /EDREA/ " +
                                      "/EDUARDA/ /EDUARDA/ " +
                                      "/EDURNE/ /EDUVIGES/ /EDUVIGIS/ /EDVINA/ " +
                                      "/EDWINA/ /EDYTH/ " +
                                      "/EFA/ " +
                                      "/EFERHILD/ /EFERHILDA/ " +
                                      "/EFIGENIA/ /EGBERTA/ /EGBERTINA/ /EGBERTINE/ /EGBERTYNE/ /EGDA/ /EGERIA/ /EGIDIA/ " +
                                      "/EGLANTINA/ /EGLE/ " +
                                      "/EHEUBRYD/ " +
                                      "/EIRA/ " +
                                      "/EKATERINA/ " +
                                      "/ELA/ /ELADIA/ /ELBA/ /ELBERTA/ /ELBERTE/ /ELBERTINA/ /ELBERTINE/ /ELBERTYNA/ /ELCIRA/ /ELDA/ /ELDA/ /ELECTRA/ " +
                                      "/ELEN/ /ELENA/ /ELEODORA/ /ELEONOR/ /ELEONORA/ /ELETHEA/ /ELETHIA/ /ELEUSIPA/ /ELEUTERIA/ " +
                                      "/ELFEGA/ /ELFIDA/ /ELFREDA/ /ELFRIDA/ /ELFRIEDA/ " +
                                      "/ELGA/ " +
                                      "/ELIA/ /ELIANA/ /ELIANE/ /ELIDA/ /ELIDA/ /ELIGIA/ /ELINA/ /ELINDA/ /ELIODORA/ /ELISA/ /ELISABET/ /ELISABETH/ /ELISEA/ /ELISHEBA/ /ELIZABETH/ " +
                                      "/ELLA/ /ELLA/ /ELLE/ /ELLYLW/ " +
                                      "/ELMA/ /ELMIRA/ /ELMIRA/ /ELMYRA/ /ELODIA/ /ELODIA/ /ELOINA/ /ELOISA/ " +
                                      "/ELPIDIA/ " +
                                      "/ELSA/ /ELSA/ " +
                                      "/ELTHIA/ " +
                                      "/ELVA/ /ELVA/ /ELVENA/ /ELVIA/ /ELVIA/ /ELVIE/ /ELVINA/ /ELVIRA/ /ELVISA/ " +
                                      "/EMA/ /EMELIA/ /EMELINA/ /EMELINA/ /EMELINDA/ " +
                                      "/EMERENCIANA/ /EMERITA/ /EMERITA/ " +
                                      "/EMETERIA/ " +
                                      "/EMILIA/ /EMILIA/ /EMILIANA/ /EMILSE/ /EMIRA/ /EMMA/ " +
                                      "/EMNA/ " +
                                      "/EMPERATRIZ/ /EMPERATRIZ/ " +
                                      "/ENA/ /ENCARNACION/ /ENEDINA/ /ENEIDA/ /ENERSTINA/ /ENERSTYNE/ /ENEUAWG/ " +
                                      "/ENGRACIA/ " +
                                      "/ENID/ /ENID/ /ENIT/ /ENRHYDREG/ /ENRICA/ /ENRIQUETA/ /ENRIQUETA/ " +
                                      "/EPIFANIA/ " +
                                      "/ERDA/ /ERDUDVYL/ " +
                                      "/ERENDIRA/ " +
                                      "/ERES/ " +
                                      "/ERICA/ /ERICA/ /ERIKA/ /ERLEEN/ /ERLINDA/ " +
                                      "/ERMELINDA/ " +
                                      "/ERMENGARDA/ /ERMENGARDA/ " +
                                      "/ERMENILDA/ /ERMINTRUDA/ " +
                                      "/ERNA/ /ERNA/ " +
                                      "/ERNESTA/ /ERNESTINA/ /ERNESTINE/ " +
                                      "/EROSINA/ /ERTHA/ " +
                                      "/ERWINA/ /ERWYNA/ " +
                                      "/ESCOLASTICA/ /ESHE/ " +
                                      "/ESMERADA/ /ESMERALDA/ /ESPERANZA/ " +
                                      "/ESTEFANIA/ /ESTEFANIA/ " +
                                      "/ESTELA/ /ESTELA/ /ESTELINDA/ /ESTER/ /ESTERINA/ /ESTERVINA/ /ESTHER/ /ESTHER/ /ESTRELA/ /ESTRELLA/ " +
                                      "/ESYLLT/ /ESZTER/ " +
                                      "/ETAINA/ /ETEL/ /ETELBURGA/ /ETELINDA/ /ETELVINA/ /ETELVINA/ /ETERIA/ /ETHEL/ /ETHEL/ /ETILKA/ " +
                                      "/EUDA/ /EUDOCIA/ /EUDOSIA/ /EUDOXIA/ /EUFEMIA/ /EUFONIA/ /EUFRASIA/ /EUFROSINA/ /EUGENIA/ /EULALIA/ /EULALIA/ /EULOGIA/ /EULOGIA/ /EUMELIA/ " +
                                      "/EUNICE/ /EUPORIA/ /EURIDICE/ /EURIDICE/ /EURNEID/ /EUROLWYN/ /EUSEBIA/ /EUSEBIA/ /EUSTAQUIA/ /EUSTASIA/ /EUTALIA/ /EUTERPE/ /EUTIMIA/ /EUTIQUIA/ /EUTROPIA/ " +
                                      "/EVA/ /EVANGELINA/ /EVARISTA/ /EVELIA/ /EVELINA/ /EVELINA/ /EVELYN/ /EVGENIA/ /EVODIA/ " +
                                      "/EXALTACION/ /EXPEDITA/ /EXPOSITA/ " +
                                      "/EYEN/ /EYSLK/ " +
                                      "/FABIA/ /FABIANA/ /FABIOLA/ " +
                                      "/FABRICIA/ " +
                                      "/FACUNDA/ " +
                                      "/FAITH/ /FAITHE/ " +
                                      "/FANNY/ /FARIA/ /FARIDA/ /FATIMA/ /FAUSTA/ /FAYRE/ /FAYTH/ " +
                                      "/FE/ /FE/ /FEBE/ /FEBRONIA/ /FEDERICA/ /FEDORA/ /FEDRA/ /FELABEORHT/ " +
                                      "/FELBERTA/ /FELICIA/ /FELICIDAD/ /FELICITAS/ /FELIPA/ /FELISA/ /FEMI/ /FEODORA/ /FERMINA/ /FERN/ /FERNANDA/ /FERNANDA/ " +
                                      "/FFANCI/ /FFRAID/ " +
                                      "/FIDELA/ /FIDELIA/ /FIDENCIA/ /FIFI/ /FILADELFIA/ /FILANDRA/ /FILBERTA/ /FILEMONA/ /FILIBERTA/ /FILIS/ /FILOMELA/ /FILOMENA/ /FILOTEA/ " +
                                      "/FINA/ " +
                                      "/FIONA/ /FIORELLA/ " +
                                      "/FLAMINIA/ /FLAVIA/ /FLERIDA/ /FLETA/ " +
                                      "/FLOR/ /FLORA/ /FLORA/ /FLORENCIA/ /FLORENT/ /FLORENTIUS/ /FLORIANA/ /FLORINDA/ /FLYTA/ /FONDA/ " +
                                      "/FORTUNA/ /FORTUNATA/ " +
                                      "/FRANCA/ /FRANCISCA/ /FREDA/ /FREDEGUNDA/ /FREDEGUNDA/ /FREDERIKA/ /FREDESVINDA/ /FREDESVINDA/ " +
                                      "/FREYA/ /FRIDA/ /FRIDA/ /FRIDEBURGA/ /FRIDELIN/ " +
                                      "/FRINE/ /FROILANA/ " +
                                      "/FRUCTUOSA/ " +
                                      "/FUKAYNA/ " +
                                      "/FULGENCIA/ /FULVIA/ " +
                                      "/FUSCA/ " +
                                      "/GABINA/ /GABRIELA/ /GABRIELA/ " +
                                      "/GAIL/ /GALA/ /GALA/ /GALATEA/ /GALE/ /GALENKA/ /GALIA/ /GALINA/ /GALINE/ /GALYA/ " +
                                      "/GARAN/ " +
                                      "/GARDENIA/ /GASPARINA/ /GAUDENCIA/ /GAY/ /GAYLE/ " +
                                      "/GEA/ " +
                                      "/GELASIA/ /GEMA/ /GEMINIANA/ /GENEROSA/ /GENOVEVA/ /GENOVEVA/ " +
                                      "/GEORGIA/ /GEORGINA/ /GEORGINA/ " +
                                      "/GERALDINA/ /GERALDINE/ /GERANIO/ /GERARDA/ /GERASIMA/ /GERDA/ /GERMANA/ " +
                                      "/GERTRUDIS/ " +
                                      "/GERVASIA/ /GETULIA/ " +
                                      "/GIANNINA/ " +
                                      "/GIJS/ " +
                                      "/GILBERTA/ /GILDA/ /GILDA/ /GILDAN/ /GINA/ /GINA/ " +
                                      "/GINEBRA/ /GINES/ " +
                                      "/GIOCONDA/ /GIOVANNA/ " +
                                      "/GISELA/ /GISELA/ /GISELLE/ /GITHA/ " +
                                      "/GLAD/ /GLADDIE/ /GLADDY/ /GLADIS/ /GLADYS/ /GLADYS/ /GLAN/ /GLEDA/ /GLEN/ /GLENDA/ /GLENDA/ /GLENN/ /GLENYS/ " +
                                      "/GLICERIA/ " +
                                      "/GLORIA/ /GLORIANA/ /GLORIANE/ /GLORIANNA/ /GLYN/ /GLYN/ /GLYNIS/ /GLYNNIS/ " +
                                      "/GODGIFU/ " +
                                      "/GODIVA/ " +
                                      "/GODOFREDA/ " +
                                      "/GOEWIN/ " +
                                      "/GOLDA/ /GOLDIE/ /GOLDY/ " +
                                      "/GOLEUDDYDD/ " +
                                      "/GORASGWRN/ " +
                                      "/GORAWEN/ " +
                                      "/GORGONIA/ " +
                                      "/GRACE/ /GRACIA/ /GRACIA/ /GRACIANA/ /GRACIE/ /GRACIELA/ /GRACIELA/ /GRACILIA/ " +
                                      "/GREGORIA/ /GREGORINA/ " +
                                      "/GRETA/ /GRETEL/ /GRIMALDA/ /GRISEL/ /GRISELDA/ " +
                                      "/GUADALUPE/ " +
                                      "/GUALBERTA/ " +
                                      "/GUALTERIA/ " +
                                      "/GUDULA/ /GUENDOLEN/ /GUIDA/ " +
                                      "/GUILLERMINA/ /GUILLERMINA/ " +
                                      "/GUINEVERE/ /GUIOMAR/ " +
                                      "/GUMERSINDA/ /GUNDA/ /GUNDELINDA/ /GUNDENIA/ " +
                                      "/GUSTAVA/ " +
                                      "/GWAEDDAN/ " +
                                      "/GWANWYN/ " +
                                      "/GWEN/ /GWENABWY/ /GWENDA/ /GWENDOLEN/ /GWENDOLINA/ /GWENDOLINE/ " +
                                      "/GWENDOLYN/ /GWENER/ /GWENHWYVAR/ " +
                                      "/GWENLEDYR/ /GWENNALARCH/ " +
                                      "/GWLADYS/ " +
                                      "/GWYN/ /GWYNEDD/ /GWYNETH/ /GWYNNE/ " +
                                      "/GYLDA/ /GYLDAN/ " +
                                      "/GYTHA/ " +
                                      "/HABIBAH/ " +
                                      "/HADA/ " +
                                      "/HAIDE/ /HAIDEE/ /HAIDEE/ " +
                                      "/HALFRITH/ " +
                                      "/HALFRYTA/ " +
                                      "/HALIG/ " +
                                      "/HALIMA/ " +
                                      "/HALLFRITA/ " +
                                      "/HANNAH/ /HANNAH/ " +
                                      "/HAQIKAH/ " +
                                      "/HASINA/ " +
                                      "/HATHOR/ /HATHOR-SAKMET/ /HATSHEPSUT/ " +
                                      "/HAYDE/ /HAYDEE/ /HAYLEY/ " +
                                      "/HAZEL/ " +
                                      "/HEALLFRITH/ " +
                                      "/HEBE/ /HEDA/ /HEDDA/ /HEIDI/ /HEIDI/ /HELAH/ /HELDA/ /HELENA/ /HELENKA/ /HELGA/ /HELGA/ /HELI/ " +
                                      "/HELIA/ /HELIA/ /HELIANA/ /HELIODORA/ /HELOISA/ " +
                                      "/HELVECIA/ /HELVIA/ " +
                                      "/HERACLIA/ /HERCULANA/ /HERIBERTA/ /HERMELINDA/ /HERMENEGILDA/ /HERMILDA/ /HERMINDA/ /HERMINIA/ /HERMINIA/ " +
                                      "/HERMIONE/ " +
                                      "/HERSILIA/ /HERTA/ /HERTHA/ /HERUNDINA/ " +
                                      "/HIGINIA/ /HILARIA/ /HILDA/ /HILDA/ /HILDEBRANDA/ /HILDEGARDA/ /HILDEGUNDA/ /HILMER/ " +
                                      "/HIPOLITA/ " +
                                      "/HLYNN/ " +
                                      "/HOLEA/ /HOLLY/ " +
                                      "/HOMERA/ /HONBRIA/ /HONBRIE/ /HONEY/ /HONORATA/ /HONORIA/ /HONORINA/ " +
                                      "/HOPE/ /HORACIA/ " +
                                      "/HORTENSIA/ " +
                                      "/HROTHBEORHTA/ /HROTHBERTA/ /HROTHBERTINA/ /HROTHNERTA/ " +
                                      "/HUMBELINA/ /HUNIG/ " +
                                      "/IAFA/ /IANINA/ /IARA/ /ICIAR/ /IDA/ /IDALIA/ /IDALINA/ " +
                                      "/IDARA/ /IDELIA/ /IDLA/ /IEDIDA/ /IFE/ /IFIG/ " +
                                      "/IFIGENIA/ /IFIGENIA/ " +
                                      "/IGNACIA/ " +
                                      "/ILDA/ /ILDE/ /ILDEFONSA/ /ILDEGUNDA/ " +
                                      "/ILEANA/ /ILEANA/ " +
                                      "/ILIA/ /ILONA/ /ILSE/ /ILUMINADA/ /IMELDA/ /INDALECIA/ /INDEG/ /INDIANA/ /INES/ /INGA/ /INGRID/ /INMACULADA/ /INOCENCIA/ " +
                                      "/IOLA/ /IONA/ /IRACEMA/ /IRAIDA/ /IRENA/ /IRENE/ /IRENE/ /IRENEA/ /IRIEL/ /IRINA/ /IRIS/ /IRIS/ /IRISA/ /IRMA/ /IRMIN/ /IRUPE/ " +
                                      "/IRVETTA/ /IRVETTE/ " +
                                      "/ISABEL/ /ISABEL/ /ISADORA/ /ISAURA/ /ISBERGA/ /ISELDA/ /ISIDORA/ /ISIDORA/ /ISIS/ /ISIS/ /ISMELDA/ /ISMENIA/ /ISOALD/ /ISOLD/ " +
                                      "/ISOLDA/ /ISOLDA/ /ISOLDE/ /ISOLINA/ " +
                                      "/ITALA/ /ITATAY/ /ITATI/ " +
                                      "/IVANA/ /IVANE/ /IVANNA/ /IVERNA/ /IVEY/ /IVON/ /IVONNE/ /IVONNE/ /IVY/ " +
                                      "/IZIAR/ " +
                                      "/JAANTJE/ " +
                                      "/JACARANDA/ " +
                                      "/JACINTA/ /JACOBA/ /JACOBINA/ /JACQUELINE/ " +
                                      "/JAEL/ " +
                                      "/JAIA/ /JAINE/ " +
                                      "/JAMILA/ /JAMILA/ " +
                                      "/JAN/ /JANA/ /JANE/ /JANE/ /JANET/ /JANETTA/ /JANETTE/ /JANICE/ /JANIE/ /JANINA/ /JANINA/ /JANINE/ /JANIS/ " +
                                      "/JANITA/ " +
                                      "/JANKA/ " +
                                      "/JANNE/ /JANS/ /JANSJE/ /JAVIER/ /JAVIERA/ /JAYNE/ " +
                                      "/JAZMIN/ /JEANETTE/ /JEANNETTE/ " +
                                      "/JEFTZIBA/ /JELENA/ /JENARA/ /JENDA/ /JENDAYI/ /JENIFER/ /JENNIFER/ /JENNY/ " +
                                      "/JERONIMA/ " +
                                      "/JERUSALEN/ " +
                                      "/JESICA/ /JESSICA/ /JESSICA/ /JESUSA/ /JEZABEL/ " +
                                      "/JIMENA/ " +
                                      "/JJUANITA/ " +
                                      "/JOAN/ /JOANA/ /JOANNA/ /JOAQUINA/ " +
                                      "/JOBA/ " +
                                      "/JOCELIN/ /JOCELYN/ /JOCELYN/ /JOCELYNE/ " +
                                      "/JOHANA/ /JOHANNA/ /JOKA/ /JONE/ /JORDANA/ /JORGELINA/ " +
                                      "/JOSCELINE/ /JOSCELYNE/ /JOSEF/ /JOSEFA/ /JOSEFINA/ " +
                                      "/JOVITA/ " +
                                      "/JUANA/ /JUANA/ /JUCUNDA/ " +
                                      "/JUDIT/ /JUDITH/ /JULIA/ /JULIANA/ /JULIETA/ /JUNO/ /JUSTA/ /JUSTINA/ /JUVENCIA/ /JUVENTA/ " +
                                      "/KAKRA/ /KALED/ /KAMILAH/ /KANIKA/ /KAREN/ /KARIN/ /KARINA/ " +
                                      "/KARLATEUTON/ " +
                                      "/KATARINA/ /KATHERINA/ /KATHERINA/ /KATIA/ /KATY/ " +
                                      "/KATYA/ /KATYENKA/ /KATYUSKA/ " +
                                      "/KEILA/ /KEKET/ /KELEMON/ /KELLY/ " +
                                      "/KEREN/ /KERRIE/ /KERRY/ /KEYLA/ /KHEPRI/ /KIEVE/ /KIGVA/ /KIM/ /KIMBERLY/ /KIMBRA/ /KIMBRO/ /KIMBROUGH/ /KIRA/ " +
                                      "/KIROCHKA/ " +
                                      "/KISA/ " +
                                      "/KISKA/ " +
                                      "/KISSA/ /KSANA/ " +
                                      "/KSANOCHKA/ " +
                                      "/LAETITIA/ /LAICA/ /LAILA/ /LAIS/ /LAKME/ /LANASSA/ /LANDELINA/ /LANDRADA/ /LAODAMIA/ /LAODICEA/ /LARA/ /LARA/ /LARISA/ /LARISSA/ " +
                                      "/LARK/ /LARKE/ " +
                                      "/LASSE/ /LASSIE/ " +
                                      "/LAUDELINA/ " +
                                      "/LAURA/ /LAUREANA/ /LAURENCIA/ " +
                                      "/LAVINIA/ " +
                                      "/LAYLA/ " +
                                      "/LEA/ /LEA/ /LEAH/ /LEANDRA/ " +
                                      "/LEDA/ /LEDA/ " +
                                      "/LEE/ " +
                                      "/LEIA/ /LEIGH/ /LEILA/ " +
                                      "/LELIA/ " +
                                      "/LENA/ " +
                                      "/LENUSYA/ " +
                                      "/LEOCADIA/ /LEOCRICIA/ /LEOMA/ /LEONARDA/ /LEONCIA/ /LEONELA/ /LEONILDA/ /LEONOR/ /LEONOR/ /LEONORA/ /LEOPOLDA/ /LEOPOLDINA/ /LESBIA/ " +
                                      "/LETICIA/ /LETICIA/ " +
                                      "/LEVENE/ /LEVINA/ /LEVYNA/ /LEY/ " +
                                      "/LIA/ /LIANA/ " +
                                      "/LIBERA/ /LIBERATA/ /LIBERTAD/ /LIBERTY/ /LIBIA/ /LIBITINA/ /LIBNA/ /LIBORIA/ " +
                                      "/LICIA/ " +
                                      "/LIDA/ /LIDIA/ /LIDIJA/ /LIDIYA/ " +
                                      "/LIGIA/ " +
                                      "/LILA/ /LILI/ /LILIA/ /LILIAN/ /LILIANA/ /LILIANA/ /LILIT/ /LILLIAN/ /LILYBET/ /LIN/ " +
                                      "/LINA/ " +
                                      "/LINDA/ /LINDA/ /LINDSAY/ /LINNE/ " +
                                      "/LIRIA/ " +
                                      "/LIS/ /LISA/ /LISANDRA/ /LISSA/ " +
                                      "/LITA/ /LIVIA/ /LIZ/ " +
                                      "/LLASS/ " +
                                      "/LLIDOCHKA/ " +
                                      "/LLINDSEY/ /LLONI/ " +
                                      "/LODEMA/ /LODIMA/ /LODYMA/ " +
                                      "/LOIDA/ /LOLA/ " +
                                      "/LONA/ " +
                                      "/LORELEY/ /LORENA/ /LORENZA/ /LORETA/ /LORETO/ " +
                                      "/LOTUS/ " +
                                      "/LOURDES/ " +
                                      "/LOV/ /LOVE/ " +
                                      "/LOWRI/ " +
                                      "/LUBIANA/ " +
                                      "/LUBMILLA/ " +
                                      "/LUCELIA/ " +
                                      "/LUCERO/ " +
                                      "/LUCIA/ /LUCIA/ /LUCIANA/ /LUCILA/ /LUCINA/ /LUCRECIA/ /LUCY/ " +
                                      "/LUDA/ " +
                                      "/LUDMILA/ /LUDMILA/ " +
                                      "/LUDOVICA/ " +
                                      "/LUISA/ " +
                                      "/LUISINA/ " +
                                      "/LUNA/ " +
                                      "/LUPE/ " +
                                      "/LUTGARDA/ " +
                                      "/LUZ/ " +
                                      "/LUZMELIA/ " +
                                      "/LYDIA/ " +
                                      "/LYN/ /LYNN/ " +
                                      "/LYSSA/ " +
                                      "/LYUBA/ " +
                                      "/LYUBOCHKA/ " +
                                      "/LYUBOV/ " +
                                      "/LYUDMILA/ " +
                                      "/MAAT/ " +
                                      "/MABEL/ /MABEL/ " +
                                      "/MABLI/ " +
                                      "/MACARENA/ /MACARENA/ " +
                                      "/MACARIA/ /MACLOVIA/ " +
                                      "/MACRA/ " +
                                      "/MAERTISA/ " +
                                      "/MAFALDA/ /MAFALDA/ " +
                                      "/MAGALI/ " +
                                      "/MAGDALENA/ /MAGDALENA/ " +
                                      "/MAGNA/ " +
                                      "/MAGNOLIA/ " +
                                      "/MAHLI/ " +
                                      "/MAIA/ /MAIDA/ " +
                                      "/MAIR/ /MAIRA/ " +
                                      "/MAITANE/ /MAITE/ /MAITENA/ /MAITENA/ " +
                                      "/MALAJI/ " +
                                      "/MALENA/ /MALI/ /MALISA/ /MALU/ /MALVINA/ " +
                                      "/MAMERTA/ " +
                                      "/MANDISA/ " +
                                      "/MANILA/ " +
                                      "/MANON/ " +
                                      "/MANUELA/ /MANYA/ " +
                                      "/MARA/ /MARA/ /MARCELA/ /MARCELA/ /MARCELINA/ /MARCIA/ " +
                                      "/MAREDUD/ " +
                                      "/MARGARETE/ /MARGARITA/ /MARGED/ /MARGOSHA/ " +
                                      "/MARGRED/ " +
                                      "/MARIA/ /MARIA/ /MARIAN/ /MARIANA/ /MARIANELA/ /MARIANGELES/ /MARIANNA/ /MARIANNE/ /MARIBEL/ /MARICEL/ /MARICRUZ/ " +
                                      "/MARIEL/ /MARIELA/ " +
                                      "/MARILIN/ /MARILINA/ /MARILU/ " +
                                      "/MARINA/ /MARINE/ /MARINOCHKA/ " +
                                      "/MARION/ /MARISA/ /MARISA/ /MARISABEL/ /MARISHA/ /MARISOL/ /MARLENE/ " +
                                      "/MARQUISELA/ /MARTA/ /MARTHA/ /MARTINA/ " +
                                      "/MARUJA/ /MARUSKA/ /MARUSYA/ " +
                                      "/MASHA/ " +
                                      "/MASIKA/ /MASSIEL/ " +
                                      "/MATAHARI/ /MATEA/ /MATILDE/ " +
                                      "/MAURA/ " +
                                      "/MAVRA/ " +
                                      "/MAXIMA/ /MAXIMILIANA/ /MAXIMINA/ " +
                                      "/MAYA/ /MAYA/ " +
                                      "/MEDEA/ " +
                                      "/MEGHAN/ " +
                                      "/MEI/ " +
                                      "/MELANIA/ /MELANIE/ /MELANY/ /MELBA/ " +
                                      "/MELCHORA/ " +
                                      "/MELECIA/ /MELIBEA/ /MELINDA/ /MELISA/ /MELITONA/ /MELUSINA/ " +
                                      "/MERCEDES/ /MERCEDES/ " +
                                      "/MERCIA/ /MERCY/ /MEREDITH/ " +
                                      "/MEREDYDD/ " +
                                      "/MERERID/ " +
                                      "/MERLE/ /MERRY/ /MERTICE/ /MERTISE/ /MERTYSA/ " +
                                      "/MESI/ " +
                                      "/MESKHENET/ " +
                                      "/MESSALINA/ " +
                                      "/METODIA/ " +
                                      "/MIA/ " +
                                      "/MICAELA/ " +
                                      "/MICHELLE/ " +
                                      "/MICOL/ " +
                                      "/MIKA/ " +
                                      "/MILA/ /MILAGROS/ /MILBURGA/ /MILCA/ /MILDRED/ /MILDREDA/ /MILENA/ " +
                                      "/MINERVA/ " +
                                      "/MIRABEL/ /MIRANDA/ /MIREYA/ /MIRIAM/ /MIRLA/ /MIRNA/ /MIRNA/ /MIRTA/ /MIRTA/ /MIRTHA/ " +
                                      "/MITRA/ " +
                                      "/MODESTA/ /MODLEN/ " +
                                      "/MOIRA/ " +
                                      "/MONA/ /MONICA/ /MONICA/ /MONIFA/ " +
                                      "/MONSERRAT/ " +
                                      "/MORAIMA/ " +
                                      "/MORELA/ /MORGAN/ /MORGANA/ /MORGANT/ /MORIA/ /MORVUDD/ " +
                                      "/MOSI/ " +
                                      "/MOSWEN/ " +
                                      "/MUKAMUTARA/ " +
                                      "/MUKANTAGARA/ " +
                                      "/MUNIRA/ " +
                                      "/MURA/ " +
                                      "/MURIEL/ " +
                                      "/MUT/ " +
                                      "/MYFANAWY/ " +
                                      "/MYRIAM/ /MYRNA/ " +
                                      "/NABIRYE/ " +
                                      "/NADEZHDA/ " +
                                      "/NADIA/ /NADIA/ " +
                                      "/NADINA/ " +
                                      "/NAEEMAH/ " +
                                      "/NAHAMA/ /NAHIR/ " +
                                      "/NAIR/ /NAKITA/ /NANA/ " +
                                      "/NANCY/ /NANTILDE/ /NAOMI/ " +
                                      "/NARCISA/ /NASTYA/ /NATACHA/ /NATAL/ /NATALI/ /NATALIA/ /NATALY/ /NATALYA/ /NATASHA/ " +
                                      "/NATHIFA/ " +
                                      "/NATIVIDAD/ /NAUNET/ " +
                                      "/NAYADE/ /NAYLA/ " +
                                      "/NAZARENA/ /NAZARET/ /NAZARIA/ " +
                                      "/NEBT-HET/ /NEDA/ /NEFERTARI/ /NEFERTITI/ /NEFTALI/ " +
                                      "/NEITH/ " +
                                      "/NELIDA/ /NELIDA/ /NELLWYN/ /NELLY/ /NELLY/ /NELWIN/ /NELWINA/ /NELWYNA/ /NEMESIA/ " +
                                      "/NEPHTHYS/ " +
                                      "/NEREA/ /NEREIDA/ /NERINA/ " +
                                      "/NESHA/ " +
                                      "/NESSA/ /NESYA/ /NET/ " +
                                      "/NEUED/ " +
                                      "/NICANORA/ " +
                                      "/NICASIA/ /NICOLASA/ /NICOLE/ " +
                                      "/NIDIA/ /NIDIA/ " +
                                      "/NIEVES/ " +
                                      "/NIKA/ " +
                                      "/NIKITA/ " +
                                      "/NIKOLAEVNA/ " +
                                      "/NILDA/ " +
                                      "/NILE/ " +
                                      "/NIMIA/ " +
                                      "/NINA/ /NINFA/ /NINOCHKA/ /NINOSKA/ " +
                                      "/NIOBE/ " +
                                      "/NOEL/ " +
                                      "/NOELIA/ /NOEMI/ " +
                                      "/NOMINANDA/ " +
                                      "/NONA/ " +
                                      "/NORA/ /NORA/ /NORA/ " +
                                      "/NORKA/ " +
                                      "/NORMA/ " +
                                      "/NUBIA/ " +
                                      "/NUMERIA/ " +
                                      "/NURIA/ /NURIA/ /NURU/ " +
                                      "/NUSA/ " +
                                      "/NYDIA/ " +
                                      "/OBDULIA/ " +
                                      "/OCTAVIA/ " +
                                      "/ODILA/ " +
                                      "/OFELIA/ " +
                                      "/OKSANA/ /OKSANOCHKA/ " +
                                      "/OLAYA/ /OLECHKA/ /OLEGARIA/ /OLENKA/ /OLGA/ /OLGA/ /OLIMPIA/ /OLINDA/ /OLIVERIA/ /OLIVIA/ /OLWEN/ /OLWINA/ /OLWYN/ /OLWYNA/ " +
                                      "/OLYA/ " +
                                      "/OMAIRA/ " +
                                      "/ONDINA/ " +
                                      "/ONESIMA/ /ONFALIA/ " +
                                      "/ORALIA/ /ORALIE/ /ORELIA/ /ORFELINA/ /ORFILIA/ /ORIA/ /ORIANA/ /ORIANA/ " +
                                      "/ORLENDA/ " +
                                      "/ORNELLA/ " +
                                      "/ORQUIDEA/ " +
                                      "/OTILDE/ /OTILIA/ " +
                                      "/OVIDIA/ /OVIDIA/ " +
                                      "/PACIANA/ /PACIENCIA/ /PACOMIA/ /PALACIADA/ /PALIXENA/ /PALMA/ /PALMIRA/ /PALOMA/ /PAMELA/ /PANCRACIA/ /PANDORA/ /PANFILA/ " +
                                      "/PAOLA/ " +
                                      "/PARASHA/ /PARASHIE/ /PARMENIA/ /PARTENIA/ " +
                                      "/PASCUA/ /PASCUALA/ /PASHA/ " +
                                      "/PASTORA/ " +
                                      "/PATRICIA/ " +
                                      "/PAULA/ /PAULINA/ /PAULINE/ " +
                                      "/PAX/ /PAZ/ /PAZ/ /PEACE/ " +
                                      "/PELAGIA/ " +
                                      "/PENARDDUN/ /PENELOPE/ /PERFECTA/ /PERLA/ /PERPETUA/ /PERSIDA/ " +
                                      "/PETRA/ " +
                                      "/PETRONA/ " +
                                      "/PHILBERTA/ /PHOEBE/ " +
                                      "/PIA/ " +
                                      "/PIEDAD/ " +
                                      "/PILAR/ /PILAR/ " +
                                      "/PIMPINELA/ " +
                                      "/PIUQUEN/ " +
                                      "/PLACENCIA/ /PLACIDA/ " +
                                      "/POLIBIA/ /POLICARPA/ /POLIDORA/ /POLIXENA/ /POMPEYA/ /POMPILIA/ " +
                                      "/PONCIANA/ " +
                                      "/POPEA/ /POPPY/ /PORCIA/ /PORFIRIA/ " +
                                      "/PRAXEDES/ " +
                                      "/PRECIOSA/ " +
                                      "/PRESENTACION/ " +
                                      "/PRIMAVERA/ " +
                                      "/PRIMITIVA/ " +
                                      "/PRISCA/ /PRISCILA/ " +
                                      "/PROCEDE/ " +
                                      "/PROCOPIA/ " +
                                      "/PROCULA/ " +
                                      "/PROSERPINA/ /PROSPERA/ /PROVIDENCIA/ " +
                                      "/PRUDENCIA/ " +
                                      "/PULQUERIA/ " +
                                      "/PURA/ " +
                                      "/PURIFICACION/ " +
                                      "/QUEENA/ /QUEENIE/ /QUERIDA/ /QUERINA/ /QUILLEN/ " +
                                      "/QUINTILIA/ " +
                                      "/QUIONIA/ " +
                                      "/QUIRINA/ " +
                                      "/QUITERIA/ " +
                                      "/RADEGUNDA/ " +
                                      "/RAFAELA/ " +
                                      "/RAHIL/ " +
                                      "/RAIMUNDA/ " +
                                      "/RAINGARDA/ /RAISA/ /RAJEL/ /RAMONA/ /RAMONA/ /RANEVSKAYA/ /RANYA/ /RAQUEL/ /RAQUILDIS/ /RATHTYEN/ /RATRUDIS/ /RAYEN/ " +
                                      "/REBECA/ " +
                                      "/REFUGIO/ " +
                                      "/REGINA/ /REINA/ /RELINDA/ /REMEDIOS/ /REMIGIA/ " +
                                      "/RENATA/ /RENEE/ /RESTITUTA/ /RHAN/ /RHAWN/ /RHEDYN/ /RHIAIN/ /RHIANNON/ /RHIANWEN/ /RHIANWYN/ /RHONWEN/ /RHOSYN/ /RICARDA/ /RIGOBERTA/ " +
                                      "/RILLETTA/ /RILLETTE/ /RINA/ " +
                                      "/RITA/ /RITA/ " +
                                      "/ROBERTA/ " +
                                      "/ROBUSTIANA/ " +
                                      "/ROCIO/ /ROCIO/ /ROCIODEL/ " +
                                      "/RODIA/ " +
                                      "/RODRIGA/ " +
                                      "/ROGACIANA/ " +
                                      "/ROGELIA/ " +
                                      "/ROMANA/ /ROMILDA/ /ROMINA/ " +
                                      "/ROMUALDA/ " +
                                      "/ROQUELIA/ " +
                                      "/ROSA/ /ROSA/ /ROSALBA/ /ROSALIA/ /ROSALIND/ /ROSALINDA/ /ROSAMUNDA/ /ROSANA/ /ROSARIO/ /ROSAURA/ " +
                                      "/ROSELIA/ " +
                                      "/ROSENDA/ " +
                                      "/ROSICLER/ " +
                                      "/ROSILDA/ " +
                                      "/ROSINA/ " +
                                      "/ROSMIRA/ " +
                                      "/ROSWINDA/ /ROTRAUDA/ " +
                                      "/ROXANA/ " +
                                      "/RUBI/ /RUBINA/ " +
                                      "/RUDI/ " +
                                      "/RUFINA/ " +
                                      "/RUPERTA/ " +
                                      "/RUT/ " +
                                      "/RUTH/ " +
                                      "/RUTILDA/ /RUTILIA/ " +
                                      "/SABINA/ /SABRINA/ /SACHA/ " +
                                      "/SACRAMENTO/ " +
                                      "/SAETH/ " +
                                      "/SAFFIR/ /SAFIRA/ " +
                                      "/SAFO/ " +
                                      "/SAGRARIO/ " +
                                      "/SALABERGA/ /SALOME/ " +
                                      "/SALUSTIANA/ /SALVADORA/ /SAMANTA/ /SAMANTHA/ /SANDRA/ /SANDRA/ /SANTA/ " +
                                      "/SARA/ /SARA/ /SARFF/ " +
                                      "/SASHA/ /SASHENKA/ " +
                                      "/SATURNINA/ " +
                                      "/SCARLET/ /SCARLETT/ /SCELFLEAH/ " +
                                      "/SEBASTIANA/ /SECUNDINA/ /SEFORA/ " +
                                      "/SEGISMUNDA/ " +
                                      "/SELENE/ /SELENIA/ /SELMA/ /SELVA/ /SEMIRAMIS/ " +
                                      "/SERAFINA/ /SERAPIA/ /SEREN/ /SERENA/ /SERVANDA/ /SEVERINA/ " +
                                      "/SHARON/ /SHEILA/ /SHELLEY/ /SHERRI/ /SHERRY/ /SHIRLEY/ /SHUSHANNAH/ " +
                                      "/SIAN/ /SIBILA/ " +
                                      "/SIGFRIDA/ /SIGLINDA/ /SIGRID/ " +
                                      "/SILVANA/ /SILVIA/ /SILVINA/ /SIMONA/ /SIMPLICIA/ " +
                                      "/SINCLETICA/ /SINFOROSA/ /SINOVIA/ /SINTIQUES/ /SINYA/ /SIONED/ /SIRA/ /SIXTA/ " +
                                      "/SOCORRO/ " +
                                      "/SOFIA/ /SOFIYA/ " +
                                      "/SOFRONIA/ /SOL/ /SOLANA/ /SOLANGE/ /SOLANGE/ /SOLEDAD/ /SONECHKA/ /SONIA/ /SONIA/ /SONJA/ /SONYA/ /SORAYA/ /SORAYA/ " +
                                      "/SOTERA/ " +
                                      "/STAR/ /STARLA/ /STARR/ /STASYA/ /STEFANIA/ /STEFANYA/ /STELLAMARIS/ /STEPHANIA/ /STEPHANIE/ /STESHA/ " +
                                      "/STOCKARD/ /STOCKHARD/ /STOCKHART/ /STOKKARD/ " +
                                      "/SUERTE/ /SULAMITA/ /SULEIKA/ /SULPICIA/ " +
                                      "/SUMA/ /SUMMER/ " +
                                      "/SUNNY/ " +
                                      "/SUSANA/ " +
                                      "/SVETA/ /SVETLANA/ " +
                                      "/TABITA/ " +
                                      "/TACIANA/ /TACITA/ " +
                                      "/TADEA/ " +
                                      "/TAIS/ " +
                                      "/TALAITH/ /TALAR/ /TALIA/ /TALIA/ /TALITHA/ /TALLY/ " +
                                      "/TAMARA/ /TAMARY/ " +
                                      "/TANECHKA/ /TANGWEN/ " +
                                      "/TANIA/ /TANICHKA/ " +
                                      "/TANYA/ " +
                                      "/TARIAN/ /TARREN/ " +
                                      "/TARSICIA/ /TARSILIA/ " +
                                      "/TASYA/ " +
                                      "/TATIANA/ /TATYANA/ /TEA/ /TECLA/ /TELERI/ /TELESFORA/ /TELMA/ /TELYN/ /TEMIS/ /TEODEQUILD/ /TEODOLINDA/ /TEODOMIRA/ /TEODORA/ /TEODOSIA/ " +
                                      "/TEODULA/ /TEOFILA/ /TEOLINDA/ /TEOTISTA/ " +
                                      "/TERESA/ /TERESA/ /TERESITA/ /TERPSICORE/ /TERRWYN/ /TESIRA/ /TETIS/ " +
                                      "/THAIS/ " +
                                      "/THEDA/ /THEDYA/ /THELMA/ /THEODOSIA/ " +
                                      "/TIBERIA/ /TIBURCIA/ " +
                                      "/TICIANA/ " +
                                      "/TIMOTEA/ " +
                                      "/TINA/ /TINDARA/ " +
                                      "/TIRSA/ /TITA/ /TIWESDAEG/ " +
                                      "/TOMASA/ /TONYA/ " +
                                      "/TORCUATA/ /TORETH/ /TORIBIA/ /TORLAN/ /TORRI/ " +
                                      "/TOSCANA/ " +
                                      "/TRANQUILINA/ /TRANSITO/ " +
                                      "/TRIFENA/ /TRIFONIA/ " +
                                      "/TRINIDAD/ " +
                                      "/TRISTANA/ " +
                                      "/TROYA/ " +
                                      "/TUESDAY/ " +
                                      "/TULA/ /TULIA/ " +
                                      "/TUSNELDA/ " +
                                      "/TYNA/ /TYNE/ " +
                                      "/ULRICA/ " +
                                      "/UMBELINA/ /UMBELINA/ " +
                                      "/UNA/ " +
                                      "/URANIA/ " +
                                      "/URBANA/ " +
                                      "/UROLA/ " +
                                      "/URSULA/ /URSULA/ /URSULINA/ " +
                                      "/VALA/ /VALBURGA/ /VALDRADA/ /VALENTINA/ /VALERIA/ /VALERIA/ /VALESKA/ /VALKIRIA/ /VANDA/ " +
                                      "/VANESSA/ " +
                                      "/VANIA/ " +
                                      "/VANINA/ " +
                                      "/VANORA/ " +
                                      "/VANYA/ " +
                                      "/VARINKA/ /VARUSHKA/ /VARVARA/ /VARYA/ " +
                                      "/VASILISSA/ /VASSILLISSA/ /VASYA/ " +
                                      "/VELIKA/ " +
                                      "/VELOUETTE/ /VELVET/ /VENANCIA/ " +
                                      "/VENUS/ /VENUSTIANA/ " +
                                      "/VERA/ /VERA/ /VERBENA/ /VEREDIGNA/ /VERNA/ " +
                                      "/VERONICA/ /VERONICA/ " +
                                      "/VESPASIANA/ /VESTA/ /VICENTA/ " +
                                      "/VICTORIA/ " +
                                      "/VIDALINA/ " +
                                      "/VIGILIA/ " +
                                      "/VILMA/ /VILMA/ " +
                                      "/VIOLETA/ " +
                                      "/VIRGILIA/ /VIRGINIA/ /VIRTUDES/ " +
                                      "/VISITACION/ " +
                                      "/VITA/ " +
                                      "/VIVIANA/ /VIVIANA/ " +
                                      "/VOLUPIA/ " +
                                      "/WALEIS/ /WALKIR/ /WALKYRIA/ /WALLIS/ /WANDA/ /WANDA/ /WANETTA/ /WANN/ " +
                                      "/WELCOME/ /WELSA/ /WELSIE/ /WENDY/ /WEREBURGA/ " +
                                      "/WILFRIDA/ /WILLA/ /WILMA/ " +
                                      "/WINEFRIDA/ /WINNIFRED/ " +
                                      "/WULFILDE/ " +
                                      "/WYN/ /WYNNE/ /WYNNIFRED/ " +
                                      "/XENIA/ /XENOBIA/ " +
                                      "/XIMENA/ /XIOMARA/ " +
                                      "/XOCHITL/ " +
                                      "/YAEL/ /YAJAIRA/ /YALENA/ /YALENCHKA/ /YAMILA/ /YAMILET/ " +
                                      "/YANET/ /YANINA/ /YANIRA/ /YARA/ " +
                                      "/YEDDA/ " +
                                      "/YELIZAVETA/ " +
                                      "/YETTA/ " +
                                      "/YOCASTA/ " +
                                      "/YOLANDA/ /YOLI/ /YONE/ " +
                                      "/YSBAIL/ " +
                                      "/YULENKA/ " +
                                      "/YULIYA/ " +
                                      "/YURAIMA/ " +
                                      "/YVETTE/ " +
                                      "/YVONNE/ " +
                                      "/ZABRINA/ " +
                                      "/ZAHIRA/ /ZAHRA/ /ZAIDA/ /ZAIRA/ " +
                                      "/ZANETA/ /ZARINA/ /ZAVRINA/ " +
                                      "/ZELMA/ /ZELMIRA/ /ZELMIRA/ " +
                                      "/ZENA/ /ZENAIDA/ /ZENECHKA/ /ZENEVIEVA/ /ZENOBIA/ /ZENYA/ /ZEONCHKA/ " +
                                      "/ZILA/ /ZILLA/ " +
                                      "/ZINERVA/ /ZITA/ " +
                                      "/ZOE/ /ZOILA/ /ZOILA/ /ZORAIDA/ " +
                                      "/ZOYA/ /ZOYECHKA/ /ZOYENKA/ " +
                                      "/ZULE/ /ZULECIA/ /ZULEICA/ /ZULI/ /ZULIMA/ /ZULM/";
            // Built once and searched in both strings, with the same rules as EsUnApellido: outer
            // whitespace trimmed, inner spacing and case exact. Input containing a slash of its
            // own is compared as written.
            string lsNombre = "/" + psTexto.Trim() + "/";

            // The || stops after the male string when that search succeeds, so the female string
            // is searched only for words not found in the first. Empty input gives "//", which
            // occurs in neither string, so the result is false.
            return lsNombresHombres.IndexOf(lsNombre) >= 0 || lsNombresMujeres.IndexOf(lsNombre) >= 0;   // solo buscamos coincidencias exactas...
        }
        #endregion
    }
}
