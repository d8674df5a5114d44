/*
 * Selects which built-in AI block GenerateScript appends after the hotkey blocks; None appends
 * nothing.
 */
namespace BaldursGateHotkeyScriptGenerator
{
    public enum DefaultScript
    {
        None,
        Attack,
        Ranged,
        Passive
    }
}
