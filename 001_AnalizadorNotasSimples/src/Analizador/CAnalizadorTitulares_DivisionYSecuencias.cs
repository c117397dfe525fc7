/*
 * Splits the free text of a property-record holders section into individual holders, and finds
 * where one holder's data ends and the next begins. DivideTitulares handles text that names two
 * holders. It first tries a layout built around a spouses token, then one driven by the first
 * ID-number token. When it isolates both names, it rewrites the caller's paragraph list as one
 * line per holder followed by the paragraphs from the leftover text onward.
 * TextoHastaSiguienteTitular cuts a remainder at the position reported by the recognizer chosen by
 * holder type. BuscaTitularesNombreDeSecuenciaTitularCIFRegistro fills one holder record with a
 * name, an ID and register numbers. All methods are static and share no state; results travel
 * through return values, ref parameters and the holder object passed in.
 */
namespace AnalizadorNotasSimples.Analizador
{
    internal partial class CAnalizadorTitulares
	{
        #region Increpcion, explotación y division de Titulares a partir de cadena con todos los titulares
		/// <summary>
		/// Inscripción, explotación y divide la cadena de titulares
		/// </summary>
		/// <param name="psTexto">Texto con el resto de los titulares</param>
		/// <param name="poParrafosTitulares">Lineas de los titulares</param>
		/// <returns>Texto de los titulares resultante</returns>
		public static string DivideTitulares(string psTexto, ref System.Collections.Generic.List<string> poParrafosTitulares)
		{
			string lsTexto;
			string lsTitular1Nombre;
			string lsTitular2Nombre;
			string lsTitular1DNI;
			string lsTitular2DNI;
			int lnPos;
			string lsDesde;
			string lsHasta;
			string[] laPalabras;
			string lsPalabra;
			int lnNivel;
			string lsToken;
			string lsNombre1;
			string lsNombre2;
			string lsDataDNI;
			string lsDataDNI2;
			bool lbDetectaDNI;
			string lsTextoResto;
			string lsLineaReferencia;
			System.Collections.Generic.List<string> leTokens;

			// Every substring offset below refers to this trimmed copy, not to psTexto.
			lsTexto = psTexto.Trim();
			lsTitular1Nombre = "";
			lsTitular2Nombre = "";
			lsTitular1DNI = "";
			lsTitular2DNI = "";
			lsDesde = "";
			lsHasta = "";
			lsTextoResto = "";
			lsToken = "";

			// v3.0.0.25 Buscar token "" CONST.Tokens_LosConyuges()
			lnPos = Routines.CLRoutinesGeneral.BuscaTokenEnCadena(lsTexto, Routines.CONST.Tokens_LosConyuges(), ref lsToken, Routines.eDescartarConsecutivos.NoDescartarConsecutivos);
			// First layout, a spouses token. Text before it is kept in lsDesde as a leading
			// paragraph. Text after it, in lsHasta, is expected to hold "name1 <conjunction>
			// name2" followed by the IDs.
			if ((lnPos >= 0) && (lsToken != "")) {
				lsDesde = lsTexto.Substring(0, lnPos);
				lsHasta = lsTexto.Substring(lnPos + lsToken.Length);

				// v3.0.0.24 Distribución de Titulares 
				// v3.0.0.25 Buscar token "" CONST.Tokens_Y()
				lnPos = Routines.CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsHasta, Routines.CONST.Tokens_Y(), ref lsToken);

				if ((lnPos >= 0) && (lsToken != "")) {
					// The first conjunction in lsHasta splits it in two. Holder 2's part still
					// carries everything after the names, so both parts pass through
					// EliminaTextoSiguienteTokenNombre and edge trimming before the plausibility
					// check.
					lsTitular1Nombre = lsHasta.Substring(0, lnPos);
					lsTitular2Nombre = lsHasta.Substring(lnPos + lsToken.Length);

					lsTitular1Nombre = Routines.CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteTokenNombre(lsTitular1Nombre));

					lsTitular2Nombre = Routines.CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteTokenNombre(lsTitular2Nombre));

					// Both parts must pass PareceUnTitular. Otherwise both names are blanked so
					// that the second layout below runs on the full text.
					if (PareceUnTitular(lsTitular1Nombre) && PareceUnTitular(lsTitular2Nombre)) {
						// v3.0.0.25 Buscar token "Con DNI"
						lnPos = Routines.CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsHasta, TokensSeccionTitulares_DNI(), ref lsToken);

						// v3.0.0.25 Buscar token "Con DNI"
						if ((lnPos >= 0) && (lsToken != "")) lsTitular1DNI = lsHasta.Substring(lnPos + lsToken.Length);
						else lsTitular1DNI = lsHasta;

						// IDs are read from the text after the first DNI token in lsHasta, or from
						// all of lsHasta when there is no such token.
						lsTitular1DNI = Routines.CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTitular1DNI);

						// Words before the first word that passes the CIF, NIE, NIF or DNI tests
						// are dropped. That word becomes holder 1's ID, and every later word is
						// appended to lsTextoResto with a leading space.
						laPalabras = Routines.CLRoutinesStr.DivideTextoEnPalabras(lsTitular1DNI);
						if (laPalabras != null) {
							lsTitular1DNI = "";

							foreach (string lsDataDNIAux in laPalabras) {
								lsPalabra = lsDataDNIAux;

								if (lsTitular1DNI == "") {
									if (Routines.CLRoutinesGeneral.EsUnCif(lsPalabra) || Routines.CLRoutinesGeneral.EsUnNie(lsPalabra) || Routines.CLRoutinesGeneral.EsUnNif(lsPalabra) || Routines.CLRoutinesGeneral.PareceUnDNI(Routines.CLRoutinesGeneral.LimpiaCIFNIF(lsPalabra, TokensSeccionTitulares_DNIIniciales()))) {
										lsTitular1DNI = lsPalabra;
									}
								}
								else {
									lsTextoResto = lsTextoResto + " " + lsPalabra;
								}
							}
						}

						// The words after holder 1's ID are scanned the same way: the first
						// ID-like word becomes holder 2's ID, and the words after it become the
						// new leftover text. For example, if both IDs pass the tests, "12345678Z y
						// 87654321X casados" gives IDs 12345678Z and 87654321X and the leftover "
						// casados".
						lsTitular2DNI = lsTextoResto;
						lsTextoResto = "";

						laPalabras = Routines.CLRoutinesStr.DivideTextoEnPalabras(lsTitular2DNI);
						if (laPalabras != null) {
							lsTitular2DNI = "";

							foreach (string lsTitular2DNIAux in laPalabras) {
								lsPalabra = lsTitular2DNIAux;

								if (lsTitular2DNI == "") {
									if (Routines.CLRoutinesGeneral.EsUnCif(lsPalabra) || Routines.CLRoutinesGeneral.EsUnNie(lsPalabra) || Routines.CLRoutinesGeneral.EsUnNif(lsPalabra) || Routines.CLRoutinesGeneral.PareceUnDNI(Routines.CLRoutinesGeneral.LimpiaCIFNIF(lsPalabra, TokensSeccionTitulares_DNIIniciales()))) {
										lsTitular2DNI = lsPalabra;
									}
								}
								else {
									lsTextoResto = lsTextoResto + " " + lsPalabra;
								}
							}
						}
					}
					else {
						lsTitular1Nombre = "";
						lsTitular2Nombre = "";
					}
				}
			}

			// Second layout, used when the first found no pair. Everything hinges on the first DNI
			// token in the whole text, whose start is kept in lnPos.
			if (lsTitular1Nombre == "") {
				// v3.0.0.25 Buscar token "Con DNI"
				lnPos = Routines.CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTexto, TokensSeccionTitulares_DNI(), ref lsToken);
				if ((lnPos >= 0) && (lsToken != "")) {
					// lnNivel records what follows the first ID after that token. At level 0
					// nothing useful was seen, at level 1 a conjunction was seen, and at level 2 a
					// conjunction was followed by another ID.
					lnNivel = 0;

					lsDataDNI = lsTexto.Substring(lnPos + lsToken.Length);
					lsDataDNI = Routines.CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsDataDNI);

					laPalabras = Routines.CLRoutinesStr.DivideTextoEnPalabras(lsDataDNI);
					if (laPalabras != null) {
						lbDetectaDNI = false;

						foreach (string lsDataDNIAux1 in laPalabras) {
							lsPalabra = lsDataDNIAux1;

							// Only the first ID-like word sets lbDetectaDNI. Later ID-like words
							// fall through to the level checks.
							if (!(lbDetectaDNI) && (Routines.CLRoutinesGeneral.EsUnCif(lsPalabra) || Routines.CLRoutinesGeneral.EsUnNie(lsPalabra) || Routines.CLRoutinesGeneral.EsUnNif(lsPalabra) || Routines.CLRoutinesGeneral.PareceUnDNI(Routines.CLRoutinesGeneral.LimpiaCIFNIF(lsPalabra, TokensSeccionTitulares_DNIIniciales())))) {
								lbDetectaDNI = true;
							}
							else {
								// At level 0 a conjunction moves the scan to level 1. At level 1,
								// an ID-like word, DNI token or number token means both IDs are
								// listed together, so the scan ends at level 2. Any other word
								// that is not a DNI or number token ends the scan and leaves the
								// level as it is. Traces: "ID1 y ID2" gives 2; "ID1 y María" gives
								// 1; "ID1 casado" stays at 0, and no split happens.
								if ((lnNivel == 0) && (Routines.CONST.Tokens_Y().IndexOf(lsPalabra) >= 0)) {
									lnNivel = 1;
								}
								else if ((lnNivel == 1) && ((Routines.CLRoutinesGeneral.EsUnCif(lsPalabra) || Routines.CLRoutinesGeneral.EsUnNie(lsPalabra) || Routines.CLRoutinesGeneral.EsUnNif(lsPalabra) || Routines.CLRoutinesGeneral.PareceUnDNI(Routines.CLRoutinesGeneral.LimpiaCIFNIF(lsPalabra, TokensSeccionTitulares_DNIIniciales())) || TokensSeccionTitulares_DNI().IndexOf(lsPalabra) >= 0) || Routines.CONST.Tokens_Numero().IndexOf(lsPalabra) >= 0)) {
									lnNivel = 2;
									break;
								}
								else {
									if (TokensSeccionTitulares_DNI().IndexOf(lsPalabra) == -1 && Routines.CONST.Tokens_Numero().IndexOf(lsPalabra) == -1) {
										break;
									}
								}
							}
						}
					}

					// Level 1: holder 1's name and ID lie before the DNI token and holder 2's
					// after it, so each side is cleaned on its own.
					if (lnNivel == 1) {
						lsTitular1Nombre = lsTexto.Substring(0, lnPos);
						lsTitular2Nombre = lsTexto.Substring(lnPos + lsToken.Length);

						leTokens = TokensSeccionTitulares_DNI();
						// v3.0.0.25 Buscar token "Número"
						leTokens = Routines.CLRoutinesStr.UneListas(leTokens, Routines.CONST.Tokens_Numero());

						// Irrelevant words and DNI or number tokens are stripped from both ends of
						// each fragment before it is cut at delimiters.
						lsTitular1Nombre = Routines.CLRoutinesStr.QuitaPalabrasIrrelevantes(lsTitular1Nombre, true, true, Routines.ePosicion.PrincipioYFin, null, leTokens);
						lsTitular1Nombre = Routines.CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTitular1Nombre);

						lsTitular2Nombre = Routines.CLRoutinesStr.QuitaPalabrasIrrelevantes(lsTitular2Nombre, true, true, Routines.ePosicion.PrincipioYFin, null, leTokens);
						lsTitular2Nombre = Routines.CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsTitular2Nombre);

						// TextoDesdeDelimitador also writes lsDesde, which becomes the leading
						// paragraph of the rebuilt list.
						lsTitular1Nombre = Routines.CLRoutinesStr.TextoDesdeDelimitador(lsTitular1Nombre, ref lsDesde);
						lsTitular2Nombre = Routines.CLRoutinesStr.TextoHastaDelimitador(lsTitular2Nombre);

						lsTitular1Nombre = Routines.CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteTokenNombre(lsTitular1Nombre));
						lsTitular2Nombre = Routines.CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteTokenNombre(lsTitular2Nombre));

						lsNombre1 = "";
						lsNombre2 = "";
						lsDataDNI = "";
						lsDataDNI2 = "";

						// DivideEnNombreYDNI separates a name from up to two IDs found in the same
						// fragment.
						Routines.CLRoutinesGeneral.DivideEnNombreYDNI(lsTitular1Nombre, ref lsNombre1, ref lsDataDNI, ref lsDataDNI2);

						// The two identities split out of holder 1's text are kept as holder 1's
						// and holder 2's identities.
						lsTitular1Nombre = lsNombre1;
						lsTitular1DNI = lsDataDNI;
						lsTitular2DNI = lsDataDNI2;

						// IDs split from holder 2's fragment are used only when holder 1's
						// fragment yielded no first ID.
						Routines.CLRoutinesGeneral.DivideEnNombreYDNI(lsTitular2Nombre, ref lsNombre2, ref lsDataDNI, ref lsDataDNI2);

						lsTitular2Nombre = lsNombre2;

						if (lsTitular1DNI == "") {
							lsTitular1DNI = lsDataDNI;
							lsTitular2DNI = lsDataDNI2;
						}

						// When a courtesy token such as Don occurs in a name, the name is cut to
						// start at that token, and any words before it are dropped.
						lnPos = Routines.CLRoutinesGeneral.BuscaTokenEnCadena(lsTitular1Nombre, Routines.CLComunes.TokensComunes_Don(), ref lsToken);
						if (lnPos >= 0 && lsToken != "") {
							lsTitular1Nombre = lsTitular1Nombre.Substring(lnPos);
						}

						lnPos = Routines.CLRoutinesGeneral.BuscaTokenEnCadena(lsTitular2Nombre, Routines.CLComunes.TokensComunes_Don(), ref lsToken);
						if (lnPos >= 0 && lsToken != "") {
							lsTitular2Nombre = lsTitular2Nombre.Substring(lnPos);
						}

						// The pair is accepted when both names look plausible, or when one does
						// and at least one ID was found.
						if (((PareceUnTitular(lsTitular1Nombre) && PareceUnTitular(lsTitular2Nombre))) || ((PareceUnTitular(lsTitular1Nombre) || PareceUnTitular(lsTitular2Nombre)) && (lsTitular1DNI != "" || lsTitular2DNI != ""))) {
							// Missing IDs are taken from the whole text: the first ID-like word
							// fills an empty holder 1 ID, and the next word that differs from it
							// fills holder 2's ID and stops the scan.
							if (lsTitular1DNI == "" || lsTitular2DNI == "") {
								laPalabras = Routines.CLRoutinesStr.DivideTextoEnPalabras(lsTexto);
								if (laPalabras != null) {
									foreach (string lsTexto1Aux in laPalabras) {
										lsPalabra = lsTexto1Aux;

										if (Routines.CLRoutinesGeneral.EsUnCif(lsPalabra) || Routines.CLRoutinesGeneral.EsUnNie(lsPalabra) || Routines.CLRoutinesGeneral.EsUnNif(lsPalabra) || Routines.CLRoutinesGeneral.PareceUnDNI(Routines.CLRoutinesGeneral.LimpiaCIFNIF(lsPalabra, TokensSeccionTitulares_DNIIniciales()))) {
											if (lsTitular1DNI == "") lsTitular1DNI = lsPalabra;
											else if (lsTitular2DNI == "") {
												if (lsPalabra != lsTitular1DNI) {
													lsTitular2DNI = lsPalabra;
													break;
												}
											}
										}
									}
								}
							}
						}
						else {
							// Rejected pair. The check after the level branches also clears the
							// IDs.
							lsTitular1Nombre = "";
							lsTitular2Nombre = "";
						}
					}

					// Level 2: both IDs follow the DNI token, so the IDs come from the text after
					// it and the names from the text before it.
					if (lnNivel == 2) {
						lsTitular1DNI = lsTexto.Substring(lnPos + lsToken.Length);

						laPalabras = Routines.CLRoutinesStr.DivideTextoEnPalabras(lsTitular1DNI);
						if (laPalabras != null) {
							lsTitular1DNI = "";

							foreach (string lsTitular1DNIAux in laPalabras) {
								lsPalabra = lsTitular1DNIAux;

								// The first ID-like word fills holder 1's ID. Repeats of it are
								// skipped, and the next different one fills holder 2's ID.
								if (Routines.CLRoutinesGeneral.EsUnCif(lsPalabra) || Routines.CLRoutinesGeneral.EsUnNie(lsPalabra) || Routines.CLRoutinesGeneral.EsUnNif(lsPalabra) || Routines.CLRoutinesGeneral.PareceUnDNI(Routines.CLRoutinesGeneral.LimpiaCIFNIF(lsPalabra, TokensSeccionTitulares_DNIIniciales()))) {
									if (lsTitular1DNI == "") lsTitular1DNI = lsPalabra;
									else if (lsTitular2DNI == "") {
										if (lsPalabra != lsTitular1DNI) {
											lsTitular2DNI = lsPalabra;
											break;
										}
									}
								}
							}
						}

						lsTitular1Nombre = lsTexto.Substring(0, lnPos);
						// Names are split at the last conjunction before the DNI token, so "A y B
						// y C" puts "A y B" in holder 1 and "C" in holder 2 before delimiter
						// cutting. With no conjunction, holder 2's name stays empty and the pair
						// is discarded below.
						lnPos = Routines.CLRoutinesGeneral.BuscaTokenEnCadenaLaUltima(lsTitular1Nombre, Routines.CONST.Tokens_Y(), ref lsToken);
						if (lnPos >= 0 && lsToken != "") {
							lsTitular2Nombre = lsTitular1Nombre.Substring(lnPos + lsToken.Length);
							lsTitular1Nombre = lsTitular1Nombre.Substring(0, lnPos);

							lsTitular1Nombre = Routines.CLRoutinesStr.TextoDesdeDelimitador(lsTitular1Nombre, ref lsDesde);
							lsTitular2Nombre = Routines.CLRoutinesStr.TextoHastaDelimitador(lsTitular2Nombre);

							lsTitular1Nombre = Routines.CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteTokenNombre(lsTitular1Nombre));
							lsTitular2Nombre = Routines.CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(EliminaTextoSiguienteTokenNombre(lsTitular2Nombre));
						}
					}

					// A half-found pair is never returned: one missing name clears both names and
					// both IDs.
					if ((lsTitular1Nombre == "" || lsTitular2Nombre == "")) {
						lsTitular1Nombre = "";
						lsTitular2Nombre = "";
						lsTitular1DNI = "";
						lsTitular2DNI = "";
					}

					// The leftover text starts right after the last ID found in lsTexto, which is
					// holder 2's when present. It decides where the original paragraphs resume.
					if (!(lsTitular2DNI == "")) {
						lnPos = Routines.CLRoutinesGeneral.BuscaTokenEnCadena(lsTexto, lsTitular2DNI, ref lsToken);
						if (lnPos >= 0 && lsToken != "") lsTextoResto = lsTexto.Substring(lnPos + lsToken.Length);
					}
					else {
						if (!(lsTitular1DNI == "")) {
							lnPos = Routines.CLRoutinesGeneral.BuscaTokenEnCadena(lsTexto, lsTitular1DNI, ref lsToken);
							if (lnPos >= 0 && lsToken != "") lsTextoResto = lsTexto.Substring(lnPos + lsToken.Length);
						}
					}
				}
			}

			// The paragraph list is rebuilt only when both names were found, whichever layout
			// found them.
			if (lsTitular1Nombre != "" && lsTitular2Nombre != "") {
				lsLineaReferencia = "";

				// The reference is the leftover's first 20 characters when it has at least 20,
				// otherwise its first 10 when it has at least 10, trimmed. For example, a
				// 15-character leftover gives its first 10 characters. Shorter leftovers give no
				// reference.
				if (!(lsTextoResto.Length < 20)) lsLineaReferencia = lsTextoResto.Substring(0, 20).Trim();
				else if (!(lsTextoResto.Length < 10)) lsLineaReferencia = lsTextoResto.Substring(0, 10).Trim();

				// The new list holds lsDesde when it is not blank, then one synthesized line per
				// holder of the form title, name, identification label, ID. After those come the
				// original paragraphs starting at the first one that contains the reference, cut
				// to begin at the reference, and every paragraph after it. Paragraphs before that
				// one are not carried over, and if none contains the reference only the new lines
				// remain.
				System.Collections.Generic.List<string> lseTextoTitular = new System.Collections.Generic.List<string>();
				if (lsDesde.Trim() != "") lseTextoTitular.Add(lsDesde.Trim());
				lseTextoTitular.Add(Constantes.Literales.Default.CONST_TITULAR + " " + lsTitular1Nombre + " " + Constantes.Literales.Default.CONST_IDENTIFICACION + " " + lsTitular1DNI);
				lseTextoTitular.Add(Constantes.Literales.Default.CONST_TITULAR + " " + lsTitular2Nombre + " " + Constantes.Literales.Default.CONST_IDENTIFICACION + " " + lsTitular2DNI);

				bool lbReferenciaEncontrada = false;
				foreach (string lsSeccionTitularesIter in poParrafosTitulares) {
					if (lbReferenciaEncontrada) lseTextoTitular.Add(lsSeccionTitularesIter);
					else {
						if (lsSeccionTitularesIter.IndexOf(lsLineaReferencia) >= 0) {
							lseTextoTitular.Add(lsSeccionTitularesIter.Substring(lsSeccionTitularesIter.IndexOf(lsLineaReferencia)).Trim());
							lbReferenciaEncontrada = true;
						}
					}
				}

				// The caller's list is replaced by a new list rather than edited in place, and the
				// returned text is that list joined. When no split happens, the trimmed input is
				// returned and the list is untouched.
				poParrafosTitulares = lseTextoTitular;
				lsTexto = Routines.CLRoutinesStr.UneParrafos(poParrafosTitulares);
			}

			return lsTexto.Trim();
		}

		/// <summary>
		/// Devuelve verdadero si el parrafo anterior contiene "ante mi", "notario", o "autorizada"
		/// </summary>
		/// <param name="poParrafosTitulares">Lineas de los titulares</param>
		/// <param name="pnIndice">Línea de titulares que buscar anterior</param>
		/// <returns>true: El parrafo anterior contiene "ante mi", "notario", o "autorizada"</returns>
		private static bool NotarioParrafoAnterior(System.Collections.Generic.List<string> poParrafosTitulares, int pnIndice)
		{
			// Only the paragraph just before pnIndice is examined. pnIndice 0 gives false, and
			// pnIndice must not exceed the list count, or the list indexer throws.
			bool lbResultado = false;

			int lnIndiceParrafoAnterior = pnIndice - 1;
			if (!(lnIndiceParrafoAnterior < 0)) {
				string lseParrafoAnterior = poParrafosTitulares[lnIndiceParrafoAnterior];

				string lsToken = "";

				// Buscar tokens
				System.Collections.Generic.List<string> lseTokensNotario;
				lseTokensNotario = Routines.CLComunes.TokensComunes_Notario();
				lseTokensNotario = Routines.CLRoutinesStr.UneListas(lseTokensNotario, Routines.CLComunes.TokensComunes_Autorizada());
				lseTokensNotario = Routines.CLRoutinesStr.UneListas(lseTokensNotario, Routines.CLComunes.TokensComunes_FechaProtocolo());

				// The last notary, authorization or protocol-date token in the paragraph is used,
				// so the test concerns how the paragraph ends.
				int lnPosTokenNotario = Routines.CLRoutinesGeneral.BuscaTokenEnCadenaLaUltima(lseParrafoAnterior, lseTokensNotario, ref lsToken);
				if (lnPosTokenNotario >= 0 && lsToken != "") {
					// Extrae de que empieza el parrafo ante mi
					lseParrafoAnterior = lseParrafoAnterior.Substring(lnPosTokenNotario + lsToken.Length).Trim();

					// The result is true when nothing follows that token. It is also true when the
					// text after the token, cut at the next delimiter, ends with no delimiter or a
					// "por"-type delimiter and has at most CONST_PALABRAS_MAXIMAS_INICIO words.
					if (lseParrafoAnterior == "") lbResultado = true;
					else {
						// Texto hasta el delimitador
						string lsToken1 = "";
						lseParrafoAnterior = Routines.CLRoutinesStr.TextoHastaDelimitador(lseParrafoAnterior, ref lsToken1);
						if (lsToken1 == "" || Routines.CONST.Tokens_Por().IndexOf(lsToken1) >= 0) {
							int lnPalabras = Routines.CLRoutinesStr.NumeroDePalabras(lseParrafoAnterior);
							if (!(lnPalabras > Constantes.Configuracion.Default.CONST_PALABRAS_MAXIMAS_INICIO)) lbResultado = true;
						}
					}
				}
			}

			return lbResultado;
		}
		#endregion

		#region Extracción del Resto
		/// <summary>
		/// Extrae el texto hasta el final del titular
		/// </summary>
		/// <param name="psSeccionTitularesResto">Resto</param>
		/// <param name="pnTipoTitulares">Tipo de titulares</param>
		/// <param name="psResto">resto exportado</param>
		/// <returns>Texto hasta el final del titular</returns>
		public static string TextoHastaSiguienteTitular(string psSeccionTitularesResto, int pnTipoTitulares, ref string psResto)
		{
			// The trimmed text before the next-holder sequence is returned, and psResto receives
			// the text from that sequence onward. An unmatched type or no match returns the whole
			// trimmed text and leaves psResto empty. A position of 0 returns an empty string and
			// puts everything in psResto.
			string lsResto = psSeccionTitularesResto.Trim();
			psResto = "";

			if (lsResto != "") {
				int lnPosicionSecuencia = 0;

				// The type picks the recognizer: type 1 uses the CIF-plus-register sequence, type
				// 2 the Con-DNI tokens, and type 3 BuscaSecuenciaNombre.
				if (pnTipoTitulares == Constantes.Configuracion.Default.CONST_TITULARES_TIPO1) {
					if (BuscaSecuenciaTitularCIFRegistro(lsResto, ref lnPosicionSecuencia)) {
						psResto = lsResto.Substring(lnPosicionSecuencia);
						lsResto = lsResto.Substring(0, lnPosicionSecuencia);
					}
				}
				else if (pnTipoTitulares == Constantes.Configuracion.Default.CONST_TITULARES_TIPO2) {
					if (BuscaSecuenciaConDNI(lsResto, ref lnPosicionSecuencia)) {
						psResto = lsResto.Substring(lnPosicionSecuencia);
						lsResto = lsResto.Substring(0, lnPosicionSecuencia);
					}
				}
				else if (pnTipoTitulares == Constantes.Configuracion.Default.CONST_TITULARES_TIPO3) {
					if (BuscaSecuenciaNombre(lsResto, ref lnPosicionSecuencia, false)) {
						psResto = lsResto.Substring(lnPosicionSecuencia);
						lsResto = lsResto.Substring(0, lnPosicionSecuencia);
					}
				}
			}

			return lsResto.Trim();
		}
		#endregion

		#region Métodos comunes para la división de titulares
		/// <summary>
		/// Intercambia los DNIs si alguno de los parrafos finales los pone en distinto orden
		/// </summary>
		/// <param name="poTitulares">Titulares</param>
		/// <param name="psDNI1">DNI 1</param>
		/// <param name="psDNI2">DNI 2</param>
		private static void IntercambiaDNIs(NotaSimpleTitular[] poTitulares, ref string psDNI1, ref string psDNI2)
		{
			// Intercambiar DNIs
			if (psDNI1 != "" && psDNI2 != "") {
				// The swap happens only when both IDs are non-empty and some holder in the array
				// already carries psDNI1; psDNI2 is not looked up. A match moves the
				// already-assigned ID to the second slot, and the loop stops at the first match.
				// Every array element is dereferenced, so none may be null.
				for (int lsI = 0; lsI <= poTitulares.GetUpperBound(0); lsI++) {
					if (poTitulares[lsI].DNI == psDNI1) {
						string lsAux = psDNI1;
						psDNI1 = psDNI2;
						psDNI2 = lsAux;
						break;
					}
				}
			}
		}
		#endregion

		#region Métodos para la división de titulares tipo 1 y tipo 2: CIF + Registro

		#region Reconocimiento
		/// <summary>
		/// Busca la secuencia de titular CIF + registro 
		/// </summary>
		/// <param name="psParrafo">Párrafo</param>
		/// <param name="pnPosicionSecuencia">Posición de la secuencia</param>
		/// <returns>true si se ha encontrado la secuencia</returns>
		public static bool BuscaSecuenciaTitularCIFRegistro(string psParrafo, ref int pnPosicionSecuencia)
		{
			bool lbResultado = false;
			pnPosicionSecuencia = 0;

			// The search runs only on a non-empty paragraph for which ContieneNumeros is false.
			string lsParrafo = psParrafo.Trim();
      // v.3.0.0.3 Control de error en números de titulares
      if (lsParrafo != "" && !(Routines.CLRoutinesStr.ContieneNumeros(lsParrafo))) {
				string lsToken = "";
				string lsTokenDNI = "";
				string lsTokenTomo = "";
				string lsTokenLibro = "";
				string lsTokenFolio = "";
				string lsTokenAlta = "";
				string lsTokenBaja = "";

				int lnPosAlta = 0;
				int lnPosBaja = 0;

				// Positions come from these searches, made before any Replace below, so they refer
				// to the trimmed input.
				int lnPosTitular = Routines.CLRoutinesGeneral.BuscaTokenEnCadena(lsParrafo, TokensSeccionTitulares_Titular(), ref lsToken);
				int lnPosDNI = Routines.CLRoutinesGeneral.BuscaTokenEnCadena(lsParrafo, TokensSeccionTitulares_DNI(), ref lsTokenDNI);
				int lnPosTomo = Routines.CLRoutinesGeneral.BuscaTokenEnCadena(lsParrafo, Routines.CLComunes.TokensComunes_Tomo(), ref lsTokenTomo);
				int lnPosLibro = Routines.CLRoutinesGeneral.BuscaTokenEnCadena(lsParrafo, Routines.CLComunes.TokensComunes_Libro(), ref lsTokenLibro);
				int lnPosFolio = Routines.CLRoutinesGeneral.BuscaTokenEnCadena(lsParrafo, Routines.CLComunes.TokensComunes_Folio(), ref lsTokenFolio);
				lnPosAlta = Routines.CLRoutinesGeneral.BuscaTokenEnCadena(lsParrafo, Routines.CLComunes.TokensComunes_Alta(), ref lsTokenAlta);
				lnPosBaja = Routines.CLRoutinesGeneral.BuscaTokenEnCadena(lsParrafo, Routines.CLComunes.TokensComunes_Baja(), ref lsTokenBaja);

				// Each found token family adds one to lnTokens and has every occurrence of its
				// matched text removed. The paragraph is accepted with three or more families, or
				// with two when only non-alphanumeric characters remain. For example, text holding
				// only a title token and a DNI token is accepted.
				int lnTokens = 0;
				if (lnPosTitular >= 0 && lsToken != "") {
					lsParrafo = lsParrafo.Replace(lsToken, "");
					lnTokens++;
				}

				if (lnPosDNI >= 0 && lsTokenDNI != "") {
					lsParrafo = lsParrafo.Replace(lsTokenDNI, "");
					lnTokens++;
				}

				if (lnPosTomo >= 0 && lsTokenTomo != "") {
					lsParrafo = lsParrafo.Replace(lsTokenTomo, "");
					lnTokens++;
				}

				if (lnPosLibro >= 0 && lsTokenLibro != "") {
					lsParrafo = lsParrafo.Replace(lsTokenLibro, "");
					lnTokens++;
				}

				if (lnPosFolio >= 0 && lsTokenFolio != "") {
					lsParrafo = lsParrafo.Replace(lsTokenFolio, "");
					lnTokens++;
				}

				if (lnPosAlta >= 0 && lsTokenAlta != "") {
					lsParrafo = lsParrafo.Replace(lsTokenAlta, "");
					lnTokens++;
				}

				if (lnPosBaja >= 0 && lsTokenBaja != "") {
					lsParrafo = lsParrafo.Replace(lsTokenBaja, "");
					lnTokens++;
				}

				// Para ver que el resto elimino lo que queda a nada
				lsParrafo = Routines.CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsParrafo);

				// Tienene que haber encontrado tres tokens (alta y baja son opcionales) y que ningún caracter más de los tokens encontrados
				if (lnTokens >= 3 || (lnTokens >= 2 && lsParrafo == "")) {
					// Tokens at index 0 are ignored. In the fixed order title, DNI, Tomo, Libro,
					// Folio, Alta, Baja, a token that starts below the current value replaces that
					// value with the token's end offset. Example: a title at 5 of length 7 gives
					// 12; a DNI at 20 leaves 12; a Tomo at 8 gives 8 plus its length. int.MaxValue
					// marks that no token qualified and is turned back into 0.
					pnPosicionSecuencia = int.MaxValue;
					if (lnPosTitular > 0) {
						if (lnPosTitular < pnPosicionSecuencia) pnPosicionSecuencia = lnPosTitular + lsToken.Length;
					}

					if (lnPosDNI > 0) {
						if (lnPosDNI < pnPosicionSecuencia) pnPosicionSecuencia = lnPosDNI + lsTokenDNI.Length;
					}

					if (lnPosTomo > 0) {
						if (lnPosTomo < pnPosicionSecuencia) pnPosicionSecuencia = lnPosTomo + lsTokenTomo.Length;
					}

					if (lnPosLibro > 0) {
						if (lnPosLibro < pnPosicionSecuencia) pnPosicionSecuencia = lnPosLibro + lsTokenLibro.Length;
					}

					if (lnPosFolio > 0) {
						if (lnPosFolio < pnPosicionSecuencia) pnPosicionSecuencia = lnPosFolio + lsTokenFolio.Length;
					}

					if (lnPosAlta > 0) {
						if (lnPosAlta < pnPosicionSecuencia) pnPosicionSecuencia = lnPosAlta + lsTokenAlta.Length;
					}

					if (lnPosBaja > 0) {
						if (lnPosBaja < pnPosicionSecuencia) pnPosicionSecuencia = lnPosBaja + lsTokenBaja.Length;
					}

					if (pnPosicionSecuencia == int.MaxValue) pnPosicionSecuencia = 0;

					lbResultado = true;
				}
			}

			return lbResultado;
		}
		#endregion

		#region Extracción
		/// <summary>
		/// Busca de la secuencia titular nombre cif y registro los titulares 
		/// </summary>
		/// <param name="psParrafo">Párrafo con la secuencia</param>
		/// <param name="lsParrafoAnterior">Párrafo con el nombre del titular si esque está en otro párrafo que el DNI + Registro</param>
		/// <param name="poTitular">Cache donde almacenar el resultado</param>
		/// <param name="pbTieneDelimitadores">Los datos tienen delimitadores</param>
		private static void BuscaTitularesNombreDeSecuenciaTitularCIFRegistro(string psParrafo, string lsParrafoAnterior, NotaSimpleTitular poTitular, bool pbTieneDelimitadores)
		{
			// poTitular.Titulos must have an element at index 0, since the register fields are
			// read and written there.
			string lsParrafo = psParrafo.Trim();
			if (lsParrafo != "") {
				// Elimina números inncesarios, los que están en medio
				lsParrafo = Routines.CLRoutinesGeneral.LimpiaNumerosQueNoSonDNIs(lsParrafo);

				string lsFijo = "";

				// Análisis NIF
				string[] laPalabras = Routines.CLRoutinesStr.DivideTextoEnPalabras(lsParrafo, new char[] {' ', '.', ':', '\t', '\v', '\n', '\r'});
				// The split uses spaces, periods, colons and control whitespace. Words before the
				// first DNI-like word build the name, each with a leading space that the final
				// cleanup removes. That first DNI-like word fills an empty DNI, and later words go
				// to lsFijo. When pbTieneDelimitadores is set, a non-number word ends the scan. If
				// poTitular.DNI is already set on entry, every word takes the lsFijo path.
				if (laPalabras != null) {
					foreach (string lsDataDNIAux in laPalabras) {
						string lsPalabra = lsDataDNIAux;
						if (lsPalabra != "") {
							if (poTitular.DNI == "" && Routines.CLRoutinesGeneral.PareceUnDNI(lsPalabra)) {
								poTitular.DNI = lsPalabra;
							}
							else if (poTitular.DNI != "") {
								if (!(pbTieneDelimitadores) || Routines.CLRoutinesStr.EsUnNumero(lsPalabra, true)) lsFijo = lsFijo + " " + lsPalabra;
								else {
									// Este caso se produce cuando hay tres datos numéricos iguales o parecidos
									// Toma la siguiente posición, sólo cuando faltan datos
									break;
								}
							}
							else {
								poTitular.NombreCompleto = poTitular.NombreCompleto + " " + lsPalabra;
							}
						}
					}
				}

				// When the name or the DNI is still missing, the text before the first number, if
				// any, replaces the name and the DNI is cleared.
				if (poTitular.NombreCompleto == "" || poTitular.DNI == "") {
					// Análisis DNI exportado en formato ' y Nombres
					string lsDNIFormato2 = "";
					string lsNombreFormato2 = Routines.CLRoutinesStr.TextoHastaInicioDeNumero(lsParrafo, ref lsDNIFormato2);
					if (lsNombreFormato2 != "") {
						poTitular.NombreCompleto = lsNombreFormato2.Trim();
						poTitular.DNI = "";
					}
				}
				// Análisis de tokens
				laPalabras = Routines.CLRoutinesStr.DivideTextoEnPalabras(lsFijo);
				// lsFijo words fill fields in order: first an empty DNI with a DNI-like word, then
				// Tomo, Libro, Folio, Alta and Baja, each taking the first number-like word while
				// still empty. For example, " 12 34 56" gives Tomo 12, Libro 34 and Folio 56 when
				// none of them looks like a DNI, and numbers beyond Baja are ignored.
				if (laPalabras != null) {
					foreach (string lsDataDNIAux1 in laPalabras) {
						string lsPalabra = lsDataDNIAux1;
						if (lsPalabra != "") {
							// v.3.0.0.3 Control de error en números de titulares
							// v3.0.0.25 Buscar token "Registro"
							if (poTitular.DNI == "" && Routines.CLRoutinesGeneral.PareceUnDNI(lsPalabra)) poTitular.DNI = lsPalabra.Trim();
							else if (poTitular.Titulos[0].Tomo == "" && Routines.CLRoutinesStr.PareceUnNumero(lsPalabra, false)) poTitular.Titulos[0].Tomo = lsPalabra.Trim();
							else if (poTitular.Titulos[0].Libro == "" && Routines.CLRoutinesStr.PareceUnNumero(lsPalabra, false)) poTitular.Titulos[0].Libro = lsPalabra.Trim();
							else if (poTitular.Titulos[0].Folio == "" && Routines.CLRoutinesStr.PareceUnNumero(lsPalabra, false)) poTitular.Titulos[0].Folio = lsPalabra.Trim();
							else if (poTitular.Titulos[0].Alta == "" && Routines.CLRoutinesStr.PareceUnNumero(lsPalabra, false)) poTitular.Titulos[0].Alta = lsPalabra.Trim();
							else if (poTitular.Titulos[0].Baja == "" && Routines.CLRoutinesStr.PareceUnNumero(lsPalabra, false)) poTitular.Titulos[0].Baja = lsPalabra.Trim();
						}
					}
				}

				// v3.0.0.14 Buscar hacia atrás el nombre
				if (poTitular.NombreCompleto == "" && poTitular.DNI != "" && lsParrafoAnterior != "") {
					// The previous paragraph supplies the name only when an ID was found here but
					// no name, and that paragraph is not empty.
					poTitular.NombreCompleto = lsParrafoAnterior.Trim();
				}

				// Limpieza final
				poTitular.NombreCompleto = Routines.CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(poTitular.NombreCompleto);
				// Every field is stripped of edge punctuation before ConvertirNumeroACifra runs,
				// so the conversion sees bare values.
				poTitular.DNI = Routines.CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(poTitular.DNI);
				poTitular.Titulos[0].Tomo = Routines.CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(poTitular.Titulos[0].Tomo);
				poTitular.Titulos[0].Libro = Routines.CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(poTitular.Titulos[0].Libro);
				poTitular.Titulos[0].Folio = Routines.CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(poTitular.Titulos[0].Folio);
				poTitular.Titulos[0].Alta = Routines.CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(poTitular.Titulos[0].Alta);
				poTitular.Titulos[0].Baja = Routines.CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(poTitular.Titulos[0].Baja);

				poTitular.Titulos[0].Tomo = Routines.CLConversor.ConvertirNumeroACifra(poTitular.Titulos[0].Tomo, true);
				poTitular.Titulos[0].Libro = Routines.CLConversor.ConvertirNumeroACifra(poTitular.Titulos[0].Libro, true);
				poTitular.Titulos[0].Folio = Routines.CLConversor.ConvertirNumeroACifra(poTitular.Titulos[0].Folio, true);
				poTitular.Titulos[0].Alta = Routines.CLConversor.ConvertirNumeroACifra(poTitular.Titulos[0].Alta, true);
				poTitular.Titulos[0].Baja = Routines.CLConversor.ConvertirNumeroACifra(poTitular.Titulos[0].Baja, true);
			}
		}
		#endregion
		#endregion

		#region Métodos para la división de titulares tipo 3: <Con DNI>

		#region Reconocimiento
		/// <summary>
		/// Busca la secuencia Con DNI
		/// </summary>
		/// <param name="psParrafo">Parrafo</param>
		/// <param name="pnPosicionSecuencia">Posición de inicio de la secuencia</param>
		/// <returns>true si se ha encontrado la secuencia</returns>
		public static bool BuscaSecuenciaConDNI(string psParrafo, ref int pnPosicionSecuencia)
		{
			// psParrafo is searched without trimming, so the reported position is an offset into
			// the text exactly as passed.
			bool lbResultado = false;
			pnPosicionSecuencia = 0;
			int lnPos = 0;

			string lsToken = "";
			System.Collections.Generic.List<string> leTokens;
			leTokens = TokensSeccionTitulares_ConDNI();

			// Each Con-DNI token is searched on its own, and the smallest matching position is
			// kept, with 0 serving as the unset value in the comparison. The result is true once
			// any token matches.
			foreach (string lsTokenAux in leTokens) {
				lnPos = Routines.CLRoutinesGeneral.BuscaTokenEnCadena(psParrafo, lsTokenAux, ref lsToken);
				if (lnPos >= 0 && lsToken != "") {
					if (pnPosicionSecuencia == 0 || pnPosicionSecuencia > lnPos) {
						pnPosicionSecuencia = lnPos;
						lbResultado = true;
					}
				}
			}

			return lbResultado;
		}
		#endregion

		#endregion
	}
}
