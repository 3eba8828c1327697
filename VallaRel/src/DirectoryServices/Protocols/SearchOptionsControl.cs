using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols
{
    ///<summary>
    ///Class to define search options control 
    ///</summary>
    public class SearchOptionsControl : IClrObject
    {
        /// <summary>
        /// This is the single backing instance; the wrapper keeps no copy of SearchOption or the
        /// flags.
        /// </summary>
        private System.DirectoryServices.Protocols.SearchOptionsControl _SearchOptionsControl;

        /// <summary>
        /// SearchOptionsControl constructor.
        /// </summary>
        public SearchOptionsControl(System.DirectoryServices.Protocols.SearchOptionsControl searchOptionsControl)
        {
			// Stored without a null check; a null only fails later, when a member is used.
			_SearchOptionsControl = searchOptionsControl;
        }

        /// <summary>
        /// SearchOptionsControl default constructor.
        /// </summary>
        public SearchOptionsControl() {
			// Default construction leaves the search option at the library's own default.
			_SearchOptionsControl = new System.DirectoryServices.Protocols.SearchOptionsControl();
        }

        /// <summary>
        /// SearchOptionsControl constructor.
        /// </summary>
        public SearchOptionsControl(System.DirectoryServices.Protocols.SearchOption flags) {
			// The flags pass straight to the library constructor, which does its own checking of
			// the value.
			_SearchOptionsControl = new System.DirectoryServices.Protocols.SearchOptionsControl(flags);
        }

        /// <summary>
        /// SearchOptionsControl constructor.
        /// </summary>
        public SearchOptionsControl(VallaRel.DirectoryServices.Protocols.DirectoryControl directorycontrol) : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.SearchOptionsControl>(directorycontrol))
        {
        }

        /// <summary>
        /// Cast System.DirectoryServices.Protocols.SearchOptionsControl as Interop.DirectoryServices.Protocols.SearchOptionsControl
        /// </summary>
        public static implicit operator SearchOptionsControl(System.DirectoryServices.Protocols.SearchOptionsControl searchOptionsControl)
        {
            // A null control maps to a null wrapper so that scripts can test for it.
            if (searchOptionsControl != null)
			{
				return new VallaRel.DirectoryServices.Protocols.SearchOptionsControl(searchOptionsControl);
			}
			return null;
        }

        /// <summary>
        /// Cast Interop.DirectoryServices.Protocols.SearchOptionsControl as System.DirectoryServices.Protocols.SearchOptionsControl
        /// </summary>
        public static implicit operator System.DirectoryServices.Protocols.SearchOptionsControl(SearchOptionsControl searchOptionsControl)
        {
			// Returns the shared instance, so edits through the wrapper stay visible afterwards.
			if(searchOptionsControl != null)
				return searchOptionsControl._SearchOptionsControl;
			return null;
        }

		/// <summary>
		/// A ClrObject holding a different type makes the cast throw instead of giving null.
		/// </summary>
		public static implicit operator SearchOptionsControl(ClrObject rObject)
		{
			if (rObject != null)
				return new SearchOptionsControl((System.DirectoryServices.Protocols.SearchOptionsControl)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		/// <summary>
		/// A null wrapper gives null, to match the inbound conversion.
		/// </summary>
		public static implicit operator ClrObject(SearchOptionsControl searchOptionsControl)
		{
			if (searchOptionsControl != null)
				return ClrUtils.AsClrObject(searchOptionsControl._SearchOptionsControl);
			return null;
		}

		///<summary>
		///<para>Search option used for this control</para>
		///</summary>
        [DispId(0)]
        public System.DirectoryServices.Protocols.SearchOption SearchOption
        {
            get
            {
				return this._SearchOptionsControl.SearchOption;
            }
            set
            {
				// The value goes to the library setter without checking here, so any range check
				// is the library's.
				this._SearchOptionsControl.SearchOption = value;
            }
        }

		///<summary>
		///<para>Oid of the control</para>
		///</summary>
        [DispId(1)]
        public string Type
        {
            get
            {
				return this._SearchOptionsControl.Type;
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
                return this._SearchOptionsControl.IsCritical;
            }
            set
            {
                this._SearchOptionsControl.IsCritical = value;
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
                return this._SearchOptionsControl.ServerSide;
            }
            set
            {
                this._SearchOptionsControl.ServerSide = value;
            }
        }

        ///<summary>
        ///<para>method to return the byte array form of the control</para>  
        ///</summary>
        ///<returns>
        ///<para>byte array containing the "value" portion of the control</para>
        ///</returns>
		[DispId(4)]
        public VallaRel.ByteArray GetValue()
        {
            return (VallaRel.ByteArray) this._SearchOptionsControl.GetValue();
        }

		///<summary>
		///<para> Gets a string representation for this instance.</para>          
		///</summary>     
		///<returns> 
		///<para>A string that represents the value of this <see cref="System.DirectoryServices.Protocols.SearchOptionsControl"/></para>          
		///</returns>
		[DispId(5)]
        public override string ToString()
        {
            return this._SearchOptionsControl.ToString();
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
            // Unwrapping the argument makes two wrappers of one control compare equal.
            return this._SearchOptionsControl.Equals(ClrUtils.UnwrapObject(obj));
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
            return this._SearchOptionsControl.Equals(ClrUtils.UnwrapObject(obj));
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
			return this._SearchOptionsControl.GetHashCode();
		}

		///<summary>
		///<para> Gets SearchOptionsControl as VallaRel.DirectoryServices.Protocols.DirectoryControl.</para>         
		///</summary>     
		///<returns> 
		///<para>VallaRel.DirectoryServices.Protocols.DirectoryControl instance associated with this.</para>
		///</returns> 
		[DispId(9)]
		public VallaRel.DirectoryServices.Protocols.DirectoryControl AsDirectoryControl()
		{
			// The same instance is exposed under the base control type and is not copied.
			return (DirectoryControl)ClrUtils.Wrap<VallaRel.DirectoryServices.Protocols.DirectoryControl>(this._SearchOptionsControl);
		}

		/// <summary>
		/// GetType method
		/// </summary>
		[DispId(10)]
        public new Type GetType()
        {
            // Hides object.GetType so scripts see the wrapped type.
            return this._SearchOptionsControl.GetType();
        }

		/// <summary>
		/// GetWrappedType method. Used to implement interface IClrObject
		/// </summary>
		[DispId(11)]
        public Type GetWrappedType()
        {
            // base.GetType returns the wrapper class itself.
            return (Type)base.GetType();
        }

		/// <summary>
		/// Unwrap method. Gets the wrapped instance of the Interop class. Used to implement interface IClrObject
		/// </summary>
		[DispId(12)]
        public object Unwrap()
        {
            return this._SearchOptionsControl;
        }

		/// <summary>
		/// AsPointer method. Returns the address of the wrapped instance of the Interop class. Used to implement interface IClrObject
		/// </summary>
		[DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SearchOptionsControl);
        }

		/// <summary>
		/// AsClrObject method. Return a CLR wrapper for the instance of the Interop class. Used to implement interface IClrObject
		/// </summary>
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SearchOptionsControl);
        }
    }
}
