using System;
using System.Collections.Generic;
using AnalizadorNotasSimples.Routines;
using AnalizadorNotasSimples.Constantes;
using System.Xml.Linq;

namespace AnalizadorNotasSimples.Analizador
{
    // 
    //   MODULO PRINCIPAL PARA ANALIZAR LOS TITULARES DE UNA NOTA SIMPLE
    //   
    internal partial class CAnalizadorTitulares
    {

        #region "PROCEDIMIENTOS PUBLICOS"

        public static void BuscaTitularesRegimen(string psSeccionTitularesResto, NotaSimpleTitular poTitular, string psTituloRegistral)
        {
            // Trim is called on the input, so callers must pass a non-null section; an empty
            // section skips extraction but still runs the formatting below on whatever Regimen the
            // holder already had.
            string lsSeccionTitulares_Resto = psSeccionTitularesResto.Trim();
            if (lsSeccionTitulares_Resto != "")
            {
                string lsTitularRegimen = "";
                string lsToken = "";
                Int32 lnIndiceToken = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsSeccionTitulares_Resto, TokensSeccionTitulares_Regimen(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos);
                //___ Si encuentra el token "COMUNIDAD FORAL, "COM.FORAL--- ".. DE...".. OTROS..." y despues texto ..recorta desde ahi
                if (lnIndiceToken >= 0 && lsToken != "")
                {
                    // The regime is the text after the token, not the token itself, because the
                    // first token list introduces the regime rather than naming it.
                    lsTitularRegimen = lsSeccionTitulares_Resto.Substring(lnIndiceToken + lsToken.Length).Trim();
                    lsTitularRegimen = CLRoutinesStr.TextoDesdePrimerAlfanumerico(lsTitularRegimen);
                }
                else //___ Si no encuentra el token "COMUNIDAD ../ COM.FORAL / GANANCIALES / SEPARACION DE BIENES /EQUITATIVAS / SOLIDARIA / POR IGUAL / ORDINARIA  
                {
                    lnIndiceToken = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsSeccionTitulares_Resto, TokensSeccionTitulares_Regimen2(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos);
                    // The second token list holds the regime names themselves, so the matched
                    // token becomes the regime as it stands.
                    if (lnIndiceToken >= 0 && lsToken != "") lsTitularRegimen = lsToken;
                }

                //--actualizamos el Titular_Regimen si no hay
                if (poTitular.Regimen == "" && lsTitularRegimen != "") poTitular.Regimen = lsTitularRegimen.Replace(".", "").Trim();
            }

            //___ FORMATEAMOS EL RESULTADO
            poTitular.Regimen = CLRoutinesStr.QuitaPalabrasIrrelevantes(CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteTokenRegimen(poTitular.Regimen))));
            // A regime identical to the registral title is treated as a misread and cleared, so
            // the title text is never reported as the holder's regime.
            if (poTitular.Regimen == psTituloRegistral) poTitular.Regimen = "";
            poTitular.Regimen = Conversor_TokensSeccionTitulares_Regimen(poTitular.Regimen);
        }

        public static void BuscaTitularesParticipacion(string psSeccionTitularesResto, NotaSimpleTitularTitulo poTitulo)
        {

            string lsSeccionTitulares_Resto = psSeccionTitularesResto.Trim();
            if (lsSeccionTitulares_Resto != "")
            {
                string lsTitularParticipacion = "";
                string lsPorCientoParticipacion = "";

                string lsToken = "";
                Int32 lnIndiceToken = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsSeccionTitulares_Resto, TokensSeccionTitulares_Participacion(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos);
                //___ Si encuentra el token "USUFRUCTO/ PROPIEDAD/ D. PROPIO"
                if (lnIndiceToken >= 0 && lsToken != "")
                {
                    lsTitularParticipacion = lsToken;

                    //____ Actualizamos el Porcentaje de Participacion de la secion anterior al Token--
                    lsPorCientoParticipacion = lsSeccionTitulares_Resto.Substring(0, lnIndiceToken);
                    lsPorCientoParticipacion = CLRoutinesStr.TextoDesdeDelimitador(lsPorCientoParticipacion);

                    string lsUltimaPalabra = CLRoutinesStr.UltimaPalabra(lsPorCientoParticipacion);
                    // A share is only taken from before the participation token when the last word
                    // there is one of the Tokens_De words; anything else in that position is
                    // discarded.
                    Int32 lnIndice = CONST.Tokens_De().IndexOf(lsUltimaPalabra);
                    if (lnIndice >= 0)
                    {
                        lsPorCientoParticipacion = CLRoutinesStr.QuitaPalabrasIrrelevantes(lsPorCientoParticipacion, true, true, ePosicion.Fin);
                        lsPorCientoParticipacion = CLRoutinesStr.UltimaPalabra(lsPorCientoParticipacion);
                        // After the filler words are trimmed, the remaining last word must look
                        // like a number, or the share is left empty so the fallbacks below can
                        // run.
                        if (!CLRoutinesStr.PareceUnNumero(lsPorCientoParticipacion, false)) lsPorCientoParticipacion = ""; //__ LIMPIAMENTE no es un numero
                    }
                    else lsPorCientoParticipacion = "";
                }
                else //___ NO Encuentra el token Usufructo 
                {
                    //____ Si encuentra el token "USUFRUCTO/ PROPIEDAD/ D. PROPIO ----- Alternativo Format2
                    lnIndiceToken = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsSeccionTitulares_Resto, TokensSeccionTitulares_Participacion2(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos);
                    if (lnIndiceToken >= 0 && lsToken != "")
                    {
                        // In the second format the participation type follows the token, so it is
                        // the text up to the next delimiter after it.
                        lsTitularParticipacion = lsSeccionTitulares_Resto.Substring(lnIndiceToken + lsToken.Length);
                        lsTitularParticipacion = CLRoutinesStr.TextoDesdePrimerAlfanumerico(lsTitularParticipacion);
                        lsTitularParticipacion = CLRoutinesStr.TextoHastaDelimitador(lsTitularParticipacion);
                    }
                }


                //___ Si no encuentra el Porcentaje de Participacion.anterior al Token --busca PARTE DEL TODO en el texto restante
                if (lsPorCientoParticipacion == "")
                {
                    //____ Si encuentra el token "por partes IGUALES"
                    lnIndiceToken = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsSeccionTitulares_Resto, TokensSeccionTitulares_PartesIguales(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos);
                    //___ OJO TIENE QUE SER DE INICIO 
                    if (lnIndiceToken >= 0 && lsToken != "")
                    {
                        // CONST_REPARTIR marks equal shares. It skips every numeric extraction
                        // below and the final percentage formatting, so it is stored exactly as it
                        // stands.
                        lsPorCientoParticipacion = Constantes.Literales.Default.CONST_REPARTIR;
                    }
                    else
                    {
                        //____ Si encuentra el token "correspondiendo en partes..."
                        lnIndiceToken = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsSeccionTitulares_Resto, TokensSeccionTitulares_Partes(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos);
                        if (lnIndiceToken >= 0 && lsToken != "")
                        {
                            //___ Buscamos el ultimo nombre
                            string lsNombreParte = "";
                            lsPorCientoParticipacion = lsSeccionTitulares_Resto.Substring(0, lnIndiceToken);
                            string[] lsPalabras = CLRoutinesStr.DivideTextoEnPalabras(lsPorCientoParticipacion);
                            if (lsPalabras != null)
                            {
                                // The loop walks backwards from the word closest to the "partes"
                                // token and stops at the first non-share word after collecting at
                                // least one, so only the share written right before the token is
                                // kept.
                                for (Int32 lnInd = lsPalabras.GetUpperBound(0); lnInd >= 0; lnInd--)
                                {
                                    if (CLRoutinesStr.PareceUnPorcentajeEnPartes(lsPalabras[lnInd])) //---- si es un numero
                                    {
                                        lsNombreParte = lsPalabras[lnInd] + " " + lsNombreParte;
                                    }
                                    else if (lsNombreParte != "") break; //__ si ya ha cogido algo y no es un numero salimos
                                }
                            }
                            // The CONST_PARTES_INDIVISAS marker is put into the value so the later
                            // steps can tell it apart. Numeric cleanup skips such values, and at
                            // the end only the marker is removed, keeping the share words and the
                            // token.
                            if (lsNombreParte != "") lsPorCientoParticipacion = (lsNombreParte.Trim() + " " + Constantes.Literales.Default.CONST_PARTES_INDIVISAS + " " + lsToken).Trim();
                        }
                        else
                        {
                            //____ Si encuentra el token "TOTALIDAD / TODO EL.."
                            lnIndiceToken = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsSeccionTitulares_Resto, TokensSeccionTitulares_Totalidad(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos);
                            if (lnIndiceToken >= 0 && lsToken != "")
                            {
                                lsPorCientoParticipacion = lsToken;
                                // Tokens_De words and CONST_EL are stripped from the "whole"
                                // token, so only the core word is stored as the share.
                                lsPorCientoParticipacion = CLRoutinesStr.QuitaPalabrasDeLista(lsPorCientoParticipacion, CONST.Tokens_De());
                                lsPorCientoParticipacion = lsPorCientoParticipacion.Replace(Constantes.Literales.Default.CONST_EL, "");
                            }
                        }
                    }
                }

                //___ Si no encuentra el token REPARTIR                        
                if (lsPorCientoParticipacion != Constantes.Literales.Default.CONST_REPARTIR)
                {
                    //__ no encuentra el token PARTES INDIVISAS 
                    if (lsPorCientoParticipacion.IndexOf(Constantes.Literales.Default.CONST_PARTES_INDIVISAS) == -1)
                    {
                        //__ no encuentra el token PORCIENTO 
                        if (lsPorCientoParticipacion == "")
                        {
                            //___ Si encuentra el token "%","PORCIENTO","P/C" ...Eliminamos
                            lnIndiceToken = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsSeccionTitulares_Resto, CONST.Tokens_PorCiento(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos);
                            // When no share was found, the text before the first "%" style token
                            // is used as the candidate share.
                            if (lnIndiceToken >= 0 && lsToken != "") lsPorCientoParticipacion = lsSeccionTitulares_Resto.Substring(0, lnIndiceToken);
                        }


                        //___ Preparamos la participacion de la secion anterior al Token-
                        //  Tomamos loultimo literal antes del token %
                        //   por si esta en el medio por la mitad una -> TODO EL ... lsPorCientoParticipacion
                        string lsAuxIrrelevante = "";
                        lsPorCientoParticipacion = CLRoutinesStr.TextoDesdeDelimitador(lsPorCientoParticipacion, ref lsAuxIrrelevante);
                        //   tomamos los dos ultimos numeros o secuencia de numeros anterior al token %
                        if (lsPorCientoParticipacion != "" && CLRoutinesStr.PareceUnNumero(lsAuxIrrelevante, false))
                        {
                            //__ lo separamos en palabras y tomamos del final cuando es un numero
                            string[] lsPalabras = CLRoutinesStr.DivideTextoEnPalabras(lsAuxIrrelevante);
                            if (lsPalabras != null)
                            {
                                for (Int32 lnInd = lsPalabras.GetUpperBound(0); lnInd >= 0; lnInd--)
                                {
                                    //  si es numero o parte de un numero
                                    if (CLRoutinesStr.PareceUnNumero(lsPalabras[lnInd], false) || CLRoutinesStr.FormaParteDeUnNumero(lsPalabras[lnInd]) || CLRoutinesStr.FormaParteDeUnPorcentaje((lsPalabras[lnInd])))
                                    {
                                        // Words that are only part of a number or percentage are
                                        // joined with a space and the text gets a trailing comma;
                                        // whole numbers are joined with a comma. This keeps a
                                        // figure written as several words apart from a list of
                                        // figures.
                                        if (CLRoutinesStr.FormaParteDeUnNumero(lsPalabras[lnInd]) || CLRoutinesStr.FormaParteDeUnPorcentaje(lsPalabras[lnInd])) lsPorCientoParticipacion = lsPalabras[lnInd] + " " + lsPorCientoParticipacion + ","; //> si es parte de btro parte del nro, entre palabras poner espacio y coma
                                        else lsPorCientoParticipacion = lsPalabras[lnInd] + "," + lsPorCientoParticipacion; //> si no pones , como union
                                    }
                                    // ya no es un numero
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                        }


                        //
                        // ELIMINAMOS TODO LO POSTERIOR EL TOKEN ( Ya esta en Participacion)
                        //
                        lsToken = "";
                        // Everything from the percent token onward is cut off, because that part
                        // has already been classified as participation type.
                        lnIndiceToken = CLRoutinesGeneral.BuscaTokenEnCadena(lsPorCientoParticipacion, CONST.Tokens_PorCiento(), ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos);
                        if (lnIndiceToken >= 0 && lsToken != "") lsPorCientoParticipacion = lsPorCientoParticipacion.Substring(0, lnIndiceToken);



                        //
                        // TOMAMOS los numeros desde el inicio del fin con comas y caracteres raros
                        //
                        bool lbEstabaEmpezando = false;
                        string lsAcumularPorCientoParticipacion = "";
                        if (CLRoutinesStr.ContieneNumeros(lsPorCientoParticipacion, 0))
                        {
                            // The scan runs backwards from the end of the text, so the number kept
                            // is the one nearest the percent token. Separators ('.', ',', '\'',
                            // '/', '\\') are kept only once a digit has been seen, which drops
                            // trailing punctuation. For example, "AL 33,33." gives "33,33": the
                            // final '.' is skipped, the digits and the comma are collected, and
                            // the space stops the scan.
                            for (Int32 lnPos = lsPorCientoParticipacion.Length - 1; lnPos >= 0; lnPos--)
                            {
                                char lcCar = lsPorCientoParticipacion[lnPos];

                                //--rompemos si se descarga de numeros
                                if (lbEstabaEmpezando) if (!CLRoutinesStr.EsUnNumero(lcCar) && lcCar != '.' && lcCar != ',' && lcCar != '\'' && lcCar != '/' && lcCar != '\\') break;


                                if (CLRoutinesStr.EsUnNumero(lcCar) || lcCar == '.' || lcCar == ',' || lcCar == '\'' || lcCar == '/' || lcCar == '\\')
                                {
                                    if (CLRoutinesStr.EsUnNumero(lcCar) || lbEstabaEmpezando) //-- siempre que sea un numerpo lo ponemos
                                    {
                                        lbEstabaEmpezando = true;
                                        lsAcumularPorCientoParticipacion = lcCar + lsAcumularPorCientoParticipacion;
                                    }
                                }
                            }
                        }

                        //___ SI TOKEN --- ponemos el resultado y añadimos el porciento
                        if (lsAcumularPorCientoParticipacion != "") lsPorCientoParticipacion = lsAcumularPorCientoParticipacion + " %";

                        else
                        {
                            // When the text holds no digit, the same backwards run is tried word
                            // by word, so percentages written in words are picked up as well; each
                            // word is checked after ConvertirPorcentajeACifra.
                            lbEstabaEmpezando = false;
                            lsAcumularPorCientoParticipacion = "";
                            string[] lsPalabras = CLRoutinesStr.DivideTextoEnPalabras(lsPorCientoParticipacion);
                            if (lsPalabras != null)
                            {

                                for (Int32 lnPos = lsPalabras.GetUpperBound(0); lnPos >= 0; lnPos--)
                                {
                                    //--rompemos si se descarga de numeros
                                    if (lbEstabaEmpezando) if (!CLRoutinesStr.EsUnNumero(CLConversor.ConvertirPorcentajeACifra(lsPalabras[lnPos], false), false) && !CLRoutinesStr.FormaParteDeUnNumero(lsPalabras[lnPos]) && !CLRoutinesStr.FormaParteDeUnPorcentaje(lsPalabras[lnPos])) break;

                                    //--Analizamos la palabra
                                    if (CLRoutinesStr.EsUnNumero(CLConversor.ConvertirPorcentajeACifra(lsPalabras[lnPos], false), false) || CLRoutinesStr.FormaParteDeUnNumero(lsPalabras[lnPos]) || CLRoutinesStr.FormaParteDeUnPorcentaje(lsPalabras[lnPos]))
                                    {
                                        lbEstabaEmpezando = true;
                                        lsAcumularPorCientoParticipacion = lsPalabras[lnPos] + " " + lsAcumularPorCientoParticipacion;
                                    }
                                }
                            }

                            if (lsAcumularPorCientoParticipacion != "") lsPorCientoParticipacion = lsAcumularPorCientoParticipacion + " %";
                        }
                    }
                }

                //--actualizamos el si no hay
                if (poTitulo.TipoParticipacion == "" && lsTitularParticipacion != "") poTitulo.TipoParticipacion = lsTitularParticipacion.Replace(".", "").Trim();
                // As with the regime, the first non-empty type and percentage found are kept and
                // later calls never overwrite them.
                if (poTitulo.PCTParticipacion == "" && lsPorCientoParticipacion != "") poTitulo.PCTParticipacion = lsPorCientoParticipacion.Trim();
            }


            //___ FORMATEAMOS EL RESULTADOS
            poTitulo.TipoParticipacion = CLRoutinesStr.QuitaPalabrasIrrelevantes(CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteTokenParticipacion(poTitulo.TipoParticipacion))));
            poTitulo.TipoParticipacion = Conversor_TokensSeccionTitulares_Participacion(poTitulo.TipoParticipacion);
            // Plain percentages are normalised and turned into a figure here. Equal-share and
            // undivided-share values skip this because they are not numeric.
            if (poTitulo.PCTParticipacion != Constantes.Literales.Default.CONST_REPARTIR && poTitulo.PCTParticipacion.IndexOf(Constantes.Literales.Default.CONST_PARTES_INDIVISAS) == -1)
            {
                poTitulo.PCTParticipacion = CLRoutinesStr.QuitaPalabrasIrrelevantes(CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteToken(poTitulo.PCTParticipacion, null))));
                poTitulo.PCTParticipacion = CLRoutinesStr.FormateaPorcentaje(poTitulo.PCTParticipacion);
                poTitulo.PCTParticipacion = CLConversor.ConvertirPorcentajeACifra(poTitulo.PCTParticipacion, false);
            }
            else if (poTitulo.PCTParticipacion.IndexOf(Constantes.Literales.Default.CONST_PARTES_INDIVISAS) >= 0)
            {
                poTitulo.PCTParticipacion = poTitulo.PCTParticipacion.Replace(Constantes.Literales.Default.CONST_PARTES_INDIVISAS, "");
                // Removing the marker can leave double spaces, which are collapsed to one.
                poTitulo.PCTParticipacion = CLRoutinesStr.Reemplazar(poTitulo.PCTParticipacion, "  ", " ");
            }
        }



        public static void BuscaTitularesNotario(string psSeccionTitularesResto, NotaSimpleTitularTitulo poTitulo, string psDNI)
        {
            CLComunes.ExtraeNotario(psSeccionTitularesResto, CLComunes.TokensComunes_Ante(), ref poTitulo.Notario, ref poTitulo.FechaEscritura, ref poTitulo.NumeroProtocolo, TokensSeccionTitulares_Delimitadores(), poTitulo.FechaInscripcion, psDNI); //--Extraemos datos del NOTARIO
            // The notary is searched first after the "ante" tokens, and only if that leaves
            // Notario empty is it searched after the notary tokens. The inscription date is passed
            // in, so inscription data should already be filled before this call.
            if (poTitulo.Notario == "") CLComunes.ExtraeNotario(psSeccionTitularesResto, CLComunes.TokensComunes_Notario(), ref poTitulo.Notario, ref poTitulo.FechaEscritura, ref poTitulo.NumeroProtocolo, TokensSeccionTitulares_Delimitadores(), poTitulo.FechaInscripcion, psDNI); //--Extraemos datos del NOTARIO
        }

        public static void BuscaTitularesInscripcion(string psSeccionTitularesResto, NotaSimpleTitularTitulo poTitulo, Int32 lnTipoTitulares)
        {
            ////  2.- extraerinscripcion y fecha de Inscripcion
            if (poTitulo.NumeroInscripcion == "" && poTitulo.FechaInscripcion == "")//--Extraemos datos del inscripcion, SOLO sino esta ya informado (ej. format2 in scripcion antes de fecha escritura))
                CLComunes.ExtraeInscripcion(psSeccionTitularesResto, ref poTitulo.NumeroInscripcion, ref poTitulo.FechaInscripcion, false, TokensSeccionTitulares_Delimitadores(), lnTipoTitulares);

            ////  6.- extaer tomo libro  inscripcion
            if (poTitulo.Tomo == "" && poTitulo.Libro == "" && poTitulo.Folio == "") //--Extraemos datos del tomo/libro de inscripcion, SOLO sino esta ya informado (ej. format2 in scripcion antes de fecha escritura))
                CLComunes.ExtraeTomoLibroFolio(psSeccionTitularesResto, ref poTitulo.Tomo, ref poTitulo.Libro, ref poTitulo.Folio, TokensSeccionTitulares_Delimitadores());

            ////  7.- extaer titulo alta fecha baja
            if (poTitulo.Alta == "" && poTitulo.Baja == "") //--Extraemos datos del tomo/libro de inscripcion, SOLO sino esta ya informado (ej. format2 in scripcion antes de fecha escritura))
                CLComunes.ExtraeAltaBaja(psSeccionTitularesResto, ref poTitulo.Alta, ref poTitulo.Baja, TokensSeccionTitulares_Delimitadores());
        }


        /// <summary>
        /// ______________________________________________________________________
        /// (I) BuscaTitularesNombre
        /// 
        ///  DETECTA NOMBRE
        ///  
        /// </summary>
        /// <param name="psParrafo"></param>
        /// <param name="poParrafosTitulares"></param>
        /// <param name="pnIndice"></param>
        /// <param name="pnTipoTitulares"></param>
        /// <returns></returns>

        public static NotaSimpleTitular BuscaTitularesNombre(string psParrafo, List<string> poParrafosTitulares, string psSeccionTitulares, ref Int32 pnIndice, ref Int32 pnTipoTitulares, ref string psRestoParrafo)
        {
            //_________ INICIALIZACIONES

            NotaSimpleTitular poTitular = null;
            Int32 lnPosIndiceOriginal = pnIndice;
            Int32 lnPosDNI = 0;
            string lsAuxApellidos = "";
            psRestoParrafo = "";



            //
            // MAS SUCIO ANTES DE NADA, Eliminamos  algunas palabras sueltas 
            // 

            string lsParrafo1 = psParrafo.Trim();
            lsParrafo1 = LimpiaConyuge(lsParrafo1);


            //___ Si aun no hay tipo de titulares, miramos si la seccion tiene DNI
            if (pnTipoTitulares == 0)
            {
                // The holder type is only inferred when it is still unset. Once a type is fixed,
                // it steers every following paragraph of the section.
                if (BuscaSecuenciaConDNI(psSeccionTitulares, ref lnPosDNI)) pnTipoTitulares = Constantes.Configuracion.Default.CONST_TITULARES_TIPO2;
            }


            //___ PARRAFO VACIO-( o cuando saltamos parrafos ya usados) SALIMOS
            //
            if (lsParrafo1 != "")
            {
                //
                // ### SI MODO FORZADO MIRAMOS PRIMERO SI ES UN TITULAR SOLO POR DNI o FECHA INTERNA , NO POR COMIENZO PARRAFO (Caso: FORMAT Follha Dos ---- Casado con ...)
                //

                if (pnTipoTitulares == 0 || pnTipoTitulares == Constantes.Configuracion.Default.CONST_TITULARES_TIPO2 || pnTipoTitulares == Constantes.Configuracion.Default.CONST_TITULARES_TIPO3)
                {
                    // For unset, type 2 or type 3 sections, the CIF/registry sequence is tried
                    // first, then the DNI sequence, then the name sequence. The first match
                    // decides the format.
                    if (BuscaSecuenciaTitularCIFRegistro(lsParrafo1, ref lnPosDNI))
                    {
                        ////**__________ BUSCAMOS NOMBRE TIPO --ANDRES---FORMAT1  (TIPO 1)

                        //-- Recorremos los demas parrafos disponibles---
                        Int32 lnContP = 0;
                        string lsParrafo2 = "";
                        string lsNombreAnterior = "";
                        // Only paragraphs after the starting index are examined. lnContP counts
                        // every paragraph, while lnPosIndiceOriginal advances with each examined
                        // one, so it always holds the index of the paragraph being checked.
                        foreach (string lsElem in poParrafosTitulares)
                        {
                            //_____ cogemos el segundo (porque no puede empezar por el NOMBRE)
                            if (lnContP > lnPosIndiceOriginal)
                            {
                                //
                                //_____ Prepara el texto: (quitamos msWord, Eliminamos los DNIS y nombres iniciales si hay...) para mirar si es el nombre-
                                //
                                {
                                    //{ bsH5804-NS07613: 
                                    //{   * : el nombre del titular al principio entre ().


                                    //_________ Quita codigos WORD
                                    lsParrafo2 = CLRoutinesStr.LimpiaCodigosWord(lsElem, true);

                                    //{ bs8383_2H-NS03314: 
                                    //{   _ ( loquesea POR 1 MITAD DEL TODO y -- TANTO PORCIENTO USUFRUCTO
                                    lsParrafo2 = CAnalizadorCargasRoutines.LimpiaTexto(lsParrafo2);

                                    //_________ Quita los DNIS de las personas que estan en la cabecera del parrafo (así el segundo parrafo empieza por nombre)
                                    lsParrafo2 = CLRoutinesGeneral.LimpiaCIFNIF(lsParrafo2, TokensSeccionTitulares_DNIIniciales());


                                    //_________ Limpiamos los nombres IRRELEVANTES inciales de sociedades ANTES del ultimo TOKEN
                                    lsParrafo2 = CLRoutinesGeneral.LimpiaNombreSociedad(lsParrafo2, CONST.Tokens_InicialesSociedad(), false);
                                }



                                lnPosIndiceOriginal++;


                                //{ bs8103_2G-NS01103 (A tener en cuenta este parrafo para madrizd ))
                                //{  ES LA COLUMNA DE TITULARIDAD O EL PARRAFO DE LA FEHCA DE INSCRIPCION


                                //{ bs8103_4D-NS00776

                                Int32 lnPosDNI1 = 0;

                                //_______ Comprobamos que NO contiene DNI ó palabra informativa que no es --laCOLUMNA DE TITULARIDAD O SEGUNDO PARRAFO DE FECHA DE INSCRIPCION
                                if ((CLRoutinesGeneral.ContieneUnDNI(lsParrafo2) || CLRoutinesGeneral.ContieneUnTomoLibroFolio(lsParrafo2)) && !NotarioParrafoAnterior(poParrafosTitulares, pnIndice)) //___ NS00832
                                {
                                    //-- Compronamos que es un NOMBRE:  NO contiene de cortar.. " y DNI-D."...así detectamos nombre majusculas formato FORMAT
                                    bool lbEncuentraPosiblesDelimitadores = ContieneDelimitadoresDeSecuencia(lsParrafo2, ref lnPosDNI1);
                                    // When delimiters are present the name ends at them, and
                                    // pnIndice is not moved, so the same paragraph can be read
                                    // again for the remaining data.
                                    if (lbEncuentraPosiblesDelimitadores)
                                    {
                                        lsParrafo2 = lsParrafo2.Substring(0, lnPosDNI1).Trim();
                                    }

                                    //--Comprobamos DE NUEVO----comprobamos tamaños si no es mas demasiado grande 
                                    //  (IMPORTANTE: Mas petado con los tamaños-- NS09814)
                                    if (lsParrafo2 != "")
                                    {
                                        poTitular = new NotaSimpleTitular();
                                        BuscaTitularesNombreDeSecuenciaTitularCIFRegistro(lsParrafo2, lsNombreAnterior, poTitular, lbEncuentraPosiblesDelimitadores);
                                        // Without delimiters the whole paragraph was used for the
                                        // name, so the caller's index jumps to it to avoid reading
                                        // it twice.
                                        if (!lbEncuentraPosiblesDelimitadores) pnIndice = lnPosIndiceOriginal;
                                        pnTipoTitulares = Constantes.Configuracion.Default.CONST_TITULARES_TIPO1;

                                        //___ ROMPEMOS el BUCLE si  encuentra Nombre tipo1
                                        break;
                                    }
                                }

                                //______ SALVAMOS PARRAFOS inciales megainformativos para deducir "en su dia con" bsH0s947-NS07457
                                else if (CLRoutinesGeneral.PareceUnNombre(lsParrafo2, "", TokensSeccionTitulares_NombreProhibido(), CONST.Tokens_InicialesSociedad()) && !ContieneDelimitadoresDeSecuencia(lsParrafo2, ref lnPosDNI1)) lsNombreAnterior = lsParrafo2;


                            }

                            lnContP++;
                        }
                    }


                    //
                    //-- Seguimos.-- Prepara el texto: quitamos los DNIS de MEDIO- La parte de apellidos --De la cabecera que ya esta generada, y de los nombres DEL CONYUGE para luego decidir si es el titular --los titulares FORMAT
                    //____________________________________________________________________________________________

                    //--vemos si es otro parrafo de este titular (donde ahora viene su DNI........)
                    else if (pnTipoTitulares == Constantes.Configuracion.Default.CONST_TITULARES_TIPO2 || BuscaSecuenciaConDNI(lsParrafo1, ref lnPosDNI))
                    {
                        //-- HAY  DNI o NIE: Proseguimos con el analisis de NOMBRE  -format

                        ////**__________ BUSCAMOS NOMBRE TIPO FORMAT1 -- apellido, nombre, -- NIE

                        if (BuscaSecuenciaConDNI(lsParrafo1, ref lnPosDNI))
                        {
                            {
                                //___________ BUSCAMOS NOMBRE ANTES SI PARECE
                                poTitular = new NotaSimpleTitular();
                                //>>--Buscamos los nombres-------
                                BuscaTitularesNombreDeSecuenciaConDNI(lsParrafo1, poTitular, ref psRestoParrafo);
                                pnTipoTitulares = Constantes.Configuracion.Default.CONST_TITULARES_TIPO2;
                            }
                        }
                    }


                    ////**__________ BUSCAMOS NOMBRE TIPO-FORMAT-CASI       
                    else if (pnTipoTitulares == Constantes.Configuracion.Default.CONST_TITULARES_TIPO3 || BuscaSecuenciaNombre(lsParrafo1, ref lnPosDNI, true))
                    {
                        if (BuscaSecuenciaNombre(lsParrafo1, ref lnPosDNI, true))
                        {
                            //___________ BUSCAMOS NOMBRE ANTES SI PARECE
                            poTitular = new NotaSimpleTitular();

                            //>>--Buscamos los nombres-------
                            List<string> poParrafosAux = CLRoutinesGeneral.RestoElementos(poParrafosTitulares, pnIndice);
                            BuscaTitularesNombreDeSecuenciaNombre(lsParrafo1, poParrafosAux, ref pnIndice, poTitular, ref psRestoParrafo, ref lsAuxApellidos);
                            pnTipoTitulares = Constantes.Configuracion.Default.CONST_TITULARES_TIPO3;

                            //>>--FORMAT DE PORTUGAL ---no hay []
                            if (poTitular.NombreCompleto == "") BuscaTitularesNombreDeSecuenciaNombre(psSeccionTitulares, null, ref pnIndice, poTitular, ref psRestoParrafo, ref lsAuxApellidos);
                        }
                    }
                }



                //
                //  parrafos de titularidad con DNI(Formato1-Tipo1 )
                // parrafos de FechaInscripcion--con DNI si ERRORES)=Fehca inscripcion no tiene ni coma titularidad DNI, 
                //                         tiene algo de ultimo recurso que es menos fiable esta
                //--Nigun parecio bien, probamos suerte con un formato mas informal y guiadonos por DNI
                //
                else if (pnTipoTitulares == Constantes.Configuracion.Default.CONST_TITULARES_TIPO1)
                {
                    //
                    //--Nigun parecio bien, probamos suerte con un formato mas informal y guiadonos por DNI
                    //

                    //-- Cortamos el parrafo hasta el primer numero encontrado en el fragmento de texto
                    string lsTextoAux = "";


                    //{ /NS02561: cortamos al principio del texto el primer numero
                    if (!(CLRoutinesGeneral.ContieneUnDNI(lsParrafo1) || CLRoutinesGeneral.ContieneUnTomoLibroFolio(lsParrafo1))) lsParrafo1 = CLRoutinesStr.TextoHastaInicioDeNumero(lsParrafo1, ref lsTextoAux);


                    //--Volvemos a confirmar que hay un Nombre-----OJO., se pasan de prudencia aqui --memos  + NS00832
                    if ((CLRoutinesGeneral.ContieneUnDNI(lsParrafo1) || CLRoutinesGeneral.ContieneUnTomoLibroFolio(lsParrafo1) || CLRoutinesGeneral.PareceUnNombre(lsParrafo1, "", TokensSeccionTitulares_NombreProhibido(), CONST.Tokens_InicialesSociedad())) && !NotarioParrafoAnterior(poParrafosTitulares, pnIndice)) //___ NS00832
                    {
                        //
                        //-- Compronamos que es un NOMBRE:  NO contiene de cortar.. " y DNI-D."...así detectamos nombre majusculas formato FORMAT
                        //
                        Int32 lnPosDNI1 = 0;
                        bool lbEncuentraPosiblesDelimitadores = ContieneDelimitadoresDeSecuencia(lsParrafo1, ref lnPosDNI1);
                        if (lbEncuentraPosiblesDelimitadores)
                        {
                            lsParrafo1 = lsParrafo1.Substring(0, lnPosDNI1).Trim();
                        }
                        //
                        //-- Volvemos a la normalida--- guardamos el titular y salimos
                        //
                        if (lsParrafo1 != "")
                        {

                            //___________ BUSCAMOS NOMBRE ANTES SI PARECE
                            poTitular = new NotaSimpleTitular();
                            BuscaTitularesNombreDeSecuenciaTitularCIFRegistro(lsParrafo1, "", poTitular, lbEncuentraPosiblesDelimitadores);
                            if (!lbEncuentraPosiblesDelimitadores) pnIndice = lnPosIndiceOriginal;
                        }
                    }
                }




                //________________________ FINALIZACIONES MUY GENERICAS ________________
                if (poTitular != null && poTitular.NombreCompleto != "")
                {
                    //
                    //-- COMPROBAMOS SI EXISTE BASURA EN LA CABECERA DE LA SECCION  NOTASIMPLE-TESTAMENTO- BUSCAMOS           : Pueden darse casos en los que haya texto en la cabecera del las SECION DE NOTASIMPLE ---TESTAMENTO : "Don José Maria Lopez esta casado con Maria... en virtud de capitulaciones matrimoniales..")
                    //  y no es NOTASIMPLE so TESTAMENTO ...........................................
                    //

                    //--- Mismo parrafo o parrafo anterior SI LA CABECERA ES UN NOMBRE Y TERMINA EN "Don"  (Cohesion variable)
                    if (pnIndice - 1 >= 0)
                    {
                        // When the previous paragraph ends with a "Don"-style token followed by
                        // fewer than the minimum number of name words, those words are prepended.
                        // This rebuilds a name that was split across two paragraphs.
                        string lsElem = poParrafosTitulares[(pnIndice - 1)];
                        string lsTokenAux = "";

                        lnPosDNI = CLRoutinesGeneral.BuscaTokenEnCadenaLaUltima(lsElem, CLComunes.TokensComunes_Don(), ref lsTokenAux, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 0, 0);
                        if (lnPosDNI >= 0 && lsTokenAux != "")
                        {
                            lsElem = lsElem.Substring(lnPosDNI + lsTokenAux.Length).Trim();
                            //--- SI TIENE MENOS DE 2 PALABRAS nos llevamos el principio
                            if (CLRoutinesStr.NumeroDePalabras(lsElem, CONST.Tokens_Separadores_Palabras()) < Constantes.Configuracion.Default.CONST_MINIMO_PALABRAS_NOMBRE)
                            {
                                poTitular.NombreCompleto = lsElem + " " + poTitular.NombreCompleto;
                                poTitular.NombreCompleto = poTitular.NombreCompleto.Trim();
                            }
                        }
                    }

                }



                ////__________________ SI ENCONTRO TITULAR FORMATEAR TITULAR ___________________
                if (poTitular != null && poTitular.NombreCompleto != "")
                {
                    //>>_________________ GENERALES _________________



                    //>>---Eliminamos tokens
                    poTitular.NombreCompleto = CLRoutinesGeneral.LimpiaNombreSociedad(poTitular.NombreCompleto, CONST.Tokens_InicialesSociedad(), true);

                    string lsTokenAux = "";
                    Int32 lnPos = CLRoutinesGeneral.BuscaTokenEnCadena(poTitular.NombreCompleto, TokensSeccionTitulares_NombreHasta(), ref lsTokenAux, eDescartarConsecutivos.NoDescartarConsecutivos);
                    // The cut is repeated until no "name ends here" token remains, since cutting
                    // at one match can leave an earlier one in place.
                    while (lnPos >= 0 && lsTokenAux != "")
                    {
                        poTitular.NombreCompleto = poTitular.NombreCompleto.Substring(0, lnPos).Trim();
                        lnPos = CLRoutinesGeneral.BuscaTokenEnCadena(poTitular.NombreCompleto, TokensSeccionTitulares_NombreHasta(), ref lsTokenAux, eDescartarConsecutivos.NoDescartarConsecutivos);

                    }


                    lnPos = CLRoutinesGeneral.BuscaTokenEnCadena(poTitular.NombreCompleto, TokensSeccionTitulares_DNI(), ref lsTokenAux, eDescartarConsecutivos.NoDescartarConsecutivos);
                    while (lnPos >= 0 && lsTokenAux != "")
                    {
                        // Unlike the loop above, this cut does not trim, so later steps must
                        // remove trailing spaces.
                        poTitular.NombreCompleto = poTitular.NombreCompleto.Substring(0, lnPos);
                        lnPos = CLRoutinesGeneral.BuscaTokenEnCadena(poTitular.NombreCompleto, TokensSeccionTitulares_DNI(), ref lsTokenAux, eDescartarConsecutivos.NoDescartarConsecutivos);
                    }

                    poTitular.NombreCompleto = CLRoutinesStr.TextoDesdePrimerAlfanumerico(poTitular.NombreCompleto);


                    //>>---Corrientes -f Eliminamos ultima palabra que sale pegada------
                    poTitular.NombreCompleto = EliminaTextoSiguienteTokenNombre(poTitular.NombreCompleto);
                    poTitular.NombreCompleto = CLRoutinesGeneral.LimpiaNombre(poTitular.NombreCompleto, TokensSeccionTitulares_DNI());
                    poTitular.NombreCompleto = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(poTitular.NombreCompleto);
                    // Apellidos is set before DivideNombre, which receives it by reference and can
                    // replace it.
                    poTitular.Apellidos = lsAuxApellidos;  //--Lo recibimos externamente

                    //>>---Componemos nombre completo
                    CLRoutinesGeneral.DivideNombre(poTitular.NombreCompleto,
                                                            poTitular.DNI,
                                                            ref poTitular.Nombre,
                                                            ref poTitular.Apellidos,
                                                            ref poTitular.Apellido1,
                                                            ref poTitular.Apellido2,
                                                            CONST.Tokens_InicialesSociedad(),
                                                            CLComunes.TokensComunes_Don(),
                                                            false);




                    //>>_________________ COMPROBAMOS QUE PASAMOS POR TITULAR ___________________ 
                    if (!CLRoutinesGeneral.PareceUnNombre(poTitular.NombreCompleto, poTitular.DNI, TokensSeccionTitulares_NombreProhibido(), CONST.Tokens_InicialesSociedad())) poTitular = null;
                }
                else poTitular = null;
            }

            // psRestoParrafo is always trimmed before return, including when no holder was found.
            psRestoParrafo = psRestoParrafo.Trim();
            return poTitular;
        }







        /// <summary>
        /// ______________________________________________________________________
        /// _________(I) analizartitular
        ///  
        ///  Analiza  HOJA 2ª. que tiene un formato  que no es el normal parrafo --Heredero X tiene un 100%
        /// 
        /// </summary>
        /// <param name="psParrafos"></param>
        /// <param name="pnIndice"></param>
        /// <param name="pnTipoTitulares"></param>
        /// <param name="psNombreCompletoTitular2"></param>
        /// <param name="psDNITitular2"></param>
        /// <returns></returns>

        public static NotaSimpleTitular BuscaTitularesDirecto(NotaSimpleTitular[] poTitulares, string psParrafo, List<string> poParrafosTitulares, string psSeccionTitulares, ref Int32 pnIndice, ref Int32 pnTipoTitulares, ref string psRestoParrafo, ref string psNombreCompletoTitular2, ref string psDNITitular2)
        {

            NotaSimpleTitular poTitular = null;
            Int32 lnPosIndiceOriginal = pnIndice;
            Int32 lnPosDNI = 0;

            psRestoParrafo = "";



            //
            // MAS SUCIO ANTES DE NADA, Eliminamos  algunas palabras sueltas 
            // 

            string lsParrafo1 = psParrafo.Trim();


            //___ Evitamos los notarios que pueden estar en los titulres
            if (!NotarioParrafoAnterior(poParrafosTitulares, lnPosIndiceOriginal))
            {
                lsParrafo1 = LimpiaConyuge(lsParrafo1);


                //___ PARRAFO VACIO-( o cuando saltamos parrafos ya usados) SALIMOS
                //
                if (lsParrafo1 != "")
                {
                    //
                    // ### SI MODO FORZADO MIRAMOS PRIMERO SI ES UN TITULAR SOLO POR DNI o FECHA INTERNA , NO POR COMIENZO PARRAFO (Caso: FORMAT Follha Dos ---- Casado con ...)
                    //

                    if (pnTipoTitulares == Constantes.Configuracion.Default.CONST_TITULARES_TIPO4 || BuscaSecuenciaTitularidad(lsParrafo1, ref lnPosDNI))
                    {
                        //___________ BUSCAMOS NOMBRE ANTES SI PARECE
                        poTitular = new NotaSimpleTitular();

                        //>>--Buscamos los nombres-------
                        BuscaTitularesNombreDeTitularidad(lsParrafo1, poTitulares, poTitular, pnTipoTitulares == Constantes.Configuracion.Default.CONST_TITULARES_TIPO4, poParrafosTitulares, ref lnPosIndiceOriginal, ref psRestoParrafo, ref psNombreCompletoTitular2, ref psDNITitular2);

                        //___ Si encuentra nombe guarda indice
                        if (poTitular.NombreCompleto != "") pnIndice = lnPosIndiceOriginal;

                    }




                    //________________________ FINALIZACIONES MUY GENERICAS ________________
                    if (poTitular != null && poTitular.NombreCompleto != "")
                    {
                        // The type is fixed to 4 only after a name is found, so later paragraphs
                        // go straight down the titularity path.
                        pnTipoTitulares = Constantes.Configuracion.Default.CONST_TITULARES_TIPO4; //__ se habia olvidado . 

                        string lsTokenAux = "";
                        Int32 lnPos = CLRoutinesGeneral.BuscaTokenEnCadena(poTitular.NombreCompleto, TokensSeccionTitulares_NombreHasta(), ref lsTokenAux, eDescartarConsecutivos.NoDescartarConsecutivos);
                        while (lnPos >= 0 && lsTokenAux != "")
                        {
                            poTitular.NombreCompleto = poTitular.NombreCompleto.Substring(0, lnPos).Trim();
                            lnPos = CLRoutinesGeneral.BuscaTokenEnCadena(poTitular.NombreCompleto, TokensSeccionTitulares_NombreHasta(), ref lsTokenAux, eDescartarConsecutivos.NoDescartarConsecutivos);

                        }

                        lnPos = CLRoutinesGeneral.BuscaTokenEnCadena(poTitular.NombreCompleto, TokensSeccionTitulares_DNI(), ref lsTokenAux, eDescartarConsecutivos.NoDescartarConsecutivos);
                        while (lnPos >= 0 && lsTokenAux != "")
                        {
                            poTitular.NombreCompleto = poTitular.NombreCompleto.Substring(0, lnPos);
                            lnPos = CLRoutinesGeneral.BuscaTokenEnCadena(poTitular.NombreCompleto, TokensSeccionTitulares_DNI(), ref lsTokenAux, eDescartarConsecutivos.NoDescartarConsecutivos);
                        }

                        poTitular.NombreCompleto = CLRoutinesStr.TextoDesdePrimerAlfanumerico(poTitular.NombreCompleto);



                        //>>---Eliminamos token
                        poTitular.NombreCompleto = EliminaTextoSiguienteTokenNombre(poTitular.NombreCompleto);

                        //>>---Limpiamos nombre
                        poTitular.NombreCompleto = CLRoutinesGeneral.LimpiaNombre(poTitular.NombreCompleto, TokensSeccionTitulares_DNI());
                        poTitular.NombreCompleto = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(poTitular.NombreCompleto);

                        //>>---Componemos nombre completo
                        CLRoutinesGeneral.DivideNombre(poTitular.NombreCompleto,
                                                                poTitular.DNI,
                                                                ref poTitular.Nombre,
                                                                ref poTitular.Apellidos,
                                                                ref poTitular.Apellido1,
                                                                ref poTitular.Apellido2,
                                                                CONST.Tokens_InicialesSociedad(),
                                                                CLComunes.TokensComunes_Don(),
                                                                false);





                        //>>_________________ COMPROBAMOS QUE PASAMOS POR TITULAR ___________________
                        if (!CLRoutinesGeneral.PareceUnNombre(poTitular.NombreCompleto, poTitular.DNI, TokensSeccionTitulares_NombreProhibido(), CONST.Tokens_InicialesSociedad())) poTitular = null;

                    }
                    else poTitular = null;



                }

            }




            //___ quitamos espacios de los extremos
            psRestoParrafo = psRestoParrafo.Trim();
            // The second-holder outputs are trimmed unconditionally, so callers must pass non-null
            // strings even when no second holder exists.
            psNombreCompletoTitular2 = psNombreCompletoTitular2.Trim();
            psDNITitular2 = psDNITitular2.Trim();
            return poTitular;

        }





        #endregion












    }


}
