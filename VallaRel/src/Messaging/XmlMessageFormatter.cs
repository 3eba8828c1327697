/*
 * Exposes a System.Messaging.XmlMessageFormatter to COM through a wrapper with fixed dispatch ids,
 * forwarding reads, writes, cloning and the target-type settings to one held formatter. Each
 * message argument is cast explicitly to System.Messaging.Message before the call. Object payloads
 * and comparands pass through ClrUtils.UnwrapObject, so the formatter receives CLR objects rather
 * than wrappers. Methods with a trailing underscore repeat a plain method but return the result
 * wrapped as a ClrObject. Implicit conversions map between the wrapper, the raw formatter and
 * ClrObject, keeping null as null.
 */
using VallaRel.Common;
using VallaRel.Messaging;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Messaging {
     [Guid("0F2DD709-CBE8-4D04-B91E-0422A467C618")]
     [ClassInterface(ClassInterfaceType.None)]
     [ComVisible(true)]
    public class XmlMessageFormatter : IClrObject
    {
        /// <summary>
        /// The held formatter. All forwarding members use it, and a null value fails on the first
        /// forwarded call.
        /// </summary>
        private System.Messaging.XmlMessageFormatter _XmlMessageFormatter;
        public XmlMessageFormatter(System.Messaging.XmlMessageFormatter xmlMessageFormatter) {
            _XmlMessageFormatter = xmlMessageFormatter;
        }
        public XmlMessageFormatter() {
            _XmlMessageFormatter = new System.Messaging.XmlMessageFormatter();
        }
        
        /// <summary>
        /// The StringArray is cast to string[] and becomes the formatter's initial target type
        /// names; TargetTypeNames can replace them later.
        /// </summary>
        public XmlMessageFormatter(StringArray targetTypeNames) {
            _XmlMessageFormatter = new System.Messaging.XmlMessageFormatter((string[])targetTypeNames);
        }
        /// <summary>
        /// Like the name-based constructor, but the TypeArray is cast to System.Type[] and supplies
        /// the target types directly.
        /// </summary>
        public XmlMessageFormatter(TypeArray targetTypes) {
            _XmlMessageFormatter = new System.Messaging.XmlMessageFormatter((System.Type[])targetTypes);
        }
        
        public static implicit  operator XmlMessageFormatter(System.Messaging.XmlMessageFormatter xmlMessageFormatter) {
            if (xmlMessageFormatter != null) {
                return new XmlMessageFormatter(xmlMessageFormatter);
            } else {
                return default(XmlMessageFormatter);
            }
        }
        public static implicit operator System.Messaging.XmlMessageFormatter(XmlMessageFormatter xmlMessageFormatter) {
            if (xmlMessageFormatter != null) {
                return xmlMessageFormatter._XmlMessageFormatter;
            } else {
                return null;
            }
        }
        public static implicit operator XmlMessageFormatter(ClrObject rObject) {
            if (rObject != null) {
                // The cast fails with InvalidCastException if the ClrObject holds something other
                // than an XmlMessageFormatter.
                return new XmlMessageFormatter( (System.Messaging.XmlMessageFormatter) ClrUtils.UnwrapObject(rObject) );
            } else {
                return default(XmlMessageFormatter);
            }
        }
        public static implicit operator ClrObject(XmlMessageFormatter xmlMessageFormatter) {
            if (xmlMessageFormatter != null) {
                return ClrUtils.AsClrObject(xmlMessageFormatter._XmlMessageFormatter);
            } else {
                return null;
            }
        }
        
        [DispId(0)]
        public StringArray TargetTypeNames {
            get {
                // The getter converts the formatter's string[] to a StringArray by explicit cast,
                // and the setter converts back, so the formatter receives a plain array.
                return (StringArray)_XmlMessageFormatter.TargetTypeNames;
            }
            set {
                _XmlMessageFormatter.TargetTypeNames = (string[])value;
            }
        }
        
        [DispId(1)]
        public TypeArray TargetTypes {
            get {
                // Same round trip as TargetTypeNames, between TypeArray and System.Type[].
                return (TypeArray)_XmlMessageFormatter.TargetTypes;
            }
            set {
                _XmlMessageFormatter.TargetTypes = (System.Type[])value;
            }
        }
        
        [DispId(2)]
        public bool CanRead(
            VallaRel.Messaging.Message message
            ) {
            // The wrapper message is cast to the System message, and the inner formatter alone
            // decides whether the body can be read.
            return _XmlMessageFormatter.CanRead((System.Messaging.Message)message);
        }
        
        [DispId(3)]
        public object Clone(
            ) {
            // Returns the raw clone produced by the inner formatter, not a wrapper; Clone_ is the
            // ClrObject-wrapped form.
            return _XmlMessageFormatter.Clone();
        }
        
        [DispId(4)]
        public ClrObject Clone_(
            ) {
            return ClrUtils.AsClrObject( _XmlMessageFormatter.Clone() );
        }
        
        [DispId(5)]
        public object Read(
            VallaRel.Messaging.Message message
            ) {
            // Deserializes the message body using the configured target types and returns the raw
            // result; Read_ wraps the same result as a ClrObject.
            return _XmlMessageFormatter.Read((System.Messaging.Message)message);
        }
        
        [DispId(6)]
        public ClrObject Read_(
            VallaRel.Messaging.Message message
            ) {
            return ClrUtils.AsClrObject( _XmlMessageFormatter.Read((System.Messaging.Message)message) );
        }
        
        [DispId(7)]
        public void Write(
            VallaRel.Messaging.Message message, 
            object obj
            ) {
            // The payload goes through UnwrapObject first so that the formatter serializes the CLR
            // object rather than a wrapper around it.
            _XmlMessageFormatter.Write((System.Messaging.Message)message, ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(8)]
        public void Write(
            VallaRel.Messaging.Message message, 
            ClrObject obj
            ) {
            // A ClrObject overload with its own DispId, because COM dispatch selects members by id
            // rather than by parameter type.
            _XmlMessageFormatter.Write((System.Messaging.Message)message, ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(9)]
        public override string ToString(
            ) {
            return _XmlMessageFormatter.ToString();
        }
        
        [DispId(10)]
        public override bool Equals(
            object obj
            ) {
            // Compares the inner formatter with the unwrapped argument, not the wrapper objects
            // themselves.
            return _XmlMessageFormatter.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(11)]
        public bool Equals(
            ClrObject obj
            ) {
            return _XmlMessageFormatter.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(12)]
        public override  int GetHashCode(
            ) {
            // Delegates to the inner formatter so the hash agrees with the unwrapped Equals.
            return _XmlMessageFormatter.GetHashCode();
        }
        
        [DispId(13)]
        public IMessageFormatter AsIMessageFormatter() {
            // Both As methods wrap the same inner formatter under the interface named, for callers
            // that expect IMessageFormatter or ICloneable.
            return ClrUtils.Wrap<IMessageFormatter>(_XmlMessageFormatter);
        }
        
        [DispId(14)]
        public ICloneable AsICloneable() {
            return ClrUtils.Wrap<ICloneable>(_XmlMessageFormatter);
        }
        
        [DispId(15)]
        public new Type GetType() {
            // Hides object.GetType and reports the inner formatter's type.
            return _XmlMessageFormatter.GetType();
        }
        
        [DispId(16)]
        public Type GetWrappedType() {
            // Returns the wrapper's own class, because base.GetType() runs on this object.
            return base.GetType();
        }
        
        [DispId(17)]
        public object Unwrap() {
            // Returns the held formatter itself, the same instance the implicit conversion yields.
            return _XmlMessageFormatter;
        }
        
        [DispId(18)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_XmlMessageFormatter);
        }
        
        [DispId(19)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_XmlMessageFormatter);
        }
    }
}
