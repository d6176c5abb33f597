/*
 * Reads and writes single values of an INI file: each call loads all lines, finds a section
 * header, then a key=value line before the next header, and a write saves the whole list back.
 * Nothing is cached, so every call sees the file as it is now.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace QuaroRia
{
    /// <summary>
    /// INI 文件读写，规则同 Windows 的 Get/WritePrivateProfileString：
    /// 节名和键名不区分大小写，缺少的文件、节或键读作 ""；写入时创建文件、节或键，已有的值就地替换。
    /// </summary>
    public class IniFile
    {
        private string m_path;

        public IniFile(string path)
        {
            m_path = path;
        }

        public string IniReadValue(string section, string key)
        {
            List<string> lines = readLines();
            int index = findKey(lines, findSection(lines, section), key);
            if (index < 0)
            {
                return "";
            }
            string line = lines[index];
            // Everything after the first '=' is the value, trimmed: "SaveMode = 0" reads as "0",
            // and "a=b=c" reads as "b=c".
            return line.Substring(line.IndexOf('=') + 1).Trim();
        }

        public void IniWriteValue(string section, string key, string value)
        {
            List<string> lines = readLines();
            int sectionIndex = findSection(lines, section);
            if (sectionIndex < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            else
            {
                int index = findKey(lines, sectionIndex, key);
                if (index >= 0)
                {
                    // The whole line is rewritten with the caller's spelling of the key, so
                    // writing savemode over "SaveMode = 0" leaves "savemode=1".
                    lines[index] = key + "=" + value;
                }
                else
                {
                    // 插在本节最后一个非空行之后
                    int last = sectionIndex;
                    // Blank lines before the next header stay after the new key: for [General],
                    // SaveMode=1, blank, [Page], last is 1 and the key goes in at 2.
                    for (int i = sectionIndex + 1; i < lines.Count && !isSection(lines[i]); i++)
                    {
                        if (lines[i].Trim().Length > 0) last = i;
                    }
                    lines.Insert(last + 1, key + "=" + value);
                }
            }
            File.WriteAllLines(m_path, lines.ToArray());
        }

        private List<string> readLines()
        {
            return File.Exists(m_path) ? new List<string>(File.ReadAllLines(m_path)) : new List<string>();
        }

        private static bool isSection(string line)
        {
            string t = line.Trim();
            return t.StartsWith("[") && t.EndsWith("]");
        }

        private static int findSection(List<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                string t = lines[i].Trim();
                // Only the first matching header counts; the name between the brackets is trimmed
                // and compared ignoring case, so "[ general ]" matches General.
                if (isSection(t) && string.Equals(t.Substring(1, t.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }

        private static int findKey(List<string> lines, int sectionIndex, string key)
        {
            if (sectionIndex < 0)
            {
                return -1;
            }
            for (int i = sectionIndex + 1; i < lines.Count && !isSection(lines[i]); i++)
            {
                int eq = lines[i].IndexOf('=');
                // eq > 0 skips lines without '=' and lines that start with it; the part before '='
                // is trimmed before the case-insensitive compare.
                if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
