using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols
{
    ///<summary>
    ///Class to define permissive modify control
    ///</summary>
    public class PermissiveModifyControl : IClrObject
    {
        /// <summary>
        /// All members forward to this one instance; the wrapper keeps no copy of its values.
        /// </summary>
        private System.DirectoryServices.Protocols.PermissiveModifyControl _PermissiveModifyControl;

        /// <summary>
        /// PermissiveModifyControl constructor.
        /// </summary>
        public PermissiveModifyControl(System.DirectoryServices.Protocols.PermissiveModifyControl permissiveModifyControl)
        {
			_PermissiveModifyControl = permissiveModifyControl;
        }

        /// <summary>
        /// PermissiveModifyControl default constructor.
        /// </summary>
        public PermissiveModifyControl() {
			// Builds a fresh control, for scripts that cannot construct the library type
			// themselves.
			_PermissiveModifyControl = new System.DirectoryServices.Protocols.PermissiveModifyControl();
        }

        /// <summary>
        /// PermissiveModifyControl constructor.
        /// </summary>
        public PermissiveModifyControl(VallaRel.DirectoryServices.Protocols.DirectoryControl directorycontrol) : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.PermissiveModifyControl>(directorycontrol))
        {
        }

        /// <summary>
        /// Cast System.DirectoryServices.Protocols.PermissiveModifyControl as Interop.DirectoryServices.Protocols.PermissiveModifyControl
        /// </summary>
        public static implicit operator PermissiveModifyControl(System.DirectoryServices.Protocols.PermissiveModifyControl permissiveModifyControl)
        {
            // A null control is mapped to null and not wrapped, so that callers can test the
            // result for null.
            if (permissiveModifyControl != null)
			{
				return new VallaRel.DirectoryServices.Protocols.PermissiveModifyControl(permissiveModifyControl);
			}
			return null;
        }

        /// <summary>
        /// Cast Interop.DirectoryServices.Protocols.PermissiveModifyControl as System.DirectoryServices.Protocols.PermissiveModifyControl
        /// </summary>
        public static implicit operator System.DirectoryServices.Protocols.PermissiveModifyControl(PermissiveModifyControl permissiveModifyControl)
        {
			// Returns the same instance the wrapper holds, so changes made on either side are
			// shared.
			if(permissiveModifyControl != null)
				return permissiveModifyControl._PermissiveModifyControl;
			return null;
        }

		/// <summary>
		/// A ClrObject holding another control type makes this cast throw and not return null.
		/// </summary>
		public static implicit operator PermissiveModifyControl(ClrObject rObject)
		{
			if (rObject != null)
				return new PermissiveModifyControl((System.DirectoryServices.Protocols.PermissiveModifyControl)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		/// <summary>
		/// A null wrapper converts to null, matching the inbound conversion above.
		/// </summary>
		public static implicit operator ClrObject(PermissiveModifyControl permissiveModifyControl)
		{
			if (permissiveModifyControl != null)
				return ClrUtils.AsClrObject(permissiveModifyControl._PermissiveModifyControl);
			return null;
		}

		///<summary>
		///<para>Oid of the control</para>         
		///</summary>
        [DispId(0)]
        public string Type
        {
            get
            {
				return this._PermissiveModifyControl.Type;
            }
        }

		///<summary>
		///<para> specifies whether the server can ignore the control or not. If true, the server cannot ignore the control.</para>        
		///</summary>
        [DispId(1)]
        public bool IsCritical
        {
            get
            {
                return this._PermissiveModifyControl.IsCritical;
            }
            set
            {
                this._PermissiveModifyControl.IsCritical = value;
            }
        }

        ///<summary>
        ///<para>specifies where the control will be processed, server or client</para>  
        ///</summary>
        [DispId(2)]
        public bool ServerSide
        {
            get
            {
                return this._PermissiveModifyControl.ServerSide;
            }
            set
            {
                this._PermissiveModifyControl.ServerSide = value;
            }
        }

        ///<summary>
        ///<para> method to return the byte array form of the control</para>    
        ///</summary>
        ///<returns>
        ///<para> byte array containing the "value" portion of the control</para> 
        ///</returns>
		[DispId(3)]
        public VallaRel.ByteArray GetValue()
        {
            return (VallaRel.ByteArray) this._PermissiveModifyControl.GetValue();
        }

		///<summary>
		///<para> Gets a string representation for this instance.</para>          
		///</summary>     
		///<returns> 
		///<para>A string that represents the value of this <see cref="System.DirectoryServices.Protocols.PermissiveModifyControl"/></para>          
		///</returns> 
		[DispId(4)]
        public override string ToString()
        {
            return this._PermissiveModifyControl.ToString();
        }

		///<summary>
		///<para>determines whether two Object instances are equal.</para>         
		///</summary> 
		///<param name="obj"><para>object to compare to the current object.</para></param>
		///<returns> 
		///<para>true if the specified Object is equal to the current Object; otherwise, false.</para>
		///</returns>
		[DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped so that two wrappers of one control compare equal.
            return this._PermissiveModifyControl.Equals(ClrUtils.UnwrapObject(obj));
        }

		///<summary>
		///<para>determines whether two Object instances are equal.</para>         
		///</summary> 
		///<param name="obj"><para>object to compare to the current object.</para></param>
		///<returns> 
		///<para>true if the specified Object is equal to the current Object; otherwise, false.</para>
		///</returns>
		[DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return this._PermissiveModifyControl.Equals(ClrUtils.UnwrapObject(obj));
        }

		///<summary>
		///<para>Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.</para> 
		///</summary>
		///<returns>
		///<para>A hash code for the current Object.</para> 
		///</returns>        
		[DispId(7)]
		public override int GetHashCode()
		{
			return this._PermissiveModifyControl.GetHashCode();
		}

		///<summary>
		///<para> Gets PermissiveModifyControl as VallaRel.DirectoryServices.Protocols.DirectoryControl.</para>         
		///</summary>     
		///<returns> 
		///<para>VallaRel.DirectoryServices.Protocols.DirectoryControl instance associated with this.</para>
		///</returns> 
		[DispId(8)]
		public VallaRel.DirectoryServices.Protocols.DirectoryControl AsDirectoryControl()
		{
			// The same instance is re-wrapped under the base control type, and nothing is copied.
			return (DirectoryControl)ClrUtils.Wrap<VallaRel.DirectoryServices.Protocols.DirectoryControl>(this._PermissiveModifyControl);
		}

		/// <summary>
		/// GetType method
		/// </summary>
		[DispId(9)]
        public new Type GetType()
        {
            // This hides object.GetType, so callers get the wrapped library type and not this
            // class.
            return this._PermissiveModifyControl.GetType();
        }

		/// <summary>
		/// GetWrappedType method. Used to implement interface IClrObject
		/// </summary>
		[DispId(10)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType, which gives the wrapper class itself.
            return (Type)base.GetType();
        }

		/// <summary>
		/// Unwrap method. Gets the wrapped instance of the Interop class. Used to implement interface IClrObject
		/// </summary>
		[DispId(11)]
        public object Unwrap()
        {
            return this._PermissiveModifyControl;
        }

		/// <summary>
		/// AsPointer method. Returns the address of the wrapped instance of the Interop class. Used to implement interface IClrObject
		/// </summary>
		[DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PermissiveModifyControl);
        }

		/// <summary>
		/// AsClrObject method. Return a CLR wrapper for the instance of the Interop class. Used to implement interface IClrObject
		/// </summary>
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PermissiveModifyControl);
        }
    }
}
