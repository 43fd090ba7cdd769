/*
 * Drives the real main window under NUnit on an STA thread. Each test gets a fresh window and its
 * own temporary directory; Make builds files there, and TearDown deletes the directory with
 * everything in it. Controls are reached by name through Find, and Choose and Type set them so
 * their change events fire as they would on user input. Click is the core: a WinForms timer,
 * ticking inside whatever modal loop the click opens, answers every message box or folder dialog
 * and reads the result window's two boxes into result. Click then pumps messages until a started
 * run ends, and tests compare result and captions with the expected output.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace ps3xportGUI.Tests
{
    /// <summary>
    /// Drives the real main window as a user would: controls are found by name, then checked,
    /// typed into or clicked.
    /// </summary>
    [TestFixture, RequiresSTA]
    public class Form1Tests
    {
        /// <summary>
        /// The order matters: ChoosingAnOperationChecksOnlyItAndShowsItsRows pairs operations[i]
        /// with rows[i], so adding or moving a radio button here needs the same change there.
        /// </summary>
        private static readonly String[] operations = {
            "radioButtonCreateBackup", "radioButtonAddFromBackup", "radioButtonAddFromBackupCopyProtected",
            "radioButtonReadIndex", "radioButtonReadData", "radioButtonDecryptArchive",
            "radioButtonExtractWholeBackup", "radioButtonExtractFile", "radioButtonExtractPath", "radioButtonExtractPSID",
            "radioButtonDeleteBackupFile", "radioButtonDeleteBackupPath", "radioButtonDeleteCopyProtectedBackupFile" };

        /// <summary>
        /// Created anew in OpenWindow and disposed in CloseWindow, so no state carries from one
        /// test to the next.
        /// </summary>
        private Form1 form;
        private CultureInfo culture;
        private String dir;
        /// <summary>
        /// Reset by each Click, so it holds only the captions of windows met during the latest
        /// click, in the order they appeared.
        /// </summary>
        private List<String> captions;
        /// <summary>
        /// Null after a Click means no result window appeared; otherwise it has two entries, the
        /// output box text then the error box text.
        /// </summary>
        private String[] result;

        [SetUp]
        public void OpenWindow()
        {
            // The Guid keeps parallel or leftover runs apart, and the space in the name makes
            // every path need quoting on the command line.
            dir = Path.Combine(Path.GetTempPath(), "ps3xportGUI test " + Guid.NewGuid());
            Directory.CreateDirectory(dir);
            // Kept so CloseWindow can restore it, so a test that switches language leaves later
            // tests in the starting culture.
            culture = Thread.CurrentThread.CurrentUICulture;
            form = new Form1();
            form.Show();
        }

        [TearDown]
        public void CloseWindow()
        {
            // Disposed before the directory is deleted.
            form.Dispose();
            Thread.CurrentThread.CurrentUICulture = culture;
            // Recursive, so every file and folder Make created goes with it.
            Directory.Delete(dir, true);
        }

        private static T Find<T>(Control parent, String name) where T : Control
        {
            // The search covers nested containers, and Single throws on zero or several matches,
            // so a renamed or duplicated control fails the test at once.
            return (T)parent.Controls.Find(name, true).Single();
        }

        private T Find<T>(String name) where T : Control
        {
            return Find<T>(form, name);
        }

        /// <summary>
        /// A file or directory under the test's own directory; a directory is created with the
        /// given entries inside it (names ending in "/" are directories).
        /// </summary>
        private String Make(String name, params String[] entries)
        {
            // Path.Combine keeps a trailing "/" in name, which is how a directory entry is told
            // from a file.
            String path = Path.Combine(dir, name);
            if (name.EndsWith("/"))
            {
                Directory.CreateDirectory(path);
            }
            else
            {
                File.WriteAllText(path, "");
            }
            foreach (String entry in entries)
            {
                // Entries are relative to name, so Make("full/", "file") creates the folder full,
                // then the empty file full/file by recursion.
                Make(name + entry);
            }
            // The returned path has no trailing slash, so Make("empty/") gives dir + "/empty", the
            // form the expected command lines use.
            return path.TrimEnd('/');
        }

        /// <summary>
        /// Clicks a button and meets the windows that follow as a user would: every message box or
        /// folder dialog is answered with the given answer and its caption kept in captions; the
        /// result window's output and error boxes are read into result, then it is closed. If a
        /// run started, whileRunning is done once during it, and Click returns when it is over.
        /// </summary>
        private void Click(String button, DialogResult answer, Action whileRunning = null)
        {
            captions = new List<String>();
            result = null;
            // met.Add is false for a window already handled, so a window that is still closing is
            // never answered or read twice.
            HashSet<Form> met = new HashSet<Form>();
            // A WinForms timer ticks on this thread inside any modal dialog's message loop, which
            // is how windows shown while PerformClick is blocked still get answered.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += (sender, e) =>
            {
                // The snapshot with ToArray is needed because closing a window changes
                // Application.OpenForms while it is being walked.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible && met.Add(f)).ToArray())
                {
                    if (open is PopupForm)
                    {
                        // TrimEnd drops the trailing newline of the tool's output, so a single
                        // printed line compares equal to a plain string.
                        result = new[] { "textBoxOutput", "textBoxOutputError" }.Select(box => Find<TextBox>(open, box).Text.TrimEnd()).ToArray();
                        open.Close();
                    }
                    else
                    {
                        captions.Add(open.Text);
                        // Setting DialogResult on a modal window closes it, and ShowDialog returns
                        // that value to the form's code.
                        open.DialogResult = answer;
                    }
                }
            };
            timer.Start();
            Find<Button>(button).PerformClick();
            // A disabled operation group after the click is the sign that a run started; when
            // validation refuses, or only dialogs appear, it stays enabled and Click returns
            // without waiting.
            bool running = !Find<GroupBox>("groupBoxOperation").Enabled;
            if (running)
            {
                Assert.AreEqual("In progress...", Find<Button>("buttonStart").Text);
                if (whileRunning != null)
                {
                    whileRunning();
                }
            }
            // The 30-second limit stops a hung tool from stalling the suite; the assertion below
            // then fails instead.
            DateTime limit = DateTime.Now.AddSeconds(30);
            while (running && result == null && DateTime.Now < limit)
            {
                // Pumping messages lets the timer tick and lets the form handle the end of the run
                // on this thread.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Disposed so it cannot answer dialogs that belong to a later Click.
            timer.Dispose();
            Assert.IsTrue(!running || result != null, "no result window");
        }

        private static String Lines(params String[] lines)
        {
            // Joins with the platform newline, as the multi-line output box does, so Lines("a",
            // "b") matches two printed lines.
            return String.Join(Environment.NewLine, lines);
        }

        private void Choose(String operation)
        {
            Find<RadioButton>(operation).Checked = true;
        }

        private void Type(String textBox, String text)
        {
            // Assigning Text raises TextChanged just as typing does, which the StartEnabled checks
            // rely on.
            Find<TextBox>(textBox).Text = text;
        }

        private bool StartEnabled
        {
            get { return Find<Button>("buttonStart").Enabled; }
        }

        private int[] ShownRows()
        {
            TableLayoutPanel table = Find<TableLayoutPanel>("tableLayoutPanel2");
            // A row counts as shown when its height is above zero, so create backup gives {1, 2,
            // 3}.
            return Enumerable.Range(0, 7).Where(i => table.RowStyles[i].Height > 0).ToArray();
        }

        [Test]
        public void StartsWithEveryRowCollapsedAndStartDisabled()
        {
            TableLayoutPanel table = Find<TableLayoutPanel>("tableLayoutPanel2");
            Assert.AreEqual(7, table.RowStyles.Count);
            Assert.IsTrue(Enumerable.Range(0, 7).All(i => table.RowStyles[i].SizeType == SizeType.Absolute && table.RowStyles[i].Height == 0));
            Assert.IsFalse(StartEnabled);
        }

        [Test]
        public void ChoosingAnOperationChecksOnlyItAndShowsItsRows()
        {
            // Rows: 0 backup directory, 1 output directory, 2 content directory, 3 copy-protected
            // content directory, 4 input file, 5 output file, 6 path.
            int[][] rows = {
                new[] { 1, 2, 3 }, new[] { 0, 2 }, new[] { 0, 3 },
                new[] { 4 }, new[] { 4 }, new[] { 4, 5 },
                new[] { 0, 1 }, new[] { 0, 5, 6 }, new[] { 0, 1, 6 }, new[] { 0, 5 },
                new[] { 0, 6 }, new[] { 0, 6 }, new[] { 0 } };
            // Each step checks that choosing operations[i] leaves only that button checked and
            // shows exactly rows[i].
            for (int i = 0; i < operations.Length; i++)
            {
                Choose(operations[i]);
                CollectionAssert.AreEqual(new[] { operations[i] },
                    operations.Where(name => Find<RadioButton>(name).Checked).ToArray(), operations[i]);
                CollectionAssert.AreEqual(rows[i], ShownRows(), operations[i]);
            }
        }

        [Test]
        public void StartNeedsEveryFieldOfTheChosenOperation()
        {
            // The backup directory is filled but no operation is chosen, so Start must stay off.
            Type("textBoxBackupDir", "/backup");
            Assert.IsFalse(StartEnabled, "no operation");

            Choose("radioButtonExtractFile");
            Assert.IsFalse(StartEnabled, "extract file without output file and path");
            Type("textBoxOutputFile", "/out.bin");
            Assert.IsFalse(StartEnabled, "extract file without path");
            Type("textBoxPath", "dev_hdd0/a");
            Assert.IsTrue(StartEnabled, "extract file");

            // The backup directory is still filled from above, so here only the device ID holds
            // Start back.
            Choose("radioButtonAddFromBackupCopyProtected");
            Assert.IsFalse(StartEnabled, "add copy-protected without device ID");
            Type("textBoxDeviceID", "/id.bin");
            Assert.IsTrue(StartEnabled, "add copy-protected");

            // Cleared so the create-backup steps start without a device ID.
            Type("textBoxDeviceID", "");
            Choose("radioButtonCreateBackup");
            Assert.IsFalse(StartEnabled, "create backup without output directory");
            Type("textBoxOutputDir", "/out");
            Assert.IsTrue(StartEnabled, "create backup");
            // Filling the copy-protected content directory, which is optional, makes the device ID
            // required again.
            Type("textBoxCopyProtectedContentDir", "/protected");
            Assert.IsFalse(StartEnabled, "copy-protected content without device ID");
            Type("textBoxDeviceID", "/id.bin");
            Assert.IsTrue(StartEnabled, "copy-protected content with device ID");
        }

        [Test]
        public void StartRunsTheToolAndShowsWhatItPrinted()
        {
            // Names with spaces check that the paths arrive quoted.
            String id = Make("device id.bin"), input = Make("backup file.dat");
            Type("textBoxDeviceID", id);
            Choose("radioButtonReadIndex");
            Type("textBoxInputFile", input);
            // Typing while the tool runs leaves Start locked, so no second run can start.
            Click("buttonStart", DialogResult.OK, () => { Type("textBoxPath", "a"); Assert.IsFalse(StartEnabled); });
            // The device ID setting is printed before the operation, and the empty second entry
            // means nothing went to error output.
            CollectionAssert.AreEqual(new[] { Lines("SetDeviceId \"" + id + "\"", "ReadIndex \"" + input + "\""), "" }, result);
            Assert.AreEqual("Start", Find<Button>("buttonStart").Text);
            Assert.IsTrue(Find<Button>("buttonStart").Enabled && Find<GroupBox>("groupBoxOperation").Enabled);

            // The form passes a missing input file on to the tool, whose complaint ends up in the
            // error box.
            Type("textBoxInputFile", input + ".missing");
            Click("buttonStart", DialogResult.OK);
            CollectionAssert.AreEqual(new[] { Lines("SetDeviceId \"" + id + "\""), Lines("ReadIndex: not found: \"" + input + ".missing\"") }, result);

            // A tool that cannot be started is reported in the result window, and the form is idle again.
            String cwd = Environment.CurrentDirectory;
            try
            {
                // No ps3xport.exe sits in dir, so the tool cannot start; ClosingDuringARun shows
                // that the tool is found in the current directory.
                Environment.CurrentDirectory = dir;
                Click("buttonStart", DialogResult.OK);
            }
            finally
            {
                // Restored in finally, so a failed assertion inside Click cannot leave later tests
                // in the wrong directory.
                Environment.CurrentDirectory = cwd;
            }
            // Nothing was printed, but the error box names the failure to start.
            Assert.AreEqual("", result[0]);
            Assert.IsNotEmpty(result[1]);
            Assert.IsTrue(Find<Button>("buttonStart").Enabled && Find<GroupBox>("groupBoxOperation").Enabled);
        }

        [Test]
        public void TheCommandLineQuotesEveryArgument()
        {
            String psid = Make("psid.bin"), keys = Make("keys.txt"), input = Make("in\\ file\\");
            Type("textBoxPSID", psid);
            Type("textBoxKeysFile", keys);
            Choose("radioButtonDecryptArchive");
            Type("textBoxInputFile", input);
            // The output file is the path dir + "/say "hi\"\", with a quote, a backslash before a
            // quote, and a trailing backslash.
            Type("textBoxOutputFile", dir + "/say \"hi\\\"\\");
            Click("buttonStart", DialogResult.OK);
            // The expected line shows the quoting rule. A backslash not before a quote stays
            // single, as in "in\ file". A trailing backslash is doubled before the closing quote.
            // A quote preceded by n backslashes becomes 2n+1 backslashes and the quote, so "hi\"
            // turns into \"hi\\\".
            Assert.AreEqual(Lines("SetPSID \"" + psid + "\"", "SetKeysFile \"" + keys + "\"",
                "Decrypt \"" + dir + "/in\\ file\\\\\" \"" + dir + "/say \\\"hi\\\\\\\"\\\\\""), result[0]);
        }

        [Test]
        public void CreateBackupRefusesARootAndAsksBeforeReplacingADirectory()
        {
            Choose("radioButtonCreateBackup");
            Type("textBoxOutputDir", "/");
            // A root as output directory is refused with an Error box, and nothing runs.
            Click("buttonStart", DialogResult.OK);
            CollectionAssert.AreEqual(new[] { "Error" }, captions);
            Assert.IsNull(result);

            String full = Make("full/", "file");
            Type("textBoxOutputDir", full);
            // The question box has an empty caption; answering Yes for a folder with a file in it
            // still ends in Error, and the folder is left alone.
            Click("buttonStart", DialogResult.Yes);
            CollectionAssert.AreEqual(new[] { "", "Error" }, captions);
            Assert.IsTrue(Directory.Exists(full));
            Assert.IsNull(result);

            String empty = Make("empty/");
            Type("textBoxOutputDir", empty);
            // Answering No keeps the empty folder and runs nothing.
            Click("buttonStart", DialogResult.No);
            CollectionAssert.AreEqual(new[] { "" }, captions);
            Assert.IsTrue(Directory.Exists(empty));
            Assert.IsNull(result);

            Click("buttonStart", DialogResult.Yes);
            Assert.IsFalse(Directory.Exists(empty));
            // After Yes the empty folder is removed before the run, and each of the two unset
            // content directories is passed as "-".
            Assert.AreEqual(Lines("CreateBackup \"" + empty + "\" - -"), result[0]);
        }

        [Test]
        public void ATypedContentDirectoryHoldsOnlyDevHdd0AndDevFlash2()
        {
            Choose("radioButtonCreateBackup");
            Type("textBoxOutputDir", Path.Combine(dir, "out"));
            // One folder holds a file beside dev_hdd0, and the other holds a second device folder;
            // both must be refused.
            foreach (String invalid in new[] { Make("files/", "dev_hdd0/", "EBOOT.BIN"), Make("foreign/", "dev_hdd0/", "dev_usb000/") })
            {
                Type("textBoxContentDir", invalid);
                Click("buttonStart", DialogResult.OK);
                CollectionAssert.AreEqual(new[] { "Error" }, captions, invalid);
                // A refused content directory is cleared from the field.
                Assert.AreEqual("", Find<TextBox>("textBoxContentDir").Text);
                Assert.IsNull(result);
            }

            String empty = Make("empty/"), valid = Make("valid/", "dev_hdd0/", "dev_flash2/");
            Type("textBoxContentDir", empty);
            // The device ID is filled because a copy-protected content directory needs it.
            Type("textBoxDeviceID", Make("id"));
            Type("textBoxCopyProtectedContentDir", valid);
            Click("buttonStart", DialogResult.OK);
            // EndsWith skips the device ID line that comes before the command; an empty content
            // folder is accepted.
            StringAssert.EndsWith(Lines("CreateBackup \"" + dir + "/out\" \"" + empty + "\" \"" + valid + "\""), result[0]);

            // A content directory that does not exist goes to the tool, which reports it.
            Type("textBoxContentDir", dir + "/missing");
            // Only existing folders are checked by the form; a missing one reaches the tool, whose
            // message lands in the error box.
            Click("buttonStart", DialogResult.OK);
            Assert.AreEqual("CreateBackup: not found: \"" + dir + "/missing\"", result[1]);
        }

        [Test]
        public void TheLanguageMenuRebuildsTheWindowInFrenchOrEnglish()
        {
            Choose("radioButtonReadIndex");
            Type("textBoxInputFile", Make("input"));
            // Switching language rebuilds the window, so the chosen operation and typed input are
            // gone: Start is off and every row is collapsed.
            ClickLanguage("frenchToolStripMenuItem");
            Assert.AreEqual("Gestionnaire de sauvegardes de console", form.Text);
            Assert.AreEqual("Opération", Find<GroupBox>("groupBoxOperation").Text);
            Assert.AreEqual("Démarrer", Find<Button>("buttonStart").Text);
            Assert.IsFalse(StartEnabled);
            CollectionAssert.IsEmpty(ShownRows());

            ClickLanguage("englishToolStripMenuItem");
            Assert.AreEqual("Operation", Find<GroupBox>("groupBoxOperation").Text);
            Assert.AreEqual("Start", Find<Button>("buttonStart").Text);
        }

        private void ClickLanguage(String item)
        {
            // The menu collections are indexed by item Name, so a renamed menu item makes this
            // lookup fail.
            ToolStripMenuItem language = (ToolStripMenuItem)Find<MenuStrip>("menuStrip1").Items["languageToolStripMenuItem"];
            language.DropDownItems[item].PerformClick();
        }

        [Test]
        public void BrowsingFillsAFolderUnlessItIsNotAValidContentDirectory()
        {
            String valid = Make("valid/", "dev_hdd0/"), invalid = Make("invalid/", "file");
            Choose("radioButtonCreateBackup");
            // buttonOpen6 fills the content directory field.
            Browse("buttonOpen6", valid);
            Assert.AreEqual(valid, Find<TextBox>("textBoxContentDir").Text);
            CollectionAssert.DoesNotContain(captions, "Error");
            Browse("buttonOpen6", invalid);
            // An invalid pick leaves the earlier value in place and shows an Error box.
            Assert.AreEqual(valid, Find<TextBox>("textBoxContentDir").Text);
            Assert.AreEqual("Error", captions.Last());

            Browse("buttonOpen5", dir);
            // For create backup, picking the non-empty dir as output folder brings no Information
            // box.
            CollectionAssert.DoesNotContain(captions, "Information");
            Choose("radioButtonExtractWholeBackup");
            Browse("buttonOpen5", valid);
            Assert.AreEqual(valid, Find<TextBox>("textBoxOutputDir").Text);
            // For extracting a whole backup, picking a folder with entries in it brings an
            // Information box, and the path is still filled in.
            Assert.AreEqual("Information", captions.Last());
        }

        [Test]
        public void ClosingDuringARunAsksFirstAndNoKeepsTheWindowAndTheRun()
        {
            String cwd = Environment.CurrentDirectory;
            // A shell script under the tool's name sleeps a second and then prints "finished", so
            // the run lasts long enough to try closing the window.
            File.WriteAllText(Path.Combine(dir, "ps3xport.exe"), "#!/bin/sh\nsleep 1\necho finished\n");
            // It must be executable, or starting it would fail and no run would happen.
            System.Diagnostics.Process.Start("chmod", "+x \"" + dir + "/ps3xport.exe\"").WaitForExit();
            Choose("radioButtonDeleteCopyProtectedBackupFile");
            Type("textBoxBackupDir", dir);
            try
            {
                Environment.CurrentDirectory = dir;
                // form.Close is called while the run is on; the Warning box it brings is answered
                // No.
                Click("buttonStart", DialogResult.No, form.Close);
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
            CollectionAssert.AreEqual(new[] { "Warning" }, captions);
            // The window stays open, and the run still ends with the script's output.
            Assert.IsTrue(form.Visible);
            Assert.AreEqual("finished", result[0]);
        }

        private void Browse(String button, String folder)
        {
            ((FolderBrowserDialog)typeof(Form1).GetField("folderBrowserDialog1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form)).SelectedPath = folder;
            // Click's timer answers the folder dialog with OK, so the form takes the preset
            // SelectedPath as the user's choice.
            Click(button, DialogResult.OK);
        }
    }
}
