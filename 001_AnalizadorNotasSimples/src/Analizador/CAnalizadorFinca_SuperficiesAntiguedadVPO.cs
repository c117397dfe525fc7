using System;

using AnalizadorNotasSimples.Analizador;
using AnalizadorNotasSimples.Routines;
using AnalizadorNotasSimples.Constantes;

namespace AnalizadorNotasSimples.Analizador
{
    partial class CAnalizadorFinca
    {
        /// <summary>
        /// Busca la superficie util en el texto de la sección dela  finca obtenoido del texto de la nota simple
        /// </summary>
        /// <param name="psSeccionFinca"></param>
        /// <param name="poFinca"></param>
        /// <returns></returns>
        public static void BuscaFincaSuperficieUtil(string psSeccionFinca, NotaSimpleFinca poFinca)
        {
            string sToken = "";
            string sSeccionFinca = psSeccionFinca.Trim();

            //Eliminamos los caracteres delimitadores entre caracteres numericos
            sSeccionFinca = EliminaDelimitadoresEnSuperficies(sSeccionFinca);
            
            //Superficie Util Sin token si no hay palabra 'construida' antes
            int nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sSeccionFinca, TokensSeccionFinca_SuperficieUtilAntes(), ref sToken); 
            
            if (nPos >= 0 && sToken != "") //SuperficieUtil
            {
                string sAux = sSeccionFinca.Substring(0, nPos);
                sAux = CLRoutinesStr.QuitaPalabrasDeLista(sAux, TokensSeccionFinca_SuperficieZonasComunes());
                sAux = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(sAux);
                sAux = CLRoutinesStr.TextoDesdeDelimitador(sAux);
                if (CLRoutinesStr.PareceUnNumero(sAux)) 
                {
                    // The unit word is added when it is missing, so the later conversion always
                    // sees a figure with its unit.
                    if (!CLRoutinesGeneral.PalabraEnCadena(sAux, CONST.Tokens_Cuadrados())) sAux += " "+CONST.Tokens_Cuadrados()[0];
                    poFinca.SuperficieUtil = sAux.Trim();
                }
            }

            //Superficie Util Sin token si no hay palabra 'construida' después
            if (poFinca.SuperficieUtil == "")
            {
                nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sSeccionFinca, TokensSeccionFinca_SuperficieUtil(), ref sToken);
                if (nPos >= 0 && sToken != "")
                {
                    string sAux = sSeccionFinca.Substring(nPos + sToken.Length).Trim();
                    sAux = CLRoutinesStr.QuitaPalabrasDeLista(sAux, TokensSeccionFinca_SuperficieZonasComunes());
                    sAux = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(sAux);
                    sAux = EliminaDelimitadoresEnSuperficies(sAux);
                    if (sAux != "")
                    {
                        string sRestoTexto = "";
                        sAux = CLRoutinesStr.TextoHastaDelimitador(sAux, ref sRestoTexto);
                        if (CLRoutinesStr.PareceUnNumero(sAux)) 
                        {
                            //Miramos si hay 'construida' y lo eliminamos
                            int nPosConstruida = CLRoutinesGeneral.BuscaTokenEnCadena(sAux, TokensSeccionFinca_SuperficieConstruida(), ref sToken);
                            if (nPosConstruida >= 0 && sToken != "")
                            {
                                sAux = sAux.Substring(0, nPosConstruida).Trim();
                                sRestoTexto = "";
                            }
                            else
                            {
                                // Otherwise the rest is cut at any 'construida' so that only what
                                // comes before it can continue the number.
                                nPosConstruida = CLRoutinesGeneral.BuscaTokenEnCadena(sRestoTexto, TokensSeccionFinca_SuperficieConstruida(), ref sToken);
                                if (nPosConstruida >= 0 && sToken != "")
                                    sRestoTexto = sRestoTexto.Substring(0, nPosConstruida).Trim();
                            }

                            //Montamos el numero completo
                            poFinca.SuperficieUtil = sAux.Trim();
                            if (sRestoTexto.Trim() != "")
                            {
                                string sNumero = "";
                                // Joins a trailing part of the number (for example decimals
                                // written after a delimiter) that the delimiter split off.
                                if (CLRoutinesStr.ContinuacionDeNumero(sRestoTexto, ref sNumero))
                                    poFinca.SuperficieUtil += " "+sNumero;
                            }

                            //Quitamos lo de 'cuadrados' del + de la superficie útil
                            nPos = CLRoutinesGeneral.BuscaTokenEnCadena(poFinca.SuperficieUtil, CONST.Tokens_Cuadrados(), ref sToken);
                            if (nPos >= 0 && sToken != "")
                                poFinca.SuperficieUtil = poFinca.SuperficieUtil.Substring(0, nPos+sToken.Length).Trim();
                        }
                    }
                }
            }

            // Last pass: no 'útil' token at all; take the figure in front of the first allowed
            // surface word.
            if (poFinca.SuperficieUtil == "") //Superficie Util sin tokens, pero con palabras relevantes y las cantidades detrás.
            {
                nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sSeccionFinca, CONST.Tokens_PermitidosEnSuperficiesExtendido(), ref sToken);
                if (nPos >= 0 && sToken != "")
                {
                    string sAux = sSeccionFinca.Substring(0, nPos);
                    sAux = CLRoutinesStr.QuitaPalabrasDeLista(sAux, TokensSeccionFinca_SuperficieZonasComunes());
                    sAux = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(sAux);
                    sAux = EliminaDelimitadoresEnSuperficies(sAux);
                    string sRestoTexto = "";
                    sAux = CLRoutinesStr.TextoDesdeDelimitador(sAux, ref sRestoTexto); //coge lo que esté detrás del delimitador
                    if (CLRoutinesStr.PareceUnNumero(sAux))
                    {
                        //Miramos si hay 'construida' y lo eliminamos
                        CLRoutinesGeneral.BuscaTokenEnCadena(sAux, TokensSeccionFinca_SuperficieConstruida(), ref sToken);
                        // When there is text after the delimiter, the figure is kept only if that
                        // text does not end with a 'construida' word. A match anywhere other than
                        // at the very end is ignored.
                        if (sRestoTexto != "" && sToken == "")
                        {
                           sRestoTexto = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosFin(sRestoTexto);
                           int nPosConstruida = CLRoutinesGeneral.BuscaTokenEnCadenaLaUltima(sRestoTexto, TokensSeccionFinca_SuperficieConstruidaDespues(), ref sToken);
                           if (sToken != "")
                                if (nPosConstruida != sRestoTexto.Length-sToken.Length)
                                    sToken = "";
                        }

                        if (sToken == "")
                        {
                            sAux = sAux + " " + sToken;

                            //Montamos el numero completo
                            poFinca.SuperficieUtil = sAux.Trim();
                        }
                    }
                }
            }

            // Common-area words are removed whichever pass produced the value, so the 'de' search
            // below sees only the area phrase.
            poFinca.SuperficieUtil = CLRoutinesStr.QuitaPalabrasDeLista(poFinca.SuperficieUtil, TokensSeccionFinca_SuperficieZonasComunes());
            poFinca.SuperficieUtil = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(poFinca.SuperficieUtil);

            //BUsamos último de y si hay mas después lo quitamos. La tercera fase parte delimitadores que en este de caso puede ser '.' de decimales
            bool bSuper = true;
            // The last 'de' normally comes just before the real figure; it is used only if what
            // follows looks like a number and converts to a non-empty figure.
            int nPos_De = CLRoutinesGeneral.BuscaTokenEnCadenaLaUltima(poFinca.SuperficieUtil, Literales.Default.CONST_DE, ref sToken);
            if (nPos_De >= 0 && sToken != "")
            {
                string infDespuesDeDe = poFinca.SuperficieUtil.Substring(nPos_De + sToken.Length); //Normalmente la última 'de' es la que indica tipo y superficie útil
                if (CLRoutinesStr.PareceUnNumero(infDespuesDeDe))
                {
                    infDespuesDeDe = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.QuitaPalabrasIrrelevantes(EliminaTextoSiguienteToken(infDespuesDeDe), true, true,
                                                    ePosicion.PrincipioYFin, CONST.Tokens_RelevantesEnNumeros(), null));
                    
                    infDespuesDeDe = CLConversor.ConvertirSuperficieACifra(infDespuesDeDe, false);
                    if (infDespuesDeDe != "")
                    {
                        bSuper = false;
                        poFinca.SuperficieUtil = infDespuesDeDe;
                    }
                }
            }

            // Fallback when the last 'de' did not give a figure: strip the first 'de' only when
            // what comes before it is not numeric, so a number written before it is kept.
            if (bSuper)
            {
                //Si no hemos encontrado la última de, volvemos a buscar una sin la 'última'
                nPos_De = CLRoutinesGeneral.BuscaTokenEnCadena(poFinca.SuperficieUtil, Literales.Default.CONST_DE, ref sToken);
                if (nPos_De >= 0 && sToken != "")
                {
                    string sInfAntesDeDe = poFinca.SuperficieUtil.Substring(0, nPos_De);
                    if (!CLRoutinesStr.PareceUnNumero(sInfAntesDeDe))
                        poFinca.SuperficieUtil = poFinca.SuperficieUtil.Substring(nPos_De + sToken.Length);
                }

                //Eliminamos del la superficie todo los matados que lo rodean
                poFinca.SuperficieUtil = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.QuitaPalabrasIrrelevantes(EliminaTextoSiguienteToken(poFinca.SuperficieUtil), true, true,
                                                ePosicion.PrincipioYFin, CONST.Tokens_RelevantesEnNumeros(), null));
                
                //Convertimos en número traduciendo décimas de metro, etc.
                poFinca.SuperficieUtil = CLConversor.ConvertirSuperficieACifra(poFinca.SuperficieUtil, false);
            }
        }

        /// <summary>
        /// Busca la superficie en el texto de la sección dela  finca obtenoido del texto de la nota simple
        /// </summary>
        /// <param name="psSeccionFinca"></param>
        /// <param name="poFinca"></param>
        /// <returns></returns>
        public static void BuscaFincaSuperficies(string psSeccionFinca, NotaSimpleFinca poFinca)
        {
            string sToken = "";
            string sSeccionFinca = psSeccionFinca.Trim();

            // Only the first unit word counts: the area is the text up to and including it, and it
            // goes to either the useful or the built area.
            int nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sSeccionFinca, CONST.Tokens_Cuadrados(), ref sToken); 
            if (nPos >= 0 && sToken != "")
            {
                bool bUtil = false;
                string sInf = sSeccionFinca.Substring(0, nPos+sToken.Length);
                string sToken2 = "";
                nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sInf, CONST.Tokens_SuperficieUtil(), ref sToken2);
                if (nPos >= 0 && sToken2 != "")
                    bUtil = true;

                // Keeps only the last delimited piece before the unit and drops any leading 'de',
                // so a phrase like "una superficie de 80 m2" leaves "80 m2".
                sInf = CLRoutinesStr.TextoDesdeDelimitador(sInf);
                nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sInf, Literales.Default.CONST_DE, ref sToken);
                if (nPos >= 0 && sToken != "")
                    sInf = sInf.Substring(nPos + sToken.Length);

                // Whichever field was not filled here keeps its earlier value, and both are
                // cleaned and converted below.
                if (bUtil)
                    poFinca.SuperficieUtil = sInf.Trim();
                else
                    poFinca.SuperficieConstruida = sInf.Trim();
            }

            poFinca.SuperficieUtil = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.QuitaPalabrasIrrelevantes(EliminaTextoSiguienteToken(poFinca.SuperficieUtil), true, true,
                                                ePosicion.PrincipioYFin, CONST.Tokens_RelevantesEnNumeros(), null));
            poFinca.SuperficieConstruida = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.QuitaPalabrasIrrelevantes(EliminaTextoSiguienteToken(poFinca.SuperficieConstruida), true, true,
                                                ePosicion.PrincipioYFin, CONST.Tokens_RelevantesEnNumeros(), null));

            poFinca.SuperficieUtil = CLConversor.ConvertirSuperficieACifra(poFinca.SuperficieUtil, false);
            poFinca.SuperficieConstruida = CLConversor.ConvertirSuperficieACifra(poFinca.SuperficieConstruida, false);
        }

        /// <summary>
        /// Busca la superficie total en el texto de la sección dela  finca obtenoido del texto de la nota simple
        /// </summary>
        /// <param name="psSeccionFinca"></param>
        /// <param name="poFinca"></param>
        /// <returns></returns>
        public static void BuscaFincaSuperficieTotal(string psSeccionFinca, NotaSimpleFinca poFinca)
        {
            string sToken = "";
            string sSeccionFinca = psSeccionFinca.Trim();
            
            //Superficie Total con la palabra detrás de la cantidad
            int nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sSeccionFinca, TokensSeccionFinca_SuperficieTotalAntes(), ref sToken); 
            if (nPos >= 0 && sToken != "") //Superficie Totla sea la que sea
            {
                string sAux = sSeccionFinca.Substring(0, nPos);
                sAux = CLRoutinesStr.QuitaPalabrasDeLista(sAux, TokensSeccionFinca_SuperficieZonasComunes());
                sAux = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(sAux);
                sAux = CLRoutinesStr.TextoDesdeDelimitador(sAux);
                if (CLRoutinesStr.PareceUnNumero(sAux)) 
                {
                    // The unit word is added when it is missing, so the conversion always receives
                    // a figure with its unit.
                    if (! CLRoutinesGeneral.PalabraEnCadena(sAux, CONST.Tokens_Cuadrados())) sAux += " "+CONST.Tokens_Cuadrados()[0];
                    poFinca.SuperficieConstruida = sAux.Trim();
                }
            }

            //Superficie Total con la cantidad detrás del token
            if (poFinca.SuperficieConstruida == "")
            {
                nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sSeccionFinca, TokensSeccionFinca_SuperficieTotal(), ref sToken);
                if (nPos >= 0 && sToken != "")
                {
                    string sAux = sSeccionFinca.Substring(nPos + sToken.Length).Trim();
                    sAux = CLRoutinesStr.QuitaPalabrasDeLista(sAux, TokensSeccionFinca_SuperficieZonasComunes());
                    sAux = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(sAux);
                    sAux = EliminaDelimitadoresEnSuperficies(sAux);
                    if (sAux != "")
                    {
                        string sRestoTexto = "";
                        sAux = CLRoutinesStr.TextoHastaDelimitador(sAux, ref sRestoTexto);
                        if (CLRoutinesStr.PareceUnNumero(sAux)) 
                        {
                            //Miramos si hay 'util' y lo eliminamos
                            int nPosUtil = CLRoutinesGeneral.BuscaTokenEnCadena(sAux, TokensSeccionFinca_SuperficieUtil(), ref sToken);
                            if (nPosUtil >= 0 && sToken != "")
                            {
                                sAux = sAux.Substring(0, nPosUtil).Trim();
                                sRestoTexto = "";
                            }
                            else
                            {
                                // Otherwise the rest is cut at any 'útil' before it is tried as a
                                // continuation of the number.
                                nPosUtil = CLRoutinesGeneral.BuscaTokenEnCadena(sRestoTexto, TokensSeccionFinca_SuperficieUtil(), ref sToken);
                                if (nPosUtil >= 0 && sToken != "")
                                    sRestoTexto = sRestoTexto.Substring(0, nPosUtil).Trim();
                            }

                            //Montamos el numero completo
                            poFinca.SuperficieConstruida = sAux.Trim();
                            if (sRestoTexto.Trim() != "")
                            {
                                string sNumero = "";
                                if (CLRoutinesStr.ContinuacionDeNumero(sRestoTexto, ref sNumero))
                                    poFinca.SuperficieConstruida += " "+sNumero.Trim();
                            }

                            //Quitamos lo de 'cuadrados' del + de la superficie total
                            nPos = CLRoutinesGeneral.BuscaTokenEnCadena(poFinca.SuperficieConstruida, CONST.Tokens_Cuadrados(), ref sToken);
                            if (nPos >= 0 && sToken != "")
                                poFinca.SuperficieConstruida = poFinca.SuperficieConstruida.Substring(0, nPos + sToken.Length).Trim();
                        }
                    }
                }
            }

            // Last pass: no total token; take the figure in front of the first allowed surface
            // word.
            if (poFinca.SuperficieConstruida == "") //Superficie Total sin tokens, pero con palabras relevantes y las cantidades detrás.
            {
                nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sSeccionFinca, CONST.Tokens_PermitidosEnSuperficiesExtendido(), ref sToken);
                if (nPos >= 0 && sToken != "")
                {
                    string sAux = sSeccionFinca.Substring(0, nPos);
                    sAux = CLRoutinesStr.QuitaPalabrasDeLista(sAux, TokensSeccionFinca_SuperficieZonasComunes());
                    sAux = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(sAux);
                    sAux = EliminaDelimitadoresEnSuperficies(sAux);
                    string sRestoTexto = "";
                    sAux = CLRoutinesStr.TextoDesdeDelimitador(sAux, ref sRestoTexto); //coge lo que esté detrás del delimitador

                    if (CLRoutinesStr.PareceUnNumero(sAux))
                    {
                        //Miramos si hay 'util' y lo eliminamos
                        CLRoutinesGeneral.BuscaTokenEnCadena(sAux, TokensSeccionFinca_SuperficieUtil(), ref sToken);
                        // When there is text after the delimiter, the figure is kept only if that
                        // text does not end with an 'útil' word; a match elsewhere is ignored.
                        if (sRestoTexto != "" && sToken == "")
                        {
                           sRestoTexto = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosFin(sRestoTexto);
                           int nPosUtil = CLRoutinesGeneral.BuscaTokenEnCadenaLaUltima(sRestoTexto, TokensSeccionFinca_SuperficieUtilDespues(), ref sToken);
                           if (sToken != "")
                                if (nPosUtil != sRestoTexto.Length-sToken.Length)
                                    sToken = "";
                        }

                        if (sToken == "")
                        {
                            sAux = sAux + " " + sToken;

                            //Montamos el numero completo
                            poFinca.SuperficieConstruida = sAux.Trim();
                        }
                    }
                }
            }

            // Common-area words are removed whichever pass produced the value, before the 'de'
            // search.
            poFinca.SuperficieConstruida = CLRoutinesStr.QuitaPalabrasDeLista(poFinca.SuperficieConstruida, TokensSeccionFinca_SuperficieZonasComunes());
            poFinca.SuperficieConstruida = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(poFinca.SuperficieConstruida);

            //BUsamos último de y si hay mas después lo quitamos. La tercera fase parte delimitadores que en este de caso puede ser '.' de decimales
            bool bSuper = true;
            // The last 'de' normally precedes the real built figure; it is used only if what
            // follows looks numeric and converts to a non-empty figure.
            int nPos_De = CLRoutinesGeneral.BuscaTokenEnCadenaLaUltima(poFinca.SuperficieConstruida, Literales.Default.CONST_DE, ref sToken);
            if (nPos_De >= 0 && sToken != "")
            {
                string infDespuesDeDe = poFinca.SuperficieConstruida.Substring(nPos_De + sToken.Length); //Normalmente la última 'de' es la que indica tipo y superficie
                if (CLRoutinesStr.PareceUnNumero(infDespuesDeDe))
                {
                    infDespuesDeDe = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.QuitaPalabrasIrrelevantes(EliminaTextoSiguienteToken(infDespuesDeDe), true, true,
                                                    ePosicion.PrincipioYFin, CONST.Tokens_RelevantesEnNumeros(), null));
                    
                    infDespuesDeDe = CLConversor.ConvertirSuperficieACifra(infDespuesDeDe, false);
                    if (infDespuesDeDe != "")
                    {
                        bSuper = false;
                        poFinca.SuperficieConstruida = infDespuesDeDe;
                    }
                }
            }

            // Fallback: strip the first 'de' only when the text before it is not numeric, then
            // clean and convert the whole value.
            if (bSuper)
            {
                //Si no hemos encontrado la última de, volvemos a buscar una sin la 'última'
                nPos_De = CLRoutinesGeneral.BuscaTokenEnCadena(poFinca.SuperficieConstruida, Literales.Default.CONST_DE, ref sToken);
                if (nPos_De >= 0 && sToken != "")
                {
                    string sInfAntesDeDe = poFinca.SuperficieConstruida.Substring(0, nPos_De);
                    if (!CLRoutinesStr.PareceUnNumero(sInfAntesDeDe))
                        poFinca.SuperficieConstruida = poFinca.SuperficieConstruida.Substring(nPos_De + sToken.Length);
                }

                //Eliminamos del la superficie todo los matados que lo rodean
                poFinca.SuperficieConstruida = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.QuitaPalabrasIrrelevantes(EliminaTextoSiguienteToken(poFinca.SuperficieConstruida), true, true,
                                                ePosicion.PrincipioYFin, CONST.Tokens_RelevantesEnNumeros(), null));

                //Convertimos en número traduciendo décimas de metro, etc.
                poFinca.SuperficieConstruida = CLConversor.ConvertirSuperficieACifra(poFinca.SuperficieConstruida, false);
            }
        }

        /// <summary>
        /// Busca la antigüedad de la finca en el texto de la Nota Simple
        /// </summary>
        /// <param name="poFinca"></param>
        /// <param name="psTextoAntesLinderos"></param>
        /// <param name="psTextoDespuesLinderos"></param>
        /// <returns></returns>
        public static void BuscaFincaAntiguedad(NotaSimpleFinca poFinca, string psTextoAntesLinderos, string psTextoDespuesLinderos = "")
        {
            string sText1 = psTextoAntesLinderos.Trim();
            string sText2 = psTextoDespuesLinderos.Trim();

            // Runs only while Antiguedad is still empty, so a value set by an earlier call is
            // never overwritten; the text before the boundaries is tried first, and the text after
            // them only if that gives nothing.
            if ((sText1 != "" || sText2 != "") && poFinca.Antiguedad == "")
            {
                if (sText1 != "")
                    BuscaFincaAntiguedadPorPartes(sText1, poFinca);

                if (poFinca.Antiguedad == "" && sText2 != "")
                    BuscaFincaAntiguedadPorPartes(sText2, poFinca);
            }
        }

        /// <summary>
        /// Busca la antigüedad de la finca en el texto de la Nota Simple
        /// </summary>
        /// <param name="psSeccionFinca"></param>
        /// <param name="poFinca"></param>
        /// <param name="pnIndiceDesde">Posición del texto desde donde buscar los tokens</param>
        /// <returns></returns>
        private static void BuscaFincaAntiguedadPorPartes(string psSeccionFinca, NotaSimpleFinca poFinca, int pnIndiceDesde = 0)
        {
            string sTexto = psSeccionFinca.Trim();

            string sToken = "";
            if (sTexto != "" && poFinca.Antiguedad == "")
            {
                // Consecutive repeats of a token are skipped, and the search begins at
                // pnIndiceDesde, which the retries move forward.
                int nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sTexto, TokensSeccionFinca_Antiguedad(), ref sToken, eDescartarConsecutivos.DescartarConsecutivos, pnIndiceDesde); 
                if (nPos >= 0 && sToken != "")
                {
                    // The age is taken from the text right after the token, up to the next
                    // delimiter.
                    string sAux = sTexto.Substring(nPos + sToken.Length).Trim();
                    if (sAux != "")
                    {
                        sAux = EliminaTextoSiguienteToken(sAux);
                        // A leading '.', ',' or ';' is kept so that TextoHastaDelimitador stops at
                        // once and the age comes out empty instead of running into the next
                        // clause.
                        if (sAux != "" && sAux[0] != '.' && sAux[0] != ',' && sAux[0] != ';')
                            sAux = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(sAux);

                        sAux = CLRoutinesStr.TextoHastaDelimitador(sAux); //Hasta el siguiente salto de línea o tabulador
                        poFinca.Antiguedad = sAux.Trim();
                    }
                }

                //Eliminamos del antiguedad posibles datos matados
                poFinca.Antiguedad = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.QuitaPalabrasIrrelevantes(poFinca.Antiguedad, true, true, ePosicion.PrincipioYFin));

                //Miramos que antiguedad no sea una fecha
                string InfFecha = CLConversor.ConvertirFechaACifra(poFinca.Antiguedad);
                if (InfFecha != "")
                    poFinca.Antiguedad = "";

                // Si no es una fecha convertimos a número
                poFinca.Antiguedad = CLConversor.ConvertirNumeroACifra(poFinca.Antiguedad, true); //Convertimos la antiguedad en cifra (en No Cifra)
                // If the first antigüedad token gave nothing usable, the search restarts one
                // character past that token, so each retry moves strictly forward and the
                // recursion stops once no further token is found.
                if (poFinca.Antiguedad == "" && nPos >= 0 && sToken != "")
                    BuscaFincaAntiguedadPorPartes(psSeccionFinca, poFinca, nPos + 1);
            }
        }

        //--------------------------------Nota Simple-------------------------------------
        /// <summary>
        /// Busca si la finca es VPO y su fecha en el texto de la Nota Simple
        /// </summary>
        /// <param name="poFinca"></param>
        /// <param name="psTextoAntesLinderos"></param>
        /// <param name="psTextoDespuesLinderos"></param>
        /// <returns></returns>
        public static void BuscaFincaVPO(NotaSimpleFinca poFinca, string psTextoAntesLinderos, string psTextoDespuesLinderos = "")
        {
            string sText1 = psTextoAntesLinderos.Trim();
            string sText2 = psTextoDespuesLinderos.Trim();

            // Same order as for antigüedad: the text after the boundaries is searched only if the
            // first text left VPO empty.
            if ((sText1 != "" || sText2 != "") && poFinca.VPO == "")
            {
                if (sText1 != "")
                    BuscaFincaVPOPorPartes(sText1, poFinca);

                if (poFinca.VPO == "" && sText2 != "")
                    BuscaFincaVPOPorPartes(sText2, poFinca);
            }
        }

        /// <summary>
        /// Busca la fecha de vpo de la finca en el texto de la Nota Simple
        /// </summary>
        /// <param name="psSeccionFinca"></param>
        /// <param name="poFinca"></param>
        /// <param name="pnIndiceDesde">Posición del texto desde donde buscar los tokens</param>
        /// <returns></returns>
        public static void BuscaFincaVPOPorPartes(string psSeccionFinca, NotaSimpleFinca poFinca, int pnIndiceDesde = 0)
        {
            string sTexto = psSeccionFinca.Trim();

            string sToken = "";
            // The guard is on VPOFecha, not on VPO, so a recursive retry can keep looking for a
            // date after VPO was already set to "SI".
            if (sTexto != "" && poFinca.VPOFecha == "")
            {
                int nPos = CLRoutinesGeneral.BuscaTokenEnCadena(sTexto, TokensSeccionFinca_VPO(), ref sToken, eDescartarConsecutivos.DescartarConsecutivos, pnIndiceDesde); 
                if (nPos >= 0 && sToken != "")
                {
                    // The mere presence of a VPO token marks the property as VPO, even if no date
                    // is ever found after it.
                    poFinca.VPO = "SI";

                    string sToken2 = "";
                    // The date token is only searched from the VPO token's position onwards, so a
                    // date phrase that comes before the VPO mention is ignored.
                    int nPosVPO = CLRoutinesGeneral.BuscaTokenEnCadena(sTexto, TokensSeccionFinca_VPOFecha(), ref sToken2, eDescartarConsecutivos.DescartarConsecutivos, nPos);
                    if (nPosVPO >= 0 && sToken2 != "")
                    {
                        // The date is looked for right after the date token, skipping text that
                        // belongs to the next token.
                        string sAux = sTexto.Substring(nPosVPO + sToken2.Length).Trim();
                        if (sAux != "")
                        {
                            string sAux2 = EliminaTextoSiguienteToken(sAux);
                            // EliminaTextoSiguienteToken is used only when it leaves something, so
                            // an empty result never wipes out the candidate text.
                            if (sAux2 != "")
                                sAux = sAux2;
                            sAux = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(sAux);
                            string InfResto = "";
                            // Walks the text one delimited chunk at a time, each pass taking the
                            // rest after the delimiter, until a chunk converts to a date or the
                            // text runs out.
                            while (poFinca.VPOFecha == "" && sAux != "")
                            {
                                
                                sAux = CLRoutinesStr.TextoHastaDelimitador(sAux, ref InfResto); //Hasta el siguiente salto de línea o tabulador
                                sAux = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.QuitaPalabrasIrrelevantes(sAux, true, true, ePosicion.PrincipioYFin));
                                sAux = CLRoutinesStr.ExtraePrimeraFecha(sAux, CONST.Tokens_UnaFecha(), CONST.Tokens_UnaFecha2(false), CONST.Tokens_PalabrasEnFechas());
                                sAux = CLConversor.ConvertirFechaACifra(sAux);
                                if (sAux != "")
                                    poFinca.VPOFecha = sAux.Trim();
                                sAux = InfResto;
                            }
                        }
                    }
                    else
                    {
                        // Without an explicit date token, the date is looked for in at most 70
                        // characters starting at the VPO token, so a far-off date is not taken for
                        // the VPO date.
                        string sAux = sTexto.Substring(nPos);
                        if (sAux.Length > 70) sAux = sAux.Substring(0, 70);
                        string sAux2 = EliminaTextoSiguienteToken(sAux);
                        // Same rule: the trimmed text is used only when it is not empty.
                        if (sAux2 != "")
                            sAux = sAux2;
                        sAux = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(sAux);

                        //Eliminamos datos irrelevantes
                        sAux = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.QuitaPalabrasIrrelevantes(sAux, true, true, ePosicion.PrincipioYFin));
                        // Only the first date in the window is taken; no date leaves VPOFecha
                        // empty, and the retry below may still fill it.
                        sAux = CLRoutinesStr.ExtraePrimeraFecha(sAux, CONST.Tokens_UnaFecha(), CONST.Tokens_UnaFecha2(false), CONST.Tokens_PalabrasEnFechas());
                        sAux = CLConversor.ConvertirFechaACifra(sAux);
                        if (sAux != "")
                            poFinca.VPOFecha = sAux.Trim();
                    }
                }

                // Same forward retry as in the antigüedad search: start one character past the VPO
                // token just used, so a later mention can still supply the date; this ends when no
                // further token is found or a date has been stored.
                if (poFinca.VPOFecha == "" && nPos >= 0 && sToken != "")
                    BuscaFincaVPOPorPartes(psSeccionFinca, poFinca, nPos + 1);
            }
        }
        
    }
}
