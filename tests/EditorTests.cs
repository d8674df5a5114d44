/*
 * Tests drive the editor window from the fresh tool folder that GameFolder sets up for each test.
 * They cover the keyboard layout and start state, mapping, re-editing and clearing a key, the
 * warning for a list left on its select entry, the default AI buttons, New Script, Save and Save
 * As, and reading Spell.ids. Results are read through the form's named controls, currentScript and
 * listSpellIDs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaldursGateHotkeyScriptGenerator;
using Xunit;

public class EditorTests : GameFolder
{
    /// <summary>
    /// The first start, with Baldur.exe in the folder above tool, must show no box. The second
    /// start, after that file is deleted, must warn.
    /// </summary>
    [Fact]
    public void StartShowsTheKeyboardAndTheDefaultScriptAndWarnsOnlyOutsideAGameFolder()
    {
        string box = null;
        using (Ui.Answer(b => box = Ui.Read(b)))
        using (HotkeyEditorForm form = Ui.Start())
        {
            Assert.Null(box);
            Panel panel = Ui.Find<Panel>(form, "panel_keyboard");
            List<KeyButton> keys = panel.Controls.OfType<KeyButton>().ToList();
            Assert.Equal(26, keys.Count);
            // KeyButton puts the key in column c of row r at x = 4 + 15r + 33c and y = 4 + 36r.
            // For example, P (row 0, column 9) sits at x 301 and ends at 331, and M (row 2, column
            // 6) sits at x 232, y 76. All of these bounds must fit inside the panel.
            Assert.All(keys, k => Assert.True(panel.ClientRectangle.Contains(k.Bounds), k.key));
            // Grouping by Top works because every key in a row shares y = 4 + 36r. Ordering by
            // Left then spells out that row.
            string[] rows = keys.GroupBy(k => k.Top).OrderBy(g => g.Key)
                .Select(g => string.Concat(g.OrderBy(k => k.Left).Select(k => k.Text))).ToArray();
            Assert.Equal(new[] { "QWERTYUIOP", "ASDFGHJKL", "ZXCVBNM" }, rows);
            Assert.Equal("Default", Ui.Find<TextBox>(form, "textBox_scriptName").Text);
            Assert.True(Ui.Find<RadioButton>(form, "rad_default_none").Checked);
        }

        // GameFolder's tool folder sits inside the game folder, so deleting Baldur.exe there is
        // what the second start detects.
        File.Delete(Path.Combine(game, "Baldur.exe"));
        using (Ui.Answer(b => box = Ui.Read(b)))
        using (HotkeyEditorForm form = Ui.Start())
        {
            Assert.StartsWith("Unable to find Baldur.exe in above directory: Baldur's Gate Scripts directory not found.", box);
        }
    }

    /// <summary>
    /// The color change comes from KeyButton.UpdateUI, which paints mapped keys LightGreen. On
    /// reopen, the dialog shows the stored target by its display text ("Nearest Enemy"), not by its
    /// key.
    /// </summary>
    [Fact]
    public void MappingAKeyMarksItAndAddsItsBlockWhileCancelKeepsAndClearRemovesIt()
    {
        using (HotkeyEditorForm form = Ui.Start())
        {
            Color unmapped = Ui.Key(form, "A").BackColor;
            Ui.Answer(Ui.Map("Nearest Enemy", "WIZARD_MAGIC_MISSILE"));
            Ui.Key(form, "A").PerformClick();
            Assert.NotEqual(unmapped, Ui.Key(form, "A").BackColor);
            Assert.Contains("HotKey(A)", form.currentScript.GenerateScript());
            Assert.Contains("Spell(NearestEnemyOf(Myself),WIZARD_MAGIC_MISSILE)", form.currentScript.GenerateScript());

            string[] shown = null;
            Ui.Answer(dialog =>
            {
                shown = new[] { Ui.Find<ComboBox>(dialog, "comboBox_target").Text, Ui.Find<ComboBox>(dialog, "comboBox_spellID").Text };
                Ui.Choose(dialog, "comboBox_target", "Myself");
                Ui.Click(dialog, "button_cancel");
            });
            Ui.Key(form, "A").PerformClick();
            Assert.Equal(new[] { "Nearest Enemy", "WIZARD_MAGIC_MISSILE" }, shown);
            // Choosing Myself and then cancelling leaves the old target, because the dialog copies
            // its choices only on OK.
            Assert.Equal("NearestEnemyOf(Myself)", form.currentScript.keyMappings["A"].target);

            Ui.Answer(dialog => Ui.Click(dialog, "button_clear"));
            Ui.Key(form, "A").PerformClick();
            Assert.Empty(form.currentScript.keyMappings);
            Assert.Equal(unmapped, Ui.Key(form, "A").BackColor);
        }
    }

    /// <summary>
    /// Choosing the spell list's select entry must bring up a Bad Hotkey box and leave the mappings
    /// empty.
    /// </summary>
    [Fact]
    public void MappingAKeyWithAListLeftOnSelectWarnsAndChangesNothing()
    {
        using (HotkeyEditorForm form = Ui.Start())
        {
            string box = null;
            Ui.Answer(Ui.Map("Myself", "-- Select Spell ID --"), b => box = Ui.Read(b));
            Ui.Key(form, "B").PerformClick();
            Assert.StartsWith("Bad Hotkey: You must select a valid drop-down option", box);
            Assert.Empty(form.currentScript.keyMappings);
        }
    }

    /// <summary>
    /// Each radio button sets currentScript.defaultScript. With no mappings, the generated text
    /// ends with exactly that default block.
    /// </summary>
    [Fact]
    public void EachDefaultAiButtonSetsTheDefaultThatEndsTheScript()
    {
        using (HotkeyEditorForm form = Ui.Start())
        {
            Ui.Find<RadioButton>(form, "rad_default_attack").Checked = true;
            Assert.Equal(DefaultScript.Attack, form.currentScript.defaultScript);
            Assert.EndsWith(DefaultStandardScripts.Attack, form.currentScript.GenerateScript());
            Ui.Find<RadioButton>(form, "rad_default_ranged").Checked = true;
            Assert.EndsWith(DefaultStandardScripts.Ranged, form.currentScript.GenerateScript());
            Ui.Find<RadioButton>(form, "rad_default_passive").Checked = true;
            Assert.EndsWith(DefaultStandardScripts.Passive, form.currentScript.GenerateScript());
            Ui.Find<RadioButton>(form, "rad_default_none").Checked = true;
            Assert.Equal(DefaultScript.None, form.currentScript.defaultScript);
            // No mappings and None give an empty script, since GenerateScript adds nothing for
            // None.
            Assert.Equal("", form.currentScript.GenerateScript());
        }
    }

    /// <summary>
    /// The name "My/Mage\" must come back as "MyMage". The earlier Q mapping and Attack default
    /// must be gone, and Q must share the unmapped color of W.
    /// </summary>
    [Fact]
    public void NewScriptStripsSlashesFromTheNameAndStartsEmpty()
    {
        using (HotkeyEditorForm form = Ui.Start())
        {
            Ui.Answer(Ui.Map("Myself", "CLERIC_BLESS"));
            Ui.Key(form, "Q").PerformClick();
            Ui.Find<RadioButton>(form, "rad_default_attack").Checked = true;

            Ui.Answer(dialog => { Ui.Find<TextBox>(dialog, "textBox_scriptName").Text = "My/Mage\\"; Ui.Click(dialog, "button_ok"); });
            Ui.Menu(form, "New Script");
            Assert.Equal("MyMage", Ui.Find<TextBox>(form, "textBox_scriptName").Text);
            Assert.Empty(form.currentScript.keyMappings);
            Assert.True(Ui.Find<RadioButton>(form, "rad_default_none").Checked);
            Assert.Equal(Ui.Key(form, "W").BackColor, Ui.Key(form, "Q").BackColor);
        }
    }

    /// <summary>
    /// SavedScripts is resolved against the current directory, which GameFolder sets to tool. Save
    /// As must also put the new name into the name box.
    /// </summary>
    [Fact]
    public void SaveAndSaveAsWriteTheScriptToSavedScriptsAndSayIt()
    {
        using (HotkeyEditorForm form = Ui.Start())
        {
            string box = null;
            Ui.Answer(b => box = Ui.Read(b));
            Ui.Menu(form, "Save Script");
            Assert.Equal("Script Save Successful: Script 'Default' has been successfully saved.", box);
            Assert.True(File.Exists("SavedScripts/Default.bghs"));

            Ui.Answer(dialog => { Ui.Find<TextBox>(dialog, "textBox_scriptName").Text = "Archer"; Ui.Click(dialog, "button_ok"); }, b => box = Ui.Read(b));
            Ui.Menu(form, "Save Script As..");
            Assert.Equal("Script Save Successful: Script 'Archer' has been successfully saved.", box);
            Assert.True(File.Exists("SavedScripts/Archer.bghs"));
            Assert.Equal("Archer", Ui.Find<TextBox>(form, "textBox_scriptName").Text);
        }
    }

    /// <summary>
    /// The header line "IDS" adds nothing, "SOME_SPELL" repeated with a trailing space is kept
    /// once, and the text after OTHER_SPELL is dropped. A leading "" entry comes before them.
    /// </summary>
    [Fact]
    public void SpellIdsGiveTheSecondWordOfEachLineOnceAndTheStartNeedsThem()
    {
        File.WriteAllLines("ScriptCompiler/Spell.ids", new[] { "IDS", "12 SOME_SPELL", "13 SOME_SPELL ", "14 OTHER_SPELL X" });
        using (HotkeyEditorForm form = Ui.Start())
        {
            Assert.Equal(new[] { "", "SOME_SPELL", "OTHER_SPELL" }, form.listSpellIDs.Keys);
        }

        File.Delete("ScriptCompiler/Spell.ids");
        // Without Spell.ids, the form constructor itself must throw.
        Assert.Throws<FileNotFoundException>(() => new HotkeyEditorForm());
    }
}
