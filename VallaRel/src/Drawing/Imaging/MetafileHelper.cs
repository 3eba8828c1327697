/*
 * Exposes the four static System.Drawing.Imaging.Metafile.GetMetafileHeader overloads as instance
 * methods with dispatch IDs. Each returns the native header through MetafileHeader's implicit
 * conversion. The class keeps no state, so any instance serves equally well.
 */
using System;
using System.Drawing.Imaging;

using VallaRel.IO;

namespace VallaRel.Drawing.Imaging {
    public class MetafileHelper {
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public MetafileHeader GetMetafileHeader(IntPtr hmetafile, WmfPlaceableFileHeader wmfHeader) {
            return System.Drawing.Imaging.Metafile.GetMetafileHeader(hmetafile, (System.Drawing.Imaging.WmfPlaceableFileHeader)wmfHeader);
        }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public MetafileHeader GetMetafileHeader(IntPtr henhmetafile) {
            return System.Drawing.Imaging.Metafile.GetMetafileHeader(henhmetafile);
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public MetafileHeader GetMetafileHeader(System.String fileName) {
            return System.Drawing.Imaging.Metafile.GetMetafileHeader(fileName);
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public MetafileHeader GetMetafileHeader(Stream stream) {
            // This layer's Stream is converted explicitly to System.IO.Stream before the native
            // read.
            return System.Drawing.Imaging.Metafile.GetMetafileHeader((System.IO.Stream)stream);
        }
    }
}
