/*
 * Wraps a System.DirectoryServices.Protocols VLV response control behind the IClrObject interface
 * and gives each member a fixed DispId for dispatch-based callers. Every member forwards to the
 * one framework instance in _VlvResponseControl, which is assigned only by a constructor. Implicit
 * operators convert between this wrapper, the framework control and ClrObject, and map null to
 * null in each direction. Byte arrays leave as ByteArray and types leave as Type, and a generic
 * DirectoryControl can be turned into this wrapper or produced back from it.
 */
using System;

using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols
{
    public class VlvResponseControl: IClrObject
    {
		private global::System.DirectoryServices.Protocols.VlvResponseControl _VlvResponseControl;

        public VlvResponseControl(global::System.DirectoryServices.Protocols.VlvResponseControl vlvResponseControl)
        {
            _VlvResponseControl = vlvResponseControl;
        }
        /// <summary>
        /// Unwraps the generic DirectoryControl as the framework VLV response control and chains to
        /// the primary constructor.
        /// </summary>
        public VlvResponseControl(DirectoryControl directorycontrol): this(directorycontrol.UnWrap<global::System.DirectoryServices.Protocols.VlvResponseControl>())
        {
        }


		public static implicit operator VlvResponseControl(global::System.DirectoryServices.Protocols.VlvResponseControl vlvResponseControl)
		{
		    if(vlvResponseControl != null)
            {
		        return new VlvResponseControl(vlvResponseControl);
            }
		    return null;
		}

		public static implicit operator global::System.DirectoryServices.Protocols.VlvResponseControl(VlvResponseControl vlvResponseControl)
		{
		    if(vlvResponseControl != null)
            {
                return vlvResponseControl._VlvResponseControl;
            }
		    return null;
		}

        public static implicit operator VlvResponseControl(ClrObject rObject)
		{
		    if(rObject != null)
		    {
				// The unwrapped object is cast directly, so a ClrObject holding any other type
				// throws InvalidCastException instead of yielding null.
				return new VlvResponseControl((global::System.DirectoryServices.Protocols.VlvResponseControl)rObject.UnwrapObject());
		    }
		    return null;
		}

		public static implicit operator ClrObject(VlvResponseControl vlvResponseControl)
		{
		    if(vlvResponseControl != null)
            {
                return vlvResponseControl._VlvResponseControl.AsClrObject();
            }
            return null;
		}


		/// <summary>
		/// DispIds 0 through 17 give each public member a fixed dispatch number, and late-bound
		/// callers reach members by these numbers, so renumbering changes which member they call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public int TargetPosition
		{
			get
			{
			    return _VlvResponseControl.TargetPosition;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public int ContentCount
		{
			get
			{
				return _VlvResponseControl.ContentCount;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public ByteArray ContextId
		{
            get
            {
				return (ByteArray)_VlvResponseControl.ContextId;
            }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public global::System.DirectoryServices.Protocols.ResultCode Result
		{
            get
            {
                return _VlvResponseControl.Result;
            }
		}

		[System.Runtime.InteropServices.DispId(4)]
		public string Type
		{
            get
            {
                return _VlvResponseControl.Type;
            }
		}

		[System.Runtime.InteropServices.DispId(5)]
		public bool IsCritical
		{
            get
            {
                return _VlvResponseControl.IsCritical;
            }

            set
            {
                // Setters write through to the wrapped control, so the change is seen by anyone
                // holding the framework instance.
                _VlvResponseControl.IsCritical = value;
            }
		}

		[System.Runtime.InteropServices.DispId(6)]
		public bool ServerSide
		{
            get
            {
                return _VlvResponseControl.ServerSide;
            }

            set
            {
                _VlvResponseControl.ServerSide = value;
            }
		}


		[System.Runtime.InteropServices.DispId(7)]
		public ByteArray GetValue()
		{
		    return (ByteArray)_VlvResponseControl.GetValue();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public override string ToString()
		{
		    return _VlvResponseControl.ToString();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override bool Equals(object obj)
		{
		    // Compares the wrapped control with the unwrapped form of obj, so equality is decided
		    // by the framework control's Equals and not by wrapper identity.
		    return _VlvResponseControl.Equals(obj.UnwrapObject());
		}

		[System.Runtime.InteropServices.DispId(10)]
		public bool Equals(ClrObject obj)
		{
		    return _VlvResponseControl.Equals(obj.UnwrapObject());
		}

		[System.Runtime.InteropServices.DispId(11)]
		public override int GetHashCode()
		{
		    // The hash comes from the same wrapped control that Equals compares, which keeps the
		    // two consistent.
		    return _VlvResponseControl.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(12)]
		public DirectoryControl AsDirectoryControl()
		{
		    // Wraps the same underlying control as a generic DirectoryControl, the reverse of the
		    // DirectoryControl constructor.
		    return _VlvResponseControl.Wrap<DirectoryControl>();
		}


		[System.Runtime.InteropServices.DispId(13)]
		public new Type GetType()
		{
		    // Hides object.GetType with new, so callers through this class get the framework
		    // control's type, while GetWrappedType returns the wrapper's own type through
		    // base.GetType.
		    return (Type)_VlvResponseControl.GetType();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public Type GetWrappedType()
		{
		    return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(15)]
		public object Unwrap()
		{
		    // Returns the stored framework reference itself, so changes made through it or through
		    // this wrapper reach the same object.
		    return _VlvResponseControl;
		}

		[System.Runtime.InteropServices.DispId(16)]
		public IntPtr AsPointer()
		{
		    return _VlvResponseControl.AsPointer();
		}

		[System.Runtime.InteropServices.DispId(17)]
		public ClrObject AsClrObject()
		{
		    return _VlvResponseControl.AsClrObject();
		}
	}
}
