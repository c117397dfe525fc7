using System;
using System.Web;
using AnalizadorNotasSimples.Routines;
using static AnalizadorNotasSimples.Constantes.Literales;



namespace AnalizadorNotasSimples.Analizador
{
    partial class CAnalizadorFinca
    {
        /// <summary>
        /// Fills poFinca.Linderos from the property section. Expects psSeccionFinca to be non-null,
        /// because Trim is called on it first.
        /// </summary>
        public static void BuscaFincaLinderos(string psSeccionFinca, NotaSimpleFinca poFinca)
        {
            string ls_token = "";
            string ls_texto;
            string ls_linea = "";
            int li_pos;


            ls_texto = psSeccionFinca.Trim();

            li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(ls_texto, TokensSeccionFinca_Linderos(), ref ls_token, eDescartarConsecutivos.NoDescartarConsecutivos);

            // With no boundaries token the record is left unchanged, and the same happens when
            // nothing follows the token.
            if (li_pos >= 0 && ls_token != "")
            {
                //Ya deberia poder leerse el resto de la cadena como la seccion que corresponde a los linderos(puede estar en varias lineas)

                ls_texto = ls_texto.Substring(li_pos + ls_token.Length).Trim();

                if (ls_texto != "")
                {
                    //Elimino del texto la posicion de los linderos que no me interesan

                    string ls_texto_adicional = "";

                    li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(ls_texto, TokensSeccionFinca_LinderosO(), ref ls_token, eDescartarConsecutivos.NoDescartarConsecutivos);

                    // Each pass removes the matched unwanted token, so the text gets shorter and
                    // the loop ends once no such token is found. Only the text before the token
                    // and what TextoHastaDelimitador writes to ls_linea are kept; the text it
                    // returns is overwritten on the next line.
                    while (li_pos >= 0 && ls_token != "")
                    {
                        ls_texto_adicional = ls_texto.Substring(li_pos + ls_token.Length).Trim();
                        ls_texto_adicional = CLRoutinesStr.TextoHastaDelimitador(ls_texto_adicional, ref ls_linea);
                        ls_texto_adicional = ls_texto.Substring(0, li_pos).Trim() + " " + ls_linea;
                        ls_texto_adicional = ls_texto_adicional.Trim();

                        ls_texto = ls_texto_adicional;

                        li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(ls_texto, TokensSeccionFinca_LinderosO(), ref ls_token, eDescartarConsecutivos.NoDescartarConsecutivos);
                    }


                    //Obtengo las distintas secciones de los linderos


                    string ls_linderos_Norte = "";
                    string ls_linderos_Sur = "";
                    string ls_linderos_Este = "";
                    string ls_linderos_Oeste = "";
                    string ls_linderos_Norte_Token = "";
                    string ls_linderos_Sur_Token = "";
                    string ls_linderos_Este_Token = "";
                    string ls_linderos_Oeste_Token = "";

                    li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(ls_texto, TokensSeccionFinca_LinderosNorte(), ref ls_linderos_Norte_Token, eDescartarConsecutivos.NoDescartarConsecutivos);
                    // Each direction takes everything from its token to the end of the text, so it
                    // also holds any directions written after it. The cuts at the other
                    // directions below take that tail away, so these four searches may run in any
                    // order.
                    if (li_pos >= 0 && ls_linderos_Norte_Token != "") ls_linderos_Norte = ls_texto.Substring(li_pos + ls_linderos_Norte_Token.Length, ls_texto.Length - li_pos - ls_linderos_Norte_Token.Length).Trim();

                    li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(ls_texto, TokensSeccionFinca_LinderosSur(), ref ls_linderos_Sur_Token, eDescartarConsecutivos.NoDescartarConsecutivos);
                    if (li_pos >= 0 && ls_linderos_Sur_Token != "") ls_linderos_Sur = ls_texto.Substring(li_pos + ls_linderos_Sur_Token.Length, ls_texto.Length - li_pos - ls_linderos_Sur_Token.Length).Trim();

                    li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(ls_texto, TokensSeccionFinca_LinderosEste(), ref ls_linderos_Este_Token, eDescartarConsecutivos.NoDescartarConsecutivos);
                    if (li_pos >= 0 && ls_linderos_Este_Token != "") ls_linderos_Este = ls_texto.Substring(li_pos + ls_linderos_Este_Token.Length, ls_texto.Length - li_pos - ls_linderos_Este_Token.Length).Trim();

                    li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(ls_texto, TokensSeccionFinca_LinderosOeste(), ref ls_linderos_Oeste_Token, eDescartarConsecutivos.NoDescartarConsecutivos);
                    if (li_pos >= 0 && ls_linderos_Oeste_Token != "") ls_linderos_Oeste = ls_texto.Substring(li_pos + ls_linderos_Oeste_Token.Length, ls_texto.Length - li_pos - ls_linderos_Oeste_Token.Length).Trim();

                    ls_linderos_Norte = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(ls_linderos_Norte);
                    ls_linderos_Sur = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(ls_linderos_Sur);
                    ls_linderos_Este = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(ls_linderos_Este);
                    ls_linderos_Oeste = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(ls_linderos_Oeste);

                    ls_linderos_Norte = CLRoutinesStr.TextoHastaDelimitador(ls_linderos_Norte, new char[] { '.', ';', '\t', '\n' });
                    ls_linderos_Sur = CLRoutinesStr.TextoHastaDelimitador(ls_linderos_Sur, new char[] { '.', ';', '\t', '\n' });
                    ls_linderos_Este = CLRoutinesStr.TextoHastaDelimitador(ls_linderos_Este, new char[] { '.', ';', '\t', '\n' });
                    ls_linderos_Oeste = CLRoutinesStr.TextoHastaDelimitador(ls_linderos_Oeste, new char[] { '.', ';', '\t', '\n' });

                    // Collapse the spaces inside each left/right dwelling phrase so the cuts below
                    // treat it as one unit; the matching loop after the cuts puts the spaces back,
                    // so every step in between sees only the collapsed form.
                    foreach (string s in CONST.Tokens_ViviendaIzquierdaDerecha())
                    {
                        ls_linderos_Norte = ls_linderos_Norte.Replace(s, s.Replace(" ", ""));
                        ls_linderos_Sur = ls_linderos_Sur.Replace(s, s.Replace(" ", ""));
                        ls_linderos_Este = ls_linderos_Este.Replace(s, s.Replace(" ", ""));
                        ls_linderos_Oeste = ls_linderos_Oeste.Replace(s, s.Replace(" ", ""));
                    }


                    //Elimino del texto de los distintos linderos las posiciones de los otros linderos

                    if (ls_linderos_Norte != "")
                    {
                        // Each cut only shortens the string at the first token of another
                        // direction, so the three cuts give the same result in any order. A
                        // direction named twice keeps only the text before its second mention.
                        li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(ls_linderos_Norte, TokensSeccionFinca_LinderosSur(), ref ls_token, eDescartarConsecutivos.NoDescartarConsecutivos);
                        if (li_pos >= 0 && ls_token != "") ls_linderos_Norte = ls_linderos_Norte.Substring(0, li_pos).Trim();

                        li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(ls_linderos_Norte, TokensSeccionFinca_LinderosEste(), ref ls_token, eDescartarConsecutivos.NoDescartarConsecutivos);
                        if (li_pos >= 0 && ls_token != "") ls_linderos_Norte = ls_linderos_Norte.Substring(0, li_pos).Trim();

                        li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(ls_linderos_Norte, TokensSeccionFinca_LinderosOeste(), ref ls_token, eDescartarConsecutivos.NoDescartarConsecutivos);
                        if (li_pos >= 0 && ls_token != "") ls_linderos_Norte = ls_linderos_Norte.Substring(0, li_pos).Trim();

                        // Drops the conjunction only when the match starts at the final character,
                        // which happens only for a one-character match at the very end; a longer
                        // or inner match is left alone.
                        if (CLRoutinesStr.Contiene(ls_linderos_Norte, Default.CONST_Y, ref li_pos, true, true))
                            //Elimino la y
                            if (li_pos >= 0 && li_pos == ls_linderos_Norte.Length - 1) ls_linderos_Norte = ls_linderos_Norte.Substring(0, li_pos).Trim();
                    }


                    if (ls_linderos_Sur != "")
                    {
                        li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(ls_linderos_Sur, TokensSeccionFinca_LinderosNorte(), ref ls_token, eDescartarConsecutivos.NoDescartarConsecutivos);
                        if (li_pos >= 0 && ls_token != "") ls_linderos_Sur = ls_linderos_Sur.Substring(0, li_pos).Trim();

                        li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(ls_linderos_Sur, TokensSeccionFinca_LinderosEste(), ref ls_token, eDescartarConsecutivos.NoDescartarConsecutivos);
                        if (li_pos >= 0 && ls_token != "") ls_linderos_Sur = ls_linderos_Sur.Substring(0, li_pos).Trim();

                        li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(ls_linderos_Sur, TokensSeccionFinca_LinderosOeste(), ref ls_token, eDescartarConsecutivos.NoDescartarConsecutivos);
                        if (li_pos >= 0 && ls_token != "") ls_linderos_Sur = ls_linderos_Sur.Substring(0, li_pos).Trim();

                        if (CLRoutinesStr.Contiene(ls_linderos_Sur, Default.CONST_Y, ref li_pos, true, true))
                            if (li_pos >= 0 && li_pos == ls_linderos_Sur.Length - 1) ls_linderos_Sur = ls_linderos_Sur.Substring(0, li_pos).Trim();
                    }

                    if (ls_linderos_Este != "")
                    {
                        li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(ls_linderos_Este, TokensSeccionFinca_LinderosNorte(), ref ls_token, eDescartarConsecutivos.NoDescartarConsecutivos);
                        if (li_pos >= 0 && ls_token != "") ls_linderos_Este = ls_linderos_Este.Substring(0, li_pos).Trim();

                        li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(ls_linderos_Este, TokensSeccionFinca_LinderosSur(), ref ls_token, eDescartarConsecutivos.NoDescartarConsecutivos);
                        if (li_pos >= 0 && ls_token != "") ls_linderos_Este = ls_linderos_Este.Substring(0, li_pos).Trim();

                        li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(ls_linderos_Este, TokensSeccionFinca_LinderosOeste(), ref ls_token, eDescartarConsecutivos.NoDescartarConsecutivos);
                        if (li_pos >= 0 && ls_token != "") ls_linderos_Este = ls_linderos_Este.Substring(0, li_pos).Trim();

                        if (CLRoutinesStr.Contiene(ls_linderos_Este, Default.CONST_Y, ref li_pos, true, true))
                            if (li_pos >= 0 && li_pos == ls_linderos_Este.Length - 1) ls_linderos_Este = ls_linderos_Este.Substring(0, li_pos).Trim();
                    }

                    if (ls_linderos_Oeste != "")
                    {
                        li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(ls_linderos_Oeste, TokensSeccionFinca_LinderosNorte(), ref ls_token, eDescartarConsecutivos.NoDescartarConsecutivos);
                        if (li_pos >= 0 && ls_token != "") ls_linderos_Oeste = ls_linderos_Oeste.Substring(0, li_pos).Trim();

                        li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(ls_linderos_Oeste, TokensSeccionFinca_LinderosSur(), ref ls_token, eDescartarConsecutivos.NoDescartarConsecutivos);
                        if (li_pos >= 0 && ls_token != "") ls_linderos_Oeste = ls_linderos_Oeste.Substring(0, li_pos).Trim();

                        li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(ls_linderos_Oeste, TokensSeccionFinca_LinderosEste(), ref ls_token, eDescartarConsecutivos.NoDescartarConsecutivos);
                        if (li_pos >= 0 && ls_token != "") ls_linderos_Oeste = ls_linderos_Oeste.Substring(0, li_pos).Trim();

                        if (CLRoutinesStr.Contiene(ls_linderos_Oeste, Default.CONST_Y, ref li_pos, true, true))
                            if (li_pos >= 0 && li_pos == ls_linderos_Oeste.Length - 1) ls_linderos_Oeste = ls_linderos_Oeste.Substring(0, li_pos).Trim();
                    }

                    // Restores the spaces removed before the cuts. It must run after the cuts at
                    // the other directions and before the clean-up calls, or the saved text would
                    // keep the collapsed phrases.
                    foreach (string s in CONST.Tokens_ViviendaIzquierdaDerecha())
                    {
                        ls_linderos_Norte = ls_linderos_Norte.Replace(s.Replace(" ", ""), s);
                        ls_linderos_Sur = ls_linderos_Sur.Replace(s.Replace(" ", ""), s);
                        ls_linderos_Este = ls_linderos_Este.Replace(s.Replace(" ", ""), s);
                        ls_linderos_Oeste = ls_linderos_Oeste.Replace(s.Replace(" ", ""), s);
                    }

                    ls_linderos_Norte = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.QuitaPalabrasIrrelevantes(EliminaTextoSiguienteTokenReducido(ls_linderos_Norte)));
                    ls_linderos_Sur = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.QuitaPalabrasIrrelevantes(EliminaTextoSiguienteTokenReducido(ls_linderos_Sur)));
                    ls_linderos_Este = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.QuitaPalabrasIrrelevantes(EliminaTextoSiguienteTokenReducido(ls_linderos_Este)));
                    ls_linderos_Oeste = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.QuitaPalabrasIrrelevantes(EliminaTextoSiguienteTokenReducido(ls_linderos_Oeste)));

                    //Quito los ultimos caracteres problematicos

                    ls_linderos_Norte_Token = CLRoutinesStr.QuitaPalabrasIrrelevantes(ls_linderos_Norte_Token, false, false);
                    ls_linderos_Sur_Token = CLRoutinesStr.QuitaPalabrasIrrelevantes(ls_linderos_Sur_Token, false, false);
                    ls_linderos_Este_Token = CLRoutinesStr.QuitaPalabrasIrrelevantes(ls_linderos_Este_Token, false, false);
                    ls_linderos_Oeste_Token = CLRoutinesStr.QuitaPalabrasIrrelevantes(ls_linderos_Oeste_Token, false, false);

                    //Guardo los linderos

                    if (ls_linderos_Norte != "") poFinca.Linderos = poFinca.Linderos + "[" + ls_linderos_Norte_Token + "] " + ls_linderos_Norte + Environment.NewLine;
                    if (ls_linderos_Sur != "") poFinca.Linderos = poFinca.Linderos + "[" + ls_linderos_Sur_Token + "] " + ls_linderos_Sur + Environment.NewLine;
                    if (ls_linderos_Este != "") poFinca.Linderos = poFinca.Linderos + "[" + ls_linderos_Este_Token + "] " + ls_linderos_Este + Environment.NewLine;
                    if (ls_linderos_Oeste != "") poFinca.Linderos = poFinca.Linderos + "[" + ls_linderos_Oeste_Token + "] " + ls_linderos_Oeste + Environment.NewLine;
                }
            }
        }

        /// <summary>
        /// Este metodo se usa en la busqueda de la superificie para eliminar del numero las comas del final y las comas entre numeros
        /// </summary>
        /// <param name="psTexto"></param>
        /// <returns></returns>
        public static string EliminaDelimitadoresEnSuperficies(string psTexto)
        {
            string ls_texto;

            ls_texto = psTexto.Trim();

            string ls_delimitador = "";

            int li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(ls_texto, ",", ref ls_delimitador, eDescartarConsecutivos.NoDescartarConsecutivos);

            // A comma between two number-like words is replaced by a space, e.g. "1,200" becomes
            // "1 200". After an allowed surface word and before a number it is also dropped, e.g.
            // "m2, 50" becomes "m2 50". Otherwise the comma is put back.
            while (li_pos >= 0 && ls_delimitador != "")
            {
                //Hay que hacer una comprobacion en un contexto algo mayor para saber que se va a hacer con las comas

                string ls_anterior = ls_texto.Substring(0, li_pos);
                string ls_posterior = ls_texto.Substring(li_pos + ls_delimitador.Length);

                string ls_ultima_palabra_anterior = CLRoutinesStr.UltimaPalabra(ls_anterior);
                string ls_primera_palabra_posterior = CLRoutinesStr.PrimeraPalabra(ls_posterior);

                if (CLRoutinesStr.PareceUnNumero(ls_ultima_palabra_anterior, false)
                    && CLRoutinesStr.PareceUnNumero(ls_primera_palabra_posterior, false))
                    ls_texto = ls_anterior + " " + ls_posterior;
                else
                    //Si no hay numeros a los lados de la puntuacion, comprueba que no haya un token correcto. Si lo hay, significa caso de "m2, y". Se considera just a partir de ahora
                    if (CONST.Tokens_PermitidosEnSuperficies().IndexOf(ls_ultima_palabra_anterior) >= 0
                    && CLRoutinesStr.PareceUnNumero(ls_primera_palabra_posterior, false))
                        ls_texto = ls_anterior + " " + ls_posterior;
                    else
                        //Vuelve a unir la coma
                        ls_texto = ls_anterior + "," + ls_posterior;

                // Searching from li_pos + 1 steps past the comma just handled, whether it was
                // replaced or restored. Without this, a restored comma would be found again and
                // the loop would never end.
                li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(ls_texto, ",", ref ls_delimitador, eDescartarConsecutivos.NoDescartarConsecutivos, li_pos + 1);
            }



            return ls_texto.Trim();
        }

        /// <summary>
        /// Sets poFinca.SuperficieConstruida using three searches in turn: a number before a
        /// built-area token, a number after one, and a number before any allowed surface word. Each
        /// later search runs only while the field is still empty, so the field must start as "" and
        /// not null.
        /// </summary>
        public static void BuscaFincaSuperficieConstruida(string psSeccionFinca, NotaSimpleFinca poFinca)
        {
            string ls_token = "";
            string ls_texto;

            ls_texto = psSeccionFinca.Trim();
            int li_pos;



            
            //Busco una aparicion de tokens sin delimitadores delante

            li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(ls_texto, TokensSeccionFinca_SuperficieConstruidaAntes(), ref ls_token, eDescartarConsecutivos.NoDescartarConsecutivos);

            if (li_pos >= 0 && ls_token != "")
            {

                //Cojo en buen orden las palabras antes del token, para ver si es algun numero

                string ls_cifras = ls_texto.Substring(0, li_pos);

                // Common-area words are removed before the number test so that their wording does
                // not stop the figure before the token from looking like a number.
                ls_cifras = CLRoutinesStr.QuitaPalabrasDeLista(ls_cifras, TokensSeccionFinca_SuperficieZonasComunes());
                ls_cifras = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(ls_cifras);

                ls_cifras = CLRoutinesStr.TextoDesdeDelimitador(ls_cifras);

                // The unit is added only when none of the square-unit words is present; the first
                // entry of Tokens_Cuadrados is the default unit, so the order of that list
                // matters.
                if (CLRoutinesStr.PareceUnNumero(ls_cifras, false))
                {
                    if (!CLRoutinesGeneral.PalabraEnCadena(ls_cifras, CONST.Tokens_Cuadrados()))
                        ls_cifras = ls_cifras + " " + CONST.Tokens_Cuadrados()[0];

                    //Devuelvo lo que he encontrado
                    poFinca.SuperficieConstruida = ls_cifras.Trim();
                }
            }

            //Si no he encontrado las cifras delante del token, busco las aparicones normales y pos y le pego la cifra

            if (poFinca.SuperficieConstruida == "")
            {

                li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(ls_texto, TokensSeccionFinca_SuperficieConstruida(), ref ls_token, eDescartarConsecutivos.NoDescartarConsecutivos);

                if (li_pos >= 0 && ls_token != "")
                {

                    //Cojo en buen orden las palabras despues del token, para ver si es algun numero

                    string ls_cifras = ls_texto.Substring(li_pos + ls_token.Length).Trim();
                    ls_cifras = CLRoutinesStr.QuitaPalabrasDeLista(ls_cifras, TokensSeccionFinca_SuperficieZonasComunes());
                    ls_cifras = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(ls_cifras);

                    //Comprobacion nueva: las comas -> 

                    //1) Si la coma esta delante de un metro lo dejala
                    //2) Si esta detras de un metro -> fuera
                    //3) Si esta delante de un numero -> unimos ambos
                    
                    ls_cifras = EliminaDelimitadoresEnSuperficies(ls_cifras);

                    // The comma rules must run before the cut at the first delimiter. Otherwise a
                    // comma inside a number such as "1,200" would end the figure early.
                    if (ls_cifras != "")
                    {

                        string ls_cifras_posteriores = "";

                        ls_cifras = CLRoutinesStr.TextoHastaDelimitador(ls_cifras, ref ls_cifras_posteriores);

                        if (CLRoutinesStr.PareceUnNumero(ls_cifras, false))
                        {
                            li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(ls_cifras, TokensSeccionFinca_SuperficieUtil(), ref ls_token, eDescartarConsecutivos.NoDescartarConsecutivos);

                            // When the usable-area token sits inside the figure, only the part
                            // before it is the built area, and the following text is cleared so
                            // ContinuacionDeNumero below cannot add a usable-area number to it.
                            if (li_pos >= 0 && ls_token != "")
                            {
                                ls_cifras = ls_cifras.Substring(0, li_pos).Trim();

                                ls_cifras_posteriores = ""; //Lo pongo a blanco para que no lo tenga en cuenta luego
                            }
                            else
                            {
                                // Otherwise the following text is cut at the usable-area token, so
                                // only the built-area continuation can be added below.
                                li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(ls_cifras_posteriores, TokensSeccionFinca_SuperficieUtil(), ref ls_token, eDescartarConsecutivos.NoDescartarConsecutivos);

                                if (li_pos >= 0 && ls_token != "") ls_cifras_posteriores = ls_cifras_posteriores.Substring(0, li_pos).Trim();

                            }


                            //Siempre tendra un numero, asi que lo pongo en el campo
                            poFinca.SuperficieConstruida = ls_cifras.Trim();

                            if (ls_cifras_posteriores.Trim() != "")
                            {
                                //Si es un numero de varios digitos lo cojo...
                                string ls_numerico = "";
                                if (CLRoutinesStr.ContinuacionDeNumero(ls_cifras_posteriores, ref ls_numerico))
                                    poFinca.SuperficieConstruida = poFinca.SuperficieConstruida + " " + ls_numerico.Trim();
                            }

                            // Keeps the text up to and including the first square-unit word, so
                            // anything after the unit is dropped.
                            li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(poFinca.SuperficieConstruida, CONST.Tokens_Cuadrados(), ref ls_token, eDescartarConsecutivos.NoDescartarConsecutivos);

                            if (li_pos >= 0 && ls_token != "")
                                poFinca.SuperficieConstruida = poFinca.SuperficieConstruida.Substring(0, li_pos + ls_token.Length).Trim();

                        }
                    }
                }
            }

            //Si aun asi no he encontrado nada, busco "solo" el token detectado
            if (poFinca.SuperficieConstruida == "")
            {
                li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(ls_texto, CONST.Tokens_PermitidosEnSuperficiesExtendido(false), ref ls_token, eDescartarConsecutivos.NoDescartarConsecutivos);

                if (li_pos >= 0 && ls_token != "")
                {
                    //Cojo en buen orden las palabras antes del token, para ver si es algun numero
                    string ls_cifras = ls_texto.Substring(0, li_pos);
                    ls_cifras = CLRoutinesStr.QuitaPalabrasDeLista(ls_cifras, TokensSeccionFinca_SuperficieZonasComunes());
                    ls_cifras = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(ls_cifras);

                    //Comprobacion nueva: las comas -> 

                    //1) Si la coma esta delante de un metro lo dejala
                    //2) Si esta detras de un metro -> fuera
                    //3) Si esta delante de un numero -> unimos ambos

                    ls_cifras = EliminaDelimitadoresEnSuperficies(ls_cifras);

                    string ls_cifras_posteriores = "";

                    ls_cifras = CLRoutinesStr.TextoDesdeDelimitador(ls_cifras, ref ls_cifras_posteriores);

                    if (CLRoutinesStr.PareceUnNumero(ls_cifras, false))
                    {

                        li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(ls_cifras, TokensSeccionFinca_SuperficieUtil(), ref ls_token, eDescartarConsecutivos.NoDescartarConsecutivos);

                        // With no usable-area token in the figure, a usable-area marker counts
                        // only if it is the very last word of the preceding text; any earlier
                        // match is discarded by the position check below.
                        if (ls_cifras_posteriores != "" && ls_token == "")
                        {
                            //Si en esta vuelta no contiene el token puede ser que el numero este escrito a partir del inicio. Lo comprueba e compone el numero

                            ls_cifras_posteriores = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosFin(ls_cifras_posteriores);
                            li_pos = CLRoutinesGeneral.BuscaTokenEnCadenaLaUltima(ls_cifras_posteriores, TokensSeccionFinca_SuperficieUtilDespues(), ref ls_token, eDescartarConsecutivos.NoDescartarConsecutivos);
                            if (ls_token != "")
                                if (li_pos != ls_cifras_posteriores.Length - ls_token.Length)
                                    ls_token = "";
                        }

                        //No he cambiado las cifras, por lo que he encontrado el token... toda la cadena es parte de la superficie
                        if (ls_token == "")
                        {
                            ls_cifras = ls_cifras + " " + ls_token;
                            poFinca.SuperficieConstruida = ls_cifras.Trim();
                        }
                    }
                }
            }

            // Runs after all three searches, so the common-area words and the edge punctuation are
            // removed from whichever result was found.
            poFinca.SuperficieConstruida = CLRoutinesStr.QuitaPalabrasDeLista(poFinca.SuperficieConstruida, TokensSeccionFinca_SuperficieZonasComunes());
            poFinca.SuperficieConstruida = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(poFinca.SuperficieConstruida);


            //Hago una comprobacion extra para asegurarme que hemos detectado bien los parametros

            bool lb_buscaDe = true;
            // Uses the last occurrence of the connector. If what follows it looks like a number
            // and converts to a non-empty figure, that figure replaces the field and the front
            // trim below is skipped.
            li_pos = CLRoutinesGeneral.BuscaTokenEnCadenaLaUltima(poFinca.SuperficieConstruida, Default.CONST_DE, ref ls_token, eDescartarConsecutivos.NoDescartarConsecutivos);
            if (li_pos >= 0 && ls_token != "")
            {
                //Comprueba si lo que hay despues es un numero

                string ls_cifrasDespues = poFinca.SuperficieConstruida.Substring(li_pos + ls_token.Length);

                if (CLRoutinesStr.PareceUnNumero(ls_cifrasDespues, false))
                {
                    //Si lo parece y no lo hemos detectado antes, lo corrige

                    //Quita las palabras irrelevantes
                    ls_cifrasDespues = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.QuitaPalabrasIrrelevantes(EliminaTextoSiguienteToken(ls_cifrasDespues), true, true, ePosicion.PrincipioYFin, CONST.Tokens_RelevantesEnNumeros()));

                    //Convierte a numero definitivo
                    ls_cifrasDespues = CLConversor.ConvertirSuperficieACifra(ls_cifrasDespues, false);

                    if (ls_cifrasDespues != "")
                    {
                        lb_buscaDe = false;
                        poFinca.SuperficieConstruida = ls_cifrasDespues;
                    }
                }
            }


            // Only reached when the tail after the connector did not give a figure. The text
            // before the first connector is dropped only if it does not look like a number, so a
            // leading figure is kept.
            if (lb_buscaDe)
            {
                //En ese caso, hay que eliminar la parte delantera de las cifras
                li_pos = CLRoutinesGeneral.BuscaTokenEnCadena(poFinca.SuperficieConstruida, Default.CONST_DE, ref ls_token, eDescartarConsecutivos.NoDescartarConsecutivos);
                if (li_pos >= 0 && ls_token != "")
                {
                    string ls_cifrasDelante = poFinca.SuperficieConstruida.Substring(0, li_pos);

                    // The kept text still goes through the same clean-up and conversion as the
                    // branch above, so both paths store the converted form.
                    if (!CLRoutinesStr.PareceUnNumero(ls_cifrasDelante, false))
                        poFinca.SuperficieConstruida = poFinca.SuperficieConstruida.Substring(li_pos + ls_token.Length);
                }

                //Quita las palabras irrelevantes
                poFinca.SuperficieConstruida = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.QuitaPalabrasIrrelevantes(EliminaTextoSiguienteToken(poFinca.SuperficieConstruida), true, true, ePosicion.PrincipioYFin, CONST.Tokens_RelevantesEnNumeros()));

                //Convierte a numero definitivo
                poFinca.SuperficieConstruida = CLConversor.ConvertirSuperficieACifra(poFinca.SuperficieConstruida, false);

            }


        }
    }
}
