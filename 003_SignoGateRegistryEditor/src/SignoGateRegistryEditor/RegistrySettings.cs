using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;

namespace SignoGateRegistryEditor
{
    /// <summary>
    /// Configuración de SignoGate, guardada como un único documento XML en un valor del registro
    /// (HKEY_CURRENT_USER\Software\SignoGate, valor Configuracion)
    /// </summary>
    public class RegistrySettings
    {
        /// <summary>
        /// Clave del registro donde se guarda la configuración
        /// </summary>
        const string ClaveRegistro = "Software\\SignoGate";
        /// <summary>
        /// Valor de la clave que contiene el XML
        /// </summary>
        const string ValorRegistro = "Configuracion";
        /// <summary>
        /// Elemento raíz del XML cuando el registro aún no tiene configuración
        /// </summary>
        const string ElementoRaiz = "SignoGate";
        /// <summary>
        /// Prefijo del texto de un nodo que representa un atributo
        /// </summary>
        public const string PropertyTag = "Atributo: ";
        /// <summary>
        /// Prefijo del texto de un nodo que representa el contenido de un elemento
        /// </summary>
        public const string ValueTag = "Contenido: ";

        /// <summary>
        /// Documento XML con la configuración
        /// </summary>
        XmlDocument oXml;

        /// <summary>
        /// Carga en el árbol el XML guardado en el registro
        /// </summary>
        /// <param name="poArbol">Árbol donde se muestra la configuración</param>
        public void CargarArbol(TreeView poArbol)
        {
            string lsXml = null;

            using (RegistryKey loClave = Registry.CurrentUser.OpenSubKey(ClaveRegistro))
            {
                if (loClave != null) lsXml = loClave.GetValue(ValorRegistro) as string;
            }
            if (string.IsNullOrEmpty(lsXml)) lsXml = "<" + ElementoRaiz + " />";

            oXml = new XmlDocument();
            oXml.LoadXml(lsXml);
            CargarNodo(oXml.DocumentElement, poArbol.Nodes);
        }

        /// <summary>
        /// Añade un elemento, sus atributos y su contenido a una colección de nodos del árbol
        /// </summary>
        private void CargarNodo(XmlElement poElemento, TreeNodeCollection poNodos)
        {
            TreeNode loNodo = poNodos.Add(poElemento.Name, poElemento.Name);

            foreach (XmlAttribute loAtributo in poElemento.Attributes)
            {
                loNodo.Nodes.Add(loAtributo.Name, PropertyTag + loAtributo.Value);
            }
            foreach (XmlNode loHijo in poElemento.ChildNodes)
            {
                if (loHijo is XmlElement)
                {
                    CargarNodo((XmlElement)loHijo, loNodo.Nodes);
                }
                else if (loHijo is XmlText || loHijo is XmlCDataSection)
                {
                    loNodo.Nodes.Add(ValueTag + loHijo.Value);
                }
            }
        }

        /// <summary>
        /// Convierte el árbol, tal como se muestra, en el XML de la configuración
        /// </summary>
        /// <param name="poNodos">Nodos raíz del árbol</param>
        public void ConvertTreeView2XML(TreeNodeCollection poNodos)
        {
            oXml = new XmlDocument();
            foreach (TreeNode loNodo in poNodos)
            {
                ConvertirNodo(loNodo, oXml);
            }
        }

        /// <summary>
        /// Añade al XML el nodo del árbol y los que nacen de él
        /// </summary>
        private void ConvertirNodo(TreeNode poNodo, XmlNode poPadre)
        {
            // Mismo criterio que el formulario: primero atributo, luego contenido, si no elemento
            if (poNodo.Text.IndexOf(PropertyTag) >= 0)
            {
                ((XmlElement)poPadre).SetAttribute(poNodo.Name, poNodo.Text.Substring(PropertyTag.Length));
            }
            else if (poNodo.Text.IndexOf(ValueTag) >= 0)
            {
                poPadre.AppendChild(oXml.CreateTextNode(poNodo.Text.Substring(ValueTag.Length)));
            }
            else
            {
                XmlElement loElemento = oXml.CreateElement(poNodo.Name);
                poPadre.AppendChild(loElemento);
                foreach (TreeNode loHijo in poNodo.Nodes)
                {
                    ConvertirNodo(loHijo, loElemento);
                }
            }
        }

        /// <summary>
        /// Guarda el XML en el valor del registro y una copia en un fichero
        /// </summary>
        /// <param name="psFichero">Fichero donde se escribe la copia</param>
        /// <returns>0 si todo fue bien, 1 si no se pudo escribir el registro, 2 si no se pudo escribir el fichero</returns>
        public int ActRegistryKey(string psFichero)
        {
            try
            {
                using (RegistryKey loClave = Registry.CurrentUser.CreateSubKey(ClaveRegistro))
                {
                    loClave.SetValue(ValorRegistro, oXml.OuterXml, RegistryValueKind.String);
                }
            }
            catch (Exception)
            {
                return 1;
            }
            try
            {
                oXml.Save(psFichero);
            }
            catch (Exception)
            {
                return 2;
            }
            return 0;
        }
    }
}
