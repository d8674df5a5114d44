/*
 * One hotkey's binding: the key letter, plus the target and spell ID that GenerateScript writes as
 * Spell(target,spellID).
 */
namespace BaldursGateHotkeyScriptGenerator
{
    public class KeyMapping
    {
        public string key;
        public string target;
        public string spellID;

        public KeyMapping(string key, string target, string spellID)
        {
            this.key = key;
            this.target = target;
            this.spellID = spellID;
        }
    }
}
