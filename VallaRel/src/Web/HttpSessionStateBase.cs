/*
 * Wraps an ASP.NET HttpSessionStateBase for COM clients, forwarding session settings, item storage
 * and lifetime calls to one wrapped instance held in a private field. Implicit conversions
 * translate between the wrapper, the framework type and ClrObject, mapping null to null. Values
 * written into the session by Add or either indexer pass through ClrUtils.UnwrapObject first,
 * while values read back are returned as stored. Enumeration and the collection views are produced
 * by ClrUtils.Wrap around the same session object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Collections;

namespace VallaRel.Web
{
    /// <summary>
    /// Declares no members; the class names it as its default COM interface, while the class's own
    /// members are exposed through the dispatch-only class interface that AutoDispatch generates.
    /// </summary>
    [ComVisible(true)]
    [Guid("2ED4A456-6589-483E-A7B9-FB7534EB1A73")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IHttpSessionStateBase
    {
    }

    [Guid("5AAFB2ED-A0EA-4bb9-94D5-3CB84D09E888")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ComDefaultInterface(typeof(IHttpSessionStateBase))]
    public class HttpSessionStateBase : IClrObject, IHttpSessionStateBase
    {
        /// <summary>
        /// Set only by the constructor, which accepts null without a check; a wrapper around null
        /// then throws NullReferenceException from every forwarding member.
        /// </summary>
        System.Web.HttpSessionStateBase _HttpSessionStateBase;

        public HttpSessionStateBase(System.Web.HttpSessionStateBase httpSessionStateBase)
        {
            _HttpSessionStateBase = httpSessionStateBase;
        }

        public static implicit operator HttpSessionStateBase(System.Web.HttpSessionStateBase httpSessionStateBase)
        {
            return (httpSessionStateBase != null)
                ? new HttpSessionStateBase(httpSessionStateBase)
                : null;
        }

        public static implicit operator System.Web.HttpSessionStateBase(HttpSessionStateBase httpSessionStateBase)
        {
            return (httpSessionStateBase != null)
                ? httpSessionStateBase._HttpSessionStateBase
                : null;
        }

        /// <summary>
        /// A ClrObject whose unwrapped value is not a System.Web.HttpSessionStateBase makes the
        /// cast throw InvalidCastException.
        /// </summary>
        public static implicit operator HttpSessionStateBase(ClrObject rObject)
        {
            return (rObject != null)
                ? new HttpSessionStateBase((System.Web.HttpSessionStateBase)ClrUtils.UnwrapObject(rObject))
                : null;
        }

        public static implicit operator ClrObject(HttpSessionStateBase httpSessionStateBase)
        {
            return (httpSessionStateBase != null)
                ? ClrUtils.AsClrObject(httpSessionStateBase._HttpSessionStateBase)
                : null;
        }

        #region IHttpSessionStateBase

        [DispId(0)]
        public int CodePage { get { return _HttpSessionStateBase.CodePage; } set { _HttpSessionStateBase.CodePage = value; } }
        /// <summary>
        /// The framework's Contents value passes through the implicit conversion, so each read
        /// builds a new wrapper, and two reads give different references even when they wrap the
        /// same session.
        /// </summary>
        [DispId(1)]
        public HttpSessionStateBase Contents { get { return _HttpSessionStateBase.Contents; } }
        [DispId(2)]
        public System.Web.HttpCookieMode CookieMode { get { return _HttpSessionStateBase.CookieMode; } }
        [DispId(3)]
        public bool IsCookieless { get { return _HttpSessionStateBase.IsCookieless; } }
        [DispId(4)]
        public bool IsNewSession { get { return _HttpSessionStateBase.IsNewSession; } }
        [DispId(5)]
        public bool IsReadOnly { get { return _HttpSessionStateBase.IsReadOnly; } }
        [DispId(6)]
        public VallaRel.Collections.Specialized.NameObjectCollectionBase_KeysCollection Keys { get { return _HttpSessionStateBase.Keys; } }
        [DispId(7)]
        public int LCID { get { return _HttpSessionStateBase.LCID; } set { _HttpSessionStateBase.LCID = value; } }
        [DispId(8)]
        public System.Web.SessionState.SessionStateMode Mode { get { return _HttpSessionStateBase.Mode; } }
        [DispId(9)]
        public string SessionID { get { return _HttpSessionStateBase.SessionID; } }
        [DispId(10)]
        public HttpStaticObjectsCollectionBase StaticObjects { get { return _HttpSessionStateBase.StaticObjects; } }
        [DispId(11)]
        public int Timeout { get { return _HttpSessionStateBase.Timeout; } set { _HttpSessionStateBase.Timeout = value; } }
        /// <summary>
        /// Index and name indexers unwrap ClrObject values first, as Add does.
        /// </summary>
        [DispId(12)]
        public object this[int index] { get { return _HttpSessionStateBase[index]; } set { _HttpSessionStateBase[index] = ClrUtils.UnwrapObject(value); } }
        /// <summary>
        /// Both getters return the stored value as is; only the setters apply
        /// ClrUtils.UnwrapObject.
        /// </summary>
        [DispId(13)]
        public object this[string name] { get { return _HttpSessionStateBase[name]; } set { _HttpSessionStateBase[name] = ClrUtils.UnwrapObject(value); } }
        [DispId(14)]
        public int Count { get { return _HttpSessionStateBase.Count; } }
        [DispId(15)]
        public bool IsSynchronized { get { return _HttpSessionStateBase.IsSynchronized; } }
        [DispId(16)]
        public object SyncRoot { get { return _HttpSessionStateBase.SyncRoot; } }
        /// <summary>
        /// Same lock object as SyncRoot, returned through ClrUtils.AsClrObject for clients that
        /// need a ClrObject.
        /// </summary>
        [DispId(17)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_HttpSessionStateBase.SyncRoot); } }
        /// <summary>
        /// Abandon ends the session after the current request completes, whereas Clear and
        /// RemoveAll only empty its items and keep the session.
        /// </summary>
        [DispId(18)]
        public void Abandon() { _HttpSessionStateBase.Abandon(); }
        [DispId(19)]
        public void Add(string name, object value) { _HttpSessionStateBase.Add(name, ClrUtils.UnwrapObject(value)); }
        /// <summary>
        /// Overload resolution picks this form when the caller's value is typed as ClrObject; both
        /// forms apply the same ClrUtils.UnwrapObject step before storing.
        /// </summary>
        [DispId(20)]
        public void Add(string name, ClrObject value) { _HttpSessionStateBase.Add(name, ClrUtils.UnwrapObject(value)); }
        [DispId(21)]
        public void Clear() { _HttpSessionStateBase.Clear(); }
        [DispId(22)]
        public void Remove(string name) { _HttpSessionStateBase.Remove(name); }
        [DispId(23)]
        public void RemoveAll() { _HttpSessionStateBase.RemoveAll(); }
        [DispId(24)]
        public void RemoveAt(int index) { _HttpSessionStateBase.RemoveAt(index); }
        [DispId(25)]
        public void CopyTo(Array array, int index) { _HttpSessionStateBase.CopyTo(array, index); }
        /// <summary>
        /// The framework enumerator is wrapped with ClrUtils.Wrap so COM clients receive the
        /// VallaRel.Collections.IEnumerator type.
        /// </summary>
        [DispId(26)]
        public VallaRel.Collections.IEnumerator GetEnumerator() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_HttpSessionStateBase.GetEnumerator()); }
        #endregion IHttpSessionStateBase

        #region Object Overrides
        [DispId(27)]
        public override string ToString() { return _HttpSessionStateBase.ToString(); }
        [DispId(28)]
        public override bool Equals(object obj) { return _HttpSessionStateBase.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(29)]
        public bool Equals(ClrObject obj) { return _HttpSessionStateBase.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(30)]
        public override int GetHashCode() { return _HttpSessionStateBase.GetHashCode(); }
        #endregion Object Overrides

        #region OPTIONAL
        /// <summary>
        /// Passes the session itself to ClrUtils.Wrap, giving clients an ICollection view of the
        /// same object; AsIEnumerable does the same for IEnumerable.
        /// </summary>
        [DispId(31)]
        public VallaRel.Collections.ICollection AsICollection() { return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_HttpSessionStateBase); }
        [DispId(32)]
        public VallaRel.Collections.IEnumerable AsIEnumerable() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_HttpSessionStateBase); }
        /// <summary>
        /// Hides object.GetType and reports the wrapped framework type; GetWrappedType uses
        /// base.GetType and so reports this wrapper's own type.
        /// </summary>
        [DispId(33)]
        public new Type GetType() { return _HttpSessionStateBase.GetType(); }
        [DispId(34)]
        public Type GetWrappedType() { return base.GetType(); }
        #endregion OPTIONAL

        #region IClrObject
        /// <summary>
        /// Returns the framework session instance held in the field, the same reference that the
        /// conversion to System.Web.HttpSessionStateBase produces.
        /// </summary>
        [DispId(35)]
        public object Unwrap() { return _HttpSessionStateBase; }
        [DispId(36)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_HttpSessionStateBase); }
        [DispId(37)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_HttpSessionStateBase); }
        #endregion IClrObject
    }
}
