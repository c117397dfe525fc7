/*
 * Static text heuristics that recognise identity numbers, person and company names, dates and
 * register references in free text, together with the word-bounded token search they rely on.
 * Cleaning steps feed the tests. ContieneUnDNI runs LimpiaNumerosQueNoSonDNIs before PareceUnDNI.
 * LimpiaFecha uses LimpiaCIFNIF and the document checks to skip identifiers. DivideNombre uses
 * QueTipoDeDocumentoEs to choose how to split a name. Keywords are located through
 * BuscaTokenEnCadena, BuscaTokenEnCadenaElPrimero or BuscaTokenEnCadenaLaUltima; these match
 * regardless of case and accents, but only where the match does not run into letters or digits,
 * and they report "not found" as position 0 with an empty found-text. The class holds no state:
 * thresholds come from Configuracion.Default and token lists from CONST.
 */
using System;
using System.Collections.Generic;
using AnalizadorNotasSimples.Constantes;
using System.Xml;

namespace AnalizadorNotasSimples.Routines
{
    /// <summary>
    /// Rutinas generales del Analizador de Notas Simples
    /// </summary>
    public static class CLRoutinesGeneral
    {
        // Funciones de texto generales
        public static Boolean PareceUnDNI(string psDNI)
        {
            // Decides whether one trimmed token looks like an identity number. lbOk is set once by
            // the digit test, and each later test can only switch it off, except the hyphen
            // branch, which clears it and then re-accepts one narrow form. Blank input returns
            // false.
            Boolean lbOk = false;
            String lsDNI;

            lsDNI = psDNI.Trim();
            if (lsDNI != "")
            {
                // Only a single word can pass; text containing spaces is rejected before the digit
                // test runs.
                Int32 liAux = CLRoutinesStr.NumeroDePalabras(lsDNI);

                // The digit test takes its minimum from
                // Configuracion.Default.CONST_TITULARES_DNI_LONGITUD_MINIMA, so changing that
                // setting changes what counts as a DNI everywhere in this class.
                if (liAux == 1) lbOk = CLRoutinesStr.ContieneNumeros(lsDNI, Configuracion.Default.CONST_TITULARES_DNI_LONGITUD_MINIMA);
                // A leading or trailing '*' is the marker that LimpiaNumerosQueNoSonDNIs puts on
                // numbers next to currency or policy tokens, so those numbers are refused here.
                if (lbOk && (lsDNI[0] == '*' || lsDNI[lsDNI.Length - 1] == '*')) lbOk = false;
                if (lbOk && CLRoutinesStr.ContieneElCaracter(lsDNI, '-', 2))// Mas de dos porque el DNI "96335-V" puede serlo (habia que reconocerlo por otra via)
                {
                    // In this branch only the form "single character, hyphen, body, hyphen, single
                    // character" is accepted, and the middle part is not inspected. "X-1234567-L"
                    // splits into "X", "1234567" and "L"; both outer parts then have to pass
                    // EsUnCaracter. A first part longer than one character fails.
                    lbOk = false;
                    // A hyphen at position 0 leaves lbOk false.
                    if (lsDNI.IndexOf('-') > 0)
                    {
                        String lsAux1 = lsDNI.Substring(0, lsDNI.IndexOf('-'));
                        String lsAux2 = lsDNI.Substring(lsDNI.IndexOf('-') + 1);
                        String lsAux3 = "";
                        if (lsAux2.IndexOf('-') > 0)
                        {
                            lsAux3 = lsAux2.Substring(lsAux2.IndexOf('-') + 1);
                            lsAux2 = lsAux2.Substring(0, lsAux2.IndexOf('-'));
                        }

                        if (lsAux1.Length == 1 && CLRoutinesStr.EsUnCaracter(lsAux1) && lsAux3.Length == 1 && CLRoutinesStr.EsUnCaracter(lsAux3)) lbOk = true;
                    }
                }
                // Any '/', any occurrence of CONST.s5CEROS or any '%' rejects the token, even
                // after the earlier tests passed.
                if (lbOk && lsDNI.IndexOf('/') >= 0) lbOk = false;
                if (lbOk && lsDNI.IndexOf(CONST.s5CEROS) >= 0) lbOk = false;
                if (lbOk && lsDNI.IndexOf('%') >= 0) lbOk = false;
            }
            return lbOk;
        }
        /// <summary>
        /// Returns true when any word of the text passes PareceUnDNI, after
        /// LimpiaNumerosQueNoSonDNIs has marked numbers beside amounts and policy numbers with '*'.
        /// The marking must come first, or those numbers could be taken for identity numbers.
        /// </summary>
        public static Boolean ContieneUnDNI(string psCadena)
        {
            String lsDNI;
            Boolean lbOk = false;

            lsDNI = psCadena.Trim();

            // Eliminamos numeros que no pueden ser DNIs dejando algun *
            lsDNI = LimpiaNumerosQueNoSonDNIs(lsDNI);

            // A null word list leaves the result false.
            String[] llLista = CLRoutinesStr.DivideTextoEnPalabras(lsDNI);
            if (llLista != null)
            {
                foreach (String lsPalabra in llLista)
                {

                    if (PareceUnDNI(lsPalabra))
                    {
                        lbOk = true;
                        break;
                    }
                }
            }

            return lbOk;
        }
        /// <summary>
        /// Judges whether a fragment can be a holder's name. It rejects digit-heavy text and cuts
        /// the text at prohibited tokens that are not surrounded by names. It then requires enough
        /// words and, when no DNI is given, either a minimum length or a company token. psDNI is
        /// compared with "", so it must not be null.
        /// </summary>
        public static Boolean PareceUnNombre(string psCadena, String psDNI, List<string> poListaProhibidos, List<String> poSociedad)
        {
            Boolean lbOk = false;
            String lsCadena = psCadena.Trim();

            if (lsCadena != "")
            {
                // Five digits in a row, or a ContieneNumeros hit with 10, rejects the fragment at
                // once.
                if (!CLRoutinesStr.ContieneNumerosSeguidos(lsCadena, 5) && !CLRoutinesStr.ContieneNumeros(lsCadena, 10))
                {
                    // This first word gate allows one word fewer than
                    // CONST_MINIMO_PALABRAS_NOMBRE; the stricter count is applied only after the
                    // truncation below.
                    if (CLRoutinesStr.NumeroDePalabras(lsCadena, CONST.Tokens_Separadores_Palabras()) >= Configuracion.Default.CONST_MINIMO_PALABRAS_NOMBRE - 1)
                    {
                        Boolean lbTieneApellido = false;
                        int liEmpiezaDesde = 0;
                        String lsToken = "";
                        // Each prohibited token is either skipped, when TieneApellidosAntesDespues
                        // sees name words on both sides, or it ends the name: the text is cut just
                        // before it and the search repeats on the shorter text. The loop ends
                        // because every pass either moves liEmpiezaDesde forward or shortens
                        // lsCadena.
                        int liAux = BuscaTokenEnCadena(lsCadena, poListaProhibidos, ref lsToken);
                        while (liAux >= 0 && lsToken != "")
                        {
                            // Si a derecha e izquierda tiene apellidos
                            if (TieneApellidosAntesDespues(lsCadena, liAux))
                            {
                                // Restarting one character after the token start only steps past
                                // this occurrence.
                                liEmpiezaDesde = liAux + 1;
                                liAux = BuscaTokenEnCadena(lsCadena, poListaProhibidos, ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, liEmpiezaDesde);
                                continue;
                            }
                            else
                            {
                                // Once the text has been cut, lbTieneApellido raises the later
                                // word minimum to the full CONST_MINIMO_PALABRAS_NOMBRE.
                                lbTieneApellido = true;
                                lsCadena = lsCadena.Substring(0, liAux);
                                liAux = BuscaTokenEnCadena(lsCadena, poListaProhibidos, ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, liEmpiezaDesde);
                            }
                        }

                        if (lsCadena != "")
                        {
                            // Trailing irrelevant words left by the cut are removed before
                            // counting, so a fragment that ends in such words can fall below the
                            // minimum.
                            lsCadena = CLRoutinesStr.QuitaPalabrasIrrelevantes(lsCadena, true, true, ePosicion.Fin);
                        }

                        // The word minimum is one less than the setting for uncut text and the
                        // full setting for text cut at a prohibited token. With a setting of 3, an
                        // uncut "W1 W2" passes, but a cut fragment needs three words.
                        if (lsCadena != "" && ((!lbTieneApellido && CLRoutinesStr.NumeroDePalabras(lsCadena, CONST.Tokens_Separadores_Palabras()) >= Configuracion.Default.CONST_MINIMO_PALABRAS_NOMBRE - 1) || 
                                                (lbTieneApellido    && CLRoutinesStr.NumeroDePalabras(lsCadena, CONST.Tokens_Separadores_Palabras()) >= Configuracion.Default.CONST_MINIMO_PALABRAS_NOMBRE)))
                        {
                            // Text made only of digits is never accepted as a name.
                            if (!CLRoutinesStr.SoloNumeros(lsCadena))
                            {
                                lsToken = "";
                                liAux = BuscaTokenEnCadena(lsCadena, poSociedad, ref lsToken);
                                // The company search runs on the possibly cut text, so a company
                                // token after a cut point is no longer seen.
                                Boolean lbEsSociedad = (liAux >= 0 && lsToken != "");

                                // The condition reduces to this: a DNI was given, or the text has
                                // at least CONST_TITULARES_NOMBRE_LONGITUD_MINIMA characters, or
                                // it contains a company token.
                                if (((psDNI != "") || (psDNI == "" && lsCadena.Length >= Configuracion.Default.CONST_TITULARES_NOMBRE_LONGITUD_MINIMA))
                                    || (psDNI != "" || (psDNI == "" && lbEsSociedad)))
                                {
                                    lbOk = true;
                                }
                            }
                        }
                    }
                }
            }

            return lbOk;
        }

        /// <summary>
        /// Tests whether the words just before and just after pnPosicion are known first names or
        /// surnames; PareceUnNombre uses it to keep a prohibited token that sits inside a name.
        /// pnPosicion must lie within the trimmed text, or Substring throws.
        /// </summary>
        public static Boolean TieneApellidosAntesDespues(String psCadena, int pnPosicion)
        {
            Boolean lbOk = false;

            String lsCadena = psCadena.Trim();
            String lsAux1 = lsCadena.Substring(0, pnPosicion).Trim();
            String lsAux2 = lsCadena.Substring(pnPosicion).Trim();

            // Only the stretch back to the previous delimiter and forward to the next one is
            // considered, as TextoDesdeDelimitador and TextoHastaDelimitador define them, so a
            // delimiter isolates the token from more distant words.
            lsAux1 = CLRoutinesStr.TextoDesdeDelimitador(lsAux1);
            lsAux2 = CLRoutinesStr.TextoHastaDelimitador(lsAux2);

            lsAux1 = CLRoutinesStr.UltimaPalabra(lsAux1);
            String lsCadAux3 = "";
            String lsCadAux4 = "";
            if (lsAux2 != "")
            {
                // The right part starts with the token itself. Its first word is set aside and the
                // following word becomes lsAux2; when nothing follows, lsAux2 keeps the whole
                // right part.
                lsCadAux3 = CLRoutinesStr.PrimeraPalabra(lsAux2, ref lsCadAux4);
                if (lsCadAux4 != "") lsAux2 = CLRoutinesStr.PrimeraPalabra(lsCadAux4);
            }


            // Strict form: both neighbours are names or surnames.
            lbOk = ((CONST.EsUnNombre(lsAux1) || CONST.EsUnApellido(lsAux1)) && (CONST.EsUnNombre(lsAux2) || CONST.EsUnApellido(lsAux2)));
            // Lenient form: a missing neighbour counts as a match. A token at one edge of its
            // delimited stretch, with a name on the other side, is accepted, and so is a token
            // with nothing on either side.
            if (!lbOk) lbOk = ((lsAux1 == ""  || CONST.EsUnNombre(lsAux1) || CONST.EsUnApellido(lsAux1)) && (lsAux2 == "" || (CONST.EsUnNombre(lsAux2) || CONST.EsUnApellido(lsAux2))));

            return lbOk;
        }

        /// <summary>
        /// Reports whether the text, from its first number onwards, holds at least three numeric
        /// words. A numeric part reading "1234 LIBRO 56 FOLIO 78" counts three numbers and passes.
        /// </summary>
        public static Boolean ContieneUnTomoLibroFolio(String psCadena)
        {
            Boolean lbOk = false;
            String lsCadena = psCadena.Trim();
            String lsAux1 = "";

            // The text before the number is discarded; only the part returned through lsAux1 is
            // examined.
            lsCadena = CLRoutinesStr.TextoHastaInicioDeNumero(lsCadena, ref lsAux1);

            if (lsAux1 != "")
            {
                lbOk = true;
                int liTotalNumeros = 0;
                String[] llPalabras = CLRoutinesStr.DivideTextoEnPalabras(lsAux1);
                if (llPalabras != null)
                {
                    foreach (String lsPalabra in llPalabras)
                    {
                        if (CLRoutinesStr.EsUnNumero(lsPalabra)) liTotalNumeros++;
                    }
                }

                // Only the count decides the result, so two numbers give false.
                lbOk = (liTotalNumeros >= 3);
            }
            return lbOk;
        }
        /// <summary>
        /// Normalises a document number for the checks below. It removes '.', ',', '-', '/', '_'
        /// and spaces and uppercases the rest, so "b-12.345.678" becomes "B12345678".
        /// </summary>
        public static String PreparaCIFNIF(String psDocumento)
        {
            String lsDocumento;

            lsDocumento = psDocumento.Trim();
            lsDocumento = lsDocumento.Replace(".", "");
            lsDocumento = lsDocumento.Replace(",", "");

            lsDocumento = lsDocumento.Replace("-", "");
            lsDocumento = lsDocumento.Replace("/", "");
            lsDocumento = lsDocumento.Replace("_", "");
            lsDocumento = lsDocumento.Replace(" ", "");
            lsDocumento = lsDocumento.ToUpper();

            return lsDocumento.Trim();
        }

        /// <summary>
        /// Validates a NIF. The input must have nine characters with a leading digit, an
        /// all-numeric body in the first eight, and a last letter equal to lsLetras at the body's
        /// remainder modulo 23. Any exception, such as one from indexing a short input, yields
        /// false.
        /// </summary>
        public static Boolean EsUnNif(String psDocumento, Boolean pbPrepara = true)
        {
            Boolean lbOk = false;
            String lsDocumento = psDocumento;
            // The index into this string is the remainder modulo 23, so its 23 letters cover
            // remainders 0 to 22.
            String lsLetras = "TRWAGMYFPDXBNJZSQVHLCKE";

            try
            {
                if (lsDocumento != "")
                {
                    if (pbPrepara) lsDocumento = PreparaCIFNIF(lsDocumento);

                            // A leading 'L' form is rebuilt as '0' plus the eight characters from
                            // index 3. Inputs shorter than eleven characters make Substring throw,
                            // which ends as false.
                            if (lsDocumento[0] == 'L')
                            {
                                lsDocumento = '0' + lsDocumento.Substring(3, 8);
                            }


                            // Eliminamos la letra final
                            if (lsDocumento.Length == 9 && CLRoutinesStr.EsUnNumero(lsDocumento[0]))
                            {
                                string lsNIF = "";
                                // Copies every character except the last into lsNIF.
                                for (int i = 0; i < lsDocumento.Length - 1; i++) lsNIF = lsNIF + lsDocumento[i];
                                char lsLetra = lsDocumento[lsDocumento.Length - 1];


                                if (CLRoutinesStr.EsUnNumero(lsNIF))
                                {
                                    int liNIF = CLRoutinesStr.Cad_Int(lsNIF);
                                    // This is the integer remainder written out by hand. For
                                    // 12345678, 12345678/23 is 536768, so the remainder is
                                    // 12345678 - 12345664 = 14; lsLetras[14] is 'Z', which makes
                                    // "12345678Z" valid.
                                    int liModulo = liNIF - ((liNIF / 23) * 23);
                                    lbOk = (lsLetras[liModulo] == lsLetra);
                                }
                            }
                }
            }
            catch
            {
                lbOk = false;
            }
            return lbOk;
        }

        /// <summary>
        /// Validates a NIE by replacing its leading letter with a digit and reusing EsUnNif on the
        /// nine resulting characters: X, M and N become '0', Y becomes '1' and Z becomes '2'.
        /// Anything that is not nine characters long after preparation returns false.
        /// </summary>
        public static Boolean EsUnNie(String psDocumento, Boolean pbPrepara = true)
        {
            Boolean lbOk = false;
            String lsDocumento = psDocumento;

            try
            {
                // There is no empty check here; an empty string simply fails the length tests
                // below.
                if (pbPrepara) lsDocumento = PreparaCIFNIF(lsDocumento);

                // Insertamos ceros
                if (lsDocumento.Length > 9)
                {
                    if (lsDocumento[0] == 'X' || lsDocumento[0] == 'Y' || lsDocumento[0] == 'Z' || lsDocumento[0] == 'M' || lsDocumento[0] == 'N')
                    {
                        if (lsDocumento[1] == '0')
                        {
                            if (CLRoutinesStr.Int_Cad(CLRoutinesStr.Cad_Int(lsDocumento.Substring(1, lsDocumento.Length - 1))).Length <= 7)
                            {
                                lsDocumento = lsDocumento[0] + lsDocumento.Substring(1, lsDocumento.Length - 1).PadLeft(8, '0');
                            }
                        }
                    }
                }

                if (lsDocumento.Length == 9)
                {
                    if (lsDocumento[0] == 'X' || lsDocumento[0] == 'Y' || lsDocumento[0] == 'Z' || lsDocumento[0] == 'M' || lsDocumento[0] == 'N') // Son los unicos que comienza por una de estas letras
                    { 
                        // EsUnNif is called with pbPrepara false because the text is already
                        // prepared. "Y1234567X" is checked as "11234567X"; 11234567 - 23*488459 =
                        // 10, and lsLetras[10] is 'X', so it passes.
                        if (lsDocumento[0] == 'X' || lsDocumento[0] == 'M' || lsDocumento[0] == 'N') lbOk = EsUnNif('0' + lsDocumento.Substring(1, 8), false);
                        else if (lsDocumento[0] == 'Y') lbOk = EsUnNif('1' + lsDocumento.Substring(1, 8), false);
                        else if (lsDocumento[0] == 'Z') lbOk = EsUnNif('2' + lsDocumento.Substring(1, 8), false);
                        //0 a 2
                    }
                    else lbOk = false;
                }
                else lbOk = false;
            }
            catch
            {
                lbOk = false;
            }

            return lbOk;
        }

        /// <summary>
        /// Validates a CIF. After preparation, the first letter must be in the accepted set and
        /// every character between the first and the last must be a digit. 'K' documents pass
        /// without a control check; the others must carry a matching control digit or letter. Any
        /// exception, such as one from a short input, gives false.
        /// </summary>
        public static Boolean EsUnCif(String psDocumento, Boolean pbPrepara = true)
        {
            Boolean lbOk = false;
            String lsDocumento = psDocumento;

            try
            {
                if (lsDocumento != "")
                {
                    if (pbPrepara) lsDocumento = PreparaCIFNIF(lsDocumento);
                    // psDocumento is overwritten with the prepared text, so the later
                    // psDocumento[...] reads see the same characters as lsDocumento[...].
                    psDocumento = lsDocumento;

                    if (lsDocumento[0] == 'A' || lsDocumento[0] == 'B' || lsDocumento[0] == 'C' || lsDocumento[0] == 'D' || lsDocumento[0] == 'E' || lsDocumento[0] == 'F' || lsDocumento[0] == 'G' || lsDocumento[0] == 'H' || lsDocumento[0] == 'J' ||
                        lsDocumento[0] == 'P' || lsDocumento[0] == 'Q' || lsDocumento[0] == 'R' || lsDocumento[0] == 'S' || lsDocumento[0] == 'U' || lsDocumento[0] == 'V' || lsDocumento[0] == 'N' || lsDocumento[0] == 'W' || lsDocumento[0] == 'K')
                    {
                        // The last character is left out of this digit test because the control
                        // may be a letter.
                        if (CLRoutinesStr.EsUnNumero(lsDocumento.Substring(1, lsDocumento.Length - 2)))
                        {
                            if (lsDocumento[0] != 'K')
                            {
                                // The digits at positions 2, 4 and 6 are added as they are. The
                                // loop then adds, for positions 1, 3, 5 and 7, the tens plus units
                                // of twice the digit. For "A12345674": 2+4+6 = 12; doubling 1, 3,
                                // 5 and 7 gives 2, 6, 10 and 14, contributing 2+6+1+5 = 14; the
                                // total is 26, so liChecksum2 = 10 - 6 = 4, matching the final
                                // '4'.
                                int liChecksum = CLRoutinesStr.Cad_Int(lsDocumento[2]) + CLRoutinesStr.Cad_Int(psDocumento[4]) + CLRoutinesStr.Cad_Int(psDocumento[6]);
                                for (int n = 1; n <= 4; n++)
                                {
                                    liChecksum = liChecksum + (((2 * CLRoutinesStr.Cad_Int(lsDocumento[(2 * n) - 1])) % 10) + ((2 * CLRoutinesStr.Cad_Int(lsDocumento[(2 * n) - 1])) / 10));
                                }
                                // A total ending in 0 gives 10. The digit branch turns that into
                                // 0, and the letter branch maps it to 'J' (64 + 10).
                                int liChecksum2 = 10 - (liChecksum % 10);

                                // For P and S the control must be a letter, from 'A' for 1 to 'J'
                                // for 10.
                                if (lsDocumento[0] == 'P' || lsDocumento[0] == 'S') lbOk = (psDocumento[8] == (char)(64 + liChecksum2));
                                else
                                { 
                                    if (liChecksum2 == 10) liChecksum2 = 0;
                                    if (CLRoutinesStr.EsUnNumero(psDocumento[8])) lbOk = (CLRoutinesStr.Cad_Int(psDocumento[8]) == liChecksum2);
                                    else lbOk = false;
                                }

                                // When the first comparison fails, the sum is rebuilt from
                                // psDocumento, splitting each doubled digit through its text form.
                                // The result is then compared as a digit, or as the letter 64 +
                                // value when position 8 is not a digit, whatever the leading
                                // letter is.
                                if (!lbOk)
                                {
                                    int liChecksum3 = CLRoutinesStr.Cad_Int(psDocumento[2]) + CLRoutinesStr.Cad_Int(psDocumento[4]) + CLRoutinesStr.Cad_Int(psDocumento[6]);
                                    int temp = 0;

                                    String R1 = CLRoutinesStr.Int_Cad(CLRoutinesStr.Cad_Int(psDocumento[1]) * 2);
                                    if (R1.Length == 2) temp = temp + CLRoutinesStr.Cad_Int(R1[0]) + CLRoutinesStr.Cad_Int(R1[1]);
                                    else temp = temp + CLRoutinesStr.Cad_Int(R1);

                                    R1 = CLRoutinesStr.Int_Cad(CLRoutinesStr.Cad_Int(psDocumento[3]) * 2);
                                    if (R1.Length == 2) temp = temp + CLRoutinesStr.Cad_Int(R1[0]) + CLRoutinesStr.Cad_Int(R1[1]);
                                    else temp = temp + CLRoutinesStr.Cad_Int(R1);

                                    R1 = CLRoutinesStr.Int_Cad(CLRoutinesStr.Cad_Int(psDocumento[5]) * 2);
                                    if (R1.Length == 2) temp = temp + CLRoutinesStr.Cad_Int(R1[0]) + CLRoutinesStr.Cad_Int(R1[1]);
                                    else temp = temp + CLRoutinesStr.Cad_Int(R1);

                                    R1 = CLRoutinesStr.Int_Cad(CLRoutinesStr.Cad_Int(psDocumento[7]) * 2);
                                    if (R1.Length == 2) temp = temp + CLRoutinesStr.Cad_Int(R1[0]) + CLRoutinesStr.Cad_Int(R1[1]);
                                    else temp = temp + CLRoutinesStr.Cad_Int(R1);

                                    int total = liChecksum3 + temp;
                                    R1 = CLRoutinesStr.Int_Cad(total);
                                    int liChecksum4 = 10 - CLRoutinesStr.Cad_Int(R1[R1.Length - 1]);
                                    if (CLRoutinesStr.EsUnNumero(psDocumento[8])) lbOk = (liChecksum4 == CLRoutinesStr.Cad_Int(psDocumento[8]));
                                    else lbOk = (psDocumento[8] == (char)(64 + liChecksum4));
                                }
                            }
                            else lbOk = true; // Los CIF K (extranjeros) no llevan control
                        }
                    }
                }
            }
            catch
            {
                lbOk = false;
            }
            return lbOk;
        }

        /// <summary>
        /// Classifies a document after preparing it once. It tries NIF, then NIE, then CIF, and
        /// returns the matching Configuracion.Default code, or CONST_DOCUMENTO_OTRO when none
        /// passes. Because NIF is tried first, it wins over the later checks.
        /// </summary>
        public static int QueTipoDeDocumentoEs(String psDocumento)
        {
            Int32 liTipo = 0;
            string psDocumentoPreparado = "";

            // Preparing once here lets each check run with pbPrepara false.
            psDocumentoPreparado = PreparaCIFNIF(psDocumento);

            if (EsUnNif(psDocumentoPreparado, false)) liTipo = Configuracion.Default.CONST_DOCUMENTO_NIF;
            else if (EsUnNie(psDocumentoPreparado, false)) liTipo = Configuracion.Default.CONST_DOCUMENTO_NIE;
            else if (EsUnCif(psDocumentoPreparado, false)) liTipo = Configuracion.Default.CONST_DOCUMENTO_CIF;
            else liTipo = Configuracion.Default.CONST_DOCUMENTO_OTRO;

            return liTipo;
        }

        /// <summary>
        /// Cuts the text at the first CONST.s4GUIONES and returns the trimmed part before it. Text
        /// without that marker comes back only trimmed.
        /// </summary>
        public static string EliminaMatados(string psCadena)
        {
            String lsCadena = psCadena.Trim();
            if (lsCadena != "")
            { 
                String lsMatados = CONST.s4GUIONES;
                int liAux = lsCadena.IndexOf(lsMatados);
                if (liAux >= 0) lsCadena = lsCadena.Substring(0, liAux).Trim();
            }

            return lsCadena.Trim();
        }

        /// <summary>
        /// Returns the index just past the first Tokens_CasadoCon token, or -1 when there is none
        /// or the paragraph is blank. The index is relative to the trimmed paragraph, so leading
        /// spaces in the caller's text shift it.
        /// </summary>
        public static int LimpiaConyuge(String psParrafo)
        {
            List<String> llTokens = CONST.Tokens_CasadoCon();
            int liInicio = -1;
            String lsParrafo = psParrafo.Trim();
            if (lsParrafo != "")
            {
                String lsAux1 = "";
                int liPosicion = BuscaTokenEnCadena(lsParrafo, llTokens, ref lsAux1);
                // BuscaTokenEnCadena returns 0 with an empty found-text when nothing matches, so
                // the found-text check is what separates "no token" from "token at position 0".
                if (liPosicion >= 0 && lsAux1!="") liInicio = liPosicion + lsAux1.Length;
            }
            
            return liInicio;
        }

        /// <summary>
        /// Extracts a date-like run of words. It collects words that look like numbers, match a
        /// token in poTokens, or contain '/' and digits, and it treats identity numbers as non-date
        /// words. With pbIgnorarInicio false, the first non-date word ends the scan. With true,
        /// non-date words are skipped until the first piece is collected.
        /// </summary>
        public static String LimpiaFecha(String psCadena, List<String> poTokens, Boolean pbIgnorarInicio=false)
        {
            String lsFecha = "";
            bool lbIniciado = pbIgnorarInicio;
            String lsCadena = psCadena.Trim();
            if (lsCadena != "")
            {
                String[] llPalabras = CLRoutinesStr.DivideTextoEnPalabras(lsCadena, new Char[] { ' ', ':', ';', '\t', '\v', '\n', '\r' });
                if (llPalabras != null)
                {
                    String lsCadAux1;
                    String lsCadAux2;
                    foreach (String lsPalabra in llPalabras)
                    {
                        lsCadAux1 = lsPalabra;
                        // Backslashes and hyphens become '/', so "1-2-3" is examined as "1/2/3".
                        lsCadAux2 = lsCadAux1.Replace('\\', '/').Replace('-', '/');

                        // Words that pass the CIF, NIE or NIF checks, or look like a DNI once
                        // LimpiaCIFNIF has removed separators, are treated as non-date words.
                        if (!EsUnCif(lsCadAux2) && !EsUnNie(lsCadAux2) && !EsUnNif(lsCadAux2) && !PareceUnDNI(LimpiaCIFNIF(lsCadAux2, Analizador.CAnalizadorTitulares.TokensSeccionTitulares_DNIIniciales())))
                        {
                            if (CLRoutinesStr.PareceUnNumero(lsCadAux2) || poTokens.IndexOf(lsCadAux2) >= 0 || (lsCadAux2.IndexOf('/') >= 0 && CLRoutinesStr.ContieneNumeros(lsCadAux2, 4)))
                            {
                                // A token without digits is appended only after something has been
                                // collected, so such a token cannot start the date.
                                if (lsFecha != "" || CLRoutinesStr.PareceUnNumero(lsCadAux2) || CLRoutinesStr.ContieneNumeros(lsCadAux2))
                                {
                                    // After the first piece is taken, lbIniciado is false, so the
                                    // next non-date word stops the scan.
                                    lbIniciado = false;
                                    lsFecha = (lsFecha + " " + lsCadAux2).Trim();
                                }
                            }
                            else
                            {
                                if (!lbIniciado) break;
                            }
                        }
                        else
                        {
                            if (!lbIniciado) break;
                        }
                    }
                }

                if (lsFecha != "")
                {
                    String lsToken = "";
                    // Tokens at the very start of the result are removed. The first search only
                    // accepts matches starting before index 5, and the loop strips a token only
                    // while it is found at position 0.
                    int liAux = BuscaTokenEnCadena(lsFecha, poTokens, ref lsToken, eDescartarConsecutivos.NoDescartarConsecutivos, 0, 5);

                    while (liAux == 0 && lsToken != "")
                    {
                        lsFecha = lsFecha.Substring(lsToken.Length);
                        liAux = BuscaTokenEnCadena(lsFecha, poTokens, ref lsToken);
                    }

                }

            }
            // Si la fecha tiene letras y no tiene numeros, solo es una fecha si contiene un mes
            if (lsFecha != "" && CLRoutinesStr.ContieneLetras(lsFecha, 0) && !CLRoutinesStr.ContieneNumeros(lsFecha, 0))
            {
                // The month test compares whole words with Tokens_Meses through List.IndexOf,
                // which is an exact, case-sensitive comparison.
                Boolean lbOk = false;
                List<String> llTokensMeses = CONST.Tokens_Meses();

                String[] llPalabras = CLRoutinesStr.DivideTextoEnPalabras(lsFecha);
                if (llPalabras != null)
                {
                    String lsCadAux;
                    foreach (String lsPalabra in llPalabras)
                    {
                        lsCadAux = lsPalabra;
                        if (llTokensMeses.IndexOf(lsCadAux) >= 0)
                        {
                            lbOk = true;
                            break;
                        }
                    }
                }

                if (!lbOk) lsFecha = "";
            }


            if (lsFecha != "")
            {
                // Non-alphanumeric characters are removed from both ends last, so separators
                // collected along with the words do not remain.
                lsFecha = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsFecha);
            }

            return lsFecha.Trim();
        }

        /// <summary>
        /// Removes '.' and ',' found between digits, so "12.345.678" becomes "12345678", unless the
        /// text after that digit run starts with a Tokens_PorCiento token. Afterwards, dots are
        /// removed from the first poTokens token found.
        /// </summary>
        public static String LimpiaCIFNIF(String psCadena, List<String> poTokens)
        {
            String lsCadena;
            lsCadena = psCadena.Trim();

            if (lsCadena != "")
            {
                int liPosicion = 0;
                // Only separators after position 0 are handled, because the loop tests > 0 and the
                // check reads the preceding character.
                int liPosicionPuntoActual = lsCadena.IndexOf('.', liPosicion);
                int liPosicionComaActual = lsCadena.IndexOf(',', liPosicion);

                while (liPosicionPuntoActual > 0 || liPosicionComaActual > 0)
                {
                    int liPos = 0;
                    // When both a point and a comma remain, the point is handled first.
                    if (liPosicionPuntoActual>0)
                        liPos = liPosicionPuntoActual;
                    else
                        liPos = liPosicionComaActual;
                    
                    // After a removal, the next search starts one past the old position; this
                    // skips only the digit that moved into that spot.
                    liPosicion = liPos + 1;

                    // Eliminamos el punto y la coma si va entre numeros o por delante esta el signo -
                    Boolean lbOk = false;
                    // A separator in the last position is never removed, since there is no
                    // following character to test.
                    if (liPos < lsCadena.Length - 1)
                    {
                        lbOk = CLRoutinesStr.EsUnNumero(lsCadena[liPos - 1]) && CLRoutinesStr.EsUnNumero(lsCadena[liPos + 1]);
                        if (lbOk)
                        {
                            String lsCadAux = "";
                            for (int i = liPos + 1; i < lsCadena.Length; i++)
                            {
                                if (!CLRoutinesStr.EsUnNumero(lsCadena[i]))
                                {
                                    lsCadAux = lsCadena.Substring(i);
                                    break;
                                }
                            }
                            lsCadAux = lsCadAux.Trim();

                            // A percentage token at the start of the remainder keeps the
                            // separator, so "12,5" followed by such a token keeps its comma.
                            foreach (String lsToken in CONST.Tokens_PorCiento())
                            {
                                String lsTokenEncontrado="";
                                int liAux1 = BuscaTokenEnCadena(lsCadAux, lsToken, ref lsTokenEncontrado);
                                if (liAux1 == 0 && lsTokenEncontrado!="")
                                {
                                    lbOk = false;
                                    break;
                                }
                            }
                        }
                        else if (lsCadena[liPos]=='-')
                            lbOk = CLRoutinesStr.EsUnNumero(lsCadena[liPos - 1]) && CLRoutinesStr.EsUnCaracter(lsCadena[liPos + 1]);
                            

                        if (lbOk) lsCadena = lsCadena.Substring(0, liPos) + lsCadena.Substring(liPos + 1);
                    }

                    liPosicionPuntoActual = lsCadena.IndexOf('.', liPosicion);
                    liPosicionComaActual = lsCadena.IndexOf(',', liPosicion);
                }
            }

            if (lsCadena != "")
            {
                String lsTokenEncontrado = "";
                int liPosicion = BuscaTokenEnCadena(lsCadena, poTokens, ref lsTokenEncontrado);
                // Replace changes every occurrence of the found token text, not just the one at
                // liPosicion.
                if (liPosicion >= 0 && lsTokenEncontrado != "") lsCadena = lsCadena.Replace(lsTokenEncontrado, lsTokenEncontrado.Replace(".", ""));
            }

            return lsCadena.Trim();
        }
        /// <summary>
        /// Marks numbers that stand next to a currency or policy-number token with '*', so
        /// PareceUnDNI later refuses them. With "EUROS" as a currency token, "150000 EUROS" would
        /// become "150000* EUROS". Each pass rebuilds the text as left part, token and right part,
        /// separated by single spaces.
        /// </summary>
        public static String LimpiaNumerosQueNoSonDNIs(String psCadena)
        {
            // Recorremos lsCadena 
            String lsCadena;
            lsCadena = psCadena.Trim();
            if (lsCadena != "")
            {

                String lsAux1 = "";
                String lsAux2 = "";
                String lsTokenEncontrado = "";
                List<String> llTokens = CLRoutinesStr.UneListas(CONST.Tokens_Monedas(), CONST.Tokens_NumerosPoliza());
                int liIndice = BuscaTokenEnCadenaElPrimero(lsCadena, llTokens, ref lsTokenEncontrado);
                while (liIndice >= 0 && lsTokenEncontrado != "")
                {
                    // Eliminanos la parte sin nada importante de inicio o fin de texto de cada lado
                    lsAux1 = lsCadena.Substring(0, liIndice);
                    lsAux2 = lsCadena.Substring(liIndice + lsTokenEncontrado.Length);
                    // QuitaPalabrasIrrelevantes, given Tokens_Numero, trims the side of each part
                    // that touches the token, so the '*' test below looks at the character nearest
                    // the token.
                    lsAux1 = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosFin(CLRoutinesStr.QuitaPalabrasIrrelevantes(lsAux1, true, true, ePosicion.Fin, null, CONST.Tokens_Numero()));
                    lsAux2 = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicio(CLRoutinesStr.QuitaPalabrasIrrelevantes(lsAux2, true, true, ePosicion.Principio, null, CONST.Tokens_Numero()));

                    // Dejamos un * para diferenciar la situacion a las que son DNIS de las que no
                    if (lsAux1 != "" && CLRoutinesStr.EsUnNumero(lsAux1[lsAux1.Length - 1])) lsAux1 = lsAux1 + '*';
                    if (lsAux2 != "" && CLRoutinesStr.EsUnNumero(lsAux2[0])) lsAux2 = '*' + lsAux2;

                    lsCadena = lsAux1 + " " + lsTokenEncontrado + " " + lsAux2;
                    lsCadena = lsCadena.Trim();

                    // The search resumes after the token using an offset from the previous text.
                    // Because the rebuilt text can differ in length, the cap keeps the start index
                    // within the string.
                    liIndice = liIndice + lsTokenEncontrado.Length;
                    if (liIndice >= lsCadena.Length) liIndice = lsCadena.Length;

                    liIndice = BuscaTokenEnCadenaElPrimero(lsCadena, llTokens, ref lsTokenEncontrado, eDescartarConsecutivos.NoDescartarConsecutivos, liIndice);
                }
            }

            return lsCadena.Trim();
        }




        /// <summary>
        /// Normalises a company name around its poTokens token. Dots are removed from the found
        /// token, and the text before it loses non-alphanumeric characters at its ends. With
        /// pbEliminarDesdeTokens, everything after the first token that follows any leading tokens
        /// is dropped.
        /// </summary>
        public static String LimpiaNombreSociedad(String psCadena, List<String> poTokens, Boolean pbEliminarDesdeTokens)
        {
            String lsCadena;
            lsCadena = psCadena.Trim();

            if (lsCadena != "")
            {
                String lsTokenEncontrado = "";
                int liPosicion = BuscaTokenEnCadena(lsCadena, poTokens, ref lsTokenEncontrado);
                // The token is searched for again because removing its dots changes both its text
                // and the positions after it.
                if (liPosicion >= 0 && lsTokenEncontrado != "") lsCadena = lsCadena.Replace(lsTokenEncontrado, lsTokenEncontrado.Replace(".", ""));

                liPosicion = BuscaTokenEnCadena(lsCadena, poTokens, ref lsTokenEncontrado);
                if (liPosicion >= 0 && lsTokenEncontrado != "")
                {
                    String lsAux1 = lsCadena.Substring(0, liPosicion);
                    String lsAux2 = lsCadena.Substring(liPosicion);
                    lsAux1 = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsAux1);
                    lsCadena = lsAux1 + " " + lsAux2;
                }

                if (pbEliminarDesdeTokens)
                {
                    String lsAux0 = "";

                    lsCadena = lsCadena.Trim();
                    // Tokens at the very start are moved into lsAux0 one by one, so the cut below
                    // applies to the first token after them.
                    liPosicion = BuscaTokenEnCadenaElPrimero(lsCadena, poTokens, ref lsTokenEncontrado);
                    while (liPosicion == 0 && lsTokenEncontrado != "")
                    {
                        lsAux0 = lsAux0 + " " + lsCadena.Substring(0, lsTokenEncontrado.Length);
                        lsCadena = lsCadena.Substring(liPosicion + lsTokenEncontrado.Length).Trim();
                        liPosicion = BuscaTokenEnCadenaElPrimero(lsCadena, poTokens, ref lsTokenEncontrado);
                    }

                    liPosicion = BuscaTokenEnCadena(lsCadena, poTokens, ref lsTokenEncontrado);
                    // Keeps the text up to the end of that token and drops whatever follows.
                    if (liPosicion >= 0 && lsTokenEncontrado != "") lsCadena = lsCadena.Substring(0, liPosicion + lsTokenEncontrado.Length);
                    // The leading tokens are put back in front.
                    if (lsAux0 != "") lsCadena = lsAux0 + " " + lsCadena;
                }
            }

            return lsCadena.Trim();
        }

        /// <summary>
        /// Rewrites ", Y", ",Y", ", I" and ",I" as " Y " and then collapses double spaces. The loop
        /// ends because the replacement contains no comma.
        /// </summary>
        public static String LimpiaY(String psCadena)
        {
            String lsCadena;
            lsCadena = psCadena.Trim();

            List<String> llTokens = new List<String>();
            llTokens.Add(", Y");
            llTokens.Add(",Y");
            llTokens.Add(", I");
            llTokens.Add(",I");

            String lsTokenEncontrado = "";
            // The search is word-bounded and ignores case and accents, so ",y" is also replaced,
            // while ",YA" is left alone because the match would run into a letter.
            int liPosicion = BuscaTokenEnCadena(lsCadena, llTokens, ref lsTokenEncontrado);
            while (liPosicion >= 0 && lsTokenEncontrado != "")
            {
                String lsCadAux = lsCadena.Substring(0, liPosicion) + " Y " + lsCadena.Substring(liPosicion + lsTokenEncontrado.Length);
                lsCadena = lsCadAux;
                liPosicion = BuscaTokenEnCadena(lsCadena, llTokens, ref lsTokenEncontrado);
            }
            lsCadena = CLRoutinesStr.Reemplazar(lsCadena, "  ", " ");

            return lsCadena.Trim();
        }

        /// <summary>
        /// Splits a text into a name and up to two DNI-like words. Words passing PareceUnDNI go to
        /// psDNI and then psDNI2; all other words build the name. Once name words exist, the next
        /// DNI ends the scan, and a third DNI ends it too. psDNI is cleared here but psDNI2 is not,
        /// so it must arrive empty for a second DNI to be kept.
        /// </summary>
        public static void DivideEnNombreYDNI(String psCadena, ref String psNombreCompleto, ref String psDNI, ref String psDNI2)
        {
            String lsCadena = psCadena.Trim();
            // Dots are removed first, so "12.345.678Z" is tested as one word.
            lsCadena = lsCadena.Replace(".", "");

            String lsNombreCompleto = "";

            psNombreCompleto = "";
            psDNI = "";

            String[] poPalabras = CLRoutinesStr.DivideTextoEnPalabras(lsCadena, new Char[] { ' ', '.', ':', '\t', '\v', '\n', '\r' });
            if (poPalabras != null)
            {
                String lsCadAux2;
                String lsCadAux3;
                foreach (String lsCadAux1 in poPalabras)
                {
                    lsCadAux2 = lsCadAux1;
                    // Each word is tested from its first alphanumeric character up to the next
                    // delimiter, but the unaltered word is what goes into the name.
                    lsCadAux3 = CLRoutinesStr.TextoDesdePrimerAlfanumerico(lsCadAux2);
                    lsCadAux3 = CLRoutinesStr.TextoHastaDelimitador(lsCadAux3);
                    if (PareceUnDNI(lsCadAux3))
                    {
                        if (psDNI == "") psDNI = lsCadAux3;
                        else if (psDNI2 == "") psDNI2 = lsCadAux3;
                        else
                            break;

                        // A DNI that comes before any name words does not stop the scan, so
                        // "12345678Z W1 W2" still yields both the DNI and the name.
                        if (lsNombreCompleto != "") break;
                    }
                    else lsNombreCompleto = lsNombreCompleto + " " + lsCadAux2;
                }
            }
            // Irrelevant words are trimmed from both ends of the collected name.
            lsNombreCompleto = CLRoutinesStr.QuitaPalabrasIrrelevantes(lsNombreCompleto, true, true, ePosicion.PrincipioYFin);
            
            psNombreCompleto = lsNombreCompleto.Trim();
            psDNI = psDNI.Trim();
            psDNI2 = psDNI2.Trim();
        }

        /// <summary>
        /// Removes the first occurrence of each token in psTokens from the name. It then strips
        /// non-alphanumeric characters from both ends and trims irrelevant words at both ends.
        /// </summary>
        public static String LimpiaNombre(String psNombre, List<String> psTokens)
        {
            String lsNombre = psNombre.Trim();
            String lsToken = "";
            int liAux;
            String lsCadAux;
            foreach (String lsTokenAux1 in psTokens)
            {
                lsToken = "";
                // Each token is removed once, in list order; a second occurrence of the same token
                // stays.
                liAux = BuscaTokenEnCadena(lsNombre, lsTokenAux1, ref lsToken);
                if (liAux >= 0 && lsToken!="")
                {
                    lsCadAux = lsNombre.Substring(liAux + lsToken.Length);
                    lsNombre = (lsNombre.Substring(0, liAux) + " " + lsCadAux).Trim();
                }
            }

            // Todo lo que no es un caracter alfanumerico se convierte en blanco
            for (int i = lsNombre.Length - 1; i >= 0; i--)
            {
                // Characters are dropped from the end until an alphanumeric one is reached.
                if (!CLRoutinesStr.AlfaNumerico(lsNombre[i])) lsNombre = lsNombre.Substring(0, i);
                else break;
            }
            for (int i = 0; i < lsNombre.Length; i++)
            {
                // Each leading non-alphanumeric character is replaced by one leading space, which
                // the index then steps past; the final Trim removes it.
                if (!CLRoutinesStr.AlfaNumerico(lsNombre[i])) lsNombre = " " + lsNombre.Substring(i + 1);
                else break;
            }

            lsNombre = CLRoutinesStr.QuitaPalabrasIrrelevantes(lsNombre, true, true, ePosicion.PrincipioYFin);

            return lsNombre.Trim();
        }

        /// <summary>
        /// Splits a full name into given name and surnames, with the layout chosen from the
        /// document type. Company names stay whole in psNombre, "SURNAMES, NAME" is split at the
        /// comma, a NIE name takes its last word as the only surname, and other names are read from
        /// the end. The outputs are tested for "" and appended to, so callers must pass them empty.
        /// </summary>
        public static void DivideNombre(String psNombreCompleto, String psDNI, ref String psNombre, ref String psApellidos, ref String psApellido1, ref String psApellido2, List<String> psTokensSociedad, List<String> psTokensDon, bool pbInverso = false)
        {
            int liDocumento = QueTipoDeDocumentoEs(psDNI);
            String lsCadAux1;

            if (liDocumento != Configuracion.Default.CONST_DOCUMENTO_CIF)
            {
                lsCadAux1 = "";
                int liResultado = 0;

                // A company token anywhere in the name makes it a company even when the document
                // is not a CIF.
                foreach (String lsToken in psTokensSociedad)
                {
                    liResultado = BuscaTokenEnCadena(psNombreCompleto, lsToken, ref lsCadAux1);
                    if (liResultado >= 0 && lsCadAux1 != "")
                    {
                        break;
                    }
                }
                if (liResultado >= 0 && lsCadAux1 != "") liDocumento = Configuracion.Default.CONST_DOCUMENTO_CIF;
            }

            char lsPrimerCaracter=' ';
            // A DNI starting with a letter in lsLetrasCif also leads to the company layout. With
            // an empty DNI, the blank placeholder never matches.
            if (psDNI!="") lsPrimerCaracter = psDNI[0];
            String lsLetrasCif = "ABCDEFGHJPQRSUVNWK";

            String lsCadAux2 = psNombreCompleto.Trim();
            if (lsCadAux2 != "")
            {
                // Eliminamos el casado con y demas literales que puedan destorsionar la division entre nombre y apellidos
                lsCadAux1 = "";
                // Everything up to and including a Tokens_LosConyuges token is dropped, and what
                // follows it is kept.
                int liResultado = BuscaTokenEnCadena(lsCadAux2, CONST.Tokens_LosConyuges(), ref lsCadAux1);
                if (liResultado >= 0 && lsCadAux1 != "") lsCadAux2 = lsCadAux2.Substring(liResultado + lsCadAux1.Length).Trim();

                liResultado = BuscaTokenEnCadena(lsCadAux2, psTokensDon, ref lsCadAux1);
                // A psTokensDon token is removed only when it starts the text.
                if (liResultado == 0 && lsCadAux1 != "") lsCadAux2 = lsCadAux2.Substring(liResultado + lsCadAux1.Length).Trim();
            }

            if (liDocumento == Configuracion.Default.CONST_DOCUMENTO_CIF || lsLetrasCif.IndexOf(lsPrimerCaracter) >= 0)
            {
                psNombre = lsCadAux2.Trim();
                psApellidos = "";
                psApellido1 = "";
                psApellido2 = "";
            }
            else
            {
                // SustitucionesEnNombres runs with false before the split and with true on each
                // part afterwards, so the word split works on the substituted text.
                lsCadAux2 = CONST.SustitucionesEnNombres(lsCadAux2, false);
 
                if (lsCadAux2.IndexOf(',') > 0)
                {
                    // When nothing follows the comma, psNombre keeps its incoming value.
                    if (lsCadAux2.IndexOf(',') + 1 < lsCadAux2.Length) psNombre = lsCadAux2.Substring(lsCadAux2.IndexOf(',') + 1).Trim();
                    String lsCadAux3 = lsCadAux2.Substring(0, lsCadAux2.IndexOf(','));
                    // Only the first space divides the part before the comma, so "A1 A2 A3, N"
                    // gives apellido1 "A1" and apellido2 "A2 A3".
                    if (lsCadAux3.IndexOf(' ') > 0)
                    {
                        psApellido1 = lsCadAux3.Substring(0, lsCadAux3.IndexOf(' ')).Trim();
                        psApellido2 = lsCadAux3.Substring(lsCadAux3.IndexOf(' ') + 1).Trim();
                    }
                    else
                    {
                        psApellido1 = lsCadAux3.Trim();
                        psApellido2 = "";
                    }
                }
                else
                {
                    String[] llDatos = CLRoutinesStr.DivideTextoEnPalabras(lsCadAux2);
                    if (llDatos != null)
                    {
                        // For a NIE, the last word is the only surname and the earlier words form
                        // the name: "W1 W2 W3" gives psApellido1 "W3" and psNombre "W1 W2".
                        if (liDocumento == Configuracion.Default.CONST_DOCUMENTO_NIE) // Estan al reves
                        {
                            for (int q = llDatos.GetUpperBound(0); q >= 0; q--)
                            {
                                if (psApellido1 == "") psApellido1 = llDatos[q];
                                else psNombre = (llDatos[q] + ' ' + psNombre).Trim();
                            }
                        }
                        else
                        {
                            // Normally the last word is apellido2, the one before it is apellido1
                            // and the rest is the name, so "W1 W2 W3 W4" gives "W1 W2", "W3" and
                            // "W4". With pbInverso, the last word is the name, the one before it
                            // is apellido1 and the rest is apellido2, so "W1 W2 W3" gives name
                            // "W3", apellido1 "W2" and apellido2 "W1".
                            for (int q = llDatos.GetUpperBound(0); q >= 0; q--)
                            {
                                if (pbInverso)
                                {
                                    if (psNombre == "") psNombre = llDatos[q].Trim();
                                    else if (psApellido1 == "") psApellido1 = llDatos[q].Trim();
                                    else psApellido2 = (llDatos[q] + ' ' + psApellido2).Trim();
                                }
                                else
                                {
                                    if (psApellido2 == "") psApellido2 = llDatos[q].Trim();
                                    else if (psApellido1 == "") psApellido1 = llDatos[q].Trim();
                                    else psNombre = (llDatos[q] + ' ' + psNombre).Trim();
                                }
                            }
                        }
                    }
                }
            }

            psNombre = CONST.SustitucionesEnNombres(psNombre, true);
            psApellido1 = CONST.SustitucionesEnNombres(psApellido1, true);
            psApellido2 = CONST.SustitucionesEnNombres(psApellido2, true);

            psNombre = psNombre.Trim();
            psApellido1 = psApellido1.Trim();
            psApellido2 = psApellido2.Trim();

            // psApellidos is built only when it arrives empty. In inverse mode apellido2 comes
            // first, so the inverse example gives "W1 W2", in the same order as the source text.
            if (psApellidos == "")
            {
                if (pbInverso) psApellidos = (psApellido2 + " " + psApellido1).Trim();
                else psApellidos = (psApellido1 + " " + psApellido2).Trim();
            }
        }

        /// <summary>
        /// Where the text after a street-type token, up to the next delimiter, contains a
        /// poTokensNoCalle token, the street-type token is removed and irrelevant words are trimmed
        /// from both ends of everything after it. Other street-type tokens are left in place.
        /// </summary>
        public static String LimpiaPlazasAparcamiento(String psTexto, List<String> poTokensTipoVia, List<String> poTokensNoCalle)
        {
            String lsTexto = psTexto.Trim();
            String lsCadEncontrada = "";
            int liAux = BuscaTokenEnCadenaElPrimero(lsTexto, poTokensTipoVia, ref lsCadEncontrada);
            while (liAux >= 0 && lsCadEncontrada != "")
            {
                String lsDireccion = lsTexto.Substring(liAux + lsCadEncontrada.Length);
                lsDireccion = CLRoutinesStr.TextoHastaDelimitador(lsDireccion);
                String lsTokenEncontrado = "";
                int liAux2 = BuscaTokenEnCadenaElPrimero(lsDireccion, poTokensNoCalle, ref lsTokenEncontrado);
                if (liAux2 >= 0 && lsTokenEncontrado != "")
                {
                    lsTexto = lsTexto.Substring(0, liAux) + CLRoutinesStr.QuitaPalabrasIrrelevantes(lsTexto.Substring(liAux + lsCadEncontrada.Length), true, true, ePosicion.PrincipioYFin);

                    // After a change the search restarts from the beginning; each change drops the
                    // token text that was found. Without a match, the search continues after the
                    // current token.
                    liAux = BuscaTokenEnCadenaElPrimero(lsTexto, poTokensTipoVia, ref lsCadEncontrada);
                }
                else liAux = BuscaTokenEnCadenaElPrimero(lsTexto, poTokensTipoVia, ref lsCadEncontrada, eDescartarConsecutivos.NoDescartarConsecutivos, liAux + lsCadEncontrada.Length);
            }

            return lsTexto.Trim();
        }

        /// <summary>
        /// Returns a new list holding the elements after pnIndice. An index of -1 copies the whole
        /// list, and an index at or past the last element gives an empty list.
        /// </summary>
        public static List<String> RestoElementos(List<String> poLista, int pnIndice)
        {
            List<String> lsLista = new List<string>();
            for (int i = pnIndice + 1; i < poLista.Count; i++) lsLista.Add(poLista[i]);

            return lsLista;
        }

        /// <summary>
        /// Single-token form; it wraps psToken in a one-element list.
        /// </summary>
        public static Int32 BuscaTokenEnCadena(String psCadena, String psToken, ref String psTextoEncontrado, eDescartarConsecutivos peDescartarConsecutivos = eDescartarConsecutivos.NoDescartarConsecutivos, Int32 pnIndiceDesde = 0, Int32 pnIndiceHasta = 0, Int32 pnIndiceDesde2 =0)
        {
            List<String> llLista = new List<String>();
            llLista.Add(psToken);

            return BuscaTokenEnCadena(psCadena, llLista, ref psTextoEncontrado, peDescartarConsecutivos, pnIndiceDesde, pnIndiceHasta, pnIndiceDesde2);
        }

        /// <summary>
        /// Finds a token from poTokens that appears as a whole unit, ignoring case and accents,
        /// starting at pnIndiceDesde. Tokens are tried in list order, and the first token with an
        /// acceptable match wins even if a later token occurs earlier in the text. It returns the
        /// position and sets psTextoEncontrado to the token as written in the list; with no match
        /// it returns 0 and leaves psTextoEncontrado empty.
        /// </summary>
        public static Int32 BuscaTokenEnCadena(String psCadena, List<String> poTokens, ref String psTextoEncontrado, eDescartarConsecutivos peDescartarConsecutivos = eDescartarConsecutivos.NoDescartarConsecutivos, Int32 pnIndiceDesde = 0, Int32 pnIndiceHasta = 0, Int32 pnIndiceDesde2 = 0)
        {
            // liPosicion also serves as "none found" (0 with empty text), which is why callers
            // test the found-text as well.
            Int32 liPosicion = 0;
            psTextoEncontrado = "";

            if (psCadena != "" && psCadena != null)
            {
                String lsCadena = psCadena;
                Boolean lbEncontrado = false;
                Int32 liDesde = 0;

                if (lsCadena != "" && poTokens != null)
                {
                    for (Int32 n = 0; n <= poTokens.Count - 1; n++)
                    {
                        String lsToken = poTokens[n]; // Es un = y no un +=
                        if (!lbEncontrado && lsToken != "")
                        {
                            liDesde = pnIndiceDesde;
                            Int32 m = 0;
                            Int32 m1 = -1;
                            // A match is rejected when the character before it and its first
                            // character are both alphanumeric, or when its last character and the
                            // one after it are both alphanumeric. So "CALLE" matches in "EN CALLE
                            // MAYOR" and before a comma, but not inside "CALLEJON".
                            while (m >= 0 && m1 != m && !lbEncontrado && liDesde < lsCadena.Length)
                            {
                                if (m > 0) m1 = m;
                                // Positions come from a normalised, uppercased copy, but the
                                // boundary tests index the original lsCadena, so they assume
                                // QuitaAcentoMayMin keeps the length.
                                m = CLRoutinesStr.QuitaAcentoMayMin(lsCadena).ToUpper().IndexOf(CLRoutinesStr.QuitaAcentoMayMin(lsToken).ToUpper(), liDesde);
                                // When pnIndiceHasta is above 0, only matches starting before it
                                // are accepted; pnIndiceDesde2 opens a second window from that
                                // index onwards.
                                if (m >= 0 && (pnIndiceHasta == 0 || (pnIndiceHasta > 0 && pnIndiceHasta > m) || (pnIndiceDesde2 > 0 && pnIndiceDesde2 <= m)) &&
                                    !((m > 0 && m == liPosicion && psTextoEncontrado != "") || (m > 0 && m > liPosicion && psTextoEncontrado != "")))
                                    if (
                                            (m == 0 && lsCadena == lsToken) ||
                                            (m == 0 && m + lsToken.Length < lsCadena.Length && !(CLRoutinesStr.AlfaNumerico(lsCadena[m + lsToken.Length - 1]) && CLRoutinesStr.AlfaNumerico(lsCadena[m + lsToken.Length]))) ||
                                            (m > 0 && lsCadena.Length == (m + lsToken.Length) && !(CLRoutinesStr.AlfaNumerico(lsCadena[m - 1]) && CLRoutinesStr.AlfaNumerico(lsCadena[m]))) ||
                                            (m > 0 && m + lsToken.Length < lsCadena.Length && !(CLRoutinesStr.AlfaNumerico(lsCadena[m + lsToken.Length]) && CLRoutinesStr.AlfaNumerico(lsCadena[m + lsToken.Length - 1])) &&
                                                                                    !(CLRoutinesStr.AlfaNumerico(lsCadena[m - 1]) && CLRoutinesStr.AlfaNumerico(lsCadena[m])))
                                       )
                                    {
                                        if (liPosicion == 0 || m < liPosicion)
                                        {
                                            liPosicion = m;
                                            psTextoEncontrado = lsToken;
                                            lbEncontrado = true;
                                        }
                                    }
                                // A rejected match moves liDesde past it so the same token is
                                // searched for again; m1 stops the loop if IndexOf returns the
                                // same position twice.
                                if (m >= 0) liDesde = m + lsToken.Length;
                            }
                        }
                        if (lbEncontrado) break;
                    }
                }
            }

            // With DescartarConsecutivos, the result moves to a token that follows the found one
            // with only punctuation or spaces in between.
            if (liPosicion >= 0 && psTextoEncontrado != "" && peDescartarConsecutivos == eDescartarConsecutivos.DescartarConsecutivos)
                BuscaSiguienteTokenConsecutivoEnCadena(psCadena, liPosicion, psTextoEncontrado, poTokens, ref liPosicion, ref psTextoEncontrado);

            return liPosicion;
        }

        /// <summary>
        /// Single-token form of the rightmost search.
        /// </summary>
        public static Int32 BuscaTokenEnCadenaLaUltima(String psCadena, String psToken, ref String psTextoEncontrado, eDescartarConsecutivos peDescartarConsecutivos = eDescartarConsecutivos.NoDescartarConsecutivos, Int32 pnIndiceDesde = 0, Int32 pnIndiceHasta = 0, Int32 pnIndiceDesde2 = 0)
        {
            List<String> llLista = new List<String>();
            llLista.Add(psToken);

            return BuscaTokenEnCadenaLaUltima(psCadena, llLista, ref psTextoEncontrado, peDescartarConsecutivos, pnIndiceDesde, pnIndiceHasta, pnIndiceDesde2);
        }

        /// <summary>
        /// Finds the rightmost acceptable match. Each token is searched backwards from the end, or
        /// from pnIndiceDesde when that is above 0, and the largest position over all tokens is
        /// kept. Nothing found gives 0 with empty text.
        /// </summary>
        public static Int32 BuscaTokenEnCadenaLaUltima(String psCadena, List<String> poTokens, ref String psTextoEncontrado, eDescartarConsecutivos peDescartarConsecutivos = eDescartarConsecutivos.NoDescartarConsecutivos, Int32 pnIndiceDesde = 0, Int32 pnIndiceHasta = 0, Int32 pnIndiceDesde2 = 0)
        {
            Int32 liPosicion = 0;
            psTextoEncontrado = "";

            if (psCadena != "" && psCadena != null)
            {
                String lsCadena = psCadena;
                Boolean lbEncontrado = false;
                // Starting at psCadena.Length lets LastIndexOf consider the whole string.
                Int32 liIndiceDesde = psCadena.Length;
                if (pnIndiceDesde > 0) liIndiceDesde = pnIndiceDesde;

                if (lsCadena != "" && poTokens != null)
                {
                    for (Int32 n = 0; n <= poTokens.Count - 1; n++)
                    {
                        String lsToken = poTokens[n]; // Es un = y no un +=
                        if (!lbEncontrado && lsToken != "" && liIndiceDesde>= 0)
                        {
                            Int32 m = CLRoutinesStr.QuitaAcentoMayMin(lsCadena).ToUpper().LastIndexOf(CLRoutinesStr.QuitaAcentoMayMin(lsToken).ToUpper(), liIndiceDesde);
                            Boolean lbSeguir = true;
                            while (lbSeguir)
                            {
                                Boolean lbRepetir = false;
                                // A match at or to the left of the current best is not taken and
                                // ends that token's search, since searching further left can only
                                // give smaller positions.
                                if (m >= 0 && (pnIndiceHasta == 0 || (pnIndiceHasta > 0 && pnIndiceHasta > m) || (pnIndiceDesde2 > 0 && pnIndiceDesde2 <= m)) &&
                                    !((m > 0 && m == liPosicion && psTextoEncontrado != "") || (m > 0 && m < liPosicion && psTextoEncontrado != "")))
                                    if (
                                            (m == 0 && lsCadena == lsToken) ||
                                            (m == 0 && m + lsToken.Length < lsCadena.Length && !(CLRoutinesStr.AlfaNumerico(lsCadena[m + lsToken.Length - 1]) && CLRoutinesStr.AlfaNumerico(lsCadena[m + lsToken.Length]))) ||
                                            (m > 0 && lsCadena.Length == (m + lsToken.Length) && !(CLRoutinesStr.AlfaNumerico(lsCadena[m - 1]) && CLRoutinesStr.AlfaNumerico(lsCadena[m]))) ||
                                            (m > 0 && m + lsToken.Length < lsCadena.Length && !(CLRoutinesStr.AlfaNumerico(lsCadena[m + lsToken.Length]) && CLRoutinesStr.AlfaNumerico(lsCadena[m + lsToken.Length - 1])) &&
                                                                                    !(CLRoutinesStr.AlfaNumerico(lsCadena[m - 1]) && CLRoutinesStr.AlfaNumerico(lsCadena[m])))
                                       )
                                    {
                                        if (liPosicion == 0 || m > liPosicion)
                                        {
                                            liPosicion = m;
                                            psTextoEncontrado = lsToken;
                                        }
                                    }
                                    else lbRepetir = true;

                                lbSeguir = false; 
                                // When only the boundary test fails, the search steps one
                                // character to the left of the rejected match and tries again.
                                if (lbRepetir) 
                                {
                                    int liIndice2 = m - 1;
                                    if (liIndice2 >= 0)
                                    {
                                        m = CLRoutinesStr.QuitaAcentoMayMin(lsCadena).ToUpper().LastIndexOf(CLRoutinesStr.QuitaAcentoMayMin(lsToken).ToUpper(), liIndice2);
                                        lbSeguir = (m >= 0);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if (liPosicion >= 0 && psTextoEncontrado != "" && peDescartarConsecutivos == eDescartarConsecutivos.DescartarConsecutivos)
                BuscaSiguienteTokenConsecutivoEnCadena(psCadena, liPosicion, psTextoEncontrado, poTokens, ref liPosicion, ref psTextoEncontrado);

            return liPosicion;
        }

        /// <summary>
        /// Single-token form of the leftmost search.
        /// </summary>
        public static Int32 BuscaTokenEnCadenaElPrimero(String psCadena, String psToken, ref String psTextoEncontrado, eDescartarConsecutivos peDescartarConsecutivos = eDescartarConsecutivos.NoDescartarConsecutivos, Int32 pnIndiceDesde = 0, Int32 pnIndiceHasta = 0, Int32 pnIndiceDesde2 = 0)
        {
            List<String> llLista = new List<String>();
            llLista.Add(psToken);

            return BuscaTokenEnCadenaElPrimero(psCadena, llLista, ref psTextoEncontrado, peDescartarConsecutivos, pnIndiceDesde, pnIndiceHasta, pnIndiceDesde2);
        }
        /// <summary>
        /// Finds the leftmost acceptable match among all tokens from pnIndiceDesde. Every token is
        /// searched, and a later token replaces the current result when it lies further left. With
        /// tokens "B" then "A" in "A B", BuscaTokenEnCadena returns 2 with "B", while this returns
        /// 0 with "A". Nothing found gives 0 with empty text.
        /// </summary>
        public static Int32 BuscaTokenEnCadenaElPrimero(String psCadena, List<String> poTokens, ref String psTextoEncontrado, eDescartarConsecutivos peDescartarConsecutivos = eDescartarConsecutivos.NoDescartarConsecutivos, Int32 pnIndiceDesde = 0, Int32 pnIndiceHasta = 0, Int32 pnIndiceDesde2 = 0)
        {
            Int32 liPosicion = 0;
            psTextoEncontrado = "";

            if (psCadena != "" && psCadena != null)
            {
                String lsCadena = psCadena;

                if (lsCadena != "" && poTokens != null)
                {
                    for (Int32 n = 0; n <= poTokens.Count - 1; n++)
                    {
                        String lsToken = poTokens[n]; // Es un = y no un +=
                        if (lsToken != "")
                        {
                            Int32 m = CLRoutinesStr.QuitaAcentoMayMin(lsCadena).ToUpper().IndexOf(CLRoutinesStr.QuitaAcentoMayMin(lsToken).ToUpper(), pnIndiceDesde);
                            Boolean lbSeguir = true;

                            while (lbSeguir)
                            {
                                Boolean lbRepetir = false;
                                if ( m >= 0 && (pnIndiceHasta == 0 || ((pnIndiceHasta > 0 && pnIndiceHasta > m) || (pnIndiceDesde2 > 0 && pnIndiceDesde2 <= m))) &&
                                        !((m > 0 && m == liPosicion && psTextoEncontrado != "") || (m > 0 && m > liPosicion && psTextoEncontrado != "")))
                                    if (
                                            (m == 0 && lsCadena == lsToken) ||
                                            (m == 0 && m + lsToken.Length < lsCadena.Length && !(CLRoutinesStr.AlfaNumerico(lsCadena[m + lsToken.Length - 1]) && CLRoutinesStr.AlfaNumerico(lsCadena[m + lsToken.Length]))) ||
                                            (m > 0 && lsCadena.Length == (m + lsToken.Length) && !(CLRoutinesStr.AlfaNumerico(lsCadena[m - 1]) && CLRoutinesStr.AlfaNumerico(lsCadena[m]))) ||
                                            (m > 0 && m + lsToken.Length < lsCadena.Length && !(CLRoutinesStr.AlfaNumerico(lsCadena[m + lsToken.Length]) && CLRoutinesStr.AlfaNumerico(lsCadena[m + lsToken.Length - 1])) &&
                                                                                    !(CLRoutinesStr.AlfaNumerico(lsCadena[m - 1]) && CLRoutinesStr.AlfaNumerico(lsCadena[m])))
                                       )
                                    {
                                        if (liPosicion == 0 || m < liPosicion)
                                        {
                                            liPosicion = m;
                                            psTextoEncontrado = lsToken;
                                        }
                                    }
                                    else lbRepetir = true;


                                lbSeguir = false;
                                if (lbRepetir)
                                {
                                    // On a boundary failure, the search resumes one character
                                    // after the rejected match.
                                    int liIndice2 = m + 1;
                                    if (liIndice2 <= lsCadena.Length)
                                    {
                                        m = CLRoutinesStr.QuitaAcentoMayMin(lsCadena).ToUpper().IndexOf(CLRoutinesStr.QuitaAcentoMayMin(lsToken).ToUpper(), liIndice2);
                                        lbSeguir = (m >= 0);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if (liPosicion >= 0 && psTextoEncontrado != "" && peDescartarConsecutivos == eDescartarConsecutivos.DescartarConsecutivos)
                BuscaSiguienteTokenConsecutivoEnCadena(psCadena, liPosicion, psTextoEncontrado, poTokens, ref liPosicion, ref psTextoEncontrado);

            return liPosicion;
        }

        /// <summary>
        /// Starting from a found token, scans later matches of poTokens and moves the result to one
        /// whose gap from the original token holds only non-alphanumeric characters; returns true
        /// when it moved. With tokens "CALLE" and "AVENIDA" in "CALLE, AVENIDA X", the gap ", " is
        /// empty after cleaning, so the result moves from 0 to 7.
        /// </summary>
        public static Boolean BuscaSiguienteTokenConsecutivoEnCadena(String psParrafo, Int32 pnPosicion, String psTextoEncontrado, List<String> poTokens, ref Int32 pnPosicionNueva, ref String psTextoEncontradoNuevo)
        {
            // Buscamos los tokens consecutivos, que apareceran como mucho dos palabras mas despues
            Boolean lbOk = false;
            // These defaults are what the caller keeps when no consecutive token exists.
            pnPosicionNueva = pnPosicion;
            psTextoEncontradoNuevo = psTextoEncontrado.Trim();
            String lsCadAux = "";

            int liPosicion0 = BuscaTokenEnCadenaElPrimero(psParrafo, poTokens, ref lsCadAux, eDescartarConsecutivos.NoDescartarConsecutivos, pnPosicion + psTextoEncontrado.Length);

            while (liPosicion0 >= 0 && lsCadAux != "")
            {
                String lsCadena0 = psParrafo.Substring(0, liPosicion0);
                // The gap is always measured from the end of the original token, not from the last
                // accepted one, so a chain of three adjacent tokens ends on the second.
                lsCadena0 = lsCadena0.Substring(pnPosicion + psTextoEncontrado.Length);
                lsCadena0 = CLRoutinesStr.EliminaCaracteresNoAlfaNumericosInicioFin(lsCadena0).Trim();

                if (lsCadena0 == "")
                {
                    lbOk = true;
                    pnPosicionNueva = liPosicion0;
                    psTextoEncontradoNuevo = lsCadAux.Trim();

                    // Al haber encontrado un token consecutivo el token original se desecha
                }


                // The scan continues past every later match to the end of the paragraph, whether
                // or not that match was accepted.
                liPosicion0 = BuscaTokenEnCadenaElPrimero(psParrafo, poTokens, ref lsCadAux, eDescartarConsecutivos.NoDescartarConsecutivos, liPosicion0 + lsCadAux.Length);
            }

            return lbOk;
        }

        /// <summary>
        /// True when any token occurs as a bounded match; the position is ignored and only the
        /// found-text decides.
        /// </summary>
        public static Boolean TokenEnCadena(String psCadena, List<String> poTokens)
        {
            Boolean lbEsta = false;
            String lsEncontrado = "";
            Int32 liPosicion = BuscaTokenEnCadenaElPrimero(psCadena, poTokens, ref lsEncontrado);
            lbEsta = (liPosicion >= 0 && lsEncontrado != "");
            return lbEsta;
        }

        /// <summary>
        /// Position of the leftmost bounded match, with -1 in place of the search routines' 0 when
        /// nothing matches.
        /// </summary>
        public static Int32 IndexTokenEnCadena(String psCadena, List<String> poTokens)
        {
            Boolean lbEsta = false;
            String lsEncontrado = "";
            Int32 liPosicion = BuscaTokenEnCadenaElPrimero(psCadena, poTokens, ref lsEncontrado);
            lbEsta = (liPosicion >= 0 && lsEncontrado != "");

            if (!lbEsta) liPosicion = -1;

            return liPosicion;
        }

        /// <summary>
        /// Unlike the token searches, this is a plain case-sensitive substring test with no accent
        /// folding or word boundaries, so "MAR" is found inside "MARTES". An empty string in
        /// poTokens makes the result true, since IndexOf("") returns 0.
        /// </summary>
        public static Boolean PalabraEnCadena(String psCadena, List<String> poTokens)
        {
            Boolean lbEsta = false;

            foreach (String lsPalabra in poTokens)
            {
                lbEsta = (psCadena.IndexOf(lsPalabra) >= 0);
                if (lbEsta) break;
            }

            return lbEsta;
        }

        /// <summary>
        /// Returns the first node whose name equals psNombreNodo, ignoring case, or null when the
        /// list is null, empty or has no such node.
        /// </summary>
        public static XmlNode DevuelveNodo(XmlNodeList poListaNodos, String psNombreNodo)
        {

            if (poListaNodos != null && poListaNodos.Count > 0)
            {
                for (int i = 0; i < poListaNodos.Count; i++)
                {
                    if (poListaNodos.Item(i).Name.ToUpper() == psNombreNodo.ToUpper()) return poListaNodos.Item(i);
                }
            }
            return null;
        }
    }
}
