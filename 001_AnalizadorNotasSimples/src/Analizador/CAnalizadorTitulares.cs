/*
 * Cleans, checks and merges the titulares read from a nota simple, along with the registry titles
 * attached to each one. CompruebaCoherenciaTitular normalises one titular's name and DNI in place
 * and decides whether the result is plausible. AnadeTitular then puts it into the titular array:
 * it merges it into an existing entry that matches by name or DNI, or appends it and back-fills
 * blank title data from the entry before it. AnadeTitulo, SinTitulos and CopiaTitulo manage each
 * titular's Titulos array. Arrays grow by reallocating one slot larger, and an array whose only
 * slot is null counts as empty.
 */
using System;
using AnalizadorNotasSimples.Constantes;
using AnalizadorNotasSimples.Routines;

namespace AnalizadorNotasSimples.Analizador
{
	partial class CAnalizadorTitulares
	{
		/// <summary>
		/// Rewrites poTitular's NombreCompleto, Nombre and DNI in place, then returns whether they
		/// look coherent; the edits stay even when it returns false. A null titular returns true
		/// with nothing changed.
		/// </summary>
		public static bool CompruebaCoherenciaTitular(NotaSimpleTitular poTitular)
		{
			bool bCoherente = true;
			if (poTitular != null)
			{
				// Non-alphanumeric characters are stripped only at the start and end, so inner
				// punctuation of a name or DNI survives.
				poTitular.NombreCompleto = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(poTitular.NombreCompleto);
				poTitular.DNI = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(poTitular.DNI);
				bool bTitularPareceFisica = false;
				string sToken = "";
				// The spouses token may appear anywhere: everything up to and including it is
				// dropped and the rest becomes the name.
				int liPos = CLRoutinesGeneral.BuscaTokenEnCadena(poTitular.NombreCompleto, CONST.Tokens_LosConyuges(), ref sToken);
				if (liPos >= 0 && sToken != "")
				{
					poTitular.NombreCompleto = poTitular.NombreCompleto.Substring(liPos + sToken.Length);
					poTitular.NombreCompleto = poTitular.NombreCompleto.Trim();
				}
				liPos = CLRoutinesGeneral.BuscaTokenEnCadena(poTitular.Nombre, CONST.Tokens_LosConyuges(), ref sToken);
				if (liPos >= 0 && sToken != "")
				{
					poTitular.Nombre = poTitular.Nombre.Substring(liPos + sToken.Length);
					poTitular.Nombre = poTitular.Nombre.Trim();
				}
				// Unlike the spouses token, the Don token counts only at position 0, and finding
				// it marks the titular as a likely physical person, which relaxes the minimum-size
				// checks further down.
				liPos = CLRoutinesGeneral.BuscaTokenEnCadena(poTitular.NombreCompleto, CLComunes.TokensComunes_Don(), ref sToken);
				if (liPos == 0 && sToken != "")
				{
					bTitularPareceFisica = true;
					poTitular.NombreCompleto = poTitular.NombreCompleto.Substring(liPos + sToken.Length);
					poTitular.NombreCompleto = poTitular.NombreCompleto.Trim();
				}
				liPos = CLRoutinesGeneral.BuscaTokenEnCadena(poTitular.Nombre, CLComunes.TokensComunes_Don(), ref sToken);
				if (liPos == 0 && sToken != "")
				{
					bTitularPareceFisica = true;
					poTitular.Nombre = poTitular.Nombre.Substring(liPos + sToken.Length);
					poTitular.Nombre = poTitular.Nombre.Trim();
				}
				// Cleared so that a token left over from the earlier searches cannot satisfy the
				// next check if the search does not overwrite it.
				sToken = "";
				// A company prefix token at position 0 is removed from both name fields, keeping
				// only the text after it.
				liPos = CLRoutinesGeneral.BuscaTokenEnCadena(poTitular.NombreCompleto, TokensSeccionTitulares_LaSociedad(), ref sToken);
				if (liPos == 0 && sToken != "")
				{
					poTitular.NombreCompleto = poTitular.NombreCompleto.Substring(liPos + sToken.Length).Trim();
				}
				liPos = CLRoutinesGeneral.BuscaTokenEnCadena(poTitular.Nombre, TokensSeccionTitulares_LaSociedad(), ref sToken);
				if (liPos == 0 && sToken != "")
				{
					poTitular.Nombre = poTitular.Nombre.Substring(liPos + sToken.Length).Trim();
				}
				if (!(poTitular.DNI == ""))
				{
					// A DNI of several words is rebuilt by joining words with no spaces up to and
					// including the first word that passes PareceUnDNI. With words A, B, C where
					// only B passes, the DNI becomes "AB". If no word passes, all of them are
					// joined.
					if (CLRoutinesStr.NumeroDePalabras(poTitular.DNI) > 1)
					{
						string[] lasPalabras = CLRoutinesStr.DivideTextoEnPalabras(poTitular.DNI);
						if (!(lasPalabras == null))
						{
							string lsDNI = "";
							foreach (string sPalabra in lasPalabras)
							{
								lsDNI += sPalabra;
								if (CLRoutinesGeneral.PareceUnDNI(sPalabra))
								{
									break;
								}
							}
							poTitular.DNI = lsDNI;
						}
					}
				}
				// Only the sToken output is used here: finding any company-initials token skips
				// the size rules below, because those rules are meant for personal names.
				liPos = CLRoutinesGeneral.BuscaTokenEnCadena(poTitular.NombreCompleto, CONST.Tokens_InicialesSociedad(), ref sToken);
				if (sToken == "")
				{
					// The size rules apply only when the DNI is empty or does not look like a DNI;
					// a DNI-like value is enough to accept the name's shape.
					if (poTitular.DNI == "" || !CLRoutinesGeneral.PareceUnDNI(poTitular.DNI))
					{
						// A name with too many words is rejected even for a likely physical
						// person.
						if (CLRoutinesStr.NumeroDePalabras(poTitular.NombreCompleto) > Configuracion.Default.CONST_PALABRAS_MAXIMO_NOMBRE)
							bCoherente = false;
						// The minimum word count uses the separator tokens, so it can differ from
						// the plain word count on the line above; both this and the length rule
						// are skipped for a titular that began with Don.
						if (!bTitularPareceFisica && CLRoutinesStr.NumeroDePalabras(poTitular.NombreCompleto, CONST.Tokens_Separadores_Palabras()) < Configuracion.Default.CONST_MINIMO_PALABRAS_NOMBRE)
							bCoherente = false;
						if (!bTitularPareceFisica && poTitular.NombreCompleto.Length <= Configuracion.Default.CONST_TITULARES_NOMBRE_LONGITUD_MINIMA)
							bCoherente = false;
					}
				}
				// The general name test runs only after the size rules pass, and it gets the DNI
				// plus the forbidden-name and company-initials tokens.
				if (bCoherente)
					if (!CLRoutinesGeneral.PareceUnNombre(poTitular.NombreCompleto, poTitular.DNI, TokensSeccionTitulares_NombreProhibido(), CONST.Tokens_InicialesSociedad()))
						bCoherente = false;
				if (bCoherente)
				{
					// A DNI that does not look like one is kept only if it has at least the
					// configured number of digits; otherwise it is cleared, but the titular still
					// counts as coherent.
					if (!CLRoutinesGeneral.PareceUnDNI(poTitular.DNI))
					{
						if (!CLRoutinesStr.ContieneNumeros(poTitular.DNI, Configuracion.Default.CONST_MINIMO_NUMEROS_DNI))
							poTitular.DNI = "";
					}
				}
			}
			return bCoherente;
		}

		/// <summary>
		/// Adds poTitular to poTitulares, or merges it into an entry already there. poTitulares is
		/// replaced by a new array only when an entry is appended; in the merge case the existing
		/// entry is changed in place. pbMirarAnterior lets the appended entry also inherit régimen
		/// and participation type and percentage from its predecessor.
		/// </summary>
		public static void AnadeTitular(ref NotaSimpleTitular[] poTitulares, NotaSimpleTitular poTitular, bool pbMirarAnterior = false)
		{
			if (poTitular != null)
			{
				bool bEncontrado = false;
				NotaSimpleTitular oTit = null;
				// An array whose first slot is null is treated as empty, so the search is skipped.
				if (poTitulares != null && (poTitulares.GetUpperBound(0) >= 0 && poTitulares[0] != null))
				{
					// comprobar que el nombre y apellidos no estan ya en la collection
					for (int i = 0; i <= poTitulares.GetUpperBound(0); i++)
					{
						oTit = poTitulares[i];
						// A first match needs all five name fields to be equal. A matching entry
						// with an empty DNI takes the new DNI. A match whose DNI is non-empty and
						// differs from the new one is rejected.
						bEncontrado = oTit.NombreCompleto == poTitular.NombreCompleto && oTit.Nombre == poTitular.Nombre && oTit.Apellidos == poTitular.Apellidos && oTit.Apellido1 == poTitular.Apellido1 && oTit.Apellido2 == poTitular.Apellido2;
						if (bEncontrado)
							if (poTitular.DNI != "" && oTit.DNI == "")
								oTit.DNI = poTitular.DNI;
							else if (poTitular.DNI != "" && oTit.DNI != "" && oTit.DNI != poTitular.DNI)
								bEncontrado = false;
						// As a second chance, an entry with the same non-empty DNI matches
						// whatever its name fields hold.
						if (!bEncontrado)
							if (oTit.DNI != "" && oTit.DNI == poTitular.DNI)
								bEncontrado = true;
						if (bEncontrado)
						{
							break;
						}
					}
				}
				bool bYaExisteElTitulo;
				if (bEncontrado && oTit != null)
				{
					// ya estaba, mirar que la titularidad de la empresa esta anotada, si no lo está anotarla
					bYaExisteElTitulo = false;
					// If the incoming titular's first title is blank in every field, there is
					// nothing to merge and it counts as already present. Otherwise it is added to
					// the existing entry unless an identical title is already there. Only
					// Titulos[0] of the incoming titular is considered.
					if (!(poTitular.Titulos[0].TipoParticipacion == "" && poTitular.Titulos[0].PCTParticipacion == "" && poTitular.Titulos[0].TituloRegistral == "" && poTitular.Titulos[0].FechaEscritura == "" && poTitular.Titulos[0].NumeroProtocolo == "" && poTitular.Titulos[0].Notario == "" && poTitular.Titulos[0].NumeroInscripcion == "" && poTitular.Titulos[0].FechaInscripcion == "" && poTitular.Titulos[0].Tomo == "" && poTitular.Titulos[0].Libro == "" && poTitular.Titulos[0].Folio == "" && poTitular.Titulos[0].Alta == "" && poTitular.Titulos[0].Baja == ""))
					{
						for (int Ind = 0; Ind <= oTit.Titulos.GetUpperBound(0); Ind++)
						{
							bYaExisteElTitulo = oTit.Titulos[Ind].TipoParticipacion == poTitular.Titulos[0].TipoParticipacion && oTit.Titulos[Ind].PCTParticipacion == poTitular.Titulos[0].PCTParticipacion && oTit.Titulos[Ind].TituloRegistral == poTitular.Titulos[0].TituloRegistral && oTit.Titulos[Ind].FechaEscritura == poTitular.Titulos[0].FechaEscritura && oTit.Titulos[Ind].NumeroProtocolo == poTitular.Titulos[0].NumeroProtocolo && oTit.Titulos[Ind].Notario == poTitular.Titulos[0].Notario && oTit.Titulos[Ind].NumeroInscripcion == poTitular.Titulos[0].NumeroInscripcion && oTit.Titulos[Ind].FechaInscripcion == poTitular.Titulos[0].FechaInscripcion && oTit.Titulos[Ind].Tomo == poTitular.Titulos[0].Tomo && oTit.Titulos[Ind].Libro == poTitular.Titulos[0].Libro && oTit.Titulos[Ind].Folio == poTitular.Titulos[0].Folio && oTit.Titulos[Ind].Alta == poTitular.Titulos[0].Alta && oTit.Titulos[Ind].Baja == poTitular.Titulos[0].Baja;
							if (bYaExisteElTitulo)
							{
								break;
							}
						}
					}
					else
						bYaExisteElTitulo = true;
					if (!bYaExisteElTitulo)
					{
						NotaSimpleTitularTitulo[] oTitulos;
						// Grows the existing entry's title list by one slot and puts the new title
						// last; a list holding a single null slot is rebuilt with length 1, so
						// that slot is overwritten.
						if (oTit.Titulos == null || (oTit.Titulos.GetUpperBound(0) == 0 && oTit.Titulos[0] == null))
							oTitulos = new NotaSimpleTitularTitulo[1];
						else
							oTitulos = new NotaSimpleTitularTitulo[oTit.Titulos.GetUpperBound(0) + 2];
						for (int i = 0; i <= oTit.Titulos.GetUpperBound(0); i++)
							oTitulos[i] = oTit.Titulos[i];
						oTitulos[oTitulos.GetUpperBound(0)] = poTitular.Titulos[0];
						oTit.Titulos = oTitulos;
					}
				}
				else
				{
					NotaSimpleTitular[] oTitulares;
					// Appending: with 2 existing entries the new array has length 3, the titular
					// goes to index 2, and it gets IDTitular 3, a 1-based position.
					if (poTitulares == null || (poTitulares.GetUpperBound(0) == 0 && poTitulares[0] == null))
						oTitulares = new NotaSimpleTitular[1];
					else
						oTitulares = new NotaSimpleTitular[poTitulares.GetUpperBound(0) + 2];
					for (int i = 0; poTitulares != null && i <= poTitulares.GetUpperBound(0); i++)
						oTitulares[i] = poTitulares[i];
					NotaSimpleTitular oAnterior = null;
					if (oTitulares.GetUpperBound(0) >= 1)
						oAnterior = oTitulares[oTitulares.GetUpperBound(0) - 1];
					poTitular.IDTitular = oTitulares.GetUpperBound(0) + 1;
					oTitulares[oTitulares.GetUpperBound(0)] = poTitular;

					// mirar si la última titularidad hay que combinarla con la anterior
					for (int i = oTitulares.GetUpperBound(0); i >= 0; i -= 1)
					{
						if (i > 0)
						{
							NotaSimpleTitular oTi = oTitulares[i];
							NotaSimpleTitular oTi1 = oTitulares[i - 1];
							bool bCopiarTitulos = true;
							// The régimen handover is considered when both régimen values are
							// empty and the previous entry's first title is blank, or when the
							// current entry has a régimen.
							if (oTi.Regimen == "" && oTi1.Regimen == "" && oTi1.Titulos[0].TipoParticipacion == "" && oTi1.Titulos[0].PCTParticipacion == "" && oTi1.Titulos[0].TituloRegistral == "" && oTi1.Titulos[0].FechaEscritura == "" && oTi1.Titulos[0].NumeroProtocolo == "" && oTi1.Titulos[0].Notario == "" && oTi1.Titulos[0].NumeroInscripcion == "" && oTi1.Titulos[0].FechaInscripcion == "" && oTi1.Titulos[0].Tomo == "" && oTi1.Titulos[0].Libro == "" && oTi1.Titulos[0].Folio == "" && oTi1.Titulos[0].Alta == "" && oTi1.Titulos[0].Baja == "" || oTi.Regimen != "")
							{
								// A régimen other than privativo is handed back to a predecessor
								// that has no régimen and a blank first title. That predecessor
								// gets a new array holding the same title objects as this entry,
								// so later edits to those titles show in both. No back-fill then
								// happens for this pair.
								if (Conversor_TokensSeccionTitulares_Regimen(oTi.Regimen) != Literales.Default.CONST_TIPO_REGIMEN_PRIVATIVO)
								{
									if (oTi1.Regimen == "" && oTi1.Titulos[0].TipoParticipacion == "" && oTi1.Titulos[0].PCTParticipacion == "" && oTi1.Titulos[0].TituloRegistral == "" && oTi1.Titulos[0].FechaEscritura == "" && oTi1.Titulos[0].NumeroProtocolo == "" && oTi1.Titulos[0].Notario == "" && oTi1.Titulos[0].NumeroInscripcion == "" && oTi1.Titulos[0].FechaInscripcion == "" && oTi1.Titulos[0].Tomo == "" && oTi1.Titulos[0].Libro == "" && oTi1.Titulos[0].Folio == "" && oTi1.Titulos[0].Alta == "" && oTi1.Titulos[0].Baja == "")
									{
										bCopiarTitulos = false;
										oTi1.Regimen = oTi.Regimen;
										// copiar los títulos
										NotaSimpleTitularTitulo[] oTitul;
										if (oTi.Titulos == null || (oTi.Titulos.GetUpperBound(0) == 0 && oTi.Titulos[0] == null))
											oTitul = new NotaSimpleTitularTitulo[1];
										else
											oTitul = new NotaSimpleTitularTitulo[oTi.Titulos.GetUpperBound(0) + 1];
										for (int t = 0; t <= oTi.Titulos.GetUpperBound(0); t++)
											oTitul[t] = oTi.Titulos[t];
										oTi1.Titulos = oTitul;
									}
								}
							}
							if (bCopiarTitulos)
							{
								// Régimen and participation type and percentage are inherited only
								// when the caller asks for it; the registry title and the groups
								// below are always back-filled.
								if (pbMirarAnterior)
								{
									if (oTi.Regimen == "" && oTi1.Regimen != "")
										oTi.Regimen = oTi1.Regimen;
									if (oTi.Titulos[0].TipoParticipacion == "" && oTi1.Titulos[0].TipoParticipacion != "")
										oTi.Titulos[0].TipoParticipacion = oTi1.Titulos[0].TipoParticipacion;
									if (oTi.Titulos[0].PCTParticipacion == "" && oTi1.Titulos[0].PCTParticipacion != "")
										oTi.Titulos[0].PCTParticipacion = oTi1.Titulos[0].PCTParticipacion;
								}
								if (oTi.Titulos[0].TituloRegistral == "" && oTi1.Titulos[0].TituloRegistral != "")
									oTi.Titulos[0].TituloRegistral = oTi1.Titulos[0].TituloRegistral;
								// Deed data (date, protocol number, notary) is copied as a group,
								// and only when all three are blank here, so fields from two
								// different deeds are never mixed.
								if (oTi.Titulos[0].FechaEscritura == "" && oTi.Titulos[0].NumeroProtocolo == "" && oTi.Titulos[0].Notario == "")
								{
									if (oTi.Titulos[0].FechaEscritura == "" && oTi1.Titulos[0].FechaEscritura != "")
										oTi.Titulos[0].FechaEscritura = oTi1.Titulos[0].FechaEscritura;
									if (oTi.Titulos[0].NumeroProtocolo == "" && oTi1.Titulos[0].NumeroProtocolo != "")
										oTi.Titulos[0].NumeroProtocolo = oTi1.Titulos[0].NumeroProtocolo;
									if (oTi.Titulos[0].Notario == "" && oTi1.Titulos[0].Notario != "")
										oTi.Titulos[0].Notario = oTi1.Titulos[0].Notario;
								}
								// The inscription number and date are likewise inherited together,
								// only when both are blank.
								if (oTi.Titulos[0].NumeroInscripcion == "" && oTi.Titulos[0].FechaInscripcion == "")
								{
									if (oTi.Titulos[0].NumeroInscripcion == "" && oTi1.Titulos[0].NumeroInscripcion != "")
										oTi.Titulos[0].NumeroInscripcion = oTi1.Titulos[0].NumeroInscripcion;
									if (oTi.Titulos[0].FechaInscripcion == "" && oTi1.Titulos[0].FechaInscripcion != "")
										oTi.Titulos[0].FechaInscripcion = oTi1.Titulos[0].FechaInscripcion;
								}
								// Tomo, libro, folio, alta and baja form one group and are
								// inherited only when all five are blank.
								if (oTi.Titulos[0].Tomo == "" && oTi.Titulos[0].Libro == "" && oTi.Titulos[0].Folio == "" && oTi.Titulos[0].Alta == "" && oTi.Titulos[0].Baja == "")
								{
									if (oTi.Titulos[0].Tomo == "" && oTi1.Titulos[0].Tomo != "")
										oTi.Titulos[0].Tomo = oTi1.Titulos[0].Tomo;
									if (oTi.Titulos[0].Libro == "" && oTi1.Titulos[0].Libro != "")
										oTi.Titulos[0].Libro = oTi1.Titulos[0].Libro;
									if (oTi.Titulos[0].Folio == "" && oTi1.Titulos[0].Folio != "")
										oTi.Titulos[0].Folio = oTi1.Titulos[0].Folio;
									if (oTi.Titulos[0].Alta == "" && oTi1.Titulos[0].Alta != "")
										oTi.Titulos[0].Alta = oTi1.Titulos[0].Alta;
									if (oTi.Titulos[0].Baja == "" && oTi1.Titulos[0].Baja != "")
										oTi.Titulos[0].Baja = oTi1.Titulos[0].Baja;
								}
							}
						}
					}
					poTitulares = oTitulares;
				}
			}
		}

		/// <summary>
		/// Merges poTitulo into poTitular's Titulos list or appends it. poNotaSimple is not read.
		/// If the first slot exists but is blank in every field, the new title simply replaces it.
		/// </summary>
		public static void AnadeTitulo(NotaSimple poNotaSimple, NotaSimpleTitular poTitular, NotaSimpleTitularTitulo poTitulo)
		{
			if ((poTitular.Titulos != null) && (poTitular.Titulos[0] != null) && SinTitulos(poTitular))
				poTitular.Titulos[0] = poTitulo;
			else
			{
				bool bPoner = true;
				NotaSimpleTitularTitulo[] oTitulos = null;
				// No usable list yet: a one-slot array is prepared and the append at the end fills
				// it.
				if (poTitular.Titulos == null || poTitular.Titulos[0] == null)
					oTitulos = new NotaSimpleTitularTitulo[1];
				else
				{
					for (int i = 0; i <= poTitular.Titulos.GetUpperBound(0); i++)
					{
						// First pass: a title equal in every field except TituloRegistral absorbs
						// the new registry title by comma-joining. For example, "A" plus "B"
						// becomes "A,B"; an empty or equal value is ignored. Either way, nothing
						// is appended.
						if (poTitular.Titulos[i].TipoParticipacion == poTitulo.TipoParticipacion && poTitular.Titulos[i].PCTParticipacion == poTitulo.PCTParticipacion && poTitular.Titulos[i].FechaEscritura == poTitulo.FechaEscritura && poTitular.Titulos[i].NumeroProtocolo == poTitulo.NumeroProtocolo && poTitular.Titulos[i].Notario == poTitulo.Notario && poTitular.Titulos[i].NumeroInscripcion == poTitulo.NumeroInscripcion && poTitular.Titulos[i].FechaInscripcion == poTitulo.FechaInscripcion && poTitular.Titulos[i].Tomo == poTitulo.Tomo && poTitular.Titulos[i].Libro == poTitulo.Libro && poTitular.Titulos[i].Folio == poTitulo.Folio && poTitular.Titulos[i].Alta == poTitulo.Alta && poTitular.Titulos[i].Baja == poTitulo.Baja)
						{
							if (poTitulo.TituloRegistral != "" && poTitulo.TituloRegistral != poTitular.Titulos[i].TituloRegistral)
								poTitular.Titulos[i].TituloRegistral = poTitular.Titulos[i].TituloRegistral + "," + poTitulo.TituloRegistral;
							bPoner = false;
							break;
						}
					}
					if (bPoner)
					{
						// Second pass, checked entry by entry, where the first entry that meets
						// any of the three tests below ends the search without appending.
						for (int i = 0; i <= poTitular.Titulos.GetUpperBound(0); i++)
						{
							// Equal in every field except PCTParticipacion: treated as a
							// duplicate, and the existing percentage is kept.
							if (poTitular.Titulos[i].TipoParticipacion == poTitulo.TipoParticipacion && poTitular.Titulos[i].TituloRegistral == poTitulo.TituloRegistral && poTitular.Titulos[i].FechaEscritura == poTitulo.FechaEscritura && poTitular.Titulos[i].NumeroProtocolo == poTitulo.NumeroProtocolo && poTitular.Titulos[i].Notario == poTitulo.Notario && poTitular.Titulos[i].NumeroInscripcion == poTitulo.NumeroInscripcion && poTitular.Titulos[i].FechaInscripcion == poTitulo.FechaInscripcion && poTitular.Titulos[i].Tomo == poTitulo.Tomo && poTitular.Titulos[i].Libro == poTitulo.Libro && poTitular.Titulos[i].Folio == poTitulo.Folio && poTitular.Titulos[i].Alta == poTitulo.Alta && poTitular.Titulos[i].Baja == poTitulo.Baja)
							{
								bPoner = false;
								break;
							}

							// Same registry title: the existing entry fills each blank field from
							// the new title, and its non-blank values win.
							if (poTitular.Titulos[i].TituloRegistral == poTitulo.TituloRegistral)
							{
								// Falta Datos
								if (poTitular.Titulos[i].TipoParticipacion == "" && poTitulo.TipoParticipacion != "")
									poTitular.Titulos[i].TipoParticipacion = poTitulo.TipoParticipacion;
								if (poTitular.Titulos[i].PCTParticipacion == "" && poTitulo.PCTParticipacion != "")
									poTitular.Titulos[i].PCTParticipacion = poTitulo.PCTParticipacion;
								if (poTitular.Titulos[i].FechaEscritura == "" && poTitulo.FechaEscritura != "")
									poTitular.Titulos[i].FechaEscritura = poTitulo.FechaEscritura;
								if (poTitular.Titulos[i].NumeroProtocolo == "" && poTitulo.NumeroProtocolo != "")
									poTitular.Titulos[i].NumeroProtocolo = poTitulo.NumeroProtocolo;
								if (poTitular.Titulos[i].Notario == "" && poTitulo.Notario != "")
									poTitular.Titulos[i].Notario = poTitulo.Notario;
								if (poTitular.Titulos[i].NumeroInscripcion == "" && poTitulo.NumeroInscripcion != "")
									poTitular.Titulos[i].NumeroInscripcion = poTitulo.NumeroInscripcion;
								if (poTitular.Titulos[i].FechaInscripcion == "" && poTitulo.FechaInscripcion != "")
									poTitular.Titulos[i].FechaInscripcion = poTitulo.FechaInscripcion;
								if (poTitular.Titulos[i].Tomo == "" && poTitulo.Tomo != "")
									poTitular.Titulos[i].Tomo = poTitulo.Tomo;
								if (poTitular.Titulos[i].Libro == "" && poTitulo.Libro != "")
									poTitular.Titulos[i].Libro = poTitulo.Libro;
								if (poTitular.Titulos[i].Folio == "" && poTitulo.Folio != "")
									poTitular.Titulos[i].Folio = poTitulo.Folio;
								if (poTitular.Titulos[i].Alta == "" && poTitulo.Alta != "")
									poTitular.Titulos[i].Alta = poTitulo.Alta;
								if (poTitular.Titulos[i].Baja == "" && poTitulo.Baja != "")
									poTitular.Titulos[i].Baja = poTitulo.Baja;
								bPoner = false;
								break;
							}

							// The new title's non-empty fields all equal this entry's: it adds
							// nothing, so it is dropped.
							if ((poTitular.Titulos[i].TipoParticipacion == poTitulo.TipoParticipacion || poTitulo.TipoParticipacion == "") && (poTitular.Titulos[i].PCTParticipacion == poTitulo.PCTParticipacion || poTitulo.PCTParticipacion == "") && (poTitular.Titulos[i].TituloRegistral == poTitulo.TituloRegistral || poTitulo.TituloRegistral == "") && (poTitular.Titulos[i].FechaEscritura == poTitulo.FechaEscritura || poTitulo.FechaEscritura == "") && (poTitular.Titulos[i].NumeroProtocolo == poTitulo.NumeroProtocolo || poTitulo.NumeroProtocolo == "") && (poTitular.Titulos[i].Notario == poTitulo.Notario || poTitulo.Notario == "") && (poTitular.Titulos[i].NumeroInscripcion == poTitulo.NumeroInscripcion || poTitulo.NumeroInscripcion == "") && (poTitular.Titulos[i].FechaInscripcion == poTitulo.FechaInscripcion || poTitulo.FechaInscripcion == "") && (poTitular.Titulos[i].Tomo == poTitulo.Tomo || poTitulo.Tomo == "") && (poTitular.Titulos[i].Libro == poTitulo.Libro || poTitulo.Libro == "") && (poTitular.Titulos[i].Folio == poTitulo.Folio || poTitulo.Folio == "") && (poTitular.Titulos[i].Alta == poTitulo.Alta || poTitulo.Alta == "") && (poTitular.Titulos[i].Baja == poTitulo.Baja || poTitulo.Baja == ""))
							{
								bPoner = false;
								break;
							}
						}
					}
					if (bPoner)
					{
						// The last resort compares against the last title only. If one of the two
						// is blank in every field except TituloRegistral and the other is filled
						// in every one of them, the new title's non-empty values are written onto
						// the last title instead of appending. In practice this copies only when
						// the last title is the blank one.
						NotaSimpleTitularTitulo oTit = poTitular.Titulos[poTitular.Titulos.GetUpperBound(0)];
						if (oTit.TipoParticipacion == "" && poTitulo.TipoParticipacion != "" && oTit.PCTParticipacion == "" && poTitulo.PCTParticipacion != "" && oTit.FechaEscritura == "" && poTitulo.FechaEscritura != "" && oTit.NumeroProtocolo == "" && poTitulo.NumeroProtocolo != "" && oTit.Notario == "" && poTitulo.Notario != "" && oTit.NumeroInscripcion == "" && poTitulo.NumeroInscripcion != "" && oTit.FechaInscripcion == "" && poTitulo.FechaInscripcion != "" && oTit.Tomo == "" && poTitulo.Tomo != "" && oTit.Libro == "" && poTitulo.Libro != "" && oTit.Folio == "" && poTitulo.Folio != "" && oTit.Alta == "" && poTitulo.Alta != "" && oTit.Baja == "" && poTitulo.Baja != "" || oTit.TipoParticipacion != "" && poTitulo.TipoParticipacion == "" && oTit.PCTParticipacion != "" && poTitulo.PCTParticipacion == "" && oTit.FechaEscritura != "" && poTitulo.FechaEscritura == "" && oTit.NumeroProtocolo != "" && poTitulo.NumeroProtocolo == "" && oTit.Notario != "" && poTitulo.Notario == "" && oTit.NumeroInscripcion != "" && poTitulo.NumeroInscripcion == "" && oTit.FechaInscripcion != "" && poTitulo.FechaInscripcion == "" && oTit.Tomo != "" && poTitulo.Tomo == "" && oTit.Libro != "" && poTitulo.Libro == "" && oTit.Folio != "" && poTitulo.Folio == "" && oTit.Alta != "" && poTitulo.Alta == "" && oTit.Baja != "" && poTitulo.Baja == "")
						{
							bPoner = false;
							if (poTitulo.TipoParticipacion != "")
								poTitular.Titulos[poTitular.Titulos.GetUpperBound(0)].TipoParticipacion = poTitulo.TipoParticipacion;
							if (poTitulo.PCTParticipacion != "")
								poTitular.Titulos[poTitular.Titulos.GetUpperBound(0)].PCTParticipacion = poTitulo.PCTParticipacion;
							if (poTitulo.FechaEscritura != "")
								poTitular.Titulos[poTitular.Titulos.GetUpperBound(0)].FechaEscritura = poTitulo.FechaEscritura;
							if (poTitulo.NumeroProtocolo != "")
								poTitular.Titulos[poTitular.Titulos.GetUpperBound(0)].NumeroProtocolo = poTitulo.NumeroProtocolo;
							if (poTitulo.Notario != "")
								poTitular.Titulos[poTitular.Titulos.GetUpperBound(0)].Notario = poTitulo.Notario;
							if (poTitulo.NumeroInscripcion != "")
								poTitular.Titulos[poTitular.Titulos.GetUpperBound(0)].NumeroInscripcion = poTitulo.NumeroInscripcion;
							if (poTitulo.FechaInscripcion != "")
								poTitular.Titulos[poTitular.Titulos.GetUpperBound(0)].FechaInscripcion = poTitulo.FechaInscripcion;
							if (poTitulo.Tomo != "")
								poTitular.Titulos[poTitular.Titulos.GetUpperBound(0)].Tomo = poTitulo.Tomo;
							if (poTitulo.Libro != "")
								poTitular.Titulos[poTitular.Titulos.GetUpperBound(0)].Libro = poTitulo.Libro;
							if (poTitulo.Folio != "")
								poTitular.Titulos[poTitular.Titulos.GetUpperBound(0)].Folio = poTitulo.Folio;
							if (poTitulo.Alta != "")
								poTitular.Titulos[poTitular.Titulos.GetUpperBound(0)].Alta = poTitulo.Alta;
							if (poTitulo.Baja != "")
								poTitular.Titulos[poTitular.Titulos.GetUpperBound(0)].Baja = poTitulo.Baja;
						}
						else
							oTitulos = new NotaSimpleTitularTitulo[poTitular.Titulos.GetUpperBound(0) + 2];
					}
				}
				if (bPoner)
				{
					// Copies the existing titles, then puts the new one in the last slot and
					// replaces the list.
					for (int i = 0; poTitular.Titulos != null && i <= poTitular.Titulos.GetUpperBound(0); i++)
						oTitulos[i] = poTitular.Titulos[i];
					oTitulos[oTitulos.GetUpperBound(0)] = poTitulo;
					poTitular.Titulos = oTitulos;
				}
			}
		}

		/// <summary>
		/// True when Titulos is null or empty, its first slot is null, or that first title is blank
		/// in every field; later slots are never looked at.
		/// </summary>
		public static bool SinTitulos(NotaSimpleTitular poTitular)
		{
			bool bSinTitulos = true;
			if (poTitular.Titulos != null)
				if (poTitular.Titulos.GetUpperBound(0) >= 0)
					if (poTitular.Titulos[0] != null)
					{
						bSinTitulos = poTitular.Titulos[0].TipoParticipacion == "" && poTitular.Titulos[0].PCTParticipacion == "" && poTitular.Titulos[0].TituloRegistral == "" && poTitular.Titulos[0].FechaEscritura == "" && poTitular.Titulos[0].NumeroProtocolo == "" && poTitular.Titulos[0].Notario == "" && poTitular.Titulos[0].NumeroInscripcion == "" && poTitular.Titulos[0].FechaInscripcion == "" && poTitular.Titulos[0].Tomo == "" && poTitular.Titulos[0].Libro == "" && poTitular.Titulos[0].Folio == "" && poTitular.Titulos[0].Alta == "" && poTitular.Titulos[0].Baja == "";
					}
			return bSinTitulos;
		}

		/// <summary>
		/// Moves the titular's first title into poTitulo: each field is copied, then blanked on the
		/// source, so SinTitulos reports the titular as having no titles afterwards. Titulos[0]
		/// must be non-null, and poTitulo must be an existing object because its fields are
		/// overwritten.
		/// </summary>
		public static void CopiaTitulo(NotaSimpleTitular poTitular, NotaSimpleTitularTitulo poTitulo)
		{
			poTitulo.TipoParticipacion = poTitular.Titulos[0].TipoParticipacion;
			poTitulo.PCTParticipacion = poTitular.Titulos[0].PCTParticipacion;
			poTitulo.TituloRegistral = poTitular.Titulos[0].TituloRegistral;
			poTitulo.FechaEscritura = poTitular.Titulos[0].FechaEscritura;
			poTitulo.NumeroProtocolo = poTitular.Titulos[0].NumeroProtocolo;
			poTitulo.Notario = poTitular.Titulos[0].Notario;
			poTitulo.NumeroInscripcion = poTitular.Titulos[0].NumeroInscripcion;
			poTitulo.FechaInscripcion = poTitular.Titulos[0].FechaInscripcion;
			poTitulo.Tomo = poTitular.Titulos[0].Tomo;
			poTitulo.Libro = poTitular.Titulos[0].Libro;
			poTitulo.Folio = poTitular.Titulos[0].Folio;
			poTitulo.Alta = poTitular.Titulos[0].Alta;
			poTitulo.Baja = poTitular.Titulos[0].Baja;
			poTitular.Titulos[0].TipoParticipacion = "";
			poTitular.Titulos[0].PCTParticipacion = "";
			poTitular.Titulos[0].TituloRegistral = "";
			poTitular.Titulos[0].FechaEscritura = "";
			poTitular.Titulos[0].NumeroProtocolo = "";
			poTitular.Titulos[0].Notario = "";
			poTitular.Titulos[0].NumeroInscripcion = "";
			poTitular.Titulos[0].FechaInscripcion = "";
			poTitular.Titulos[0].Tomo = "";
			poTitular.Titulos[0].Libro = "";
			poTitular.Titulos[0].Folio = "";
			poTitular.Titulos[0].Alta = "";
			poTitular.Titulos[0].Baja = "";
		}

		/// <summary>
		/// Nos indica si el texto que le pasamos como parámetro describe a un titular
		/// </summary>
		/// <param name="psNombreCompleto">Texto a analizar</param>
		/// <returns>true si el texto describe a un titular</returns>
		public static bool PareceUnTitular(string psNombreCompleto)
		{
			// Same name test as in CompruebaCoherenciaTitular, but with an empty DNI, so only the
			// text and the forbidden-name and company-initials tokens decide the result.
			bool bPareceTitular = CLRoutinesGeneral.PareceUnNombre(psNombreCompleto, "", TokensSeccionTitulares_NombreProhibido(), CONST.Tokens_InicialesSociedad());
			return bPareceTitular;
		}
	}
}
