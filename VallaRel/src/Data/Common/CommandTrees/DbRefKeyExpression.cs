/*
 * Wraps a library ref-key expression, a unary expression that takes a reference-typed argument and
 * yields that reference's key values as a row. Each instance holds one library DbRefKeyExpression
 * and can be viewed as a DbUnaryExpression wrapper, which is also the type the second constructor
 * accepts. The properties, Equals, GetHashCode and the non-generic Accept use the field directly.
 * The generic Accept overloads go through a ClrObject cached on first use, and every conversion
 * leaves null as null.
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
    public class DbRefKeyExpression : IClrObject
    {
        /// <summary>
        /// There is no null check, so a wrapper around null throws NullReferenceException on its
        /// first property read. The implicit operator below prevents this by returning null.
        /// </summary>
        public DbRefKeyExpression(System.Data.Common.CommandTrees.DbRefKeyExpression dbRefKeyExpression)
        {
            this._DbRefKeyExpression = dbRefKeyExpression;
        }
        private  System.Data.Common.CommandTrees.DbRefKeyExpression _DbRefKeyExpression;
        /// <summary>
        /// Takes the unary wrapper rather than DbExpression, since the library class derives from
        /// DbUnaryExpression. The wrapped object must be a DbRefKeyExpression for ClrUtils.UnWrap
        /// to extract it.
        /// </summary>
        public DbRefKeyExpression(DbUnaryExpression dbunaryexpression) : this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbRefKeyExpression>(dbunaryexpression))
        {
        }
        public static implicit operator DbRefKeyExpression(System.Data.Common.CommandTrees.DbRefKeyExpression dbRefKeyExpression)
        {
            if(dbRefKeyExpression != null)
            return new DbRefKeyExpression(dbRefKeyExpression);
            return null;
        }
        public static implicit operator System.Data.Common.CommandTrees.DbRefKeyExpression(DbRefKeyExpression dbRefKeyExpression)
        {
            if(dbRefKeyExpression != null)
            return dbRefKeyExpression._DbRefKeyExpression ;
            return null;
        }
        public static implicit operator DbRefKeyExpression(ClrObject rObject)
        {
            // Casting the ClrObject's content to the library ref-key type fails for any other
            // expression kind.
            if((ClrObject)rObject != null)
            return new DbRefKeyExpression((System.Data.Common.CommandTrees.DbRefKeyExpression)(System.Data.Common.CommandTrees.DbRefKeyExpression)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(DbRefKeyExpression dbRefKeyExpression)
        {
            if(dbRefKeyExpression != null)
            return (ClrObject) ClrUtils.AsClrObject(dbRefKeyExpression._DbRefKeyExpression);
            return null;
        }
        private ClrObject _Instance;
        /// <summary>
        /// The first read calls AsClrObject and stores the result, and the generic Accept overloads
        /// then reuse it.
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
        public DbExpression Argument
        {
            get
            {
                // The operand inherited from the unary base: an expression of reference type whose
                // key is extracted.
                return (DbExpression) _DbRefKeyExpression.Argument;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public TypeUsage ResultType
        {
            get
            {
                // A row type with one column per key member of the referenced entity type.
                return (TypeUsage) _DbRefKeyExpression.ResultType;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind
        {
            get
            {
                return (System.Data.Common.CommandTrees.DbExpressionKind) _DbRefKeyExpression.ExpressionKind;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public object Accept(Type TResultType,GenericDbExpressionVisitor visitor)
        {
            // Calls the library's Accept<TResultType> reflectively through _instance. The open
            // DbExpressionVisitor<> parameter type distinguishes it from the non-generic Accept,
            // and TResultType fills the generic argument.
            return (object)_instance.InvokeGenericMethod<object>("Accept",ClrUtils.CreateTypeArray((System.Type)TResultType),ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)),new object[]{visitor});
        }
        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject Accept_(Type TResultType,GenericDbExpressionVisitor visitor)
        {
            // The same call, with its result typed as ClrObject instead of object.
            return (ClrObject)_instance.InvokeGenericMethod<ClrObject>("Accept",ClrUtils.CreateTypeArray((System.Type)TResultType),ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)),new object[]{visitor});
        }
        [System.Runtime.InteropServices.DispId(5)]
        public void Accept(DbExpressionVisitor visitor)
        {
            // The non-generic path. The visitor is cast to the library type, and the wrapped
            // expression's Accept is called directly.
            _DbRefKeyExpression.Accept((System.Data.Common.CommandTrees.DbExpressionVisitor) visitor);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped before comparing, and GetHashCode delegates in the same
            // way, so both follow the wrapped expression.
            return (bool) _DbRefKeyExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return (bool) _DbRefKeyExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            return (int) _DbRefKeyExpression.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _DbRefKeyExpression.ToString();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public DbUnaryExpression AsDbUnaryExpression()
        {
            // Views the same inner object through the DbUnaryExpression wrapper, the reverse of
            // the second constructor.
            return (DbUnaryExpression) ClrUtils.Wrap<DbUnaryExpression>(_DbRefKeyExpression);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public new Type GetType()
        {
            return (Type) _DbRefKeyExpression.GetType();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class's own type, whereas GetType above returns the library
            // type.
            return (Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public new object Unwrap()
        {
            return (object) _DbRefKeyExpression;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer()
        {
            return (IntPtr) ClrUtils.AsPointer(_DbRefKeyExpression);
        }
        [System.Runtime.InteropServices.DispId(15)]
        public  ClrObject AsClrObject()
        {
            // _instance keeps the first result of this call, while direct callers reach
            // ClrUtils.AsClrObject on every call.
            return (ClrObject) ClrUtils.AsClrObject(_DbRefKeyExpression);
        }
    }
}
