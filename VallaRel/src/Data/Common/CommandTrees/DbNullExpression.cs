/*
 * Wraps a library null-literal command-tree expression so COM clients can reach it through
 * IClrObject. Every member forwards to the single raw instance held in _DbNullExpression. The
 * implicit operators move values between the raw library type, this wrapper and ClrObject, and
 * each one maps null to null. The generic Accept overloads go through a lazily built ClrObject
 * (_instance) so a visitor's result type can be chosen at run time; the plain Accept, equality,
 * hashing and text calls go straight to the raw object.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Data.Metadata.Edm;

namespace VallaRel.Data.Common.CommandTrees
{
    /// <summary>
    /// ClassInterfaceType.None with ComDefaultInterface means COM callers see IClrObject's members
    /// by default. The fixed Guid gives the class a stable COM identity that registered clients
    /// bind to.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IClrObject))]
    [ComVisible(true)]
    [Guid("D1AEB19E-4881-4E45-A3A4-3116077E58C0")]
    public class DbNullExpression : IClrObject
    {
        #region private fields

        /// <summary>
        /// The only state, assigned once by the constructor. Nothing checks it for null, and the
        /// members dereference it, so a wrapper built around null throws NullReferenceException on
        /// first use.
        /// </summary>
        private System.Data.Common.CommandTrees.DbNullExpression _DbNullExpression;

        #endregion

        #region constructors

        public DbNullExpression(System.Data.Common.CommandTrees.DbNullExpression dbNullExpression)
        {
            _DbNullExpression = dbNullExpression;
        }

        /// <summary>
        /// Pulls the raw null expression out of a general DbExpression wrapper through
        /// ClrUtils.UnWrap, then reuses the first constructor to store it.
        /// </summary>
        public DbNullExpression(DbExpression dbexpression)
            : this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbNullExpression>(dbexpression))
        {
        }

        #endregion

        #region translation methods

        public static implicit operator DbNullExpression(System.Data.Common.CommandTrees.DbNullExpression dbNullExpression)
        {
            return dbNullExpression == null ? null : new DbNullExpression(dbNullExpression);
        }

        public static implicit operator System.Data.Common.CommandTrees.DbNullExpression(DbNullExpression dbNullExpression)
        {
            return dbNullExpression == null ? null : dbNullExpression._DbNullExpression;
        }

        public static implicit operator DbNullExpression(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException if the ClrObject holds some other kind
            // of object.
            return rObject == null ? null : new DbNullExpression((System.Data.Common.CommandTrees.DbNullExpression)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(DbNullExpression dbNullExpression)
        {
            return dbNullExpression == null ? null : ClrUtils.AsClrObject(dbNullExpression._DbNullExpression);
        }

        #endregion

        #region IDomainWrapper

        private ClrObject _Instance;
        /// <summary>
        /// Built on first read from AsClrObject and cached in _Instance, so later generic Accept
        /// calls reuse the same ClrObject.
        /// </summary>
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
        public TypeUsage ResultType
        {
            get { return (TypeUsage)_DbNullExpression.ResultType; }
        }

        [DispId(1)]
        public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind
        {
            get { return _DbNullExpression.ExpressionKind; }
        }

        [DispId(2)]
        public Object Accept(Type TResultType, GenericDbExpressionVisitor visitor)
        {
            // Asks the cached ClrObject to call the generic Accept with TResultType as its type
            // argument and DbExpressionVisitor<> as the parameter shape. For example, TResultType
            // = typeof(string) targets Accept<string>.
            return _instance.InvokeGenericMethod<Object>("Accept", ClrUtils.CreateTypeArray(TResultType), ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)), visitor);
        }

        /// <summary>
        /// Makes the same call as the Accept above but is typed to return a ClrObject. C# cannot
        /// overload on return type alone, hence the trailing underscore.
        /// </summary>
        [DispId(3)]
        public ClrObject Accept_(Type TResultType, GenericDbExpressionVisitor visitor)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Accept", ClrUtils.CreateTypeArray(TResultType), ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)), visitor);
        }

        [DispId(4)]
        public void Accept(DbExpressionVisitor visitor)
        {
            _DbNullExpression.Accept(visitor);
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            return _DbNullExpression.Equals(obj.UnwrapObject());
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _DbNullExpression.Equals(obj.UnwrapObject());
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _DbNullExpression.GetHashCode();
        }

        [DispId(8)]
        public override String ToString()
        {
            return _DbNullExpression.ToString();
        }

        [DispId(9)]
        public DbExpression AsDbExpression()
        {
            return ClrUtils.Wrap<DbExpression>(_DbNullExpression);
        }

        /// <summary>
        /// For calls made through this class, this hides object.GetType and returns the wrapped
        /// expression's type. GetWrappedType reports the wrapper class itself.
        /// </summary>
        [DispId(10)]
        public Type GetType()
        {
            return _DbNullExpression.GetType();
        }


        [DispId(11)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(12)]
        public Object Unwrap()
        {
            return _DbNullExpression;
        }

        [DispId(13)]
        [ComVisible(true)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DbNullExpression);
        }

        [DispId(14)]
        [ComVisible(true)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DbNullExpression);
        }

    }
}
