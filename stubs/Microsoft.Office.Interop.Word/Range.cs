// Stand-in for Microsoft Word's interop assembly (Microsoft.Office.Interop.Word): Word is a host
// program that does not run here and is not rebuilt. Range, Selection, Paragraphs, Find and the
// formatting objects, with only the members the library calls, working on the document's text in
// memory. There is no layout: a line ends at "\r", "\v" or "\f", and pages are split by "\f".

using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace Microsoft.Office.Interop.Word
{
    public class Range
    {
        internal readonly Document oDocumento;
        internal int nInicio;
        internal int nFin;

        internal Range(Document poDocumento, int pnInicio, int pnFin)
        {
            oDocumento = poDocumento;
            nInicio = pnInicio;
            nFin = pnFin;
        }

        /// <summary>
        /// Como en Word, un inicio puesto detrás del fin arrastra el fin consigo.
        /// </summary>
        public int Start
        {
            get { return nInicio; }
            set
            {
                nInicio = Math.Max(0, Math.Min(value, oDocumento.sTexto.Length));
                if (nFin < nInicio)
                    nFin = nInicio;
            }
        }

        /// <summary>
        /// Como en Word, un fin puesto delante del inicio arrastra el inicio consigo.
        /// </summary>
        public int End
        {
            get { return nFin; }
            set
            {
                nFin = Math.Max(0, Math.Min(value, oDocumento.sTexto.Length));
                if (nInicio > nFin)
                    nInicio = nFin;
            }
        }

        public string Text
        {
            get { return oDocumento.sTexto.Substring(nInicio, nFin - nInicio); }
        }

        public Paragraphs Paragraphs
        {
            get { return new Paragraphs(oDocumento, nInicio, nFin); }
        }

        public InformacionRango Information
        {
            get { return new InformacionRango(this); }
        }

        /// <summary>
        /// Páginas que abarca el rango, de la de su inicio a la de su fin.
        /// </summary>
        public int ComputeStatistics(WdStatistic Statistic)
        {
            return oDocumento.Pagina(nFin) - oDocumento.Pagina(nInicio) + 1;
        }
    }

    /// <summary>
    /// Lo que devuelve Information[...]: de momento solo la página en que acaba el rango.
    /// </summary>
    public class InformacionRango
    {
        private readonly Range oRango;

        internal InformacionRango(Range poRango)
        {
            oRango = poRango;
        }

        public object this[WdInformation Type]
        {
            get { return oRango.oDocumento.Pagina(oRango.nFin); }
        }
    }

    public class Selection : Range
    {
        internal Selection(Document poDocumento) : base(poDocumento, 0, 0)
        {
            Find = new Find(this);
            ParagraphFormat = new ParagraphFormat();
            Font = new Font();
        }

        public Find Find { get; private set; }

        public ParagraphFormat ParagraphFormat { get; private set; }

        public Font Font { get; private set; }

        public void WholeStory()
        {
            nInicio = 0;
            nFin = oDocumento.sTexto.Length;
        }

        /// <summary>
        /// Va al principio de la unidad; con Extend true (o 1) solo mueve el inicio.
        /// </summary>
        public int HomeKey(ref object Unit, ref object Extend)
        {
            int lnPosicion = InicioUnidad(nInicio, (WdUnits)Unit);
            int lnMovido = nInicio - lnPosicion;
            nInicio = lnPosicion;
            if (!Extiende(Extend))
                nFin = lnPosicion;
            return lnMovido;
        }

        /// <summary>
        /// Va al final de la unidad, delante de su marca de fin (el documento acaba en la última
        /// marca de párrafo); con Extend true (o 1) solo mueve el fin.
        /// </summary>
        public int EndKey(ref object Unit, ref object Extend)
        {
            return MueveFin(Math.Max(0, FinUnidad(nFin, (WdUnits)Unit) - 1), Extend);
        }

        /// <summary>
        /// Va al principio de la unidad en que empieza la selección, como HomeKey.
        /// </summary>
        public int StartOf(ref object Unit, ref object Extend)
        {
            return HomeKey(ref Unit, ref Extend);
        }

        /// <summary>
        /// Va al final de la unidad en que acaba la selección, detrás de su marca de fin; con
        /// Extend true (o 1) solo mueve el fin.
        /// </summary>
        public int EndOf(ref object Unit, ref object Extend)
        {
            return MueveFin(FinUnidad(nFin, (WdUnits)Unit), Extend);
        }

        /// <summary>
        /// Lleva el fin a pnPosicion, y el inicio con él salvo con Extend; devuelve cuánto se ha
        /// movido.
        /// </summary>
        private int MueveFin(int pnPosicion, object poExtend)
        {
            int lnMovido = pnPosicion - nFin;
            nFin = pnPosicion;
            if (!Extiende(poExtend))
                nInicio = pnPosicion;
            return lnMovido;
        }

        /// <summary>
        /// Lleva la selección, sin texto, al principio de una página: la de número Name si viene,
        /// si no Count páginas más allá de la actual; fuera del documento, a la primera o la
        /// última.
        /// </summary>
        public Range GoTo(ref object What, ref object Which, ref object Count, ref object Name)
        {
            int lnPagina = (Name is string && (string)Name != "")
                ? int.Parse((string)Name)
                : oDocumento.Pagina(nInicio) + Cuenta(Count);
            lnPagina = Math.Max(1, Math.Min(lnPagina, oDocumento.Pagina(oDocumento.sTexto.Length)));

            int lnPosicion = 0;
            for (int lnSaltos = 1; lnSaltos < lnPagina; lnSaltos++)
                lnPosicion = oDocumento.sTexto.IndexOf('\f', lnPosicion) + 1;

            nInicio = nFin = lnPosicion;
            return new Range(oDocumento, lnPosicion, lnPosicion);
        }

        /// <summary>
        /// Escribe el texto en lugar de lo seleccionado y deja el cursor detrás; los fines de línea
        /// se vuelven marcas de párrafo.
        /// </summary>
        public void TypeText(string Text)
        {
            Escribe(Text.Replace("\r\n", "\r").Replace('\n', '\r'));
        }

        /// <summary>
        /// Inserta un salto de página en lugar de lo seleccionado.
        /// </summary>
        public void InsertBreak(ref object Type)
        {
            Escribe("\f");
        }

        private void Escribe(string psTexto)
        {
            int lnInicio = nInicio;
            oDocumento.Sustituye(nInicio, nFin, psTexto);
            nInicio = nFin = lnInicio + psTexto.Length;
        }

        private int InicioUnidad(int pnPosicion, WdUnits peUnidad)
        {
            if (peUnidad == WdUnits.wdStory || pnPosicion == 0)
                return 0;
            return oDocumento.sTexto.LastIndexOfAny(Separadores(peUnidad), pnPosicion - 1) + 1;
        }

        /// <summary>
        /// Posición detrás de la marca que cierra la unidad en que está pnPosicion.
        /// </summary>
        private int FinUnidad(int pnPosicion, WdUnits peUnidad)
        {
            int lnMarca = peUnidad == WdUnits.wdStory ? -1 : oDocumento.sTexto.IndexOfAny(Separadores(peUnidad), pnPosicion);
            return lnMarca >= 0 ? lnMarca + 1 : oDocumento.sTexto.Length;
        }

        private static char[] Separadores(WdUnits peUnidad)
        {
            return peUnidad == WdUnits.wdLine ? new[] { '\r', '\v', '\f' } : new[] { '\r' };
        }

        private static bool Extiende(object poExtend)
        {
            return (poExtend is bool && (bool)poExtend) || (poExtend is int && (int)poExtend == 1);
        }

        private static int Cuenta(object poCount)
        {
            return poCount == null || poCount == Missing.Value ? 1 : Convert.ToInt32(poCount);
        }
    }

    public class Paragraphs : IEnumerable<Paragraph>
    {
        private readonly List<Paragraph> loParrafos = new List<Paragraph>();

        /// <summary>
        /// Los párrafos enteros que toca el rango, incluido el del inicio si el rango está vacío.
        /// </summary>
        internal Paragraphs(Document poDocumento, int pnInicio, int pnFin)
        {
            string lsTexto = poDocumento.sTexto;
            int lnPosicion = Math.Min(pnInicio, lsTexto.Length - 1);
            lnPosicion = lnPosicion > 0 ? lsTexto.LastIndexOf('\r', lnPosicion - 1) + 1 : 0;
            do
            {
                int lnFin = lsTexto.IndexOf('\r', lnPosicion) + 1;
                if (lnFin == 0)
                    lnFin = lsTexto.Length;
                loParrafos.Add(new Paragraph(new Range(poDocumento, lnPosicion, lnFin)));
                lnPosicion = lnFin;
            }
            while (lnPosicion < pnFin && lnPosicion < lsTexto.Length);
        }

        public Paragraph First
        {
            get { return loParrafos[0]; }
        }

        public IEnumerator<Paragraph> GetEnumerator()
        {
            return loParrafos.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Paragraph
    {
        internal Paragraph(Range poRango)
        {
            Range = poRango;
        }

        public Range Range { get; private set; }
    }

    /// <summary>
    /// Búsqueda de la selección. Hacia delante busca desde el fin de la selección (así cada
    /// llamada pasa al siguiente hallazgo) y hacia atrás desde su inicio; con wdFindContinue
    /// sigue por el otro extremo del documento. Lo hallado queda seleccionado.
    /// </summary>
    public class Find
    {
        private readonly Selection oSeleccion;

        internal Find(Selection poSeleccion)
        {
            oSeleccion = poSeleccion;
        }

        public bool MatchWholeWord { get; set; }

        public bool MatchPrefix { get; set; }

        public bool MatchSuffix { get; set; }

        /// <summary>
        /// Con wdReplaceAll cambia todas las apariciones: las de la selección si tiene texto, si no
        /// las de todo el documento (wdFindContinue) o las que siguen al cursor. Como en Word,
        /// MatchWholeWord dado aquí se queda puesto en el Find.
        /// </summary>
        public bool Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord,
            ref object MatchWildcards, ref object MatchSoundsLike, ref object MatchAllWordForms, ref object Forward,
            ref object Wrap, ref object Format, ref object ReplaceWith, ref object Replace,
            object MatchKashida, object MatchDiacritics, object MatchAlefHamza, object MatchControl)
        {
            if (Marcado(MatchWildcards) || Marcado(MatchSoundsLike) || Marcado(MatchAllWordForms))
                throw new NotSupportedException("Find: comodines, 'suena como' y formas de la palabra no están disponibles.");
            if (MatchWholeWord is bool)
                this.MatchWholeWord = (bool)MatchWholeWord;

            string lsBuscado = (string)FindText;
            bool lbMayusculas = Marcado(MatchCase);
            bool lbAdelante = !(Forward is bool) || (bool)Forward;
            bool lbContinua = Wrap is WdFindWrap && (WdFindWrap)Wrap == WdFindWrap.wdFindContinue;
            Document loDocumento = oSeleccion.oDocumento;
            if (string.IsNullOrEmpty(lsBuscado))
                return false;

            if (Replace is WdReplace && (WdReplace)Replace == WdReplace.wdReplaceAll)
            {
                string lsNuevo = ReplaceWith as string ?? "";
                bool lbSeleccion = oSeleccion.nFin > oSeleccion.nInicio;
                int lnPosicion = lbSeleccion || !lbContinua ? oSeleccion.nInicio : 0;
                int lnFinZona = lbSeleccion ? oSeleccion.nFin : loDocumento.sTexto.Length;
                int lnCambios = 0;
                while ((lnPosicion = Busca(lsBuscado, lbMayusculas, lnPosicion, lnFinZona, true)) >= 0)
                {
                    loDocumento.Sustituye(lnPosicion, lnPosicion + lsBuscado.Length, lsNuevo);
                    lnFinZona += lsNuevo.Length - lsBuscado.Length;
                    lnPosicion += lsNuevo.Length;
                    lnCambios++;
                }
                return lnCambios > 0;
            }

            int lnLargo = loDocumento.sTexto.Length;
            int lnHallado = lbAdelante
                ? Busca(lsBuscado, lbMayusculas, oSeleccion.nFin, lnLargo, true)
                : Busca(lsBuscado, lbMayusculas, 0, oSeleccion.nInicio, false);
            if (lnHallado < 0 && lbContinua)
                lnHallado = Busca(lsBuscado, lbMayusculas, 0, lnLargo, lbAdelante);
            if (lnHallado < 0)
                return false;

            oSeleccion.nInicio = lnHallado;
            oSeleccion.nFin = lnHallado + lsBuscado.Length;
            return true;
        }

        /// <summary>
        /// Primera (o última, hacia atrás) aparición que cabe entera entre pnDesde y pnHasta; -1
        /// si no hay.
        /// </summary>
        private int Busca(string psBuscado, bool pbMayusculas, int pnDesde, int pnHasta, bool pbAdelante)
        {
            string lsTexto = oSeleccion.oDocumento.sTexto;
            StringComparison leComparacion = pbMayusculas ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            int lnUltima = pnHasta - psBuscado.Length;
            for (int i = pbAdelante ? pnDesde : lnUltima; pbAdelante ? i <= lnUltima : i >= pnDesde; i += pbAdelante ? 1 : -1)
            {
                if (string.Compare(lsTexto, i, psBuscado, 0, psBuscado.Length, leComparacion) == 0
                    && (!(MatchPrefix || MatchWholeWord) || i == 0 || !char.IsLetterOrDigit(lsTexto[i - 1]))
                    && (!(MatchSuffix || MatchWholeWord) || i + psBuscado.Length == lsTexto.Length || !char.IsLetterOrDigit(lsTexto[i + psBuscado.Length])))
                    return i;
            }
            return -1;
        }

        private static bool Marcado(object poOpcion)
        {
            return poOpcion is bool && (bool)poOpcion;
        }
    }

    /// <summary>
    /// Formato de párrafo: se guarda lo que se pone, sin maquetar nada.
    /// </summary>
    public class ParagraphFormat
    {
        public float LineSpacing { get; set; }

        public float SpaceBefore { get; set; }

        public float SpaceAfter { get; set; }

        /// <summary>
        /// Interlineado sencillo (12 puntos).
        /// </summary>
        public void Space1()
        {
            LineSpacing = 12f;
        }
    }

    /// <summary>
    /// Fuente: se guarda lo que se pone, sin maquetar nada.
    /// </summary>
    public class Font
    {
        public string Name { get; set; }

        public float Size { get; set; }
    }
}
