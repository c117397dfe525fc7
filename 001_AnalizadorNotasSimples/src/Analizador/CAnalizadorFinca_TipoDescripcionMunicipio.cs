using System;
using System.Collections.Generic;

using AnalizadorNotasSimples.Routines;
using AnalizadorNotasSimples.Constantes;

namespace AnalizadorNotasSimples.Analizador
{
    /// <summary>
    /// Summary description for CAnalizadorFinca
    /// </summary>
    internal partial class CAnalizadorFinca
    {
        /// <summary>
        /// Determina la posición de la parte de los linderos de la finca
        /// </summary>
        /// <param name="psTexto">texto del que se extraen las coordenadas</param>
        /// <param name="pnPosicionLinderosInicio">posición del textocoordenada encontrado, individualmente</param>
        /// <param name="pnPosicionLinderosFin">posición del texto en el que acaban los linderos hasado en el texto encontrado individualmente</param>
        /// <returns>posición del texto en el que comienza la zona de los linderos</returns>
        /// <remarks>Aunque mucha gente habla de linderos, las notas simples, en realidad delimitan su extensión
        /// utilizando coordenadas, por lo que si puede determinarse la zona que ocupan, se ahorran trabajo
        /// algoritmos posteriores que intentan extraer coordenadas pero sin limitación de texto</remarks>
        public static void PosicionLinderos(string psTexto, ref int pnPosicionLinderosInicio,
                                        ref int pnPosicionLinderosFin)
        {
            // The start and end positions are always reset here. The end is searched only after a
            // start greater than zero, so a start of zero or below leaves the end at zero.
            pnPosicionLinderosInicio = PosicionLinderos(psTexto);
            pnPosicionLinderosFin = 0;
            // The end search begins at the start position, so the end it finds always lies after
            // the heading that opened the boundaries section.
            if (pnPosicionLinderosInicio > 0)
                pnPosicionLinderosFin = PosicionLinderosFin(psTexto, pnPosicionLinderosInicio);
        }
        /// <summary>
        /// Determina la posición de la parte de los linderos de la finca
        /// </summary>
        /// <param name="psTexto">texto del que se extraen las coordenadas</param>
        /// <returns>posición del texto en el que comienza la zona de los linderos</returns>
        /// <remarks>Aunque mucha gente habla de linderos, las notas simples, en realidad delimitan su extensión
        /// utilizando coordenadas, por lo que si puede determinarse la zona que ocupan, se ahorran trabajo
        /// algoritmos posteriores que intentan extraer coordenadas pero sin limitación de texto</remarks>
        public static int PosicionLinderos(string psTexto)
        {
            // This overload is for callers that need only the position, so the text that was found
            // is discarded.
            string lsColindante = "";
            return (PosicionLinderos(psTexto, ref lsColindante));
        }
        /// <summary>
        /// Determina la posición de la parte de los linderos de la finca
        /// </summary>
        /// <param name="psTexto">texto del que se extraen las coordenadas</param>
        /// <param name="psTextoEncontrado">texto hasta la última coordenada</param>
        /// <returns>posición del texto en el que comienza la zona de los linderos</returns>
        /// <remarks>Aunque mucha gente habla de linderos, las notas simples, en realidad delimitan su extensión
        /// utilizando coordenadas, por lo que si puede determinarse la zona que ocupan, se ahorran trabajo
        /// algoritmos posteriores que intentan extraer coordenadas pero sin limitación de texto</remarks>
        public static int PosicionLinderos(string psTexto, ref string psTextoEncontrado)
        {
            // This is the position returned when the search does not assign one.
            int nPosicion = 0;

            // The out text is cleared first, so a failed search never leaves a caller's earlier
            // value in place.
            psTextoEncontrado = "";

            //Buscar inicio de la zona de linderos
            nPosicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(psTexto, TokensSeccionFinca_Linderos(),
                                                                ref psTextoEncontrado,
                                                                eDescartarConsecutivos.NoDescartarConsecutivos,
                                                                0);
            //eliminar posibles espacios a los lados
            psTextoEncontrado = psTextoEncontrado.Trim();

            //devolver posición del texto encontrado
            return(nPosicion);
        }
        /// <summary>
        /// Determina la posición de la parte de los linderos de la finca
        /// </summary>
        /// <param name="psTexto">texto del que se extraen las coordenadas</param>
        /// <param name="pnPosicionLinderosInicio">posición del textocoordenada encontrado, individualmente</param>
        /// <returns>posición del texto en el que acaban los linderos hasado en el texto encontrado individualmente</returns>
        /// <remarks>Aunque mucha gente habla de linderos, las notas simples, en realidad delimitan su extensión
        /// utilizando coordenadas, por lo que si puede determinarse la zona que ocupan, se ahorran trabajo
        /// algoritmos posteriores que intentan extraer coordenadas pero sin limitación de texto</remarks>
        public static int PosicionLinderosFin(string psTexto, int pnPosicionLinderosInicio)
        {
            // This overload is for callers that need only the position, so the text that was found
            // is discarded.
            string lsColindante = "";
            return (PosicionLinderosFin(psTexto, pnPosicionLinderosInicio, ref lsColindante));
        }
        /// <summary>
        /// Determina la posición de la parte de los linderos de la finca
        /// </summary>
        /// <param name="psTexto">texto del que se extraen las coordenadas</param>
        /// <param name="pnPosicionLinderosInicio">posición del textocoordenada encontrado, individualmente</param>
        /// <param name="psTextoEncontrado">texto hasta la última coordenada</param>
        /// <returns>posición del texto en el que acaban los linderos hasado en el texto encontrado individualmente</returns>
        /// <remarks>Aunque mucha gente habla de linderos, las notas simples, en realidad delimitan su extensión
        /// utilizando coordenadas, por lo que si puede determinarse la zona que ocupan, se ahorran trabajo
        /// algoritmos posteriores que intentan extraer coordenadas pero sin limitación de texto</remarks>
        public static int PosicionLinderosFin(string psTexto, int pnPosicionLinderosInicio, ref string psTextoEncontrado)
        {
            // This is the position returned when the search does not assign one.
            int nPosicion = 0;

            // The out text is cleared first, so a failed search never leaves a caller's earlier
            // value in place.
            psTextoEncontrado = "";

            //Tokens de otros textos
            List<string> lTokensAsignarFinLinderos = TokensSeccionFincaDireccion_Provincia();
            // The end of the boundaries section is taken as the first heading of any later block:
            // province, municipality, surfaces, age, VPO, annexes, quota or common areas. A new
            // kind of heading that can follow the boundaries must be added to this union, or the
            // section will run on past it.
            lTokensAsignarFinLinderos = CLRoutinesStr.UneListas(lTokensAsignarFinLinderos,
                                                            TokensSeccionFincaDireccion_MunicipioDelRegistro());
            lTokensAsignarFinLinderos = CLRoutinesStr.UneListas(lTokensAsignarFinLinderos,
                                                            TokensSeccionFincaDireccion_Municipio());
            lTokensAsignarFinLinderos = CLRoutinesStr.UneListas(lTokensAsignarFinLinderos,
                                                            TokensSeccionFincaDireccion_Municipio2());
            lTokensAsignarFinLinderos = CLRoutinesStr.UneListas(lTokensAsignarFinLinderos,
                                                            TokensSeccionFinca_SuperficieConstruida());
            lTokensAsignarFinLinderos = CLRoutinesStr.UneListas(lTokensAsignarFinLinderos,
                                                            TokensSeccionFinca_SuperficieConstruidaAntes());
            // The extended surface tokens are included as well, so a bare surface unit can also
            // close the boundaries section.
            lTokensAsignarFinLinderos = CLRoutinesStr.UneListas(lTokensAsignarFinLinderos,
                                                            CONST.Tokens_PermitidosEnSuperficiesExtendido(false));
            lTokensAsignarFinLinderos = CLRoutinesStr.UneListas(lTokensAsignarFinLinderos,
                                                            TokensSeccionFinca_SuperficieUtil());
            lTokensAsignarFinLinderos = CLRoutinesStr.UneListas(lTokensAsignarFinLinderos,
                                                            TokensSeccionFinca_SuperficieUtilAntes());
            lTokensAsignarFinLinderos = CLRoutinesStr.UneListas(lTokensAsignarFinLinderos,
                                                            TokensSeccionFinca_Antiguedad());
            lTokensAsignarFinLinderos = CLRoutinesStr.UneListas(lTokensAsignarFinLinderos,
                                                            TokensSeccionFinca_VPO());
            lTokensAsignarFinLinderos = CLRoutinesStr.UneListas(lTokensAsignarFinLinderos,
                                                            TokensSeccionFinca_VPOFecha());
            lTokensAsignarFinLinderos = CLRoutinesStr.UneListas(lTokensAsignarFinLinderos,
                                                            TokensSeccionFinca_TieneAnejos());
            lTokensAsignarFinLinderos = CLRoutinesStr.UneListas(lTokensAsignarFinLinderos,
                                                            TokensSeccionFinca_Anejos());
            lTokensAsignarFinLinderos = CLRoutinesStr.UneListas(lTokensAsignarFinLinderos,
                                                            TokensSeccionFinca_Couta());
            lTokensAsignarFinLinderos = CLRoutinesStr.UneListas(lTokensAsignarFinLinderos,
                                                            TokensSeccionFinca_SuperficieZonasComunes());

            //Buscar posición del inicio de los otros textos
            nPosicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(psTexto, lTokensAsignarFinLinderos,
                                                                ref psTextoEncontrado,
                                                                eDescartarConsecutivos.NoDescartarConsecutivos,
                                                                pnPosicionLinderosInicio);
            //eliminar posibles espacios a los lados
            psTextoEncontrado = psTextoEncontrado.Trim();

            //devolver posición del texto encontrado
            return (nPosicion);
        }
        /// <summary>
        /// Busca el tipo de finca
        /// </summary>
        /// <param name="psSeccionFinca">Texto de la sección de la finca</param>
        /// <param name="poFinca">Objeto de la Finca</param>
        public static void BuscaFincaTipoFinca(string psSeccionFinca, NotaSimpleFinca poFinca)
        {
            // A failed search leaves this empty, and the empty value makes the condition below
            // false.
            string lsEncontrado = "";

            // The whole section text is searched, so the first type label found anywhere decides
            // the type.
            int nPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(psSeccionFinca, TokensSeccionFinca_TipoFinca(),
                                                            ref lsEncontrado,
                                                        eDescartarConsecutivos.NoDescartarConsecutivos);
            // When no type token is found, TipoFinca and DescripcionFinca keep whatever values
            // they already had.
            if (nPosicion >= 0 && lsEncontrado != "")
            {
                //Determinar tipo: urbano/rustica
                if (lsEncontrado.IndexOf(Literales.Default.CONST_ETIQUETA_RUSTICA) >= 0)
                {
                    // Rural is the only case that also sets the description, using the label
                    // itself. BuscaFincaDescripcion then skips its own search, because it runs
                    // only while the description is empty.
                    poFinca.TipoFinca = Literales.Default.CONST_TIPO_FINCA_RUSTICA;
                    poFinca.DescripcionFinca = Literales.Default.CONST_ETIQUETA_RUSTICA;
                }
                else
                {
                    //NOTA: se está presuponiendo que si no se ha detectado Rústica es porque es Urbana. Si no fuera así
                    // habría que detectar y en función de esto asignar valores.
                    poFinca.TipoFinca = Literales.Default.CONST_TIPO_FINCA_URBANA;
                }
            }
        }
        /// <summary>
        /// Busca el tipo de finca, dentro de la descripción de la finca
        /// </summary>
        /// <param name="psSeccionFinca">Texto de la sección de la finca</param>
        /// <param name="poFinca">Objeto de la Finca</param>
        /// <remarks>
        /// Nota: no puede buscarse directamente en eta línea, porque le podría pasar como:
        /// URBANA, Vivienda denominada CALLE ..., en dos plantas...
        /// Lo detecta URBANA pero lo describe bien
        /// </remarks>
        public static void BuscaFincaDescripcion(string psSeccionFinca, NotaSimpleFinca poFinca)
        {
            // Nothing here runs if a description is already set, for example the rural label
            // written by BuscaFincaTipoFinca. That call therefore has to come first for its label
            // to take priority.
            if (poFinca.DescripcionFinca == "")
            {
                // This is shared by the main search and by the fallback search below.
                string lsEncontrado = "";

                //Obtener tipo: urbano/rustica, de la descripción libre
                int nPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(psSeccionFinca, TokensSeccionFinca_Descripcion(),
                                                                ref lsEncontrado,
                                                            eDescartarConsecutivos.NoDescartarConsecutivos);
                // Only the text after the description token is used, and it has to be non-empty
                // after trimming.
                if (nPosicion >= 0 && lsEncontrado != "")
                {
                    // The text is cut just past the token, so the token itself never becomes part
                    // of the description.
                    string lsTextoInicio = psSeccionFinca.Substring(nPosicion + lsEncontrado.Length).Trim();
                    // The value is stripped down step by step: first any leading urban or rural
                    // label, then symbols at the edges, then everything from the first comma,
                    // period, semicolon or line break onward.
                    if (lsTextoInicio != "")
                    {
                        //Eliminar la etiqueta que pueda haber en el comienzo
                        if ((lsTextoInicio.IndexOf(Literales.Default.CONST_ETIQUETA_URBANA) == 0) ||
                            (lsTextoInicio.IndexOf(Literales.Default.CONST_ETIQUETA_RUSTICA) == 0))
                            lsTextoInicio = lsTextoInicio.Replace(Literales.Default.CONST_ETIQUETA_URBANA, "").Replace(Literales.Default.CONST_ETIQUETA_RUSTICA, "").Trim();

                        //quitamos los caracteres no alfaNum del principio y al final
                        lsTextoInicio = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTextoInicio);
                        //Ahora nos quedamos con lo que haya hasta el primer carácter que no sea alfanumérico
                        lsTextoInicio = CLRoutinesStr.TextoHastaDelimitador(lsTextoInicio, new char[] { ',', '.', ';', '\t', '\v', '\n', '\r' });
                        // Anything of three characters or fewer is rejected as noise. For example,
                        // "PAR" is dropped and "CASA" is kept.
                        if (lsTextoInicio.Length > 3)
                            poFinca.DescripcionFinca = lsTextoInicio;
                    }
                }
                // This fallback runs when the first search found nothing or produced text that was
                // too short. It stores the matched token itself as the description.
                if (poFinca.DescripcionFinca == "")
                {
                    // lsEncontrado is reused here, so it holds whatever the search sets or keeps.
                    nPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(psSeccionFinca, TokensSeccionFinca_DescripcionAdicional(),
                                                                ref lsEncontrado,
                                                            eDescartarConsecutivos.NoDescartarConsecutivos);
                    // Only the matched token is stored, with no text taken from after it.
                    if (nPosicion >= 0 && lsEncontrado != "")
                        poFinca.DescripcionFinca = lsEncontrado;
                }
                // The cleanup runs even when the description is still empty, so the final value
                // always passes through these routines.
                poFinca.DescripcionFinca = CLRoutinesGeneral.EliminaMatados(EliminaTextoSiguienteToken(poFinca.DescripcionFinca));
            }
        }
        /// <summary>
        /// Devuelve una dirección compuesta, a partir de los elementos existentes
        /// </summary>
        /// <param name="poFinca">Datos de la finca</param>
        /// <returns>Dirección compuesta</returns>
        public static string DireccionCompleta(NotaSimpleFinca poFinca)
        {
            // The parts are joined in a fixed order: via type, via name, number, km, block,
            // staircase, floor, door, site, polygon and plot. Empty parts are skipped. For
            // example, "CALLE", "MAYOR", "5" and a floor of "2" give "CALLE MAYOR, Nº: 5, Planta:
            // 2".
            string lsDireccionCompleta = "";

            // Every part is compared with "", so a null part would not count as missing.
            if (poFinca.Direccion.TipoVia != "")
                lsDireccionCompleta = poFinca.Direccion.TipoVia;
            if (poFinca.Direccion.Via != "")
                lsDireccionCompleta = (lsDireccionCompleta + " " + poFinca.Direccion.Via).Trim();
            // The comma separator is added only when something came before it. Without that check,
            // an address with only a plot would start with ", ".
            if (poFinca.Direccion.Numero != "")
            {
                if (lsDireccionCompleta != "")
                    lsDireccionCompleta = (lsDireccionCompleta + ", Nº: " + poFinca.Direccion.Numero).Trim();
                else
                    lsDireccionCompleta = ("Nº: " + poFinca.Direccion.Numero).Trim();
            }
            if (poFinca.Direccion.Kilometro != "")
            {
                if (lsDireccionCompleta != "")
                    lsDireccionCompleta = (lsDireccionCompleta + ", Km: " + poFinca.Direccion.Kilometro).Trim();
                else
                    lsDireccionCompleta = ("km: " + poFinca.Direccion.Kilometro).Trim();
            }
            if (poFinca.Direccion.Bloque != "")
            {
                if (lsDireccionCompleta != "")
                    lsDireccionCompleta = (lsDireccionCompleta + ", Bloque: " + poFinca.Direccion.Bloque).Trim();
                else
                    lsDireccionCompleta = ("Bloque: " + poFinca.Direccion.Bloque).Trim();
            }
            if (poFinca.Direccion.Escalera != "")
            {
                if (lsDireccionCompleta != "")
                    lsDireccionCompleta = (lsDireccionCompleta + ", Escalera: " + poFinca.Direccion.Escalera).Trim();
                else
                    lsDireccionCompleta = ("Escalera: " + poFinca.Direccion.Escalera).Trim();
            }
            if (poFinca.Direccion.Planta != "")
            {
                if (lsDireccionCompleta != "")
                    lsDireccionCompleta = (lsDireccionCompleta + ", Planta: " + poFinca.Direccion.Planta).Trim();
                else
                    lsDireccionCompleta = ("Planta: " + poFinca.Direccion.Planta).Trim();
            }
            if (poFinca.Direccion.Puerta != "")
            {
                if (lsDireccionCompleta != "")
                    lsDireccionCompleta = (lsDireccionCompleta + ", Puerta: " + poFinca.Direccion.Puerta).Trim();
                else
                    lsDireccionCompleta = ("Puerta: " + poFinca.Direccion.Puerta).Trim();
            }
            if (poFinca.Direccion.Paraje != "")
            {
                if (lsDireccionCompleta != "")
                    lsDireccionCompleta = (lsDireccionCompleta + ", Paraje: " + poFinca.Direccion.Paraje).Trim();
                else
                    lsDireccionCompleta = ("Paraje: " + poFinca.Direccion.Paraje).Trim();
            }
            if (poFinca.Direccion.Poligono != "")
            {
                if (lsDireccionCompleta != "")
                    lsDireccionCompleta = (lsDireccionCompleta + ", Polígono: " + poFinca.Direccion.Poligono).Trim();
                else
                    lsDireccionCompleta = ("Polígono: " + poFinca.Direccion.Poligono).Trim();
            }
            if (poFinca.Direccion.Parcela != "")
            {
                if (lsDireccionCompleta != "")
                    lsDireccionCompleta = (lsDireccionCompleta + ", Parcela: " + poFinca.Direccion.Parcela).Trim();
                else
                    lsDireccionCompleta = ("Parcela: " + poFinca.Direccion.Parcela).Trim();
            }

            // If every part is empty, the result is an empty string.
            return lsDireccionCompleta.Trim() ;
        }
        /// <summary>
        /// Busca la provincia de la finca
        /// </summary>
        /// <param name="psSeccionFinca">Texto de la sección de la finca</param>
        /// <param name="poFinca">Objeto de la Finca</param>
        /// <remarks> NO puede buscarse con las rutinas generales ya que provoca un hueco no determinable
        /// posterioremente en caso de querer saber donde está la provincia</remarks>
        public static void BuscaFincaDireccionProvincia(string psSeccionFinca, NotaSimpleFinca poFinca)
        {
            // A failed search leaves this empty, and the empty value makes the condition below
            // false.
            string lsEncontrado = "";
            // The trimmed text is both searched and cut, so the position and the substring refer
            // to the same string.
            string lsTextoPosterior = psSeccionFinca.Trim();

            int nPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoPosterior, TokensSeccionFincaDireccion_Provincia(),
                                                            ref lsEncontrado,
                                                        eDescartarConsecutivos.NoDescartarConsecutivos);
            // If no province token is found, the province keeps its previous value, and that value
            // still goes through the cleanup below.
            if (nPosicion >= 0 && lsEncontrado != "")
            {
                // The province is taken as the text right after the token, up to the first
                // non-alphanumeric delimiter.
                string lsTextoSiguiente = lsTextoPosterior.Substring(nPosicion + lsEncontrado.Length).Trim();
                //quitamos los caracteres no alfaNum del principio y al final
                lsTextoSiguiente = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTextoSiguiente);
                if (lsTextoSiguiente != "")
                {
                    //Ahora nos quedamos con lo que haya hasta el primer carácter que no sea alfanumérico
                    lsTextoSiguiente = CLRoutinesStr.TextoHastaDelimitador(lsTextoSiguiente);
                    poFinca.Direccion.Provincia = lsTextoSiguiente.Trim();
                }
            }

            // This cleanup always runs, even when this call assigned nothing.
            poFinca.Direccion.Provincia = CLRoutinesGeneral.EliminaMatados(EliminaTextoSiguienteToken(poFinca.Direccion.Provincia));
        }
        /// <summary>
        /// Busca la provincia de la finca
        /// </summary>
        /// <param name="psSeccionFinca">Texto de la sección de la finca</param>
        /// <param name="psSeccionDatosRegistrales">Texto de la sección de datos regustrales</param>
        /// <param name="poFinca">Objeto de la Finca</param>
        /// <param name="psSeccion">Secciónencontrada fuera del campo normal, que a veces puede ser e municipio</param>
        /// <param name="psPlazaRegistro">Plaza del registro de la propiedad que debe coincidir con el municipio</param>
        /// <param name="pbLimiteLinderos">Si Limitar por linderos o no</param>
        public static void BuscaFincaDireccionMunicipio(string psSeccionFinca, string psSeccionDatosRegistrales,
                                                        NotaSimpleFinca poFinca,
                                                        string psSeccion, string psPlazaRegistro, bool pbLimiteLinderos = true)
        {
            //SecciónSección
            if (psSeccion != "")
            {
                // A section value becomes the municipality only when all three checks pass: it
                // does not look like a number, it reaches the configured minimum length, and it is
                // not a number written in words. The last check uses an empty result from
                // ConvertirNumeroACifra as the sign that no number was found.
                if (!CLRoutinesStr.PareceUnNumero(psSeccion, false))
                {
                    if (psSeccion.Length >= Constantes.Configuracion.Default.CONST_FINCAS_MUNICIPIO_LONGITUD_MINIMA) //evitar cuando no se llega a detectar algo
                    {
                        string lsNumero = CLConversor.ConvertirNumeroACifra(psSeccion, false);
                        if (lsNumero == "")
                            poFinca.Direccion.Municipio = psSeccion;
                    }
                }
            }
            // Each search below runs only while the municipality is still empty, so the first
            // strategy that succeeds wins. Changing the order of these blocks changes the results.
            if (poFinca.Direccion.Municipio == "")
            {
                string lsEncontrado = "";
                string lsTextoPosterior = psSeccionFinca.Trim();

                // 15/09/2017: inicialización de posiciones para eliminar linderos antes
                int nPosicionLinderosInicio = 0;
                // Both limits stay at zero when pbLimiteLinderos is false or no boundaries start
                // is found. In that case the searches get zero as their limits.
                int nPosicionLinderosFin = 0;
                // The boundaries section is kept out of the municipality searches, because the
                // names of neighbouring properties there can look like a municipality.
                if (pbLimiteLinderos)
                {
                    nPosicionLinderosInicio = PosicionLinderos(lsTextoPosterior);
                    if (nPosicionLinderosInicio > 0)
                        nPosicionLinderosFin = PosicionLinderosFin(lsTextoPosterior, nPosicionLinderosInicio);
                }

                // This searches the untrimmed section, and the substring below is also taken from
                // it, so the position and the cut stay aligned.
                int nPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(psSeccionFinca, Literales.Default.CONST_FINCA_DE,
                                                                ref lsEncontrado,
                                                            eDescartarConsecutivos.DescartarConsecutivos, 
                                                                0, nPosicionLinderosInicio, nPosicionLinderosFin);
                if (nPosicion >= 0 && lsEncontrado != "")
                {
                    // The candidate is the text after the "FINCA DE" token.
                    string lsTextoSiguiente = psSeccionFinca.Substring(nPosicion + lsEncontrado.Length).Trim();
                    if (lsTextoSiguiente != "")
                    {
                        //a veces viene así: FINCA DE GUIA (PALMA) 
                        string lsPalabra = CLRoutinesStr.PrimeraPalabra(lsTextoSiguiente);

                        // A candidate whose first word is on the forbidden list is dropped
                        // completely. It is not shortened.
                        if (TokensSeccionFincaDireccion_MunicipioProhibidos().IndexOf(lsPalabra) == -1)
                        {
                            string lsEncontrado2 = "";
                            // Everything from the first section token onward is removed from the
                            // candidate.
                            int nPos2 = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoSiguiente, CONST.Tokens_Seccion(),
                                                                            ref lsEncontrado2,
                                                                        eDescartarConsecutivos.NoDescartarConsecutivos);
                            if (nPos2 >= 0 && lsEncontrado2 != "")
                                lsTextoSiguiente = lsTextoSiguiente.Substring(0, nPos2);

                            //cortamos el texto porque a veces viene así: FINCA DE SON CAÑAS ((NUMERO VEINTE,URBANA
                            //y tampoco queremos que ese número se separe en el cod. postal si no es detectado antes
                            //Nota: Cambio de "(", a un buscar por la cadena más genérica de "NÚMERO" por el motivo descrito antes
                            if (lsTextoSiguiente.IndexOf(Literales.Default.CONST_NUMERO3) > 0)
                                lsTextoSiguiente = lsTextoSiguiente.Substring(0, lsTextoSiguiente.IndexOf(Literales.Default.CONST_NUMERO3));
                            // Each number literal is cut in turn, so the earliest one of the three
                            // ends up being the cut point.
                            if (lsTextoSiguiente.IndexOf(Literales.Default.CONST_NUMERO4) > 0)
                                lsTextoSiguiente = lsTextoSiguiente.Substring(0, lsTextoSiguiente.IndexOf(Literales.Default.CONST_NUMERO4));
                            if (lsTextoSiguiente.IndexOf(Literales.Default.CONST_NUMERO5) > 0)
                                lsTextoSiguiente = lsTextoSiguiente.Substring(0, lsTextoSiguiente.IndexOf(Literales.Default.CONST_NUMERO5));

                            //quitamos los caracteres no alfaNum del principio y al final
                            lsTextoSiguiente = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTextoSiguiente);
                            //Ahora nos quedamos con lo que haya hasta el primer carácter que no sea alfanumérico
                            lsTextoSiguiente = CLRoutinesStr.TextoHastaDelimitador(lsTextoSiguiente);
                            //Ahora nos quedamos sólo con lo que haya hasta el primer separador
                            //como puede ser que separador sea también "," que es parte de municipio, quitamos esto del principio y final
                            lsTextoSiguiente = CLRoutinesStr.TextoHastaFinDeCadenas(lsTextoSiguiente);
                            // This can assign an empty string, which lets the later fallbacks
                            // still run.
                            poFinca.Direccion.Municipio = lsTextoSiguiente;
                        }
                    }
                }

                //Si no existe lo anterior puede aparecer como "FINCA ARAHAL:, Calle N...";
                if (poFinca.Direccion.Municipio == "")
                {
                    // This second form, "<name> FINCA:", is tried only after "FINCA DE" produced
                    // nothing.
                    nPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(psSeccionFinca, Literales.Default.CONST_FINCA_DOS_PUNTOS,
                                                                    ref lsEncontrado,
                                                                eDescartarConsecutivos.DescartarConsecutivos, 
                                                                    0, nPosicionLinderosInicio, nPosicionLinderosFin);
                    if (nPosicion >= 0 && lsEncontrado != "")
                    {
                        // The text before the token is used only to check the word in front of it.
                        // It is never stored.
                        string lsTextoAnterior = psSeccionFinca.Substring(0 , nPosicion);
                        // Irrelevant words at the end are removed first, so the word checked is
                        // the last meaningful one.
                        lsTextoAnterior = CLRoutinesStr.QuitaPalabrasIrrelevantes(lsTextoAnterior, true, true, ePosicion.Fin, null);
                        lsTextoAnterior = CLRoutinesStr.UltimaPalabra(lsTextoAnterior);

                        // If the word before "FINCA:" is one of the known delimiters, this form is
                        // rejected.
                        if (TokensSeccionFincaDireccion_MunicipioDelimitadorFinca().IndexOf(lsTextoAnterior) == -1)
                        {
                            string lsTextoSiguiente = psSeccionFinca.Substring(nPosicion + lsEncontrado.Length).Trim();
                            //quitamos los caracteres no alfaNum del principio y al final
                            lsTextoSiguiente = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTextoSiguiente);
                            //Ahora nos quedamos con lo que haya hasta el primer carácter que no sea alfanumérico
                            lsTextoSiguiente = CLRoutinesStr.TextoHastaDelimitador(lsTextoSiguiente);
                            //puede que sea del... así: DOLORES TELDE (GRAN CANARIA)
                            nPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoSiguiente, Literales.Default.CONST_DE,
                                                                            ref lsEncontrado,
                                                                        eDescartarConsecutivos.NoDescartarConsecutivos);
                            // The municipality is searched after a "DE" inside the text that
                            // follows. Without a "DE", this form assigns nothing.
                            if (nPosicion >= 0 && lsEncontrado != "")
                            {
                                lsTextoSiguiente = lsTextoSiguiente.Substring(nPosicion + lsEncontrado.Length).Trim();
                                if (lsTextoSiguiente != "")
                                {
                                    //a veces viene así: FINCA DE GUIA (PALMA) 
                                    string lsPalabra = CLRoutinesStr.PrimeraPalabra(lsTextoSiguiente);

                                    if (TokensSeccionFincaDireccion_MunicipioProhibidos().IndexOf(lsPalabra) == -1)
                                    {
                                        string lsEncontrado2 = "";
                                        int nPos2 = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoSiguiente, CONST.Tokens_Seccion(),
                                                                                        ref lsEncontrado2,
                                                                                    eDescartarConsecutivos.NoDescartarConsecutivos);
                                        // The same section and number cuts as in the first form
                                        // are applied, with the same > 0 rule.
                                        if (nPos2 >= 0 && lsEncontrado2 != "")
                                            lsTextoSiguiente = lsTextoSiguiente.Substring(0, nPos2);
                                        //cortamos el texto porque a veces viene así: SON CAÑAS ((NUMERO VEINTE,URBANA, ...
                                        if (lsTextoSiguiente.IndexOf(Literales.Default.CONST_NUMERO3) > 0)
                                            lsTextoSiguiente = lsTextoSiguiente.Substring(0, lsTextoSiguiente.IndexOf(Literales.Default.CONST_NUMERO3));
                                        if (lsTextoSiguiente.IndexOf(Literales.Default.CONST_NUMERO4) > 0)
                                            lsTextoSiguiente = lsTextoSiguiente.Substring(0, lsTextoSiguiente.IndexOf(Literales.Default.CONST_NUMERO4));
                                        if (lsTextoSiguiente.IndexOf(Literales.Default.CONST_NUMERO5) > 0)
                                            lsTextoSiguiente = lsTextoSiguiente.Substring(0, lsTextoSiguiente.IndexOf(Literales.Default.CONST_NUMERO5));

                                        //quitamos los caracteres no alfaNum del principio y al final
                                        lsTextoSiguiente = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTextoSiguiente);
                                        //Ahora nos quedamos con lo que haya hasta el primer carácter que no sea alfanumérico
                                        lsTextoSiguiente = CLRoutinesStr.TextoHastaDelimitador(lsTextoSiguiente);
                                        //Ahora nos quedamos sólo con lo que haya hasta el primer separador
                                        //como puede ser que separador sea también "," que es parte de municipio, quitamos esto del principio y final
                                        lsTextoSiguiente = CLRoutinesStr.TextoHastaFinDeCadenas(lsTextoSiguiente);
                                        poFinca.Direccion.Municipio = lsTextoSiguiente;
                                    }
                                }
                            }
                        }
                    }
                }

                //Si no existe lo anterior puede aparecer dentro de la sección:
                // (Ej ) "UBICADA EN <vía>, <número>, <piso> <isla>";
                List<string> lTokensAsignarFin = TokensSeccionFincaDireccion_TipoVia();
                lTokensAsignarFin = CLRoutinesStr.UneListas(lTokensAsignarFin, TokensSeccionFincaDireccion_TipoViaAuxiliar());
                lTokensAsignarFin = CLRoutinesStr.UneListas(lTokensAsignarFin, TokensSeccionFincaDireccion_Via());
                lTokensAsignarFin = CLRoutinesStr.UneListas(lTokensAsignarFin, TokensSeccionFincaDireccion_Numero());
                lTokensAsignarFin = CLRoutinesStr.UneListas(lTokensAsignarFin, TokensSeccionFincaDireccion_NumeroAdicional());
                lTokensAsignarFin = CLRoutinesStr.UneListas(lTokensAsignarFin, TokensSeccionFincaDireccion_Puerta());
                lTokensAsignarFin = CLRoutinesStr.UneListas(lTokensAsignarFin, TokensSeccionFincaDireccion_Bloque());
                lTokensAsignarFin = CLRoutinesStr.UneListas(lTokensAsignarFin, TokensSeccionFincaDireccion_BloqueAdicional());
                lTokensAsignarFin = CLRoutinesStr.UneListas(lTokensAsignarFin, TokensSeccionFincaDireccion_Planta());
                lTokensAsignarFin = CLRoutinesStr.UneListas(lTokensAsignarFin, TokensSeccionFincaDireccion_Escalera());
                lTokensAsignarFin = CLRoutinesStr.UneListas(lTokensAsignarFin, TokensSeccionFincaDireccion_CodPostal());
                lTokensAsignarFin = CLRoutinesStr.UneListas(lTokensAsignarFin, TokensSeccionFincaDireccion_Kilometro());

                //Si depurable sigue sin encontrarse 
                if (poFinca.Direccion.Municipio == "")
                {
                    // The trimmed text is both searched and cut in this block, so the position and
                    // the substring refer to the same string.
                    nPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoPosterior, TokensSeccionFincaDireccion_Municipio(),
                                                                    ref lsEncontrado,
                                                                eDescartarConsecutivos.DescartarConsecutivos, 
                                                                0, nPosicionLinderosInicio, nPosicionLinderosFin);
                    if (nPosicion >= 0 && lsEncontrado != "")
                    {
                        string lsTextoSiguiente = lsTextoPosterior.Substring(nPosicion + lsEncontrado.Length).Trim();
                        if (lsTextoSiguiente != "")
                        {
                            // The raw text after the token is kept so the address can be parsed
                            // from it if this candidate is accepted.
                            string lsTipoViaPosterior = lsTextoSiguiente;
                            //Quitamos los caracteres del inicio y fin que no sean alfanum. distintos a algunos signos que pueden necesitarse, aunque depuremos después
                            lsTextoSiguiente = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTextoSiguiente);
                            //Ahora nos quedamos con lo que haya hasta el primer carácter que no sea alfanumérico
                            lsTextoSiguiente = CLRoutinesStr.TextoHastaFinDeCadenas(CLRoutinesStr.TextoHastaDelimitador(lsTextoSiguiente));

                            //Hay que buscar la entidad entre la Etiqueta y el Tipo de Via:
                            // "término de <municipio>, de cbo URBANO, CARRETERA ..., SENSE NUME"
                            nPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoSiguiente, TokensSeccionFincaDireccion_MunicipioEtiquetas(),
                                                                            ref lsEncontrado,
                                                                        eDescartarConsecutivos.NoDescartarConsecutivos);
                            // When a municipality label is found, the candidate is the text after
                            // it. Otherwise the first word is checked against the articles, the
                            // forbidden words and the minimum length.
                            if (nPosicion >= 0 && lsEncontrado != "")
                                lsTextoSiguiente = lsTextoSiguiente.Substring(nPosicion + lsEncontrado.Length);
                            else
                            {
                                string lsPalabra = CLRoutinesStr.PrimeraPalabra(lsTextoSiguiente);
                                //Casos conocidos:
                                if ((CONST.Tokens_IrrelevantesArticulos().IndexOf(lsPalabra) >= 0) ||
                                    (TokensSeccionFincaDireccion_MunicipioProhibidos().IndexOf(lsPalabra) >= 0))
                                    lsTextoSiguiente = "";
                                else if(lsPalabra.Length < Constantes.Configuracion.Default.CONST_FINCAS_MUNICIPIO_LONGITUD_MINIMA - 1)
                                    lsTextoSiguiente = ""; //Si detecta una sola letra no lo daremos como bueno
                            }

                            //quitamos los caracteres no alfaNum del principio y al final
                            string lsTextoSiguiente2 = CLRoutinesStr.QuitaPalabrasIrrelevantes(lsTextoSiguiente, true, true, ePosicion.PrincipioYFin, null);
                            //Ahora nos quedamos con lo que haya hasta el primer carácter que no sea alfanumérico
                            nPosicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTextoSiguiente2, lTokensAsignarFin,
                                                                                        ref lsEncontrado,
                                                                                    eDescartarConsecutivos.NoDescartarConsecutivos);
                            // A match at position 0 means the candidate begins with an address
                            // token, so it is rejected. A match further along does not stop it
                            // from being accepted.
                            if (nPosicion == 0 && lsEncontrado != "")
                            {
                                //quiere decir que lo que está encontrado es un Tipo de vía, o algo posterior -> No es valido él la cadena es municipio
                            }
                            else
                            {
                                // The stored value is the candidate before irrelevant words are
                                // removed. The version with them removed is used only for the test
                                // above.
                                poFinca.Direccion.Municipio = lsTextoSiguiente.Trim();
                                if (lsTipoViaPosterior != "")
                                {
                                    // A municipality found this way usually comes before the
                                    // street, so the same trailing text is parsed for via type,
                                    // via and number. The number is searched only if it was not
                                    // already set.
                                    BuscaFincaDireccionTipoVia(lsTipoViaPosterior, poFinca, false);
                                    BuscaFincaDireccionVia(lsTipoViaPosterior, poFinca);
                                    if (poFinca.Direccion.Numero == "")
                                        BuscaFincaDireccionNumero(poFinca, lsTipoViaPosterior, "");
                                }
                            }
                        }
                    }
                }

                //Si no existe lo anterior puede aparecer dentro de la sección:
                // (Ej ) "SIS EN ISLA MALLORCA( <municipio> "
                if (poFinca.Direccion.Municipio == "")
                {
                    // This uses the second set of municipality tokens and runs only if the
                    // previous block assigned nothing. Its logic is the same, apart from the
                    // minimum word length.
                    nPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoPosterior, TokensSeccionFincaDireccion_Municipio2(),
                                                                    ref lsEncontrado,
                                                                eDescartarConsecutivos.DescartarConsecutivos, 
                                                                    0, nPosicionLinderosInicio, nPosicionLinderosFin);
                    if (nPosicion >= 0 && lsEncontrado != "")
                    {
                        string lsTextoSiguiente = lsTextoPosterior.Substring(nPosicion + lsEncontrado.Length).Trim();
                        if (lsTextoSiguiente != "")
                        {
                            string lsTipoViaPosterior = lsTextoSiguiente;
                            //Quitamos los caracteres del inicio y fin que no sean alfanum. distintos a algunos signos que pueden necesitarse, aunque depuremos después
                            lsTextoSiguiente = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTextoSiguiente);
                            //Ahora nos quedamos con lo que haya hasta el primer carácter que no sea alfanumérico
                            lsTextoSiguiente = CLRoutinesStr.TextoHastaFinDeCadenas(CLRoutinesStr.TextoHastaDelimitador(lsTextoSiguiente));

                            //Hay que buscar la entidad entre la Etiqueta y el Tipo de Via. Ej. "término de <municipio>, de cbo URBANO( CARRETERA ..., SENSE NUME"
                            nPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoSiguiente, TokensSeccionFincaDireccion_MunicipioEtiquetas(),
                                                                            ref lsEncontrado,
                                                                        eDescartarConsecutivos.NoDescartarConsecutivos);
                            if (nPosicion >= 0 && lsEncontrado != "")
                                lsTextoSiguiente = lsTextoSiguiente.Substring(nPosicion + lsEncontrado.Length);
                            else
                            {
                                string lsPalabra = CLRoutinesStr.PrimeraPalabra(lsTextoSiguiente);
                                //Casos conocidos:
                                if ((CONST.Tokens_IrrelevantesArticulos().IndexOf(lsPalabra) >= 0) ||
                                    (TokensSeccionFincaDireccion_MunicipioProhibidos().IndexOf(lsPalabra) >= 0))
                                    lsTextoSiguiente = "";
                                else if(lsPalabra.Length < Constantes.Configuracion.Default.CONST_FINCAS_MUNICIPIO_LONGITUD_MINIMA)
                                    lsTextoSiguiente = ""; //Si detecta una sola letra no lo daremos como bueno
                            }
                            //quitamos los caracteres no alfaNum del principio y al final
                            string lsTextoSiguiente2 = CLRoutinesStr.QuitaPalabrasIrrelevantes(lsTextoSiguiente, true, true, ePosicion.PrincipioYFin, null);
                            //Ahora nos quedamos con lo que haya hasta el primer carácter que no sea alfanumérico
                            nPosicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTextoSiguiente2, lTokensAsignarFin,
                                                                                        ref lsEncontrado,
                                                                                    eDescartarConsecutivos.NoDescartarConsecutivos);
                            // A match at position 0 means the candidate begins with an address
                            // token, so it is rejected.
                            if (nPosicion == 0 && lsEncontrado != "")
                            {
                                //quiere decir que lo que está encontrado es un Tipo de vía, o algo posterior -> No es valido él la cadena es municipio
                            }
                            else
                            {
                                poFinca.Direccion.Municipio = lsTextoSiguiente.Trim();
                                if (lsTipoViaPosterior != "")
                                {
                                    BuscaFincaDireccionTipoVia(lsTipoViaPosterior, poFinca, false);
                                    BuscaFincaDireccionVia(lsTipoViaPosterior, poFinca);
                                    if (poFinca.Direccion.Numero == "")
                                        BuscaFincaDireccionNumero(poFinca, lsTipoViaPosterior, "");
                                }

                            }
                        }
                    }
                }

                //Parece que alguna nota, ante impotencia no tiene forma de determinar, la señala como de la plaza del reg. prop.
                if ((poFinca.Direccion.Municipio == "") && (psPlazaRegistro != ""))
                {
                    // This search is used only to detect the reference. None of the matched text
                    // is taken.
                    nPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoPosterior, TokensSeccionFincaDireccion_MunicipioDelRegistro(),
                                                                    ref lsEncontrado,
                                                                eDescartarConsecutivos.DescartarConsecutivos,
                                                                0, nPosicionLinderosInicio, nPosicionLinderosFin);
                    if (nPosicion >= 0 && lsEncontrado != "")
                        poFinca.Direccion.Municipio = psPlazaRegistro;
                }

                //Quitamos si queda algo del tipo:"<municipio> FINCA ..." que no se había limpiado en el caso anterior
                if(poFinca.Direccion.Municipio != "")
                {
                    // If "FINCA" appears anywhere inside the municipality, the value is cut at
                    // that point. When it appears at position 0, the municipality becomes empty.
                    int nPos = poFinca.Direccion.Municipio.IndexOf(Literales.Default.CONST_FINCA);
                    if (nPos > -1)
                        poFinca.Direccion.Municipio = poFinca.Direccion.Municipio.Substring(0, nPos).Trim();
                }
            }
            // Si se busca en el texto completo, como sucede a veces sale valores raros. Si se elimina ese apartado,
            // se eliminarían los corchetes que pueden ser determinantes
            poFinca.Direccion.Municipio = CLRoutinesGeneral.EliminaMatados(EliminaTextoSiguienteToken(poFinca.Direccion.Municipio));
        }
        /// <summary>
        /// Busca el código postal de la dirección de la finca
        /// </summary>
        /// <param name="psSeccionFinca">Texto de la sección de la finca</param>
        /// <param name="poFinca">Objeto de la Finca</param> 
        /// <remarks>El código postal debe buscarse individualmente porque de hacerlo conjuntamente al municipio y provincia 
        /// o código postal deja un espacio que no se ha usado y es muy costoso determinar que se pierde</remarks>
        public static void BuscaFincaDireccionCodPostal(string psSeccionFinca, NotaSimpleFinca poFinca)
        {
            // A failed search leaves this empty, and the empty value makes the condition below
            // false.
            string lsEncontrado = "";
            // The trimmed text is both searched and cut, so the position and the substring refer
            // to the same string.
            string lsTextoPosterior = psSeccionFinca.Trim();

            int nPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTextoPosterior, TokensSeccionFincaDireccion_CodPostal(),
                                                            ref lsEncontrado,
                                                        eDescartarConsecutivos.NoDescartarConsecutivos);
            // If no postal code token is found, the current postal code still goes through the
            // cleanup and conversion below.
            if (nPosicion >= 0 && lsEncontrado != "")
            {
                string lsTextoSiguiente = lsTextoPosterior.Substring(nPosicion + lsEncontrado.Length).Trim();
                //quitamos los caracteres no alfaNum del principio y al final
                lsTextoSiguiente = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTextoSiguiente);
                if (lsTextoSiguiente != "")
                {
                    //Ahora nos quedamos con lo que haya hasta el primer carácter que no sea alfanumérico
                    lsTextoSiguiente = CLRoutinesStr.TextoHastaDelimitador(lsTextoSiguiente);

                    //quitamos el número del s/n... dejar el CP
                    //Detectar el número de 5 dígitos y quedarse sólo con él. Ej. "ES-NUMERO SETENTA Y OCHO"
                    string lsPalabra = CLRoutinesStr.PrimeraPalabra(lsTextoSiguiente);
                    // The value is reduced to its first word only when that word is a number and
                    // the text contains five digits. For example, "28001 NUMERO OCHO" becomes
                    // "28001". In other cases the text up to the delimiter is kept, so it can
                    // still be converted from words.
                    if ((CLRoutinesStr.EsUnNumero(lsPalabra)) && (CLRoutinesStr.ContieneNumeros(lsTextoSiguiente, 5)))
                        lsTextoSiguiente = lsPalabra;
                    // The value is stored before the cleanup below, which always runs afterwards.
                    poFinca.Direccion.CodPostal = lsTextoSiguiente.Trim();
                }
            }

            // EliminaTextoSiguienteToken is applied before the conversion from words to digits.
            poFinca.Direccion.CodPostal = CLRoutinesGeneral.EliminaMatados(EliminaTextoSiguienteToken(poFinca.Direccion.CodPostal));
            //Lo convierte en caso de venir el cod. postal escrito con letras
            poFinca.Direccion.CodPostal = CLConversor.ConvertirNumeroACifra(poFinca.Direccion.CodPostal, true);
        }
        /// <summary>
        /// Busca el código postal de la dirección de la finca en la sección completa, por si está suelto
        /// </summary>
        /// <param name="psSeccion">Secciónencontrada fuera del campo normal, que hasta el momento no se ha usado y que puede ser el CP</param>
        /// <param name="poFinca">Objeto de la Finca</param>
        /// <param name="poDatosRegistrales">Datos registrales, sólo por si hubiera que evitar incoherencias</param>
        public static void BuscaFincaDireccionCodPostalEnSeccion(string psSeccion, 
                                                                    NotaSimpleFinca poFinca, NotaSimpleDatosRegistrales poDatosRegistrales)
        {
            // This looks for a stray postal code anywhere in the given section and ignores labels.
            string[] laWords = CLRoutinesStr.DivideTextoEnPalabras(psSeccion);
            // A null word array skips the search, but the cleanup and conversion below still run.
            if (laWords != null)
            {
                // Only the first word that passes every check is used, because of the break below.
                // If no word passes, the current postal code is kept.
                foreach (string lsWord in laWords)
                {
                    //Buscar 5 digitos que empiecen por un número entre 1 y 52
                    if ((lsWord.ToUpper().Trim().Length == 5) && CLRoutinesStr.ContieneNumeros(lsWord, 5) && (lsWord.IndexOf('\\') == -1)
                        && (lsWord.IndexOf('.') == -1) && (lsWord.IndexOf(',') == -1) && (lsWord.IndexOf('\'') == -1))
                    {
                        // The first two digits must fall between 1 and 52. For example, "28001"
                        // gives 28 and is accepted, while "60000" gives 60 and is rejected. A
                        // leading zero is allowed, since "08001" gives 8.
                        int nNumero = CLRoutinesStr.Cad_Int(lsWord.Substring(0, 2));
                        if ((nNumero >= 1) && (nNumero <= 52))
                        {
                            //Evita que se detecten como código postal, erroneamente, los datos registrales
                            //(tomo, libro, folio, finca, subfinca o sección)
                            if ((lsWord != poDatosRegistrales.Tomo) &&
                                (lsWord != poDatosRegistrales.Libro) &&
                                (lsWord != poDatosRegistrales.Folio) &&
                                (lsWord != poDatosRegistrales.NumeroFinca) &&
                                (lsWord != poDatosRegistrales.Subfinca) &&
                                (lsWord != poDatosRegistrales.Seccion))
                            {
                                poFinca.Direccion.CodPostal = lsWord;
                                break;
                            }
                        }
                    }
                }
            }
            // The cleanup and conversion run even when no word was accepted, so an earlier postal
            // code is processed again.
            poFinca.Direccion.CodPostal = CLRoutinesGeneral.EliminaMatados(EliminaTextoSiguienteToken(poFinca.Direccion.CodPostal));
            //Lo convierte en caso de venir el cod. postal escrito con letras
            poFinca.Direccion.CodPostal = CLConversor.ConvertirNumeroACifra(poFinca.Direccion.CodPostal, true);
        }
    }
}
