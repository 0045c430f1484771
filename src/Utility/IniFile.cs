/*
 * Parses the whole INI file once in the constructor into an ordered list of sections and their
 * key/value items, and ReadString searches that list.
 */
using System;
using System.IO;

namespace MyLauncher.Utility
{
    /// <summary>
    /// Reads an INI file ("[section]" lines followed by "key=value" lines) into its sections.
    /// </summary>
    public class IniFile
    {
        private readonly IniSectionCollection sections = new IniSectionCollection();

        public IniFile(string path)
        {
            IniSection section = null;
            foreach (string line in File.ReadAllLines(path))
            {
                string text = line.Trim();
                // A header may have spaces inside the brackets. A repeated name starts a separate
                // section, and ReadString then takes the first match in file order.
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    section = new IniSection { Name = text.Substring(1, text.Length - 2).Trim() };
                    sections.Add(section);
                    continue;
                }

                // Splitting at the first '=' keeps any later ones in the value, so "cmd = a=b"
                // gives key "cmd" and value "a=b". The check equal <= 0 also drops lines like "=x"
                // that have an empty key.
                int equal = text.IndexOf('=');
                // セクションの前の行、コメント、'='のない行は読み飛ばす
                if (section == null || equal <= 0 || text.StartsWith(";"))
                {
                    continue;
                }
                section.Add(new IniItem(text.Substring(0, equal).Trim(), text.Substring(equal + 1).Trim()));
            }
        }

        // 値が見つからない場合はnullを返す（セクション名とキーは大文字小文字を区別しない）
        public string ReadString(string section, string key)
        {
            for (int i = 0; i < sections.Count; i++)
            {
                if (!string.Equals(sections[i].Name, section, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                for (int j = 0; j < sections[i].Count; j++)
                {
                    if (string.Equals(sections[i][j].Key, key, StringComparison.OrdinalIgnoreCase))
                    {
                        return sections[i][j].Value;
                    }
                }
            }
            return null;
        }
    }
}
