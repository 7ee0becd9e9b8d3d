using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace LLJoyGUI
{
    /// <summary>
    /// Program folders, ini file access and the few Windows calls the forms need. The ini functions
    /// are written in C# and follow the Windows rules: names are compared without case, and a
    /// missing file, section or key gives the default.
    /// </summary>
    public static class Common
    {
        private const string folderName_ = "LLJoy";
        private static readonly object iniLock_ = new object();

        #region Folders
        /// <summary>
        /// progFolder is the folder of the running exe. localFolder (per machine) and userFolder
        /// (per user) are the LLJoy folders under LocalApplicationData and ApplicationData. None
        /// ends with a separator, because callers append names like @"\LLJoy.ini".
        /// </summary>
        public static void GetLLJPath(ref string progFolder, ref string localFolder, ref string userFolder)
        {
            progFolder = GetProgramPath();
            localFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), folderName_);
            userFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), folderName_);
        }

        /// <summary>
        /// The folder of the running exe, without a trailing separator.
        /// </summary>
        public static string GetProgramPath()
        {
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }
        #endregion

        #region Ini file
        /// <summary>
        /// Paths arrive with backslashes. Off Windows they are turned into the native separator.
        /// </summary>
        private static string NativePath(string path)
        {
            return Path.DirectorySeparatorChar == '\\' ? path : path.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// The file's lines, read as UTF-8. bom tells whether the file starts with a UTF-8 BOM and
        /// newLine which line end it uses ("\r\n" for a new file). A missing or unreadable file has
        /// no lines.
        /// </summary>
        private static List<string> ReadLines(string path, out bool bom, out string newLine)
        {
            byte[] raw;
            try
            {
                raw = File.ReadAllBytes(NativePath(path));
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                raw = new byte[0];
            }
            bom = raw.Length >= 3 && raw[0] == 0xEF && raw[1] == 0xBB && raw[2] == 0xBF;
            string text = Encoding.UTF8.GetString(raw, bom ? 3 : 0, raw.Length - (bom ? 3 : 0));
            newLine = text.Contains("\n") && !text.Contains("\r\n") ? "\n" : "\r\n";
            List<string> lines = text.Split('\n').Select(l => l.TrimEnd('\r')).ToList();
            // The text after the last line end is a line only when it is not empty.
            if (lines.Last().Length == 0)
                lines.RemoveAt(lines.Count - 1);
            return lines;
        }

        /// <summary>
        /// The section name when the line is a "[section]" header, otherwise null.
        /// </summary>
        private static string SectionName(string line)
        {
            string s = line.Trim();
            if (!s.StartsWith("["))
                return null;
            int end = s.IndexOf(']');
            return (end < 0 ? s.Substring(1) : s.Substring(1, end - 1)).Trim();
        }

        /// <summary>
        /// Splits a "key=value" line. The key and value are trimmed and one pair of matching quotes
        /// around the value is dropped, as Windows does. Comment lines and lines without '=' give
        /// false.
        /// </summary>
        private static bool SplitEntry(string line, out string key, out string value)
        {
            key = value = null;
            int eq = line.IndexOf('=');
            if (eq < 0 || line.TrimStart().StartsWith(";"))
                return false;
            key = line.Substring(0, eq).Trim();
            value = line.Substring(eq + 1).Trim();
            if (value.Length >= 2 && (value[0] == '"' || value[0] == '\'') && value[value.Length - 1] == value[0])
                value = value.Substring(1, value.Length - 2);
            return true;
        }

        /// <summary>
        /// Every key and value of the first section with that name. Keys are looked up without case;
        /// for a repeated key the first one wins. The dictionary is empty, never null, when the file
        /// or section is missing.
        /// </summary>
        public static Dictionary<string, string> GetPrivateProfileSection(string section, string path)
        {
            var dict = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            lock (iniLock_)
            {
                bool inSection = false;
                foreach (string line in ReadLines(path, out bool bom, out string newLine))
                {
                    string name = SectionName(line);
                    if (name != null)
                    {
                        if (inSection)
                            break;
                        inSection = string.Equals(name, section, StringComparison.OrdinalIgnoreCase);
                    }
                    else if (inSection && SplitEntry(line, out string key, out string value) && !dict.ContainsKey(key))
                    {
                        dict.Add(key, value);
                    }
                }
            }
            return dict;
        }

        /// <summary>
        /// The value of key in section, or def when the file, section or key is missing.
        /// </summary>
        public static string GetPrivateProfileString(string section, string key, string def, string path)
        {
            return GetPrivateProfileSection(section, path).TryGetValue(key, out string value) ? value : def;
        }

        /// <summary>
        /// The leading integer of the value, as Windows reads it: def when the key is missing or
        /// empty, 0 when the value does not start with a number. "300ms" gives 300.
        /// </summary>
        public static int GetPrivateProfileInt(string section, string key, int def, string path)
        {
            string value = GetPrivateProfileString(section, key, "", path);
            if (value.IsEmpty())
                return def;
            Match m = Regex.Match(value, @"^[+-]?\d+");
            return m.Success && int.TryParse(m.Value, out int res) ? res : 0;
        }

        /// <summary>
        /// Writes "key=value" into section, creating the file, section or key as needed. Every other
        /// line is kept. Returns false when the file cannot be written.
        /// </summary>
        public static bool WritePrivateProfileString(string section, string key, string value, string path)
        {
            lock (iniLock_)
            {
                List<string> lines = ReadLines(path, out bool bom, out string newLine);
                int start = lines.FindIndex(l => string.Equals(SectionName(l), section, StringComparison.OrdinalIgnoreCase));
                if (start < 0)
                {
                    if (lines.Count > 0 && lines.Last().Trim().Length > 0)
                        lines.Add("");
                    lines.Add("[" + section + "]");
                    start = lines.Count - 1;
                }
                // The section runs to the next header. A new key goes after its last non-blank line.
                int insert = start + 1;
                for (int i = start + 1; i < lines.Count && SectionName(lines[i]) == null; i++)
                {
                    if (SplitEntry(lines[i], out string k, out string v) && string.Equals(k, key, StringComparison.OrdinalIgnoreCase))
                    {
                        lines[i] = k + "=" + value;
                        insert = -1;
                        break;
                    }
                    if (lines[i].Trim().Length > 0)
                        insert = i + 1;
                }
                if (insert >= 0)
                    lines.Insert(insert, key + "=" + value);
                try
                {
                    File.WriteAllText(NativePath(path), string.Join(newLine, lines) + newLine, new UTF8Encoding(bom));
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
                {
                    return false;
                }
            }
            return true;
        }

        #endregion

        #region Windows calls
        /// <summary>
        /// Fills the 256-byte buffer with the state of every virtual key; 0x80 marks a pressed key.
        /// On Linux the call goes to libwin32.so (see App.config).
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool GetKeyboardState(byte[] lpKeyState);

        /// <summary>
        /// Copies or deletes the files listed in pFrom (and pTo). The shell needs Windows, so this
        /// has no stand-in on Linux.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        public static extern int SHFileOperation(ref SHFILEOPSTRUCT lpFileOp);

        /// <summary>
        /// The shell's file operation block, in the 64-bit layout. The lists in pFrom and pTo are
        /// '\0'-separated and end with an extra '\0'.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct SHFILEOPSTRUCT
        {
            public IntPtr hwnd;
            public FileFuncFlags wFunc;
            public string pFrom;
            public string pTo;
            public FILEOP_FLAGS fFlags;
            public bool fAnyOperationsAborted;
            public IntPtr hNameMappings;
            public string lpszProgressTitle;
        }

        /// <summary>
        /// The operations the program uses, with their Win32 values.
        /// </summary>
        public enum FileFuncFlags : uint
        {
            FO_COPY = 0x2,
            FO_DELETE = 0x3,
        }

        /// <summary>
        /// The flags the program uses, with their Win32 values.
        /// </summary>
        [Flags]
        public enum FILEOP_FLAGS : ushort
        {
            FOF_MULTIDESTFILES = 0x1,
            FOF_SIMPLEPROGRESS = 0x100,
        }
        #endregion
    }

    /// <summary>
    /// Finds the process that started another one.
    /// </summary>
    public static class ProcessExtension
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct PROCESS_BASIC_INFORMATION
        {
            public IntPtr ExitStatus;
            public IntPtr PebBaseAddress;
            public IntPtr AffinityMask;
            public IntPtr BasePriority;
            public IntPtr UniqueProcessId;
            public IntPtr InheritedFromUniqueProcessId;
        }

        private const int ProcessBasicInformation = 0;

        /// <summary>
        /// On Linux the call goes to libwin32.so (see App.config), which answers with getppid().
        /// </summary>
        [DllImport("ntdll.dll")]
        private static extern int NtQueryInformationProcess(IntPtr processHandle, int processInformationClass,
            ref PROCESS_BASIC_INFORMATION processInformation, int processInformationLength, out int returnLength);

        /// <summary>
        /// The parent process, or null when the query fails or the parent has already ended.
        /// </summary>
        public static Process GetParentProcess(this Process process)
        {
            var pbi = new PROCESS_BASIC_INFORMATION();
            if (NtQueryInformationProcess(process.Handle, ProcessBasicInformation, ref pbi, Marshal.SizeOf(pbi), out int length) != 0)
                return null;
            try
            {
                return Process.GetProcessById(pbi.InheritedFromUniqueProcessId.ToInt32());
            }
            catch (ArgumentException)
            {
                return null;
            }
        }
    }
}
