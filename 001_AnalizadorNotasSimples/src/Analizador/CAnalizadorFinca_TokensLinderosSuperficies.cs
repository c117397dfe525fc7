/*
 * Builds the phrase lists that mark fields in Spanish and Catalan property descriptions: east and
 * west boundaries, common-area, built, useful and total surface wording, date wording and
 * protected-housing markers. Every method follows the same three steps. First it reads the
 * section's tokens from the main token file. It falls back to a hard-coded list only when that
 * read yields nothing. Then it passes the list, with the same section key, to a second routine
 * together with the follow-up token file, and returns what that routine gives back. The methods
 * are private, static and share no fields in this file, so their calls need no particular order.
 */
using AnalizadorNotasSimples.Constantes;
using AnalizadorNotasSimples.Routines;
using System.Collections.Generic;

namespace AnalizadorNotasSimples.Analizador
{
    partial class CAnalizadorFinca
    {
        /// <summary>
        /// Returns the tokens that introduce an east boundary. The Spanish forms are built on ESTE
        /// and DERECHA and the Catalan forms on EST and DRETA, each with an optional leading
        /// conjunction and article and with a trailing colon or comma. The caller receives whatever
        /// TokensSeccion_FicheroConfiguracionAnadir returns, which is assigned back over the local
        /// variable, so it need not be the same list object that the first lookup produced.
        /// </summary>
        private static List<string> TokensSeccionFinca_LinderosEste()
        {
            // Looks up the section keyed by CONST_SECCION_FINCA_LINDEROS_ESTE in the file named by
            // CONST_FICHERO_TOKENS. The result must be a non-null list, because the next lines
            // read Count and call Add on it directly with no null check.
            List<string> aTokensSeccionFinca_LinderosEste = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_LINDEROS_ESTE, Configuracion.Default.CONST_FICHERO_TOKENS);

            // The defaults are all-or-nothing: they are added only when the configured section
            // produced zero entries. If the file supplies even one token, for example 'LINDA AL
            // ESTE', the list holds just that one entry and none of the 36 below. A configured
            // section therefore replaces the built-in set rather than extending it, so anyone
            // filling the section must repeat the built-in entries they still need.
            if (aTokensSeccionFinca_LinderosEste.Count == 0)
            {
                // Castellà
                aTokensSeccionFinca_LinderosEste.Add("Y ESTE:"); // Y alter é intencionat (al final de frase el token compost es detecta concatenat)
                // In the Spanish block each phrase appears first with a trailing colon and then
                // without it. The bare words ESTE and DERECHA come last, after every longer phrase
                // that contains them. New entries should keep that arrangement so that a longer
                // phrase always sits ahead of the shorter one inside it.
                aTokensSeccionFinca_LinderosEste.Add("Y ESTE");
                aTokensSeccionFinca_LinderosEste.Add("Y AL ESTE:");
                aTokensSeccionFinca_LinderosEste.Add("Y AL ESTE");
                aTokensSeccionFinca_LinderosEste.Add("AL ESTE:");
                aTokensSeccionFinca_LinderosEste.Add("AL ESTE");
                aTokensSeccionFinca_LinderosEste.Add("ESTE:");
                aTokensSeccionFinca_LinderosEste.Add("ESTE,");
                aTokensSeccionFinca_LinderosEste.Add("Y DERECHA:");
                aTokensSeccionFinca_LinderosEste.Add("Y DERECHA");
                aTokensSeccionFinca_LinderosEste.Add("Y A LA DERECHA:");
                aTokensSeccionFinca_LinderosEste.Add("Y A LA DERECHA");
                aTokensSeccionFinca_LinderosEste.Add("A LA DERECHA:");
                aTokensSeccionFinca_LinderosEste.Add("A LA DERECHA");
                aTokensSeccionFinca_LinderosEste.Add("DERECHA:");
                aTokensSeccionFinca_LinderosEste.Add("DERECHA,"); // Coma al final intencionada, token es detecta concatenat
                aTokensSeccionFinca_LinderosEste.Add("ESTE");
                aTokensSeccionFinca_LinderosEste.Add("DERECHA");
                // Català
                aTokensSeccionFinca_LinderosEste.Add("I EST:"); // I alter é intencionat (al final de frase el token compost es detecta concatenat)
                aTokensSeccionFinca_LinderosEste.Add("I EST");
                aTokensSeccionFinca_LinderosEste.Add("I L'EST:");
                aTokensSeccionFinca_LinderosEste.Add("I L'EST");
                aTokensSeccionFinca_LinderosEste.Add("L'EST:");
                aTokensSeccionFinca_LinderosEste.Add("L'EST");
                aTokensSeccionFinca_LinderosEste.Add("EST:");
                aTokensSeccionFinca_LinderosEste.Add("EST,");
                aTokensSeccionFinca_LinderosEste.Add("I DRETA:");
                aTokensSeccionFinca_LinderosEste.Add("I DRETA");
                aTokensSeccionFinca_LinderosEste.Add("IA LA DRETA:");
                aTokensSeccionFinca_LinderosEste.Add("IA LA DRETA");
                aTokensSeccionFinca_LinderosEste.Add("A LA DRETA:");
                aTokensSeccionFinca_LinderosEste.Add("A LA DRETA");
                aTokensSeccionFinca_LinderosEste.Add("DRETA:");
                aTokensSeccionFinca_LinderosEste.Add("DRETA,");
                aTokensSeccionFinca_LinderosEste.Add("EST");
                aTokensSeccionFinca_LinderosEste.Add("DRETA");
            }

            // Runs on every call, whether the list came from the file or from the defaults. When
            // the section is missing from the main file, the list handed over already holds the 36
            // defaults, so it is never empty at this point. The same section key is paired with
            // the CONST_FICHERO_TOKENS_SIGUIENTES file, and the routine's return value becomes the
            // method's result.
            aTokensSeccionFinca_LinderosEste = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(aTokensSeccionFinca_LinderosEste, Tokens.Default.CONST_SECCION_FINCA_LINDEROS_ESTE, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return aTokensSeccionFinca_LinderosEste;
        }

        /// <summary>
        /// Returns the west-boundary tokens, built exactly like the east list. It holds Spanish
        /// OESTE and IZQUIERDA forms followed by Catalan OEST and ESQUERRA forms, each with an
        /// optional Y or I, an article, and a colon or comma.
        /// </summary>
        private static List<string> TokensSeccionFinca_LinderosOeste()
        {
            List<string> aTokensSeccionFinca_LinderosOeste = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_LINDEROS_OESTE, Configuracion.Default.CONST_FICHERO_TOKENS);

            // This uses the same all-or-nothing fallback as the east list. With an empty section,
            // the 36 entries below are added, 18 Spanish and 18 Catalan; with any configured
            // entry, none of them are added.
            if (aTokensSeccionFinca_LinderosOeste.Count == 0)
            {
                aTokensSeccionFinca_LinderosOeste.Add("Y OESTE:");
                aTokensSeccionFinca_LinderosOeste.Add("Y OESTE");
                aTokensSeccionFinca_LinderosOeste.Add("Y AL OESTE:");
                aTokensSeccionFinca_LinderosOeste.Add("Y AL OESTE");
                aTokensSeccionFinca_LinderosOeste.Add("AL OESTE:");
                aTokensSeccionFinca_LinderosOeste.Add("AL OESTE");
                aTokensSeccionFinca_LinderosOeste.Add("OESTE:");
                aTokensSeccionFinca_LinderosOeste.Add("OESTE,");          
                aTokensSeccionFinca_LinderosOeste.Add("Y IZQUIERDA:");
                aTokensSeccionFinca_LinderosOeste.Add("Y IZQUIERDA");
                aTokensSeccionFinca_LinderosOeste.Add("Y A LA IZQUIERDA:");
                aTokensSeccionFinca_LinderosOeste.Add("Y A LA IZQUIERDA");
                aTokensSeccionFinca_LinderosOeste.Add("A LA IZQUIERDA:");
                aTokensSeccionFinca_LinderosOeste.Add("A LA IZQUIERDA");
                aTokensSeccionFinca_LinderosOeste.Add("IZQUIERDA:");
                aTokensSeccionFinca_LinderosOeste.Add("IZQUIERDA,");
                // The bare OESTE and IZQUIERDA close the Spanish block, placed after the longer
                // phrases that contain them.
                aTokensSeccionFinca_LinderosOeste.Add("OESTE");
                aTokensSeccionFinca_LinderosOeste.Add("IZQUIERDA");
                // The Catalan forms start here with no language marker above them. They follow the
                // Spanish order entry for entry, and the bare OEST and ESQUERRA close the list.
                aTokensSeccionFinca_LinderosOeste.Add("I OEST:");
                aTokensSeccionFinca_LinderosOeste.Add("I OEST");
                aTokensSeccionFinca_LinderosOeste.Add("I L'OEST:");
                aTokensSeccionFinca_LinderosOeste.Add("I L'OEST");
                aTokensSeccionFinca_LinderosOeste.Add("L'OEST:");
                aTokensSeccionFinca_LinderosOeste.Add("A L'OEST");
                aTokensSeccionFinca_LinderosOeste.Add("OEST:");
                aTokensSeccionFinca_LinderosOeste.Add("OEST,");
                aTokensSeccionFinca_LinderosOeste.Add("I ESQUERRA:");
                aTokensSeccionFinca_LinderosOeste.Add("I ESQUERRA");
                aTokensSeccionFinca_LinderosOeste.Add("I A L'ESQUERRA:");
                aTokensSeccionFinca_LinderosOeste.Add("I A L'ESQUERRA");
                aTokensSeccionFinca_LinderosOeste.Add("A L'ESQUERRA:");
                aTokensSeccionFinca_LinderosOeste.Add("A L'ESQUERRA");
                aTokensSeccionFinca_LinderosOeste.Add("ESQUERRA:");
                aTokensSeccionFinca_LinderosOeste.Add("ESQUERRA,");
                aTokensSeccionFinca_LinderosOeste.Add("OEST");
                aTokensSeccionFinca_LinderosOeste.Add("ESQUERRA");
            }

            // This is the same merge step as in the east list, run under the west section key
            // whether or not the defaults were used.
            aTokensSeccionFinca_LinderosOeste = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(aTokensSeccionFinca_LinderosOeste, Tokens.Default.CONST_SECCION_FINCA_LINDEROS_OESTE, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return aTokensSeccionFinca_LinderosOeste;
        }

        /// <summary>
        /// Returns tokens that qualify a surface figure with respect to common areas. They cover
        /// wording that includes or excludes those areas, proportional-share phrases, access and
        /// maneuvering areas, and plural and singular common-zone phrases. The Spanish forms come
        /// first and the Catalan forms follow.
        /// </summary>
        private static List<string> TokensSeccionFinca_SuperficieZonasComunes()
        {
            List<string> aTokensSeccionFinca_SuperficieZonasComunes = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_SUPERFICIEZONASCOMUNES, Configuracion.Default.CONST_FICHERO_TOKENS);

            // The defaults are grouped by meaning in the same sequence for both languages. The
            // groups are inclusion or exclusion verbs, proportional-share nouns, access and
            // maneuvering, and then common zones, running from phrases led by a preposition down
            // to the bare noun.
            if (aTokensSeccionFinca_SuperficieZonasComunes.Count == 0)
            {
                // Castellà
                aTokensSeccionFinca_SuperficieZonasComunes.Add("SIN INCLUIR");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("SIN INCLUSION");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("INCLUYENDO");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("INCLUIDAS");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("INCLUIDA");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("CON INCLUSION");
                // Castellà (1)
                aTokensSeccionFinca_SuperficieZonasComunes.Add("LA PARTE PROPORCIONAL");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("LA PARTE PROPORCIONAL");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("PARTE PROPORCIONAL");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("PARTE PROPORCIONAL");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("LAS PARTES PROPORCIONALES");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("LAS PARTES PROPORCIONALES");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("PARTES PROPORCIONALES");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("PARTES PROPORCIONALES");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("DE ACCESO");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("Y DE ACCESO");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("Y ACCESO");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("DE MANIOBRA");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("Y DE MANIOBRA");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("Y MANIOBRA");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("CON LAS ZONAS COMUNES");//En primer lugar los más específicos .. antes que los más genéricos
                aTokensSeccionFinca_SuperficieZonasComunes.Add("CON ZONAS COMUNES");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("EN LAS ZONAS COMUNES");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("DE LAS ZONAS COMUNES");
                // The article-led form and the bare 'ZONAS COMUNES' follow the forms that begin
                // with CON, EN or DE. As a result, each longer phrase is listed ahead of the
                // shorter one it contains.
                aTokensSeccionFinca_SuperficieZonasComunes.Add("LAS ZONAS COMUNES");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("EN ZONAS COMUNES");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("DE ZONAS COMUNES");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("ZONAS COMUNES");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("CON LA ZONA COMUNE");//En primer lugar los más específicos .. antes que los más genéricos
                aTokensSeccionFinca_SuperficieZonasComunes.Add("CON ZONA COMUN");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("EN LA ZONA COMUNE");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("DE LA ZONA COMUNE");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("LA ZONA COMUNE");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("EN ZONA COMUNE");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("DE ZONA COMUNE");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("ZONA COMUNE");
                // Català
                aTokensSeccionFinca_SuperficieZonasComunes.Add("SENSE INCLOURE");
                // The Catalan defaults translate the Spanish grouping entry for entry. They keep
                // the same order from the most specific common-zone phrase down to the bare ZONES
                // COMUNS and ZONA COMU.
                aTokensSeccionFinca_SuperficieZonasComunes.Add("SENSE INCLUSIO");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("INCLOENT");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("INCLOSES");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("INCLOSA");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("AMB INCLUSIO");
                // Català (1)
                aTokensSeccionFinca_SuperficieZonasComunes.Add("LA PART PROPORCIONAL");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("LA PART PROPORCIONAL");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("PART PROPORCIONAL");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("PART PROPORCIONAL");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("LES PARTS PROPORCIONALS");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("LES PARTS PROPORCIONALS");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("PARTS PROPORCIONALS");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("PARTS PROPORCIONALS");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("D'ACCÉS");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("ID'ACCÉS");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("I ACCÉS");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("DE MANIOBRA");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("I DE MANIOBRA");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("I MANIOBRA");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("AMB LES ZONES COMUNS");//En primer lugar los más específicos .. antes que los más genéricos
                aTokensSeccionFinca_SuperficieZonasComunes.Add("AMB ZONES COMUNS");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("A LES ZONES COMUNS");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("DE LES ZONES COMUNS");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("LES ZONES COMUNS");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("EN ZONES COMUNS");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("DE ZONES COMUNS");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("ZONES COMUNS");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("AMB LA ZONA COMU");//En primer lugar los más específicos .. antes que los más genéricos
                aTokensSeccionFinca_SuperficieZonasComunes.Add("AMB ZONA COMU");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("A LA ZONA COMU");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("DE LA ZONA COMU");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("LA ZONA COMU");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("A ZONA COMU");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("DE ZONA COMU");
                aTokensSeccionFinca_SuperficieZonasComunes.Add("ZONA COMU");
            }

            // This merges under the common-areas key. When the main file had nothing for this
            // section, the list passed in is the full Spanish and Catalan default set built above.
            aTokensSeccionFinca_SuperficieZonasComunes = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(aTokensSeccionFinca_SuperficieZonasComunes, Tokens.Default.CONST_SECCION_FINCA_SUPERFICIEZONASCOMUNES, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);


            return aTokensSeccionFinca_SuperficieZonasComunes;
        }

        /// <summary>
        /// Returns tokens that introduce a built-surface figure. The first default group spells out
        /// CONSTRUIDA in full labels, abbreviations and sentence forms. The second group uses
        /// generic 'SUPERFICIE ... DE' wording that names no kind of surface, and a few Catalan
        /// forms follow it.
        /// </summary>
        private static List<string> TokensSeccionFinca_SuperficieConstruida()
        {
            List<string> aTokensSeccionFinca_SuperficieConstruida = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_SUPERFICIECONSTRUIDA, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (aTokensSeccionFinca_SuperficieConstruida.Count == 0)
            {
                // Castellà
                // Possibilitat 1  (Tambe valid per Català)
                aTokensSeccionFinca_SuperficieConstruida.Add("CONSTRUIDA:");
                aTokensSeccionFinca_SuperficieConstruida.Add("TOTAL CONSTRUIDA:");
                aTokensSeccionFinca_SuperficieConstruida.Add("SUPERFICIE TOTAL CONSTRUIDA:");
                aTokensSeccionFinca_SuperficieConstruida.Add("SUPERFICIE TOTAL CONSTRUIDA DE:");
                aTokensSeccionFinca_SuperficieConstruida.Add("SUPERFICIE TOTAL CONSTRUIDA DE");
                aTokensSeccionFinca_SuperficieConstruida.Add("SUPERFICIE TOTAL CONSTRUIDA");
                // Each label moves from a colon form through a 'DE' form to a bare form. For
                // example, 'SUPERFICIE CONSTRUIDA:' comes first, then 'SUPERFICIE CONSTRUIDA DE:'
                // and 'SUPERFICIE CONSTRUIDA DE', and finally the bare 'SUPERFICIE CONSTRUIDA'.
                aTokensSeccionFinca_SuperficieConstruida.Add("SUPERFICIE CONSTRUIDA:");
                aTokensSeccionFinca_SuperficieConstruida.Add("SUPERFICIE CONSTRUIDA DE:");
                aTokensSeccionFinca_SuperficieConstruida.Add("SUPERFICIE CONSTRUIDA DE");
                aTokensSeccionFinca_SuperficieConstruida.Add("SUPERFICIE CONSTRUIDA");
                aTokensSeccionFinca_SuperficieConstruida.Add("TOTAL CONSTRUIDA");
                // The abbreviations SUP. and S. are each listed four times. Each appears with and
                // without a space after the dot, and each of those appears with and without a
                // trailing colon, all as separate entries.
                aTokensSeccionFinca_SuperficieConstruida.Add("SUP. CONSTRUIDA:");
                aTokensSeccionFinca_SuperficieConstruida.Add("SUP.CONSTRUIDA:");
                aTokensSeccionFinca_SuperficieConstruida.Add("SUP. CONSTRUIDA");
                aTokensSeccionFinca_SuperficieConstruida.Add("SUP.CONSTRUIDA");
                aTokensSeccionFinca_SuperficieConstruida.Add("S. CONSTRUIDA:");
                aTokensSeccionFinca_SuperficieConstruida.Add("S.CONSTRUIDA:");
                aTokensSeccionFinca_SuperficieConstruida.Add("S. CONSTRUIDA");
                aTokensSeccionFinca_SuperficieConstruida.Add("S.CONSTRUIDA");
                aTokensSeccionFinca_SuperficieConstruida.Add("CONSTRUIDA DE");
                aTokensSeccionFinca_SuperficieConstruida.Add("SIENDO LA CONSTRUIDA");
                // These two entries differ only in the space after the leading comma, and both are
                // kept as separate entries. The leading and trailing commas are part of the token
                // text.
                aTokensSeccionFinca_SuperficieConstruida.Add(", Y CONSTRUIDA,");
                aTokensSeccionFinca_SuperficieConstruida.Add(",Y CONSTRUIDA,");
                // Possibilitat 2
                aTokensSeccionFinca_SuperficieConstruida.Add("SUPERFICIE TOTAL DE:");
                // The 'SUPERFICIE TOTAL' wording in this group also appears in the defaults of
                // TokensSeccionFinca_SuperficieTotal. Likewise, 'DE SUPERFICIE' also appears in
                // TokensSeccionFinca_SuperficieConstruidaDespues, so an edit to one of these lists
                // should take the others into account.
                aTokensSeccionFinca_SuperficieConstruida.Add("SUPERFICIE TOTAL DE");
                aTokensSeccionFinca_SuperficieConstruida.Add("SUPERFICIE TOTAL:");
                aTokensSeccionFinca_SuperficieConstruida.Add("SUPERFICIE DE");
                aTokensSeccionFinca_SuperficieConstruida.Add("DE SUPERFICIE");
                // Català
                aTokensSeccionFinca_SuperficieConstruida.Add("SENT LA CONSTRUÏDA");
                // These are the Catalan counterparts of the comma-wrapped Y CONSTRUIDA entries,
                // again listed with both comma spacings.
                aTokensSeccionFinca_SuperficieConstruida.Add(", I CONSTRUIDA,");
                aTokensSeccionFinca_SuperficieConstruida.Add(",I CONSTRUIDA,");
            }

            // This merges under the built-surface key on every call, after the default set above
            // has been applied if it was needed.
            aTokensSeccionFinca_SuperficieConstruida = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(aTokensSeccionFinca_SuperficieConstruida, Tokens.Default.CONST_SECCION_FINCA_SUPERFICIECONSTRUIDA, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);


            return aTokensSeccionFinca_SuperficieConstruida;
        }

        /// <summary>
        /// Returns built-surface wording that follows a quantity. Every default opens with a unit
        /// word, CUADRADOS or AREAS in Spanish and QUADRATS or AREES in Catalan. An example is text
        /// such as '120 METROS CUADRADOS DE SUPERFICIE CONSTRUIDA', where the entry starts right
        /// after the number and 'METROS'.
        /// </summary>
        private static List<string> TokensSeccionFinca_SuperficieConstruidaAntes()
        {
            List<string> aTokensSeccionFinca_SuperficieConstruidaAntes = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_SUPERFICIECONSTRUIDAANTES, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (aTokensSeccionFinca_SuperficieConstruidaAntes.Count == 0)
            {
                // Castellà
                aTokensSeccionFinca_SuperficieConstruidaAntes.Add("CUADRADOS DE SUPERFICIE CONSTRUIDA");//Primer els específics
                // For each unit the defaults run through three spellings: a space, a comma plus
                // space, and a comma with no space. They do this first for SUPERFICIE CONSTRUIDA
                // and then for SUPERFICIE TOTAL CONSTRUIDA, and the short CUADRADOS CONSTRUIDOS
                // form comes last. The text '90 METROS CUADRADOS,DE SUPERFICIE CONSTRUIDA'
                // contains only the no-space comma entry, so none of the three spellings covers
                // another.
                aTokensSeccionFinca_SuperficieConstruidaAntes.Add("CUADRADOS, DE SUPERFICIE CONSTRUIDA");
                aTokensSeccionFinca_SuperficieConstruidaAntes.Add("CUADRADOS,DE SUPERFICIE CONSTRUIDA");
                aTokensSeccionFinca_SuperficieConstruidaAntes.Add("CUADRADOS DE SUPERFICIE TOTAL CONSTRUIDA");
                aTokensSeccionFinca_SuperficieConstruidaAntes.Add("CUADRADOS, DE SUPERFICIE TOTAL CONSTRUIDA");
                aTokensSeccionFinca_SuperficieConstruidaAntes.Add("CUADRADOS,DE SUPERFICIE TOTAL CONSTRUIDA");
                aTokensSeccionFinca_SuperficieConstruidaAntes.Add("AREAS DE SUPERFICIE CONSTRUIDA");//Primer els específics
                aTokensSeccionFinca_SuperficieConstruidaAntes.Add("AREAS, DE SUPERFICIE CONSTRUIDA");
                aTokensSeccionFinca_SuperficieConstruidaAntes.Add("AREAS,DE SUPERFICIE CONSTRUIDA");
                aTokensSeccionFinca_SuperficieConstruidaAntes.Add("AREAS DE SUPERFICIE TOTAL CONSTRUIDA");
                aTokensSeccionFinca_SuperficieConstruidaAntes.Add("AREAS, DE SUPERFICIE TOTAL CONSTRUIDA");
                aTokensSeccionFinca_SuperficieConstruidaAntes.Add("AREAS,DE SUPERFICIE TOTAL CONSTRUIDA");
                aTokensSeccionFinca_SuperficieConstruidaAntes.Add("CUADRADOS CONSTRUIDOS");
                // Català
                aTokensSeccionFinca_SuperficieConstruidaAntes.Add("QUADRATS DE SUPERFICIE CONSTRUIDA");//Primer els específics
                // In the Catalan block the QUADRATS comma forms are written without DE after the
                // comma, while the AREES comma forms keep it.
                aTokensSeccionFinca_SuperficieConstruidaAntes.Add("QUADRATS, SUPERFICIE CONSTRUIDA");
                aTokensSeccionFinca_SuperficieConstruidaAntes.Add("QUADRATS, SUPERFICIE CONSTRUIDA");
                aTokensSeccionFinca_SuperficieConstruidaAntes.Add("QUADRATS DE SUPERFICIE TOTAL CONSTRUIDA");
                aTokensSeccionFinca_SuperficieConstruidaAntes.Add("QUADRATS, SUPERFICIE TOTAL CONSTRUIDA");
                aTokensSeccionFinca_SuperficieConstruidaAntes.Add("QUADRATS, SUPERFICIE TOTAL CONSTRUIDA");
                aTokensSeccionFinca_SuperficieConstruidaAntes.Add("AREES DE SUPERFICIE CONSTRUIDA");//Primer els específics
                aTokensSeccionFinca_SuperficieConstruidaAntes.Add("AREES, DE SUPERFICIE CONSTRUIDA");
                aTokensSeccionFinca_SuperficieConstruidaAntes.Add("AREES, DE SUPERFICIE CONSTRUIDA");
                aTokensSeccionFinca_SuperficieConstruidaAntes.Add("AREES DE SUPERFICIE TOTAL CONSTRUIDA");
                aTokensSeccionFinca_SuperficieConstruidaAntes.Add("AREES, DE SUPERFICIE TOTAL CONSTRUIDA");
                aTokensSeccionFinca_SuperficieConstruidaAntes.Add("AREES, DE SUPERFICIE TOTAL CONSTRUIDA");
                aTokensSeccionFinca_SuperficieConstruidaAntes.Add("QUADRATS CONSTRUÏTS");
            }

            // This merges under the built-before key, with the unit-led defaults in place when the
            // main file had no entries for this section.
            aTokensSeccionFinca_SuperficieConstruidaAntes = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(aTokensSeccionFinca_SuperficieConstruidaAntes, Tokens.Default.CONST_SECCION_FINCA_SUPERFICIECONSTRUIDAANTES, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);


            return aTokensSeccionFinca_SuperficieConstruidaAntes;
        }

        /// <summary>
        /// Returns the short built-surface qualifiers CONSTRUIDA and CONSTRUIDA DE, plus DE
        /// SUPERFICIE, with the Catalan spelling CONSTRUÏDA. It has five defaults in all, and the
        /// longer 'CONSTRUIDA DE' is listed ahead of the bare word it contains.
        /// </summary>
        private static List<string> TokensSeccionFinca_SuperficieConstruidaDespues()
        {
            List<string> aTokensSeccionFinca_SuperficieConstruidaDespues = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_SUPERFICIECONSTRUIDADESPUES, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (aTokensSeccionFinca_SuperficieConstruidaDespues.Count == 0)
            {
                // Castellà
                aTokensSeccionFinca_SuperficieConstruidaDespues.Add("CONSTRUIDA DE");
                aTokensSeccionFinca_SuperficieConstruidaDespues.Add("CONSTRUIDA");
                aTokensSeccionFinca_SuperficieConstruidaDespues.Add("DE SUPERFICIE");
                // Català
                aTokensSeccionFinca_SuperficieConstruidaDespues.Add("CONSTRUÏDA DE");
                aTokensSeccionFinca_SuperficieConstruidaDespues.Add("CONSTRUÏDA");
            }
            // This merges under the built-after key whether the five defaults or configured tokens
            // were used.
            aTokensSeccionFinca_SuperficieConstruidaDespues = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(aTokensSeccionFinca_SuperficieConstruidaDespues, Tokens.Default.CONST_SECCION_FINCA_SUPERFICIECONSTRUIDADESPUES, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return aTokensSeccionFinca_SuperficieConstruidaDespues;
        }

        /// <summary>
        /// Returns tokens that introduce a useful or land surface figure. Besides UTIL wording, the
        /// defaults take in SUPERFICIE EDIFICADA, land-surface phrases with TERRENO or TERRENY,
        /// EXTENSION SUPERFICIAL, and sentence forms such as TIENE UNA SUPERFICIE DE. The list
        /// therefore covers more than useful surface alone.
        /// </summary>
        private static List<string> TokensSeccionFinca_SuperficieUtil()
        {
            List<string> aTokensSeccionFinca_SuperficieUtil = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_SUPERFICIEUTIL, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (aTokensSeccionFinca_SuperficieUtil.Count == 0)
            {
                // Castellà
                aTokensSeccionFinca_SuperficieUtil.Add("UTIL:");
                // Colon forms come before their bare counterparts, as in 'SUPERFICIE UTIL DE:'
                // before 'SUPERFICIE UTIL DE' and 'SUPERFICIE UTIL:' before 'SUPERFICIE UTIL'.
                aTokensSeccionFinca_SuperficieUtil.Add("SUPERFICIE UTIL DE:");
                aTokensSeccionFinca_SuperficieUtil.Add("SUPERFICIE UTIL DE");
                aTokensSeccionFinca_SuperficieUtil.Add("SUPERFICIE UTIL:");
                aTokensSeccionFinca_SuperficieUtil.Add("SUPERFICIE UTIL");
                aTokensSeccionFinca_SuperficieUtil.Add("TOTAL UTIL");
                // 'SUPERFICIE:' is the only SUPERFICIE entry in this list without a qualifier, and
                // it carries a colon. The bare word SUPERFICIE appears instead in
                // TokensSeccionFinca_SuperficieUtilDespues.
                aTokensSeccionFinca_SuperficieUtil.Add("SUPERFICIE:");
                aTokensSeccionFinca_SuperficieUtil.Add("SUPERFICIE EDIFICADA:");//Nou
                aTokensSeccionFinca_SuperficieUtil.Add("SUPERFICIE EDIFICADA");
                // The land-surface forms come in three wordings: no article, DE, and DEL. Each
                // appears with and without a colon, and the short 'TERRENO:' follows them.
                aTokensSeccionFinca_SuperficieUtil.Add("SUPERFICIE TERRENO:");
                aTokensSeccionFinca_SuperficieUtil.Add("SUPERFICIE TERRENO");
                aTokensSeccionFinca_SuperficieUtil.Add("SUPERFICIE DE TERRENO:");
                aTokensSeccionFinca_SuperficieUtil.Add("SUPERFICIE DE TERRENO");
                aTokensSeccionFinca_SuperficieUtil.Add("SUPERFICIE DEL TERRENO:");
                aTokensSeccionFinca_SuperficieUtil.Add("SUPERFICIE DEL TERRENO");
                aTokensSeccionFinca_SuperficieUtil.Add("TERRENO:");
                aTokensSeccionFinca_SuperficieUtil.Add("EXTENSION SUPERFICIAL DE");
                aTokensSeccionFinca_SuperficieUtil.Add("EXTENSION SUPERFICIAL");
                aTokensSeccionFinca_SuperficieUtil.Add("UTIL DE");
                aTokensSeccionFinca_SuperficieUtil.Add("SIENDO LA UTIL");
                // The bare 'UTIL' comes after 'UTIL DE' and 'SIENDO LA UTIL', both of which
                // contain it.
                aTokensSeccionFinca_SuperficieUtil.Add("UTIL");
                aTokensSeccionFinca_SuperficieUtil.Add("EDIFICADA:");
                aTokensSeccionFinca_SuperficieUtil.Add("TIENE UNA SUPERFICIE DE");
                // Català
                aTokensSeccionFinca_SuperficieUtil.Add("SUPERFICIE TERRENY:");
                // The Catalan defaults add the TERRENY land forms, EXTENSIO SUPERFICIAL, SENT LA
                // UTIL and TE UNA SUPERFICIE DE, in the same order as their Spanish counterparts
                // above.
                aTokensSeccionFinca_SuperficieUtil.Add("SUPERFICIE TERRENY");
                aTokensSeccionFinca_SuperficieUtil.Add("SUPERFICIE DE TERRENY:");
                aTokensSeccionFinca_SuperficieUtil.Add("SUPERFICIE DE TERRENY");
                aTokensSeccionFinca_SuperficieUtil.Add("SUPERFICIE DEL TERRENY:");
                aTokensSeccionFinca_SuperficieUtil.Add("SUPERFICIE DEL TERRENY");
                aTokensSeccionFinca_SuperficieUtil.Add("TERRENY:");
                aTokensSeccionFinca_SuperficieUtil.Add("EXTENSIO SUPERFICIAL DE");
                aTokensSeccionFinca_SuperficieUtil.Add("EXTENSIO SUPERFICIAL");
                aTokensSeccionFinca_SuperficieUtil.Add("SENT LA UTIL");
                aTokensSeccionFinca_SuperficieUtil.Add("TE UNA SUPERFICIE DE");
            }

            // This merges under the useful-surface key after the optional default fill, and the
            // returned list is the method's result.
            aTokensSeccionFinca_SuperficieUtil = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(aTokensSeccionFinca_SuperficieUtil, Tokens.Default.CONST_SECCION_FINCA_SUPERFICIEUTIL, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return aTokensSeccionFinca_SuperficieUtil;
        }

        /// <summary>
        /// Returns useful-surface wording that follows a quantity, again led by unit words. Each
        /// unit covers three targets: SUPERFICIE UTIL, SUPERFICIE TOTAL UTIL and SUPERFICIE DE
        /// TERRENO. After those come the short CUADRADOS UTILES and QUADRATS UTILS forms, giving 19
        /// Spanish and 19 Catalan defaults.
        /// </summary>
        private static List<string> TokensSeccionFinca_SuperficieUtilAntes()
        {
            List<string> aTokensSeccionFinca_SuperficieUtilAntes = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_SUPERFICIEUTILANTES, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (aTokensSeccionFinca_SuperficieUtilAntes.Count == 0)
            {
                // Castellà
                aTokensSeccionFinca_SuperficieUtilAntes.Add("CUADRADOS DE SUPERFICIE UTIL");
                // For example, the text '75 METROS CUADRADOS, DE SUPERFICIE UTIL' contains the
                // entry 'CUADRADOS, DE SUPERFICIE UTIL' but not 'CUADRADOS DE SUPERFICIE UTIL'.
                // The space, comma-space and comma spellings therefore each need their own entry.
                aTokensSeccionFinca_SuperficieUtilAntes.Add("CUADRADOS, DE SUPERFICIE UTIL");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("CUADRADOS,DE SUPERFICIE UTIL");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("CUADRADOS DE SUPERFICIE TOTAL UTIL");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("CUADRADOS, DE SUPERFICIE TOTAL UTIL");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("CUADRADOS,DE SUPERFICIE TOTAL UTIL");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("CUADRADOS DE SUPERFICIE DE TERRENO");//Terreny edificat
                aTokensSeccionFinca_SuperficieUtilAntes.Add("CUADRADOS, DE SUPERFICIE DE TERRENO");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("CUADRADOS,DE SUPERFICIE DE TERRENO");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("AREAS DE SUPERFICIE UTIL");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("AREAS, DE SUPERFICIE UTIL");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("AREAS,DE SUPERFICIE UTIL");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("AREAS DE SUPERFICIE TOTAL UTIL");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("AREAS, DE SUPERFICIE TOTAL UTIL");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("AREAS,DE SUPERFICIE TOTAL UTIL");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("AREAS DE SUPERFICIE DE TERRENO");//Terreny edificat
                aTokensSeccionFinca_SuperficieUtilAntes.Add("AREAS, DE SUPERFICIE DE TERRENO");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("AREAS,DE SUPERFICIE DE TERRENO");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("CUADRADOS UTILES");
                // Català
                aTokensSeccionFinca_SuperficieUtilAntes.Add("QUADRATS DE SUPERFICIE UTIL");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("QUADRATS, SUPERFICIE UTIL");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("QUADRATS, SUPERFICIE UTIL");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("QUADRATS DE SUPERFICIE TOTAL UTIL");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("QUADRATS, SUPERFICIE TOTAL UTIL");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("QUADRATS, SUPERFICIE TOTAL UTIL");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("QUADRATS DE SUPERFICIE DE TERRENY");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("QUADRATS, SUPERFICIE DE TERRENY");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("QUADRATS, SUPERFICIE DE TERRENY");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("AREES DE SUPERFICIE UTIL");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("AREES, DE SUPERFICIE UTIL");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("AREES, DE SUPERFICIE UTIL");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("AREES DE SUPERFICIE TOTAL UTIL");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("AREES, DE SUPERFICIE TOTAL UTIL");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("AREES, DE SUPERFICIE TOTAL UTIL");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("AREES DE SUPERFICIE DE TERRENY");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("AREES, DE SUPERFICIE DE TERRENY");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("AREES, DE SUPERFICIE DE TERRENY");
                aTokensSeccionFinca_SuperficieUtilAntes.Add("QUADRATS UTILS");
            }

            // This merges under the useful-before key, on the same terms as the other lists.
            aTokensSeccionFinca_SuperficieUtilAntes = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(aTokensSeccionFinca_SuperficieUtilAntes, Tokens.Default.CONST_SECCION_FINCA_SUPERFICIEUTILANTES, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);


            return aTokensSeccionFinca_SuperficieUtilAntes;
        }

        /// <summary>
        /// Returns the short useful-surface qualifiers: UTIL, UTIL DE, SUPERFICIE, EDIFICADA,
        /// TERRENO, SUPERFICIAL, SUPERFICIAL DE and the Catalan TERRENY. All eight defaults are
        /// added in a single block.
        /// </summary>
        private static List<string> TokensSeccionFinca_SuperficieUtilDespues()
        {
            List<string> aTokensSeccionFinca_SuperficieUtilDespues = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_SUPERFICIEUTILDESPUES, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (aTokensSeccionFinca_SuperficieUtilDespues.Count == 0)
            {
                // Castellà
                aTokensSeccionFinca_SuperficieUtilDespues.Add("UTIL");
                aTokensSeccionFinca_SuperficieUtilDespues.Add("UTIL DE");
                aTokensSeccionFinca_SuperficieUtilDespues.Add("SUPERFICIE");
                aTokensSeccionFinca_SuperficieUtilDespues.Add("EDIFICADA");
                aTokensSeccionFinca_SuperficieUtilDespues.Add("TERRENO");
                aTokensSeccionFinca_SuperficieUtilDespues.Add("SUPERFICIAL");
                aTokensSeccionFinca_SuperficieUtilDespues.Add("SUPERFICIAL DE");
                aTokensSeccionFinca_SuperficieUtilDespues.Add("TERRENY");
            }

            // This merges under the useful-after key, whether the eight defaults or configured
            // tokens were used.
            aTokensSeccionFinca_SuperficieUtilDespues = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(aTokensSeccionFinca_SuperficieUtilDespues, Tokens.Default.CONST_SECCION_FINCA_SUPERFICIEUTILDESPUES, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);


            return aTokensSeccionFinca_SuperficieUtilDespues;
        }

        /// <summary>
        /// Returns tokens that introduce a total-surface figure. They are the full SUPERFICIE
        /// TOTAL, the abbreviations SUP. TOTAL and S. TOTAL, TOTAL DE, the SIENDO and SENT LA TOTAL
        /// forms, and comma-wrapped Y or I TOTAL.
        /// </summary>
        private static List<string> TokensSeccionFinca_SuperficieTotal()
        {
            List<string> aTokensSeccionFinca_SuperficieTotal = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_SUPERFICIE_TOTAL, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (aTokensSeccionFinca_SuperficieTotal.Count == 0)
            {
                // Castellà
                aTokensSeccionFinca_SuperficieTotal.Add("SUPERFICIE TOTAL");
                // Each abbreviation follows a fixed pattern of four. It is written spaced with a
                // colon, unspaced with a colon, spaced without one, and unspaced without one.
                aTokensSeccionFinca_SuperficieTotal.Add("SUP. TOTAL:");
                aTokensSeccionFinca_SuperficieTotal.Add("SUP.TOTAL:");
                aTokensSeccionFinca_SuperficieTotal.Add("SUP. TOTAL");
                aTokensSeccionFinca_SuperficieTotal.Add("SUP.TOTAL");
                aTokensSeccionFinca_SuperficieTotal.Add("S. TOTAL:");
                aTokensSeccionFinca_SuperficieTotal.Add("S.TOTAL:");
                aTokensSeccionFinca_SuperficieTotal.Add("S. TOTAL");
                aTokensSeccionFinca_SuperficieTotal.Add("S.TOTAL");
                aTokensSeccionFinca_SuperficieTotal.Add("TOTAL DE");
                aTokensSeccionFinca_SuperficieTotal.Add("SIENDO LA TOTAL");
                // These comma-wrapped forms are kept with both comma spacings, as in the
                // built-surface list.
                aTokensSeccionFinca_SuperficieTotal.Add(", Y TOTAL,");
                aTokensSeccionFinca_SuperficieTotal.Add(",Y TOTAL,");
                // Català
                aTokensSeccionFinca_SuperficieTotal.Add("SENT LA TOTAL");
                aTokensSeccionFinca_SuperficieTotal.Add(", I TOTAL,");
                aTokensSeccionFinca_SuperficieTotal.Add(",I TOTAL,");
            }

            // This merges under the total-surface key after the default fill.
            aTokensSeccionFinca_SuperficieTotal = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(aTokensSeccionFinca_SuperficieTotal, Tokens.Default.CONST_SECCION_FINCA_SUPERFICIE_TOTAL, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return aTokensSeccionFinca_SuperficieTotal;
        }

        /// <summary>
        /// Returns total-surface wording that follows a quantity. Each entry is a unit word
        /// (CUADRADOS, AREAS, QUADRATS or AREES) plus SUPERFICIE TOTAL, written with a space, a
        /// comma plus space, or a bare comma. The lists close with CUADRADOS TOTALES and QUADRATS
        /// TOTALS.
        /// </summary>
        private static List<string> TokensSeccionFinca_SuperficieTotalAntes()
        {
            List<string> aTokensSeccionFinca_SuperficieTotalAntes = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_SUPERFICIE_TOTAL_ANTES, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (aTokensSeccionFinca_SuperficieTotalAntes.Count == 0)
            {
                // Castellà
                aTokensSeccionFinca_SuperficieTotalAntes.Add("CUADRADOS DE SUPERFICIE TOTAL");
                aTokensSeccionFinca_SuperficieTotalAntes.Add("CUADRADOS, DE SUPERFICIE TOTAL");
                aTokensSeccionFinca_SuperficieTotalAntes.Add("CUADRADOS,DE SUPERFICIE TOTAL");
                aTokensSeccionFinca_SuperficieTotalAntes.Add("CUADRADOS DE SUPERFICIE TOTAL");
                aTokensSeccionFinca_SuperficieTotalAntes.Add("CUADRADOS, DE SUPERFICIE TOTAL");
                aTokensSeccionFinca_SuperficieTotalAntes.Add("CUADRADOS,DE SUPERFICIE TOTAL");
                aTokensSeccionFinca_SuperficieTotalAntes.Add("AREAS DE SUPERFICIE TOTAL");
                aTokensSeccionFinca_SuperficieTotalAntes.Add("AREAS, DE SUPERFICIE TOTAL");
                aTokensSeccionFinca_SuperficieTotalAntes.Add("AREAS,DE SUPERFICIE TOTAL");
                aTokensSeccionFinca_SuperficieTotalAntes.Add("AREAS DE SUPERFICIE TOTAL");
                aTokensSeccionFinca_SuperficieTotalAntes.Add("AREAS, DE SUPERFICIE TOTAL");
                aTokensSeccionFinca_SuperficieTotalAntes.Add("AREAS,DE SUPERFICIE TOTAL");
                aTokensSeccionFinca_SuperficieTotalAntes.Add("CUADRADOS TOTALES");
                // Català
                aTokensSeccionFinca_SuperficieTotalAntes.Add("QUADRATS DE SUPERFICIE TOTAL");
                aTokensSeccionFinca_SuperficieTotalAntes.Add("QUADRATS, SUPERFICIE TOTAL");
                aTokensSeccionFinca_SuperficieTotalAntes.Add("QUADRATS, SUPERFICIE TOTAL");
                aTokensSeccionFinca_SuperficieTotalAntes.Add("QUADRATS DE SUPERFICIE TOTAL");
                aTokensSeccionFinca_SuperficieTotalAntes.Add("QUADRATS, SUPERFICIE TOTAL");
                aTokensSeccionFinca_SuperficieTotalAntes.Add("QUADRATS, SUPERFICIE TOTAL");
                aTokensSeccionFinca_SuperficieTotalAntes.Add("AREES DE SUPERFICIE TOTAL");
                aTokensSeccionFinca_SuperficieTotalAntes.Add("AREES, DE SUPERFICIE TOTAL");
                aTokensSeccionFinca_SuperficieTotalAntes.Add("AREES, DE SUPERFICIE TOTAL");
                aTokensSeccionFinca_SuperficieTotalAntes.Add("AREES DE SUPERFICIE TOTAL");
                aTokensSeccionFinca_SuperficieTotalAntes.Add("AREES, DE SUPERFICIE TOTAL");
                aTokensSeccionFinca_SuperficieTotalAntes.Add("AREES, DE SUPERFICIE TOTAL");
                aTokensSeccionFinca_SuperficieTotalAntes.Add("QUADRATS TOTALS");
            }

            // This merges under the total-before key, with the unit-led defaults applied only when
            // the section came back empty.
            aTokensSeccionFinca_SuperficieTotalAntes = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(aTokensSeccionFinca_SuperficieTotalAntes, Tokens.Default.CONST_SECCION_FINCA_SUPERFICIE_TOTAL_ANTES, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);


            return aTokensSeccionFinca_SuperficieTotalAntes;
        }

        /// <summary>
        /// Returns the short total qualifiers. The defaults hold just two entries, with 'TOTAL DE'
        /// listed ahead of the bare 'TOTAL' that it contains.
        /// </summary>
        private static List<string> TokensSeccionFinca_SuperficieTotalDespues()
        {
            List<string> aTokensSeccionFinca_SuperficieTotalDespues = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_SUPERFICIE_TOTAL_DESPUES, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (aTokensSeccionFinca_SuperficieTotalDespues.Count == 0)
            {
                // Castellà
                aTokensSeccionFinca_SuperficieTotalDespues.Add("TOTAL DE");
                aTokensSeccionFinca_SuperficieTotalDespues.Add("TOTAL");
            }

            // This merges under the total-after key, whether the two defaults or configured tokens
            // were used.
            aTokensSeccionFinca_SuperficieTotalDespues = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(aTokensSeccionFinca_SuperficieTotalDespues, Tokens.Default.CONST_SECCION_FINCA_SUPERFICIE_TOTAL_DESPUES, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return aTokensSeccionFinca_SuperficieTotalDespues;
        }

        /// <summary>
        /// Returns phrases that announce a date in the note: CON FECHA and INSCRITA EL in Spanish,
        /// and AMB DATA and INSCRITA EL in Catalan.
        /// </summary>
        private static List<string> TokensSeccionFinca_Antiguedad()
        {
            List<string> aTokensSeccionFinca_Antiguedad = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_ANTIGUEDAD, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (aTokensSeccionFinca_Antiguedad.Count == 0)
            {
                // Castellà
                aTokensSeccionFinca_Antiguedad.Add("CON FECHA");
                aTokensSeccionFinca_Antiguedad.Add("INSCRITA EL");
                // Català
                aTokensSeccionFinca_Antiguedad.Add("AMB DATA");
                aTokensSeccionFinca_Antiguedad.Add("INSCRITA EL");

            }

            // This merges under the date section key after the optional default fill; the returned
            // list is the method's result.
            aTokensSeccionFinca_Antiguedad = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(aTokensSeccionFinca_Antiguedad, Tokens.Default.CONST_SECCION_FINCA_ANTIGUEDAD, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);


            return aTokensSeccionFinca_Antiguedad;
        }

        /// <summary>
        /// Returns tokens that mark officially protected or price-limited housing. They include
        /// explicit 'VPO ... SI' spellings with five punctuation variants, the bare and dotted
        /// acronyms, and VPP. They also include the PROTECCION OFICIAL, RENTA LIMITADA and
        /// PROTECCION PUBLICA phrases together with their Catalan forms.
        /// </summary>
        private static List<string> TokensSeccionFinca_VPO()
        {
            List<string> aTokensSeccionFinca_VPO = CLRoutinesIO.TokensSeccion_FicheroConfiguracion(Tokens.Default.CONST_SECCION_FINCA_VPO, Configuracion.Default.CONST_FICHERO_TOKENS);

            if (aTokensSeccionFinca_VPO.Count == 0)
            {
                // Castellà
                aTokensSeccionFinca_VPO.Add("VPO.-SI");
                aTokensSeccionFinca_VPO.Add("VPO.SI");
                aTokensSeccionFinca_VPO.Add("VPO. SI");
                aTokensSeccionFinca_VPO.Add("VPO:SI");
                aTokensSeccionFinca_VPO.Add("VPO: SI");
                aTokensSeccionFinca_VPO.Add("DE PROTECCION OFICIAL");
                // The bare 'VPO' follows the five 'VPO ... SI' forms that contain it, so those
                // longer spellings are listed first.
                aTokensSeccionFinca_VPO.Add("VPO");
                aTokensSeccionFinca_VPO.Add("V.P.O.");
                aTokensSeccionFinca_VPO.Add("RENTA LIMITADA");
                aTokensSeccionFinca_VPO.Add("VPP");
                aTokensSeccionFinca_VPO.Add("PROTECCION PUBLICA");
                // Català
                aTokensSeccionFinca_VPO.Add("DE PROTECCIO OFICIAL");
                aTokensSeccionFinca_VPO.Add("RENDA LIMITADA");
                aTokensSeccionFinca_VPO.Add("PROTECCIO PUBLICA");
            }

            // This merges under the protected-housing key, which completes the same read, fallback
            // and merge sequence used by every method here.
            aTokensSeccionFinca_VPO = CLRoutinesIO.TokensSeccion_FicheroConfiguracionAnadir(aTokensSeccionFinca_VPO, Tokens.Default.CONST_SECCION_FINCA_VPO, Configuracion.Default.CONST_FICHERO_TOKENS_SIGUIENTES);

            return aTokensSeccionFinca_VPO;
        }
    }
}
