/*
 * Wraps a framework DbJoinExpression so that IClrObject and COM dispatch callers can reach its
 * left and right input bindings, its join condition, its result type, its kind and its visitor
 * entry points. The framework object is kept in one private field, and getters convert what they
 * read into VallaRel wrappers such as DbExpressionBinding and DbExpression. Implicit operators
 * convert to and from the framework type and ClrObject, and null always maps to null. The generic
 * Accept variants use a ClrObject cached in _Instance, while the other members call the framework
 * object directly.
 */
namespace VallaRel.Data.Common.CommandTrees {
    using System;
    using System.Runtime.InteropServices;

    public class DbJoinExpression : IClrObject {
        /// <summary>
        /// The framework join that every member reads; only the constructor writes it.
        /// </summary>
        private System.Data.Common.CommandTrees.DbJoinExpression _DbJoinExpression;
        /// <summary>
        /// Holds the ClrObject for _instance and stays null until a generic Accept needs it.
        /// </summary>
        private ClrObject _Instance;

        /// <summary>
        /// Performs no null check, so a null stored here makes members that call methods on the
        /// field throw NullReferenceException.
        /// </summary>
        public DbJoinExpression(System.Data.Common.CommandTrees.DbJoinExpression dbJoinExpression)
        {
            _DbJoinExpression = dbJoinExpression;
        }

        /// <summary>
        /// Unlike the unary and binary wrappers, the base wrapper accepted here is DbExpression
        /// itself; ClrUtils.UnWrap extracts the framework DbJoinExpression from it.
        /// </summary>
        public DbJoinExpression(DbExpression dbexpression) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbJoinExpression>(dbexpression)) { }
        /// <summary>
        /// All four implicit operators pass null through as null rather than creating an empty
        /// wrapper.
        /// </summary>
        public static implicit operator DbJoinExpression(System.Data.Common.CommandTrees.DbJoinExpression dbJoinExpression) {
            // Casting to object keeps the null test a reference comparison.
            if ((object)dbJoinExpression!=null) {
                return new DbJoinExpression(dbJoinExpression);
            }
            return null;
        }
        public static implicit operator System.Data.Common.CommandTrees.DbJoinExpression(DbJoinExpression dbJoinExpression) {
            if (dbJoinExpression!=null) {
                return dbJoinExpression._DbJoinExpression;
            }
            return null;
        }
        public static implicit operator DbJoinExpression(ClrObject rObject) {
            if (!(rObject==null)) {
                return new DbJoinExpression((System.Data.Common.CommandTrees.DbJoinExpression)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(DbJoinExpression dbJoinExpression) {
            if (dbJoinExpression!=null) {
                return VallaRel.Common.ClrUtils.AsClrObject(dbJoinExpression._DbJoinExpression);
            }
            return null;
        }
        internal ClrObject _instance {
            get {
                // Creates the ClrObject on first use and keeps it for later generic Accept calls.
                if (_Instance==null) {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }

                        /// <summary>
                        /// Late-bound callers reach members by these DispIds, numbered from 0 in
                        /// declaration order. Left is read straight from the framework join, with
                        /// no base cast, and converted into a VallaRel DbExpressionBinding.
                        /// </summary>
                        [DispId(0/* id for DbJoinExpression.Left */)]
                        public DbExpressionBinding Left
                        {
                            get
                            {
                                return (DbExpressionBinding)_DbJoinExpression.Left;
                            }
                        }
   
                        [DispId(1/* id for DbJoinExpression.Right */)]
                        public DbExpressionBinding Right
                        {
                            get
                            {
                                // Converts the right input binding in the same way as Left.
                                return (DbExpressionBinding)_DbJoinExpression.Right;
                            }
                        }
   
                        [DispId(2/* id for DbJoinExpression.JoinCondition */)]
                        public DbExpression JoinCondition
                        {
                            get
                            {
                                // Converts the join condition into the VallaRel DbExpression
                                // wrapper.
                                return (DbExpression)_DbJoinExpression.JoinCondition;
                            }
                        }
   
  
                        [DispId(3/* id for DbExpression.ResultType */)]
                        public VallaRel.Data.Metadata.Edm.TypeUsage ResultType
                        {
                            get
                            {
                                // The result type is read through the framework DbExpression base
                                // and returned as a VallaRel TypeUsage.
                                return (VallaRel.Data.Metadata.Edm.TypeUsage)((System.Data.Common.CommandTrees.DbExpression)_DbJoinExpression).ResultType;
                            }
                        }
 
                        [DispId(4/* id for DbExpression.ExpressionKind */)]
                        public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind
                        {
                            get
                            {
                                // Passes the framework enum back as is.
                                return ((System.Data.Common.CommandTrees.DbExpression)_DbJoinExpression).ExpressionKind;
                            }
                        }
   
 
                        /// <summary>
                        /// Calls the framework generic Accept by name on the cached ClrObject. For
                        /// example, with TResultType typeof(string), it sends type arguments
                        /// {string}, parameter types {DbExpressionVisitor&lt;&gt;} and the one
                        /// argument visitor, and returns the result as object.
                        /// </summary>
                        [DispId(5/* id for DbExpression.Accept */)]
                        public object Accept(Type TResultType, GenericDbExpressionVisitor visitor)
                        {
                // generic
                            return _instance.InvokeGenericMethod<object>("Accept", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {(System.Type)TResultType}), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)}), new object[] {visitor});
                        }
   
                        /// <summary>
                        /// Makes the same generic call with a ClrObject result, and the name
                        /// differs because C# cannot overload on return type alone.
                        /// </summary>
                        [DispId(6/* id for DbExpression.Accept */)]
                        public ClrObject Accept_(Type TResultType, GenericDbExpressionVisitor visitor)
                        {
                // generic
                            return _instance.InvokeGenericMethod<ClrObject>("Accept", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {(System.Type)TResultType}), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)}), new object[] {visitor});
                        }
   
                        /// <summary>
                        /// Converts the visitor to the framework DbExpressionVisitor and calls the
                        /// wrapped Accept directly.
                        /// </summary>
                        [DispId(7/* id for DbExpression.Accept */)]
                        public void Accept(DbExpressionVisitor visitor)
                        {
                            ((System.Data.Common.CommandTrees.DbExpression)_DbJoinExpression).Accept((System.Data.Common.CommandTrees.DbExpressionVisitor)visitor);
                        }
   
     

        [DispId(8)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument with ClrUtils.UnwrapObject, then uses the framework join's own
            // Equals.
            return ((object)_DbJoinExpression).Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return ((object)_DbJoinExpression).Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public override int GetHashCode()
        {
            // Hashes the wrapped join, which keeps hashing aligned with Equals.
            return ((object)_DbJoinExpression).GetHashCode();
        }

        [DispId(11)]
        public override string ToString()
        {
            return ((object)_DbJoinExpression).ToString();
        }

        [DispId(12)]
        public DbExpression AsDbExpression()
        {
            // Wraps the same framework object as a VallaRel DbExpression, the reverse of the
            // DbExpression constructor.
            return VallaRel.Common.ClrUtils.Wrap<DbExpression>(_DbJoinExpression);
        }
        [DispId(13)]
        public
        VallaRel.Type GetType()
        {
            // Returns the framework join's runtime type, converted to VallaRel.Type.
            System.Type currenttype = ((System.Type)((object)_DbJoinExpression).GetType());
            return currenttype;
        }
        [DispId(14)]
        public
        Type GetWrappedType()
        {
            // Returns this wrapper's type by way of System.Object.GetType; without the object
            // cast, the GetType declared above would be chosen.
            System.Type currenttype = ((System.Type)((object)this).GetType());
            return currenttype;
        }

        [DispId(15)]
        public
        object Unwrap() {
            // Returns the framework reference itself.
            return _DbJoinExpression;
        }

        [DispId(16)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_DbJoinExpression);
        }

        [DispId(17)]
        public ClrObject AsClrObject() {
            // Goes through ClrUtils on every call, and only _instance keeps one result.
            return VallaRel.Common.ClrUtils.AsClrObject(_DbJoinExpression);
        }
      }
}
