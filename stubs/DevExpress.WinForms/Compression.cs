// Stand-in for DevExpress.Compression (DevExpress), which no registry serves: written from the calls in 002 and
// handed on to System.IO.Compression.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DevExpress.Compression
{
    /// <summary>A zip file opened for reading; enumerates its entries.</summary>
    public class ZipArchive : IDisposable, IEnumerable<ZipItem>
    {
        private readonly System.IO.Compression.ZipArchive _zip;
        private ZipArchive(System.IO.Compression.ZipArchive zip) { _zip = zip; }

        public static ZipArchive Read(string path)
        {
            return new ZipArchive(System.IO.Compression.ZipFile.OpenRead(path));
        }

        public IEnumerator<ZipItem> GetEnumerator() { return _zip.Entries.Select(e => new ZipItem(e)).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        public void Dispose() { _zip.Dispose(); }
    }

    public class ZipItem
    {
        private readonly System.IO.Compression.ZipArchiveEntry _entry;
        internal ZipItem(System.IO.Compression.ZipArchiveEntry entry) { _entry = entry; }

        /// <summary>Writes the entry under the folder, keeping its path; an existing file is replaced.</summary>
        public void Extract(string folder)
        {
            var target = Path.Combine(folder, _entry.FullName.Replace('\\', '/'));
            if (_entry.FullName.EndsWith("/")) { Directory.CreateDirectory(target); return; }
            var dir = Path.GetDirectoryName(target);
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            using (var input = _entry.Open())
            using (var output = File.Create(target))
                input.CopyTo(output);
        }
    }
}
