using System;
using System.Linq;
using System.Xml;
using System.Runtime.InteropServices;
using System.ServiceModel.Syndication;

using VallaRel;
using VallaRel.Common;
using VallaRel.Xml;
using VallaRel.ServiceModel.Syndication;
using VallaRel.IO;
using VallaRel.Linq;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Configuration;
using VallaRel.Xml.Linq;
using VallaRel.Xml.Schema;
using VallaRel.Xml.Serialization;
using VallaRel.Runtime.Serialization;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Syndication
{
    #region Classes

    /// <summary>
    ///     Class SyndicationFeedHelper.
    /// </summary>
	public class SyndicationFeedHelper
	{
		#region Fields

        /// <summary>
        ///     The _ instance
        /// </summary>
		private static ClrObject _Instance;

		#endregion Fields

		#region プロパティ

        /// <summary>
        ///     Gets the _instance.
        /// </summary>
        /// <value>The _instance.</value>
		internal static ClrObject _instance
		{
			// Builds the static-dispatch handle lazily on first use, with the syndication type and
			// a zero pointer because no instance is involved. The check and set are not
			// synchronized, so two threads that arrive together can each create a handle. Either
			// one works for static calls.
			get
			{
				if (_Instance == null)
				{
					_Instance = new ClrObject(typeof(global::System.ServiceModel.Syndication.SyndicationFeed), System.IntPtr.Zero);
				}
				return _Instance;
			}
		}

		#endregion プロパティ

		#region メソッド

        /// <summary>
        ///     Loads the specified reader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <returns>SyndicationFeed.</returns>
        [DispId(0)]
		public SyndicationFeed Load(VallaRel.Xml.XmlReader reader ) 
        {
            // Calls the static native Load directly. The wrapper reader converts to
            // System.Xml.XmlReader, and the native feed converts back to the wrapper on return.
            return (SyndicationFeed)global::System.ServiceModel.Syndication.SyndicationFeed.Load(reader );
        }

        /// <summary>
        ///     ロード
        /// </summary>
        /// <param name="TSyndicationFeed">The T syndication feed.</param>
        /// <param name="reader">The reader.</param>
        /// <returns>System.Object.</returns>
        [DispId(1)]
		public object Load(Type TSyndicationFeed, VallaRel.Xml.XmlReader reader ) 
        {
            // The generic Load<T> is called by reflection because the type argument is only known
            // at run time. The first array holds the type argument and the second holds the
            // parameter types that pick the overload.
            return _instance.InvokeGenericMethod<object>("Load",
            ClrUtils.CreateTypeArray( (global::System.Type) TSyndicationFeed ),
            ClrUtils.CreateTypeArray( typeof( global::System.Xml.XmlReader ) ),
            new object[]{  reader });
        }

        /// <summary>
        ///     ロード_s the specified T syndication feed.
        /// </summary>
        /// <param name="TSyndicationFeed">The T syndication feed.</param>
        /// <param name="reader">The reader.</param>
        /// <returns>ClrObject.</returns>
        [DispId(2)]
		public ClrObject Load_(Type TSyndicationFeed, VallaRel.Xml.XmlReader reader ) 
        {
            // Same generic call as above, but the result is returned wrapped as a ClrObject.
            return _instance.InvokeGenericMethod<ClrObject>("Load",
            ClrUtils.CreateTypeArray( (global::System.Type) TSyndicationFeed ),
            ClrUtils.CreateTypeArray( typeof( global::System.Xml.XmlReader ) ),
            new object[]{  reader });
        }

		#endregion メソッド
	}

    /// <summary>
    ///     Class SyndicationItemHelper.
    /// </summary>
	public class SyndicationItemHelper
	{
    		#region Fields

        /// <summary>
        ///     The _ instance
        /// </summary>
		private static ClrObject _Instance;

		#endregion Fields

		#region プロパティ

        /// <summary>
        ///     Gets the _instance.
        /// </summary>
        /// <value>The _instance.</value>
		internal static ClrObject _instance
		{
			// Separate from the feed helper's handle, because static calls are made against
			// SyndicationItem. The same unsynchronized lazy creation applies.
			get
			{
				if (_Instance == null)
				{
					_Instance = new ClrObject(typeof(global::System.ServiceModel.Syndication.SyndicationItem), System.IntPtr.Zero);
				}
				return _Instance;
			}
		}

		#endregion プロパティ

		#region メソッド

        /// <summary>
        ///     Loads the specified reader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <returns>SyndicationItem.</returns>
        [DispId(0)]
		public SyndicationItem Load(VallaRel.Xml.XmlReader reader ) 
        {
            // Calls the static native item Load directly, converting the reader and the result in
            // the same way as the feed helper.
            return (SyndicationItem)global::System.ServiceModel.Syndication.SyndicationItem.Load(reader );
        }

        /// <summary>
        ///     ロード
        /// </summary>
        /// <param name="TSyndicationItem">The T syndication item.</param>
        /// <param name="reader">The reader.</param>
        /// <returns>System.Object.</returns>
        [DispId(1)]
		public object Load(Type TSyndicationItem, VallaRel.Xml.XmlReader reader ) 
        {
            // The type argument must be SyndicationItem or a type derived from it, as the generic
            // Load's constraint requires, or the reflected call fails.
            return _instance.InvokeGenericMethod<object>("Load",
            ClrUtils.CreateTypeArray( (global::System.Type) TSyndicationItem ),
            ClrUtils.CreateTypeArray( typeof( global::System.Xml.XmlReader ) ),
            new object[]{  reader });
        }

        /// <summary>
        ///     ロード_s the specified T syndication item.
        /// </summary>
        /// <param name="TSyndicationItem">The T syndication item.</param>
        /// <param name="reader">The reader.</param>
        /// <returns>ClrObject.</returns>
        [DispId(2)]
		public ClrObject Load_(Type TSyndicationItem, VallaRel.Xml.XmlReader reader ) 
        {
            // The same as above, but the result is returned wrapped as a ClrObject.
            return _instance.InvokeGenericMethod<ClrObject>("Load",
            ClrUtils.CreateTypeArray( (global::System.Type) TSyndicationItem ),
            ClrUtils.CreateTypeArray( typeof( global::System.Xml.XmlReader ) ),
            new object[]{  reader });
        }

		#endregion メソッド
	}

    /// <summary>
    ///     Class SyndicationLink.
    ///     Implements the <see cref="IClrObject" />
    /// </summary>
    /// <seealso cref="IClrObject" />
    public class SyndicationLink : IClrObject
    {
        #region Fields

        /// <summary>
        ///     The syndication link
        /// </summary>
        private global::System.ServiceModel.Syndication.SyndicationLink _SyndicationLink;

        #endregion Fields

        #region 構築/消滅

        /// <summary>
        ///     Initializes a new instance of the <see cref="SyndicationLink" /> class.
        /// </summary>
        /// <param name="syndicationLink">The syndication link.</param>
        public SyndicationLink(global::System.ServiceModel.Syndication.SyndicationLink syndicationLink)
        {
            // Stores the given native link without copying, so changes made through this wrapper
            // are seen by every other holder.
            _SyndicationLink = syndicationLink;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="SyndicationLink" /> class.
        /// </summary>
        /// <param name="uri">The URI.</param>
        public SyndicationLink(Uri uri)
        {
            // The wrapper Uri is cast to System.Uri. Only the address is set, and every other link
            // field keeps its default.
            _SyndicationLink = new global::System.ServiceModel.Syndication.SyndicationLink((global::System.Uri)uri);
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="SyndicationLink" /> class.
        /// </summary>
        /// <param name="uri">The URI.</param>
        /// <param name="relationshipType">Type of the relationship.</param>
        /// <param name="title">The title.</param>
        /// <param name="mediaType">Type of the media.</param>
        /// <param name="length">The length.</param>
        public SyndicationLink(Uri uri, string relationshipType, string title, string mediaType, long length)
        {
            // length is passed unchanged, so the native link applies its own check on the value.
            _SyndicationLink = new global::System.ServiceModel.Syndication.SyndicationLink((global::System.Uri)uri, relationshipType, title, mediaType, length);
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="SyndicationLink" /> class.
        /// </summary>
        public SyndicationLink()
        {
            // Creates an empty link whose address is null until Uri is set.
            _SyndicationLink = new global::System.ServiceModel.Syndication.SyndicationLink();
        }

        #endregion 構築/消滅

        #region キャスト

        /// <summary>
        ///     Performs an implicit conversion from <see cref="System.ServiceModel.Syndication.SyndicationLink" /> to
        ///     <see cref="SyndicationLink" />.
        /// </summary>
        /// <param name="syndicationLink">The syndication link.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator SyndicationLink(global::System.ServiceModel.Syndication.SyndicationLink syndicationLink)
        {
            if (syndicationLink != null) return new SyndicationLink(syndicationLink);
            return null;
        }

        /// <summary>
        ///     Performs an implicit conversion from <see cref="SyndicationLink" /> to
        ///     <see cref="System.ServiceModel.Syndication.SyndicationLink" />.
        /// </summary>
        /// <param name="syndicationLink">The syndication link.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator global::System.ServiceModel.Syndication.SyndicationLink(SyndicationLink syndicationLink)
        {
            if (syndicationLink != null) return syndicationLink._SyndicationLink;
            return null;
        }

        /// <summary>
        ///     Performs an implicit conversion from <see cref="ClrObject" /> to <see cref="SyndicationLink" />.
        /// </summary>
        /// <param name="rObject">The object.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator SyndicationLink(ClrObject rObject)
        {
            // rObject must unwrap to a native SyndicationLink. Any other type makes the cast throw
            // InvalidCastException.
            if (rObject != null) return new SyndicationLink((global::System.ServiceModel.Syndication.SyndicationLink)rObject.UnwrapObject());
            return null;
        }

        /// <summary>
        ///     Performs an implicit conversion from <see cref="SyndicationLink" /> to <see cref="ClrObject" />.
        /// </summary>
        /// <param name="syndicationLink">The syndication link.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator ClrObject(SyndicationLink syndicationLink)
        {
            if (syndicationLink != null) return ClrUtils.AsClrObject(syndicationLink._SyndicationLink);
            return null;
        }

        #endregion キャスト

        #region プロパティ

        /// <summary>
        ///     Gets the attribute extensions.
        /// </summary>
        /// <value>The attribute extensions.</value>
        [DispId(0)]
        public GenericDictionary AttributeExtensions
        {
            get
            {
                // The native attribute dictionary is wrapped on every read, and entries added
                // through the wrapper go into the link's own dictionary.
                return _SyndicationLink.AttributeExtensions.Wrap<GenericDictionary>();
            }
        }

        /// <summary>
        ///     Gets or sets the base URI.
        /// </summary>
        /// <value>The base URI.</value>
        [DispId(1)]
        public Uri BaseUri
        {
            get
            {
                return (Uri)_SyndicationLink.BaseUri;
            }
            set
            {
                // The value is converted to System.Uri before it is stored. A relative base can be
                // combined with a relative Uri by GetAbsoluteUri.
                _SyndicationLink.BaseUri = (global::System.Uri)value;
            }
        }

        /// <summary>
        ///     Gets attributes and elements that are not part of the Atom specification.
        /// </summary>
        /// <value>The element extensions.</value>
        [DispId(2)]
        public SyndicationElementExtensionCollection ElementExtensions
        {
            get
            {
                // This relies on a conversion from the native collection to its wrapper.
                // Extensions added through the result belong to the inner link.
                return (SyndicationElementExtensionCollection)_SyndicationLink.ElementExtensions;
            }
        }

        /// <summary>
        ///     Gets or sets the length of the entity the link points to.
        /// </summary>
        /// <value>The length.</value>
        [DispId(3)]
        public long Length
        {
            get
            {
                return _SyndicationLink.Length;
            }
            set
            {
                _SyndicationLink.Length = value;
            }
        }

        /// <summary>
        ///     Gets or sets the media type of the entity the link points to.
        /// </summary>
        /// <value>The type of the media.</value>
        [DispId(4)]
        public string MediaType
        {
            get
            {
                return _SyndicationLink.MediaType;
            }
            set
            {
                _SyndicationLink.MediaType = value;
            }
        }

        /// <summary>
        ///     Gets or sets the type of relationship this link represents.
        /// </summary>
        /// <value>The type of the relationship.</value>
        [DispId(5)]
        public string RelationshipType
        {
            get
            {
                return _SyndicationLink.RelationshipType;
            }
            set
            {
                _SyndicationLink.RelationshipType = value;
            }
        }

        /// <summary>
        ///     Gets or sets the title of the entity this link points to.
        /// </summary>
        /// <value>The title.</value>
        [DispId(6)]
        public string Title
        {
            get
            {
                return _SyndicationLink.Title;
            }
            set
            {
                _SyndicationLink.Title = value;
            }
        }

        /// <summary>
        ///     Gets or sets the URI to the link.
        /// </summary>
        /// <value>The URI.</value>
        [DispId(7)]
        public Uri Uri
        {
            get
            {
                return (Uri)_SyndicationLink.Uri;
            }
            set
            {
                _SyndicationLink.Uri = (global::System.Uri)value;
            }
        }

        #endregion プロパティ

        #region メソッド

        /// <summary>
        ///     クローン状態
        /// </summary>
        /// <returns>SyndicationLink.</returns>
        [DispId(8)]
        public SyndicationLink Clone()
        {
            // The native Clone returns a separate native link, which the cast wraps. The clone
            // does not share field changes with this link.
            return (SyndicationLink)_SyndicationLink.Clone();
        }

        /// <summary>
        ///     Gets the absolute URI.
        /// </summary>
        /// <returns>Uri.</returns>
        [DispId(9)]
        public Uri GetAbsoluteUri()
        {
            // Combines BaseUri with Uri when Uri is relative.
            return (Uri)_SyndicationLink.GetAbsoluteUri();
        }

        /// <summary>
        ///     Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="System.String" /> that represents this instance.</returns>
        [DispId(10)]
        public override string ToString()
        {
            return (_SyndicationLink.ToString());
        }

        /// <summary>
        ///     Determines whether the specified <see cref="System.Object" /> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.</returns>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // Equality and hashing both come from the inner link, so two wrappers around the same
            // native instance compare and hash alike.
            return (_SyndicationLink.Equals(obj.UnwrapObject()));
        }

        /// <summary>
        ///     Determines whether the specified <see cref="ClrObject" /> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="ClrObject" /> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified <see cref="ClrObject" /> is equal to this instance; otherwise, <c>false</c>.</returns>
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return (_SyndicationLink.Equals(obj.UnwrapObject()));
        }

        /// <summary>
        ///     Returns a hash code for this instance.
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
        [DispId(13)]
        public override int GetHashCode()
        {
            return (_SyndicationLink.GetHashCode());
        }

        /// <summary>
        ///     Gets the type.
        /// </summary>
        /// <returns>Type.</returns>
        [DispId(14)]
        public new Type GetType()
        {
            // Hides object.GetType, so clients see the native link's type. GetWrappedType below
            // returns this wrapper's own type.
            return (Type)_SyndicationLink.GetType();
        }

        /// <summary>
        ///     Gets the type.
        /// </summary>
        /// <returns>Type.</returns>
        [DispId(15)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        ///     Unwraps this instance.
        /// </summary>
        /// <returns>System.Object.</returns>
        [DispId(16)]
        public object Unwrap()
        {
            return _SyndicationLink;
        }

        /// <summary>
        ///     As the pointer.
        /// </summary>
        /// <returns>IntPtr.</returns>
        [DispId(17)]
        public IntPtr AsPointer()
        {
            return this._SyndicationLink.AsPointer();
        }

        /// <summary>
        ///     As the object.
        /// </summary>
        /// <returns>ClrObject.</returns>
        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return this._SyndicationLink.AsClrObject();
        }

        #endregion メソッド
    }
    #endregion Classes
}
