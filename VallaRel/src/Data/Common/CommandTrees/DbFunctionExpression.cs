/*
 * Wraps a library function-call expression, exposing the called EdmFunction and its argument list
 * through this namespace's wrapper types. Each instance holds one library DbFunctionExpression.
 * The properties and the non-generic Accept read it directly, while the generic Accept overloads
 * go through a ClrObject view cached on first use. Implicit conversions to and from the library
 * type and ClrObject let callers pass either form, and each one turns null into null.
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
    public class DbFunctionExpression : IClrObject
    {
        /// <summary>
        /// The library expression is stored without a null check. The implicit conversion below is
        /// the path that turns null into null instead of an empty wrapper.
        /// </summary>
        public DbFunctionExpression(System.Data.Common.CommandTrees.DbFunctionExpression dbFunctionExpression)
        {
            this._DbFunctionExpression = dbFunctionExpression;
        }
        private  System.Data.Common.CommandTrees.DbFunctionExpression _DbFunctionExpression;
        /// <summary>
        /// Expects the general DbExpression wrapper to hold a library DbFunctionExpression, which
        /// ClrUtils.UnWrap extracts as that subtype.
        /// </summary>
        public DbFunctionExpression(DbExpression dbexpression) : this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbFunctionExpression>(dbexpression))
        {
        }
        public static implicit operator DbFunctionExpression(System.Data.Common.CommandTrees.DbFunctionExpression dbFunctionExpression)
        {
            if(dbFunctionExpression != null)
            return new DbFunctionExpression(dbFunctionExpression);
            return null;
        }
        public static implicit operator System.Data.Common.CommandTrees.DbFunctionExpression(DbFunctionExpression dbFunctionExpression)
        {
            if(dbFunctionExpression != null)
            return dbFunctionExpression._DbFunctionExpression ;
            return null;
        }
        public static implicit operator DbFunctionExpression(ClrObject rObject)
        {
            // A ClrObject holding some other expression kind fails the cast to the library
            // function type rather than yielding a wrapper.
            if((ClrObject)rObject != null)
            return new DbFunctionExpression((System.Data.Common.CommandTrees.DbFunctionExpression)(System.Data.Common.CommandTrees.DbFunctionExpression)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(DbFunctionExpression dbFunctionExpression)
        {
            if(dbFunctionExpression != null)
            return (ClrObject) ClrUtils.AsClrObject(dbFunctionExpression._DbFunctionExpression);
            return null;
        }
        private ClrObject _Instance;
        /// <summary>
        /// Built on first access from AsClrObject and kept for later calls, so the generic Accept
        /// overloads reuse one ClrObject per wrapper.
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
        public EdmFunction Function
        {
            get
            {
                // The EdmFunction metadata of the function being called, cast to this namespace's
                // EdmFunction wrapper.
                return (EdmFunction) _DbFunctionExpression.Function;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public GenericIList Arguments
        {
            get
            {
                // The library list holds one argument expression per parameter of Function, in
                // parameter order. ClrUtils.Wrap presents it as a GenericIList.
                return (GenericIList) ClrUtils.Wrap<GenericIList>(_DbFunctionExpression.Arguments);
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public TypeUsage ResultType
        {
            get
            {
                return (TypeUsage) _DbFunctionExpression.ResultType;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind
        {
            get
            {
                return (System.Data.Common.CommandTrees.DbExpressionKind) _DbFunctionExpression.ExpressionKind;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public void Accept(DbExpressionVisitor visitor)
        {
            // The plain visitor path. The wrapper visitor is cast to the library
            // DbExpressionVisitor and passed straight to the wrapped expression's Accept.
            _DbFunctionExpression.Accept((System.Data.Common.CommandTrees.DbExpressionVisitor) visitor);
        }
        [System.Runtime.InteropServices.DispId(5)]
        public object Accept(Type TResultType,GenericDbExpressionVisitor visitor)
        {
            // A reflective call on the cached ClrObject. TResultType becomes the generic argument
            // of Accept, and the parameter type array with the open DbExpressionVisitor<> tells
            // this overload apart from the non-generic Accept.
            return (object)_instance.InvokeGenericMethod<object>("Accept",ClrUtils.CreateTypeArray((System.Type)TResultType),ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)),new object[]{visitor});
        }
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject Accept_(Type TResultType,GenericDbExpressionVisitor visitor)
        {
            // The same reflective Accept, returning the visitor's result as a ClrObject rather
            // than object.
            return (ClrObject)_instance.InvokeGenericMethod<ClrObject>("Accept",ClrUtils.CreateTypeArray((System.Type)TResultType),ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)),new object[]{visitor});
        }
        [System.Runtime.InteropServices.DispId(7)]
        public override bool Equals(object obj)
        {
            // Both Equals overloads unwrap the argument before comparing, and GetHashCode
            // delegates too, so hashing stays consistent with equality on the inner expression.
            return (bool) _DbFunctionExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return (bool) _DbFunctionExpression.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            return (int) _DbFunctionExpression.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _DbFunctionExpression.ToString();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public DbExpression AsDbExpression()
        {
            // Re-wraps the inner object as a general DbExpression for code that takes the base
            // wrapper type.
            return (DbExpression) ClrUtils.Wrap<DbExpression>(_DbFunctionExpression);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public new Type GetType()
        {
            return (Type) _DbFunctionExpression.GetType();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            // Unlike GetType above, which reports the library type, this returns the wrapper
            // class's own type.
            return (Type) base.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public new object Unwrap()
        {
            return (object) _DbFunctionExpression;
        }

        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return (IntPtr) ClrUtils.AsPointer(_DbFunctionExpression);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public  ClrObject AsClrObject()
        {
            return (ClrObject) ClrUtils.AsClrObject(_DbFunctionExpression);
        }
    }
}
