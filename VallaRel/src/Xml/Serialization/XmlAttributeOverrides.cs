/*
 * Wraps a System.Xml.Serialization.XmlAttributeOverrides. This is a table, keyed by type and an
 * optional member name, of XML serialization attributes to use in place of those declared on the
 * code. Callers build XmlAttributes wrappers, register them with Add, and read entries back
 * through the indexers. Each XmlAttributes argument is turned into its System form by that class's
 * implicit operator, and each result is wrapped again on the way out. Implicit operators convert
 * the table to and from the System type and ClrObject, and map null to null.
 */
namespace VallaRel.Xml.Serialization
{
    using System.Runtime.InteropServices;
    using VallaRel.Common;

    public class XmlAttributeOverrides : IClrObject
    {
        private System.Xml.Serialization.XmlAttributeOverrides _XmlAttributeOverrides;

        public XmlAttributeOverrides(System.Xml.Serialization.XmlAttributeOverrides xmlAttributeOverrides)
        {
            _XmlAttributeOverrides = xmlAttributeOverrides;
        }

        public XmlAttributeOverrides()
        {
            _XmlAttributeOverrides = new System.Xml.Serialization.XmlAttributeOverrides();
        }

        public static implicit operator XmlAttributeOverrides(System.Xml.Serialization.XmlAttributeOverrides xmlAttributeOverrides)
        {
            if(xmlAttributeOverrides != null)
            {
                return new XmlAttributeOverrides(xmlAttributeOverrides);
            }

            return null;
        }

        public static implicit operator System.Xml.Serialization.XmlAttributeOverrides(XmlAttributeOverrides xmlAttributeOverrides)
        {
            if(xmlAttributeOverrides != null)
            {
                return xmlAttributeOverrides._XmlAttributeOverrides;
            }

            return null;
        }

        public static implicit operator XmlAttributeOverrides(ClrObject rObject)
        {
            if(rObject != null)
            {
                return new XmlAttributeOverrides((System.Xml.Serialization.XmlAttributeOverrides)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(XmlAttributeOverrides xmlAttributeOverrides)
        {
            if(xmlAttributeOverrides != null)
            {
                return ClrUtils.AsClrObject(xmlAttributeOverrides._XmlAttributeOverrides);
            }

            return null;
        }

        /// <summary>
        /// Returns the type-level overrides for type, or null when none were added. The null passes
        /// through the XmlAttributes conversion unchanged.
        /// </summary>
        [DispId(0)]
        public VallaRel.Xml.Serialization.XmlAttributes this[Type type]
        {
            get { return (VallaRel.Xml.Serialization.XmlAttributes)_XmlAttributeOverrides[(System.Type)type]; }
        }

        /// <summary>
        /// Looks up the overrides for one member of type, by name, and returns null when that type
        /// or member has none.
        /// </summary>
        [DispId(1)]
        public VallaRel.Xml.Serialization.XmlAttributes this[Type type, string member]
        {
            get { return (VallaRel.Xml.Serialization.XmlAttributes)_XmlAttributeOverrides[(System.Type)type, member]; }
        }

        /// <summary>
        /// Registers type-level overrides. The wrapper argument converts to the very System
        /// XmlAttributes it holds, so later edits through that wrapper change the stored entry.
        /// Adding a second entry for the same type throws InvalidOperationException.
        /// </summary>
        [DispId(2)]
        public void Add(Type type, VallaRel.Xml.Serialization.XmlAttributes attributes)
        {
            _XmlAttributeOverrides.Add((System.Type)type, attributes);
        }

        /// <summary>
        /// Like the overload above, but keyed by member name as well, and a member already present
        /// for that type is rejected.
        /// </summary>
        [DispId(3)]
        public void Add(Type type, string member, VallaRel.Xml.Serialization.XmlAttributes attributes)
        {
            _XmlAttributeOverrides.Add((System.Type)type, member, attributes);
        }

        [DispId(4)]
        public override string ToString()
        {
            return _XmlAttributeOverrides.ToString();
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _XmlAttributeOverrides.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _XmlAttributeOverrides.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _XmlAttributeOverrides.GetHashCode();
        }

        [DispId(8)]
        public new Type GetType()
        {
            return (Type)_XmlAttributeOverrides.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns the table itself, the form that the System XmlSerializer constructor takes.
        /// </summary>
        [DispId(10)]
        public object Unwrap()
        {
            return _XmlAttributeOverrides;
        }

        [DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XmlAttributeOverrides);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XmlAttributeOverrides);
        }
    }
}
