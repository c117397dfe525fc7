/*
 * Holds the file helpers for the note analyzer: starting external processes, turning a multi-page
 * TIFF into an A4 PDF, serializing a NotaSimple to an XmlDocument through a temporary file,
 * classifying paths by extension, and reading or writing INI settings through the Win32 profile
 * API. The INI readers share one chain: TokensSeccion_FicheroConfiguracion and
 * LeeValor_FicheroConfiguracion resolve the file against the current directory, then call
 * GetSettingINI, which wraps GetPrivateProfileString. All methods are static and keep no state
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;

namespace AnalizadorNotasSimples.Routines
{
    public static class CLRoutinesIO
    {
        /// <summary>
        /// Win32 profile functions used by GetSettingINI and SetSettingIni to read and write keys
        /// under a [section] of an INI file.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        /// <summary>
        /// Starts psInstruccion with psParametros and returns the running Process without waiting,
        /// so the caller decides whether to wait on or inspect it. With pbOculto, the hidden window
        /// style is set before Start, which is what takes effect.
        /// </summary>
        public static Process LanzarCMD(string psInstruccion, string psParametros, bool pbOculto)
        {
            Process MoProceso = new Process();
            MoProceso.EnableRaisingEvents = false;
            MoProceso.StartInfo.FileName = psInstruccion;
            MoProceso.StartInfo.Arguments = psParametros;

            if (pbOculto == true)
            {
                MoProceso.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            }

            MoProceso.Start();

            if (pbOculto == true)
            {
                MoProceso.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            }

            return MoProceso;
        }

        /// <summary>
        /// Convierte un TIFF en un PDF
        /// </summary>
        /// <param name="psURL_TIF">URL del tiff</param>
        /// <param name="psURL_PDF">URL del pdf</param>
        public static void ConvertTiffToPdf(string psURL_TIF, string psURL_PDF)
        {
            // A4 page with 50-point margins; the images are later placed at absolute position 0,0,
            // so these margins do not shift them.
            iTextSharp.text.Document documento = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 50, 50, 50, 50);
            // The PDF stream is opened with FileMode.CreateNew, which throws if the file exists,
            // so earlier output is deleted first.
            if (System.IO.File.Exists(psURL_PDF))
            {
                System.IO.File.Delete(psURL_PDF);
            }
            iTextSharp.text.pdf.PdfWriter escritor = iTextSharp.text.pdf.PdfWriter.GetInstance(documento, new System.IO.FileStream(psURL_PDF, System.IO.FileMode.CreateNew));
            documento.Open();

            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(psURL_TIF);
            // Number of pages in the TIFF; each page becomes one PDF page.
            int numberpage = bitmap.GetFrameCount(System.Drawing.Imaging.FrameDimension.Page);
            iTextSharp.text.pdf.PdfContentByte cb = escritor.DirectContent;
            for (int i = 0; i < numberpage; i++)
            {
                // Selects page i so the following Save writes only that frame, re-encoded as PNG
                // in memory for iText.
                bitmap.SelectActiveFrame(System.Drawing.Imaging.FrameDimension.Page, i);
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(stream.ToArray());
                stream.Close();
                // Converts pixels to points at 72 per inch: a 200 dpi scan gives 72/200*100 = 36
                // percent, so a 1654-pixel-wide page becomes about 595 points, the A4 width.
                image.ScalePercent(72f / bitmap.HorizontalResolution * 100);
                image.SetAbsolutePosition(0, 0);
                cb.AddImage(image);
                // Moves to a new page after each image so frames never overlap.
                documento.NewPage();
            }
            bitmap.Dispose();


            // Closing the document finalizes the PDF output.
            documento.Close();
        }
        /// <summary>
        /// Serializes poNotaSimple to a UTF-16 XML file next to psURL, loads it into an XmlDocument
        /// and deletes it, so only the in-memory document survives. Because the parameter is passed
        /// by ref, the caller's variable is null on return.
        /// </summary>
        public static XmlDocument ConvierteEnXML(string psURL, ref NotaSimple poNotaSimple)
        {
            string RoutaNuevoFichero = System.IO.Path.ChangeExtension(psURL, Constantes.Configuracion.Default.CONST_EXTENSION_XML.ToUpper()); // Forzamos el XML
            // When the derived path is empty, a temporary name is used; GetTempFileName creates
            // that file, so it is deleted before the extension is changed.
            if (RoutaNuevoFichero == "")
            {
                RoutaNuevoFichero = Path.GetTempFileName();
                System.IO.File.Delete(RoutaNuevoFichero);
                RoutaNuevoFichero = System.IO.Path.ChangeExtension(RoutaNuevoFichero, Constantes.Configuracion.Default.CONST_EXTENSION_XML.ToUpper()); // Forzamos el XML
            }
            // Removes any file already at the target path before writing.
            if (System.IO.File.Exists(RoutaNuevoFichero))
            {
                System.IO.File.Delete(RoutaNuevoFichero);
            }
            System.Xml.Serialization.XmlSerializer oXs = new System.Xml.Serialization.XmlSerializer(typeof(NotaSimple));
            System.Xml.XmlWriter oXw = new System.Xml.XmlTextWriter(RoutaNuevoFichero, System.Text.Encoding.Unicode);

            
            oXs.Serialize(oXw, poNotaSimple);
            oXw.Close();

            oXs = null;
            oXw = null;
            poNotaSimple = null;
            System.Xml.XmlDocument oXmlDocument = new System.Xml.XmlDocument();
            // The writer was closed first so the file is complete and no longer held open when it
            // is loaded.
            oXmlDocument.Load(RoutaNuevoFichero);

            System.IO.File.Delete(RoutaNuevoFichero);

            return oXmlDocument;
        }
        /// <summary>
        /// Compares the extension from Path.GetExtension with the configured DOC and DOCX constants
        /// after upper-casing both sides, so the check ignores case.
        /// </summary>
        public static bool EsUnFicheroWord(string psURL)
        {
            bool boRetorno = false;

            if ((Path.GetExtension(psURL)).ToUpper() == AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_EXTENSION_DOC.ToUpper() ||
                (Path.GetExtension(psURL)).ToUpper() == AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_EXTENSION_DOCX.ToUpper())
            {
                boRetorno = true;
            }

            return boRetorno;
        }
        /// <summary>
        /// Same case-insensitive extension check against the configured PDF extension.
        /// </summary>
        public static bool EsUnFicheroPDF(string psURL)
        {
            bool boRetorno = false;

            if ((Path.GetExtension(psURL)).ToUpper() == AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_EXTENSION_PDF.ToUpper())
            {
                boRetorno = true;
            }

            return boRetorno;
        }
        /// <summary>
        /// Accepts either of the two configured TIFF extensions.
        /// </summary>
        public static bool EsUnFicheroTIFF(string psURL)
        {
            bool boRetorno = false;

            if ((Path.GetExtension(psURL)).ToUpper() == AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_EXTENSION_TIF.ToUpper() ||
                (Path.GetExtension(psURL)).ToUpper() == AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_EXTENSION_TIFF.ToUpper())
            {
                boRetorno = true;
            }

            return boRetorno;
        }
        /// <summary>
        /// Same case-insensitive check against the configured XML extension.
        /// </summary>
        public static bool EsUnFicheroXML(string psURL)
        {
            bool boRetorno = false;

            if ((Path.GetExtension(psURL)).ToUpper() == AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_EXTENSION_XML.ToUpper())
            {
                boRetorno = true;
            }

            return boRetorno;
        }
        /// <summary>
        /// Reads a numbered word list from a section: the count key gives N, then keys "1" to "N"
        /// are read in order. For N = 3 the result holds the values of keys 1, 2 and 3; a missing
        /// numbered key adds an empty string. A missing file returns an empty list.
        /// </summary>
        public static List<string> TokensSeccion_FicheroConfiguracion(string psSeccion, string psFichero)
        {
            List<string> loResultado = new List<string>();

            // The file is resolved against the process's current directory, which can differ from
            // the executable's folder.
            string lsRutaFichero = Environment.CurrentDirectory;

            lsRutaFichero = Path.Combine(lsRutaFichero, psFichero);

            if (System.IO.File.Exists(lsRutaFichero))
            {

                int lnNUMTokens = CLRoutinesStr.Cad_Int(GetSettingINI(lsRutaFichero, psSeccion, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_NUM_PALABRAS, "0"));

                for (int i = 1; i <= lnNUMTokens; i++)
                {
                    string lsMiPalabra = GetSettingINI(lsRutaFichero, psSeccion, i.ToString(), "");
                    loResultado.Add(lsMiPalabra);
                }

            }


            return loResultado;
        }

        /// <summary>
        /// Returns poLista merged with the section's words, as combined by CLRoutinesStr.UneListas.
        /// </summary>
        public static List<string> TokensSeccion_FicheroConfiguracionAnadir(List<string> poLista, string psSeccion, string psFichero)
        {

            List<string> loTemporal = TokensSeccion_FicheroConfiguracion(psSeccion, psFichero);

            List<string> loResultado = CLRoutinesStr.UneListas(poLista, loTemporal);

            return loResultado;
        }


        /// <summary>
        /// Reads one key from the main configuration file in the current directory;
        /// psValorPorDefecto is returned when the file is missing and, through
        /// GetPrivateProfileString, when the key is absent.
        /// </summary>
        public static string LeeValor_FicheroConfiguracion(string psSeccion, string psValor, string psValorPorDefecto)
        {
            string lsResultado = psValorPorDefecto;

            string lsRutaFichero = Environment.CurrentDirectory;

            lsRutaFichero = Path.Combine(lsRutaFichero, AnalizadorNotasSimples.Constantes.Configuracion.Default.CONST_FICHERO_CONFIGURACION);

            if (System.IO.File.Exists(lsRutaFichero))
                lsResultado = GetSettingINI(lsRutaFichero, psSeccion, psValor, lsResultado);

            return lsResultado;

        }
        public static string GetSettingINI(string psFileName, string psSection, string psKey, string psDefault)
        {

            // Fixed 255-character buffer, so longer values come back truncated.
            StringBuilder lsTemporal = new StringBuilder(255);
            GetPrivateProfileString(psSection, psKey, psDefault, lsTemporal, 255, psFileName);

            return lsTemporal.ToString();
        }
        /// <summary>
        /// Writes or replaces psKey in psSection; the Win32 call creates the file or section when
        /// needed.
        /// </summary>
        public static void SetSettingIni(string psFileName, string psSection, string psKey, string psValue)
        {
            WritePrivateProfileString(psSection, psKey, psValue, psFileName);
        }

    }
}
