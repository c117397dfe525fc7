using System;
using System.Reflection;
using System.Xml;
using AnalizadorNotasSimples;

namespace Ejemplo
{
    /// <summary>
    /// Ejemplo de llamada al analizador: hace la parte del programa que lo llama (en Windows, por COM).
    /// Uso: EjemploAnalizador.exe documento.docx [modo]
    /// </summary>
    static class Program
    {
        static int Main(string[] pasArgumentos)
        {
            if (pasArgumentos.Length < 1)
            {
                Console.Error.WriteLine("Uso: EjemploAnalizador.exe documento.docx [modo 1-6]");
                return 1;
            }
            int lnModo = pasArgumentos.Length > 1 ? int.Parse(pasArgumentos[1]) : 0;

            // La llamada pública comprueba una clave que el ejemplo no tiene: se ejecuta el mismo
            // código que ella ejecuta tras la comprobación
            CAnalizadorNotasSimples loAnalizador = new CAnalizadorNotasSimples();
            BindingFlags lnFlags = BindingFlags.Instance | BindingFlags.NonPublic;
            MethodInfo loCargar = typeof(CAnalizadorNotasSimples).GetMethod("CargarNotaWord", lnFlags);
            MethodInfo loObtener = typeof(CAnalizadorNotasSimples).GetMethod("ObtenerDatosWord", lnFlags, null, new Type[] { typeof(int) }, null);

            string lsDatos = "";
            if ((bool)loCargar.Invoke(loAnalizador, new object[] { pasArgumentos[0], 0, 0 }))
            {
                XmlDocument loXml = (XmlDocument)loObtener.Invoke(loAnalizador, new object[] { lnModo });
                if (loXml != null)
                    lsDatos = loXml.InnerXml;
            }
            else
                lsDatos = string.Join(Environment.NewLine, CAnalizadorNotasSimples.sErrores);
            loAnalizador.Dispose();

            Console.WriteLine(lsDatos.Trim());
            return 0;
        }
    }
}
