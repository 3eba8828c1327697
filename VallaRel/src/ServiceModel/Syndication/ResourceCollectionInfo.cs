/*
 * Wraps a System.ServiceModel.Syndication.ResourceCollectionInfo so COM clients can create and use
 * it through its ProgId and dispatch IDs. Each constructor builds or receives the framework object
 * and stores it in one field, and every member then forwards to that object. Collection-valued
 * properties come back through ClrUtils.Wrap, while the Uri, TextSyndicationContent and element
 * extension values are returned as they are. The implicit conversions move between the wrapper,
 * the framework type and ClrObject, and each one maps null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using VallaRel.Collections.Generic;
using System.Collections.Generic;
using System.Dynamic;
using System.ServiceModel.Syndication;

namespace VallaRel.ServiceModel.Syndication
{
	[ComVisible(true)]	
	[System.Runtime.InteropServices.ProgId("VallaRel.ResourceCollectionInfo")]
	public class ResourceCollectionInfo : IClrObject
	{
		/// <summary>
		/// Every member reads or writes through this object. Only the first constructor takes it
		/// from outside, so a null passed there makes later member calls throw
		/// NullReferenceException.
		/// </summary>
		private System.ServiceModel.Syndication.ResourceCollectionInfo _ResourceCollectionInfo;
		public ResourceCollectionInfo(System.ServiceModel.Syndication.ResourceCollectionInfo resourceCollectionInfo) { _ResourceCollectionInfo = resourceCollectionInfo; }

		public ResourceCollectionInfo() : this(new System.ServiceModel.Syndication.ResourceCollectionInfo()) {  }

		public ResourceCollectionInfo(string title, Uri link) : this(new System.ServiceModel.Syndication.ResourceCollectionInfo(title, link)) {  }

		public ResourceCollectionInfo(TextSyndicationContent title, Uri link) : this(new System.ServiceModel.Syndication.ResourceCollectionInfo(title, link)) {  }

		/// <summary>
		/// The categories argument goes through ClrUtils.UnwrapObject and is cast to
		/// IEnumerable&lt;CategoriesDocument&gt;. An object of any other type makes the cast throw
		/// InvalidCastException before the framework constructor runs.
		/// </summary>
		public ResourceCollectionInfo(TextSyndicationContent title, Uri link, GenericIEnumerable categories, bool allowsNewEntries) : this(new System.ServiceModel.Syndication.ResourceCollectionInfo(title, link, (System.Collections.Generic.IEnumerable<System.ServiceModel.Syndication.CategoriesDocument>)VallaRel.Common.ClrUtils.UnwrapObject(categories), allowsNewEntries)) {  }

		/// <summary>
		/// Works like the previous constructor, except that accepts is cast to
		/// IEnumerable&lt;string&gt; and takes the place of the allowsNewEntries flag.
		/// </summary>
		public ResourceCollectionInfo(TextSyndicationContent title, Uri link, GenericIEnumerable categories, GenericIEnumerable accepts) : this(new System.ServiceModel.Syndication.ResourceCollectionInfo(title, link, (System.Collections.Generic.IEnumerable<System.ServiceModel.Syndication.CategoriesDocument>)VallaRel.Common.ClrUtils.UnwrapObject(categories), (System.Collections.Generic.IEnumerable<System.String>)VallaRel.Common.ClrUtils.UnwrapObject(accepts))) {  }

		public static implicit operator ResourceCollectionInfo(System.ServiceModel.Syndication.ResourceCollectionInfo resourceCollectionInfo)
		{
			return resourceCollectionInfo != null ? new ResourceCollectionInfo(resourceCollectionInfo) : null;
		}

		public static implicit operator System.ServiceModel.Syndication.ResourceCollectionInfo(ResourceCollectionInfo resourceCollectionInfo)
		{
			return resourceCollectionInfo != null ? resourceCollectionInfo._ResourceCollectionInfo : null;
		}

		/// <summary>
		/// The unwrapped value is cast to the framework type, so a ClrObject holding something else
		/// throws InvalidCastException instead of yielding null.
		/// </summary>
		public static implicit operator ResourceCollectionInfo(ClrObject rObject)
		{
			return rObject != null ? new ResourceCollectionInfo((System.ServiceModel.Syndication.ResourceCollectionInfo)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(ResourceCollectionInfo resourceCollectionInfo)
		{
			return resourceCollectionInfo != null ? VallaRel.Common.ClrUtils.AsClrObject(resourceCollectionInfo._ResourceCollectionInfo) : null;
		}

		/// <summary>
		/// Each DispId is the number late-bound COM callers use to reach a member, so the numbers
		/// must stay unique within the class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Collections.ObjectModel.GenericCollection Accepts { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_ResourceCollectionInfo.Accepts); } }

		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Collections.Generic.GenericDictionary AttributeExtensions { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericDictionary>(_ResourceCollectionInfo.AttributeExtensions); } }

		[System.Runtime.InteropServices.DispId(2)]
		public Uri BaseUri { get { return _ResourceCollectionInfo.BaseUri; } set { _ResourceCollectionInfo.BaseUri = value; } }

		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Collections.ObjectModel.GenericCollection Categories { get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_ResourceCollectionInfo.Categories); } }

		/// <summary>
		/// Unlike Accepts and Categories, the element extension collection is returned directly,
		/// not through ClrUtils.Wrap.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public SyndicationElementExtensionCollection ElementExtensions { get { return _ResourceCollectionInfo.ElementExtensions; } }

		[System.Runtime.InteropServices.DispId(5)]
		public Uri Link { get { return _ResourceCollectionInfo.Link; } set { _ResourceCollectionInfo.Link = value; } }

		[System.Runtime.InteropServices.DispId(6)]
		public TextSyndicationContent Title { get { return _ResourceCollectionInfo.Title; } set { _ResourceCollectionInfo.Title = value; } }

		[System.Runtime.InteropServices.DispId(7)]
		public override string ToString() { return _ResourceCollectionInfo.ToString(); }

		/// <summary>
		/// The argument is unwrapped before the comparison, so passing another wrapper compares the
		/// framework objects with the framework object's own Equals.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public override bool Equals(object obj) { return _ResourceCollectionInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

		[System.Runtime.InteropServices.DispId(9)]
		public bool Equals(ClrObject obj) { return _ResourceCollectionInfo.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Delegating to the wrapped object keeps the hash consistent with the delegated Equals.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public override int GetHashCode() { return _ResourceCollectionInfo.GetHashCode(); }
		/// <summary>
		/// Hides object.GetType and reports the framework type. GetWrappedType below returns the
		/// wrapper's own type instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public new Type GetType() { return _ResourceCollectionInfo.GetType(); }

		[System.Runtime.InteropServices.DispId(12)]
		public Type GetWrappedType() { return base.GetType(); }

		[System.Runtime.InteropServices.DispId(13)]
		public object Unwrap() { return _ResourceCollectionInfo; }

		[System.Runtime.InteropServices.DispId(14)]
		public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_ResourceCollectionInfo); }

		[System.Runtime.InteropServices.DispId(15)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_ResourceCollectionInfo); }

	}
}
