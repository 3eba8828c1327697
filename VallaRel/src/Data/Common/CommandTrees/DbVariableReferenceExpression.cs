/*
 * Wraps one command-tree variable reference expression for COM callers. The properties and the
 * visitor, equality, hash and string methods forward to the wrapped expression. The conversions
 * move between this wrapper, the raw expression and ClrObject. The generic Accept overloads go
 * through a ClrObject that is built on first use and cached in _Instance, because their result
 * type arrives as a run-time type value.
 */
using VallaRel.Common;
using System.Data.Common.CommandTrees;
using System;
using VallaRel.Data.Metadata.Edm;

namespace VallaRel.Data.Common.CommandTrees
{
    public class DbVariableReferenceExpression : IClrObject
    {
        /// <summary>
        /// The wrapped expression, which most members read. It is null only if a null reached the
        /// constructor, and members that use it then throw NullReferenceException.
        /// </summary>
        System.Data.Common.CommandTrees.DbVariableReferenceExpression _DbVariableReferenceExpression;
        /// <summary>
        /// Cache behind _instance; it stays null until a generic Accept first needs it.
        /// </summary>
        ClrObject _Instance;

        #region Constructors
        public DbVariableReferenceExpression(System.Data.Common.CommandTrees.DbVariableReferenceExpression dbVariableReferenceExpression) { _DbVariableReferenceExpression = dbVariableReferenceExpression; }
        /// <summary>
        /// Takes the expression out of a DbExpression wrapper with ClrUtils.UnWrap, typed as a
        /// variable reference, and stores it through the other constructor.
        /// </summary>
        public DbVariableReferenceExpression(DbExpression dbexpression) : this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbVariableReferenceExpression>(dbexpression)) { }
        #endregion

        #region Overridden Conversion Methods
        public static implicit operator DbVariableReferenceExpression(System.Data.Common.CommandTrees.DbVariableReferenceExpression dbVariableReferenceExpression)
        {
            if(dbVariableReferenceExpression != null)
            {
                return new DbVariableReferenceExpression(dbVariableReferenceExpression);
            }
            else
            {
                return null;
            }
        }
        public static implicit operator System.Data.Common.CommandTrees.DbVariableReferenceExpression(DbVariableReferenceExpression dbVariableReferenceExpression)
        {
            if(dbVariableReferenceExpression != null)
            {
                return dbVariableReferenceExpression._DbVariableReferenceExpression;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// The unwrapped object must be a variable reference, so any other expression kind throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator DbVariableReferenceExpression(ClrObject rObject)
        {
            if(rObject != null)
            {
                return new DbVariableReferenceExpression((System.Data.Common.CommandTrees.DbVariableReferenceExpression)ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }
        public static implicit operator ClrObject(DbVariableReferenceExpression dbVariableReferenceExpression)
        {
            if(dbVariableReferenceExpression != null)
            {
                // Wraps the inner expression rather than this wrapper, so the ClrObject carries
                // the raw command-tree object.
                return ClrUtils.AsClrObject(dbVariableReferenceExpression._DbVariableReferenceExpression);
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region Private Implementations
        /// <summary>
        /// Built from AsClrObject on first read and reused afterwards. The inner expression is
        /// assigned only in the constructor, so the cached object always matches it.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if(_Instance == null)
                {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }
        #endregion

        #region Properties
        [System.Runtime.InteropServices.DispId(0)]
        public string VariableName
        {
            get
            {
                return _DbVariableReferenceExpression.VariableName;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public TypeUsage ResultType
        {
            get
            {
                return (TypeUsage)_DbVariableReferenceExpression.ResultType;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind
        {
            get
            {
                return _DbVariableReferenceExpression.ExpressionKind;
            }
        }
        #endregion

        #region Methods
        [System.Runtime.InteropServices.DispId(3)]
        public object Accept(VallaRel.Type TResultType, GenericDbExpressionVisitor visitor)
        {
            // Calls the inner Accept as a generic method. TResultType fills its one type
            // parameter, and the open DbExpressionVisitor<> type selects the overload whose
            // parameter is a visitor of that result type, with visitor passed as the argument.
            return _instance.InvokeGenericMethod<object>(nameof(Accept), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TResultType }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>) }), new object[] { visitor });
        }
        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject Accept_(VallaRel.Type TResultType, GenericDbExpressionVisitor visitor)
        {
            // Makes the same call with the result typed as ClrObject. The different name is needed
            // because C# cannot overload on return type alone.
            return _instance.InvokeGenericMethod<ClrObject>(nameof(Accept), ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TResultType }), ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>) }), new object[] { visitor });
        }
        [System.Runtime.InteropServices.DispId(5)]
        public void Accept(DbExpressionVisitor visitor)
        {
            _DbVariableReferenceExpression.Accept((System.Data.Common.CommandTrees.DbExpressionVisitor)visitor);
        }
        [System.Runtime.InteropServices.DispId(6)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped first, so comparing with a wrapper or with the raw expression gives
            // the same answer as comparing the inner expressions.
            return _DbVariableReferenceExpression.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _DbVariableReferenceExpression.Equals(ClrUtils.UnwrapObject(obj));
        }
        [System.Runtime.InteropServices.DispId(8)]
        public override int GetHashCode()
        {
            // Hashes the inner expression, which keeps it consistent with Equals, since that also
            // compares the inner expressions.
            return _DbVariableReferenceExpression.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(9)]
        public override string ToString()
        {
            return _DbVariableReferenceExpression.ToString();
        }
        #endregion
        #region Conversion Mehtods
        [System.Runtime.InteropServices.DispId(10)]
        public DbExpression AsDbExpression()
        {
            return ClrUtils.Wrap<DbExpression>(_DbVariableReferenceExpression);
        }
        #endregion
        #region IClrObject Methods
        [System.Runtime.InteropServices.DispId(11)]
        public new VallaRel.Type GetType()
        {
            // Reports the inner expression's type; GetWrappedType below reports this wrapper's own
            // class.
            return (VallaRel.Type)_DbVariableReferenceExpression.GetType();
        }
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Type GetWrappedType(){return (VallaRel.Type)base.GetType();}
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap(){return _DbVariableReferenceExpression;}
        [System.Runtime.InteropServices.DispId(14)]
        public IntPtr AsPointer(){return ClrUtils.AsPointer(_DbVariableReferenceExpression);}
        [System.Runtime.InteropServices.DispId(15)]
        public ClrObject AsClrObject(){return ClrUtils.AsClrObject(_DbVariableReferenceExpression);}
        #endregion
    }
}
