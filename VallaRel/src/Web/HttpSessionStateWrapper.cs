/*
 * Exposes ASP.NET session state to late-bound and COM callers through a wrapper that holds one
 * System.Web.HttpSessionStateWrapper. The session members upcast that field to
 * System.Web.HttpSessionStateBase and forward the call, so reads and writes act on the live
 * session it was built from. Items stored through Add or the indexers pass through
 * ClrUtils.UnwrapObject first, while the indexer getters return stored items as they are. Implicit
 * conversions move between this wrapper, the framework wrapper and ClrObject handles, with null
 * mapping to null, and DispIds fix each member's COM dispatch number.
 */
using VallaRel;
using System;
/* Aliasing. */
using _C = System.Collections;
using _IO = System.IO;
using _S = System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Web;

namespace VallaRel.Web
{
    /// <summary>
    /// The single field is the only state, so several wrappers made from one framework object all
    /// act on one session.
    /// </summary>
    public class HttpSessionStateWrapper :  IClrObject
    {
        /* private member variables. */
        private System.Web.HttpSessionStateWrapper _HttpSessionStateWrapper;
        /* constructors... */ 
        public HttpSessionStateWrapper (System.Web.HttpSessionStateWrapper httpSessionStateWrapper)
        {
            // Keeps the reference as given; null is allowed here, but member calls that use it
            // then throw NullReferenceException.
            _HttpSessionStateWrapper = httpSessionStateWrapper;
        }
        public HttpSessionStateWrapper (VallaRel.Web.SessionState.HttpSessionState httpSessionState)
        {
            // Wraps a session state object in a new framework HttpSessionStateWrapper after the
            // cast converts it to the System.Web type.
            _HttpSessionStateWrapper = (new System.Web.HttpSessionStateWrapper ((System.Web.SessionState.HttpSessionState) httpSessionState));
        }
        /// <summary>
        /// Chains to the first constructor with whatever ClrUtils.UnWrap yields for the argument as
        /// a System.Web.HttpSessionStateWrapper; no other setup happens here.
        /// </summary>
        public HttpSessionStateWrapper (HttpSessionStateBase httpsessionstatebase) : this (VallaRel.Common.ClrUtils.UnWrap<System.Web.HttpSessionStateWrapper> (httpsessionstatebase))
        {
        }
        /* Object to Object conversion for implicit. */ 
        public static implicit operator HttpSessionStateWrapper (System.Web.HttpSessionStateWrapper httpSessionStateWrapper)
        {
            // Casting to object forces a plain reference test, bypassing any == operator the
            // framework type may declare.
            if ((object) httpSessionStateWrapper != null) {
                return (new HttpSessionStateWrapper (httpSessionStateWrapper));
            }
            return null;
        }
        public static implicit operator System.Web.HttpSessionStateWrapper (HttpSessionStateWrapper httpSessionStateWrapper)
        {
            if (httpSessionStateWrapper != null) {
                // Returns the stored reference itself.
                return httpSessionStateWrapper._HttpSessionStateWrapper;
            }
            return null;
        }
        /* Object to ClrObject conversion for implicit. */ 
        public static implicit operator HttpSessionStateWrapper (ClrObject rObject)
        {
            // Casting null to ClrObject makes the comparison use ClrObject's own == operator if it
            // declares one.
            if (!(rObject == (ClrObject)null)) {
                // An unwrapped object of another type makes the cast throw InvalidCastException
                // instead of yielding null.
                return (new HttpSessionStateWrapper ((System.Web.HttpSessionStateWrapper) VallaRel.Common.ClrUtils.UnwrapObject (rObject)));
            }
            return null;
        }
        public static implicit operator ClrObject (HttpSessionStateWrapper httpSessionStateWrapper)
        {
            if (httpSessionStateWrapper != null) {
                // ClrUtils gets the inner framework wrapper, not this object.
                return VallaRel.Common.ClrUtils.AsClrObject (httpSessionStateWrapper._HttpSessionStateWrapper);
            }
            return null;
        }

        /* (int)CodePage (get/set).*/ 
        [System.Runtime.InteropServices.DispId(0)]
        public int CodePage
        {
            get {
                // The cast is an upcast to the framework base class; virtual dispatch still runs
                // the framework wrapper's override, as for every forwarded member below.
                return ((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).CodePage;
            }
            set {
                ((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).CodePage = value;
            }
        }
        /* (HttpSessionStateBase)Contents (get).*/ 
        [System.Runtime.InteropServices.DispId(1)]
        public HttpSessionStateBase Contents
        {
            get {
                // The framework result is converted to the HttpSessionStateBase type named here.
                return ((HttpSessionStateBase) (((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).Contents));
            }
        }
        /* (HttpCookieMode)CookieMode (get).*/ 
        [System.Runtime.InteropServices.DispId(2)]
        public System.Web.HttpCookieMode CookieMode
        {
            get {
                return ((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).CookieMode;
            }
        }
        /* (bool)IsCookieless (get).*/ 
        [System.Runtime.InteropServices.DispId(3)]
        public bool IsCookieless
        {
            get {
                // True when the session ID travels in the URL instead of a cookie.
                return ((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).IsCookieless;
            }
        }
        /* (bool)IsNewSession (get).*/ 
        [System.Runtime.InteropServices.DispId(4)]
        public bool IsNewSession
        {
            get {
                // True when the session was created during the current request.
                return ((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).IsNewSession;
            }
        }
        /* (bool)IsReadOnly (get).*/ 
        [System.Runtime.InteropServices.DispId(5)]
        public bool IsReadOnly
        {
            get {
                // True when the handler was given read-only access to session state.
                return ((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).IsReadOnly;
            }
        }
        /* (NameObjectCollectionBase.KeysCollection)Keys (get).*/ 
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Collections.Specialized.NameObjectCollectionBase_KeysCollection Keys
        {
            get {
                // Names of the stored items, converted to the KeysCollection type named here.
                return ((VallaRel.Collections.Specialized.NameObjectCollectionBase_KeysCollection) (((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).Keys));
            }
        }
        /* (int)LCID (get/set).*/ 
        [System.Runtime.InteropServices.DispId(7)]
        public int LCID
        {
            get {
                return ((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).LCID;
            }
            set {
                ((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).LCID = value;
            }
        }
        /* (SessionStateMode)Mode (get).*/ 
        [System.Runtime.InteropServices.DispId(8)]
        public System.Web.SessionState.SessionStateMode Mode
        {
            get {
                // Tells where the store lives, such as InProc, StateServer or SQLServer; the
                // out-of-process modes need stored values to be serializable.
                return ((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).Mode;
            }
        }
        /* (string)SessionID (get).*/ 
        [System.Runtime.InteropServices.DispId(9)]
        public string SessionID
        {
            get {
                return ((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).SessionID;
            }
        }
        /* (HttpStaticObjectsCollectionBase)StaticObjects (get).*/ 
        [System.Runtime.InteropServices.DispId(10)]
        public HttpStaticObjectsCollectionBase StaticObjects
        {
            get {
                // Objects declared with session scope in Global.asax, converted to the type named
                // here.
                return ((HttpStaticObjectsCollectionBase) (((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).StaticObjects));
            }
        }
        /* (int)Timeout (get/set).*/ 
        [System.Runtime.InteropServices.DispId(11)]
        public int Timeout
        {
            get {
                // Minutes of inactivity before the session ends: with 30, it expires 30 minutes
                // after the last request.
                return ((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).Timeout;
            }
            set {
                ((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).Timeout = value;
            }
        }
        /* (object)'this[int]' (get/set).*/ 
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public object this[int index]
        {
            get {
                // Returns the stored object as is, without wrapping; an index outside 0 to Count -
                // 1 throws.
                return ((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper)[index];
            }
            // The value goes through UnwrapObject before it is stored, so the getter later returns
            // what that call yielded, not the object passed in.
            set {
                ((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper)[index] = VallaRel.Common.ClrUtils.UnwrapObject (value);
            }
        }
        /* (object)'this[string]' (get/set).*/ 
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public object this[string name]
        {
            get {
                // A name that is not present gives null rather than an exception.
                return ((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper)[name];
            }
            // An absent name is added and an existing one has its value replaced; the value is
            // unwrapped before storing, as in the int indexer.
            set {
                ((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper)[name] = VallaRel.Common.ClrUtils.UnwrapObject (value);
            }
        }

        /* (int)Count (get).*/ 
        [System.Runtime.InteropServices.DispId(14)]
        public int Count
        {
            get {
                return ((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).Count;
            }
        }
        /* (bool)IsSynchronized (get).*/ 
        [System.Runtime.InteropServices.DispId(15)]
        public bool IsSynchronized
        {
            get {
                return ((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).IsSynchronized;
            }
        }
        /* (object)SyncRoot (get).*/ 
        [System.Runtime.InteropServices.DispId(16)]
        public object SyncRoot
        {
            get {
                // Callers that share the session across threads lock on this object.
                return ((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).SyncRoot;
            }
        }
        /* (ClrObject)SyncRoot_ (get).*/ 
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject SyncRoot_
        {
            get {
                // Gives the same object as SyncRoot, passed through ClrUtils.AsClrObject for
                // callers that work with ClrObject handles.
                return (ClrObject) (VallaRel.Common.ClrUtils.AsClrObject (((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).SyncRoot));
            }
        }
        /* ()Abandon(). */ 
        [System.Runtime.InteropServices.DispId(18)]
        public void Abandon()

        {
            ((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).Abandon();
            // Abandon only marks the session; it ends after the current request finishes, and its
            // items stay readable until then.
            return;
        }
        /* ()Add(string name, object value). */ 
        [System.Runtime.InteropServices.DispId(19)]
        public void Add(string name, object value)

        {
            ((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).Add(name, VallaRel.Common.ClrUtils.UnwrapObject (value));
            // Add has replaced any item of the same name, so repeated Add calls with one name keep
            // only the last value.
            return;
        }
        /* ()Add(string name, ClrObject value). */ 
        [System.Runtime.InteropServices.DispId(20)]
        public void Add(string name, ClrObject value)

        {
            ((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).Add(name, VallaRel.Common.ClrUtils.UnwrapObject (value));
            // The ClrObject handle was unwrapped the same way before storing.
            return;
        }
        /* ()Clear(). */ 
        [System.Runtime.InteropServices.DispId(21)]
        public void Clear()

        {
            ((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).Clear();
            // Clear and RemoveAll both leave the session empty.
            return;
        }
        /* ()Remove(string name). */ 
        [System.Runtime.InteropServices.DispId(22)]
        public void Remove(string name)

        {
            ((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).Remove(name);
            // Removing a name that is not present changes nothing.
            return;
        }
        /* ()RemoveAll(). */ 
        [System.Runtime.InteropServices.DispId(23)]
        public void RemoveAll()

        {
            ((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).RemoveAll();
            return;
        }
        /* ()RemoveAt(int index). */ 
        [System.Runtime.InteropServices.DispId(24)]
        public void RemoveAt(int index)

        {
            ((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).RemoveAt(index);
            // Later items shift down one place: removing index 0 of three items moves the old 1
            // and 2 to 0 and 1.
            return;
        }
        /* (void)CopyTo(Array array, int index). */ 
        [System.Runtime.InteropServices.DispId(25)]
        public void CopyTo(Array array, int index)

        {
            ((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).CopyTo((System.Array) array , index);
            return;
        }
        /* (IEnumerator)GetEnumerator(). */ 
        [System.Runtime.InteropServices.DispId(26)]
        public VallaRel.Collections.IEnumerator GetEnumerator()

        {
            // ClrUtils.Wrap wraps the framework enumerator; adding or removing items while
            // enumerating makes that enumerator throw.
            return VallaRel.Common.ClrUtils.Wrap <VallaRel.Collections.IEnumerator>(((System.Web.HttpSessionStateBase) _HttpSessionStateWrapper).GetEnumerator());
        }
        /* (string)ToString(). */ 
        [System.Runtime.InteropServices.DispId(27)]
        public override string ToString()

        {
            // Reports the inner framework wrapper's text.
            return _HttpSessionStateWrapper.ToString();
        }
        /* (bool)Equals(object obj). */ 
        [System.Runtime.InteropServices.DispId(28)]
        public override bool Equals(object obj)

        {
            // The inner framework wrapper decides equality against whatever UnwrapObject yields
            // for obj.
            return _HttpSessionStateWrapper.Equals (VallaRel.Common.ClrUtils.UnwrapObject (obj));
        }
        /* (bool)Equals(ClrObject obj). */ 
        [System.Runtime.InteropServices.DispId(29)]
        public bool Equals(ClrObject obj)

        {
            // Applies the same test for ClrObject handles.
            return _HttpSessionStateWrapper.Equals (VallaRel.Common.ClrUtils.UnwrapObject (obj));
        }
        /* (int)GetHashCode(). */ 
        [System.Runtime.InteropServices.DispId(30)]
        public override int GetHashCode()

        {
            // Uses the inner object's hash so that it agrees with Equals.
            return _HttpSessionStateWrapper.GetHashCode();
        }

        /* Object.AsHttpSessionStateBase*/ 
        [System.Runtime.InteropServices.DispIdAttribute((int)31)]
        public HttpSessionStateBase AsHttpSessionStateBase()
        {
            // ClrUtils builds this view from the inner framework wrapper, not from this object, as
            // do the two views below.
            return (HttpSessionStateBase) (VallaRel.Common.ClrUtils.Wrap<HttpSessionStateBase> (_HttpSessionStateWrapper));
        }
        /* Object.AsICollection*/ 
        [System.Runtime.InteropServices.DispIdAttribute((int)32)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return (VallaRel.Collections.ICollection) (VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection> (_HttpSessionStateWrapper));
        }
        /* Object.AsIEnumerable*/ 
        [System.Runtime.InteropServices.DispIdAttribute((int)33)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return (VallaRel.Collections.IEnumerable) (VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable> (_HttpSessionStateWrapper));
        }
        /* Object.GetType*/ 
        [System.Runtime.InteropServices.DispIdAttribute((int)34)]
        public new Type GetType()
        {
            // The object cast calls object.GetType on the inner wrapper, so this reports the
            // framework class; it hides GetType only for calls made through this class.
            return (Type) ((object) _HttpSessionStateWrapper).GetType();
        }
        /* Object.GetWrappedType*/ 
        [System.Runtime.InteropServices.DispIdAttribute((int)35)]
        public Type GetWrappedType()
        {
            // Reports this wrapper class via object.GetType on itself.
            return (Type) base.GetType();
        }
        /* Object.Unwrap*/ 
        [System.Runtime.InteropServices.DispIdAttribute((int)36)]
        public object Unwrap()
        {
            // Returns the live framework wrapper, so changes made through it show up here and the
            // other way round.
            return _HttpSessionStateWrapper;
        }
        /* Object.AsPointer*/ 
        [System.Runtime.InteropServices.DispIdAttribute((int)37)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer (_HttpSessionStateWrapper);
        }
        /* Object.AsClrObject*/ 
        [System.Runtime.InteropServices.DispIdAttribute((int)38)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject (_HttpSessionStateWrapper);
        }
    }
}
