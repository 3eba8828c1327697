/*
 * Wraps a library System.Data.Common.CommandTrees.DbApplyExpression in a COM-visible class so that
 * callers outside .NET can read its Apply and Input bindings, its result type and kind, and pass
 * it to visitors. Implicit operators convert between the wrapper, the library type and ClrObject,
 * and each one turns null into null. Getters and the non-generic Accept call the held instance
 * directly. The generic Accept overloads go by name through a ClrObject that is built once and
 * cached. Equality, hashing and text all come from the held instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using VallaRel.Common;

namespace VallaRel.Data.Common.CommandTrees
{
    /// <summary>
    /// ClassInterfaceType.None means COM generates no class interface, and the fixed Guid keeps the
    /// COM class identity stable; each member's DispId gives dispatch clients a fixed number to
    /// call it by.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComVisible(true), Guid("1911a152-b804-4bf0-96a6-a4a933fcc3f3")]
    public class DbApplyExpression : IClrObject
    {
        /// <summary>
        /// Only a constructor sets this, and nothing checks it for null; a wrapper built around
        /// null throws NullReferenceException from the getters and from the other members that
        /// dereference it.
        /// </summary>
        private System.Data.Common.CommandTrees.DbApplyExpression _DbApplyExpression;
        private ClrObject _Instance;
        public DbApplyExpression(System.Data.Common.CommandTrees.DbApplyExpression dbApplyExpression)
        {
            _DbApplyExpression = dbApplyExpression;
        }
        /// <summary>
        /// Narrows a general DbExpression wrapper to the apply type with ClrUtils.UnWrap, then
        /// chains to the constructor above.
        /// </summary>
        public DbApplyExpression(DbExpression dbexpression) : this(ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbApplyExpression>(dbexpression)) { }

        /// <summary>
        /// A null library reference gives back null rather than a wrapper around null, and the
        /// other three operators keep the same rule.
        /// </summary>
        public static implicit operator DbApplyExpression([In] System.Data.Common.CommandTrees.DbApplyExpression dbApplyExpression)
        {
            if (dbApplyExpression != (System.Data.Common.CommandTrees.DbApplyExpression)null)
            {
                return new DbApplyExpression(dbApplyExpression);
            }
            return null;
        }
        /// <summary>
        /// Returns the exact held instance; DbExpressionVisitor.Visit(DbApplyExpression) uses this
        /// cast to reach the library object.
        /// </summary>
        public static implicit operator System.Data.Common.CommandTrees.DbApplyExpression([In][Out] DbApplyExpression dbApplyExpression)
        {
            if (dbApplyExpression != (DbApplyExpression)null)
            {
                return dbApplyExpression._DbApplyExpression;
            }
            return null;
        }

        public static implicit operator DbApplyExpression(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new DbApplyExpression((System.Data.Common.CommandTrees.DbApplyExpression)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject([In][Out] DbApplyExpression dbApplyExpression)
        {
            if (dbApplyExpression != (DbApplyExpression)null)
            {
                return ClrUtils.AsClrObject(dbApplyExpression._DbApplyExpression);
            }
            return null;
        }

        /// <summary>
        /// Calls AsClrObject only on the first read and keeps the result in _Instance, so the
        /// generic Accept overloads share one ClrObject.
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                if (_Instance == (ClrObject)null)
                {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }
        #region Properties
        /// <summary>
        /// The library binding is turned into a wrapper by DbExpressionBinding's implicit operator,
        /// so each read makes a new wrapper, or gives null if the binding is null.
        /// </summary>
        [DispId(0)]
        public DbExpressionBinding Apply
        {
            get
            {
                return _DbApplyExpression.Apply;
            }
        }
        [DispId(1)]
        public DbExpressionBinding Input
        {
            get
            {
                return _DbApplyExpression.Input;
            }
        }
        [DispId(2)]
        public VallaRel.Data.Metadata.Edm.TypeUsage ResultType
        {
            get
            {
                // The cast reaches the ResultType that the DbExpression base declares; the value
                // is converted to VallaRel's TypeUsage wrapper on return.
                return ((System.Data.Common.CommandTrees.DbExpression)_DbApplyExpression).ResultType;
            }
        }
        [DispId(3)]
        public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind
        {
            get
            {
                return ((System.Data.Common.CommandTrees.DbExpression)_DbApplyExpression).ExpressionKind;
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Casting the visitor wrapper yields the library visitor it holds (null stays null), and
        /// the library expression's own Accept then runs with that visitor.
        /// </summary>
        [DispId(4)]
        public void Accept([In][Out] DbExpressionVisitor visitor)
        {
            ((System.Data.Common.CommandTrees.DbExpression)_DbApplyExpression).Accept((System.Data.Common.CommandTrees.DbExpressionVisitor)visitor);
        }
        /// <summary>
        /// Calls the library's generic Accept by name on the cached ClrObject. TResultType supplies
        /// the type argument, and the open DbExpressionVisitor&lt;&gt; parameter type selects that
        /// overload over the void one, so passing typeof(string) targets Accept&lt;string&gt;.
        /// </summary>
        [DispId(5)]
        public object Accept([In][Out] Type TResultType, [In][Out] GenericDbExpressionVisitor visitor)
        {
            return _instance.InvokeGenericMethod<object>("Accept", ClrUtils.CreateTypeArray(TResultType), ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)), new object[] { visitor });
        }
        /// <summary>
        /// Makes the same call as the overload above, but keeps the result as a ClrObject for
        /// further wrapped calls.
        /// </summary>
        [DispId(6)]
        public ClrObject Accept_([In][Out] Type TResultType, [In][Out] GenericDbExpressionVisitor visitor)
        {
            return _instance.InvokeGenericMethod<ClrObject>("Accept", ClrUtils.CreateTypeArray(TResultType), ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)), new object[] { visitor });
        }
        [DispId(7)]
        [ExcludeFromCodeCoverage]
        public override bool Equals([In][Out] object obj)
        {
            // The held expression decides equality against the argument after
            // ClrUtils.UnwrapObject, so the wrapper's own identity plays no part.
            return _DbApplyExpression.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(8)]
        [ExcludeFromCodeCoverage]
        public bool Equals([In][Out] ClrObject obj)
        {
            return _DbApplyExpression.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(9)]
        [ExcludeFromCodeCoverage]
        public override int GetHashCode()
        {
            return _DbApplyExpression.GetHashCode();
        }
        [DispId(10)]
        [ExcludeFromCodeCoverage]
        public override string ToString()
        {
            return _DbApplyExpression.ToString();
        }
        [DispId(11)]
        [ExcludeFromCodeCoverage]
        public DbExpression AsDbExpression()
        {
            return ClrUtils.Wrap<DbExpression>(_DbApplyExpression);
        }
        /// <summary>
        /// This hides object.GetType with new instead of overriding it, so a call on this class
        /// reports the library type, while a call through an object reference still returns the
        /// wrapper type.
        /// </summary>
        [DispId(12)]
        [ExcludeFromCodeCoverage]
        public new Type GetType()
        {
            return _DbApplyExpression.GetType();
        }
        /// <summary>
        /// base.GetType() is the wrapper class itself, the reverse of what GetType above returns.
        /// </summary>
        [DispId(13)]
        [ExcludeFromCodeCoverage]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(14)]
        [ExcludeFromCodeCoverage]
        public object Unwrap()
        {
            return _DbApplyExpression;
        }
        [DispId(15)]
        [ExcludeFromCodeCoverage]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_DbApplyExpression);
        }
        [DispId(16)]
        [ExcludeFromCodeCoverage]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DbApplyExpression);
        }
        #endregion
    }
}
