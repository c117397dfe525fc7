/*
 * Pulls a property holder's name and identity number out of the holder section's paragraphs, finds
 * an identity number either after a label or by scanning words, and splits a registry title text
 * into title, regime, current-title and next-title pieces. BuscaTitularesNombreDeTitularidad works
 * on one paragraph. If that yields no name, it moves on to later entries of poRestoParrafos, and
 * it may split off a second holder at the "Y" literal. When that method finds no identity number
 * it calls BuscaTitularesDNISinEtiquetas. Results go into the NotaSimpleTitular or
 * NotaSimpleTitularTitulo object and into ref strings. Each public method finishes with the same
 * chain of end-trimming, EliminaMatados and QuitaPalabrasIrrelevantes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

using AnalizadorNotasSimples.Constantes;
using AnalizadorNotasSimples.Routines;

namespace AnalizadorNotasSimples.Analizador
{
    internal partial class CAnalizadorTitulares
    {

        /// <summary>
        /// Fills poTitular.NombreCompleto and poTitular.DNI, and through the refs returns the text
        /// after the label, a second holder's name and number, and the paragraph index reached.
        /// With pbDirecto true the paragraph is taken as already starting after the titularidad
        /// label, so no label search is done. Otherwise a paragraph with no label leaves poTitular
        /// untouched. The same cleanup pipeline runs on up to four candidate texts in order,
        /// stopping at the first that gives a name: the text after the label, the text before it,
        /// each later paragraph, and the text before that paragraph's label.
        /// </summary>
        private static void BuscaTitularesNombreDeTitularidad(string psParrafo, NotaSimpleTitular[] poTitulares, NotaSimpleTitular poTitular, bool pbDirecto, List<string> poRestoParrafos, ref int pnIndice, ref string psRestoParrafo, ref string psNombreCompletoTitular2, ref string psDNITitular2)
        {

            // The outputs are reset before any early exit so the final Trim calls work on ""
            // rather than on whatever the caller passed in.
            psRestoParrafo = "";
            psNombreCompletoTitular2 = "";
            psDNITitular2 = "";

            string lsParrafo = psParrafo.Trim();
            // Counts the later paragraphs consumed by the fallback scan, starting from the
            // caller's index. It is written back to pnIndice once the scan ends.
            int lnIndiceOriginalEntrada = pnIndice;

            if (lsParrafo != "")
            {

                string lsRestoParrafo = "";
                string lsTextoAntesEtiqueta = "";
                string lsNombre = "";
                string lsDNI = "";
                string lsRestoNombre = "";

                // In direct mode the label search is skipped and the whole trimmed paragraph
                // counts as the text after the label.
                bool lbTokenAdecuado = pbDirecto;

                string lsToken = "";
                int lnPos;

                if (!lbTokenAdecuado)
                {
                    //  Identificar Tokens del Inicio del Párrafo

                    //  También aplica si el título no es el primero del párrafo
                    lnPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsParrafo, TokensSeccionTitulares_Titularidad(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);

                    // Splits around the first label found. For example, a label of length 8 found
                    // at position 5 leaves characters 0-4 as the text before it and everything
                    // from position 13 on as the rest.
                    if ((lnPos >= 0) && (lsToken != ""))
                    {
                        lbTokenAdecuado = true;
                        lsTextoAntesEtiqueta = lsParrafo.Substring(0, lnPos);
                        lsRestoParrafo = lsParrafo.Substring(lnPos + lsToken.Length);

                        // ADVERTENCIA: Si hay más de 1 Token, devolver .Restoparrafo el último no el primero ------------------------------------------------------------
                        lnPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsRestoParrafo, TokensSeccionTitulares_Titularidad(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                        // Repeated labels close to the start are peeled off one by one, so the
                        // rest begins after the last label lying within
                        // CONST_POSICION_MAXIMA_DESDE_INICIO characters of the current start. A
                        // label further in is kept as part of the text. The loop ends because each
                        // pass drops a non-empty token and shortens the string.
                        while ((lnPos >= 0) && (lsToken != "") && (lnPos < Configuracion.Default.CONST_POSICION_MAXIMA_DESDE_INICIO))
                        {
                            lsRestoParrafo = lsRestoParrafo.Substring(lnPos + lsToken.Length).Trim();
                            lnPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsRestoParrafo, TokensSeccionTitulares_Titularidad(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                        }

                    }
                }
                else
                {
                    lsRestoParrafo = lsParrafo;
                }

                // Reports the raw text after the labels, before any cleanup. When no label was
                // found in non-direct mode this stays "".
                psRestoParrafo = lsRestoParrafo;

                // Without a recognised label nothing below runs, so the holder object keeps its
                // earlier values.
                if (lbTokenAdecuado)
                {
                    //  Limpiezas preliminares
                    lsRestoParrafo = CLRoutinesStr.TextoDesdePrimerAlfanumerico(lsRestoParrafo);
                    // CIF/NIF cleanup runs first and the company-name cleanup second. The false
                    // flag differs from the final company cleanup further down, which passes true.
                    lsRestoParrafo = CLRoutinesGeneral.LimpiaNombreSociedad(CLRoutinesGeneral.LimpiaCIFNIF(lsRestoParrafo, TokensSeccionTitulares_DNIIniciales()), CONST.Tokens_InicialesSociedad(), false);
                    
                    //  Buscar pistas en el Texto sobre si es Nombre o DNI: Debe tener una única presentación con CaracteresDNIPreferencia
                    CLRoutinesGeneral.DivideEnNombreYDNI(lsRestoParrafo, ref lsNombre, ref lsDNI, ref psDNITitular2);
                    // The split may also produce a second holder's number in psDNITitular2. Both
                    // numbers go with the full holder array to IntercambiaDNIs, which can rewrite
                    // either of them.
                    IntercambiaDNIs(poTitulares, ref lsDNI, ref psDNITitular2);

                    //  Buscar segmentos de numeros seguidos, que pudiera de hecho ser un DNIs
                    if ((lsDNI == "") && (CLRoutinesStr.ContieneNumeros(lsNombre, Configuracion.Default.CONST_TITULARES_DNI_LONGITUD_MINIMA)))
                    {
                        lsNombre = CLRoutinesStr.UneNumeros(lsNombre);
                        CLRoutinesGeneral.DivideEnNombreYDNI(lsNombre, ref lsNombre, ref lsDNI, ref psDNITitular2);
                        IntercambiaDNIs(poTitulares, ref lsDNI, ref psDNITitular2);
                    }

                    //  Eliminar Texto que Suele Continuar al Nombre
                    lsNombre = EliminaTextoSiguienteTokenNombre(lsNombre, ref lsRestoNombre);

                    //  Advertencia: Comprobar si es Sociedad que no deberia serlo
                    CLRoutinesGeneral.BuscaTokenEnCadena(lsNombre, CONST.Tokens_InicialesSociedad(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                    // A name with no company token and fewer than CONST_MINIMO_PALABRAS_NOMBRE
                    // words is discarded. If that setting were 2, a single surname with no company
                    // token would become "" and trigger the fallbacks below. Only lsToken from the
                    // search is used here, not its position.
                    if ((lsToken == "") && (CLRoutinesStr.NumeroDePalabras(lsNombre, CONST.Tokens_Separadores_Palabras()) < Configuracion.Default.CONST_MINIMO_PALABRAS_NOMBRE)) lsNombre = "";

                    // Advertencia: Entrar en el Resto del Párrafo
                    if ((lsNombre == "") && (lsTextoAntesEtiqueta != ""))
                    {
                        lsNombre = lsTextoAntesEtiqueta;

                        // Limpiezas Finales
                        lsNombre = CLRoutinesStr.TextoDesdePrimerAlfanumerico(lsNombre);
                        lsNombre = CLRoutinesGeneral.LimpiaNombreSociedad(CLRoutinesGeneral.LimpiaCIFNIF(lsNombre, TokensSeccionTitulares_DNIIniciales()), CONST.Tokens_InicialesSociedad(), false);

                        // Buscar pistas en el Texto sobre si es Nombre o DNI: Debe tener una única presentación con CaracteresDNIPreferencia
                        CLRoutinesGeneral.DivideEnNombreYDNI(lsNombre, ref lsNombre, ref lsDNI, ref psDNITitular2);
                        IntercambiaDNIs(poTitulares, ref lsDNI, ref psDNITitular2);

                        if ((lsDNI == "") && (CLRoutinesStr.ContieneNumeros(lsNombre, Configuracion.Default.CONST_TITULARES_DNI_LONGITUD_MINIMA)))
                        {
                            lsNombre = CLRoutinesStr.UneNumeros(lsNombre);
                            CLRoutinesGeneral.DivideEnNombreYDNI(lsNombre, ref lsNombre, ref lsDNI, ref psDNITitular2);
                            IntercambiaDNIs(poTitulares, ref lsDNI, ref psDNITitular2);
                        }

                        //  Eliminar Texto que Suele Continuar al Nombre
                        lsNombre = EliminaTextoSiguienteTokenNombre(lsNombre, ref lsRestoNombre);

                        //  Advertencia: Comprobar si es Sociedad que no deberia serlo
                        CLRoutinesGeneral.BuscaTokenEnCadena(lsNombre, CONST.Tokens_InicialesSociedad(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                        if ((lsToken == "") && (CLRoutinesStr.NumeroDePalabras(lsNombre, CONST.Tokens_Separadores_Palabras()) < Configuracion.Default.CONST_MINIMO_PALABRAS_NOMBRE)) lsNombre = "";

                    }


                    //  Buscar en Párrafos Anteriores (Hasta última etiqueta de TITULARIDAD/NOTARIO)
                    int lnIndice = 0;
                    // Fallback two scans the entries of poRestoParrafos after index pnIndice.
                    // Entries at or below it are walked past without work. The loop stops as soon
                    // as any candidate yields a name.
                    while ((lnIndice < poRestoParrafos.Count) && (lsNombre == ""))
                    {
                        if (lnIndice > pnIndice)
                        {

                            // Entries for which NotarioParrafoAnterior returns true are skipped
                            // for extraction but still counted in lnIndiceOriginalEntrada.
                            if (!NotarioParrafoAnterior(poRestoParrafos, lnIndice))
                            {
                                lsNombre = poRestoParrafos[lnIndice];

                                // Limpiezas Finales
                                lsNombre = CLRoutinesStr.TextoDesdePrimerAlfanumerico(lsNombre);

                                //  Identificar Tokens del Inicio del Párrafo
                                lnPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsNombre, TokensSeccionTitulares_Titularidad(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);

                                if ((lnPos >= 0) && (lsToken != ""))
                                {
                                    // Same label peeling as on the first paragraph.
                                    // lsTextoAntesEtiqueta is only reassigned when this entry has
                                    // a label; otherwise it keeps its earlier value.
                                    lsTextoAntesEtiqueta = lsNombre.Substring(0, lnPos);
                                    lsNombre = lsNombre.Substring(lnPos + lsToken.Length);

                                    // ADVERTENCIA: Si hay más de 1 Token, devolver .Restoparrafo el último no el primero ------------------------------------------------------------
                                    lnPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsNombre, TokensSeccionTitulares_Titularidad(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                                    while ((lnPos >= 0) && (lsToken != "") && (lnPos < Configuracion.Default.CONST_POSICION_MAXIMA_DESDE_INICIO))
                                    {
                                        lsNombre = lsNombre.Substring(lnPos + lsToken.Length).Trim();
                                        lnPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsNombre, TokensSeccionTitulares_Titularidad(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                                    }

                                }

                                // psRestoParrafo now describes this later entry rather than the
                                // input paragraph, so the caller sees the text that actually
                                // supplied the name.
                                psRestoParrafo = lsNombre;


                                //  Limpiezas preliminares
                                lsNombre = CLRoutinesGeneral.LimpiaNombreSociedad(CLRoutinesGeneral.LimpiaCIFNIF(lsNombre, TokensSeccionTitulares_DNIIniciales()), CONST.Tokens_InicialesSociedad(), false);

                                //  Buscar pistas en el Texto sobre si es Nombre o DNI: Debe tener una única presentación con CaracteresDNIPreferencia
                                CLRoutinesGeneral.DivideEnNombreYDNI(lsNombre, ref lsNombre, ref lsDNI, ref psDNITitular2);
                                IntercambiaDNIs(poTitulares, ref lsDNI, ref psDNITitular2);

                                //  Buscar segmentos de numeros seguidos, que pudiera de hecho ser un DNIs
                                if ((lsDNI == "") && (CLRoutinesStr.ContieneNumeros(lsNombre, Configuracion.Default.CONST_TITULARES_DNI_LONGITUD_MINIMA)))
                                {
                                    lsNombre = CLRoutinesStr.UneNumeros(lsNombre);
                                    CLRoutinesGeneral.DivideEnNombreYDNI(lsNombre, ref lsNombre, ref lsDNI, ref psDNITitular2);
                                    IntercambiaDNIs(poTitulares, ref lsDNI, ref psDNITitular2);
                                }

                                //  Eliminar Texto que Suele Continuar al Nombre
                                lsNombre = EliminaTextoSiguienteTokenNombre(lsNombre, ref lsRestoNombre);

                                //  Advertencia: Comprobar si es Sociedad que no deberia serlo
                                CLRoutinesGeneral.BuscaTokenEnCadena(lsNombre, CONST.Tokens_InicialesSociedad(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                                if ((lsToken == "") && (CLRoutinesStr.NumeroDePalabras(lsNombre, CONST.Tokens_Separadores_Palabras()) < Configuracion.Default.CONST_MINIMO_PALABRAS_NOMBRE)) lsNombre = "";

                                // Advertencia: Entrar en el Resto del Párrafo
                                if ((lsNombre == "") && (lsTextoAntesEtiqueta != ""))
                                {
                                    lsNombre = lsTextoAntesEtiqueta;

                                    // Limpiezas Finales
                                    lsNombre = CLRoutinesGeneral.LimpiaNombreSociedad(CLRoutinesGeneral.LimpiaCIFNIF(lsNombre, TokensSeccionTitulares_DNIIniciales()), CONST.Tokens_InicialesSociedad(), false);

                                    //  Buscar pistas en el Texto sobre si es Nombre o DNI: Debe tener una única presentación con CaracteresDNIPreferencia
                                    CLRoutinesGeneral.DivideEnNombreYDNI(lsNombre, ref lsNombre, ref lsDNI, ref psDNITitular2);
                                    IntercambiaDNIs(poTitulares, ref lsDNI, ref psDNITitular2);

                                    if ((lsDNI == "") && (CLRoutinesStr.ContieneNumeros(lsNombre, Configuracion.Default.CONST_TITULARES_DNI_LONGITUD_MINIMA)))
                                    {
                                        lsNombre = CLRoutinesStr.UneNumeros(lsNombre);
                                        CLRoutinesGeneral.DivideEnNombreYDNI(lsNombre, ref lsNombre, ref lsDNI, ref psDNITitular2);
                                        IntercambiaDNIs(poTitulares, ref lsDNI, ref psDNITitular2);
                                    }

                                    //  Eliminar Texto que Suele Continuar al Nombre
                                    lsNombre = EliminaTextoSiguienteTokenNombre(lsNombre, ref lsRestoNombre);

                                    //  Advertencia: Comprobar si es Sociedad que no deberia serlo
                                    CLRoutinesGeneral.BuscaTokenEnCadena(lsNombre, CONST.Tokens_InicialesSociedad(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                                    if ((lsToken == "") && (CLRoutinesStr.NumeroDePalabras(lsNombre, CONST.Tokens_Separadores_Palabras()) < Configuracion.Default.CONST_MINIMO_PALABRAS_NOMBRE)) lsNombre = "";

                                }

                            }

                            // Counts every entry past pnIndice that was visited. Example: with
                            // pnIndice 3, a failed entry 4 and a name found at entry 5, this runs
                            // twice and pnIndice comes back as 5. If the name came from the input
                            // paragraph, the loop does no work and pnIndice is unchanged.
                            lnIndiceOriginalEntrada++;
                        }

                        lnIndice++;
                    }

                    pnIndice = lnIndiceOriginalEntrada;

                    // The steps below run only when a name was found. They look for a second
                    // holder: first inside the name itself, then in the tail that
                    // EliminaTextoSiguienteTokenNombre cut off.
                    if (lsNombre != "")
                    {
                        //  Buscar Token AND al final de la cadena y dividir en dos nombres
                        string lsNombreTitular2 = "";
                        // The name is split at the "Y" literal only when both halves reach the
                        // minimum word count. Otherwise the name stays whole and no second holder
                        // is reported.
                        int lnPos3 = CLRoutinesGeneral.BuscaTokenEnCadena(lsNombre, Literales.Default.CONST_Y, ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                        if ((lnPos3 >= 0) && (lsToken != ""))
                        {
                            lsNombreTitular2 = lsNombre.Substring(lnPos3 + 1).Trim();
                            string lsNombre0 = lsNombre.Substring(0, lnPos3).Trim();
                            if ((CLRoutinesStr.NumeroDePalabras(lsNombreTitular2, CONST.Tokens_Separadores_Palabras()) >= Configuracion.Default.CONST_MINIMO_PALABRAS_NOMBRE) && (CLRoutinesStr.NumeroDePalabras(lsNombre0, CONST.Tokens_Separadores_Palabras()) >= Configuracion.Default.CONST_MINIMO_PALABRAS_NOMBRE))
                            {
                                // The same two substrings measured just above are recomputed here
                                // for the output.
                                psNombreCompletoTitular2 = lsNombre.Substring(lnPos3 + 1).Trim();
                                lsNombre = lsNombre.Substring(0, lnPos3).Trim();
                            }

                        }
                        else
                        {
                            //  Mirar también en el resto del Párrafo
                            string lsRestoTitular2 = lsRestoNombre;
                            // Only reached when the name itself holds no "Y". The tail is first
                            // stripped of non-alphanumerics at both ends, so a "Y" right at its
                            // start is found at position 0.
                            lsRestoTitular2 = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsRestoTitular2);
                            lnPos3 = CLRoutinesGeneral.BuscaTokenEnCadena(lsRestoTitular2, Literales.Default.CONST_Y, ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                            // The "Y" must lie within CONST_POSICION_MAXIMA_DESDE_INICIO of the
                            // tail's start. The text after it is trimmed of trailing matter and
                            // kept as the second holder only if it has enough words.
                            if ((lnPos3 <= Configuracion.Default.CONST_POSICION_MAXIMA_DESDE_INICIO) && (lsToken != ""))
                            {
                                lsRestoTitular2 = lsRestoTitular2.Substring(lnPos3 + lsToken.Length);
                                lsRestoTitular2 = EliminaTextoSiguienteTokenNombre(lsRestoTitular2);
                                if (CLRoutinesStr.NumeroDePalabras(lsRestoTitular2, CONST.Tokens_Separadores_Palabras()) >= Configuracion.Default.CONST_MINIMO_PALABRAS_NOMBRE) psNombreCompletoTitular2 = lsRestoTitular2;
                            }

                        }
                    }

                    // The final company cleanup with the true flag runs even on an empty name. The
                    // number is trimmed of non-alphanumerics at both ends.
                    lsNombre = CLRoutinesGeneral.LimpiaNombreSociedad(lsNombre, CONST.Tokens_InicialesSociedad(), true);
                    poTitular.NombreCompleto = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsNombre);
                    poTitular.DNI = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsDNI);
                    // With no number from the split, the cleaned name text is scanned word by word
                    // for something that looks like an identity number.
                    if (poTitular.DNI == "") BuscaTitularesDNISinEtiquetas(lsNombre, poTitular);


                    //  Limpiezas Finales
                    if ((poTitular.DNI == "") && !CLRoutinesGeneral.PareceUnNombre(poTitular.NombreCompleto, poTitular.DNI, TokensSeccionTitulares_NombreProhibido(), CONST.Tokens_InicialesSociedad()))
                                                                                                poTitular.NombreCompleto = "";
                }
            }
            psRestoParrafo = psRestoParrafo.Trim();
            psNombreCompletoTitular2 = psNombreCompletoTitular2.Trim();
            psDNITitular2 = psDNITitular2.Trim();
        }


        /// <summary>
        /// Takes the identity number that follows a DNI label. When several labels occur, the text
        /// after the last one reached wins. If no label is found, poTitular.DNI keeps its earlier
        /// value and only the final cleanup at the end is applied to it.
        /// </summary>
        public static void BuscaTitularesDNI(string psSeccionTitularesResto, NotaSimpleTitular poTitular)
        {

            string lsSeccionTitularesResto = psSeccionTitularesResto.Trim();

            if (lsSeccionTitularesResto != "")
            {

                string lsDNI = "";
                string lsToken = "";
                int lnPos = CLRoutinesGeneral.BuscaTokenEnCadena(lsSeccionTitularesResto, TokensSeccionTitulares_DNI(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                // Text after the first label is kept. If its first word passes PareceUnDNI, the
                // candidate shrinks to that single word.
                if ((lnPos >= 0) && (lsToken != ""))
                {
                    lsDNI = lsSeccionTitularesResto.Substring(lnPos + lsToken.Length).Trim();
                    lsDNI = CLRoutinesStr.TextoDesdePrimerAlfanumerico(lsDNI);

                    string lsPalabra = CLRoutinesStr.PrimeraPalabra(lsDNI);
                    if (CLRoutinesGeneral.PareceUnDNI(lsPalabra)) lsDNI = lsPalabra;

                    // ADVERTENCIA: Si hay más de 1 Token, devolver lsDNI el último no el primero ------------------------------------------------------------
                    lnPos = CLRoutinesGeneral.BuscaTokenEnCadena(lsDNI, TokensSeccionTitulares_DNI(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                    // Each pass drops everything up to and including a further label, so the loop
                    // ends. If the candidate was already cut to one DNI-like word, a further label
                    // can only be found inside that word.
                    while ((lnPos >= 0) && (lsToken != ""))
                    {
                        lsDNI = lsDNI.Substring(lnPos + lsToken.Length).Trim();
                        lsDNI = CLRoutinesStr.TextoDesdePrimerAlfanumerico(lsDNI);

                        lsPalabra = CLRoutinesStr.PrimeraPalabra(lsDNI);
                        if (CLRoutinesGeneral.PareceUnDNI(lsPalabra)) lsDNI = lsPalabra;

                        lnPos = CLRoutinesGeneral.BuscaTokenEnCadena(lsDNI, TokensSeccionTitulares_DNI(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                    }

                    if (lsDNI != "")
                    {
                        //  DNI puede ir seguido de muchas cosas:
                        lsDNI = CLRoutinesStr.TextoDesdePrimerAlfanumerico(lsDNI);
                        // The number is cut at the first delimiter, since other text can follow it
                        // in the same run.
                        lsDNI = CLRoutinesStr.TextoHastaDelimitador(lsDNI);
                        
                        //  Doble limpieza por si la eliminación de números por subcadenas confunde
                        lsDNI = lsDNI.Replace(Literales.Default.CONST_NUMEROS, "").Replace(Literales.Default.CONST_NUMERO1, "").Replace(Literales.Default.CONST_NUMERO2, "").Replace(Literales.Default.CONST_NUMERO3, "").Replace(Literales.Default.CONST_NUMERO4, "").Replace(Literales.Default.CONST_NUMERO5, "").Replace(Literales.Default.CONST_NUMEROS, "");
                        lsDNI = EliminaTextoSiguienteToken(lsDNI);
                    }

                    // Set whenever a label was found, even if nothing usable followed it, which
                    // gives an empty number.
                    poTitular.DNI = lsDNI.Trim();
                }
            }

            // Final normalisation, applied on every path: cut trailing matter, trim
            // non-alphanumerics at both ends, run EliminaMatados, then drop irrelevant words at
            // both ends.
            poTitular.DNI = CLRoutinesStr.QuitaPalabrasIrrelevantes(CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(poTitular.DNI))), true, true, ePosicion.PrincipioYFin);
        }


        /// <summary>
        /// Finds an identity number without a label. Digit groups rejected by
        /// LimpiaNumerosQueNoSonDNIs are cleared first. Then each word is trimmed to its first
        /// alphanumeric, cut at a delimiter and stripped of trailing matter, and the first word
        /// that passes PareceUnDNI is taken.
        /// </summary>
        public static void BuscaTitularesDNISinEtiquetas(string psSeccionTitularesResto, NotaSimpleTitular poTitular)
        {

            string lsSeccionTitularesResto = psSeccionTitularesResto.Trim();

            if (lsSeccionTitularesResto != "")
            {

                //  Localizar DNI buscando parrafos que se parezcan a DNI
                lsSeccionTitularesResto = CLRoutinesGeneral.LimpiaNumerosQueNoSonDNIs(lsSeccionTitularesResto);

                string lsDNI = "";
                string[] lsPalabras = CLRoutinesStr.DivideTextoEnPalabras(lsSeccionTitularesResto);
                if (lsPalabras != null)
                {
                    foreach (string lsPalabra in lsPalabras)
                    {
                        lsDNI = CLRoutinesStr.TextoDesdePrimerAlfanumerico(lsPalabra);
                        lsDNI = CLRoutinesStr.TextoHastaDelimitador(lsDNI);

                        // DNI puede ir seguido de muchas cosas:
                        lsDNI = EliminaTextoSiguienteToken(lsDNI);

                        // The break keeps the first match. Without it, lsDNI would end up holding
                        // the last word processed.
                        if (CLRoutinesGeneral.PareceUnDNI(lsDNI))
                        {
                            break;
                        }

                    }

                }

                // The check is repeated because after a loop with no match lsDNI holds the last
                // word's text, and with a null word array it is still "". In both cases
                // poTitular.DNI is left as it was.
                if (CLRoutinesGeneral.PareceUnDNI(lsDNI)) poTitular.DNI = lsDNI.Trim();
            }

            poTitular.DNI = CLRoutinesStr.QuitaPalabrasIrrelevantes(CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(poTitular.DNI))), true, true, ePosicion.PrincipioYFin);
        }


        /// <summary>
        /// Splits the text into a registry title, a regime, and a current and next title, where the
        /// next title begins at a second title token. The primary title token list is tried first
        /// and the secondary list after it. An existing poTitulo.TituloRegistral is never replaced
        /// by a newly parsed one, but it is always passed through the cleanups below.
        /// </summary>
        public static void BuscaTitularesTituloRegistral(string psSeccionTitularesResto, NotaSimpleTitularTitulo poTitulo, ref string psRegimen, ref string psTituloActual, ref string psTituloSiguiente)
        {

            // The outputs are cleared first so that every path, including empty input, returns
            // defined strings.
            psRegimen = "";
            psTituloActual = "";
            psTituloSiguiente = "";

            string lsSeccionTitularesResto = psSeccionTitularesResto.Trim();

            if (lsSeccionTitularesResto != "")
            {

                //  Buscar Título y Régimen
                string lsTituloRegistral = "";
                string lsRegimen = "";
                string lsToken = "";
                int lnPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsSeccionTitularesResto, TokensSeccionTitulares_TituloRegistral(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);

                if ((lnPos >= 0) && (lsToken != ""))
                {
                    // With a primary token, the title starts after the token and runs to the first
                    // delimiter. The text after the delimiter is kept in lsRestoTitulo.
                    lsTituloRegistral = lsSeccionTitularesResto.Substring(lnPos + lsToken.Length).Trim();
                    lsTituloRegistral = CLRoutinesStr.TextoDesdePrimerAlfanumerico(lsTituloRegistral);
                    string lsRestoTitulo = "";
                    lsTituloRegistral = CLRoutinesStr.TextoHastaDelimitador(lsTituloRegistral, ref lsRestoTitulo);

                    if (lsRestoTitulo != "")
                    {
                        lnPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsRestoTitulo, TokensSeccionTitulares_TituloRegistral(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);

                        if ((lnPos >= 0) && (lsToken != ""))
                        {
                            // Example: if the next token starts at index 4 of the remainder,
                            // characters 0-3 become psTituloActual and everything from index 4,
                            // token included, becomes psTituloSiguiente.
                            psTituloActual = lsRestoTitulo.Substring(0, lnPos);
                            psTituloSiguiente = lsRestoTitulo.Substring(lnPos);
                        }
                        else
                        {

                            // If the primary list has no further token in the remainder, the
                            // secondary list is tried for the split instead.
                            lnPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsRestoTitulo, TokensSeccionTitulares_TituloRegistral2(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);

                            if ((lnPos >= 0) && (lsToken != ""))
                            {
                                psTituloActual = lsRestoTitulo.Substring(0, lnPos);
                                psTituloSiguiente = lsRestoTitulo.Substring(lnPos);
                            }

                        }

                    }


                }
                else
                {

                    lnPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsSeccionTitularesResto, TokensSeccionTitulares_TituloRegistral2(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);

                    if ((lnPos >= 0) && (lsToken != ""))
                    {
                        // With a secondary token, the title keeps the token text itself (Substring
                        // from lnPos). The primary branch drops the token instead.
                        lsTituloRegistral = lsSeccionTitularesResto.Substring(lnPos).Trim();
                        lsTituloRegistral = CLRoutinesStr.TextoDesdePrimerAlfanumerico(lsTituloRegistral);
                        string lsRestoTitulo = "";
                        lsTituloRegistral = CLRoutinesStr.TextoHastaDelimitador(lsTituloRegistral, ref lsRestoTitulo);

                        if (lsRestoTitulo != "")
                        {
                            // In this branch the search order is reversed: the secondary list is
                            // tried before the primary list.
                            lnPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsRestoTitulo, TokensSeccionTitulares_TituloRegistral2(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);

                            if ((lnPos >= 0) && (lsToken != ""))
                            {
                                psTituloActual = lsRestoTitulo.Substring(0, lnPos);
                                psTituloSiguiente = lsRestoTitulo.Substring(lnPos);
                            }
                            else
                            {

                                lnPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsRestoTitulo, TokensSeccionTitulares_TituloRegistral(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);

                                if ((lnPos >= 0) && (lsToken != ""))
                                {
                                    psTituloActual = lsRestoTitulo.Substring(0, lnPos);
                                    psTituloSiguiente = lsRestoTitulo.Substring(lnPos);
                                }

                            }

                        }


                    }


                }




                // A primary regime token divides the title: the text after the token becomes the
                // regime and the text before it stays as the title.
                lnPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTituloRegistral, TokensSeccionTitulares_Regimen(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);

                if ((lnPos >= 0) && (lsToken != ""))
                {
                    lsRegimen = lsTituloRegistral.Substring(lnPos + lsToken.Length).Trim();
                    lsRegimen = CLRoutinesStr.TextoDesdePrimerAlfanumerico(lsRegimen);

                    lsTituloRegistral = lsTituloRegistral.Substring(0, lnPos).Trim();
                    lsTituloRegistral = CLRoutinesStr.TextoDesdePrimerAlfanumerico(lsTituloRegistral);

                }
                else
                {

                    // Separar Título de Régimen (con los Tokens Alternativos)
                    lnPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTituloRegistral, TokensSeccionTitulares_Regimen2(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                    // With an alternative regime token, the token itself becomes the regime.
                    // Anything after it is discarded along with it from the title.
                    if ((lnPos >= 0) && (lsToken != ""))
                    {
                        lsRegimen = lsToken;
                        lsTituloRegistral = lsTituloRegistral.Substring(0, lnPos).Trim();
                        lsTituloRegistral = CLRoutinesStr.TextoDesdePrimerAlfanumerico(lsTituloRegistral);
                    }

                }

                // From an escritura token onward, the title text is moved to the front of
                // psTituloActual, and the title keeps only what came before the token.
                lnPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTituloRegistral, TokensSeccionTitulares_Escritura(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                if ((lnPos >= 0) && (lsToken != ""))
                {
                    psTituloActual = lsTituloRegistral.Substring(lnPos) + " " + psTituloActual;
                    lsTituloRegistral = lsTituloRegistral.Substring(0, lnPos).Trim();
                    lsTituloRegistral = CLRoutinesStr.TextoDesdePrimerAlfanumerico(lsTituloRegistral);
                }


                // The title is stored only if the object had none. psRegimen has not been assigned
                // since it was reset at the start, so only lsRegimen decides whether a regime is
                // stored. Dots are removed from both.
                if ((poTitulo.TituloRegistral == "") && (lsTituloRegistral != "")) poTitulo.TituloRegistral = lsTituloRegistral.Replace(".", "").Trim();
                if ((psRegimen == "") && (lsRegimen != "")) psRegimen = lsRegimen.Replace(".", "").Trim();
            }

            //  Limpiar Tokens un poco peligrosos suponiendo que estan al final pero que pueden estar al principio
            poTitulo.TituloRegistral = CLRoutinesStr.QuitaPalabrasDeLista(poTitulo.TituloRegistral, TokensSeccionTitulares_TituloRegistral());

            //  Reforzado: Poner delimitador en CONYUGAL
            List<string> lsCorteFinal = new List<string>();
            // Extra cut word handed to EliminaTextoSiguienteToken in the final title cleanup.
            lsCorteFinal.Add("CONYUGAL");
            // Only when both a current and a next title were found, the title is also cut at its
            // first delimiter token, and the cut-off part is put in front of psTituloActual.
            if ((psTituloActual != "") && (psTituloSiguiente != ""))
            {
                string lsToken = "";
                int lnPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(poTitulo.TituloRegistral, TokensSeccionTitulares_Delimitadores(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);

                if ((lnPos >= 0) && (lsToken != ""))
                {
                    psTituloActual = (poTitulo.TituloRegistral.Substring(lnPos) + " " + psTituloActual).Trim();
                    poTitulo.TituloRegistral = poTitulo.TituloRegistral.Substring(0, lnPos);
                }

            }


            // Same normalisation chain as for the numbers, but with the extra cut list. The
            // innermost call runs first.
            poTitulo.TituloRegistral = CLRoutinesStr.QuitaPalabrasIrrelevantes(CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(poTitulo.TituloRegistral, lsCorteFinal))), true, true, ePosicion.PrincipioYFin);
            if (poTitulo.TituloRegistral != "")
            {
                // Corte al llegar a una preposición
                string lsToken = "";
                int lnPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(poTitulo.TituloRegistral, CONST.Tokens_IrrelevantesPreposiciones(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                // The title is cut at its first preposition, but a preposition at index 0 is
                // ignored (the test is > 0) so the title is not emptied completely.
                if (lnPos > 0) poTitulo.TituloRegistral = poTitulo.TituloRegistral.Substring(0, lnPos).Trim();
            }


            // A title that looks like a date discards all three title outputs. The regime is kept.
            if (CLRoutinesStr.PareceUnaFecha(poTitulo.TituloRegistral))
            {
                poTitulo.TituloRegistral = "";
                psTituloActual = "";
                psTituloSiguiente = "";
            }

            psRegimen = CLRoutinesStr.QuitaPalabrasIrrelevantes(CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteTokenRegimen(psRegimen))), true, true, ePosicion.PrincipioYFin);
            // A regime identical to the cleaned title is treated as a duplicate and dropped, then
            // passed through Conversor_TokensSeccionTitulares_Regimen.
            if (psRegimen == poTitulo.TituloRegistral) psRegimen = "";

            psRegimen = Conversor_TokensSeccionTitulares_Regimen(psRegimen);

            // Double spaces left by the concatenations above are replaced with single spaces in
            // the three text outputs.
            psRegimen = CLRoutinesStr.Reemplazar(psRegimen, "  ", " ");
            psTituloActual = CLRoutinesStr.Reemplazar(psTituloActual, "  ", " ");
            psTituloSiguiente = CLRoutinesStr.Reemplazar(psTituloSiguiente, "  ", " ");
        }


    }
}
