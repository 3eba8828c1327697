/*
 * Wraps an ASP.NET System.Web session object so its state, members and collections can be reached
 * through fixed dispatch IDs. The implicit operators convert between the wrapper, the framework
 * session and a ClrObject handle, with ClrUtils doing the unwrapping and handle creation. Values
 * written through the indexers or Add are unwrapped first, so the session stores framework
 * objects. Reads return whatever the session holds, without wrapping it again.
 */
using VallaRel.Collections;
using VallaRel.Collections.Specialized;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Web.SessionState
{
	public class HttpSessionState : IClrObject
	{
		/// <summary>
		/// Every member dereferences this field without a null check, so the wrapper needs a
		/// non-null session from construction onward.
		/// </summary>
		private System.Web.SessionState.HttpSessionState _HttpSessionState;

		public HttpSessionState(System.Web.SessionState.HttpSessionState httpSessionState)
			=> _HttpSessionState = httpSessionState;

		/// <summary>
		/// Null maps to null, so a missing session converts to a null wrapper instead of wrapping
		/// null.
		/// </summary>
		public static implicit operator HttpSessionState(System.Web.SessionState.HttpSessionState httpSessionState)
			=> httpSessionState == null ? null : new HttpSessionState(httpSessionState);

		public static implicit operator System.Web.SessionState.HttpSessionState(HttpSessionState httpSessionState)
			=> httpSessionState?._HttpSessionState;

		/// <summary>
		/// The handle is unwrapped and cast to the framework session type, and that cast fails for
		/// a handle to any other kind of object.
		/// </summary>
		public static implicit operator HttpSessionState(ClrObject rObject)
			=> rObject == null ? null : new HttpSessionState((System.Web.SessionState.HttpSessionState)ClrUtils.UnwrapObject(rObject));

		public static implicit operator ClrObject(HttpSessionState httpSessionState)
			=> httpSessionState == null ? null : ClrUtils.AsClrObject(httpSessionState._HttpSessionState);

		/* ——— Сharacteristics ——— */

		[DispId(0)]
		public string SessionID => _HttpSessionState.SessionID;

		[DispId(1)]
		public int Timeout { get => _HttpSessionState.Timeout; set => _HttpSessionState.Timeout = value; }

		[DispId(2)]
		public bool IsNewSession => _HttpSessionState.IsNewSession;

		[DispId(3)]
		public System.Web.SessionState.SessionStateMode Mode => _HttpSessionState.Mode;

		[DispId(4)]
		public bool IsCookieless => _HttpSessionState.IsCookieless;

		[DispId(5)]
		public System.Web.HttpCookieMode CookieMode => _HttpSessionState.CookieMode;

		[DispId(6)]
		public int LCID { get => _HttpSessionState.LCID; set => _HttpSessionState.LCID = value; }

		[DispId(7)]
		public int CodePage { get => _HttpSessionState.CodePage; set => _HttpSessionState.CodePage = value; }

		/// <summary>
		/// Contents returns a framework session, which the implicit operator above wraps again.
		/// </summary>
		[DispId(8)]
		public HttpSessionState Contents => (HttpSessionState)_HttpSessionState.Contents;

		[DispId(9)]
		public HttpStaticObjectsCollection StaticObjects => (HttpStaticObjectsCollection)_HttpSessionState.StaticObjects;

		/// <summary>
		/// Like Add, this setter unwraps the value, so a wrapper assigned here is stored as the
		/// framework object.
		/// </summary>
		[DispId(10)]
		public object this[string name]
		{
			get => _HttpSessionState[name];
			set => _HttpSessionState[name] = ClrUtils.UnwrapObject(value);
		}

		/// <summary>
		/// The index setter also unwraps its value before storing it, the same way the name setter
		/// does.
		/// </summary>
		[DispId(11)]
		public object this[int index]
		{
			get => _HttpSessionState[index];
			set => _HttpSessionState[index] = ClrUtils.UnwrapObject(value);
		}

		[DispId(12)]
		public int Count => _HttpSessionState.Count;

		[DispId(13)]
		public NameObjectCollectionBase_KeysCollection Keys => (NameObjectCollectionBase_KeysCollection)_HttpSessionState.Keys;

		[DispId(14)]
		public object SyncRoot => _HttpSessionState.SyncRoot;

		/// <summary>
		/// This exposes the same lock object as SyncRoot, but as a ClrObject handle for callers
		/// that work only with handles.
		/// </summary>
		[DispId(15)]
		public ClrObject SyncRoot_ => ClrUtils.AsClrObject(_HttpSessionState.SyncRoot);

		[DispId(16)]
		public bool IsReadOnly => _HttpSessionState.IsReadOnly;

		[DispId(17)]
		public bool IsSynchronized => _HttpSessionState.IsSynchronized;

		/* ——— Methods ——— */

		[DispId(18)]
		public void Abandon() => _HttpSessionState.Abandon();

		/// <summary>
		/// Both Add overloads store the unwrapped value, so the session holds framework objects and
		/// never wrappers.
		/// </summary>
		[DispId(19)]
		public void Add(string name, object value)
			=> _HttpSessionState.Add(name, ClrUtils.UnwrapObject(value));

		[DispId(20)]
		public void Add(string name, ClrObject value)
			=> _HttpSessionState.Add(name, ClrUtils.UnwrapObject(value));

		[DispId(21)]
		public void Remove(string name) => _HttpSessionState.Remove(name);

		[DispId(22)]
		public void RemoveAt(int index) => _HttpSessionState.RemoveAt(index);

		[DispId(23)]
		public void Clear() => _HttpSessionState.Clear();

		[DispId(24)]
		public void RemoveAll() => _HttpSessionState.RemoveAll();

		/// <summary>
		/// The framework enumerator is wrapped through ClrUtils.Wrap as the interface type this
		/// method declares.
		/// </summary>
		[DispId(25)]
		public IEnumerator GetEnumerator()
			=> ClrUtils.Wrap<IEnumerator>(_HttpSessionState.GetEnumerator());

		[DispId(26)]
		public void CopyTo(Array array, int index)
			=> _HttpSessionState.CopyTo((System.Array)array, index);

		/* ——— Сomparison ——— */

		[DispId(27)]
		public override string ToString() => _HttpSessionState.ToString();

		/// <summary>
		/// The argument is unwrapped first, so comparing against another wrapper or a handle
		/// compares the underlying sessions.
		/// </summary>
		[DispId(28)]
		public override bool Equals(object obj)
			=> _HttpSessionState.Equals(ClrUtils.UnwrapObject(obj));

		[DispId(29)]
		public bool Equals(ClrObject obj)
			=> _HttpSessionState.Equals(ClrUtils.UnwrapObject(obj));

		/// <summary>
		/// The hash comes from the inner session, which keeps it consistent with the Equals
		/// overloads.
		/// </summary>
		[DispId(30)]
		public override int GetHashCode() => _HttpSessionState.GetHashCode();

		[DispId(31)]
		public ICollection AsICollection()
			=> ClrUtils.Wrap<ICollection>(_HttpSessionState);

		[DispId(32)]
		public IEnumerable AsIEnumerable()
			=> ClrUtils.Wrap<IEnumerable>(_HttpSessionState);

		/* ——— Typization ——— */

		[DispId(33)]
		public Type GetType() { return _HttpSessionState.GetType(); }

		/// <summary>
		/// base.GetType reports the wrapper's own runtime type, while GetType above reports the
		/// framework session's type.
		/// </summary>
		[DispId(34)]
		public Type GetWrappedType() => base.GetType();

		/// <summary>
		/// This returns the live inner session itself, so changes made through it show up in this
		/// wrapper.
		/// </summary>
		[DispId(35)]
		public object Unwrap() => _HttpSessionState;

		[DispId(36)]
		public IntPtr AsPointer() => ClrUtils.AsPointer(_HttpSessionState);

		[DispId(37)]
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_HttpSessionState);
	}
}
