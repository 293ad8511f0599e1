// Stand-in for Mono.Android's Java.IO: a file is a path on this machine's file system, its streams
// and their channels are .NET file streams.
namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string pathname) { Path = pathname; }

        public File(File parent, string child) : this(System.IO.Path.Join(parent.Path, child)) { }

        public string Path { get; }

        public string AbsolutePath => System.IO.Path.GetFullPath(Path);

        public bool Exists() => System.IO.File.Exists(Path) || System.IO.Directory.Exists(Path);

        public bool Delete()
        {
            // A directory gives false here, unlike java.io.File.delete, which also removes an
            // empty directory.
            if (!System.IO.File.Exists(Path))
                return false;
            System.IO.File.Delete(Path);
            return true;
        }

        public override string ToString() => Path;
    }

    public class FileInputStream : Java.Lang.Object
    {
        public FileInputStream(string name) { Channel = new Java.Nio.Channels.FileChannel(System.IO.File.OpenRead(name)); }

        public Java.Nio.Channels.FileChannel Channel { get; }
    }

    public class FileOutputStream : Java.Lang.Object
    {
        public FileOutputStream(string name) { Channel = new Java.Nio.Channels.FileChannel(System.IO.File.Create(name)); }

        public Java.Nio.Channels.FileChannel Channel { get; }
    }
}

namespace Java.Nio.Channels
{
    public class FileChannel : Java.Lang.Object
    {
        private readonly System.IO.FileStream stream;

        internal FileChannel(System.IO.FileStream stream) { this.stream = stream; }

        public long Size() => stream.Length;

        /// <summary>Copies count bytes from the position on to the target's end.</summary>
        public long TransferTo(long position, long count, FileChannel target)
        {
            // This moves the source's position, unlike Java's transferTo, which leaves it
            // unchanged.
            stream.Position = position;
            var bytes = new byte[count];
            var read = stream.Read(bytes, 0, bytes.Length);
            target.stream.Write(bytes, 0, read);
            return read;
        }

        public void Close() => stream.Dispose();
    }
}
