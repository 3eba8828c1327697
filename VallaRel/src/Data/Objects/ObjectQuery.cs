/*
 * Wraps a non-generic System.Data.Objects.ObjectQuery directly, holding the framework object in a
 * field rather than in a ClrObject, and calls its members without name lookup. Implicit
 * conversions run both ways between this class, the framework ObjectQuery and ClrObject, and each
 * maps null to null. Values returned by the query that have their own wrapper types in this
 * library are converted by casts on the way out: the context, the parameter collection, the result
 * type and the execution result.
 */
using System;
using System.Data.Objects;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Linq;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Data.Metadata.Edm;

namespace VallaRel.Data.Objects
{
    public class ObjectQuery : IClrObject
    {
        /// <summary>
        /// The wrapped framework query. The constructor stores it without a null check, so a
        /// wrapper built from null throws NullReferenceException on its first member call.
        /// </summary>
        private System.Data.Objects.ObjectQuery _ObjectQuery;

        public ObjectQuery(System.Data.Objects.ObjectQuery objectQuery)
        {
            this._ObjectQuery = objectQuery;
        }
        public static implicit operator ObjectQuery(System.Data.Objects.ObjectQuery objectQuery)
        {
            if (objectQuery != null)
            {
                return new ObjectQuery(objectQuery);
            }
            return null;
        }
        public static implicit operator System.Data.Objects.ObjectQuery(ObjectQuery objectQuery)
        {
            if (objectQuery != null)
            {
                return objectQuery._ObjectQuery;
            }
            return null;
        }
        public static implicit operator ObjectQuery(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // The unwrapped object is cast to the framework ObjectQuery, so a ClrObject
                // holding anything else throws InvalidCastException.
                return new ObjectQuery((System.Data.Objects.ObjectQuery)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(ObjectQuery objectQuery)
        {
            if (objectQuery != null)
            {
                // No ClrObject is stored, so each conversion makes a new call to
                // ClrUtils.AsClrObject on the framework query.
                return ClrUtils.AsClrObject(objectQuery._ObjectQuery);
            }
            return null;
        }

        [DispId(0)]
        public string CommandText
        {
            get
            {
                return this._ObjectQuery.CommandText;
            }
        }

        [DispId(1)]
        public ObjectContext Context
        {
            get
            {
                // The framework context is cast to this library's ObjectContext type on the way
                // out; Parameters, GetResultType and Execute use the same pattern.
                return (ObjectContext)this._ObjectQuery.Context;
            }
        }

        [DispId(2)]
        public MergeOption MergeOption
        {
            get
            {
                return this._ObjectQuery.MergeOption;
            }
            set
            {
                this._ObjectQuery.MergeOption = value;
            }
        }

        [DispId(3)]
        public ObjectParameterCollection Parameters
        {
            get
            {
                return (ObjectParameterCollection)this._ObjectQuery.Parameters;
            }
        }

        [DispId(4)]
        public bool EnablePlanCaching
        {
            get
            {
                return this._ObjectQuery.EnablePlanCaching;
            }
            set
            {
                this._ObjectQuery.EnablePlanCaching = value;
            }
        }

        [DispId(5)]
        public string ToTraceString()
        {
            return this._ObjectQuery.ToTraceString();
        }

        [DispId(6)]
        public TypeUsage GetResultType()
        {
            return (TypeUsage)this._ObjectQuery.GetResultType();
        }

        [DispId(7)]
        public ObjectResult Execute(MergeOption mergeOption)
        {
            return (ObjectResult)this._ObjectQuery.Execute(mergeOption);
        }

        [DispId(8)]
        public override string ToString()
        {
            return this._ObjectQuery.ToString();
        }
        [DispId(9)]
        public override bool Equals(object obj)
        {
            // obj goes through ClrUtils.UnwrapObject before the framework query compares it with
            // its own Equals.
            return this._ObjectQuery.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return this._ObjectQuery.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            // Forwarded so that hash codes stay in step with the forwarded Equals.
            return this._ObjectQuery.GetHashCode();
        }

        [DispId(12)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            // Each As method hands the framework query itself to ClrUtils.Wrap to get the
            // requested interface view.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_ObjectQuery);
        }

        [DispId(13)]
        public VallaRel.Linq.IQueryable AsIQueryable()
        {
            return ClrUtils.Wrap<VallaRel.Linq.IQueryable>(_ObjectQuery);
        }

        [DispId(14)]
        public VallaRel.Linq.IOrderedQueryable AsIOrderedQueryable()
        {
            return ClrUtils.Wrap<VallaRel.Linq.IOrderedQueryable>(_ObjectQuery);
        }

        [DispId(15)]
        public VallaRel.ComponentModel.IListSource AsIListSource()
        {
            return ClrUtils.Wrap<VallaRel.ComponentModel.IListSource>(_ObjectQuery);
        }

        [DispId(16)]
        public new Type GetType()
        {
            return (Type)this._ObjectQuery.GetType();
        }

        [DispId(17)]
        public Type GetWrappedType()
        {
            // base.GetType() reports this wrapper class, while GetType above reports the framework
            // query's type.
            return (Type)base.GetType();
        }

        [DispId(18)]
        public object Unwrap()
        {
            return _ObjectQuery;
        }

        [DispId(19)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ObjectQuery);
        }

        [DispId(20)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ObjectQuery);
        }

    }
}
