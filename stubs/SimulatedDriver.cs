// Stands in for the LED driver that the four programmers talk to (a device these machines lack),
// and for what the programmers keep in their own memory. One shared instance: what one programmer
// writes, the others read back.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace WindowsFormsApplication_TalraVio
{
    /// <summary>
    /// The simulated LED driver: an NFC tag of 128 four-byte blocks and the cable registers. It is
    /// seeded from a text file on first use (or by Reset) and changed by every write.
    ///
    /// Seed file lines ('#' starts a comment; bytes are hex, "text" is ASCII, FF*8 repeats a byte):
    ///   tag  BLOCK bytes   raw bytes from block BLOCK on (unlisted tag bytes are 0xFF)
    ///   area BLOCK bytes   a 32-byte area: up to 31 data bytes, 0xFF after them, byte 31 the checksum
    ///   reg  KEY bytes     a cable register: "ED" for any bank, "ED/01" in bank 01, "EE.03" sub 03
    /// </summary>
    public static class SimulatedDriver
    {
        /// <summary>Names another seed file: a file name beside the program, or a path.</summary>
        public const string SeedVariable = "TALRAVIO_DRIVER_SEED";
        public const string DefaultSeed = "DriverSeed.txt";

        private static readonly byte[] tag = new byte[128 * 4];
        private static readonly Dictionary<string, byte[]> registers = new Dictionary<string, byte[]>();
        private static readonly Dictionary<string, byte[]> programmerMemory = new Dictionary<string, byte[]>();
        private static bool seeded;

        /// <summary>The NFC tag, block n at byte 4n.</summary>
        public static byte[] Tag { get { Seed(); return tag; } }

        /// <summary>The driver's cable registers by key (see the seed format); values as on the wire.</summary>
        public static Dictionary<string, byte[]> Registers { get { Seed(); return registers; } }

        /// <summary>The cable programmer's own memory (register 0x20 = 5); unwritten bytes are 0xFF.</summary>
        public static Dictionary<string, byte[]> ProgrammerMemory { get { Seed(); return programmerMemory; } }

        /// <summary>Bank selected by the last cable write of register 0xF7.</summary>
        public static int Bank;

        /// <summary>The offline profile the Gen2 programmer keeps: name, blocks (4 bytes each), saved.</summary>
        public static string OfflineName;
        public static readonly SortedDictionary<int, byte[]> OfflineBlocks = new SortedDictionary<int, byte[]>();
        public static bool OfflineSaved;

        /// <summary>
        /// Reloads the driver from a seed file: the one named, else the one the environment
        /// variable names, else the default. The programmer memories are cleared.
        /// </summary>
        public static void Reset(string seed = null)
        {
            string name = seed ?? Environment.GetEnvironmentVariable(SeedVariable);
            if (string.IsNullOrEmpty(name)) name = DefaultSeed;
            string stubsDir = Path.GetDirectoryName(new Uri(typeof(SimulatedDriver).Assembly.CodeBase).LocalPath);
            string path = null;
            foreach (string dir in new[] { "", AppDomain.CurrentDomain.BaseDirectory, stubsDir })
            {
                if (path == null && File.Exists(Path.Combine(dir, name))) path = Path.Combine(dir, name);
            }
            if (path == null) throw new FileNotFoundException("Driver seed file not found", name);

            for (int i = 0; i < tag.Length; i++) tag[i] = 0xFF;
            registers.Clear();
            programmerMemory.Clear();
            programmerMemory["E9"] = Erased(23);
            programmerMemory["EC"] = Erased(4);
            programmerMemory["ED"] = Erased(2);
            programmerMemory["EA"] = Erased(1);
            programmerMemory["E5"] = Erased(4);
            Bank = 0;
            OfflineName = null;
            OfflineBlocks.Clear();
            OfflineSaved = false;

            string[] lines = File.ReadAllLines(path);
            for (int n = 0; n < lines.Length; n++)
            {
                MatchCollection t = Regex.Matches(lines[n].Split('#')[0], "\"[^\"]*\"|\\S+");
                if (t.Count == 0) continue;
                List<byte> data = new List<byte>();
                for (int i = 2; i < t.Count; i++)
                {
                    string s = t[i].Value;
                    if (s.StartsWith("\""))
                    {
                        data.AddRange(Encoding.ASCII.GetBytes(s.Trim('"')));
                        continue;
                    }
                    string[] p = s.Split('*');
                    byte b = byte.Parse(p[0], NumberStyles.HexNumber);
                    for (int k = p.Length > 1 ? int.Parse(p[1]) : 1; k > 0; k--) data.Add(b);
                }
                string kind = t[0].Value;
                bool ok = t.Count > 1 && (kind == "reg" || kind == "tag" || kind == "area");
                if (ok && kind == "reg")
                {
                    registers[t[1].Value.ToUpperInvariant()] = data.ToArray();
                }
                else if (ok && kind == "tag")
                {
                    ok = data.Count % 4 == 0 && Store(int.Parse(t[1].Value), data.ToArray(), data.Count / 4);
                }
                else if (ok && data.Count < 32)
                {
                    byte[] area = Erased(32);
                    data.CopyTo(area);
                    area[31] = new CheckSum.CRC().GetChecksum(area, 0, 31);
                    ok = Store(int.Parse(t[1].Value), area, 8);
                }
                if (!ok || (kind == "area" && data.Count > 31))
                {
                    throw new FormatException(path + " line " + (n + 1) + ": " + lines[n]);
                }
            }
            seeded = true;
        }

        /// <summary>Register key as in the seed file: reg, and ".sub" for a sub-register.</summary>
        internal static string Key(byte reg, int sub = -1)
        {
            return reg.ToString("X2") + (sub < 0 ? "" : "." + sub.ToString("X2"));
        }

        /// <summary>count blocks from block on, or null past the tag's end.</summary>
        internal static byte[] ReadTag(int block, int count)
        {
            Seed();
            if (block < 0 || count < 1 || block + count > 128) return null;
            byte[] data = new byte[count * 4];
            Array.Copy(tag, block * 4, data, 0, data.Length);
            return data;
        }

        /// <summary>Writes count blocks of data from block on; false past the tag's end.</summary>
        internal static bool WriteTag(int block, byte[] data, int count)
        {
            Seed();
            return Store(block, data, count);
        }

        private static bool Store(int block, byte[] data, int count)
        {
            if (block < 0 || count < 1 || block + count > 128 || data.Length < count * 4) return false;
            Array.Copy(data, 0, tag, block * 4, count * 4);
            return true;
        }

        /// <summary>The register in the selected bank, else the one for any bank, else null.</summary>
        internal static byte[] Find(Dictionary<string, byte[]> store, string key, out string found)
        {
            found = key + "/" + Bank.ToString("X2");
            if (store.ContainsKey(found)) return store[found];
            found = key;
            return store.ContainsKey(key) ? store[key] : null;
        }

        /// <summary>Writes data into a register at offset, keeping the bytes after it.</summary>
        internal static void Put(Dictionary<string, byte[]> store, string key, int offset, byte[] data, int start)
        {
            string found;
            byte[] old = Find(store, key, out found) ?? new byte[0];
            byte[] value = new byte[Math.Max(old.Length, offset + data.Length - start)];
            old.CopyTo(value, 0);
            Array.Copy(data, start, value, offset, data.Length - start);
            store[found] = value;
        }

        private static byte[] Erased(int length)
        {
            byte[] b = new byte[length];
            for (int i = 0; i < length; i++) b[i] = 0xFF;
            return b;
        }

        private static void Seed()
        {
            if (!seeded) Reset();
        }
    }
}
