/*
 * Wraps a library filter expression, which pairs an input binding with a predicate, so it can be
 * handled through this namespace's types and through dispatch calls. The private field holds the
 * wrapped object. The properties and most methods read it directly and convert results to wrapper
 * types by cast. The conversions between wrapper, library object and ClrObject map null to null in
 * each direction. The two generic Accept overloads instead go through a cached ClrObject view,
 * created on first use by AsClrObject, and call the library's generic Accept by name.
 */
using System;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Common.CommandTrees.ExpressionBuilder;
using VallaRel.Data.Metadata.Edm;
using VallaRel.Collections.Generic;
using VallaRel.Collections;
using VallaRel.Data;
using VallaRel.Common;
using VallaRel;
namespace VallaRel.Data.Common.CommandTrees
{
    public class DbFilterExpression : IClrObject
    {
        /// <summary>
        /// Stores the library object as given, with no null check. If it is null, property reads
        /// and calls on the wrapped object then throw NullReferenceException.
        /// </summary>
        public DbFilterExpression(System.Data.Common.CommandTrees.DbFilterExpression dbFilterExpression)
        {
            this._DbFilterExpression = dbFilterExpression;
        }
        private  System.Data.Common.CommandTrees.DbFilterExpression _DbFilterExpression;
        /// <summary>
        /// ClrUtils.UnWrap takes the object out of a general DbExpression wrapper as the filter
        /// subtype, so that wrapper is expected to hold a library DbFilterExpression.
        /// </summary>
        public DbFilterExpression(DbExpression dbexpression) : this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbFilterExpression>(dbexpression))
        {
        }
        /// <summary>
        /// Null maps to null rather than to a wrapper around null, which would fail on first member
        /// access. The three conversions below keep the same rule.
        /// </summary>
        public static implicit operator DbFilterExpression(System.Data.Common.CommandTrees.DbFilterExpression dbFilterExpression)
        {
            if(dbFilterExpression != null)
            return new DbFilterExpression(dbFilterExpression);
            return null;
        }
        public static implicit operator System.Data.Common.CommandTrees.DbFilterExpression(DbFilterExpression dbFilterExpression)
        {
            if(dbFilterExpression != null)
            return dbFilterExpression._DbFilterExpression ;
            return null;
        }
        public static implicit operator DbFilterExpression(ClrObject rObject)
        {
            // The object held by the ClrObject is cast to the library filter type, so a ClrObject
            // holding a different expression kind fails here instead of producing a wrapper.
            if((ClrObject)rObject != null)
            return new DbFilterExpression((System.Data.Common.CommandTrees.DbFilterExpression)(System.Data.Common.CommandTrees.DbFilterExpression)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(DbFilterExpression dbFilterExpression)
        {
            if(dbFilterExpression != null)
            return (ClrObject) ClrUtils.AsClrObject(dbFilterExpression._DbFilterExpression);
            return null;
        }
        /// <summary>
        /// A lazily created ClrObject view of the wrapped expression. AsClrObject builds it on
        /// first read, and later reads reuse it; only the generic Accept overloads read it.
        /// </summary>
        private ClrObject _Instance;
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = AsClrObject();
                return _Instance;
            }
        }
        [System.Runtime.InteropServices.DispId(0)]
        public DbExpressionBinding Input
        {
            get
            {
                // The binding pairs the input collection with the variable that Predicate uses to
                // refer to the current element.
                return (DbExpressionBinding) _DbFilterExpression.Input;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public DbExpression Predicate
        {
            get
            {
                // A Boolean condition evaluated for each element of Input. The filter's result
                // keeps the elements for which it is true.
                return (DbExpression) _DbFilterExpression.Predicate;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public TypeUsage ResultType
        {
            get
            {
                return (TypeUsage) _DbFilterExpression.ResultType;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind
        {
            get
            {
                return (System.Data.Common.CommandTrees.DbExpressionKind) _DbFilterExpression.ExpressionKind;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public object Accept(Type TResultType,GenericDbExpressionVisitor visitor)
        {
            // The library's Accept<TResultType> is invoked by name through the cached ClrObject.
            // The first type array supplies TResultType as the generic argument. The second,
            // holding the open DbExpressionVisitor<>, selects the generic overload instead of
            // Accept(DbExpressionVisitor).
            return (object)_instance.InvokeGenericMethod<object>("Accept",ClrUtils.CreateTypeArray((System.Type)TResultType),ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)),new object[]{visitor});
        }
        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject Accept_(Type TResultType,GenericDbExpressionVisitor visitor)
        {
            // The same invocation, with the result requested as ClrObject instead of object.
            return (ClrObject)_instance.InvokeGenericMethod<ClrObject>("Accept",ClrUtils.CreateTypeArray((System.Type)TResultType),ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)),new object[]{visitor});
        }
        [System.Runtime.InteropServices.DispId(6)]
        public void Accept(DbExpressionVisitor visitor)
        {
            // The non-generic visitor is cast to the library visitor type and dispatched on the
            // wrapped expression directly, bypassing _instance.
            _DbFilterExpression.Accept((System.Data.Common.CommandTrees.DbExpressionVisitor) visitor);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument passes through ClrUtils.UnwrapObject before the library Equals runs.
            // Because GetHashCode also delegates to the wrapped expression, equality and hashing
            // both follow the inner object.
            return (bool) _DbFilterExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return (bool) _DbFilterExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            return (int) _DbFilterExpression.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _DbFilterExpression.ToString();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public DbExpression AsDbExpression()
        {
            // Exposes the same inner object through the general DbExpression wrapper, the reverse
            // of the constructor that takes a DbExpression.
            return (DbExpression) ClrUtils.Wrap<DbExpression>(_DbFilterExpression);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public new Type GetType()
        {
            // Hides object.GetType to report the wrapped library type. GetWrappedType below
            // returns this wrapper class's own type through base.GetType().
            return (Type) _DbFilterExpression.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public new object Unwrap()
        {
            return (object) _DbFilterExpression;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return (IntPtr) ClrUtils.AsPointer(_DbFilterExpression);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public  ClrObject AsClrObject()
        {
            // _instance calls this once and keeps the result, while direct calls go to
            // ClrUtils.AsClrObject every time.
            return (ClrObject) ClrUtils.AsClrObject(_DbFilterExpression);
        }
    }
}
