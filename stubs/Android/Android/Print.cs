// Stand-in for Mono.Android's Android.Print (the Android platform can't be had here): a print
// job runs the adapter as Android does and leaves the printed file in the device's print folder.
using System.IO;
using Android.OS;

namespace Android.Print
{
    public sealed class PageRange : Java.Lang.Object
    {
        public static PageRange AllPages { get; } = new PageRange();
    }

    public sealed class PrintAttributes : Java.Lang.Object { }

    public enum PrintContentType { Document = 0, Photo = 1 }

    public sealed class PrintDocumentInfo : Java.Lang.Object
    {
        PrintDocumentInfo(string name, PrintContentType contentType) { Name = name; ContentType = contentType; }
        public string Name { get; }
        public PrintContentType ContentType { get; }

        public sealed class Builder : Java.Lang.Object
        {
            readonly string name;
            PrintContentType contentType;
            public Builder(string name) { this.name = name; }
            public Builder SetContentType(PrintContentType type) { contentType = type; return this; }
            public PrintDocumentInfo Build() => new PrintDocumentInfo(name, contentType);
        }
    }

    public abstract class PrintDocumentAdapter : Java.Lang.Object
    {
        public abstract void OnLayout(PrintAttributes oldAttributes, PrintAttributes newAttributes, CancellationSignal cancellationSignal, LayoutResultCallback callback, Bundle extras);
        public abstract void OnWrite(PageRange[] pages, ParcelFileDescriptor destination, CancellationSignal cancellationSignal, WriteResultCallback callback);

        public abstract class LayoutResultCallback : Java.Lang.Object
        {
            public virtual void OnLayoutCancelled() { }
            public virtual void OnLayoutFinished(PrintDocumentInfo info, bool changed) { }
        }

        public abstract class WriteResultCallback : Java.Lang.Object
        {
            public virtual void OnWriteFinished(PageRange[] pages) { }
        }
    }

    public class PrintJob : Java.Lang.Object
    {
        internal PrintJob(string name, string printedFile) { Name = name; PrintedFile = printedFile; }
        public string Name { get; }
        /// <summary>The file the printer received, or null when the job failed.</summary>
        public string PrintedFile { get; }
    }

    public sealed class PrintManager : Java.Lang.Object
    {
        internal PrintManager(Android.Content.Context context) { }

        /// <summary>
        /// Unlike Android, which shows the print dialog and drives the adapter later, this calls
        /// OnLayout and then OnWrite at once on the calling thread, never cancels, and asks for all
        /// pages. A layout that never reports finished, or a write that never does, gives a job
        /// with a null PrintedFile.
        /// </summary>
        public PrintJob Print(string printJobName, PrintDocumentAdapter documentAdapter, PrintAttributes attributes)
        {
            var signal = new CancellationSignal();
            var layout = new Layout();
            documentAdapter.OnLayout(null, attributes ?? new PrintAttributes(), signal, layout, null);
            if (layout.Info == null) return new PrintJob(printJobName, null);

            string folder = Path.Combine(Device.DataFolder, "print");
            Directory.CreateDirectory(folder);
            string printed = Path.Combine(folder, Path.GetFileName(layout.Info.Name));
            var write = new Write();
            using (var stream = File.Create(printed))
                documentAdapter.OnWrite(new[] { PageRange.AllPages }, new ParcelFileDescriptor(new Java.IO.FileDescriptor(stream)), signal, write);
            if (!write.Finished) File.Delete(printed);
            return new PrintJob(printJobName, write.Finished ? printed : null);
        }

        sealed class Layout : PrintDocumentAdapter.LayoutResultCallback
        {
            internal PrintDocumentInfo Info;
            public override void OnLayoutFinished(PrintDocumentInfo info, bool changed) => Info = info;
        }

        sealed class Write : PrintDocumentAdapter.WriteResultCallback
        {
            internal bool Finished;
            public override void OnWriteFinished(PageRange[] pages) => Finished = true;
        }
    }
}
