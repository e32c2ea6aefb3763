using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace solvinex.Tests
{
    /// <summary>
    /// Drives the program as a user does: the main window, its buttons, the open dialog's
    /// stand-in (answered through standard input) and the message boxes it shows.
    /// </summary>
    static class Drive
    {
        public const long ScenarioStart = 39936;   // WorkFileDataStartAddress in solvinex.ini
        public const int ScenarioSize = 65536;
        public const long SystemStart = 256;
        public const int SystemSize = 8192;
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly byte[] Mask = new byte[105472];

        static Drive()
        {
            // A mask that changes every byte, in place of the shipped all-zero placeholder, so that
            // reading and saving are seen to apply it.
            for (int i = 0; i < Mask.Length; i++)
            {
                Mask[i] = (byte)(i * 7 + 3);
            }
            File.WriteAllBytes(Path.Combine(Folder, "ScenarioMask.bin"), Mask);
        }

        public static MainForm Start()
        {
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static SaveDataEdit Edit(MainForm form)
        {
            return Get<SaveDataEdit>(form, "SaveDataEdit");
        }

        [DllImport("libc")] static extern int open(string path, int flags);
        [DllImport("libc")] static extern int dup2(int oldfd, int newfd);
        [DllImport("libc")] static extern int close(int fd);

        /// <summary>
        /// Presses the open button and answers the open dialog with path; returns the captions
        /// of the message boxes shown meanwhile.
        /// </summary>
        public static List<string> OpenThroughDialog(MainForm form, string path)
        {
            string answer = Path.Combine(Folder, "answer.txt");
            File.WriteAllText(answer, path + "\n");
            int fd = open(answer, 0);
            dup2(fd, 0);
            close(fd);
            return WithDialogs(() => Get<ToolStripButton>(form, "OpenFileButton").PerformClick(), null);
        }

        /// <summary>
        /// Runs action; any other window that opens meanwhile is handed to answer (or closed) and
        /// its caption is returned.
        /// </summary>
        public static List<string> WithDialogs(Action action, Action<Form> answer)
        {
            List<string> captions = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form open in new List<Form>(Application.OpenForms.Cast()))
                {
                    if (open is MainForm || open is SearchForm || !open.Visible || captions.Contains(open.Text + "@" + open.GetHashCode()))
                    {
                        continue;
                    }
                    captions.Add(open.Text + "@" + open.GetHashCode());
                    if (answer != null) { answer(open); } else { open.Close(); }
                }
            };
            timer.Start();
            action();
            timer.Stop();
            Application.DoEvents();
            return captions.ConvertAll(c => c.Substring(0, c.LastIndexOf('@')));
        }

        static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form form in forms) { yield return form; }
        }

        /// <summary>Places value, little-endian, at a work-file offset of the scenario entry.</summary>
        public static void Put(byte[] entry, long workOffset, long value, int length, int slot = 0)
        {
            for (int i = 0; i < length; i++)
            {
                Place(entry, workOffset + i, (byte)(value >> (8 * i)), slot);
            }
        }

        public static void PutText(byte[] entry, long workOffset, string text)
        {
            byte[] bytes = Encoding.GetEncoding("Shift-JIS").GetBytes(text);
            for (int i = 0; i < bytes.Length; i++) { Place(entry, workOffset + i, bytes[i], 0); }
        }

        /// <summary>Sets bits (numbered from 1 at the low end) of a scenario byte.</summary>
        public static void PutBits(byte[] entry, long workOffset, int startbit, int value)
        {
            byte plain = Read(entry, workOffset);
            Place(entry, workOffset, (byte)(plain | (value << (startbit - 1))), 0);
        }

        static void Place(byte[] entry, long workOffset, byte plain, int slot)
        {
            entry[workOffset - (ScenarioStart - slot * 6144)] = (byte)(plain ^ Mask[workOffset]);
        }

        public static byte Read(byte[] entry, long workOffset, int slot = 0)
        {
            return (byte)(entry[workOffset - (ScenarioStart - slot * 6144)] ^ Mask[workOffset]);
        }

        /// <summary>A scenario entry whose unmasked bytes are all zero.</summary>
        public static byte[] EmptyScenario()
        {
            byte[] entry = new byte[ScenarioSize];
            for (int i = 0; i < entry.Length; i++) { entry[i] = Mask[ScenarioStart + i]; }
            return entry;
        }

        public static string Raw(string name, byte[] entry)
        {
            string path = Path.Combine(Folder, name);
            File.WriteAllBytes(path, entry);
            return path;
        }

        /// <summary>A .psu export: folder header, ".", "..", then each (name, data) file.</summary>
        public static string Psu(string name, params object[] files)
        {
            MemoryStream psu = new MemoryStream();
            PsuHeader(psu, 0x8427, files.Length / 2 + 2, "BISLPS-25733OGS000");
            PsuHeader(psu, 0x8427, 0, ".");
            PsuHeader(psu, 0x8427, 0, "..");
            for (int i = 0; i < files.Length; i += 2)
            {
                byte[] data = (byte[])files[i + 1];
                PsuHeader(psu, 0x8497, data.Length, (string)files[i]);
                psu.Write(data, 0, data.Length);
                psu.SetLength((psu.Length + 1023) / 1024 * 1024);
                psu.Position = psu.Length;
            }
            return Raw(name, psu.ToArray());
        }

        static void PsuHeader(MemoryStream psu, int mode, int size, string name)
        {
            byte[] header = new byte[512];
            BitConverter.GetBytes((ushort)mode).CopyTo(header, 0);
            BitConverter.GetBytes(size).CopyTo(header, 4);
            Encoding.ASCII.GetBytes(name).CopyTo(header, 64);
            psu.Write(header, 0, header.Length);
        }

        /// <summary>
        /// A .mem or .dm2 export: its lead-in, then entries of an 80-byte header and data. A null
        /// name writes its data with no header, as free space.
        /// </summary>
        public static string Card(string name, bool dm2, params object[] files)
        {
            MemoryStream card = new MemoryStream();
            if (dm2)
            {
                card.Write(new byte[20], 0, 20);    // five empty leading blocks
            }
            card.Write(new byte[] { 0, 0, 0, 0, 2, 0 }, 0, 6);
            for (int i = 0; i < files.Length; i += 2)
            {
                byte[] data = (byte[])files[i + 1];
                if (files[i] == null) { card.Write(data, 0, data.Length); continue; }
                byte[] header = new byte[80];
                header[0] = 80;
                Encoding.ASCII.GetBytes((string)files[i]).CopyTo(header, 2);
                BitConverter.GetBytes(data.Length).CopyTo(header, 66);
                header[78] = 0x84;
                header[79] = 0x97;
                card.Write(header, 0, header.Length);
                card.Write(data, 0, data.Length);
            }
            card.Write(new byte[4], 0, 4);
            return Raw(name, card.ToArray());
        }
    }
}
