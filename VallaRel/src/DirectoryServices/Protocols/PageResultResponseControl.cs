using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols
{
    /// <summary>
    /// Class defining a page response control
    /// </summary>
    public class PageResultResponseControl : IClrObject
    {
        /// <summary>
        /// The wrapper holds no state of its own; every property and method reads or writes this
        /// one instance, so changes made through the wrapper are visible to any other holder of it.
        /// </summary>
        private System.DirectoryServices.Protocols.PageResultResponseControl _PageResultResponseControl;

        /// <summary>
        /// PageResultResponseControl constructor.
        /// </summary>
        public PageResultResponseControl(System.DirectoryServices.Protocols.PageResultResponseControl pageResultResponseControl)
        {
			// The argument is stored as given with no null check, so a wrapper built from null
			// fails only at the first member call.
			_PageResultResponseControl = pageResultResponseControl;
        }

        /// <summary>
        /// PageResultResponseControl constructor.
        /// </summary>
        public PageResultResponseControl(VallaRel.DirectoryServices.Protocols.DirectoryControl directorycontrol) : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.PageResultResponseControl>(directorycontrol))
        {
        }

        /// <summary>
        /// Cast System.DirectoryServices.Protocols.PageResultResponseControl as Interop.DirectoryServices.Protocols.PageResultResponseControl
        /// </summary>
        public static implicit operator PageResultResponseControl(System.DirectoryServices.Protocols.PageResultResponseControl pageResultResponseControl)
        {
            // A null control maps to a null wrapper so that scripting clients see an empty value
            // instead of a wrapper around nothing.
            if (pageResultResponseControl != null)
			{
				return new VallaRel.DirectoryServices.Protocols.PageResultResponseControl(pageResultResponseControl);
			}
			return null;
        }

        /// <summary>
        /// Cast Interop.DirectoryServices.Protocols.PageResultResponseControl as System.DirectoryServices.Protocols.PageResultResponseControl
        /// </summary>
        public static implicit operator System.DirectoryServices.Protocols.PageResultResponseControl(PageResultResponseControl pageResultResponseControl)
        {
			// Casting back hands out the same underlying instance, not a copy, so later edits
			// through either side affect both.
			if(pageResultResponseControl != null)
				return pageResultResponseControl._PageResultResponseControl;
			return null;
        }

		/// <summary>
		/// The unwrapped value is cast directly, so a ClrObject that holds some other type throws
		/// an InvalidCastException here instead of yielding null.
		/// </summary>
		public static implicit operator PageResultResponseControl(ClrObject rObject)
		{
			if (rObject != null)
				return new PageResultResponseControl((System.DirectoryServices.Protocols.PageResultResponseControl)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		/// <summary>
		/// A null wrapper gives a null ClrObject, which keeps the round trip with the cast above
		/// symmetric.
		/// </summary>
		public static implicit operator ClrObject(PageResultResponseControl pageResultResponseControl)
		{
			if (pageResultResponseControl != null)
				return ClrUtils.AsClrObject(pageResultResponseControl._PageResultResponseControl);
			return null;
		}

		///<summary>
		///<para>Value of the page response control</para>
		///</summary>
        [DispId(0)]
        public VallaRel.ByteArray Cookie
        {
            get
            {
				// The cookie is the value a client sends back on its next paged request to
				// continue from where this page ended.
				return (VallaRel.ByteArray) this._PageResultResponseControl.Cookie;
            }
        }
           
        /// <summary>
        /// <para>Property to return total count of the control</para>  
        /// </summary>
        [DispId(1)]
        public int TotalCount
        {
            get
            {
				// The count comes from the server and is not computed here.
				return this._PageResultResponseControl.TotalCount;
            }
        }

        /// <summary>
        /// <para>Oid of the control</para>
        /// </summary>
        [DispId(2)]
        public string Type
        {
            get
            {
				return this._PageResultResponseControl.Type;
            }
        }

        ///<summary>
        ///<para> specifies whether the server can ignore the control or not. If true, the server cannot ignore the control.</para>    
        ///</summary>
        [DispId(3)]
        public bool IsCritical 
        {
            get
            {
				return this._PageResultResponseControl.IsCritical;
            }
            set
            {
				this._PageResultResponseControl.IsCritical = value;
            }
        }

        ///<summary>
        ///<para>specifies where the control will be processed, server or client</para>  
        ///</summary>
        [DispId(4)]
        public bool ServerSide 
        {
            get
            {
				return this._PageResultResponseControl.ServerSide;
            }
            set
            {
				this._PageResultResponseControl.ServerSide = value;
            }
        }

        ///<summary>
        /// <para>method to return the value of the control</para>
        ///</summary>
        ///<returns>
        ///<para>byte array containing tehe "value" portion of the control</para> 
        ///</returns>  
		[DispId(5)]
        public VallaRel.ByteArray GetValue()
        {
            return (VallaRel.ByteArray) this._PageResultResponseControl.GetValue();
        }

		///<summary>
		///<para> Gets a string representation for this instance.</para>          
		///</summary>     
		///<returns> <para> A string that represents the value of this <see cref="System.DirectoryServices.Protocols.PageResultResponseControl"/></para>          
		///</returns>
		[DispId(6)]
        public override string ToString()
        {
            return this._PageResultResponseControl.ToString();
        }

		///<summary>
		///<para>determines whether two Object instances are equal.</para>         
		///</summary>     
		///<param name="obj"><para>object to compare to the current object.</para></param>
		///<returns> 
		///<para>true if the specified Object is equal to the current Object; otherwise, false.</para>
		///</returns>
		[DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so that comparing against another wrapper compares
            // the underlying controls and not the wrapper objects.
            return this._PageResultResponseControl.Equals(ClrUtils.UnwrapObject(obj));
        }

		///<summary>
		///<para>determines whether two Object instances are equal.</para>         
		///</summary>     
		///<param name="obj"><para>object to compare to the current object.</para></param>
		///<returns> 
		///<para>true if the specified Object is equal to the current Object; otherwise, false.</para>
		///</returns>
		[DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return this._PageResultResponseControl.Equals(ClrUtils.UnwrapObject(obj));
        }
        
		///<summary>
		///<para>Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.</para> 
		///</summary>
		///<returns>
		///<para>A hash code for the current Object.</para> 
		///</returns>        
		[DispId(9)]
		public override int GetHashCode()
		{
			return this._PageResultResponseControl.GetHashCode();
		}

		///<summary>
		///<para> Gets PageResultResponseControl as VallaRel.DirectoryServices.Protocols.DirectoryControl.</para>         
		///</summary>     
		///<returns> 
		///<para>VallaRel.DirectoryServices.Protocols.DirectoryControl instance associated with this.</para>
		///</returns>  
		[DispId(10)]
		public VallaRel.DirectoryServices.Protocols.DirectoryControl AsDirectoryControl()
		{
			// The result wraps the same instance under the base control type, so scripts can pass
			// it wherever a DirectoryControl is expected.
			return (DirectoryControl)ClrUtils.Wrap<VallaRel.DirectoryServices.Protocols.DirectoryControl>(this._PageResultResponseControl);
		}

		/// <summary>
		/// GetType method
		/// </summary>
		[DispId(11)]
        public new Type GetType()
        {
            // This hides object.GetType so scripting clients see the wrapped protocol type;
            // GetWrappedType below reports the wrapper type instead.
            return this._PageResultResponseControl.GetType();
        }

		/// <summary>
		/// GetWrappedType method. Used to implement interface IClrObject
		/// </summary>
		[DispId(12)]
        public Type GetWrappedType()
        {
            // base.GetType reaches object.GetType and so returns this wrapper class, not the
            // wrapped control.
            return (Type)base.GetType();
        }

		/// <summary>
		/// Unwrap method. Gets the wrapped instance of the Interop class. Used to implement interface IClrObject
		/// </summary>
		[DispId(13)]
        public object Unwrap()
        {
            return this._PageResultResponseControl;
        }

		/// <summary>
		/// AsPointer method. Returns the address of the wrapped instance of the Interop class. Used to implement interface IClrObject
		/// </summary>
		[DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PageResultResponseControl);
        }

		/// <summary>
		/// AsClrObject method. Return a CLR wrapper for the instance of the Interop class. Used to implement interface IClrObject
		/// </summary>
        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PageResultResponseControl);
        }
    }
}
