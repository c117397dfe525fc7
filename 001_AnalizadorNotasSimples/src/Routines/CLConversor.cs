/*
 * Converts Spanish and Catalan spelled-out quantities found in text into digit strings for plain
 * numbers, surface measures, money amounts, percentages and dates. Each public static
 * Convertir...ACifra method builds a fresh CLConversor, and its private counterpart fills the word
 * tables on first use, so no state is shared between calls. Numeric text passes through
 * FormateaNumero. DivideNumeroParteEnteraDecimal then splits it into integer and decimal parts,
 * and DivideNumeroMillonMilCentena cuts the integer part into millions, thousands and the rest.
 * DevuelveNumero turns each chunk into a number by looking its words up through EncuentraValor and
 * scaling the sum, and the caller joins the integer and decimal results with a comma. Dates take
 * their own route, reading slash-separated digits or a month name before falling back to number
 * conversion.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AnalizadorNotasSimples.Routines
{
/// <summary>
/// All tables are instance fields, so each instance owns its own copy and nothing is cached between
/// calls. Every public static method builds a new instance and rebuilds the tables it needs.
/// </summary>
public class CLConversor
{
    // Atributos
    private List<Cantidad> oMillones = new List<Cantidad>();
    /// <summary>
    /// The scale tables pair one spelled-out word with its integer value. EncuentraValor searches
    /// them in scale order, millions first, and the first list holding an exact, case-insensitive
    /// match decides the value of that word.
    /// </summary>
    private List<Cantidad> oMillares = new List<Cantidad>();
    private List<Cantidad> oCentenas = new List<Cantidad>();
    private List<Cantidad> oDecenas = new List<Cantidad>();
    private List<Cantidad> oUnidades = new List<Cantidad>();
    /// <summary>
    /// Fraction words whose stored value is the denominator, so 'TERCIO' is 3 and 'QUINCEAVOS' is
    /// 15, not a fractional amount.
    /// </summary>
    private List<Cantidad> oPartes = new List<Cantidad>();
    /// <summary>
    /// Only RellenaMeses fills this list, and only ConvertirFechasACifra calls it. The number-table
    /// fill routines leave it empty.
    /// </summary>
    private List<Mes> oMeses = new List<Mes>();

    // Mťtodos
    public static List<Cantidad> ListaMillones() {
        CLConversor oThis = new CLConversor();
        // A new instance starts with empty lists, so this check passes and all six tables are
        // filled on every call. The caller gets a list owned by that throwaway instance, so
        // changing it affects no other caller.
        if (oThis.oMillones.Count == 0) oThis.RellenarMatricesCantidades();
        return oThis.oMillones;
    }

    public static List<Cantidad> ListaMillares()
    {
        CLConversor oThis = new CLConversor();
        // This tests oMillones rather than oMillares because RellenarMatricesCantidades fills
        // every table in one go. An empty millions list therefore means nothing has been filled
        // yet, and the same test is used by each Lista method.
        if (oThis.oMillones.Count == 0) oThis.RellenarMatricesCantidades();
        return oThis.oMillares;
    }
    
    public static List<Cantidad> ListaCentenas()
    {
        CLConversor oThis = new CLConversor();
        if (oThis.oMillones.Count == 0) oThis.RellenarMatricesCantidades();
        return oThis.oCentenas;
    }
    
    public static List<Cantidad> ListaDecenas()
    {
        CLConversor oThis = new CLConversor();
        if (oThis.oMillones.Count == 0) oThis.RellenarMatricesCantidades();
        return oThis.oDecenas;
    }
    
    public static List<Cantidad> ListaUnidades()
    {
        CLConversor oThis = new CLConversor();
        if (oThis.oMillones.Count == 0) oThis.RellenarMatricesCantidades();
        return oThis.oUnidades;
    }
    
    /// <summary>
    /// This returns the fraction words. Their values are denominators, which EncuentraValor adds
    /// like any other number when it meets one of them.
    /// </summary>
    public static List<Cantidad> ListaPartes() {
        CLConversor oThis = new CLConversor();
        if (oThis.oMillones.Count == 0) oThis.RellenarMatricesCantidades();
        return oThis.oPartes;
    }
    
    /// <summary>
    /// Calls the three fill routines directly instead of through RellenarMatricesCantidades; the
    /// resulting tables are the same.
    /// </summary>
    public static List<string> ListaNumerosLetra()
    {
        CLConversor oThis = new CLConversor();
        oThis.RellenarMatricesCantidadesCardinales();
        oThis.RellenarMatricesCantidadesOrdinales();
        oThis.RellenarMatricesCantidadesPartes();
        // Names are gathered in scale order: millions, thousands, hundreds, tens, units, then
        // parts. Some words are added by more than one fill routine or twice within one, such as
        // 'CENT', 'MILLIO' and 'UN', so the returned list can hold the same string more than once.
        List<string> oLista = new List<string>();
        foreach (Cantidad oCant in oThis.oMillones) {
            oLista.Add(oCant.sNombre);
        }
        foreach (Cantidad oCant in oThis.oMillares) {
            oLista.Add(oCant.sNombre);
        }
        foreach (Cantidad oCant in oThis.oCentenas) {
            oLista.Add(oCant.sNombre);
        }
        foreach (Cantidad oCant in oThis.oDecenas) {
            oLista.Add(oCant.sNombre);
        }
        foreach (Cantidad oCant in oThis.oUnidades) {
            oLista.Add(oCant.sNombre);
        }
        foreach (Cantidad oCant in oThis.oPartes) {
            oLista.Add(oCant.sNombre);
        }
        return oLista;
    }

    /// <summary>
    /// Trims the argument, then compares exactly and case-sensitively, unlike EncuentraValor, which
    /// upper-cases both sides. So 'VEINTE' is a ten but 'veinte' is not. A null argument throws at
    /// Trim.
    /// </summary>
    public static bool EsDecena(string psNumero)
    {
        bool bEsta = false;
        string sNumero = psNumero.Trim();
        // ListaDecenas rebuilds all tables on each call, so using this test inside a loop repeats
        // the whole fill every time.
        List<Cantidad> oDecenas = ListaDecenas();
        foreach (Cantidad oCant in oDecenas)
        {
            // Compound entries such as 'TREINTA Y DOS' are stored with their spaces, so they match
            // only when the whole trimmed argument is that phrase. The ordinal tens, such as
            // 'VIGESIMO', also count as tens here.
            if (oCant.sNombre == sNumero) { bEsta = true; break; }
        }
        return bEsta;
    }

    /// <summary>
    /// Covers the cardinal units from CERO to NUEVE, their Catalan forms and the ordinal units, so
    /// 'TERCERA' or 'PRIMER' is also reported as a unit.
    /// </summary>
    public static bool EsUnidad(string psNumero)
    {
        bool bEsta = false;
        string sNumero = psNumero.Trim();
        List<Cantidad> oUnidades = ListaUnidades();        
        foreach (Cantidad oCant in oUnidades) {
            if (oCant.sNombre == sNumero) { bEsta = true; break; }
        }
        return bEsta;
    }
    
    /// <summary>
    /// Appends the eleven 'BASE Y n' compounds for one ten, with values base+1 to base+9. UN, UNO
    /// and UNA all map to base+1. For example, base 'TREINTA' with 30 yields 'TREINTA Y SIETE' =
    /// 37.
    /// </summary>
    private void RellenarMatricesCantidadesAnexaUnidades(ref List<Cantidad> poLista, string psBase, int pnValor)
    {
        poLista.Add(new Cantidad(psBase + " Y UN", pnValor + 1));
        poLista.Add(new Cantidad(psBase + " Y UNO", pnValor + 1));
        poLista.Add(new Cantidad(psBase + " Y UNA", pnValor + 1));
        poLista.Add(new Cantidad(psBase + " Y DOS", pnValor + 2));
        poLista.Add(new Cantidad(psBase + " Y TRES", pnValor + 3));
        poLista.Add(new Cantidad(psBase + " Y CUATRO", pnValor + 4));
        poLista.Add(new Cantidad(psBase + " Y CINCO", pnValor + 5));
        poLista.Add(new Cantidad(psBase + " Y SEIS", pnValor + 6));
        poLista.Add(new Cantidad(psBase + " Y SIETE", pnValor + 7));
        poLista.Add(new Cantidad(psBase + " Y OCHO", pnValor + 8));
        poLista.Add(new Cantidad(psBase + " Y NUEVE", pnValor + 9));
    }    
    
    /// <summary>
    /// Catalan counterpart of the Spanish helper, joining with a hyphen. UN and UNA both give +1
    /// and DOS and DUES both give +2, for eleven entries. For example, 'QUARANTA' with 40 yields
    /// 'QUARANTA-VUIT' = 48.
    /// </summary>
    private void RellenarMatricesCantidadesAnexaUnidadesCatalan(ref List<Cantidad> poLista, string psBase, int pnValor)
    {
        poLista.Add(new Cantidad(psBase + "-UN", pnValor + 1));
        poLista.Add(new Cantidad(psBase + "-UNA", pnValor + 1));
        poLista.Add(new Cantidad(psBase + "-DOS", pnValor + 2));
        poLista.Add(new Cantidad(psBase + "-DUES", pnValor + 2));
        poLista.Add(new Cantidad(psBase + "-TRES", pnValor + 3));
        poLista.Add(new Cantidad(psBase + "-QUATRE", pnValor + 4));
        poLista.Add(new Cantidad(psBase + "-CINC", pnValor + 5));
        poLista.Add(new Cantidad(psBase + "-SIS", pnValor + 6));
        poLista.Add(new Cantidad(psBase + "-SET", pnValor + 7));
        poLista.Add(new Cantidad(psBase + "-VUIT", pnValor + 8));
        poLista.Add(new Cantidad(psBase + "-NOU", pnValor + 9));
    }    
    
    /// <summary>
    /// Appends 32 fraction words by gluing the base directly onto a digit word plus one of the four
    /// endings AVO, AVOS, AVA and AVAS. Only digits 2 to 9 are generated, so the helper produces no
    /// +1 form. For example, 'CUARENTAI' with 40 yields 'CUARENTAICINCOAVAS' = 45.
    /// </summary>
    private void RellenarMatricesCantidadesAnexaPartes(ref List<Cantidad> poLista, string psBase, int pnValor)
    {
        poLista.Add(new Cantidad(psBase + "DOSAVO", pnValor + 2));
        poLista.Add(new Cantidad(psBase + "TRESAVO", pnValor + 3));
        poLista.Add(new Cantidad(psBase + "CUATROAVO", pnValor + 4));
        poLista.Add(new Cantidad(psBase + "CINCOAVO", pnValor + 5));
        poLista.Add(new Cantidad(psBase + "SEISAVO", pnValor + 6));
        poLista.Add(new Cantidad(psBase + "SIETEAVO", pnValor + 7));
        poLista.Add(new Cantidad(psBase + "OCHOAVO", pnValor + 8));
        poLista.Add(new Cantidad(psBase + "NUEVEAVO", pnValor + 9));
        poLista.Add(new Cantidad(psBase + "DOSAVOS", pnValor + 2));
        poLista.Add(new Cantidad(psBase + "TRESAVOS", pnValor + 3));
        poLista.Add(new Cantidad(psBase + "CUATROAVOS", pnValor + 4));
        poLista.Add(new Cantidad(psBase + "CINCOAVOS", pnValor + 5));
        poLista.Add(new Cantidad(psBase + "SEISAVOS", pnValor + 6));
        poLista.Add(new Cantidad(psBase + "SIETEAVOS", pnValor + 7));
        poLista.Add(new Cantidad(psBase + "OCHOAVOS", pnValor + 8));
        poLista.Add(new Cantidad(psBase + "NUEVEAVOS", pnValor + 9));
        poLista.Add(new Cantidad(psBase + "DOSAVA", pnValor + 2));
        poLista.Add(new Cantidad(psBase + "TRESAVA", pnValor + 3));
        poLista.Add(new Cantidad(psBase + "CUATROAVA", pnValor + 4));
        poLista.Add(new Cantidad(psBase + "CINCOAVA", pnValor + 5));
        poLista.Add(new Cantidad(psBase + "SEISAVA", pnValor + 6));
        poLista.Add(new Cantidad(psBase + "SIETEAVA", pnValor + 7));
        poLista.Add(new Cantidad(psBase + "OCHOAVA", pnValor + 8));
        poLista.Add(new Cantidad(psBase + "NUEVEAVA", pnValor + 9));
        poLista.Add(new Cantidad(psBase + "DOSAVAS", pnValor + 2));
        poLista.Add(new Cantidad(psBase + "TRESAVAS", pnValor + 3));
        poLista.Add(new Cantidad(psBase + "CUATROAVAS", pnValor + 4));
        poLista.Add(new Cantidad(psBase + "CINCOAVAS", pnValor + 5));
        poLista.Add(new Cantidad(psBase + "SEISAVAS", pnValor + 6));
        poLista.Add(new Cantidad(psBase + "SIETEAVAS", pnValor + 7));
        poLista.Add(new Cantidad(psBase + "OCHOAVAS", pnValor + 8));
        poLista.Add(new Cantidad(psBase + "NUEVEAVAS", pnValor + 9));
    }    

    /// <summary>
    /// Fills the tables in the order cardinals, ordinals, parts. Each routine only appends, so
    /// running this twice on one instance would double every table; that is why callers test
    /// oMillones.Count before calling it.
    /// </summary>
    private void RellenarMatricesCantidades()
    {
        RellenarMatricesCantidadesCardinales();
        RellenarMatricesCantidadesOrdinales();
        RellenarMatricesCantidadesPartes();
    }

    /// <summary>
    /// Cardinal words for both languages. A word maps to its plain value, and the scale words map
    /// to the scale itself, so a lone 'MILLON' looked up by EncuentraValor yields 1000000.
    /// </summary>
    private void RellenarMatricesCantidadesCardinales()
    {
        // Millones        
        oMillones.Add (new Cantidad ("MILLON", 1000000));
        // Singular and plural forms in both languages carry the same scale value, so the
        // grammatical number of the word never changes the result.
        oMillones.Add(new Cantidad("MILLONES", 1000000));
        oMillones.Add (new Cantidad ("MILLIO", 1000000));
        oMillones.Add(new Cantidad("MILLIONS", 1000000));

        // Miles
        oMillares.Add(new Cantidad("MIL", 1000));
        oMillares.Add(new Cantidad("MILES", 1000));

        // Centenas
        oCentenas.Add(new Cantidad("CIEN", 100));
        // Hundreds list masculine and feminine forms with the same value, for example 'QUINIENTAS'
        // = 500. 'CIENTO' and 'CIENTOS' both give 100.
        oCentenas.Add(new Cantidad("CIENTO", 100));
        oCentenas.Add(new Cantidad("CIENTOS", 100));
        oCentenas.Add(new Cantidad("DOSCIENTOS", 200));
        oCentenas.Add(new Cantidad("DOSCIENTAS", 200));
        oCentenas.Add(new Cantidad("TRESCIENTOS", 300));
        oCentenas.Add(new Cantidad("TRESCIENTAS", 300));
        oCentenas.Add(new Cantidad("CUATROCIENTOS", 400));
        oCentenas.Add(new Cantidad("CUATROCIENTAS", 400));
        oCentenas.Add(new Cantidad("QUINIENTOS", 500));
        oCentenas.Add(new Cantidad("QUINIENTAS", 500));
        oCentenas.Add(new Cantidad("SEISCIENTOS", 600));
        oCentenas.Add(new Cantidad("SEISCIENTAS", 600));
        oCentenas.Add(new Cantidad("SETECIENTOS", 700));
        oCentenas.Add(new Cantidad("SETECIENTAS", 700));
        oCentenas.Add(new Cantidad("OCHOCIENTOS", 800));
        oCentenas.Add(new Cantidad("OCHOCIENTAS", 800));
        oCentenas.Add(new Cantidad("NOVECIENTOS", 900));
        oCentenas.Add(new Cantidad("NOVECIENTAS", 900));
        // Opciůn en catalŠn
        oCentenas.Add(new Cantidad("CENT", 100));
        // Catalan hundreds are written with a hyphen, for example 'SET-CENTS' = 700, so they match
        // as single space-split words.
        oCentenas.Add(new Cantidad("DOS-CENTS", 200));
        oCentenas.Add(new Cantidad("TRES-CENTS", 300));
        oCentenas.Add(new Cantidad("QUATRE-CENTS", 400));
        oCentenas.Add(new Cantidad("CINC-CENTS", 500));
        oCentenas.Add(new Cantidad("SIS-CENTS", 600));
        oCentenas.Add(new Cantidad("SET-CENTS", 700));
        oCentenas.Add(new Cantidad("VUIT-CENTS", 800));
        oCentenas.Add(new Cantidad("NOU-CENTS", 900));

        // Decenas
        oDecenas.Add(new Cantidad("DIEZ", 10));
        // Ten to twenty-nine are single words. From thirty on, the helper call adds the 'Y'
        // compounds before each bare ten. Both 'CINQUENTA' and 'CINCUENTA' are registered with 50,
        // each with its own compounds.
        oDecenas.Add(new Cantidad("ONCE", 11));
        oDecenas.Add(new Cantidad("DOCE", 12));
        oDecenas.Add(new Cantidad("TRECE", 13));
        oDecenas.Add(new Cantidad("CATORCE", 14));
        oDecenas.Add(new Cantidad("QUINCE", 15));
        oDecenas.Add(new Cantidad("DIECISEIS", 16));
        oDecenas.Add(new Cantidad("DIECISIETE", 17));
        oDecenas.Add(new Cantidad("DIECIOCHO", 18));
        oDecenas.Add(new Cantidad("DIECINUEVE", 19));
        oDecenas.Add(new Cantidad("VEINTE", 20));
        oDecenas.Add(new Cantidad("VEINTIUN", 21));
        oDecenas.Add(new Cantidad("VEINTIUNO", 21));
        oDecenas.Add(new Cantidad("VEINTIUNA", 21));
        oDecenas.Add(new Cantidad("VEINTIDOS", 22));
        oDecenas.Add(new Cantidad("VEINTITRES", 23));
        oDecenas.Add(new Cantidad("VEINTICUATRO", 24));
        oDecenas.Add(new Cantidad("VEINTICINCO", 25));
        oDecenas.Add(new Cantidad("VEINTISEIS", 26));
        oDecenas.Add(new Cantidad("VEINTISIETE", 27));
        oDecenas.Add(new Cantidad("VEINTIOCHO", 28));
        oDecenas.Add(new Cantidad("VEINTINUEVE", 29));
        // Each helper call must receive the bare ten's own value, because the compounds are
        // computed as that value plus the unit.
        RellenarMatricesCantidadesAnexaUnidades(ref oDecenas, "TREINTA", 30);
        oDecenas.Add(new Cantidad("TREINTA", 30));
        RellenarMatricesCantidadesAnexaUnidades(ref oDecenas, "CUARENTA", 40);
        oDecenas.Add(new Cantidad("CUARENTA", 40));
        RellenarMatricesCantidadesAnexaUnidades(ref oDecenas, "CINQUENTA", 50);
        oDecenas.Add(new Cantidad("CINQUENTA", 50));
        RellenarMatricesCantidadesAnexaUnidades(ref oDecenas, "CINCUENTA", 50);
        oDecenas.Add(new Cantidad("CINCUENTA", 50));
        RellenarMatricesCantidadesAnexaUnidades(ref oDecenas, "SESENTA", 60);
        oDecenas.Add(new Cantidad("SESENTA", 60));
        RellenarMatricesCantidadesAnexaUnidades(ref oDecenas, "SETENTA", 70);
        oDecenas.Add(new Cantidad("SETENTA", 70));
        RellenarMatricesCantidadesAnexaUnidades(ref oDecenas, "OCHENTA", 80);
        oDecenas.Add(new Cantidad("OCHENTA", 80));
        RellenarMatricesCantidadesAnexaUnidades(ref oDecenas, "NOVENTA", 90);
        oDecenas.Add(new Cantidad("NOVENTA", 90));
        // Opciůn en catalŠn
        oDecenas.Add(new Cantidad("DEU", 10));
        // Catalan tens from ten to twenty are listed one by one.
        oDecenas.Add(new Cantidad("ONZE", 11));
        oDecenas.Add(new Cantidad("DOTZE", 12));
        oDecenas.Add(new Cantidad("TRETZE", 13));
        oDecenas.Add(new Cantidad("CATORZE", 14));
        oDecenas.Add(new Cantidad("QUINZE", 15));
        oDecenas.Add(new Cantidad("SETZE", 16));
        oDecenas.Add(new Cantidad("DISSET", 17));
        oDecenas.Add(new Cantidad("DIVUIT", 18));
        oDecenas.Add(new Cantidad("DINOU", 19));
        oDecenas.Add(new Cantidad("VINT", 20));
        // Twenties use the 'VINT-I-' infix and are listed one by one. The thirties onward come
        // from RellenarMatricesCantidadesAnexaUnidadesCatalan.
        oDecenas.Add(new Cantidad("VINT-I-UN", 21));
        oDecenas.Add(new Cantidad("VINT-I-DOS", 22));
        oDecenas.Add(new Cantidad("VINT-I-TRES", 23));
        oDecenas.Add(new Cantidad("VINT-I-QUATRE", 24));
        oDecenas.Add(new Cantidad("VINT-I-CINC", 25));
        oDecenas.Add(new Cantidad("VINT-I-SIS", 26));
        oDecenas.Add(new Cantidad("VINT-I-SET", 27));
        oDecenas.Add(new Cantidad("VINT-I-VUIT", 28));
        oDecenas.Add(new Cantidad("VINT-I-NOU", 29));
        RellenarMatricesCantidadesAnexaUnidadesCatalan(ref oDecenas, "TRENTA", 30);
        oDecenas.Add(new Cantidad("TRENTA", 30));
        RellenarMatricesCantidadesAnexaUnidadesCatalan(ref oDecenas, "QUARANTA", 40);
        oDecenas.Add(new Cantidad("QUARANTA", 40));
        RellenarMatricesCantidadesAnexaUnidadesCatalan(ref oDecenas, "CINQUANTA", 50);
        oDecenas.Add(new Cantidad("CINQUANTA", 50));
        RellenarMatricesCantidadesAnexaUnidadesCatalan(ref oDecenas, "SEIXANTA", 60);
        oDecenas.Add(new Cantidad("SEIXANTA", 60));
        RellenarMatricesCantidadesAnexaUnidadesCatalan(ref oDecenas, "SETANTA", 70);
        oDecenas.Add(new Cantidad("SETANTA", 70));
        RellenarMatricesCantidadesAnexaUnidadesCatalan(ref oDecenas, "VUITANTA", 80);
        oDecenas.Add(new Cantidad("VUITANTA", 80));
        RellenarMatricesCantidadesAnexaUnidadesCatalan(ref oDecenas, "NORANTA", 90);
        oDecenas.Add(new Cantidad("NORANTA", 90));

        // Unidades
        oUnidades.Add(new Cantidad("CERO", 0));
        // 'CERO' maps to 0, so a lookup of it succeeds but adds nothing to the running sum in
        // DevuelveNumero.
        oUnidades.Add(new Cantidad("UNO", 1));
        oUnidades.Add(new Cantidad("UNA", 1));
        oUnidades.Add(new Cantidad("UN", 1));
        oUnidades.Add(new Cantidad("DOS", 2));
        oUnidades.Add(new Cantidad("TRES", 3));
        oUnidades.Add(new Cantidad("CUATRO", 4));
        oUnidades.Add(new Cantidad("CINCO", 5));
        oUnidades.Add(new Cantidad("SEIS", 6));
        oUnidades.Add(new Cantidad("SIETE", 7));
        oUnidades.Add(new Cantidad("OCHO", 8));
        oUnidades.Add(new Cantidad("NUEVE", 9));
        // Opciůn en catalŠn
        oUnidades.Add(new Cantidad("ZERO", 0));
        // 'UN' is added again with the same value 1. EncuentraValor stops at the first match, so
        // the repeat changes no result. Forms spelled the same in both languages, such as 'DOS'
        // and 'TRES', appear only in the Spanish block.
        oUnidades.Add(new Cantidad("UN", 1));
        oUnidades.Add(new Cantidad("DUES", 2));
        oUnidades.Add(new Cantidad("QUATRE", 4));
        oUnidades.Add(new Cantidad("CINC", 5));
        oUnidades.Add(new Cantidad("SIS", 6));
        oUnidades.Add(new Cantidad("SET", 7));
        oUnidades.Add(new Cantidad("VUIT", 8));
        oUnidades.Add(new Cantidad("NOU", 9));        
    }

    /// <summary>
    /// Ordinal words get the cardinal value of the number they name, for example 'VIGESIMO' = 20
    /// and 'TERCERA' = 3. A lookup therefore cannot tell an ordinal from a cardinal.
    /// </summary>
    private void RellenarMatricesCantidadesOrdinales()
    {
        // Millones
        oMillones.Add(new Cantidad("MILLONESIMO", 1000000));
        // Ordinal millions and thousands also map to their plain scale value. The two Catalan
        // million forms are appended a second time here.
        oMillones.Add(new Cantidad("MILLONESIMA", 1000000));
        oMillones.Add(new Cantidad("MILLIO", 1000000));
        oMillones.Add(new Cantidad("MILLIONS", 1000000));

        // Miles
        oMillares.Add(new Cantidad("MILESIMA", 1000));
        oMillares.Add(new Cantidad("MILESIMO", 1000));
        oMillares.Add(new Cantidad("MIL·LESIMA", 1000)); // La · es un carŠcter alt+250      
        oMillares.Add(new Cantidad("MIL·LESIM", 1000)); // La · es un carŠcter alt+250  

        // Centenas
        oCentenas.Add(new Cantidad("CENTESIMA", 100));
        // Ordinal hundreds list feminine and masculine forms for 100 to 900 in steps of 100.
        oCentenas.Add(new Cantidad("CENTESIMO", 100));
        oCentenas.Add(new Cantidad("DUCENTESIMA", 200));
        oCentenas.Add(new Cantidad("DUCENTESIMO", 200));
        oCentenas.Add(new Cantidad("TRICENTESIMA", 300));
        oCentenas.Add(new Cantidad("TRICENTESIMO", 300));
        oCentenas.Add(new Cantidad("CUADRIGENTESIMA", 400));
        oCentenas.Add(new Cantidad("CUADRIGENTESIMO", 400));
        oCentenas.Add(new Cantidad("QUINGENTESIMA", 500));
        oCentenas.Add(new Cantidad("QUINGENTESIMO", 500));
        oCentenas.Add(new Cantidad("SEXCENTESIMA", 600));
        oCentenas.Add(new Cantidad("SEXCENTESIMO", 600));
        oCentenas.Add(new Cantidad("SEPTINGENTESIMA", 700));
        oCentenas.Add(new Cantidad("SEPTINGENTESIMO", 700));
        oCentenas.Add(new Cantidad("OCTINGENTESIMA", 800));
        oCentenas.Add(new Cantidad("OCTINGENTESIMO", 800));
        oCentenas.Add(new Cantidad("NONINGENTESIMA", 900));
        oCentenas.Add(new Cantidad("NONINGENTESIMO", 900));
        // OpciůncatalŠn
        oCentenas.Add(new Cantidad("CENT", 100));
        // 'CENT' is appended again with 100, next to two hyphenated Catalan ordinal forms for 200
        // and 300.
        oCentenas.Add(new Cantidad("DOS-CENTE", 200));
        oCentenas.Add(new Cantidad("TRES-CENTE", 300));

        // Decenas
        oDecenas.Add(new Cantidad("DECIMA", 10));
        // Ordinal tens cover 10, 11, 12 and the round tens up to 90, each in a feminine and a
        // masculine form.
        oDecenas.Add(new Cantidad("DECIMO", 10));
        oDecenas.Add(new Cantidad("UNDECIMA", 11));
        oDecenas.Add(new Cantidad("UNDECIMO", 11));
        oDecenas.Add(new Cantidad("DUODECIMA", 12));
        oDecenas.Add(new Cantidad("DUODECIMO", 12));        
        oDecenas.Add(new Cantidad("VIGESIMA", 20));
        oDecenas.Add(new Cantidad("VIGESIMO", 20));
        oDecenas.Add(new Cantidad("TRIGESIMA", 30));
        oDecenas.Add(new Cantidad("TRIGESIMO", 30));
        oDecenas.Add(new Cantidad("CUADRAGESIMA", 40));
        oDecenas.Add(new Cantidad("CUADRAGESIMO", 40));
        oDecenas.Add(new Cantidad("QUINCUAGESIMA", 50));
        oDecenas.Add(new Cantidad("QUINCUAGESIMO", 50));
        oDecenas.Add(new Cantidad("SEXAGESIMA", 60));
        oDecenas.Add(new Cantidad("SEXAGESIMO", 60));
        oDecenas.Add(new Cantidad("SEPTUAGESIMA", 70));
        oDecenas.Add(new Cantidad("SEPTUAGESIMO", 70));
        oDecenas.Add(new Cantidad("OCTOGESIMA", 80));
        oDecenas.Add(new Cantidad("OCTOGESIMO", 80));
        oDecenas.Add(new Cantidad("NONAGESIMA", 90));
        oDecenas.Add(new Cantidad("NONAGESIMO", 90));
        // Opciůn en catalŠn
        oDecenas.Add(new Cantidad("DESENA", 10));
        // This block mixes Catalan words with some Spanish ordinals and cardinals again, always
        // with the same value as their first entry, so the lookup result for those names is
        // unchanged.
        oDecenas.Add(new Cantidad("DESE", 10));
        oDecenas.Add(new Cantidad("UNDECIMA", 11));
        oDecenas.Add(new Cantidad("UNDECIMO", 11));
        oDecenas.Add(new Cantidad("DUODECIMA", 12));
        oDecenas.Add(new Cantidad("DOTZE", 12));
        oDecenas.Add(new Cantidad("VIGESIMA", 20));
        oDecenas.Add(new Cantidad("VINT", 20));
        oDecenas.Add(new Cantidad("TRIGESIMA", 30));
        oDecenas.Add(new Cantidad("TRENTA", 30));
        oDecenas.Add(new Cantidad("QUARANTENA", 40));
        oDecenas.Add(new Cantidad("CUADRAGESIMO", 40));
        oDecenas.Add(new Cantidad("CINQUANTENA", 50));
        oDecenas.Add(new Cantidad("QUINCUAGESIMO", 50));
        oDecenas.Add(new Cantidad("SEIXANTENA", 60));
        oDecenas.Add(new Cantidad("SEXAGESIMO", 60));
        oDecenas.Add(new Cantidad("SETANTENA", 70));
        oDecenas.Add(new Cantidad("SETANTA", 70));
        oDecenas.Add(new Cantidad("VUITANTENA", 80));
        oDecenas.Add(new Cantidad("VUITANTA", 80));
        oDecenas.Add(new Cantidad("NORANTA", 90));
        oDecenas.Add(new Cantidad("NORANTA", 90));

        // Unidades
        oUnidades.Add(new Cantidad("PRIMER", 1));
        // 'PRIMER', 'PRIMERA' and 'PRIMERO' all give 1, and the other ordinal units give their
        // position in the same way.
        oUnidades.Add(new Cantidad("PRIMERA", 1));
        oUnidades.Add(new Cantidad("PRIMERO", 1));
        oUnidades.Add(new Cantidad("SEGUNDA", 2));
        oUnidades.Add(new Cantidad("SEGUNDO", 2));
        oUnidades.Add(new Cantidad("TERCER", 3));
        oUnidades.Add(new Cantidad("TERCERA", 3));
        oUnidades.Add(new Cantidad("TERCERO", 3));
        oUnidades.Add(new Cantidad("CUARTA", 4));
        oUnidades.Add(new Cantidad("CUARTO", 4));
        oUnidades.Add(new Cantidad("QUINTA", 5));
        oUnidades.Add(new Cantidad("QUINTO", 5));
        oUnidades.Add(new Cantidad("SEXTA", 6));
        oUnidades.Add(new Cantidad("SEXTO", 6));
        oUnidades.Add(new Cantidad("SEPTIMA", 7));
        oUnidades.Add(new Cantidad("SEPTIMO", 7));
        oUnidades.Add(new Cantidad("OCTAVA", 8));
        oUnidades.Add(new Cantidad("OCTAVO", 8));
        oUnidades.Add(new Cantidad("NOVENA", 9));
        oUnidades.Add(new Cantidad("NOVENO", 9));
        // Opciůn en catalŠn
        oUnidades.Add(new Cantidad("SEGONS", 2));
        // Catalan ordinal units are added with the same values, for example 'SISENA' and 'SISE' =
        // 6.
        oUnidades.Add(new Cantidad("SEGONA", 2));
        oUnidades.Add(new Cantidad("QUARTA", 4));
        oUnidades.Add(new Cantidad("CUART", 4));
        oUnidades.Add(new Cantidad("CINQUENA", 5));
        oUnidades.Add(new Cantidad("CINQUE", 5));
        oUnidades.Add(new Cantidad("SISENA", 6));
        oUnidades.Add(new Cantidad("SISE", 6));
        oUnidades.Add(new Cantidad("SETENA", 7));
        oUnidades.Add(new Cantidad("VUITENA", 8));
        oUnidades.Add(new Cantidad("VUITE", 8));        
        oUnidades.Add(new Cantidad("NOVE", 9));
    }

    /// <summary>
    /// Spanish fraction words for denominator 3, for 11 to 20, and for each round ten up to 90
    /// together with its 2-to-9 compounds. Each stored value is the denominator, for example
    /// 'TREINTAVOS' = 30 and 'SESENTAISIETEAVAS' = 67.
    /// </summary>
    private void RellenarMatricesCantidadesPartes() {
        // Partes
        // Independientes
        oPartes.Add(new Cantidad("TERCIO", 3));
        // Each denominator comes in four forms, masculine and feminine in singular and plural, and
        // the four blocks list the same denominators in the same order.
        oPartes.Add(new Cantidad("ONCEAVO", 11));
        oPartes.Add(new Cantidad("DOCEAVO", 12));
        oPartes.Add(new Cantidad("TRECEAVO", 13));
        oPartes.Add(new Cantidad("CATORCEAVO", 14));
        oPartes.Add(new Cantidad("QUINCEAVO", 15));
        oPartes.Add(new Cantidad("DIECISEISAVO", 16));
        oPartes.Add(new Cantidad("DIECISIETEAVO", 17));
        oPartes.Add(new Cantidad("DIECIOCHOAVO", 18));
        oPartes.Add(new Cantidad("DIECINUEVEAVO", 19));
        oPartes.Add(new Cantidad("TERCIOS", 3));
        oPartes.Add(new Cantidad("ONCEAVOS", 11));
        oPartes.Add(new Cantidad("DOCEAVOS", 12));
        oPartes.Add(new Cantidad("TRECEAVOS", 13));
        oPartes.Add(new Cantidad("CATORCEAVOS", 14));
        oPartes.Add(new Cantidad("QUINCEAVOS", 15));
        oPartes.Add(new Cantidad("DIECISEISAVOS", 16));
        oPartes.Add(new Cantidad("DIECISIETEAVOS", 17));
        oPartes.Add(new Cantidad("DIECIOCHOAVOS", 18));
        oPartes.Add(new Cantidad("DIECINUEVEAVOS", 19));
        oPartes.Add(new Cantidad("TERCIA", 3));
        oPartes.Add(new Cantidad("ONCEAVA", 11));
        oPartes.Add(new Cantidad("DOCEAVA", 12));
        oPartes.Add(new Cantidad("TRECEAVA", 13));
        oPartes.Add(new Cantidad("CATORCEAVA", 14));
        oPartes.Add(new Cantidad("QUINCEAVA", 15));
        oPartes.Add(new Cantidad("DIECISEISAVA", 16));
        oPartes.Add(new Cantidad("DIECISIETEAVA", 17));
        oPartes.Add(new Cantidad("DIECIOCHOAVA", 18));
        oPartes.Add(new Cantidad("DIECINUEVEAVA", 19));
        oPartes.Add(new Cantidad("TERCIAS", 3));
        oPartes.Add(new Cantidad("ONCEAVAS", 11));
        oPartes.Add(new Cantidad("DOCEAVAS", 12));
        oPartes.Add(new Cantidad("TRECEAVAS", 13));
        oPartes.Add(new Cantidad("CATORCEAVAS", 14));
        oPartes.Add(new Cantidad("QUINCEAVAS", 15));
        oPartes.Add(new Cantidad("DIECISEISAVAS", 16));
        oPartes.Add(new Cantidad("DIECISIETEAVAS", 17));
        oPartes.Add(new Cantidad("DIECIOCHOAVAS", 18));
        oPartes.Add(new Cantidad("DIECINUEVEAVAS", 19));
        oPartes.Add(new Cantidad("VEINTEAVO", 20));
        oPartes.Add(new Cantidad("VEINTEAVOS", 20));
        oPartes.Add(new Cantidad("VEINTEAVA", 20));
        oPartes.Add(new Cantidad("VEINTEAVAS", 20));
        // Compounds are glued without a space, as in 'VEINTI' + 'DOSAVOS'. The round-ten forms are
        // added by hand just before each helper call.
        RellenarMatricesCantidadesAnexaPartes(ref oPartes, "VEINTI", 20);
        oPartes.Add(new Cantidad("TREINTAVO", 30));
        oPartes.Add(new Cantidad("TREINTAVOS", 30));
        oPartes.Add(new Cantidad("TREINTAVA", 30));
        oPartes.Add(new Cantidad("TREINTAVAS", 30));
        // From thirty on, the base ends in 'I', so generated words read like 'TREINTAIDOSAVO' =
        // 32.
        RellenarMatricesCantidadesAnexaPartes(ref oPartes, "TREINTAI", 30);
        oPartes.Add(new Cantidad("CUARENTAVO", 40));
        oPartes.Add(new Cantidad("CUARENTAVOS", 40));
        oPartes.Add(new Cantidad("CUARENTAVA", 40));
        oPartes.Add(new Cantidad("CUARENTAVAS", 40));
        RellenarMatricesCantidadesAnexaPartes(ref oPartes, "CUARENTAI", 40);
        oPartes.Add(new Cantidad("CINCUENTAVO", 50));
        oPartes.Add(new Cantidad("CINCUENTAVOS", 50));
        oPartes.Add(new Cantidad("CINCUENTAVA", 50));
        oPartes.Add(new Cantidad("CINCUENTAVAS", 50));
        RellenarMatricesCantidadesAnexaPartes(ref oPartes, "CINCUENTAI", 50);
        oPartes.Add(new Cantidad("SESENTAVO", 60));
        oPartes.Add(new Cantidad("SESENTAVOS", 60));
        oPartes.Add(new Cantidad("SESENTAVA", 60));
        oPartes.Add(new Cantidad("SESENTAVAS", 60));
        RellenarMatricesCantidadesAnexaPartes(ref oPartes, "SESENTAI", 60);
        oPartes.Add(new Cantidad("SETENTAVO", 70));
        oPartes.Add(new Cantidad("SETENTAVOS", 70));
        oPartes.Add(new Cantidad("SETENTAVA", 70));
        oPartes.Add(new Cantidad("SETENTAVAS", 70));
        RellenarMatricesCantidadesAnexaPartes(ref oPartes, "SETENTAI", 70);
        oPartes.Add(new Cantidad("OCHENTAVO", 80));
        oPartes.Add(new Cantidad("OCHENTAVOS", 80));
        oPartes.Add(new Cantidad("OCHENTAVA", 80));
        oPartes.Add(new Cantidad("OCHENTAVAS", 80));
        RellenarMatricesCantidadesAnexaPartes(ref oPartes, "OCHENTAI", 80);
        oPartes.Add(new Cantidad("NOVENTAVO", 90));
        oPartes.Add(new Cantidad("NOVENTAVOS", 90));
        oPartes.Add(new Cantidad("NOVENTAVA", 90));
        oPartes.Add(new Cantidad("NOVENTAVAS", 90));
        RellenarMatricesCantidadesAnexaPartes(ref oPartes, "NOVENTAI", 90);
    }

    /// <summary>
    /// Month values are two-character strings, so they drop into the day/month/year output without
    /// any padding. The Spanish block covers all twelve months and the Catalan block lists ten
    /// names.
    /// </summary>
    private void RellenaMeses()
    {
        oMeses.Add(new Mes("ENERO", "01"));
        oMeses.Add(new Mes("FEBRERO", "02"));
        oMeses.Add(new Mes("MARZO", "03"));
        oMeses.Add(new Mes("ABRIL", "04"));
        oMeses.Add(new Mes("MAYO", "05"));
        oMeses.Add(new Mes("JUNIO", "06"));
        oMeses.Add(new Mes("JULIO", "07"));
        oMeses.Add(new Mes("AGOSTO", "08"));
        oMeses.Add(new Mes("SEPTIEMBRE", "09"));
        oMeses.Add(new Mes("OCTUBRE", "10"));
        oMeses.Add(new Mes("NOVIEMBRE", "11"));
        oMeses.Add(new Mes("DICIEMBRE", "12"));
        // Opciůn en catalŠn
        oMeses.Add(new Mes("GENER", "01"));
        // 'MARÇ' holds a non-ASCII letter. EncuentraMes upper-cases both sides before comparing,
        // so the match depends on how that letter upper-cases in the current culture.
        oMeses.Add(new Mes("FEBRER", "02"));
        oMeses.Add(new Mes("MARÇ", "03"));
        oMeses.Add(new Mes("MAIG", "05"));
        oMeses.Add(new Mes("JUNY", "06"));
        oMeses.Add(new Mes("JULIOL", "07"));
        oMeses.Add(new Mes("AGOST", "08"));
        oMeses.Add(new Mes("SETEMBRE", "09"));
        oMeses.Add(new Mes("NOVEMBRE", "11"));
        oMeses.Add(new Mes("DESEMBRE", "12"));
    }

    /// <summary>
    /// Tests whether a list holds a word, case-insensitively. Both sides are upper-cased with the
    /// current culture, and the first hit ends the scan. The other EncuentraValor uses this to see
    /// whether the next word is a thousands word.
    /// </summary>
    private bool EncuentraValor(List<Cantidad> poLista, string psNombre)
    {
        bool bEsta = false;
        foreach (Cantidad oCantidad in poLista) if (oCantidad.sNombre.ToUpper() == psNombre.ToUpper()) { bEsta = true; break; }
        return bEsta;
    }
    
    /// <summary>
    /// Looks one word up in the tables in scale order and writes its value to pnValor. It returns
    /// false with pnValor 0 when nothing matches. pnIndice is the caller's own loop index and
    /// psResto holds the caller's words from index 0, so when the next word is a thousands word the
    /// value is multiplied by 1000 and pnIndice is advanced, which makes the caller skip that word.
    /// </summary>
    private bool EncuentraValor(string psNombre, ref int pnValor, List<string> psResto, ref int pnIndice) {
        pnValor = 0;
        bool bEsta = false;
        // Millions and thousands matches take their stored scale value with no look-ahead and no
        // further check.
        if (!bEsta) foreach (Cantidad oCantidad in oMillones) { if (oCantidad.sNombre.ToUpper() == psNombre.ToUpper()) { bEsta = true; pnValor = oCantidad.nValor; break; } }
        if (!bEsta) foreach (Cantidad oCantidad in oMillares) { if (oCantidad.sNombre.ToUpper() == psNombre.ToUpper()) { bEsta = true; pnValor = oCantidad.nValor; break; } }
        if (!bEsta) foreach (Cantidad oCantidad in oCentenas)
            {
                if (oCantidad.sNombre.ToUpper() == psNombre.ToUpper())
                {
                    bEsta = true;
                    int nValor = oCantidad.nValor;
                    // The bound check keeps psResto[pnIndice + 1] inside the list. For example,
                    // 'DOSCIENTOS' followed by 'MIL' gives 200 * 1000 = 200000, and the caller's
                    // index moves past 'MIL'.
                    if (pnIndice + 1 < psResto.Count) if (EncuentraValor(oMillares, psResto[pnIndice + 1])) { nValor *= 1000; pnIndice += 1; } // Puede haber tipo "CIENTO DIECISIETE MIL"
                    pnValor = nValor;
                    break;
                }
            }
        if (!bEsta) foreach (Cantidad oCantidad in oDecenas)
            {
                if (oCantidad.sNombre.ToUpper() == psNombre.ToUpper())
                {
                    bEsta = true;
                    int nValor = oCantidad.nValor;
                    if (pnIndice + 1 < psResto.Count) if (EncuentraValor(oMillares, psResto[pnIndice + 1])) { nValor *= 1000; pnIndice += 1; } // Puede haber tipo "DIECISIETE MIL"
                    pnValor = nValor;
                    break;
                }
            }
        // Units use the same thousands look-ahead, but first they reject the match when the next
        // word is in TokensIdentificadorUnUnaErronea.
        if (!bEsta) foreach (Cantidad oCantidad in oUnidades)
            {
                if (oCantidad.sNombre.ToUpper() == psNombre.ToUpper())
                {
                    if (pnIndice + 1 < psResto.Count)
                    {
                        // On that rejection bEsta stays false and the loop is left. The word is
                        // then tried against oPartes and, if that also fails, adds nothing.
                        // IndexOf here compares exactly and case-sensitively.
                        if (TokensIdentificadorUnUnaErronea().IndexOf(psResto[pnIndice + 1]) >= 0)
                        {
                            // Si viene tipo Superficie VEINTIUNO. O bien Cuota UNO. O bien tipo Cuota VEINTIUNA. 
                            break;
                        }
                    }
                    // Simplemente continŘa
                    bEsta = true;
                    int nValor = oCantidad.nValor;
                    if (pnIndice + 1 < psResto.Count) if (EncuentraValor(oMillares, psResto[pnIndice + 1])) { nValor *= 1000; pnIndice += 1; } // Puede haber tipo "UNO MIL"
                    pnValor = nValor;
                    break;
                }
            }
        // Parts are searched last, so a word found in any number table takes that table's value
        // before oPartes is consulted.
        if (!bEsta) foreach (Cantidad oCantidad in oPartes)
            {
                if (oCantidad.sNombre.ToUpper() == psNombre.ToUpper())
                {
                    // A matching part word is rejected in the same way as a unit when it is
                    // followed by one of the listed words.
                    if (pnIndice + 1 < psResto.Count)
                    {
                        if (TokensIdentificadorUnUnaErronea().IndexOf(psResto[pnIndice + 1]) >= 0)
                        {
                            // Si viene tipo Superficie VEINTIUNAVOS
                            break;
                        }
                    }
                    // Simplemente continŘa
                    bEsta = true;
                    int nValor = oCantidad.nValor;
                    if (pnIndice + 1 < psResto.Count) if (EncuentraValor(oMillares, psResto[pnIndice + 1])) { nValor *= 1000; pnIndice += 1; } // Puede haber tipo "UNOAVO MIL"                    
                    pnValor = nValor;
                    break;
                }
            }
        return bEsta;
    }
    
    /// <summary>
    /// Resets psValor to empty first, so a miss leaves an empty month rather than a stale one.
    /// Names are compared case-insensitively.
    /// </summary>
    private bool EncuentraMes(string psNombre, ref string psValor)
    {
        psValor = "";
        bool bEsta = false;
        if (!bEsta) foreach (Mes oMes in oMeses) if (oMes.sNombre.ToUpper() == psNombre.ToUpper()) { bEsta = true; psValor = oMes.sValor; break; }
        return bEsta;
    }

    /// <summary>
    /// Returns a new list on each call. These are the words that, placed right after a unit or part
    /// word, cancel that word's match in EncuentraValor.
    /// </summary>
    private List<string> TokensIdentificadorUnUnaErronea()
    {
        return new List<string> {"SUPERFICIE", "SUPERFICIES", "CUOTA", "CUOTAS", "TOTAL", "QUOTA", "QUOTES" };
    }
              
    /// <summary>
    /// Turns one chunk of text into a number. It cuts off any thousands or millions word and
    /// everything after it, sums the values of the remaining words, and multiplies the sum by
    /// pnModificador. Callers pass the millions chunk with 1000000 and the thousands chunk with
    /// 1000, so 'DOS' with 1000 gives 2000. Blank input gives 0.
    /// </summary>
    private double DevuelveNumero(string psCadena, int pnModificador = 1)
    {
        double nValor = 0;
        string sCadena = psCadena.Trim();
        if (sCadena != "") {
            // Elimina miles y millones
            string sToken = "";
            // Only the text before the first thousands word is kept, because the scale comes from
            // pnModificador instead. If nothing precedes that word, 'UN' is used, so a bare
            // thousands word counts as one thousand.
            int nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sCadena, CONST.Tokens_Miles(), ref sToken);
            if (nPos >= 0 && sToken != "") { 
                sCadena = sCadena.Substring(0, nPos).Trim();
                if (sCadena == "") sCadena = "UN"; // A”adido pq no hay suficientes ejemplos para confirmar un CON 00 MIL 
            }
            // The millions cut runs on the already shortened text, so anything from the first
            // thousands word onward, including a later millions word, has already been removed.
            nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sCadena, CONST.Tokens_Millones(), ref sToken);
            if (nPos >= 0 && sToken != "") {
                sCadena = sCadena.Substring(0, nPos).Trim();
                if (sCadena == "") sCadena = "UN"; // A”adido pq no hay suficientes ejemplos para confirmar un CON 00 MILLONES
            }
            // Elimina palabras irrelevantes        
            string[] aPalabras = CLRoutinesStr.DivideTextoEnPalabras(sCadena, new [] { ' ' });
            // Words are split on spaces and then handled in two passes over the same array. The
            // first pass can blank entries that the second pass then meets as empty strings.
            if (aPalabras != null) {
                // Primero elimina los que van seguidos de algo que parece un número
                for (int nPal = 0; nPal <= aPalabras.GetUpperBound(0); nPal++)
                {
                    string sPalabra = aPalabras[nPal];
                    // The first pass blanks a word from Tokens_RelevantesEnNumeros when the next
                    // word looks like a number and is not a percentage word. Blanked entries match
                    // no table entry, because every stored name is non-empty, so they add nothing
                    // later.
                    if (CONST.Tokens_RelevantesEnNumeros().IndexOf(sPalabra) >= 0) {
                        if (nPal + 1 <= aPalabras.GetUpperBound(0)) {                                
                            if (CONST.Tokens_PermitidosEnPorcentajes().IndexOf(aPalabras[nPal + 1]) == -1) {
                                if (CLRoutinesStr.PareceUnNumero(aPalabras[nPal + 1],false)) {
                                    aPalabras[nPal] = "";
                                }
                            }
                        }                        
                    }
                }
                // Segundo recorre el array del todo
                for (int nPal = 0; nPal <= aPalabras.GetUpperBound(0); nPal++) {
                    string sPalabra = aPalabras[nPal];
                    // Elimina primero los CARACTERESESPECIALES                    
                    bool bEsta = false;
                    string sAuxiliar = sPalabra;
                    string sTkn = "";
                    // Removes every special-number token from a copy of the word. When that
                    // changes the word, bEsta records whether the stripped copy is numeric.
                    int nPos_ = CLRoutinesGeneral.BuscaTokenEnCadena(sAuxiliar, CONST.Tokens_CaracteresEspecialesEnNumero(), ref sTkn);
                    while (nPos_ >= 0 && sTkn != "") {
                        string sIzq = sAuxiliar.Substring(0, nPos_);
                        string sDer = sAuxiliar.Substring(nPos_ + sTkn.Length);
                        sAuxiliar = sIzq + sDer;
                        nPos_ = CLRoutinesGeneral.BuscaTokenEnCadena(sAuxiliar, CONST.Tokens_CaracteresEspecialesEnNumero(), ref sTkn);
                    }
                    if (sAuxiliar != sPalabra) bEsta = CLRoutinesStr.EsUnNumero(sAuxiliar);
                    // A word goes to the tables only when neither its stripped copy nor the word
                    // itself is numeric. A word that becomes numeric only after stripping is
                    // neither looked up here nor parsed below, since the digit branch needs the
                    // unstripped word to be numeric.
                    if (bEsta == false && CLRoutinesStr.EsUnNumero(sPalabra) == false)
                    {                        
                        // nPal is passed by ref, so a following thousands word consumed by
                        // EncuentraValor is skipped by this loop. For example, the words
                        // 'DOSCIENTOS', 'TREINTA', 'Y', 'CINCO' add 200 + 30 + 0 + 5 = 235,
                        // because 'Y' matches no entry.
                        List<string> oLista = CLRoutinesStr.SubLista(aPalabras, 0);
                        int nValor_ = 0;
                        if (EncuentraValor(sPalabra, ref nValor_, oLista, ref nPal)) { nValor += nValor_; }
                    }
                    else if (CLRoutinesStr.EsUnNumero(sPalabra) && nValor == 0)
                    {
                        // Digit words are parsed only while nothing has been summed yet, so once
                        // any value is in nValor, later numeric words in the chunk are ignored.
                        // Dots and the listed symbols are removed first, so '1.500' reaches
                        // Cad_Float as '1500'.
                        sPalabra = sPalabra.Replace(".", "");
                        sPalabra = sPalabra.Replace("€", "");
                        sPalabra = sPalabra.Replace("%", "");
                        sPalabra = sPalabra.Replace("'", "");
                        sPalabra = sPalabra.Replace("ª", "");
                        sPalabra = sPalabra.Replace("º", "");
                        nValor += CLRoutinesStr.Cad_Float(sPalabra);
                    }                    
                }
            }
        }
        return nValor * pnModificador;
    }

    /// <summary>
    /// Normalises text before it is split. It trims non-alphanumerics at both ends and marks the
    /// decimal separator with 'CON'. It also turns each 'AMB' token into 'CON' and each 'I' token
    /// into 'Y', so later steps look for one spelling only. Finally it pads thousands tokens with
    /// spaces so word splitting sees them on their own.
    /// </summary>
    private string FormateaNumero(string psCadena)
    {
        string sOrigen = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(psCadena);
        // Algunas conversiones
        int nPos = 0;
        string sTkn = "";
        int nCantidadNumeros = 0;
        foreach (char caracter in sOrigen)
        {
            if (CLRoutinesStr.EsUnNumero(caracter))
                nCantidadNumeros++;
        }
        // Commas become ' CON ' only in text that has no digits and no 'CON' already. A comma
        // between spelled-out numbers then marks the decimals, while a numeral such as '12,5'
        // keeps its comma.
        if (nCantidadNumeros == 0)
        {
            // Cambia ", " por "CON"
            sTkn = "";
            nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sOrigen, "CON", ref sTkn);
            if (sTkn == "")
            {
                sOrigen = sOrigen.Replace(",", " CON ");
                // A single Replace pass turns each pair of spaces into one.
                sOrigen = sOrigen.Replace("  ", " ");
            }
        }
        sTkn = "";
        nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sOrigen, "AMB", ref sTkn);
        // Each replacement searches again from the start of the updated string, so the loop ends
        // only when no token is found.
        while (nPos >= 0 && sTkn != "")
        {
            sOrigen = sOrigen.Substring(0, nPos) + "CON" + sOrigen.Substring(nPos + sTkn.Length);
            nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sOrigen, "AMB", ref sTkn);
        }
        nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sOrigen, "I", ref sTkn);
        while (nPos >= 0 && sTkn != "")
        {
            sOrigen = sOrigen.Substring(0, nPos) + "Y" + sOrigen.Substring(nPos + sTkn.Length);
            nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sOrigen, "I", ref sTkn);
        }
        // Every token in Tokens_Miles gets a space on both sides, even when it sits inside a
        // longer word. The doubled spaces this creates are collapsed once afterwards.
        foreach (string sToken in CONST.Tokens_Miles()) sOrigen = sOrigen.Replace(sToken, " " + sToken + " ");
        sOrigen = sOrigen.Replace("  ", " ");
        return sOrigen;
    }

    /// <summary>
    /// Splits text into an integer and a decimal part, resetting both outputs to empty first. Three
    /// rules are tried in order: a 'CON' token, which is dropped; the first surface token, which
    /// stays at the end of the integer part; or a euro token that comes before a centimo token,
    /// which is dropped. When none of them applies, the whole text becomes the integer part.
    /// </summary>
    private void DivideNumeroParteEnteraDecimal(string psCadena, ref string psParteEntera, ref string psParteDecimal)
    {
        psParteEntera = "";
        psParteDecimal = "";
        string sOrigen = psCadena.Trim();
        if (sOrigen != "")
        {
            string sTkn = "";
            int nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sOrigen, "CON", ref sTkn);
            // When 'CON' is found, the text on each side is taken as it is, even if the integer
            // side is empty. The fall-back to the whole text applies only in the other branch.
            if (nPos >= 0 && sTkn != "")
            {
                psParteEntera = sOrigen.Substring(0, nPos);
                psParteDecimal = sOrigen.Substring(nPos + sTkn.Length);
            }
            else
            {
                string sTkn2 = "";
                // Comienza a buscar. Ańade algunas condiciones.
                nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sOrigen, CONST.Tokens_PermitidosEnSuperficiesExtendido(true), ref sTkn);
                if (nPos >= 0 && sTkn != "")
                {
                    // The unit token stays with the integer part, so ConvertirSuperficiesACifra
                    // can read its type from there.
                    psParteEntera = sOrigen.Substring(0, nPos + sTkn.Length);
                    psParteDecimal = sOrigen.Substring(nPos + sTkn.Length);
                }
                else
                {
                    int nPos2 = CLRoutinesGeneral.BuscaTokenEnCadena(sOrigen, CONST.Tokens_Euro(), ref sTkn2);
                    string sTkn3 = "";
                    int nPos3 = CLRoutinesGeneral.BuscaTokenEnCadena(sOrigen, CONST.Tokens_Centimo(), ref sTkn3);
                    // Both positions must be greater than 0, so a euro or centimo token at the
                    // very start of the text does not cause this split.
                    if (nPos2 > 0 && nPos3 > 0 && nPos2 < nPos3)
                    {
                        psParteEntera = sOrigen.Substring(0, nPos2);
                        psParteDecimal = sOrigen.Substring(nPos2 + sTkn2.Length);
                    }
                }
                // Covers both the case where no euro/centimo pair is found and the case where the
                // surface cut left an empty integer part.
                if (psParteEntera == "")
                {
                    psParteEntera = sOrigen;
                    psParteDecimal = "";
                }                
            }
        }
    }

    /// <summary>
    /// Cuts the integer text into up to three chunks: everything up to and including the millions
    /// token, everything after it up to and including the thousands token, and the rest. For
    /// example, if the listed tokens match, 'DOS MILLONES TRESCIENTOS MIL CUARENTA' gives 'DOS
    /// MILLONES', ' TRESCIENTOS MIL' and ' CUARENTA'.
    /// </summary>
    private void DivideNumeroMillonMilCentena(string psCadena, ref string psMillon, ref string psMil, ref string psCentena)
    {
        psMillon = "";
        psMil = "";
        psCentena = "";
        string sOrigen = psCadena.Trim();
        if (sOrigen != "")
        {
            string sTkn = "";
            // Millones
            int nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sOrigen, CONST.Tokens_Millones(), ref sTkn);
            if (nPos >= 0 && sTkn != "")
            {
                psMillon = sOrigen.Substring(0, nPos + sTkn.Length);
                sOrigen = sOrigen.Substring(nPos + sTkn.Length);
            }
            // Miles
            nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sOrigen, CONST.Tokens_Miles(), ref sTkn);
            // With no thousands token, everything left after the millions chunk becomes the
            // hundreds chunk and psMil stays empty.
            if (nPos >= 0 && sTkn != "")
            {
                psMil = sOrigen.Substring(0, nPos + sTkn.Length);
                psCentena = sOrigen.Substring(nPos + sTkn.Length);
            }
            else psCentena = sOrigen;
        }
    }
                
    /// <summary>
    /// Integer chunks are evaluated with scales 1000000, 1000 and 1 and then summed. The decimal
    /// part is evaluated as a separate whole number and joined with a comma. For example, nMillon
    /// 2000000, nMil 300000 and nCentena 40 give '2300040', and integer 12 with decimal 5 gives
    /// '12,5'.
    /// </summary>
    private string ConvertirNumerosACifra(string psCadena)
    {
        // Fills the tables only if this instance has not done so yet, because EncuentraValor reads
        // them.
        if (oMillones.Count == 0) RellenarMatricesCantidades();
        string sNumero = "";
        string sOrigen = FormateaNumero(psCadena);
        if (sOrigen != "")
        {
            string sParteEntera = "";
            string sParteDecimal = "";
            DivideNumeroParteEnteraDecimal(sOrigen, ref sParteEntera, ref sParteDecimal);
            if (sParteEntera != "") {
                string sMillon = "";
                string sMil = "";
                string sCentena = "";
                DivideNumeroMillonMilCentena(sParteEntera, ref sMillon, ref sMil, ref sCentena);
                double nMillon = DevuelveNumero(sMillon, 1000000);
                double nMil = DevuelveNumero(sMil, 1000);
                double nCentena = DevuelveNumero(sCentena);
                double nValor = nMillon + nMil + nCentena;
                // A zero total leaves the integer text empty, so a zero integer with a decimal
                // value of 5 yields just '5', without a comma.
                if (nValor > 0)
                {
                    sNumero = nValor.ToString();
                }
            }
            if (sParteDecimal != "")
            {
                double nValor = DevuelveNumero(sParteDecimal);
                if (nValor > 0)
                {
                    if (sNumero != "") sNumero += ",";
                    // The decimal text is the evaluated value, not the original digits, so a
                    // written 'CERO CINCO' after the separator becomes 5.
                    sParteDecimal = nValor.ToString();
                    sNumero = (sNumero + sParteDecimal).Trim();
                }
            }
        }
        return sNumero.Trim();
    }

    /// <summary>
    /// Public entry point. Blank input returns empty without building any tables; otherwise a fresh
    /// instance does the conversion. With pbMantenerOriginal set, an empty result returns the
    /// untrimmed input instead. A null argument throws at Trim.
    /// </summary>
    public static string ConvertirNumeroACifra(string psCadena, bool pbMantenerOriginal = false)
    {
        string sResultado = "";
        if (psCadena.Trim() != "")
        {
            CLConversor oConversor = new CLConversor();
            sResultado = oConversor.ConvertirNumerosACifra(psCadena);
        }        
        if (pbMantenerOriginal && sResultado == "") return psCadena; else return sResultado;
    }
        
    /// <summary>
    /// Uses the same integer evaluation as plain numbers, but adds the first surface-unit token
    /// found in the integer part to the result. The decimal part may hold several number-and-unit
    /// pairs, and each is appended with its own unit.
    /// </summary>
    private string ConvertirSuperficiesACifra(string psCadena)
    {
        if (oMillones.Count == 0) RellenarMatricesCantidades();
        string sSuperficie = "";
        string sOrigen = FormateaNumero(psCadena);
        if (sOrigen != "")
        {
            string sParteEntera = "";
            string sParteDecimal = "";
            DivideNumeroParteEnteraDecimal(sOrigen, ref sParteEntera, ref sParteDecimal);
            string sMillon = "";
            string sMil = "";
            string sCentena = "";
            string sTipo = "";
            if (sParteEntera != "") {                
                string sTkn = "";
                // sTipo takes the first unit token found, and a positive integer value is then
                // written as the value followed by that token.
                int nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sParteEntera, CONST.Tokens_PermitidosEnSuperficiesExtendido(true), ref sTkn);
                if (nPos >= 0 && sTkn != "") sTipo = sTkn;
                DivideNumeroMillonMilCentena(sParteEntera, ref sMillon, ref sMil, ref sCentena);
                double nMillon = DevuelveNumero(sMillon, 1000000);
                double nMil = DevuelveNumero(sMil, 1000);
                double nCentena = DevuelveNumero(sCentena);
                double nValor = nMillon + nMil + nCentena;
                if (nValor > 0)
                {
                    sSuperficie = nValor.ToString();
                    sSuperficie = (sSuperficie + " " + sTipo).Trim();
                }
            }
            if (sParteDecimal != "")
            {
                string sTipo_ = "";
                // Each pass cuts the decimal text at its first unit token, evaluates the number
                // before the cut, and keeps the text after the token in sTipo_. The next pass then
                // works on that remainder, and the loop ends when a cut leaves nothing after the
                // token or no token is found.
                do {
                    if (sTipo_ != "") {
                        sParteDecimal = sTipo_;
                        sTipo_ = "";
                    }
                    sTipo = "";
                    int nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sParteDecimal, CONST.Tokens_PermitidosEnSuperficiesExtendido(true), ref sTipo);
                    if (nPos >= 0 && sTipo != "")
                    {
                        sTipo_ = sParteDecimal.Substring(nPos + sTipo.Length).Trim();
                        sParteDecimal = sParteDecimal.Substring(0, nPos);
                    }
                    double nValor = DevuelveNumero(sParteDecimal);
                    if (nValor > 0)
                    {
                        if (sSuperficie != "") sSuperficie += ",";
                        sParteDecimal = nValor.ToString();
                        // Pads the digits so they keep their place value. A centimetre unit with 5
                        // gives '05'. A millimetre unit gives '005' for 5 and '045' for 45.
                        if (nValor < 10 && CONST.Tokens_PermitidosEnSuperficiesCentimetros().IndexOf(sTipo) >= 0) sParteDecimal = "0" + sParteDecimal;
                        if (nValor < 10 && CONST.Tokens_PermitidosEnSuperficiesMilimetros().IndexOf(sTipo) >= 0) sParteDecimal = "00" + sParteDecimal;
                        if (nValor >=10 && nValor < 100 && CONST.Tokens_PermitidosEnSuperficiesMilimetros().IndexOf(sTipo) >= 0) sParteDecimal = "0" + sParteDecimal;
                        // Each pair is joined to what came before by a comma and followed by its
                        // unit. An integer 150 and a centimetre pair of 5 therefore read '150
                        // <unit>,05 <unit>'.
                        sSuperficie = (sSuperficie + sParteDecimal + " " + sTipo).Trim();
                    }
                } while (sTipo_ != "");
            }
        }
        return sSuperficie.Trim();
    }

    /// <summary>
    /// Public wrapper with the same blank-input, null and pbMantenerOriginal behaviour as
    /// ConvertirNumeroACifra.
    /// </summary>
    public static string ConvertirSuperficieACifra(string psCadena, bool pbMantenerOriginal = false)
    {
        string sResultado = "";
        if (psCadena.Trim() != "")
        {
            CLConversor oConversor = new CLConversor();
            sResultado = oConversor.ConvertirSuperficiesACifra(psCadena);
        }
        if (pbMantenerOriginal && sResultado == "") return psCadena; else return sResultado;
    }

    /// <summary>
    /// Converts a money amount. The exempt label passes through unchanged, and the currency comes
    /// from the first currency or euro token, defaulting to '€'. Currency words are removed from
    /// each chunk before evaluation, and decimals below 10 are padded to two digits.
    /// </summary>
    private string ConvertirImportesACifra(string psCadena)
    {
        if (oMillones.Count == 0) RellenarMatricesCantidades();
        string sOrigen = FormateaNumero(psCadena);
        // Text equal to the configured exempt label skips conversion entirely and is returned
        // trimmed.
        if (sOrigen != "" && sOrigen != AnalizadorNotasSimples.Constantes.Literales.Default.CONST_ETIQUETA_EXENTO)
        {
            string sTipo = "€";
            string sToken = "";
            int nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sOrigen, CONST.Tokens_Monedas(), ref sToken);
            if (nPos >= 0 && sToken != "") sTipo = sToken;
            else
            {
                nPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(sOrigen, CONST.Tokens_Euros(), ref sToken);
                if (nPos >= 0 && sToken != "") sTipo = sToken;
            }
            string sParteEntera = "";
            string sParteDecimal = "";
            DivideNumeroParteEnteraDecimal(sOrigen, ref sParteEntera, ref sParteDecimal);
            if (sParteEntera != "")
            {
                string sMillon = "";
                string sMil = "";
                string sCentena = "";
                DivideNumeroMillonMilCentena(sParteEntera, ref sMillon, ref sMil, ref sCentena);
                // Currency words are removed so DevuelveNumero sees only number words in each
                // chunk.
                sMillon = CLRoutinesStr.QuitaPalabrasDeLista(sMillon, CONST.Tokens_Monedas());
                sMil = CLRoutinesStr.QuitaPalabrasDeLista(sMil, CONST.Tokens_Monedas());
                sCentena = CLRoutinesStr.QuitaPalabrasDeLista(sCentena, CONST.Tokens_Monedas());
                sMillon = CLRoutinesStr.QuitaPalabrasDeLista(sMillon, CONST.Tokens_Euros());
                sMil = CLRoutinesStr.QuitaPalabrasDeLista(sMil, CONST.Tokens_Euros());
                sCentena = CLRoutinesStr.QuitaPalabrasDeLista(sCentena, CONST.Tokens_Euros());
                double nMillon = DevuelveNumero(sMillon, 1000000);
                double nMil = DevuelveNumero(sMil, 1000);
                double nCentena = DevuelveNumero(sCentena);
                double nValor = nMillon + nMil + nCentena;
                // If the integer chunks sum to 0, sOrigen keeps the formatted input text instead
                // of a number, and any decimal value is then appended to that text.
                if (nValor > 0) sOrigen = nValor.ToString();                
            }
            if (sParteDecimal != "")
            {
                double nValor = DevuelveNumero(sParteDecimal);
                if (nValor > 0)
                {
                    if (sOrigen != "") sOrigen += ",";
                    sParteDecimal = nValor.ToString();
                    // A value below 10 gets a leading zero, so an integer 1500 with decimal 5
                    // gives '1500,05'. Values from 10 upward are used as they are.
                    if (nValor < 10) sParteDecimal = "0" + sParteDecimal;
                    sOrigen += sParteDecimal;
                }                
            }
            sOrigen = sOrigen.Trim();
            if (sOrigen != "")
            {
                // The currency is appended only when the result has no currency or euro token yet,
                // so with the default type '1500,05' becomes '1500,05 €'.
                nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sOrigen, CONST.Tokens_Monedas(), ref sToken);
                if (sToken == "")
                {
                    nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sOrigen, CONST.Tokens_Euros(), ref sToken);
                    if (sToken == "") sOrigen = sOrigen + " " + sTipo;
                }
            }
        }
        return sOrigen.Trim();
    }

    public static string ConvertirImporteACifra(string psCadena, bool pbMantenerOriginal = false)
    {
        string sResultado = "";
        if (psCadena.Trim() != "")
        {
            CLConversor oConversor = new CLConversor();
            sResultado = oConversor.ConvertirImportesACifra(psCadena);
        }
        if (pbMantenerOriginal && sResultado == "") return psCadena; else return sResultado;
    }

    /// <summary>
    /// Left-pads pnCifra with zeros to the width of the decimal unit named by psUnidad: six digits
    /// for MILLONESIMAS, five for CIENMILESIMAS, four for DIEZMILESIMAS, three for MILESIMAS and
    /// two for CENTESIMAS. For example, 25 with a MILESIMAS word gives '025'. Values already at
    /// that width, and unknown units, come back unpadded.
    /// </summary>
    private string FormateaDecimalPorcentaje(string psUnidad, int pnCifra)
    {
        string sCifra = pnCifra.ToString();
        if (CONST.Tokens_PermitidosEnPorcentajes(eTipoDecimalesPorcentajes.MILLONESIMAS).IndexOf(psUnidad) >= 0) {
            if (pnCifra < 10) sCifra = "00000" + pnCifra.ToString(); else if (pnCifra >= 10 && pnCifra < 100) sCifra = "0000" + pnCifra.ToString(); else if (pnCifra >= 100 && pnCifra < 1000) sCifra = "000" + pnCifra.ToString(); else if (pnCifra >= 1000 && pnCifra < 10000) sCifra = "00" + pnCifra.ToString(); else if (pnCifra >= 10000 && pnCifra < 100000) sCifra = "0" + pnCifra.ToString();
        } else if (CONST.Tokens_PermitidosEnPorcentajes(eTipoDecimalesPorcentajes.CIENMILESIMAS).IndexOf(psUnidad) >= 0) {
            if (pnCifra < 10) sCifra = "0000" + pnCifra.ToString(); else if (pnCifra >= 10 && pnCifra < 100) sCifra = "000" + pnCifra.ToString(); else if (pnCifra >= 100 && pnCifra < 1000) sCifra = "00" + pnCifra.ToString(); else if (pnCifra >= 1000 && pnCifra < 10000) sCifra = "0" + pnCifra.ToString();
        } else if (CONST.Tokens_PermitidosEnPorcentajes(eTipoDecimalesPorcentajes.DIEZMILESIMAS).IndexOf(psUnidad) >= 0) {
            if (pnCifra < 10) sCifra = "000" + pnCifra.ToString(); else if (pnCifra >= 10 && pnCifra < 100) sCifra = "00" + pnCifra.ToString(); else if (pnCifra >= 100 && pnCifra < 1000) sCifra = "0" + pnCifra.ToString();
        } else if (CONST.Tokens_PermitidosEnPorcentajes(eTipoDecimalesPorcentajes.MILESIMAS).IndexOf(psUnidad) >= 0) {
            if (pnCifra < 10) sCifra = "00" + pnCifra.ToString(); else if (pnCifra >= 10 && pnCifra < 100) sCifra = "0" + pnCifra.ToString();
        } else if (CONST.Tokens_PermitidosEnPorcentajes(eTipoDecimalesPorcentajes.CENTESIMAS).IndexOf(psUnidad) >= 0) {
            if (pnCifra < 10) sCifra = "0" + pnCifra.ToString();
        }
        return sCifra.Trim();
    }
    
    /// <summary>
    /// Builds a percentage string rather than a single number. The per-cent token and what follows
    /// are dropped, and fraction forms and digit-slash-digit text are returned unchanged. Otherwise
    /// the words are scanned, with nPos reused as the running value of pending number words.
    /// </summary>
    private string ConvertirPorcentajesACifra(string psCadena)
    {
        if (oMillones.Count == 0) RellenarMatricesCantidades();
        string sCadenaResultado = "";
        string sOrigen = psCadena.Trim();
        sOrigen = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(sOrigen);
        if (sOrigen != "")
        {
            string sTipo = "";
            // Si es un porcentaje lo deja como esta. No queremos convertir el tanto por ciento a numero.
            int nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sOrigen, CONST.Tokens_PorCiento(), ref sTipo);
            // Keeps only the text before the per-cent token.
            if (nPos >= 0 && sTipo != "") sOrigen = sOrigen.Substring(0, nPos);
            // Comprueba que realmente no se encuentre entre las fracciones posibles
            nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sOrigen, CONST.Tokens_PermitidosEnPorcentajesFraccionados(), ref sTipo);
            // A fraction token anywhere returns the cut text as it is, without any conversion.
            if (nPos >= 0 && sTipo != "") sCadenaResultado = sOrigen;
            else
            {
                // Prosigue
                int nBarras = 0;
                int nNumeros = 0;
                int nOtros = 0;
                // Counts digits and slashes up to the first other character. '3/4' gives two
                // digits, one slash and no others, so it is kept as written.
                foreach (char caracter in sOrigen)
                {
                    if (CLRoutinesStr.EsUnNumero(caracter)) nNumeros += 1;                    
                    else if (caracter == '/' || caracter == '\\') nBarras += 1;
                    else { nOtros += 1; break; }
                }
                if (nOtros == 0 && nNumeros > 1 && nBarras == 1) sCadenaResultado = sOrigen; // Puede que aunque no tenga Tanto por ciento sea un porcentaje
                else
                {
                    // In text without digits, a comma is written as the word 'COMA', which the end
                    // of the method turns into ' CON '.
                    if (nNumeros == 0)
                    {
                        // Cambia "," por "COMA"
                        sOrigen = sOrigen.Replace(",", " COMA ");
                        sOrigen = CLRoutinesStr.Reemplazar(sOrigen, "  ", " ");
                    }
                    // From here on, nPos no longer holds a position. It is the value summed from
                    // number words, and -1 means no value is pending.
                    nPos = -1;
                    string[] aPalabras = CLRoutinesStr.DivideTextoEnPalabras(sOrigen, new [] { ' ' });
                    if (aPalabras != null)
                    {
                        // Primero elimina los que van seguidos de algo que parece un número
                        for (int nPal = 0; nPal <= aPalabras.GetUpperBound(0); nPal++)
                        {
                            string sPalabra = aPalabras[nPal];
                            if (CONST.Tokens_RelevantesEnNumeros().IndexOf(sPalabra) >= 0) {
                                if (nPal + 1 <= aPalabras.GetUpperBound(0)) {                                  
                                    if (CONST.Tokens_PermitidosEnPorcentajes().IndexOf(aPalabras[nPal + 1]) == -1) {
                                        if (CLRoutinesStr.PareceUnNumero(aPalabras[nPal + 1],false)) {
                                            aPalabras[nPal] = "";
                                        }
                                    }
                                }                        
                            }
                        }
                        // Segundo recorre el array del todo
                        for (int nPal = 0; nPal <= aPalabras.GetUpperBound(0); nPal++)
                        {
                            string sPalabra = aPalabras[nPal];
                            if (CLRoutinesStr.EsUnNumero(sPalabra) == false)
                            {
                                int nValor = 0;
                                List<string> oLista = CLRoutinesStr.SubLista(aPalabras, 0);
                                if (EncuentraValor(sPalabra, ref nValor, oLista, ref nPal))
                                {
                                    // The first number word lifts nPos from -1 to 0 before adding,
                                    // so 'VEINTE' then 'CINCO' leave 25 pending.
                                    if (nPos == -1) nPos = 0;
                                    nPos += nValor;
                                }
                                else if (CLRoutinesStr.FormaParteDeUnPorcentaje(sPalabra))
                                {
                                    // A percentage-part word flushes the pending value, padded by
                                    // FormateaDecimalPorcentaje for that word. The word itself is
                                    // appended only when the result already has text.
                                    if (nPos >= 0)
                                    {
                                        string sParteDecimal = FormateaDecimalPorcentaje(sPalabra, nPos);
                                        sCadenaResultado = sCadenaResultado + " " + sParteDecimal;
                                    }
                                    if (sCadenaResultado != "") sCadenaResultado = sCadenaResultado + " " + sPalabra + " ";                                    
                                    nPos = -1;
                                }
                                else if (CLRoutinesStr.FormaParteDeUnNumero(sPalabra))
                                {
                                    // 'Y' and 'I' join number words, so they neither flush the
                                    // pending value nor get copied. Other number-part words flush
                                    // the pending value and are copied.
                                    if (sPalabra != "Y" && sPalabra != "I")
                                    {
                                        if (nPos >= 0) sCadenaResultado = sCadenaResultado + " " + nPos.ToString();
                                        if (sCadenaResultado != "") sCadenaResultado = sCadenaResultado + " " + sPalabra + " ";
                                        nPos = -1;
                                    }
                                }
                                else
                                {
                                    // Any other word ends the scan if a value is pending, after
                                    // flushing it. With nothing pending, the word is skipped and
                                    // the scan goes on.
                                    if (nPos >= 0)
                                    {
                                        sCadenaResultado = sCadenaResultado + " " + nPos.ToString();
                                        nPos = -1;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // A digit word replaces anything built so far with its numeric
                                // text. Following number or percentage words are then appended up
                                // to the first word that is neither, and the outer scan stops.
                                sCadenaResultado = CLRoutinesStr.TextoHastaFinDeNumero(sPalabra);
                                for (int nPal_ = nPal + 1; nPal_ <= aPalabras.GetUpperBound(0); nPal_++)
                                {
                                    sPalabra = aPalabras[nPal_];
                                    if (CLRoutinesStr.FormaParteDeUnPorcentaje(sPalabra) || CLRoutinesStr.FormaParteDeUnNumero(sPalabra) || CLRoutinesStr.PareceUnNumero(sPalabra,false)) sCadenaResultado = sCadenaResultado + " " + sPalabra + " ";
                                    else break;
                                }
                                break;
                            }
                        }
                        // A value still pending at the end is flushed. Then 'COMA' becomes ' CON '
                        // and doubled spaces are collapsed.
                        if (nPos >= 0) sCadenaResultado = (sCadenaResultado + " " + nPos.ToString()).Trim();
                        sCadenaResultado = sCadenaResultado.Replace("COMA", " CON ");
                        sCadenaResultado = CLRoutinesStr.Reemplazar(sCadenaResultado, "  ", " ");
                        sCadenaResultado = sCadenaResultado.Trim();                    
                    }
                }
            }
        }
        return sCadenaResultado.Trim();
    }

    /// <summary>
    /// Public wrapper with the same blank-input, null and pbMantenerOriginal behaviour as the other
    /// entry points.
    /// </summary>
    public static string ConvertirPorcentajeACifra(string psCadena, bool pbMantenerOriginal = false)
    {
        string sResultado = "";
        if (psCadena.Trim() != "")
        {
            CLConversor oConversor = new CLConversor();
            sResultado = oConversor.ConvertirPorcentajesACifra(psCadena);
        }
        if (pbMantenerOriginal && sResultado == "") return psCadena; else return sResultado;
    }

    /// <summary>
    /// Tries four routes in order: text already shaped like a numeric date, slash-separated digit
    /// groups, a month name with day and year around it, and finally general number conversion.
    /// Dashes are turned into slashes first, so both separators are read the same way.
    /// </summary>
    private string ConvertirFechasACifra(string psCadena)
    {
        if (oMeses.Count == 0) RellenaMeses();
        string sCadenaResultado = "";
        string sOrigen = psCadena.Trim();
        if (sOrigen != "")
        {
            sOrigen = sOrigen.Replace('-', '/');
            // When the length is 10 or 8 and ContieneNumeros confirms 8 or 6 digits respectively,
            // the text is returned as a finished date.
            if ((sOrigen.Length == 10 &&
                CLRoutinesStr.ContieneNumeros(sOrigen, 8)) ||
                (sOrigen.Length == 8 &&
                CLRoutinesStr.ContieneNumeros(sOrigen, 6)))
            {
                sCadenaResultado = sOrigen;
            }
            else
            {
                string sDia = "";
                string sMes = "";
                string sAnyo = "";
                bool bSeguir = false;
                bool bSeguir_ = false;
                bool bSeguir__ = false;
                // Digits fill the day until a slash follows it, then the month, then the year.
                // Spaces are ignored, and any other character seen after a digit ends the scan.
                foreach (char caracter in sOrigen)
                {
                    if (bSeguir == false && CLRoutinesStr.EsUnNumero(caracter)) sDia += caracter;
                    else if (bSeguir_ == false && CLRoutinesStr.EsUnNumero(caracter)) sMes += caracter;
                    else if (bSeguir__ == false && CLRoutinesStr.EsUnNumero(caracter)) sAnyo += caracter;                    
                    else if (caracter == '/')
                    {
                        if (bSeguir == false && sDia != "") bSeguir = true;
                        else if (bSeguir_ == false && sMes != "") bSeguir_ = true;
                        else if (bSeguir__ == false && sAnyo != "") bSeguir__ = true;
                    }
                    else if (caracter != ' ' && (sDia != "" || sMes != "" || sAnyo != "")) break;                        
                }
                // All three groups must be non-empty, and the digits are kept exactly as written,
                // without padding.
                if (sDia.Trim() != "" && sMes.Trim() != "" && sAnyo.Trim() != "") sCadenaResultado = sDia + '/' + sMes + '/' + sAnyo; // Deberia ser un numero
                if (sCadenaResultado == "")
                {
                    string sTkn = "";
                    int nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sOrigen, CONST.Tokens_Meses(), ref sTkn);
                    if (nPos >= 0 && sTkn != "")
                    {
                        sMes = "";
                        // The month number comes from the matched token. If that token is not in
                        // oMeses, sMes stays empty and the check below builds no date.
                        EncuentraMes(sTkn, ref sMes);
                        sDia = sOrigen.Substring(0, nPos);
                        sAnyo = sOrigen.Substring(nPos + sTkn.Length);
                        sDia = CLRoutinesStr.QuitaPalabrasIrrelevantes(sDia, true, true, ePosicion.PrincipioYFin, null, CONST.Tokens_PalabrasEnFechas());
                        sAnyo = CLRoutinesStr.QuitaPalabrasIrrelevantes(sAnyo, true, true, ePosicion.PrincipioYFin, null, CONST.Tokens_PalabrasEnFechas());
                        // Day and year go through ConvertirSuperficiesACifra, so spelled-out
                        // numbers become digits. If one side converts and the other does not, the
                        // unconverted side keeps its raw text.
                        string sDia_ = ConvertirSuperficiesACifra(sDia);
                        string sAnyo_ = ConvertirSuperficiesACifra(sAnyo);
                        if (sDia_ == "" && sDia != "" && sAnyo_ != "") sDia_ = sDia;
                        // A one-character day gets a leading '0'. A side that is still empty
                        // becomes '__', so the output keeps all three slots.
                        if (sDia_ != "" && sDia_.Length == 1) sDia_ = "0" + sDia_;
                        if (sAnyo_ == "" && sAnyo != "" && sDia_ != "") sAnyo_ = sAnyo;
                        if (sDia_ == "") sDia_ = "__";
                        if (sAnyo_ == "") sAnyo_ = "__";
                        sDia = sDia_;
                        sAnyo = sAnyo_;
                    }
                }
                if (sDia.Trim() != "" && sMes.Trim() != "" && sAnyo.Trim() != "") sCadenaResultado = sDia + '/' + sMes + '/' + sAnyo; // Deberia ser un numero                
            }
        }
        if (sCadenaResultado == "")
        {
            string sTkn = "";
            // This is the fallback when no date was built. If a reduced date token is present,
            // each word that looks like a number is converted on its own and the sentence is kept
            // if it now contains digits. Otherwise the whole text goes through
            // ConvertirNumeroACifra.
            int nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sOrigen, CONST.Tokens_PermitidosEnFechasReducido(), ref sTkn);
            if (nPos >= 0 && sTkn != "")
            {
                string sCadenaResultado_ = "";
                string[] aPalabras = CLRoutinesStr.DivideTextoEnPalabras(sOrigen);
                foreach (string sPalabra in aPalabras)
                {
                    // ConvertirNumeroACifra is the static entry point, so each converted word
                    // builds its own instance and tables.
                    if (CLRoutinesStr.PareceUnNumero(sPalabra,false)) sCadenaResultado_ = sCadenaResultado_ + " " + ConvertirNumeroACifra(sPalabra); else sCadenaResultado_ = sCadenaResultado_ + " " + sPalabra;
                }
                if (CLRoutinesStr.ContieneNumeros(sCadenaResultado_)) sCadenaResultado = sCadenaResultado_;
            }
            else
            {
                string sCadenaResultado_ = ConvertirNumeroACifra(sOrigen);
                if (CLRoutinesStr.ContieneNumeros(sCadenaResultado_)) sCadenaResultado = sCadenaResultado_;
            }
        }
        // As a last resort, text at least CONST_FECHA_LONGITUD_MINIMA long is returned as it is.
        // Shorter unconverted text yields an empty string.
        if (sCadenaResultado == "") if (sOrigen.Length >= AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FECHA_LONGITUD_MINIMA) sCadenaResultado = sOrigen;
        return sCadenaResultado.Trim();
    }

    /// <summary>
    /// Public wrapper with the same blank-input, null and pbMantenerOriginal behaviour as the other
    /// entry points.
    /// </summary>
    public static string ConvertirFechaACifra(string psCadena, bool pbMantenerOriginal = false)
    {
        string sResultado = "";
        if (psCadena.Trim() != "")
        {
            CLConversor oConversor = new CLConversor();
            sResultado = oConversor.ConvertirFechasACifra(psCadena);
        }
        if (pbMantenerOriginal && sResultado == "") return psCadena; else return sResultado;
    }
    
    // Clase
    public class Cantidad {
        /// <summary>
        /// Name/value pair for one number word. The name is matched against input words and the
        /// value is added to the running total.
        /// </summary>
        public string sNombre = "";
        public int nValor = 0;

        public Cantidad(string psNombre, int pnValor) {
            sNombre = psNombre; nValor = pnValor;
        }
    }

    /// <summary>
    /// Pairs a month name with its two-character number. Unlike Cantidad, the value is kept as
    /// text.
    /// </summary>
    public class Mes
    {
        public string sNombre = "";
        public string sValor = "";

        public Mes(string psNombre, string psValor)
        {
            sNombre = psNombre; sValor = psValor;
        }
    }

}
}
