/*
 * Exposes a System.Printing PrintProcessorProperty as an IClrObject whose members carry fixed
 * dispatch IDs from 0 to 17. Each call is forwarded to the single held framework object.
 * Parameters typed ClrObject are unwrapped before forwarding, and ClrObject results are produced
 * with AsClrObject. Four implicit conversions link the wrapper with the framework type and with
 * ClrObject, and each returns null for a null input instead of wrapping it.
 */
using System;
using System.Printing;
using System.Printing.IndexedProperties;
using System.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Common;

namespace VallaRel.Printing.IndexedProperties
{
	public class PrintProcessorProperty : IClrObject
	{
		/// <summary>
		/// Holds the framework property that all forwarding goes to; only the constructors assign
		/// it.
		/// </summary>
		private System.Printing.IndexedProperties.PrintProcessorProperty _PrintProcessorProperty;

		public PrintProcessorProperty(System.Printing.IndexedProperties.PrintProcessorProperty printProcessorProperty)
		{
			this._PrintProcessorProperty = printProcessorProperty;
		}

		public PrintProcessorProperty(string attributeName, object attributeValue)
		{
			this._PrintProcessorProperty = new System.Printing.IndexedProperties.PrintProcessorProperty(attributeName, attributeValue);
		}

		/// <summary>
		/// UnwrapObject runs first, so the framework constructor is given the underlying value
		/// instead of the ClrObject wrapper.
		/// </summary>
		public PrintProcessorProperty(string attributeName, ClrObject attributeValue)
		{
			this._PrintProcessorProperty = new System.Printing.IndexedProperties.PrintProcessorProperty(attributeName, attributeValue.UnwrapObject());
		}

		public PrintProcessorProperty(string attributeName)
		{
			this._PrintProcessorProperty = new System.Printing.IndexedProperties.PrintProcessorProperty(attributeName);
		}

		/// <summary>
		/// Chains to the wrapping constructor after UnWrap extracts the PrintProcessorProperty from
		/// the generic PrintProperty wrapper.
		/// </summary>
		public PrintProcessorProperty(PrintProperty printproperty)
			: this(printproperty.UnWrap<System.Printing.IndexedProperties.PrintProcessorProperty>())
		{
		}

		public static implicit operator PrintProcessorProperty(System.Printing.IndexedProperties.PrintProcessorProperty printProcessorProperty)
		{
			return ((printProcessorProperty != (System.Printing.IndexedProperties.PrintProcessorProperty)null) ? (new PrintProcessorProperty(printProcessorProperty)) : null);
		}

		public static implicit operator System.Printing.IndexedProperties.PrintProcessorProperty(PrintProcessorProperty printProcessorProperty)
		{
			return ((printProcessorProperty != null) ? printProcessorProperty._PrintProcessorProperty : null);
		}

		public static implicit operator PrintProcessorProperty(ClrObject rObject)
		{
			// The unwrapped object is cast to the framework PrintProcessorProperty, so the
			// ClrObject must hold that type or the cast throws InvalidCastException.
			return ((rObject != (ClrObject)null) ? (new PrintProcessorProperty((System.Printing.IndexedProperties.PrintProcessorProperty)rObject.UnwrapObject())) : null);
		}

		public static implicit operator ClrObject(PrintProcessorProperty printProcessorProperty)
		{
			return ((printProcessorProperty != null) ? printProcessorProperty._PrintProcessorProperty.AsClrObject() : null);
		}

		[DispId(0)]
		public object Value
		{
			get
			{
				return this._PrintProcessorProperty.Value;
			}
			set
			{
				this._PrintProcessorProperty.Value = value;
			}
		}

		/// <summary>
		/// Same framework Value as DispId 0, read through AsClrObject and written after
		/// UnwrapObject.
		/// </summary>
		[DispId(1)]
		public ClrObject Value_
		{
			get
			{
				return this._PrintProcessorProperty.Value.AsClrObject();
			}
			set
			{
				this._PrintProcessorProperty.Value = value.UnwrapObject();
			}
		}

		[DispId(2)]
		public string Name
		{
			get
			{
				return this._PrintProcessorProperty.Name;
			}
		}

		[DispId(3)]
		public void OnDeserialization(object sender)
		{
			// The sender is unwrapped before the framework deserialization callback receives it,
			// in this object overload as well as in the ClrObject one.
			this._PrintProcessorProperty.OnDeserialization(sender.UnwrapObject());
		}

		[DispId(4)]
		public void OnDeserialization(ClrObject sender)
		{
			this._PrintProcessorProperty.OnDeserialization(sender.UnwrapObject());
		}

		/// <summary>
		/// Dispose is called through the framework PrintProperty base type, where it is declared.
		/// </summary>
		[DispId(5)]
		public void Dispose()
		{
			((System.Printing.IndexedProperties.PrintProperty)this._PrintProcessorProperty).Dispose();
		}

		[DispId(6)]
		public override string ToString()
		{
			return this._PrintProcessorProperty.ToString();
		}

		[DispId(7)]
		public override bool Equals(object obj)
		{
			return this._PrintProcessorProperty.Equals(obj.UnwrapObject());
		}

		[DispId(8)]
		public bool Equals(ClrObject obj)
		{
			// Compares the unwrapped argument against the held framework object; GetHashCode
			// forwards to that same object, so both answers come from the framework side.
			return this._PrintProcessorProperty.Equals(obj.UnwrapObject());
		}

		[DispId(9)]
		public override int GetHashCode()
		{
			return this._PrintProcessorProperty.GetHashCode();
		}

		[DispId(10)]
		public PrintProperty AsPrintProperty()
		{
			return this._PrintProcessorProperty.Wrap<PrintProperty>();
		}

		[DispId(11)]
		public IDisposable AsIDisposable()
		{
			return this._PrintProcessorProperty.Wrap<IDisposable>();
		}

		[DispId(12)]
		public IDeserializationCallback AsIDeserializationCallback()
		{
			return this._PrintProcessorProperty.Wrap<IDeserializationCallback>();
		}

		[DispId(13)]
		public new Type GetType()
		{
			return (Type)this._PrintProcessorProperty.GetType();
		}

		/// <summary>
		/// Returns the wrapper's own runtime type, while GetType above returns the framework
		/// object's type.
		/// </summary>
		[DispId(14)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(15)]
		public object Unwrap()
		{
			return this._PrintProcessorProperty;
		}

		[DispId(16)]
		public IntPtr AsPointer()
		{
			// Forwards AsPointer to the held framework object and not to the wrapper.
			return this._PrintProcessorProperty.AsPointer();
		}

		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return this._PrintProcessorProperty.AsClrObject();
		}
	}
}
