/*
 * Asks for a script name. Only the OK click copies the text box into scriptName, so it stays null
 * after Cancel.
 */
using System;
using System.Windows.Forms;

namespace BaldursGateHotkeyScriptGenerator
{
    public partial class NewScriptDialog : Form
    {
        public string scriptName;

        public NewScriptDialog()
        {
            InitializeComponent();
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            scriptName = textBox_scriptName.Text;
        }
    }
}
