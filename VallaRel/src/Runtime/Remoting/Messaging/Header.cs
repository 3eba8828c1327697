/*
 * Wraps one System.Runtime.Remoting.Messaging.Header (a name, a value, a MustUnderstand flag and a
 * namespace) and forwards its properties to it, so edits made through the wrapper change the
 * wrapped header. Each framework constructor is offered twice: one overload takes a plain object
 * value and passes it on as given, and the other takes a ClrObject and unwraps it through ClrUtils
 * first. Value and Value_ show the same split for reads and writes. Implicit conversions to and
 * from the framework header and ClrObject map null to null.
 */
namespace VallaRel.Runtime.Remoting.Messaging
{
    using System;
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    public class Header
        : IClrObject
    {
        /// <summary>
        /// The wrapped header; only the constructors set it, and no member checks it for null.
        /// </summary>
        System.Runtime.Remoting.Messaging.Header _Header;
        public Header(System.Runtime.Remoting.Messaging.Header header)
        {
            this._Header = header;
        }
        /// <summary>
        /// The value is stored exactly as passed, while the ClrObject overload below unwraps it
        /// first. The static type of the argument therefore decides which overload runs and what
        /// the header ends up holding.
        /// </summary>
        public Header(String _Name, System.Object _Value)
        {
            this._Header = new System.Runtime.Remoting.Messaging.Header(_Name, _Value);
        }
        public Header(String _Name, ClrObject _Value)
        {
            this._Header = new System.Runtime.Remoting.Messaging.Header(_Name, ClrUtils.UnwrapObject(_Value));
        }
        public Header(String _Name, System.Object _Value, System.Boolean _MustUnderstand)
        {
            // MustUnderstand and HeaderNamespace are forwarded unchanged to the matching framework
            // constructor.
            this._Header = new System.Runtime.Remoting.Messaging.Header(_Name, _Value, _MustUnderstand);
        }
        public Header(String _Name, ClrObject _Value, System.Boolean _MustUnderstand)
        {
            this._Header = new System.Runtime.Remoting.Messaging.Header(_Name, ClrUtils.UnwrapObject(_Value), _MustUnderstand);
        }
        public Header(String _Name, System.Object _Value, System.Boolean _MustUnderstand, System.String _HeaderNamespace)
        {
            this._Header = new System.Runtime.Remoting.Messaging.Header(_Name, _Value, _MustUnderstand, _HeaderNamespace);
        }
        public Header(String _Name, ClrObject _Value, System.Boolean _MustUnderstand, System.String _HeaderNamespace)
        {
            this._Header = new System.Runtime.Remoting.Messaging.Header(_Name, ClrUtils.UnwrapObject(_Value), _MustUnderstand, _HeaderNamespace);
        }
        public static implicit operator Header(System.Runtime.Remoting.Messaging.Header header)
        {
            return ((header != null) ? new Header(header) : null);
        }
        public static implicit operator System.Runtime.Remoting.Messaging.Header(Header header)
        {
            return ((header != null) ? header._Header : null);
        }
        public static implicit operator Header(ClrObject rObject)
        {
            // The direct cast throws InvalidCastException when the ClrObject does not hold a
            // framework Header.
            return ((rObject != (ClrObject)null) ? new Header((System.Runtime.Remoting.Messaging.Header)ClrUtils.UnwrapObject(rObject)) : null);
        }
        public static implicit operator ClrObject(Header header)
        {
            return ((header != null) ? ClrUtils.AsClrObject(header._Header): null);
        }
        [DispId(0)]
        public System.String Name
        {
            get
            {
                return this._Header.Name;
            }
            set
            {
                this._Header.Name = value;
            }
        }
        [DispId(1)]
        public System.Object Value
        {
            get
            {
                return this._Header.Value;
            }
            set
            {
                this._Header.Value = value;
            }
        }
        [DispId(2)]
        public ClrObject Value_
        {
            get
            {
                return ClrUtils.AsClrObject(this._Header.Value);
            }
            set
            {
                // Assigning through Value_ stores the unwrapped object, so reading Value
                // afterwards returns that raw value, not the ClrObject that was assigned.
                this._Header.Value = ClrUtils.UnwrapObject(value);
            }
        }
        [DispId(3)]
        public System.Boolean MustUnderstand
        {
            get
            {
                return this._Header.MustUnderstand;
            }
            set
            {
                this._Header.MustUnderstand = value;
            }
        }
        [DispId(4)]
        public string HeaderNamespace
        {
            get
            {
                return this._Header.HeaderNamespace;
            }
            set
            {
                this._Header.HeaderNamespace = value;
            }
        }
        [DispId(5)]
        public override String ToString()
        {
            return this._Header.ToString();
        }
        [DispId(6)]
        public override Boolean Equals(Object obj)
        {
            // Equality and hashing both defer to the wrapped header, with the argument passed
            // through ClrUtils.UnwrapObject first.
            return this._Header.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(7)]
        public Boolean Equals(ClrObject obj)
        {
            return this._Header.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        public override Int32 GetHashCode()
        {
            return this._Header.GetHashCode();
        }
        #region IClrObject members
        [DispId(9)]
        public new VallaRel.Type GetType()
        {
            return this._Header.GetType();
        }
        [DispId(10)]
        public Type GetWrappedType()
        {
            // Returns this wrapper's own runtime type rather than the header's type, which GetType
            // reports.
            return base.GetType();
        }
        [DispId(11)]
        public object Unwrap()
        {
            // Hands out the inner header itself; changes made through it show through every
            // wrapper over the same header.
            return this._Header;
        }
        [DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._Header);
        }
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._Header);
        }
        #endregion
    }
}
