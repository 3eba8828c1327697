/*
 * Wraps a System.ServiceModel.Syndication.SyndicationItem behind VallaRel types, forwarding every
 * property and method to one inner item. Values cross the boundary through casts and ClrUtils
 * helpers, and collections come back wrapped by ClrUtils.Wrap. Items link to feeds through
 * SourceFeed, which relies on the SyndicationFeed wrapper's conversion operators. The implicit
 * operators convert between the wrapper, the library item and a ClrObject, mapping null to null.
 */
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Xml;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Syndication {
	public class SyndicationItem : IClrObject {
		/// <summary>
		/// The single inner item; set only by the constructors, so a wrapper stays bound to one
		/// item for its lifetime.
		/// </summary>
		private System.ServiceModel.Syndication.SyndicationItem _SyndicationItem;
		/// <summary>
		/// Holds the ClrObject cached by _instance; null until first requested.
		/// </summary>
		private ClrObject _Instance;

		/// <summary>
		/// Accepts null without checking; in that case each forwarded member throws
		/// NullReferenceException.
		/// </summary>
		public SyndicationItem(System.ServiceModel.Syndication.SyndicationItem syndicationItem) {
			_SyndicationItem = syndicationItem;
		}

		public SyndicationItem() {
			_SyndicationItem = new System.ServiceModel.Syndication.SyndicationItem();
		}

		public SyndicationItem(string title, string content, Uri itemAlternateLink) {
			// Title and content arrive as strings; the alternate link is converted to System.Uri
			// by the cast.
			_SyndicationItem = new System.ServiceModel.Syndication.SyndicationItem(title, content, (System.Uri)itemAlternateLink);
		}

		public SyndicationItem(string title, string content, Uri itemAlternateLink, string id, DateTimeOffset lastUpdatedTime) {
			_SyndicationItem = new System.ServiceModel.Syndication.SyndicationItem(title, content, (System.Uri)itemAlternateLink, id, (System.DateTimeOffset)lastUpdatedTime);
		}

		public SyndicationItem(string title, SyndicationContent content, Uri itemAlternateLink, string id, DateTimeOffset lastUpdatedTime) {
			// Overload resolution picks this one only when the second argument's static type is
			// the SyndicationContent wrapper; a string picks the overload above.
			_SyndicationItem = new System.ServiceModel.Syndication.SyndicationItem(title, (System.ServiceModel.Syndication.SyndicationContent)content, (System.Uri)itemAlternateLink, id, (System.DateTimeOffset)lastUpdatedTime);
		}

		public static implicit operator SyndicationItem(System.ServiceModel.Syndication.SyndicationItem syndicationItem) {
			// A null library item gives a null wrapper; otherwise a new wrapper is made on every
			// conversion.
			if (syndicationItem != null) return new SyndicationItem(syndicationItem); else return null;
		}

		public static implicit operator System.ServiceModel.Syndication.SyndicationItem(SyndicationItem syndicationItem) {
			if (syndicationItem != null) return syndicationItem._SyndicationItem; else return null;
		}

		public static implicit operator SyndicationItem(ClrObject rObject) {
			// The cast throws InvalidCastException if the ClrObject holds anything other than a
			// library SyndicationItem.
			if (rObject != null) return new SyndicationItem((System.ServiceModel.Syndication.SyndicationItem)ClrUtils.UnwrapObject(rObject)); else return null;
		}

		public static implicit operator ClrObject(SyndicationItem syndicationItem) {
			if (syndicationItem != null) return ClrUtils.AsClrObject(syndicationItem._SyndicationItem); else return null;
		}

		internal ClrObject _instance {
			get {
				// First read stores the result of AsClrObject; later reads return the stored
				// object.
				if (_Instance == null) {
					_Instance = AsClrObject();
				}
				return _Instance;
			}
		}

		/// <summary>
		/// DispId values 0 to 30 follow declaration order; renumbering would send existing
		/// late-bound calls to different members.
		/// </summary>
		[DispId(0)]
		public GenericDictionary AttributeExtensions {
			get {
				return ClrUtils.Wrap<GenericDictionary>(_SyndicationItem.AttributeExtensions);
			}
		}

		[DispId(1)]
		public GenericCollection Authors {
			get {
				// Get-only, like the other collection members: the collection itself cannot be
				// swapped, only reached through the wrapped object.
				return ClrUtils.Wrap<GenericCollection>(_SyndicationItem.Authors);
			}
		}

		[DispId(2)]
		public Uri BaseUri {
			get {
				return (Uri)_SyndicationItem.BaseUri;
			}
			set {
				_SyndicationItem.BaseUri = (System.Uri)value;
			}
		}

		[DispId(3)]
		public GenericCollection Categories {
			get {
				return ClrUtils.Wrap<GenericCollection>(_SyndicationItem.Categories);
			}
		}

		[DispId(4)]
		public SyndicationContent Content {
			get {
				return (SyndicationContent)_SyndicationItem.Content;
			}
			set {
				_SyndicationItem.Content = (System.ServiceModel.Syndication.SyndicationContent)value;
			}
		}

		[DispId(5)]
		public GenericCollection Contributors {
			get {
				return ClrUtils.Wrap<GenericCollection>(_SyndicationItem.Contributors);
			}
		}

		[DispId(6)]
		public TextSyndicationContent Copyright {
			get {
				return (TextSyndicationContent)_SyndicationItem.Copyright;
			}
			set {
				_SyndicationItem.Copyright = (System.ServiceModel.Syndication.TextSyndicationContent)value;
			}
		}

		[DispId(7)]
		public SyndicationElementExtensionCollection ElementExtensions {
			get {
				return (SyndicationElementExtensionCollection)_SyndicationItem.ElementExtensions;
			}
		}

		[DispId(8)]
		public string Id {
			get {
				return _SyndicationItem.Id;
			}
			set {
				_SyndicationItem.Id = value;
			}
		}

		[DispId(9)]
		public DateTimeOffset LastUpdatedTime {
			get {
				return (DateTimeOffset)_SyndicationItem.LastUpdatedTime;
			}
			set {
				_SyndicationItem.LastUpdatedTime = (System.DateTimeOffset)value;
			}
		}

		[DispId(10)]
		public GenericCollection Links {
			get {
				return ClrUtils.Wrap<GenericCollection>(_SyndicationItem.Links);
			}
		}

		[DispId(11)]
		public DateTimeOffset PublishDate {
			get {
				return (DateTimeOffset)_SyndicationItem.PublishDate;
			}
			set {
				_SyndicationItem.PublishDate = (System.DateTimeOffset)value;
			}
		}

		[DispId(12)]
		public SyndicationFeed SourceFeed {
			// Goes through the SyndicationFeed operators: a null source feed reads back as null,
			// assigning null stores null, and each read builds a fresh wrapper.
			get {
				return (SyndicationFeed)_SyndicationItem.SourceFeed;
			}
			set {
				_SyndicationItem.SourceFeed = (System.ServiceModel.Syndication.SyndicationFeed)value;
			}
		}

		[DispId(13)]
		public TextSyndicationContent Summary {
			get {
				return (TextSyndicationContent)_SyndicationItem.Summary;
			}
			set {
				_SyndicationItem.Summary = (System.ServiceModel.Syndication.TextSyndicationContent)value;
			}
		}

		[DispId(14)]
		public TextSyndicationContent Title {
			get {
				return (TextSyndicationContent)_SyndicationItem.Title;
			}
			set {
				_SyndicationItem.Title = (System.ServiceModel.Syndication.TextSyndicationContent)value;
			}
		}

		[DispId(15)]
		public void AddPermalink(Uri permalink) {
			// Only the Uri conversion happens here; how the permalink is recorded on the item is
			// up to the library.
			_SyndicationItem.AddPermalink((System.Uri)permalink);
		}

		[DispId(16)]
		public SyndicationItem Clone() {
			// The library copy comes back as a new wrapper through the implicit operator, with its
			// own empty _instance cache.
			return (SyndicationItem)_SyndicationItem.Clone();
		}

		[DispId(17)]
		public Atom10ItemFormatter GetAtom10Formatter() {
			return (Atom10ItemFormatter)_SyndicationItem.GetAtom10Formatter();
		}

		[DispId(18)]
		public Rss20ItemFormatter GetRss20Formatter() {
			return (Rss20ItemFormatter)_SyndicationItem.GetRss20Formatter();
		}

		[DispId(19)]
		public Rss20ItemFormatter GetRss20Formatter(bool serializeExtensionsAsAtom) {
			return (Rss20ItemFormatter)_SyndicationItem.GetRss20Formatter(serializeExtensionsAsAtom);
		}

		[DispId(20)]
		public void SaveAsAtom10(XmlWriter writer) {
			// The VallaRel writer is cast to System.Xml.XmlWriter before the library writes the
			// item as Atom 1.0.
			_SyndicationItem.SaveAsAtom10((System.Xml.XmlWriter)writer);
		}

		[DispId(21)]
		public void SaveAsRss20(XmlWriter writer) {
			_SyndicationItem.SaveAsRss20((System.Xml.XmlWriter)writer);
		}

		[DispId(22)]
		public override string ToString() {
			return _SyndicationItem.ToString();
		}

		[DispId(23)]
		public override bool Equals(object obj) {
			// Passes ClrUtils.UnwrapObject of the argument to the inner item's Equals, so the
			// result depends on that call's output, not on wrapper identity.
			return _SyndicationItem.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(24)]
		public bool Equals(ClrObject obj) {
			return _SyndicationItem.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(25)]
		public override int GetHashCode() {
			return _SyndicationItem.GetHashCode();
		}

		[DispId(26)]
		public Type GetType() {
			// Reports the inner item's type; use GetWrappedType for this wrapper's type.
			return (Type)_SyndicationItem.GetType();
		}

		[DispId(27)]
		public Type GetWrappedType() {
			// base.GetType is object.GetType, which skips the GetType declared above and yields
			// the wrapper class.
			return (Type)base.GetType();
		}

		[DispId(28)]
		public object Unwrap() {
			return _SyndicationItem;
		}

		[DispId(29)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_SyndicationItem);
		}

		[DispId(30)]
		public ClrObject AsClrObject() {
			// Asks ClrUtils for a new ClrObject on each call; _instance is the cached route.
			return ClrUtils.AsClrObject(_SyndicationItem);
		}
	}
}
