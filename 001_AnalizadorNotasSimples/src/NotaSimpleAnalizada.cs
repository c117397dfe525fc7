/*
 * Defines the object model that XmlSerializer maps to and from XML for one analysed note. A
 * NotaSimple root holds page and section text, registry data, property and address data, holders
 * with their titles, charges with typed detail objects, and error messages. Every type uses only
 * public fields, which XmlSerializer writes in declaration order with element names taken from the
 * field names. Reordering or renaming a field therefore changes the XML that readers of this
 * format see. String fields start as "", so they are written as empty elements when unset, while
 * unassigned object and array fields stay null and are left out of the output.
 */
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
/// <summary>
/// With an empty Namespace the root element is written as &lt;NotaSimple&gt; with no XML namespace,
/// so documents that carry a namespace on the root will not match this type on read.
/// </summary>
[XmlRoot(Namespace = "", IsNullable = false)]
public class NotaSimple
{
    #region Variables

    /// <summary>
    /// XmlArrayItem gives a wrapper element named after the field (ListaPaginas) with one
    /// &lt;Pagina&gt; child per entry. A null array drops the wrapper entirely, and
    /// IsNullable=false means null entries are not written as nil elements.
    /// </summary>
    [XmlArrayItem("Pagina", IsNullable = false)]
    public NotaSimplePagina[] ListaPaginas;
    /// <summary>
    /// Sections point to a page only through their own IDPagina value, and nothing in these types
    /// checks that the value matches an entry in ListaPaginas.
    /// </summary>
    [XmlArrayItem("Seccion", IsNullable = false)]
    public NotaSimpleSeccion[] ListaSecciones;
    /// <summary>
    /// These nested objects are null until assigned. A null one is not serialized, so callers
    /// reading a deserialized note must check each for null before using its fields.
    /// </summary>
    public NotaSimpleDatosRegistrales DatosRegistrales;
    public NotaSimpleFinca Finca;
    public NotaSimpleDatosOVC DatosOVC;
    [XmlArrayItem("Titular", IsNullable = false)]
    public NotaSimpleTitular[] Titulares;
    [XmlArrayItem("Carga", IsNullable = false)]
    public NotaSimpleCarga[] Cargas;
    public NotaSimpleErrores Errores;
    /// <summary>
    /// Because the initializer is "", a note that never sets Fichero still produces an empty
    /// &lt;Fichero /&gt; element rather than omitting it.
    /// </summary>
    public string Fichero = "";
    /// <summary>
    /// DefaultValue(0) makes XmlSerializer skip the element when the value equals 0. A missing
    /// element then leaves the initializer's 0 on read. The attribute and the initializer must stay
    /// equal, or an unset value would be written.
    /// </summary>
    [DefaultValue(0)]
    public int IDSolicitud = 0;
    [DefaultValue(0)]
    public int IDNota = 0;

    #endregion
}

/// <summary>
/// A NotaSimplePagina pairs a page number with its full text content. Both are plain fields with no
/// link enforced to the sections that cite the page.
/// </summary>
public class NotaSimplePagina
{
    #region Variables

    [DefaultValue(0)]
    public int IDPagina = 0;
    public string ContenidoPagina = "";

    #endregion
}

public class NotaSimpleSeccion
{
    #region Variables

    [DefaultValue(0)]
    public int IDSeccion = 0;
    [DefaultValue(0)]
    public int IDPagina = 0;
    public string ContenidoSeccion = "";

    #endregion
}

/// <summary>
/// XmlElement on the array removes the inner wrapper. Two messages "a" and "b" serialize as
/// &lt;Errores&gt;&lt;Error&gt;a&lt;/Error&gt;&lt;Error&gt;b&lt;/Error&gt;&lt;/Errores&gt;, with no
/// extra container between Errores and the Error items.
/// </summary>
public class NotaSimpleErrores
{
    [XmlElement("Error")]
    public string[] Error;
}

/// <summary>
/// Every value here, dates and numbers included, is kept as a string. No parsing or format check
/// happens when serializing or deserializing, so malformed text passes through unchanged.
/// </summary>
public class NotaSimpleDatosRegistrales
{
    #region Variables

    public string FechaNota = "";
    public string PlazaRegistro = "";
    public string NumeroRegistro = "";
    public string IDUFIR = "";
    public string ReferenciaCatastral = "";
    public string NumeroFinca = "";
    public string Subfinca = "";
    public string Seccion = "";
    public string Tomo = "";
    public string Libro = "";
    public string Folio = "";
    public string NumeroInscripcion = "";

    #endregion
}

/// <summary>
/// Direccion is a separate object that stays null unless assigned. The other property fields are
/// strings that default to "", just as in the registry data.
/// </summary>
public class NotaSimpleFinca
{
    #region Variables

    public NotaSimpleFincaDireccion Direccion;

    public string TipoFinca = "";
    public string DescripcionFinca = "";
    public string Linderos = "";
    public string SuperficieConstruida = "";
    public string SuperficieUtil = "";
    public string Antiguedad = "";
    public string VPO = "";
    public string VPOFecha = "";
    public string Anejos = "";
    public string CuotaCopropiedad = "";
    public string CuotaGastos = "";

    #endregion
}

/// <summary>
/// The field set differs from NotaSimpleDatosOVCDireccion, which splits numbers into pairs and adds
/// EntidadMenor and Resto. The two address types cannot be assigned to each other without copying
/// field by field.
/// </summary>
public class NotaSimpleFincaDireccion
{
    #region Variables

    public string Provincia = "";
    public string Municipio = "";
    public string CodPostal = "";
    public string DireccionCompleta = "";
    public string TipoVia = "";
    public string Via = "";
    public string Numero = "";
    public string Kilometro = "";
    public string Bloque = "";
    public string Escalera = "";
    public string Planta = "";
    public string Puerta = "";
    public string Paraje = "";
    public string Poligono = "";
    public string Parcela = "";

    #endregion
}

/// <summary>
/// This block repeats several property fields from NotaSimpleFinca under the same element names but
/// in its own type. The two sources of values are kept apart in the XML, not merged.
/// </summary>
public class NotaSimpleDatosOVC
{
    #region Variables

    public NotaSimpleDatosOVCDireccion Direccion;

    public string TipoFinca = "";
    public string DescripcionFinca = "";
    public string DireccionCompleta = "";
    public string Antiguedad = "";
    public string SuperficieConstruida = "";
    public string CuotaCopropiedad = "";

    #endregion
}

public class NotaSimpleDatosOVCDireccion
{
    #region Variables

    public string Provincia = "";
    public string Municipio = "";
    public string EntidadMenor = "";
    public string TipoVia = "";
    public string Via = "";
    /// <summary>
    /// Numero1/Duplicado1 and Numero2/Duplicado2 are paired fields. Each pair is written as two
    /// adjacent elements in this order.
    /// </summary>
    public string Numero1 = "";
    public string Duplicado1 = "";
    public string Numero2 = "";
    public string Duplicado2 = "";
    public string Kilometro = "";
    public string Resto = "";
    public string Bloque = "";
    public string Escalera = "";
    public string Planta = "";
    public string Puerta = "";
    public string CodPostal = "";
    public string Poligono = "";
    public string Parcela = "";
    public string Paraje = "";

    #endregion
}

public class NotaSimpleTitular
{
    #region Variables

    /// <summary>
    /// Unlike the IDs on NotaSimple, this field has no DefaultValue attribute, so it is always
    /// written, even when it is 0.
    /// </summary>
    public int IDTitular;

    [XmlArrayItem("Titulo", IsNullable = false)]
    public NotaSimpleTitularTitulo[] Titulos;

    public string NombreCompleto = "";
    public string Nombre = "";
    public string Apellidos = "";
    public string Apellido1 = "";
    public string Apellido2 = "";
    public string DNI = "";
    public string Regimen = "";

    #endregion

    #region Constructor

    /// <summary>
    /// The constructor seeds one empty NotaSimpleTitularTitulo. A holder serialized without setting
    /// Titulos still emits &lt;Titulos&gt;&lt;Titulo&gt; with every child empty. On read, if the
    /// XML has no Titulos element, this default single entry remains instead of null.
    /// </summary>
    public NotaSimpleTitular()
    {
        Titulos = new NotaSimpleTitularTitulo[1];
        Titulos[0] = new NotaSimpleTitularTitulo();
    }

    #endregion
}

/// <summary>
/// One title record per holder entry. Percentages and dates are strings, so a value such as "50%"
/// is stored exactly as read.
/// </summary>
public class NotaSimpleTitularTitulo
{
    #region Variables

    public string TipoParticipacion = "";
    public string PCTParticipacion = "";
    public string TituloRegistral = "";
    public string FechaEscritura = "";
    public string NumeroProtocolo = "";
    public string Notario = "";
    public string NumeroInscripcion = "";
    public string FechaInscripcion = "";
    public string Tomo = "";
    public string Libro = "";
    public string Folio = "";
    public string Alta = "";
    public string Baja = "";

    #endregion
}

/// <summary>
/// A charge carries a set of optional typed detail objects. Only the ones assigned a non-null value
/// appear in the XML, and nothing here ties the choice of object to the TipoCarga string.
/// </summary>
public class NotaSimpleCarga
{
    #region Variables

    /// <summary>
    /// IDCarga has no DefaultValue, so like IDTitular it is serialized even when left at 0.
    /// </summary>
    public int IDCarga;

    public NotaSimpleCargaHipoteca Hipoteca;

    public NotaSimpleCargaAfecciones Afecciones;
    public NotaSimpleCargaCargasUrbanisticas CargasUrbanisticas;
    public NotaSimpleCargaEmbargo Embargo;
    public NotaSimpleCargaCertificacion Certificacion;
    public NotaSimpleCargaServidumbre Servidumbre;
    public NotaSimpleCargaCondicionResolutoria CondicionResolutoria;
    public NotaSimpleCargaCenso Censo;
    public NotaSimpleCargaConcursoAcreedores ConcursoAcreedores;
    public NotaSimpleCargaArrendamientoFinanciero ArrendamientoFinanciero;
    public NotaSimpleCargaAsientoPresentacion AsientoPresentacion;
    public NotaSimpleCargaOtras Otras;

    /// <summary>
    /// Texto holds free text for the charge next to any structured detail object. Both can be
    /// present at once.
    /// </summary>
    public string Texto = "";

    public string TipoCarga = "";
    public string DescripcionCarga = "";

    #endregion
}

/// <summary>
/// A mortgage holds a list of HipotecaEstado entries inside a HipotecaEstados wrapper plus a single
/// HipotecaFinal. Either part may be null and is then omitted.
/// </summary>
public class NotaSimpleCargaHipoteca
{
    [XmlArrayItem("HipotecaEstado", IsNullable = false)]
    public NotaSimpleCargaHipotecaEstado[] HipotecaEstados;
    public NotaSimpleCargaHipotecaFinal HipotecaFinal;
}

/// <summary>
/// Each state entry carries its own Texto field, which HipotecaFinal lacks. The remaining fields
/// match HipotecaFinal name for name.
/// </summary>
public class NotaSimpleCargaHipotecaEstado
{
    public string Texto = "";
    public string Descripcion = "";
    public string Beneficiario = "";
    public string Importe = "";
    public string Moneda = "";
    public string InteresesRemuneratorio = "";
    public string InteresesDemora = "";
    public string Costes = "";
    public string Gastos = "";
    public string RecargoApremio = "";
    public string ValorTasacion = "";
    public string ValorCompra = "";

    public string Plazo = "";
    public string Desde = "";
    public string Vencimiento = "";
    public string Notario = "";
    public string FechaEscritura = "";
    public string NumeroProtocolo = "";
    public string NumeroInscripcion = "";
    public string FechaInscripcion = "";
    public string Tomo = "";
    public string Libro = "";
    public string Folio = "";
    public string NumeroAsiento = "";
    public string FechaAsiento = "";
    public string Diario = "";
}

public class NotaSimpleCargaHipotecaFinal
{
    public string Descripcion = "";
    public string Beneficiario = "";
    public string Importe = "";
    public string Moneda = "";
    public string InteresesRemuneratorio = "";
    public string InteresesDemora = "";
    public string Costes = "";
    public string Gastos = "";
    public string RecargoApremio = "";
    public string ValorTasacion = "";
    public string ValorCompra = "";

    public string Plazo = "";
    public string Desde = "";
    public string Vencimiento = "";
    public string Notario = "";
    public string FechaEscritura = "";
    public string NumeroProtocolo = "";
    public string NumeroInscripcion = "";
    public string FechaInscripcion = "";
    public string Tomo = "";
    public string Libro = "";
    public string Folio = "";
    public string NumeroAsiento = "";
    public string FechaAsiento = "";
    public string Diario = "";
}

/// <summary>
/// The Tipo and Impuesto strings sit alongside annotation and registry-location fields. All default
/// to "" and are always written when the object exists.
/// </summary>
public class NotaSimpleCargaAfecciones
{
    public string Tipo = "";
    public string Impuesto = "";

    public string Plazo = "";
    public string Desde = "";
    public string Importe = "";
    public string LetraAnotacion = "";
    public string FechaAnotacion = "";
    public string NumeroInscripcion = "";
    public string FechaInscripcion = "";
    public string Tomo = "";
    public string Libro = "";
    public string Folio = "";
    public string NumeroAsiento = "";
    public string FechaAsiento = "";
    public string Diario = "";
}

public class NotaSimpleCargaCargasUrbanisticas
{
    public string Plazo = "";
    public string Desde = "";
    public string Importe = "";
    public string NumeroInscripcion = "";
    public string FechaInscripcion = "";
    public string Tomo = "";
    public string Libro = "";
    public string Folio = "";
}

/// <summary>
/// The amount field here is Principal, not Importe as in most other charge types. Code that maps
/// amounts generically has to handle this name separately.
/// </summary>
public class NotaSimpleCargaEmbargo
{
    public string TipoEmbargo = "";
    public string Beneficiario = "";
    public string Principal = "";
    public string InteresesRemuneratorio = "";
    public string InteresesDemora = "";
    public string Costes = "";
    public string Gastos = "";
    public string RecargoApremio = "";

    public string Juzgado = "";
    public string NumeroProcedimiento = "";
    public string FechaProcedimiento = "";
    public string LetraAnotacion = "";
    public string FechaAnotacion = "";
    public string Tomo = "";
    public string Libro = "";
    public string Folio = "";
    public string NumeroAsiento = "";
    public string FechaAsiento = "";
    public string Diario = "";
}

/// <summary>
/// FechaExpedicion takes the place of the FechaInscripcion found in most other charge types.
/// </summary>
public class NotaSimpleCargaCertificacion
{
    public string TipoCertificacion = "";

    public string Juzgado = "";
    public string NumeroProcedimiento = "";
    public string FechaProcedimiento = "";
    public string LetraAnotacion = "";
    public string NumeroInscripcion = "";
    public string FechaExpedicion = "";
    public string Tomo = "";
    public string Libro = "";
    public string Folio = "";
    public string NumeroAsiento = "";
    public string FechaAsiento = "";
    public string Diario = "";
}

public class NotaSimpleCargaServidumbre
{
    public string TipoServidumbre = "";
    public string Caracteristica = "";
    public string Beneficiario = "";

    public string Notario = "";
    public string FechaEscritura = "";
    public string NumeroProtocolo = "";
    public string NumeroInscripcion = "";
    public string FechaInscripcion = "";
    public string Tomo = "";
    public string Libro = "";
    public string Folio = "";
    public string NumeroAsiento = "";
    public string FechaAsiento = "";
    public string Diario = "";

}

public class NotaSimpleCargaCondicionResolutoria
{
    public string Beneficiario = "";
    public string Importe = "";

    public string Plazo = "";
    public string Desde = "";
    public string Vencimiento = "";
    public string Notario = "";
    public string FechaEscritura = "";
    public string NumeroProtocolo = "";
    public string NumeroInscripcion = "";
    public string FechaInscripcion = "";
    public string Tomo = "";
    public string Libro = "";
    public string Folio = "";
    public string NumeroAsiento = "";
    public string FechaAsiento = "";
    public string Diario = "";
}

/// <summary>
/// This type has no Asiento or Diario fields. Its registry location ends at Folio.
/// </summary>
public class NotaSimpleCargaCenso
{
    public string Beneficiario = "";
    public string Importe = "";

    public string Notario = "";
    public string FechaEscritura = "";
    public string NumeroProtocolo = "";
    public string NumeroInscripcion = "";
    public string FechaInscripcion = "";
    public string Tomo = "";
    public string Libro = "";
    public string Folio = "";
}

public class NotaSimpleCargaConcursoAcreedores
{
    public string Beneficiario = "";

    public string Juzgado = "";
    public string Notario = "";
    public string NumeroProcedimiento = "";
    public string FechaProcedimiento = "";
    public string AdministradorConcursal = "";
    public string NumeroInscripcion = "";
    public string FechaInscripcion = "";
    public string LetraAnotacion = "";
    public string FechaAnotacion = "";
    public string Tomo = "";
    public string Libro = "";
    public string Folio = "";
    public string NumeroAsiento = "";
    public string FechaAsiento = "";
    public string Diario = "";
}

public class NotaSimpleCargaArrendamientoFinanciero
{
    public string Beneficiario = "";
    public string Importe = "";
    public string Moneda = "";

    public string Plazo = "";
    public string Desde = "";
    public string Vencimiento = "";
    public string Notario = "";
    public string FechaEscritura = "";
    public string NumeroProtocolo = "";
    public string NumeroInscripcion = "";
    public string FechaInscripcion = "";
    public string Tomo = "";
    public string Libro = "";
    public string Folio = "";
    public string NumeroAsiento = "";
    public string FechaAsiento = "";
    public string Diario = "";
}

/// <summary>
/// This type mixes amount, notarial and court fields but has no Tomo, Libro or Folio. Registry
/// location here rests on NumeroAsiento, FechaAsiento and Diario.
/// </summary>
public class NotaSimpleCargaAsientoPresentacion
{
    public string Concepto = "";
    public string Beneficiario = "";
    public string Importe = "";
    public string Moneda = "";
    public string ValorTasacion = "";
    public string ValorCompra = "";
    public string InteresesRemuneratorio = "";
    public string InteresesDemora = "";
    public string Costes = "";
    public string Gastos = "";
    public string RecargoApremio = "";

    public string Plazo = "";
    public string Desde = "";
    public string Vencimiento = "";
    public string Notario = "";
    public string FechaEscritura = "";
    public string NumeroProtocolo = "";
    public string Juzgado = "";
    public string NumeroProcedimiento = "";
    public string FechaProcedimiento = "";
    public string NumeroAsiento = "";
    public string FechaAsiento = "";
    public string Diario = "";
}

/// <summary>
/// This catch-all type combines the amount, notarial, court, annotation and registry-location
/// fields that the specific charge types carry separately. It also adds a generic Tipo and Fecha.
/// </summary>
public class NotaSimpleCargaOtras
{
    public string Tipo = "";
    public string Beneficiario = "";
    public string Importe = "";
    public string Moneda = "";
    public string ValorCompra = "";
    public string ValorTasacion = "";
    public string Impuesto = "";
    public string InteresesDemora = "";
    public string InteresesRemuneratorio = "";
    public string Costes = "";
    public string Gastos = "";
    public string RecargoApremio = "";
    public string Fecha = "";

    public string Plazo = "";
    public string Desde = "";
    public string Vencimiento = "";
    public string Notario = "";
    public string NumeroProtocolo = "";
    public string FechaEscritura = "";
    public string NumeroInscripcion = "";
    public string FechaInscripcion = "";
    public string Juzgado = "";
    public string NumeroProcedimiento = "";
    public string FechaProcedimiento = "";
    public string LetraAnotacion = "";
    public string FechaAnotacion = "";
    public string Tomo = "";
    public string Libro = "";
    public string Folio = "";
    public string NumeroAsiento = "";
    public string FechaAsiento = "";
    public string Diario = "";
}
