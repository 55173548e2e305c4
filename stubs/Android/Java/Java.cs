// Stand-in for Mono.Android's Java.Lang and Java.IO: the Android platform can't be had here.
using System;

namespace Java.Lang
{
    /// <summary>Root of every Java-bound class, as in the real bindings.</summary>
    public class Object : Android.Runtime.IJavaObject, IDisposable
    {
        /// <summary>
        /// Always IntPtr.Zero, and Dispose does nothing, while in Mono.Android these hold and
        /// release the JNI reference to the Java object.
        /// </summary>
        public IntPtr Handle => IntPtr.Zero;
        public void Dispose() { }
    }

    public interface ICharSequence { }

    public class RuntimeException : Exception
    {
        public RuntimeException(string message) : base(message) { }
    }

    public sealed class String : Object, ICharSequence
    {
        readonly string value;
        public String(string s) { value = s; }
        public override string ToString() => value;
    }

    public static class JavaSystem
    {
        /// <summary>Ends the app; the device decides what that means (Android.Device.Exit).</summary>
        public static void Exit(int status) => Android.Device.Exit(status);
    }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        readonly string path;
        public File(string pathname) { path = pathname; }
        public File(File parent, string child) { path = System.IO.Path.Combine(parent.path, child); }
        public string Path => path;
        public string AbsolutePath => System.IO.Path.GetFullPath(path);
        public bool CreateNewFile()
        {
            if (System.IO.File.Exists(path)) return false;
            System.IO.File.Create(path).Dispose();
            return true;
        }
        public override string ToString() => path;
    }

    public sealed class FileDescriptor : Java.Lang.Object
    {
        internal readonly System.IO.Stream Stream;
        public FileDescriptor(System.IO.Stream stream) { Stream = stream; }
    }

    public abstract class InputStream : Java.Lang.Object
    {
        protected System.IO.Stream stream;
        /// <summary>Java's read: the number of bytes read, or -1 at the end.</summary>
        public virtual int Read(byte[] b)
        {
            int n = stream.Read(b, 0, b.Length);
            // A zero-length buffer gives -1 here, whereas Java's read returns 0 for it.
            return n == 0 ? -1 : n;
        }
        public virtual void Close() => stream.Dispose();
    }

    public abstract class OutputStream : Java.Lang.Object
    {
        protected System.IO.Stream stream;
        public virtual void Write(byte[] b, int off, int len) => stream.Write(b, off, len);
        public virtual void Close() => stream.Flush();
    }

    public class FileInputStream : InputStream
    {
        public FileInputStream(string name)
        {
            if (!System.IO.File.Exists(name)) throw new System.IO.FileNotFoundException(name);
            stream = System.IO.File.OpenRead(name);
        }
    }

    public class FileOutputStream : OutputStream
    {
        public FileOutputStream(FileDescriptor fdObj) { stream = fdObj.Stream; }
    }
}
