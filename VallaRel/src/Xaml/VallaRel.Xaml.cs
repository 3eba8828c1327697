/*
 * Wraps a System.Xaml.AmbientPropertyValue so it can be passed around as a ClrObject and called
 * through COM dispatch identifiers. Implicit conversions move between the library value, this
 * wrapper and ClrObject, with null mapped to null in each direction. Every member except
 * GetWrappedType forwards to the one wrapped instance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Markup;
using System.Xaml;
using System.Windows;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Xaml
{
	public class AmbientPropertyValue : IClrObject
	{
		/// <summary>
		/// The only state, read by every forwarding member; it is null only when the first
		/// constructor is handed null.
		/// </summary>
		private System.Xaml.AmbientPropertyValue _AmbientPropertyValue;

		public AmbientPropertyValue(System.Xaml.AmbientPropertyValue ambientPropertyValue)
		{
			this._AmbientPropertyValue = ambientPropertyValue;
		}

		public AmbientPropertyValue(XamlMember property, object value)
		{
			this._AmbientPropertyValue = new System.Xaml.AmbientPropertyValue(property, value);
		}

		/// <summary>
		/// The ClrObject is unwrapped first, so the library value stores the underlying object
		/// rather than the wrapper.
		/// </summary>
		public AmbientPropertyValue(XamlMember property, ClrObject value)
		{
			this._AmbientPropertyValue = new System.Xaml.AmbientPropertyValue(property, ClrUtils.UnwrapObject(value));
		}

		/// <summary>
		/// Each conversion builds a fresh wrapper, so two wrappers can hold the same value; compare
		/// them with Equals, not by reference.
		/// </summary>
		public static implicit operator AmbientPropertyValue(System.Xaml.AmbientPropertyValue ambientPropertyValue)
		{
			if (ambientPropertyValue != null)
			{
				return new AmbientPropertyValue(ambientPropertyValue);
			}
			return null;
		}

		public static implicit operator System.Xaml.AmbientPropertyValue(AmbientPropertyValue ambientPropertyValue)
		{
			if (ambientPropertyValue != null)
			{
				return ambientPropertyValue._AmbientPropertyValue;
			}
			return null;
		}

		public static implicit operator AmbientPropertyValue(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The cast throws InvalidCastException when the unwrapped object is some other
				// non-null type.
				return new AmbientPropertyValue((System.Xaml.AmbientPropertyValue)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(AmbientPropertyValue ambientPropertyValue)
		{
			if (ambientPropertyValue != null)
			{
				return ambientPropertyValue._AmbientPropertyValue.AsClrObject();
			}
			return null;
		}

		[DispId(0)]
		public object Value
		{
			get
			{
				return this._AmbientPropertyValue.Value;
			}
		}

		[DispId(1)]
		public ClrObject Value_
		{
			get
			{
				return this._AmbientPropertyValue.Value.AsClrObject();
			}
		}

		[DispId(2)]
		public XamlMember RetrievedProperty
		{
			get
			{
				return (XamlMember)this._AmbientPropertyValue.RetrievedProperty;
			}
		}

		[DispId(3)]
		public override string ToString()
		{
			return this._AmbientPropertyValue.ToString();
		}

		[DispId(4)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped before the library comparison, so a wrapper can be passed
			// where the library value is expected.
			return this._AmbientPropertyValue.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return this._AmbientPropertyValue.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public override int GetHashCode()
		{
			return this._AmbientPropertyValue.GetHashCode();
		}

		[DispId(7)]
		public Type GetType()
		{
			return (Type)this._AmbientPropertyValue.GetType();
		}

		[DispId(8)]
		public Type GetWrappedType()
		{
			// base.GetType() yields this wrapper class's own runtime type, whereas GetType reports
			// the wrapped value's type.
			return (Type)base.GetType();
		}

		[DispId(9)]
		public object Unwrap()
		{
			return this._AmbientPropertyValue;
		}

		[DispId(10)]
		public IntPtr AsPointer()
		{
			return this._AmbientPropertyValue.AsPointer();
		}

		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return this._AmbientPropertyValue.AsClrObject();
		}
	}
}
