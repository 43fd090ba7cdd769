using System;
using System.Windows.Forms;

namespace ps3xportGUI
{
    /// <summary>
    /// Modal result window: the tool's standard output and standard error, each in its own
    /// read-only box. Both texts hold one line per entry followed by "\n".
    /// </summary>
    public partial class PopupForm : Form
    {
        public PopupForm(String output, String outputError)
        {
            InitializeComponent();
            textBoxOutput.Lines = output.Split('\n');
            textBoxOutputError.Lines = outputError.Split('\n');
        }
    }
}
