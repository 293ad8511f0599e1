// Stand-in for Mono.Android's Java.IO: a file is a path on this machine's file system.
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
            if (!System.IO.File.Exists(Path))
                return false;
            System.IO.File.Delete(Path);
            return true;
        }

        public override string ToString() => Path;
    }
}
