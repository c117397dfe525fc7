// Stand-in for Microsoft Word's interop assembly (Microsoft.Office.Interop.Word): Word is a host
// program that does not run here and is not rebuilt. Document and its Bookmarks, with only the
// members the library calls. The document is its text in memory, as Word gives it: "\r" ends each
// paragraph (the last one included), "\t" is a tab, "\v" a line break and "\f" a page break.

using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.Word
{
    public class Document
    {
        private readonly Application oAplicacion;
        internal string sTexto;
        internal readonly Selection oSeleccion;

        internal Document(Application poAplicacion, string psFichero, string psTexto)
        {
            oAplicacion = poAplicacion;
            FullName = psFichero;
            sTexto = psTexto;
            oSeleccion = new Selection(this);
            Bookmarks = new Bookmarks(this);
        }

        public string FullName { get; private set; }

        public string Name
        {
            get { return Path.GetFileName(FullName); }
        }

        public Bookmarks Bookmarks { get; private set; }

        public Range Content
        {
            get { return new Range(this, 0, sTexto.Length); }
        }

        public void Activate()
        {
            oAplicacion.ActiveDocument = this;
        }

        /// <summary>
        /// Con SaveChanges true guarda antes el texto en su fichero; el activo pasa a ser el último
        /// documento que quede abierto.
        /// </summary>
        public void Close(ref object SaveChanges)
        {
            if (SaveChanges is bool && (bool)SaveChanges)
                GuardaTexto(FullName);

            oAplicacion.Documents.loDocumentos.Remove(this);
            if (oAplicacion.ActiveDocument == this)
                oAplicacion.ActiveDocument = oAplicacion.Documents.loDocumentos.LastOrDefault();
        }

        /// <summary>
        /// Escribe el texto del documento, un párrafo por línea, y el documento pasa a llamarse
        /// como el fichero. Los demás argumentos (formato, contraseñas...) no cambian nada.
        /// </summary>
        public void SaveAs2(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended,
            ref object EmbedTrueTypeFonts, ref object SaveNativePictureFormat, ref object SaveFormsData,
            ref object SaveAsAOCELetter, ref object Encoding, ref object InsertLineBreaks,
            ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks, ref object CompatibilityMode)
        {
            FullName = Path.GetFullPath((string)FileName);
            GuardaTexto(FullName);
        }

        private void GuardaTexto(string psFichero)
        {
            File.WriteAllText(psFichero, sTexto.Replace("\r", "\r\n"), System.Text.Encoding.UTF8);
        }

        /// <summary>
        /// Cambia el texto entre pnInicio y pnFin por psNuevo y recoloca la selección y los
        /// marcadores que quedan detrás o dentro del trozo cambiado.
        /// </summary>
        internal void Sustituye(int pnInicio, int pnFin, string psNuevo)
        {
            sTexto = sTexto.Substring(0, pnInicio) + psNuevo + sTexto.Substring(pnFin);
            int lnNuevoFin = pnInicio + psNuevo.Length;

            oSeleccion.nInicio = Recoloca(oSeleccion.nInicio, pnInicio, pnFin, lnNuevoFin, false);
            oSeleccion.nFin = Recoloca(oSeleccion.nFin, pnInicio, pnFin, lnNuevoFin, true);
            foreach (Bookmark loMarcador in Bookmarks.loMarcadores)
            {
                loMarcador.nInicio = Recoloca(loMarcador.nInicio, pnInicio, pnFin, lnNuevoFin, false);
                loMarcador.nFin = Recoloca(loMarcador.nFin, pnInicio, pnFin, lnNuevoFin, true);
            }
        }

        private static int Recoloca(int pnPosicion, int pnInicio, int pnFin, int pnNuevoFin, bool pbEsFin)
        {
            if (pnPosicion <= pnInicio)
                return pnPosicion;
            if (pnPosicion >= pnFin)
                return pnPosicion + pnNuevoFin - pnFin;
            return pbEsFin ? pnNuevoFin : pnInicio;
        }

        /// <summary>
        /// Página (desde 1) en la que cae la posición: una más que los saltos de página anteriores.
        /// </summary>
        internal int Pagina(int pnPosicion)
        {
            int lnPagina = 1;
            for (int i = 0; i < pnPosicion && i < sTexto.Length; i++)
                if (sTexto[i] == '\f')
                    lnPagina++;
            return lnPagina;
        }

        /// <summary>
        /// Texto plano: cada línea es un párrafo; los saltos de página ("\f") se quedan como están.
        /// </summary>
        internal static string TextoPlano(string psContenido)
        {
            string lsTexto = psContenido.Replace("\r\n", "\r").Replace('\n', '\r');
            return lsTexto.EndsWith("\r") ? lsTexto : lsTexto + "\r";
        }

        /// <summary>
        /// Texto de un .docx sacado de word/document.xml: un párrafo por w:p, y dentro de cada
        /// ejecución el texto, los tabuladores y los saltos (de página o de línea).
        /// </summary>
        internal static string TextoDocx(byte[] pbContenido)
        {
            XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
            XDocument loXml;
            using (ZipArchive loZip = new ZipArchive(new MemoryStream(pbContenido), ZipArchiveMode.Read))
            using (Stream loFlujo = loZip.GetEntry("word/document.xml").Open())
                loXml = XDocument.Load(loFlujo);

            StringBuilder lsTexto = new StringBuilder();
            foreach (XElement loParrafo in loXml.Descendants(w + "p"))
            {
                foreach (XElement loElemento in loParrafo.Descendants(w + "r").SelectMany(r => r.Elements()))
                {
                    if (loElemento.Name == w + "t")
                        lsTexto.Append(loElemento.Value);
                    else if (loElemento.Name == w + "tab")
                        lsTexto.Append('\t');
                    else if (loElemento.Name == w + "br")
                        lsTexto.Append((string)loElemento.Attribute(w + "type") == "page" ? '\f' : '\v');
                }
                lsTexto.Append('\r');
            }
            return lsTexto.Length > 0 ? lsTexto.ToString() : "\r";
        }
    }

    public class Bookmarks
    {
        private readonly Document oDocumento;
        internal readonly List<Bookmark> loMarcadores = new List<Bookmark>();

        internal Bookmarks(Document poDocumento)
        {
            oDocumento = poDocumento;
        }

        /// <summary>
        /// El marcador de ese nombre (sin distinguir mayúsculas); null si no existe.
        /// </summary>
        public Bookmark this[object Index]
        {
            get { return loMarcadores.FirstOrDefault(m => string.Equals(m.Name, (string)Index, System.StringComparison.OrdinalIgnoreCase)); }
        }

        public bool Exists(string Name)
        {
            return this[Name] != null;
        }

        /// <summary>
        /// Sin Range (Missing) el marcador abarca la selección; uno que ya se llamase igual se
        /// mueve al nuevo sitio.
        /// </summary>
        public Bookmark Add(string Name, ref object Range)
        {
            Range loRango = Range as Range ?? oDocumento.oSeleccion;
            Bookmark loMarcador = this[Name];
            if (loMarcador == null)
            {
                loMarcador = new Bookmark(oDocumento, Name);
                loMarcadores.Add(loMarcador);
            }
            loMarcador.nInicio = loRango.Start;
            loMarcador.nFin = loRango.End;
            return loMarcador;
        }
    }

    public class Bookmark
    {
        private readonly Document oDocumento;
        internal int nInicio;
        internal int nFin;

        internal Bookmark(Document poDocumento, string psNombre)
        {
            oDocumento = poDocumento;
            Name = psNombre;
        }

        public string Name { get; private set; }

        public Range Range
        {
            get { return new Range(oDocumento, nInicio, nFin); }
        }

        public void Select()
        {
            oDocumento.oSeleccion.nInicio = nInicio;
            oDocumento.oSeleccion.nFin = nFin;
        }

        public void Delete()
        {
            oDocumento.Bookmarks.loMarcadores.Remove(this);
        }
    }
}
