/*
 * Holds one script's hotkey mappings and default AI choice, turns them into game script text, and
 * saves or loads them as .bghs files. GenerateScript writes the mappings in dictionary enumeration
 * order and then the default block. SaveScript writes the same three pieces of state as text
 * lines, and LoadScript reads them back into the fields. All three methods share the same state:
 * scriptName, keyMappings and defaultScript.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace BaldursGateHotkeyScriptGenerator
{
    /// <summary>
    /// A .bghs file is plain text: the script name on the first line, the default AI on the second,
    /// then one "key target spellID" line per mapping.
    /// </summary>
    public class HotkeyScript
    {
        /// <summary>
        /// Kept as given, spaces included; SaveScript trims it only to build the file name.
        /// </summary>
        public string scriptName;
        /// <summary>
        /// Keyed by the same letter as each mapping's key field; LoadScript fills both from the
        /// first field of a line.
        /// </summary>
        public Dictionary<string, KeyMapping> keyMappings;
        public DefaultScript defaultScript;

        public HotkeyScript(string scriptName)
        {
            this.scriptName = scriptName;
            keyMappings = new Dictionary<string, KeyMapping>();
            defaultScript = DefaultScript.None;
        }

        public string GenerateScript()
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyMapping keyMapping in keyMappings.Values)
            {
                sb.AppendLine("IF");
                sb.AppendLine("\tHotKey(" + keyMapping.key + ")");
                sb.AppendLine("THEN");
                sb.AppendLine("\tRESPONSE #100");
                sb.AppendLine("\t\tSpell(" + keyMapping.target + "," + keyMapping.spellID + ")");
                sb.AppendLine("END");
                sb.AppendLine();
            }

            // None matches no branch, so no default block is added.
            if (defaultScript == DefaultScript.Attack)
                sb.Append(DefaultStandardScripts.Attack);
            else if (defaultScript == DefaultScript.Ranged)
                sb.Append(DefaultStandardScripts.Ranged);
            else if (defaultScript == DefaultScript.Passive)
                sb.Append(DefaultStandardScripts.Passive);

            return sb.ToString();
        }

        /// <summary>
        /// The path is relative to the current directory, and File.WriteAllLines does not create
        /// SavedScripts, so that folder must already exist. A file with the same name is
        /// overwritten. The method returns true whenever the write does not throw; failures surface
        /// as exceptions.
        /// </summary>
        public bool SaveScript()
        {
            List<string> lines = new List<string>();
            lines.Add(scriptName);
            // This is the enum name, such as "Ranged", which LoadScript parses back with
            // Enum.Parse.
            lines.Add(defaultScript.ToString());
            foreach (KeyMapping keyMapping in keyMappings.Values)
            {
                // LoadScript splits each line on single spaces and uses the first three fields, so
                // each part must be free of spaces to read back the same.
                lines.Add(keyMapping.key + " " + keyMapping.target + " " + keyMapping.spellID);
            }

            File.WriteAllLines("SavedScripts/" + scriptName.Trim() + ".bghs", lines);
            return true;
        }

        public void LoadScript(FileInfo file)
        {
            // Everything is read before any field changes, so a bad file leaves the script as it was.
            string[] lines = File.ReadAllLines(file.FullName);
            // Enum.Parse is case-sensitive here and throws ArgumentException on any name outside
            // the enum, such as "Sometimes".
            DefaultScript loadedDefault = (DefaultScript)Enum.Parse(typeof(DefaultScript), lines[1]);
            Dictionary<string, KeyMapping> loadedMappings = new Dictionary<string, KeyMapping>();
            foreach (string line in lines.Skip(2))
            {
                string[] fields = line.Split(' ');
                // Dictionary.Add throws on a repeated key, so a file that maps one letter twice
                // fails and changes nothing. Fields after the third are ignored.
                loadedMappings.Add(fields[0], new KeyMapping(fields[0], fields[1], fields[2]));
            }

            // The name comes from the file's first line, not from its file name, so " Mage " saved
            // as Mage.bghs loads back as " Mage ".
            scriptName = lines[0];
            defaultScript = loadedDefault;
            keyMappings = loadedMappings;
        }
    }
}
