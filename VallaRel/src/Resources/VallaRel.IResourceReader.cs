/*
 * Wraps a System.Resources.IResourceReader so dispatch callers can close it, enumerate its
 * entries, or view it as IEnumerable or IDisposable. Each member forwards to the one reader stored
 * by the constructor, and the enumerator and interface views pass through ClrUtils.Wrap. The
 * implicit conversion from ClrObject unwraps its input and casts it, so a ClrObject holding a
 * non-reader throws InvalidCastException. C# forbids user-defined conversions from an interface
 * type, so only the ClrObject conversions are declared.
 */
using System;
using System.Collections.Generic;
using System.Resources;

namespace VallaRel.Resources {
    public class IResourceReader : VallaRel.IClrObject {
        private System.Resources.IResourceReader _IResourceReader;

        /// <summary>
        /// Stores the reader without a null check, so a null reader only fails on the first
        /// forwarded call.
        /// </summary>
        public IResourceReader(System.Resources.IResourceReader iResourceReader) {
            _IResourceReader = iResourceReader;
        }

        public static implicit operator IResourceReader(VallaRel.ClrObject rObject) {
            return (rObject == null) ? null :
                new IResourceReader((System.Resources.IResourceReader)Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator VallaRel.ClrObject(IResourceReader iResourceReader) {
            return (iResourceReader == null) ? null : Common.ClrUtils.AsClrObject(iResourceReader._IResourceReader);
        }
        /// <summary>
        /// Gives other VallaRel code the raw reader without going through ClrUtils.
        /// </summary>
        internal System.Resources.IResourceReader AsObject {
            get {
                return _IResourceReader;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public void Close() {
            _IResourceReader.Close();
        }

        /// <summary>
        /// Entries come back through the IDictionaryEnumerator wrapper, each one as a key and value
        /// pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public Collections.IDictionaryEnumerator GetEnumerator() {
            return Common.ClrUtils.Wrap<Collections.IDictionaryEnumerator>(_IResourceReader.GetEnumerator());
        }

        /// <summary>
        /// IResourceReader extends IEnumerable and IDisposable, so the same reader can be presented
        /// under either interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public Collections.IEnumerable AsIEnumerable() {
            return Common.ClrUtils.Wrap<Collections.IEnumerable>(_IResourceReader);
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public IDisposable AsIDisposable() {
            return Common.ClrUtils.Wrap<IDisposable>(_IResourceReader);
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public Type GetType() {
            return _IResourceReader.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public Type GetWrappedType() {
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public object Unwrap() {
            return _IResourceReader;
        }
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public IntPtr AsPointer() {
            return Common.ClrUtils.AsPointer(_IResourceReader);
        }
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public VallaRel.ClrObject AsClrObject() {
            return Common.ClrUtils.AsClrObject(_IResourceReader);
        }
    }
}
