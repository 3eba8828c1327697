/*
 * Wraps one System.Printing.IndexedProperties.PrintTicketProperty for late-bound callers, with the
 * same layout as the thread-priority property wrapper. The held object is reached through
 * forwarding members for its value, name, disposal and deserialization callback. ClrObject
 * arguments are unwrapped through ClrUtils before use, and implicit conversions turn null into
 * null in both directions.
 */
using System;
using System.Linq;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Printing.IndexedProperties
{
    public class PrintTicketProperty : IClrObject
    {
        #region private member fields

        /// <summary>
        /// Stores a reference to the printing object, not a copy, so every holder of that object
        /// shares one value and one disposal state.
        /// </summary>
        private System.Printing.IndexedProperties.PrintTicketProperty _PrintTicketProperty = default(System.Printing.IndexedProperties.PrintTicketProperty);

        #endregion

        #region public constructors

        public PrintTicketProperty(System.Printing.IndexedProperties.PrintTicketProperty printTicketProperty)
        {
            _PrintTicketProperty = printTicketProperty;
        }
        /// <summary>
        /// The value is passed on unchanged. The ClrObject overload below unwraps it first and then
        /// builds the same object.
        /// </summary>
        public PrintTicketProperty(string attributeName, object attributeValue)
        {
            _PrintTicketProperty = new System.Printing.IndexedProperties.PrintTicketProperty(attributeName, attributeValue);
        }
        public PrintTicketProperty(string attributeName, ClrObject attributeValue)
        {
            _PrintTicketProperty = new System.Printing.IndexedProperties.PrintTicketProperty(attributeName, ClrUtils.UnwrapObject(attributeValue));
        }
        public PrintTicketProperty(string attributeName)
        {
            _PrintTicketProperty = new System.Printing.IndexedProperties.PrintTicketProperty(attributeName);
        }
        /// <summary>
        /// The general PrintProperty wrapper is unwrapped to PrintTicketProperty and then stored
        /// through the first constructor.
        /// </summary>
        public PrintTicketProperty(PrintProperty printproperty)
            : this(ClrUtils.UnWrap<System.Printing.IndexedProperties.PrintTicketProperty>(printproperty))
        {
        }

        #endregion

        #region conversions to and from CLR and .NET objects

        /// <summary>
        /// Null maps to null rather than to a wrapper around nothing.
        /// </summary>
        public static implicit operator PrintTicketProperty(System.Printing.IndexedProperties.PrintTicketProperty printTicketProperty)
        {
            if (!ReferenceEquals(printTicketProperty, null))
                return new PrintTicketProperty(printTicketProperty);

            return null;
        }
        public static implicit operator System.Printing.IndexedProperties.PrintTicketProperty(PrintTicketProperty printTicketProperty)
        {
            if (!ReferenceEquals(printTicketProperty, null))
                return printTicketProperty._PrintTicketProperty;

            return null;
        }
        /// <summary>
        /// The unwrapped object is cast to PrintTicketProperty, so an object of any other type
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator PrintTicketProperty(ClrObject rObject)
        {
            if (!(rObject == null))
                return new PrintTicketProperty((System.Printing.IndexedProperties.PrintTicketProperty)ClrUtils.UnwrapObject(rObject));

            return null;
        }
        public static implicit operator ClrObject(PrintTicketProperty printTicketProperty)
        {
            if (!ReferenceEquals(printTicketProperty, null))
                return ClrUtils.AsClrObject(printTicketProperty._PrintTicketProperty);

            return null;
        }

        #endregion

        #region instance properties

        /// <summary>
        /// Value exposes the raw object. Value_ reaches the same slot but converts it through
        /// ClrObject on each get and set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object Value
        {
            get {
                return _PrintTicketProperty.Value;
            }

            set {
                _PrintTicketProperty.Value = value;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject Value_
        {
            get {
                return ClrUtils.AsClrObject(_PrintTicketProperty.Value);
            }

            set {
                _PrintTicketProperty.Value = ClrUtils.UnwrapObject(value);
            }
        }
        /// <summary>
        /// The name has no setter here and is fixed by whichever constructor created the object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public string Name
        {
            get {
                return _PrintTicketProperty.Name;
            }
        }

        #endregion

        #region instance methods

        /// <summary>
        /// The sender is unwrapped before forwarding in both overloads, so a ClrObject and a plain
        /// object take the same path.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public void OnDeserialization(object sender)
        {
            _PrintTicketProperty.OnDeserialization(ClrUtils.UnwrapObject(sender));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public void OnDeserialization(ClrObject sender)
        {
            _PrintTicketProperty.OnDeserialization(ClrUtils.UnwrapObject(sender));
        }
        /// <summary>
        /// This disposes the shared printing object, which also affects any other wrapper built
        /// around the same instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void Dispose()
        {
            _PrintTicketProperty.Dispose();
        }

        #endregion

        #region overrides

        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return _PrintTicketProperty.ToString();
        }
        /// <summary>
        /// Both Equals overloads unwrap the argument first and then defer to the printing class's
        /// own Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            return _PrintTicketProperty.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _PrintTicketProperty.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            return _PrintTicketProperty.GetHashCode();
        }

        #endregion

        #region conversion methods

        /// <summary>
        /// Each As method passes the same held object to ClrUtils.Wrap under a different wrapper
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public PrintProperty AsPrintProperty()
        {
            return ClrUtils.Wrap<PrintProperty>(_PrintTicketProperty);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_PrintTicketProperty);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>(_PrintTicketProperty);
        }

        #endregion

        #region CLR conversion methods

        /// <summary>
        /// Returns the type of the held printing object; GetWrappedType below returns the runtime
        /// type of this wrapper instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public new Type GetType()
        {
            return _PrintTicketProperty.GetType();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Returns the held reference itself, so callers act on the same object this wrapper uses.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return _PrintTicketProperty;
        }
        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PrintTicketProperty);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PrintTicketProperty);
        }

        #endregion
    }
}
