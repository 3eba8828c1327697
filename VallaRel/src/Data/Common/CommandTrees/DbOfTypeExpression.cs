/*
 * Exposes a library OfType expression, a unary expression carrying a target type in OfType, to COM
 * callers through IClrObject. The wrapper stores one raw expression and forwards property reads,
 * the non-generic Accept, Equals, GetHashCode and ToString to it. On the way out it converts
 * results such as Argument and ResultType into this namespace's wrapper types. Generic visitor
 * calls instead go through the lazily cached ClrObject in _instance. Four implicit operators
 * translate between the raw type, this wrapper and ClrObject, and each maps null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Data.Metadata.Edm;

namespace VallaRel.Data.Common.CommandTrees
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    [ComVisible(true)]
    [Guid("57EB95A8-41A4-496A-94C3-B6EF03FBA530")]
    public class DbOfTypeExpression : IClrObject
    {
        #region private fields

        private System.Data.Common.CommandTrees.DbOfTypeExpression _DbOfTypeExpression;

        #endregion

        #region constructors

        public DbOfTypeExpression(System.Data.Common.CommandTrees.DbOfTypeExpression dbOfTypeExpression)
        {
            _DbOfTypeExpression = dbOfTypeExpression;
        }

        /// <summary>
        /// Accepts the DbUnaryExpression wrapper because an OfType expression is a unary expression
        /// in the library. It extracts the specific raw type through ClrUtils.UnWrap before
        /// delegating to the first constructor.
        /// </summary>
        public DbOfTypeExpression(DbUnaryExpression dbunaryexpression)
            : this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbOfTypeExpression>(dbunaryexpression))
        {
        }

        #endregion

        #region translation methods

        public static implicit operator DbOfTypeExpression(System.Data.Common.CommandTrees.DbOfTypeExpression dbOfTypeExpression)
        {
            return dbOfTypeExpression == null ? null : new DbOfTypeExpression(dbOfTypeExpression);
        }

        public static implicit operator System.Data.Common.CommandTrees.DbOfTypeExpression(DbOfTypeExpression dbOfTypeExpression)
        {
            // Hands back the very instance held in the field rather than a new one, so reference
            // equality with the original raw expression holds.
            return dbOfTypeExpression == null ? null : dbOfTypeExpression._DbOfTypeExpression;
        }

        public static implicit operator DbOfTypeExpression(ClrObject rObject)
        {
            // A ClrObject whose unwrapped value is null still passes the cast and yields a wrapper
            // around null, whose members then throw on use.
            return rObject == null ? null : new DbOfTypeExpression((System.Data.Common.CommandTrees.DbOfTypeExpression)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(DbOfTypeExpression dbOfTypeExpression)
        {
            return dbOfTypeExpression == null ? null : ClrUtils.AsClrObject(dbOfTypeExpression._DbOfTypeExpression);
        }

        #endregion

        #region IDomainWrapper

        private ClrObject _Instance;
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }

        #endregion


        [DispId(0)]
        public TypeUsage OfType
        {
            // The target type is converted into this namespace's TypeUsage wrapper by an explicit
            // cast, which relies on a conversion defined on that wrapper.
            get { return (TypeUsage)_DbOfTypeExpression.OfType; }
        }

        [DispId(1)]
        public new DbExpression Argument
        {
            // The raw DbExpression returned by the library is turned into this namespace's
            // DbExpression wrapper by an implicit conversion at the return.
            get { return _DbOfTypeExpression.Argument; }
        }

        [DispId(2)]
        public new TypeUsage ResultType
        {
            get { return (TypeUsage)_DbOfTypeExpression.ResultType; }
        }

        [DispId(3)]
        public new System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind
        {
            get { return _DbOfTypeExpression.ExpressionKind; }
        }

        [DispId(4)]
        public new void Accept(DbExpressionVisitor visitor)
        {
            _DbOfTypeExpression.Accept(visitor);
        }

        [DispId(5)]
        public new Object Accept(Type TResultType, GenericDbExpressionVisitor visitor)
        {
            // Looks up Accept by name with TResultType as its one type argument and an open
            // DbExpressionVisitor<> as its one parameter type, then passes visitor. Whatever comes
            // back is typed as object.
            return _instance.InvokeGenericMethod<object>("Accept", ClrUtils.CreateTypeArray(TResultType), ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)), visitor);
        }

        [DispId(6)]
        public new ClrObject Accept_(Type TResultType, GenericDbExpressionVisitor visitor)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Accept", ClrUtils.CreateTypeArray(TResultType), ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)), visitor);
        }

        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _DbOfTypeExpression.Equals(obj.UnwrapObject());
        }

        [DispId(8)]
        public new bool Equals(ClrObject obj)
        {
            return _DbOfTypeExpression.Equals(obj.UnwrapObject());
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            return _DbOfTypeExpression.GetHashCode();
        }

        [DispId(10)]
        public override String ToString()
        {
            return _DbOfTypeExpression.ToString();
        }

        [DispId(11)]
        public new DbUnaryExpression AsDbUnaryExpression()
        {
            // Re-wraps the same raw object as the more general DbUnaryExpression wrapper, so it
            // can be passed wherever that wrapper is expected.
            return ClrUtils.Wrap<DbUnaryExpression>(_DbOfTypeExpression);
        }

        [DispId(12)]
        public Type GetType()
        {
            return _DbOfTypeExpression.GetType();
        }


        /// <summary>
        /// base.GetType() is object.GetType, so this returns the wrapper's own runtime type, the
        /// reverse of what GetType above reports.
        /// </summary>
        [DispId(13)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(14)]
        public Object Unwrap()
        {
            return _DbOfTypeExpression;
        }

        [DispId(15)]
        [ComVisible(true)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DbOfTypeExpression);
        }

        [DispId(16)]
        [ComVisible(true)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DbOfTypeExpression);
        }

    }
}
