using System.Runtime.InteropServices;

namespace AnalizadorNotasSimples
{
    /// <summary>
    /// Interfaz COM con los miembros públicos de CAnalizadorNotasSimples.
    /// </summary>
    [ComVisible(true)]
    [Guid("3C1B7E52-9D4A-4F0E-8B6A-2E7F5A1D9C40")]
    public interface IAnalizadorNotasSimples
    {
        /// <summary>
        /// Reinicia el estado y libera Word.
        /// </summary>
        void Dispose();

        /// <summary>
        /// Analiza un documento Word y devuelve el XML de la nota simple.
        /// </summary>
        string ObtenerDatosWord(string psWord, string psExtension, int pnModo = 0);
    }
}
