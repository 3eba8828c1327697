namespace VallaRel.Windows.Forms.Design
{
	using System;
	
	/// <summary>
	/// Wraps a description of one ActiveX parameter; only Name is writable through this wrapper.
	/// </summary>
	public class AxParameterData : IClrObject
	{
		/// <summary>
		/// The wrapping constructor stores its argument as given, null included.
		/// </summary>
		private System.Windows.Forms.Design.AxParameterData _AxParameterData;
		
		public AxParameterData(System.Windows.Forms.Design.AxParameterData axParameterData)
		{
			_AxParameterData = axParameterData;
		}
		
		/// <summary>
		/// Lets a parameter be described by a type name alone, for a type that may not exist yet.
		/// </summary>
		public AxParameterData(string inname, string typeName)
		{
			_AxParameterData = new System.Windows.Forms.Design.AxParameterData(inname, typeName);
		}
		
		public AxParameterData(string inname, Type type)
		{
			_AxParameterData = new System.Windows.Forms.Design.AxParameterData(inname, type);
		}
		
		public AxParameterData(VallaRel.Reflection.ParameterInfo info)
		{
			// Converts the ParameterInfo wrapper to System.Reflection.ParameterInfo before
			// building the description.
			_AxParameterData = new System.Windows.Forms.Design.AxParameterData((System.Reflection.ParameterInfo)info);
		}
		
		/// <summary>
		/// ignoreByRefs is passed on unchanged to the .NET constructor.
		/// </summary>
		public AxParameterData(VallaRel.Reflection.ParameterInfo info, bool ignoreByRefs)
		{
			_AxParameterData = new System.Windows.Forms.Design.AxParameterData((System.Reflection.ParameterInfo)info, ignoreByRefs);
		}
		
		public static implicit operator AxParameterData(System.Windows.Forms.Design.AxParameterData axParameterData)
		{
			if(axParameterData != null)
			{
				return new AxParameterData(axParameterData);
			}
			return null;
		}
		
		public static implicit operator System.Windows.Forms.Design.AxParameterData(AxParameterData axParameterData)
		{
			if(axParameterData != null)
				return axParameterData._AxParameterData;
			return null;
		}
		
		public static implicit operator AxParameterData(ClrObject rObject)
		{
			if(rObject != null)
			{
				// Throws InvalidCastException when the object is not an AxParameterData.
				return new AxParameterData((System.Windows.Forms.Design.AxParameterData)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		public static implicit operator ClrObject(AxParameterData axParameterData)
		{
			if(axParameterData != null)
				return VallaRel.Common.ClrUtils.AsClrObject(axParameterData._AxParameterData);
			return null;
		}
		/// <summary>
		/// Direction of the parameter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.CodeDom.FieldDirection Direction
		{
			get
			{
				return _AxParameterData.Direction;
			}
		}
		/// <summary>
		/// True to indicate this is a ByRef (in/out marked by ref).
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsByRef
		{
			get
			{
				return _AxParameterData.IsByRef;
			}
		}
		/// <summary>
		/// true if the parameter has an [in] IDL attribute, or an out parameter
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public bool IsIn
		{
			get
			{
				return _AxParameterData.IsIn;
			}
		}
		/// <summary>
		/// True if the out attribute is set.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public bool IsOut
		{
			get
			{
				return _AxParameterData.IsOut;
			}
		}
		/// <summary>
		/// True if the parameter is to be considered optional.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public bool IsOptional
		{
			get
			{
				return _AxParameterData.IsOptional;
			}
		}
		/// <summary>
		/// Name of the parameter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public string Name
		{
			get
			{
				return _AxParameterData.Name;
			}
			set
			{
				// Renames the wrapped parameter in place, so every reference to it sees the new
				// name.
				_AxParameterData.Name = value;
			}
		}
		/// <summary>
		/// Type of the parameter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public Type ParameterType
		{
			get
			{
				return _AxParameterData.ParameterType;
			}
		}
		/// <summary>
		/// String representation of the type (which may not exist yet).
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public string TypeName
		{
			get
			{
				return _AxParameterData.TypeName;
			}
		}
		[System.Runtime.InteropServices.DispId(8)]
		public override string ToString()
		{
			return _AxParameterData.ToString();
		}
		[System.Runtime.InteropServices.DispId(9)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument before comparing, so wrappers and bare objects compare the same
			// way.
			return _AxParameterData.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return _AxParameterData.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(11)]
		public override int GetHashCode()
		{
			// Hashes the wrapped object, matching Equals.
			return _AxParameterData.GetHashCode();
		}
		/// <summary>
		/// Gets the Type of the current instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public new VallaRel.Type GetType()
		{
			return _AxParameterData.GetType();
		}
		/// <summary>
		/// Gets the Type of the current instance.<para/>
		/// <b>Only available from COM.</b>
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		/// <summary>
		/// Extracts the wrapped object from this object - Use with caution!
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public object Unwrap()
		{
			return _AxParameterData;
		}
		/// <summary>
		/// Returns an IUnknown - pointer to this object.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_AxParameterData);
		}
		/// <summary>
		/// Returns this instance of this object as a RObject, enabling interoperability between COM and .NET.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_AxParameterData);
		}
	}
}
