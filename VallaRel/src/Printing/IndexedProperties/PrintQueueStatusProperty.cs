/*
 * Presents a System.Printing PrintQueueStatusProperty as an IClrObject with members reachable by
 * fixed dispatch IDs. One framework object is held, and each member forwards to it. Parameters
 * typed ClrObject go through UnwrapObject before forwarding, and results typed ClrObject are built
 * with AsClrObject. Implicit conversions between the wrapper, the framework type and ClrObject map
 * null to null, so no conversion produces a wrapper around a null object.
 */
using System;
using System.Printing;
using System.Printing.IndexedProperties;
using System.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Common;

namespace VallaRel.Printing.IndexedProperties
{
	public class PrintQueueStatusProperty : IClrObject
	{
		/// <summary>
		/// The framework property all members forward to; it is set in the constructors and not
		/// reassigned by any member.
		/// </summary>
		private System.Printing.IndexedProperties.PrintQueueStatusProperty _PrintQueueStatusProperty;

		public PrintQueueStatusProperty(System.Printing.IndexedProperties.PrintQueueStatusProperty printQueueStatusProperty)
		{
			this._PrintQueueStatusProperty = printQueueStatusProperty;
		}

		public PrintQueueStatusProperty(string attributeName, object attributeValue)
		{
			this._PrintQueueStatusProperty = new System.Printing.IndexedProperties.PrintQueueStatusProperty(attributeName, attributeValue);
		}

		/// <summary>
		/// Unwraps the value first, so the framework property holds the underlying object rather
		/// than the ClrObject wrapper.
		/// </summary>
		public PrintQueueStatusProperty(string attributeName, ClrObject attributeValue)
		{
			this._PrintQueueStatusProperty = new System.Printing.IndexedProperties.PrintQueueStatusProperty(attributeName, attributeValue.UnwrapObject());
		}

		public PrintQueueStatusProperty(string attributeName)
		{
			this._PrintQueueStatusProperty = new System.Printing.IndexedProperties.PrintQueueStatusProperty(attributeName);
		}

		/// <summary>
		/// UnWrap recovers the PrintQueueStatusProperty from a generic PrintProperty wrapper before
		/// the first constructor stores it.
		/// </summary>
		public PrintQueueStatusProperty(PrintProperty printproperty)
			: this(printproperty.UnWrap<System.Printing.IndexedProperties.PrintQueueStatusProperty>())
		{
		}

		public static implicit operator PrintQueueStatusProperty(System.Printing.IndexedProperties.PrintQueueStatusProperty printQueueStatusProperty)
		{
			// A null framework object gives a null wrapper; otherwise a new wrapper holds that
			// same instance.
			return ((printQueueStatusProperty != (System.Printing.IndexedProperties.PrintQueueStatusProperty)null) ? (new PrintQueueStatusProperty(printQueueStatusProperty)) : null);
		}

		public static implicit operator System.Printing.IndexedProperties.PrintQueueStatusProperty(PrintQueueStatusProperty printQueueStatusProperty)
		{
			return ((printQueueStatusProperty != null) ? printQueueStatusProperty._PrintQueueStatusProperty : null);
		}

		public static implicit operator PrintQueueStatusProperty(ClrObject rObject)
		{
			// The unwrapped object is cast to the framework PrintQueueStatusProperty, so a
			// ClrObject holding any other type throws InvalidCastException.
			return ((rObject != (ClrObject)null) ? (new PrintQueueStatusProperty((System.Printing.IndexedProperties.PrintQueueStatusProperty)rObject.UnwrapObject())) : null);
		}

		public static implicit operator ClrObject(PrintQueueStatusProperty printQueueStatusProperty)
		{
			return ((printQueueStatusProperty != null) ? printQueueStatusProperty._PrintQueueStatusProperty.AsClrObject() : null);
		}

		/// <summary>
		/// Shares its framework Value with Value_, and this form passes it uncoverted as an object.
		/// </summary>
		[DispId(0)]
		public object Value
		{
			get
			{
				return this._PrintQueueStatusProperty.Value;
			}
			set
			{
				this._PrintQueueStatusProperty.Value = value;
			}
		}

		[DispId(1)]
		public ClrObject Value_
		{
			get
			{
				return this._PrintQueueStatusProperty.Value.AsClrObject();
			}
			set
			{
				this._PrintQueueStatusProperty.Value = value.UnwrapObject();
			}
		}

		[DispId(2)]
		public string Name
		{
			get
			{
				return this._PrintQueueStatusProperty.Name;
			}
		}

		[DispId(3)]
		public void OnDeserialization(object sender)
		{
			this._PrintQueueStatusProperty.OnDeserialization(sender.UnwrapObject());
		}

		[DispId(4)]
		public void OnDeserialization(ClrObject sender)
		{
			// The ClrObject sender is unwrapped before it reaches the framework deserialization
			// callback.
			this._PrintQueueStatusProperty.OnDeserialization(sender.UnwrapObject());
		}

		/// <summary>
		/// The cast lets the call reach the Dispose declared on the framework PrintProperty base
		/// type.
		/// </summary>
		[DispId(5)]
		public void Dispose()
		{
			((System.Printing.IndexedProperties.PrintProperty)this._PrintQueueStatusProperty).Dispose();
		}

		[DispId(6)]
		public override string ToString()
		{
			return this._PrintQueueStatusProperty.ToString();
		}

		[DispId(7)]
		public override bool Equals(object obj)
		{
			return this._PrintQueueStatusProperty.Equals(obj.UnwrapObject());
		}

		[DispId(8)]
		public bool Equals(ClrObject obj)
		{
			// Compares through the framework object after unwrapping the argument; GetHashCode
			// delegates to the same object, so the framework decides both.
			return this._PrintQueueStatusProperty.Equals(obj.UnwrapObject());
		}

		[DispId(9)]
		public override int GetHashCode()
		{
			return this._PrintQueueStatusProperty.GetHashCode();
		}

		[DispId(10)]
		public PrintProperty AsPrintProperty()
		{
			return this._PrintQueueStatusProperty.Wrap<PrintProperty>();
		}

		[DispId(11)]
		public IDisposable AsIDisposable()
		{
			return this._PrintQueueStatusProperty.Wrap<IDisposable>();
		}

		[DispId(12)]
		public IDeserializationCallback AsIDeserializationCallback()
		{
			return this._PrintQueueStatusProperty.Wrap<IDeserializationCallback>();
		}

		[DispId(13)]
		public new Type GetType()
		{
			// Hides object.GetType and returns the held framework object's type, unlike
			// GetWrappedType, which returns this wrapper's type.
			return (Type)this._PrintQueueStatusProperty.GetType();
		}

		[DispId(14)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(15)]
		public object Unwrap()
		{
			return this._PrintQueueStatusProperty;
		}

		[DispId(16)]
		public IntPtr AsPointer()
		{
			return this._PrintQueueStatusProperty.AsPointer();
		}

		[DispId(17)]
		public ClrObject AsClrObject()
		{
			// Converts the held framework object, not the wrapper, into a ClrObject.
			return this._PrintQueueStatusProperty.AsClrObject();
		}
	}
}
