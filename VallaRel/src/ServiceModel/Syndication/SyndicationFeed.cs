/*
 * Wraps a System.ServiceModel.Syndication.SyndicationFeed behind VallaRel types, forwarding every
 * member to a single inner feed. Collection members such as authors, categories and links are
 * handed out through ClrUtils.Wrap, while item sequences coming in are unwrapped through ClrUtils
 * before reaching the library. Text, URI and date members pass through casts in both directions,
 * so a getter returns a converted value and a setter stores the converted argument. The save and
 * formatter methods hand the inner feed to the library, which produces the Atom 1.0 or RSS 2.0
 * form; the implicit operators convert between wrapper, library feed and ClrObject.
 */
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.ServiceModel.Syndication;
using VallaRel.Xml;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Syndication {
	public class SyndicationFeed : IClrObject {
		/// <summary>
		/// The one inner feed; only the constructors assign it, and all state lives there rather
		/// than in the wrapper.
		/// </summary>
		private System.ServiceModel.Syndication.SyndicationFeed _SyndicationFeed;
		/// <summary>
		/// Backing field for _instance, null until that property is first read.
		/// </summary>
		private ClrObject _Instance;

		/// <summary>
		/// No null check here; a null feed makes each forwarded member throw
		/// NullReferenceException.
		/// </summary>
		public SyndicationFeed(System.ServiceModel.Syndication.SyndicationFeed syndicationFeed) {
			_SyndicationFeed = syndicationFeed;
		}

		public SyndicationFeed() {
			_SyndicationFeed = new System.ServiceModel.Syndication.SyndicationFeed();
		}

		public SyndicationFeed(GenericIEnumerable items) {
			// The explicit cast throws InvalidCastException unless the unwrapped argument is a
			// sequence of library SyndicationItem objects.
			_SyndicationFeed = new System.ServiceModel.Syndication.SyndicationFeed((System.Collections.Generic.IEnumerable<System.ServiceModel.Syndication.SyndicationItem>)ClrUtils.UnwrapObject(items));
		}

		public SyndicationFeed(string title, string description, Uri feedAlternateLink) {
			// The Uri argument is converted by a cast before the library constructor sees it; the
			// overloads below add items, then id and last-updated time.
			_SyndicationFeed = new System.ServiceModel.Syndication.SyndicationFeed(title, description, (System.Uri)feedAlternateLink);
		}

		public SyndicationFeed(string title, string description, Uri feedAlternateLink, GenericIEnumerable items) {
			_SyndicationFeed = new System.ServiceModel.Syndication.SyndicationFeed(title, description, (System.Uri)feedAlternateLink, (System.Collections.Generic.IEnumerable<System.ServiceModel.Syndication.SyndicationItem>)ClrUtils.UnwrapObject(items));
		}

		public SyndicationFeed(string title, string description, Uri feedAlternateLink, string id, DateTimeOffset lastUpdatedTime) {
			_SyndicationFeed = new System.ServiceModel.Syndication.SyndicationFeed(title, description, (System.Uri)feedAlternateLink, id, (System.DateTimeOffset)lastUpdatedTime);
		}

		public SyndicationFeed(string title, string description, Uri feedAlternateLink, string id, DateTimeOffset lastUpdatedTime, GenericIEnumerable items) {
			// Arguments go to the library in the same order: title, description, alternate link,
			// id, last-updated time, items.
			_SyndicationFeed = new System.ServiceModel.Syndication.SyndicationFeed(title, description, (System.Uri)feedAlternateLink, id, (System.DateTimeOffset)lastUpdatedTime, (System.Collections.Generic.IEnumerable<System.ServiceModel.Syndication.SyndicationItem>)ClrUtils.UnwrapObject(items));
		}

		public static implicit operator SyndicationFeed(System.ServiceModel.Syndication.SyndicationFeed syndicationFeed) {
			// Null stays null; otherwise each conversion builds a new wrapper, so two conversions
			// of one feed are different wrapper instances.
			if (syndicationFeed != null) return new SyndicationFeed(syndicationFeed); else return null;
		}

		public static implicit operator System.ServiceModel.Syndication.SyndicationFeed(SyndicationFeed syndicationFeed) {
			if (syndicationFeed != null) return syndicationFeed._SyndicationFeed; else return null;
		}

		public static implicit operator SyndicationFeed(ClrObject rObject) {
			// Only the ClrObject reference is null-checked; the cast throws InvalidCastException
			// if it holds something other than a library SyndicationFeed.
			if (rObject != null) return new SyndicationFeed((System.ServiceModel.Syndication.SyndicationFeed)ClrUtils.UnwrapObject(rObject)); else return null;
		}

		public static implicit operator ClrObject(SyndicationFeed syndicationFeed) {
			if (syndicationFeed != null) return ClrUtils.AsClrObject(syndicationFeed._SyndicationFeed); else return null;
		}

		internal ClrObject _instance {
			get {
				// AsClrObject is called once, on the first read, and the result is reused
				// afterwards.
				if (_Instance == null) {
					_Instance = AsClrObject();
				}
				return _Instance;
			}
		}

		/// <summary>
		/// DispId values run 0 to 30 in declaration order; late-bound callers that use these ids
		/// depend on them staying fixed.
		/// </summary>
		[DispId(0)]
		public GenericDictionary AttributeExtensions {
			get {
				return ClrUtils.Wrap<GenericDictionary>(_SyndicationFeed.AttributeExtensions);
			}
		}

		[DispId(1)]
		public GenericCollection Authors {
			get {
				return ClrUtils.Wrap<GenericCollection>(_SyndicationFeed.Authors);
			}
		}

		[DispId(2)]
		public Uri BaseUri {
			get {
				return (Uri)_SyndicationFeed.BaseUri;
			}
			set {
				_SyndicationFeed.BaseUri = (System.Uri)value;
			}
		}

		[DispId(3)]
		public GenericCollection Categories {
			get {
				return ClrUtils.Wrap<GenericCollection>(_SyndicationFeed.Categories);
			}
		}

		[DispId(4)]
		public GenericCollection Contributors {
			get {
				return ClrUtils.Wrap<GenericCollection>(_SyndicationFeed.Contributors);
			}
		}

		[DispId(5)]
		public TextSyndicationContent Copyright {
			get {
				return (TextSyndicationContent)_SyndicationFeed.Copyright;
			}
			set {
				_SyndicationFeed.Copyright = (System.ServiceModel.Syndication.TextSyndicationContent)value;
			}
		}

		[DispId(6)]
		public TextSyndicationContent Description {
			get {
				return (TextSyndicationContent)_SyndicationFeed.Description;
			}
			set {
				_SyndicationFeed.Description = (System.ServiceModel.Syndication.TextSyndicationContent)value;
			}
		}

		[DispId(7)]
		public SyndicationElementExtensionCollection ElementExtensions {
			get {
				return (SyndicationElementExtensionCollection)_SyndicationFeed.ElementExtensions;
			}
		}

		[DispId(8)]
		public string Generator {
			get {
				return _SyndicationFeed.Generator;
			}
			set {
				_SyndicationFeed.Generator = value;
			}
		}

		[DispId(9)]
		public string Id {
			get {
				return _SyndicationFeed.Id;
			}
			set {
				_SyndicationFeed.Id = value;
			}
		}

		[DispId(10)]
		public Uri ImageUrl {
			get {
				return (Uri)_SyndicationFeed.ImageUrl;
			}
			set {
				_SyndicationFeed.ImageUrl = (System.Uri)value;
			}
		}

		/// <summary>
		/// Unlike the collection members, Items also has a setter; it uses ClrUtils.UnWrap with the
		/// exact sequence type the library property takes.
		/// </summary>
		[DispId(11)]
		public GenericIEnumerable Items {
			get {
				return ClrUtils.Wrap<GenericIEnumerable>(_SyndicationFeed.Items);
			}
			set {
				_SyndicationFeed.Items = ClrUtils.UnWrap<System.Collections.Generic.IEnumerable<System.ServiceModel.Syndication.SyndicationItem>>(value);
			}
		}

		[DispId(12)]
		public string Language {
			get {
				return _SyndicationFeed.Language;
			}
			set {
				_SyndicationFeed.Language = value;
			}
		}

		[DispId(13)]
		public DateTimeOffset LastUpdatedTime {
			get {
				return (DateTimeOffset)_SyndicationFeed.LastUpdatedTime;
			}
			set {
				_SyndicationFeed.LastUpdatedTime = (System.DateTimeOffset)value;
			}
		}

		[DispId(14)]
		public GenericCollection Links {
			get {
				return ClrUtils.Wrap<GenericCollection>(_SyndicationFeed.Links);
			}
		}

		[DispId(15)]
		public TextSyndicationContent Title {
			get {
				return (TextSyndicationContent)_SyndicationFeed.Title;
			}
			set {
				_SyndicationFeed.Title = (System.ServiceModel.Syndication.TextSyndicationContent)value;
			}
		}

		[DispId(16)]
		public SyndicationFeed Clone(bool cloneItems) {
			// The flag is passed straight to the library clone, and the copy is turned into a new
			// wrapper by the implicit operator above.
			return (SyndicationFeed)_SyndicationFeed.Clone(cloneItems);
		}

		[DispId(17)]
		public Atom10FeedFormatter GetAtom10Formatter() {
			// Formatter getters return library formatters cast to the VallaRel formatter types,
			// asking the library anew on each call.
			return (Atom10FeedFormatter)_SyndicationFeed.GetAtom10Formatter();
		}

		[DispId(18)]
		public Rss20FeedFormatter GetRss20Formatter() {
			return (Rss20FeedFormatter)_SyndicationFeed.GetRss20Formatter();
		}

		[DispId(19)]
		public Rss20FeedFormatter GetRss20Formatter(bool serializeExtensionsAsAtom) {
			// serializeExtensionsAsAtom is only forwarded; its effect is decided by the library's
			// RSS 2.0 formatter.
			return (Rss20FeedFormatter)_SyndicationFeed.GetRss20Formatter(serializeExtensionsAsAtom);
		}

		[DispId(20)]
		public void SaveAsAtom10(XmlWriter writer) {
			// The cast converts the VallaRel writer to System.Xml.XmlWriter, into which the
			// library writes the feed.
			_SyndicationFeed.SaveAsAtom10((System.Xml.XmlWriter)writer);
		}

		[DispId(21)]
		public void SaveAsRss20(XmlWriter writer) {
			_SyndicationFeed.SaveAsRss20((System.Xml.XmlWriter)writer);
		}

		[DispId(22)]
		public override string ToString() {
			return _SyndicationFeed.ToString();
		}

		[DispId(23)]
		public override bool Equals(object obj) {
			// Compares the inner feed with ClrUtils.UnwrapObject of the argument, so the outcome
			// rests on what that call returns, not on wrapper identity.
			return _SyndicationFeed.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(24)]
		public bool Equals(ClrObject obj) {
			return _SyndicationFeed.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(25)]
		public override int GetHashCode() {
			// Hashes the inner feed, the same object Equals compares from.
			return _SyndicationFeed.GetHashCode();
		}

		[DispId(26)]
		public Type GetType() {
			// Reports the inner library feed's type; GetWrappedType gives the wrapper's own.
			return (Type)_SyndicationFeed.GetType();
		}

		[DispId(27)]
		public Type GetWrappedType() {
			// base.GetType is object.GetType, not the GetType declared above, so this is the
			// wrapper class's runtime type.
			return (Type)base.GetType();
		}

		[DispId(28)]
		public object Unwrap() {
			return _SyndicationFeed;
		}

		[DispId(29)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_SyndicationFeed);
		}

		[DispId(30)]
		public ClrObject AsClrObject() {
			// Not cached: each call asks ClrUtils again, while _instance keeps the first result.
			return ClrUtils.AsClrObject(_SyndicationFeed);
		}
	}
}
