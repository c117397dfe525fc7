using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using AnalizadorNotasSimples.Constantes;
using AnalizadorNotasSimples.Routines;
using AnalizadorNotasSimples.WordApplication;

namespace AnalizadorNotasSimples.OCR
{
    /// <summary>
    /// Reconocimiento del texto de las notas simples escaneadas (PDF, TIF o TIFF) con el programa
    /// tesseract. Un PDF se pasa antes a TIFF con Ghostscript (gs), porque tesseract solo lee
    /// imágenes. El texto reconocido queda en un documento nuevo de Word, una página por hoja.
    /// </summary>
    public static class CLOCR
    {
        private const string CONST_PROGRAMA_OCR = "tesseract";
        private const string CONST_IDIOMA_OCR = "spa";
        private const string CONST_PROGRAMA_PDF = "gs";
        private const char CONST_SEPARADOR_PAGINAS = '\f';

        /// <summary>
        /// Pasa el OCR al fichero y devuelve Word con el texto reconocido en un documento nuevo, o
        /// null si no se ha podido reconocer. Un intento fallido se repite hasta llegar a
        /// CONST_NUMERO_INTENTOS_OCR.
        /// </summary>
        /// <param name="psURL">Fichero PDF, TIF o TIFF</param>
        /// <param name="pbVisible">Deja Word visible con el documento</param>
        /// <param name="pnIntento">Número del intento, el primero es el 1</param>
        public static CLWordApplication PasarOCR(string psURL, bool pbVisible, int pnIntento)
        {
            CLWordApplication loWord = null;
            List<string> lsPaginas = ReconocerTexto(psURL);

            if (lsPaginas.Count > 0)
            {
                loWord = new CLWordApplication(true);
                loWord.NuevoDocumento(lsPaginas);
                // NuevoDocumento deja activo el documento añadido; pasa a ser el documento de trabajo.
                loWord.oDocument = loWord.DocumentoActivo;
                if (!pbVisible)
                    loWord.OcultaWord();
            }
            else if (pnIntento < Configuracion.Default.CONST_NUMERO_INTENTOS_OCR)
                loWord = PasarOCR(psURL, pbVisible, pnIntento + 1);

            return loWord;
        }

        /// <summary>
        /// Pasa el OCR al fichero psEntrada y guarda el documento de Word resultante en psSalida.
        /// </summary>
        public static void PasarAWord(string psEntrada, string psSalida, int pnIntento)
        {
            CLWordApplication loWord = PasarOCR(psEntrada, false, pnIntento);

            if (loWord != null && loWord.oDocument != null)
            {
                object oURL = psSalida;
                object oFileFormat = System.Type.Missing;
                object oLockComments = System.Type.Missing;
                object oPassword = System.Type.Missing;
                object oAddToRecentFiles = System.Type.Missing;
                object oWritePassword = System.Type.Missing;
                object oReadOnlyRecommended = System.Type.Missing;
                object oEmbedTrueTypeFonts = System.Type.Missing;
                object oSaveNativePictureFormat = System.Type.Missing;
                object oSaveFormsData = System.Type.Missing;
                object oSaveAsAOCELetter = System.Type.Missing;
                object oEncoding = System.Type.Missing;
                object oInsertLineBreaks = System.Type.Missing;
                object oAllowSubstitutions = System.Type.Missing;
                object oLineEnding = System.Type.Missing;
                object oAddBiDiMarks = System.Type.Missing;
                object oCompatibilityMode = System.Type.Missing;
                (loWord.oDocument).SaveAs2(ref oURL, ref oFileFormat, ref oLockComments, ref oPassword,
                                           ref oAddToRecentFiles, ref oWritePassword, ref oReadOnlyRecommended,
                                           ref oEmbedTrueTypeFonts, ref oSaveNativePictureFormat, ref oSaveFormsData,
                                           ref oSaveAsAOCELetter, ref oEncoding, ref oInsertLineBreaks,
                                           ref oAllowSubstitutions, ref oLineEnding, ref oAddBiDiMarks, ref oCompatibilityMode);
            }
            else
                CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("PasarAWord") + Errores.Default.ERROR_OBTENIENDO_WORD);

            if (loWord != null)
                loWord.Dispose();
        }

        /// <summary>
        /// Devuelve el texto reconocido de cada página del fichero; la lista queda vacía si el
        /// programa falla o no termina en CONST_TIEMPO_MAXIMO segundos.
        /// </summary>
        private static List<string> ReconocerTexto(string psURL)
        {
            List<string> lsPaginas = new List<string>();
            string lsBase = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string lsImagen = psURL;

            try
            {
                if (Path.GetExtension(psURL).ToUpper() == Configuracion.Default.CONST_EXTENSION_PDF.ToUpper())
                {
                    lsImagen = lsBase + Configuracion.Default.CONST_EXTENSION_TIF.ToLower();
                    if (!Ejecutar(CONST_PROGRAMA_PDF, "-q -dNOPAUSE -dBATCH -dSAFER -sDEVICE=tiffgray -r300 -sOutputFile=\"" + lsImagen + "\" \"" + psURL + "\""))
                        return lsPaginas;
                }

                if (Ejecutar(CONST_PROGRAMA_OCR, "\"" + lsImagen + "\" \"" + lsBase + "\" -l " + CONST_IDIOMA_OCR) && File.Exists(lsBase + ".txt"))
                {
                    // tesseract separa las páginas con un salto de página.
                    foreach (string lsPagina in File.ReadAllText(lsBase + ".txt").Split(CONST_SEPARADOR_PAGINAS))
                        if (lsPagina.Trim() != "")
                            lsPaginas.Add(lsPagina);
                }
            }
            catch (Exception ex)
            {
                CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("PasarOCR") + ex.Message);
            }
            finally
            {
                if (lsImagen != psURL && File.Exists(lsImagen))
                    File.Delete(lsImagen);
                if (File.Exists(lsBase + ".txt"))
                    File.Delete(lsBase + ".txt");
            }

            return lsPaginas;
        }

        /// <summary>
        /// Lanza el programa oculto y espera como mucho CONST_TIEMPO_MAXIMO segundos; si no ha
        /// terminado lo mata. Devuelve si ha terminado bien.
        /// </summary>
        private static bool Ejecutar(string psPrograma, string psParametros)
        {
            bool lbExito = false;
            using (Process loProceso = CLRoutinesIO.LanzarCMD(psPrograma, psParametros, true))
            {
                if (loProceso.WaitForExit(Configuracion.Default.CONST_TIEMPO_MAXIMO * 1000))
                    lbExito = (loProceso.ExitCode == 0);
                else
                    loProceso.Kill();
            }
            return lbExito;
        }
    }
}
