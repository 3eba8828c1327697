/*
 * Wraps one System.Drawing.Icon so it can be handled as a VallaRel object and called by dispatch
 * id. Each constructor receives or builds the framework icon and stores it in one field, and each
 * member forwards to that instance. The _-suffixed variants return their result in ClrObject form
 * instead of as a plain object. Implicit operators convert between the wrapper, the framework icon
 * and ClrObject, and map null to null. Wrappers hold a reference rather than a copy, so several
 * wrappers can share one icon, and disposing through any of them disposes it for all.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Remoting;

namespace VallaRel.Drawing
{
    public class Icon : IClrObject
    {
        /// <summary>
        /// Every member dereferences this field, so it must be non-null before any member is
        /// called.
        /// </summary>
        private System.Drawing.Icon _Icon;

        /// <summary>
        /// Stores the reference without copying it, so the caller and the wrapper share one icon
        /// and one native handle.
        /// </summary>
        public Icon(System.Drawing.Icon icon)
        {
            _Icon = icon;
        }

        public Icon(Icon original, Size size)
        {
            // original is this wrapper type; the implicit operator to System.Drawing.Icon below
            // supplies its inner icon to the framework constructor, which builds a new icon at the
            // requested size.
            _Icon = new System.Drawing.Icon(original, size);
        }

        public Icon(Icon original, int width, int height)
        {
            _Icon = new System.Drawing.Icon(original, width, height);
        }

        public Icon(Type type, string resource)
        {
            _Icon = new System.Drawing.Icon(type, resource);
        }

        /// <summary>
        /// Stream here is the VallaRel.IO wrapper, which is passed on to System.Drawing through
        /// that type's own conversion.
        /// </summary>
        public Icon(Stream stream)
        {
            _Icon = new System.Drawing.Icon(stream);
        }

        public Icon(Stream stream, int width, int height)
        {
            _Icon = new System.Drawing.Icon(stream, width, height);
        }

        public Icon(string fileName)
        {
            _Icon = new System.Drawing.Icon(fileName);
        }

        public Icon(string fileName, Size size)
        {
            _Icon = new System.Drawing.Icon(fileName, size);
        }

        public Icon(string fileName, int width, int height)
        {
            _Icon = new System.Drawing.Icon(fileName, width, height);
        }

        public Icon(Stream stream, Size size)
        {
            _Icon = new System.Drawing.Icon(stream, size);
        }

        public static implicit operator Icon(System.Drawing.Icon icon)
        {
            // Each call makes a new wrapper, so converting the same framework icon twice gives two
            // wrappers that differ by reference but share one inner icon.
            return (icon == null) ? null : new Icon(icon);
        }

        public static implicit operator System.Drawing.Icon(Icon icon)
        {
            // Returns the stored instance itself, so disposing the result also disposes this
            // wrapper's icon.
            return (icon == null) ? null : icon._Icon;
        }

        public static implicit operator Icon(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the unwrapped object is of
            // another type.
            return (rObject == null) ? null : new Icon((System.Drawing.Icon)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(Icon icon)
        {
            return (icon == null) ? null : ClrUtils.AsClrObject(icon._Icon);
        }

        /// <summary>
        /// Dispatch ids count up from 0 in declaration order, and late-bound callers bind to these
        /// numbers, so existing ids must stay fixed and a new member takes the next unused id.
        /// </summary>
        [DispId(0)]
        public IntPtr Handle
        {
            // The handle belongs to the inner icon and is no longer valid after Dispose.
            get { return _Icon.Handle; }
        }

        [DispId(1)]
        public int Height
        {
            get { return _Icon.Height; }
        }

        [DispId(2)]
        public Size Size
        {
            get { return _Icon.Size; }
        }

        [DispId(3)]
        public int Width
        {
            get { return _Icon.Width; }
        }

        [DispId(4)]
        public object Clone()
        {
            return _Icon.Clone();
        }

        [DispId(5)]
        public ClrObject Clone_()
        {
            return ClrUtils.AsClrObject(_Icon.Clone());
        }

        [DispId(6)]
        public void Dispose()
        {
            // Disposes the shared inner icon, so any other wrapper or caller holding the same
            // System.Drawing.Icon sees it disposed too.
            _Icon.Dispose();
        }

        [DispId(7)]
        public void Save(Stream outputStream)
        {
            _Icon.Save(outputStream);
        }

        [DispId(8)]
        public Bitmap ToBitmap()
        {
            return _Icon.ToBitmap();
        }

        [DispId(9)]
        public override string ToString()
        {
            return _Icon.ToString();
        }

        [DispId(10)]
        public object GetLifetimeService()
        {
            return _Icon.GetLifetimeService();
        }

        [DispId(11)]
        public ClrObject GetLifetimeService_()
        {
            return ClrUtils.AsClrObject(_Icon.GetLifetimeService());
        }

        [DispId(12)]
        public object InitializeLifetimeService()
        {
            return _Icon.InitializeLifetimeService();
        }

        [DispId(13)]
        public ClrObject InitializeLifetimeService_()
        {
            return ClrUtils.AsClrObject(_Icon.InitializeLifetimeService());
        }

        [DispId(14)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return _Icon.CreateObjRef(requestedType);
        }

        [DispId(15)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, so the inner icon is compared
            // with what that call returns, not with the argument as given. The ClrObject overload
            // below takes the same path.
            return _Icon.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(16)]
        public new bool Equals(ClrObject obj)
        {
            return _Icon.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(17)]
        public override int GetHashCode()
        {
            // Hashes the inner icon, the same object that Equals compares through.
            return _Icon.GetHashCode();
        }

        [DispId(18)]
        public MarshalByRefObject AsMarshalByRefObject()
        {
            // Passes the inner icon to ClrUtils.Wrap, not this wrapper, and the three As methods
            // after it do the same.
            return ClrUtils.Wrap<MarshalByRefObject>(_Icon);
        }

        [DispId(19)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_Icon);
        }

        [DispId(20)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_Icon);
        }

        [DispId(21)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_Icon);
        }

        [DispId(22)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the runtime type of the inner icon. GetWrappedType
            // calls base.GetType, so it reports this wrapper class instead.
            return _Icon.GetType();
        }

        [DispId(23)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(24)]
        public object Unwrap()
        {
            return _Icon;
        }

        [DispId(25)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Icon);
        }

        [DispId(26)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Icon);
        }
    }
}
