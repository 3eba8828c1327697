/*
 * Wraps a framework System.Data.Common.CommandTrees.DbIntersectExpression so that callers using
 * IClrObject or COM dispatch ids can read its two operands, its type and its kind, and can run
 * visitors over it. The framework instance sits in one private field set by the constructors, and
 * every member reads through that field, converting results into VallaRel wrapper types where one
 * exists. Implicit operators move values between this wrapper, the framework type and ClrObject,
 * and each maps null to null. Generic Accept calls go through a ClrObject that is cached on first
 * use, while the getters and the non-generic Accept call the framework object directly.
 */
namespace VallaRel.Data.Common.CommandTrees {
    using System;
    using System.Runtime.InteropServices;

    public class DbIntersectExpression : IClrObject {
        /// <summary>
        /// The framework expression that every member delegates to; only the constructor assigns
        /// it.
        /// </summary>
        private System.Data.Common.CommandTrees.DbIntersectExpression _DbIntersectExpression;
        /// <summary>
        /// Backing store for _instance; it stays null until a generic Accept first needs a
        /// ClrObject view of the wrapped expression.
        /// </summary>
        private ClrObject _Instance;

        /// <summary>
        /// There is no null check, so a null argument is stored as given, and any member that calls
        /// a method on the field then throws NullReferenceException.
        /// </summary>
        public DbIntersectExpression(System.Data.Common.CommandTrees.DbIntersectExpression dbIntersectExpression)
        {
            _DbIntersectExpression = dbIntersectExpression;
        }

        /// <summary>
        /// Narrows a DbBinaryExpression wrapper to this type by asking ClrUtils.UnWrap for the
        /// framework intersect type, then storing that result through the constructor above.
        /// </summary>
        public DbIntersectExpression(DbBinaryExpression dbbinaryexpression) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbIntersectExpression>(dbbinaryexpression)) { }
        /// <summary>
        /// Each of the four implicit operators returns null for null input, so a missing expression
        /// passes through conversions without producing a wrapper around nothing.
        /// </summary>
        public static implicit operator DbIntersectExpression(System.Data.Common.CommandTrees.DbIntersectExpression dbIntersectExpression) {
            // The cast to object forces a reference comparison with null, whatever equality
            // operators the framework type declares.
            if ((object)dbIntersectExpression!=null) {
                return new DbIntersectExpression(dbIntersectExpression);
            }
            return null;
        }
        public static implicit operator System.Data.Common.CommandTrees.DbIntersectExpression(DbIntersectExpression dbIntersectExpression) {
            if (dbIntersectExpression!=null) {
                return dbIntersectExpression._DbIntersectExpression;
            }
            return null;
        }
        public static implicit operator DbIntersectExpression(ClrObject rObject) {
            if (!(rObject==null)) {
                return new DbIntersectExpression((System.Data.Common.CommandTrees.DbIntersectExpression)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(DbIntersectExpression dbIntersectExpression) {
            if (dbIntersectExpression!=null) {
                return VallaRel.Common.ClrUtils.AsClrObject(dbIntersectExpression._DbIntersectExpression);
            }
            return null;
        }
        internal ClrObject _instance {
            get {
                // Builds the ClrObject once and reuses it for later generic calls, whereas
                // AsClrObject calls into ClrUtils every time it is called.
                if (_Instance==null) {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }

                   
                        /// <summary>
                        /// DispId values are the numbers that late-bound COM callers use to reach
                        /// each member; here they run from 0 in declaration order, so inserting a
                        /// member shifts every id after it.
                        /// </summary>
                        [DispId(0/* id for DbBinaryExpression.Left */)]
                        public DbExpression Left
                        {
                            get
                            {
                                // Reads Left through the framework DbBinaryExpression base, and
                                // the explicit cast converts the framework expression into the
                                // VallaRel DbExpression wrapper.
                                return (DbExpression)((System.Data.Common.CommandTrees.DbBinaryExpression)_DbIntersectExpression).Left;
                            }
                        }
   
  
                            
                        [DispId(1/* id for DbBinaryExpression.Right */)]
                        public DbExpression Right
                        {
                            get
                            {
                                return (DbExpression)((System.Data.Common.CommandTrees.DbBinaryExpression)_DbIntersectExpression).Right;
                            }
                        }
 
                        [DispId(2/* id for DbExpression.ResultType */)]
                        public VallaRel.Data.Metadata.Edm.TypeUsage ResultType
                        {
                            get
                            {
                                // The framework TypeUsage is converted to the VallaRel metadata
                                // wrapper, so callers never receive the raw framework metadata
                                // object.
                                return (VallaRel.Data.Metadata.Edm.TypeUsage)((System.Data.Common.CommandTrees.DbExpression)_DbIntersectExpression).ResultType;
                            }
                        }
   
 
                        [DispId(3/* id for DbExpression.ExpressionKind */)]
                        public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind
                        {
                            get
                            {
                                // DbExpressionKind is a framework enum and is returned as is,
                                // without wrapping.
                                return ((System.Data.Common.CommandTrees.DbExpression)_DbIntersectExpression).ExpressionKind;
                            }
                        }
   
 
                        /// <summary>
                        /// This is the non-generic visitor path: the VallaRel visitor is converted
                        /// to the framework DbExpressionVisitor, and the wrapped Accept is called
                        /// directly, without going through ClrObject.
                        /// </summary>
                        [DispId(4/* id for DbExpression.Accept */)]
                        public void Accept(DbExpressionVisitor visitor)
                        {
                            ((System.Data.Common.CommandTrees.DbExpression)_DbIntersectExpression).Accept((System.Data.Common.CommandTrees.DbExpressionVisitor)visitor);
                        }
   
                        /// <summary>
                        /// Calls the generic framework Accept by name through the cached ClrObject.
                        /// For example, with TResultType typeof(int), the type-argument array holds
                        /// {int}, the parameter-type array holds the open
                        /// DbExpressionVisitor&lt;&gt;, and the visitor is passed as the single
                        /// argument, with the result returned as object.
                        /// </summary>
                        [DispId(5/* id for DbExpression.Accept */)]
                        public object Accept(Type TResultType, GenericDbExpressionVisitor visitor)
                        {
                // generic
                            return _instance.InvokeGenericMethod<object>("Accept", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {(System.Type)TResultType}), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)}), new object[] {visitor});
                        }
   
                        /// <summary>
                        /// Makes the same invocation as the Accept above but requests a ClrObject
                        /// result; the trailing underscore is needed because C# cannot overload
                        /// methods that differ only in return type.
                        /// </summary>
                        [DispId(6/* id for DbExpression.Accept */)]
                        public ClrObject Accept_(Type TResultType, GenericDbExpressionVisitor visitor)
                        {
                // generic
                            return _instance.InvokeGenericMethod<ClrObject>("Accept", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {(System.Type)TResultType}), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)}), new object[] {visitor});
                        }
   
     

        [DispId(7)]
        public override bool Equals(object obj)
        {
            // The argument first passes through ClrUtils.UnwrapObject, and the answer is whatever
            // the wrapped expression's own Equals returns for that value.
            return ((object)_DbIntersectExpression).Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return ((object)_DbIntersectExpression).Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            // Hashes the wrapped expression, which keeps hashing in step with Equals, since Equals
            // also compares at the level of the wrapped object.
            return ((object)_DbIntersectExpression).GetHashCode();
        }

        [DispId(10)]
        public override string ToString()
        {
            return ((object)_DbIntersectExpression).ToString();
        }

        [DispId(11)]
        public DbBinaryExpression AsDbBinaryExpression()
        {
            // Does the reverse of the DbBinaryExpression constructor: it wraps the same framework
            // object in the base-type wrapper and leaves this wrapper unchanged.
            return VallaRel.Common.ClrUtils.Wrap<DbBinaryExpression>(_DbIntersectExpression);
        }
        [DispId(12)]
        public
        VallaRel.Type GetType()
        {
            // Returns the runtime type of the wrapped framework object, not the type of this
            // wrapper, converted to VallaRel.Type.
            System.Type currenttype = ((System.Type)((object)_DbIntersectExpression).GetType());
            return currenttype;
        }
        [DispId(13)]
        public
        Type GetWrappedType()
        {
            // Reports this wrapper's own runtime type, unlike GetType; casting this to object
            // reaches System.Object.GetType instead of the GetType declared above.
            System.Type currenttype = ((System.Type)((object)this).GetType());
            return currenttype;
        }

        [DispId(14)]
        public
        object Unwrap() {
            // Returns the stored framework reference itself, not a copy.
            return _DbIntersectExpression;
        }

        [DispId(15)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_DbIntersectExpression);
        }

        [DispId(16)]
        public ClrObject AsClrObject() {
            // Calls ClrUtils.AsClrObject on every call; only _instance keeps the result for reuse.
            return VallaRel.Common.ClrUtils.AsClrObject(_DbIntersectExpression);
        }
      }
}
