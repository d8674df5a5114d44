/*
 * Runs the hotkey editor form as the application's main window, on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace BaldursGateHotkeyScriptGenerator
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new HotkeyEditorForm());
        }
    }
}
