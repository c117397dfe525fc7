using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Win32;
using SignoGateRegistryEditor;
using Xunit;

// Los tests del editor y de la pasarela comparten la clave del registro de SignoGate
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests.Editor
{
    /// <summary>
    /// Works on the real Configuracion value under HKEY_CURRENT_USER. The existing value is saved
    /// in the constructor and put back in Dispose.
    /// </summary>
    public class RegistrySettingsTests : IDisposable
    {
        const string ClaveRegistro = "Software\\SignoGate";
        readonly object oValorAnterior;
        readonly string sCarpeta = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public RegistrySettingsTests()
        {
            // CreateSubKey also opens the key if it already exists, and it works on the first run,
            // when OpenSubKey would return null.
            using (RegistryKey loClave = Registry.CurrentUser.CreateSubKey(ClaveRegistro))
            {
                oValorAnterior = loClave.GetValue("Configuracion");
            }
            Directory.CreateDirectory(sCarpeta);
        }

        public void Dispose()
        {
            using (RegistryKey loClave = Registry.CurrentUser.CreateSubKey(ClaveRegistro))
            {
                // Passing false to DeleteValue means no exception is thrown when there is no value
                // to delete.
                if (oValorAnterior == null) loClave.DeleteValue("Configuracion", false);
                else loClave.SetValue("Configuracion", oValorAnterior);
            }
            Directory.Delete(sCarpeta, true);
        }

        static void GuardarEnRegistro(string psXml)
        {
            using (RegistryKey loClave = Registry.CurrentUser.CreateSubKey(ClaveRegistro))
            {
                if (psXml == null) loClave.DeleteValue("Configuracion", false);
                else loClave.SetValue("Configuracion", psXml);
            }
        }

        static string LeerRegistro()
        {
            using (RegistryKey loClave = Registry.CurrentUser.OpenSubKey(ClaveRegistro))
            {
                return (string)loClave.GetValue("Configuracion");
            }
        }

        [Fact]
        public void CargarEditarGuardar_LlegaAlRegistroYAlFicheroYSeVuelveACargar()
        {
            GuardarEnRegistro("<SignoGate modo=\"test\"><Url>http://127.0.0.1:8080/</Url></SignoGate>");
            TreeView loArbol = new TreeView();
            new RegistrySettings().CargarArbol(loArbol);

            TreeNode loRaiz = loArbol.Nodes[0];
            Assert.Equal("SignoGate", loRaiz.Name);
            Assert.Equal("modo", loRaiz.Nodes[0].Name);
            // An attribute becomes a child node named after the attribute, with PropertyTag in
            // front of its value. Element text becomes a child node with an empty Name and
            // ValueTag in front.
            Assert.Equal(RegistrySettings.PropertyTag + "test", loRaiz.Nodes[0].Text);
            Assert.Equal("Url", loRaiz.Nodes[1].Text);
            Assert.Equal(RegistrySettings.ValueTag + "http://127.0.0.1:8080/", loRaiz.Nodes[1].Nodes[0].Text);
            Assert.Equal("", loRaiz.Nodes[1].Nodes[0].Name);

            // Las mismas ediciones que hace el formulario al pulsar Guardar
            loRaiz.Nodes[1].Nodes[0].Text = RegistrySettings.ValueTag + "http://127.0.0.1:9090/";
            TreeNode loEmisor = loRaiz.Nodes.Add("Emisor", "Emisor");
            // The attribute goes in at position 0, before the value node, which is the order the
            // loaded tree has.
            loEmisor.Nodes.Insert(0, "tipo", RegistrySettings.PropertyTag + "notario");
            loEmisor.Nodes.Add(RegistrySettings.ValueTag + "1234");

            string lsFichero = Path.Combine(sCarpeta, "copia.xml");
            RegistrySettings loSettings = new RegistrySettings();
            loSettings.ConvertTreeView2XML(loArbol.Nodes);
            // 0 means both the registry value and the file were written.
            Assert.Equal(0, loSettings.ActRegistryKey(lsFichero));

            string lsEsperado = "<SignoGate modo=\"test\"><Url>http://127.0.0.1:9090/</Url><Emisor tipo=\"notario\">1234</Emisor></SignoGate>";
            // The registry value is compared as an exact string: it has no XML declaration and no
            // indentation. The file is compared by structure only, so its formatting does not
            // matter.
            Assert.Equal(lsEsperado, LeerRegistro());
            Assert.True(XNode.DeepEquals(XElement.Parse(lsEsperado), XElement.Load(lsFichero)));

            TreeView loRecargado = new TreeView();
            new RegistrySettings().CargarArbol(loRecargado);
            // Nodes[1] is used because the tipo attribute node comes first, at Nodes[0].
            Assert.Equal(RegistrySettings.ValueTag + "1234", loRecargado.Nodes[0].Nodes["Emisor"].Nodes[1].Text);
        }

        [Fact]
        public void SinValorEnElRegistro_ElArbolEmpiezaPorLaRaizVacia()
        {
            // With no value stored, the tree starts from a single SignoGate root that has no
            // children.
            GuardarEnRegistro(null);
            TreeView loArbol = new TreeView();
            new RegistrySettings().CargarArbol(loArbol);

            Assert.Single(loArbol.Nodes);
            Assert.Equal("SignoGate", loArbol.Nodes[0].Text);
            Assert.Empty(loArbol.Nodes[0].Nodes);
        }

        [Fact]
        public void ActRegistryKey_FicheroNoEscribible_DevuelveDistintoDeCero()
        {
            TreeView loArbol = new TreeView();
            loArbol.Nodes.Add("SignoGate", "SignoGate");
            RegistrySettings loSettings = new RegistrySettings();
            loSettings.ConvertTreeView2XML(loArbol.Nodes);

            // The folder "no" does not exist, so the file cannot be written. ActRegistryKey
            // returns a non-zero code instead of throwing.
            Assert.NotEqual(0, loSettings.ActRegistryKey(Path.Combine(sCarpeta, "no", "existe.xml")));
        }
    }
}
