namespace PasarelaSigno.Client {
    using System;
    using System.Windows.Forms;
    using System.IO;

    /// <summary>
    /// This is the main application form.
    /// </summary>
    public class MainForm : System.Windows.Forms.Form {

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Button RunButton;
        private System.Windows.Forms.Button InputFileButton;
        private System.Windows.Forms.TextBox InputFileTextBox;
        private System.Windows.Forms.Label InputFileLabel;
        private System.Windows.Forms.OpenFileDialog InputFileDialog;
        private System.Windows.Forms.ListBox LogDisplay;
        private System.Windows.Forms.RichTextBox LogDetail;
        private System.Windows.Forms.Label LogDisplayLabel;
        private System.Windows.Forms.Label LogDetailLabel;
        private System.Windows.Forms.Label IniFileLabel;
        private System.Windows.Forms.TextBox IniFileTextBox;
        private System.Windows.Forms.TextBox CuvTextBox;
        private System.Windows.Forms.Label CuvLabel;
        private System.Windows.Forms.TextBox IssuerTextBox;
        private System.Windows.Forms.Label IssuerLabel;
        private System.Windows.Forms.TextBox ApplicationVersionTextBox;
        private System.Windows.Forms.Label ApplicationLabel;
        private System.Windows.Forms.TextBox ProviderTextBox;
        private System.Windows.Forms.TextBox ApplicationTextBox;
        private System.Windows.Forms.Label ProviderLabel;
        private System.Windows.Forms.Label ApplicationVersionLabel;
        private System.Windows.Forms.Button RunLegacyLayerButton;
        private System.Windows.Forms.Label ServiceLabel;
        private System.Windows.Forms.TextBox ServiceTextBox;
        private System.Windows.Forms.TextBox InputStringTextBox;
		private System.Windows.Forms.Label InputStringLabel;
        private System.Windows.Forms.RadioButton rbInputFile;
        private System.Windows.Forms.RadioButton rbInputString;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox lstDocuments;
        private System.Windows.Forms.Button cmdAdd;
        private System.Windows.Forms.Button cmdRemove;
        private System.Windows.Forms.OpenFileDialog DocumentDialog;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtContenido;
		
        /// <summary>
        /// Constructor
        /// </summary>
        public MainForm()
        {
            //
            // Required designer related initialisation.
            //
            InitializeComponent();

            //
            // Log some initial info.
            //
            LogMessage("SignoGate test client started.");
        }

		/// <summary>
		/// Close button click event processor.
		/// </summary>
        /// <remarks>Makes the application close.</remarks>
        private void CloseButton_Click(object sender, System.EventArgs e)
        {
			//
			// Just close the application
			//
            Application.Exit();
        }
		
		/// <summary>
		/// Input file selection button click event processor.
		/// </summary>
        /// <remarks>Shows a "file selection" dialog.</remarks>
        private void InputFileButton_Click(object sender, System.EventArgs e)
        {
			//
			// Make sure the input file dialog opens in the right directory.
			//
			string initialPath = InputFileTextBox.Text;
			if (File.Exists(initialPath))
			{
				initialPath = Path.GetDirectoryName(Path.GetFullPath(initialPath));
			}
			if (Directory.Exists(initialPath))
			{
				InputFileDialog.InitialDirectory = Path.GetFullPath(initialPath);
			}
			
			//
			// Show the input file selection dialog
			//
			if (InputFileDialog.ShowDialog() == DialogResult.OK)
			{
			    //
				// Set input file name
				// 
				InputFileTextBox.Text = InputFileDialog.FileName;

                //
                // Log user selection
                //
                LogMessage("Using input file " + InputFileDialog.FileName);
			}
        }

        /// <summary>
        /// Runs the service in one call on the file or typed XML and logs whatever Run returns.
        /// Only IOException is caught; any other exception propagates after the finally block logs
        /// the end.
        /// </summary>
        private void RunButton_Click(object sender, System.EventArgs e)
        {
			try {
                string xmlFileContent;
                //
                // Verifying Input Type
                //
                if (rbInputFile.Checked)
                {
                    //
                    // Load the file into memory.
                    //
                    xmlFileContent = File.ReadAllText(InputFileTextBox.Text);                    
                }
                else {
                    //
                    //Input file content
                    //
                    xmlFileContent = InputStringTextBox.Text;
                }
		        //
		        // Create a Service object to fire the execution
		        //
		        Service Client = new Service();
                LogMessage("Service created.");
                LogMessage(Client.Run(xmlFileContent));
			} catch (IOException ioexc){
				//
                // File read exception. Notify user.
				//
                LogMessage("The file could not be loaded ("+ioexc.Message+")");
			} finally {				
				//
                // Notify service has ended
				//
                LogMessage("Service execution ended.");			
            }
        }


        /// <summary>
        /// Displays a nice log message preceded by timestamp
        /// </summary>
        /// <param name="messageText">message to display (without timestamp)</param>
        private void LogMessage(string messageText) {
            // Selecting the new entry scrolls the list to it and raises SelectedIndexChanged, so
            // LogDetail always shows the latest message.
            LogDisplay.SelectedIndex = LogDisplay.Items.Add("[" + System.DateTime.Now.ToString() + "] " + messageText);
        }

        /// <summary>
        /// Listbox item selection changed event processor.
        /// </summary>
        /// <remarks>Shows selected listbox item in textbox.</remarks>
        private void LogDisplay_SelectedIndexChanged(object sender, System.EventArgs e) {
            string entry = LogDisplay.SelectedItem.ToString();
            // Drops the "[timestamp] " prefix that LogMessage adds; the +2 skips the "] "
            // separator. This relies on the first "] " in the entry being the one LogMessage
            // wrote.
            LogDetail.Text = entry.Substring(entry.IndexOf("] ") + 2);
        }

        /// <summary>
        /// Drives the library step by step: load the INI file, set the service, load the XML, set
        /// the codes and documents, then run.
        /// </summary>
        private void RunLegacyLayerButton_Click(object sender, System.EventArgs e)
        {
		    //
            // Execute the selected service in the legacy layer
            //
            try
            {
                string status;
                //
		        // Create a Service object to fire the execution
		        //
		        Service Signog = new Service();
                // "0" means success. Any other result skips every step, and only the finally
                // message is logged.
                if (Signog.Init(IniFileTextBox.Text) == "0")
                {
                    LogMessage("INI file is OK.");

                    Signog.SetIdServicio(this.ServiceTextBox.Text);
                    if (rbInputFile.Checked)
                    {
                        // SetXmlFile and SetXmlString return a status code, with "0" for success.
                        status = Signog.SetXmlFile(InputFileTextBox.Text);
                    } else {
                        status = Signog.SetXmlString(InputStringTextBox.Text);
                    }
                    
                    // The codes and documents are sent, and DoService is called, only when the XML
                    // loaded.
                    if (status == "0")
                    {
                        Signog.SetCodigoNotario(CuvTextBox.Text);
                        Signog.SetEmisor(IssuerTextBox.Text);
                        Signog.SetProveedor(ProviderTextBox.Text);
                        Signog.SetAplicacion(ApplicationTextBox.Text);
                        Signog.SetVersionAplicacion(ApplicationVersionTextBox.Text);
                        // With an empty list, SetDocumentos is never called.
                        if (this.lstDocuments.Items.Count > 0)
                        {
                            string[] docs = new string [lstDocuments.Items.Count];
                            // CopyTo into string[] works because cmdAdd only ever adds strings.
                            lstDocuments.Items.CopyTo(docs, 0);
                            Signog.SetDocumentos(docs);
                        }

                        // The status from DoService is not logged. The response is read below.
                        Signog.DoService();
                    }
                    else
                    {
                        LogMessage("Service failed: " + status);
                    }

                    // This runs whether or not the XML loaded, so the response is logged even when
                    // DoService never ran.
                    LogMessage("PasarelaWeb layer output: " + Signog.GetXmlResponse());
                }
            }
            catch (IOException ioexc)
            {
                //
                // File read exception. Notify user.
                //
                LogMessage("The file could not be loaded (" + ioexc.Message + ")");
            }
            finally
            {
                //
                // Notify service has ended
                //
                LogMessage("Service execution ended.");
            }

        }

        /// <summary>
        /// Only rbInputFile has a handler. Both radio buttons share the form as container, so
        /// checking rbInputString unchecks this one and raises this event too.
        /// </summary>
        private void rbInputFile_CheckedChanged(object sender, System.EventArgs e)
        {
            InputStringTextBox.Enabled = !rbInputFile.Checked;
            InputFileTextBox.Enabled = rbInputFile.Checked;
            InputFileButton.Enabled = rbInputFile.Checked;
        }

        private void InputStringTextBox_MouseClick(object sender, MouseEventArgs e)
        {
            
        }

        private void InputStringTextBox_MouseLeave(object sender, EventArgs e)
        {
            InputStringTextBox.Height = 20;
        }

        private void InputStringTextBox_MouseHover(object sender, EventArgs e)
        {
            // Multiline lets the box grow on hover. MouseLeave restores the designer height of 20.
            InputStringTextBox.Height = 150;
        }

        private void InputStringTextBox_TextChanged(object sender, EventArgs e)
        {
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            // An empty content box means browse for a file. Otherwise the typed text itself
            // becomes a list entry, so the list can hold both paths and raw content.
            if (string.IsNullOrEmpty(txtContenido.Text))
            {
                //
                // Show the dialog
                // 
                if (DocumentDialog.ShowDialog() == DialogResult.OK)
                {
                    lstDocuments.Items.Add(DocumentDialog.FileName);
                }
            }
            else
            {
                lstDocuments.Items.Add(txtContenido.Text);
                // Cleared so the next Add opens the file dialog again.
                txtContenido.Text = string.Empty;
            }

            
        }

        private void cmdRemove_Click(object sender, EventArgs e)
        {
            if (lstDocuments.SelectedIndices.Count > 0)
            {
                // Remove by value deletes the first equal entry. With duplicate entries, that may
                // not be the selected row.
                lstDocuments.Items.Remove(lstDocuments.SelectedItem);
            }
            else
            {
                MessageBox.Show("Ha de seleccionar una linea de lista de documentos");
            }                
        }

        private void lbDocumentos_Click(object sender, EventArgs e)
        {
            
        }

        private void txtContenido_Enter(object sender, EventArgs e)
        {
            // Expands while focused. Leave restores the designer height of 20.
            txtContenido.Height = 120;
        }

        private void txtContenido_Leave(object sender, EventArgs e)
        {
           txtContenido.Height = 20;
        }

        private void txtContenido_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void button1_Click(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Releases the resources used by the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer added components to it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.CloseButton = new System.Windows.Forms.Button();
            this.RunButton = new System.Windows.Forms.Button();
            this.InputFileButton = new System.Windows.Forms.Button();
            this.InputFileTextBox = new System.Windows.Forms.TextBox();
            this.InputFileLabel = new System.Windows.Forms.Label();
            this.InputFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.LogDisplay = new System.Windows.Forms.ListBox();
            this.LogDetail = new System.Windows.Forms.RichTextBox();
            this.LogDisplayLabel = new System.Windows.Forms.Label();
            this.LogDetailLabel = new System.Windows.Forms.Label();
            this.IniFileLabel = new System.Windows.Forms.Label();
            this.IniFileTextBox = new System.Windows.Forms.TextBox();
            this.CuvTextBox = new System.Windows.Forms.TextBox();
            this.CuvLabel = new System.Windows.Forms.Label();
            this.IssuerTextBox = new System.Windows.Forms.TextBox();
            this.IssuerLabel = new System.Windows.Forms.Label();
            this.ApplicationVersionTextBox = new System.Windows.Forms.TextBox();
            this.ApplicationLabel = new System.Windows.Forms.Label();
            this.ProviderTextBox = new System.Windows.Forms.TextBox();
            this.ApplicationTextBox = new System.Windows.Forms.TextBox();
            this.ProviderLabel = new System.Windows.Forms.Label();
            this.ApplicationVersionLabel = new System.Windows.Forms.Label();
            this.RunLegacyLayerButton = new System.Windows.Forms.Button();
            this.ServiceLabel = new System.Windows.Forms.Label();
            this.ServiceTextBox = new System.Windows.Forms.TextBox();
            this.InputStringTextBox = new System.Windows.Forms.TextBox();
            this.InputStringLabel = new System.Windows.Forms.Label();
            this.rbInputFile = new System.Windows.Forms.RadioButton();
            this.rbInputString = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.lstDocuments = new System.Windows.Forms.ListBox();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.cmdRemove = new System.Windows.Forms.Button();
            this.DocumentDialog = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtContenido = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CloseButton
            // 
            this.CloseButton.AccessibleDescription = "Quit the application.";
            this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseButton.Location = new System.Drawing.Point(773, 333);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(75, 23);
            this.CloseButton.TabIndex = 1;
            this.CloseButton.Text = "Close";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // RunButton
            // 
            this.RunButton.AccessibleDescription = "Run the service with the specified input file.";
            this.RunButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.RunButton.Location = new System.Drawing.Point(692, 333);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new System.Drawing.Size(75, 23);
            this.RunButton.TabIndex = 1;
            this.RunButton.Text = "Run";
            this.RunButton.UseVisualStyleBackColor = true;
            this.RunButton.Click += new System.EventHandler(this.RunButton_Click);
            // 
            // InputFileButton
            // 
            this.InputFileButton.AccessibleDescription = "Input file selection.";
            this.InputFileButton.Location = new System.Drawing.Point(405, 44);
            this.InputFileButton.Name = "InputFileButton";
            this.InputFileButton.Size = new System.Drawing.Size(25, 23);
            this.InputFileButton.TabIndex = 3;
            this.InputFileButton.Text = "...";
            this.InputFileButton.UseVisualStyleBackColor = true;
            this.InputFileButton.Click += new System.EventHandler(this.InputFileButton_Click);
            // 
            // InputFileTextBox
            // 
            this.InputFileTextBox.AccessibleDescription = "File with input dataDocument.";
            this.InputFileTextBox.Location = new System.Drawing.Point(78, 46);
            this.InputFileTextBox.Name = "InputFileTextBox";
            this.InputFileTextBox.Size = new System.Drawing.Size(321, 20);
            this.InputFileTextBox.TabIndex = 4;
            this.InputFileTextBox.Text = "c:\\";
            // 
            // InputFileLabel
            // 
            this.InputFileLabel.AutoSize = true;
            this.InputFileLabel.Location = new System.Drawing.Point(12, 49);
            this.InputFileLabel.Name = "InputFileLabel";
            this.InputFileLabel.Size = new System.Drawing.Size(50, 13);
            this.InputFileLabel.TabIndex = 5;
            this.InputFileLabel.Text = "Input file:";
            // 
            // InputFileDialog
            // 
            this.InputFileDialog.Filter = " XML files (*.xml)|*.xml";
            this.InputFileDialog.Title = "Select input file...";
            // 
            // LogDisplay
            // 
            this.LogDisplay.AccessibleDescription = "Log display.";
            this.LogDisplay.FormattingEnabled = true;
            this.LogDisplay.HorizontalScrollbar = true;
            this.LogDisplay.Location = new System.Drawing.Point(443, 25);
            this.LogDisplay.Name = "LogDisplay";
            this.LogDisplay.Size = new System.Drawing.Size(428, 108);
            this.LogDisplay.TabIndex = 6;
            this.LogDisplay.SelectedIndexChanged += new System.EventHandler(this.LogDisplay_SelectedIndexChanged);
            // 
            // LogDetail
            // 
            this.LogDetail.Location = new System.Drawing.Point(443, 154);
            this.LogDetail.Name = "LogDetail";
            this.LogDetail.Size = new System.Drawing.Size(427, 172);
            this.LogDetail.TabIndex = 7;
            this.LogDetail.Text = "";
            // 
            // LogDisplayLabel
            // 
            this.LogDisplayLabel.AutoSize = true;
            this.LogDisplayLabel.Location = new System.Drawing.Point(440, 9);
            this.LogDisplayLabel.Name = "LogDisplayLabel";
            this.LogDisplayLabel.Size = new System.Drawing.Size(63, 13);
            this.LogDisplayLabel.TabIndex = 8;
            this.LogDisplayLabel.Text = "Log display:";
            // 
            // LogDetailLabel
            // 
            this.LogDetailLabel.AutoSize = true;
            this.LogDetailLabel.Location = new System.Drawing.Point(447, 138);
            this.LogDetailLabel.Name = "LogDetailLabel";
            this.LogDetailLabel.Size = new System.Drawing.Size(56, 13);
            this.LogDetailLabel.TabIndex = 9;
            this.LogDetailLabel.Text = "Log detail:";
            // 
            // IniFileLabel
            // 
            this.IniFileLabel.AutoSize = true;
            this.IniFileLabel.Location = new System.Drawing.Point(12, 102);
            this.IniFileLabel.Name = "IniFileLabel";
            this.IniFileLabel.Size = new System.Drawing.Size(40, 13);
            this.IniFileLabel.TabIndex = 10;
            this.IniFileLabel.Text = "INI file:";
            // 
            // IniFileTextBox
            // 
            this.IniFileTextBox.AccessibleDescription = "File with input dataDocument.";
            this.IniFileTextBox.Location = new System.Drawing.Point(78, 99);
            this.IniFileTextBox.Name = "IniFileTextBox";
            this.IniFileTextBox.Size = new System.Drawing.Size(353, 20);
            this.IniFileTextBox.TabIndex = 11;
            this.IniFileTextBox.Text = "C:\\PasarelaWeb.ini";
            // 
            // CuvTextBox
            // 
            this.CuvTextBox.AccessibleDescription = "File with input dataDocument.";
            this.CuvTextBox.Location = new System.Drawing.Point(66, 138);
            this.CuvTextBox.Name = "CuvTextBox";
            this.CuvTextBox.Size = new System.Drawing.Size(55, 20);
            this.CuvTextBox.TabIndex = 13;
            this.CuvTextBox.Text = "0123456";
            // 
            // CuvLabel
            // 
            this.CuvLabel.AutoSize = true;
            this.CuvLabel.Location = new System.Drawing.Point(63, 122);
            this.CuvLabel.Name = "CuvLabel";
            this.CuvLabel.Size = new System.Drawing.Size(32, 13);
            this.CuvLabel.TabIndex = 12;
            this.CuvLabel.Text = "CUV:";
            // 
            // IssuerTextBox
            // 
            this.IssuerTextBox.AccessibleDescription = "File with input dataDocument.";
            this.IssuerTextBox.Location = new System.Drawing.Point(125, 138);
            this.IssuerTextBox.Name = "IssuerTextBox";
            this.IssuerTextBox.Size = new System.Drawing.Size(55, 20);
            this.IssuerTextBox.TabIndex = 15;
            this.IssuerTextBox.Text = "012345";
            // 
            // IssuerLabel
            // 
            this.IssuerLabel.AutoSize = true;
            this.IssuerLabel.Location = new System.Drawing.Point(125, 122);
            this.IssuerLabel.Name = "IssuerLabel";
            this.IssuerLabel.Size = new System.Drawing.Size(38, 13);
            this.IssuerLabel.TabIndex = 14;
            this.IssuerLabel.Text = "Issuer:";
            // 
            // ApplicationVersionTextBox
            // 
            this.ApplicationVersionTextBox.AccessibleDescription = "File with input dataDocument.";
            this.ApplicationVersionTextBox.Location = new System.Drawing.Point(389, 138);
            this.ApplicationVersionTextBox.Name = "ApplicationVersionTextBox";
            this.ApplicationVersionTextBox.Size = new System.Drawing.Size(41, 20);
            this.ApplicationVersionTextBox.TabIndex = 17;
            this.ApplicationVersionTextBox.Text = "1.0";
            // 
            // ApplicationLabel
            // 
            this.ApplicationLabel.AutoSize = true;
            this.ApplicationLabel.Location = new System.Drawing.Point(268, 122);
            this.ApplicationLabel.Name = "ApplicationLabel";
            this.ApplicationLabel.Size = new System.Drawing.Size(62, 13);
            this.ApplicationLabel.TabIndex = 16;
            this.ApplicationLabel.Text = "Application:";
            // 
            // ProviderTextBox
            // 
            this.ProviderTextBox.AccessibleDescription = "File with input dataDocument.";
            this.ProviderTextBox.Location = new System.Drawing.Point(184, 138);
            this.ProviderTextBox.Name = "ProviderTextBox";
            this.ProviderTextBox.Size = new System.Drawing.Size(84, 20);
            this.ProviderTextBox.TabIndex = 17;
            this.ProviderTextBox.Text = "QUAVIFEN";
            // 
            // ApplicationTextBox
            // 
            this.ApplicationTextBox.AccessibleDescription = "File with input dataDocument.";
            this.ApplicationTextBox.Location = new System.Drawing.Point(271, 138);
            this.ApplicationTextBox.Name = "ApplicationTextBox";
            this.ApplicationTextBox.Size = new System.Drawing.Size(114, 20);
            this.ApplicationTextBox.TabIndex = 19;
            this.ApplicationTextBox.Text = "SignoGate";
            // 
            // ProviderLabel
            // 
            this.ProviderLabel.AutoSize = true;
            this.ProviderLabel.Location = new System.Drawing.Point(181, 122);
            this.ProviderLabel.Name = "ProviderLabel";
            this.ProviderLabel.Size = new System.Drawing.Size(49, 13);
            this.ProviderLabel.TabIndex = 18;
            this.ProviderLabel.Text = "Provider:";
            // 
            // ApplicationVersionLabel
            // 
            this.ApplicationVersionLabel.AutoSize = true;
            this.ApplicationVersionLabel.Location = new System.Drawing.Point(386, 122);
            this.ApplicationVersionLabel.Name = "ApplicationVersionLabel";
            this.ApplicationVersionLabel.Size = new System.Drawing.Size(45, 13);
            this.ApplicationVersionLabel.TabIndex = 20;
            this.ApplicationVersionLabel.Text = "Version:";
            // 
            // RunLegacyLayerButton
            // 
            this.RunLegacyLayerButton.AccessibleDescription = "Run the service with the specified input file.";
            this.RunLegacyLayerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.RunLegacyLayerButton.Location = new System.Drawing.Point(540, 333);
            this.RunLegacyLayerButton.Name = "RunLegacyLayerButton";
            this.RunLegacyLayerButton.Size = new System.Drawing.Size(146, 23);
            this.RunLegacyLayerButton.TabIndex = 21;
            this.RunLegacyLayerButton.Text = "Run legacy layer";
            this.RunLegacyLayerButton.UseVisualStyleBackColor = true;
            this.RunLegacyLayerButton.Click += new System.EventHandler(this.RunLegacyLayerButton_Click);
            // 
            // ServiceLabel
            // 
            this.ServiceLabel.AutoSize = true;
            this.ServiceLabel.Location = new System.Drawing.Point(7, 122);
            this.ServiceLabel.Name = "ServiceLabel";
            this.ServiceLabel.Size = new System.Drawing.Size(46, 13);
            this.ServiceLabel.TabIndex = 23;
            this.ServiceLabel.Text = "Service:";
            // 
            // ServiceTextBox
            // 
            this.ServiceTextBox.AccessibleDescription = "File with input dataDocument.";
            this.ServiceTextBox.Location = new System.Drawing.Point(10, 138);
            this.ServiceTextBox.Name = "ServiceTextBox";
            this.ServiceTextBox.Size = new System.Drawing.Size(52, 20);
            this.ServiceTextBox.TabIndex = 22;
            this.ServiceTextBox.Text = "TEST01";
            // 
            // InputStringTextBox
            // 
            this.InputStringTextBox.AccessibleDescription = "File with input dataDocument.";
            this.InputStringTextBox.Enabled = false;
            this.InputStringTextBox.Location = new System.Drawing.Point(78, 72);
            this.InputStringTextBox.Multiline = true;
            this.InputStringTextBox.Name = "InputStringTextBox";
            this.InputStringTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.InputStringTextBox.Size = new System.Drawing.Size(352, 20);
            this.InputStringTextBox.TabIndex = 24;
            this.InputStringTextBox.MouseLeave += new System.EventHandler(this.InputStringTextBox_MouseLeave);
            this.InputStringTextBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.InputStringTextBox_MouseClick);
            this.InputStringTextBox.MouseHover += new System.EventHandler(this.InputStringTextBox_MouseHover);
            this.InputStringTextBox.TextChanged += new System.EventHandler(this.InputStringTextBox_TextChanged);
            // 
            // InputStringLabel
            // 
            this.InputStringLabel.AutoSize = true;
            this.InputStringLabel.Location = new System.Drawing.Point(12, 75);
            this.InputStringLabel.Name = "InputStringLabel";
            this.InputStringLabel.Size = new System.Drawing.Size(62, 13);
            this.InputStringLabel.TabIndex = 25;
            this.InputStringLabel.Text = "Input string:";
            // 
            // rbInputFile
            // 
            this.rbInputFile.AutoSize = true;
            this.rbInputFile.Checked = true;
            this.rbInputFile.Location = new System.Drawing.Point(79, 23);
            this.rbInputFile.Name = "rbInputFile";
            this.rbInputFile.Size = new System.Drawing.Size(68, 17);
            this.rbInputFile.TabIndex = 26;
            this.rbInputFile.TabStop = true;
            this.rbInputFile.Text = "Input File";
            this.rbInputFile.UseVisualStyleBackColor = true;
            this.rbInputFile.CheckedChanged += new System.EventHandler(this.rbInputFile_CheckedChanged);
            // 
            // rbInputString
            // 
            this.rbInputString.AutoSize = true;
            this.rbInputString.Location = new System.Drawing.Point(152, 23);
            this.rbInputString.Name = "rbInputString";
            this.rbInputString.Size = new System.Drawing.Size(79, 17);
            this.rbInputString.TabIndex = 27;
            this.rbInputString.Text = "Input String";
            this.rbInputString.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Input Type:";
            // 
            // lstDocuments
            // 
            this.lstDocuments.ColumnWidth = 1;
            this.lstDocuments.FormattingEnabled = true;
            this.lstDocuments.Location = new System.Drawing.Point(20, 52);
            this.lstDocuments.Name = "lstDocuments";
            this.lstDocuments.Size = new System.Drawing.Size(324, 82);
            this.lstDocuments.TabIndex = 29;
            // 
            // cmdAdd
            // 
            this.cmdAdd.Location = new System.Drawing.Point(350, 24);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(60, 23);
            this.cmdAdd.TabIndex = 31;
            this.cmdAdd.Text = "Add";
            this.cmdAdd.UseVisualStyleBackColor = true;
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdRemove
            // 
            this.cmdRemove.Location = new System.Drawing.Point(350, 53);
            this.cmdRemove.Name = "cmdRemove";
            this.cmdRemove.Size = new System.Drawing.Size(60, 23);
            this.cmdRemove.TabIndex = 32;
            this.cmdRemove.Text = "Remove";
            this.cmdRemove.UseVisualStyleBackColor = true;
            this.cmdRemove.Click += new System.EventHandler(this.cmdRemove_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtContenido);
            this.groupBox1.Controls.Add(this.lstDocuments);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmdRemove);
            this.groupBox1.Controls.Add(this.cmdAdd);
            this.groupBox1.Location = new System.Drawing.Point(10, 164);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(420, 162);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Documents";
            // 
            // txtContenido
            // 
            this.txtContenido.Location = new System.Drawing.Point(78, 26);
            this.txtContenido.Multiline = true;
            this.txtContenido.Name = "txtContenido";
            this.txtContenido.Size = new System.Drawing.Size(266, 20);
            this.txtContenido.TabIndex = 33;
            this.txtContenido.Enter += new System.EventHandler(this.txtContenido_Enter);
            this.txtContenido.Leave += new System.EventHandler(this.txtContenido_Leave);
            this.txtContenido.TextChanged += new System.EventHandler(this.txtContenido_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 34;
            this.label2.Text = "Contenido";
            // 
            // MainForm
            // 
            this.AccessibleDescription = "Detail of the current entry in the log display.";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 366);
            this.Controls.Add(this.InputStringTextBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rbInputString);
            this.Controls.Add(this.rbInputFile);
            this.Controls.Add(this.InputStringLabel);
            this.Controls.Add(this.ServiceLabel);
            this.Controls.Add(this.ServiceTextBox);
            this.Controls.Add(this.RunLegacyLayerButton);
            this.Controls.Add(this.ApplicationVersionLabel);
            this.Controls.Add(this.ApplicationTextBox);
            this.Controls.Add(this.ProviderLabel);
            this.Controls.Add(this.ProviderTextBox);
            this.Controls.Add(this.ApplicationVersionTextBox);
            this.Controls.Add(this.ApplicationLabel);
            this.Controls.Add(this.IssuerTextBox);
            this.Controls.Add(this.IssuerLabel);
            this.Controls.Add(this.CuvTextBox);
            this.Controls.Add(this.CuvLabel);
            this.Controls.Add(this.IniFileTextBox);
            this.Controls.Add(this.IniFileLabel);
            this.Controls.Add(this.LogDetailLabel);
            this.Controls.Add(this.LogDisplayLabel);
            this.Controls.Add(this.LogDetail);
            this.Controls.Add(this.LogDisplay);
            this.Controls.Add(this.InputFileLabel);
            this.Controls.Add(this.InputFileTextBox);
            this.Controls.Add(this.InputFileButton);
            this.Controls.Add(this.RunButton);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "SignoGate client";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
