using System;
using System.Collections.Generic;
using System.IO;

using EMotionProjectWizard;

namespace TelroLor
{
    /// <summary>
    /// Reads and writes the setting file IniPath + FileName: "[SECTION]" headers and "KEY=VALUE" lines,
    /// names compared without case. Until a page sets the path, the workspace copy of Setting.ini is used.
    /// </summary>
    public static class Ini
    {
        public static string IniPath { get; set; } = EMotionProjectCommon.WorkspacePath + "Config\\";

        public static string FileName { get; set; } = "Setting.ini";

        /// <summary>
        /// Returns the trimmed value, or defaultValue when the file, the section or the key is missing.
        /// </summary>
        public static string GetIniValue(string section, string key, string defaultValue)
        {
            string filePath = IniPath + FileName;
            if (!File.Exists(filePath))
            {
                return defaultValue;
            }

            bool inSection = false;
            foreach (string line in File.ReadAllLines(filePath))
            {
                string text = line.Trim();
                if (text.StartsWith("["))
                {
                    inSection = IsName(text.Trim('[', ']'), section);
                }
                else if (inSection && text.IndexOf('=') > 0 && IsName(text.Substring(0, text.IndexOf('=')), key))
                {
                    return text.Substring(text.IndexOf('=') + 1).Trim();
                }
            }

            return defaultValue;
        }

        /// <summary>
        /// Replaces the key's line, or adds the key at the end of its section, or adds the section at the
        /// end of the file. The file is created when missing; its folder must exist.
        /// </summary>
        public static void SetIniValue(string section, string key, string value)
        {
            string filePath = IniPath + FileName;
            List<string> lines = File.Exists(filePath) ? new List<string>(File.ReadAllLines(filePath)) : new List<string>();

            int insertIndex = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string text = lines[i].Trim();
                if (text.StartsWith("["))
                {
                    if (insertIndex >= 0)
                    {
                        break;
                    }
                    if (IsName(text.Trim('[', ']'), section))
                    {
                        insertIndex = i + 1;
                    }
                }
                else if (insertIndex >= 0 && text.IndexOf('=') > 0 && IsName(text.Substring(0, text.IndexOf('=')), key))
                {
                    lines[i] = key + "=" + value;
                    File.WriteAllLines(filePath, lines);
                    return;
                }
                else if (insertIndex >= 0 && text.Length > 0)
                {
                    insertIndex = i + 1;
                }
            }

            if (insertIndex < 0)
            {
                lines.Add("[" + section + "]");
                insertIndex = lines.Count;
            }
            lines.Insert(insertIndex, key + "=" + value);
            File.WriteAllLines(filePath, lines);
        }

        private static bool IsName(string text, string name)
        {
            return string.Equals(text.Trim(), name, StringComparison.OrdinalIgnoreCase);
        }
    }
}
