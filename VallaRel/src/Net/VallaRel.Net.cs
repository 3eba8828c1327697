/*
 * Adapts a System.Net.CookieContainer for late-bound callers. One class holds a single framework
 * container and forwards each property and method to it, giving each member a DispId. Implicit
 * conversions let the wrapper, the bare framework container and the ClrObject form stand in for
 * one another, and null passes through unchanged. Unwrapping returns the very instance held, while
 * wrapping builds a new wrapper each time, so several wrappers can share one container and see
 * each other's changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Net;
using VallaRel.Common;

namespace VallaRel.Net
{
    public class CookieContainer : IClrObject
    {
        private System.Net.CookieContainer _CookieContainer;

        /// <summary>
        /// Stores the given container as is, with no copy and no null check; after a null here,
        /// each forwarding member throws NullReferenceException.
        /// </summary>
        public CookieContainer(System.Net.CookieContainer cookieContainer)
        {
            _CookieContainer = cookieContainer;
        }

        public CookieContainer()
        {
            _CookieContainer = new System.Net.CookieContainer();
        }

        public CookieContainer(int capacity)
        {
            _CookieContainer = new System.Net.CookieContainer(capacity);
        }

        public CookieContainer(int capacity, int perDomainCapacity, int maxCookieSize)
        {
            _CookieContainer = new System.Net.CookieContainer(capacity, perDomainCapacity, maxCookieSize);
        }

        /// <summary>
        /// Every conversion creates a fresh wrapper, so converting the same container twice gives
        /// two distinct wrappers around one shared instance.
        /// </summary>
        public static implicit operator CookieContainer(System.Net.CookieContainer cookieContainer)
        {
            if (cookieContainer != null)
                return new CookieContainer(cookieContainer);
            return null;
        }

        public static implicit operator System.Net.CookieContainer(CookieContainer cookieContainer)
        {
            if (cookieContainer != null)
                return (System.Net.CookieContainer)cookieContainer._CookieContainer;
            return null;
        }

        /// <summary>
        /// The unwrapped value is cast to System.Net.CookieContainer, so a ClrObject holding any
        /// other type throws InvalidCastException here.
        /// </summary>
        public static implicit operator CookieContainer(ClrObject rObject)
        {
            if (rObject != null) 
                return new CookieContainer((System.Net.CookieContainer)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(CookieContainer cookieContainer)
        {
            if (cookieContainer != null)
                return ClrUtils.AsClrObject(cookieContainer._CookieContainer);
            return null;
        }

/// <summary>
/// A late-bound caller reaches each member by its DispId, numbered from 0 in declaration order.
/// Renumbering, or inserting a member in the middle, changes which member an existing caller
/// invokes.
/// </summary>
[DispId(0)] public int Capacity{ get { return _CookieContainer.Capacity; }set { _CookieContainer.Capacity = value; }}
[DispId(1)] public int Count{ get { return _CookieContainer.Count; }}
[DispId(2)] public int MaxCookieSize{ get { return _CookieContainer.MaxCookieSize; }set { _CookieContainer.MaxCookieSize = value; }}
[DispId(3)] public int PerDomainCapacity{ get { return _CookieContainer.PerDomainCapacity; }set { _CookieContainer.PerDomainCapacity = value; }}
[DispId(4)] public void Add(VallaRel.Net.Cookie cookie)
{
_CookieContainer.Add((System.Net.Cookie)cookie);
}
[DispId(5)] public void Add(VallaRel.Net.CookieCollection cookies)
{
_CookieContainer.Add((System.Net.CookieCollection)cookies);
}
[DispId(6)] public void Add(Uri uri, VallaRel.Net.Cookie cookie)
{
_CookieContainer.Add(uri, (System.Net.Cookie)cookie);
}
[DispId(7)] public void Add(Uri uri, VallaRel.Net.CookieCollection cookies)
{
_CookieContainer.Add(uri, (System.Net.CookieCollection)cookies);
}
[DispId(8)] public VallaRel.Net.CookieCollection GetCookies(Uri uri)
{
return (VallaRel.Net.CookieCollection)_CookieContainer.GetCookies(uri);
}
[DispId(9)] public string GetCookieHeader(Uri uri)
{
return _CookieContainer.GetCookieHeader(uri);
}
[DispId(10)] public void SetCookies(Uri uri, string cookieHeader)
{
_CookieContainer.SetCookies(uri, cookieHeader);
}
[DispId(11)] public override string ToString() { return _CookieContainer.ToString(); }
/// <summary>
/// Compares the held container, not this wrapper, with the argument after ClrUtils.UnwrapObject, so
/// the result follows the framework container's equality.
/// </summary>
[DispId(12)] public override bool Equals(object obj) { return _CookieContainer.Equals(ClrUtils.UnwrapObject(obj)); }
[DispId(13)] public bool Equals(VallaRel.ClrObject obj) { return _CookieContainer.Equals(ClrUtils.UnwrapObject(obj)); }
[DispId(14)] public override int GetHashCode() { return _CookieContainer.GetHashCode(); }
/// <summary>
/// Hides object.GetType so callers see the held container's type; the wrapper class's own type
/// comes only from GetWrappedType, through base.GetType.
/// </summary>
[DispId(15)] public new Type GetType() { return (Type)_CookieContainer.GetType(); }
[DispId(16)] public Type GetWrappedType() { return base.GetType(); }
[DispId(17)] public object Unwrap() { return _CookieContainer; }
[DispId(18)] public VallaRel.IntPtr AsPointer() { return ClrUtils.AsPointer(_CookieContainer); }
[DispId(19)] public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_CookieContainer); }
    }
}
