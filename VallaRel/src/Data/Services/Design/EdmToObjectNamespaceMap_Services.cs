/*
 * Exposes a System.Data.Services.Design.EdmToObjectNamespaceMap through the IClrObject wrapper
 * shape, holding the map in one field and forwarding lookups, edits, counting, equality and
 * hashing to it. Four implicit conversions move a value between the raw map, this wrapper and
 * ClrObject, and each turns null into null, so callers can pass whichever form they hold. The
 * DispId attributes give each public member a fixed dispatch number for late-bound callers.
 */
using System;
using System.ComponentModel.Design;
using System.ServiceModel.Description;
using System.Data.Services;
using System.Data.Services.Providers;
using System.Data.Services.Design;
using System.Data.Services.Client;
using System.Data.Services.Common;
using Microsoft.SqlServer.Server;
using System.Data.SqlTypes;
using System.Web.Profile;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Activation;
using VallaRel.Web;
using System.Xml.Serialization;
using IClrObject = VallaRel.IClrObject;

namespace VallaRel.Data.Services.Design
{
    /// <summary>
    /// The wrapper keeps the caller's map reference rather than a copy, so Add, Remove, Clear and
    /// indexer writes made here are seen by every other holder of that map.
    /// </summary>
    public class EdmToObjectNamespaceMap_Services:IClrObject
    {
        /// <summary>
        /// Set once by the constructor and never replaced; if the constructor is given null, each
        /// forwarding member throws NullReferenceException on first use.
        /// </summary>
        System.Data.Services.Design.EdmToObjectNamespaceMap _EdmToObjectNamespaceMap;
        public EdmToObjectNamespaceMap_Services(System.Data.Services.Design.EdmToObjectNamespaceMap edmToObjectNamespaceMap)
        {
            _EdmToObjectNamespaceMap = edmToObjectNamespaceMap;
        }

        /// <summary>
        /// Returns null for a null map instead of a wrapper around null, so null checks on the
        /// converted value still work.
        /// </summary>
        public static implicit operator EdmToObjectNamespaceMap_Services(System.Data.Services.Design.EdmToObjectNamespaceMap edmToObjectNamespaceMap)
        {
            if (edmToObjectNamespaceMap != null)
            {
                return new EdmToObjectNamespaceMap_Services(edmToObjectNamespaceMap);
            }
            return null;
        }
        public static implicit operator System.Data.Services.Design.EdmToObjectNamespaceMap(EdmToObjectNamespaceMap_Services edmToObjectNamespaceMap)
        {
            if (edmToObjectNamespaceMap != null)
            {
                return edmToObjectNamespaceMap._EdmToObjectNamespaceMap;
            }
            return null;
        }
        /// <summary>
        /// The unwrapped value is cast to the map type, so a ClrObject holding any other type
        /// throws InvalidCastException here.
        /// </summary>
        public static implicit operator EdmToObjectNamespaceMap_Services(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new EdmToObjectNamespaceMap_Services((System.Data.Services.Design.EdmToObjectNamespaceMap)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        public static implicit operator ClrObject(EdmToObjectNamespaceMap_Services edmToObjectNamespaceMap)
        {
            if (edmToObjectNamespaceMap != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(edmToObjectNamespaceMap._EdmToObjectNamespaceMap);
            }
            return null;
        }
        /// <summary>
        /// Dispatch ids run 0 to 16 in declaration order, and a client that bound to an id keeps
        /// calling whatever member holds that number, so existing ids are not to be shifted when
        /// members are added.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Collections.Generic.GenericICollection    EdmNamespaces
        {
            get
            {
                // The map's key collection goes through ClrUtils.Wrap, so the caller gets a
                // GenericICollection wrapper instead of the raw collection.
                return VallaRel.Common.ClrUtils.Wrap<Collections.Generic.GenericICollection>(_EdmToObjectNamespaceMap.EdmNamespaces);
            }
        }
        /// <summary>
        /// Both accessors go straight to the map's indexer, so any error for a missing key comes
        /// from there; TryGetObjectNamespace is the lookup that reports absence through its bool
        /// result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public string this[string edmNamespace]
        {
            get
            {
                return _EdmToObjectNamespaceMap[edmNamespace];
            }
            set
            {
                _EdmToObjectNamespaceMap[edmNamespace] = value;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public int Count
        {
            get
            {
                return _EdmToObjectNamespaceMap.Count;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public void Add(string edmNamespace, string objectNamespace)
        {
            _EdmToObjectNamespaceMap.Add(edmNamespace, objectNamespace);
        }
        [System.Runtime.InteropServices.DispId(4)]
        public bool Contains(string edmNamespace)
        {
            return _EdmToObjectNamespaceMap.Contains(edmNamespace);
        }
        [System.Runtime.InteropServices.DispId(5)]
        public bool Remove(string edmNamespace)
        {
            return _EdmToObjectNamespaceMap.Remove(edmNamespace);
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool TryGetObjectNamespace(string edmNamespace, out string objectNamespace)
        {
            return _EdmToObjectNamespaceMap.TryGetObjectNamespace(edmNamespace, out objectNamespace);
        }
        [System.Runtime.InteropServices.DispId(7)]
        public void Clear()
        {
            _EdmToObjectNamespaceMap.Clear();
        }
        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _EdmToObjectNamespaceMap.ToString();
        }
        /// <summary>
        /// The argument is unwrapped first, so comparing against a ClrObject or wrapper compares
        /// with whatever object UnwrapObject returns for it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object obj)
        {
            return _EdmToObjectNamespaceMap.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _EdmToObjectNamespaceMap.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode()
        {
            return _EdmToObjectNamespaceMap.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetType()
        {
            return _EdmToObjectNamespaceMap.GetType();
        }
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            return _EdmToObjectNamespaceMap;
        }
        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_EdmToObjectNamespaceMap);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_EdmToObjectNamespaceMap);
        }
    }
}
