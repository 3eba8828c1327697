/*
 * Wraps a single System.IO.FileSystemInfo in _FileSystemInfo and exposes its properties and
 * methods to callers that dispatch by the DispId numbers, each member forwarding to the wrapped
 * object. Implicit operators convert among the wrapper, the raw System.IO.FileSystemInfo and
 * ClrObject, with null mapping to null in every direction. Arguments and results in VallaRel
 * types, such as SerializationInfo, Type and ObjRef, are converted by cast at the call. Equals
 * unwraps its argument, so two wrappers compare by their inner objects.
 */
namespace VallaRel.IO
{
    using System;
    using System.Runtime.InteropServices;
    using VallaRel.Common;
    using VallaRel.Collections;
    using VallaRel.Collections.ObjectModel;

    public class FileSystemInfo : IClrObject
    {
        /// <summary>
        /// Set only by the constructor. A null argument is stored as is, and the forwarding members
        /// then throw NullReferenceException.
        /// </summary>
        private System.IO.FileSystemInfo _FileSystemInfo;
        public FileSystemInfo(System.IO.FileSystemInfo fileSystemInfo)
        {
            this._FileSystemInfo = fileSystemInfo;
        }

        public static implicit operator FileSystemInfo(System.IO.FileSystemInfo fileSystemInfo)
        {
            if (fileSystemInfo != null)
            {
                return new FileSystemInfo(fileSystemInfo);
            }
            return null;
        }

        public static implicit operator System.IO.FileSystemInfo(FileSystemInfo fileSystemInfo)
        {
            if (fileSystemInfo != null)
            {
                return fileSystemInfo._FileSystemInfo;
            }
            return null;
        }

        public static implicit operator FileSystemInfo(ClrObject rObject)
        {
            if (rObject != null)
            {
                // Unwraps through ClrUtils.UnwrapObject and casts, so an object that is not a
                // System.IO.FileSystemInfo throws InvalidCastException.
                return new FileSystemInfo((System.IO.FileSystemInfo)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(FileSystemInfo fileSystemInfo)
        {
            if (fileSystemInfo != null)
            {
                // Wraps the inner object rather than this wrapper, giving the same result as
                // AsClrObject.
                return VallaRel.Common.ClrUtils.AsClrObject(fileSystemInfo._FileSystemInfo);
            }
            return null;
        }

        [DispId(0)]
        public string FullName
        {
            get
            {
                return this._FileSystemInfo.FullName;
            }
        }

        [DispId(1)]
        public string Extension
        {
            get
            {
                return this._FileSystemInfo.Extension;
            }
        }

        [DispId(2)]
        public string Name
        {
            get
            {
                return this._FileSystemInfo.Name;
            }
        }

        [DispId(3)]
        public bool Exists
        {
            get
            {
                // System.IO.FileSystemInfo caches Exists, Attributes and the time values when they
                // are first read. Call Refresh to see changes made on disk after that.
                return this._FileSystemInfo.Exists;
            }
        }

        [DispId(4)]
        public DateTime CreationTime
        {
            get
            {
                return this._FileSystemInfo.CreationTime;
            }
            set
            {
                // The time setters write through the wrapped object to the file or directory on
                // disk. The Utc variants take and return UTC, and the others use local time.
                this._FileSystemInfo.CreationTime = value;
            }
        }

        [DispId(5)]
        public DateTime CreationTimeUtc
        {
            get
            {
                return this._FileSystemInfo.CreationTimeUtc;
            }
            set
            {
                this._FileSystemInfo.CreationTimeUtc = value;
            }
        }

        [DispId(6)]
        public DateTime LastAccessTime
        {
            get
            {
                return this._FileSystemInfo.LastAccessTime;
            }
            set
            {
                this._FileSystemInfo.LastAccessTime = value;
            }
        }

        [DispId(7)]
        public DateTime LastAccessTimeUtc
        {
            get
            {
                return this._FileSystemInfo.LastAccessTimeUtc;
            }
            set
            {
                this._FileSystemInfo.LastAccessTimeUtc = value;
            }
        }

        [DispId(8)]
        public DateTime LastWriteTime
        {
            get
            {
                return this._FileSystemInfo.LastWriteTime;
            }
            set
            {
                this._FileSystemInfo.LastWriteTime = value;
            }
        }

        [DispId(9)]
        public DateTime LastWriteTimeUtc
        {
            get
            {
                return this._FileSystemInfo.LastWriteTimeUtc;
            }
            set
            {
                this._FileSystemInfo.LastWriteTimeUtc = value;
            }
        }

        [DispId(10)]
        public System.IO.FileAttributes Attributes
        {
            get
            {
                return this._FileSystemInfo.Attributes;
            }
            set
            {
                // Setting Attributes changes the attributes of the entry on disk.
                this._FileSystemInfo.Attributes = value;
            }
        }

        [DispId(11)]
        public void Delete()
        {
            // Removes the file or directory on disk.
            this._FileSystemInfo.Delete();
        }

        [DispId(12)]
        public void Refresh()
        {
            this._FileSystemInfo.Refresh();
        }

        [DispId(13)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            // Converts the VallaRel serialization types to their System counterparts by cast
            // before forwarding.
            this._FileSystemInfo.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [DispId(14)]
        public object GetLifetimeService()
        {
            return this._FileSystemInfo.GetLifetimeService();
        }

        [DispId(15)]
        public ClrObject GetLifetimeService_()
        {
            // The underscore variants return the same results as the object-returning methods,
            // wrapped by ClrUtils.AsClrObject.
            return VallaRel.Common.ClrUtils.AsClrObject(this._FileSystemInfo.GetLifetimeService());
        }

        [DispId(16)]
        public object InitializeLifetimeService()
        {
            return this._FileSystemInfo.InitializeLifetimeService();
        }

        [DispId(17)]
        public ClrObject InitializeLifetimeService_()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._FileSystemInfo.InitializeLifetimeService());
        }

        [DispId(18)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(VallaRel.Type requestedType)
        {
            return (VallaRel.Runtime.Remoting.ObjRef)this._FileSystemInfo.CreateObjRef((System.Type)requestedType);
        }

        [DispId(19)]
        public override string ToString()
        {
            return this._FileSystemInfo.ToString();
        }

        [DispId(20)]
        public override bool Equals(object obj)
        {
            // Both Equals overloads unwrap the argument first, so comparing with another wrapper
            // compares the two inner objects. GetHashCode forwards as well, which keeps hashes
            // consistent with this equality.
            return this._FileSystemInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(21)]
        public bool Equals(ClrObject obj)
        {
            return this._FileSystemInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(22)]
        public override int GetHashCode()
        {
            return this._FileSystemInfo.GetHashCode();
        }

        [DispId(23)]
        public VallaRel.MarshalByRefObject AsMarshalByRefObject()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.MarshalByRefObject>(this._FileSystemInfo);
        }

        [DispId(24)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._FileSystemInfo);
        }

        [DispId(25)]
        public new VallaRel.Type GetType()
        {
            // Reports the wrapped object's type, for example System.IO.FileInfo for a wrapped
            // file, while GetWrappedType returns this wrapper's own runtime type.
            return (VallaRel.Type)this._FileSystemInfo.GetType();
        }

        [DispId(26)]
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type)base.GetType();
        }

        [DispId(27)]
        public object Unwrap()
        {
            // Returns the inner object unchanged. AsPointer and AsClrObject likewise pass that
            // inner object, not the wrapper, to ClrUtils.
            return this._FileSystemInfo;
        }

        [DispId(28)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._FileSystemInfo);
        }

        [DispId(29)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._FileSystemInfo);
        }
    }
}
