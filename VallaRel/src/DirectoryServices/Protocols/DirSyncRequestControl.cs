/*
 * Wraps a framework DirSyncRequestControl so callers working with ClrObject, ByteArray and
 * DispId-numbered members can build and adjust a directory-synchronization request control. Every
 * constructor either adopts an existing framework control or creates one, converting a ByteArray
 * cookie to byte[] first. After that, every property and method forwards to that single inner
 * instance. The implicit conversions let the wrapper, the framework type and ClrObject stand in
 * for one another, with null mapping to null.
 */
using System;
using System.DirectoryServices.Protocols;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.DirectoryServices.Protocols
{
     public class DirSyncRequestControl : IClrObject
     {
        /// <summary>
        /// The framework control that every member forwards to. Only the constructors assign it, so
        /// the wrapper and anyone holding the inner instance always share one state.
        /// </summary>
        private System.DirectoryServices.Protocols.DirSyncRequestControl _DirSyncRequestControl = null;

        /// <summary>
        /// Adopts the given control without creating a new one. A null argument leaves the field
        /// null, so any later member access throws NullReferenceException.
        /// </summary>
        public DirSyncRequestControl(System.DirectoryServices.Protocols.DirSyncRequestControl dirSyncRequestControl)
             : base()
        {
            _DirSyncRequestControl = dirSyncRequestControl;
        }

         public DirSyncRequestControl()
             : base()
         {
            _DirSyncRequestControl = new System.DirectoryServices.Protocols.DirSyncRequestControl();
         }

         /// <summary>
         /// The cookie is cast to byte[] before it reaches the framework constructor. The later
         /// overloads add the option flags and the attribute count in the same way.
         /// </summary>
         public DirSyncRequestControl(ByteArray cookie)
             : base()
         {
             _DirSyncRequestControl = new System.DirectoryServices.Protocols.DirSyncRequestControl((byte[])cookie);
         }

         public DirSyncRequestControl(ByteArray cookie, System.DirectoryServices.Protocols.DirectorySynchronizationOptions option)
             : base()
         {
             _DirSyncRequestControl = new System.DirectoryServices.Protocols.DirSyncRequestControl((byte[])cookie, option);
         }

         public DirSyncRequestControl(ByteArray cookie, System.DirectoryServices.Protocols.DirectorySynchronizationOptions option, int attributeCount)
             : base()
         {
             _DirSyncRequestControl = new System.DirectoryServices.Protocols.DirSyncRequestControl((byte[])cookie, option, attributeCount);
         }

         /// <summary>
         /// Routes through the adopting constructor, so the new wrapper forwards to whatever
         /// DirSyncRequestControl ClrUtils.UnWrap yields for the general control.
         /// </summary>
         public DirSyncRequestControl(DirectoryControl directorycontrol)
             : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.DirSyncRequestControl>(directorycontrol))
         {
         }

         /// <summary>
         /// Returns null for null. Otherwise it wraps the same framework instance, so no copy of
         /// the control's settings is made.
         /// </summary>
         public static implicit operator DirSyncRequestControl(System.DirectoryServices.Protocols.DirSyncRequestControl dirSyncRequestControl)
         {
             if (dirSyncRequestControl == null)
                 return null;
             else
                 return new DirSyncRequestControl(dirSyncRequestControl);
         }

         /// <summary>
         /// Hands out the inner instance itself. A Cookie or Option set through the wrapper is
         /// therefore visible on the returned framework control, and the reverse holds too.
         /// </summary>
         public static implicit operator System.DirectoryServices.Protocols.DirSyncRequestControl(DirSyncRequestControl dirSyncRequestControl)
         {
             if (dirSyncRequestControl == null)
                 return null;
             else
                 return dirSyncRequestControl._DirSyncRequestControl;
         }

         /// <summary>
         /// The cast throws InvalidCastException when the ClrObject unwraps to anything other than
         /// a DirSyncRequestControl.
         /// </summary>
         public static implicit operator DirSyncRequestControl(ClrObject rObject)
         {
             return (rObject == null) ? null : new DirSyncRequestControl((System.DirectoryServices.Protocols.DirSyncRequestControl)ClrUtils.UnwrapObject(rObject));
         }

         public static implicit operator ClrObject(DirSyncRequestControl dirSyncRequestControl)
         {
             return (dirSyncRequestControl == null) ? null : ClrUtils.AsClrObject(dirSyncRequestControl._DirSyncRequestControl);
         }

         /// <summary>
         /// Converts between ByteArray and byte[] on every get and set. Passing the cookie returned
         /// by an earlier DirSync response asks the server only for changes made since that
         /// response.
         /// </summary>
         [DispId(0)]
         public ByteArray Cookie
         {
             get
             {
                 return (ByteArray)_DirSyncRequestControl.Cookie;
             }
             set
             {
                 this._DirSyncRequestControl.Cookie = (byte[])value;
             }
         }

         [DispId(1)]
         public System.DirectoryServices.Protocols.DirectorySynchronizationOptions Option
         {
             get
             {
                 return _DirSyncRequestControl.Option;
             }
             set
             {
                 _DirSyncRequestControl.Option = value;
             }
         }

         [DispId(2)]
         public int AttributeCount
         {
             get
             {
                 return _DirSyncRequestControl.AttributeCount;
             }
             set
             {
                 _DirSyncRequestControl.AttributeCount = value;
             }
         }

         /// <summary>
         /// Read-only: this is the control's type identifier, which the framework fixes.
         /// </summary>
         [DispId(3)]
         public string Type
         {
             get { return _DirSyncRequestControl.Type; }
         }

         /// <summary>
         /// When true, the server must refuse the request if it cannot honor this control, instead
         /// of silently ignoring it.
         /// </summary>
         [DispId(4)]
         public bool IsCritical
         {
             get { return _DirSyncRequestControl.IsCritical; }
             set { _DirSyncRequestControl.IsCritical = value; }
         }

         [DispId(5)]
         public bool ServerSide
         {
             get { return _DirSyncRequestControl.ServerSide; }
             set { _DirSyncRequestControl.ServerSide = value; }
         }

         /// <summary>
         /// Returns the encoded control value built from the current cookie, option and attribute
         /// count, converted to ByteArray.
         /// </summary>
         [DispId(6)]
         public ByteArray GetValue()
         {
             return (ByteArray)_DirSyncRequestControl.GetValue();
         }

         [DispId(7)]
         public override string ToString()
         {
             return _DirSyncRequestControl.ToString();
         }

         /// <summary>
         /// The argument is unwrapped first, so passing either a wrapper or a framework instance
         /// compares against the inner control.
         /// </summary>
         [DispId(8)]
         public override bool Equals(object obj)
         {
             return _DirSyncRequestControl.Equals(ClrUtils.UnwrapObject(obj));
         }

         [DispId(9)]
         public bool Equals(ClrObject obj)
         {
             return _DirSyncRequestControl.Equals(ClrUtils.UnwrapObject(obj));
         }

         [DispId(10)]
         public override int GetHashCode()
         {
             return _DirSyncRequestControl.GetHashCode();
         }

         [DispId(11)]
         public DirectoryControl AsDirectoryControl()
         {
             return ClrUtils.Wrap<DirectoryControl>(_DirSyncRequestControl);
         }

         /// <summary>
         /// Reports the type of the inner framework control. GetWrappedType below reports the type
         /// of this wrapper.
         /// </summary>
         [DispId(12)]
         public Type GetType()
         {
             return (Type)_DirSyncRequestControl.GetType();
         }

         [DispId(13)]
         public Type GetWrappedType()
         {
             return (Type)base.GetType();
         }

         [DispId(14)]
         public object Unwrap()
         {
             return _DirSyncRequestControl;
         }

         [DispId(15)]
         public IntPtr AsPointer()
         {
             return ClrUtils.AsPointer(_DirSyncRequestControl);
         }

         [DispId(16)]
         public ClrObject AsClrObject()
         {
             return ClrUtils.AsClrObject(_DirSyncRequestControl);
         }
    }
}
