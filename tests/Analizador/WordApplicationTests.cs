using System;
using System.Collections.Generic;
using System.IO;
using AnalizadorNotasSimples;
using AnalizadorNotasSimples.Routines;
using AnalizadorNotasSimples.WordApplication;
using Xunit;

namespace Tests.Analizador
{
    public class WordApplicationTests
    {
        /// <summary>
        /// Abre una nota de dos páginas (texto plano, "\f" separa las páginas) y trabaja con ella
        /// como lo hace el analizador: buscar, reemplazar palabras completas, marcar una selección y
        /// sacar las páginas.
        /// </summary>
        [Fact]
        public void NotaDeDosPaginas_BuscaReemplazaMarcaYDaSusPaginas()
        {
            string lsFichero = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            File.WriteAllText(lsFichero, "FINCA URBANA AI NORTE DEL PAIS\nTITULARES: JUAN\n\fCARGAS: GPAVADA\n");
            CLWordApplication loWord = new CLWordApplication(true, lsFichero);
            try
            {
                Assert.True(loWord.Buscar("titulares"));
                Assert.Equal("TITULARES", loWord.Seleccion.Text);

                loWord.Reemplazar(new List<CSustitucion> { new CSustitucion("AI", "AL"), new CSustitucion("GPAVADA", "GRAVADA") });

                loWord.IrAlInicioDeDocumento();
                Assert.True(loWord.Buscar("NORTE"));
                Assert.Equal("NORTE", loWord.NuevoMarcador("FINCA").Range.Text);
                loWord.Seleccion.Start = 0;
                loWord.Seleccion.End = 5;
                Assert.Equal("FINCA", loWord.NuevoMarcador("FINCA").Range.Text);
                loWord.BorraMarcador("FINCA");
                Assert.False(loWord.ExisteMarcador("FINCA"));

                Assert.Equal(2, loWord.nNumeroPaginasDocumento);
                Assert.Equal(new[] { "FINCA URBANA AL NORTE DEL PAIS\rTITULARES: JUAN\r\f", "CARGAS: GRAVADA" },
                    loWord.PaginasDocumento);
            }
            finally
            {
                loWord.Dispose();
                File.Delete(lsFichero);
            }
        }

        /// <summary>
        /// Un documento que Word no puede abrir deja anotado el error, y el documento con que se
        /// trabajaba sigue siendo el mismo aunque otro esté activo.
        /// </summary>
        [Fact]
        public void DocumentoQueNoSeAbre_DaErrorYNoTomaElActivo()
        {
            string lsFichero = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            string lsDanado = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".docx");
            File.WriteAllText(lsFichero, "NOTA SIMPLE\n");
            File.WriteAllText(lsDanado, "PK dañado");
            CAnalizadorNotasSimples.sErrores = null;
            CLWordApplication loWord = new CLWordApplication(true, lsFichero);
            try
            {
                loWord.NuevoDocumento(new List<string> { "OTRO DOCUMENTO" });
                loWord.AbreDocumento(lsDanado);

                Assert.Equal(lsFichero, loWord.oDocument.FullName);
                Assert.Contains(CAnalizadorNotasSimples.sErrores, lsError => lsError.StartsWith(CLRoutinesStr.TituloError("AbreDocumento")));
            }
            finally
            {
                loWord.Dispose();
                File.Delete(lsFichero);
                File.Delete(lsDanado);
            }
        }
    }
}
