using System;
using System.Linq;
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
        private static readonly String[] operations = {
            "radioButtonCreateBackup", "radioButtonAddFromBackup", "radioButtonAddFromBackupCopyProtected",
            "radioButtonReadIndex", "radioButtonReadData", "radioButtonDecryptArchive",
            "radioButtonExtractWholeBackup", "radioButtonExtractFile", "radioButtonExtractPath", "radioButtonExtractPSID",
            "radioButtonDeleteBackupFile", "radioButtonDeleteBackupPath", "radioButtonDeleteCopyProtectedBackupFile" };

        private Form1 form;

        [SetUp]
        public void OpenWindow()
        {
            form = new Form1();
            form.Show();
        }

        [TearDown]
        public void CloseWindow()
        {
            form.Dispose();
        }

        private T Find<T>(String name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private void Choose(String operation)
        {
            Find<RadioButton>(operation).Checked = true;
        }

        private void Type(String textBox, String text)
        {
            Find<TextBox>(textBox).Text = text;
        }

        private bool StartEnabled
        {
            get { return Find<Button>("buttonStart").Enabled; }
        }

        private int[] ShownRows()
        {
            TableLayoutPanel table = Find<TableLayoutPanel>("tableLayoutPanel2");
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
            Type("textBoxBackupDir", "/backup");
            Assert.IsFalse(StartEnabled, "no operation");

            Choose("radioButtonExtractFile");
            Assert.IsFalse(StartEnabled, "extract file without output file and path");
            Type("textBoxOutputFile", "/out.bin");
            Assert.IsFalse(StartEnabled, "extract file without path");
            Type("textBoxPath", "dev_hdd0/a");
            Assert.IsTrue(StartEnabled, "extract file");

            Choose("radioButtonAddFromBackupCopyProtected");
            Assert.IsFalse(StartEnabled, "add copy-protected without device ID");
            Type("textBoxDeviceID", "/id.bin");
            Assert.IsTrue(StartEnabled, "add copy-protected");

            Type("textBoxDeviceID", "");
            Choose("radioButtonCreateBackup");
            Assert.IsFalse(StartEnabled, "create backup without output directory");
            Type("textBoxOutputDir", "/out");
            Assert.IsTrue(StartEnabled, "create backup");
            Type("textBoxCopyProtectedContentDir", "/protected");
            Assert.IsFalse(StartEnabled, "copy-protected content without device ID");
            Type("textBoxDeviceID", "/id.bin");
            Assert.IsTrue(StartEnabled, "copy-protected content with device ID");
        }
    }
}
