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
        /// Characters that separate words when a caller gives no separators.
        /// </summary>
        private static readonly char[] aSeparadoresPalabras = { ' ', '\t', '\v', '\n', '\r', '\f' };

        /// <summary>
        /// Characters that may appear inside a figure, as in "1.234,50", "1/3" or "12'5".
        /// </summary>
        private const string sSeparadoresCifra = ".,'/\\";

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
//@@PARTE2
    }
}
