namespace VallaRel.DirectoryServices.Protocols
{
    using System;
    using VallaRel.Common;
	/// <summary>
	/// AsqRequestControl designed to be wrapped by AsqRequestControl
	/// </summary>	
	public class AsqRequestControl : IClrObject
	{
		#region Constructor, Destructor, Converter, Helper
		/// <summary>
		/// AsqRequestControl wrapper for AsqRequestControl
		/// </summary>
		/// <param name="asqRequestControl"></param>
		public AsqRequestControl(System.DirectoryServices.Protocols.AsqRequestControl asqRequestControl )
		{
			// The .NET control is stored by reference, so settings changed here affect every
			// holder of it.
			_AsqRequestControl = asqRequestControl;
		}

		/// <summary>
		/// AsqRequestControl wrapper for AsqRequestControl
		/// </summary>
		public AsqRequestControl()
		{
			_AsqRequestControl = new System.DirectoryServices.Protocols.AsqRequestControl();
		}

		/// <summary>
		/// AsqRequestControl wrapper for AsqRequestControl
		/// </summary>
		/// <param name="attributeName"></param>
		public AsqRequestControl(System.String attributeName)
		{
			// The attribute name is passed straight through; it can be set again later through
			// AttributeName.
			_AsqRequestControl = new System.DirectoryServices.Protocols.AsqRequestControl(attributeName);
		}

		/// <summary>
		/// AsqRequestControl wrapper for AsqRequestControl
		/// </summary>
		/// <param name="directorycontrol"></param>
		public AsqRequestControl(DirectoryControl directorycontrol)
		: this(directorycontrol.UnWrap<System.DirectoryServices.Protocols.AsqRequestControl>())
		{
		}

        /// <summary>
        /// Convert AsqRequestControl to AsqRequestControl
        /// </summary>
        /// <param name="asqRequestControl"></param>
        /// <returns></returns>
		public static implicit operator AsqRequestControl(System.DirectoryServices.Protocols.AsqRequestControl asqRequestControl)
		{
			// A null .NET control yields null rather than a wrapper around nothing.
			if (asqRequestControl != null) {return new AsqRequestControl(asqRequestControl); }
			return null;
		}

        /// <summary>
        /// Convert AsqRequestControl to AsqRequestControl
        /// </summary>
        /// <param name="asqRequestControl"></param>
        /// <returns></returns>
        public static implicit operator System.DirectoryServices.Protocols.AsqRequestControl(AsqRequestControl asqRequestControl)
		{
			if (asqRequestControl != null) {return asqRequestControl._AsqRequestControl; }
			return null;
		}

        /// <summary>
        /// ClrObject constructor
        /// </summary>
        /// <param name="rObject"></param>
        /// <returns></returns>
        public static implicit operator AsqRequestControl(ClrObject rObject) 
        {
            if (rObject != null) 
            {
                // Throws InvalidCastException if the ClrObject holds anything other than an
                // AsqRequestControl.
                return new AsqRequestControl((System.DirectoryServices.Protocols.AsqRequestControl)rObject.UnwrapObject());
            }
            return null;
        }

        /// <summary>
        /// IClrObject constructor
        /// </summary>
        /// <param name="asqRequestControl"></param>
        /// <returns></returns>
		public static implicit operator ClrObject(AsqRequestControl asqRequestControl) 
		{
		    // Unlike the array wrapper, this wraps the inner .NET control, not this wrapper
		    // object.
		    if (asqRequestControl != null) { return asqRequestControl._AsqRequestControl.AsClrObject(); }

		    return null;
		}

        /// <summary>
        /// InternalType
        /// </summary>
        private System.DirectoryServices.Protocols.AsqRequestControl _AsqRequestControl;

		#endregion Constructor, Destructor, Converter, Helper  


		#region Property

		/// <summary>
		/// This property is for accessing AsqRequestControl.AttributeName
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.String AttributeName
		{
			get
			{
				return _AsqRequestControl.AttributeName;
			}
			set
			{
				// Changes the attribute that the encoded value returned by GetValue is built from.
				_AsqRequestControl.AttributeName = value;
			}
		}

		/// <summary>
		/// This property is for accessing AsqRequestControl.Type
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public System.String Type
		{
			get
			{
				return _AsqRequestControl.Type;
			}
		}

		/// <summary>
		/// This property is for accessing AsqRequestControl.IsCritical
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public System.Boolean IsCritical
		{
			get
			{
				return _AsqRequestControl.IsCritical;
			}
			set
			{
				// A critical control tells the server to fail the request if it cannot honour the
				// control.
				_AsqRequestControl.IsCritical = value;
			}
		}

		/// <summary>
		/// This property is for accessing AsqRequestControl.ServerSide
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public System.Boolean ServerSide
		{
			get
			{
				return _AsqRequestControl.ServerSide;
			}
			set
			{
				_AsqRequestControl.ServerSide = value;
			}
		}
		#endregion Property


		#region Method

		/// <summary>
		/// Returns the control's encoded value built from the current AttributeName.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public ByteArray GetValue()
		{
            return (ByteArray)_AsqRequestControl.GetValue();
		}

		/// <remarks>
		/// Returns System.String wrapped by: string
		/// </remarks>
		[System.Runtime.InteropServices.DispId(5)]
		public override string ToString()
		{
            return _AsqRequestControl.ToString();
		}

		/// <summary>
		/// Calls System.Object.Equals(System.Object)
		/// of the wrapped object.
		/// </summary>
		/// <param name="obj">
		/// Equivalent to 1st parameter in the object's method.
		/// Wrapped by: object
		/// </param>
		/// <remarks>
		/// Returns System.Boolean wrapped by: bool
		/// </remarks>
		[System.Runtime.InteropServices.DispId(6)]
		public override bool Equals(object obj)
		{
            // A null obj throws unless UnwrapObject accepts a null receiver; a wrapper is
            // unwrapped first so it compares against the inner control.
            return _AsqRequestControl.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Calls System.Object.Equals(System.Object)
		/// of the wrapped object.
		/// </summary>
		/// <param name="obj">
		/// Equivalent to 1st parameter in the object's method.
		/// Wrapped by: ClrObject
		/// </param>
		/// <remarks>
		/// Returns System.Boolean wrapped by: bool
		/// </remarks>
		[System.Runtime.InteropServices.DispId(7)]
		public bool Equals(ClrObject obj)
		{
            return _AsqRequestControl.Equals(obj.UnwrapObject());
		}

		/// <remarks>
		/// Returns System.Int32 wrapped by: int
		/// </remarks>
		[System.Runtime.InteropServices.DispId(8)]
		public override int GetHashCode()
		{
            return _AsqRequestControl.GetHashCode();
		}

		/// <summary>
		/// Wraps the System.DirectoryServices.Protocols.AsqRequestControl
		/// as its base DirectoryControl.
		/// </summary>
		/// <remarks>
		/// Returns System.DirectoryServices.Protocols.AsqRequestControl wrapped by: DirectoryControl
		/// </remarks>
		[System.Runtime.InteropServices.DispId(9)]
		public DirectoryControl AsDirectoryControl()
		{
            // Shares the same inner control, so changes through either view show in both.
            return _AsqRequestControl.Wrap<DirectoryControl>();
		}

		/// <summary>
		/// Calls System.Object.GetType()
		/// of the wrapped object.
		/// </summary>
		/// <remarks>
		/// Returns System.Type wrapped by: Type
		/// </remarks>
		[System.Runtime.InteropServices.DispId(10)]
		public new VallaRel.Type GetType()
		{
            return (VallaRel.Type)_AsqRequestControl.GetType();
		}

		/// <summary>
		/// Get the type of this wrapper object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Type GetWrappedType()
		{
		    return (VallaRel.Type)base.GetType();
		}

		/// <summary>
		/// Unwraps the object to its native type.
		/// </summary>
		/// <returns></returns>
		[System.Runtime.InteropServices.DispId(12)]
		public new object Unwrap()
		{
            return _AsqRequestControl;
		}

		/// <summary>
		/// Get the pointer of the wrapped object.
		/// </summary>
		/// <returns></returns>
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.IntPtr AsPointer()
		{
            return _AsqRequestControl.AsPointer();
		}

		/// <summary>
		/// Convert the wrapped object to ClrObject.
		/// </summary>
		/// <returns></returns>
		[System.Runtime.InteropServices.DispId(14)]
		public ClrObject AsClrObject()
		{
            return _AsqRequestControl.AsClrObject();
		}

		#endregion Method


	}//class AsqRequestControl
}//namespace VallaRel.DirectoryServices.Protocols
