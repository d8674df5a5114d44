using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test works in a fresh folder "tool" inside a folder laid out as the game's (Baldur.exe and
/// scripts/), with the Spell.ids that ships with the program.
/// </summary>
public abstract class GameFolder : IDisposable
{
    protected readonly string game;
    protected readonly string tool;

    protected GameFolder()
    {
        game = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        tool = Path.Combine(game, "tool");
        Directory.CreateDirectory(Path.Combine(game, "scripts"));
        Directory.CreateDirectory(Path.Combine(tool, "ScriptCompiler"));
        File.WriteAllText(Path.Combine(game, "Baldur.exe"), "");
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScriptCompiler", "Spell.ids"), Path.Combine(tool, "ScriptCompiler", "Spell.ids"));
        Directory.SetCurrentDirectory(tool);
    }

    public void Dispose()
    {
        Directory.SetCurrentDirectory(Path.GetTempPath());
        Directory.Delete(game, true);
    }
}
