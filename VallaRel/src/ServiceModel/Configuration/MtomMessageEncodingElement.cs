/*
 * Wraps a System.ServiceModel MtomMessageEncodingElement so the program's own object model,
 * including late-bound callers, can read and change its MTOM encoder settings. A single private
 * field holds the wrapped element, and every property and method forwards to it. Property values
 * cross between System types and VallaRel types through implicit conversions. Four implicit
 * operators move between this wrapper, the raw element and ClrObject, and each turns null into
 * null instead of building an empty wrapper. Unwrap, AsPointer and AsClrObject hand the raw
 * element back out for interop.
 */
using System;
using System.Linq;
using System.Text;

namespace VallaRel.ServiceModel.Configuration
{
//OBJECTDEF: BindingElementExtensionElement
	public class MtomMessageEncodingElement : IClrObject
	{
		/// <summary>
		/// This field is the wrapper's only state, and all members read and write through it. Two
		/// wrappers built over the same element therefore see each other's changes.
		/// </summary>
		private System.ServiceModel.Configuration.MtomMessageEncodingElement _MtomMessageEncodingElement;
		/// <summary>
		/// Stores the given element as is, with no null check. A null stored here surfaces later as
		/// a NullReferenceException from whichever member is used first.
		/// </summary>
		public MtomMessageEncodingElement(System.ServiceModel.Configuration.MtomMessageEncodingElement mtomMessageEncodingElement)
		{
			_MtomMessageEncodingElement = mtomMessageEncodingElement;
		}
		/// <summary>
		/// Creates a fresh element with its default settings, for callers that build encoding
		/// configuration from scratch.
		/// </summary>
		public MtomMessageEncodingElement()
		{
			_MtomMessageEncodingElement = new System.ServiceModel.Configuration.MtomMessageEncodingElement();
		}
		/// <summary>
		/// Rewraps a base-class wrapper. UnWrap is asked for the underlying object typed as the
		/// MTOM element, and the result goes to the element-taking constructor.
		/// </summary>
		public MtomMessageEncodingElement(VallaRel.ServiceModel.Configuration.BindingElementExtensionElement bindingelementextensionelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.MtomMessageEncodingElement>(bindingelementextensionelement)) { }
		public static implicit operator VallaRel.ServiceModel.Configuration.MtomMessageEncodingElement(System.ServiceModel.Configuration.MtomMessageEncodingElement mtomMessageEncodingElement)
		{
			// A null element yields a null wrapper, so optional values stay null across the
			// boundary.
			return mtomMessageEncodingElement != null ? new VallaRel.ServiceModel.Configuration.MtomMessageEncodingElement(mtomMessageEncodingElement) : null;
		}
		public static implicit operator System.ServiceModel.Configuration.MtomMessageEncodingElement(VallaRel.ServiceModel.Configuration.MtomMessageEncodingElement mtomMessageEncodingElement)
		{
			// Returns the stored reference itself, so edits made on the result show through this
			// wrapper as well.
			return mtomMessageEncodingElement != null ? mtomMessageEncodingElement._MtomMessageEncodingElement : (System.ServiceModel.Configuration.MtomMessageEncodingElement)null;
		}
		public static implicit operator VallaRel.ServiceModel.Configuration.MtomMessageEncodingElement(ClrObject rObject)
		{
			// The cast after UnwrapObject throws InvalidCastException when the ClrObject holds a
			// non-null object of another type.
			return rObject != (ClrObject)null ? new VallaRel.ServiceModel.Configuration.MtomMessageEncodingElement((System.ServiceModel.Configuration.MtomMessageEncodingElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
		}
		public static implicit operator ClrObject(VallaRel.ServiceModel.Configuration.MtomMessageEncodingElement mtomMessageEncodingElement)
		{
			return mtomMessageEncodingElement != null ? VallaRel.Common.ClrUtils.AsClrObject(mtomMessageEncodingElement._MtomMessageEncodingElement) : (ClrObject)null;
		}
		/// <summary>
		/// DispId values give each member a fixed dispatch identifier, counting up from zero.
		/// Renumbering members or inserting one changes which member a late-bound caller reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public Type BindingElementType { get { return _MtomMessageEncodingElement.BindingElementType; } }
		[System.Runtime.InteropServices.DispId(1)]
		public int MaxReadPoolSize { get { return _MtomMessageEncodingElement.MaxReadPoolSize; } set { _MtomMessageEncodingElement.MaxReadPoolSize = value; } }
		[System.Runtime.InteropServices.DispId(2)]
		public int MaxWritePoolSize { get { return _MtomMessageEncodingElement.MaxWritePoolSize; } set { _MtomMessageEncodingElement.MaxWritePoolSize = value; } }
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.ServiceModel.Channels.MessageVersion MessageVersion { get { return _MtomMessageEncodingElement.MessageVersion; } set { _MtomMessageEncodingElement.MessageVersion = value; } }
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.ServiceModel.Configuration.XmlDictionaryReaderQuotasElement ReaderQuotas { get { return _MtomMessageEncodingElement.ReaderQuotas; } }
		[System.Runtime.InteropServices.DispId(5)]
		public int MaxBufferSize { get { return _MtomMessageEncodingElement.MaxBufferSize; } set { _MtomMessageEncodingElement.MaxBufferSize = value; } }
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Text.Encoding WriteEncoding { get { return _MtomMessageEncodingElement.WriteEncoding; } set { _MtomMessageEncodingElement.WriteEncoding = value; } }
		[System.Runtime.InteropServices.DispId(7)]
		public string ConfigurationElementName { get { return _MtomMessageEncodingElement.ConfigurationElementName; } }
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return _MtomMessageEncodingElement.LockAttributes; } }
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return _MtomMessageEncodingElement.LockAllAttributesExcept; } }
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return _MtomMessageEncodingElement.LockElements; } }
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return _MtomMessageEncodingElement.LockAllElementsExcept; } }
		[System.Runtime.InteropServices.DispId(12)]
		public bool LockItem { get { return _MtomMessageEncodingElement.LockItem; } set { _MtomMessageEncodingElement.LockItem = value; } }
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Configuration.ElementInformation ElementInformation { get { return _MtomMessageEncodingElement.ElementInformation; } }
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Configuration.Configuration CurrentConfiguration { get { return _MtomMessageEncodingElement.CurrentConfiguration; } }
		[System.Runtime.InteropServices.DispId(15)]
		public void ApplyConfiguration(VallaRel.ServiceModel.Channels.BindingElement bindingElement)
		{
			 // The argument converts implicitly to the System binding element before the call. The
			 // wrapped configuration element then writes its settings onto it.
			 _MtomMessageEncodingElement.ApplyConfiguration(bindingElement);
		}
		[System.Runtime.InteropServices.DispId(16)]
		public void CopyFrom(VallaRel.ServiceModel.Configuration.ServiceModelExtensionElement from)
		{
			 // The source is converted to the System extension element, and its settings are
			 // copied into the wrapped element.
			 _MtomMessageEncodingElement.CopyFrom(from);
		}
		[System.Runtime.InteropServices.DispId(17)]
		public bool IsReadOnly()
		{
			return _MtomMessageEncodingElement.IsReadOnly();
		}
		[System.Runtime.InteropServices.DispId(18)]
		public override bool Equals(object compareTo)
		{
			// The argument goes through UnwrapObject first, so the comparison runs against the
			// wrapped element's own Equals rather than against wrapper identity.
			return _MtomMessageEncodingElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		[System.Runtime.InteropServices.DispId(19)]
		public bool Equals(ClrObject compareTo)
		{
			return _MtomMessageEncodingElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}
		[System.Runtime.InteropServices.DispId(20)]
		public override int GetHashCode()
		{
			// Hashing the wrapped element keeps this consistent with the Equals overloads, which
			// also compare the wrapped element.
			return _MtomMessageEncodingElement.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(21)]
		public override string ToString()
		{
			return _MtomMessageEncodingElement.ToString();
		}
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.ServiceModel.Configuration.BindingElementExtensionElement AsBindingElementExtensionElement() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.BindingElementExtensionElement>(_MtomMessageEncodingElement); }
		[System.Runtime.InteropServices.DispId(23)]
		public new Type GetType() { return _MtomMessageEncodingElement.GetType(); }
		[System.Runtime.InteropServices.DispId(24)]
		public new Type GetWrappedType() { return base.GetType(); }
		[System.Runtime.InteropServices.DispId(25)]
		public object Unwrap() { return _MtomMessageEncodingElement; }
		[System.Runtime.InteropServices.DispId(26)]
		public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_MtomMessageEncodingElement); }
		[System.Runtime.InteropServices.DispId(27)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_MtomMessageEncodingElement); }
	}
}
