/*
 * Forwards a System.Printing PrintQueueProperty through an IClrObject wrapper whose members are
 * bound by dispatch IDs 0 to 17. All state lives in the single held framework object, and every
 * member delegates to it. ClrObject inputs are unwrapped before use and ClrObject outputs come
 * from AsClrObject. The implicit conversions connect the wrapper, the framework type and
 * ClrObject, and each passes null through as null rather than wrapping it.
 */
using System;
using System.Printing;
using System.Printing.IndexedProperties;
using System.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Common;

namespace VallaRel.Printing.IndexedProperties
{
	public class PrintQueueProperty : IClrObject
	{
		/// <summary>
		/// Single framework object that every member delegates to; only the constructors assign it.
		/// </summary>
		private System.Printing.IndexedProperties.PrintQueueProperty _PrintQueueProperty;

		public PrintQueueProperty(System.Printing.IndexedProperties.PrintQueueProperty printQueueProperty)
		{
			this._PrintQueueProperty = printQueueProperty;
		}

		public PrintQueueProperty(string attributeName, object attributeValue)
		{
			this._PrintQueueProperty = new System.Printing.IndexedProperties.PrintQueueProperty(attributeName, attributeValue);
		}

		/// <summary>
		/// The framework constructor receives the unwrapped value, not the ClrObject passed in.
		/// </summary>
		public PrintQueueProperty(string attributeName, ClrObject attributeValue)
		{
			this._PrintQueueProperty = new System.Printing.IndexedProperties.PrintQueueProperty(attributeName, attributeValue.UnwrapObject());
		}

		public PrintQueueProperty(string attributeName)
		{
			this._PrintQueueProperty = new System.Printing.IndexedProperties.PrintQueueProperty(attributeName);
		}

		/// <summary>
		/// Extracts the PrintQueueProperty from a generic PrintProperty wrapper with UnWrap before
		/// storing it through the first constructor.
		/// </summary>
		public PrintQueueProperty(PrintProperty printproperty)
			: this(printproperty.UnWrap<System.Printing.IndexedProperties.PrintQueueProperty>())
		{
		}

		public static implicit operator PrintQueueProperty(System.Printing.IndexedProperties.PrintQueueProperty printQueueProperty)
		{
			return ((printQueueProperty != (System.Printing.IndexedProperties.PrintQueueProperty)null) ? (new PrintQueueProperty(printQueueProperty)) : null);
		}

		public static implicit operator System.Printing.IndexedProperties.PrintQueueProperty(PrintQueueProperty printQueueProperty)
		{
			// Returns the held framework object itself, or null for a null wrapper.
			return ((printQueueProperty != null) ? printQueueProperty._PrintQueueProperty : null);
		}

		public static implicit operator PrintQueueProperty(ClrObject rObject)
		{
			// Requires the ClrObject to hold a framework PrintQueueProperty, since the unwrapped
			// object is cast to that type and any other type throws InvalidCastException.
			return ((rObject != (ClrObject)null) ? (new PrintQueueProperty((System.Printing.IndexedProperties.PrintQueueProperty)rObject.UnwrapObject())) : null);
		}

		public static implicit operator ClrObject(PrintQueueProperty printQueueProperty)
		{
			return ((printQueueProperty != null) ? printQueueProperty._PrintQueueProperty.AsClrObject() : null);
		}

		/// <summary>
		/// Value and Value_ read and write one framework Value, this one as a plain object.
		/// </summary>
		[DispId(0)]
		public object Value
		{
			get
			{
				return this._PrintQueueProperty.Value;
			}
			set
			{
				this._PrintQueueProperty.Value = value;
			}
		}

		[DispId(1)]
		public ClrObject Value_
		{
			get
			{
				return this._PrintQueueProperty.Value.AsClrObject();
			}
			set
			{
				this._PrintQueueProperty.Value = value.UnwrapObject();
			}
		}

		[DispId(2)]
		public string Name
		{
			get
			{
				return this._PrintQueueProperty.Name;
			}
		}

		[DispId(3)]
		public void OnDeserialization(object sender)
		{
			// The sender is unwrapped before the framework callback sees it, the same as in the
			// ClrObject overload.
			this._PrintQueueProperty.OnDeserialization(sender.UnwrapObject());
		}

		[DispId(4)]
		public void OnDeserialization(ClrObject sender)
		{
			this._PrintQueueProperty.OnDeserialization(sender.UnwrapObject());
		}

		/// <summary>
		/// Dispose is invoked through the framework PrintProperty base type, which declares it.
		/// </summary>
		[DispId(5)]
		public void Dispose()
		{
			((System.Printing.IndexedProperties.PrintProperty)this._PrintQueueProperty).Dispose();
		}

		[DispId(6)]
		public override string ToString()
		{
			return this._PrintQueueProperty.ToString();
		}

		[DispId(7)]
		public override bool Equals(object obj)
		{
			return this._PrintQueueProperty.Equals(obj.UnwrapObject());
		}

		[DispId(8)]
		public bool Equals(ClrObject obj)
		{
			// Equality is settled by the framework object against the unwrapped argument, and
			// hashing by the same object.
			return this._PrintQueueProperty.Equals(obj.UnwrapObject());
		}

		[DispId(9)]
		public override int GetHashCode()
		{
			return this._PrintQueueProperty.GetHashCode();
		}

		[DispId(10)]
		public PrintProperty AsPrintProperty()
		{
			return this._PrintQueueProperty.Wrap<PrintProperty>();
		}

		[DispId(11)]
		public IDisposable AsIDisposable()
		{
			return this._PrintQueueProperty.Wrap<IDisposable>();
		}

		[DispId(12)]
		public IDeserializationCallback AsIDeserializationCallback()
		{
			return this._PrintQueueProperty.Wrap<IDeserializationCallback>();
		}

		[DispId(13)]
		public new Type GetType()
		{
			return (Type)this._PrintQueueProperty.GetType();
		}

		[DispId(14)]
		public Type GetWrappedType()
		{
			// Gives the wrapper's own type via base.GetType, while GetType reports the framework
			// object's type.
			return (Type)base.GetType();
		}

		[DispId(15)]
		public object Unwrap()
		{
			return this._PrintQueueProperty;
		}

		[DispId(16)]
		public IntPtr AsPointer()
		{
			return this._PrintQueueProperty.AsPointer();
		}

		[DispId(17)]
		public ClrObject AsClrObject()
		{
			// The ClrObject is made from the framework object rather than from this wrapper.
			return this._PrintQueueProperty.AsClrObject();
		}
	}
}
