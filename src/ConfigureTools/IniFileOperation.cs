/*
 * Looks up one key's value in an INI text file by rescanning every line on each call, tracking the
 * latest section header and returning the first matching key.
 */
using System;
using System.IO;

namespace ConfigureTools
{
    /// <summary>
    /// INI 配置文件读取 (托管实现, Mono 下没有 Windows 的配置文件 API)
    /// </summary>
    public class IniFileOperation
    {
        private string _path;

        /// <param name="path">INI 文件路径, '\' 按目录分隔符处理</param>
        public IniFileOperation(string path)
        {
            // Turns backslashes into the platform separator so Windows-style paths resolve on
            // non-Windows systems.
            _path = path.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// 读取 [section] 中 key 的值
        /// </summary>
        /// <returns>文件、节或键不存在时返回 defaultValue</returns>
        public string ReadString(string section, string key, string defaultValue)
        {
            if (!File.Exists(_path))
                return defaultValue;

            // Stays null until the first header, so key lines above it belong to no named section.
            string current = null;
            foreach (string text in File.ReadAllLines(_path))
            {
                string line = text.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2).Trim();
                }
                else if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
                {
                    int i = line.IndexOf('=');
                    // Requiring i > 0 skips lines with an empty key; the first match wins, so
                    // "a=1" followed later by "a=2" returns "1".
                    if (i > 0 && string.Equals(line.Substring(0, i).Trim(), key, StringComparison.OrdinalIgnoreCase))
                        return line.Substring(i + 1).Trim();
                }
            }
            return defaultValue;
        }
    }
}
