/*
 * Wraps a System.Xml.Schema.ValidationEventArgs so that it can cross the VallaRel boundary and be
 * reached by late-bound callers through DispId-numbered members. A wrapper can be made from the
 * CLR instance. It can also be made from a System.EventArgs that ClrUtils.UnWrap turns into one,
 * or by the implicit conversions. Every member reads through the single private field. The
 * conversions map null to null in both directions, so a missing argument stays missing instead of
 * becoming a wrapper around nothing.
 */
namespace VallaRel.Xml.Schema
{
    using VallaRel.Common;
    using System;

    public class ValidationEventArgs : IClrObject
    {
        /// <summary>
        /// Nothing here reassigns this after construction, and no member checks it for null. A
        /// wrapper built around null throws NullReferenceException in the property getters and the
        /// ToString, Equals, GetHashCode and GetType members.
        /// </summary>
        private System.Xml.Schema.ValidationEventArgs _ValidationEventArgs;

        public ValidationEventArgs(System.Xml.Schema.ValidationEventArgs validationEventArgs)
        {
            _ValidationEventArgs = validationEventArgs;
        }

        /// <summary>
        /// Chains to the typed constructor, so a base EventArgs received by a general handler is
        /// first passed through ClrUtils.UnWrap with the validation type as its target.
        /// </summary>
        public ValidationEventArgs(System.EventArgs eventargs) : this(ClrUtils.UnWrap<System.Xml.Schema.ValidationEventArgs>(eventargs))
        {
        }

        public static implicit operator ValidationEventArgs (System.Xml.Schema.ValidationEventArgs validationEventArgs)
        {
            if (validationEventArgs != null)
            {
                return new ValidationEventArgs(validationEventArgs);
            }

            return null;
        }

        public static implicit operator System.Xml.Schema.ValidationEventArgs (ValidationEventArgs validationEventArgs)
        {
            if (validationEventArgs != null)
            {
                return validationEventArgs._ValidationEventArgs;
            }

            return null;
        }

        public static implicit operator ValidationEventArgs (ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the unwrapped object is of another
                // type, so only a ClrObject holding validation event data should reach this
                // conversion.
                return new ValidationEventArgs((System.Xml.Schema.ValidationEventArgs) ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject (ValidationEventArgs validationEventArgs)
        {
            if (validationEventArgs != null)
            {
                return ClrUtils.AsClrObject(validationEventArgs._ValidationEventArgs);
            }

            return null;
        }
        /// <summary>
        /// DispId values number the members 0 to 12 in order for late-bound callers; changing or
        /// reusing one changes which member such a caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Xml.Schema.XmlSeverityType Severity
        {
            get { return _ValidationEventArgs.Severity; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public XmlSchemaException Exception
        {
            // The CLR Exception is converted by cast to the XmlSchemaException type visible in
            // this namespace.
            get { return (XmlSchemaException) _ValidationEventArgs.Exception; }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public string Message
        {
            get { return _ValidationEventArgs.Message; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return _ValidationEventArgs.ToString();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument is first passed through ClrUtils.UnwrapObject and the result compared
            // by the wrapped instance's Equals. GetHashCode below delegates the same way, keeping
            // the two consistent.
            return (bool) _ValidationEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return (bool) _ValidationEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return (int) _ValidationEventArgs.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public System.EventArgs AsEventArgs()
        {
            return (System.EventArgs) ClrUtils.Wrap<System.EventArgs>(_ValidationEventArgs);
        }
        [System.Runtime.InteropServices.DispId(8)]
        public new VallaRel.Type GetType()
        {
            return (System.Type) _ValidationEventArgs.GetType();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public System.Type GetWrappedType()
        {
            return (System.Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            // Returns the held reference itself, not a copy.
            return _ValidationEventArgs;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ValidationEventArgs);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ValidationEventArgs);
        }
    }
}
