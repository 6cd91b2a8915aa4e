// Stand-in for the Xceed.FileSystem library (not served by any package registry): the file and folder
// members that the user workspace calls, working on the disk and on zip archives.
using System;
using System.IO;

namespace Xceed.FileSystem
{
    /// <summary>A folder that files can be copied into.</summary>
    public abstract class AbstractFolder : IDisposable
    {
        /// <summary>Stores a file's content in the folder under the given name.</summary>
        protected internal abstract void Write(string name, Stream content, bool replaceExisting);

        public virtual void Dispose()
        {
        }
    }

    /// <summary>A file that can be read and copied.</summary>
    public abstract class AbstractFile : IDisposable
    {
        public abstract string Name { get; }

        protected internal abstract Stream Open(FileMode mode, FileAccess access);

        /// <summary>Copies the file into a folder, under its own name.</summary>
        /// <exception cref="IOException">The folder holds a file of that name and replaceExisting is false.</exception>
        public void CopyTo(AbstractFolder destinationFolder, bool replaceExisting)
        {
            using (var content = Open(FileMode.Open, FileAccess.Read))
            {
                destinationFolder.Write(Name, content, replaceExisting);
            }
        }

        public virtual void Dispose()
        {
        }
    }

    /// <summary>A file on the disk; it need not exist yet.</summary>
    public class DiskFile : AbstractFile
    {
        public DiskFile(string fullName)
        {
            FullName = fullName;
        }

        public string FullName { get; private set; }

        public override string Name
        {
            get { return Path.GetFileName(FullName); }
        }

        protected internal override Stream Open(FileMode mode, FileAccess access)
        {
            return new FileStream(FullName, mode, access);
        }
    }
}
