using System.Drawing;
using System.Windows.Forms;

namespace BaldursGateHotkeyScriptGenerator
{
    /// <summary>
    /// A key of panel_keyboard. It places itself by its key in the keyboard's rows, each row
    /// shifted a little to the right of the one above.
    /// </summary>
    public class KeyButton : Button
    {
        static readonly string[] keyboardRows = { "QWERTYUIOP", "ASDFGHJKL", "ZXCVBNM" };

        public string key;
        public HotkeyScript hotkeyScript;

        public KeyButton(HotkeyScript hotkeyScript, string key)
        {
            this.hotkeyScript = hotkeyScript;
            this.key = key;
            this.Text = key;
            this.Size = new Size(30, 30);
            for (int row = 0; row < keyboardRows.Length; row++)
            {
                int column = keyboardRows[row].IndexOf(key);
                if (column >= 0)
                    this.Location = new Point(4 + row * 15 + column * 33, 4 + row * 36);
            }
        }

        public void UpdateUI()
        {
            this.BackColor = hotkeyScript.keyMappings.ContainsKey(key) ? Color.LightGreen : SystemColors.Control;
        }
    }
}
