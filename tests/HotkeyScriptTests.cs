/*
 * Tests HotkeyScript on its own: the exact text GenerateScript produces, a save and load round
 * trip, and a bad file that must leave the script unchanged.
 */
using System;
using System.IO;
using System.Linq;
using BaldursGateHotkeyScriptGenerator;
using Xunit;

public class HotkeyScriptTests : GameFolder
{
    /// <summary>
    /// The expected blocks come in the order the mappings were added, F then H. No default block
    /// follows because defaultScript starts as None.
    /// </summary>
    [Fact]
    public void GenerateScriptWritesOneBlockPerMappingAndNothingForNoDefault()
    {
        HotkeyScript script = new HotkeyScript("Mage");
        script.keyMappings.Add("F", new KeyMapping("F", "Player2", "WIZARD_FIREBALL"));
        script.keyMappings.Add("H", new KeyMapping("H", "Myself", "WIZARD_HASTE"));
        // Replacing Environment.NewLine with \n lets the expected text hold whatever line ending
        // AppendLine uses.
        Assert.Equal("IF\n\tHotKey(F)\nTHEN\n\tRESPONSE #100\n\t\tSpell(Player2,WIZARD_FIREBALL)\nEND\n\n"
            + "IF\n\tHotKey(H)\nTHEN\n\tRESPONSE #100\n\t\tSpell(Myself,WIZARD_HASTE)\nEND\n\n",
            script.GenerateScript().Replace(Environment.NewLine, "\n"));
    }

    [Fact]
    public void LoadScriptBringsBackASavedScriptInPlaceOfWhatItHad()
    {
        // SaveScript writes into SavedScripts but does not create it.
        Directory.CreateDirectory("SavedScripts");
        // The padded name is saved as Mage.bghs, because the file name is trimmed. The name loads
        // back padded, because the first line keeps the spaces.
        HotkeyScript saved = new HotkeyScript(" Mage ");
        saved.defaultScript = DefaultScript.Ranged;
        saved.keyMappings.Add("F", new KeyMapping("F", "NearestEnemyOf(Myself)", "WIZARD_FIREBALL"));
        saved.keyMappings.Add("H", new KeyMapping("H", "Myself", "WIZARD_HASTE"));
        Assert.True(saved.SaveScript());

        HotkeyScript loaded = new HotkeyScript("Other");
        // This Q mapping must be gone after the load, because LoadScript replaces the whole
        // dictionary.
        loaded.keyMappings.Add("Q", new KeyMapping("Q", "Player1", "CLERIC_BLESS"));
        loaded.LoadScript(new FileInfo("SavedScripts/Mage.bghs"));
        Assert.Equal(" Mage ", loaded.scriptName);
        Assert.Equal(DefaultScript.Ranged, loaded.defaultScript);
        Assert.Equal(new[] { "F NearestEnemyOf(Myself) WIZARD_FIREBALL", "H Myself WIZARD_HASTE" },
            loaded.keyMappings.Values.Select(m => m.key + " " + m.target + " " + m.spellID));
        Assert.Equal(saved.GenerateScript(), loaded.GenerateScript());
    }

    [Fact]
    public void LoadingABadFileThrowsAndKeepsTheScriptAsItWas()
    {
        // "Sometimes" is not a DefaultScript name, so Enum.Parse throws ArgumentException before
        // any field is assigned.
        File.WriteAllLines("bad.bghs", new[] { "Bad", "Sometimes", "F Myself WIZARD_FIREBALL" });
        HotkeyScript script = new HotkeyScript("Kept");
        script.keyMappings.Add("Q", new KeyMapping("Q", "Player1", "CLERIC_BLESS"));
        Assert.Throws<ArgumentException>(() => script.LoadScript(new FileInfo("bad.bghs")));
        Assert.Equal("Kept", script.scriptName);
        Assert.Equal(new[] { "Q" }, script.keyMappings.Keys);
    }
}
