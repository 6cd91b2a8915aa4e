// Stand-in for the Xceed.Zip library (not served by any package registry): the zip archive, the
// one-call unzip and the licence key holder that the user workspace calls, over System.IO.Compression.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using Xceed.FileSystem;

namespace Xceed.Zip
{
    /// <summary>Holds the library's licence key; the stand-in only keeps it.</summary>
    public static class Licenser
    {
        public static string LicenseKey { get; set; }
    }

    /// <summary>
    /// A zip archive kept in a file, seen as a folder. Files copied into it between
    /// <see cref="BeginUpdate"/> and <see cref="EndUpdate"/> are written together when the update ends;
    /// outside an update each copy is written at once.
    /// </summary>
    public class ZipArchive : AbstractFolder
    {
        readonly AbstractFile m_File;
        Stream m_Stream;
        System.IO.Compression.ZipArchive m_Zip;

        public ZipArchive(AbstractFile zipFile)
        {
            m_File = zipFile;
        }

        public void BeginUpdate()
        {
            if (m_Zip == null)
            {
                m_Stream = m_File.Open(FileMode.OpenOrCreate, FileAccess.ReadWrite);
                m_Zip = new System.IO.Compression.ZipArchive(m_Stream, ZipArchiveMode.Update);
            }
        }

        public void EndUpdate()
        {
            if (m_Zip != null)
            {
                m_Zip.Dispose();
                m_Stream.Dispose();
                m_Zip = null;
            }
        }

        protected internal override void Write(string name, Stream content, bool replaceExisting)
        {
            bool updating = m_Zip != null;
            BeginUpdate();
            try
            {
                var existing = m_Zip.GetEntry(name);
                if (existing != null)
                {
                    if (!replaceExisting)
                        throw new IOException("The archive already holds " + name);
                    existing.Delete();
                }

                using (var entry = m_Zip.CreateEntry(name).Open())
                {
                    content.CopyTo(entry);
                }
            }
            finally
            {
                if (!updating)
                    EndUpdate();
            }
        }

        public override void Dispose()
        {
            EndUpdate();
        }
    }

    /// <summary>One-call zip operations.</summary>
    public static class QuickZip
    {
        /// <summary>
        /// Extracts the files of a zip archive whose names match one of the filters (wildcards * and ?)
        /// into a folder.
        /// </summary>
        /// <param name="zipFileName">Path of the archive.</param>
        /// <param name="destinationFolder">Folder the files go into; it is created when missing.</param>
        /// <param name="replaceExisting">Whether an extracted file replaces one of the same name; otherwise that file is skipped.</param>
        /// <param name="recursive">Whether files in the archive's subfolders are extracted too.</param>
        /// <param name="preservePaths">Whether extracted files keep their subfolders.</param>
        /// <param name="filesToUnzip">Name filters; none extracts every file.</param>
        public static void Unzip(string zipFileName, string destinationFolder, bool replaceExisting, bool recursive, bool preservePaths, params string[] filesToUnzip)
        {
            var filters = (filesToUnzip ?? new string[0])
                .Select(f => new Regex("^" + Regex.Escape(f == "*.*" ? "*" : f).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase))
                .ToList();

            using (var zip = ZipFile.OpenRead(zipFileName))
            {
                foreach (var entry in zip.Entries)
                {
                    if (entry.Name.Length == 0 || (!recursive && entry.FullName != entry.Name))
                        continue;
                    if (filters.Count > 0 && !filters.Any(r => r.IsMatch(entry.Name)))
                        continue;

                    var target = Path.Combine(destinationFolder, preservePaths ? entry.FullName : entry.Name);
                    if (File.Exists(target) && !replaceExisting)
                        continue;
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    entry.ExtractToFile(target, true);
                }
            }
        }
    }
}
