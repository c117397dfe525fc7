/*
 * Turns the raw text of one entry in a land-registry "cargas" section into a NotaSimpleCarga
 * object. ExtraeDatosCarga cleans the text, works out the charge type, and fills the sub-object
 * for that type. It then scores how many fields were filled and discards entries with too few,
 * handing their text back to the caller. ExtraeDatosCargaSoloAfeccion is a narrower path that only
 * builds a fiscal "afecciones" charge when an afección token is found.
 */
using System;
using AnalizadorNotasSimples.Constantes;
using AnalizadorNotasSimples.Routines;
using AnalizadorNotasSimples.Analizador;

namespace AnalizadorNotasSimples.Analizador
{
	internal partial class CAnalizadorCargas
	{
		// para la sección de cargas, qué tipo tiene? Ej. hipoteca, embargo, servidumbre de paso, etc....
		// -----------------------------------------------------------------------------------------------
		public static NotaSimpleCarga ExtraeDatosCarga(string psTextoCarga,
												       NotaSimple poNotaSimple,
													   ref string psTextoParaCargaAnterior,
													   ref NotaSimpleCarga poCargaDescartada)
		{
			// Stays null when the cleaned text is empty, so the caller gets null for blank input.
			NotaSimpleCarga oCarga = null;
			eTipoCarga iTipoCarga;
			
			// Cleared at the start so it only holds text when this entry is discarded further
			// down.
			psTextoParaCargaAnterior = "";
						
			string sCarga = psTextoCarga.Trim();
			sCarga = CAnalizadorCargasRoutines.LimpiaTexto(sCarga);
			
			if ( sCarga != "" )
			{
				oCarga = new NotaSimpleCarga();
				
				// Texto keeps the whole cleaned entry, with non-alphanumeric characters stripped
				// from both ends.
				oCarga.Texto = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(sCarga));
				
				// no quiero sacar estos datos del objeto de carga que usaré después pq estoy buscando dentro de la sección de datos de "cargas" para un solo asiento. Empezamos a buscar a partir del nombre del tipo
				iTipoCarga = eTipoCarga.Nulo;
				// ExtraeDatosCargaTipoCarga returns the type's text and sets iTipoCarga through
				// ref; the description call on the next line needs that value.
				oCarga.TipoCarga = CLRoutinesGeneral.EliminaMatados(ExtraeDatosCargaTipoCarga(sCarga, ref iTipoCarga));
				
				oCarga.DescripcionCarga = CLRoutinesGeneral.EliminaMatados(ExtraeDatosCargaDescripcionCarga(sCarga, iTipoCarga));

				// An "Otras" result is a catch-all, so the text is searched again for a more
				// specific type.
				if ( iTipoCarga == eTipoCarga.Otras )
				{
					string sTipoCargaAuxiliar = "";
				
					iTipoCarga = ExtraeDatosCargaTipoCargaContieneOtras(sCarga, out sTipoCargaAuxiliar);
										
					if ( sTipoCargaAuxiliar != "" )
					{
						// The description is kept only when it is found in the EsOtrasProcedencia
						// tokens and the second pass also returned "OTRAS". In every other case
						// the text from the second pass replaces the description.
						if ( ! ( TokensSeccionCargas_EsOtrasProcedencia().IndexOf(oCarga.DescripcionCarga) >= 0 &&
												   (sTipoCargaAuxiliar == eTipoCarga.Otras.ToString().ToUpper()) ) )
						{
							oCarga.DescripcionCarga = sTipoCargaAuxiliar;
						}
					}
					
					// If the second pass finds nothing, the type falls back to Otras so the Otras
					// branch below still fills the entry.
					if ( iTipoCarga == eTipoCarga.Nulo )
					{
						iTipoCarga = eTipoCarga.Otras;
					}
				}
		
				// Stays 0 when no branch matches, for example when the type is still Nulo.
				int iNumeroDeCamposInformados = 0;

				if ( iTipoCarga == eTipoCarga.Hipotecas || iTipoCarga == eTipoCarga.HipotecaModificaciones )
				{
					// A mortgage is stored as a one-element array of states, seeded with the
					// charge's own text and description before the parser fills it.
					oCarga.Hipoteca = new NotaSimpleCargaHipoteca();
                    oCarga.Hipoteca.HipotecaEstados = new NotaSimpleCargaHipotecaEstado[1];
                    oCarga.Hipoteca.HipotecaEstados[0] = new NotaSimpleCargaHipotecaEstado();
					oCarga.Hipoteca.HipotecaEstados[0].Texto = oCarga.Texto;
					oCarga.Hipoteca.HipotecaEstados[0].Descripcion = oCarga.DescripcionCarga;
					
                    ExtraeDatosCargaHipoteca(sCarga, oCarga.Hipoteca.HipotecaEstados[0]);

					iNumeroDeCamposInformados = NumeroDeCamposInformadosHipoteca(oCarga.Hipoteca.HipotecaEstados[0]);
				}
				else if ( iTipoCarga == eTipoCarga.Embargos )
				{
					oCarga.Embargo = new NotaSimpleCargaEmbargo();
					ExtraeDatosCargaEmbargo(sCarga, oCarga.Embargo);
					
					iNumeroDeCamposInformados = NumeroDeCamposInformadosEmbargo(oCarga.Embargo);
				}
				else if (iTipoCarga == eTipoCarga.AfeccionesFiscales || iTipoCarga == eTipoCarga.AfeccionesPagos )
				{
					oCarga.Afecciones = new NotaSimpleCargaAfecciones();
					// This branch, the urban-charges branch and the Otras branch read
					// poNotaSimple.DatosRegistrales.PlazaRegistro, so those need registry data on
					// the note.
					ExtraeDatosCargaAfecciones(sCarga, oCarga.Afecciones, oCarga.DescripcionCarga, poNotaSimple.DatosRegistrales.PlazaRegistro);
					
					iNumeroDeCamposInformados = NumeroDeCamposInformadosAfecciones(oCarga.Afecciones);
				}
				else if ( iTipoCarga == eTipoCarga.CargasUrbanisticas )
				{
					oCarga.CargasUrbanisticas = new NotaSimpleCargaCargasUrbanisticas();
					ExtraeDatosCargaCargasUrbanisticas(sCarga, oCarga.CargasUrbanisticas, oCarga.DescripcionCarga, poNotaSimple.DatosRegistrales.PlazaRegistro);
					
					iNumeroDeCamposInformados = NumeroDeCamposInformadosCargasUrbanisticas(oCarga.CargasUrbanisticas);
				}
				else if ( iTipoCarga == eTipoCarga.Certificaciones )
				{
					oCarga.Certificacion = new NotaSimpleCargaCertificacion();
					ExtraeDatosCargaCertificacion(sCarga, oCarga.Certificacion);
					
					iNumeroDeCamposInformados = NumeroDeCamposInformadosCertificacion(oCarga.Certificacion);
				}
				else if ( iTipoCarga == eTipoCarga.Servidumbres )
				{
					oCarga.Servidumbre = new NotaSimpleCargaServidumbre();
					ExtraeDatosCargaServidumbre(sCarga, oCarga.Servidumbre);
		
					iNumeroDeCamposInformados = NumeroDeCamposInformadosServidumbre(oCarga.Servidumbre);
				}
				else if ( iTipoCarga == eTipoCarga.CondicionesResolutorias )
				{
					oCarga.CondicionResolutoria = new NotaSimpleCargaCondicionResolutoria();
					ExtraeDatosCargaCondicionResolutoria(sCarga, oCarga.CondicionResolutoria);
		
					iNumeroDeCamposInformados = NumeroDeCamposInformadosCondicionResolutoria(oCarga.CondicionResolutoria);
				}
				else if ( iTipoCarga == eTipoCarga.Censos )
				{
					oCarga.Censo = new NotaSimpleCargaCenso();
					ExtraeDatosCargaCenso(sCarga, oCarga.Censo);
		
					iNumeroDeCamposInformados = NumeroDeCamposInformadosCenso(oCarga.Censo);
				}
				else if ( iTipoCarga == eTipoCarga.ConcursosAcreedores )
				{
					oCarga.ConcursoAcreedores = new NotaSimpleCargaConcursoAcreedores();
					ExtraeDatosCargaConcursoAcreedores(sCarga, oCarga.ConcursoAcreedores);
		
					iNumeroDeCamposInformados = NumeroDeCamposInformadosConcursoAcreedores(oCarga.ConcursoAcreedores);
				}
				else if ( iTipoCarga == eTipoCarga.ArrendamientosFinancieros )
				{
					oCarga.ArrendamientoFinanciero = new NotaSimpleCargaArrendamientoFinanciero();
					ExtraeDatosCargaArrendamientoFinanciero(sCarga, oCarga.ArrendamientoFinanciero);
		
					iNumeroDeCamposInformados = NumeroDeCamposInformadosArrendamientoFinanciero(oCarga.ArrendamientoFinanciero);
				}
				else if ( iTipoCarga == eTipoCarga.AsientosPresentacion )
				{
					oCarga.AsientoPresentacion = new NotaSimpleCargaAsientoPresentacion();
					ExtraeDatosCargaAsientoPresentacion(sCarga, oCarga.AsientoPresentacion);
		
					iNumeroDeCamposInformados = NumeroDeCamposInformadosAsientoPresentacion(oCarga.AsientoPresentacion);
				}
				else if ( iTipoCarga == eTipoCarga.Otras )
				{
					oCarga.Otras = new NotaSimpleCargaOtras();
					ExtraeDatosCargaOtras(sCarga, oCarga.Otras, poNotaSimple.DatosRegistrales.PlazaRegistro);
		
					iNumeroDeCamposInformados = NumeroDeCamposInformadosOtras(oCarga.Otras);
				}

				// Types that are not short must fill at least 3 fields and short types at least 1.
				// A non-short type with 2 fields is discarded, and one with 3 is kept. Any type
				// with 0 fields is discarded.
				if ((! CAnalizadorCargasRoutines.EsTipoCorto(iTipoCarga) && iNumeroDeCamposInformados <= 2) ||
					 (CAnalizadorCargasRoutines.EsTipoCorto(iTipoCarga) && iNumeroDeCamposInformados < 1) )
				{
					// The discarded text goes back to the caller so it can be joined to the
					// previous charge. poCargaDescartada is only written here and otherwise keeps
					// the caller's value.
					psTextoParaCargaAnterior = sCarga;
					poCargaDescartada = oCarga;
					
					oCarga = null;
				}
			}
			
			psTextoParaCargaAnterior = psTextoParaCargaAnterior.Trim();
			
			return oCarga;
		}

		/// <summary>
		/// Builds a charge only when the text contains one of the EsAfeccionSolo tokens. The type
		/// and description come from fixed literals instead of being parsed from the text.
		/// </summary>
		public static NotaSimpleCarga ExtraeDatosCargaSoloAfeccion(string psTextoCarga,
												                   NotaSimple poNotaSimple)
		{
			NotaSimpleCarga oCarga = null;
						
			string sCarga = psTextoCarga.Trim();
			sCarga = CAnalizadorCargasRoutines.LimpiaTexto(sCarga);
			
			if ( sCarga != "" )
			{
				string sToken = "";
				int iPosIni = CLRoutinesGeneral.BuscaTokenEnCadena(sCarga,
																  TokensSeccionCargas_EsAfeccionSolo(),
																  ref sToken,
																  eDescartarConsecutivos.NoDescartarConsecutivos,
																  0, 0, 0);
																  
				// Both a non-negative position and a non-empty token are needed before an entry is
				// created.
				if ( iPosIni >= 0 && sToken != "" )
				{
					oCarga = new NotaSimpleCarga();
					
					oCarga.Texto = CLRoutinesGeneral.EliminaMatados(CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(sCarga));

					oCarga.TipoCarga = Literales.Default.CONST_TIPO_CARGA_AFECCIONES;
					oCarga.DescripcionCarga = Literales.Default.CONST_TIPO_CARGA_AFECCIONES;
					
					oCarga.Afecciones = new NotaSimpleCargaAfecciones();
					oCarga.Afecciones.Tipo = Literales.Default.CONST_AFECCION_FISCAL;
					// Overwrites the full text set above, so Texto ends up holding only the
					// matched token.
					oCarga.Texto = sToken;
				}
			}
			// Null when the text is empty or no afección token was found.
			return oCarga;
		}

	}
	
}
