/*
 * Wraps a library group-by expression, which groups the elements of its input by key expressions
 * and computes aggregates for each group. It exposes the input binding and the key and aggregate
 * lists through this namespace's wrapper types. Each instance holds one library
 * DbGroupByExpression. The properties, Equals, GetHashCode and the non-generic Accept work on it
 * directly, and the generic Accept overloads call through a ClrObject created on first use.
 * Conversions to and from the library type and ClrObject leave null as null.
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
    public class DbGroupByExpression : IClrObject
    {
        /// <summary>
        /// Stores the library object without checking it. If it was null, members that read it
        /// throw NullReferenceException; the implicit conversion below avoids this by returning
        /// null.
        /// </summary>
        public DbGroupByExpression(System.Data.Common.CommandTrees.DbGroupByExpression dbGroupByExpression)
        {
            this._DbGroupByExpression = dbGroupByExpression;
        }
        private  System.Data.Common.CommandTrees.DbGroupByExpression _DbGroupByExpression;
        /// <summary>
        /// ClrUtils.UnWrap extracts the group-by subtype from a general DbExpression wrapper, so
        /// that wrapper must hold a library DbGroupByExpression.
        /// </summary>
        public DbGroupByExpression(DbExpression dbexpression) : this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbGroupByExpression>(dbexpression))
        {
        }
        public static implicit operator DbGroupByExpression(System.Data.Common.CommandTrees.DbGroupByExpression dbGroupByExpression)
        {
            if(dbGroupByExpression != null)
            return new DbGroupByExpression(dbGroupByExpression);
            return null;
        }
        public static implicit operator System.Data.Common.CommandTrees.DbGroupByExpression(DbGroupByExpression dbGroupByExpression)
        {
            if(dbGroupByExpression != null)
            return dbGroupByExpression._DbGroupByExpression ;
            return null;
        }
        public static implicit operator DbGroupByExpression(ClrObject rObject)
        {
            // The ClrObject's content is cast to the library group-by type, so any other
            // expression kind fails here rather than producing a wrapper.
            if((ClrObject)rObject != null)
            return new DbGroupByExpression((System.Data.Common.CommandTrees.DbGroupByExpression)(System.Data.Common.CommandTrees.DbGroupByExpression)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(DbGroupByExpression dbGroupByExpression)
        {
            if(dbGroupByExpression != null)
            return (ClrObject) ClrUtils.AsClrObject(dbGroupByExpression._DbGroupByExpression);
            return null;
        }
        private ClrObject _Instance;
        /// <summary>
        /// AsClrObject runs once, on the first read. Later reads return the same ClrObject to the
        /// generic Accept overloads.
        /// </summary>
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
        public DbGroupExpressionBinding Input
        {
            get
            {
                // Besides the input expression, a group binding carries a variable for each input
                // element and a separate group variable.
                return (DbGroupExpressionBinding) _DbGroupByExpression.Input;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public GenericIList Keys
        {
            get
            {
                // Key expressions evaluated for each input element. Elements with equal key values
                // fall into the same group.
                return (GenericIList) ClrUtils.Wrap<GenericIList>(_DbGroupByExpression.Keys);
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public GenericIList Aggregates
        {
            get
            {
                // Aggregates computed once per group, such as a count or a sum over the group's
                // elements.
                return (GenericIList) ClrUtils.Wrap<GenericIList>(_DbGroupByExpression.Aggregates);
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public TypeUsage ResultType
        {
            get
            {
                return (TypeUsage) _DbGroupByExpression.ResultType;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind
        {
            get
            {
                return (System.Data.Common.CommandTrees.DbExpressionKind) _DbGroupByExpression.ExpressionKind;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public void Accept(DbExpressionVisitor visitor)
        {
            // The wrapper visitor is cast to the library DbExpressionVisitor and passed directly
            // to the wrapped expression, without the ClrObject cache.
            _DbGroupByExpression.Accept((System.Data.Common.CommandTrees.DbExpressionVisitor) visitor);
        }
        [System.Runtime.InteropServices.DispId(6)]
        public object Accept(Type TResultType,GenericDbExpressionVisitor visitor)
        {
            // Invokes the library's generic Accept by name. TResultType is the generic argument,
            // and the type array holding the open DbExpressionVisitor<> selects that overload over
            // Accept(DbExpressionVisitor).
            return (object)_instance.InvokeGenericMethod<object>("Accept",ClrUtils.CreateTypeArray((System.Type)TResultType),ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)),new object[]{visitor});
        }
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject Accept_(Type TResultType,GenericDbExpressionVisitor visitor)
        {
            // The same invocation, typed to return a ClrObject instead of object.
            return (ClrObject)_instance.InvokeGenericMethod<ClrObject>("Accept",ClrUtils.CreateTypeArray((System.Type)TResultType),ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)),new object[]{visitor});
        }
        [System.Runtime.InteropServices.DispId(8)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before the library Equals runs. GetHashCode below also
            // delegates, so wrappers that compare equal hash alike by the inner expression.
            return (bool) _DbGroupByExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return (bool) _DbGroupByExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override int GetHashCode()
        {
            return (int) _DbGroupByExpression.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override string ToString()
        {
            return _DbGroupByExpression.ToString();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public DbExpression AsDbExpression()
        {
            // Hands the same inner object back as the general DbExpression wrapper.
            return (DbExpression) ClrUtils.Wrap<DbExpression>(_DbGroupByExpression);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public new Type GetType()
        {
            return (Type) _DbGroupByExpression.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType() is the wrapper class itself, while GetType above reports the wrapped
            // library type.
            return (Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public new object Unwrap()
        {
            return (object) _DbGroupByExpression;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return (IntPtr) ClrUtils.AsPointer(_DbGroupByExpression);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public  ClrObject AsClrObject()
        {
            return (ClrObject) ClrUtils.AsClrObject(_DbGroupByExpression);
        }
    }
}
