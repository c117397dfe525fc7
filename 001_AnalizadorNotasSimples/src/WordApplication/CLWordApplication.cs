/*
 * Drives Microsoft Word through COM automation: it attaches to a running Word or starts one,
 * switches off grammar and spelling checks while it works, and keeps one working document in
 * FoDocument. Nearly every member reaches that document through the oDocument getter, which first
 * activates it in Word, so Seleccion, search, replace, navigation, bookmarks and page extraction
 * all act on Word's current selection inside it. The constructor saves the user's Word options and
 * window state, and Dispose puts them back. CerrarWord instead quits Word without saving.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using static AnalizadorNotasSimples.Constantes.Errores;
using AnalizadorNotasSimples.Routines;
using Microsoft.Office.Interop.Word;
using Bookmark = Microsoft.Office.Interop.Word.Bookmark;
using Find = Microsoft.Office.Interop.Word.Find;
using Selection = Microsoft.Office.Interop.Word.Selection;

namespace AnalizadorNotasSimples.WordApplication
{
    public partial class CLWordApplication
    {
        /// <summary>
        /// Backing field for oApplication. It stays null when the constructor is told not to
        /// attach, and every member then does nothing or returns an empty result.
        /// </summary>
        private Application FoApplication;
        /// <summary>
        /// The user's checking options and window state, read before the constructor changes them
        /// and written back by Dispose.
        /// </summary>
        private bool bCheckGrammarAsYouType;
        private bool bCheckGrammarWithSpelling;
        private bool bCheckSpellingAsYouType;
        private WdWindowState wdState;

        private Application oApplication
        {
            get { return FoApplication; }
            set { FoApplication = value; }
        }

        private Document FoDocument;
        /// <summary>
        /// The document that was already active when Word was attached with no file name. Dispose
        /// compares against it so that it does not close a document it did not open.
        /// </summary>
        private Document oDocumentoDelUsuario;

        public Document oDocument
        {
            get
            {
                Document oDocument = null;

                // If Word has no open document, DocumentoActivo is null and reading its FullName
                // throws. In that case, or on any other COM failure, the error is logged and null
                // is returned.
                try
                {
                    if (oApplication != null && FoDocument != null)
                    {
                        // Activation happens on every read, so any later use of Word's Selection
                        // lands in this document even if the user switched windows.
                        if (DocumentoActivo.FullName != FoDocument.FullName)
                            FoDocument.Activate();
                        oDocument = FoDocument;
                    }
                }
                catch
                {
                    CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("oDocument") + Default.ERROR_ACTIVANDO_WORD);
                }

                return oDocument;
            }
            set { FoDocument = value; }
        }



        public Document DocumentoActivo
        {
            get
            {
                // Returns null rather than letting ActiveDocument throw when Word has no open
                // documents.
                if (oApplication != null && oApplication.Documents != null && oApplication.Documents.Count > 0)
                    return oApplication.ActiveDocument;
                return null;
            }
        }

        public string NombreDocumentoActivo
        {
            get
            {
                var doc = DocumentoActivo;
                return doc != null ? doc.Name : "";
            }
        }

        public Selection Seleccion
        {
            get
            {
                Selection seleccion = null;
                // Reading oDocument activates the working document first, so the application-wide
                // Selection refers to it. Without a working document the result is null.
                if (oDocument != null)
                    seleccion = oApplication.Selection;
                return seleccion;
            }
        }

        public int nNumeroPaginasDocumento
        {
            get
            {
                int nPaginas = 0;
                // The page count is computed by Word over the whole main text. It is 0 without a
                // working document, so PaginasDocumento then returns an empty list.
                if (oDocument != null)
                    nPaginas = oDocument.Content.ComputeStatistics(WdStatistic.wdStatisticPages);

                return nPaginas;
            }
        }

        public CLWordApplication(bool pbEnlazaWordActivo = true, string psFichero = "")
        {
            oApplication = null;
            oDocument = null;

            // With pbEnlazaWordActivo false nothing is attached and the original options are never
            // read.
            if (pbEnlazaWordActivo)
            {
                try
                {
                    // GetActiveObject throws when no Word instance is registered as running. The
                    // catch turns that into null so a new instance is started instead.
                    oApplication = (Application)Marshal.GetActiveObject("Word.Application");
                }
                catch
                {
                    oApplication = null;
                }

                if (oApplication == null)
                    oApplication = new Application();


                // The options are saved before being turned off, so Dispose can restore the user's
                // own settings.
                bCheckGrammarAsYouType = oApplication.Options.CheckGrammarAsYouType;
                bCheckGrammarWithSpelling = oApplication.Options.CheckGrammarWithSpelling;
                bCheckSpellingAsYouType = oApplication.Options.CheckSpellingAsYouType;
                wdState = oApplication.WindowState;

                oApplication.Options.CheckGrammarAsYouType = false;
                oApplication.Options.CheckGrammarWithSpelling = false;
                oApplication.Options.CheckSpellingAsYouType = false;


                // With no file name, the document already active in Word becomes the working
                // document, or null if Word has none open. It is the user's, so Dispose leaves it
                // open.
                if (oApplication != null && psFichero != "")
                    AbreDocumento(psFichero);
                else if (psFichero == "")
                    oDocument = oDocumentoDelUsuario = DocumentoActivo;

                // Word is hidden for the automation work. Dispose and NuevoDocumento make it
                // visible again.
                oApplication.Visible = false;
            }
        }

        /// <summary>
        /// The document is closed first, while oApplication is still set, unless it is the user's
        /// document that was active when Word was attached; then the saved options and window state
        /// are restored and Word is made visible again; Word itself is left running.
        /// </summary>
        public void Dispose()
        {
            // This is a reference comparison. A document opened by AbreDocumento differs from the
            // saved user document and is closed without saving. When both are null, for example
            // after CerrarWord or with no document open, nothing is closed.
            if (FoDocument != oDocumentoDelUsuario)
                CierraDocumento();
            if (oApplication != null)
            {
                oApplication.Options.CheckGrammarAsYouType = bCheckGrammarAsYouType;
                oApplication.Options.CheckGrammarWithSpelling = bCheckGrammarWithSpelling;
                oApplication.Options.CheckSpellingAsYouType = bCheckSpellingAsYouType;
                oApplication.Visible = true;
                oApplication.WindowState = wdState;
            }

            // Clearing oApplication makes later calls on this instance behave as if nothing was
            // attached.
            oApplication = null;
        }

        public void OcultaWord()
        {
            if (oApplication != null && oApplication.Visible)
                oApplication.Visible = false;
        }

        /// <summary>
        /// Quits with false so Word closes without saving any open documents; oApplication is
        /// cleared, so a later Dispose does not touch the closed Word.
        /// </summary>
        public void CerrarWord()
        {
            if (oApplication != null)
            {
                object objFalse = false;
                oApplication.Quit(ref objFalse);
                oApplication = null;
                // This goes through the oDocument setter, so FoDocument is cleared as well.
                oDocument = null;
            }
        }

        public void AbreDocumento(string psFichero)
        {
            // A path that does not exist leaves the working document unchanged and logs no error.
            if (File.Exists(psFichero))
            {
                object FileName = psFichero;
                object ConfirmConversion = false;
                object ReadOnly = false;
                object AddToRecentFiles = false;
                object PasswordDocument = "";
                object PasswordTemplate = "";
                object Revert = false;
                object WritePasswordDocument = "";
                object WritePasswordTemplate = "";
                object Format = WdOpenFormat.wdOpenFormatAuto;

                try
                {
                    // The version text has its dots turned into commas before Cad_Float turns it
                    // into a number, and the document is opened only when the result is at least
                    // 12. Otherwise the document already active in Word is taken as the working
                    // document and nothing is opened.
                    if (CLRoutinesStr.Cad_Float(oApplication.Version.Replace('.', ',')) >= 12)
                    {
                        // The file is opened for writing, without a conversion prompt, without
                        // adding it to the recent files list, and with its format detected
                        // automatically.
                        oDocument = oApplication.Documents.Open(ref FileName, ref ConfirmConversion, ref ReadOnly,
                            ref AddToRecentFiles, ref PasswordDocument, ref PasswordTemplate, ref Revert,
                            ref WritePasswordDocument, ref WritePasswordTemplate, ref Format, Missing.Value,
                            Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                    }
                    else
                        oDocument = DocumentoActivo;

                }
                catch
                {
                    CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("AbreDocumento") + Default.ERROR_ACTIVANDO_WORD);
                }
            }
        }

        public void CierraDocumento()
        {
            // Reading oDocument activates the document before it is closed. The close discards
            // unsaved changes.
            if (oDocument != null)
            {
                object SaveChanges = false;
                oDocument.Close(ref SaveChanges);
                oDocument = null;
            }
        }

        public void NuevoDocumento(List<string> psPaginas)
        {
            // An empty list does nothing, not even showing Word.
            if (oApplication != null && psPaginas.Count > 0)
            {
                int nContador = 1;
                oApplication.Visible = true;
                Object Template = Type.Missing, NewTemplate = Type.Missing;
                Object DocumentType = WdNewDocumentType.wdNewBlankDocument;
                Object Visible = Type.Missing;
                // The new document becomes Word's active document, so the Selection calls below
                // type into it. It is not stored in oDocument, so the other members still act on
                // the earlier working document.
                oApplication.Documents.Add(ref Template, ref NewTemplate, ref DocumentType, ref Visible);


                foreach (var sTexto in psPaginas)
                {
                    // Single spacing, zero paragraph spacing and the font are set on the selection
                    // before each page, so every typed text gets the same format.
                    oApplication.Selection.ParagraphFormat.Space1();
                    oApplication.Selection.ParagraphFormat.SpaceBefore = 0.0f;
                    oApplication.Selection.ParagraphFormat.SpaceAfter = 0.0f;
                    oApplication.Selection.Font.Name = "Times New Roman";
                    oApplication.Selection.Font.Size = 9;
                    // A page break goes before every text except the first. For three texts that
                    // gives two breaks and three pages.
                    if (nContador > 1)
                    {
                        Object breaktype = WdBreakType.wdPageBreak;
                        oApplication.Selection.InsertBreak(ref breaktype);
                    }

                    nContador++;

                    oApplication.Selection.TypeText(sTexto);
                }
            }
        }

        public void Reemplazar(CSustitucion poSustitucion, bool pbCoincidirMayusMin = false,
            bool pbPalabrasCompletas = true, bool pbUsarCaracterComodin = false, bool pbSuenaComo = false,
            bool pbTodasLasFormasDeLaPalabra = false, bool pbHaciaAdelante = true,
            WdFindWrap pbTipoBusqueda = WdFindWrap.wdFindContinue, bool pbFormatoFuenteActual = false)
        {
            object FindText = poSustitucion.sCadenaOld;
            object MatchCase = pbCoincidirMayusMin;
            object MatchWholeWord = pbPalabrasCompletas;
            object MatchWildcards = pbUsarCaracterComodin;
            object MatchSoundsLike = pbSuenaComo;
            object MatchAllWordForms = pbTodasLasFormasDeLaPalabra;
            object Forward = pbHaciaAdelante;
            object Wrap = pbTipoBusqueda;
            object Format = pbFormatoFuenteActual;
            object ReplaceWith = poSustitucion.sCadenaNew;
            object Replace = WdReplace.wdReplaceAll;


            if (oDocument != null)
            {
                // Selecting the whole story makes the replace-all cover the entire main text, not
                // just the current selection.
                Seleccion.WholeStory();
                Find o_Find = Seleccion.Find;
                if (o_Find != null)
                {
                    // When matching whole words is on, the Find object's prefix and suffix flags
                    // are set too, but only when the version value is at least 12.
                    if (pbPalabrasCompletas)
                    {
                        if (CLRoutinesStr.Cad_Float(oApplication.Version.Replace('.', ',')) >= 12)
                        {
                            o_Find.MatchPrefix = true;
                            o_Find.MatchSuffix = true;
                        }
                        o_Find.MatchWholeWord = true;
                    }
                    o_Find.Execute(ref FindText, ref MatchCase, ref MatchWholeWord, ref MatchWildcards, ref MatchSoundsLike,
                        ref MatchAllWordForms, ref Forward, ref Wrap, ref Format, ref ReplaceWith, ref Replace,
                        Missing.Value, Missing.Value, Missing.Value, Missing.Value);

                    // The Find object keeps its settings between uses, so the flags are switched
                    // off again. A later search through the same Find then does not inherit them.
                    if (pbPalabrasCompletas)
                    {
                        if (CLRoutinesStr.Cad_Float(oApplication.Version.Replace('.', ',')) >= 12)
                        {
                            o_Find.MatchPrefix = false;
                            o_Find.MatchSuffix = false;
                        }
                        o_Find.MatchWholeWord = false;
                    }
                }
                else
                    CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("Reemplazar") + Default.ERROR_REEMPLAZANDO_EN_WORD);
            }
            else
                CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("Reemplazar") + Default.ERROR_REEMPLAZANDO_EN_WORD);
        }

        public void Reemplazar(List<CSustitucion> poLista, bool pbCoincidirMayusMin = false,
            bool pbPalabrasCompletas = true, bool pbUsarCaracterComodin = false, bool pbSuenaComo = false,
            bool pbTodasLasFormasDeLaPalabra = false, bool pbHaciaAdelante = true,
            WdFindWrap pbTipoBusqueda = WdFindWrap.wdFindContinue, bool pbFormatoFuenteActual = false)
        {
            // Substitutions run in list order, each over the whole document, so each one sees the
            // result of the earlier ones. With A→B followed by B→C, an original A ends up as C.
            foreach (var o_Sustitucion in poLista)
                Reemplazar(o_Sustitucion,
                    pbCoincidirMayusMin,
                    pbPalabrasCompletas,
                    pbUsarCaracterComodin,
                    pbSuenaComo,
                    pbTodasLasFormasDeLaPalabra,
                    pbHaciaAdelante,
                    pbTipoBusqueda,
                    pbFormatoFuenteActual
                    );

        }

        public void IrAlInicioDeDocumento()
        {
            Selection oSel = Seleccion;
            if (oSel != null)
            {
                object Unit, Extend;
                Unit = WdUnits.wdStory;
                // A missing Extend lets Word use its default, which moves the cursor to the start
                // of the document.
                Extend = Type.Missing;
                oSel.HomeKey(ref Unit, ref Extend);
            }
        }

        public void IrAlFinalDeDocumento()
        {
            Selection oSel = Seleccion;
            if (oSel != null)
            {
                object Unit, Extend;
                Unit = WdUnits.wdStory;
                Extend = Type.Missing;
                oSel.EndKey(ref Unit, ref Extend);
            }
        }

        public void IrAlInicioDeLinea()
        {
            Selection oSel = Seleccion;
            if (oSel != null)
            {
                object Unit, Extend;
                Unit = WdUnits.wdLine;
                // Extend false moves the cursor without extending the selection.
                Extend = false;
                oSel.HomeKey(ref Unit, ref Extend);
            }
        }

        public void IrAlFinDeLinea()
        {
            Selection oSel = Seleccion;
            if (oSel != null)
            {
                object Unit, Extend;
                Unit = WdUnits.wdLine;
                Extend = false;
                oSel.EndKey(ref Unit, ref Extend);
            }
        }

        public void IrAlInicioDeParrafo()
        {
            Selection oSel = Seleccion;
            if (oSel != null)
            {
                object Unit, Extend;
                Unit = WdUnits.wdParagraph;
                // StartOf and EndOf with wdMove place the cursor at that end of the current
                // paragraph without extending the selection.
                Extend = WdMovementType.wdMove;
                oSel.StartOf(ref Unit, ref Extend);
            }
        }

        public void IrAlFinalDeParrafo()
        {
            Selection oSel = Seleccion;
            if (oSel != null)
            {
                object Unit, Extend;
                Unit = WdUnits.wdParagraph;
                Extend = WdMovementType.wdMove;
                oSel.EndOf(ref Unit, ref Extend);
            }
        }

        public void IrAPagina(int pnNumPagina)
        {
            Selection oSel = Seleccion;
            if (oSel != null)
            {
                object Unit, Direction, Count, Name;
                // The page number is passed as the Name text of a page GoTo, which places the
                // selection at the start of that page.
                Unit = WdGoToItem.wdGoToPage;
                Direction = WdGoToDirection.wdGoToNext;
                Count = 1;
                Name = pnNumPagina.ToString();
                oSel.GoTo(ref Unit, ref Direction, ref Count, ref Name);
            }
        }

        public bool ExisteMarcador(string psNombreMarcador)
        {
            bool bExiste = false;
            // Without a working document the answer is false.
            if (oDocument != null)
                bExiste = oDocument.Bookmarks.Exists(psNombreMarcador);

            return bExiste;
        }

        public Bookmark NuevoMarcador(string psNombreMarcador, bool pbEliminaMarcadoSiExiste = true)
        {
            Bookmark oMarcador = null;
            if (oDocument != null)
            {
                // When pbEliminaMarcadoSiExiste is false, Add is called even if a bookmark with
                // that name already exists.
                if (pbEliminaMarcadoSiExiste && ExisteMarcador(psNombreMarcador))
                    BorraMarcador(psNombreMarcador);

                // The range is passed as missing, so Word decides what the bookmark marks. The
                // result is null without a working document.
                object Range = Missing.Value;
                oMarcador = oDocument.Bookmarks.Add(psNombreMarcador, ref Range);
            }
                

            return oMarcador;
        }

        /// <summary>
        /// Deletes the bookmark if the document has one with that name; otherwise does nothing.
        /// </summary>
        public void BorraMarcador(string psNombreMarcador)
        {
            if (oDocument != null && ExisteMarcador(psNombreMarcador))
                oDocument.Bookmarks[psNombreMarcador].Delete();
        }

        /// <summary>
        /// Texts of the document's pages, one per page up to nNumeroPaginasDocumento, each taken by
        /// selecting from the start of its page to the start of the next one (the last one up to
        /// the end of the document). The selection is left on the last page.
        /// </summary>
        public List<string> PaginasDocumento
        {
            get
            {
                List<string> oPaginas = new List<string>();
                int nPaginas = nNumeroPaginasDocumento;
                for (int nPagina = 1; nPagina <= nPaginas; nPagina++)
                {
                    // The start of the page is recorded first. The cursor then moves to the next
                    // page, or to the end of the document for the last page, and that position
                    // becomes the end.
                    IrAPagina(nPagina);
                    int nInicio = Seleccion.Start;
                    if (nPagina < nPaginas)
                        IrAPagina(nPagina + 1);
                    else
                        IrAlFinalDeDocumento();
                    int nFin = Seleccion.Start;

                    // The selection is collapsed at nFin after the move. Setting End and then
                    // Start to nInicio widens it back over the page. For a three-page document,
                    // page 2 is the text from the start of page 2 to the start of page 3.
                    Seleccion.End = nFin;
                    Seleccion.Start = nInicio;
                    oPaginas.Add(Seleccion.Text);
                }

                return oPaginas;
            }
        }

        public bool Buscar(string psCadena, bool pbCoincidirMayusMin = false,
            bool pbPalabrasCompletas = false, bool pbUsarCaracterComodin = false, bool pbSuenaComo = false,
            bool pbTodasLasFormasDeLaPalabra = false, bool pbHaciaAdelante = true,
            WdFindWrap pbTipoBusqueda = WdFindWrap.wdFindContinue, bool pbFormatoFuenteActual = false)
        {
            object FindText = psCadena;
            object MatchCase = pbCoincidirMayusMin;
            object MatchWholeWord = pbPalabrasCompletas;
            object MatchWildcards = pbUsarCaracterComodin;
            object MatchSoundsLike = pbSuenaComo;
            object MatchAllWordForms = pbTodasLasFormasDeLaPalabra;
            object Forward = pbHaciaAdelante;
            object Wrap = pbTipoBusqueda;
            object Format = pbFormatoFuenteActual;
            object ReplaceWith = "";
            object Replace = WdReplace.wdReplaceNone;

            bool bEncontrado = false;

            if (oDocument != null)
            {
                // Unlike Reemplazar, nothing is selected first, so the search starts from the
                // current selection and, with wdFindContinue, wraps around. A match becomes the
                // new selection.
                Find oFind = Seleccion.Find;
                if (oFind != null)
                {
                    // pbPalabrasCompletas defaults to false here but to true in Reemplazar.
                    // Whole-word flags are set only on request and, as in Reemplazar, are reset
                    // afterwards.
                    if (pbPalabrasCompletas)
                    {
                        if (CLRoutinesStr.Cad_Float(oApplication.Version.Replace('.', ',')) >= 12)
                        {
                            oFind.MatchPrefix = true;
                            oFind.MatchSuffix = true;
                        }
                        oFind.MatchWholeWord = true;
                    }
                    // Execute returns whether the text was found. With wdReplaceNone nothing is
                    // changed.
                    bEncontrado = oFind.Execute(ref FindText, ref MatchCase, ref MatchWholeWord,
                        ref MatchWildcards, ref MatchSoundsLike, ref MatchAllWordForms, ref Forward,
                        ref Wrap, ref Format, ref ReplaceWith, ref Replace,
                        Missing.Value, Missing.Value, Missing.Value, Missing.Value);

                    
                    if (pbPalabrasCompletas)
                    {
                        if (CLRoutinesStr.Cad_Float(oApplication.Version.Replace('.', ',')) >= 12)
                        {
                            oFind.MatchPrefix = false;
                            oFind.MatchSuffix = false;
                        }
                        oFind.MatchWholeWord = false;
                    }
                }
                else
                    CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("Buscar") + Default.ERROR_BUSCANDO_EN_WORD);
            }
            else
                CLRoutinesStr.AnadirError(CLRoutinesStr.TituloError("Buscar") + Default.ERROR_BUSCANDO_EN_WORD);
            // False both when nothing matched and when there was no document or Find object. Only
            // the last two cases also log an error.
            return bEncontrado;
        }
    }
}
