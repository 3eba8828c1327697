/*
 * Wraps a System.Printing PrintPortProperty so it can be handled as an IClrObject and reached
 * through fixed dispatch IDs. Every member forwards to the one held framework object: ClrObject
 * arguments pass through UnwrapObject first, and ClrObject results come from AsClrObject. Implicit
 * conversions move values between the wrapper, the framework type and ClrObject, and each maps
 * null to null, so none of them builds a wrapper around a null object.
 */
using System;
using System.Printing;
using System.Printing.IndexedProperties;
using System.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Common;

namespace VallaRel.Printing.IndexedProperties
{
	public class PrintPortProperty : IClrObject
	{
		/// <summary>
		/// The framework property that every member reads or writes; the constructors assign it and
		/// no member replaces it afterwards.
		/// </summary>
		private System.Printing.IndexedProperties.PrintPortProperty _PrintPortProperty;

		public PrintPortProperty(System.Printing.IndexedProperties.PrintPortProperty printPortProperty)
		{
			this._PrintPortProperty = printPortProperty;
		}

		public PrintPortProperty(string attributeName, object attributeValue)
		{
			this._PrintPortProperty = new System.Printing.IndexedProperties.PrintPortProperty(attributeName, attributeValue);
		}

		/// <summary>
		/// The value is unwrapped before it reaches the framework constructor, so the framework
		/// property stores the underlying object rather than the ClrObject itself.
		/// </summary>
		public PrintPortProperty(string attributeName, ClrObject attributeValue)
		{
			this._PrintPortProperty = new System.Printing.IndexedProperties.PrintPortProperty(attributeName, attributeValue.UnwrapObject());
		}

		public PrintPortProperty(string attributeName)
		{
			this._PrintPortProperty = new System.Printing.IndexedProperties.PrintPortProperty(attributeName);
		}

		/// <summary>
		/// UnWrap pulls the framework PrintPortProperty out of a generic PrintProperty wrapper, and
		/// the first constructor then stores it unchanged.
		/// </summary>
		public PrintPortProperty(PrintProperty printproperty)
			: this(printproperty.UnWrap<System.Printing.IndexedProperties.PrintPortProperty>())
		{
		}

		public static implicit operator PrintPortProperty(System.Printing.IndexedProperties.PrintPortProperty printPortProperty)
		{
			return ((printPortProperty != (System.Printing.IndexedProperties.PrintPortProperty)null) ? (new PrintPortProperty(printPortProperty)) : null);
		}

		public static implicit operator System.Printing.IndexedProperties.PrintPortProperty(PrintPortProperty printPortProperty)
		{
			return ((printPortProperty != null) ? printPortProperty._PrintPortProperty : null);
		}

		public static implicit operator PrintPortProperty(ClrObject rObject)
		{
			// Precondition: the ClrObject must hold a framework PrintPortProperty, because the
			// unwrapped object is cast to that type and any other type throws
			// InvalidCastException.
			return ((rObject != (ClrObject)null) ? (new PrintPortProperty((System.Printing.IndexedProperties.PrintPortProperty)rObject.UnwrapObject())) : null);
		}

		public static implicit operator ClrObject(PrintPortProperty printPortProperty)
		{
			return ((printPortProperty != null) ? printPortProperty._PrintPortProperty.AsClrObject() : null);
		}

		/// <summary>
		/// Value and Value_ share one framework Value; this form passes it as a plain object, while
		/// Value_ converts through AsClrObject and UnwrapObject.
		/// </summary>
		[DispId(0)]
		public object Value
		{
			get
			{
				return this._PrintPortProperty.Value;
			}
			set
			{
				this._PrintPortProperty.Value = value;
			}
		}

		[DispId(1)]
		public ClrObject Value_
		{
			get
			{
				return this._PrintPortProperty.Value.AsClrObject();
			}
			set
			{
				this._PrintPortProperty.Value = value.UnwrapObject();
			}
		}

		[DispId(2)]
		public string Name
		{
			get
			{
				return this._PrintPortProperty.Name;
			}
		}

		[DispId(3)]
		public void OnDeserialization(object sender)
		{
			this._PrintPortProperty.OnDeserialization(sender.UnwrapObject());
		}

		[DispId(4)]
		public void OnDeserialization(ClrObject sender)
		{
			this._PrintPortProperty.OnDeserialization(sender.UnwrapObject());
		}

		/// <summary>
		/// The cast reaches the Dispose declared on the framework PrintProperty base type.
		/// </summary>
		[DispId(5)]
		public void Dispose()
		{
			((System.Printing.IndexedProperties.PrintProperty)this._PrintPortProperty).Dispose();
		}

		[DispId(6)]
		public override string ToString()
		{
			return this._PrintPortProperty.ToString();
		}

		[DispId(7)]
		public override bool Equals(object obj)
		{
			// The argument goes through UnwrapObject before the framework Equals runs, and
			// GetHashCode forwards to the same object, so the framework object decides both
			// equality and hashing.
			return this._PrintPortProperty.Equals(obj.UnwrapObject());
		}

		[DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return this._PrintPortProperty.Equals(obj.UnwrapObject());
		}

		[DispId(9)]
		public override int GetHashCode()
		{
			return this._PrintPortProperty.GetHashCode();
		}

		[DispId(10)]
		public PrintProperty AsPrintProperty()
		{
			return this._PrintPortProperty.Wrap<PrintProperty>();
		}

		[DispId(11)]
		public IDisposable AsIDisposable()
		{
			return this._PrintPortProperty.Wrap<IDisposable>();
		}

		[DispId(12)]
		public IDeserializationCallback AsIDeserializationCallback()
		{
			return this._PrintPortProperty.Wrap<IDeserializationCallback>();
		}

		/// <summary>
		/// Hides object.GetType and reports the type of the held framework object; GetWrappedType
		/// returns this wrapper's own type through base.GetType.
		/// </summary>
		[DispId(13)]
		public new Type GetType()
		{
			return (Type)this._PrintPortProperty.GetType();
		}

		[DispId(14)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(15)]
		public object Unwrap()
		{
			return this._PrintPortProperty;
		}

		[DispId(16)]
		public IntPtr AsPointer()
		{
			return this._PrintPortProperty.AsPointer();
		}

		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return this._PrintPortProperty.AsClrObject();
		}
	}
}
