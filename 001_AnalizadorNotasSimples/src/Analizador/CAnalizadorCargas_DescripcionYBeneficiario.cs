using System;
using System.Collections.Generic;
using AnalizadorNotasSimples.Analizador;
using AnalizadorNotasSimples.Constantes;
using AnalizadorNotasSimples.Routines;

namespace AnalizadorNotasSimples.Analizador
{
    partial class CAnalizadorCargas
    {
        #region miembros privados

        #region extraer datos carga por tipo

        /// <summary>
        /// Toma el texto de una carga y extrae la descripción (para cada tipo de carga)
        /// </summary>
        /// <param name="psTextoCarga">texto íntegro de una carga</param>
        /// <param name="peTipoCarga">tipo de la carga</param>
        /// <returns>descripción de la carga (sin el tipo de carga)</returns>
        private static string ExtraeDatosCargaDescripcionCarga(string psTextoCarga, eTipoCarga peTipoCarga)
        {
            string sRes = "";

            string sAux; string sAux1; string sAux2;
            int iPos;

            // limpiar textoCarga
            string sTextoCarga = psTextoCarga.Trim();

            switch (peTipoCarga)
            {
                case eTipoCarga.AfeccionesFiscales:

                    // detrás de la etiqueta de tipo de carga
                    // para la Afección Fiscal, tanto la Urbanística como el IVA llevan la resolución detrás del tipo de carga,
                    // por lo que no se extraen los datos a partir de la identificación de la resolución, pues el tema quedaría informado de 2 maneras diferentes.
                    sAux = ""; sAux1 = ""; sAux2 = "";
                    // If the text does not start with a fiscal-charge token, the description stays
                    // empty.
                    if (CAnalizadorCargasRoutines.ComienzoDeCarga(sTextoCarga, TokensSeccionCargas_EsAfeccion(), ref sAux1, ref sAux2))
                    {
                        sAux = sAux2;
                        if (sAux != "")
                        {
                            // When the text after the fiscal-charge token opens with ':', '-' or
                            // '.', those marks are stripped first. Otherwise the following search
                            // for the first delimiter would stop at them and give an empty or
                            // wrong description.
                            if (sAux[0] == ':' || (sAux[0] == '-' || ((sAux[0] == '.'))))
                            // al no eliminar los ':','-' y '.' del inicio, complica saber el posterior inicio
                            // del texto de descripción del tipo de carga
                            {
                                sAux = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicio(sAux);
                                string sResto = "";
                                sAux = CLRoutinesStr.TextoHastaDelimitador(sAux, ref sResto);
                                // The first delimited piece is used as the description only if it
                                // does not itself start another charge. If it does, the remainder
                                // is joined back on so the token searches below see the whole
                                // text.
                                if (!CAnalizadorCargasRoutines.ComienzoDeCarga(sAux, TokensSeccionCargas_EsAfeccion(), ref sAux1, ref sAux2)) sRes = sAux;
                                else sAux = sAux + " " + sResto;
                            }
                        }

                        // dejar únicamente lo que hay a partir de una serie de palabras (ayuntamiento, xunta,...)
                        // que indican el inicio del contenido del tipo de carga
                        if (sRes == "")
                        {
                            // This runs only when no description came from the first delimited
                            // piece. It keeps the text from the first tax token up to the next
                            // delimiter.
                            iPos = CLRoutinesGeneral.BuscaTokenEnCadena(sAux,
                                    CONST.Tokens_Impuestos(),
                                    ref sAux1,
                                    eDescartarConsecutivos.NoDescartarConsecutivos);
                            if (iPos >= 0 && sAux1 != "")
                            {
                                sRes = sAux.Substring(iPos);
                                sRes = CLRoutinesStr.TextoHastaDelimitador(sRes);
                            }
                        }
                        // This is the last resort for fiscal charges. The urban-planning token
                        // found is itself the description, not the text around it.
                        if (sRes == "")
                        {
                            iPos = CLRoutinesGeneral.BuscaTokenEnCadena(sAux,
                                    CONST.Tokens_Urbanistica(),
                                    ref sAux1,
                                    eDescartarConsecutivos.NoDescartarConsecutivos);
                            if (iPos >= 0 && sAux1 != "") sRes = sAux1;
                        }
                    }
                break;

                case eTipoCarga.AfeccionesPagos:

                    sAux = ""; sAux1 = ""; sAux2 = "";
                    if (CAnalizadorCargasRoutines.ComienzoDeCarga(sTextoCarga, TokensSeccionCargas_EsPagos(), ref sAux1, ref sAux2))
                    {
                        // extraer importe del título y datos del impuesto
                        sAux = sAux2;
                        if (sAux != "")
                        {
                            // descartar parte de la descripción del pagos sin relación con él
                            sAux = CLRoutinesStr.TextoHastaDelimitador(sAux);

                            // The matched payment token (sAux1) is kept at the front of the
                            // description. sAux1 is overwritten by the next search, so it has to
                            // be used here first.
                            sRes = sAux1 + " " + sAux;
                            // descartar la parte de texto que aparece tras la cantidad del impuesto
                            iPos = CLRoutinesGeneral.BuscaTokenEnCadena(sRes,
                                TokensSeccionCargas_CantidadesTitulo(),
                                ref sAux1,
                                eDescartarConsecutivos.NoDescartarConsecutivos);
                            // Everything from the first amount token onward is cut off, so the
                            // description never carries the figure. If no amount token is found,
                            // the whole joined text is kept.
                            if (iPos >= 0 && sAux1 != "") sRes = sRes.Substring(0, iPos).Trim();
                        }
                    }

                    break;

                case eTipoCarga.CargasUrbanisticas:

                    // en este caso, la identificación de la resolución aparece tras el tipo de carga;
                    // es por esto que usamos la etiqueta del tipo de carga
                    sRes = Literales.Default.CONST_TIPO_CARGA_CARGAS_URBANISTICAS;

                    break;

                case eTipoCarga.Hipotecas:
                    sRes = Literales.Default.CONST_TIPO_CARGA_HIPOTECAS;

                    sAux = "";
                    // A modified-mortgage token anywhere in the text is appended to the label as
                    // "label - token". Without one, the plain mortgage label is returned.
                    iPos = CLRoutinesGeneral.BuscaTokenEnCadena(sTextoCarga,
                            TokensSeccionCargas_HipotecaModificada(),
                            ref sAux,
                            eDescartarConsecutivos.NoDescartarConsecutivos);
                    if (iPos >= 0 && sAux != "") sRes = sRes + " - " + sAux;

                    break;

                case eTipoCarga.HipotecaModificaciones:

                    sAux = ""; sAux1 = ""; sAux2 = "";
                    if (CAnalizadorCargasRoutines.ComienzoDeCarga(sTextoCarga, TokensSeccionCargas_EsHipotecaModificaciones(), ref sAux1, ref sAux2))
                    {
                        sAux = sAux2;
                        if (sAux != "")
                        {
                            // descartar parte de la descripción del tipo de carga sin relación con él
                            sAux = CLRoutinesStr.TextoHastaDelimitador(sAux);

                            // The joined text is mapped to a label. When that yields only the
                            // generic mortgage label, the raw token-plus-text is kept instead,
                            // since it says more.
                            sRes = TokensSeccionCargas_HipotecaModificadaEtiqueta(sAux1 + " " + sAux);
                            if (sRes == Literales.Default.CONST_TIPO_CARGA_HIPOTECAS)
                            {
                                sRes = (sAux1 + " " + sAux).Trim();
                            }
                        }
                    }

                    break;

                case eTipoCarga.Embargos:

                    sRes = "";
                    sAux = ""; sAux1 = ""; sAux2 = "";
                    // For a seizure, the token can appear anywhere, not only at the start. The
                    // description is the delimited text just before the token, joined to the
                    // delimited text starting at the token.
                    iPos = CLRoutinesGeneral.BuscaTokenEnCadena(sTextoCarga,
                        TokensSeccionCargas_EsEmbargo(),
                        ref sAux1,
                        eDescartarConsecutivos.NoDescartarConsecutivos);
                    if (iPos >= 0 && sAux1 != "")
                    {
                        // dividimos la carga en 2 trozos: parte previa al
                        // token y parte posterior; y para cada uno nos
                        // quedamos con el texto descriptivo

                        string sAux3 = sTextoCarga.Substring(0, iPos);
                        // This keeps only the part after the last delimiter before the token. For
                        // example, "...; A FAVOR DE X EMBARGO ..." gives "A FAVOR DE X".
                        sAux3 = CLRoutinesStr.TextoDesdeDelimitador(sAux3);

                        string sAux4 = sTextoCarga.Substring(iPos);
                        sAux4 = CLRoutinesStr.TextoHastaDelimitador(sAux4);

                        sRes = (sAux3 + " " + sAux4).Trim();

                    }
                break;

                case eTipoCarga.Certificaciones:

                    sAux = ""; sAux1 = ""; sAux2 = "";
                    if (CAnalizadorCargasRoutines.ComienzoDeCarga(sTextoCarga, TokensSeccionCargas_EsCertificacion(), ref sAux1, ref sAux2))
                    {
                        // extraer datos tipo de certificación y preceptos legales
                        sAux = sAux2;
                        if (sAux != "")
                        {
                            // descartar parte de la descripción de la carga sin relación con ella
                            sAux = CLRoutinesStr.TextoHastaDelimitador(sAux);

                            sRes = (sAux1 + " " + sAux).Trim();
                        }
                    }
                break;

                case eTipoCarga.Servidumbres:

                    sAux = ""; sAux1 = ""; sAux2 = "";
                    // Two sets of easement tokens are tried in order. The second set is checked
                    // only when the first does not start the text.
                    if (CAnalizadorCargasRoutines.ComienzoDeCarga(sTextoCarga, TokensSeccionCargas_EsServidumbre(), ref sAux1, ref sAux2))
                    {
                        sAux = sAux2;
                        if (sAux != "")
                        {
                            // descartar parte de la descripción de la carga sin relación con ella
                            sAux = CLRoutinesStr.TextoHastaDelimitador(sAux);

                            sRes = (sAux1 + " " + sAux).Trim();
                        }
                    }
                    else if (CAnalizadorCargasRoutines.ComienzoDeCarga(sTextoCarga, TokensSeccionCargas_EsServidumbre2(),
                        ref sAux1, ref sAux2))
                    {
                        sAux = sAux2;
                        if (sAux != "")
                        {
                            // descartar parte de la descripción de la carga sin relación con ella
                            sAux = CLRoutinesStr.TextoHastaDelimitador(sAux);

                            sRes = (sAux1 + " " + sAux).Trim();
                        }
                    }

                break;

                case eTipoCarga.CondicionesResolutorias:

                    // Resolutory conditions carry no useful detail in the text here, so the fixed
                    // label is the description.
                    sRes = Literales.Default.CONST_TIPO_CARGA_CONDICIONES_RESOLUTORIAS;

                    break;

                case eTipoCarga.Censos:

                    sAux = ""; sAux1 = ""; sAux2 = "";
                    // For these kinds, the description is just the start token that matched. If
                    // nothing matched, an empty string is returned.
                    if (CAnalizadorCargasRoutines.ComienzoDeCarga(sTextoCarga, TokensSeccionCargas_EsCenso(),
                        ref sAux1, ref sAux2)) sRes = sAux1;
                    
                break;

                case eTipoCarga.ConcursosAcreedores:

                    sAux = ""; sAux1 = ""; sAux2 = "";
                    if (CAnalizadorCargasRoutines.ComienzoDeCarga(sTextoCarga, TokensSeccionCargas_EsConcursoAcreedores(),
                        ref sAux1, ref sAux2)) sRes = sAux1;

                break;

                case eTipoCarga.ArrendamientosFinancieros:

                    sAux = ""; sAux1 = ""; sAux2 = "";
                    if (CAnalizadorCargasRoutines.ComienzoDeCarga(sTextoCarga, TokensSeccionCargas_EsArrendamientoFinanciero(),
                        ref sAux1, ref sAux2)) sRes = sAux1;

                break;

                case eTipoCarga.AsientosPresentacion:

                    sAux = ""; sAux1 = ""; sAux2 = "";
                    if (CAnalizadorCargasRoutines.ComienzoDeCarga(sTextoCarga, TokensSeccionCargas_EsAsientoPresentacion(),
                        ref sAux1, ref sAux2)) sRes = sAux1;

                break;

                case eTipoCarga.Otras:

                    sAux = ""; sAux1 = ""; sAux2 = "";
                    // An 'Otras' charge that begins with a provenance token is described by the
                    // real type found in the text that follows. If that type is still 'Otras' or
                    // could not be found, the description stays empty.
                    if (CAnalizadorCargasRoutines.ComienzoDeCarga(sTextoCarga, TokensSeccionCargas_EsOtras(),
                        ref sAux1, ref sAux2)) sRes = sAux1; 
                    else if (CAnalizadorCargasRoutines.ComienzoDeCarga(sTextoCarga, TokensSeccionCargas_EsOtrasProcedencia(),
                            ref sAux1, ref sAux2))
                    {
                        string sTipoCarga = "";
                        eTipoCarga e = ExtraeDatosCargaTipoCargaContieneOtras(sAux2, out sTipoCarga);
                        if (e != eTipoCarga.Otras && e != eTipoCarga.Error)
                            sRes = sTipoCarga;
                    }

                break;


            }

            // Any type without a case, or any case that found nothing, returns an empty string,
            // never null.
            return sRes.Trim();
        }

        /// <summary>
        /// Determina, para una carga de tipo 'Otras', cuál es el tipo de la carga incluida como otra
        /// </summary>
        /// <param name="psTextoCarga">textoíntegro de la carga</param>
        /// <param name="psTipoCarga">(salida) texto descriptivo</param>
        /// <returns>retorna el tipo de la carga enumerado</returns>
        public static eTipoCarga ExtraeDatosCargaTipoCargaContieneOtras(
            string psTextoCarga,
            out string psTipoCarga)
        {
            psTipoCarga = "";
            string sAux1 = "";
            int iPos;
            eTipoCarga eTipoCarga = eTipoCarga.Error;

            #region Carga tipo urbanística
            // The checks run in a fixed order and the first match wins, because every later block
            // is skipped once psTipoCarga is set. Moving a block changes the result for texts that
            // contain tokens of several kinds. For example, urban-planning is tested before
            // mortgage.
            if (psTipoCarga == "")
            {
                iPos = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga,
                            TokensSeccionCargas_EsCargaUrbanistica(),
                            ref sAux1,
                            eDescartarConsecutivos.NoDescartarConsecutivos);
                if (iPos >= 0 && sAux1 != "")
                {
                    eTipoCarga = eTipoCarga.CargasUrbanisticas;
                    psTipoCarga = Literales.Default.CONST_TIPO_CARGA_CARGAS_URBANISTICAS;
                }
            }
            #endregion
            #region Carga tipo hipoteca
            if (psTipoCarga == "")
            {
                iPos = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga,
                            TokensSeccionCargas_EsHipoteca(),
                            ref sAux1,
                            eDescartarConsecutivos.NoDescartarConsecutivos);
                if (iPos >= 0 && sAux1 != "")
                {
                    eTipoCarga = eTipoCarga.Hipotecas;
                    psTipoCarga = Literales.Default.CONST_TIPO_CARGA_HIPOTECAS;
                }
            }
            #endregion

            #region Carga tipo hipoteca modificada/modificación
            if (psTipoCarga == "")
            {
                iPos = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga,
                            TokensSeccionCargas_EsHipotecaModificaciones(),
                            ref sAux1,
                            eDescartarConsecutivos.NoDescartarConsecutivos);
                if (iPos >= 0 && sAux1 != "")
                {
                    eTipoCarga = eTipoCarga.HipotecaModificaciones;
                    // Here the matched token is returned as the description, not a fixed label,
                    // unlike the other kinds.
                    psTipoCarga = sAux1;
                }
            }
            #endregion

            #region Carga tipo embargo
            if (psTipoCarga == "")
            {
                iPos = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga,
                            TokensSeccionCargas_EsEmbargo(),
                            ref sAux1,
                            eDescartarConsecutivos.NoDescartarConsecutivos);
                if (iPos >= 0 && sAux1 != "")
                {
                    eTipoCarga = eTipoCarga.Embargos;
                    psTipoCarga = Literales.Default.CONST_TIPO_CARGA_EMBARGOS;
                }
            }
            #endregion

            #region Carga tipo certificación
            if (psTipoCarga == "")
            {
                iPos = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga,
                            TokensSeccionCargas_EsCertificacion(),
                            ref sAux1,
                            eDescartarConsecutivos.NoDescartarConsecutivos);
                if (iPos >= 0 && sAux1 != "")
                {
                    eTipoCarga = eTipoCarga.Certificaciones;
                    psTipoCarga = Literales.Default.CONST_TIPO_CARGA_CERTIFICACIONES;
                }
            }
            #endregion

            #region Carga tipo servidumbre
            if (psTipoCarga == "")
            {
                iPos = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga,
                            TokensSeccionCargas_EsServidumbre(),
                            ref sAux1,
                            eDescartarConsecutivos.NoDescartarConsecutivos);
                if (iPos >= 0 && sAux1 != "")
                {
                    eTipoCarga = eTipoCarga.Servidumbres;
                    psTipoCarga = Literales.Default.CONST_TIPO_CARGA_SERVIDUMBRES;
                }
                else
                {
                    // For the second set of easement tokens, a match counts only if the word right
                    // after the token is in the allowed list, or if the token starts the text. This
                    // stops loose uses of the word from being taken as an easement.
                    iPos = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga,
                            TokensSeccionCargas_EsServidumbre2(),
                            ref sAux1,
                            eDescartarConsecutivos.NoDescartarConsecutivos);
                    if (iPos >= 0 && sAux1 != "")
                    {
                        // The search starts right after the token, so PrimeraPalabra sees the next
                        // word and not the token itself.
                        string sAux = psTextoCarga.Substring(iPos + sAux1.Length);
                        sAux = CLRoutinesStr.PrimeraPalabra(sAux);
                        if (TokensSeccionCargas_EsServidumbre2Permitidos().IndexOf(sAux) >= 0)
                        {
                            eTipoCarga = eTipoCarga.Servidumbres;
                            psTipoCarga = Literales.Default.CONST_TIPO_CARGA_SERVIDUMBRES;
                        }
                    }
                    if (psTipoCarga == "")
                    {
                        // alguna carga viene sin identificación de tipo: "SERVIDUMBRE DE PASO Y SERVICIO BA APROBADA EN".
                        // b) Si el token de 'servidumbre' está en la posición inicial de la CADENA, o bien está a continuación del 3er tabulador de la cadena, asumo que es una carga de tipo servidumbre.
                        iPos = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga,
                                TokensSeccionCargas_EsServidumbre2(),
                                ref sAux1,
                                eDescartarConsecutivos.NoDescartarConsecutivos);
                        // el texto tiene que empezar por servidumbre - ...
                        if ((iPos == 0 || iPos == 3) && sAux1 != "")
                        {
                            eTipoCarga = eTipoCarga.Servidumbres;
                            psTipoCarga = Literales.Default.CONST_TIPO_CARGA_SERVIDUMBRES;
                        }
                    }
                }
            }
            #endregion

            #region Carga tipo condición resolutoria
            if (psTipoCarga == "")
            {
                iPos = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga,
                            TokensSeccionCargas_EsCondicionResolutoria(),
                            ref sAux1,
                            eDescartarConsecutivos.NoDescartarConsecutivos);
                if (iPos >= 0 && sAux1 != "")
                {
                    eTipoCarga = eTipoCarga.CondicionesResolutorias;
                    psTipoCarga = Literales.Default.CONST_TIPO_CARGA_CONDICIONES_RESOLUTORIAS;
                }
            }
            #endregion

            #region Carga tipo censo
            if (psTipoCarga == "")
            {
                iPos = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga,
                            TokensSeccionCargas_EsCenso(),
                            ref sAux1,
                            eDescartarConsecutivos.NoDescartarConsecutivos);
                if (iPos >= 0 && sAux1 != "")
                {
                    eTipoCarga = eTipoCarga.Censos;
                    psTipoCarga = Literales.Default.CONST_TIPO_CARGA_CENSOS;
                }
            }
            #endregion

            #region Carga tipo concurso acreedores
            if (psTipoCarga == "")
            {
                iPos = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga,
                            TokensSeccionCargas_EsConcursoAcreedores(),
                            ref sAux1,
                            eDescartarConsecutivos.NoDescartarConsecutivos);
                if (iPos >= 0 && sAux1 != "")
                {
                    eTipoCarga = eTipoCarga.ConcursosAcreedores;
                    psTipoCarga = Literales.Default.CONST_TIPO_CARGA_CONCURSOS_ACREEDORES;
                }
            }
            #endregion

            #region Carga tipo arrendamiento financiero
            if (psTipoCarga == "")
            {
                iPos = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga,
                            TokensSeccionCargas_EsArrendamientoFinanciero(),
                            ref sAux1,
                            eDescartarConsecutivos.NoDescartarConsecutivos);
                if (iPos >= 0 && sAux1 != "")
                {
                    eTipoCarga = eTipoCarga.ArrendamientosFinancieros;
                    psTipoCarga = Literales.Default.CONST_TIPO_CARGA_ARRENDAMIENTOS_FINANCIEROS;
                }
            }
            #endregion

            #region Carga tipo asiento presentación
            if (psTipoCarga == "")
            {
                iPos = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga,
                            TokensSeccionCargas_EsAsientoPresentacion(),
                            ref sAux1,
                            eDescartarConsecutivos.NoDescartarConsecutivos);
                if (iPos >= 0 && sAux1 != "")
                {
                    eTipoCarga = eTipoCarga.AsientosPresentacion;
                    psTipoCarga = Literales.Default.CONST_TIPO_CARGA_ASIENTOS_PRESENTACION;
                }
            }
            #endregion

            #region Carga tipo afección fiscal
            if (psTipoCarga == "")
            {
                iPos = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga,
                            TokensSeccionCargas_EsAfeccion(),
                            ref sAux1,
                            eDescartarConsecutivos.NoDescartarConsecutivos);
                if (iPos >= 0 && sAux1 != "")
                {
                    eTipoCarga = eTipoCarga.AfeccionesFiscales;
                    psTipoCarga = Literales.Default.CONST_TIPO_CARGA_AFECCIONES;
                }
            }
            #endregion

            #region Carga tipo afección pagos
            if (psTipoCarga == "")
            {
                iPos = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga,
                            TokensSeccionCargas_EsPagos(),
                            ref sAux1,
                            eDescartarConsecutivos.NoDescartarConsecutivos);
                if (iPos >= 0 && sAux1 != "")
                {
                    eTipoCarga = eTipoCarga.AfeccionesPagos;
                    psTipoCarga = Literales.Default.CONST_TIPO_CARGA_PAGOS;
                }
            }
            #endregion

            
            #region Carga tipo Otras
            // 'Otras' is tested last, so any more specific kind found earlier takes priority over
            // it.
            if (psTipoCarga == "")
            {
                iPos = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga,
                            TokensSeccionCargas_EsOtras(),
                            ref sAux1,
                            eDescartarConsecutivos.NoDescartarConsecutivos);
                // el texto tiene que contener 'Otras'
                if (iPos >= 0 && sAux1 != "")
                {
                    eTipoCarga = eTipoCarga.Otras;

                    psTipoCarga = sAux1;
                }
                else
                {
                    // hay textos que empiezan por la cancelación de una carga procedente de una transmisión y que contienen también otra carga (p. ej. de tipo hipoteca).
                    // Aunque hemos pensado que tal vez deberíamos subdividir la carga en 2, una para cada tipo de carga, hemos decidido extraer los datos del texto de la carga
                    // tal como se ha comenzado a hacer en el caso de estar una única carga.
                    iPos = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga,
                                TokensSeccionCargas_EsOtrasProcedencia(),
                                ref sAux1,
                                eDescartarConsecutivos.NoDescartarConsecutivos);
                    if (iPos >= 0 && sAux1 != "")
                    {
                        // recomponemos la carga descartando la parte procedente de la carga principal
                        string sAux = psTextoCarga.Substring(iPos + sAux1.Length);
                        sAux = sAux.Trim();

                        string sTipoCarga = "";
                        eTipoCarga eTipoCarga2 = CAnalizadorCargas.ExtraeDatosCargaTipoCargaContieneOtras(sAux, out sTipoCarga);
                        // The embedded type is taken only when it is specific. Otherwise the
                        // result stays Error and the description stays empty.
                        if (eTipoCarga2 != eTipoCarga.Otras && eTipoCarga2 != eTipoCarga.Error)
                        {
                            // hemos extraedido el tipo real de la carga que lleva incrustada 'Otras'
                            eTipoCarga = eTipoCarga2;
                            psTipoCarga = sTipoCarga;
                        }
                    }
                }
            }
            #endregion

            // The result is Error when no block matched. In that case psTipoCarga is still "".
            return eTipoCarga;
        }

        /// <summary>
        /// This maps a charge type to its section label. Both fiscal and payment charges share the
        /// fiscal label, and mortgage modifications share the mortgage label. 'Otras', Error and
        /// any other value return "".
        /// </summary>
        public static string ExtraeDatosCargaTipoCargaContieneOtrasEtiqueta(eTipoCarga peTipoCarga)
        {
            string sRes = "";
            
            switch (peTipoCarga)
            {
                case eTipoCarga.AfeccionesFiscales:
                    sRes = Literales.Default.CONST_TIPO_CARGA_ETIQUETA_AFECCIONES;
                    break;
                case eTipoCarga.AfeccionesPagos:
                    sRes = Literales.Default.CONST_TIPO_CARGA_ETIQUETA_AFECCIONES;
                    break;
                case eTipoCarga.CargasUrbanisticas:
                    sRes = Literales.Default.CONST_TIPO_CARGA_ETIQUETA_CARGAS_URBANISTICAS;
                    break;
                case eTipoCarga.Hipotecas:
                    sRes = Literales.Default.CONST_TIPO_CARGA_ETIQUETA_HIPOTECAS;
                    break;
                case eTipoCarga.Embargos:
                    sRes = Literales.Default.CONST_TIPO_CARGA_ETIQUETA_EMBARGOS;
                    break;
                case eTipoCarga.HipotecaModificaciones:
                    sRes = Literales.Default.CONST_TIPO_CARGA_ETIQUETA_HIPOTECAS;
                    break;
                case eTipoCarga.Certificaciones:
                    sRes = Literales.Default.CONST_TIPO_CARGA_ETIQUETA_CERTIFICACIONES;
                    break;
                case eTipoCarga.Servidumbres:
                    sRes = Literales.Default.CONST_TIPO_CARGA_ETIQUETA_SERVIDUMBRES;
                    break;
                case eTipoCarga.CondicionesResolutorias:
                    sRes = Literales.Default.CONST_TIPO_CARGA_ETIQUETA_CONDICIONES_RESOLUTORIAS;
                    break;
                case eTipoCarga.Censos:
                    sRes = Literales.Default.CONST_TIPO_CARGA_ETIQUETA_CENSOS;
                    break;
                case eTipoCarga.ConcursosAcreedores:
                    sRes = Literales.Default.CONST_TIPO_CARGA_ETIQUETA_CONCURSOS_ACREEDORES;
                    break;
                case eTipoCarga.ArrendamientosFinancieros:
                    sRes = Literales.Default.CONST_TIPO_CARGA_ETIQUETA_ARRENDAMIENTOS_FINANCIEROS;
                    break;
                case eTipoCarga.AsientosPresentacion:
                    sRes = Literales.Default.CONST_TIPO_CARGA_ETIQUETA_ASIENTOS_PRESENTACION;
                    break;
            }

            return sRes.Trim();

        }



        /// <summary>
        /// Extrae el núcleo de los datos de la carga
        /// </summary>
        /// <param name="psTextoCarga">texto íntegro de la carga</param>
        /// <param name="peTipoCarga">tipo de la carga</param>                    
        /// <returns>identidad (BENEFICIARIO, ...)</returns>
        private static string ExtraeDatosCargaBeneficiario(string psTextoCarga
            , eTipoCarga peTipoCarga)
        {
            string sRes = "";

            string sAux = "";
            string sAux1 = "";

            // The beneficiary is looked for in three stages. First come explicit beneficiary
            // tokens. Next comes a "has subrogated" token (bSeHaSubrogado), where the name comes
            // before the token. Last comes a "subrogated" token (bSubrogado), where the name comes
            // after it.
            List<string> listaTokens = TokensSeccionCargas_Beneficiario();

            // incluimos en busqueda como tokens también a los de busqueda de entidad
            if (peTipoCarga == eTipoCarga.ArrendamientosFinancieros)
                listaTokens = CLRoutinesStr.UneListas(listaTokens, TokensSeccionCargas_Entidad(false));

            bool bSubrogado = false;
            bool bSeHaSubrogado = false;
            int iPos = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga,
                    listaTokens,
                    ref sAux1,
                    eDescartarConsecutivos.NoDescartarConsecutivos);
            // An empty matched token means nothing was found. iPos alone is not used to decide
            // this.
            if (sAux1 == "")
            {
                iPos = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga,
                    TokensSeccionCargas_BeneficiarioSeHaSubrogado(),
                    ref sAux1,
                    eDescartarConsecutivos.NoDescartarConsecutivos);
                if (sAux1 != "") bSeHaSubrogado = true;
                else
                {
                    iPos = CLRoutinesGeneral.BuscaTokenEnCadena(psTextoCarga,
                    TokensSeccionCargas_BeneficiarioSubrogado(),
                    ref sAux1,
                    eDescartarConsecutivos.NoDescartarConsecutivos);
                    if (sAux1 != "") bSubrogado = true;
                }

            }
            if (iPos >= 0 && sAux1 != "")
            {
                // For bSeHaSubrogado, the text before the token is used, and the piece after the
                // last delimiter is kept. For every other match, the text after the token is used,
                // up to the first delimiter.
                if (bSeHaSubrogado)
                    // primero porque si nos quedamos con lo que hay "DEBE", nos quedamos con lo que nos interesa porque lo que sigue, puede estar con espacios y luego devolverá una coincidencia incorrecta.
                    sAux = psTextoCarga.Substring(0, iPos);
                else
                    sAux = psTextoCarga.Substring(iPos + sAux1.Length);

                sAux = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicio(sAux);

                sAux = CLRoutinesGeneral.LimpiaNombreSociedad(sAux,
                    CONST.Tokens_InicialesSociedad(),
                    true);

                if (bSeHaSubrogado)
                    sAux = CLRoutinesStr.TextoDesdeDelimitador(sAux);
                else
                    sAux = CLRoutinesStr.TextoHastaDelimitador(sAux);

                // caso concurso de acreedores: del beneficiario nos quedamos con lo que haya hasta la "'SOCIEDAD DE CAPITAL' 'REESTRUCTURACIÓN'"
                iPos = CLRoutinesGeneral.BuscaTokenEnCadena(sAux,
                        TokensSeccionCargas_BeneficiarioLimite(),
                        ref sAux1,
                        eDescartarConsecutivos.NoDescartarConsecutivos);
                if (iPos >= 0 && sAux1 != "") sAux = sAux.Substring(0, iPos);

                // quitamos el token de entidad (sociedad, sa, sl,...)
                iPos = CLRoutinesGeneral.BuscaTokenEnCadena(sAux,
                        TokensSeccionCargas_Entidad(true),
                        ref sAux1,
                        eDescartarConsecutivos.NoDescartarConsecutivos);
                if (iPos >= 0 && sAux1 != "") sAux = sAux.Substring(iPos + sAux1.Length);

                // caso del texto de carga sin nomenclatura explícita de beneficiario,
                // pero con presencia de una nomenclatura BENEFICIARIO/DEUDOR/TOMADOR
                // que con la técnica empleada, nos queda; lo hacemos por el caso
                // de un préstamo hipotecario a favor de un banco seguido de nombres de personas,
                // donde estamos interesados en quedarnos con el nombre del banco
                if (bSubrogado || bSeHaSubrogado)
                {
                    bool bEsEntidad = false;
                    List<string> listaTokensEntidad = CONST.Tokens_Banco();
                    listaTokensEntidad = CLRoutinesStr.UneListas(listaTokensEntidad, CONST.Tokens_InicialesSociedad());

                    foreach (string s in listaTokensEntidad)
                    {
                        // IndexOf with no comparison argument is a culture-sensitive,
                        // case-sensitive match. The tokens must be in the same case as the text.
                        if (sAux.IndexOf(s) >= 0)
                        {
                            bEsEntidad = true;
                            break;
                        }
                    }

                    if (!bEsEntidad) sAux = "";
                }
            }

            // This also runs when nothing was found. In that case sAux is "" and the method
            // returns an empty string.
            sRes = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(sAux));

            // quitamos si hay en la débil de inicio del nombre la palabra 'FRANCESES'
            sRes = CLRoutinesStr.QuitaPalabrasIrrelevantes(sRes, true, true, ePosicion.PrincipioYFin);

            return sRes.Trim();

        }

        /// <summary>
        /// Extrae el importe de la carga
        /// </summary>
        /// <param name="psTextoCarga">texto íntegro de la carga</param>
        /// <param name="peTipoCarga">tipo de la carga</param>                    
        /// <returns>importe de la carga</returns>
        private static string ExtraeDatosCargaImporte(string psTextoCarga,
            eTipoCarga peTipoCarga)
        {
            string sMoneda = "";

            // cantidad del importe
            return ExtraeDatosCargaImporte(psTextoCarga,
                peTipoCarga,
                ref sMoneda).Trim();
        }
        #endregion

        #endregion
    }
}
