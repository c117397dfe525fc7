/*
 * Shows the settings held by RegistrySettings as an editable tree and writes the edited tree back
 * out. On load, and on Refrescar, ActTreeView fills the tree from a fresh RegistrySettings. A
 * right click selects a node and builds a context menu that depends on whether the node's text
 * holds PropertyTag, ValueTag or neither. Each menu handler opens the edit panel through
 * MostrarMant and records the pending edit in TipoMant; cmdGuardar_Click applies that edit to the
 * selected node, and OcultarMant closes the panel. GenerarXML converts the tree to XML and passes
 * a fixed file path to ActRegistryKey.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SignoGateRegistryEditor
{
    public partial class frmPrincipal : Form
    {
        /// <summary>
        /// Objeto donde esta almacenado el registro
        /// </summary>
        RegistrySettings sa;
        /// <summary>
        /// Pending edit kind, set by a menu handler before the panel is shown and read by
        /// cmdGuardar_Click to pick the change to apply.
        /// </summary>
        int TipoMant;
        /// <summary>
        /// Each value pairs one menu handler with one branch of the switch in cmdGuardar_Click.
        /// </summary>
        private enum eTipoMant
        {
            ATT,
            VAL,
            AVA,
            MEL,
            AAT,
            AEL

        }
        public frmPrincipal()
        {
            InitializeComponent();
        }
        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            ActTreeView();
        }


        private void ActTreeView()
        {
            // A new RegistrySettings replaces the previous one each time the tree is reloaded, and
            // CargarArbol fills tvRegistry from it.
            sa = new RegistrySettings();
            sa.CargarArbol(tvRegistry);

            tvRegistry.ExpandAll();

            // Needs CargarArbol to have added at least one root node, since Nodes[0] is read
            // directly.
            tvRegistry.SelectedNode = tvRegistry.Nodes[0];        
        }
        /// <summary>
        /// Evento ejecutado cuando pinchamos sobre un nodo del control TreeView
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvRegistry_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }
        private void button1_Click(object sender, EventArgs e)
        {
            // This local RegistrySettings shadows the field sa, so the conversion works only from
            // the current tree nodes, including unsaved edits.
            RegistrySettings sa = new RegistrySettings();
            sa.ConvertTreeView2XML(this.tvRegistry.Nodes);

            int iret;
            iret = sa.ActRegistryKey("c:\\temp.xml");
            // Only a return value of 0 shows a message; any other value is passed over silently
            // here.
            if (iret == 0) MessageBox.Show("Se ha actualizado la clave del registro correctamente.\nSe ha creado un fichero xml con la copia de la clave de registro: c:\\temp.xml");

        }

        /// <summary>
        /// Menú contextual, access via boton derecho del ratón, para eliminar o modificar elementos del XML
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvRegistry_MouseClick(object sender, MouseEventArgs e)
        {
            // Only right clicks build a menu; left clicks keep the default TreeView selection
            // behaviour.
            if (e.Button == MouseButtons.Right)  
            {
                Point p = new Point(e.X, e.Y);
                // A right click does not move the selection by itself, so the node under the
                // cursor is selected here, because every menu handler works on SelectedNode.
                // GetNodeAt gives null over empty space, and then no menu appears.
                tvRegistry.SelectedNode = tvRegistry.GetNodeAt(p);
                if (tvRegistry.SelectedNode == null) return;

                // Items are rebuilt on every right click, so each item carries only the handler
                // attached below.
                msContext.Items.Clear();

                // Node kind comes from a substring test: PropertyTag marks an attribute and
                // ValueTag marks content. Because PropertyTag is tested first, a text holding both
                // tags is treated as an attribute.
                if (tvRegistry.SelectedNode.Text.IndexOf(RegistrySettings.PropertyTag) >= 0)
                {
                    msContext.Items.Add("Modificar");
                    msContext.Items[0].Click += new System.EventHandler(this.msContext_ModificarAttr);

                    msContext.Items.Add("Eliminar");
                    msContext.Items[1].Click += new System.EventHandler(this.msContext_EliminarAttr);

                }else if(tvRegistry.SelectedNode.Text.IndexOf(RegistrySettings.ValueTag) >= 0){
                    msContext.Items.Add("Modificar");
                    msContext.Items[0].Click += new System.EventHandler(this.msContext_ModificarValor);

                    msContext.Items.Add("Eliminar");
                    msContext.Items[1].Click += new System.EventHandler(this.msContext_EliminarValor);
                }else{
                    msContext.Items.Add("Modificar nombre");
                    msContext.Items[0].Click += new System.EventHandler(this.msContext_ModificarElemento);
                    msContext.Items.Add("Eliminar");
                    msContext.Items[1].Click += new System.EventHandler(this.msContext_EliminarElmento);
                    msContext.Items.Add("Añadir atributo");
                    msContext.Items[2].Click += new System.EventHandler(this.msContext_AddAtributo);
                    msContext.Items.Add("Añadir contenido");
                    msContext.Items[3].Click += new System.EventHandler(this.msContext_AddValue);

                    msContext.Items.Add("Añadir nuevo elemento hijo");
                    msContext.Items[4].Click += new System.EventHandler(this.msContext_AddElement);
                }
                // The point comes from the tree's own mouse event, so the menu opens at the cursor
                // relative to tvRegistry.
                msContext.Show(this.tvRegistry, p);
            }
        }

        private void msContext_AddElement(object sender, System.EventArgs e){
            MostrarMant();
            txtValor.Visible = false;
            lbValor.Visible = false;
            TipoMant = (int)eTipoMant.AEL;
        }

        private void msContext_AddValue(object sender, System.EventArgs e){
            bool tieneContenido = false;
            // tomamos precasuciones para que un nodo sólo pueda contener un valor
            foreach (TreeNode tn in tvRegistry.SelectedNode.Nodes)
            {
               // Only direct children are checked. tieneContenido ends true when one of them already
               // holds content.
               if (tn.Text.IndexOf(RegistrySettings.ValueTag) >= 0) tieneContenido = true;
            }

            // With no content child yet, the panel opens with the name field hidden, because
            // content nodes store only text.
            if (!tieneContenido)
            {
                MostrarMant();
                txtNombre.Visible = false;
                lbNombre.Visible = false;
                TipoMant = (int)eTipoMant.AVA;
            }
            else
            {
                MessageBox.Show("El elemento ya tiene contenido, modifique el ya existente", 
                                "No se puede añadir contenido",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            
        }
        private void msContext_AddAtributo(object sender, System.EventArgs e)
        {
                MostrarMant();
                TipoMant = (int)eTipoMant.AAT;

        }
        private void msContext_EliminarElmento(object sender, System.EventArgs e)
        {
            EliminarElemento();
            
        }
        private void msContext_ModificarElemento(object sender, System.EventArgs e)
        {

            MostrarMant();
            txtValor.Visible = false;
            lbValor.Visible = false;
            TipoMant = (int)eTipoMant.MEL;

        }
        private void msContext_EliminarValor(object sender, System.EventArgs e)
        {
            EliminarElemento();
        }
        private void msContext_EliminarAttr(object sender, System.EventArgs e)
        {
            EliminarElemento();
        }
        /// <summary>
        /// Shared by the delete actions for elements, content and attributes; Remove takes the node
        /// with its whole subtree, and only after the user answers Yes.
        /// </summary>
        private void EliminarElemento()
        { 
            if (MessageBox.Show("¿Desea eliminar " + tvRegistry.SelectedNode.Name + " y todos los elementos que nacen de el?",
                                "Eliminar elemento",
                                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                tvRegistry.SelectedNode.Remove();
            }
        }

        private void msContext_ModificarValor(object sender, System.EventArgs e)
        {
            ModificarValor();
        }


        private void msContext_ModificarAttr(object sender, EventArgs e)
        {
            ModificarAtributo();
        }

        /// <summary>
        /// Shows the edit fields and Guardar/Cancelar, hides the main buttons and makes the form
        /// taller. The tree is disabled so SelectedNode cannot change before Guardar or Cancelar
        /// acts on it.
        /// </summary>
        private void MostrarMant()
        {
            lbValor.Visible = true;
            lbNombre.Visible = true;
            txtNombre.Visible = true;
            txtValor.Visible = true;
            cmdGuardar.Visible = true;
            cmdCancelar.Visible = true;
            cmdGenerarXML.Visible = false;
            cmdRefresh.Visible = false;

            // modifica el tamaño del formulario
            Form.ActiveForm.Height = 413;

            tvRegistry.Enabled = false;

        }
        /// <summary>
        /// Reverses MostrarMant and empties both text boxes, so the next edit does not start with
        /// old input.
        /// </summary>
        private void OcultarMant()
        {
            lbValor.Visible = false;
            lbNombre.Visible = false;
            txtNombre.Visible = false;
            txtNombre.Text = string.Empty;
            txtValor.Visible = false;
            txtValor.Text = string.Empty;
            cmdGuardar.Visible = false;
            cmdCancelar.Visible = false;
            cmdGenerarXML.Visible = true;
            cmdRefresh.Visible = true;

            // modifica el tamaño del formulario
            Form.ActiveForm.Height = 358;

            tvRegistry.Enabled = true;
        }

        private void ModificarAtributo()
        {
            MostrarMant();
            this.TipoMant = (int)eTipoMant.ATT;

            // An attribute node keeps its name in Name and its value in Text after the PropertyTag
            // prefix.
            txtNombre.Text = tvRegistry.SelectedNode.Name;
            // Removes the prefix: with a 3-character tag and the text tag+"abc", Substring(3)
            // gives "abc".
            txtValor.Text = tvRegistry.SelectedNode.Text.Substring(RegistrySettings.PropertyTag.Length);
        }
        private void ModificarValor()
        {
            MostrarMant();
            txtNombre.Visible = false;
            lbNombre.Visible = false;

            this.TipoMant = (int)eTipoMant.VAL;
            txtValor.Text = tvRegistry.SelectedNode.Text.Substring(RegistrySettings.ValueTag.Length);
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            OcultarMant();
        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {

            switch(this.TipoMant)
            {
                case (int)eTipoMant.ATT: 
                    // Attribute edits need both a name and a value; if either is empty the node
                    // stays as it was, but the panel still closes.
                    if (!string.IsNullOrEmpty(this.txtNombre.Text) && !string.IsNullOrEmpty(this.txtValor.Text))
                    {
                        tvRegistry.SelectedNode.Name = this.txtNombre.Text;
                        tvRegistry.SelectedNode.Text = RegistrySettings.PropertyTag + this.txtValor.Text;
                    }
                    break;
                case (int)eTipoMant.VAL:
                    // There is no emptiness check here, so an empty box leaves the text as the
                    // bare ValueTag.
                    tvRegistry.SelectedNode.Text = RegistrySettings.ValueTag + this.txtValor.Text;
                    break;
                case (int)eTipoMant.AAT:
                    if (!string.IsNullOrEmpty(this.txtNombre.Text) && !string.IsNullOrEmpty(this.txtValor.Text))
                    {
                        // Insert at index 0 places new attributes before the existing children;
                        // the first argument becomes the node's Name.
                        tvRegistry.SelectedNode.Nodes.Insert(0, this.txtNombre.Text, RegistrySettings.PropertyTag + this.txtValor.Text);
                    }
                    break;
                case (int)eTipoMant.MEL:
                    if (!string.IsNullOrEmpty(this.txtNombre.Text))
                    {
                        tvRegistry.SelectedNode.Name = txtNombre.Text;
                        // Elements use the same string for Name and Text.
                        tvRegistry.SelectedNode.Text = txtNombre.Text;
                    }
                    break;
                case (int)eTipoMant.AVA:
                    if (!string.IsNullOrEmpty(this.txtValor.Text))
                    {
                        // Content nodes are appended with text only, so their Name stays empty.
                        tvRegistry.SelectedNode.Nodes.Add(RegistrySettings.ValueTag + this.txtValor.Text);
                    }
                    break;
                case (int)eTipoMant.AEL:
                    if (!string.IsNullOrEmpty(this.txtNombre.Text))
                    {
                        tvRegistry.SelectedNode.Nodes.Add(this.txtNombre.Text, this.txtNombre.Text);
                    }
                    break;
            }
            
            // Runs for every TipoMant, so the panel closes whether or not a change was applied.
            OcultarMant();
        }

        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            // Clearing first leaves the tree with only what ActTreeView loads, and unsaved edits
            // are dropped.
            tvRegistry.Nodes.Clear();
            ActTreeView();
        }
    }
}
