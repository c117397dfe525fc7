using System;
using System.Collections.Generic;
using AnalizadorNotasSimples.Constantes;

namespace AnalizadorNotasSimples.Routines
{
    /// <summary>
    /// Rutinas de tratamiento de texto del Analizador de Notas Simples
    /// </summary>
    public static class CLRoutinesStr
    {
        /// <summary>
        /// Delimiters used when a caller gives none: punctuation that closes a clause and the
        /// tab, line and paragraph marks left by Word.
        /// </summary>
        private static readonly char[] aDelimitadoresDefecto = { ',', '.', ':', ';', '\t', '\v', '\n', '\r' };

        /// <summary>
        /// Blanks and the punctuation that separates clauses.
        /// </summary>
        private static readonly char[] aPuntuacionClausula = { ' ', ',', '.', ':', ';', '\t', '\v', '\n', '\r', '\f' };

        /// <summary>
        /// Characters that separate words when a caller gives no separators.
        /// </summary>
        private static readonly char[] aSeparadoresPalabras = { ' ', '\t', '\v', '\n', '\r', '\f' };

        /// <summary>
        /// Characters that may appear inside a figure, as in "1.234,50", "1/3" or "12'5":
        /// CONST.Tokens_CaracteresEspecialesEnNumero.
        /// </summary>
        private static readonly string sSeparadoresCifra = String.Concat(CONST.Tokens_CaracteresEspecialesEnNumero());

        /// <summary>
        /// Signs that may close a figure, as in "50%", "100€", "3º" or "1ª".
        /// </summary>
        private const string sSignosFinCifra = "%€ºª";

        /// <summary>
        /// Number words (cardinals, ordinals and fractions, Spanish and Catalan) taken from
        /// CLConversor, without accents and upper-cased. Built on first use.
        /// </summary>
        private static HashSet<string> oNumerosLetra = null;

        #region Errores

        /// <summary>
        /// Prefix every error message starts with: the name of the routine where it happened.
        /// </summary>
        public static string TituloError(string psRutina)
        {
            return "Error en " + psRutina.Trim() + ": ";
        }

        /// <summary>
        /// Adds a message to the process-wide list CAnalizadorNotasSimples.sErrores. The list is
        /// created when a new instance left it null.
        /// </summary>
        public static void AnadirError(string psError)
        {
            string[] laErrores = CAnalizadorNotasSimples.sErrores;
            if (laErrores == null) laErrores = new string[0];

            string[] laNuevos = new string[laErrores.Length + 1];
            Array.Copy(laErrores, laNuevos, laErrores.Length);
            laNuevos[laErrores.Length] = psError;

            CAnalizadorNotasSimples.sErrores = laNuevos;
        }

        /// <summary>
        /// Copies the process-wide error list into paErrores (for example NotaSimpleErrores.Error),
        /// so the messages travel with the result. The copy is a new array.
        /// </summary>
        public static void AnadirError(ref string[] paErrores)
        {
            string[] laErrores = CAnalizadorNotasSimples.sErrores;
            if (laErrores == null) laErrores = new string[0];

            paErrores = new string[laErrores.Length];
            Array.Copy(laErrores, paErrores, laErrores.Length);
        }

        #endregion

        #region Conversiones

        /// <summary>
        /// Reads the integer a text starts with, the way Val does: spaces and a sign are allowed in
        /// front, and the reading stops at the first character that is not a digit. "0123L" gives
        /// 123; a text with no leading digit gives 0.
        /// </summary>
        public static Int32 Cad_Int(string psCadena)
        {
            Int64 lnValor = 0;
            Boolean lbNegativo = false;
            string lsCadena = (psCadena == null) ? "" : psCadena.Trim();

            int i = 0;
            if (i < lsCadena.Length && (lsCadena[i] == '-' || lsCadena[i] == '+'))
            {
                lbNegativo = (lsCadena[i] == '-');
                i++;
            }
            while (i < lsCadena.Length && EsUnNumero(lsCadena[i]))
            {
                lnValor = lnValor * 10 + (lsCadena[i] - '0');
                if (lnValor > Int32.MaxValue) return lbNegativo ? Int32.MinValue : Int32.MaxValue;
                i++;
            }

            return (Int32)(lbNegativo ? -lnValor : lnValor);
        }

        /// <summary>
        /// Value of a single digit; any other character gives 0.
        /// </summary>
        public static Int32 Cad_Int(char pcCaracter)
        {
            if (EsUnNumero(pcCaracter)) return pcCaracter - '0';
            return 0;
        }

        /// <summary>
        /// Reads the number a text starts with, with ',' (or '.') as the decimal separator, the
        /// way Val does with a Spanish locale: "14,0" gives 14 and "125000,50" gives 125000.5.
        /// Word's version "12.0" is passed as "12,0" by CLWordApplication. A text with no leading
        /// digit gives 0.
        /// </summary>
        public static Double Cad_Float(string psCadena)
        {
            Double lnValor = 0;
            Boolean lbNegativo = false;
            string lsCadena = (psCadena == null) ? "" : psCadena.Trim();

            int i = 0;
            if (i < lsCadena.Length && (lsCadena[i] == '-' || lsCadena[i] == '+'))
            {
                lbNegativo = (lsCadena[i] == '-');
                i++;
            }
            while (i < lsCadena.Length && EsUnNumero(lsCadena[i]))
            {
                lnValor = lnValor * 10 + (lsCadena[i] - '0');
                i++;
            }
            if (i + 1 < lsCadena.Length && (lsCadena[i] == ',' || lsCadena[i] == '.') && EsUnNumero(lsCadena[i + 1]))
            {
                Double lnFactor = 0.1;
                i++;
                while (i < lsCadena.Length && EsUnNumero(lsCadena[i]))
                {
                    lnValor = lnValor + (lsCadena[i] - '0') * lnFactor;
                    lnFactor = lnFactor / 10;
                    i++;
                }
            }

            return lbNegativo ? -lnValor : lnValor;
        }

        public static string Int_Cad(Int32 pnNumero)
        {
            return pnNumero.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        #endregion

        #region Caracteres

        /// <summary>
        /// A letter (accented letters, ñ, ç, ª and º included) or a digit. BuscaTokenEnCadena uses
        /// it to check that a token is not glued to the word next to it.
        /// </summary>
        public static Boolean AlfaNumerico(char pcCaracter)
        {
            return Char.IsLetterOrDigit(pcCaracter);
        }

        /// <summary>
        /// A decimal digit 0 to 9.
        /// </summary>
        public static Boolean EsUnNumero(char pcCaracter)
        {
            return (pcCaracter >= '0' && pcCaracter <= '9');
        }

        /// <summary>
        /// A letter.
        /// </summary>
        public static Boolean EsUnCaracter(char pcCaracter)
        {
            return Char.IsLetter(pcCaracter);
        }

        /// <summary>
        /// A non-empty text made only of letters, such as the letter of a DNI.
        /// </summary>
        public static Boolean EsUnCaracter(string psCadena)
        {
            string lsCadena = psCadena.Trim();
            if (lsCadena == "") return false;
            foreach (char lcCaracter in lsCadena)
            {
                if (!EsUnCaracter(lcCaracter)) return false;
            }
            return true;
        }

        /// <summary>
        /// A figure written with digits: at least one digit, and otherwise only the separators
        /// '.', ',', '\'', '/' and '\\'. The signs %, €, º and ª may close it ("50%", "3º"). With
        /// pbIgnorarSignosInicioFin, punctuation around it is ignored, so "1234," counts.
        /// </summary>
        public static Boolean EsUnNumero(string psCadena, Boolean pbIgnorarSignosInicioFin = false)
        {
            string lsCadena = psCadena.Trim();
            if (pbIgnorarSignosInicioFin) lsCadena = EliminaCaracteresNoAlfaNumericosInicioFin(lsCadena);
            if (lsCadena == "") return false;

            Boolean lbDigito = false;
            for (int i = 0; i < lsCadena.Length; i++)
            {
                char lcCaracter = lsCadena[i];
                if (EsUnNumero(lcCaracter)) lbDigito = true;
                else if (sSeparadoresCifra.IndexOf(lcCaracter) >= 0) continue;
                else if (sSignosFinCifra.IndexOf(lcCaracter) >= 0 && i == lsCadena.Length - 1 && lbDigito) continue;
                else return false;
            }
            return lbDigito;
        }

        /// <summary>
        /// A Roman numeral such as "IV" or "XII", as used to number headings.
        /// </summary>
        public static Boolean EsUnNumeroRomano(string psCadena)
        {
            string lsCadena = psCadena.Trim().ToUpper();
            if (lsCadena == "") return false;
            return System.Text.RegularExpressions.Regex.IsMatch(lsCadena, "^M{0,3}(CM|CD|D?C{0,3})(XC|XL|L?X{0,3})(IX|IV|V?I{0,3})$");
        }

        /// <summary>
        /// True when the text holds at least pnMinimo digits. A minimum of 0 or 1 means "any
        /// digit".
        /// </summary>
        public static Boolean ContieneNumeros(string psCadena, Int32 pnMinimo = 1)
        {
            Int32 lnTotal = 0;
            foreach (char lcCaracter in psCadena)
            {
                if (EsUnNumero(lcCaracter)) lnTotal++;
            }
            return lnTotal >= Math.Max(pnMinimo, 1);
        }

        /// <summary>
        /// True when the text holds at least pnMinimo letters. A minimum of 0 or 1 means "any
        /// letter".
        /// </summary>
        public static Boolean ContieneLetras(string psCadena, Int32 pnMinimo = 1)
        {
            Int32 lnTotal = 0;
            foreach (char lcCaracter in psCadena)
            {
                if (EsUnCaracter(lcCaracter)) lnTotal++;
            }
            return lnTotal >= Math.Max(pnMinimo, 1);
        }

        /// <summary>
        /// True when the text holds a run of at least pnMinimo digits in a row.
        /// </summary>
        public static Boolean ContieneNumerosSeguidos(string psCadena, Int32 pnMinimo)
        {
            Int32 lnSeguidos = 0;
            foreach (char lcCaracter in psCadena)
            {
                if (EsUnNumero(lcCaracter))
                {
                    lnSeguidos++;
                    if (lnSeguidos >= pnMinimo) return true;
                }
                else lnSeguidos = 0;
            }
            return false;
        }

        /// <summary>
        /// True when the character appears at least pnVeces times.
        /// </summary>
        public static Boolean ContieneElCaracter(string psCadena, char pcCaracter, Int32 pnVeces = 1)
        {
            Int32 lnTotal = 0;
            foreach (char lcCaracter in psCadena)
            {
                if (lcCaracter == pcCaracter) lnTotal++;
            }
            return lnTotal >= pnVeces;
        }

        /// <summary>
        /// True when the text has digits and no letter at all, such as "12 345 678".
        /// </summary>
        public static Boolean SoloNumeros(string psCadena)
        {
            return ContieneNumeros(psCadena) && !ContieneLetras(psCadena);
        }

        /// <summary>
        /// A word, without the punctuation around it, made of letters and digits with at least one
        /// digit, such as "1234" or "12B". Words like "DE" do not count.
        /// </summary>
        public static Boolean PareceAlfaNumerico(string psCadena)
        {
            string lsCadena = EliminaCaracteresNoAlfaNumericosInicioFin(psCadena);
            if (lsCadena == "") return false;
            foreach (char lcCaracter in lsCadena)
            {
                if (!AlfaNumerico(lcCaracter)) return false;
            }
            return ContieneNumeros(lsCadena);
        }

        /// <summary>
        /// A string made of pnVeces copies of the character; a count of 0 or less gives "".
        /// </summary>
        public static string CaracterRepetido(char pcCaracter, Int32 pnVeces)
        {
            if (pnVeces <= 0) return "";
            return new string(pcCaracter, pnVeces);
        }

        /// <summary>
        /// Replaces accented vowels (upper and lower case) and ü with the plain vowel. Ñ and Ç are
        /// kept, because the tokens use them. The length never changes, so a position found in
        /// the result is valid in the original text.
        /// </summary>
        public static string QuitaAcentoMayMin(string psCadena)
        {
            if (psCadena == null) return "";
            char[] laCaracteres = psCadena.ToCharArray();
            for (int i = 0; i < laCaracteres.Length; i++)
            {
                switch (laCaracteres[i])
                {
                    case 'á': case 'à': case 'â': case 'ä': laCaracteres[i] = 'a'; break;
                    case 'é': case 'è': case 'ê': case 'ë': laCaracteres[i] = 'e'; break;
                    case 'í': case 'ì': case 'î': case 'ï': laCaracteres[i] = 'i'; break;
                    case 'ó': case 'ò': case 'ô': case 'ö': laCaracteres[i] = 'o'; break;
                    case 'ú': case 'ù': case 'û': case 'ü': laCaracteres[i] = 'u'; break;
                    case 'Á': case 'À': case 'Â': case 'Ä': laCaracteres[i] = 'A'; break;
                    case 'É': case 'È': case 'Ê': case 'Ë': laCaracteres[i] = 'E'; break;
                    case 'Í': case 'Ì': case 'Î': case 'Ï': laCaracteres[i] = 'I'; break;
                    case 'Ó': case 'Ò': case 'Ô': case 'Ö': laCaracteres[i] = 'O'; break;
                    case 'Ú': case 'Ù': case 'Û': case 'Ü': laCaracteres[i] = 'U'; break;
                }
            }
            return new string(laCaracteres);
        }

        #endregion

        #region Listas

        /// <summary>
        /// A new list with the items of poLista1 followed by the items of poLista2 that are not
        /// already in it. Neither list is changed. Also used as lista.UneListas(otra).
        /// </summary>
        public static List<string> UneListas(this List<string> poLista1, List<string> poLista2)
        {
            List<string> loLista = new List<string>();
            if (poLista1 != null) loLista.AddRange(poLista1);
            if (poLista2 != null)
            {
                foreach (string lsElemento in poLista2)
                {
                    if (loLista.IndexOf(lsElemento) < 0) loLista.Add(lsElemento);
                }
            }
            return loLista;
        }

        /// <summary>
        /// A new list with the items of poLista that are not in poQuitar.
        /// </summary>
        public static List<string> QuitaElementosDeLista(List<string> poLista, List<string> poQuitar)
        {
            List<string> loLista = new List<string>();
            if (poLista != null)
            {
                foreach (string lsElemento in poLista)
                {
                    if (poQuitar == null || poQuitar.IndexOf(lsElemento) < 0) loLista.Add(lsElemento);
                }
            }
            return loLista;
        }

        /// <summary>
        /// The items of the array from pnDesde (included) to the end, as a list.
        /// </summary>
        public static List<string> SubLista(string[] paLista, Int32 pnDesde)
        {
            List<string> loLista = new List<string>();
            if (paLista != null)
            {
                for (int i = Math.Max(pnDesde, 0); i < paLista.Length; i++) loLista.Add(paLista[i]);
            }
            return loLista;
        }

        /// <summary>
        /// The paragraphs from pnDesde onward joined with one space.
        /// </summary>
        public static string UneParrafos(List<string> poParrafos, Int32 pnDesde = 0)
        {
            string lsTexto = "";
            if (poParrafos != null)
            {
                for (int i = Math.Max(pnDesde, 0); i < poParrafos.Count; i++)
                {
                    if (poParrafos[i] != null && poParrafos[i].Trim() != "") lsTexto = lsTexto + " " + poParrafos[i].Trim();
                }
            }
            return lsTexto.Trim();
        }

        #endregion
        #region Palabras

        /// <summary>
        /// Splits the text at the separators (blanks, tabs and line marks when none are given).
        /// Each piece is trimmed and empty pieces are dropped. Returns null when no word is left.
        /// </summary>
        public static string[] DivideTextoEnPalabras(string psTexto, char[] paSeparadores = null)
        {
            if (psTexto == null) return null;
            char[] laSeparadores = (paSeparadores == null) ? aSeparadoresPalabras : paSeparadores;

            List<string> loPalabras = new List<string>();
            foreach (string lsPieza in psTexto.Split(laSeparadores))
            {
                string lsPalabra = lsPieza.Trim();
                if (lsPalabra != "") loPalabras.Add(lsPalabra);
            }

            if (loPalabras.Count == 0) return null;
            return loPalabras.ToArray();
        }

        /// <summary>
        /// Number of words. The separators given (such as the '-' of Tokens_Separadores_Palabras)
        /// also split words, besides blanks, tabs and line marks.
        /// </summary>
        public static Int32 NumeroDePalabras(string psTexto, char[] paSeparadores = null)
        {
            List<char> loSeparadores = new List<char>(aSeparadoresPalabras);
            if (paSeparadores != null) loSeparadores.AddRange(paSeparadores);

            string[] laPalabras = DivideTextoEnPalabras(psTexto, loSeparadores.ToArray());
            if (laPalabras == null) return 0;
            return laPalabras.Length;
        }

        public static string PrimeraPalabra(string psTexto)
        {
            string lsResto = "";
            return PrimeraPalabra(psTexto, ref lsResto);
        }

        /// <summary>
        /// First blank-separated word of the text. psResto gets the text after it.
        /// </summary>
        public static string PrimeraPalabra(string psTexto, ref string psResto)
        {
            string lsTexto = psTexto.Trim();
            int liPosicion = lsTexto.IndexOfAny(aSeparadoresPalabras);
            if (liPosicion < 0)
            {
                psResto = "";
                return lsTexto;
            }
            psResto = lsTexto.Substring(liPosicion).Trim();
            return lsTexto.Substring(0, liPosicion);
        }

        public static string UltimaPalabra(string psTexto)
        {
            string lsResto = "";
            return UltimaPalabra(psTexto, ref lsResto);
        }

        /// <summary>
        /// Last blank-separated word of the text. psResto gets the text before it.
        /// </summary>
        public static string UltimaPalabra(string psTexto, ref string psResto)
        {
            string lsTexto = psTexto.Trim();
            int liPosicion = lsTexto.LastIndexOfAny(aSeparadoresPalabras);
            if (liPosicion < 0)
            {
                psResto = "";
                return lsTexto;
            }
            psResto = lsTexto.Substring(0, liPosicion).Trim();
            return lsTexto.Substring(liPosicion + 1);
        }

        /// <summary>
        /// The last pnPalabras words of the text, joined with one space.
        /// </summary>
        public static string ExtraePalabras(string psTexto, Int32 pnPalabras)
        {
            string[] laPalabras = DivideTextoEnPalabras(psTexto);
            if (laPalabras == null) return "";

            string lsTexto = "";
            for (int i = Math.Max(laPalabras.Length - pnPalabras, 0); i < laPalabras.Length; i++) lsTexto = lsTexto + " " + laPalabras[i];
            return lsTexto.Trim();
        }

        #endregion

        #region Cortes de texto

        /// <summary>
        /// Position of the first (or last) delimiter in the text, or -1. A delimiter that is not a
        /// blank and sits between two digits, as in "1.234,50" or "15.03.2010", is part of the
        /// figure and does not cut.
        /// </summary>
        private static Int32 PosicionDelimitador(string psTexto, char[] paDelimitadores, Boolean pbUltimo)
        {
            char[] laDelimitadores = (paDelimitadores == null) ? aDelimitadoresDefecto : paDelimitadores;

            for (int n = 0; n < psTexto.Length; n++)
            {
                int i = pbUltimo ? psTexto.Length - 1 - n : n;
                if (Array.IndexOf(laDelimitadores, psTexto[i]) < 0) continue;
                if (!Char.IsWhiteSpace(psTexto[i]) && i > 0 && i < psTexto.Length - 1 && EsUnNumero(psTexto[i - 1]) && EsUnNumero(psTexto[i + 1])) continue;
                return i;
            }
            return -1;
        }

        /// <summary>
        /// Text up to the first delimiter, trimmed. Without delimiters given, it cuts at ',', '.',
        /// ':', ';', tabs and line marks. A text that starts with a delimiter gives "".
        /// </summary>
        public static string TextoHastaDelimitador(string psTexto, char[] paDelimitadores = null)
        {
            string lsResto = "";
            string lsDelimitador = "";
            return CortaEnDelimitador(psTexto, ref lsResto, ref lsDelimitador, paDelimitadores, false);
        }

        /// <summary>
        /// Text up to the first delimiter; psResto gets the text after that delimiter ("" when
        /// there is none).
        /// </summary>
        public static string TextoHastaDelimitador(string psTexto, ref string psResto)
        {
            string lsDelimitador = "";
            return CortaEnDelimitador(psTexto, ref psResto, ref lsDelimitador, null, false);
        }

        /// <summary>
        /// Text up to the first delimiter; psResto gets the text after it and psDelimitador the
        /// delimiter itself, so a caller can put them back together.
        /// </summary>
        public static string TextoHastaDelimitador(string psTexto, ref string psResto, ref string psDelimitador)
        {
            return CortaEnDelimitador(psTexto, ref psResto, ref psDelimitador, null, false);
        }

        /// <summary>
        /// Cuts the trimmed text at its first delimiter (or, with pbUltimo, its last one) and
        /// returns the part before it (with pbUltimo, the part after it); psOtraParte gets the
        /// other part and psDelimitador the delimiter. Without a delimiter the whole text is
        /// returned and both are "".
        /// </summary>
        private static string CortaEnDelimitador(string psTexto, ref string psOtraParte, ref string psDelimitador, char[] paDelimitadores, Boolean pbUltimo)
        {
            string lsTexto = psTexto.Trim();
            int liPosicion = PosicionDelimitador(lsTexto, paDelimitadores, pbUltimo);
            if (liPosicion < 0)
            {
                psOtraParte = "";
                psDelimitador = "";
                return lsTexto;
            }
            string lsAntes = lsTexto.Substring(0, liPosicion).Trim();
            string lsDespues = lsTexto.Substring(liPosicion + 1).Trim();
            psOtraParte = pbUltimo ? lsAntes : lsDespues;
            psDelimitador = lsTexto[liPosicion].ToString();
            return pbUltimo ? lsDespues : lsAntes;
        }

        /// <summary>
        /// Like TextoHastaDelimitador with the default delimiters, except that a comma followed by
        /// one of poTokensComa (a connective, or another item of the same list) does not cut.
        /// psResto gets the text after the delimiter that cut.
        /// </summary>
        public static string TextoHastaDelimitadorOpcionesComa(string psTexto, ref string psResto, List<string> poTokensComa)
        {
            string lsTexto = psTexto.Trim();
            int liDesde = 0;
            psResto = "";

            while (liDesde < lsTexto.Length)
            {
                int liPosicion = PosicionDelimitador(lsTexto.Substring(liDesde), null, false);
                if (liPosicion < 0) break;
                liPosicion = liPosicion + liDesde;

                if (lsTexto[liPosicion] == ',' && poTokensComa != null)
                {
                    string lsSiguiente = lsTexto.Substring(liPosicion + 1).Trim();
                    string lsToken = "";
                    int liToken = CLRoutinesGeneral.BuscaTokenEnCadena(lsSiguiente, poTokensComa, ref lsToken);
                    if (liToken == 0 && lsToken != "")
                    {
                        liDesde = liPosicion + 1;
                        continue;
                    }
                }

                psResto = lsTexto.Substring(liPosicion + 1).Trim();
                return lsTexto.Substring(0, liPosicion).Trim();
            }

            return lsTexto;
        }

        /// <summary>
        /// Text after the last delimiter, trimmed: the last clause of the text. Without delimiters
        /// given, the defaults of TextoHastaDelimitador are used.
        /// </summary>
        public static string TextoDesdeDelimitador(string psTexto, char[] paDelimitadores = null)
        {
            string lsAnterior = "";
            string lsDelimitador = "";
            return CortaEnDelimitador(psTexto, ref lsAnterior, ref lsDelimitador, paDelimitadores, true);
        }

        /// <summary>
        /// Text after the last delimiter; psAnterior gets the text before that delimiter ("" when
        /// there is none).
        /// </summary>
        public static string TextoDesdeDelimitador(string psTexto, ref string psAnterior)
        {
            string lsDelimitador = "";
            return CortaEnDelimitador(psTexto, ref psAnterior, ref lsDelimitador, null, true);
        }

        /// <summary>
        /// Text after the last delimiter; psAnterior gets the text before it and psDelimitador the
        /// delimiter itself.
        /// </summary>
        public static string TextoDesdeDelimitador(string psTexto, ref string psAnterior, ref string psDelimitador)
        {
            return CortaEnDelimitador(psTexto, ref psAnterior, ref psDelimitador, null, true);
        }

        /// <summary>
        /// Text up to where its letters end: the run of letters, blanks, apostrophes, hyphens and
        /// the Catalan '·' at the start, as in a town name. Symbols at both ends are removed
        /// first, so a leading or trailing comma does not cut the name.
        /// </summary>
        public static string TextoHastaFinDeCadenas(string psTexto)
        {
            string lsTexto = EliminaCaracteresNoAlfaNumericosInicioFin(psTexto);
            int i = 0;
            while (i < lsTexto.Length && (EsUnCaracter(lsTexto[i]) || lsTexto[i] == ' ' || lsTexto[i] == '\'' || lsTexto[i] == '-' || lsTexto[i] == '·'))
                i++;
            return EliminaCaracteresNoAlfaNumericosInicioFin(lsTexto.Substring(0, i));
        }

        /// <summary>
        /// Text from its first letter or digit; "" when it has none.
        /// </summary>
        public static string TextoDesdePrimerAlfanumerico(string psTexto)
        {
            for (int i = 0; i < psTexto.Length; i++)
            {
                if (AlfaNumerico(psTexto[i])) return psTexto.Substring(i).Trim();
            }
            return "";
        }

        /// <summary>
        /// Text from its first digit. A text with no digit starts at its first number word (UN and
        /// UNA only when a number follows them); "" when there is none.
        /// </summary>
        public static string TextoDesdePrimerNumero(string psTexto)
        {
            for (int i = 0; i < psTexto.Length; i++)
            {
                if (EsUnNumero(psTexto[i])) return psTexto.Substring(i).Trim();
            }

            List<string> loPalabras = new List<string>();
            List<int> loInicios = new List<int>();
            DividePalabrasConPosicion(psTexto, loPalabras, loInicios);
            for (int i = 0; i < loPalabras.Count; i++)
            {
                if (EmpiezaNumero(loPalabras, i, true)) return psTexto.Substring(loInicios[i]).Trim();
            }
            return "";
        }

        /// <summary>
        /// Text before the first digit. psResto gets the text from that digit on ("" when the
        /// text has no digit, and then the whole text is returned).
        /// </summary>
        public static string TextoHastaInicioDeNumero(string psTexto, ref string psResto)
        {
            string lsTexto = psTexto.Trim();
            for (int i = 0; i < lsTexto.Length; i++)
            {
                if (EsUnNumero(lsTexto[i]))
                {
                    psResto = lsTexto.Substring(i).Trim();
                    return lsTexto.Substring(0, i).Trim();
                }
            }
            psResto = "";
            return lsTexto;
        }

        /// <summary>
        /// The figure the text starts with (after any symbols in front), up to where it ends:
        /// "26 Y 47." gives "26" or, with pbVariosNumeros, "26 Y 47" (figures joined by Y, I, CON
        /// or COMA). A figure ends at its last digit, so "33,33." gives "33,33" and "50%" gives
        /// "50". With pbNumerosEnLetra a leading number word counts too ("TRES" gives "TRES").
        /// Returns "" when the text does not start with a number.
        /// </summary>
        public static string TextoHastaFinDeNumero(string psTexto, Boolean pbNumerosEnLetra = false, Boolean pbVariosNumeros = false)
        {
            string lsResto = "";
            return TextoHastaFinDeNumero(psTexto, ref lsResto, pbNumerosEnLetra, pbVariosNumeros);
        }

        /// <summary>
        /// The figure the text starts with; psResto gets the text after it. "3 Y 5" gives "3" and
        /// leaves "Y 5".
        /// </summary>
        public static string TextoHastaFinDeNumero(string psTexto, ref string psResto)
        {
            return TextoHastaFinDeNumero(psTexto, ref psResto, false, false);
        }

        private static string TextoHastaFinDeNumero(string psTexto, ref string psResto, Boolean pbNumerosEnLetra, Boolean pbVariosNumeros)
        {
            string lsTexto = EliminaCaracteresNoAlfaNumericosInicio(psTexto);
            psResto = lsTexto;
            if (lsTexto == "") return "";

            int liFin = FinDeCifra(lsTexto, 0);
            if (liFin <= 0)
            {
                if (!pbNumerosEnLetra) return "";
                string lsPalabra = PrimeraPalabra(lsTexto);
                if (!EsNumeroEnLetra(EliminaCaracteresNoAlfaNumericosInicioFin(lsPalabra))) return "";
                liFin = lsPalabra.Length;
                while (liFin > 0 && !AlfaNumerico(lsTexto[liFin - 1])) liFin--;
            }

            // Further figures joined by a connective, as in "26 Y 47".
            while (pbVariosNumeros)
            {
                string lsSiguiente = lsTexto.Substring(liFin);
                string lsConector = PrimeraPalabra(lsSiguiente);
                if (!FormaParteDeUnNumero(lsConector)) break;
                int liInicio = liFin + lsSiguiente.IndexOf(lsConector) + lsConector.Length;
                while (liInicio < lsTexto.Length && Char.IsWhiteSpace(lsTexto[liInicio])) liInicio++;
                int liFinSiguiente = FinDeCifra(lsTexto, liInicio);
                if (liFinSiguiente <= liInicio) break;
                liFin = liFinSiguiente;
            }

            psResto = lsTexto.Substring(liFin).Trim();
            return lsTexto.Substring(0, liFin).Trim();
        }

        /// <summary>
        /// End (exclusive) of the figure that starts at pnInicio: digits with separators between
        /// them. Returns pnInicio when no digit is there.
        /// </summary>
        private static Int32 FinDeCifra(string psTexto, Int32 pnInicio)
        {
            int liFin = pnInicio;
            int i = pnInicio;
            while (i < psTexto.Length && (EsUnNumero(psTexto[i]) || sSeparadoresCifra.IndexOf(psTexto[i]) >= 0))
            {
                if (EsUnNumero(psTexto[i])) liFin = i + 1;
                i++;
            }
            return liFin;
        }

        /// <summary>
        /// Text up to the end of its first figure: "123/2010 DE LA SECCION" gives "123/2010". A
        /// text with no digit comes back trimmed.
        /// </summary>
        public static string EliminaCaracteresDespuesDeNumero(string psTexto)
        {
            string lsTexto = psTexto.Trim();
            for (int i = 0; i < lsTexto.Length; i++)
            {
                if (EsUnNumero(lsTexto[i])) return lsTexto.Substring(0, FinDeCifra(lsTexto, i)).Trim();
            }
            return lsTexto;
        }

        /// <summary>
        /// Removes the text from the first of the tokens onward: "12 DE BARCELONA" with the "DE"
        /// tokens gives "12".
        /// </summary>
        public static string EliminaCaracteresDesde(string psTexto, List<string> poTokens)
        {
            string lsTexto = psTexto.Trim();
            string lsToken = "";
            int liPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTexto, poTokens, ref lsToken);
            if (liPosicion >= 0 && lsToken != "") lsTexto = lsTexto.Substring(0, liPosicion);
            return lsTexto.Trim();
        }

        /// <summary>
        /// True when the text (the part after a delimiter) goes on with the number that came before
        /// it: it starts with a figure, a number word or a connective such as CON followed by one.
        /// psNumero gets that continuation, up to the next delimiter. "CINCUENTA DECIMETROS" after
        /// "CIENTO VEINTE METROS," or "5 %" after "2," are continuations.
        /// </summary>
        public static Boolean ContinuacionDeNumero(string psTexto, ref string psNumero)
        {
            psNumero = "";
            string lsTexto = EliminaCaracteresNoAlfaNumericosInicio(psTexto);

            List<string> loPalabras = new List<string>();
            List<int> loInicios = new List<int>();
            DividePalabrasConPosicion(lsTexto, loPalabras, loInicios);

            int i = 0;
            if (loPalabras.Count > 1 && FormaParteDeUnNumero(NucleoPalabra(loPalabras[0]))) i = 1;
            if (!EmpiezaNumero(loPalabras, i, true)) return false;

            psNumero = TextoHastaDelimitador(lsTexto);
            return psNumero != "";
        }

        #endregion

        #region Limpieza de texto

        public static string EliminaCaracteresNoAlfaNumericosInicio(string psTexto)
        {
            int i = 0;
            while (i < psTexto.Length && !AlfaNumerico(psTexto[i])) i++;
            return psTexto.Substring(i).Trim();
        }

        public static string EliminaCaracteresNoAlfaNumericosFin(string psTexto)
        {
            int i = psTexto.Length;
            while (i > 0 && !AlfaNumerico(psTexto[i - 1])) i--;
            return psTexto.Substring(0, i).Trim();
        }

        /// <summary>
        /// Removes every character that is not a letter or a digit from both ends (blanks,
        /// punctuation, brackets, %, €...).
        /// </summary>
        public static string EliminaCaracteresNoAlfaNumericosInicioFin(string psTexto)
        {
            return EliminaCaracteresNoAlfaNumericosFin(EliminaCaracteresNoAlfaNumericosInicio(psTexto));
        }

        /// <summary>
        /// Replaces psBuscado with psNuevo until none is left, so Reemplazar(x, "  ", " ") leaves
        /// single spaces.
        /// </summary>
        public static string Reemplazar(string psTexto, string psBuscado, string psNuevo)
        {
            string lsTexto = psTexto;
            if (psBuscado == "") return lsTexto;
            if (psNuevo.IndexOf(psBuscado) >= 0) return lsTexto.Replace(psBuscado, psNuevo);
            while (lsTexto.IndexOf(psBuscado) >= 0) lsTexto = lsTexto.Replace(psBuscado, psNuevo);
            return lsTexto;
        }

        /// <summary>
        /// Removes every occurrence of the tokens (as whole words, ignoring case and accents) and
        /// leaves single spaces.
        /// </summary>
        public static string QuitaPalabrasDeLista(string psTexto, List<string> poTokens)
        {
            string lsTexto = psTexto.Trim();
            string lsToken = "";
            int liPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTexto, poTokens, ref lsToken);
            while (liPosicion >= 0 && lsToken != "")
            {
                lsTexto = (lsTexto.Substring(0, liPosicion) + " " + lsTexto.Substring(liPosicion + lsToken.Length)).Trim();
                liPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(lsTexto, poTokens, ref lsToken);
            }
            return Reemplazar(lsTexto, "  ", " ").Trim();
        }

        /// <summary>
        /// Replaces every occurrence of the tokens with psNuevo, as in the bullet marks ".-" or
        /// ")." written as ")".
        /// </summary>
        public static string RemplazaPalabrasDeLista(string psTexto, List<string> poTokens, string psNuevo)
        {
            string lsTexto = psTexto;
            string lsToken = "";
            int liPosicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTexto, poTokens, ref lsToken);
            while (liPosicion >= 0 && lsToken != "")
            {
                lsTexto = lsTexto.Substring(0, liPosicion) + psNuevo + lsTexto.Substring(liPosicion + lsToken.Length);
                int liDesde = liPosicion + psNuevo.Length;
                if (liDesde >= lsTexto.Length) break;
                liPosicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTexto, poTokens, ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, liDesde);
                if (liPosicion < liDesde) break;
            }
            return lsTexto.Trim();
        }

        /// <summary>
        /// Removes the words that carry no data (Tokens_Irrelevantes always, prepositions and
        /// articles when asked, plus poTokensAdicionales) from the part of the text pePosicion
        /// names: repeatedly from the start, from the end, from both, or every occurrence (Todo).
        /// Words in poTokensPermitidos are kept, as "UN" and "UNA" are in a number. Blanks and
        /// clause punctuation at those ends go too ("NORTE," and "CASA, Y" give "NORTE" and
        /// "CASA").
        /// </summary>
        public static string QuitaPalabrasIrrelevantes(string psTexto, Boolean pbPreposiciones = true, Boolean pbArticulos = true, ePosicion pePosicion = ePosicion.PrincipioYFin, List<string> poTokensPermitidos = null, List<string> poTokensAdicionales = null)
        {
            List<string> loTokens = new List<string>(CONST.Tokens_Irrelevantes());
            if (pbPreposiciones) loTokens = UneListas(loTokens, CONST.Tokens_IrrelevantesPreposiciones());
            if (pbArticulos) loTokens = UneListas(loTokens, CONST.Tokens_IrrelevantesArticulos());
            if (poTokensAdicionales != null) loTokens = UneListas(loTokens, poTokensAdicionales);
            if (poTokensPermitidos != null) loTokens = QuitaElementosDeLista(loTokens, poTokensPermitidos);
            // Longer tokens first, so "EN CONCEPTO DE" goes before "EN".
            loTokens.Sort((a, b) => b.Length.CompareTo(a.Length));

            string lsTexto = psTexto.Trim();
            if (pePosicion == ePosicion.Todo) return QuitaPalabrasDeLista(lsTexto, loTokens).Trim(aPuntuacionClausula);

            Boolean lbQuitado = true;
            while (lbQuitado && lsTexto != "")
            {
                lbQuitado = false;
                if (pePosicion == ePosicion.Principio || pePosicion == ePosicion.PrincipioYFin) lsTexto = lsTexto.TrimStart(aPuntuacionClausula);
                if (pePosicion == ePosicion.Fin || pePosicion == ePosicion.PrincipioYFin) lsTexto = lsTexto.TrimEnd(aPuntuacionClausula);
                string lsNormal = QuitaAcentoMayMin(lsTexto).ToUpper();
                foreach (string lsTokenLista in loTokens)
                {
                    string lsToken = QuitaAcentoMayMin(lsTokenLista.Trim()).ToUpper();
                    if (lsToken == "") continue;

                    if (pePosicion == ePosicion.Principio || pePosicion == ePosicion.PrincipioYFin)
                    {
                        int i = 0;
                        while (i < lsNormal.Length && !AlfaNumerico(lsNormal[i])) i++;
                        if (EmpiezaToken(lsNormal, i, lsToken, true))
                        {
                            lsTexto = lsTexto.Substring(i + lsToken.Length).TrimStart(aPuntuacionClausula);
                            lbQuitado = true;
                            break;
                        }
                    }
                    if (pePosicion == ePosicion.Fin || pePosicion == ePosicion.PrincipioYFin)
                    {
                        int i = lsNormal.Length;
                        while (i > 0 && !AlfaNumerico(lsNormal[i - 1])) i--;
                        int liInicio = i - lsToken.Length;
                        if (liInicio >= 0 && String.CompareOrdinal(lsNormal, liInicio, lsToken, 0, lsToken.Length) == 0 &&
                            (liInicio == 0 || !(AlfaNumerico(lsToken[0]) && AlfaNumerico(lsNormal[liInicio - 1]))))
                        {
                            lsTexto = lsTexto.Substring(0, liInicio).TrimEnd(aPuntuacionClausula);
                            lbQuitado = true;
                            break;
                        }
                    }
                }
            }

            return lsTexto.Trim();
        }

        /// <summary>
        /// Joins digit groups split by blanks or symbols ('.', ',', '-'), so "12 345 678 Z" gives
        /// "12345678 Z" and the DNI can be read again.
        /// </summary>
        public static string UneNumeros(string psTexto)
        {
            string lsTexto = psTexto.Trim();
            System.Text.StringBuilder loTexto = new System.Text.StringBuilder();
            int i = 0;
            while (i < lsTexto.Length)
            {
                char lcCaracter = lsTexto[i];
                if ((lcCaracter == ' ' || lcCaracter == '.' || lcCaracter == ',' || lcCaracter == '-') && loTexto.Length > 0 && EsUnNumero(loTexto[loTexto.Length - 1]))
                {
                    int j = i;
                    while (j < lsTexto.Length && (lsTexto[j] == ' ' || lsTexto[j] == '.' || lsTexto[j] == ',' || lsTexto[j] == '-')) j++;
                    if (j < lsTexto.Length && EsUnNumero(lsTexto[j]))
                    {
                        i = j;
                        continue;
                    }
                }
                loTexto.Append(lcCaracter);
                i++;
            }
            return loTexto.ToString().Trim();
        }

        #endregion

        #region Tokens

        public static Boolean ContieneTokens(string psTexto, List<string> poTokens)
        {
            string lsToken = "";
            return ContieneTokens(psTexto, poTokens, ref lsToken);
        }

        /// <summary>
        /// True when one of the tokens appears in the text as a whole word; psToken gets it.
        /// </summary>
        public static Boolean ContieneTokens(string psTexto, List<string> poTokens, ref string psToken)
        {
            psToken = "";
            int liPosicion = CLRoutinesGeneral.BuscaTokenEnCadena(psTexto, poTokens, ref psToken);
            return (liPosicion >= 0 && psToken != "");
        }

        /// <summary>
        /// True when psBuscado appears in the text; pnPosicion gets where (-1 when it does not).
        /// pbIgnorarMayusculas ignores case and accents, pbPalabraCompleta only accepts it when it
        /// is not glued to a letter or digit on either side.
        /// </summary>
        public static Boolean Contiene(string psTexto, string psBuscado, ref Int32 pnPosicion, Boolean pbIgnorarMayusculas, Boolean pbPalabraCompleta)
        {
            pnPosicion = -1;
            if (psTexto == "" || psBuscado == "") return false;

            string lsTexto = pbIgnorarMayusculas ? QuitaAcentoMayMin(psTexto).ToUpper() : psTexto;
            string lsBuscado = pbIgnorarMayusculas ? QuitaAcentoMayMin(psBuscado).ToUpper() : psBuscado;

            int liPosicion = lsTexto.IndexOf(lsBuscado, StringComparison.Ordinal);
            while (liPosicion >= 0)
            {
                int liFin = liPosicion + lsBuscado.Length;
                if (!pbPalabraCompleta ||
                    ((liPosicion == 0 || !(AlfaNumerico(lsTexto[liPosicion - 1]) && AlfaNumerico(lsBuscado[0]))) &&
                     (liFin == lsTexto.Length || !(AlfaNumerico(lsTexto[liFin]) && AlfaNumerico(lsBuscado[lsBuscado.Length - 1])))))
                {
                    pnPosicion = liPosicion;
                    return true;
                }
                liPosicion = lsTexto.IndexOf(lsBuscado, liPosicion + 1, StringComparison.Ordinal);
            }
            return false;
        }

        /// <summary>
        /// True when the text starts with one of the tokens. Words of poTokensPermitidos (such as
        /// "CON" or "UNA") may come before it. psTextoEncontrado gets the token and pnPosicion
        /// where it starts. With pbPalabraCompleta the token must end where a word ends.
        /// </summary>
        public static Boolean Comienza(string psTexto, List<string> poTokens, ref string psTextoEncontrado, ref Int32 pnPosicion, List<string> poTokensPermitidos, Boolean pbPalabraCompleta)
        {
            psTextoEncontrado = "";
            if (psTexto == "" || poTokens == null) return false;

            string lsNormal = QuitaAcentoMayMin(psTexto).ToUpper();
            int i = 0;
            while (i < lsNormal.Length && Char.IsWhiteSpace(lsNormal[i])) i++;

            while (i < lsNormal.Length)
            {
                foreach (string lsTokenLista in poTokens)
                {
                    if (EmpiezaToken(lsNormal, i, lsTokenLista, pbPalabraCompleta))
                    {
                        psTextoEncontrado = lsTokenLista;
                        pnPosicion = i;
                        return true;
                    }
                }

                // An allowed word is skipped and the test is made again after it.
                Boolean lbPermitido = false;
                if (poTokensPermitidos != null)
                {
                    foreach (string lsPermitido in poTokensPermitidos)
                    {
                        if (EmpiezaToken(lsNormal, i, lsPermitido, true))
                        {
                            i = i + lsPermitido.Length;
                            while (i < lsNormal.Length && !AlfaNumerico(lsNormal[i])) i++;
                            lbPermitido = true;
                            break;
                        }
                    }
                }
                if (!lbPermitido) break;
            }

            return false;
        }

        /// <summary>
        /// True when psNormal (already without accents and upper-cased) has the token at pnInicio;
        /// with pbPalabraCompleta the token must not be glued to the next letter or digit.
        /// </summary>
        private static Boolean EmpiezaToken(string psNormal, Int32 pnInicio, string psToken, Boolean pbPalabraCompleta)
        {
            if (psToken == null || psToken == "") return false;
            string lsToken = QuitaAcentoMayMin(psToken).ToUpper();
            if (psNormal.Length - pnInicio < lsToken.Length) return false;
            if (String.CompareOrdinal(psNormal, pnInicio, lsToken, 0, lsToken.Length) != 0) return false;

            int liFin = pnInicio + lsToken.Length;
            if (pbPalabraCompleta && liFin < psNormal.Length && AlfaNumerico(psNormal[liFin]) && AlfaNumerico(lsToken[lsToken.Length - 1])) return false;
            return true;
        }

        #endregion
        #region Numeros

        /// <summary>
        /// True when the word (without accents, any case) is a number written in letters, as
        /// CLConversor reads them: "VEINTICINCO", "TERCERA", "DOSCIENTAS", "QUATRE"...
        /// </summary>
        private static Boolean EsNumeroEnLetra(string psPalabra)
        {
            if (oNumerosLetra == null)
            {
                HashSet<string> loNumeros = new HashSet<string>();
                foreach (string lsNombre in CLConversor.ListaNumerosLetra()) loNumeros.Add(QuitaAcentoMayMin(lsNombre).ToUpper());
                oNumerosLetra = loNumeros;
            }
            return oNumerosLetra.Contains(QuitaAcentoMayMin(psPalabra.Trim()).ToUpper());
        }

        /// <summary>
        /// The word without the punctuation around it; a word made only of symbols (such as "€" or
        /// "%") is kept as it is.
        /// </summary>
        private static string NucleoPalabra(string psPalabra)
        {
            string lsNucleo = EliminaCaracteresNoAlfaNumericosInicioFin(psPalabra);
            if (lsNucleo == "") lsNucleo = psPalabra.Trim();
            return QuitaAcentoMayMin(lsNucleo).ToUpper();
        }

        /// <summary>
        /// Splits the text into blank-separated words and keeps where each one starts.
        /// </summary>
        private static void DividePalabrasConPosicion(string psTexto, List<string> poPalabras, List<int> poInicios)
        {
            int i = 0;
            while (i < psTexto.Length)
            {
                while (i < psTexto.Length && Char.IsWhiteSpace(psTexto[i])) i++;
                if (i >= psTexto.Length) break;
                int liInicio = i;
                while (i < psTexto.Length && !Char.IsWhiteSpace(psTexto[i])) i++;
                poPalabras.Add(psTexto.Substring(liInicio, i - liInicio));
                poInicios.Add(liInicio);
            }
        }

        /// <summary>
        /// True when the word closes a clause: it has more than one character and ends in ',', ';',
        /// ':' or '.'.
        /// </summary>
        private static Boolean CierraClausula(string psPalabra)
        {
            if (psPalabra.Length < 2) return false;
            char lcUltimo = psPalabra[psPalabra.Length - 1];
            return (lcUltimo == ',' || lcUltimo == ';' || lcUltimo == ':' || lcUltimo == '.');
        }

        /// <summary>
        /// True when the word at pnIndice starts a number: a figure, or (with pbNumerosEnLetra) a
        /// number word. "UN" and "UNA" only count when the next word is a number or a unit such as
        /// "AÑO" or "EUROS", because they are usually articles.
        /// </summary>
        private static Boolean EmpiezaNumero(List<string> poPalabras, Int32 pnIndice, Boolean pbNumerosEnLetra)
        {
            if (pnIndice < 0 || pnIndice >= poPalabras.Count) return false;
            string lsNucleo = NucleoPalabra(poPalabras[pnIndice]);
            if (EsUnNumero(lsNucleo, true)) return true;
            if (!pbNumerosEnLetra || !EsNumeroEnLetra(lsNucleo)) return false;
            if (CONST.Tokens_RelevantesEnNumeros().IndexOf(lsNucleo) < 0) return true;

            if (pnIndice + 1 >= poPalabras.Count || CierraClausula(poPalabras[pnIndice])) return false;
            string lsSiguiente = NucleoPalabra(poPalabras[pnIndice + 1]);
            return EsUnNumero(lsSiguiente, true) || (EsNumeroEnLetra(lsSiguiente) && CONST.Tokens_RelevantesEnNumeros().IndexOf(lsSiguiente) < 0) ||
                   CONST.Tokens_Cantidades().IndexOf(lsSiguiente) >= 0;
        }

        /// <summary>
        /// True when the text looks like a number: it starts with a figure or a number word
        /// ("1.234", "CIENTO VEINTE METROS"). With pbTodasLasPalabras every word has to be a
        /// figure, a number word or a connective (Y, CON, COMA...), as in "TREINTA Y DOS".
        /// </summary>
        public static Boolean PareceUnNumero(string psTexto, Boolean pbTodasLasPalabras = false)
        {
            string[] laPalabras = DivideTextoEnPalabras(psTexto);
            if (laPalabras == null) return false;

            string lsPrimera = NucleoPalabra(laPalabras[0]);
            if (!EsUnNumero(lsPrimera, true) && !EsNumeroEnLetra(lsPrimera)) return false;

            if (pbTodasLasPalabras)
            {
                foreach (string lsPalabra in laPalabras)
                {
                    string lsNucleo = NucleoPalabra(lsPalabra);
                    if (!EsUnNumero(lsNucleo, true) && !EsNumeroEnLetra(lsNucleo) && !FormaParteDeUnNumero(lsNucleo)) return false;
                }
            }
            return true;
        }

        /// <summary>
        /// True for the connectives that join the parts of a number written in words: Y, CON,
        /// COMA, I, AMB.
        /// </summary>
        public static Boolean FormaParteDeUnNumero(string psPalabra)
        {
            return CONST.Tokens_PermitidosEnNumeros().IndexOf(NucleoPalabra(psPalabra)) >= 0;
        }

        /// <summary>
        /// True for the words of a percentage written in words (ENTEROS, CENTESIMAS, MILESIMAS,
        /// POR...) and for the sign %.
        /// </summary>
        public static Boolean FormaParteDeUnPorcentaje(string psPalabra)
        {
            string lsNucleo = NucleoPalabra(psPalabra);
            return lsNucleo == CONST.sPOR_CIENTO || CONST.Tokens_PermitidosEnPorcentajes().IndexOf(lsNucleo) >= 0;
        }

        /// <summary>
        /// True for a word that can be part of a share written as parts ("DOS TERCERAS PARTES",
        /// "2/5 PARTES"): a figure, a number word (also in plural, as "QUINTAS"), a connective or a
        /// percentage word.
        /// </summary>
        public static Boolean PareceUnPorcentajeEnPartes(string psPalabra)
        {
            string lsNucleo = NucleoPalabra(psPalabra);
            if (lsNucleo == "") return false;
            if (EsUnNumero(lsNucleo, true) || EsNumeroEnLetra(lsNucleo)) return true;
            if (lsNucleo.Length > 1 && lsNucleo[lsNucleo.Length - 1] == 'S' && EsNumeroEnLetra(lsNucleo.Substring(0, lsNucleo.Length - 1))) return true;
            return FormaParteDeUnNumero(lsNucleo) || FormaParteDeUnPorcentaje(lsNucleo);
        }

        /// <summary>
        /// Digits taken from the text, with '.' and ',' as the separators that may sit inside a
        /// figure. See the overload with separators.
        /// </summary>
        public static string ExtraerNumeros(string psTexto, Boolean pbSaltarTexto, Boolean pbSoloPrimero, Boolean pbMantenerSeparadores)
        {
            string lsResto = "";
            return ExtraerNumeros(psTexto, pbSaltarTexto, pbSoloPrimero, new char[] { '.', ',' }, ref lsResto, pbMantenerSeparadores);
        }

        /// <summary>
        /// Same as the overload with separators ('.' and ','); psResto gets the text after the
        /// number, so an identifier broken by a blank can be joined back.
        /// </summary>
        public static string ExtraerNumeros(string psTexto, Boolean pbSaltarTexto, Boolean pbSoloPrimero, ref string psResto, Boolean pbMantenerSeparadores)
        {
            return ExtraerNumeros(psTexto, pbSaltarTexto, pbSoloPrimero, new char[] { '.', ',' }, ref psResto, pbMantenerSeparadores);
        }

        /// <summary>
        /// The number in the text: digits and the separators given between them. With
        /// pbSaltarTexto the text before the first digit is skipped; otherwise the text has to
        /// start with it (after any symbols) or the result is "". With pbSoloPrimero the number
        /// ends at the first separator not followed by a digit; otherwise every separator and
        /// digit that follows is taken ("2345/ DE" gives "2345/"). Without pbMantenerSeparadores
        /// only the digits are returned ("28.012" gives "28012").
        /// </summary>
        public static string ExtraerNumeros(string psTexto, Boolean pbSaltarTexto, Boolean pbSoloPrimero, char[] paSeparadores, Boolean pbMantenerSeparadores)
        {
            string lsResto = "";
            return ExtraerNumeros(psTexto, pbSaltarTexto, pbSoloPrimero, paSeparadores, ref lsResto, pbMantenerSeparadores);
        }

        private static string ExtraerNumeros(string psTexto, Boolean pbSaltarTexto, Boolean pbSoloPrimero, char[] paSeparadores, ref string psResto, Boolean pbMantenerSeparadores)
        {
            string lsTexto = psTexto.Trim();
            char[] laSeparadores = (paSeparadores == null) ? new char[0] : paSeparadores;
            psResto = "";

            int liInicio = 0;
            if (pbSaltarTexto)
            {
                while (liInicio < lsTexto.Length && !EsUnNumero(lsTexto[liInicio])) liInicio++;
            }
            else
            {
                while (liInicio < lsTexto.Length && !AlfaNumerico(lsTexto[liInicio])) liInicio++;
            }
            if (liInicio >= lsTexto.Length || !EsUnNumero(lsTexto[liInicio]))
            {
                psResto = lsTexto;
                return "";
            }

            int liFin = liInicio;
            while (liFin < lsTexto.Length)
            {
                char lcCaracter = lsTexto[liFin];
                if (EsUnNumero(lcCaracter)) liFin++;
                else if (Array.IndexOf(laSeparadores, lcCaracter) >= 0 &&
                         (!pbSoloPrimero || (liFin + 1 < lsTexto.Length && EsUnNumero(lsTexto[liFin + 1])))) liFin++;
                else break;
            }

            string lsNumero = lsTexto.Substring(liInicio, liFin - liInicio);
            psResto = lsTexto.Substring(liFin).Trim();

            if (!pbMantenerSeparadores)
            {
                System.Text.StringBuilder loDigitos = new System.Text.StringBuilder();
                foreach (char lcCaracter in lsNumero)
                {
                    if (EsUnNumero(lcCaracter)) loDigitos.Append(lcCaracter);
                }
                lsNumero = loDigitos.ToString();
            }
            return lsNumero.Trim();
        }

        /// <summary>
        /// A code of letters and digits, such as a cadastral reference, read from the first letter
        /// or digit. The characters of paSeparadores (blank, '/') may split it into groups: a group
        /// after a separator is taken while it holds a digit, or when it completes exactly
        /// pnMaximo characters. The characters of paIgnorados ('-') are skipped. The separators and
        /// ignored characters are not kept. Reading stops at any other character or when pnMaximo
        /// characters are taken (0 means no limit).
        /// </summary>
        public static string ExtraerNumerosYLetras(string psTexto, Int32 pnMaximo, char[] paSeparadores, char[] paIgnorados)
        {
            string lsTexto = psTexto.Trim();
            char[] laSeparadores = (paSeparadores == null) ? new char[0] : paSeparadores;
            char[] laIgnorados = (paIgnorados == null) ? new char[0] : paIgnorados;
            System.Text.StringBuilder loCodigo = new System.Text.StringBuilder();

            int i = 0;
            while (i < lsTexto.Length && !AlfaNumerico(lsTexto[i])) i++;

            while (i < lsTexto.Length && (pnMaximo <= 0 || loCodigo.Length < pnMaximo))
            {
                char lcCaracter = lsTexto[i];
                if (AlfaNumerico(lcCaracter))
                {
                    loCodigo.Append(Char.ToUpper(lcCaracter));
                    i++;
                }
                else if (Array.IndexOf(laIgnorados, lcCaracter) >= 0) i++;
                else if (Array.IndexOf(laSeparadores, lcCaracter) >= 0)
                {
                    int j = i;
                    while (j < lsTexto.Length && (Array.IndexOf(laSeparadores, lsTexto[j]) >= 0 || Array.IndexOf(laIgnorados, lsTexto[j]) >= 0)) j++;
                    int k = j;
                    int liLetrasDigitos = 0;
                    Boolean lbDigito = false;
                    while (k < lsTexto.Length && (AlfaNumerico(lsTexto[k]) || Array.IndexOf(laIgnorados, lsTexto[k]) >= 0))
                    {
                        if (AlfaNumerico(lsTexto[k])) liLetrasDigitos++;
                        if (EsUnNumero(lsTexto[k])) lbDigito = true;
                        k++;
                    }
                    if (liLetrasDigitos == 0 || !(lbDigito || (pnMaximo > 0 && loCodigo.Length + liLetrasDigitos == pnMaximo))) break;
                    i = j;
                }
                else break;
            }

            string lsCodigo = loCodigo.ToString();
            if (pnMaximo > 0 && lsCodigo.Length > pnMaximo) lsCodigo = lsCodigo.Substring(0, pnMaximo);
            return lsCodigo;
        }

        #endregion

        #region Cantidades e importes

        /// <summary>
        /// Finds the quantities of the text: a figure or number word followed by more figures,
        /// number words and connectives (Y, CON, COMA...). A quantity ends at a word that closes a
        /// clause. Connectives at its end are left out. With pbLetraSuelta a single letter (as
        /// the "A" of "ESCALERA A") is a quantity too. Each quantity is given as the index of its
        /// first word and of the word after it.
        /// </summary>
        private static void BuscaCantidades(List<string> poPalabras, Boolean pbLetraSuelta, Boolean pbNumerosEnLetra, List<int> poInicios, List<int> poFines)
        {
            int i = 0;
            while (i < poPalabras.Count)
            {
                string lsNucleo = NucleoPalabra(poPalabras[i]);
                if (EmpiezaNumero(poPalabras, i, pbNumerosEnLetra))
                {
                    int j = i + 1;
                    int liFin = i + 1;
                    Boolean lbCerrada = CierraClausula(poPalabras[i]);
                    while (!lbCerrada && j < poPalabras.Count)
                    {
                        string lsSiguiente = NucleoPalabra(poPalabras[j]);
                        if (EsUnNumero(lsSiguiente, true) || (pbNumerosEnLetra && EsNumeroEnLetra(lsSiguiente))) liFin = j + 1;
                        else if (!FormaParteDeUnNumero(lsSiguiente)) break;
                        lbCerrada = CierraClausula(poPalabras[j]);
                        j++;
                    }
                    poInicios.Add(i);
                    poFines.Add(liFin);
                    i = liFin;
                }
                else
                {
                    if (pbLetraSuelta && lsNucleo.Length == 1 && EsUnCaracter(lsNucleo[0]))
                    {
                        poInicios.Add(i);
                        poFines.Add(i + 1);
                    }
                    i++;
                }
            }
        }

        /// <summary>
        /// Text of the words pnDesde to pnHasta (excluded) as written, without the punctuation
        /// that closes the last one.
        /// </summary>
        private static string TextoPalabras(string psTexto, List<string> poPalabras, List<int> poInicios, Int32 pnDesde, Int32 pnHasta)
        {
            int liFin = poInicios[pnHasta - 1] + poPalabras[pnHasta - 1].Length;
            string lsTexto = psTexto.Substring(poInicios[pnDesde], liFin - poInicios[pnDesde]).Trim();
            while (lsTexto.Length > 0 && ",;:.()".IndexOf(lsTexto[lsTexto.Length - 1]) >= 0) lsTexto = lsTexto.Substring(0, lsTexto.Length - 1).Trim();
            return lsTexto;
        }

        public static string ExtraePrimeraCantidad(string psTexto, Int32 pnDistanciaMaxima, Boolean pbLetraSuelta = false)
        {
            string lsResto = "";
            return ExtraePrimeraCantidad(psTexto, ref lsResto, pnDistanciaMaxima, pbLetraSuelta, true);
        }

        /// <summary>
        /// The first quantity of the text ("1.234", "TREINTA Y DOS", "2" of "2 AÑOS"), when it
        /// starts within its first pnDistanciaMaxima words; "" otherwise. psResto gets the text
        /// after it. pbNumerosEnLetra accepts numbers written in words, pbLetraSuelta a single
        /// letter.
        /// </summary>
        public static string ExtraePrimeraCantidad(string psTexto, ref string psResto, Int32 pnDistanciaMaxima, Boolean pbLetraSuelta = false, Boolean pbNumerosEnLetra = true)
        {
            psResto = "";
            List<string> loPalabras = new List<string>();
            List<int> loPosiciones = new List<int>();
            DividePalabrasConPosicion(psTexto, loPalabras, loPosiciones);

            List<int> loInicios = new List<int>();
            List<int> loFines = new List<int>();
            BuscaCantidades(loPalabras, pbLetraSuelta, pbNumerosEnLetra, loInicios, loFines);
            if (loInicios.Count == 0 || loInicios[0] >= pnDistanciaMaxima) return "";

            int liFin = loFines[0];
            psResto = psTexto.Substring(loPosiciones[liFin - 1] + loPalabras[liFin - 1].Length).Trim();
            return TextoPalabras(psTexto, loPalabras, loPosiciones, loInicios[0], liFin);
        }

        public static string ExtraeUltimaCantidad(string psTexto, Int32 pnDistanciaMaxima)
        {
            string lsResto = "";
            return ExtraeUltimaCantidad(psTexto, ref lsResto, pnDistanciaMaxima, false, true);
        }

        /// <summary>
        /// The last quantity of the text, when it ends within its last pnDistanciaMaxima words;
        /// "" otherwise. psResto gets the text before it.
        /// </summary>
        public static string ExtraeUltimaCantidad(string psTexto, ref string psResto, Int32 pnDistanciaMaxima, Boolean pbLetraSuelta = false, Boolean pbNumerosEnLetra = true)
        {
            psResto = "";
            List<string> loPalabras = new List<string>();
            List<int> loPosiciones = new List<int>();
            DividePalabrasConPosicion(psTexto, loPalabras, loPosiciones);

            List<int> loInicios = new List<int>();
            List<int> loFines = new List<int>();
            BuscaCantidades(loPalabras, pbLetraSuelta, pbNumerosEnLetra, loInicios, loFines);
            if (loInicios.Count == 0) return "";

            int n = loInicios.Count - 1;
            if (loPalabras.Count - loFines[n] >= pnDistanciaMaxima) return "";

            psResto = psTexto.Substring(0, loPosiciones[loInicios[n]]).Trim();
            return TextoPalabras(psTexto, loPalabras, loPosiciones, loInicios[n], loFines[n]);
        }

        /// <summary>
        /// Words of the currency units, from Tokens_Monedas, Tokens_Importe and
        /// Tokens_ImportePesetas: EUROS, €, CENTIMOS, PESETAS... "DE" and the hundredths words are
        /// left out, because alone they do not make an amount.
        /// </summary>
        private static List<string> PalabrasMoneda()
        {
            List<string> loPalabras = new List<string>();
            List<string> loTokens = UneListas(UneListas(CONST.Tokens_Monedas(), CONST.Tokens_Importe()), CONST.Tokens_ImportePesetas());
            foreach (string lsToken in loTokens)
            {
                foreach (string lsPalabra in lsToken.Split(' '))
                {
                    string lsNucleo = QuitaAcentoMayMin(lsPalabra).ToUpper();
                    if (lsNucleo != "" && lsNucleo != "DE" && !lsNucleo.StartsWith("CENTESIM") && loPalabras.IndexOf(lsNucleo) < 0) loPalabras.Add(lsNucleo);
                }
            }
            return loPalabras;
        }

        /// <summary>
        /// Finds the amounts of the text: a figure or number word followed by more figures, number
        /// words and words of Tokens_PermitidosEnImportes (Y, CON, DE, EUROS, CENTIMOS...), which
        /// holds a currency word ("125.000,50 EUROS", "CIENTO VEINTE MIL EUROS CON CINCUENTA
        /// CENTIMOS", "100€"). An amount ends at a word that closes a clause; connectives at its
        /// end are left out.
        /// </summary>
        private static void BuscaImportes(List<string> poPalabras, List<int> poInicios, List<int> poFines)
        {
            List<string> loMonedas = PalabrasMoneda();
            List<string> loPermitidos = new List<string>();
            foreach (string lsToken in CONST.Tokens_PermitidosEnImportes())
            {
                foreach (string lsPalabra in lsToken.Split(' ')) loPermitidos.Add(QuitaAcentoMayMin(lsPalabra).ToUpper());
            }

            int i = 0;
            while (i < poPalabras.Count)
            {
                if (!EmpiezaNumero(poPalabras, i, true))
                {
                    i++;
                    continue;
                }

                Boolean lbMoneda = (poPalabras[i].IndexOf(CONST.cEURO) >= 0);
                int liFin = i + 1;
                int j = i + 1;
                Boolean lbCerrada = CierraClausula(poPalabras[i]);
                while (!lbCerrada && j < poPalabras.Count)
                {
                    string lsNucleo = NucleoPalabra(poPalabras[j]);
                    Boolean lbEsMoneda = loMonedas.IndexOf(lsNucleo) >= 0 || poPalabras[j].IndexOf(CONST.cEURO) >= 0;
                    // Past the currency only the cents go on ("... EUROS CON CINCUENTA CENTIMOS"); any
                    // other figure starts the next amount ("18.000 EUROS Y 7.500 EUROS").
                    if (lbMoneda && !lbEsMoneda && (EsUnNumero(lsNucleo, true) || EsNumeroEnLetra(lsNucleo)) && !SiguenCentimos(poPalabras, j)) break;
                    if (lbEsMoneda || EsUnNumero(lsNucleo, true) || EsNumeroEnLetra(lsNucleo))
                    {
                        liFin = j + 1;
                        if (lbEsMoneda) lbMoneda = true;
                    }
                    else if (loPermitidos.IndexOf(lsNucleo) < 0) break;
                    lbCerrada = CierraClausula(poPalabras[j]);
                    j++;
                }

                if (lbMoneda)
                {
                    poInicios.Add(i);
                    poFines.Add(liFin);
                    i = liFin;
                }
                else i++;
            }
        }

        /// <summary>
        /// True when the figures and number words from pnIndice on are followed by a word of cents
        /// (CENTIMOS, CENTESIMAS...).
        /// </summary>
        private static Boolean SiguenCentimos(List<string> poPalabras, Int32 pnIndice)
        {
            int j = pnIndice;
            while (j < poPalabras.Count && (EsUnNumero(NucleoPalabra(poPalabras[j]), true) || EsNumeroEnLetra(NucleoPalabra(poPalabras[j])) || FormaParteDeUnNumero(NucleoPalabra(poPalabras[j])))) j++;
            return j < poPalabras.Count && (NucleoPalabra(poPalabras[j]).StartsWith("CENTIM") || NucleoPalabra(poPalabras[j]).StartsWith("CENTESIM"));
        }

        /// <summary>
        /// The first amount of the text, in figures or in words, with its currency
        /// ("125.000,50 EUROS"); "" when there is none.
        /// </summary>
        public static string ExtraePrimerImporte(string psTexto)
        {
            List<string> loPalabras = new List<string>();
            List<int> loPosiciones = new List<int>();
            DividePalabrasConPosicion(psTexto, loPalabras, loPosiciones);

            List<int> loInicios = new List<int>();
            List<int> loFines = new List<int>();
            BuscaImportes(loPalabras, loInicios, loFines);
            if (loInicios.Count == 0) return "";
            return TextoPalabras(psTexto, loPalabras, loPosiciones, loInicios[0], loFines[0]);
        }

        /// <summary>
        /// The last amount of the text, with its currency; "" when there is none.
        /// </summary>
        public static string ExtraeUltimoImporte(string psTexto)
        {
            List<string> loPalabras = new List<string>();
            List<int> loPosiciones = new List<int>();
            DividePalabrasConPosicion(psTexto, loPalabras, loPosiciones);

            List<int> loInicios = new List<int>();
            List<int> loFines = new List<int>();
            BuscaImportes(loPalabras, loInicios, loFines);
            if (loInicios.Count == 0) return "";
            int n = loInicios.Count - 1;
            return TextoPalabras(psTexto, loPalabras, loPosiciones, loInicios[n], loFines[n]);
        }

        /// <summary>
        /// The amount that "resulta" (a total) after psImporte: the first amount that follows a
        /// Tokens_Resulta word ("RESULTA", "TOTAL", "IMPORTE TOTAL"...) within
        /// CONST_PALABRAS_MAXIMA_DISTANCIA_PARA_CANTIDAD words. The search starts after psImporte
        /// when it is in the text. Returns "" when there is none, and the caller keeps psImporte.
        /// </summary>
        public static string ExtraePrimerImporteResulta(string psTexto, string psImporte)
        {
            string lsTexto = psTexto;
            if (psImporte != "")
            {
                int liImporte = lsTexto.IndexOf(psImporte);
                if (liImporte >= 0) lsTexto = lsTexto.Substring(liImporte + psImporte.Length);
            }

            string lsToken = "";
            int liPosicion = CLRoutinesGeneral.BuscaTokenEnCadenaElPrimero(lsTexto, CONST.Tokens_Resulta(), ref lsToken);
            if (liPosicion < 0 || lsToken == "") return "";

            string lsDespues = lsTexto.Substring(liPosicion + lsToken.Length);
            string lsImporte = ExtraePrimerImporte(lsDespues);
            if (lsImporte == "") return "";

            string lsAntes = lsDespues.Substring(0, lsDespues.IndexOf(lsImporte));
            if (NumeroDePalabras(lsAntes) >= Configuracion.Default.CONST_PALABRAS_MAXIMA_DISTANCIA_PARA_CANTIDAD) return "";
            return lsImporte;
        }

        #endregion

        #region Fechas

        /// <summary>
        /// True when the word is a date written in figures: day, month and year separated by '/',
        /// '-', '.' or '\\', as "15/03/2010" or "1-3-10".
        /// </summary>
        private static Boolean EsUnaFechaEnCifras(string psPalabra)
        {
            string[] laPartes = EliminaCaracteresNoAlfaNumericosInicioFin(psPalabra).Replace(" ", "").Split(new char[] { '/', '-', '.', '\\' });
            if (laPartes.Length != 3) return false;
            foreach (string lsParte in laPartes)
            {
                if (lsParte == "") return false;
                foreach (char lcCaracter in lsParte)
                {
                    if (!EsUnNumero(lcCaracter)) return false;
                }
            }
            int liDia = Cad_Int(laPartes[0]);
            int liMes = Cad_Int(laPartes[1]);
            return laPartes[0].Length <= 2 && laPartes[1].Length <= 2 && (laPartes[2].Length == 2 || laPartes[2].Length == 4) &&
                   liDia >= 1 && liDia <= 31 && liMes >= 1 && liMes <= 12;
        }

        /// <summary>
        /// True when the text is a date: a date in figures ("15/03/2010"), or, unless
        /// pbSoloCifras, a date in words made only of numbers, months (poMeses, or Tokens_Meses
        /// when null) and date words (DE, DEL, AÑO...), holding a month and a number ("15 DE
        /// MARZO DE 2010", "QUINCE DE MARZO DE DOS MIL DIEZ").
        /// </summary>
        public static Boolean PareceUnaFecha(string psTexto, Boolean pbSoloCifras = false, List<string> poMeses = null)
        {
            string lsTexto = EliminaCaracteresNoAlfaNumericosInicioFin(psTexto);
            if (lsTexto == "") return false;
            if (EsUnaFechaEnCifras(lsTexto)) return true;

            string[] laPalabras = DivideTextoEnPalabras(lsTexto);
            List<string> loMeses = (poMeses == null) ? CONST.Tokens_Meses() : poMeses;
            List<string> loPalabrasFecha = UneListas(CONST.Tokens_PalabrasEnFechas(), CONST.Tokens_PermitidosEnFechas());

            Boolean lbMes = false;
            Boolean lbNumero = false;
            Boolean lbFechaEnCifras = false;
            foreach (string lsPalabra in laPalabras)
            {
                string lsNucleo = NucleoPalabra(lsPalabra);
                if (EsUnaFechaEnCifras(lsNucleo)) lbFechaEnCifras = true;
                else if (loMeses.IndexOf(lsNucleo) >= 0) lbMes = true;
                else if (EsUnNumero(lsNucleo, true) || EsNumeroEnLetra(lsNucleo)) lbNumero = true;
                else if (loPalabrasFecha.IndexOf(lsNucleo) < 0 && !FormaParteDeUnNumero(lsNucleo)) return false;
            }

            if (lbFechaEnCifras) return true;
            return !pbSoloCifras && lbMes && lbNumero;
        }

        /// <summary>
        /// The dates of the text, as the start of each one and its text. A date starts at a figure
        /// or number word (the words that introduce it, poTokensFecha and poTokensFecha2 such as
        /// "FECHA" or "EL", are passed over) and is read with CLRoutinesGeneral.LimpiaFecha over
        /// poPalabrasEnFechas; only text that PareceUnaFecha is kept.
        /// </summary>
        private static void BuscaFechas(string psTexto, List<string> poTokensFecha, List<string> poTokensFecha2, List<string> poPalabrasEnFechas, List<string> poFechas)
        {
            List<string> loPalabras = new List<string>();
            List<int> loPosiciones = new List<int>();
            DividePalabrasConPosicion(psTexto, loPalabras, loPosiciones);

            int i = 0;
            while (i < loPalabras.Count)
            {
                string lsNucleo = NucleoPalabra(loPalabras[i]);
                if ((poTokensFecha != null && poTokensFecha.IndexOf(lsNucleo) >= 0) || (poTokensFecha2 != null && poTokensFecha2.IndexOf(lsNucleo) >= 0) ||
                    !(EmpiezaNumero(loPalabras, i, true) || EsUnaFechaEnCifras(lsNucleo)))
                {
                    i++;
                    continue;
                }

                string lsFecha = CLRoutinesGeneral.LimpiaFecha(psTexto.Substring(loPosiciones[i]), poPalabrasEnFechas);
                if (lsFecha != "" && PareceUnaFecha(lsFecha))
                {
                    poFechas.Add(lsFecha);
                    // The next search starts after the words of this date.
                    i = i + Math.Max(NumeroDePalabras(lsFecha), 1);
                }
                else i++;
            }
        }

        /// <summary>
        /// The first date of the text, as written ("15 DE MARZO DE 2010", "15/03/2010"); "" when
        /// there is none.
        /// </summary>
        public static string ExtraePrimeraFecha(string psTexto, List<string> poTokensFecha, List<string> poTokensFecha2, List<string> poPalabrasEnFechas)
        {
            List<string> loFechas = new List<string>();
            BuscaFechas(psTexto, poTokensFecha, poTokensFecha2, poPalabrasEnFechas, loFechas);
            if (loFechas.Count == 0) return "";
            return loFechas[0];
        }

        /// <summary>
        /// The last date of the text; "" when there is none.
        /// </summary>
        public static string ExtraeUltimaFecha(string psTexto, List<string> poTokensFecha, List<string> poTokensFecha2, List<string> poPalabrasEnFechas)
        {
            List<string> loFechas = new List<string>();
            BuscaFechas(psTexto, poTokensFecha, poTokensFecha2, poPalabrasEnFechas, loFechas);
            if (loFechas.Count == 0) return "";
            return loFechas[loFechas.Count - 1];
        }

        #endregion

        #region Formatos

        /// <summary>
        /// Writes the figures of the text in the Spanish way: "'" and a lone decimal point become
        /// ',' ("33.33" and "33'33" give "33,33"), and blanks around a separator between digits go
        /// ("2 , 50" gives "2,50"). A point followed by three digits ("1.500") is a thousands
        /// separator and stays. Words are left as they are.
        /// </summary>
        public static string FormateaNumero(string psTexto)
        {
            // Blanks around a separator between two digits are removed.
            string lsTexto = System.Text.RegularExpressions.Regex.Replace(psTexto.Trim(), @"(\d) *([,.']) *(\d)", "$1$2$3");

            // Each figure is looked at on its own.
            System.Text.StringBuilder loTexto = new System.Text.StringBuilder();
            int n = 0;
            while (n < lsTexto.Length)
            {
                if (!EsUnNumero(lsTexto[n]))
                {
                    loTexto.Append(lsTexto[n]);
                    n++;
                    continue;
                }
                int liFin = FinDeCifra(lsTexto, n);
                string lsCifra = lsTexto.Substring(n, liFin - n).Replace('\'', ',');
                if (lsCifra.IndexOf(',') < 0 && lsCifra.IndexOf('.') >= 0 && lsCifra.IndexOf('.') == lsCifra.LastIndexOf('.') &&
                    lsCifra.Length - lsCifra.IndexOf('.') - 1 != 3)
                    lsCifra = lsCifra.Replace('.', ',');
                loTexto.Append(lsCifra);
                n = liFin;
            }

            return Reemplazar(loTexto.ToString(), "  ", " ").Trim();
        }

        /// <summary>
        /// A percentage in figures as FormateaNumero writes it, closed with the % sign when the
        /// text has figures and no percent word ("33.33" gives "33,33%"). A percentage in words is
        /// left for CLConversor.
        /// </summary>
        public static string FormateaPorcentaje(string psTexto)
        {
            string lsTexto = FormateaNumero(psTexto);
            if (ContieneNumeros(lsTexto) && !ContieneTokens(lsTexto, CONST.Tokens_PorCiento())) lsTexto = lsTexto + CONST.sPOR_CIENTO;
            return lsTexto;
        }

        /// <summary>
        /// An IDUFIR (CRU) is 14 digits. Blanks, points, hyphens and slashes are removed and a
        /// letter O read by the OCR becomes 0: "28 012 000.123456" gives "28012000123456".
        /// </summary>
        public static string FormateaIDUFIR(string psIDUFIR)
        {
            string lsIDUFIR = psIDUFIR.Trim().ToUpper();
            lsIDUFIR = lsIDUFIR.Replace(" ", "").Replace(".", "").Replace("-", "").Replace("/", "");
            lsIDUFIR = lsIDUFIR.Replace('O', '0');
            return lsIDUFIR;
        }

        /// <summary>
        /// A cadastral reference is 20 characters: 7 digits, 7 letters and digits, 4 digits and 2
        /// letters. Blanks, points, hyphens and slashes are removed, the text is upper-cased and,
        /// in a 20-character reference, a letter O in the digit positions becomes 0:
        /// "9872023 VH5797S 0001 WX" gives "9872023VH5797S0001WX".
        /// </summary>
        public static string FormateaReferenciaCatastral(string psReferencia)
        {
            string lsReferencia = psReferencia.Trim().ToUpper();
            lsReferencia = lsReferencia.Replace(" ", "").Replace(".", "").Replace("-", "").Replace("/", "");
            if (lsReferencia.Length == 20)
            {
                char[] laCaracteres = lsReferencia.ToCharArray();
                for (int i = 0; i < 20; i++)
                {
                    if ((i < 7 || (i >= 14 && i < 18)) && laCaracteres[i] == 'O') laCaracteres[i] = '0';
                }
                lsReferencia = new string(laCaracteres);
            }
            return lsReferencia;
        }

        #endregion

        #region Texto de Word

        /// <summary>
        /// Removes the field codes of a Word text: what goes from the field start mark (char 19)
        /// to its separator (char 20) is the code and goes; the result up to the end mark (char
        /// 21) stays.
        /// </summary>
        private static string QuitaCamposWord(string psTexto)
        {
            System.Text.StringBuilder loTexto = new System.Text.StringBuilder();
            int liNivelCodigo = 0;
            foreach (char lcCaracter in psTexto)
            {
                if (lcCaracter == (char)19) liNivelCodigo++;
                else if (lcCaracter == (char)20 || lcCaracter == (char)21) { if (liNivelCodigo > 0) liNivelCodigo--; }
                else if (liNivelCodigo == 0) loTexto.Append(lcCaracter);
            }
            return loTexto.ToString();
        }

        /// <summary>
        /// Turns the text of a Word range into plain text: field codes go, paragraph marks ('\r'),
        /// line breaks ('\v') and page or section breaks ('\f') become line ends, cell marks ('\a')
        /// become blanks, the non-breaking blank and hyphen become ordinary ones, the optional
        /// hyphen and other control codes go.
        /// </summary>
        public static string LimpiaTextoWord(string psTexto)
        {
            if (psTexto == null) return "";
            string lsTexto = QuitaCamposWord(psTexto);
            System.Text.StringBuilder loTexto = new System.Text.StringBuilder();
            for (int i = 0; i < lsTexto.Length; i++)
            {
                char lcCaracter = lsTexto[i];
                if (lcCaracter == '\r')
                {
                    if (i + 1 < lsTexto.Length && lsTexto[i + 1] == '\a') continue;
                    loTexto.Append("\r\n");
                    if (i + 1 < lsTexto.Length && lsTexto[i + 1] == '\n') i++;
                }
                else if (lcCaracter == '\v' || lcCaracter == '\f') loTexto.Append("\r\n");
                else if (lcCaracter == '\a') loTexto.Append(' ');
                else if (lcCaracter == (char)160) loTexto.Append(' ');
                else if (lcCaracter == (char)30) loTexto.Append('-');
                else if (lcCaracter == '\t' || lcCaracter == '\n') loTexto.Append(lcCaracter);
                else if (lcCaracter < ' ' || lcCaracter == (char)173) continue;
                else loTexto.Append(lcCaracter);
            }
            return loTexto.ToString().Trim();
        }

        /// <summary>
        /// Removes the Word codes left in a text being analysed: field codes go, cell marks, page
        /// breaks, non-breaking blanks and other control codes become blanks, the optional hyphen
        /// goes. Paragraph and line marks are kept (as '\n'), so delimiters still cut at them,
        /// unless pbQuitarSaltosDeLinea, used for a single value, turns them into blanks too.
        /// Runs of blanks become one.
        /// </summary>
        public static string LimpiaCodigosWord(string psTexto, Boolean pbQuitarSaltosDeLinea = false)
        {
            if (psTexto == null) return "";
            string lsTexto = QuitaCamposWord(psTexto);
            System.Text.StringBuilder loTexto = new System.Text.StringBuilder();
            foreach (char lcCaracter in lsTexto)
            {
                if (lcCaracter == '\r' || lcCaracter == '\n' || lcCaracter == '\v') loTexto.Append(pbQuitarSaltosDeLinea ? ' ' : '\n');
                else if (lcCaracter == (char)31 || lcCaracter == (char)173) continue;
                else if (lcCaracter == (char)30) loTexto.Append('-');
                else if (lcCaracter == '\t' && !pbQuitarSaltosDeLinea) loTexto.Append(lcCaracter);
                else if (lcCaracter < ' ' || lcCaracter == (char)160) loTexto.Append(' ');
                else loTexto.Append(lcCaracter);
            }
            return Reemplazar(loTexto.ToString(), "  ", " ").Trim();
        }

        /// <summary>
        /// Prepares a Word text for the analysis: Word codes go (LimpiaCodigosWord, keeping the
        /// line marks), accents go (QuitaAcentoMayMin), everything is upper-cased as the tokens
        /// are, and blanks around line marks go.
        /// </summary>
        public static string TextoFormateadoParaAnalisis(string psTexto)
        {
            string lsTexto = LimpiaCodigosWord(psTexto);
            lsTexto = QuitaAcentoMayMin(lsTexto).ToUpper();
            lsTexto = Reemplazar(lsTexto, " \n", "\n");
            lsTexto = Reemplazar(lsTexto, "\n ", "\n");
            return lsTexto.Trim();
        }

        /// <summary>
        /// Joins the words that the line end split with a hyphen: a paragraph that ends in a letter
        /// and '-' is joined, without the hyphen, with the next one when it starts with a letter
        /// ("LA PRO-" and "PIEDAD DE" give "LA PROPIEDAD DE").
        /// </summary>
        public static void UnePalabrasCortadas(ref List<string> poParrafos)
        {
            if (poParrafos == null) return;
            int i = 0;
            while (i < poParrafos.Count - 1)
            {
                string lsParrafo = poParrafos[i].TrimEnd();
                string lsSiguiente = poParrafos[i + 1].TrimStart();
                if (lsParrafo.Length > 1 && lsParrafo[lsParrafo.Length - 1] == '-' && EsUnCaracter(lsParrafo[lsParrafo.Length - 2]) &&
                    lsSiguiente.Length > 0 && EsUnCaracter(lsSiguiente[0]))
                {
                    poParrafos[i] = lsParrafo.Substring(0, lsParrafo.Length - 1) + lsSiguiente;
                    poParrafos.RemoveAt(i + 1);
                }
                else i++;
            }
        }

        #endregion
    }
}
