namespace ps3xportGUI
{
    partial class Form1
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.GroupBox groupBoxAddFromBackup;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.radioButtonAddFromBackupCopyProtected = new System.Windows.Forms.RadioButton();
            this.radioButtonAddFromBackup = new System.Windows.Forms.RadioButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.labelDeviceID = new System.Windows.Forms.Label();
            this.labelPSID = new System.Windows.Forms.Label();
            this.textBoxDeviceID = new System.Windows.Forms.TextBox();
            this.textBoxPSID = new System.Windows.Forms.TextBox();
            this.buttonOpen1 = new System.Windows.Forms.Button();
            this.buttonOpen2 = new System.Windows.Forms.Button();
            this.buttonOpen3 = new System.Windows.Forms.Button();
            this.textBoxKeysFile = new System.Windows.Forms.TextBox();
            this.labelKeysFile = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frenchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxOperation = new System.Windows.Forms.GroupBox();
            this.groupBoxDeleteExistingBackup = new System.Windows.Forms.GroupBox();
            this.radioButtonDeleteCopyProtectedBackupFile = new System.Windows.Forms.RadioButton();
            this.radioButtonDeleteBackupPath = new System.Windows.Forms.RadioButton();
            this.radioButtonDeleteBackupFile = new System.Windows.Forms.RadioButton();
            this.groupBoxExtractExistingBackup = new System.Windows.Forms.GroupBox();
            this.radioButtonExtractPSID = new System.Windows.Forms.RadioButton();
            this.radioButtonExtractPath = new System.Windows.Forms.RadioButton();
            this.radioButtonExtractWholeBackup = new System.Windows.Forms.RadioButton();
            this.radioButtonExtractFile = new System.Windows.Forms.RadioButton();
            this.groupBoxReadBackupFile = new System.Windows.Forms.GroupBox();
            this.radioButtonDecryptArchive = new System.Windows.Forms.RadioButton();
            this.radioButtonReadIndex = new System.Windows.Forms.RadioButton();
            this.radioButtonReadData = new System.Windows.Forms.RadioButton();
            this.groupBoxCreateBackup = new System.Windows.Forms.GroupBox();
            this.radioButtonCreateBackup = new System.Windows.Forms.RadioButton();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog3 = new System.Windows.Forms.OpenFileDialog();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonOpen5 = new System.Windows.Forms.Button();
            this.textBoxOutputDir = new System.Windows.Forms.TextBox();
            this.labelOutputDir = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.textBoxPath = new System.Windows.Forms.TextBox();
            this.labelPath = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.button6 = new System.Windows.Forms.Button();
            this.textBoxOutputFile = new System.Windows.Forms.TextBox();
            this.labelOutputFile = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.buttonOpen8 = new System.Windows.Forms.Button();
            this.textBoxInputFile = new System.Windows.Forms.TextBox();
            this.labelInputFile = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonOpen7 = new System.Windows.Forms.Button();
            this.textBoxCopyProtectedContentDir = new System.Windows.Forms.TextBox();
            this.labelCopyProtectedContentDir = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonOpen6 = new System.Windows.Forms.Button();
            this.textBoxContentDir = new System.Windows.Forms.TextBox();
            this.labelContentDir = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonOpen4 = new System.Windows.Forms.Button();
            this.textBoxBackupDir = new System.Windows.Forms.TextBox();
            this.labelBackupDir = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.buttonStart = new System.Windows.Forms.Button();
            this.openFileDialog4 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            groupBoxAddFromBackup = new System.Windows.Forms.GroupBox();
            groupBoxAddFromBackup.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.groupBoxOperation.SuspendLayout();
            this.groupBoxDeleteExistingBackup.SuspendLayout();
            this.groupBoxExtractExistingBackup.SuspendLayout();
            this.groupBoxReadBackupFile.SuspendLayout();
            this.groupBoxCreateBackup.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxAddFromBackup
            // 
            resources.ApplyResources(groupBoxAddFromBackup, "groupBoxAddFromBackup");
            groupBoxAddFromBackup.Controls.Add(this.radioButtonAddFromBackupCopyProtected);
            groupBoxAddFromBackup.Controls.Add(this.radioButtonAddFromBackup);
            groupBoxAddFromBackup.Name = "groupBoxAddFromBackup";
            groupBoxAddFromBackup.TabStop = false;
            // 
            // radioButtonAddFromBackupCopyProtected
            // 
            resources.ApplyResources(this.radioButtonAddFromBackupCopyProtected, "radioButtonAddFromBackupCopyProtected");
            this.radioButtonAddFromBackupCopyProtected.Name = "radioButtonAddFromBackupCopyProtected";
            this.radioButtonAddFromBackupCopyProtected.UseVisualStyleBackColor = true;
            this.radioButtonAddFromBackupCopyProtected.CheckedChanged += new System.EventHandler(this.radioButtonAddFromBackupCopyProtected_CheckedChanged);
            // 
            // radioButtonAddFromBackup
            // 
            resources.ApplyResources(this.radioButtonAddFromBackup, "radioButtonAddFromBackup");
            this.radioButtonAddFromBackup.Name = "radioButtonAddFromBackup";
            this.radioButtonAddFromBackup.UseVisualStyleBackColor = true;
            this.radioButtonAddFromBackup.CheckedChanged += new System.EventHandler(this.radioButtonAddFromBackup_CheckedChanged);
            // 
            // openFileDialog1
            // 
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // labelDeviceID
            // 
            resources.ApplyResources(this.labelDeviceID, "labelDeviceID");
            this.labelDeviceID.Name = "labelDeviceID";
            // 
            // labelPSID
            // 
            resources.ApplyResources(this.labelPSID, "labelPSID");
            this.labelPSID.Name = "labelPSID";
            // 
            // textBoxDeviceID
            // 
            resources.ApplyResources(this.textBoxDeviceID, "textBoxDeviceID");
            this.textBoxDeviceID.Name = "textBoxDeviceID";
            this.textBoxDeviceID.TextChanged += new System.EventHandler(this.textBoxDeviceID_TextChanged);
            // 
            // textBoxPSID
            // 
            resources.ApplyResources(this.textBoxPSID, "textBoxPSID");
            this.textBoxPSID.Name = "textBoxPSID";
            this.textBoxPSID.TextChanged += new System.EventHandler(this.textBoxPSID_TextChanged);
            // 
            // buttonOpen1
            // 
            resources.ApplyResources(this.buttonOpen1, "buttonOpen1");
            this.buttonOpen1.Name = "buttonOpen1";
            this.buttonOpen1.UseVisualStyleBackColor = true;
            this.buttonOpen1.Click += new System.EventHandler(this.buttonOpenDeviceID_Click);
            // 
            // buttonOpen2
            // 
            resources.ApplyResources(this.buttonOpen2, "buttonOpen2");
            this.buttonOpen2.Name = "buttonOpen2";
            this.buttonOpen2.UseVisualStyleBackColor = true;
            this.buttonOpen2.Click += new System.EventHandler(this.buttonOpenPSID_Click);
            // 
            // buttonOpen3
            // 
            resources.ApplyResources(this.buttonOpen3, "buttonOpen3");
            this.buttonOpen3.Name = "buttonOpen3";
            this.buttonOpen3.UseVisualStyleBackColor = true;
            this.buttonOpen3.Click += new System.EventHandler(this.buttonOpenKeysFile_Click);
            // 
            // textBoxKeysFile
            // 
            resources.ApplyResources(this.textBoxKeysFile, "textBoxKeysFile");
            this.textBoxKeysFile.Name = "textBoxKeysFile";
            this.textBoxKeysFile.TextChanged += new System.EventHandler(this.textBoxKeysFile_TextChanged);
            // 
            // labelKeysFile
            // 
            resources.ApplyResources(this.labelKeysFile, "labelKeysFile");
            this.labelKeysFile.Name = "labelKeysFile";
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.frenchToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            resources.ApplyResources(this.languageToolStripMenuItem, "languageToolStripMenuItem");
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            resources.ApplyResources(this.englishToolStripMenuItem, "englishToolStripMenuItem");
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // frenchToolStripMenuItem
            // 
            this.frenchToolStripMenuItem.Name = "frenchToolStripMenuItem";
            resources.ApplyResources(this.frenchToolStripMenuItem, "frenchToolStripMenuItem");
            this.frenchToolStripMenuItem.Click += new System.EventHandler(this.frenchToolStripMenuItem_Click);
            // 
            // groupBoxOperation
            // 
            resources.ApplyResources(this.groupBoxOperation, "groupBoxOperation");
            this.groupBoxOperation.Controls.Add(this.groupBoxDeleteExistingBackup);
            this.groupBoxOperation.Controls.Add(this.groupBoxExtractExistingBackup);
            this.groupBoxOperation.Controls.Add(groupBoxAddFromBackup);
            this.groupBoxOperation.Controls.Add(this.groupBoxReadBackupFile);
            this.groupBoxOperation.Controls.Add(this.groupBoxCreateBackup);
            this.groupBoxOperation.Name = "groupBoxOperation";
            this.groupBoxOperation.TabStop = false;
            this.groupBoxOperation.Enter += new System.EventHandler(this.groupBoxOperation_Enter);
            // 
            // groupBoxDeleteExistingBackup
            // 
            resources.ApplyResources(this.groupBoxDeleteExistingBackup, "groupBoxDeleteExistingBackup");
            this.groupBoxDeleteExistingBackup.CausesValidation = false;
            this.groupBoxDeleteExistingBackup.Controls.Add(this.radioButtonDeleteCopyProtectedBackupFile);
            this.groupBoxDeleteExistingBackup.Controls.Add(this.radioButtonDeleteBackupPath);
            this.groupBoxDeleteExistingBackup.Controls.Add(this.radioButtonDeleteBackupFile);
            this.groupBoxDeleteExistingBackup.Cursor = System.Windows.Forms.Cursors.Default;
            this.groupBoxDeleteExistingBackup.Name = "groupBoxDeleteExistingBackup";
            this.groupBoxDeleteExistingBackup.TabStop = false;
            // 
            // radioButtonDeleteCopyProtectedBackupFile
            // 
            resources.ApplyResources(this.radioButtonDeleteCopyProtectedBackupFile, "radioButtonDeleteCopyProtectedBackupFile");
            this.radioButtonDeleteCopyProtectedBackupFile.Name = "radioButtonDeleteCopyProtectedBackupFile";
            this.radioButtonDeleteCopyProtectedBackupFile.TabStop = true;
            this.radioButtonDeleteCopyProtectedBackupFile.UseVisualStyleBackColor = true;
            this.radioButtonDeleteCopyProtectedBackupFile.CheckedChanged += new System.EventHandler(this.radioButtonDeleteCopyProtectedBackupFile_CheckedChanged);
            // 
            // radioButtonDeleteBackupPath
            // 
            resources.ApplyResources(this.radioButtonDeleteBackupPath, "radioButtonDeleteBackupPath");
            this.radioButtonDeleteBackupPath.Name = "radioButtonDeleteBackupPath";
            this.radioButtonDeleteBackupPath.TabStop = true;
            this.radioButtonDeleteBackupPath.UseVisualStyleBackColor = true;
            this.radioButtonDeleteBackupPath.CheckedChanged += new System.EventHandler(this.radioButtonDeleteBackupPath_CheckedChanged);
            // 
            // radioButtonDeleteBackupFile
            // 
            resources.ApplyResources(this.radioButtonDeleteBackupFile, "radioButtonDeleteBackupFile");
            this.radioButtonDeleteBackupFile.Name = "radioButtonDeleteBackupFile";
            this.radioButtonDeleteBackupFile.TabStop = true;
            this.radioButtonDeleteBackupFile.UseVisualStyleBackColor = true;
            this.radioButtonDeleteBackupFile.CheckedChanged += new System.EventHandler(this.radioButtonDeleteBackupFile_CheckedChanged);
            // 
            // groupBoxExtractExistingBackup
            // 
            resources.ApplyResources(this.groupBoxExtractExistingBackup, "groupBoxExtractExistingBackup");
            this.groupBoxExtractExistingBackup.CausesValidation = false;
            this.groupBoxExtractExistingBackup.Controls.Add(this.radioButtonExtractPSID);
            this.groupBoxExtractExistingBackup.Controls.Add(this.radioButtonExtractPath);
            this.groupBoxExtractExistingBackup.Controls.Add(this.radioButtonExtractWholeBackup);
            this.groupBoxExtractExistingBackup.Controls.Add(this.radioButtonExtractFile);
            this.groupBoxExtractExistingBackup.Cursor = System.Windows.Forms.Cursors.Default;
            this.groupBoxExtractExistingBackup.Name = "groupBoxExtractExistingBackup";
            this.groupBoxExtractExistingBackup.TabStop = false;
            // 
            // radioButtonExtractPSID
            // 
            resources.ApplyResources(this.radioButtonExtractPSID, "radioButtonExtractPSID");
            this.radioButtonExtractPSID.Name = "radioButtonExtractPSID";
            this.radioButtonExtractPSID.TabStop = true;
            this.radioButtonExtractPSID.UseVisualStyleBackColor = true;
            this.radioButtonExtractPSID.CheckedChanged += new System.EventHandler(this.radioButtonExtractPSID_CheckedChanged);
            // 
            // radioButtonExtractPath
            // 
            resources.ApplyResources(this.radioButtonExtractPath, "radioButtonExtractPath");
            this.radioButtonExtractPath.Name = "radioButtonExtractPath";
            this.radioButtonExtractPath.TabStop = true;
            this.radioButtonExtractPath.UseVisualStyleBackColor = true;
            this.radioButtonExtractPath.CheckedChanged += new System.EventHandler(this.radioButtonExtractPath_CheckedChanged);
            // 
            // radioButtonExtractWholeBackup
            // 
            resources.ApplyResources(this.radioButtonExtractWholeBackup, "radioButtonExtractWholeBackup");
            this.radioButtonExtractWholeBackup.Name = "radioButtonExtractWholeBackup";
            this.radioButtonExtractWholeBackup.TabStop = true;
            this.radioButtonExtractWholeBackup.UseVisualStyleBackColor = true;
            this.radioButtonExtractWholeBackup.CheckedChanged += new System.EventHandler(this.radioButtonExtractWholeBackup_CheckedChanged);
            // 
            // radioButtonExtractFile
            // 
            resources.ApplyResources(this.radioButtonExtractFile, "radioButtonExtractFile");
            this.radioButtonExtractFile.Name = "radioButtonExtractFile";
            this.radioButtonExtractFile.TabStop = true;
            this.radioButtonExtractFile.UseVisualStyleBackColor = true;
            this.radioButtonExtractFile.CheckedChanged += new System.EventHandler(this.radioButtonExtractFile_CheckedChanged);
            // 
            // groupBoxReadBackupFile
            // 
            resources.ApplyResources(this.groupBoxReadBackupFile, "groupBoxReadBackupFile");
            this.groupBoxReadBackupFile.CausesValidation = false;
            this.groupBoxReadBackupFile.Controls.Add(this.radioButtonDecryptArchive);
            this.groupBoxReadBackupFile.Controls.Add(this.radioButtonReadIndex);
            this.groupBoxReadBackupFile.Controls.Add(this.radioButtonReadData);
            this.groupBoxReadBackupFile.Name = "groupBoxReadBackupFile";
            this.groupBoxReadBackupFile.TabStop = false;
            this.groupBoxReadBackupFile.Enter += new System.EventHandler(this.groupBoxReadBackupFile_Enter);
            // 
            // radioButtonDecryptArchive
            // 
            resources.ApplyResources(this.radioButtonDecryptArchive, "radioButtonDecryptArchive");
            this.radioButtonDecryptArchive.Name = "radioButtonDecryptArchive";
            this.radioButtonDecryptArchive.UseVisualStyleBackColor = true;
            this.radioButtonDecryptArchive.CheckedChanged += new System.EventHandler(this.radioButtonDecryptArchive_CheckedChanged);
            // 
            // radioButtonReadIndex
            // 
            resources.ApplyResources(this.radioButtonReadIndex, "radioButtonReadIndex");
            this.radioButtonReadIndex.Name = "radioButtonReadIndex";
            this.radioButtonReadIndex.UseVisualStyleBackColor = true;
            this.radioButtonReadIndex.CheckedChanged += new System.EventHandler(this.radioButtonReadIndex_CheckedChanged);
            // 
            // radioButtonReadData
            // 
            resources.ApplyResources(this.radioButtonReadData, "radioButtonReadData");
            this.radioButtonReadData.Name = "radioButtonReadData";
            this.radioButtonReadData.UseVisualStyleBackColor = true;
            this.radioButtonReadData.CheckedChanged += new System.EventHandler(this.radioButtonReadData_CheckedChanged);
            // 
            // groupBoxCreateBackup
            // 
            resources.ApplyResources(this.groupBoxCreateBackup, "groupBoxCreateBackup");
            this.groupBoxCreateBackup.Controls.Add(this.radioButtonCreateBackup);
            this.groupBoxCreateBackup.Name = "groupBoxCreateBackup";
            this.groupBoxCreateBackup.TabStop = false;
            // 
            // radioButtonCreateBackup
            // 
            resources.ApplyResources(this.radioButtonCreateBackup, "radioButtonCreateBackup");
            this.radioButtonCreateBackup.Name = "radioButtonCreateBackup";
            this.radioButtonCreateBackup.UseVisualStyleBackColor = true;
            this.radioButtonCreateBackup.CheckedChanged += new System.EventHandler(this.radioButtonCreateBackup_CheckedChanged);
            // 
            // openFileDialog2
            // 
            resources.ApplyResources(this.openFileDialog2, "openFileDialog2");
            // 
            // openFileDialog3
            // 
            resources.ApplyResources(this.openFileDialog3, "openFileDialog3");
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.panel6, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel7, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.panel5, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.panel4, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.panel3, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel2_Paint);
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Controls.Add(this.buttonOpen5);
            this.panel6.Controls.Add(this.textBoxOutputDir);
            this.panel6.Controls.Add(this.labelOutputDir);
            this.panel6.Name = "panel6";
            // 
            // buttonOpen5
            // 
            resources.ApplyResources(this.buttonOpen5, "buttonOpen5");
            this.buttonOpen5.Name = "buttonOpen5";
            this.buttonOpen5.UseVisualStyleBackColor = true;
            this.buttonOpen5.Click += new System.EventHandler(this.buttonOpenOutputDir_Click);
            // 
            // textBoxOutputDir
            // 
            resources.ApplyResources(this.textBoxOutputDir, "textBoxOutputDir");
            this.textBoxOutputDir.Name = "textBoxOutputDir";
            this.textBoxOutputDir.TextChanged += new System.EventHandler(this.textBoxOutputDir_TextChanged);
            // 
            // labelOutputDir
            // 
            resources.ApplyResources(this.labelOutputDir, "labelOutputDir");
            this.labelOutputDir.Name = "labelOutputDir";
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Controls.Add(this.textBoxPath);
            this.panel7.Controls.Add(this.labelPath);
            this.panel7.Name = "panel7";
            // 
            // textBoxPath
            // 
            resources.ApplyResources(this.textBoxPath, "textBoxPath");
            this.textBoxPath.Name = "textBoxPath";
            this.textBoxPath.TextChanged += new System.EventHandler(this.textBoxPath_TextChanged);
            // 
            // labelPath
            // 
            resources.ApplyResources(this.labelPath, "labelPath");
            this.labelPath.Name = "labelPath";
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Controls.Add(this.button6);
            this.panel5.Controls.Add(this.textBoxOutputFile);
            this.panel5.Controls.Add(this.labelOutputFile);
            this.panel5.Name = "panel5";
            // 
            // button6
            // 
            resources.ApplyResources(this.button6, "button6");
            this.button6.Name = "button6";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.buttonOpenOutputFile_Click);
            // 
            // textBoxOutputFile
            // 
            resources.ApplyResources(this.textBoxOutputFile, "textBoxOutputFile");
            this.textBoxOutputFile.Name = "textBoxOutputFile";
            this.textBoxOutputFile.TextChanged += new System.EventHandler(this.textBoxOutputFile_TextChanged);
            // 
            // labelOutputFile
            // 
            resources.ApplyResources(this.labelOutputFile, "labelOutputFile");
            this.labelOutputFile.Name = "labelOutputFile";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.buttonOpen8);
            this.panel4.Controls.Add(this.textBoxInputFile);
            this.panel4.Controls.Add(this.labelInputFile);
            this.panel4.Name = "panel4";
            // 
            // buttonOpen8
            // 
            resources.ApplyResources(this.buttonOpen8, "buttonOpen8");
            this.buttonOpen8.Name = "buttonOpen8";
            this.buttonOpen8.UseVisualStyleBackColor = true;
            this.buttonOpen8.Click += new System.EventHandler(this.buttonOpenInputFile_Click);
            // 
            // textBoxInputFile
            // 
            resources.ApplyResources(this.textBoxInputFile, "textBoxInputFile");
            this.textBoxInputFile.Name = "textBoxInputFile";
            this.textBoxInputFile.TextChanged += new System.EventHandler(this.textBoxInputFile_TextChanged);
            // 
            // labelInputFile
            // 
            resources.ApplyResources(this.labelInputFile, "labelInputFile");
            this.labelInputFile.Name = "labelInputFile";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.buttonOpen7);
            this.panel3.Controls.Add(this.textBoxCopyProtectedContentDir);
            this.panel3.Controls.Add(this.labelCopyProtectedContentDir);
            this.panel3.Name = "panel3";
            // 
            // buttonOpen7
            // 
            resources.ApplyResources(this.buttonOpen7, "buttonOpen7");
            this.buttonOpen7.Name = "buttonOpen7";
            this.buttonOpen7.UseVisualStyleBackColor = true;
            this.buttonOpen7.Click += new System.EventHandler(this.buttonOpenCopyProtectedContentDir_Click);
            // 
            // textBoxCopyProtectedContentDir
            // 
            resources.ApplyResources(this.textBoxCopyProtectedContentDir, "textBoxCopyProtectedContentDir");
            this.textBoxCopyProtectedContentDir.Name = "textBoxCopyProtectedContentDir";
            this.textBoxCopyProtectedContentDir.TextChanged += new System.EventHandler(this.textBoxCopyProtectedContentDir_TextChanged);
            // 
            // labelCopyProtectedContentDir
            // 
            resources.ApplyResources(this.labelCopyProtectedContentDir, "labelCopyProtectedContentDir");
            this.labelCopyProtectedContentDir.Name = "labelCopyProtectedContentDir";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.buttonOpen6);
            this.panel2.Controls.Add(this.textBoxContentDir);
            this.panel2.Controls.Add(this.labelContentDir);
            this.panel2.Name = "panel2";
            // 
            // buttonOpen6
            // 
            resources.ApplyResources(this.buttonOpen6, "buttonOpen6");
            this.buttonOpen6.Name = "buttonOpen6";
            this.buttonOpen6.UseVisualStyleBackColor = true;
            this.buttonOpen6.Click += new System.EventHandler(this.buttonOpenContentDir_Click);
            // 
            // textBoxContentDir
            // 
            resources.ApplyResources(this.textBoxContentDir, "textBoxContentDir");
            this.textBoxContentDir.Name = "textBoxContentDir";
            this.textBoxContentDir.TextChanged += new System.EventHandler(this.textBoxContentDir_TextChanged);
            // 
            // labelContentDir
            // 
            resources.ApplyResources(this.labelContentDir, "labelContentDir");
            this.labelContentDir.Name = "labelContentDir";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.buttonOpen4);
            this.panel1.Controls.Add(this.textBoxBackupDir);
            this.panel1.Controls.Add(this.labelBackupDir);
            this.panel1.Name = "panel1";
            // 
            // buttonOpen4
            // 
            resources.ApplyResources(this.buttonOpen4, "buttonOpen4");
            this.buttonOpen4.Name = "buttonOpen4";
            this.buttonOpen4.UseVisualStyleBackColor = true;
            this.buttonOpen4.Click += new System.EventHandler(this.buttonOpenBackupDir_Click);
            // 
            // textBoxBackupDir
            // 
            resources.ApplyResources(this.textBoxBackupDir, "textBoxBackupDir");
            this.textBoxBackupDir.Name = "textBoxBackupDir";
            this.textBoxBackupDir.TextChanged += new System.EventHandler(this.textBoxBackupDir_TextChanged);
            // 
            // labelBackupDir
            // 
            resources.ApplyResources(this.labelBackupDir, "labelBackupDir");
            this.labelBackupDir.Name = "labelBackupDir";
            // 
            // folderBrowserDialog1
            // 
            resources.ApplyResources(this.folderBrowserDialog1, "folderBrowserDialog1");
            // 
            // buttonStart
            // 
            resources.ApplyResources(this.buttonStart, "buttonStart");
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.UseVisualStyleBackColor = true;
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // openFileDialog4
            // 
            resources.ApplyResources(this.openFileDialog4, "openFileDialog4");
            // 
            // saveFileDialog1
            // 
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.groupBoxOperation);
            this.Controls.Add(this.buttonOpen3);
            this.Controls.Add(this.textBoxKeysFile);
            this.Controls.Add(this.labelKeysFile);
            this.Controls.Add(this.buttonOpen2);
            this.Controls.Add(this.buttonOpen1);
            this.Controls.Add(this.textBoxPSID);
            this.Controls.Add(this.textBoxDeviceID);
            this.Controls.Add(this.labelPSID);
            this.Controls.Add(this.labelDeviceID);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            groupBoxAddFromBackup.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBoxOperation.ResumeLayout(false);
            this.groupBoxDeleteExistingBackup.ResumeLayout(false);
            this.groupBoxDeleteExistingBackup.PerformLayout();
            this.groupBoxExtractExistingBackup.ResumeLayout(false);
            this.groupBoxExtractExistingBackup.PerformLayout();
            this.groupBoxReadBackupFile.ResumeLayout(false);
            this.groupBoxReadBackupFile.PerformLayout();
            this.groupBoxCreateBackup.ResumeLayout(false);
            this.groupBoxCreateBackup.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label labelDeviceID;
        private System.Windows.Forms.Label labelPSID;
        private System.Windows.Forms.TextBox textBoxDeviceID;
        private System.Windows.Forms.TextBox textBoxPSID;
        private System.Windows.Forms.Button buttonOpen1;
        private System.Windows.Forms.Button buttonOpen2;
        private System.Windows.Forms.Button buttonOpen3;
        private System.Windows.Forms.TextBox textBoxKeysFile;
        private System.Windows.Forms.Label labelKeysFile;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.GroupBox groupBoxExtractExistingBackup;
        private System.Windows.Forms.RadioButton radioButtonExtractPSID;
        private System.Windows.Forms.RadioButton radioButtonExtractPath;
        private System.Windows.Forms.RadioButton radioButtonExtractWholeBackup;
        private System.Windows.Forms.RadioButton radioButtonExtractFile;
        private System.Windows.Forms.RadioButton radioButtonAddFromBackupCopyProtected;
        private System.Windows.Forms.RadioButton radioButtonAddFromBackup;
        private System.Windows.Forms.GroupBox groupBoxReadBackupFile;
        private System.Windows.Forms.RadioButton radioButtonReadIndex;
        private System.Windows.Forms.RadioButton radioButtonReadData;
        private System.Windows.Forms.GroupBox groupBoxCreateBackup;
        private System.Windows.Forms.RadioButton radioButtonCreateBackup;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
        private System.Windows.Forms.OpenFileDialog openFileDialog3;
        private System.Windows.Forms.GroupBox groupBoxOperation;
        private System.Windows.Forms.GroupBox groupBoxDeleteExistingBackup;
        private System.Windows.Forms.RadioButton radioButtonDeleteCopyProtectedBackupFile;
        private System.Windows.Forms.RadioButton radioButtonDeleteBackupPath;
        private System.Windows.Forms.RadioButton radioButtonDeleteBackupFile;
        private System.Windows.Forms.RadioButton radioButtonDecryptArchive;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonOpen4;
        private System.Windows.Forms.TextBox textBoxBackupDir;
        private System.Windows.Forms.Label labelBackupDir;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button buttonOpen7;
        private System.Windows.Forms.TextBox textBoxCopyProtectedContentDir;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button buttonOpen6;
        private System.Windows.Forms.TextBox textBoxContentDir;
        private System.Windows.Forms.Label labelContentDir;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.TextBox textBoxOutputFile;
        private System.Windows.Forms.Label labelOutputFile;
        private System.Windows.Forms.Label labelCopyProtectedContentDir;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TextBox textBoxPath;
        private System.Windows.Forms.Label labelPath;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button buttonOpen5;
        private System.Windows.Forms.TextBox textBoxOutputDir;
        private System.Windows.Forms.Label labelOutputDir;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.OpenFileDialog openFileDialog4;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button buttonOpen8;
        private System.Windows.Forms.TextBox textBoxInputFile;
        private System.Windows.Forms.Label labelInputFile;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frenchToolStripMenuItem;
    }
}
