/*
 * Pulls a property's street address out of the property section of a nota simple and writes it
 * into the TipoVia, Via, Numero, Bloque and Escalera fields of poFinca.Direccion, with an entry
 * guard for Planta. BuscaFincaDireccionTipoVia stores the matched street-type token in TipoVia and
 * the whole text after it in Via. BuscaFincaDireccionVia expects that to have run first: it
 * re-splits the stored Via through BuscaFincaDireccionVia_Divide into street and number, or
 * searches the section itself when Via is empty. The Numero, Bloque and Escalera searches look at
 * the text before and then after the boundary (linderos) part, and act only while their field is
 * empty, so a value set earlier is kept. Most searches are limited by the positions from
 * PosicionLinderos and PosicionLinderosFin. Several methods call themselves again, with an
 * auxiliary token list, a later start index or a shorter tail of text.
 */
using System;

using AnalizadorNotasSimples.Constantes;
using AnalizadorNotasSimples.Routines;

namespace AnalizadorNotasSimples.Analizador
{
    internal partial class CAnalizadorFinca
    {
        // BuscaFincaDireccionTipoVia -----------------------------------------
        // Busca y extrae la dirección de la sección de la finca de la nota simple.
        public static void BuscaFincaDireccionTipoVia(string psSeccionFinca, NotaSimpleFinca poFinca, bool pbAuxiliar = false)
        {
            //Datos
            string lsSeccionFinca = CLRoutinesGeneral.LimpiaPlazasAparcamiento(psSeccionFinca, CONST.Tokens_Plaza(), CONST.Tokens_Garaje());
            // lsTipoViaEncontrado receives the token that matched; an empty value after a search means
            // no token was found, even when the returned index is not negative.
            string lsTipoViaEncontrado = "";

            // Comprobar si está entre los linderos
            int lnPosicion_Inicio = PosicionLinderos(lsSeccionFinca);
            // Both boundary positions stay 0 unless PosicionLinderos returns a positive start. The
            // end is only looked up from a positive start, and the pair is passed to every token
            // search below.
            int lnPosicion_Fin = 0;
            if (lnPosicion_Inicio > 0)
                lnPosicion_Fin = PosicionLinderosFin(lsSeccionFinca, lnPosicion_Inicio);
            
            // Busca la dirección a partir del tipo de vía, tal como: "SITUADA EN EL PASEO ..., PLANTA 5 A".
            int lnIndicePrimeraAparicion;
            // The first call uses the main street-type list. The recursive call at the end of the
            // method sets pbAuxiliar and uses the auxiliary list instead.
            if(!pbAuxiliar)
                lnIndicePrimeraAparicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsSeccionFinca, TokensSeccionFincaDireccion_TipoVia(), ref lsTipoViaEncontrado, eDescartarConsecutivos.DescartarConsecutivos, 0, lnPosicion_Inicio, lnPosicion_Fin);
            else
                lnIndicePrimeraAparicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsSeccionFinca, TokensSeccionFincaDireccion_TipoViaAuxiliar(), ref lsTipoViaEncontrado, eDescartarConsecutivos.DescartarConsecutivos, 0, lnPosicion_Inicio, lnPosicion_Fin);
            //
            if (lnIndicePrimeraAparicion >= 0 && lsTipoViaEncontrado != "")
            {
                // Everything after the matched token is kept. For example, a token of length 5
                // found at index 20 gives lsSinGaraje starting at index 25, up to the end of the
                // section.
                string lsSinGaraje = lsSeccionFinca.Substring(lnIndicePrimeraAparicion + lsTipoViaEncontrado.Length);
                string lsGaraje = "";
                // Only the first delimited segment after the token is checked for a garage token.
                // A garage word later in the section does not affect this branch.
                string lsPosibleTipoVia = CLRoutinesStr.TextoHastaDelimitador(lsSinGaraje, null);
                // Only the garage token found is needed, not its position. When a garage token is
                // found, the next search starts just past the first street-type match.
                CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsPosibleTipoVia, CONST.Tokens_Garaje(), ref lsGaraje, eDescartarConsecutivos.NoDescartarConsecutivos);
                // An empty lsGaraje means the segment after the street type is not about a garage,
                // so the first match is accepted as the address.
                if (lsGaraje == "")
                {
                    // No indica garaje en la cadena por lo que se ha encontrado una dirección
                    poFinca.Direccion.TipoVia = lsTipoViaEncontrado;
                    // Via receives the whole remaining section, not just the first segment.
                    // BuscaFincaDireccionVia later cuts it down and separates the number from it.
                    poFinca.Direccion.Via = lsSinGaraje;
                }
                else
                {
                    // BuscaTokenEnCadena is used here rather than the ElPrimero variant. If this
                    // second search finds nothing, TipoVia and Via keep whatever values they had
                    // before this call.
                    if (!pbAuxiliar)
                        lnIndicePrimeraAparicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsSeccionFinca, TokensSeccionFincaDireccion_TipoVia(), ref lsTipoViaEncontrado, eDescartarConsecutivos.DescartarConsecutivos, lnIndicePrimeraAparicion + lsTipoViaEncontrado.Length, lnPosicion_Inicio, lnPosicion_Fin);
                    else
                        lnIndicePrimeraAparicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsSeccionFinca, TokensSeccionFincaDireccion_TipoViaAuxiliar(), ref lsTipoViaEncontrado, eDescartarConsecutivos.DescartarConsecutivos, lnIndicePrimeraAparicion + lsTipoViaEncontrado.Length, lnPosicion_Inicio, lnPosicion_Fin);
                    //
                    if (lnIndicePrimeraAparicion >= 0 && lsTipoViaEncontrado != "")
                    {
                        // TIENE para una finca GARAJE
                        // Se coge la primera dirección encontrada
                        poFinca.Direccion.TipoVia = lsTipoViaEncontrado;
                        // lsTipoViaEncontrado now holds the token from the second search, while
                        // Via is still the text after the first match.
                        poFinca.Direccion.Via = lsSinGaraje;
                    }
                }
            }
            //
            poFinca.Direccion.TipoVia = CLRoutinesGeneral.EliminaMatados(EliminaTextoSiguienteToken(poFinca.Direccion.TipoVia));
            // Comprueba si sigue incorrecto
            if(!pbAuxiliar && poFinca.Direccion.TipoVia == "")
                BuscaFincaDireccionTipoVia(psSeccionFinca, poFinca, true);
        }

        // BuscaFincaDireccionVia ---------------------------------------------
        // Busca y extrae la dirección de la sección de la finca de la nota simple.
        private static void BuscaFincaDireccionVia_Divide(string psTexto, string psTipoVia, ref string psVia, ref string psNumero, ref bool pbVariosNumeros)
        {
            // Inicializa
            psVia = psTexto;
            // Starts from the whole text as the street with no number, so a caller always gets the
            // input back as psVia when nothing is recognised.
            psNumero = "";
            pbVariosNumeros = false;
            //
            string lsTexto="";
            // Comprobar si está entre los linderos
            int lnPosicion_Inicio = PosicionLinderos(psVia, ref lsTexto);
            int lnPosicion_Fin = 0;
            if (lnPosicion_Inicio > 0)
                lnPosicion_Fin = PosicionLinderosFin(psVia, lnPosicion_Inicio);

            //
            // Quita los linderos
            string lsVia;
            // The boundary part is cut out. For example, with start 20 and end 45 in a
            // 60-character text, psVia becomes characters 0–19, a space, and characters 45–59,
            // trimmed. With end 0, only the part before the boundaries is kept.
            if (lnPosicion_Inicio > 0 && lsTexto != "")
            {
                lsVia = "";
                if (lnPosicion_Fin > 0)
                    lsVia = psVia.Substring(lnPosicion_Fin);
                psVia = (psVia.Substring(0, lnPosicion_Inicio) + " " + lsVia).Trim();
            }
            
            // Limpia y extrae dirección
            string lsSobra = "";
            // Edge punctuation is stripped and the text is cut at the first delimiter. The rest
            // goes to lsSobra, which the number search further down relies on when the street part
            // holds no number.
            psVia = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(psVia);
            psVia = CLRoutinesStr.TextoHastaDelimitador(psVia, ref lsSobra);
            // Quita el tipo de via que ha podido quedar al principio
            if (psVia != "" && psTipoVia != "" &&
                psVia.IndexOf(psTipoVia) >= 0 && psVia.IndexOf(psTipoVia) + psTipoVia.Length < psVia.Length)
                psVia = psVia.Substring(psVia.IndexOf(psTipoVia) + psTipoVia.Length).Trim();
            
            string lsToken;
            int lnIndiceToken;

            // En caso de no especificar numero
            bool lbSigue = false;
            // The loop does not stop at the first hit, so every no-number token present is
            // processed. psNumero always gets the first entry of Tokens_SinNumero, whichever token
            // matched.
            foreach (string lsTokenSinNumero in CONST.Tokens_SinNumero())
            {
                lsToken = lsTokenSinNumero;
                lnIndiceToken = 0;
                if (CLRoutinesStr.Contiene(psVia, lsToken, ref lnIndiceToken, true, true))
                {
                    psNumero = CONST.Tokens_SinNumero()[0];
                    // The matched token becomes '.' and the text is cut again with
                    // TextoHastaDelimitador. This overwrites lsSobra with the new remainder.
                    psVia = psVia.Replace(lsToken, ".");
                    psVia = CLRoutinesStr.TextoHastaDelimitador(psVia, ref lsSobra);
                    lbSigue = true;
                }
            }

            // A number token is searched only when no no-number token was found. lbSigue carries
            // that result.
            if (!lbSigue)
            {
                psVia = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(psVia);
                lsToken = "";
                // The search covers the whole cleaned street text with no boundary limits, because
                // the boundaries were already removed above.
                lnIndiceToken = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(psVia, TokensSeccionFincaDireccion_Numero(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                if (lnIndiceToken >= 0 && lsToken != "")
                {
                    string lsToken2 = "";
                    // lsToken2 receives the multiple-numbers token contained in the number token.
                    // The offset used on the next line comes from lsToken2's length, not
                    // lsToken's.
                    bool lbVariosNumeros = CLRoutinesStr.ContieneTokens(lsToken, TokensSeccionFincaDireccion_VariosNumeros(), ref lsToken2);
                    if (lbVariosNumeros)
                    {
                        pbVariosNumeros = true;
                        psNumero = LimpiaNumeroDireccion(psVia.Substring(lnIndiceToken + lsToken2.Length));
                        // Con signo '№' pero solo un numero
                        string lsTemp = LimpiaNumeroDireccion(lsSobra);
                        if(!CLRoutinesStr.PareceUnNumero(lsTemp, false))
                        {
                            string lsNumeroSeñalado="";
                            int lnIndice = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsSobra, TokensSeccionFincaDireccion_NumeroSeñalado(), ref lsNumeroSeñalado, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                            if (lnIndice >= 0 && lsNumeroSeñalado != "")
                            {
                                // When the designated-number token is followed by something that
                                // looks like a number, that value replaces the list collected
                                // above. psNumero is cleared and the value is appended by the
                                // "if (lsTemp != "")" step below.
                                lsTemp = lsSobra.Substring(lnIndice + lsNumeroSeñalado.Length);
                                lsTemp = LimpiaNumeroDireccion(lsTemp);
                                if (CLRoutinesStr.PareceUnNumero(lsTemp, false))
                                    psNumero = "";
                            }
                        }
                        // Any non-empty lsTemp is appended with a space. For example, psNumero "3"
                        // and lsTemp "5" give "3 5". A non-numeric lsTemp is also appended when no
                        // designated-number token was found.
                        if (lsTemp != "")
                            psNumero = (psNumero + " " + lsTemp).Trim();
                        // The street is everything before the number token. Both branches cut
                        // psVia at the same index.
                        psVia = psVia.Substring(0, lnIndiceToken).Trim();
                    }
                    else
                    {
                        // A single number is the text after the token, with edge punctuation
                        // stripped and cut at the next delimiter.
                        psNumero = CLRoutinesStr.TextoHastaDelimitador(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(psVia.Substring(lnIndiceToken + lsToken.Length)), null);
                        psVia = psVia.Substring(0, lnIndiceToken).Trim();
                    }
                }
            }
            //
            if (psNumero == "" && lsSobra != "")
            {
                // Second phase: runs when the street part gave no number and a remainder exists.
                // It looks for a no-number token first.
                lbSigue = false;
                foreach (string lsTokenSinNumero in CONST.Tokens_SinNumero())
                {
                    lsToken = lsTokenSinNumero;
                    lnIndiceToken = 0;
                    if (CLRoutinesStr.Contiene(lsSobra, lsToken, ref lnIndiceToken, true, true))
                    {
                        // The words before the token must not exceed CONST_PALABRAS_MAXIMAS_INICIO
                        // for the token to belong to this address. lbSigue is set even when the
                        // limit fails, which skips the number search below.
                        string lsAux = lsSobra.Substring(0, lnIndiceToken);
                        // Se mira que el número de caracteres sea menor al máximo para considerarse la vía
                        if (CLRoutinesStr.NumeroDePalabras(lsAux, null) <= Configuracion.Default.CONST_PALABRAS_MAXIMAS_INICIO)
                            psNumero = CONST.Tokens_SinNumero()[0];
                        lbSigue = true;
                    }
                }
                //
                if (!lbSigue)
                {
                    lnPosicion_Inicio = PosicionLinderos(lsSobra);
                    lnPosicion_Fin = 0;
                    if (lnPosicion_Inicio > 0)
                        lnPosicion_Fin = PosicionLinderosFin(lsSobra, lnPosicion_Inicio);
                    //
                    lsSobra = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsSobra);
                    lsToken = "";
                    // Searches the remainder for a number token, again without boundary limits.
                    lnIndiceToken = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsSobra, TokensSeccionFincaDireccion_Numero(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                    if (lnIndiceToken >= 0 && lsToken != "")
                    {
                        // Se mira que el número de caracteres sea menor al máximo para considerarse la vía
                        string lsAux = lsSobra.Substring(0,lnIndiceToken);
                        // The same word limit applies. The text before the token becomes the
                        // street only when psVia is still empty, so an existing street is never
                        // replaced.
                        if (CLRoutinesStr.NumeroDePalabras(lsAux, null) <= Configuracion.Default.CONST_PALABRAS_MAXIMAS_INICIO)
                        {
                            if (psVia == "")
                                psVia = lsAux;
                            //
                            if (CLRoutinesStr.ContieneTokens(lsToken, TokensSeccionFincaDireccion_VariosNumeros()))
                            {
                                // Multiple numbers: everything after the token goes through
                                // LimpiaNumeroDireccion instead of being cut at a delimiter.
                                pbVariosNumeros = true;
                                psNumero = LimpiaNumeroDireccion(lsSobra.Substring(lnIndiceToken + lsToken.Length));
                            }
                            else
                                psNumero = CLRoutinesStr.TextoHastaDelimitador(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsSobra.Substring(lnIndiceToken + lsToken.Length)), null);
                        }
                    }
                    // Comprueba si es un número por el formato
                    if (psNumero == "")
                    {
                        // 26 Y 47., 9 Y 11., 41 Y 42.
                        string lsNumero = CLRoutinesStr.TextoHastaFinDeNumero(lsSobra, false, true);
                        // Last fallback, used only when no token produced a number: the leading
                        // numeric run of the remainder.
                        if (lsNumero != "")
                            psNumero = lsNumero;
                    }
                }
            }
            // 
            psVia = psVia.Trim();
            // Both outputs are trimmed on every path, including the early ones that set no number.
            psNumero = psNumero.Trim();
        }

        // Busca en psTexto
        public static void BuscaFincaDireccionVia(string psSeccionFinca, NotaSimpleFinca poFinca)
        {
            // lsSobra keeps the text after the last accepted match. If Via is still empty at the
            // end and lsSobra differs from the input, the method calls itself on that tail.
            // lsTipoVia holds a street type found only by the fallback search.
            string lsSobra="", lsTipoVia="", lsNumero="";
            bool lbVariosNumeros = false;

            // Comprobar si tiene todos los datos
            if (poFinca.Direccion.Via != "")
            {
                // Via is cleared before splitting, so a failed split leaves it empty and sends
                // control to the fallback below.
                string lsTexto = poFinca.Direccion.Via;
                poFinca.Direccion.Via = "";
                string lsVia = "";
                BuscaFincaDireccionVia_Divide(lsTexto, poFinca.Direccion.TipoVia, ref lsVia, ref lsNumero, ref lbVariosNumeros);
                // A number without a street is dropped, so Numero is never set on its own from
                // this path.
                if (lsVia != "")
                    poFinca.Direccion.Via = lsVia;
                else
                    lsNumero = "";
            }

            //
            poFinca.Direccion.Via = CLRoutinesGeneral.EliminaMatados(EliminaTextoSiguienteToken(poFinca.Direccion.Via));
            // Cleanup runs before the emptiness check, so a Via that cleans down to "" also
            // triggers the fallback.
            poFinca.Direccion.Via = EliminaTextoSiguienteTokenVia(poFinca.Direccion.Via);
            
            // Comprobar si no hay dirección de finca
            if (poFinca.Direccion.Via == "")
            {
                // Fallback: searches the section itself, with parking-space text cleaned out the
                // same way as in BuscaFincaDireccionTipoVia.
                string lsTokenVia = "";
                // Comprobar garaje
                // Comprobar si usa en garaje la dirección de otra finca
                string lsSeccionFinca = CLRoutinesGeneral.LimpiaPlazasAparcamiento(psSeccionFinca, CONST.Tokens_Plaza(), CONST.Tokens_Garaje());
                // The boundary start and end positions limit all searches in this block.
                int lnLinderosInicio = PosicionLinderos(lsSeccionFinca);
                int lnLinderosFin = 0;
                if (lnLinderosInicio > 0)
                    lnLinderosFin = PosicionLinderosFin(lsSeccionFinca, lnLinderosInicio);
                // A match from the street-token list is accepted only if it passes the check
                // below.
                int lnIndice = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsSeccionFinca, TokensSeccionFincaDireccion_Via(), ref lsTokenVia, eDescartarConsecutivos.DescartarConsecutivos, 0, lnLinderosInicio, lnLinderosFin);
                string lsTextoVia = "";
                if (lnIndice >= 0 && lsTokenVia != "")
                {
                    string lsAuxiliar="";
                    // The text after the street token, trimmed, is saved as lsSobra before being
                    // cleaned. The recursion at the end uses the raw form.
                    lsTextoVia = lsSeccionFinca.Substring(lnIndice + lsTokenVia.Length).Trim();
                    
                    // Guarda el texto sobrante
                    lsSobra = lsTextoVia;
                    //
                    lsTextoVia = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTextoVia);
                    // TextoHastaDelimitador sends its remainder to lsAuxiliar, which is not used
                    // afterwards. Only the first segment is tested for a street type.
                    lsTextoVia = CLRoutinesStr.TextoHastaDelimitador(lsTextoVia, ref lsAuxiliar);
                    lsTextoVia = EliminaTextoSiguienteToken(lsTextoVia);
                    lsTextoVia = EliminaTextoSiguienteTokenVia(lsTextoVia);
                    // Comprueba si en el texto siguiente hay tipo de via
                    string lsTipoViaAux = "";
                    // A street token is only accepted when the text after it has at least two
                    // words and includes a street type. Otherwise lsTokenVia is cleared and the
                    // search moves on to the street-type lists.
                    if (CLRoutinesStr.NumeroDePalabras(lsTextoVia, null) >= 2)
                    {
                        // Busca sin los posibles linderos.
                        int lnPosicion_Inicio = PosicionLinderos(lsTextoVia);
                        // Boundary positions are recomputed for this short text. They are not the
                        // section positions found earlier.
                        int lnPosicion_Fin = 0;
                        if (lnPosicion_Inicio > 0)
                            lnPosicion_Fin = PosicionLinderosFin(lsTextoVia, lnPosicion_Inicio);
                        //
                        CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTextoVia, TokensSeccionFincaDireccion_TipoVia(), ref lsTipoViaAux, eDescartarConsecutivos.DescartarConsecutivos, 0, lnPosicion_Inicio, lnPosicion_Fin);
                        if (lsTipoViaAux == "")
                            CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTextoVia, TokensSeccionFincaDireccion_TipoViaAuxiliar(), ref lsTipoViaAux, eDescartarConsecutivos.DescartarConsecutivos, 0, lnPosicion_Inicio, lnPosicion_Fin);
                    }
                    // Clearing lsTokenVia rejects the street-token match and lets the street-type
                    // search run.
                    if(lsTipoViaAux == "")
                        lsTokenVia = "";
                }
                // Comprueba si hay tipo de via antes de Garaje
                if (lsTokenVia == "")
                {
                    // The main street-type list is tried first, then the auxiliary list. Both use
                    // the section's boundary limits.
                    lnIndice = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsSeccionFinca, TokensSeccionFincaDireccion_TipoVia(), ref lsTokenVia, eDescartarConsecutivos.DescartarConsecutivos, 0, lnLinderosInicio, lnLinderosFin);
                    if (lsTokenVia == "")
                        lnIndice = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsSeccionFinca, TokensSeccionFincaDireccion_TipoViaAuxiliar(), ref lsTokenVia, eDescartarConsecutivos.DescartarConsecutivos, 0, lnLinderosInicio, lnLinderosFin);
                    //
                    lsTipoVia = lsTokenVia;
                }
                // With no street type at all, the street-token search is repeated. This time there
                // is no word-count check, so a match rejected above is accepted here.
                if (lsTokenVia == "")
                    lnIndice = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsSeccionFinca, TokensSeccionFincaDireccion_Via(), ref lsTokenVia, eDescartarConsecutivos.DescartarConsecutivos, 0, lnLinderosInicio, lnLinderosFin);
                // Si encuentra una via y el posible número después
                if (lnIndice >= 0 && lsTokenVia != "")
                {
                    // lsSobra is replaced by the text after this match, which is also what the
                    // recursive call at the end will use.
                    lsSobra = lsSeccionFinca.Substring(lnIndice + lsTokenVia.Length).Trim();
                    //
                    string lsAux2 = "";
                    // The split receives Direccion.TipoVia, not lsTipoVia, so only a street type
                    // already stored is stripped from the start.
                    BuscaFincaDireccionVia_Divide(lsSobra, poFinca.Direccion.TipoVia, ref lsAux2, ref lsNumero, ref lbVariosNumeros);
                    //
                    if (lsAux2 != "" && lsAux2 != poFinca.Direccion.Municipio)
                        poFinca.Direccion.Via = lsAux2;
                    else
                        lsNumero = "";
                }
            }

            //
            poFinca.Direccion.Via = CLRoutinesGeneral.EliminaMatados(EliminaTextoSiguienteToken(poFinca.Direccion.Via));
            // After the same cleanup as above, TipoVia takes the fallback's lsTipoVia only when
            // TipoVia is empty, a Via exists and lsTipoVia was found.
            poFinca.Direccion.Via = EliminaTextoSiguienteTokenVia(poFinca.Direccion.Via);
            // Si no se encuentra tipo de via y tipo de via en blanco
            if ((poFinca.Direccion.TipoVia == "" && poFinca.Direccion.Via != "") && (lsTipoVia != ""))
                poFinca.Direccion.TipoVia = lsTipoVia;

            //
            if (lsNumero != "")
            {
                // The number is cleaned first. When marked as multiple and it has a ',' or '-'
                // after index 0 or contains a Tokens_Y word, DivideVariosNumeros splits it.
                // Otherwise it goes through ConvertirNumeroACifra, unless
                // VariosNumerosDeViasIntervalo reports an interval.
                poFinca.Direccion.Numero = lsNumero;
                //
                poFinca.Direccion.Numero = CLRoutinesGeneral.EliminaMatados(LimpiaNumeroDireccion(EliminaTextoSiguienteToken(poFinca.Direccion.Numero)));
                //
                if (lbVariosNumeros && (poFinca.Direccion.Numero.IndexOf(',') > 0 || poFinca.Direccion.Numero.IndexOf('-') > 0 || CLRoutinesStr.ContieneTokens(poFinca.Direccion.Numero,CONST.Tokens_Y())))
                    poFinca.Direccion.Numero = DivideVariosNumeros(poFinca.Direccion.Numero);
                else if (!VariosNumerosDeViasIntervalo(poFinca.Direccion.Numero))
                    poFinca.Direccion.Numero = CLConversor.ConvertirNumeroACifra(poFinca.Direccion.Numero, true);
            }

            // Comprobar si no se ha encontrado nada relevante
            if (poFinca.Direccion.Via == "" && lsSobra != "" && lsSobra != psSeccionFinca)
                BuscaFincaDireccionVia(lsSobra, poFinca);
        }

        // BuscaFincaDireccionNumero ------------------------------------------
        // Busca y extrae la dirección de la sección de la finca de la nota simple.
        public static void BuscaFincaDireccionNumero(NotaSimpleFinca poFinca, string psTextoAntesLinderos, string psTextoDespuesLinderos="")
        {
            // Comprobar si viene indicado el número
            string lsAuxAntes = psTextoAntesLinderos.Trim();
            // Does nothing when Numero is already set. The text after the boundaries is tried only
            // if the text before them yields no number.
            string lsAuxDespues = psTextoDespuesLinderos.Trim();
            if ((lsAuxAntes != "" || lsAuxDespues != "") && poFinca.Direccion.Numero == "")
            {
                if (lsAuxAntes != "")
                    BuscaFincaDireccionNumeroPorPartes(lsAuxAntes, poFinca);
                // Revisa si ha encontrado el número
                if (poFinca.Direccion.Numero == "" && lsAuxDespues != "")
                    BuscaFincaDireccionNumeroPorPartes(lsAuxDespues, poFinca);
            }
        }

        /// <summary>
        /// pnIndiceDesde is the start index for the main number list. A value of -1 switches to the
        /// NumeroAdicional list from the start of the text. Recursive calls either move past a
        /// rejected token or fall back once to -1, and a -1 call never recurses.
        /// </summary>
        private static void BuscaFincaDireccionNumeroPorPartes(string psSeccionFinca, NotaSimpleFinca poFinca, int pnIndiceDesde=0)
        {
            // Stays true unless the token is a multiple-numbers token. It then decides between
            // converting the number and splitting it.
            bool lbIrLetraIndividual = true;
            

            // Comprobar si tiene todos los datos
            string lsTexto = psSeccionFinca.Trim();
            if (lsTexto != "" && poFinca.Direccion.Numero == "")
            {
                string lsToken = "";
                int lnIndice;
                if (pnIndiceDesde >= 0)
                    lnIndice = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTexto, TokensSeccionFincaDireccion_Numero(), ref lsToken, eDescartarConsecutivos.DescartarConsecutivos, pnIndiceDesde);
                else
                    lnIndice = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTexto, TokensSeccionFincaDireccion_NumeroAdicional(), ref lsToken, eDescartarConsecutivos.DescartarConsecutivos);
                //
                if (lnIndice >= 0 && lsToken != "")
                {
                    // Takes the last word before the token, after removing the words in the
                    // finca-delimiter list and edge punctuation. If that word is in the forbidden
                    // list, the token is skipped.
                    string lsTextoNumeroEncontrado = lsTexto.Substring(0, lnIndice).Trim();
                    lsTextoNumeroEncontrado = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTextoNumeroEncontrado);
                    lsTextoNumeroEncontrado = CLRoutinesStr.QuitaPalabrasDeLista(lsTextoNumeroEncontrado, TokensSeccionFincaDireccion_NumeroDelimitadorDeFinca());
                    lsTextoNumeroEncontrado = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTextoNumeroEncontrado);
                    lsTextoNumeroEncontrado = CLRoutinesStr.UltimaPalabra(lsTextoNumeroEncontrado);  // Si no quita las anteriores
                    // Comprueba que no es un "finca número"
                    if (TokensSeccionFincaDireccion_NumeroProhibidosAntesNumero().IndexOf(lsTextoNumeroEncontrado) == -1)
                    {
                        // Recoge el número de la finca, tal como el 26 de "NUMERO DE FINCA REGISTRA: 26 Y 27."
                        string lsNumeroFinca = lsTexto.Substring(lnIndice + lsToken.Length).Trim();
                        // An empty text after the token leaves Numero unchanged, and the cleanup
                        // below runs on the existing value.
                        if (lsNumeroFinca != "")
                        {
                            // Only a single-number token is cut at the next delimiter. A
                            // multiple-numbers token keeps the whole tail and clears
                            // lbIrLetraIndividual.
                            lsNumeroFinca = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsNumeroFinca);
                            // Comprueba si es un número con números
                            if (!CLRoutinesStr.ContieneTokens(lsToken, TokensSeccionFincaDireccion_VariosNumeros()))
                            {
                                // Recoge los datos hasta el siguiente caracter
                                lsNumeroFinca = CLRoutinesStr.TextoHastaDelimitador(lsNumeroFinca);
                            }
                            else
                                lbIrLetraIndividual = false;
                            // Tokens from the additional list keep only the leading numeric run.
                            // The rest go through LimpiaNumeroDireccion.
                            if (TokensSeccionFincaDireccion_NumeroAdicional().IndexOf(lsToken) >= 0)
                                lsNumeroFinca = CLRoutinesStr.TextoHastaFinDeNumero(lsNumeroFinca, false, false);
                            else
                                lsNumeroFinca = LimpiaNumeroDireccion(lsNumeroFinca);
                            //
                            poFinca.Direccion.Numero = lsNumeroFinca.Trim();
                        }
                    }
                    else if (pnIndiceDesde >= 0)
                        BuscaFincaDireccionNumeroPorPartes(lsTexto, poFinca, lnIndice + lsToken.Length);
                }
                else
                {
                    // After any branch, including a recursive call that already cleaned Numero,
                    // this frame runs its own cleanup. A single number is converted by
                    // ConvertirNumeroACifra. Otherwise a list with ',' or '-' after index 0 that
                    // VariosNumerosDeViasIntervalo rejects is split by DivideVariosNumeros.
                    if (pnIndiceDesde >= 0)
                        BuscaFincaDireccionNumeroPorPartes(lsTexto, poFinca, -1);
                }
                // Quita tokens de finca
                poFinca.Direccion.Numero = LimpiaNumeroDireccion(poFinca.Direccion.Numero);
                //
                poFinca.Direccion.Numero = CLRoutinesGeneral.EliminaMatados(EliminaTextoSiguienteToken(poFinca.Direccion.Numero));
                //
                if(lbIrLetraIndividual)
                    poFinca.Direccion.Numero = CLConversor.ConvertirNumeroACifra(poFinca.Direccion.Numero, true);
                else if (!VariosNumerosDeViasIntervalo(poFinca.Direccion.Numero) &&
                         (poFinca.Direccion.Numero.IndexOf(',') > 0 || poFinca.Direccion.Numero.IndexOf('-') > 0))
                    poFinca.Direccion.Numero = DivideVariosNumeros(poFinca.Direccion.Numero);
            }
        }
        // BuscaFincaDireccionBloque ------------------------------------------
        // Busca y extrae la dirección de la sección de la finca de la nota simple.
        public static void BuscaFincaDireccionBloque(NotaSimpleFinca poFinca, string psTextoAntesLinderos, string psTextoDespuesLinderos="")
        {
            // Comprobar si viene indicado el número
            string lsAuxAntes = psTextoAntesLinderos.Trim();
            string lsAuxDespues = psTextoDespuesLinderos.Trim();
            // Same guard as for the number: skipped when Bloque is set, and the after-text is used
            // only if the before-text gives nothing.
            if ((lsAuxAntes != "" || lsAuxDespues != "") && poFinca.Direccion.Bloque == "")
            {
                if (lsAuxAntes != "")
                    BuscaFincaDireccionBloquePorPartes(lsAuxAntes, poFinca);
                // Revisa si ha encontrado el número
                if (poFinca.Direccion.Bloque == "" && lsAuxDespues != "")
                    BuscaFincaDireccionBloquePorPartes(lsAuxDespues, poFinca);
            }
        }

        /// <summary>
        /// If Bloque is still empty after cleanup while a token was found, the method calls itself
        /// starting one character past that token. Each retry therefore searches further along the
        /// same text.
        /// </summary>
        private static void BuscaFincaDireccionBloquePorPartes(string psSeccionFinca, NotaSimpleFinca poFinca, int pnIndiceDesde=0)
        {
            // Comprobar si tiene todos los datos
            string lsTexto = psSeccionFinca.Trim();
            if (lsTexto != "" && poFinca.Direccion.Bloque == "")
            {
                string lsTokenEncontrado = "";
                // The additional block list is tried only when the main list matches nothing.
                int lnIndiceToken = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTexto, TokensSeccionFincaDireccion_Bloque(), ref lsTokenEncontrado, eDescartarConsecutivos.DescartarConsecutivos, pnIndiceDesde);
                if (lsTokenEncontrado == "")
                    lnIndiceToken = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTexto, TokensSeccionFincaDireccion_BloqueAdicional(), ref lsTokenEncontrado, eDescartarConsecutivos.DescartarConsecutivos, pnIndiceDesde);
                //
                if (lnIndiceToken >= 0 && lsTokenEncontrado != "")
                {
                    // The text is split around the token. Both sides are candidates for the block
                    // value.
                    string lsCantidadAntes = "";
                    string lsTextoAntes = lsTexto.Substring(0, lnIndiceToken).Trim();
                    string lsTextoDespues = lsTexto.Substring(lnIndiceToken + lsTokenEncontrado.Length).Trim();
                    // Comprobar que hay algo delante, ya que pej. " NE3; dentro de un lindero puede no tener nada por delante.
                    if (lsTextoAntes != "")
                    {
                        // A value before the token is considered only when the text right before
                        // the token ends in a letter or digit, as EsUnCaracter and EsUnNumero
                        // judge it. The last quantity after the last delimiter is taken.
                        if (CLRoutinesStr.EsUnCaracter(lsTextoAntes[lsTextoAntes.Length - 1]) || CLRoutinesStr.EsUnNumero(lsTextoAntes[lsTextoAntes.Length - 1]))
                        {
                            lsTextoAntes = CLRoutinesStr.TextoDesdeDelimitador(lsTextoAntes, null);
                            string lsRestoAntes = "";
                            lsCantidadAntes = CLRoutinesStr.ExtraeUltimaCantidad(lsTextoAntes, ref lsRestoAntes, 1, true, true);
                        }
                    }
                    // Comprobar que hay algo detrás
                    if (lsTextoDespues != "")
                    {
                        // Comprueba los caracteres iniciales peligrosos
                        // Pej. " finca 43..."
                        lsTextoDespues = EliminaTextoSiguienteToken(lsTextoDespues);
                        bool lbUsaTextoDespues;
                        // With a value before the token and an after-text whose first character is
                        // not a letter, the after-text is used only if it starts with a digit.
                        // Otherwise the before-value wins. If EliminaTextoSiguienteToken left
                        // nothing, the after-text branch sets Bloque to "".
                        if (lsCantidadAntes != "" && lsTextoDespues.Length > 0 && !CLRoutinesStr.EsUnCaracter(lsTextoDespues[0].ToString()))
                            lbUsaTextoDespues = CLRoutinesStr.EsUnNumero(lsTextoDespues[0].ToString(), false);
                        else
                            lbUsaTextoDespues = true;
                        if (!lbUsaTextoDespues)
                            poFinca.Direccion.Bloque = lsCantidadAntes;
                        else
                        {
                            // A leading '.', ',' or ';' is not stripped, so it reaches
                            // TextoHastaDelimitador as the first character.
                            if (lsTextoDespues != "" && lsTextoDespues[0] != '.' && lsTextoDespues[0] != ',' && lsTextoDespues[0] != ';')
                                lsTextoDespues = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTextoDespues);
                            lsTextoDespues = CLRoutinesStr.TextoHastaDelimitador(lsTextoDespues);
                            poFinca.Direccion.Bloque = lsTextoDespues.Trim();
                        }
                    }
                }
                // Quita tokens de inmueble
                poFinca.Direccion.Bloque = LimpiaNumeroDireccion(poFinca.Direccion.Bloque);
                // Elimina cantidad incorrecta
                if (CLRoutinesStr.NumeroDePalabras(poFinca.Direccion.Bloque, null) > Configuracion.Default.CONST_PALABRAS_MAXIMO_DIRECCION)
                    poFinca.Direccion.Bloque = CLRoutinesStr.ExtraePalabras(poFinca.Direccion.Bloque, Configuracion.Default.CONST_PALABRAS_MAXIMO_DIRECCION);

                // Comprobar si hay puntos
                poFinca.Direccion.Bloque = CLRoutinesGeneral.EliminaMatados(LimpiaNumeroDireccion(poFinca.Direccion.Bloque));
                // By now Bloque has been cleaned, capped at CONST_PALABRAS_MAXIMO_DIRECCION words
                // and cleaned again. The conversion runs even on an empty value.
                poFinca.Direccion.Bloque = CLConversor.ConvertirNumeroACifra(poFinca.Direccion.Bloque, true);
                // Búsqueda especial de integrados detrás del token
                if (poFinca.Direccion.Bloque == "" && lnIndiceToken >= 0 && lsTokenEncontrado != "")
                    BuscaFincaDireccionBloquePorPartes(psSeccionFinca, poFinca, lnIndiceToken + 1);
            }
        }

        // BuscaFincaDireccionEscalera ------------------------------------------
        // Busca y extrae la dirección de la sección de la finca de la nota simple.
        public static void BuscaFincaDireccionEscalera(NotaSimpleFinca poFinca, string psTextoAntesLinderos, string psTextoDespuesLinderos="")
        {
            // Comprobar si viene indicado el número
            string lsAuxAntes = psTextoAntesLinderos.Trim();
            string lsAuxDespues = psTextoDespuesLinderos.Trim();
            // Same guard pattern as Bloque, applied to Escalera.
            if ((lsAuxAntes != "" || lsAuxDespues != "") && poFinca.Direccion.Escalera == "")
            {
                if (lsAuxAntes != "")
                    BuscaFincaDireccionEscaleraPorPartes(lsAuxAntes, poFinca);
                // Revisa si ha encontrado el número
                if (poFinca.Direccion.Escalera == "" && lsAuxDespues != "")
                    BuscaFincaDireccionEscaleraPorPartes(lsAuxDespues, poFinca);
            }
        }

        /// <summary>
        /// Mirrors BuscaFincaDireccionBloquePorPartes, but uses a single token list. It retries
        /// from one character past the token when the cleaned Escalera ends up empty.
        /// </summary>
        private static void BuscaFincaDireccionEscaleraPorPartes(string psSeccionFinca, NotaSimpleFinca poFinca, int pnIndiceDesde=0)
        {
            // Comprobar si tiene todos los datos
            string lsTexto = psSeccionFinca.Trim();
            if (lsTexto != "" && poFinca.Direccion.Escalera == "")
            {
                string lsTokenEncontrado="";
                // No additional list exists here, so a miss leaves Escalera as it was before
                // cleanup.
                int lnIndiceToken = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTexto, TokensSeccionFincaDireccion_Escalera(), ref lsTokenEncontrado, eDescartarConsecutivos.DescartarConsecutivos, pnIndiceDesde);
                //
                if (lnIndiceToken >= 0 && lsTokenEncontrado != "")
                {
                    string lsCantidadAntes = "";
                    string lsTextoAntes = lsTexto.Substring(0, lnIndiceToken).Trim();
                    string lsTextoDespues = lsTexto.Substring(lnIndiceToken + lsTokenEncontrado.Length).Trim();
                    // Comprobar que hay algo delante, ya que pej. " NE3; dentro de un lindero puede no tener nada por delante.
                    if (lsTextoAntes != "")
                    {
                        // Before-value extraction is identical to the block case and depends on
                        // the last character before the token.
                        if (CLRoutinesStr.EsUnCaracter(lsTextoAntes[lsTextoAntes.Length - 1]) || CLRoutinesStr.EsUnNumero(lsTextoAntes[lsTextoAntes.Length - 1]))
                        {
                            lsTextoAntes = CLRoutinesStr.TextoDesdeDelimitador(lsTextoAntes, null);
                            string lsRestoAntes = "";
                            lsCantidadAntes = CLRoutinesStr.ExtraeUltimaCantidad(lsTextoAntes, ref lsRestoAntes, 1, true, true);
                        }
                    }
                    // Comprobar que hay algo detrás
                    if (lsTextoDespues != "")
                    {
                        // Comprueba los caracteres iniciales peligrosos
                        // Pej. " finca 43..."
                        lsTextoDespues = EliminaTextoSiguienteToken(lsTextoDespues);
                        bool lbUsaTextoDespues;
                        // Same choice as for Bloque: a digit at the start of the after-text beats
                        // a value before the token, and a non-digit, non-letter start keeps the
                        // before-value.
                        if (lsCantidadAntes != "" && lsTextoDespues.Length > 0 && !CLRoutinesStr.EsUnCaracter(lsTextoDespues[0].ToString()))
                            lbUsaTextoDespues = CLRoutinesStr.EsUnNumero(lsTextoDespues[0].ToString(), false);
                        else
                            lbUsaTextoDespues = true;
                        if (!lbUsaTextoDespues)
                            poFinca.Direccion.Escalera = lsCantidadAntes;
                        else
                        {
                            if (lsTextoDespues != "" && lsTextoDespues[0] != '.' && lsTextoDespues[0] != ',' && lsTextoDespues[0] != ';')
                                lsTextoDespues = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTextoDespues);
                            lsTextoDespues = CLRoutinesStr.TextoHastaDelimitador(lsTextoDespues);
                            poFinca.Direccion.Escalera = lsTextoDespues.Trim();
                        }
                    }
                }
                // Quita tokens de inmueble
                poFinca.Direccion.Escalera = LimpiaNumeroDireccion(poFinca.Direccion.Escalera);
                // Elimina cantidad incorrecta
                if (CLRoutinesStr.NumeroDePalabras(poFinca.Direccion.Escalera, null) > Configuracion.Default.CONST_PALABRAS_MAXIMO_DIRECCION)
                    poFinca.Direccion.Escalera = CLRoutinesStr.ExtraePalabras(poFinca.Direccion.Escalera, Configuracion.Default.CONST_PALABRAS_MAXIMO_DIRECCION);

                // Comprobar si hay puntos
                poFinca.Direccion.Escalera = CLRoutinesGeneral.EliminaMatados(LimpiaNumeroDireccion(poFinca.Direccion.Escalera));
                // Escalera goes through the same word cap, cleanup and numeric conversion as
                // Bloque before the retry check.
                poFinca.Direccion.Escalera = CLConversor.ConvertirNumeroACifra(poFinca.Direccion.Escalera, true);
                // Búsqueda especial de integrados detrás del token
                if (poFinca.Direccion.Escalera == "" && lnIndiceToken >= 0 && lsTokenEncontrado != "")
                    BuscaFincaDireccionEscaleraPorPartes(psSeccionFinca, poFinca, lnIndiceToken + 1);
            }
        }

        // BuscaFincaDireccionPlanta ------------------------------------------
        // Busca y extrae la dirección de la sección de la finca de la nota simple.
        public static void BuscaFincaDireccionPlanta(NotaSimpleFinca poFinca, string psTextoAntesLinderos, string psTextoDespuesLinderos="")
        {
            // Comprobar si viene indicado el número
            string lsAuxAntes = psTextoAntesLinderos.Trim();
            string lsAuxDespues = psTextoDespuesLinderos.Trim();
            // Planta is searched only while empty, from the before-text first and then the
            // after-text.
            if ((lsAuxAntes != "" || lsAuxDespues != "") && poFinca.Direccion.Planta == "")
            {
                if (lsAuxAntes != "")
                    BuscaFincaDireccionPlantaPorPartes(lsAuxAntes, poFinca);
                // Revisa si ha encontrado el número
                if (poFinca.Direccion.Planta == "" && lsAuxDespues != "")
                    BuscaFincaDireccionPlantaPorPartes(lsAuxDespues, poFinca);
            }
        }
    }
}
