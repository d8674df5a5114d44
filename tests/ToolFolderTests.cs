/*
 * Run copies the program's .exe and .dll files into the tool folder and starts this assembly under
 * mono with a scenario name. It fails the test with the child's output whenever the exit code is
 * nonzero. Main finds that scenario by name and reports its exception. Scenarios write box texts
 * to standard output, and the Fact methods assert on them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaldursGateHotkeyScriptGenerator;
using Xunit;

/// <summary>
/// The jobs that use Application.StartupPath (Open's starting folder, Compile Script) or end the
/// program (Exit). In the test host StartupPath is the host's folder, so each such job runs as a
/// scenario of this assembly in a child process started from a copy of the program's folder, as a
/// user starts the program, with stubs/ on PATH.
/// </summary>
public class ToolFolderTests : GameFolder
{
    /// <summary>
    /// args[0] names a private static scenario method. An exception inside it arrives wrapped in
    /// TargetInvocationException, whose inner exception is printed and gives exit code 1.
    /// </summary>
    static int Main(string[] args)
    {
        try
        {
            typeof(ToolFolderTests).GetMethod(args[0], BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            return 0;
        }
        catch (TargetInvocationException e)
        {
            Console.WriteLine(e.InnerException);
            return 1;
        }
    }

    string Run(string scenario)
    {
        // With the binaries copied into tool, the child's startup folder is tool, inside the game
        // folder.
        foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory).Where(f => f.EndsWith(".exe") || f.EndsWith(".dll")))
            File.Copy(file, Path.Combine(tool, Path.GetFileName(file)));
        // The assembly is named by file name only, so it resolves against WorkingDirectory, which
        // is tool.
        ProcessStartInfo start = new ProcessStartInfo("mono", Path.GetFileName(Assembly.GetExecutingAssembly().Location) + " " + scenario);
        start.WorkingDirectory = tool;
        start.UseShellExecute = false;
        start.RedirectStandardOutput = true;
        // The stubs folder, four levels above the test binaries, goes first on PATH. The colon
        // separator is the Unix one.
        start.EnvironmentVariables["PATH"] = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs")) + ":" + start.EnvironmentVariables["PATH"];
        using (Process process = Process.Start(start))
        {
            // All output is read before WaitForExit, so a child that fills the pipe cannot block
            // while the parent waits.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            // On failure, the child's printed exception becomes the assertion message.
            Assert.True(process.ExitCode == 0, output);
            return output;
        }
    }

    [Fact]
    public void OpenScriptBringsBackTheNameDefaultAndMappings()
    {
        Run(nameof(OpenMage));
    }

    /// <summary>
    /// The Open dialog is answered by typing the file name into its editable combo box and clicking
    /// Open. H must then differ in color from the unmapped G.
    /// </summary>
    static void OpenMage()
    {
        HotkeyEditorForm form = Ui.Start();
        File.WriteAllLines("SavedScripts/mage.bghs", new[] { "Mage", "Passive", "F Player2 WIZARD_FIREBALL", "H Myself WIZARD_HASTE" });
        Ui.Answer(dialog =>
        {
            dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = "mage.bghs";
            dialog.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
        });
        Ui.Menu(form, "Open Script..");
        Assert.Equal("Mage", Ui.Find<TextBox>(form, "textBox_scriptName").Text);
        Assert.True(Ui.Find<RadioButton>(form, "rad_default_passive").Checked);
        Assert.Contains("Spell(Player2,WIZARD_FIREBALL)", form.currentScript.GenerateScript());
        Assert.Equal(new[] { "F", "H" }, form.currentScript.keyMappings.Keys.OrderBy(k => k));
        Assert.NotEqual(Ui.Key(form, "G").BackColor, Ui.Key(form, "H").BackColor);
    }

    [Fact]
    public void AboutShowsItsBoxAndExitEndsTheProgram()
    {
        // The child exits with code 0 only if Exit ends Application.Run, so this test covers both
        // menu items.
        Assert.StartsWith("About: Baldur's Gate Hotkey AI Script Generator", Run(nameof(AboutThenExit)));
    }

    static void AboutThenExit()
    {
        HotkeyEditorForm form = new HotkeyEditorForm();
        // The menu clicks run in the Shown handler so they happen inside the message loop that
        // Application.Run starts.
        form.Shown += delegate
        {
            Ui.Answer(box => Console.Write(Ui.Read(box)));
            Ui.Menu(form, "About...");
            Ui.Menu(form, "Exit");
        };
        Application.Run(form);
    }

    [Fact]
    public void CompileScriptPutsTheCompiledScriptInCompiledScriptsAndTheGameScriptsFolder()
    {
        // The compiled text must end with the Ranged block. It must also be identical in
        // CompiledScripts and in the game's scripts folder.
        string box = Run(nameof(CompileTwoKeysWithRanged));
        Assert.StartsWith("Compilation Successful: Script 'Default' has been successfully compiled and placed in the Baldur's Gate \\scripts\\ folder.", box);
        string compiled = File.ReadAllText(Path.Combine(tool, "CompiledScripts", "Default.BS"));
        Assert.Contains("HotKey(H)", compiled);
        Assert.Contains("Spell(NearestEnemyOf(Myself),WIZARD_MAGIC_MISSILE)", compiled);
        Assert.EndsWith(DefaultStandardScripts.Ranged, compiled);
        Assert.Equal(compiled, File.ReadAllText(Path.Combine(game, "scripts", "Default.BS")));
    }

    static void CompileTwoKeysWithRanged()
    {
        HotkeyEditorForm form = Ui.Start();
        Ui.Answer(Ui.Map("Myself", "WIZARD_HASTE"));
        Ui.Key(form, "H").PerformClick();
        Ui.Answer(Ui.Map("Nearest Enemy", "WIZARD_MAGIC_MISSILE"));
        Ui.Key(form, "M").PerformClick();
        Ui.Find<RadioButton>(form, "rad_default_ranged").Checked = true;
        Ui.Answer(box => Console.Write(Ui.Read(box)));
        Ui.Click(form, "button_compile");
    }

    [Fact]
    public void CompileScriptShowsTheCompilerErrorsAndCopiesNothing()
    {
        File.Delete(Path.Combine(game, "Baldur.exe"));
        string box = Run(nameof(CompileBrokenSpell));
        Assert.StartsWith("Error: Script Compilation Error: line 5: unbalanced parentheses: Spell(Myself,BROKEN()", box);
        Assert.Empty(Directory.GetFiles(Path.Combine(tool, "CompiledScripts")));
    }

    static void CompileBrokenSpell()
    {
        // Outside a game folder the start's information box comes first.
        Ui.Answer(box => box.Close());
        HotkeyEditorForm form = Ui.Start();
        // Adding the mapping directly skips the dialog lists, so a spell ID that is not in
        // Spell.ids reaches the compiler.
        form.currentScript.keyMappings.Add("B", new KeyMapping("B", "Myself", "BROKEN("));
        Ui.Answer(box => Console.Write(Ui.Read(box)));
        Ui.Click(form, "button_compile");
    }
}
