/*
 * Loads a scanned note (PDF or TIFF) or a Word document, turns it into an open Word document
 * through OCR or by opening it directly, and applies token substitutions. It then hands that
 * document to CAnalizador, which fills a NotaSimple that is converted to XML. Loading with
 * CargarNota or CargarNotaWord resets the instance and stores the path and ids in fields. The
 * extraction methods read those fields, keep the Word wrapper in the instance and cache the
 * resulting XmlDocument, which the single-note Exportar reuses. Errors are logged through
 * CLRoutinesStr.AnadirError instead of being thrown, and the static sErrores array, shared by
 * every instance, decides whether an error section is added to the note. The batch methods create
 * a fresh instance per file and dispose it after each one.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Xml;
using Microsoft.Office.Interop.Word;
using AnalizadorNotasSimples.WordApplication;
using AnalizadorNotasSimples.OCR;
using AnalizadorNotasSimples.Routines;
using AnalizadorNotasSimples.Constantes;
using AnalizadorNotasSimples.Analizador;

namespace AnalizadorNotasSimples
{
    /// <summary>
    /// COM registration: clients can create the class by this ProgId, AutoDual generates a dual
    /// class interface for its public members (constructor, Dispose, ObtenerDatosWord), and the
    /// fixed Guid gives the class a constant CLSID.
    /// </summary>
    [ProgId("AnalizadorNotasSimples.CAnalizadorNotasSimples")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    [Guid("E056A6A5-E77B-4B29-ABFB-7D3AB44BA94D")]
    public class CAnalizadorNotasSimples : IAnalizadorNotasSimples 
    {
        /// <summary>
        /// Path of the loaded note; it stays empty until CargarNota or CargarNotaWord accepts a
        /// file, and CargarNotaWord also accepts and stores an empty path.
        /// </summary>
        private string sURL = "";
        /// <summary>
        /// Copied into NotaSimple.IDNota by both extraction methods.
        /// </summary>
        private int nIdNota = 0;
        /// <summary>
        /// Copied into NotaSimple.IDSolicitud by both extraction methods.
        /// </summary>
        private int nIdSolicitud = 0;
        /// <summary>
        /// Result of the last extraction; the XML branch of Exportar reuses it, and
        /// InicializarObjetos clears it.
        /// </summary>
        private XmlDocument oXMLDocumento = null;
        /// <summary>
        /// The getter returns null when the wrapper has no open oDocument, so every
        /// "oAplicacionWord != null" check in this class also means a document is open. The setter
        /// writes the backing field directly, so assigning null always drops it, and code that
        /// reads FoAplicacionWord (the batch Exportar) sees the raw field.
        /// </summary>
        private AnalizadorNotasSimples.WordApplication.CLWordApplication oAplicacionWord
        {
            get {
                AnalizadorNotasSimples.WordApplication.CLWordApplication  foAplicacionWord = null;
                if ((FoAplicacionWord != null) && (FoAplicacionWord.oDocument !=null))
                    foAplicacionWord = FoAplicacionWord;

                return foAplicacionWord; 
            }
            set { FoAplicacionWord = value; }
        }
        private WordApplication.CLWordApplication FoAplicacionWord;        
        /// <summary>
        /// Static, so every instance in the process shares it. Any constructor sets it to null and
        /// Inicializar sets it to an empty array, so the nested instances created by the batch
        /// methods and by ObtenerDatosWord reset it for all instances. The extraction methods read
        /// its Length, which needs a prior CargarNota or CargarNotaWord to have made it non-null.
        /// </summary>
        public static string[] sErrores = null;

        #region Public Methods
            /// <summary>
            /// Leaves sErrores null rather than empty, so an instance must be loaded before
            /// extraction; the wrapper is cleared through the setter.
            /// </summary>
            public CAnalizadorNotasSimples()
            {
                sURL = "";
                nIdNota = 0;
                nIdSolicitud = 0;
                oXMLDocumento = null;
                oAplicacionWord = null;
                sErrores = null;
            }

            /// <summary>
            /// Delegates to Inicializar, which clears the path and ids, disposes any open Word
            /// wrapper and empties the error list; the instance can be loaded again afterwards.
            /// </summary>
            public void Dispose()
            {
                Inicializar();
            }
        #endregion

        #region Private Methods            
            /// <summary>
            /// Shared reset for the two loading methods and Dispose. sErrores is replaced with an
            /// empty array only after InicializarObjetos has run.
            /// </summary>
            private void Inicializar()
            {
                sURL = "";
                nIdNota = 0;
                nIdSolicitud = 0;
                InicializarObjetos();
                sErrores = new string[0];
            }

            /// <summary>
            /// Clears the cached XML and disposes the Word wrapper only when the getter exposes it,
            /// that is when a document is open. Any exception is caught and logged, so callers
            /// continue with the reset.
            /// </summary>
            private void InicializarObjetos()
            {
                
                try
                {
                    oXMLDocumento = null;
                    if (oAplicacionWord!=null)
                        oAplicacionWord.Dispose();
                    oAplicacionWord = null;
                }
                catch 
                {
                    CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("InicializarObjetos") + Errores.Default.ERROR_INICIALIZAR_CANALIZADORNOTASSIMPLES); 
                }
            }
            
            /// <summary>
            /// Calls Inicializar first, so a failed load leaves the instance empty instead of
            /// keeping a previous note. Accepts only an existing file whose extension matches the
            /// configured PDF, TIF or TIFF extension; both sides are upper-cased, so "nota.Tif"
            /// passes when CONST_EXTENSION_TIF is ".tif". On failure it returns false and logs the
            /// "not valid" or "does not exist" message with the path appended.
            /// </summary>
            private Boolean CargarNota(string psURL, int pnIdNota, int pnIdSolicitud)
            {
                Boolean bExito = false;
                Inicializar();
                if ((File.Exists(psURL)))
                {
                    if ((Path.GetExtension(psURL).ToUpper() == Configuracion.Default.CONST_EXTENSION_PDF.ToUpper()) ||
                        (Path.GetExtension(psURL).ToUpper() == Configuracion.Default.CONST_EXTENSION_TIF.ToUpper()) ||
                        (Path.GetExtension(psURL).ToUpper() == Configuracion.Default.CONST_EXTENSION_TIFF.ToUpper()))
                    {
                        sURL = psURL;
                        nIdNota = pnIdNota;
                        nIdSolicitud = pnIdSolicitud;
                        bExito = true;
                    }
                    else
                        CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("CargarNota") + Errores.Default.ERROR_URL_NO_VALIDA + psURL);
                }
                else
                    CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("CargarNota") + Errores.Default.ERROR_URL_NO_EXISTE + psURL);
                return bExito;
            }
        
            /// <summary>
            /// Full pipeline for a scanned note: OCR into Word, substitutions, analysis, then XML.
            /// It needs a successful CargarNota first, for sURL, the ids and a non-null sErrores.
            /// </summary>
            private XmlDocument ObtenerDatos()
            {
                // Releases any document from an earlier extraction, so calling this again runs OCR
                // again on the same file.
                InicializarObjetos();
                NotaSimple oNotaSimple = new NotaSimple();
                oNotaSimple.Fichero = Path.GetFileName(sURL);
                oNotaSimple.IDSolicitud = nIdSolicitud;
                oNotaSimple.IDNota = nIdNota;
                if (File.Exists(sURL))
                {
                    // A wrapper that comes back without an open document reads as null through the
                    // getter, so it is logged here as a failure to obtain Word.
                    oAplicacionWord = CLOCR.PasarOCR(sURL, false, 1);                    
                    if (oAplicacionWord == null)
                        CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("ObtenerDatos") + Errores.Default.ERROR_OBTENIENDO_WORD);
                    if (oAplicacionWord != null)
                    {
                        // Applies the CONST substitution table across the whole document
                        // (wdFindContinue wraps the search) before CAnalizador is built, so the
                        // analysis reads the substituted text.
                        oAplicacionWord.Reemplazar(CONST.Tokens_Sustituciones(),
                                                    false, true, false, false, false, true, WdFindWrap.wdFindContinue, false);
                        // CAnalizador shares the Word wrapper and fills oNotaSimple in a fixed
                        // order: pages, sections, registral data, property, holders, then a check
                        // of registral data against holders, which needs both already filled, and
                        // last the charges, which also receive the source path.
                        CAnalizador oAnalizador = new CAnalizador(oAplicacionWord, oNotaSimple);
                        oAnalizador.ObtenerDatosPaginas(oNotaSimple);
                        oAnalizador.ObtenerDatosSecciones(oNotaSimple);
                        oAnalizador.ObtenerDatosDatosRegistrales(oNotaSimple);
                        oAnalizador.ObtenerDatosFinca(oNotaSimple);
                        oAnalizador.ObtenerDatosTitulares(oNotaSimple);
                        oAnalizador.CompruebaDatosRegistralesConTitulares(oNotaSimple);
                        oAnalizador.ObtenerDatosCargas(oNotaSimple, sURL);
                        oAnalizador.Dispose();
                        oAnalizador = null;
                    }
                }
                else
                    CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("ObtenerDatos") + Errores.Default.ERROR_URL_NO_EXISTE + sURL); 
                // An error section is attached only when some error was recorded, and AnadirError
                // is given the note's Error field by ref to fill. The XML is built on every path,
                // including when OCR failed or the file was missing.
                if (sErrores.Length > 0)
                {
                    oNotaSimple.Errores = new NotaSimpleErrores();
                    CLRoutinesStr.AnadirError(ref oNotaSimple.Errores.Error);
                }
                oXMLDocumento = CLRoutinesIO.ConvierteEnXML(sURL, ref oNotaSimple);
                return oXMLDocumento;
            }

            /// <summary>
            /// Exports the note already loaded in this instance to psURL. PDF is produced only by
            /// converting a TIFF source. TIF always logs ERROR_EXPORTACION_TIF. DOC saves the open
            /// Word document. XML reuses or rebuilds the cached XML. Any other format logs a format
            /// error.
            /// </summary>
            private void Exportar(string psURL, eFormatoSalida peFormatoSalida)
            {
                switch (peFormatoSalida)
                {
                    case eFormatoSalida.PDF:
                        if (File.Exists(sURL))
                        { 
                            // Only a source that EsUnFicheroTIFF accepts is converted; any other
                            // loaded file, such as a PDF, logs ERROR_EXPORTACION_PDF.
                            if (CLRoutinesIO.EsUnFicheroTIFF(sURL))
                                CLRoutinesIO.ConvertTiffToPdf(sURL, psURL);
                            else
                                CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("Exportar") +  Errores.Default.ERROR_EXPORTACION_PDF);
                        }
                        else
                            CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("Exportar") + Errores.Default.ERROR_DOCUMENTO_NO_CARGADO + sURL);
                        
                        break;
                    case eFormatoSalida.TIF:
                        if (File.Exists(sURL))
                        { 
                            CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("Exportar") + Errores.Default.ERROR_EXPORTACION_TIF);
                        }
                        else
                            CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("Exportar") + Errores.Default.ERROR_DOCUMENTO_NO_CARGADO + sURL);
                        break;
                    case eFormatoSalida.DOC:
                        // Needs an open Word document, which exists only after an extraction on
                        // this instance. Every SaveAs2 argument except the path is Type.Missing so
                        // that Word uses its own defaults, and the interop signature takes them
                        // all by ref.
                        if ((File.Exists(sURL)) && (oAplicacionWord != null) && (oAplicacionWord.oDocument != null))
                        {
                            object oURL = psURL;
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
                            (oAplicacionWord.oDocument).SaveAs2(ref oURL, ref oFileFormat, ref oLockComments, ref oPassword,
                                                                ref oAddToRecentFiles, ref oWritePassword, ref oReadOnlyRecommended,
                                                                ref oEmbedTrueTypeFonts, ref oSaveNativePictureFormat, ref oSaveFormsData,
                                                                ref oSaveAsAOCELetter, ref oEncoding, ref oInsertLineBreaks,
                                                                ref oAllowSubstitutions, ref oLineEnding, ref oAddBiDiMarks, ref oCompatibilityMode);
                        }
                        else
                            CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("Exportar") + Errores.Default.ERROR_DOCUMENTO_NO_CARGADO + sURL);
                        break;
                    case eFormatoSalida.XML:
                        // Requires the Word wrapper, so an extraction must already have run on
                        // this instance.
                        if ((File.Exists(sURL)) && (oAplicacionWord != null))
                        {
                            // Rebuilding the cache disposes the current document and runs OCR
                            // again; the file is written only when an XML document results.
                            if (oXMLDocumento == null)
                                ObtenerDatos();
                            if (oXMLDocumento != null)
                                oXMLDocumento.Save(psURL);
                        }
                        else
                            CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("Exportar") + Errores.Default.ERROR_DOCUMENTO_NO_CARGADO + sURL);
                        break;
                    default:
                        CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("Exportar") + Errores.Default.ERROR_FORMATO_SALIDA_ERRONEO); 
                        break;
                }
            }

            /// <summary>
            /// Batch export of the files in psPathIn whose names end in F (for example .PDF, .TIF,
            /// .TIFF); CargarNota rejects other extensions. Output goes to psPathOut, or to the
            /// input folder when psPathOut is empty. Every file is loaded with the same pnIdNota
            /// and request id 0, and if either folder is missing nothing is done or logged.
            /// </summary>
            private void Exportar(string psPathIn, int pnIdNota, eFormatoSalida peFormatoSalida, string psPathOut = "")
            {
                if (Directory.Exists(psPathIn))
                {
                    string cPathOut = psPathOut;
                    if (cPathOut == "")
                        cPathOut = psPathIn;
                    if (Directory.Exists(cPathOut))
                    {
                        string[] cArchivos = Directory.GetFiles(psPathIn, "*.*F");
                        foreach (string cArchivo in cArchivos)
                        {
                            // Each file gets its own instance, so one file's Word document and
                            // cached XML never leak into the next; creating it resets the shared
                            // sErrores.
                            CAnalizadorNotasSimples oCAnalizadorNotasSimples = new CAnalizadorNotasSimples();
                            if (oCAnalizadorNotasSimples.CargarNota(cArchivo, pnIdNota, 0))
                            {
                                XmlDocument doc = oCAnalizadorNotasSimples.ObtenerDatos();
                                if (doc != null)
                                { 
                                    // The whole path is upper-cased, not only the name: input
                                    // "C:\in\nota1.tif" with output folder "C:\out" gives
                                    // "C:\OUT\NOTA1.TIF", which the branches below give a new
                                    // extension, such as "C:\OUT\NOTA1.XML" for XML.
                                    string cArchivoOut = Path.Combine(cPathOut, Path.GetFileName(cArchivo)).ToUpper();
                                    if (peFormatoSalida == eFormatoSalida.DOC)
                                    {
                                        cArchivoOut = Path.ChangeExtension(cArchivoOut,".DOC");
                                        // Reads the backing field directly, bypassing the getter,
                                        // so it checks oDocument itself before saving.
                                        if ((oCAnalizadorNotasSimples.FoAplicacionWord != null) && (oCAnalizadorNotasSimples.FoAplicacionWord.oDocument != null))
                                        {
                                            object oURL = cArchivoOut;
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
                                            (oCAnalizadorNotasSimples.FoAplicacionWord.oDocument).SaveAs2(ref oURL, ref oFileFormat, ref oLockComments, ref oPassword,
                                                                                                ref oAddToRecentFiles, ref oWritePassword, ref oReadOnlyRecommended,
                                                                                                ref oEmbedTrueTypeFonts, ref oSaveNativePictureFormat, ref oSaveFormsData,
                                                                                                ref oSaveAsAOCELetter, ref oEncoding, ref oInsertLineBreaks,
                                                                                                ref oAllowSubstitutions, ref oLineEnding, ref oAddBiDiMarks, ref oCompatibilityMode);
                                        }
                                    }
                                    else if (peFormatoSalida == eFormatoSalida.PDF)
                                    {
                                        cArchivoOut = Path.ChangeExtension(cArchivoOut,".PDF");

                                        // By this point extraction and OCR have already run on
                                        // every loaded file, but only TIF and TIFF sources are
                                        // converted; a PDF source logs a format error.
                                        if ((Path.GetExtension(cArchivo).ToUpper() == Configuracion.Default.CONST_EXTENSION_TIF.ToUpper()) ||
                                            (Path.GetExtension(cArchivo).ToUpper() == Configuracion.Default.CONST_EXTENSION_TIFF.ToUpper()))
                                            CLRoutinesIO.ConvertTiffToPdf(cArchivo, cArchivoOut);
                                        else
                                            CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("Exportar") + Errores.Default.ERROR_FORMATO_SALIDA_ERRONEO);
                                    }
                                    else if (peFormatoSalida == eFormatoSalida.TIF)
                                    {
                                        CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("Exportar") + Errores.Default.ERROR_FORMATO_SALIDA_ERRONEO);
                                    }
                                    else if (peFormatoSalida == eFormatoSalida.XML)
                                    {
                                        cArchivoOut = Path.ChangeExtension(cArchivoOut,".XML");
                                        // Saves the XML that ObtenerDatos already returned, so no
                                        // second extraction is needed.
                                        doc.Save(cArchivoOut);
                                    }
                                    else
                                        CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("Exportar") + Errores.Default.ERROR_FORMATO_SALIDA_ERRONEO); 
                                }
                                doc = null;
                            }
                            // Runs even when loading failed, so each instance is reset before the
                            // next file.
                            oCAnalizadorNotasSimples.Dispose();
                            oCAnalizadorNotasSimples = null;
                        }
                   }
                }
            }
        
            /// <summary>
            /// Public COM entry point that analyzes a Word document and returns its XML as text. It
            /// proceeds only when psExtension equals the fixed string, compared case-sensitively;
            /// otherwise it returns "". The work runs on a fresh instance, so this instance's
            /// fields are untouched. It returns the trimmed InnerXml, or "" when loading fails or
            /// no XML results; pnModo is passed on to select the section extraction.
            /// </summary>
            public string ObtenerDatosWord(string psWord, string psExtension, int pnModo=0)
            {
                string cDatos = "";
                if (psExtension == "<ACCESS_KEY_PLACEHOLDER>")
                {
                    CAnalizadorNotasSimples oCAnalizadorNotasSimples = new CAnalizadorNotasSimples();
                    if (oCAnalizadorNotasSimples.CargarNotaWord(psWord, 0, 0))
                    {
                        XmlDocument doc = oCAnalizadorNotasSimples.ObtenerDatosWord(pnModo);
                        if (doc != null)
                            cDatos = doc.InnerXml;
                        doc = null;
                    }
                    oCAnalizadorNotasSimples.Dispose();
                    oCAnalizadorNotasSimples = null;
                }
                return cDatos.Trim();
            }

            /// <summary>
            /// Word counterpart of CargarNota, also starting with Inicializar. A null path throws
            /// on Trim and is caught as "", so both null and blank paths succeed and store an empty
            /// sURL. Any other path must exist and have the configured DOC or DOCX extension,
            /// compared upper-cased. Its errors are labelled "CargarNota".
            /// </summary>
            private Boolean CargarNotaWord(string psURL, int pnIdNota, int pnIdSolicitud)
            {
                string cURL =""; 
                Boolean bExito = false;
                Inicializar();
                try 
                {
                    cURL = psURL.Trim();
                }
                catch
                { cURL = ""; }
                if ((cURL == ""))                
                {
                    sURL = cURL;
                    nIdNota = pnIdNota;
                    nIdSolicitud = pnIdSolicitud;
                    bExito = true;
                }
                else
                { 
                    if ((File.Exists(cURL)))
                    {
                        if ((Path.GetExtension(cURL).ToUpper() == Configuracion.Default.CONST_EXTENSION_DOC.ToUpper()) ||
                            (Path.GetExtension(cURL).ToUpper() == Configuracion.Default.CONST_EXTENSION_DOCX.ToUpper()))
                        {
                            sURL = cURL;
                            nIdNota = pnIdNota;
                            nIdSolicitud = pnIdSolicitud;
                            bExito = true;
                        }
                        else
                            CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("CargarNota") + Errores.Default.ERROR_URL_NO_VALIDA + cURL);
                    }
                    else
                        CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("CargarNota") + Errores.Default.ERROR_URL_NO_EXISTE + cURL);
                }
                return bExito;
            }
        
        
            /// <summary>
            /// Word counterpart of ObtenerDatos: it runs when the file exists or sURL is empty, and
            /// opens the document through CLWordApplication(true, sURL) instead of OCR. The
            /// substitutions, the analyzer and the final error and XML handling match ObtenerDatos.
            /// </summary>
            private XmlDocument ObtenerDatosWord(int pnModo=0)
            {
                InicializarObjetos();
                NotaSimple oNotaSimple = new NotaSimple();
                oNotaSimple.Fichero = Path.GetFileName(sURL);
                oNotaSimple.IDSolicitud = nIdSolicitud;
                oNotaSimple.IDNota = nIdNota;
                if ((File.Exists(sURL)) || (sURL==""))
                {
                    oAplicacionWord = new CLWordApplication(true, sURL); 
                    if (oAplicacionWord == null)
                        CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("ObtenerDatosWord") + Errores.Default.ERROR_OBTENIENDO_WORD);
                    if (oAplicacionWord != null)
                    {
                        oAplicacionWord.Reemplazar(CONST.Tokens_Sustituciones(),
                                                    false, true, false, false, false, true, WdFindWrap.wdFindContinue, false);
                        CAnalizador oAnalizador = new CAnalizador(oAplicacionWord, oNotaSimple);
                        oAnalizador.ObtenerDatosPaginas(oNotaSimple);
                        // Values 1 to 6 each call a different ObtenerDatosSecciones variant; any
                        // other value, including the default 0, calls plain ObtenerDatosSecciones
                        // as ObtenerDatos does.
                        switch (pnModo)
                        {
                            case 1:
                                oAnalizador.ObtenerDatosSeccionesTodoDatosRegistrales(oNotaSimple);
                                break;
                            case 2:
                                oAnalizador.ObtenerDatosSeccionesTodoTitulares(oNotaSimple);
                                break;
                            case 3:
                                oAnalizador.ObtenerDatosSeccionesTodoFinca(oNotaSimple);
                                break;
                            case 4:
                                oAnalizador.ObtenerDatosSeccionesTodoCargas(oNotaSimple);
                                break;
                            case 5:
                                oAnalizador.ObtenerDatosSeccionesTodo(oNotaSimple);
                                break;
                            case 6:
                                oAnalizador.ObtenerDatosSeccionesAnalizadorFincas(oNotaSimple);
                                break;
                            default:
                                oAnalizador.ObtenerDatosSecciones(oNotaSimple);
                                break;
                        }
                        oAnalizador.ObtenerDatosDatosRegistrales(oNotaSimple);
                        oAnalizador.ObtenerDatosFinca(oNotaSimple);
                        // With mode 6 the run stops after registral and property data, so holders,
                        // the holder check and charges are not filled.
                        if (pnModo != 6)
                        {
                            oAnalizador.ObtenerDatosTitulares(oNotaSimple);
                            oAnalizador.CompruebaDatosRegistralesConTitulares(oNotaSimple);
                            oAnalizador.ObtenerDatosCargas(oNotaSimple, sURL);
                        }
                        oAnalizador.Dispose();
                        oAnalizador = null;
                    }
                }
                else
                    CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("ObtenerDatosWord") + Errores.Default.ERROR_URL_NO_EXISTE + sURL);

                if (sErrores.Length > 0)
                {
                    oNotaSimple.Errores = new NotaSimpleErrores();
                    CLRoutinesStr.AnadirError(ref oNotaSimple.Errores.Error);
                }

                oXMLDocumento = CLRoutinesIO.ConvierteEnXML(sURL, ref oNotaSimple);
                return oXMLDocumento;
             }

            /// <summary>
            /// Turns each .DOC in psPathIn into an XML file in the same folder using the default
            /// mode. On Windows a three-letter extension in the pattern, as in "*.DOC", also
            /// matches longer ones such as .DOCX, which CargarNotaWord accepts. Example:
            /// "C:\in\a.doc" becomes "C:\IN\A.XML".
            /// </summary>
            private void ExportarDeWord(string psPathIn)
            {
                if (Directory.Exists(psPathIn))
                {
                    string[] cArchivos = Directory.GetFiles(psPathIn, "*.DOC");
                    foreach (string cArchivo in cArchivos)
                    {
                        CAnalizadorNotasSimples oCAnalizadorNotasSimples = new CAnalizadorNotasSimples();
                        if (oCAnalizadorNotasSimples.CargarNotaWord(cArchivo, 0, 0))
                        {
                            XmlDocument doc = oCAnalizadorNotasSimples.ObtenerDatosWord();
                            if (doc != null)
                            {
                                string cArchivoOut = Path.Combine(psPathIn, Path.GetFileName(cArchivo)).ToUpper();
                                cArchivoOut = Path.ChangeExtension(cArchivoOut, ".XML");
                                doc.Save(cArchivoOut);
                            }
                            doc = null;
                        }
                        oCAnalizadorNotasSimples.Dispose();
                        oCAnalizadorNotasSimples = null;
                    }
                }
            }
   
            /// <summary>
            /// For each file accepted by CargarNota, writes an upper-cased .DOC beside it through
            /// PasarAWord, with no analysis and no XML. The instance serves only to check the file,
            /// and it is disposed after each file.
            /// </summary>
            private void ExportarAWord(string psPathIn)
            {
                if (Directory.Exists(psPathIn))
                {
                    string[] cArchivos = Directory.GetFiles(psPathIn, "*.*F");
                    foreach (string cArchivo in cArchivos)
                    {
                        CAnalizadorNotasSimples oCAnalizadorNotasSimples = new CAnalizadorNotasSimples();
                        if (oCAnalizadorNotasSimples.CargarNota(cArchivo, 0, 0))
                        {
                            string cArchivoOut = Path.Combine(psPathIn, Path.GetFileName(cArchivo)).ToUpper();
                            cArchivoOut = Path.ChangeExtension(cArchivoOut, ".DOC");
                            OCR.CLOCR.PasarAWord(cArchivo, cArchivoOut, 1);
                        }
                        oCAnalizadorNotasSimples.Dispose();
                        oCAnalizadorNotasSimples = null;
                    }
                }
            }

        #endregion
    
    
    }
}
