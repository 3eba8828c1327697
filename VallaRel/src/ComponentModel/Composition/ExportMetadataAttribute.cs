using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel.Composition;
using VallaRel.Common;


namespace VallaRel.ComponentModel.Composition
{
	/// <summary>
	/// Wraps a framework ExportMetadataAttribute holding one name/value pair; members forward to
	/// the held attribute.
	/// </summary>
	public class ExportMetadataAttribute : IClrObject
	{
		private System.ComponentModel.Composition.ExportMetadataAttribute _ExportMetadataAttribute;


		/// <summary>
		/// Stores the given attribute as is, so changes made through IsMultiple are seen by every
		/// holder of the same instance.
		/// </summary>
		public ExportMetadataAttribute(System.ComponentModel.Composition.ExportMetadataAttribute exportMetadataAttribute)
		{
			_ExportMetadataAttribute = exportMetadataAttribute;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ExportMetadataAttribute"/> class.
		/// </summary>
		/// <param name="name">The name of the metadata value.</param>
		/// <param name="value">The value of the metadata.</param>
		public ExportMetadataAttribute(string name, object value)
		{
			_ExportMetadataAttribute = new System.ComponentModel.Composition.ExportMetadataAttribute(name, value);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ExportMetadataAttribute"/> class.
		/// </summary>
		/// <param name="name">The name of the metadata value.</param>
		/// <param name="value">The value of the metadata.</param>
		public ExportMetadataAttribute(string name, ClrObject value)
		{
			// Unwraps the handle so the attribute stores the underlying value rather than the
			// handle; a null handle throws before the attribute is built.
			_ExportMetadataAttribute = new System.ComponentModel.Composition.ExportMetadataAttribute(name, value.UnwrapObject());
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="attribute">A corlib attribute</param>
		public ExportMetadataAttribute(Attribute attribute)
			: this(attribute.UnWrap<System.ComponentModel.Composition.ExportMetadataAttribute>())
		{

		}


		#region Type conversion

		public static implicit operator ExportMetadataAttribute(System.ComponentModel.Composition.ExportMetadataAttribute exportMetadataAttribute)
		{
			if (exportMetadataAttribute != null)
				return new ExportMetadataAttribute(exportMetadataAttribute);
			else
				return null;
		}

		public static implicit operator System.ComponentModel.Composition.ExportMetadataAttribute(ExportMetadataAttribute exportMetadataAttribute)
		{
			if (exportMetadataAttribute != null)
				return exportMetadataAttribute._ExportMetadataAttribute;
			else
				return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException unless the handle holds a framework
		/// ExportMetadataAttribute.
		/// </summary>
		public static implicit operator ExportMetadataAttribute(ClrObject rObject)
		{
			if (rObject != null)
				return new ExportMetadataAttribute((System.ComponentModel.Composition.ExportMetadataAttribute)rObject.UnwrapObject());
			else
				return null;
		}

		/// <summary>
		/// Returns a handle to the held attribute so the far side unwraps to the framework object.
		/// </summary>
		public static implicit operator ClrObject(ExportMetadataAttribute exportMetadataAttribute)
		{
			if (exportMetadataAttribute != null)
				return exportMetadataAttribute._ExportMetadataAttribute.AsClrObject();
			else
				return null;
		}

		#endregion Type conversion


		/// <summary>
		/// Gets the name of the metadata value represented by the export.
		/// </summary>
		[DispId(0)]
		public string Name
		{
			get
			{
				return _ExportMetadataAttribute.Name;
			}
		}

		/// <summary>
		/// Gets the value of the metadata represented by the export.
		/// </summary>
		[DispId(1)]
		public object Value
		{
			get
			{
				return _ExportMetadataAttribute.Value;
			}
		}

		/// <summary>
		/// Gets the value of the metadata represented by the export.
		/// </summary>
		[DispId(2)]
		public ClrObject Value_
		{
			// Same value as Value, wrapped for clients that only accept handles; a null metadata
			// value is passed to AsClrObject as is.
			get
			{
				return _ExportMetadataAttribute.Value.AsClrObject();
			}
		}


		/// <summary>
		/// Gets a value indicating whether duplicate instances of the metadata are
		/// allowed on a section of code accepting the metadata; otherwise, false.
		/// </summary>
		[DispId(3)]
		public bool IsMultiple
		{
			get
			{
				return _ExportMetadataAttribute.IsMultiple;
			}
			// Writes through to the shared framework attribute, so the change is visible wherever
			// that instance is used.
			set
			{
				_ExportMetadataAttribute.IsMultiple = value;
			}
		}


		/// <summary>
		/// When implemented in a derived class, gets a unique identifier for this <see
		///              cref="T:System.Attribute"></see>.
		/// </summary>
		/// <returns>
		/// An object that is a unique identifier for the attribute.
		/// </returns>
		[DispId(4)]
		public object TypeId
		{
			get
			{
				return _ExportMetadataAttribute.TypeId;
			}
		}

		/// <summary>
		/// When implemented in a derived class, gets a unique identifier for this <see
		///              cref="T:System.Attribute"></see>.
		/// </summary>
		/// <returns>
		/// An object that is a unique identifier for the attribute.
		/// </returns>
		[DispId(5)]
		public ClrObject TypeId_
		{
			get
			{
				return _ExportMetadataAttribute.TypeId.AsClrObject();
			}
		}

		#region Methods


		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified object.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>true if obj equals the type and value of this instance; otherwise, false.</returns>
		[DispId(6)]
		public override bool Equals(object obj)										// Inherited from Object.
		{
			// Compares against the unwrapped argument, so a wrapper equals another wrapper around
			// an equal attribute; null throws rather than returning false.
			return _ExportMetadataAttribute.Equals(obj.UnwrapObject());
		}

		/// <summary>
		/// Returns a value indicating whether this instance is equal to a specified object.
		/// </summary>
		/// <param name="obj">An object to compare with this instance.</param>
		/// <returns>true if obj equals the type and value of this instance; otherwise, false.</returns>
		[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return _ExportMetadataAttribute.Equals(obj.UnwrapObject());
		}

		/// <summary>
		///  Returns the hash code for this instance.
		///
		/// </summary>
		/// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
		[DispId(8)]
		public override int GetHashCode()											// Inherited from Object.
		{
			return _ExportMetadataAttribute.GetHashCode();
		}

		/// <summary>
		/// When overridden in a derived class, returns a value that indicates whether this instance
		/// equals a specified object.
		/// </summary>
		/// <param name="obj">
		/// An System.Object to compare with this instance of System.Attribute.
		///</param>
		/// <returns>
		/// true if this instance equals the value of the obj parameter; otherwise, false.
		/// </returns>
		[DispId(9)]
		public bool Match(object obj)
		{
			// Match goes through the same unwrapping as Equals, with the same behaviour on null.
			return _ExportMetadataAttribute.Match(obj.UnwrapObject());
		}

		/// <summary>
		/// When overridden in a derived class, returns a value that indicates whether this instance
		/// equals a specified object.
		/// </summary>
		/// <param name="obj">
		/// An System.Object to compare with this instance of System.Attribute.
		///</param>
		/// <returns>
		/// true if this instance equals the value of the obj parameter; otherwise, false.
		/// </returns>
		[DispId(10)]
		public bool Match(ClrObject obj)
		{
			return _ExportMetadataAttribute.Match(obj.UnwrapObject());
		}

		/// <summary>
		/// When overridden in a derived class, indicates whether the value of this instance is the default value for the derived class.
		/// </summary>
		/// <returns>
		/// true if this instance is the default attribute for the class; otherwise, false.
		/// </returns>
		[DispId(11)]
		public bool IsDefaultAttribute()
		{
			return _ExportMetadataAttribute.IsDefaultAttribute();
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		[DispId(12)]
		public override string ToString()											// Inherited from Object.
		{
			return _ExportMetadataAttribute.ToString();
		}

		[DispId(13)]
		public Attribute AsAttribute()
		{
			return _ExportMetadataAttribute.Wrap<Attribute>();
		}

		[DispId(14)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
		{
			return _ExportMetadataAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
		}

		/// <summary>
		/// Gets the Type of the current instance.
		/// </summary>
		/// <returns>
		/// The exact runtime type of the current instance.
		/// </returns>
		[DispId(15)]
		public new Type GetType()
		{
			// Reports the held attribute's type, which is what late-bound callers test against;
			// GetWrappedType gives the wrapper type.
			return _ExportMetadataAttribute.GetType();
		}

		[DispId(16)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(17)]
		public object Unwrap()
		{
			return _ExportMetadataAttribute;
		}

		[DispId(18)]
		public IntPtr AsPointer()
		{
			return _ExportMetadataAttribute.AsPointer();
		}

		[DispId(19)]
		public ClrObject AsClrObject()
		{
			return _ExportMetadataAttribute.AsClrObject();
		}

		#endregion Methods


	}
}
