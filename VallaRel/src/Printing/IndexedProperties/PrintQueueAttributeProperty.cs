/*
 * Adapts a System.Printing PrintQueueAttributeProperty to the IClrObject shape used across this
 * library, and publishes each member under a fixed dispatch ID. The adapter keeps one framework
 * object and forwards every call to it. Values typed ClrObject are unwrapped before they enter the
 * framework, and ClrObject results are made with AsClrObject. Implicit conversions to and from the
 * framework type and ClrObject turn null into null, so the only wrappers they create hold a real
 * object.
 */
using System;
using System.Printing;
using System.Printing.IndexedProperties;
using System.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Common;

namespace VallaRel.Printing.IndexedProperties
{
	public class PrintQueueAttributeProperty : IClrObject
	{
		/// <summary>
		/// The framework property behind every member; it is written only in the constructors.
		/// </summary>
		private System.Printing.IndexedProperties.PrintQueueAttributeProperty _PrintQueueAttributeProperty;

		public PrintQueueAttributeProperty(System.Printing.IndexedProperties.PrintQueueAttributeProperty printQueueAttributeProperty)
		{
			this._PrintQueueAttributeProperty = printQueueAttributeProperty;
		}

		/// <summary>
		/// Builds a fresh framework property from a name and a plain value; the ClrObject overload
		/// below differs only in unwrapping the value first.
		/// </summary>
		public PrintQueueAttributeProperty(string attributeName, object attributeValue)
		{
			this._PrintQueueAttributeProperty = new System.Printing.IndexedProperties.PrintQueueAttributeProperty(attributeName, attributeValue);
		}

		public PrintQueueAttributeProperty(string attributeName, ClrObject attributeValue)
		{
			this._PrintQueueAttributeProperty = new System.Printing.IndexedProperties.PrintQueueAttributeProperty(attributeName, attributeValue.UnwrapObject());
		}

		public PrintQueueAttributeProperty(string attributeName)
		{
			this._PrintQueueAttributeProperty = new System.Printing.IndexedProperties.PrintQueueAttributeProperty(attributeName);
		}

		/// <summary>
		/// UnWrap takes the PrintQueueAttributeProperty out of a generic PrintProperty wrapper, and
		/// the first constructor stores it.
		/// </summary>
		public PrintQueueAttributeProperty(PrintProperty printproperty)
			: this(printproperty.UnWrap<System.Printing.IndexedProperties.PrintQueueAttributeProperty>())
		{
		}

		public static implicit operator PrintQueueAttributeProperty(System.Printing.IndexedProperties.PrintQueueAttributeProperty printQueueAttributeProperty)
		{
			return ((printQueueAttributeProperty != (System.Printing.IndexedProperties.PrintQueueAttributeProperty)null) ? (new PrintQueueAttributeProperty(printQueueAttributeProperty)) : null);
		}

		public static implicit operator System.Printing.IndexedProperties.PrintQueueAttributeProperty(PrintQueueAttributeProperty printQueueAttributeProperty)
		{
			// Exposes the held framework object itself, so changes made through it are seen by
			// this wrapper too.
			return ((printQueueAttributeProperty != null) ? printQueueAttributeProperty._PrintQueueAttributeProperty : null);
		}

		public static implicit operator PrintQueueAttributeProperty(ClrObject rObject)
		{
			return ((rObject != (ClrObject)null) ? (new PrintQueueAttributeProperty((System.Printing.IndexedProperties.PrintQueueAttributeProperty)rObject.UnwrapObject())) : null);
		}

		public static implicit operator ClrObject(PrintQueueAttributeProperty printQueueAttributeProperty)
		{
			// A null wrapper yields a null ClrObject; otherwise the framework object, not the
			// wrapper, is converted with AsClrObject.
			return ((printQueueAttributeProperty != null) ? printQueueAttributeProperty._PrintQueueAttributeProperty.AsClrObject() : null);
		}

		[DispId(0)]
		public object Value
		{
			get
			{
				return this._PrintQueueAttributeProperty.Value;
			}
			set
			{
				this._PrintQueueAttributeProperty.Value = value;
			}
		}

		/// <summary>
		/// Reads and writes the same framework Value as DispId 0, converting through AsClrObject on
		/// the way out and UnwrapObject on the way in.
		/// </summary>
		[DispId(1)]
		public ClrObject Value_
		{
			get
			{
				return this._PrintQueueAttributeProperty.Value.AsClrObject();
			}
			set
			{
				this._PrintQueueAttributeProperty.Value = value.UnwrapObject();
			}
		}

		[DispId(2)]
		public string Name
		{
			get
			{
				return this._PrintQueueAttributeProperty.Name;
			}
		}

		[DispId(3)]
		public void OnDeserialization(object sender)
		{
			// The sender goes through UnwrapObject before the framework OnDeserialization callback
			// is invoked.
			this._PrintQueueAttributeProperty.OnDeserialization(sender.UnwrapObject());
		}

		[DispId(4)]
		public void OnDeserialization(ClrObject sender)
		{
			this._PrintQueueAttributeProperty.OnDeserialization(sender.UnwrapObject());
		}

		/// <summary>
		/// The cast to the framework PrintProperty base selects the Dispose declared there.
		/// </summary>
		[DispId(5)]
		public void Dispose()
		{
			((System.Printing.IndexedProperties.PrintProperty)this._PrintQueueAttributeProperty).Dispose();
		}

		[DispId(6)]
		public override string ToString()
		{
			return this._PrintQueueAttributeProperty.ToString();
		}

		[DispId(7)]
		public override bool Equals(object obj)
		{
			// The comparison runs on the framework object against the unwrapped argument, and
			// GetHashCode delegates to that same object, so framework rules settle both.
			return this._PrintQueueAttributeProperty.Equals(obj.UnwrapObject());
		}

		[DispId(8)]
		public bool Equals(ClrObject obj)
		{
			return this._PrintQueueAttributeProperty.Equals(obj.UnwrapObject());
		}

		[DispId(9)]
		public override int GetHashCode()
		{
			return this._PrintQueueAttributeProperty.GetHashCode();
		}

		[DispId(10)]
		public PrintProperty AsPrintProperty()
		{
			// Wrap presents the same framework object under its base PrintProperty view instead of
			// creating a new property.
			return this._PrintQueueAttributeProperty.Wrap<PrintProperty>();
		}

		[DispId(11)]
		public IDisposable AsIDisposable()
		{
			return this._PrintQueueAttributeProperty.Wrap<IDisposable>();
		}

		[DispId(12)]
		public IDeserializationCallback AsIDeserializationCallback()
		{
			return this._PrintQueueAttributeProperty.Wrap<IDeserializationCallback>();
		}

		[DispId(13)]
		public new Type GetType()
		{
			// Hides object.GetType and answers with the framework object's type; GetWrappedType
			// gives this wrapper's type.
			return (Type)this._PrintQueueAttributeProperty.GetType();
		}

		[DispId(14)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(15)]
		public object Unwrap()
		{
			return this._PrintQueueAttributeProperty;
		}

		[DispId(16)]
		public IntPtr AsPointer()
		{
			return this._PrintQueueAttributeProperty.AsPointer();
		}

		[DispId(17)]
		public ClrObject AsClrObject()
		{
			return this._PrintQueueAttributeProperty.AsClrObject();
		}
	}
}
