/*
 * Wraps System.Xml.XmlNodeChangedEventArgs, the data passed with node insert, remove and change
 * events, so it can cross the VallaRel boundary and be reached by late-bound callers through
 * DispId-numbered members. A wrapper comes from a CLR instance, from a base EventArgs passed
 * through ClrUtils.UnWrap, or from the implicit conversions. It can also be built from node and
 * value arguments, which create a new CLR instance. Node-typed data is converted at each boundary:
 * wrapper XmlNodes are cast to CLR nodes on construction, and CLR nodes are cast back to wrapper
 * XmlNodes when read. All members go through the single private field, and the conversions map
 * null to null.
 */
namespace VallaRel.Xml
{
    using VallaRel.Common;
    using System;

    public class XmlNodeChangedEventArgs : IClrObject
    {
        /// <summary>
        /// No member checks this for null. A wrapper built around null throws
        /// NullReferenceException in the getters and overrides, while Unwrap simply returns the
        /// null.
        /// </summary>
        private System.Xml.XmlNodeChangedEventArgs _XmlNodeChangedEventArgs;

        public XmlNodeChangedEventArgs(System.Xml.XmlNodeChangedEventArgs xmlNodeChangedEventArgs)
        {
            _XmlNodeChangedEventArgs = xmlNodeChangedEventArgs;
        }

        /// <summary>
        /// Builds a new CLR event-args object rather than wrapping an existing one. The three node
        /// arguments are cast to CLR nodes, while the two strings and the action enum pass through
        /// unchanged.
        /// </summary>
        public XmlNodeChangedEventArgs(XmlNode node, XmlNode oldParent, XmlNode newParent, string oldValue, string newValue, System.Xml.XmlNodeChangedAction action)
        {
            _XmlNodeChangedEventArgs = new System.Xml.XmlNodeChangedEventArgs((System.Xml.XmlNode) node, (System.Xml.XmlNode) oldParent, (System.Xml.XmlNode) newParent, oldValue, newValue, action);
        }

        /// <summary>
        /// Lets a handler that only has the base EventArgs obtain the wrapper; ClrUtils.UnWrap is
        /// given the node-changed type as its target.
        /// </summary>
        public XmlNodeChangedEventArgs(System.EventArgs eventargs) : this(ClrUtils.UnWrap<System.Xml.XmlNodeChangedEventArgs>(eventargs))
        {
        }

        public static implicit operator XmlNodeChangedEventArgs (System.Xml.XmlNodeChangedEventArgs xmlNodeChangedEventArgs)
        {
            if (xmlNodeChangedEventArgs != null)
            {
                return new XmlNodeChangedEventArgs(xmlNodeChangedEventArgs);
            }

            return null;
        }

        public static implicit operator System.Xml.XmlNodeChangedEventArgs (XmlNodeChangedEventArgs xmlNodeChangedEventArgs)
        {
            if (xmlNodeChangedEventArgs != null)
            {
                return xmlNodeChangedEventArgs._XmlNodeChangedEventArgs;
            }

            return null;
        }

        public static implicit operator XmlNodeChangedEventArgs (ClrObject rObject)
        {
            if (rObject != null)
            {
                // An unwrapped object of another type makes this cast throw InvalidCastException.
                return new XmlNodeChangedEventArgs((System.Xml.XmlNodeChangedEventArgs) ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        public static implicit operator ClrObject (XmlNodeChangedEventArgs xmlNodeChangedEventArgs)
        {
            if (xmlNodeChangedEventArgs != null)
            {
                return ClrUtils.AsClrObject(xmlNodeChangedEventArgs._XmlNodeChangedEventArgs);
            }

            return null;
        }
        [System.Runtime.InteropServices.DispId(0)]
        public System.Xml.XmlNodeChangedAction Action
        {
            // Action is the CLR enum itself, not a wrapper, so nothing is converted here, unlike
            // the node getters below.
            get { return _XmlNodeChangedEventArgs.Action; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public XmlNode Node
        {
            get { return (XmlNode) _XmlNodeChangedEventArgs.Node; }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public XmlNode OldParent
        {
            // Which of OldParent and NewParent is null depends on Action in the wrapped library
            // type. The cast hands whatever the library returns, null included, to the conversion
            // into the wrapper XmlNode.
            get { return (XmlNode) _XmlNodeChangedEventArgs.OldParent; }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public XmlNode NewParent
        {
            get { return (XmlNode) _XmlNodeChangedEventArgs.NewParent; }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public string OldValue
        {
            get { return _XmlNodeChangedEventArgs.OldValue; }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public string NewValue
        {
            get { return _XmlNodeChangedEventArgs.NewValue; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return _XmlNodeChangedEventArgs.ToString();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            // Compared by the wrapped instance's Equals after ClrUtils.UnwrapObject, matching
            // GetHashCode below, which also delegates to the wrapped instance.
            return (bool) _XmlNodeChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return (bool) _XmlNodeChangedEventArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            return (int) _XmlNodeChangedEventArgs.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public System.EventArgs AsEventArgs()
        {
            return (System.EventArgs) ClrUtils.Wrap<System.EventArgs>(_XmlNodeChangedEventArgs);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public new VallaRel.Type GetType()
        {
            return (System.Type) _XmlNodeChangedEventArgs.GetType();
        }
        [System.Runtime.InteropServices.DispId(12)]
        public System.Type GetWrappedType()
        {
            return (System.Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            // Returns the held reference itself, so the data read from it matches what the wrapper
            // reports.
            return _XmlNodeChangedEventArgs;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlNodeChangedEventArgs);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlNodeChangedEventArgs);
        }
    }
}
