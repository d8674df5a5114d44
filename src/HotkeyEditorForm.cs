/*
 * Implements the main editor window, where each letter key maps to a spell ID and a target, and
 * the user picks a default AI behavior. The constructor creates the working folders and looks for
 * the game's scripts folder. It then loads the choice lists and builds one KeyButton per letter,
 * all bound to one shared currentScript. Key clicks, menu actions and radio buttons all change
 * currentScript, and UpdateUI then pushes its state back into the controls. Compiling writes the
 * generated source to disk, runs the external AICompile tool and copies its output into
 * CompiledScripts and, when found, the game's scripts folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BaldursGateHotkeyScriptGenerator
{
    public partial class HotkeyEditorForm : Form
    {
        /// <summary>
        /// Letter keys shown as buttons; key and display text are the same letter.
        /// </summary>
        public Dictionary<string, string> listHotkeys;
        /// <summary>
        /// Maps a script target expression, such as "Myself" or "NearestEnemyOf(Myself)", to its
        /// display label. The empty-string key is the placeholder entry. These lists are public,
        /// and the form passes itself to SetKeyMappingDialog.
        /// </summary>
        public Dictionary<string, string> listTargets;
        /// <summary>
        /// Spell names read from Spell.ids, plus the empty-string placeholder entry.
        /// </summary>
        public Dictionary<string, string> listSpellIDs;
        /// <summary>
        /// The one script being edited; New replaces this object, while Open loads into it in
        /// place.
        /// </summary>
        public HotkeyScript currentScript;
        /// <summary>
        /// Buttons keyed by letter, so UpdateUI can refresh each one.
        /// </summary>
        Dictionary<string, KeyButton> keyButtons;
        /// <summary>
        /// Game scripts folder, or null when the game was not found; CompileScript copies there
        /// only when it is set.
        /// </summary>
        DirectoryInfo bgScriptsFolder;

        public HotkeyEditorForm()
        {
            InitializeComponent();

            // These relative paths resolve against the current working directory; CreateDirectory
            // does nothing for a folder that already exists.
            Directory.CreateDirectory("ScriptCompiler");
            Directory.CreateDirectory("ScriptCompiler/compiled");
            Directory.CreateDirectory("ScriptCompiler/decompiled");
            Directory.CreateDirectory("ScriptCompiler/errors");
            Directory.CreateDirectory("ScriptCompiler/source");
            Directory.CreateDirectory("SavedScripts");
            Directory.CreateDirectory("CompiledScripts");

            // The game counts as found only when ../scripts/ exists and a Baldur.exe in one of the
            // three listed casings sits in the parent folder.
            DirectoryInfo bgDir = new DirectoryInfo("../scripts/");
            if (Directory.Exists(bgDir.FullName) && (File.Exists("../Baldur.exe") || File.Exists("../baldur.exe") || File.Exists("../BALDUR.exe")))
            {
                bgScriptsFolder = bgDir;
            }
            else
            {
                bgScriptsFolder = null;
                MessageBox.Show("Baldur's Gate Scripts directory not found. You will need to manually copy compiled scripts over to use them.",
                    "Unable to find Baldur.exe in above directory", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // This must run before the loop below, which reads listHotkeys, and currentScript must
            // exist first because every KeyButton is constructed with it.
            LoadListData();
            currentScript = new HotkeyScript("Default");

            keyButtons = new Dictionary<string, KeyButton>();

            foreach (var key in listHotkeys.Keys)
            {
                // Skips empty keys, so a placeholder entry would never become a button.
                if (!string.IsNullOrEmpty(key))
                {
                    KeyButton btn = new KeyButton(currentScript, key);
                    keyButtons.Add(key, btn);
                    btn.Click += KeyButton_Click;
                    this.panel_keyboard.Controls.Add(btn);
                }
            }

            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(this.rad_default_none, "No default AI. Party member will not do anything without a direct command.");
            toolTip.SetToolTip(this.rad_default_attack, "Basic attack AI. Party member will attack any enemy in sight with whatever weapon they have equipped.");
            toolTip.SetToolTip(this.rad_default_ranged, "Ranged-preference AI. Party member will attempt to keep a distance and shoot at enemies with ranged weapons. " +
                "\nWill occasionally attack with melee if enemies get too close.");
            toolTip.SetToolTip(this.rad_default_passive, "Passive AI. Party member will only attack enemies that have attacked him or her first.");

            // Syncs the name box, key buttons and radio buttons to the new script.
            UpdateUI();
        }

        /// <summary>
        /// Opens the mapping dialog for the clicked key. OK with both a target and a spell ID sets
        /// the mapping, OK with either one empty only warns, Abort deletes the key's mapping, and
        /// any other result changes nothing.
        /// </summary>
        private void KeyButton_Click(object sender, EventArgs e)
        {
            KeyButton keyButton = (KeyButton)sender;
            using (SetKeyMappingDialog dlg = new SetKeyMappingDialog(this, keyButton.key))
            {
                dlg.StartPosition = FormStartPosition.CenterParent;
                DialogResult result = dlg.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    if (string.IsNullOrEmpty(dlg.target) || string.IsNullOrEmpty(dlg.spellID))
                    {
                        MessageBox.Show("You must select a valid drop-down option for both Spell ID and Target for a hotkey.", "Bad Hotkey", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // Removing first lets Add replace a mapping the key already had.
                        currentScript.keyMappings.Remove(dlg.key);
                        currentScript.keyMappings.Add(dlg.key, new KeyMapping(dlg.key, dlg.target, dlg.spellID));
                    }
                }
                else if (result == DialogResult.Abort)
                {
                    currentScript.keyMappings.Remove(dlg.key);
                }
            }

            UpdateUI();
        }

        /// <summary>
        /// Copies whichever radio button is checked into currentScript. When none is checked,
        /// nothing is assigned and the previous value stays.
        /// </summary>
        private void CheckRadioButtonState()
        {
            if (rad_default_none.Checked)
                currentScript.defaultScript = DefaultScript.None;
            else if (rad_default_attack.Checked)
                currentScript.defaultScript = DefaultScript.Attack;
            else if (rad_default_ranged.Checked)
                currentScript.defaultScript = DefaultScript.Ranged;
            else if (rad_default_passive.Checked)
                currentScript.defaultScript = DefaultScript.Passive;
        }

        /// <summary>
        /// Refreshes every control from currentScript. The buttons are rebound each time because
        /// New swaps in a different script object.
        /// </summary>
        private void UpdateUI()
        {
            textBox_scriptName.Text = currentScript.scriptName;
            foreach (KeyButton keyButton in keyButtons.Values)
            {
                keyButton.hotkeyScript = currentScript;
                keyButton.UpdateUI();
            }

            // Clearing all four fires CheckedChanged. While none is checked, CheckRadioButtonState
            // assigns nothing, so defaultScript is not overwritten before the matching button is
            // set below.
            rad_default_none.Checked = false;
            rad_default_attack.Checked = false;
            rad_default_ranged.Checked = false;
            rad_default_passive.Checked = false;

            if (currentScript.defaultScript == DefaultScript.None)
                rad_default_none.Checked = true;
            else if (currentScript.defaultScript == DefaultScript.Attack)
                rad_default_attack.Checked = true;
            else if (currentScript.defaultScript == DefaultScript.Ranged)
                rad_default_ranged.Checked = true;
            else if (currentScript.defaultScript == DefaultScript.Passive)
                rad_default_passive.Checked = true;
        }

        /// <summary>
        /// CompileScript reports compiler errors by throwing, and the catch shows that message. The
        /// success text depends on whether a copy also went to the game folder.
        /// </summary>
        private void button_generate_Click(object sender, EventArgs e)
        {
            try
            {
                if (CompileScript(currentScript))
                {
                    if (bgScriptsFolder != null)
                    {
                        MessageBox.Show(string.Format("Script '{0}' has been successfully compiled and placed in the Baldur's Gate " +
                            @"\scripts\ folder. You should now be able to select the custom script '{0}' in-game.", currentScript.scriptName), "Compilation Successful", MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show(string.Format("Script '{0}' has been successfully compiled and placed in the application " +
                            @"\CompiledScripts\ folder. You will need to manually copy the file over to use it in-game.", currentScript.scriptName), "Compilation Successful", MessageBoxButtons.OK);
                    }
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the three choice lists; it reads ScriptCompiler/Spell.ids relative to the working
        /// directory, so a missing file throws from the constructor.
        /// </summary>
        private void LoadListData()
        {
            listHotkeys = new Dictionary<string, string>();
            listTargets = new Dictionary<string, string>();
            listSpellIDs = new Dictionary<string, string>();

            listHotkeys.Add("A", "A");
            listHotkeys.Add("B", "B");
            listHotkeys.Add("C", "C");
            listHotkeys.Add("D", "D");
            listHotkeys.Add("E", "E");
            listHotkeys.Add("F", "F");
            listHotkeys.Add("G", "G");
            listHotkeys.Add("H", "H");
            listHotkeys.Add("I", "I");
            listHotkeys.Add("J", "J");
            listHotkeys.Add("K", "K");
            listHotkeys.Add("L", "L");
            listHotkeys.Add("M", "M");
            listHotkeys.Add("N", "N");
            listHotkeys.Add("O", "O");
            listHotkeys.Add("P", "P");
            listHotkeys.Add("Q", "Q");
            listHotkeys.Add("R", "R");
            listHotkeys.Add("S", "S");
            listHotkeys.Add("T", "T");
            listHotkeys.Add("U", "U");
            listHotkeys.Add("V", "V");
            listHotkeys.Add("W", "W");
            listHotkeys.Add("X", "X");
            listHotkeys.Add("Y", "Y");
            listHotkeys.Add("Z", "Z");

            listTargets.Add("", "-- Select Target --");
            listTargets.Add("Myself", "Myself");
            listTargets.Add("Player1", "Party Member 1 (Protagonist)");
            listTargets.Add("Player2", "Party Member 2 (In order joined)");
            listTargets.Add("Player3", "Party Member 3");
            listTargets.Add("Player4", "Party Member 4");
            listTargets.Add("Player5", "Party Member 5");
            listTargets.Add("Player6", "Party Member 6");
            listTargets.Add("NearestEnemyOf(Myself)", "Nearest Enemy");

            listSpellIDs.Add("", "-- Select Spell ID --");

            foreach(string s in File.ReadLines("ScriptCompiler/Spell.ids"))
            {
                // Each line is split on single spaces, and the second token becomes both key and
                // label. For example, "12 NAME" yields "NAME". Lines with fewer than two tokens
                // are skipped, and a repeated name is added only once.
                string[] splitArr = s.Split(' ');
                if(splitArr.Length > 1)
                {
                    if (!listSpellIDs.Keys.Contains(splitArr[1].Trim()))
                        listSpellIDs.Add(splitArr[1].Trim(), splitArr[1].Trim());
                }
            }
        }

        /// <summary>
        /// Returns true whenever it does not throw; any failure surfaces as an exception. The steps
        /// must run in order: write source, compile, check errors, copy output.
        /// </summary>
        private bool CompileScript(HotkeyScript hotkeyScript)
        {
            // Deleting first removes the previous run's source; File.Delete does not throw when
            // the file is absent.
            File.Delete(Application.StartupPath + "/ScriptCompiler/source/output.baf");
            File.WriteAllText(Application.StartupPath + "/ScriptCompiler/source/output.baf", hotkeyScript.GenerateScript());

            Process process = new Process();
            // Runs AICompile through cmd /c with a hidden window. The arguments are relative to
            // ScriptCompiler, and WaitForExit blocks the UI until compilation finishes.
            process.StartInfo.FileName = "cmd.exe";
            process.StartInfo.WorkingDirectory = Application.StartupPath + "/ScriptCompiler/";
            process.StartInfo.Arguments = "/c AICompile FILE source/output.baf errors/output.err compiled/output.BS";
            process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            process.Start();
            process.WaitForExit();
            process.Dispose();

            // Any text in the error file counts as a failure and is thrown with the compiler's
            // message.
            string err = File.ReadAllText(Application.StartupPath + "/ScriptCompiler/errors/output.err");
            if (!string.IsNullOrEmpty(err))
            {
                throw new Exception("Script Compilation Error: " + err);
            }

            // File.Copy without overwrite throws if the target exists, hence the delete first. The
            // name is trimmed, so " Mage " becomes Mage.BS.
            File.Delete("CompiledScripts/" + hotkeyScript.scriptName.Trim() + ".BS");
            File.Copy(Application.StartupPath + "/ScriptCompiler/compiled/output.BS", "CompiledScripts/" + hotkeyScript.scriptName.Trim() + ".BS");
            if (bgScriptsFolder != null)
            {
                File.Delete(bgScriptsFolder.FullName + "/" + hotkeyScript.scriptName.Trim() + ".BS");
                File.Copy(Application.StartupPath + "/ScriptCompiler/compiled/output.BS", bgScriptsFolder.FullName + "/" + hotkeyScript.scriptName.Trim() + ".BS");
            }                
            return true;
        }

        /// <summary>
        /// Replaces currentScript with a fresh one on OK; Cancel keeps the current script.
        /// </summary>
        private void newScriptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (NewScriptDialog dlg = new NewScriptDialog())
            {
                dlg.StartPosition = FormStartPosition.CenterParent;
                DialogResult result = dlg.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    // Slashes are stripped so the name cannot add folders to file paths, e.g.
                    // "a/b" becomes "ab".
                    string scriptName = dlg.scriptName.Replace(@"/", @"").Replace(@"\", @"");
                    currentScript = new HotkeyScript(scriptName);
                    UpdateUI();
                }
            }
        }

        /// <summary>
        /// Shows a message only when SaveScript returns true; a thrown error is shown instead of
        /// the success text.
        /// </summary>
        private void saveScriptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (currentScript.SaveScript())
                {
                    MessageBox.Show(string.Format("Script '{0}' has been successfully saved.", currentScript.scriptName), "Script Save Successful");
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("The following error occurred when attempting to save the hotkey script file: " + ex.Message, "Error Saving Script", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void saveScriptAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveScriptAsDialog dlg = new SaveScriptAsDialog())
                {
                    dlg.StartPosition = FormStartPosition.CenterParent;
                    DialogResult result = dlg.ShowDialog();

                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        // Renames the current script before saving, so the new name is used for
                        // this and later saves and compiles.
                        currentScript.scriptName = dlg.scriptName;
                        if (currentScript.SaveScript())
                        {
                            MessageBox.Show(string.Format("Script '{0}' has been successfully saved.", currentScript.scriptName), "Script Save Successful");
                        }
                        UpdateUI();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("The following error occurred when attempting to save the hotkey script file: " + ex.Message, "Error Saving Script", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void loadScriptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens in SavedScripts, filtered to .bghs files by default.
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.InitialDirectory = Application.StartupPath + "/SavedScripts";
                    dlg.Filter = "BG Hotkey Script File (.bghs)|*.bghs|All Files (*.*)|*.*";
                    DialogResult result = dlg.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        // Loads into the existing object, so the key buttons keep their binding;
                        // UpdateUI then shows the loaded name, mappings and default AI.
                        currentScript.LoadScript(new FileInfo(dlg.FileName));
                        UpdateUI();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("The following error occurred when attempting to load the hotkey script file: " + ex.Message, "Error Loading Script", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Baldur's Gate Hotkey AI Script Generator");
            sb.AppendLine();
            sb.AppendLine("Created on 11/24/2013");
            sb.AppendLine();
            sb.AppendLine("Contact: Sam - sam.dev@mail.example");

            MessageBox.Show(sb.ToString(), "About");
        }

        /// <summary>
        /// Each radio click raises CheckedChanged on both the old and new button. Both calls read
        /// the current state, so the second leaves the same value.
        /// </summary>
        private void rad_default_none_CheckedChanged(object sender, EventArgs e)
        {
            CheckRadioButtonState();
        }

        private void rad_default_attack_CheckedChanged(object sender, EventArgs e)
        {
            CheckRadioButtonState();
        }

        private void rad_default_ranged_CheckedChanged(object sender, EventArgs e)
        {
            CheckRadioButtonState();
        }

        private void rad_default_passive_CheckedChanged(object sender, EventArgs e)
        {
            CheckRadioButtonState();
        }
    }
}
