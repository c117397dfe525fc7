/*
 * Extracts a holder's full name and DNI/NIF from paragraph text and writes them into a
 * NotaSimpleTitular. One path handles the "name, with DNI" form: the text before the DNI token
 * becomes the name, and the text after it becomes the number. Another path reads the apellidos,
 * name and DNI sections in turn. When the current paragraph lacks a section, it falls back to the
 * following paragraphs and moves the caller's paragraph index forward. Two finders report whether
 * and where a name or titularidad section starts, and a helper blanks text whose leading words
 * contain a spouse token. The methods share no fields; results flow only through ref parameters
 * and the titular object.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Linq;

using AnalizadorNotasSimples.Routines;
using AnalizadorNotasSimples.Constantes;
using AnalizadorNotasSimples.Analizador;

namespace AnalizadorNotasSimples.Analizador
{
    static partial class CAnalizadorTitulares
    {
        #region SECCIÓN DE TITULARES
        // buscar titulares que tengan DNI (ej.: <Nombre completo>, con D.N.I.: 00000000-A)
        // buscados dentro del párrafo, extraemos la parte que corresponde con el nombre y su DNI, dejando el resto de párrafo sin la sección de nombre y DNI.
        static private void BuscaTitularesNombreDeSecuenciaConDNI(string psParrafo, NotaSimpleTitular poTitular, ref string psRestoParrafo)
        {
            // Cleared first, so when no DNI token is found the caller gets an empty remainder and
            // the holder an empty name.
            psRestoParrafo = "";
            string lsRestoParrafo = psParrafo.Trim();

            // Numbers that are not DNIs are stripped before the token search, so lnIndice and
            // every substring below refer to this cleaned text, not to psParrafo.
            lsRestoParrafo = CLRoutinesGeneral.LimpiaNumerosQueNoSonDNIs(lsRestoParrafo);

            string lsNombreCompleto = "";
            string lsToken = "";
            // A match needs both a non-negative index and a reported token. Without one, all
            // extraction is skipped, yet the DNI already held by poTitular is still edge-trimmed
            // at the end.
            int lnIndice = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsRestoParrafo, TokensSeccionTitulares_ConDNI(), ref lsToken);
            if (lnIndice >= 0 && lsToken != "")
            {
                // The remainder handed back is everything after the DNI token; the analysis copy
                // starts at the same point and is then advanced to its first letter or digit.
                psRestoParrafo = lsRestoParrafo.Substring(lnIndice + lsToken.Length); 
                string lsAnalisisRestoParrafo = lsRestoParrafo.Substring(lnIndice + lsToken.Length);
                lsAnalisisRestoParrafo = CLRoutinesStr.TextoDesdePrimerAlfanumerico(lsAnalisisRestoParrafo);
                
                string[] lsPalabras = CLRoutinesStr.DivideTextoEnPalabras(lsAnalisisRestoParrafo);
                if (lsPalabras != null)
                {
                    // buscar en las 4 primeras palabras la que parece un DNI
                    for (int i= 0; i < 4; i++)
                    {
                        // The bounds check allows fewer than four words. The DNI == "" test means
                        // a DNI already set on the titular is kept and never overwritten by this
                        // scan.
                        if (i <= lsPalabras.GetUpperBound(0) && poTitular.DNI == "" && CLRoutinesGeneral.PareceUnDNI(lsPalabras[i]))
                        {
                            poTitular.DNI = lsPalabras[i];
                            break;
                        }
                    }
                }

                // Second attempt: if the first word after the token equals one of the number
                // literals, that word is dropped. The text after it, up to a delimiter and minus
                // any trailing token text, becomes the DNI.
                if (poTitular.DNI == "")
                {
                    string lsRestoTexto = "";
                    string lsPalabraActual = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsAnalisisRestoParrafo);
                    lsPalabraActual = CLRoutinesStr.PrimeraPalabra(lsPalabraActual, ref lsRestoTexto);
                    if (lsPalabraActual == Literales.Default.CONST_NUMEROS || 
                        lsPalabraActual == Literales.Default.CONST_NUMERO1 ||
                        lsPalabraActual == Literales.Default.CONST_NUMERO2 ||
                        lsPalabraActual == Literales.Default.CONST_NUMERO3 ||
                        lsPalabraActual == Literales.Default.CONST_NUMERO4 ||
                        lsPalabraActual == Literales.Default.CONST_NUMERO5 ||
                        lsPalabraActual == Literales.Default.CONST_NUMEROS)
                    {
                        lsAnalisisRestoParrafo = lsRestoTexto;
                        lsAnalisisRestoParrafo = CLRoutinesStr.TextoDesdePrimerAlfanumerico(lsAnalisisRestoParrafo);
                        lsAnalisisRestoParrafo = CLRoutinesStr.TextoHastaDelimitador(lsAnalisisRestoParrafo);
                        lsAnalisisRestoParrafo = EliminaTextoSiguienteToken(lsAnalisisRestoParrafo);
                        poTitular.DNI = lsAnalisisRestoParrafo;
                    }
                }

                // Last resort. It runs on whatever lsAnalisisRestoParrafo holds now, which after
                // the previous branch is the text following the number word.
                if (poTitular.DNI == "")
                {
                    lsAnalisisRestoParrafo = CLRoutinesStr.TextoDesdePrimerAlfanumerico(lsAnalisisRestoParrafo);
                    lsAnalisisRestoParrafo = CLRoutinesStr.TextoHastaDelimitador(lsAnalisisRestoParrafo);
                    lsAnalisisRestoParrafo = EliminaTextoSiguienteToken(lsAnalisisRestoParrafo);
                    poTitular.DNI = lsAnalisisRestoParrafo;
                }

                // The name candidate is everything before the DNI token; for a token at index 12
                // that is characters 0 to 11 of the cleaned text.
                lsNombreCompleto = lsRestoParrafo.Substring(0, lnIndice);
                if (lsNombreCompleto != "")
                {
                    lsNombreCompleto = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsNombreCompleto);
                    string lsRestoNombreCompleto  = "";
                    lsNombreCompleto = EliminaTextoSiguienteTokenNombre(lsNombreCompleto, ref lsRestoNombreCompleto);
                    
                    // When the call reports a non-empty remainder, that remainder, not the
                    // returned head, becomes the name.
                    if (lsRestoNombreCompleto != "") 
                        lsNombreCompleto = lsRestoNombreCompleto;
                }
            }

            // The final cleanup trims non-alphanumerics from both ends of each field, e.g. a
            // trailing comma left before the DNI token.
            poTitular.NombreCompleto = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsNombreCompleto);
            poTitular.DNI = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(poTitular.DNI);
            psRestoParrafo = psRestoParrafo.Trim();
        }
        
        // buscar secuencias posibles de nombre dentro del párrafo, para luego extraer el nombre de ahí
        static public bool BuscaSecuenciaNombre(string psParrafo, ref int pnPosicionSecuencia, bool pbApellidos = true)
        {
            bool lbEncontrado = false;
            // Defaults are position 0 and false, so a caller can only tell a match at index 0 from
            // no match by the return value.
            pnPosicionSecuencia = 0;
            string lsToken = "";

            // buscar secuencia "NOMBRE: " u otras
            int lnIndice = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(psParrafo, TokensSeccionTitulares_Nombre(), ref lsToken);
            if (lnIndice >= 0 && lsToken != "")
            {
                string lsBuscaPalabras = psParrafo;
                bool lbBuscar = true;
                // Each round cuts the text after the token. If CompruebaNombreConyuge blanks what
                // follows (a spouse token leads it), the next name token is searched for in the
                // shortened text.
                while (lbBuscar && lsBuscaPalabras != "" && lnIndice >= 0 && lsToken != "")
                {
                    lsBuscaPalabras = lsBuscaPalabras.Substring(lnIndice + lsToken.Length);
                    lsBuscaPalabras = CLRoutinesStr.TextoDesdePrimerAlfanumerico(lsBuscaPalabras);
                    if (lsBuscaPalabras != "")
                    {
                        string lsComprobar = CompruebaNombreConyuge(lsBuscaPalabras);
                        if (lsComprobar != "")
                        {
                            lbBuscar = false;
                            // lnIndice comes from the latest search, which after the first round
                            // runs on the shortened text.
                            pnPosicionSecuencia = lnIndice;
                            lbEncontrado = true;
                        }
                        else
                            lnIndice = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsBuscaPalabras, TokensSeccionTitulares_Nombre(), ref lsToken);
                    }
                    else
                        if (lbBuscar)
                           lbEncontrado = true;
                   
                }
            }

            // buscar secuencia "APELLIDOS: "
            if (pbApellidos)
            {
                lnIndice = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(psParrafo, TokensSeccionTitulares_Apellidos(), ref lsToken);
                // Apellidos count only if their token starts at or before the name position. With
                // no name match that position is 0, so only an apellidos token at index 0
                // qualifies; with a name at 15 and apellidos at 3, the position becomes 3.
                if (lnIndice >= 0 && lsToken != "" && lnIndice <= pnPosicionSecuencia)
                {
                    string lsBuscaPalabras = psParrafo;
                    bool lbBuscar = true;
                    while (lbBuscar && lsBuscaPalabras != "" && lnIndice >= 0 && lsToken != "")
                    {
                        lsBuscaPalabras = lsBuscaPalabras.Substring(lnIndice + lsToken.Length);
                        lsBuscaPalabras = CLRoutinesStr.TextoDesdePrimerAlfanumerico(lsBuscaPalabras);
                        if (lsBuscaPalabras != "")
                        {
                            // The checked text overwrites lsBuscaPalabras here, so a spouse match
                            // empties it and the loop ends after that round.
                            lsBuscaPalabras = CompruebaNombreConyuge(lsBuscaPalabras);
                            if (lsBuscaPalabras != "")
                            {
                                lbBuscar = false;
                                pnPosicionSecuencia = lnIndice;
                                lbEncontrado = true;
                            }
                            else
                                lnIndice = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsBuscaPalabras, TokensSeccionTitulares_Nombre(), ref lsToken);
                        }
                        else
                            if (lbBuscar)
                                lbEncontrado = true;
                    }
                }
            }
            // A true set by the name section stands even when the apellidos section finds nothing.
            return lbEncontrado;
        }

        /// <summary>
        /// Walks the leading words, checking each against the spouse tokens. Words of up to three
        /// characters let the walk continue, and the first longer word ends it after being checked
        /// itself. The method returns "" when a spouse token appears before the walk ends,
        /// otherwise the input unchanged; e.g. "MARIA ..." without a spouse token stops after one
        /// word and is returned whole. Empty input returns "".
        /// </summary>
        private static string CompruebaNombreConyuge(string psNombre)
        {
            string lsNombreComprobado = psNombre;

            bool lbComprobado = true;
            string lsListaPalabras = lsNombreComprobado;
            while (lsNombreComprobado != "" && lsListaPalabras != "" && lbComprobado)
            {
                string lsRestoNombre = "";
                string lsPrimeraPalabra = CLRoutinesStr.PrimeraPalabra(lsListaPalabras, ref lsRestoNombre);
                if (CLRoutinesGeneral.PalabraEnCadena(lsPrimeraPalabra, CONST.Tokens_Conyuge()))
                    lsNombreComprobado = "";
                else
                {
                    
                    lbComprobado = lsPrimeraPalabra.Trim().Length <= 3;
                    lsListaPalabras = lsRestoNombre;
                }
            }

            return lsNombreComprobado ;
        }

        // Buscar secuencias de nombre dentro de la cadena, y extraer el nombre y nif y el resto del párrafo a partir de ahí
        // psParrafo: cadena que se quiere extraer titulares
        // poRestoParrafos: lista de párrafos por si no encuentra en el párrafo pasado lo buscar en el resto que sigue
        // pnIndice: Posición del párrafo en la lista poRestoParrafos
        // poTitular: titular que se actualiza con el nombre y apellidos y NIF buscado si lo encuentra
        // psRestoParrafo: resto del párrafo que no ha sido analizado
        // psApellidos: apellidos que se extraen del párrafo
        static private void BuscaTitularesNombreDeSecuenciaNombre(string psParrafo, List<string> poRestoParrafos, ref int pnIndice, NotaSimpleTitular poTitular, ref string psRestoParrafo, ref string psApellidos)
        {
            // Cleared first; it is refilled only from the apellidos or name extraction below.
            psRestoParrafo = "";
            string lsRestoParrafo = psParrafo.Trim();
            string lsNombreCompleto = "";
            string lsApellidos = "";
            string lsNif = "";
            string lsToken = "";
            
            // lnIndiceApellidos keeps the caller's starting index for resets and comparisons.
            // lnInd, lnInd10 and lnInd3 are positions in poRestoParrafos for the apellidos, name
            // and DNI fallbacks; lnInd2 is the candidate new pnIndice.
            int lnIndiceApellidos = pnIndice;
            int lnInd10 = 0;
            int lnInd = 0;
            int lnInd3 = 0;
            int lnInd2 = pnIndice;

            int lnIndice = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsRestoParrafo, TokensSeccionTitulares_Apellidos(), ref lsToken);
            if (lnIndice >= 0 && lsToken != "")
            {
                // The chain cuts after the token, stops at the next name token (its remainder goes
                // to psRestoParrafo), blanks spouse text, strips CIF/NIF and company initials, and
                // ends at a delimiter.
                lsApellidos = lsRestoParrafo.Substring(lnIndice + lsToken.Length);
                lsApellidos = CLRoutinesStr.TextoDesdePrimerAlfanumerico(lsApellidos);
                lsApellidos = EliminaTextoSiguienteTokenNombre(lsApellidos, ref psRestoParrafo);
                lsApellidos = CompruebaNombreConyuge(lsApellidos);
                lsApellidos = CLRoutinesGeneral.LimpiaNombreSociedad(CLRoutinesGeneral.LimpiaCIFNIF(lsApellidos, TokensSeccionTitulares_DNIIniciales()), CONST.Tokens_InicialesSociedad(), false);
                lsApellidos = CLRoutinesStr.TextoHastaDelimitador(lsApellidos);
            }

            // buscar en siguiente párrafo si no se ha encontrado
            if (lsApellidos == "" && poRestoParrafos != null && poRestoParrafos.Count > 0)
            {
                // poRestoParrafos is scanned from index 0 while lnInd2 counts from pnIndice + 1,
                // so entry k maps to pnIndice + 1 + k. Example: pnIndice 5 and apellidos in entry
                // 2 give pnIndice 8.
                lnInd2 = pnIndice + 1;
                // The loop also requires lsToken to be empty. Once an apellidos token has been
                // found, here or in the own paragraph, but yielded empty text, no further
                // paragraphs are tried.
                while (lsApellidos == "" && lsToken == "" && poRestoParrafos != null && poRestoParrafos.Count > 0 && lnInd < poRestoParrafos.Count)
                {
                    // Paragraphs for which NotarioParrafoAnterior is true are skipped but still
                    // counted.
                    if (!NotarioParrafoAnterior(poRestoParrafos, lnInd))
                    {
                        int lnIndiceParrafo = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(poRestoParrafos[lnInd], TokensSeccionTitulares_Apellidos(), ref lsToken);
                        if (lnIndiceParrafo >= 0 && lsToken != "")
                        {
                            lsApellidos = poRestoParrafos[lnInd].Substring(lnIndiceParrafo + lsToken.Length);
                            lsApellidos = CLRoutinesStr.TextoDesdePrimerAlfanumerico(lsApellidos);
                            lsApellidos = EliminaTextoSiguienteTokenNombre(lsApellidos, ref psRestoParrafo);
                            lsApellidos = CompruebaNombreConyuge(lsApellidos);
                            lsApellidos = CLRoutinesGeneral.LimpiaNombreSociedad(CLRoutinesGeneral.LimpiaCIFNIF(lsApellidos, TokensSeccionTitulares_DNIIniciales()), CONST.Tokens_InicialesSociedad(), false);
                            lsApellidos = CLRoutinesStr.TextoHastaDelimitador(lsApellidos);
                        }
                    }

                    // Counters advance only on failure, so on success lnInd stays at the matching
                    // entry; the name and DNI loops compare against it.
                    if (lsApellidos == "")
                    {
                        lnInd2++;
                        lnInd++;
                    }
                }

                // pnIndice only moves forward; on failure both counters return to their start
                // values.
                if (lsApellidos != "" && lnInd2 > pnIndice)
                    pnIndice = lnInd2;
                else
                {
                    lnInd = 0;
                    lnInd2 = lnIndiceApellidos;
                }
            }

            psApellidos = lsApellidos.Trim();


            // extraer nombre completo
            int lnIndiceAux = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsRestoParrafo, TokensSeccionTitulares_Nombre(), ref lsToken);
            if (lnIndiceAux >= 0 && lsToken != "")
            {
                lsNombreCompleto = lsRestoParrafo.Substring(lnIndiceAux + lsToken.Length);
                lsNombreCompleto = CLRoutinesStr.TextoDesdePrimerAlfanumerico(lsNombreCompleto);
                lsNombreCompleto = EliminaTextoSiguienteTokenNombre(lsNombreCompleto);
                lsNombreCompleto = CLRoutinesGeneral.LimpiaNombreSociedad(CLRoutinesGeneral.LimpiaCIFNIF(lsNombreCompleto, TokensSeccionTitulares_DNIIniciales()), CONST.Tokens_InicialesSociedad(), false);
                // Without apellidos, the name is cut at this explicit delimiter set; with
                // apellidos, the helper's default set applies.
                if (psApellidos == "")
                    lsNombreCompleto = CLRoutinesStr.TextoHastaDelimitador(lsNombreCompleto, new char[] { '.', ':', ';', '\t', '\u000B', '\n', '\r' });     // Caracter no visible: Tabulador '\t', tabulador vertical '\v', Nueva línea '\n', Salto de Carro '\r'
                else
                    lsNombreCompleto = CLRoutinesStr.TextoHastaDelimitador(lsNombreCompleto);
            }

            // buscar en siguiente párrafo si no se ha encontrado
            if (lsNombreCompleto == "" && poRestoParrafos != null && poRestoParrafos.Count > 0)
            {
                // If the apellidos fallback did not move lnInd2, counting restarts at pnIndice +
                // 1.
                if (lnInd2 == lnIndiceApellidos)
                    lnInd2 = pnIndice + 1;

                while (lsNombreCompleto == "" && lnInd10 < poRestoParrafos.Count)
                {
                    if (!NotarioParrafoAnterior(poRestoParrafos, lnInd10))
                    {
                        // A paragraph without a name token is still taken whole, from its first
                        // letter or digit, as the name candidate.
                        lsNombreCompleto = CLRoutinesStr.TextoDesdePrimerAlfanumerico(poRestoParrafos[lnInd10]);
                        int lnIndiceNombre = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsNombreCompleto, TokensSeccionTitulares_Nombre(), ref lsToken);
                        if (lnIndiceNombre >= 0 && lsToken != "")
                        {
                            lsNombreCompleto = lsNombreCompleto.Substring(lnIndiceNombre + lsToken.Length);
                            lsNombreCompleto = CLRoutinesStr.TextoDesdePrimerAlfanumerico(lsNombreCompleto);
                        }

                        lsNombreCompleto = EliminaTextoSiguienteTokenNombre(lsNombreCompleto);
                        lsNombreCompleto = CLRoutinesGeneral.LimpiaNombreSociedad(CLRoutinesGeneral.LimpiaCIFNIF(lsNombreCompleto, TokensSeccionTitulares_DNIIniciales()), CONST.Tokens_InicialesSociedad(), false);
                        if (psApellidos == "")
                            lsNombreCompleto = CLRoutinesStr.TextoHastaDelimitador(lsNombreCompleto, new char[] { '.', ':', ';', '\t', '\u000B', '\n', '\r' });
                        else
                            lsNombreCompleto = CLRoutinesStr.TextoHastaDelimitador(lsNombreCompleto);
                    }


                    // A failed paragraph is counted only past lnInd. Trace with no apellidos
                    // (lnInd 0), pnIndice 5, name in entry 2: entry 0 fails uncounted, entry 1
                    // fails and lnInd2 goes from 6 to 7, so pnIndice becomes 7.
                    if (lsNombreCompleto == "" && lnInd < lnInd10)
                        lnInd2++;
                    if (lsNombreCompleto == "")
                        lnInd10++;
                }

                // If the apellidos step already set pnIndice to lnInd2 and no paragraph was
                // counted here, the test fails and the counters reset, but the found name is kept.
                if (lsNombreCompleto != "" && lnInd2 > pnIndice)
                    pnIndice = lnInd2;
                else
                {
                    lnInd10 = 0;
                    lnInd2 = lnIndiceApellidos;
                }
            }
            
            // The spouse check runs after the fallbacks, so a name taken from another paragraph
            // can still be blanked here.
            lsNombreCompleto = CompruebaNombreConyuge(lsNombreCompleto);

            string lsRestoNombre = "";
            lsNombreCompleto = EliminaTextoSiguienteTokenNombre(lsNombreCompleto, ref lsRestoNombre);

            // The remainder comes from the name only when the name token sits at or after the
            // apellidos token; both missing (-1 and -1) also passes. Otherwise it stays as the
            // apellidos extraction left it.
            if (lnIndiceAux >= lnIndice)
            psRestoParrafo = lsRestoNombre;

            // extraer DNI
            if (lsNombreCompleto != "" || lsApellidos != "")
            {
                // The DNI is sought only when some part of the name was found, and first in the
                // own paragraph.
                lnIndiceAux = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsRestoParrafo, TokensSeccionTitulares_DNI(), ref lsToken);
                if (lnIndiceAux >= 0 && lsToken != "")
                {
                    lsNif = lsRestoParrafo.Substring(lnIndiceAux + lsToken.Length);
                    lnIndiceAux = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsNif, TokensSeccionTitulares_DNI(), ref lsToken);
                    // Cutting past each further DNI token means the text after the last one is
                    // used.
                    while (lnIndiceAux >= 0 && lsToken != "")
                    {
                        lsNif = lsNif.Substring(lnIndiceAux + lsToken.Length);
                        lnIndiceAux = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsNif, TokensSeccionTitulares_DNI(), ref lsToken);
                    }

                    lsNif = CLRoutinesStr.TextoDesdePrimerAlfanumerico(lsNif);
                    lsNif = CLRoutinesGeneral.LimpiaCIFNIF(lsNif, TokensSeccionTitulares_DNIIniciales());
                    lsNif = CLRoutinesStr.TextoHastaDelimitador(lsNif);

                    // This fallback is reached only when the own paragraph had a DNI token but
                    // nothing usable after it. Whole paragraphs are read from index 0, with no
                    // NotarioParrafoAnterior skip and no token search.
                    if (lsNif == "" && poRestoParrafos != null && poRestoParrafos.Count > 0)
                    {
                        if (lnInd2 == lnIndiceApellidos)
                            lnInd2 = pnIndice + 1;

                        while (lsNif == "" && lnInd3 < poRestoParrafos.Count)
                        {
                            lsNif = CLRoutinesStr.TextoDesdePrimerAlfanumerico(poRestoParrafos[lnInd3]);
                            lsNif = CLRoutinesGeneral.LimpiaCIFNIF(lsNif, TokensSeccionTitulares_DNIIniciales());
                            lsNif = CLRoutinesStr.TextoHastaDelimitador(lsNif);

                            // A paragraph is counted only when it lies past both the apellidos and
                            // name matches.
                            if (lsNif == "" && lnInd < lnInd3 && lnInd10 < lnInd3)
                                lnInd2++;
                            lnInd3++;
                        }
                        if (lsNif != "" && lnInd2 > pnIndice)
                            pnIndice = lnInd2;
                    }
                    
                    // eliminar caracteres numéricos que hayan quedado en la primera palabra del dni
                    lsNif = lsNif.Replace(Literales.Default.CONST_NUMEROS, "").Replace(Literales.Default.CONST_NUMERO1, "").Replace(Literales.Default.CONST_NUMERO2, "").Replace(Literales.Default.CONST_NUMERO3, "").Replace(Literales.Default.CONST_NUMERO4, "").Replace(Literales.Default.CONST_NUMERO5, "").Replace(Literales.Default.CONST_NUMEROS, "");

                    // texto tras DNI
                    lsNif = EliminaTextoSiguienteToken(lsNif);
                }
            }

            // Apellidos "APELLIDO1 APELLIDO2" and name "NOMBRE" give "APELLIDO1 APELLIDO2,
            // NOMBRE"; with no name, the apellidos stand alone.
            if (lsApellidos != "" && lsNombreCompleto != "")
                lsNombreCompleto = lsApellidos + ", " + lsNombreCompleto;
            else if (lsApellidos != "" && lsNombreCompleto == "")
                lsNombreCompleto = lsApellidos;

            // The final pass repeats the token cut and the edge trimming on both fields.
            poTitular.NombreCompleto = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteTokenNombre(lsNombreCompleto));
            poTitular.DNI = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(lsNif));

            // Both ref outputs are trimmed before returning.
            psRestoParrafo = psRestoParrafo.Trim();
            psApellidos = psApellidos.Trim();

        }

        // buscar secuencia titularidad
        static private bool BuscaSecuenciaTitularidad(string psParrafo, ref int pnPosicionSecuencia)
        {
            bool lbEncontrado = false;
            pnPosicionSecuencia = 0;
            // Each titularidad token is searched on its own; pnPosicionSecuencia starts at 0,
            // which the test reads as nothing found yet.
            int lnIndice = 0;
            string lsToken = "";
            // Buscar secuencia "TITULARIDAD"
            foreach (string lsTokenActual in TokensSeccionTitulares_Titularidad())
            {
                lnIndice = CLRoutinesGeneral.BuscaTokenEnCadena(psParrafo, lsTokenActual, ref lsToken);
                // The earliest match wins regardless of token order, e.g. matches at 40 and then
                // 12 leave 12.
                if (lnIndice >= 0 && lsToken != "" && (pnPosicionSecuencia == 0 || pnPosicionSecuencia > lnIndice))
                {
                    pnPosicionSecuencia = lnIndice;
                    lbEncontrado = true;
                }
            }
            // True when any token matched.
            return lbEncontrado;
        }
        #endregion
    }
      
}
