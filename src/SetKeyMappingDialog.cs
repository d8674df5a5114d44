/*
 * Edits one key's mapping. Both drop-downs hold the editor's key/value lists, show each entry's
 * value and start on the key's stored choice. Only the OK click stores the selected keys into
 * target and spellID. Clear closes the dialog with Abort and Cancel closes it with Cancel, and
 * both leave target and spellID null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BaldursGateHotkeyScriptGenerator
{
    public partial class SetKeyMappingDialog : Form
    {
        public string key;
        public string target;
        public string spellID;

        public SetKeyMappingDialog(HotkeyEditorForm editor, string key)
        {
            InitializeComponent();
            this.key = key;
            this.Text = "Hotkey " + key;

            // Both lists start on the key's current mapping, or on the "" entry when it has none.
            KeyMapping keyMapping;
            // TryGetValue leaves keyMapping null when the key has no mapping yet.
            editor.currentScript.keyMappings.TryGetValue(key, out keyMapping);
            FillList(comboBox_target, editor.listTargets, keyMapping == null ? "" : keyMapping.target);
            FillList(comboBox_spellID, editor.listSpellIDs, keyMapping == null ? "" : keyMapping.spellID);
        }

        /// <summary>
        /// The list shows each entry's value, and SelectedKey gives back its key.
        /// </summary>
        private void FillList(ComboBox comboBox, Dictionary<string, string> list, string selectedKey)
        {
            comboBox.Items.AddRange(list.Cast<object>().ToArray());
            // IndexOf returns -1 for a key that is not in the list, and Math.Max turns that into
            // 0, the first entry.
            comboBox.SelectedIndex = Math.Max(0, list.Keys.ToList().IndexOf(selectedKey));
        }

        private static string SelectedKey(ComboBox comboBox)
        {
            // The cast holds because FillList added KeyValuePair items. For example, the entry
            // shown as "Nearest Enemy" gives back the key "NearestEnemyOf(Myself)".
            return ((KeyValuePair<string, string>)comboBox.SelectedItem).Key;
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            target = SelectedKey(comboBox_target);
            spellID = SelectedKey(comboBox_spellID);
        }
    }
}
