/*
 * Wraps a System.Xml.Serialization.XmlSerializationGeneratedCode so that its object members can be
 * called through DispId-numbered methods. The implicit operators convert between the wrapper, the
 * inner object and ClrObject, returning null for null. The remaining members forward to the inner
 * object.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;
using VallaRel.Reflection;
using VallaRel.Common;

namespace VallaRel.Xml.Serialization
{
	public class XmlSerializationGeneratedCode:IClrObject
	{
    #region IClrObject members
		private System.Xml.Serialization.XmlSerializationGeneratedCode _XmlSerializationGeneratedCode;
		public XmlSerializationGeneratedCode(System.Xml.Serialization.XmlSerializationGeneratedCode xmlSerializationGeneratedCode)
		{
			_XmlSerializationGeneratedCode = xmlSerializationGeneratedCode;
		}
		
		public static implicit operator XmlSerializationGeneratedCode(System.Xml.Serialization.XmlSerializationGeneratedCode xmlSerializationGeneratedCode)
		{
			if (xmlSerializationGeneratedCode == null)
				return null;
			else
				return new XmlSerializationGeneratedCode(xmlSerializationGeneratedCode);
		}

		public static implicit operator System.Xml.Serialization.XmlSerializationGeneratedCode(XmlSerializationGeneratedCode xmlSerializationGeneratedCode)
		{
			if (xmlSerializationGeneratedCode == null)
				return null;
			else
				return xmlSerializationGeneratedCode._XmlSerializationGeneratedCode;
		}
		
		public static implicit operator XmlSerializationGeneratedCode(ClrObject rObject)
		{
			// UnwrapObject must return a System.Xml.Serialization.XmlSerializationGeneratedCode,
			// or the cast throws InvalidCastException.
			if (rObject == null) 
				return null;
			else
				return new XmlSerializationGeneratedCode((System.Xml.Serialization.XmlSerializationGeneratedCode)rObject.UnwrapObject());
		}
		
		public static implicit operator ClrObject(XmlSerializationGeneratedCode xmlSerializationGeneratedCode)
		{
			// Converts the inner object, not this wrapper, to ClrObject.
			if (xmlSerializationGeneratedCode == null)
				return null;
			else
				return xmlSerializationGeneratedCode._XmlSerializationGeneratedCode.AsClrObject();
		}
    #endregion
    #region object overrides

        [DispId(0)]
        public override string ToString() { return _XmlSerializationGeneratedCode.ToString(); }

        /// <summary>
        /// The argument is unwrapped first, so a wrapper is compared through the inner object's
        /// Equals rather than by wrapper identity.
        /// </summary>
        [DispId(1)]
        public override bool Equals(object obj) { return _XmlSerializationGeneratedCode.Equals(obj.UnwrapObject()); }

        [DispId(2)]
        public bool Equals(ClrObject obj) { return _XmlSerializationGeneratedCode.Equals(obj.UnwrapObject()); }

        [DispId(3)]
        public override int GetHashCode() { return _XmlSerializationGeneratedCode.GetHashCode(); }
    #endregion
        #region IClrObject members

        /// <summary>
        /// Hides object.GetType to report the inner object's type, while GetWrappedType gives this
        /// wrapper's type.
        /// </summary>
        [DispId(4)]
		public new Type GetType() { return _XmlSerializationGeneratedCode.GetType(); }

        [DispId(5)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(6)]
        public object Unwrap() { return _XmlSerializationGeneratedCode; }

        [DispId(7)]
        public IntPtr AsPointer() { return _XmlSerializationGeneratedCode.AsPointer(); }

        [DispId(8)]
        public ClrObject AsClrObject() { return _XmlSerializationGeneratedCode.AsClrObject(); }
        #endregion
	}
}
