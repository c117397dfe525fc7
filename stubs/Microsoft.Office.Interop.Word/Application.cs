// Stand-in for Microsoft Word's interop assembly (Microsoft.Office.Interop.Word): Word is a host
// program that does not run here and is not rebuilt. Application, its proofing Options and the
// Documents collection, with only the members the library calls; documents live in memory.

using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Word en memoria: guarda los documentos abiertos y cuál de ellos está activo.
    /// </summary>
    public class Application
    {
        public Application()
        {
            Options = new Options();
            Documents = new Documents(this);
            Visible = true;
            WindowState = WdWindowState.wdWindowStateNormal;
        }

        public Options Options { get; private set; }

        public bool Visible { get; set; }

        public WdWindowState WindowState { get; set; }

        public string Version
        {
            get { return "14.0"; }
        }

        public Documents Documents { get; private set; }

        public Document ActiveDocument { get; internal set; }

        /// <summary>
        /// La selección es la del documento activo; null si no hay ninguno abierto.
        /// </summary>
        public Selection Selection
        {
            get { return ActiveDocument != null ? ActiveDocument.oSeleccion : null; }
        }

        /// <summary>
        /// Cierra todos los documentos sin guardarlos.
        /// </summary>
        public void Quit(ref object SaveChanges)
        {
            object loNoGuardar = false;
            while (Documents.Count > 0)
                Documents.loDocumentos[0].Close(ref loNoGuardar);
        }
    }

    public class Options
    {
        public bool CheckGrammarAsYouType { get; set; }

        public bool CheckGrammarWithSpelling { get; set; }

        public bool CheckSpellingAsYouType { get; set; }
    }

    public class Documents
    {
        private readonly Application oAplicacion;
        internal readonly List<Document> loDocumentos = new List<Document>();

        internal Documents(Application poAplicacion)
        {
            oAplicacion = poAplicacion;
        }

        public int Count
        {
            get { return loDocumentos.Count; }
        }

        /// <summary>
        /// Abre el fichero como .docx si es un zip (empieza por "PK") y si no como texto plano, y lo
        /// deja como documento activo.
        /// </summary>
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly,
            ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert,
            ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Format,
            object Encoding, object Visible, object OpenAndRepair, object DocumentDirection,
            object NoEncodingDialog, object XMLTransform)
        {
            string lsFichero = Path.GetFullPath((string)FileName);
            byte[] lbContenido = File.ReadAllBytes(lsFichero);
            string lsTexto = (lbContenido.Length > 1 && lbContenido[0] == 'P' && lbContenido[1] == 'K')
                ? Document.TextoDocx(lbContenido)
                : Document.TextoPlano(File.ReadAllText(lsFichero));

            return Anade(new Document(oAplicacion, lsFichero, lsTexto));
        }

        /// <summary>
        /// Añade un documento en blanco (solo la marca de párrafo final) y lo deja activo.
        /// </summary>
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            return Anade(new Document(oAplicacion, "Documento" + (loDocumentos.Count + 1), "\r"));
        }

        private Document Anade(Document poDocumento)
        {
            loDocumentos.Add(poDocumento);
            oAplicacion.ActiveDocument = poDocumento;
            return poDocumento;
        }
    }
}
