/*
 * Wraps a framework PageResultRequestControl, the LDAP control that asks a server to return search
 * results in pages, through IClrObject. The page size and the cookie are read and written directly
 * on the held framework object, and the cookie is converted between ByteArray and byte[] in each
 * direction. Constructors create the framework control from nothing, from a page size or from a
 * cookie, or adopt one from a ClrObject or from the general DirectoryControl wrapper.
 * AsDirectoryControl converts back to the general form.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.DirectoryServices.Protocols
{
	public class PageResultRequestControl: IClrObject
	{
		/// <summary>
		/// The one framework control that all members act on. It is never reassigned.
		/// </summary>
		private System.DirectoryServices.Protocols.PageResultRequestControl _PageResultRequestControl;

		/// <summary>
		/// There is no null check. A null control makes every member throw NullReferenceException.
		/// </summary>
		public PageResultRequestControl(System.DirectoryServices.Protocols.PageResultRequestControl pageResultRequestControl)
		{
			this._PageResultRequestControl = pageResultRequestControl;
		}

		public PageResultRequestControl()
		{
			this._PageResultRequestControl = new System.DirectoryServices.Protocols.PageResultRequestControl();
		}

		/// <summary>
		/// pageSize goes to the framework constructor unchanged, with no range check here.
		/// </summary>
		public PageResultRequestControl(int pageSize)
		{
			this._PageResultRequestControl = new System.DirectoryServices.Protocols.PageResultRequestControl(pageSize);
		}

		/// <summary>
		/// The ByteArray is cast to byte[] before the framework constructor takes it as the
		/// starting cookie.
		/// </summary>
		public PageResultRequestControl(ByteArray cookie)
		{
			this._PageResultRequestControl = new System.DirectoryServices.Protocols.PageResultRequestControl((byte[]) cookie);
		}

		/// <summary>
		/// Narrows a general DirectoryControl wrapper. ClrUtils.UnWrap extracts the framework
		/// control, and the cast requires it to be a PageResultRequestControl.
		/// </summary>
		public PageResultRequestControl(DirectoryControl directorycontrol) : this((System.DirectoryServices.Protocols.PageResultRequestControl) (VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.Protocols.PageResultRequestControl>(directorycontrol)))
		{
		}

                public static implicit operator PageResultRequestControl(System.DirectoryServices.Protocols.PageResultRequestControl pageResultRequestControl)
                {
                    if (pageResultRequestControl != null)
                    {
                        return new PageResultRequestControl(pageResultRequestControl);
                    }

                    return null;
                }

                /// <summary>
                /// Gives back the held reference, so any use through the framework type acts on
                /// this same control object.
                /// </summary>
                public static implicit operator System.DirectoryServices.Protocols.PageResultRequestControl(PageResultRequestControl pageResultRequestControl)
                {
                    if (pageResultRequestControl != null)
                    {
                        return pageResultRequestControl._PageResultRequestControl;
                    }

                    return null;
                }

                public static implicit operator PageResultRequestControl(ClrObject rObject)
                {
                    if (rObject != null)
                    {
                        // The cast throws unless the unwrapped object is a framework
                        // PageResultRequestControl.
                        return new PageResultRequestControl((System.DirectoryServices.Protocols.PageResultRequestControl)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
                    }

                    return null;
                }

                public static implicit operator ClrObject(PageResultRequestControl pageResultRequestControl)
                {
                    if (pageResultRequestControl != null)
                    {
                        return VallaRel.Common.ClrUtils.AsClrObject(pageResultRequestControl._PageResultRequestControl);
                    }

                    return null;
                }


                /// <summary>
                /// DispIds 0 to 15 in declaration order are the numbers COM late-bound callers use.
                /// </summary>
                [DispId(0)]
		public int PageSize
		{
                    get
                    {
                            // The value is read and written on the framework control each time,
                            // and nothing is cached in the wrapper.
                            return _PageResultRequestControl.PageSize;
                    }

                    set
                    {
                            _PageResultRequestControl.PageSize = value;
                    }

		}

		[DispId(1)]
		public ByteArray Cookie
		{
                    // The getter converts the framework byte[] to a ByteArray on each read, and
                    // the setter casts the given ByteArray back to byte[] before storing it.
                    get
                    {
                            return (ByteArray) _PageResultRequestControl.Cookie;
                    }

                    set
                    {
                            _PageResultRequestControl.Cookie = (byte[]) value;
                    }

		}

		[DispId(2)]
		public string Type
		{
                    get
                    {
                            // Read-only. The control type string comes from the framework control
                            // and has no setter here.
                            return _PageResultRequestControl.Type;
                    }

		}

		[DispId(3)]
		public bool IsCritical
		{
                    get
                    {
                            return _PageResultRequestControl.IsCritical;
                    }

                    set
                    {
                            // IsCritical and ServerSide pass straight through to the framework
                            // control, so their values are the ones the framework uses when the
                            // control is sent.
                            _PageResultRequestControl.IsCritical = value;
                    }

		}

		[DispId(4)]
		public bool ServerSide
		{
                    get
                    {
                            return _PageResultRequestControl.ServerSide;
                    }

                    set
                    {
                            _PageResultRequestControl.ServerSide = value;
                    }

		}

		[DispId(5)]
		public ByteArray GetValue()
		{
			// Returns the framework control's encoded value, converted from byte[] to ByteArray by
			// the cast.
			return (ByteArray)(_PageResultRequestControl.GetValue());
		}

		[DispId(6)]
		public override string ToString()
		{
			return _PageResultRequestControl.ToString();
		}

		[DispId(7)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped by ClrUtils.UnwrapObject and compared using the framework
			// object's Equals, consistent with GetHashCode below.
			return _PageResultRequestControl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public bool Equals(ClrObject obj)
		{
                    return _PageResultRequestControl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(9)]
		public override int GetHashCode()
		{
			return _PageResultRequestControl.GetHashCode();
		}

		[DispId(10)]
		public DirectoryControl AsDirectoryControl()
		{
			// Reverse of the DirectoryControl constructor. The same framework control is passed to
			// ClrUtils.Wrap to get the general wrapper.
			return (DirectoryControl)VallaRel.Common.ClrUtils.Wrap<DirectoryControl>(this._PageResultRequestControl);
		}


                [DispId(11)]
                public Type GetType()
                {
                    return (Type)_PageResultRequestControl.GetType();
                }

                [DispId(12)]
                public Type GetWrappedType()
                {
                    // base.GetType() sidesteps the hiding GetType above and returns this wrapper's
                    // type.
                    return (Type)(base.GetType());
                }

                [DispId(13)]
                public object Unwrap()
                {
                    return _PageResultRequestControl;
                }

                [DispId(14)]
                public IntPtr AsPointer()
                {
                    return VallaRel.Common.ClrUtils.AsPointer(this._PageResultRequestControl);
                }

                [DispId(15)]
                public ClrObject AsClrObject()
                {
                    return VallaRel.Common.ClrUtils.AsClrObject(this._PageResultRequestControl);
                }

    }
}
