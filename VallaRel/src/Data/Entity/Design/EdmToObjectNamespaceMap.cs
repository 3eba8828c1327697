/*
 * Wraps a System.Data.Entity.Design.EdmToObjectNamespaceMap, a map from EDM namespaces to object
 * namespaces, so COM and late-bound callers can use it through VallaRel types. Every member
 * forwards to the single wrapped instance, so edits made here and through the framework object act
 * on the same map. Implicit conversions move values between the wrapper, the framework type and
 * VallaRel.ClrObject, keeping null as null, and Unwrap, AsPointer and AsClrObject hand the inner
 * map back out.
 */
using System;
using System.Data.Entity.Design;
using Data = VallaRel.Data;

namespace VallaRel.Data.Entity.Design
{
    using System.Runtime.InteropServices;

    using VallaRel.Collections.Generic;
    using VallaRel.Common;
    using VallaRel.Runtime.InteropServices;
    /// <summary>
    /// ClassInterfaceType.None suppresses a generated class interface, so COM clients bind late or
    /// through implemented interfaces. The DispId values below are the dispatch identifiers those
    /// clients resolve, so renumbering one changes what existing callers reach.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    public class
    EdmToObjectNamespaceMap : IClrObject
    {
        private System.Data.Entity.Design.EdmToObjectNamespaceMap _EdmToObjectNamespaceMap;

        /// <summary>
        /// Stores the map as given. There is no null check, so a null map yields a wrapper whose
        /// members throw NullReferenceException.
        /// </summary>
        public EdmToObjectNamespaceMap(System.Data.Entity.Design.EdmToObjectNamespaceMap edmToObjectNamespaceMap) {
            _EdmToObjectNamespaceMap = edmToObjectNamespaceMap;
        }

        public static implicit operator
        EdmToObjectNamespaceMap(System.Data.Entity.Design.EdmToObjectNamespaceMap edmToObjectNamespaceMap)
        {
            // Each conversion allocates a new wrapper, so converting one map twice yields two
            // distinct wrappers that share the same inner map.
            return (edmToObjectNamespaceMap == null) ? null : new EdmToObjectNamespaceMap(edmToObjectNamespaceMap);
        }

        public static implicit operator
        System.Data.Entity.Design.EdmToObjectNamespaceMap(EdmToObjectNamespaceMap edmToObjectNamespaceMap)
        {
            return (edmToObjectNamespaceMap == null) ? null : edmToObjectNamespaceMap._EdmToObjectNamespaceMap;
        }

        public static implicit operator
        EdmToObjectNamespaceMap(VallaRel.ClrObject rObject)
        {
            // The unwrapped value is cast to the framework type, so a ClrObject holding some other
            // type throws InvalidCastException here.
            return (rObject == null) ? null :
                    new EdmToObjectNamespaceMap((System.Data.Entity.Design.EdmToObjectNamespaceMap)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator
        VallaRel.ClrObject(EdmToObjectNamespaceMap edmToObjectNamespaceMap)
        {
            return (edmToObjectNamespaceMap == null) ? null : ClrUtils.AsClrObject(edmToObjectNamespaceMap._EdmToObjectNamespaceMap);
        }

        [DispId(0)]
        public GenericICollection
        EdmNamespaces
        {
            // The framework key collection is passed through ClrUtils.Wrap into the VallaRel
            // GenericICollection wrapper rather than returned as is.
            get { return ClrUtils.Wrap<GenericICollection>(_EdmToObjectNamespaceMap.EdmNamespaces); }
        }

        [DispId(1)]
        public string this[string edmNamespace]
        {
            get { return _EdmToObjectNamespaceMap[edmNamespace]; }
            set { _EdmToObjectNamespaceMap[edmNamespace] = value; }
        }

        [DispId(2)]
        public int
        Count
        {
            get { return _EdmToObjectNamespaceMap.Count; }
        }

        [DispId(3)]
        public void
        Add
        (
            string edmNamespace,
            string objectNamespace
        )
        {
            _EdmToObjectNamespaceMap.Add(edmNamespace, objectNamespace);
        }

        [DispId(4)]
        public bool
        Contains
        (
            string edmNamespace
        )
        {
            return _EdmToObjectNamespaceMap.Contains(edmNamespace);
        }

        [DispId(5)]
        public bool
        Remove
        (
            string edmNamespace
        )
        {
            return _EdmToObjectNamespaceMap.Remove(edmNamespace);
        }

        [DispId(6)]
        public bool
        TryGetObjectNamespace
        (
            string edmNamespace,
            out string objectNamespace
        )
        {
            return _EdmToObjectNamespaceMap.TryGetObjectNamespace(edmNamespace, out objectNamespace);
        }

        [DispId(7)]
        public void
        Clear()
        {
            _EdmToObjectNamespaceMap.Clear();
        }

        [DispId(8)]
        public override string
        ToString()
        {
            return _EdmToObjectNamespaceMap.ToString();
        }

        [DispId(9)]
        public override bool
        Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject first, and the wrapped map's own
            // Equals then makes the comparison, so wrapper identity plays no part.
            return _EdmToObjectNamespaceMap.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool
        Equals(VallaRel.ClrObject obj)
        {
            return _EdmToObjectNamespaceMap.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int
        GetHashCode()
        {
            return _EdmToObjectNamespaceMap.GetHashCode();
        }

        [DispId(12)]
        public new VallaRel.Type
        GetType()
        {
            // Declared new to hide object.GetType, so callers get the wrapped map's runtime type.
            // GetWrappedType below uses base.GetType and so reports this wrapper's own type.
            return _EdmToObjectNamespaceMap.GetType();
        }

        [DispId(13)]
        public VallaRel.Type
        GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(14)]
        public object
        Unwrap()
        {
            return _EdmToObjectNamespaceMap;
        }

        [DispId(15)]
        public VallaRel.IntPtr
        AsPointer()
        {
            return ClrUtils.AsPointer(_EdmToObjectNamespaceMap);
        }

        [DispId(16)]
        public VallaRel.ClrObject
        AsClrObject()
        {
            return ClrUtils.AsClrObject(_EdmToObjectNamespaceMap);
        }
    }
}
