/*
 * Pulls annexes, ownership-share and expense-share quotas out of the free text of a property
 * section, and fills cadastral data for a reference from the Catastro web service. The text
 * methods each read the trimmed section, locate marker tokens from token lists, cut the text
 * around the match, and write the result straight into the shared NotaSimpleFinca. The quota
 * methods end with the same cleanup chain: text from the first number, removal of trailing text
 * after a token, number formatting, then percentage-to-figure conversion. The web lookup hands the
 * returned XML tree to a private helper that copies address nodes into the NotaSimpleDatosOVC
 * object.
 */
using System;
using AnalizadorNotasSimples.Constantes;
using AnalizadorNotasSimples.es.meh.catastro.ovc;
using AnalizadorNotasSimples.Routines;

namespace AnalizadorNotasSimples.Analizador
{
    partial class CAnalizadorFinca
    {
        /// <summary>
        /// Sets poFinca.Anejos in up to three stages: a generic "has annexes" label when a marker
        /// is found, then a comma-separated list of the annexes that follow an annex token, and
        /// finally, if that gives nothing better than the label, the text just before the token.
        /// The result is overwritten, not merged, so any earlier value of Anejos is replaced
        /// whenever a stage succeeds, though the final cleanup also runs on a value left from
        /// before.
        /// </summary>
        public static void BuscaFincaAnejos(
            string psSeccionFinca,
            NotaSimpleFinca poFinca)
        {
            string lsToken = "";
            string lsSeccionFinca = psSeccionFinca.Trim();

            // A match counts only when the position is non-negative and the token was filled
            // through the ref argument; both conditions are checked together everywhere in this
            // file.
            int liPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(
                lsSeccionFinca, 
                TokensSeccionFinca_TieneAnejos(),
                ref lsToken);
            // This label is only a placeholder; later stages replace it with real annex text, and
            // the final cleanup skips it.
            if (liPos >= 0 && lsToken != "")
                poFinca.Anejos = Literales.Default.CONST_ETIQUETA_CON_ANEJOS;

            // This second search reuses lsToken, so the earlier match is lost; liPos now marks the
            // annex token and is used again below to take the text before it.
            liPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(
                lsSeccionFinca,
                TokensSeccionFinca_Anejos(),
                ref lsToken,
                eDescartarConsecutivos.DescartarConsecutivos);
            if (liPos >= 0 && lsToken != "")
            {
                // Keeps everything after the matched token; for example, a match at index 10 with
                // a 6-character token keeps the text from index 16 on.
                string lsAnejos = lsSeccionFinca.Substring(liPos + lsToken.Length).Trim();
                lsAnejos = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsAnejos);
                // Bullet-numbering words are replaced by ")" so that they act like the other
                // separators that the splitting routines look for.
                lsAnejos = CLRoutinesStr.RemplazaPalabrasDeLista(lsAnejos, CONST.Tokens_NumeracionVinetas(), ")");
                if (lsAnejos != "")
                {
                    string lsAnejosArrastrados = "";
                    string lsAnejoDelim = "";
                    // Each pass of the loop finds a continuation delimiter in what is left, cuts
                    // one annex off the front and keeps the rest in lsAnejos for the next search.
                    int liPosAnejo = CLRoutinesGeneral.BuscaTokenEnCadena(lsAnejos, TokensSeccionFinca_AnejosContinuacion(), ref lsAnejoDelim);
                    while (liPosAnejo >= 0 && lsAnejoDelim != "")
                    {
                        string lsAnejoAux = lsAnejos.Substring(liPosAnejo + lsAnejoDelim.Length);
                        // The text after the delimiter replaces the working text only if it names
                        // a type of annex; otherwise the whole remaining text is split from its
                        // start.
                        if(CLRoutinesStr.ContieneTokens(lsAnejoAux, TokensSeccionFinca_TiposAnejos()))
                            lsAnejos = lsAnejoAux;
                        lsAnejos = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsAnejos);
                        string lsResto = "";
                        // The returned part up to the delimiter becomes one annex, and the
                        // remainder comes back through lsResto to drive the next iteration.
                        lsAnejoAux = CLRoutinesStr.TextoHastaDelimitador(lsAnejos, ref lsResto);
                        lsAnejos = lsResto;

                        lsAnejoAux = CLRoutinesStr.QuitaPalabrasIrrelevantes(lsAnejoAux, true, true);
                        lsAnejoAux = EliminaTextoSiguienteTokenAnejo(lsAnejoAux);
                        // Joins the collected annexes with ", ", so two passes yielding "A" and
                        // "B" give "A, B".
                        if(lsAnejosArrastrados != "")
                            lsAnejosArrastrados += ", ";

                        lsAnejosArrastrados += lsAnejoAux;
                            
                        liPosAnejo = CLRoutinesGeneral.BuscaTokenEnCadena(lsAnejos, TokensSeccionFinca_AnejosContinuacion(), ref lsAnejoDelim);
                    }

                    // If no continuation delimiter was ever found, the whole cleaned text after
                    // the token is used as a single annex.
                    if (lsAnejosArrastrados == "")
                        lsAnejosArrastrados = lsAnejos;

                    if (lsAnejosArrastrados != "")
                        poFinca.Anejos = lsAnejosArrastrados.Trim();
                }

                // Falls back to the text before the annex token when nothing usable followed it;
                // TextoDesdeDelimitador then keeps only the last stretch of that text.
                if (poFinca.Anejos == "" || poFinca.Anejos == Literales.Default.CONST_ETIQUETA_CON_ANEJOS)
                {
                    lsAnejos = lsSeccionFinca.Substring(0, liPos).Trim();
                    if (lsAnejos != "")
                    {
                        lsAnejos = CLRoutinesStr.TextoDesdeDelimitador(lsAnejos);
                        if (lsAnejos != "")
                            poFinca.Anejos = lsAnejos.Trim();
                    }
                }
            }

             // ultimos arreglos...
             poFinca.Anejos = EliminaTextoSiguienteToken(poFinca.Anejos);
             // Irrelevant words and struck-out text are removed only from real annex text, so the
             // placeholder label and an empty value pass through unchanged.
             if(poFinca.Anejos != "" && poFinca.Anejos != Literales.Default.CONST_ETIQUETA_CON_ANEJOS)
                poFinca.Anejos = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.QuitaPalabrasIrrelevantes(poFinca.Anejos, true, true));
        }

        /// <summary>
        /// Reads one quota from the section and files it as expense share or ownership share, then
        /// runs a fallback search around an "integer" token if neither field holds a usable value.
        /// Both fields are then normalized to a formatted figure; values that already existed in
        /// poFinca are normalized as well.
        /// </summary>
        public static void BuscaFincaCouta(
            string psSeccionFinca,
            NotaSimpleFinca poFinca)
        {
            string lsToken = "";
            string lsSeccionFinca = psSeccionFinca.Trim();
            string lsCuota = "";

            // Unlike the annex search, this uses BuscaTokenEnCadena without the option to discard
            // consecutive tokens.
            int liPos = CLRoutinesGeneral.BuscaTokenEnCadena(
                lsSeccionFinca,
                TokensSeccionFinca_Couta(),
                ref lsToken);

            if (liPos >= 0 && lsToken != "")
            {
                // Text after the quota token; a match at index 20 with a 5-character token keeps
                // the text from index 25 on.
                lsCuota = lsSeccionFinca.Substring(liPos + lsToken.Length).Trim();
                lsCuota = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsCuota);
                if (lsCuota != "")
                {
                    string lsCuotaResto = "";
                    string lsDelim = "";
                    // Splits at the first delimiter: lsStr gets the text before it, lsCuotaResto
                    // the text after, and lsDelim the delimiter itself.
                    string lsStr = CLRoutinesStr.TextoHastaDelimitador(lsCuota, ref lsCuotaResto, ref lsDelim);
                    if (lsCuotaResto.Trim() != "")
                    {
                        string lsContinuacionNumero = "";
                        // When the remainder continues the number, the delimiter and that
                        // continuation are glued back on, so a number split by the delimiter is
                        // rebuilt as one piece.
                        if (CLRoutinesStr.ContinuacionDeNumero(lsCuotaResto, ref lsContinuacionNumero))
                            lsStr += lsDelim + lsContinuacionNumero;
                    }

                    //... si llegamos a "orden" ya hemos pasado mucho palomo
                    int liPos2 = CLRoutinesGeneral.IndexTokenEnCadena(lsStr, CONST.Tokens_Orden());
                    // Cuts the quota at an "order" token, since everything from there on belongs
                    // to other data.
                    if (liPos2 > -1)
                        lsStr = lsStr.Substring(0, liPos2);

                    // The quota counts as an expense share if either the matched token or the
                    // whole section contains an expense word; otherwise it is stored as ownership
                    // share.
                    if (CLRoutinesGeneral.PalabraEnCadena(lsToken, CONST.Tokens_Gastos()) ||
                        CLRoutinesGeneral.PalabraEnCadena(lsSeccionFinca, CONST.Tokens_Gastos()))
                        poFinca.CuotaGastos = lsStr;
                    else
                        poFinca.CuotaCopropiedad = lsStr;
                }
            }

            // A stored value that has neither a percent word nor an integer word is cleared here;
            // clearing both fields is what triggers the fallback search below.
            if( !CLRoutinesGeneral.PalabraEnCadena(poFinca.CuotaCopropiedad, CONST.Tokens_PorCiento()) &&
                !CLRoutinesGeneral.PalabraEnCadena(poFinca.CuotaCopropiedad, CONST.Tokens_Enteros()) &&
                !CLRoutinesGeneral.PalabraEnCadena(poFinca.CuotaCopropiedad, CONST.Tokens_Enteros())  )
                poFinca.CuotaCopropiedad = "";

            if( !CLRoutinesGeneral.PalabraEnCadena(poFinca.CuotaGastos, CONST.Tokens_PorCiento()) &&
                !CLRoutinesGeneral.PalabraEnCadena(poFinca.CuotaGastos, CONST.Tokens_Enteros()) &&
                !CLRoutinesGeneral.PalabraEnCadena(poFinca.CuotaGastos, CONST.Tokens_Enteros())  )
                poFinca.CuotaGastos = "";

            // The fallback looks for an integer token and builds the quota from text on both sides
            // of it, because the number can appear before or after that word.
            if (poFinca.CuotaCopropiedad == "" && poFinca.CuotaGastos == "")
            {
                liPos = CLRoutinesGeneral.BuscaTokenEnCadena(
                    lsSeccionFinca,
                    CONST.Tokens_Enteros(),
                    ref lsToken);

                if (liPos >= 0 && lsToken != "")
                {
                    string lsStr;
                    string lsDelim;
                    string lsValor = "";
                    string lsContinuacionNumero;

                    // Starts at the integer token itself, not after it, so the token stays in
                    // lsStr and passes the later percent/integer checks.
                    lsStr = lsSeccionFinca.Substring(liPos);
                    lsStr = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsStr);
                    lsDelim = "";
                    lsStr = CLRoutinesStr.TextoHastaDelimitador(lsStr, ref lsValor, ref lsDelim);
                    if (lsValor.Trim() != "")
                    {
                        lsContinuacionNumero = "";
                        if (CLRoutinesStr.ContinuacionDeNumero(lsValor, ref lsContinuacionNumero))
                            lsStr += lsDelim + lsContinuacionNumero;
                    }
                    //... si llegamos a "orden" ya hemos pasado mucho palomo
                    int liPos2 = CLRoutinesGeneral.IndexTokenEnCadena(lsStr, CONST.Tokens_Orden());
                    // Each part is cut at an "order" token on its own and the joined result is cut
                    // again.
                    if (liPos2 > -1)
                        lsStr = lsStr.Substring(0, liPos2);

                    // Text before the integer token; TextoDesdeDelimitador keeps the stretch after
                    // its last delimiter and returns through lsValor the text before it.
                    string lsStr2 = lsSeccionFinca.Substring(0, liPos);
                    lsStr2 = CLRoutinesStr.TextoDesdeDelimitador(lsStr2, ref lsValor, ref lsDelim);

                    if (lsValor.Trim() != "")
                    {
                        lsContinuacionNumero = "";
                        if (CLRoutinesStr.ContinuacionDeNumero(lsValor, ref lsContinuacionNumero))
                            lsStr2 = lsContinuacionNumero + " " + lsStr2;
                    }
                    
                    //... si llegamos a "orden" ya hemos pasado mucho palomo
                    liPos2 = CLRoutinesGeneral.IndexTokenEnCadena(lsStr2, CONST.Tokens_Orden());
                    if (liPos2 > -1)
                        lsStr2 = lsStr2.Substring(0, liPos2);


                    // Joins the part before the token and the part after it; an empty lsStr2 just
                    // leaves a leading space, which the Trim removes.
                    lsCuota = lsStr2 + " " + lsStr;
                    lsCuota = lsCuota.Trim();
                    //... si llegamos a "orden" ya hemos pasado mucho palomo
                    liPos2 = CLRoutinesGeneral.IndexTokenEnCadena(lsCuota, CONST.Tokens_Orden());
                    if (liPos2 > -1)
                        lsCuota = lsCuota.Substring(0, liPos2);

                    // In the fallback only the joined quota text is checked for an expense word,
                    // not the whole section.
                    if (CLRoutinesGeneral.PalabraEnCadena(lsCuota, CONST.Tokens_Gastos()))
                        poFinca.CuotaGastos = lsCuota;
                    else
                        poFinca.CuotaCopropiedad = lsCuota;
                }
            }

            // ultimos arreglos...
            if (poFinca.CuotaCopropiedad != "")
            {
                // Values that lack both a percent word and an integer word are cleared again,
                // because the fallback may have stored such text.
                if (!CLRoutinesGeneral.PalabraEnCadena(poFinca.CuotaCopropiedad, CONST.Tokens_PorCiento()) &&
                    !CLRoutinesGeneral.PalabraEnCadena(poFinca.CuotaCopropiedad, CONST.Tokens_Enteros()))
                    poFinca.CuotaCopropiedad = "";
                // Drops the percent token and anything after it; if it starts at index 5, only
                // characters 0 to 4 remain.
                liPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(
                    poFinca.CuotaCopropiedad,
                    CONST.Tokens_PorCiento(),
                    ref lsToken);
                if (liPos >= 0 && lsToken != "")
                    poFinca.CuotaCopropiedad = poFinca.CuotaCopropiedad.Substring(0, liPos);
            }

            if (poFinca.CuotaGastos != "")
            {
                if (!CLRoutinesGeneral.PalabraEnCadena(poFinca.CuotaGastos, CONST.Tokens_PorCiento()) && 
                    !CLRoutinesGeneral.PalabraEnCadena(poFinca.CuotaGastos, CONST.Tokens_Enteros()))
                    poFinca.CuotaGastos = "";
                liPos = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(
                    poFinca.CuotaGastos,
                    CONST.Tokens_PorCiento(),
                    ref lsToken);
                if (liPos >= 0 && lsToken != "")
                    poFinca.CuotaGastos = poFinca.CuotaGastos.Substring(0, liPos);
            }
            // From here on, both fields go through the same normalization chain that
            // BuscaFincaCuotas also uses, in the same order, so the two methods leave values in
            // the same format.
            poFinca.CuotaCopropiedad = CLRoutinesStr.TextoDesdePrimerNumero(poFinca.CuotaCopropiedad);
            poFinca.CuotaGastos = CLRoutinesStr.TextoDesdePrimerNumero(poFinca.CuotaGastos);

            poFinca.CuotaCopropiedad = CLRoutinesGeneral.EliminaMatados(EliminaTextoSiguienteToken(poFinca.CuotaCopropiedad));
            poFinca.CuotaGastos = CLRoutinesGeneral.EliminaMatados(EliminaTextoSiguienteToken(poFinca.CuotaGastos));

            // Formatting runs before the percentage conversion, so ConvertirPorcentajeACifra
            // receives the already formatted number text.
            poFinca.CuotaCopropiedad = CLRoutinesStr.FormateaNumero(poFinca.CuotaCopropiedad);
            poFinca.CuotaGastos = CLRoutinesStr.FormateaNumero(poFinca.CuotaGastos);

            poFinca.CuotaCopropiedad = CLConversor.ConvertirPorcentajeACifra(poFinca.CuotaCopropiedad);
            poFinca.CuotaGastos = CLConversor.ConvertirPorcentajeACifra(poFinca.CuotaGastos);
        }

        /// <summary>
        /// Finds a quota by locating a percent token and reading the text before it, falling back
        /// to a raw '%' character. The text is filed as expense share when an expense word precedes
        /// the percent token; the normalization at the end runs even when nothing was found.
        /// </summary>
        public static void BuscaFincaCuotas(
            string psSeccionFinca,
            NotaSimpleFinca poFinca)
        {
            string lsToken = "";
            string lsSeccionFinca = psSeccionFinca.Trim();

            int liPos = CLRoutinesGeneral.BuscaTokenEnCadena(
                lsSeccionFinca,
                CONST.Tokens_PorCiento(),
                ref lsToken);
            // búsqueda experimental OVC
            if (lsToken == "")
            {
                // The fallback accepts '%' only from index 1 on; a '%' at index 0 leaves lsToken
                // empty, so nothing is stored.
                liPos = lsSeccionFinca.IndexOf('%');
                if (liPos > 0)
                    lsToken = "%";
            }

            if (liPos >= 0 && lsToken != "")
            {
                bool lbGastos = false;
                // The expense check looks only at the text before the percent sign, unlike
                // BuscaFincaCouta, which also looks at the whole section.
                string lsStr = lsSeccionFinca.Substring(0, liPos);
                if (CLRoutinesGeneral.PalabraEnCadena(lsStr, CONST.Tokens_Gastos()))
                    lbGastos = true;
                // Keeps only the stretch after the last delimiter before the percent sign.
                lsStr = CLRoutinesStr.TextoDesdeDelimitador(lsStr);
                // If the literal CONST_DE occurs, the text after it is kept; this reuses liPos and
                // lsToken, which are not needed afterward.
                liPos = CLRoutinesGeneral.BuscaTokenEnCadena(lsStr, Literales.Default.CONST_DE, ref lsToken);
                if (liPos >= 0 && lsToken != "")
                    lsStr = lsStr.Substring(liPos + lsToken.Length);

                if (lbGastos)
                    poFinca.CuotaGastos = lsStr.Trim();
                else
                    poFinca.CuotaCopropiedad = lsStr.Trim();
            }

            // Same normalization chain as in BuscaFincaCouta, applied to both fields whether or
            // not this method changed them.
            poFinca.CuotaCopropiedad = CLRoutinesStr.TextoDesdePrimerNumero(poFinca.CuotaCopropiedad);
            poFinca.CuotaGastos = CLRoutinesStr.TextoDesdePrimerNumero(poFinca.CuotaGastos);

            poFinca.CuotaCopropiedad = CLRoutinesGeneral.EliminaMatados(EliminaTextoSiguienteToken(poFinca.CuotaCopropiedad));
            poFinca.CuotaGastos = CLRoutinesGeneral.EliminaMatados(EliminaTextoSiguienteToken(poFinca.CuotaGastos));

            poFinca.CuotaCopropiedad = CLRoutinesStr.FormateaNumero(poFinca.CuotaCopropiedad);
            poFinca.CuotaGastos = CLRoutinesStr.FormateaNumero(poFinca.CuotaGastos);

            poFinca.CuotaCopropiedad = CLConversor.ConvertirPorcentajeACifra(poFinca.CuotaCopropiedad);
            poFinca.CuotaGastos = CLConversor.ConvertirPorcentajeACifra(poFinca.CuotaGastos);
        }

        /// <summary>
        /// Copies address parts from one "locs" child into poOVC.Direccion, reading the urban block
        /// ("lourb") and the rural block ("lorus") independently. Each field is set only when its
        /// node exists, so values already in Direccion survive when a node is absent, and a second
        /// call overwrites the fields it finds.
        /// </summary>
        private static void BuscaFincaOVCDireccion(
            System.Xml.XmlNode poNodo, 
            NotaSimpleDatosOVC poOVC)
        {
            // Localización urbana
            System.Xml.XmlNode loNode = CLRoutinesGeneral.DevuelveNodo(poNodo.ChildNodes, "lourb");
            if (loNode != null)
            {
                // Vía pública
                System.Xml.XmlNode loNode2 = CLRoutinesGeneral.DevuelveNodo(loNode.ChildNodes, "dir");
                if (loNode2 != null)
                {
                    // Tipo de vía
                    System.Xml.XmlNode loNode3 = CLRoutinesGeneral.DevuelveNodo(loNode2.ChildNodes, "tv");
                    if (loNode3 != null)
                        poOVC.Direccion.TipoVia = loNode3.InnerXml.Trim();

                    // Nombre de vía pública
                    loNode3 = CLRoutinesGeneral.DevuelveNodo(loNode2.ChildNodes, "nv");
                    if (loNode3 != null)
                        poOVC.Direccion.Via = loNode3.InnerXml.Trim();

                    // Primer número de policía
                    loNode3 = CLRoutinesGeneral.DevuelveNodo(loNode2.ChildNodes, "pnp");
                    if (loNode3 != null)
                        poOVC.Direccion.Numero1 = loNode3.InnerXml.Trim();

                    // Primer plano
                    loNode3 = CLRoutinesGeneral.DevuelveNodo(loNode2.ChildNodes, "plp");
                    if (loNode3 != null)
                        poOVC.Direccion.Duplicado1 = loNode3.InnerXml.Trim();

                    // Segundo número de policía
                    loNode3 = CLRoutinesGeneral.DevuelveNodo(loNode2.ChildNodes, "snp");
                    if (loNode3 != null)
                        poOVC.Direccion.Numero2 = loNode3.InnerXml.Trim();

                    // Segundo plano
                    loNode3 = CLRoutinesGeneral.DevuelveNodo(loNode2.ChildNodes, "slp");
                    if (loNode3 != null)
                        poOVC.Direccion.Duplicado2 = loNode3.InnerXml.Trim();

                    // Kilómetro por donde se accede
                    loNode3 = CLRoutinesGeneral.DevuelveNodo(loNode2.ChildNodes, "km");
                    if (loNode3 != null)
                        poOVC.Direccion.Kilometro = loNode3.InnerXml.Trim();

                    // Texto adicional
                    loNode3 = CLRoutinesGeneral.DevuelveNodo(loNode2.ChildNodes, "td");
                    if (loNode3 != null)
                        poOVC.Direccion.Resto = loNode3.InnerXml.Trim();
                }

                // Bloque o portal.
                loNode2 = CLRoutinesGeneral.DevuelveNodo(loNode.ChildNodes, "loint");
                if (loNode2 != null)
                {
                    // Identificador del bloque
                    System.Xml.XmlNode loNode3 = CLRoutinesGeneral.DevuelveNodo(loNode2.ChildNodes, "bq");
                    if (loNode3 != null)
                        poOVC.Direccion.Bloque = loNode3.InnerXml.Trim();

                    // Escalera
                    loNode3 = CLRoutinesGeneral.DevuelveNodo(loNode2.ChildNodes, "es");
                    if (loNode3 != null)
                        poOVC.Direccion.Escalera = loNode3.InnerXml.Trim();

                    // Planta
                    loNode3 = CLRoutinesGeneral.DevuelveNodo(loNode2.ChildNodes, "pt");
                    if (loNode3 != null)
                        poOVC.Direccion.Planta = loNode3.InnerXml.Trim();

                    // Puerta
                    loNode3 = CLRoutinesGeneral.DevuelveNodo(loNode2.ChildNodes, "pu");
                    if (loNode3 != null)
                        poOVC.Direccion.Puerta = loNode3.InnerXml.Trim();
                }

                // Codigo postal
                loNode2 = CLRoutinesGeneral.DevuelveNodo(loNode.ChildNodes, "dp");
                if (loNode2 != null)
                    poOVC.Direccion.CodPostal = loNode2.InnerXml.Trim();
            }
            // Localización rústica: poligono, parcela y paraje
            loNode = CLRoutinesGeneral.DevuelveNodo(poNodo.ChildNodes, "lorus");
            // Both blocks are read on every call, so a node that has both fills urban and rural
            // fields together.
            if (loNode != null)
            {
                // poligono y parcela formato Catastro
                System.Xml.XmlNode loNode2 = CLRoutinesGeneral.DevuelveNodo(loNode.ChildNodes, "cpp");
                if (loNode2 != null)
                {
                    // Poligono fiscal
                    System.Xml.XmlNode loNode3 = CLRoutinesGeneral.DevuelveNodo(loNode2.ChildNodes, "cpo");
                    if (loNode3 != null)
                        poOVC.Direccion.Poligono = loNode3.InnerXml.Trim();
                    
                    // Parcela
                    loNode3 = CLRoutinesGeneral.DevuelveNodo(loNode2.ChildNodes, "cpa");
                    if (loNode3 != null)
                        poOVC.Direccion.Parcela = loNode3.InnerXml.Trim();
                }
                // paraje
                loNode2 = CLRoutinesGeneral.DevuelveNodo(loNode.ChildNodes, "npa");
                if (loNode2 != null)
                    poOVC.Direccion.Paraje = loNode2.InnerXml.Trim();
            }
        }

        /// <summary>
        /// Queries the Catastro web service by reference and copies property type, location, usage,
        /// built area, quota and age into poOVC. It returns true only when the path consulta_dnp,
        /// then bico, then bi is found; an empty reference or a failed call returns false without
        /// touching poOVC.
        /// </summary>
        public static bool BuscaFincaOVC(
            string psReferencia, 
            NotaSimpleDatosOVC poOVC)
        {
            bool lbOK = false;
            // An empty reference skips the remote call entirely.
            if (psReferencia != "")
            {
                System.Xml.XmlNode loNode;
                try
                {
                    Callejerodelasedeelectrónicadelcatastro loWS = new Callejerodelasedeelectrónicadelcatastro();
                    // The first two arguments are passed as empty strings and only the reference
                    // is sent.
                    loNode = loWS.Consulta_DNPRC("", "", psReferencia);
                    loWS.Dispose();
                }
                catch (Exception ex)
                {
                    // A failure of the web call is logged through AnadirError and turns into a
                    // null node, so the method returns false instead of throwing.
                    CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("BuscaFincaOVC") + ex.Message);
                    loNode = null;
                }

                if (loNode != null)
                {
                    // preparamos el documento y cargamos el árbol XML
                    System.Xml.XmlDocument loDoc = new System.Xml.XmlDocument();
                    // The returned node is reloaded into its own XmlDocument so that the search
                    // for "consulta_dnp" can start from the document's top-level nodes.
                    loDoc.LoadXml(loNode.OuterXml);
                    
                    // Obtenemos el primer nodo, que se llama 'consulta_dnp'
                    System.Xml.XmlNode loConsultaNode = CLRoutinesGeneral.DevuelveNodo(loDoc.ChildNodes, "consulta_dnp");
                    if (loConsultaNode != null)
                    {
                        // Bien inmueble catastral correspondiente a la referencia catastral indicada
                        loConsultaNode = CLRoutinesGeneral.DevuelveNodo(loConsultaNode.ChildNodes, "bico");
                        if (loConsultaNode != null)
                        {
                            // Nodo 'bico' - Bien Inmueble
                            System.Xml.XmlNode loNodeBico = CLRoutinesGeneral.DevuelveNodo(loConsultaNode.ChildNodes, "bi");
                            if (loNodeBico != null)
                            {
                                // Success is set as soon as "bi" exists, even if none of its child
                                // fields are present.
                                lbOK = true;

                                // Tipo de Finca
                                loNode = CLRoutinesGeneral.DevuelveNodo(loNodeBico.ChildNodes, "idbi");
                                if (loNode != null)
                                {
                                    loNode = CLRoutinesGeneral.DevuelveNodo(loNode.ChildNodes, "cn");
                                    // Only the exact text "RU" marks a rural property; any other
                                    // value, including an empty one, is stored as urban.
                                    if (loNode != null)
                                        if (loNode.InnerText.Trim() == "RU")
                                            poOVC.TipoFinca = Literales.Default.CONST_TIPO_FINCA_RUSTICA;
                                        else
                                            poOVC.TipoFinca = Literales.Default.CONST_TIPO_FINCA_URBANA;
                                }

                                // Datos del titular catastral del bien Inmueble
                                loNode = CLRoutinesGeneral.DevuelveNodo(loNodeBico.ChildNodes, "dt");
                                if (loNode != null)
                                {
                                    System.Xml.XmlNode loNode2 = CLRoutinesGeneral.DevuelveNodo(loNode.ChildNodes, "np");
                                    if (loNode2 != null)
                                        poOVC.Direccion.Provincia = loNode2.InnerText.Trim();
                                    
                                    loNode2 = CLRoutinesGeneral.DevuelveNodo(loNode.ChildNodes, "nm");
                                    if (loNode2 != null)
                                        poOVC.Direccion.Municipio = loNode2.InnerText.Trim();
                                    
                                    loNode2 = CLRoutinesGeneral.DevuelveNodo(loNode.ChildNodes, "nem");
                                    if (loNode2 != null)
                                        poOVC.Direccion.EntidadMenor = loNode2.InnerText.Trim();
                                    
                                    // Localización
                                    loNode = CLRoutinesGeneral.DevuelveNodo(loNode.ChildNodes, "locs");
                                    if (loNode != null)
                                    {
                                        // Localización urbana
                                        loNode2 = CLRoutinesGeneral.DevuelveNodo(loNode.ChildNodes, "lous");
                                        // Urban and rural locations use the same helper; when both
                                        // exist, fields filled from "lors" overwrite those filled
                                        // from "lous".
                                        if (loNode2 != null)
                                            BuscaFincaOVCDireccion(loNode2, poOVC);

                                        // Localización rústica
                                        loNode2 = CLRoutinesGeneral.DevuelveNodo(loNode.ChildNodes, "lors");
                                        if (loNode2 != null)
                                            BuscaFincaOVCDireccion(loNode2, poOVC);
                                    }
                                }

                                // Datos de la localización del Bien Inmueble
                                loNode = CLRoutinesGeneral.DevuelveNodo(loNodeBico.ChildNodes, "ldt");
                                if (loNode != null)
                                    poOVC.DireccionCompleta = loNode.InnerXml.Trim();

                                // Datos específicos del Bien Inmueble
                                loNode = CLRoutinesGeneral.DevuelveNodo(loNodeBico.ChildNodes, "debi");
                                if (loNode != null)
                                {
                                    // Lista de los usos del Bien Inmueble
                                    System.Xml.XmlNode loNode2 = CLRoutinesGeneral.DevuelveNodo(loNode.ChildNodes, "luso");
                                    if (loNode2 != null)
                                        poOVC.DescripcionFinca = loNode2.InnerXml.Trim();
                                    
                                    // Superficie construida del Bien Inmueble
                                    loNode2 = CLRoutinesGeneral.DevuelveNodo(loNode.ChildNodes, "sfc");
                                    if (loNode2 != null)
                                        poOVC.SuperficieConstruida = loNode2.InnerXml.Trim();
                                    
                                    // Coeficiente de participación del Bien Inmueble en la propiedad
                                    loNode2 = CLRoutinesGeneral.DevuelveNodo(loNode.ChildNodes, "cpt");
                                    // The participation coefficient is stored as raw text, without
                                    // the normalization that the text-based quota methods apply.
                                    if (loNode2 != null)
                                        poOVC.CuotaCopropiedad = loNode2.InnerXml.Trim();
                                    
                                    // Antigüedad del Bien Inmueble
                                    loNode2 = CLRoutinesGeneral.DevuelveNodo(loNode.ChildNodes, "ant");
                                    if (loNode2 != null)
                                        poOVC.Antiguedad = loNode2.InnerXml.Trim();
                                }
                            }

                            // la seccion de datos específicos en los hosting de nueva generación se lee del nodo "lspr"
                            // en lugar de del nodo 'debi'
                            if (poOVC.SuperficieConstruida == "")
                            {
                                // When "debi" gave no built area, it is rebuilt as the sum of the
                                // "ssp" values of every "dspr" inside each "spr" under "lspr"; for
                                // example, values 60 and 15 give 75.
                                int liSupConstruidaCalc = 0;
                                // Lista de las superficies repartidas del Bien Inmueble.
                                loNodeBico = CLRoutinesGeneral.DevuelveNodo(loConsultaNode.ChildNodes, "lspr");
                                if (loNodeBico != null)
                                {
                                    for (int j = 0; j < loNodeBico.ChildNodes.Count; j++)
                                    {
                                        loNode = loNodeBico.ChildNodes.Item(j);
                                        // Element names are compared in upper case, so the match
                                        // ignores case.
                                        if (loNode.Name.ToUpper() == "SPR")
                                        {
                                            for (int i = 0; i < loNode.ChildNodes.Count; i++)
                                            {
                                                System.Xml.XmlNode loNodeDspr = loNode.ChildNodes.Item(i);
                                                if (loNodeDspr.Name.ToUpper() == "DSPR")
                                                {
                                                    // Superficie construida del Bien Inmueble
                                                    loNodeDspr = CLRoutinesGeneral.DevuelveNodo(loNodeDspr.ChildNodes, "ssp");
                                                    if (loNodeDspr != null)
                                                    {
                                                        try
                                                        {
                                                            // A value that Cad_Int cannot convert is skipped by
                                                            // the empty catch, so it adds nothing to the total.
                                                            liSupConstruidaCalc += CLRoutinesStr.Cad_Int(loNodeDspr.InnerXml.Trim());
                                                        }
                                                        catch { }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                // This runs even when "lspr" is missing, so SuperficieConstruida
                                // is set to the converted zero total; this path never changes the
                                // return value.
                                poOVC.SuperficieConstruida = CLRoutinesStr.Int_Cad(liSupConstruidaCalc);
                            }
                        }
                    }
                }
            }
            // Reflects only whether "bi" was found, not how many fields were filled.
            return lbOK;
        }
    }
}
