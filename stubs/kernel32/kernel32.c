/*
 * Sustituto de la lectura de ficheros INI de kernel32 de Windows, que no existe aquí.
 * Sólo tiene GetPrivateProfileString, la función que CLRoutinesIO declara con
 * [DllImport("kernel32")]; se compila con gcc como libkernel32.so (kernel32.targets) y va junto al
 * ensamblado, donde Mono la encuentra. Mono pasa las cadenas como char* en UTF-8.
 * Como en Windows: la sección y la clave no distinguen mayúsculas de minúsculas, se quitan los
 * blancos alrededor de la clave y del valor, y las comillas (simples o dobles) que encierran el
 * valor; si el fichero, la sección o la clave no están se copia el valor por defecto (sin sus
 * blancos finales); se copian como mucho nSize - 1 bytes más el nulo y se devuelve el número de
 * caracteres copiados, sin el nulo.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Compara sin distinguir mayúsculas (ASCII y las letras latinas de dos bytes de UTF-8). */
static int IgualesSinMayusculas(const char *psA, size_t pnLongA, const char *psB, size_t pnLongB)
{
    size_t i = 0, j = 0;
    while (i < pnLongA && j < pnLongB)
    {
        unsigned char a = (unsigned char)psA[i], b = (unsigned char)psB[j];
        if (a == 0xC3 && b == 0xC3 && i + 1 < pnLongA && j + 1 < pnLongB)
        {
            /* À..Þ (C3 80..9E) y à..þ (C3 A0..BE) difieren en 0x20, salvo × y ÷. */
            unsigned char a2 = (unsigned char)psA[i + 1], b2 = (unsigned char)psB[j + 1];
            if (a2 >= 0x80 && a2 <= 0x9E && a2 != 0x97) a2 += 0x20;
            if (b2 >= 0x80 && b2 <= 0x9E && b2 != 0x97) b2 += 0x20;
            if (a2 != b2) return 0;
            i += 2;
            j += 2;
            continue;
        }
        if (tolower(a) != tolower(b)) return 0;
        i++;
        j++;
    }
    return i == pnLongA && j == pnLongB;
}

/* Quita los blancos de los dos extremos de [*ppInicio, *ppFin). */
static void Recorta(const char **ppInicio, const char **ppFin)
{
    while (*ppInicio < *ppFin && isspace((unsigned char)**ppInicio)) (*ppInicio)++;
    while (*ppFin > *ppInicio && isspace((unsigned char)*(*ppFin - 1))) (*ppFin)--;
}

/* Copia como mucho pnTamano - 1 bytes sin partir un carácter UTF-8 y devuelve los copiados. */
static unsigned int Copia(const char *psValor, size_t pnLongitud, char *psDestino, unsigned int pnTamano)
{
    if (psDestino == NULL || pnTamano == 0) return 0;
    if (pnLongitud > pnTamano - 1)
    {
        pnLongitud = pnTamano - 1;
        while (pnLongitud > 0 && ((unsigned char)psValor[pnLongitud] & 0xC0) == 0x80) pnLongitud--;
    }
    memcpy(psDestino, psValor, pnLongitud);
    psDestino[pnLongitud] = '\0';
    return (unsigned int)pnLongitud;
}

/* Lee el fichero entero; NULL si no se puede abrir. */
static char *LeeFichero(const char *psFichero, size_t *pnLongitud)
{
    FILE *loFichero = fopen(psFichero, "rb");
    if (loFichero == NULL) return NULL;
    fseek(loFichero, 0, SEEK_END);
    long lnLongitud = ftell(loFichero);
    fseek(loFichero, 0, SEEK_SET);
    char *lsTexto = malloc(lnLongitud > 0 ? (size_t)lnLongitud : 1);
    *pnLongitud = lnLongitud > 0 ? fread(lsTexto, 1, (size_t)lnLongitud, loFichero) : 0;
    fclose(loFichero);
    return lsTexto;
}

unsigned int GetPrivateProfileString(const char *lpAppName, const char *lpKeyName, const char *lpDefault,
                                     char *lpReturnedString, unsigned int nSize, const char *lpFileName)
{
    size_t lnLongitud = 0;
    char *lsTexto = lpFileName != NULL ? LeeFichero(lpFileName, &lnLongitud) : NULL;

    if (lsTexto != NULL && lpAppName != NULL && lpKeyName != NULL)
    {
        const char *lsFin = lsTexto + lnLongitud;
        const char *lsLinea = lsTexto;
        int lbEnSeccion = 0;

        /* Marca de orden de bytes de UTF-8 al principio del fichero */
        if (lnLongitud >= 3 && memcmp(lsTexto, "\xEF\xBB\xBF", 3) == 0) lsLinea += 3;

        while (lsLinea < lsFin)
        {
            const char *lsFinLinea = memchr(lsLinea, '\n', (size_t)(lsFin - lsLinea));
            const char *lsSiguiente;
            if (lsFinLinea == NULL) lsFinLinea = lsFin;
            lsSiguiente = lsFinLinea < lsFin ? lsFinLinea + 1 : lsFin;

            const char *lsInicio = lsLinea;
            Recorta(&lsInicio, &lsFinLinea);

            if (lsInicio < lsFinLinea && *lsInicio == '[')
            {
                const char *lsNombre = lsInicio + 1;
                const char *lsFinNombre = memchr(lsNombre, ']', (size_t)(lsFinLinea - lsNombre));
                if (lsFinNombre == NULL) lsFinNombre = lsFinLinea;
                Recorta(&lsNombre, &lsFinNombre);
                /* Sólo cuenta la primera sección con ese nombre */
                if (lbEnSeccion) break;
                lbEnSeccion = IgualesSinMayusculas(lsNombre, (size_t)(lsFinNombre - lsNombre), lpAppName, strlen(lpAppName));
            }
            else if (lbEnSeccion && lsInicio < lsFinLinea)
            {
                const char *lsIgual = memchr(lsInicio, '=', (size_t)(lsFinLinea - lsInicio));
                if (lsIgual != NULL)
                {
                    const char *lsFinClave = lsIgual;
                    const char *lsValor = lsIgual + 1;
                    const char *lsFinValor = lsFinLinea;
                    Recorta(&lsInicio, &lsFinClave);
                    if (IgualesSinMayusculas(lsInicio, (size_t)(lsFinClave - lsInicio), lpKeyName, strlen(lpKeyName)))
                    {
                        Recorta(&lsValor, &lsFinValor);
                        if (lsFinValor - lsValor >= 2 && (*lsValor == '"' || *lsValor == '\'') && *(lsFinValor - 1) == *lsValor)
                        {
                            lsValor++;
                            lsFinValor--;
                        }
                        unsigned int lnCopiados = Copia(lsValor, (size_t)(lsFinValor - lsValor), lpReturnedString, nSize);
                        free(lsTexto);
                        return lnCopiados;
                    }
                }
            }
            lsLinea = lsSiguiente;
        }
    }
    free(lsTexto);

    const char *lsDefecto = lpDefault != NULL ? lpDefault : "";
    size_t lnDefecto = strlen(lsDefecto);
    while (lnDefecto > 0 && lsDefecto[lnDefecto - 1] == ' ') lnDefecto--;
    return Copia(lsDefecto, lnDefecto, lpReturnedString, nSize);
}
