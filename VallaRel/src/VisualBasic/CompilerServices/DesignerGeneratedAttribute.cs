using VallaRel.Common;
using VallaRel.Globalization;
using static Microsoft.VisualBasic.Conversion;
using System;
using System.Xml.Serialization;
using System.Security.Policy;
using System.Runtime.InteropServices;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.XPath;

namespace VallaRel.VisualBasic.CompilerServices
{
	/// <summary>
	/// Wraps a runtime DesignerGeneratedAttribute so scripts can inspect, compare and unwrap it.
	/// The wrapped instance may be null when constructed from a null argument, and members then
	/// throw on use.
	/// </summary>
	public class DesignerGeneratedAttribute : IClrObject
	{				
		private Microsoft.VisualBasic.CompilerServices.DesignerGeneratedAttribute _DesignerGeneratedAttribute = null;

		public DesignerGeneratedAttribute(Microsoft.VisualBasic.CompilerServices.DesignerGeneratedAttribute designerGeneratedAttribute)
		{
			_DesignerGeneratedAttribute = designerGeneratedAttribute;
		}

		public static implicit operator DesignerGeneratedAttribute(Microsoft.VisualBasic.CompilerServices.DesignerGeneratedAttribute designerGeneratedAttribute)
		{
			// A null source maps to null rather than to a wrapper around null, so null checks keep
			// working after an implicit conversion.
			if (designerGeneratedAttribute != null) return new DesignerGeneratedAttribute(designerGeneratedAttribute);
			return null;
		}

		public static implicit operator Microsoft.VisualBasic.CompilerServices.DesignerGeneratedAttribute(DesignerGeneratedAttribute designerGeneratedAttribute)
		{
			if (designerGeneratedAttribute != null) return designerGeneratedAttribute._DesignerGeneratedAttribute;
			return null;
		}

		public static implicit operator DesignerGeneratedAttribute(ClrObject rObject)
		{
			// The unwrapped value is cast to the attribute type, so a ClrObject holding anything
			// else throws InvalidCastException here.
			if (rObject != null) return new DesignerGeneratedAttribute((Microsoft.VisualBasic.CompilerServices.DesignerGeneratedAttribute)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(DesignerGeneratedAttribute designerGeneratedAttribute)
		{
			if (designerGeneratedAttribute != null) return ClrUtils.AsClrObject(designerGeneratedAttribute._DesignerGeneratedAttribute);
			return null;
		}

		/// <summary>
		/// Creates a fresh attribute for scripts that cannot supply one of their own.
		/// </summary>
		public DesignerGeneratedAttribute()
		{
			_DesignerGeneratedAttribute = new Microsoft.VisualBasic.CompilerServices.DesignerGeneratedAttribute();
		}

		/// <summary>
		/// Accepts the library's Attribute wrapper and extracts the underlying
		/// DesignerGeneratedAttribute before delegating to the main constructor.
		/// </summary>
		public DesignerGeneratedAttribute(Attribute attribute) : this(ClrUtils.UnWrap<Microsoft.VisualBasic.CompilerServices.DesignerGeneratedAttribute>(attribute))
		{
		}
		
		//Returns `TypeId(object(System.Object))` mapped to `object TypeId()`
		[DispId(0)]
		public object TypeId
		{
			get
			{
				// TypeId is read through System.Attribute so the runtime's own implementation
				// supplies the value.
				return ((System.Attribute)_DesignerGeneratedAttribute).TypeId;
			}
		}
		
		//Returns `TypeId(object(System.Object))` mapped to `ClrObject TypeId_()`
		[DispId(1)]
		public ClrObject TypeId_
		{
			get
			{
				return ClrUtils.AsClrObject(((System.Attribute)_DesignerGeneratedAttribute).TypeId); 
			}
		}
		
		//Returns `bool Equals(object(System.Object obj))` mapped to `bool Equals(object obj)`
		[DispId(2)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped so a wrapper passed in compares by its inner object, not
			// by the wrapper itself.
			return ((object)_DesignerGeneratedAttribute).Equals(ClrUtils.UnwrapObject(obj)); 
		}
		
		//Returns `Equals(object(VallaRel.Common.ClrObject obj))` mapped to `bool Equals(ClrObject obj)`
		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return ((object)_DesignerGeneratedAttribute).Equals(ClrUtils.UnwrapObject(obj)); 
		}
		
		//Returns `GetHashCode(object())` mapped to `int GetHashCode()`
		[DispId(4)]
		public override int GetHashCode()
		{
			// Hashes the inner object, which keeps this consistent with Equals because both use
			// the wrapped instance.
			return ((object)_DesignerGeneratedAttribute).GetHashCode();
		}
		
		//Returns `Match(object(System.Object obj))` mapped to `bool Match(object obj)`
		[DispId(5)]
		public bool Match(object obj)
		{
			return ((System.Attribute)_DesignerGeneratedAttribute).Match(ClrUtils.UnwrapObject(obj)); 
		}
		
		//Returns `Match(object(VallaRel.Common.ClrObject obj))` mapped to `bool Match(ClrObject obj)`
		[DispId(6)]
		public bool Match(ClrObject obj)
		{
			return ((System.Attribute)_DesignerGeneratedAttribute).Match(ClrUtils.UnwrapObject(obj)); 
		}
		
		//Returns `IsDefaultAttribute(object())` mapped to `bool IsDefaultAttribute()`
		[DispId(7)]
		public bool IsDefaultAttribute()
		{
			return ((System.Attribute)_DesignerGeneratedAttribute).IsDefaultAttribute();
		}
		
		//Returns `string ToString(object())` mapped to `string ToString()`
		[DispId(8)]
		public override string ToString()
		{
			return ((object)_DesignerGeneratedAttribute).ToString();
		}
		
		//Returns `object AsAttribute(object())`	mapped to `Attribute AsAttribute()`
		[DispId(9)]
		public Attribute AsAttribute()
		{
			return ClrUtils.Wrap<Attribute>(_DesignerGeneratedAttribute);
		}
		
		//Returns `object AsIAttribute()` mapped to `_Attribute AsIAttribute()`
		[DispId(10)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_DesignerGeneratedAttribute);
		}
		
		//Returns `object GetType(object())` mapped to `Type GetType()`
		[DispId(11)]
		public Type GetType()
		{
			// Reports the wrapped runtime type. GetWrappedType reports this wrapper's own type
			// instead.
			return (Type)((object)_DesignerGeneratedAttribute).GetType();
		}
		
		//Returns `GetWrappedType(object())` mapped to `Type GetWrappedType()`
		[DispId(12)]
		public Type GetWrappedType()
		{
			// base.GetType() bypasses the GetType defined above and returns the wrapper class
			// itself.
			return (Type)base.GetType();
		}
		
		//Returns `object Unwrap()` mapped to `object Unwrap()`
		[DispId(13)]
		public object Unwrap()
		{
			return _DesignerGeneratedAttribute;
		}
		
		//Returns `object AsPointer()` mapped to `IntPtr AsPointer()`
		[DispId(14)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DesignerGeneratedAttribute);
		}
		
		//Returns `object AsClrObject()` mapped to `ClrObject AsClrObject()`
		[DispId(15)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DesignerGeneratedAttribute);
		}
	}
}
