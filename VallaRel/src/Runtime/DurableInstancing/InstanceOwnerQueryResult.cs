/*
 * Wraps a System.Runtime.DurableInstancing.InstanceOwnerQueryResult so that IClrObject code, and
 * COM late binding through the DispId-numbered members, can use it. Every member forwards to the
 * one framework object held in the private field. On the way it converts arguments and results
 * between the library's wrapper types and the framework types. The implicit operators let callers
 * pass either form where the other is expected, and they turn null into null in both directions.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.DurableInstancing;
using VallaRel.Common;
using VallaRel.Collections.Generic;

namespace VallaRel.Runtime.DurableInstancing
{
    public class InstanceOwnerQueryResult: IClrObject
    {
        /// <summary>
        /// This is the framework object that every member forwards to, and only the constructors
        /// assign it.
        /// </summary>
        private System.Runtime.DurableInstancing.InstanceOwnerQueryResult _InstanceOwnerQueryResult;

        public InstanceOwnerQueryResult(System.Runtime.DurableInstancing.InstanceOwnerQueryResult instanceOwnerQueryResult)
        {
            this._InstanceOwnerQueryResult = instanceOwnerQueryResult;
        }

        /// <summary>
        /// Builds a new framework result rather than leaving the field null.
        /// </summary>
        public InstanceOwnerQueryResult()
        {
            this._InstanceOwnerQueryResult = new System.Runtime.DurableInstancing.InstanceOwnerQueryResult();
        }

        /// <summary>
        /// metadata must unwrap to an IDictionary&lt;XName, InstanceValue&gt;. If UnwrapObject
        /// yields anything else, the explicit cast throws InvalidCastException during construction.
        /// </summary>
        public InstanceOwnerQueryResult(Guid instanceOwnerId, GenericIDictionary metadata)
        {
            this._InstanceOwnerQueryResult = new System.Runtime.DurableInstancing.InstanceOwnerQueryResult(instanceOwnerId, (IDictionary<XName, System.Runtime.DurableInstancing.InstanceValue>)metadata.UnwrapObject());
        }

        /// <summary>
        /// instanceOwners must unwrap to a dictionary keyed by owner Guid, with each value an
        /// XName-to-InstanceValue metadata dictionary. This is the same shape that InstanceOwners
        /// later hands back wrapped.
        /// </summary>
        public InstanceOwnerQueryResult(GenericIDictionary instanceOwners)
        {
            this._InstanceOwnerQueryResult = new System.Runtime.DurableInstancing.InstanceOwnerQueryResult((IDictionary<System.Guid, IDictionary<XName, System.Runtime.DurableInstancing.InstanceValue>>)instanceOwners.UnwrapObject());
        }

        /// <summary>
        /// Unwraps the store query result and chains to the constructor that stores a framework
        /// object, so this relies on the store result actually holding an InstanceOwnerQueryResult.
        /// </summary>
        public InstanceOwnerQueryResult(InstanceStoreQueryResult nstancestorequeryresult)
            : this(nstancestorequeryresult.UnWrap<System.Runtime.DurableInstancing.InstanceOwnerQueryResult>())
        {
        }

        /// <summary>
        /// Null stays null here, so this conversion never builds a wrapper around a null field.
        /// </summary>
        public static implicit operator InstanceOwnerQueryResult(System.Runtime.DurableInstancing.InstanceOwnerQueryResult instanceOwnerQueryResult) { if (instanceOwnerQueryResult != null) return new InstanceOwnerQueryResult(instanceOwnerQueryResult); else return null; }
        public static implicit operator System.Runtime.DurableInstancing.InstanceOwnerQueryResult(InstanceOwnerQueryResult instanceOwnerQueryResult) { if (instanceOwnerQueryResult != null) return instanceOwnerQueryResult._InstanceOwnerQueryResult; else return null; }
        public static implicit operator InstanceOwnerQueryResult(ClrObject rObject) { if (rObject != null) return new InstanceOwnerQueryResult((System.Runtime.DurableInstancing.InstanceOwnerQueryResult)rObject.UnwrapObject()); else return null; }
        public static implicit operator ClrObject(InstanceOwnerQueryResult instanceOwnerQueryResult) { if (instanceOwnerQueryResult != null) return instanceOwnerQueryResult._InstanceOwnerQueryResult.AsClrObject(); else return null; }

        /// <summary>
        /// Wraps the framework dictionary on every read; no wrapper is kept in this class.
        /// </summary>
        [DispId(0)]
        public GenericIDictionary InstanceOwners { [return: MarshalAs(UnmanagedType.Interface)] get { return this._InstanceOwnerQueryResult.InstanceOwners.Wrap<GenericIDictionary>(); } }

        [DispId(1)]
        public override string ToString() { return this._InstanceOwnerQueryResult.ToString(); }

        /// <summary>
        /// obj passes through UnwrapObject before the comparison, so a wrapper argument is compared
        /// by what it holds. Since GetHashCode also delegates, both follow the framework object's
        /// equality.
        /// </summary>
        [DispId(2)]
        public override bool Equals(object obj) { return this._InstanceOwnerQueryResult.Equals(obj.UnwrapObject()); }

        [DispId(3)]
        public bool Equals([MarshalAs(UnmanagedType.Interface)] ClrObject obj) { return this._InstanceOwnerQueryResult.Equals(obj.UnwrapObject()); }

        [DispId(4)]
        public override int GetHashCode() { return this._InstanceOwnerQueryResult.GetHashCode(); }

        /// <summary>
        /// Presents the same framework object as an InstanceStoreQueryResult wrapper, the reverse
        /// of the constructor that takes one.
        /// </summary>
        [DispId(5)]
        public InstanceStoreQueryResult AsInstanceStoreQueryResult() { return this._InstanceOwnerQueryResult.Wrap<InstanceStoreQueryResult>(); }

        /// <summary>
        /// Hides object.GetType and reports the framework type, while GetWrappedType returns the
        /// type of this wrapper itself.
        /// </summary>
        [DispId(6)]
        public new Type GetType() { return this._InstanceOwnerQueryResult.GetType(); }

        [DispId(7)]
        public Type GetWrappedType() { return base.GetType(); }

        [DispId(8)]
        public object Unwrap() { return this._InstanceOwnerQueryResult; }

        [DispId(9)]
        public IntPtr AsPointer() { return this._InstanceOwnerQueryResult.AsPointer(); }

        [DispId(10)]
        public ClrObject AsClrObject() { return this._InstanceOwnerQueryResult.AsClrObject(); }

    }

}
