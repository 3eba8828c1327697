/*
 * Wraps a System.Web.Routing.RouteValueDictionary so callers using ClrObject and DispId-numbered
 * members can build and query route values. Values passed to the indexer setter, Add,
 * ContainsValue and Equals go through ClrUtils.UnwrapObject first. The getter and TryGetValue(out
 * object) return stored objects as they are, while TryGetValue(out ClrObject) wraps them. Unwrap
 * and the conversion to the framework type hand out the inner dictionary itself, so changes made
 * on either side are seen by both.
 */
using System;
using System.Web.Caching;
using System.Runtime.InteropServices;
using System.Web;
using System.Web.Caching;
using System.Web.Routing;
  
using VallaRel.Web.Routing;  
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Globalization;
using VallaRel.Text.RegularExpressions;
using VallaRel.Security.Cryptography;

namespace VallaRel.Web.Routing
{  
	public class RouteValueDictionary : IClrObject
	{
		/// <summary>
		/// RouteValueDictionary compares keys case-insensitively, so "Id" and "id" name the same
		/// entry.
		/// </summary>
		private System.Web.Routing.RouteValueDictionary _RouteValueDictionary = null;
		
		public RouteValueDictionary(System.Web.Routing.RouteValueDictionary routeValueDictionary)
			{ _RouteValueDictionary = routeValueDictionary; }
		public RouteValueDictionary()
			{ _RouteValueDictionary = new System.Web.Routing.RouteValueDictionary(); }
		/// <summary>
		/// The framework constructor turns each public property of values into an entry, so new {
		/// controller = "Home", id = 5 } gives two entries.
		/// </summary>
		public RouteValueDictionary(object values)
			{ _RouteValueDictionary = new System.Web.Routing.RouteValueDictionary(values); }
		/// <summary>
		/// A ClrObject is unwrapped first, so the entries come from the properties of the wrapped
		/// object, not of the ClrObject wrapper.
		/// </summary>
		public RouteValueDictionary(ClrObject values)
			{ _RouteValueDictionary = new System.Web.Routing.RouteValueDictionary(ClrUtils.UnwrapObject(values)); }
		/// <summary>
		/// Copies the entries; throws InvalidCastException if the unwrapped object is not an
		/// IDictionary&lt;string, object&gt;.
		/// </summary>
		public RouteValueDictionary(GenericIDictionary dictionary)
			{ _RouteValueDictionary = new System.Web.Routing.RouteValueDictionary((System.Collections.Generic.IDictionary<string, object>)ClrUtils.UnwrapObject(dictionary)); }

		 
		public static implicit operator RouteValueDictionary (System.Web.Routing.RouteValueDictionary routeValueDictionary)
			{ return routeValueDictionary == null ? null : new RouteValueDictionary(routeValueDictionary); }
		public static implicit operator System.Web.Routing.RouteValueDictionary (RouteValueDictionary routeValueDictionary)
			{ return routeValueDictionary == null ? null : routeValueDictionary._RouteValueDictionary; }


		/// <summary>
		/// Wraps the same dictionary instance without copying it; throws InvalidCastException if
		/// the unwrapped object is not a RouteValueDictionary.
		/// </summary>
		public static implicit operator RouteValueDictionary(ClrObject rObject)
		{
			if (rObject == null) return null;
			return new RouteValueDictionary((System.Web.Routing.RouteValueDictionary)ClrUtils.UnwrapObject(rObject));
		}
		/// <summary>
		/// Produces a ClrObject for the inner dictionary, not for this wrapper.
		/// </summary>
		public static implicit operator ClrObject(RouteValueDictionary routeValueDictionary)
			{ return routeValueDictionary == null ? null : ClrUtils.AsClrObject(routeValueDictionary._RouteValueDictionary); }

		[DispId(0)] public int Count { get { return _RouteValueDictionary.Count; } }
		[DispId(1)] public GenericDictionary_KeyCollection Keys { get { return ClrUtils.Wrap<GenericDictionary_KeyCollection>(_RouteValueDictionary.Keys); } }
		[DispId(2)] public GenericDictionary_ValueCollection Values { get { return ClrUtils.Wrap<GenericDictionary_ValueCollection>(_RouteValueDictionary.Values); } }

		/// <summary>
		/// Like Add, the indexer unwraps the value, so a host wrapper set here is stored as the
		/// object it wraps.
		/// </summary>
		[DispId(3)] public object this[string key]
			{ get { return _RouteValueDictionary[key]; } set { _RouteValueDictionary[key] = ClrUtils.UnwrapObject(value); } }

		/// <summary>
		/// Throws ArgumentException when the key already exists; because keys ignore case, adding
		/// "ID" after "id" throws too.
		/// </summary>
		[DispId(4)] public void Add(string key, object value) { _RouteValueDictionary.Add(key, ClrUtils.UnwrapObject(value)); }
		[DispId(5)] public void Add(string key, ClrObject value) { _RouteValueDictionary.Add(key, ClrUtils.UnwrapObject(value)); }
		[DispId(6)] public void Clear() { _RouteValueDictionary.Clear(); }

		[DispId(7)] public bool ContainsKey(string key) { return _RouteValueDictionary.ContainsKey(key); }
		[DispId(8)] public bool ContainsValue(object value) { return _RouteValueDictionary.ContainsValue(ClrUtils.UnwrapObject(value)); }
		[DispId(9)] public bool ContainsValue(ClrObject value) { return _RouteValueDictionary.ContainsValue(ClrUtils.UnwrapObject(value)); }
		
		[DispId(10)] public GenericDictionary_Enumerator GetEnumerator()
			{ return ClrUtils.Wrap<GenericDictionary_Enumerator>(_RouteValueDictionary.GetEnumerator()); }

		[DispId(11)] public bool Remove(string key) { return _RouteValueDictionary.Remove(key); }
		/// <summary>
		/// Returns false and sets value to null when the key is missing.
		/// </summary>
		[DispId(12)] public bool TryGetValue(string key, out object value) { return _RouteValueDictionary.TryGetValue(key, out value); }
		/// <summary>
		/// On a miss v is null, and it is still passed through ClrUtils.AsClrObject before being
		/// returned.
		/// </summary>
		[DispId(13)] public bool TryGetValue(string key, out ClrObject value)
		{
			object v;
			bool ret = _RouteValueDictionary.TryGetValue(key, out v);
			value = ClrUtils.AsClrObject(v);
			return ret;
		}

		[DispId(14)] public override string ToString() { return _RouteValueDictionary.ToString(); }
		/// <summary>
		/// The argument is unwrapped and handed to the inner dictionary's Equals, and GetHashCode
		/// also comes from the inner dictionary, so the two stay consistent.
		/// </summary>
		[DispId(15)] public override bool Equals(object obj) { return _RouteValueDictionary.Equals(ClrUtils.UnwrapObject(obj)); }
		[DispId(16)] public bool Equals(ClrObject obj) { return _RouteValueDictionary.Equals(ClrUtils.UnwrapObject(obj)); }
		[DispId(17)] public override int GetHashCode() { return _RouteValueDictionary.GetHashCode(); }
		[DispId(18)] public IEnumerable AsIEnumerable()
			{ return ClrUtils.Wrap<IEnumerable>(_RouteValueDictionary); }



		/// <summary>
		/// Returns the inner dictionary's runtime type, while GetWrappedType returns the type of
		/// this wrapper.
		/// </summary>
		[DispId(19)] public new Type GetType()
			{ return (Type)_RouteValueDictionary.GetType(); }
		
		[DispId(20)] public Type GetWrappedType()
			{ return (Type)base.GetType(); }

		[DispId(21)] public object Unwrap() { return _RouteValueDictionary; }
		[DispId(22)] public IntPtr AsPointer() { return ClrUtils.AsPointer(_RouteValueDictionary); }
		[DispId(23)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_RouteValueDictionary); }
		
	}

}
