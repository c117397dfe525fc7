using System;
using AnalizadorNotasSimples.Routines;
using AnalizadorNotasSimples.Constantes;
using AnalizadorNotasSimples.Analizador;

namespace AnalizadorNotasSimples.Analizador
{
    partial class CAnalizadorFinca
    {
        #region DIRECCIÓN PLANTA
        /// <summary>
        /// Finds the floor (planta) of the property. A number written before the token, as in
        /// "segunda planta", wins when the text after the token does not start with a letter, digit
        /// or '-'. Otherwise the text after the token is used. Does nothing if Planta is already
        /// filled, so the first value found is kept.
        /// </summary>
        static private void BuscaFincaDireccionPlantaPorPartes(string psSeccionFinca, NotaSimpleFinca poFinca, int pnIndiceDesde = 0)
        {
            string lsTexto = psSeccionFinca.Trim();
            if (lsTexto != "" && poFinca.Direccion.Planta == "")
            {
                bool lbVariasPlantas = false;
                string lsToken = string.Empty;
                int lnPosicionToken = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTexto, TokensSeccionFincaDireccion_Planta(), ref lsToken, eDescartarConsecutivos.DescartarConsecutivos, pnIndiceDesde);
                if (lnPosicionToken >= 0 && lsToken != "")
                {
                    // A plural floor token means several floors may be listed, so later the value
                    // is split instead of being converted as a single number.
                    if (CLRoutinesStr.ContieneTokens(lsToken, TokensSeccionFincaDireccion_VariasPlantas())) lbVariasPlantas = true;
                    string lsTextoAnterior = "";
                    //  buscamos si existe número antes del token
                    string lsTextoAntesToken = lsTexto.Substring(0, lnPosicionToken).Trim();
                    if (lsTextoAntesToken != "")
                    {
                        // A number only counts as written before the token when the text just
                        // before it ends in a letter or digit; a trailing comma or period means
                        // the token starts a new phrase.
                        if (CLRoutinesStr.EsUnCaracter(lsTextoAntesToken[lsTextoAntesToken.Length - 1]) || CLRoutinesStr.EsUnNumero(lsTextoAntesToken[lsTextoAntesToken.Length - 1]))
                        {
                            //  recorremos hacia atrás el texto antes del token
                            lsTextoAntesToken = CLRoutinesStr.TextoDesdeDelimitador(lsTextoAntesToken, null);
                            string lsDummyTexto = "";
                            lsTextoAnterior = CLRoutinesStr.ExtraeUltimaCantidad(lsTextoAntesToken, ref lsDummyTexto, 1, true, true);
                        }
                    }
                    //  buscamos texto después del token
                    string lsTextoDespuesToken = lsTexto.Substring(lnPosicionToken + lsToken.Length).Trim();
                    if (lsTextoDespuesToken != "")
                    {
                        lsTextoDespuesToken = EliminaTextoSiguienteToken(lsTextoDespuesToken);
                        //  si es un caracter o un número entraría en este if/else
                        if (lsTextoAnterior != "" && lsTextoDespuesToken.Length > 0 && !CLRoutinesStr.EsUnCaracter(lsTextoDespuesToken[0].ToString()) && !CLRoutinesStr.EsUnNumero(lsTextoDespuesToken[0].ToString(), false) && (lsTextoDespuesToken[0].ToString() != "-"))
                        {
                            poFinca.Direccion.Planta = lsTextoAnterior;
                        }
                        else
                        {
                            //  (3)   quitar el nombre de la persona, hasta encontrar uno de los tokens que limitan la búsqueda
                            if (lsTextoDespuesToken != "" && lsTextoDespuesToken[0] != '.' && lsTextoDespuesToken[0] != ',' && lsTextoDespuesToken[0] != ';') lsTextoDespuesToken = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTextoDespuesToken);
                            lsTextoDespuesToken = CLRoutinesStr.TextoHastaDelimitador(lsTextoDespuesToken);
                            poFinca.Direccion.Planta = lsTextoDespuesToken.Trim();
                        }
                    }
                }
                // Cleaned both before and after the word limit, because cutting to the last words
                // can leave a prefixed number joined to "matado".
                poFinca.Direccion.Planta = LimpiaNumeroDireccion(poFinca.Direccion.Planta);
                //  comprobamos cuantas palabras hay en poFinca.Direccion.Planta, si hay más de dos extraemos las dos últimas
                if (CLRoutinesStr.NumeroDePalabras(poFinca.Direccion.Planta) > Configuracion.Default.CONST_PALABRAS_MAXIMO_DIRECCION) poFinca.Direccion.Planta = CLRoutinesStr.ExtraePalabras(poFinca.Direccion.Planta, Configuracion.Default.CONST_PALABRAS_MAXIMO_DIRECCION);
                poFinca.Direccion.Planta = CLRoutinesGeneral.EliminaMatados(LimpiaNumeroDireccion(poFinca.Direccion.Planta));
                //  elimina tipo de planta si lo hay
                string lsTipoPlantaEncontrado = "";
                // A floor type, if present, is removed before converting words to digits and put
                // back in front afterwards. For example "bajo" plus "uno" would end up as "bajo
                // 1".
                int lnPosicionTipoPlanta = CLRoutinesGeneral.BuscaTokenEnCadena(poFinca.Direccion.Planta, TokensSeccionFincaDireccion_PlantaTipos(), ref lsTipoPlantaEncontrado, eDescartarConsecutivos.NoDescartarConsecutivos);
                if (lnPosicionTipoPlanta >= 0 && lsTipoPlantaEncontrado != "") poFinca.Direccion.Planta = poFinca.Direccion.Planta.Replace(lsTipoPlantaEncontrado, "").Trim();
                //  convertir números a cifras
                if (lbVariasPlantas && (poFinca.Direccion.Planta.IndexOf(',') > 0 || poFinca.Direccion.Planta.IndexOf('-') > 0 || CLRoutinesStr.ContieneTokens(poFinca.Direccion.Planta, CONST.Tokens_Y()))) poFinca.Direccion.Planta = DivideVariosNumeros(poFinca.Direccion.Planta);
                else poFinca.Direccion.Planta = CLConversor.ConvertirNumeroACifra(poFinca.Direccion.Planta, true);
                if (lsTipoPlantaEncontrado != "") poFinca.Direccion.Planta = lsTipoPlantaEncontrado + " " + poFinca.Direccion.Planta;
                //  si no se ha conseguido extraer la planta, repetimos búsqueda a partir del token encontrado
                if (poFinca.Direccion.Planta == "" && lnPosicionToken >= 0 && lsToken != "") BuscaFincaDireccionPlantaPorPartes(psSeccionFinca, poFinca, lnPosicionToken + 1);

            }
        }
        #endregion

        #region DIRECCION PUERTA
        /// <summary>
        /// Looks for the door first in the text before the boundaries (linderos), then after them;
        /// the second area is searched only if the first gave nothing.
        /// </summary>
        static public void BuscaFincaDireccionPuerta(NotaSimpleFinca poFinca, string psTextoAntesLinderos, string psTextoDespuesLinderos = "")
        {
            string lsTextoAntesLinderos = psTextoAntesLinderos.Trim();
            string lsTextoDespuesDeLinderos = psTextoDespuesLinderos.Trim();
            if ((lsTextoAntesLinderos != "" || lsTextoDespuesDeLinderos != "") && poFinca.Direccion.Puerta == "")
            {
                //  primero buscamos en la zona del texto previo a los linderos
                if (lsTextoAntesLinderos != "") BuscaFincaDireccionPuertaPorPartes(lsTextoAntesLinderos, poFinca);
                //  como segunda opción, lo buscamos en las zonas de texto despues de "adjudicación"
                if (poFinca.Direccion.Puerta == "" && lsTextoDespuesDeLinderos != "") BuscaFincaDireccionPuertaPorPartes(lsTextoDespuesDeLinderos, poFinca);
            }
        }
        /// <summary>
        /// Same approach as the floor, but without the plural case or the '-' exception: any text
        /// after the token that starts with a letter or digit beats a number written before the
        /// token.
        /// </summary>
        static private void BuscaFincaDireccionPuertaPorPartes(string psSeccionFinca, NotaSimpleFinca poFinca, int pnIndiceDesde = 0)
        {
            string lsTexto = psSeccionFinca.Trim();
            if (lsTexto != "" && poFinca.Direccion.Puerta == "")
            {
                string lsToken = string.Empty;
                int lnPosicionToken = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTexto, TokensSeccionFincaDireccion_Puerta(), ref lsToken, eDescartarConsecutivos.DescartarConsecutivos, pnIndiceDesde);
                if (lnPosicionToken >= 0 && lsToken != "")
                {
                    string lsTextoAnterior = "";
                    //  buscamos si existe número antes del token
                    string lsTextoAntesToken = lsTexto.Substring(0, lnPosicionToken).Trim();
                    if (lsTextoAntesToken != "")
                    {
                        if (CLRoutinesStr.EsUnCaracter(lsTextoAntesToken[lsTextoAntesToken.Length - 1]) || CLRoutinesStr.EsUnNumero(lsTextoAntesToken[lsTextoAntesToken.Length - 1]))
                        {
                            //  recorremos hacia atrás el texto antes del token
                            lsTextoAntesToken = CLRoutinesStr.TextoDesdeDelimitador(lsTextoAntesToken);
                            string lsDummyTexto = "";
                            lsTextoAnterior = CLRoutinesStr.ExtraeUltimaCantidad(lsTextoAntesToken, ref lsDummyTexto, 1, true, true);
                        }
                    }
                    //  buscamos texto después del token
                    string lsTextoDespuesToken = lsTexto.Substring(lnPosicionToken + lsToken.Length).Trim();
                    if (lsTextoDespuesToken != "")
                    {
                        lsTextoDespuesToken = EliminaTextoSiguienteToken(lsTextoDespuesToken);
                        //  si el texto después del token es un caracter o un número entrará en este if/else
                        if (lsTextoAnterior != "" && lsTextoDespuesToken.Length > 0 && !CLRoutinesStr.EsUnCaracter(lsTextoDespuesToken[0].ToString()) && !CLRoutinesStr.EsUnNumero(lsTextoDespuesToken[0].ToString(), false))
                        {
                            poFinca.Direccion.Puerta = lsTextoAnterior;
                        }
                        else
                        {
                            //  (3)   quitar el nombre de la persona, hasta encontrar uno de los tokens que limitan la búsqueda
                            if (lsTextoDespuesToken != "" && lsTextoDespuesToken[0] != '.' && lsTextoDespuesToken[0] != ',' && lsTextoDespuesToken[0] != ';') lsTextoDespuesToken = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTextoDespuesToken);
                            lsTextoDespuesToken = CLRoutinesStr.TextoHastaDelimitador(lsTextoDespuesToken);
                            poFinca.Direccion.Puerta = lsTextoDespuesToken.Trim();
                        }
                    }
                }
                //  eliminamos número con formato primero
                poFinca.Direccion.Puerta = LimpiaNumeroDireccion(poFinca.Direccion.Puerta);
                //  comprobamos cuantas palabras hay en poFinca.Direccion.Puerta, si hay más de dos extraemos las dos últimas
                if (CLRoutinesStr.NumeroDePalabras(poFinca.Direccion.Puerta) > Configuracion.Default.CONST_PALABRAS_MAXIMO_DIRECCION) poFinca.Direccion.Puerta = CLRoutinesStr.ExtraePalabras(poFinca.Direccion.Puerta, Configuracion.Default.CONST_PALABRAS_MAXIMO_DIRECCION);
                //  eliminamos palabras Matado/s y volvemos a llamar a LimpiaNumeroDireccion() (por si han quedado "NºxxxxMatado" o "NºxxxxMatados"
                poFinca.Direccion.Puerta = CLRoutinesGeneral.EliminaMatados(LimpiaNumeroDireccion(poFinca.Direccion.Puerta));
                //  convertir números a cifras
                poFinca.Direccion.Puerta = CLConversor.ConvertirNumeroACifra(poFinca.Direccion.Puerta, true);
                //  si no se ha conseguido extraer la puerta, repetimos búsqueda a partir del token encontrado
                if (poFinca.Direccion.Puerta == "" && lnPosicionToken >= 0 && lsToken != "") BuscaFincaDireccionPuertaPorPartes(psSeccionFinca, poFinca, lnPosicionToken + 1);
            }
        }
        #endregion

        #region DIRECCION KILOMETRO
        /// <summary>
        /// Kilometre point: the text before the boundaries comes first, and the text after them is
        /// used only as a fallback.
        /// </summary>
        static public void BuscaFincaDireccionKilometro(NotaSimpleFinca poFinca, string psTextoAntesLinderos, string psTextoDespuesLinderos = "")
        {
            string lsTextoAntesLinderos = psTextoAntesLinderos.Trim();
            string lsTextoDespuesDeLinderos = psTextoDespuesLinderos.Trim();
            if ((lsTextoAntesLinderos != "" || lsTextoDespuesDeLinderos != "") && poFinca.Direccion.Kilometro == "")
            {
                //  primero buscamos en la zona del texto previo a los linderos
                if (lsTextoAntesLinderos != "") BuscaFincaDireccionKilometroPorPartes(lsTextoAntesLinderos, poFinca);
                //  como segunda opción, lo buscamos en las zonas de texto despues de "adjudicación"
                if (poFinca.Direccion.Kilometro == "" && lsTextoDespuesDeLinderos != "") BuscaFincaDireccionKilometroPorPartes(lsTextoDespuesDeLinderos, poFinca);
            }
        }
        /// <summary>
        /// Only the text after the token is used for the kilometre. Number words are turned into
        /// digits, but no word limit is applied.
        /// </summary>
        static private void BuscaFincaDireccionKilometroPorPartes(string psSeccionFinca, NotaSimpleFinca poFinca, int pnIndiceDesde = 0)
        {
            string lsTexto = psSeccionFinca.Trim();
            if (lsTexto != "" && poFinca.Direccion.Kilometro == "")
            {
                //  estaremos en "Adjudicación EXCMO AYUNTAMIENTO SANTA FE de 30 de Mayo de 2008 LIQ 845 Fiscal NO SUJETA 3,6444 %.- " --> CARRETERA A-338   ANTEQUERA A BENAMEJI  KM 9"
                string lsToken = string.Empty;
                int lnPosicionToken = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTexto, TokensSeccionFincaDireccion_Kilometro(), ref lsToken, eDescartarConsecutivos.DescartarConsecutivos, pnIndiceDesde);
                if (lnPosicionToken >= 0 && lsToken != "")
                {
                    //  buscamos texto después del token
                    string lsTextoDespuesToken = lsTexto.Substring(lnPosicionToken + lsToken.Length).Trim();
                    if (lsTextoDespuesToken != "")
                    {
                        //  (1)   quitar "NO SUJETA/NO SUJETO A DERECHOS" del prinicpio (siempre que lo tenga)
                        lsTextoDespuesToken = EliminaTextoSiguienteToken(lsTextoDespuesToken);
                        //  (2)   quitar "(MALAGA)" del prinicpio (siempre que lo tenga)
                        if (lsTextoDespuesToken != "" && lsTextoDespuesToken[0] != '.' && lsTextoDespuesToken[0] != ',' && lsTextoDespuesToken[0] != ';') lsTextoDespuesToken = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTextoDespuesToken);
                        //  (3)   quitar el nombre de la persona, hasta encontrar uno de los tokens que limitan la búsqueda
                        lsTextoDespuesToken = CLRoutinesStr.TextoHastaDelimitador(lsTextoDespuesToken);
                        poFinca.Direccion.Kilometro = lsTextoDespuesToken.Trim();
                    }
                }
                //  primero eliminamos del final cualquier palabra irrelevante
                poFinca.Direccion.Kilometro = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.QuitaPalabrasIrrelevantes(poFinca.Direccion.Kilometro, true, true, ePosicion.PrincipioYFin));
                //  intentamos convertir números a cifras
                poFinca.Direccion.Kilometro = CLConversor.ConvertirNumeroACifra(poFinca.Direccion.Kilometro, true);
                //  si no se ha conseguido extraer el kilómetro, repetimos búsqueda a partir del token encontrado
                if (poFinca.Direccion.Kilometro == "" && lnPosicionToken >= 0 && lsToken != "") BuscaFincaDireccionKilometroPorPartes(psSeccionFinca, poFinca, lnPosicionToken + 1);
            }
        }
        #endregion

        #region DIRECCION PARAJE
        /// <summary>
        /// Place name (paraje): same two-area order as the other address parts.
        /// </summary>
        static public void BuscaFincaDireccionParaje(NotaSimpleFinca poFinca, string psTextoAntesLinderos, string psTextoDespuesLinderos = "")
        {
            string lsTextoAntesLinderos = psTextoAntesLinderos.Trim();
            string lsTextoDespuesDeLinderos = psTextoDespuesLinderos.Trim();
            if ((lsTextoAntesLinderos != "" || lsTextoDespuesDeLinderos != "") && poFinca.Direccion.Paraje == "")
            {
                //  primero buscamos en la zona del texto previo a los linderos
                if (lsTextoAntesLinderos != "") BuscaFincaDireccionParajePorPartes(lsTextoAntesLinderos, poFinca);
                //  como segunda opción, lo buscamos en las zonas de texto despues de "adjudicación"
                if (poFinca.Direccion.Paraje == "" && lsTextoDespuesDeLinderos != "") BuscaFincaDireccionParajePorPartes(lsTextoDespuesDeLinderos, poFinca);
            }
        }
        static private void BuscaFincaDireccionParajePorPartes(string psSeccionFinca, NotaSimpleFinca poFinca, int pnIndiceDesde = 0)
        {
            string lsTexto = psSeccionFinca.Trim();
            if (lsTexto != "" && poFinca.Direccion.Paraje == "")
            {
                string lsToken = string.Empty;
                int lnPosicionToken = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTexto, TokensSeccionFincaDireccion_Paraje(), ref lsToken, eDescartarConsecutivos.DescartarConsecutivos, pnIndiceDesde);
                if (lnPosicionToken >= 0 && lsToken != "")
                {
                    //  buscamos texto después del token
                    string lsTextoDespuesToken = lsTexto.Substring(lnPosicionToken + lsToken.Length).Trim();
                    if (lsTextoDespuesToken != "")
                    {
                        //  (1)   quitar "NO SUJETA/NO SUJETO A DERECHOS" del prinicpio (siempre que lo tenga)
                        lsTextoDespuesToken = EliminaTextoSiguienteToken(lsTextoDespuesToken);
                        //  (2)   quitar "(MALAGA)" del prinicpio (siempre que lo tenga)
                        if (lsTextoDespuesToken != "" && lsTextoDespuesToken[0] != '.' && lsTextoDespuesToken[0] != ',' && lsTextoDespuesToken[0] != ';') lsTextoDespuesToken = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTextoDespuesToken);
                        //  (3)   quitar el nombre de la persona, hasta encontrar uno de los tokens que limitan la búsqueda
                        lsTextoDespuesToken = CLRoutinesStr.TextoHastaDelimitador(lsTextoDespuesToken);
                        poFinca.Direccion.Paraje = lsTextoDespuesToken.Trim();
                    }
                }
                //  intentamos extraer las palabras matado/s si es que aparecen, para eliminar el número del paraje
                poFinca.Direccion.Paraje = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.QuitaPalabrasIrrelevantes(poFinca.Direccion.Paraje, true, true, ePosicion.PrincipioYFin, null, TokensSeccionFinca_Conocido()));
                //  si no se ha conseguido extraer el paraje, repetimos búsqueda a partir del token encontrado
                if (poFinca.Direccion.Paraje == "" && lnPosicionToken >= 0 && lsToken != "") BuscaFincaDireccionParajePorPartes(psSeccionFinca, poFinca, lnPosicionToken + 1);
            }
        }
        #endregion

        #region DIRECCION POLIGONO/PARCELA
        /// <summary>
        /// Fills Poligono and Parcela straight from the cadastral reference, but only for rural
        /// land (TipoFinca equal to the rural literal) and only when the reference is exactly 20
        /// characters; any other length leaves both fields untouched.
        /// </summary>
        static public void BuscaFincaDireccionPoligonoParcelaEnReferenciaCatastral(string psReferenciaCatastral, NotaSimpleFinca poFinca)
        {
            //  comprobamos que la finca sea rústica
            if (poFinca.TipoFinca == Literales.Default.CONST_TIPO_FINCA_RUSTICA)
            {
                //  también comprobamos que tengamos una referencia catastral y que sea de 20 caracteres de longitud
                if (psReferenciaCatastral.Trim() != "" && psReferenciaCatastral.Length == 20)
                {
                    //  buscamos poligono
                    poFinca.Direccion.Poligono = psReferenciaCatastral.Substring(6, 3);
                    //  buscamos parcela
                    poFinca.Direccion.Parcela = psReferenciaCatastral.Substring(9, 5);
                } 
            }
        }
        #endregion
        #region DIRECCION POLIGONO
        /// <summary>
        /// Polygon search by text. It runs only when Poligono is still empty, so a value already
        /// taken from the cadastral reference is not overwritten.
        /// </summary>
        static public void BuscaFincaDireccionPoligono(NotaSimpleFinca poFinca, string psTextoAntesLinderos, string psTextoDespuesLinderos = "")
        {
            string lsTextoAntesLinderos = psTextoAntesLinderos.Trim();
            string lsTextoDespuesDeLinderos = psTextoDespuesLinderos.Trim();
            if ((lsTextoAntesLinderos != "" || lsTextoDespuesDeLinderos != "") && poFinca.Direccion.Poligono == "")
            {
                //  primero buscamos en la zona del texto previo a los linderos
                if (lsTextoAntesLinderos != "") BuscaFincaDireccionPoligonoPorPartes(lsTextoAntesLinderos, poFinca);
                //  como segunda opción, lo buscamos en las zonas de texto despues de "adjudicación"
                if (poFinca.Direccion.Poligono == "" && lsTextoDespuesDeLinderos != "") BuscaFincaDireccionPoligonoPorPartes(lsTextoDespuesDeLinderos, poFinca);
            }
        }
        static private void BuscaFincaDireccionPoligonoPorPartes(string psSeccionFinca, NotaSimpleFinca poFinca, int pnIndiceDesde = 0)
        {
            string lsTexto = psSeccionFinca.Trim();
            if (lsTexto != "" && poFinca.Direccion.Poligono == "")
            {
                string lsToken = string.Empty;
                int lnPosicionToken = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTexto, TokensSeccionFincaDireccion_Poligono(), ref lsToken, eDescartarConsecutivos.DescartarConsecutivos, pnIndiceDesde);
                if (lnPosicionToken >= 0 && lsToken != "")
                {
                    //  buscamos texto después del token
                    string lsTextoDespuesToken = lsTexto.Substring(lnPosicionToken + lsToken.Length).Trim();
                    if (lsTextoDespuesToken != "")
                    {
                        //  (1)   quitar "NO SUJETA/NO SUJETO A DERECHOS" del prinicpio (siempre que lo tenga)
                        lsTextoDespuesToken = EliminaTextoSiguienteToken(lsTextoDespuesToken);
                        //  (2)   quitar "del/de la" (siempre que lo tenga)
                        lsTextoDespuesToken = EliminaTextoSiguienteToken(lsTextoDespuesToken, TokensSeccionFinca_DelimitadoresPoligonoParcela());
                        //  (3)   quitar el nombre de la persona, hasta encontrar uno de los tokens que limitan la búsqueda
                        if (lsTextoDespuesToken != "" && lsTextoDespuesToken[0] != '.' && lsTextoDespuesToken[0] != ',' && lsTextoDespuesToken[0] != ';') lsTextoDespuesToken = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTextoDespuesToken);
                        lsTextoDespuesToken = CLRoutinesStr.TextoHastaDelimitador(lsTextoDespuesToken);
                        // After the general delimiter cut, the text is also ended where the
                        // polygon or parcel value ends, so a following "parcela ..." is not
                        // included.
                        lsTextoDespuesToken = TextoHastaFinDeParcelaPoligono(lsTextoDespuesToken);
                        poFinca.Direccion.Poligono = lsTextoDespuesToken.Trim();
                    }
                }
                //  intentamos extraer las palabras matado/s si es que aparecen, para eliminar el número del polígono
                poFinca.Direccion.Poligono = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.QuitaPalabrasIrrelevantes(poFinca.Direccion.Poligono, true, true, ePosicion.PrincipioYFin, null, TokensSeccionFinca_Conocido()));
                //  intentamos convertir números a cifras
                poFinca.Direccion.Poligono = CLConversor.ConvertirNumeroACifra(poFinca.Direccion.Poligono, true);
                //  si no se ha conseguido extraer el polígono, repetimos búsqueda a partir del token encontrado
                if (poFinca.Direccion.Poligono == "" && lnPosicionToken >= 0 && lsToken != "") BuscaFincaDireccionPoligonoPorPartes(psSeccionFinca, poFinca, lnPosicionToken + 1);
            }
        }
        #endregion
        #region DIRECCION PARCELA
        /// <summary>
        /// Parcel search by text; skipped when Parcela is already filled, for example from the
        /// cadastral reference.
        /// </summary>
        static public void BuscaFincaDireccionParcela(NotaSimpleFinca poFinca, string psTextoAntesLinderos, string psTextoDespuesLinderos = "")
        {
            string lsTextoAntesLinderos = psTextoAntesLinderos.Trim();
            string lsTextoDespuesDeLinderos = psTextoDespuesLinderos.Trim();
            if ((lsTextoAntesLinderos != "" || lsTextoDespuesDeLinderos != "") && poFinca.Direccion.Parcela == "")
            {
                //  primero buscamos en la zona del texto previo a los linderos
                if (lsTextoAntesLinderos != "") BuscaFincaDireccionParcelaPorPartes(lsTextoAntesLinderos, poFinca);
                //  como segunda opción, lo buscamos en las zonas de texto despues de "adjudicación"
                if (poFinca.Direccion.Parcela == "" && lsTextoDespuesDeLinderos != "") BuscaFincaDireccionParcelaPorPartes(lsTextoDespuesDeLinderos, poFinca);
            }
        }
        static private void BuscaFincaDireccionParcelaPorPartes(string psSeccionFinca, NotaSimpleFinca poFinca, int pnIndiceDesde = 0)
        {
            string lsTexto = psSeccionFinca.Trim();
            if (lsTexto != "" && poFinca.Direccion.Parcela == "")
            {
                bool lbVariasParcelas = false;
                string lsToken = string.Empty;
                int lnPosicionToken = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTexto, TokensSeccionFincaDireccion_Parcela(), ref lsToken, eDescartarConsecutivos.DescartarConsecutivos, pnIndiceDesde);
                if (lnPosicionToken >= 0 && lsToken != "")
                {
                    // A plural parcel token allows a list of parcels, which is split instead of
                    // being converted as one number.
                    if (CLRoutinesStr.ContieneTokens(lsToken, TokensSeccionFincaDireccion_VariasParcelas())) lbVariasParcelas = true;
                    //  buscamos texto después del token
                    string lsTextoDespuesToken = lsTexto.Substring(lnPosicionToken + lsToken.Length).Trim();
                    if (lsTextoDespuesToken != "")
                    {
                        //  (1)   quitar "NO SUJETA/NO SUJETO A DERECHOS" del prinicpio (siempre que lo tenga)
                        lsTextoDespuesToken = EliminaTextoSiguienteToken(lsTextoDespuesToken);
                        //  (2)   quitar "del/de la" (siempre que lo tenga)
                        lsTextoDespuesToken = EliminaTextoSiguienteToken(lsTextoDespuesToken, TokensSeccionFinca_DelimitadoresPoligonoParcela());
                        //  (3)   quitar el nombre de la persona, hasta encontrar uno de los tokens que limitan la búsqueda
                        if (lsTextoDespuesToken != "" && lsTextoDespuesToken[0] != '.' && lsTextoDespuesToken[0] != ',' && lsTextoDespuesToken[0] != ';') lsTextoDespuesToken = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTextoDespuesToken);
                        lsTextoDespuesToken = CLRoutinesStr.TextoHastaDelimitador(lsTextoDespuesToken);
                        lsTextoDespuesToken = TextoHastaFinDeParcelaPoligono(lsTextoDespuesToken);
                        poFinca.Direccion.Parcela = lsTextoDespuesToken.Trim();
                    }
                }
                //  intentamos extraer las palabras matado/s si es que aparecen, para eliminar el número de la parcela
                poFinca.Direccion.Parcela = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.QuitaPalabrasIrrelevantes(poFinca.Direccion.Parcela, true, true, ePosicion.PrincipioYFin, null, TokensSeccionFinca_Conocido()));
                //  intentamos convertir números a cifras
                if (lbVariasParcelas && (poFinca.Direccion.Parcela.IndexOf(',') > 0 || poFinca.Direccion.Parcela.IndexOf('-') > 0 || CLRoutinesStr.ContieneTokens(poFinca.Direccion.Parcela, CONST.Tokens_Y()))) poFinca.Direccion.Parcela = DivideVariosNumeros(poFinca.Direccion.Parcela);
                else poFinca.Direccion.Parcela = CLConversor.ConvertirNumeroACifra(poFinca.Direccion.Parcela, true);
                //  si no se ha conseguido extraer la parcela, repetimos búsqueda a partir del token encontrado
                if (poFinca.Direccion.Parcela == "" && lnPosicionToken >= 0 && lsToken != "") BuscaFincaDireccionParcelaPorPartes(psSeccionFinca, poFinca, lnPosicionToken + 1);
            }
        }
        #endregion
    }
}
