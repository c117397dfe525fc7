/*
 * Builds the keyword lists used to find parts of a property's address and its boundary phrases in
 * free text: street number, block, staircase, floor, door, kilometre, named rural site, polygon
 * and plot. Every method follows one pattern. It asks CLRoutinesIO for the entries of its own
 * section in the tokens file. Only when that read returns no entries does it fill in a built-in
 * list of Spanish and Catalan phrases. It then passes the list, with the same section key and the
 * follow-up tokens file, to TokensSeccion_FicheroConfiguracionAnadir and returns what that call
 * gives back. Nothing here caches a result, so every call goes back to the configuration, and the
 * methods are independent apart from TokensSeccionFincaDireccion_Numero, whose built-in list
 * starts from TokensSeccionFincaDireccion_NumeroSeñalado.
 */
using System.Collections.Generic;
using AnalizadorNotasSimples.Routines;
using AnalizadorNotasSimples.Constantes;

namespace AnalizadorNotasSimples.Analizador
{
    internal partial class CAnalizadorFinca
    {
        /// <summary>
        /// Returns the tokens of the NUMERO_PROHIBIDOS_DESPUES_NUMERO section; the built-in entries
        /// are the horizontal-property wording in Spanish and Catalan plus the bare word FINCA.
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_NumeroProhibidosDepuesNumero()
        {
            // The primary tokens file is read first; when it has entries for this section they are
            // used as they are, and the built-in list below is not merged into them.
            List<string> _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_NUMERO_PROHIBIDOS_DESPUES_NUMERO, Configuracion.Default.CONST_FICHERO_TOKENS);

            // A count of zero is the only trigger for the defaults, so a single configured entry
            // is enough to suppress all three built-in phrases.
            if (_tokens.Count == 0)
            {
                _tokens.Add("PROPIEDAD HORIZONTAL");
                _tokens.Add("FINCA");
                _tokens.Add("PROPIETAT HORITZONTAL");
            }

            // The follow-up file is consulted after the defaults are decided, so what it
            // contributes is added to either source; the list is reassigned from the return value
            // rather than assumed to be changed in place.
            _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(_tokens, Tokens.Default.CONST_SECCION_FINCA_DIRECCION_NUMERO_PROHIBIDOS_DESPUES_NUMERO, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return _tokens;
        }

        /// <summary>
        /// Introducers written before a street number. Built-in entries come in pairs with and
        /// without a trailing colon, colon form first, in singular and plural, Spanish first and
        /// then Catalan.
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_NumeroSeñalado()
        {
            List<string> _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_NUMERO_SEÑALADO, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (_tokens.Count == 0)
            {
                // Each phrase is listed with a colon and then bare, so for example "SITO EN EL
                // NUMERO:" sits just before "SITO EN EL NUMERO" in the list's insertion order.
                _tokens.Add("SITO EN EL NUMERO:");
                _tokens.Add("SITO EN EL NUMERO");
                _tokens.Add("SITA EN EL NUMERO:");
                _tokens.Add("SITA EN EL NUMERO");
                _tokens.Add("SITO EN LOS NUMEROS:");
                _tokens.Add("SITO EN LOS NUMEROS");
                _tokens.Add("SITA EN LOS NUMEROS:");
                _tokens.Add("SITA EN LOS NUMEROS");
                // Short colon forms and generic "EN EL/EN LOS" phrases follow the longer
                // "SITO/SITA" phrases, which contain them as trailing parts.
                _tokens.Add("NUMERO:");
                _tokens.Add("NUMEROS:");
                _tokens.Add("EN EL NUMERO");
                _tokens.Add("EN LOS NUMEROS");
                _tokens.Add("SEÑALADO CON EL NUMERO");
                _tokens.Add("SEÑALADA CON EL NUMERO");
                _tokens.Add("SEÑALADO CON LOS NUMEROS");
                _tokens.Add("SEÑALADA CON LOS NUMEROS");
                _tokens.Add("CASA NUMERO");
                
                // Catalan counterparts of the Spanish phrases above ("NOMBRE" for "NUMERO", "ELS"
                // for "LOS"), added to the same list so one lookup holds both languages.
                _tokens.Add("SITUAT EN EL NOMBRE:");
                _tokens.Add("SITUAT EN EL NOMBRE");
                _tokens.Add("SITUAT EN ELS NOMBRES:");
                _tokens.Add("SITUAT EN ELS NOMBRES");
                _tokens.Add("EN EL NOMBRE");
                _tokens.Add("EN ELS NOMBRES");
                _tokens.Add("ASSENYALAT AMB EL NOMBRE");
                _tokens.Add("ASSENYALADA AMB EL NOMBRE");
                _tokens.Add("ASSENYALAT AMB ELS NOMBRES");
                _tokens.Add("ASSENYALADA AMB ELS NOMBRES");
                _tokens.Add("CASA NOMBRE");
            }

            // Runs even when the built-in phrases were used, so entries from the follow-up file
            // extend both configured and default lists.
            _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(_tokens, Tokens.Default.CONST_SECCION_FINCA_DIRECCION_NUMERO_SEÑALADO, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return _tokens;
        }

        /// <summary>
        /// Broad street-number markers: the descriptive introducers plus short abbreviations.
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_Numero()
        {
            List<string> _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_NUMERO, Configuracion.Default.CONST_FICHERO_TOKENS);

            // Only when the NUMERO section itself has no configured entries does the method borrow
            // the señalado list.
            if (_tokens.Count == 0)
            {
                // This is a full lookup of the other section, including its configured entries and
                // follow-up additions, so editing the NUMERO_SEÑALADO section in either file also
                // changes this fallback; if that section configures only "SITO EN EL NUMERO", the
                // fallback becomes that one phrase plus the eight short forms below.
                _tokens = TokensSeccionFincaDireccion_NumeroSeñalado();

                // The eight short and abbreviated forms go at the end, after all longer phrases,
                // with each colon spelling placed before its bare one.
                _tokens.Add("NUMERO");
                _tokens.Add("Nº:");
                _tokens.Add("Nº");
                _tokens.Add("N:");
                _tokens.Add("N");
                _tokens.Add("N2:");
                _tokens.Add("N2");
                _tokens.Add("NUMEROS");
            }

            // Follow-up additions for the NUMERO section are applied on top; the señalado
            // section's own additions were already included by the call above when the fallback
            // was taken.
            _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(_tokens, Tokens.Default.CONST_SECCION_FINCA_DIRECCION_NUMERO, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return _tokens;
        }

        /// <summary>
        /// Plural street-number marker; its single default "NUMEROS" is also the last entry of the
        /// Numero fallback, so with default lists a word found here is found there too.
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_VariosNumeros()
        {
            List<string> _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_VARIOS_NUMEROS, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (_tokens.Count == 0)
            {
                // The one default entry has no colon variant, unlike most lists in this class.
                _tokens.Add("NUMEROS");
            }

            _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(_tokens, Tokens.Default.CONST_SECCION_FINCA_DIRECCION_VARIOS_NUMEROS, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return _tokens;
        }

        /// <summary>
        /// Section keyed NUMERO_ADICIONAL; its defaults are the dwelling words VIVIENDA and the
        /// Catalan HABITATGE.
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_NumeroAdicional()
        {
            List<string> _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_NUMERO_ADICIONAL, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (_tokens.Count == 0)
            {
                _tokens.Add("VIVIENDA");
                _tokens.Add("HABITATGE");
            }

            _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(_tokens, Tokens.Default.CONST_SECCION_FINCA_DIRECCION_NUMERO_ADICIONAL, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return _tokens;
        }

        /// <summary>
        /// Block and portal markers, with numbered forms ("BLOQUE NUMERO:") before the bare words
        /// and abbreviations in several punctuations.
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_Bloque()
        {
            List<string> _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_BLOQUE, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (_tokens.Count == 0)
            {
                _tokens.Add("BLOQUE NUMERO:");
                _tokens.Add("BLOQUE NUMERO");
                _tokens.Add("PORTAL NUMERO:");
                _tokens.Add("PORTAL NUMERO");
                _tokens.Add("BLOQUE:");
                _tokens.Add("BLOQUE");
                _tokens.Add("PORTAL:");
                _tokens.Add("PORTAL");
                // The abbreviations come in three spellings each: with a colon, with a dot and
                // bare, giving six entries for BLQ and BQ together.
                _tokens.Add("BLQ:");
                _tokens.Add("BLQ");
                _tokens.Add("BLQ.");
                _tokens.Add("BQ:");
                _tokens.Add("BQ.");
                _tokens.Add("BQ");
                // Only the colon form "PISO:" (and Catalan "PIS:") is in this block list; the bare
                // "PISO" and "PIS" are defaults of the BloqueAdicional section instead.
                _tokens.Add("PISO:");
                _tokens.Add("EDIFICIO");
                // Catalan equivalents (BLOC, PIS, EDIFICI), following the same numbered-then-bare
                // order as the Spanish entries.
                _tokens.Add("BLOC NUMERO:");
                _tokens.Add("BLOC NUMERO");
                _tokens.Add("BLOC:");
                _tokens.Add("BLOC");
                _tokens.Add("PIS:");
                _tokens.Add("EDIFICI");
            }

            _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(_tokens, Tokens.Default.CONST_SECCION_FINCA_DIRECCION_BLOQUE, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return _tokens;
        }

        /// <summary>
        /// Section keyed BLOQUE_ADICIONAL; its defaults hold only the bare words PISO and PIS,
        /// while their colon spellings live in the Bloque list.
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_BloqueAdicional()
        {
            List<string> _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_BLOQUE_ADICIONAL, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (_tokens.Count == 0)
            {
                _tokens.Add("PISO");
                _tokens.Add("PIS");
            }

            _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(_tokens, Tokens.Default.CONST_SECCION_FINCA_DIRECCION_BLOQUE_ADICIONAL, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return _tokens;
        }

        /// <summary>
        /// Staircase markers: ESCALERA in Spanish and ESCALA in Catalan, numbered forms first; the
        /// abbreviation ESC appears only with a colon or a dot, never bare.
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_Escalera()
        {
            List<string> _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_ESCALERA, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (_tokens.Count == 0)
            {
                _tokens.Add("ESCALERA NUMERO:");
                _tokens.Add("ESCALERA NUMERO");
                _tokens.Add("ESCALERA:");
                _tokens.Add("ESCALERA");
                _tokens.Add("ESC:");
                _tokens.Add("ESC.");
                _tokens.Add("ESCALA NUMERO:");
                _tokens.Add("ESCALA NUMERO");
                _tokens.Add("ESCALA:");
                _tokens.Add("ESCALA");
            }

            _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(_tokens, Tokens.Default.CONST_SECCION_FINCA_DIRECCION_ESCALERA, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return _tokens;
        }

        /// <summary>
        /// Floor markers covering singular, plural and the mixed "PLANTAS NUMERO" form, plus the
        /// PLT and PT abbreviations each with colon, dot and bare spellings.
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_Planta()
        {
            List<string> _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_PLANTA, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (_tokens.Count == 0)
            {
                _tokens.Add("PLANTA NUMERO:");
                _tokens.Add("PLANTA NUMERO");
                _tokens.Add("PLANTA:");
                _tokens.Add("PLANTA");
                _tokens.Add("PLANTAS NUMEROS:");
                _tokens.Add("PLANTAS NUMEROS");
                _tokens.Add("PLANTAS NUMERO:");
                _tokens.Add("PLANTAS NUMERO");
                _tokens.Add("PLANTAS:");
                _tokens.Add("PLANTAS");
                _tokens.Add("PLT:");
                _tokens.Add("PLT.");
                _tokens.Add("PLT");
                _tokens.Add("PT:");
                _tokens.Add("PT.");
                _tokens.Add("PT");
                // Catalan block: "PLANTA NOMBRE" keeps the singular noun shared with Spanish, and
                // "PLANTES" is the Catalan plural.
                _tokens.Add("PLANTA NOMBRE:");
                _tokens.Add("PLANTA NOMBRE");
                _tokens.Add("PLANTES NOMBRES:");
                _tokens.Add("PLANTES NOMBRES");
                _tokens.Add("PLANTES NOMBRE:");
                _tokens.Add("PLANTES NOMBRE");
                _tokens.Add("PLANTES:");
                _tokens.Add("PLANTES");
            }

            _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(_tokens, Tokens.Default.CONST_SECCION_FINCA_DIRECCION_PLANTA, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return _tokens;
        }

        /// <summary>
        /// Plural floor markers; every default here also appears among the Planta defaults, so with
        /// default lists a phrase found here is also in that list, but not the reverse for entries
        /// such as "PLANTA:" or "PLT".
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_VariasPlantas()
        {
            List<string> _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_VARIAS_PLANTAS, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (_tokens.Count == 0)
            {
                _tokens.Add("PLANTAS NUMEROS:");
                _tokens.Add("PLANTAS NUMEROS");
                _tokens.Add("PLANTAS NUMERO:");
                _tokens.Add("PLANTAS NUMERO");
                _tokens.Add("PLANTAS:");
                _tokens.Add("PLANTAS");
                _tokens.Add("PLANTA NOMBRE:");
                _tokens.Add("PLANTA NOMBRE");
                _tokens.Add("PLANTES NOMBRES:");
                _tokens.Add("PLANTES NOMBRES");
                _tokens.Add("PLANTES NOMBRE:");
                _tokens.Add("PLANTES NOMBRE");
                _tokens.Add("PLANTES:");
                _tokens.Add("PLANTES");
            }

            _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(_tokens, Tokens.Default.CONST_SECCION_FINCA_DIRECCION_VARIAS_PLANTAS, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return _tokens;
        }
        
        /// <summary>
        /// Named floor types written without a number: half-basement and basement in singular and
        /// plural, ground floor, mezzanine, attic and the level above the attic, in Spanish only
        /// and without accents.
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_PlantaTipos()
        {
            List<string> _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_PLANTA_TIPOS, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (_tokens.Count == 0)
            {
                _tokens.Add("SEMISOTANO");
                _tokens.Add("SEMISOTANOS");
                _tokens.Add("SOTANOS");
                _tokens.Add("SOTANO");
                _tokens.Add("BAJA");
                _tokens.Add("ENTRESUELO");
                _tokens.Add("ATICO");
                _tokens.Add("SOBREATICO");
            }

            _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(_tokens, Tokens.Default.CONST_SECCION_FINCA_DIRECCION_PLANTA_TIPOS, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return _tokens;
        }

        /// <summary>
        /// Door markers: PUERTA and PORTA with their numbered forms, plus the letter words LETRA
        /// and LLETRA, Spanish then Catalan.
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_Puerta()
        {
            List<string> _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_PUERTA, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (_tokens.Count == 0)
            {
                _tokens.Add("PUERTA NUMERO:");
                _tokens.Add("PUERTA NUMERO");
                _tokens.Add("PUERTA:");
                _tokens.Add("PUERTA");
                _tokens.Add("LETRA:");
                _tokens.Add("LETRA");
                _tokens.Add("PORTA NUMERO:");
                _tokens.Add("PORTA NUMERO");
                _tokens.Add("PORTA:");
                _tokens.Add("PORTA");
                _tokens.Add("LLETRA:");
                _tokens.Add("LLETRA");
            }

            _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(_tokens, Tokens.Default.CONST_SECCION_FINCA_DIRECCION_PUERTA, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return _tokens;
        }

        /// <summary>
        /// Kilometre markers; the abbreviation has four spellings, "KM.:", "KM:", "KM." and "KM",
        /// with the combined dot-and-colon form first.
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_Kilometro()
        {
            List<string> _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_KILOMETRO, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (_tokens.Count == 0)
            {
                _tokens.Add("KILOMETRO:");
                _tokens.Add("KILOMETRO");
                _tokens.Add("KM.:");
                _tokens.Add("KM:");
                _tokens.Add("KM.");
                _tokens.Add("KM");
            }

            _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(_tokens, Tokens.Default.CONST_SECCION_FINCA_DIRECCION_KILOMETRO, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return _tokens;
        }

        /// <summary>
        /// Named rural site markers: PARAJE and the Catalan PARATGE, each with the
        /// "DENOMINADO/DENOMINAT" phrasing listed before the bare word.
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_Paraje()
        {
            List<string> _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_PARAJE, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (_tokens.Count == 0)
            {
                _tokens.Add("PARAJE DENOMINADO:");
                _tokens.Add("PARAJE DENOMINADO");
                _tokens.Add("PARAJE:");
                _tokens.Add("PARAJE");
                _tokens.Add("PARATGE DENOMINAT:");
                _tokens.Add("PARATGE DENOMINAT");
                _tokens.Add("PARATGE:");
                _tokens.Add("PARATGE");
            }

            _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(_tokens, Tokens.Default.CONST_SECCION_FINCA_DIRECCION_PARAJE, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return _tokens;
        }

        /// <summary>
        /// Polygon markers: Spanish POLIGONO and Catalan POLIGON, each with and without a colon.
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_Poligono()
        {
            List<string> _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_POLIGONO, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (_tokens.Count == 0)
            {
                _tokens.Add("POLIGONO:");
                _tokens.Add("POLIGONO");
                _tokens.Add("POLIGON:");
                _tokens.Add("POLIGON");
            }

            _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(_tokens, Tokens.Default.CONST_SECCION_FINCA_DIRECCION_POLIGONO, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return _tokens;
        }

        /// <summary>
        /// Plot markers in singular and plural; the Catalan forms use the middle dot "·", which is
        /// a different character from a period, so "PARCEL.LA" is not equal to any entry here.
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_Parcela()
        {
            List<string> _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_PARCELA, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (_tokens.Count == 0)
            {
                _tokens.Add("PARCELA:");
                _tokens.Add("PARCELA");
                _tokens.Add("PARCELAS:");
                _tokens.Add("PARCELAS");
                _tokens.Add("PARCEL:");
                _tokens.Add("PARCEL");
                _tokens.Add("PARCE·LA:");
                _tokens.Add("PARCE·LES:");
                _tokens.Add("PARCE·LA");
                _tokens.Add("PARCE·LES");
            }

            _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(_tokens, Tokens.Default.CONST_SECCION_FINCA_DIRECCION_PARCELA, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return _tokens;
        }

        /// <summary>
        /// Plural plot markers; all four defaults also appear in the Parcela defaults.
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_VariasParcelas()
        {
            List<string> _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_VARIAS_PARCELAS, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (_tokens.Count == 0)
            {
                _tokens.Add("PARCELAS:");
                _tokens.Add("PARCELAS");
                _tokens.Add("PARCE·LES:");
                _tokens.Add("PARCE·LES");
            }

            _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(_tokens, Tokens.Default.CONST_SECCION_FINCA_DIRECCION_VARIAS_PARCELAS, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return _tokens;
        }

        /// <summary>
        /// Section keyed LIMPIA_NUMERO_DIRECCION; its defaults are the short connecting words DEL,
        /// DE and EN, with DEL placed before DE, which it begins with.
        /// </summary>
        static private List<string> TokensSeccionFincaDireccion_LimpiaNumeroDireccion()
        {
            List<string> _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_DIRECCION_LIMPIA_NUMERO_DIRECCION, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (_tokens.Count == 0)
            {
                _tokens.Add("DEL");
                _tokens.Add("DE");
                _tokens.Add("EN");
            }

            _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(_tokens, Tokens.Default.CONST_SECCION_FINCA_DIRECCION_LIMPIA_NUMERO_DIRECCION, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return _tokens;
        }

        /// <summary>
        /// Boundary introducers: Spanish LINDEROS and LINDA phrases first, then Catalan LLINDARS,
        /// LIMITS, LINDA AMB, CONTIGU and CONFRONTA.
        /// </summary>
        static private List<string> TokensSeccionFinca_Linderos()
        {
            List<string> _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_LINDEROS, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (_tokens.Count == 0)
            {
                _tokens.Add("LINDEROS:");
                _tokens.Add("LINDEROS");
                _tokens.Add("LINDA CON:");
                _tokens.Add("LINDA CON");
                _tokens.Add("LINDANTE:");
                _tokens.Add("LINDANTE");
                _tokens.Add("LINDA:");
                _tokens.Add("LINDA");
                _tokens.Add("LLINDARS:");
                _tokens.Add("LLINDARS");
                _tokens.Add("LIMITS:");
                _tokens.Add("LIMITS");
                _tokens.Add("LINDA AMB:");
                _tokens.Add("LINDA AMB");
                _tokens.Add("CONTIGU:");
                _tokens.Add("CONTIGU");
                _tokens.Add("CONFRONTA:");
                _tokens.Add("LINDA");
            }

            _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(_tokens, Tokens.Default.CONST_SECCION_FINCA_LINDEROS, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return _tokens;
        }

        /// <summary>
        /// Section keyed LINDEROS_O; each default word comes in three spellings: after a comma and
        /// space, after a bare comma, and alone, e.g. ", O", ",O" and "O", and the same for
        /// ENTRANDO and the Catalan ENTRANT.
        /// </summary>
        static private List<string> TokensSeccionFinca_LinderosO()
        {
            List<string> _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_LINDEROS_O, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (_tokens.Count == 0)
            {
                _tokens.Add(", O");
                _tokens.Add(",O");
                _tokens.Add("O");
                _tokens.Add(", ENTRANDO");
                _tokens.Add(",ENTRANDO");
                _tokens.Add("ENTRANDO");
                _tokens.Add(", ENTRANT");
                _tokens.Add(",ENTRANT");
                _tokens.Add("ENTRANT");
            }

            _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(_tokens, Tokens.Default.CONST_SECCION_FINCA_LINDEROS_O, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return _tokens;
        }

        /// <summary>
        /// Words for the front or north side. Besides the compass point, FRENTE, FRONTIS and
        /// PONIENTE are in this list too, so all of them fall in the same group as NORTE.
        /// </summary>
        static private List<string> TokensSeccionFinca_LinderosNorte()
        {
            List<string> _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_LINDEROS_NORTE, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (_tokens.Count == 0)
            {
                // Longer connective forms such as "Y AL NORTE:" come before their shorter tails
                // "AL NORTE:" and "NORTE:", and the bare words come after the colon and comma
                // forms.
                _tokens.Add("Y NORTE:");
                _tokens.Add("Y NORTE");
                _tokens.Add("Y AL NORTE:");
                _tokens.Add("Y AL NORTE");
                _tokens.Add("AL NORTE:");
                _tokens.Add("AL NORTE");
                _tokens.Add("NORTE:");
                _tokens.Add("NORTE,");
                _tokens.Add("Y FRENTE:");
                _tokens.Add("Y FRENTE");
                _tokens.Add("Y AL FRENTE:");
                _tokens.Add("Y AL FRENTE");
                _tokens.Add("AL FRENTE:");
                _tokens.Add("AL FRENTE");
                _tokens.Add("FRENTE:");
                _tokens.Add("FRENTE,");
                _tokens.Add("NORTE");
                _tokens.Add("FRENTE");
                _tokens.Add("FRONTIS");
                _tokens.Add("PONIENTE");

                // Catalan block built the same way with "I" in place of "Y", plus DAVANT, ENFRONT,
                // CAPDAVANT, FRONT and PONENT.
                _tokens.Add("I NORD:");
                _tokens.Add("I NORD");
                _tokens.Add("I AL NORD:");
                _tokens.Add("I AL NORD");
                _tokens.Add("AL NORD:");
                _tokens.Add("AL NORD");
                _tokens.Add("NORD:");
                _tokens.Add("NORD,");
                _tokens.Add("I DAVANT:");
                _tokens.Add("I ENFRONT");
                _tokens.Add("I AL FRONT:");
                _tokens.Add("I AL CAPDAVANT");
                _tokens.Add("AL CAPDAVANT:");
                _tokens.Add("AL CAPDAVANT");
                _tokens.Add("FRONT:");
                _tokens.Add("FRONT,");
                _tokens.Add("NORD");
                _tokens.Add("FRONT");
                _tokens.Add("FRONTIS");
                _tokens.Add("PONENT");
            }

            // Follow-up additions for the north section are appended after the built-in or
            // configured entries.
            _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(_tokens, Tokens.Default.CONST_SECCION_FINCA_LINDEROS_NORTE, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return _tokens;
        }

        /// <summary>
        /// Words for the back or south side, mirroring the north list: SUR together with FONDO,
        /// ESPALDA and NACIENTE, then the Catalan SUD, FONS, ESQUENA and NAIXENT.
        /// </summary>
        static private List<string> TokensSeccionFinca_LinderosSur()
        {
            List<string> _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_LINDEROS_SUR, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (_tokens.Count == 0)
            {
                // Same ordering as the north list: "Y" and "Y AL" forms, then "AL" forms, then
                // colon and comma spellings, with bare words last.
                _tokens.Add("Y SUR:");
                _tokens.Add("Y SUR");
                _tokens.Add("Y AL SUR:");
                _tokens.Add("Y AL SUR");
                _tokens.Add("AL SUR:");
                _tokens.Add("AL SUR");
                _tokens.Add("SUR:");
                _tokens.Add("SUR,");
                _tokens.Add("Y FONDO:");
                _tokens.Add("Y FONDO");
                _tokens.Add("Y AL FONDO:");
                _tokens.Add("Y AL FONDO");
                _tokens.Add("AL FONDO:");
                _tokens.Add("AL FONDO");
                _tokens.Add("FONDO:");
                _tokens.Add("FONDO,");
                _tokens.Add("SUR");
                _tokens.Add("FONDO");
                _tokens.Add("ESPALDA");
                _tokens.Add("NACIENTE");

                _tokens.Add("I SUD:");
                _tokens.Add("I SUD");
                _tokens.Add("I AL SUD:");
                _tokens.Add("I AL SUD");
                _tokens.Add("AL SUD:");
                _tokens.Add("AL SUD");
                _tokens.Add("SUD:");
                _tokens.Add("SUD,");
                _tokens.Add("I FONS:");
                _tokens.Add("I FONS");
                _tokens.Add("I AL FONS:");
                _tokens.Add("I AL FONS");
                _tokens.Add("Al FONS:");
                _tokens.Add("Al FONS");
                _tokens.Add("FONS:");
                _tokens.Add("FONS,");
                _tokens.Add("SUD");
                _tokens.Add("FONS");
                _tokens.Add("ESQUENA");
                _tokens.Add("NAIXENT");
            }

            // As with every other section, entries from the follow-up file are added whether the
            // list came from configuration or from the built-in phrases.
            _tokens = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(_tokens, Tokens.Default.CONST_SECCION_FINCA_LINDEROS_SUR, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return _tokens;
        }
    }
}
