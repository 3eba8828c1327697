/*
 * Wraps a System.ServiceModel.Syndication.Rss20FeedFormatter for COM callers by storing the
 * framework formatter in one field and forwarding each property and method to it. A formatter
 * built with a feed to write serializes that feed through WriteTo. One built empty or with a feed
 * type is filled by ReadFrom, after which Feed returns the parsed feed. The As... methods hand the
 * stored formatter to ClrUtils.Wrap under its base-class or IXmlSerializable view, and the
 * implicit conversions map null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using System.Dynamic;
using System.ServiceModel.Syndication;

namespace VallaRel.ServiceModel.Syndication
{
	[ComVisible(true)]	
	[System.Runtime.InteropServices.ProgId("VallaRel.Rss20FeedFormatter")]
	public class Rss20FeedFormatter : IClrObject
	{
		/// <summary>
		/// Every member forwards to this framework formatter. It is set only in the constructors
		/// and is never replaced.
		/// </summary>
		private System.ServiceModel.Syndication.Rss20FeedFormatter _Rss20FeedFormatter;
		public Rss20FeedFormatter(System.ServiceModel.Syndication.Rss20FeedFormatter rss20FeedFormatter) { _Rss20FeedFormatter = rss20FeedFormatter; }

		public Rss20FeedFormatter() : this(new System.ServiceModel.Syndication.Rss20FeedFormatter()) {  }

		/// <summary>
		/// feedTypeToCreate is the SyndicationFeed-derived type the framework formatter creates
		/// when ReadFrom parses a feed. The framework constructor rejects a type that does not
		/// derive from SyndicationFeed.
		/// </summary>
		public Rss20FeedFormatter(Type feedTypeToCreate) : this(new System.ServiceModel.Syndication.Rss20FeedFormatter(feedTypeToCreate)) {  }

		public Rss20FeedFormatter(SyndicationFeed feedToWrite) : this(new System.ServiceModel.Syndication.Rss20FeedFormatter(feedToWrite)) {  }

		/// <summary>
		/// The flag is stored on the framework formatter and can be read or changed later through
		/// SerializeExtensionsAsAtom.
		/// </summary>
		public Rss20FeedFormatter(SyndicationFeed feedToWrite, bool serializeExtensionsAsAtom) : this(new System.ServiceModel.Syndication.Rss20FeedFormatter(feedToWrite, serializeExtensionsAsAtom)) {  }

		/// <summary>
		/// Gets the formatter out of a base-class wrapper through ClrUtils.UnWrap, typed as the RSS
		/// 2.0 framework formatter. This lets a wrapper from AsSyndicationFeedFormatter be turned
		/// back into this class.
		/// </summary>
		public Rss20FeedFormatter(SyndicationFeedFormatter syndicationfeedformatter) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Syndication.Rss20FeedFormatter>(syndicationfeedformatter)) {  }

		public static implicit operator Rss20FeedFormatter(System.ServiceModel.Syndication.Rss20FeedFormatter rss20FeedFormatter)
		{
			return rss20FeedFormatter != null ? new Rss20FeedFormatter(rss20FeedFormatter) : null;
		}

		public static implicit operator System.ServiceModel.Syndication.Rss20FeedFormatter(Rss20FeedFormatter rss20FeedFormatter)
		{
			return rss20FeedFormatter != null ? rss20FeedFormatter._Rss20FeedFormatter : null;
		}

		public static implicit operator Rss20FeedFormatter(ClrObject rObject)
		{
			return rObject != null ? new Rss20FeedFormatter((System.ServiceModel.Syndication.Rss20FeedFormatter)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(Rss20FeedFormatter rss20FeedFormatter)
		{
			return rss20FeedFormatter != null ? VallaRel.Common.ClrUtils.AsClrObject(rss20FeedFormatter._Rss20FeedFormatter) : null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public bool PreserveAttributeExtensions { get { return _Rss20FeedFormatter.PreserveAttributeExtensions; } set { _Rss20FeedFormatter.PreserveAttributeExtensions = value; } }

		[System.Runtime.InteropServices.DispId(1)]
		public bool PreserveElementExtensions { get { return _Rss20FeedFormatter.PreserveElementExtensions; } set { _Rss20FeedFormatter.PreserveElementExtensions = value; } }

		[System.Runtime.InteropServices.DispId(2)]
		public bool SerializeExtensionsAsAtom { get { return _Rss20FeedFormatter.SerializeExtensionsAsAtom; } set { _Rss20FeedFormatter.SerializeExtensionsAsAtom = value; } }

		[System.Runtime.InteropServices.DispId(3)]
		public string Version { get { return _Rss20FeedFormatter.Version; } }

		[System.Runtime.InteropServices.DispId(4)]
		public SyndicationFeed Feed { get { return _Rss20FeedFormatter.Feed; } }

		/// <summary>
		/// CanRead only tests whether the reader is at something this formatter can read. ReadFrom
		/// does the parsing and replaces Feed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public bool CanRead(VallaRel.Xml.XmlReader reader) { return _Rss20FeedFormatter.CanRead(reader); }

		[System.Runtime.InteropServices.DispId(6)]
		public void ReadFrom(VallaRel.Xml.XmlReader reader) { _Rss20FeedFormatter.ReadFrom(reader); }

		[System.Runtime.InteropServices.DispId(7)]
		public void WriteTo(VallaRel.Xml.XmlWriter writer) { _Rss20FeedFormatter.WriteTo(writer); }

		[System.Runtime.InteropServices.DispId(8)]
		public override string ToString() { return _Rss20FeedFormatter.ToString(); }

		/// <summary>
		/// The argument is unwrapped first, so comparing with another wrapper compares the two
		/// framework formatters.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public override bool Equals(object obj) { return _Rss20FeedFormatter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

		[System.Runtime.InteropServices.DispId(10)]
		public bool Equals(ClrObject obj) { return _Rss20FeedFormatter.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

		[System.Runtime.InteropServices.DispId(11)]
		public override int GetHashCode() { return _Rss20FeedFormatter.GetHashCode(); }
		/// <summary>
		/// Both As... methods pass the stored framework formatter to ClrUtils.Wrap, one viewed as
		/// the base formatter and the other as IXmlSerializable.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public SyndicationFeedFormatter AsSyndicationFeedFormatter() { return VallaRel.Common.ClrUtils.Wrap<SyndicationFeedFormatter>(_Rss20FeedFormatter); }

		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Xml.Serialization.IXmlSerializable AsIXmlSerializable() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Xml.Serialization.IXmlSerializable>(_Rss20FeedFormatter); }

		/// <summary>
		/// Reports the framework formatter's type, while GetWrappedType reports the wrapper's own
		/// type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public new Type GetType() { return _Rss20FeedFormatter.GetType(); }

		[System.Runtime.InteropServices.DispId(15)]
		public Type GetWrappedType() { return base.GetType(); }

		[System.Runtime.InteropServices.DispId(16)]
		public object Unwrap() { return _Rss20FeedFormatter; }

		[System.Runtime.InteropServices.DispId(17)]
		public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_Rss20FeedFormatter); }

		[System.Runtime.InteropServices.DispId(18)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_Rss20FeedFormatter); }

	}
}
