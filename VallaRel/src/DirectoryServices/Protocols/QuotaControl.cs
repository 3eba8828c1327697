using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols
{
    /// <summary>
    /// Class defining quota control.
    /// </summary>
    public class QuotaControl : IClrObject
    {
        /// <summary>
        /// Every member forwards to this instance, so the wrapper and the wrapped control always
        /// agree.
        /// </summary>
        private System.DirectoryServices.Protocols.QuotaControl _QuotaControl;

        /// <summary>
        /// QuotaControl constructor.
        /// </summary>
        public QuotaControl(System.DirectoryServices.Protocols.QuotaControl quotaControl)
        {
			// The value is stored unchecked, so a null here surfaces only when a member is used.
			_QuotaControl = quotaControl;
        }

        /// <summary>
        /// QuotaControl default constructor.
        /// </summary>
        public QuotaControl() {
			// Builds a control with no SID, for scripts that set QuerySid afterwards.
			_QuotaControl = new System.DirectoryServices.Protocols.QuotaControl();
        }

        /// <summary>
        /// QuotaControl constructor.
        /// </summary>
        public QuotaControl(VallaRel.Security.Principal.SecurityIdentifier querySid) {
			// The wrapper SID is converted to the library SID before it reaches the control; a
			// null SID goes through that conversion as it is.
			_QuotaControl = new System.DirectoryServices.Protocols.QuotaControl((System.Security.Principal.SecurityIdentifier) querySid);
        }

        /// <summary>
        /// QuotaControl constructor.
        /// </summary>
        public QuotaControl(VallaRel.DirectoryServices.Protocols.DirectoryControl directorycontrol) : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.QuotaControl>(directorycontrol))
        {
        }

        /// <summary>
        /// Cast System.DirectoryServices.Protocols.QuotaControl as Interop.DirectoryServices.Protocols.QuotaControl
        /// </summary>
        public static implicit operator QuotaControl(System.DirectoryServices.Protocols.QuotaControl quotaControl)
        {
            // A null control maps to a null wrapper so that scripts see an empty value.
            if (quotaControl != null)
			{
				return new VallaRel.DirectoryServices.Protocols.QuotaControl(quotaControl);
			}
			return null;
        }

        /// <summary>
        /// Cast Interop.DirectoryServices.Protocols.QuotaControl as System.DirectoryServices.Protocols.QuotaControl
        /// </summary>
        public static implicit operator System.DirectoryServices.Protocols.QuotaControl(QuotaControl quotaControl)
        {
			// Hands back the shared instance and not a copy.
			if(quotaControl != null)
				return quotaControl._QuotaControl;
			return null;
        }

		/// <summary>
		/// The direct cast throws when the ClrObject holds a different type.
		/// </summary>
		public static implicit operator QuotaControl(ClrObject rObject)
		{
			if (rObject != null)
				return new QuotaControl((System.DirectoryServices.Protocols.QuotaControl)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		/// <summary>
		/// A null wrapper gives null, which mirrors the inbound conversion.
		/// </summary>
		public static implicit operator ClrObject(QuotaControl quotaControl)
		{
			if (quotaControl != null)
				return ClrUtils.AsClrObject(quotaControl._QuotaControl);
			return null;
		}

		///<summary>
		///<para> SID of the retrieving user for the whole quota control.</para>
		///</summary>
        [DispId(0)]
        public VallaRel.Security.Principal.SecurityIdentifier QuerySid
        {
            get
            {
				// Each read converts the SID into a new wrapper value, so setting it again is
				// needed to change the control.
				return (VallaRel.Security.Principal.SecurityIdentifier) this._QuotaControl.QuerySid;
            }
            set
            {
				// The SID is converted to the library type on the way in, the reverse of the
				// getter.
				this._QuotaControl.QuerySid = (System.Security.Principal.SecurityIdentifier) value;
            }
        }

		///<summary>
		///<para>type of the control, formatted as OID</para>
		///</summary>
        [DispId(1)]
        public string Type
        {
            get
            {
				return this._QuotaControl.Type;
            }
        }

		///<summary>
		///<para> specifies whether the server can ignore the control or not. If true, the server cannot ignore the control.</para>   
		///</summary>
        [DispId(2)]
        public bool IsCritical 
        {
            get
            {
				return this._QuotaControl.IsCritical;
            }
            set
            {
				this._QuotaControl.IsCritical = value;
            }
        }

        ///<summary>
        ///<para>specifies where the control will be processed, server or client</para>  
        ///</summary>
        [DispId(3)]
        public bool ServerSide 
        {
            get
            {
				return this._QuotaControl.ServerSide;
            }
            set
            {
				this._QuotaControl.ServerSide = value;
            }
        }

        ///<summary>
        ///<para> method to return the byte array form of the control</para> 
        ///</summary>
        ///<returns>
        ///<para> byte array containing tehe "value" portion of the control</para> 
        ///</returns>   
		[DispId(4)]
        public VallaRel.ByteArray GetValue()
        {
            return (VallaRel.ByteArray) this._QuotaControl.GetValue();
        }
		
		///<summary>
		///<para> Gets a string representation for this instance.</para>          
		///</summary>     
		///<returns> 
		///<para>A string that represents the value of this <see cref="System.DirectoryServices.Protocols.QuotaControl"/></para>          
		///</returns> 
		[DispId(5)]
        public override string ToString()
        {
            return this._QuotaControl.ToString();
        }

		///<summary>
		///<para>determines whether two Object instances are equal.</para>         
		///</summary>     
		///<param name="obj"><para>object to compare to the current object.</para></param>
		///<returns> 
		///<para>true if the specified Object is equal to the current Object; otherwise, false.</para>
		///</returns>
		[DispId(6)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument lets comparisons against other wrappers reach the underlying
            // control.
            return this._QuotaControl.Equals(ClrUtils.UnwrapObject(obj));
        }

		///<summary>
		///<para>determines whether two Object instances are equal.</para>         
		///</summary>     
		///<param name="obj"><para>object to compare to the current object.</para></param>
		///<returns> 
		///<para>true if the specified Object is equal to the current Object; otherwise, false.</para>
		///</returns>
		[DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return this._QuotaControl.Equals(ClrUtils.UnwrapObject(obj));
        }

		///<summary>
		///<para>Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.</para> 
		///</summary>
		///<returns>
		///<para>A hash code for the current Object.</para> 
		///</returns>        
		[DispId(8)]
		public override int GetHashCode()
		{
			return this._QuotaControl.GetHashCode();
		}

		///<summary>
		///<para> Gets QuotaControl as VallaRel.DirectoryServices.Protocols.DirectoryControl.</para>         
		///</summary>     
		///<returns> 
		///<para>VallaRel.DirectoryServices.Protocols.DirectoryControl instance associated with this.</para>
		///</returns> 
		[DispId(9)]
		public VallaRel.DirectoryServices.Protocols.DirectoryControl AsDirectoryControl()
		{
			// Wraps the same instance as the base control type so it can be added wherever a
			// DirectoryControl is expected.
			return (DirectoryControl)ClrUtils.Wrap<VallaRel.DirectoryServices.Protocols.DirectoryControl>(this._QuotaControl);
		}

		/// <summary>
		/// GetType method
		/// </summary>
		[DispId(10)]
        public new Type GetType()
        {
            // Hides object.GetType so scripts see the wrapped library type.
            return this._QuotaControl.GetType();
        }

		/// <summary>
		/// GetWrappedType method. Used to implement interface IClrObject
		/// </summary>
		[DispId(11)]
        public Type GetWrappedType()
        {
            // base.GetType gives this wrapper class, not the wrapped control.
            return (Type)base.GetType();
        }

		/// <summary>
		/// Unwrap method. Gets the wrapped instance of the Interop class. Used to implement interface IClrObject
		/// </summary>
		[DispId(12)]
        public object Unwrap()
        {
            return this._QuotaControl;
        }

		/// <summary>
		/// AsPointer method. Returns the address of the wrapped instance of the Interop class. Used to implement interface IClrObject
		/// </summary>
		[DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_QuotaControl);
        }

		/// <summary>
		/// AsClrObject method. Return a CLR wrapper for the instance of the Interop class. Used to implement interface IClrObject
		/// </summary>
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_QuotaControl);
        }
    }
}
