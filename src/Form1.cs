/*
 * Runs an external command-line tool from a form. The user picks one operation from radio buttons
 * spread across several group boxes and fills in the path fields it needs. Start then builds a
 * quoted argument string and runs ps3xport.exe with it. Each operation handler clears every radio
 * button, re-checks its own and shows only its rows of the seven-row table, and checkRequirement
 * then decides whether Start is enabled; every text change and most browse buttons run that check
 * again. A worker thread starts the process and collects both output streams into the output and
 * outputError fields. When the process exits, cmd_Exited waits for that thread, restores the idle
 * state and shows the text in a PopupForm, while the inProgress flag keeps Start locked during a
 * run and makes closing the form ask first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Resources;

namespace ps3xportGUI
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Standard output of the current run, one line per received line, each ending in "\n";
        /// buttonStart_Click resets it and cmd_Exited hands it to the result window.
        /// </summary>
        private String output;
        /// <summary>
        /// Standard error of the current run, built the same way; it also receives the exception
        /// message when the tool cannot be started at all.
        /// </summary>
        private String outputError;
        /// <summary>
        /// True from the moment Start launches the tool until cmd_Exited finishes; checkRequirement
        /// returns early while it is set, and OnFormClosing asks before closing.
        /// </summary>
        private bool inProgress = false;
        /// <summary>
        /// Worker thread that starts the process and blocks until it exits; cmd_Exited joins it
        /// before reading the collected output.
        /// </summary>
        private Thread th;
        /// <summary>
        /// The running tool process, created anew on each Start and disposed in cmd_Exited.
        /// </summary>
        private Process pr;

        public Form1()
        {
            InitializeComponent();
            // The form has a fixed border and no maximize or minimize buttons, so the row heights
            // set in code define its only layout.
            MaximizeBox = false;
            MinimizeBox = false;
            buttonStart.Enabled = false;
            // Closing is raised with a CancelEventArgs, so OnFormClosing can veto the close while
            // a run is in progress.
            Closing += OnFormClosing;

            // Collapses all input rows, so nothing is shown until an operation is chosen.
            initForm();

        }

        /// <summary>
        /// Collapses every input row to height 0 and disables Start until an operation is chosen.
        /// Also run again after a language switch, which rebuilds the layout and Start.
        /// </summary>
        protected void initForm()
        {
            buttonStart.Enabled = false;
            // Row indexes follow the designer layout: 0 backup directory, 1 output directory, 2
            // content directory, 3 copy-protected content directory, 4 input file, 5 output file,
            // 6 path inside the backup.
            tableLayoutPanel2.RowStyles[0].Height = 0;
            tableLayoutPanel2.RowStyles[1].Height  = 0;
            tableLayoutPanel2.RowStyles[2].Height = 0;
            tableLayoutPanel2.RowStyles[3].Height = 0;
            tableLayoutPanel2.RowStyles[4].Height = 0;
            tableLayoutPanel2.RowStyles[5].Height = 0;
            tableLayoutPanel2.RowStyles[6].Height = 0;
        }

        private void OnFormClosing(object sender, CancelEventArgs e)
        {

            // When no run is in progress, the close goes ahead without a prompt.
            if (inProgress == true)
            {
                // Each lookup goes through a new ResourceManager with the current UI culture, so
                // the prompt follows the language chosen in the menu.
                ResourceManager res = new ResourceManager(typeof(Form1));
                DialogResult dialogResult = MessageBox.Show(res.GetString("operationIsInProgress"),res.GetString("warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.Yes)
                {
                    if (th != null)
                    {
                        // The worker thread is stopped first, then the process, and then the whole
                        // application exits at once instead of finishing the normal close.
                        th.Abort();
                    }
                    pr.Kill();
                    Environment.Exit(0);
                }
                else if (dialogResult == DialogResult.No)
                {
                    // Cancelling keeps the form open and the run going; cmd_Exited still fires
                    // later and shows the result.
                    e.Cancel = true;
                }
            }
        }


        /// <summary>
        /// Enables Start only when the selected operation has every field it needs. Hidden fields
        /// keep their text but are not checked for other operations. With no operation selected,
        /// Start stays disabled.
        /// While the tool runs, Start is left locked.
        /// </summary>
        private void checkRequirement()
        {
            if (inProgress)
            {
                // Start was disabled by buttonStart_Click, and cmd_Exited clears inProgress before
                // calling this again, so the button stays locked until the run ends.
                return;
            }

            // The branches are tried in order and at most one radio button is checked, so the
            // first branch whose button is checked decides the result; when its fields are
            // incomplete the chain falls through to the final else.
            if (radioButtonCreateBackup.Checked && textBoxOutputDir.Text.Length > 0)
            {
                buttonStart.Enabled = true;
                // A copy-protected content directory also needs the device ID. Example: output dir
                // "D:\bk", copy-protected dir set, device ID empty gives Enabled = false; with no
                // copy-protected dir the device ID is optional.
                if (textBoxCopyProtectedContentDir.Text.Length > 0 && textBoxDeviceID.Text.Length == 0)
                {
                    buttonStart.Enabled = false;
                }
            }
            else if (radioButtonAddFromBackup.Checked && textBoxBackupDir.Text.Length > 0)
            {
                buttonStart.Enabled = true;
            }
            else if (radioButtonAddFromBackupCopyProtected.Checked && textBoxBackupDir.Text.Length > 0 && textBoxDeviceID.Text.Length > 0)
            {
                buttonStart.Enabled = true;
            }
            else if (radioButtonReadIndex.Checked && textBoxInputFile.Text.Length > 0)
            {
                buttonStart.Enabled = true;
            }
            else if (radioButtonReadData.Checked && textBoxInputFile.Text.Length > 0)
            {
                buttonStart.Enabled = true;
            }
            else if (radioButtonDecryptArchive.Checked && textBoxInputFile.Text.Length > 0 && textBoxOutputFile.Text.Length > 0)
            {
                buttonStart.Enabled = true;
            }
            else if (radioButtonExtractWholeBackup.Checked && textBoxBackupDir.Text.Length > 0 && textBoxOutputDir.Text.Length > 0)
            {
                buttonStart.Enabled = true;
            }
            else if (radioButtonExtractFile.Checked && textBoxBackupDir.Text.Length > 0 && textBoxOutputFile.Text.Length > 0 && textBoxPath.Text.Length > 0)
            {
                buttonStart.Enabled = true;
            }
            else if (radioButtonExtractPath.Checked && textBoxBackupDir.Text.Length > 0 && textBoxOutputDir.Text.Length > 0 && textBoxPath.Text.Length > 0)
            {
                buttonStart.Enabled = true;
            }
            else if (radioButtonExtractPSID.Checked && textBoxBackupDir.Text.Length > 0 && textBoxOutputFile.Text.Length > 0)
            {
                buttonStart.Enabled = true;
            }
            else if (radioButtonDeleteBackupFile.Checked && textBoxBackupDir.Text.Length > 0 && textBoxPath.Text.Length > 0)
            {
                buttonStart.Enabled = true;
            }
            else if (radioButtonDeleteBackupPath.Checked && textBoxBackupDir.Text.Length > 0 && textBoxPath.Text.Length > 0)
            {
                buttonStart.Enabled = true;
            }
            else if (radioButtonDeleteCopyProtectedBackupFile.Checked && textBoxBackupDir.Text.Length > 0)
            {
                buttonStart.Enabled = true;
            }
            else
            {
                buttonStart.Enabled = false;
            }


            
        }

        private void buttonOpenDeviceID_Click(object sender, EventArgs e)
        {
            // Setting Text raises TextChanged, whose handler runs checkRequirement, so this
            // handler needs no explicit check.
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textBoxDeviceID.Text = openFileDialog1.FileName;
            }
        }

        private void buttonOpenPSID_Click(object sender, EventArgs e)
        {
            if (openFileDialog2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textBoxPSID.Text = openFileDialog2.FileName;
            }
        }

        private void buttonOpenKeysFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog3.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textBoxKeysFile.Text = openFileDialog3.FileName;
            }
        }

        /// <summary>
        /// Recursively yields every descendant of control whose runtime type is exactly type;
        /// subclasses are not matched. Each level yields its children's descendants before the
        /// children themselves.
        /// </summary>
        public IEnumerable<Control> GetAll(Control control, Type type)
        {
            // Cast gives a lazy view of the current Controls collection, so the query is evaluated
            // only when the caller enumerates it.
            var controls = control.Controls.Cast<Control>();

            return controls.SelectMany(ctrl => GetAll(ctrl, type))
                                      .Concat(controls)
                                      .Where(c => c.GetType() == type);
        }

        /// <summary>
        /// Detaches all thirteen operation handlers and unchecks every radio button on the form.
        /// Buttons in different group boxes are not mutually exclusive in WinForms, so the whole
        /// form is cleared by hand; with the handlers detached, these unchecks do not call back
        /// into the operation handlers.
        /// </summary>
        public void disableRadioButtonEvent()
        {

            radioButtonCreateBackup.CheckedChanged -= radioButtonCreateBackup_CheckedChanged;
            radioButtonExtractWholeBackup.CheckedChanged -= radioButtonExtractWholeBackup_CheckedChanged;
            radioButtonExtractFile.CheckedChanged -= radioButtonExtractFile_CheckedChanged;
            radioButtonAddFromBackupCopyProtected.CheckedChanged -= radioButtonAddFromBackupCopyProtected_CheckedChanged;
            radioButtonReadIndex.CheckedChanged -= radioButtonReadIndex_CheckedChanged;
            radioButtonReadData.CheckedChanged -= radioButtonReadData_CheckedChanged;
            radioButtonExtractPath.CheckedChanged -= radioButtonExtractPath_CheckedChanged;
            radioButtonAddFromBackup.CheckedChanged -= radioButtonAddFromBackup_CheckedChanged;
            radioButtonExtractPSID.CheckedChanged -= radioButtonExtractPSID_CheckedChanged;
            radioButtonDecryptArchive.CheckedChanged -= radioButtonDecryptArchive_CheckedChanged;
            radioButtonDeleteCopyProtectedBackupFile.CheckedChanged -= radioButtonDeleteCopyProtectedBackupFile_CheckedChanged;
            radioButtonDeleteBackupPath.CheckedChanged -= radioButtonDeleteBackupPath_CheckedChanged;
            radioButtonDeleteBackupFile.CheckedChanged -= radioButtonDeleteBackupFile_CheckedChanged;

            // GetAll searches the whole form, so radio buttons in every group box are included.
            foreach (RadioButton radio in GetAll(this, typeof(RadioButton)))
            {
                if (radio.Checked)
                {
                 radio.Checked = false;
                }
            }
        }

        /// <summary>
        /// Re-attaches the thirteen handlers that disableRadioButtonEvent removed; each operation
        /// handler calls the two as a pair, so every button keeps exactly one subscription.
        /// </summary>
        public void enableRadioButtonEvent()
        {
            radioButtonCreateBackup.CheckedChanged += radioButtonCreateBackup_CheckedChanged;
            radioButtonExtractWholeBackup.CheckedChanged += radioButtonExtractWholeBackup_CheckedChanged;
            radioButtonExtractFile.CheckedChanged += radioButtonExtractFile_CheckedChanged;
            radioButtonAddFromBackupCopyProtected.CheckedChanged += radioButtonAddFromBackupCopyProtected_CheckedChanged;
            radioButtonReadIndex.CheckedChanged += radioButtonReadIndex_CheckedChanged;
            radioButtonReadData.CheckedChanged += radioButtonReadData_CheckedChanged;
            radioButtonExtractPath.CheckedChanged += radioButtonExtractPath_CheckedChanged;
            radioButtonAddFromBackup.CheckedChanged += radioButtonAddFromBackup_CheckedChanged;
            radioButtonExtractPSID.CheckedChanged += radioButtonExtractPSID_CheckedChanged;
            radioButtonDecryptArchive.CheckedChanged += radioButtonDecryptArchive_CheckedChanged;
            radioButtonDeleteCopyProtectedBackupFile.CheckedChanged += radioButtonDeleteCopyProtectedBackupFile_CheckedChanged;
            radioButtonDeleteBackupPath.CheckedChanged += radioButtonDeleteBackupPath_CheckedChanged;
            radioButtonDeleteBackupFile.CheckedChanged += radioButtonDeleteBackupFile_CheckedChanged;

        }

        /// <summary>
        /// Makes all seven rows visible at height 40 before a handler collapses the rows its
        /// operation does not use, so rows hidden by the previous operation reappear.
        /// </summary>
        public void restoreRows()
        {
            tableLayoutPanel2.RowStyles[0].Height = 40;
            tableLayoutPanel2.RowStyles[1].Height = 40;
            tableLayoutPanel2.RowStyles[2].Height = 40;
            tableLayoutPanel2.RowStyles[3].Height = 40;
            tableLayoutPanel2.RowStyles[4].Height = 40;
            tableLayoutPanel2.RowStyles[5].Height = 40;
            tableLayoutPanel2.RowStyles[6].Height = 40;
        }

        /// <summary>
        /// Each operation handler follows the same order: clear all buttons with events off,
        /// re-check its own, show all rows, hide the unused ones, re-check requirements, and turn
        /// events back on. Create backup keeps the output directory and both content directory rows
        /// (1, 2, 3).
        /// </summary>
        private void radioButtonCreateBackup_CheckedChanged(object sender, EventArgs e)
        {
            disableRadioButtonEvent();

            // Re-checking is needed because disableRadioButtonEvent just unchecked this button
            // along with the others.
            radioButtonCreateBackup.Checked = true;

            restoreRows();

            tableLayoutPanel2.RowStyles[0].Height = 0;

            tableLayoutPanel2.RowStyles[4].Height = 0;
            tableLayoutPanel2.RowStyles[5].Height = 0;
            tableLayoutPanel2.RowStyles[6].Height = 0;

            // Runs after the button is re-checked, so checkRequirement sees the new operation.
            checkRequirement();

            enableRadioButtonEvent();
            

        }

        /// <summary>
        /// Keeps the backup directory and content directory rows (0 and 2).
        /// </summary>
        private void radioButtonAddFromBackup_CheckedChanged(object sender, EventArgs e)
        {

            disableRadioButtonEvent();

            radioButtonAddFromBackup.Checked = true;

            restoreRows();

            tableLayoutPanel2.RowStyles[1].Height = 0;

            tableLayoutPanel2.RowStyles[3].Height = 0;

            tableLayoutPanel2.RowStyles[4].Height = 0;
            tableLayoutPanel2.RowStyles[5].Height = 0;
            tableLayoutPanel2.RowStyles[6].Height = 0;

            checkRequirement();

            enableRadioButtonEvent();
           

        }

        /// <summary>
        /// Keeps the backup directory and copy-protected content directory rows (0 and 3).
        /// </summary>
        private void radioButtonAddFromBackupCopyProtected_CheckedChanged(object sender, EventArgs e)
        {
            disableRadioButtonEvent();

            radioButtonAddFromBackupCopyProtected.Checked = true;

            restoreRows();

            tableLayoutPanel2.RowStyles[1].Height = 0;
            tableLayoutPanel2.RowStyles[2].Height = 0;

            tableLayoutPanel2.RowStyles[4].Height = 0;
            tableLayoutPanel2.RowStyles[5].Height = 0;
            tableLayoutPanel2.RowStyles[6].Height = 0;
                 

            checkRequirement();
            enableRadioButtonEvent();
         
        }

        /// <summary>
        /// Keeps only the input file row (4); Read data below uses the same layout.
        /// </summary>
        private void radioButtonReadIndex_CheckedChanged(object sender, EventArgs e)
        {
            disableRadioButtonEvent();

            radioButtonReadIndex.Checked = true;

            restoreRows();

            tableLayoutPanel2.RowStyles[0].Height = 0;
            tableLayoutPanel2.RowStyles[1].Height = 0;
            tableLayoutPanel2.RowStyles[2].Height = 0;
            tableLayoutPanel2.RowStyles[3].Height = 0;


            tableLayoutPanel2.RowStyles[5].Height = 0;
            tableLayoutPanel2.RowStyles[6].Height = 0;

            checkRequirement();

            enableRadioButtonEvent();
            
        }

        private void radioButtonReadData_CheckedChanged(object sender, EventArgs e)
        {

            disableRadioButtonEvent();

            radioButtonReadData.Checked = true;

            restoreRows();

            tableLayoutPanel2.RowStyles[0].Height = 0;
            tableLayoutPanel2.RowStyles[1].Height = 0;
            tableLayoutPanel2.RowStyles[2].Height = 0;
            tableLayoutPanel2.RowStyles[3].Height = 0;


            tableLayoutPanel2.RowStyles[5].Height = 0;
            tableLayoutPanel2.RowStyles[6].Height = 0;

            checkRequirement();

            enableRadioButtonEvent();
            
        }

        /// <summary>
        /// Keeps the backup directory and output directory rows (0 and 1). Here the rows are
        /// restored before the button is re-checked; the result is the same because events are off.
        /// </summary>
        private void radioButtonExtractWholeBackup_CheckedChanged(object sender, EventArgs e)
        {
            // Extract whole

            disableRadioButtonEvent();


            restoreRows();

            radioButtonExtractWholeBackup.Checked = true;

            tableLayoutPanel2.RowStyles[2].Height = 0;
            tableLayoutPanel2.RowStyles[3].Height = 0;

            tableLayoutPanel2.RowStyles[4].Height = 0;
            tableLayoutPanel2.RowStyles[5].Height = 0;
            tableLayoutPanel2.RowStyles[6].Height = 0;
            


            checkRequirement();

            enableRadioButtonEvent();
            

        }

        /// <summary>
        /// Keeps the backup directory, output file and path rows (0, 5 and 6).
        /// </summary>
        private void radioButtonExtractFile_CheckedChanged(object sender, EventArgs e)
        {
            // Extract only one file

            disableRadioButtonEvent();

            radioButtonExtractFile.Checked = true;

            restoreRows();

            tableLayoutPanel2.RowStyles[1].Height = 0;
            tableLayoutPanel2.RowStyles[2].Height = 0;
            tableLayoutPanel2.RowStyles[3].Height = 0;
            tableLayoutPanel2.RowStyles[4].Height = 0;

            checkRequirement();

            enableRadioButtonEvent();
       

        }

        /// <summary>
        /// Keeps the backup directory, output directory and path rows (0, 1 and 6).
        /// </summary>
        private void radioButtonExtractPath_CheckedChanged(object sender, EventArgs e)
        {
            // Extract specific folder

            disableRadioButtonEvent();

            restoreRows();

            radioButtonExtractPath.Checked = true;

            tableLayoutPanel2.RowStyles[2].Height = 0;
            tableLayoutPanel2.RowStyles[3].Height = 0;
            tableLayoutPanel2.RowStyles[4].Height = 0;
            tableLayoutPanel2.RowStyles[5].Height = 0;


            checkRequirement();

            enableRadioButtonEvent();
           
        }

        /// <summary>
        /// Keeps the backup directory and output file rows (0 and 5).
        /// </summary>
        private void radioButtonExtractPSID_CheckedChanged(object sender, EventArgs e)
        {
            // Extract PSID
            disableRadioButtonEvent();

            restoreRows();

            radioButtonExtractPSID.Checked = true;

            tableLayoutPanel2.RowStyles[1].Height = 0;
            tableLayoutPanel2.RowStyles[2].Height = 0;
            tableLayoutPanel2.RowStyles[3].Height = 0;
            tableLayoutPanel2.RowStyles[4].Height = 0;

            tableLayoutPanel2.RowStyles[6].Height = 0;

            checkRequirement();

            enableRadioButtonEvent();
            
        }

        /// <summary>
        /// Keeps only the backup directory row (0).
        /// </summary>
        private void radioButtonDeleteCopyProtectedBackupFile_CheckedChanged(object sender, EventArgs e)
        {
            // Delete copyprotected item
            disableRadioButtonEvent();

            radioButtonDeleteCopyProtectedBackupFile.Checked = true;

            restoreRows();

            tableLayoutPanel2.RowStyles[1].Height = 0;
            tableLayoutPanel2.RowStyles[2].Height = 0;
            tableLayoutPanel2.RowStyles[3].Height = 0;
            tableLayoutPanel2.RowStyles[4].Height = 0;
            tableLayoutPanel2.RowStyles[5].Height = 0;
            tableLayoutPanel2.RowStyles[6].Height = 0;


            checkRequirement();

            enableRadioButtonEvent();
            
        }

        /// <summary>
        /// Keeps the input file and output file rows (4 and 5).
        /// </summary>
        private void radioButtonDecryptArchive_CheckedChanged(object sender, EventArgs e)
        {
            // Decrypt whole archive
            disableRadioButtonEvent();

            radioButtonDecryptArchive.Checked = true;

            restoreRows();


            tableLayoutPanel2.RowStyles[0].Height = 0;
            tableLayoutPanel2.RowStyles[1].Height = 0;
            tableLayoutPanel2.RowStyles[2].Height = 0;
            tableLayoutPanel2.RowStyles[3].Height = 0;
            tableLayoutPanel2.RowStyles[6].Height = 0;
            
            
            checkRequirement();

            enableRadioButtonEvent();
            

        }

        /// <summary>
        /// Keeps the backup directory and path rows (0 and 6); deleting a folder below uses the
        /// same layout.
        /// </summary>
        private void radioButtonDeleteBackupFile_CheckedChanged(object sender, EventArgs e)
        {
            // Delete File
            disableRadioButtonEvent();

            radioButtonDeleteBackupFile.Checked = true;

            restoreRows();

            tableLayoutPanel2.RowStyles[1].Height = 0;
            tableLayoutPanel2.RowStyles[2].Height = 0;
            tableLayoutPanel2.RowStyles[3].Height = 0;
            tableLayoutPanel2.RowStyles[4].Height = 0;

            tableLayoutPanel2.RowStyles[5].Height = 0;

            checkRequirement();

            enableRadioButtonEvent();
            

        }

        private void radioButtonDeleteBackupPath_CheckedChanged(object sender, EventArgs e)
        {
            // Delete folder
            disableRadioButtonEvent();

            radioButtonDeleteBackupPath.Checked = true;

            restoreRows();

            tableLayoutPanel2.RowStyles[1].Height = 0;
            tableLayoutPanel2.RowStyles[2].Height = 0;
            tableLayoutPanel2.RowStyles[3].Height = 0;
            tableLayoutPanel2.RowStyles[4].Height = 0;
            tableLayoutPanel2.RowStyles[5].Height = 0;


            checkRequirement();

            enableRadioButtonEvent();

        }



        private void Form1_Load(object sender, EventArgs e)
        {


        }

        private void buttonOpenBackupDir_Click(object sender, EventArgs e)
        {
            // Fires for a cancelled dialog too, so requirements are re-checked even when the text
            // did not change.
            if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textBoxBackupDir.Text = folderBrowserDialog1.SelectedPath;
            }

            checkRequirement();
        }


        /// <summary>
        /// A content directory passes only if it has no files at its top level and its only
        /// subdirectories are named exactly dev_hdd0 or dev_flash2, case-sensitive. An empty
        /// directory passes. An empty string also passes, because it means no content directory,
        /// which is sent as "-". A path that does not exist passes too, and the tool reports it.
        /// </summary>
        private Boolean isValidContentDir(String path)
        {
            if (path.Length == 0 || !Directory.Exists(path))
            {
                return true;
            }
            // GetFiles without a search option looks only at the top level, so files inside
            // dev_hdd0 or dev_flash2 are allowed.
            if (Directory.GetFiles(path).Length > 0)
            {
                return false;
            }

            DirectoryInfo directory = new DirectoryInfo(path);

            foreach (DirectoryInfo subdir in directory.GetDirectories())
            {
                // Equals on strings is an ordinal, case-sensitive comparison, so "DEV_HDD0" is
                // rejected.
                if (!subdir.Name.Equals("dev_hdd0") && !subdir.Name.Equals("dev_flash2"))
                {
                    return false;
                }
            }
            return true;
        }

        private void buttonOpenOutputDir_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ResourceManager res = new ResourceManager(typeof(Form1));
                textBoxOutputDir.Text = folderBrowserDialog1.SelectedPath;
                // The information message is shown only for the two operations that write into a
                // directory.
                if (radioButtonExtractWholeBackup.Checked || radioButtonExtractPath.Checked)
                {
                    MessageBox.Show(res.GetString("infoExtractFolder"), "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            checkRequirement();
        }


        private void buttonOpenContentDir_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ResourceManager res = new ResourceManager(typeof(Form1));
                // An invalid choice leaves the text box unchanged and shows an error instead.
                if (isValidContentDir(folderBrowserDialog1.SelectedPath))
                {
                    textBoxContentDir.Text = folderBrowserDialog1.SelectedPath;
                }
                else
                {
                    MessageBox.Show(res.GetString("contentDirNotValid"), res.GetString("erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            checkRequirement();
        }

        private void buttonOpenCopyProtectedContentDir_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                ResourceManager res = new ResourceManager(typeof(Form1));
                // Uses the same directory check as the plain content directory.
                if (isValidContentDir(folderBrowserDialog1.SelectedPath))
                {
                    textBoxCopyProtectedContentDir.Text = folderBrowserDialog1.SelectedPath;
                }
                else
                {
                    MessageBox.Show(res.GetString("contentDirNotValid"), res.GetString("erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            checkRequirement();
        }

        /// <summary>
        /// Wraps a value in double quotes so the tool receives it as one argument under the Windows
        /// command-line rules. Backslashes are counted and written only once it is known what
        /// follows them: before a quote they are doubled plus one escape, elsewhere they stay as
        /// they are. Examples: C:\a gives "C:\a", a"b gives "a\"b", and x\"y gives "x\\\"y".
        /// </summary>
        private static String quoteArgument(String value)
        {
            StringBuilder sb = new StringBuilder("\"");
            int backslashes = 0;
            // A null value is treated as empty and gives "" as an argument.
            foreach (char ch in value ?? "")
            {
                if (ch == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (ch == '"')
                {
                    // Example: one pending backslash before a quote gives three backslashes, so
                    // the tool reads a literal backslash and then a literal quote.
                    sb.Append('\\', backslashes * 2 + 1);
                }
                else
                {
                    sb.Append('\\', backslashes);
                }
                sb.Append(ch);
                backslashes = 0;
            }
            // Backslashes at the end are doubled so they do not escape the closing quote: C:\dir\
            // gives "C:\dir\\".
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            // Output from any earlier run is cleared before this one starts.
            output = "";
            outputError = "";

            ResourceManager res = new ResourceManager(typeof(Form1));
            
            String args = "";

            DialogResult dialogResult;

            // Optional settings come first in the argument string, before the operation. Each is
            // added only when its box has text, for example ` SetDeviceId "C:\id.bin"`.
            if (this.textBoxDeviceID.Text.Length > 0)
            {
                args = args + " SetDeviceId " + quoteArgument(this.textBoxDeviceID.Text);
            }
            if (this.textBoxPSID.Text.Length > 0)
            {
                args = args + " SetPSID " + quoteArgument(this.textBoxPSID.Text);
            }

            if (this.textBoxKeysFile.Text.Length > 0)
            {
                args = args + " SetKeysFile " + quoteArgument(this.textBoxKeysFile.Text);
            }
            
            if (radioButtonCreateBackup.Checked == true)
            {
                // GetPathRoot of a drive root such as D:\ returns the same string, so creating a
                // backup directly at a root is refused; D:\bk has root D:\ and passes.
                if (Path.GetPathRoot(textBoxOutputDir.Text).Equals(textBoxOutputDir.Text))
                {
                    MessageBox.Show(res.GetString("rootPathBackup"), res.GetString("erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Directory.Delete without the recursive flag removes only an empty directory; for
                // a non-empty one the exception message is shown and nothing is launched.
                if (Directory.Exists(textBoxOutputDir.Text) && !Path.GetPathRoot(textBoxOutputDir.Text).Equals(textBoxOutputDir.Text))
                {
                    dialogResult = MessageBox.Show(res.GetString("theDirectory") + " \"" + textBoxOutputDir.Text + "\" " + res.GetString("alreadyExistDirectoryDeleteQuestion"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        try
                        {
                            Directory.Delete(textBoxOutputDir.Text);
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show(res.GetString("impossibleToContinue") + " : " + err.Message, res.GetString("erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else if (dialogResult == DialogResult.No)
                    {
                        return;
                    }
                }

                // Both content directories are checked again here because their text boxes can
                // also be typed into, which bypasses the browse buttons' checks.
                if (!isValidContentDir(textBoxContentDir.Text))
                {
                    textBoxContentDir.Text = "";
                    MessageBox.Show(res.GetString("contentDirNotValid"), res.GetString("erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (!isValidContentDir(textBoxCopyProtectedContentDir.Text))
                {
                    textBoxCopyProtectedContentDir.Text = "";
                    MessageBox.Show(res.GetString("contentDirNotValid"), res.GetString("erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Example with no content directories: ` CreateBackup "D:\bk" - -`, where each "-"
                // stands for an empty directory field.
                args = args + " CreateBackup " + quoteArgument(this.textBoxOutputDir.Text) + " ";
                if (this.textBoxContentDir.Text.Length == 0)
                {
                    args = args + "- ";
                }
                else
                {
                    args = args + quoteArgument(this.textBoxContentDir.Text) + " ";
                }
                if (this.textBoxCopyProtectedContentDir.Text.Length == 0)
                {
                    args = args + "-";
                }
                else
                {
                    args = args + quoteArgument(this.textBoxCopyProtectedContentDir.Text);
                }

            }
            else if (radioButtonAddFromBackup.Checked == true)
            {
                // A missing content directory is sent as "-".
                args = args + " Add  " + quoteArgument(this.textBoxBackupDir.Text) + " ";
                if (this.textBoxContentDir.Text.Length == 0)
                {
                    args = args + "-";
                }
                else
                {
                    args = args + quoteArgument(this.textBoxContentDir.Text);
                }
            }
            else if (radioButtonAddFromBackupCopyProtected.Checked == true)
            {
                args = args + " AddProtected " + quoteArgument(this.textBoxBackupDir.Text) + " ";
                if (this.textBoxCopyProtectedContentDir.Text.Length == 0)
                {
                    args = args + "-";
                }
                else
                {
                    args = args + quoteArgument(this.textBoxCopyProtectedContentDir.Text);
                }

            }
            else if (radioButtonReadIndex.Checked == true)
            {
                args = args + " ReadIndex " + quoteArgument(this.textBoxInputFile.Text);
            }
            else if (radioButtonReadData.Checked == true)
            {
                args = args + " ReadData " + quoteArgument(this.textBoxInputFile.Text);
            }
            else if (radioButtonDecryptArchive.Checked == true)
            {
                args = args + " Decrypt " + quoteArgument(this.textBoxInputFile.Text) + " " + quoteArgument(this.textBoxOutputFile.Text);
            }
            else if (radioButtonExtractWholeBackup.Checked == true)
            {
                args = args + " Dump " + quoteArgument(this.textBoxBackupDir.Text) + " " + quoteArgument(this.textBoxOutputDir.Text);
            }
            else if (radioButtonExtractFile.Checked == true)
            {
                args = args + " ExtractFile " + quoteArgument(this.textBoxBackupDir.Text) + " " + quoteArgument(this.textBoxPath.Text) + " " + quoteArgument(this.textBoxOutputFile.Text);
            }
            else if (radioButtonExtractPath.Checked == true)
            {
                args = args + " ExtractPath " + quoteArgument(this.textBoxBackupDir.Text) + " " + quoteArgument(this.textBoxPath.Text) + " " + quoteArgument(this.textBoxOutputDir.Text);
            }
            else if (radioButtonExtractPSID.Checked == true)
            {

                args = args + " ExtractPSID " + quoteArgument(this.textBoxBackupDir.Text) + " " + quoteArgument(this.textBoxOutputFile.Text);
            }
            else if (radioButtonDeleteBackupFile.Checked == true)
            {
                args = args + " DeleteFile " + quoteArgument(this.textBoxBackupDir.Text) + " " + quoteArgument(this.textBoxPath.Text);
            }
            else if (radioButtonDeleteBackupPath.Checked == true)
            {
                args = args + " DeletePath " + quoteArgument(this.textBoxBackupDir.Text) + " " + quoteArgument(this.textBoxPath.Text);
            }
            else if (radioButtonDeleteCopyProtectedBackupFile.Checked == true)
            {
                args = args + " DeleteProtected " + quoteArgument(this.textBoxBackupDir.Text);
            }


            // A new Process is created for every run, because cmd_Exited disposes the previous
            // one.
            this.pr = new Process();
            ProcessStartInfo startInfo = new ProcessStartInfo();

            // Only a bare file name is given, so the executable is located by the system's usual
            // search rather than a fixed directory.
            startInfo.FileName = "ps3xport.exe";
            startInfo.Arguments = args;

            pr.StartInfo = startInfo;
            // Exited is raised only when EnableRaisingEvents is set.
            pr.EnableRaisingEvents = true;
            // The process events are raised on the form's thread, which owns the controls that
            // cmd_Exited updates and the result window it shows.
            pr.SynchronizingObject = this;
            pr.Exited += cmd_Exited;
            // The thread captures the same process that the Exited handler and OnFormClosing use
            // through pr.
            this.th = new Thread(() => DoWork(pr));

         
            
            
            this.buttonStart.Enabled = false;
            // Disabling the operation group stops the user from changing the operation during a
            // run; the path fields stay editable.
            this.groupBoxOperation.Enabled = false;

            inProgress = true;

            buttonStart.Text = res.GetString("inProgress");

            // The thread starts after inProgress is set, so an exit, even one that comes at once,
            // always finds the form in its busy state.
            this.th.Start();


        }

        /// <summary>
        /// Runs on the worker thread. Redirection must be set before Start and needs
        /// UseShellExecute off.
        /// </summary>
        public void DoWork(Process p)
        {
            try
            {
                p.StartInfo.RedirectStandardError = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.UseShellExecute = false;

                p.StartInfo.CreateNoWindow = true;
                // The line handlers are attached before Start and before the Begin...ReadLine
                // calls, so no line is missed.
                p.OutputDataReceived += new DataReceivedEventHandler(cmd_output);
                p.ErrorDataReceived += new DataReceivedEventHandler(cmd_outputError);
                p.Start();
                p.BeginOutputReadLine();
                p.BeginErrorReadLine();
                // After asynchronous reading has begun, WaitForExit with no timeout also waits
                // until both redirected streams reach their end. The thread ends only after the
                // last output event has been raised.
                p.WaitForExit();
            }
            catch (ThreadAbortException)
            {
                
            }
            catch (Win32Exception err)
            {
                // The tool could not be started, so Exited never comes: the error goes to the
                // result window and cmd_Exited returns the form to idle.
                this.outputError = err.Message + "\n";
                // The handler is queued on the form's thread with p as sender. This thread returns
                // right after, so the Join in cmd_Exited can complete.
                this.BeginInvoke(new EventHandler(cmd_Exited), p, EventArgs.Empty);
            }

            
        }

        private void cmd_Exited(object sender, EventArgs e)
        {
            // Exited can come before the last lines of output: the worker thread ends once both
            // streams are read to the end, and their events need this thread until then.
            while (!th.Join(10))
            {
                // Pumping messages lets the queued output events, which SynchronizingObject routes
                // to this thread, run while it waits for the worker.
                Application.DoEvents();
            }
            // Disposed only after the join, when no more stream events can come.
            pr.Dispose();
            ResourceManager res = new ResourceManager(typeof(Form1));
            inProgress = false;
            // The Start caption comes back from the resources under the current UI culture.
            buttonStart.Text = res.GetString("buttonStart.Text");
            // Clears inProgress before the check, so Start can be enabled again for the same
            // fields.
            checkRequirement();
            this.groupBoxOperation.Enabled = true;

            // The result window is modal, so the form stays blocked until the user closes it.
            PopupForm pf = new PopupForm(this.output, this.outputError);
            pf.ShowDialog(this);
            pf.Dispose();

        }

        private void cmd_output(object sender, DataReceivedEventArgs e)
        {
            // A null Data marks the end of the stream and adds nothing.
            if (e.Data != null)
            {
                // Runs on the form's thread through SynchronizingObject, the same thread that
                // later reads the field.
                this.output = this.output + e.Data + "\n";
            }
        }

        private void cmd_outputError(object sender, DataReceivedEventArgs e)
        {
            if (e.Data != null)
            {
                // Same as cmd_output, for standard error.
                this.outputError = this.outputError + e.Data + "\n";
            }
        }

        private void buttonOpenInputFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog4.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textBoxInputFile.Text = openFileDialog4.FileName;
            }
            checkRequirement();
        }

        private void buttonOpenOutputFile_Click(object sender, EventArgs e)
        {
           // A save dialog is used because the output file is usually one the tool will create.
           if( saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textBoxOutputFile.Text = saveFileDialog1.FileName;
            }
            checkRequirement();
        }

        private void textBoxBackupDir_TextChanged(object sender, EventArgs e)
        {
            // Each of these TextChanged handlers re-checks requirements, so typing, pasting or
            // setting Text from a dialog all update Start.
            checkRequirement();
        }

        private void textBoxOutputDir_TextChanged(object sender, EventArgs e)
        {
            checkRequirement();
        }

        private void textBoxInputFile_TextChanged(object sender, EventArgs e)
        {
            checkRequirement();
        }

        private void textBoxOutputFile_TextChanged(object sender, EventArgs e)
        {
            checkRequirement();
        }

        private void textBoxPath_TextChanged(object sender, EventArgs e)
        {
            checkRequirement();
        }

        private void textBoxDeviceID_TextChanged(object sender, EventArgs e)
        {
            checkRequirement();
        }

        private void textBoxPSID_TextChanged(object sender, EventArgs e)
        {
            checkRequirement();
        }

        private void textBoxKeysFile_TextChanged(object sender, EventArgs e)
        {
            checkRequirement();
        }

        private void textBoxCopyProtectedContentDir_TextChanged(object sender, EventArgs e)
        {
            checkRequirement();
        }

        private void textBoxContentDir_TextChanged(object sender, EventArgs e)
        {
            checkRequirement();
        }

        private void groupBoxReadBackupFile_Enter(object sender, EventArgs e)
        {

        }

        private void groupBoxOperation_Enter(object sender, EventArgs e)
        {

        }

        private void tableLayoutPanel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Changing the UI culture does not relabel existing controls, so all controls are removed
        /// and rebuilt from the localized resources. This also empties every text box and clears
        /// the selected operation. Messages follow the new language because each ResourceManager
        /// lookup uses the current UI culture. The removed controls are disposed, which frees their
        /// window handles.
        /// </summary>
        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The culture must be set before InitializeComponent, because ApplyResources reads the
            // localized values during that call.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            // The controls are copied into an array before Clear, so they can still be disposed
            // after the collection is emptied.
            Control[] removed = Controls.Cast<Control>().ToArray();
            Controls.Clear();
            foreach (Control control in removed)
            {
                control.Dispose();
            }

            // Rebuilding creates new controls and attaches their designer event handlers again.
            // The form's Closing subscription from the constructor stays in place.
            InitializeComponent();
            initForm();
        }

        private void frenchToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // French uses the fr-FR culture; the rebuild that follows is the same as for English.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-FR");
            Control[] removed = Controls.Cast<Control>().ToArray();
            Controls.Clear();
            foreach (Control control in removed)
            {
                control.Dispose();
            }

            InitializeComponent();
            initForm();
        }

  
    }
}
