/*
 * Exposes a System.Windows.Markup.XmlLanguage to dispatch callers, with ids numbered from 0 to 11.
 * Implicit conversions go between the wrapper, the native language and a ClrObject handle. Each
 * member forwards to the wrapped instance, and culture results pass through an implicit conversion
 * into the library's CultureInfo wrapper. Equality and hashing both come from the native object.
 */
using System;
using System.Windows.Markup;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Markup
{
	/// <summary>
	/// Wraps a language tag object; only reads are exposed, apart from the conversions.
	/// </summary>
	public class XmlLanguage : IClrObject
	{
		System.Windows.Markup.XmlLanguage _XmlLanguage;
		
		public XmlLanguage(System.Windows.Markup.XmlLanguage xmlLanguage){
			_XmlLanguage = xmlLanguage;
		}
		public static implicit operator XmlLanguage(System.Windows.Markup.XmlLanguage xmlLanguage){
			if (xmlLanguage != null)
			{
				return new XmlLanguage(xmlLanguage);
			}
			return null;
		}
		public static implicit operator System.Windows.Markup.XmlLanguage(XmlLanguage xmlLanguage)
		{
			if (xmlLanguage != null)
			{
				return xmlLanguage._XmlLanguage;
			}
			return null;
		}
		/// <summary>
		/// The cast throws when the handle holds something other than a language tag object.
		/// </summary>
		public static implicit operator XmlLanguage(VallaRel.ClrObject rObject){
			if (rObject != null)
			{
				return new XmlLanguage((System.Windows.Markup.XmlLanguage)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator VallaRel.ClrObject(XmlLanguage xmlLanguage)
		{
			if (xmlLanguage != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(xmlLanguage._XmlLanguage);
			}
			return null;
		}
		[DispId(0)]
		public string IetfLanguageTag
		{
			get => _XmlLanguage.IetfLanguageTag;
		}
		[DispId(1)]
		public override string ToString()
		{
			return _XmlLanguage.ToString();
		}
		/// <summary>
		/// The native culture result is returned through a conversion to the library's culture
		/// wrapper type.
		/// </summary>
		[DispId(2)]
		public VallaRel.Globalization.CultureInfo GetEquivalentCulture()
		{
			return _XmlLanguage.GetEquivalentCulture();
		}
		[DispId(3)]
		public VallaRel.Globalization.CultureInfo GetSpecificCulture()
		{
			// This takes the same conversion path as GetEquivalentCulture, but the native call
			// resolves to a specific culture rather than one that may be neutral.
			return _XmlLanguage.GetSpecificCulture();
		}
		[DispId(4)]
		public override bool Equals(object obj)
		{
			// The argument passes through UnwrapObject before the native Equals, so the comparison
			// runs on the native side. GetHashCode below also comes from the native object, which
			// keeps the two consistent.
			return _XmlLanguage.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(5)]
		public bool Equals(global::VallaRel.ClrObject obj)
		{
            return _XmlLanguage.Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[DispId(6)]
		public override int GetHashCode()
		{
			return _XmlLanguage.GetHashCode();
		}
		[DispId(7)]
		public Type GetType()
		{
			// This declares a new GetType rather than overriding object.GetType. A call through a
			// wrapper-typed reference gets the native language type.
			return _XmlLanguage.GetType();
		}
		[DispId(8)]
		public Type GetWrappedType()
		{
			// base.GetType() is object.GetType on this instance, so this returns the wrapper's own
			// class. By contrast, GetType above returns the native type.
			return base.GetType();
		}
		[DispId(9)]
		public object Unwrap()
		{
			return _XmlLanguage;
		}
		[DispId(10)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_XmlLanguage);
		}
		[DispId(11)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_XmlLanguage);
		}
	}
}
