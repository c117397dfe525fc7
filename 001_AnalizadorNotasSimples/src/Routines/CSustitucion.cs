/*
 * Pairs an old string with a new one; the constructor sets both, and the public fields stay
 * writable afterward.
 */
namespace AnalizadorNotasSimples.Routines
{
    public class CSustitucion
    {
        public string sCadenaOld = "";
        public string sCadenaNew = "";
        public CSustitucion(string psCadenaOld, string psCadenaNew)
        {
            this.sCadenaOld = psCadenaOld;
            this.sCadenaNew = psCadenaNew;
        }
    }
}
