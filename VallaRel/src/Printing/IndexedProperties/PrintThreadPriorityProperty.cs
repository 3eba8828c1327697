/*
 * Wraps one System.Printing.IndexedProperties.PrintThreadPriorityProperty so late-bound callers
 * can read and set its value, read its name, dispose it and trigger its deserialization callback.
 * Members forward to the held object. Arguments typed as ClrObject are unwrapped through ClrUtils
 * first, and results are wrapped again where a ClrObject is returned. Implicit conversions pass
 * null through unchanged in both directions.
 */
using System;
using System.Linq;
using VallaRel.Common;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Printing.IndexedProperties
{
    public class PrintThreadPriorityProperty : IClrObject
    {
        #region private member fields

        /// <summary>
        /// Holds a reference to the printing object itself, not a copy. Values set here are seen by
        /// every other holder of that object, and the reverse is also true.
        /// </summary>
        private System.Printing.IndexedProperties.PrintThreadPriorityProperty _PrintThreadPriorityProperty = default(System.Printing.IndexedProperties.PrintThreadPriorityProperty);

        #endregion

        #region public constructors

        public PrintThreadPriorityProperty(System.Printing.IndexedProperties.PrintThreadPriorityProperty printThreadPriorityProperty)
        {
            _PrintThreadPriorityProperty = printThreadPriorityProperty;
        }
        /// <summary>
        /// The value is passed on as given. The overload below unwraps a ClrObject first and then
        /// builds the same object.
        /// </summary>
        public PrintThreadPriorityProperty(string attributeName, object attributeValue)
        {
            _PrintThreadPriorityProperty = new System.Printing.IndexedProperties.PrintThreadPriorityProperty(attributeName, attributeValue);
        }
        public PrintThreadPriorityProperty(string attributeName, ClrObject attributeValue)
        {
            _PrintThreadPriorityProperty = new System.Printing.IndexedProperties.PrintThreadPriorityProperty(attributeName, ClrUtils.UnwrapObject(attributeValue));
        }
        /// <summary>
        /// Only the name is given here, so the value stays at whatever the printing class starts it
        /// with.
        /// </summary>
        public PrintThreadPriorityProperty(string attributeName)
        {
            _PrintThreadPriorityProperty = new System.Printing.IndexedProperties.PrintThreadPriorityProperty(attributeName);
        }
        /// <summary>
        /// The general PrintProperty wrapper is unwrapped to this specific printing type and then
        /// stored through the first constructor.
        /// </summary>
        public PrintThreadPriorityProperty(PrintProperty printproperty)
            : this(ClrUtils.UnWrap<System.Printing.IndexedProperties.PrintThreadPriorityProperty>(printproperty))
        {
        }

        #endregion

        #region conversions to and from CLR and .NET objects

        /// <summary>
        /// A null printing object becomes a null wrapper, not a wrapper around null.
        /// </summary>
        public static implicit operator PrintThreadPriorityProperty(System.Printing.IndexedProperties.PrintThreadPriorityProperty printThreadPriorityProperty)
        {
            if (!ReferenceEquals(printThreadPriorityProperty, null))
                return new PrintThreadPriorityProperty(printThreadPriorityProperty);

            return null;
        }
        public static implicit operator System.Printing.IndexedProperties.PrintThreadPriorityProperty(PrintThreadPriorityProperty printThreadPriorityProperty)
        {
            if (!ReferenceEquals(printThreadPriorityProperty, null))
                return printThreadPriorityProperty._PrintThreadPriorityProperty;

            return null;
        }
        /// <summary>
        /// The unwrapped object is cast to the specific printing type, so an object of any other
        /// type throws InvalidCastException.
        /// </summary>
        public static implicit operator PrintThreadPriorityProperty(ClrObject rObject)
        {
            if (!(rObject == null))
                return new PrintThreadPriorityProperty((System.Printing.IndexedProperties.PrintThreadPriorityProperty)ClrUtils.UnwrapObject(rObject));

            return null;
        }
        public static implicit operator ClrObject(PrintThreadPriorityProperty printThreadPriorityProperty)
        {
            if (!ReferenceEquals(printThreadPriorityProperty, null))
                return ClrUtils.AsClrObject(printThreadPriorityProperty._PrintThreadPriorityProperty);

            return null;
        }

        #endregion

        #region instance properties

        /// <summary>
        /// Value reads and writes the raw object directly. Value_ below reaches the same slot but
        /// converts through ClrObject on each get and set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object Value
        {
            get {
                return _PrintThreadPriorityProperty.Value;
            }

            set {
                _PrintThreadPriorityProperty.Value = value;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject Value_
        {
            get {
                return ClrUtils.AsClrObject(_PrintThreadPriorityProperty.Value);
            }

            set {
                _PrintThreadPriorityProperty.Value = ClrUtils.UnwrapObject(value);
            }
        }
        /// <summary>
        /// The name is read-only here. It can be set only through a constructor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public string Name
        {
            get {
                return _PrintThreadPriorityProperty.Name;
            }
        }

        #endregion

        #region instance methods

        /// <summary>
        /// Both overloads unwrap the sender before forwarding, so callers can pass a plain object
        /// or a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public void OnDeserialization(object sender)
        {
            _PrintThreadPriorityProperty.OnDeserialization(ClrUtils.UnwrapObject(sender));
        }
        [System.Runtime.InteropServices.DispId(4)]
        public void OnDeserialization(ClrObject sender)
        {
            _PrintThreadPriorityProperty.OnDeserialization(ClrUtils.UnwrapObject(sender));
        }
        /// <summary>
        /// This disposes the shared printing object itself, so any other wrapper or holder of that
        /// object also sees it disposed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public void Dispose()
        {
            _PrintThreadPriorityProperty.Dispose();
        }

        #endregion

        #region overrides

        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return _PrintThreadPriorityProperty.ToString();
        }
        /// <summary>
        /// The argument is unwrapped before the comparison, so equality is decided by the printing
        /// class against the unwrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            return _PrintThreadPriorityProperty.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _PrintThreadPriorityProperty.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            return _PrintThreadPriorityProperty.GetHashCode();
        }

        #endregion

        #region conversion methods

        /// <summary>
        /// The same held object is handed to ClrUtils.Wrap to present it as a PrintProperty, an
        /// IDisposable or an IDeserializationCallback.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public PrintProperty AsPrintProperty()
        {
            return ClrUtils.Wrap<PrintProperty>(_PrintThreadPriorityProperty);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_PrintThreadPriorityProperty);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Runtime.Serialization.IDeserializationCallback AsIDeserializationCallback()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.IDeserializationCallback>(_PrintThreadPriorityProperty);
        }

        #endregion

        #region CLR conversion methods

        /// <summary>
        /// Returns the type of the held printing object, not the type of this wrapper;
        /// GetWrappedType returns the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public new Type GetType()
        {
            return _PrintThreadPriorityProperty.GetType();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Hands out the held reference itself, so changes made through it affect this wrapper's
        /// state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return _PrintThreadPriorityProperty;
        }
        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_PrintThreadPriorityProperty);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_PrintThreadPriorityProperty);
        }

        #endregion
    }
}
