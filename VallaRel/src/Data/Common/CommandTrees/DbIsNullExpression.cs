/*
 * Exposes a framework DbIsNullExpression to IClrObject and COM dispatch clients by holding it in
 * one private field. The property getters and the non-generic Accept call the framework object
 * directly and convert results to VallaRel wrappers, while the two generic Accept variants invoke
 * Accept by name on a ClrObject cached in _Instance. Implicit operators let the wrapper stand in
 * for the framework type or for a ClrObject, and they pass null through unchanged. Equality,
 * hashing and text all come from the wrapped object.
 */
namespace VallaRel.Data.Common.CommandTrees {
    using System;
    using System.Runtime.InteropServices;

    public class DbIsNullExpression : IClrObject {
        /// <summary>
        /// Holds the framework expression that every member reads; only the constructor sets it.
        /// </summary>
        private System.Data.Common.CommandTrees.DbIsNullExpression _DbIsNullExpression;
        /// <summary>
        /// Cache behind _instance; it remains null until a generic Accept runs.
        /// </summary>
        private ClrObject _Instance;

        /// <summary>
        /// Performs no null check, so if null is stored, calls that invoke methods on the field
        /// throw NullReferenceException.
        /// </summary>
        public DbIsNullExpression(System.Data.Common.CommandTrees.DbIsNullExpression dbIsNullExpression)
        {
            _DbIsNullExpression = dbIsNullExpression;
        }

        /// <summary>
        /// Turns a DbUnaryExpression wrapper into this wrapper by having ClrUtils.UnWrap extract
        /// the framework DbIsNullExpression.
        /// </summary>
        public DbIsNullExpression(DbUnaryExpression dbunaryexpression) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbIsNullExpression>(dbunaryexpression)) { }
        /// <summary>
        /// All four conversions below return null for null input and otherwise wrap or unwrap the
        /// same framework object.
        /// </summary>
        public static implicit operator DbIsNullExpression(System.Data.Common.CommandTrees.DbIsNullExpression dbIsNullExpression) {
            // The object cast keeps this a reference comparison with null.
            if ((object)dbIsNullExpression!=null) {
                return new DbIsNullExpression(dbIsNullExpression);
            }
            return null;
        }
        public static implicit operator System.Data.Common.CommandTrees.DbIsNullExpression(DbIsNullExpression dbIsNullExpression) {
            if (dbIsNullExpression!=null) {
                return dbIsNullExpression._DbIsNullExpression;
            }
            return null;
        }
        public static implicit operator DbIsNullExpression(ClrObject rObject) {
            if (!(rObject==null)) {
                return new DbIsNullExpression((System.Data.Common.CommandTrees.DbIsNullExpression)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(DbIsNullExpression dbIsNullExpression) {
            if (dbIsNullExpression!=null) {
                return VallaRel.Common.ClrUtils.AsClrObject(dbIsNullExpression._DbIsNullExpression);
            }
            return null;
        }
        internal ClrObject _instance {
            get {
                // Builds the ClrObject on first access only, after which the cached value is
                // returned.
                if (_Instance==null) {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }

                   
                        /// <summary>
                        /// These DispIds identify members to late-bound callers and are numbered in
                        /// declaration order, so the numbers change if members are reordered.
                        /// </summary>
                        [DispId(0/* id for DbUnaryExpression.Argument */)]
                        public DbExpression Argument
                        {
                            get
                            {
                                // Reads Argument through the framework DbUnaryExpression base and
                                // converts it with the explicit cast into the VallaRel
                                // DbExpression wrapper.
                                return (DbExpression)((System.Data.Common.CommandTrees.DbUnaryExpression)_DbIsNullExpression).Argument;
                            }
                        }
   
  
                            
                        [DispId(1/* id for DbExpression.ResultType */)]
                        public VallaRel.Data.Metadata.Edm.TypeUsage ResultType
                        {
                            get
                            {
                                // The framework TypeUsage is converted to its VallaRel wrapper
                                // before it is returned.
                                return (VallaRel.Data.Metadata.Edm.TypeUsage)((System.Data.Common.CommandTrees.DbExpression)_DbIsNullExpression).ResultType;
                            }
                        }
 
                        [DispId(2/* id for DbExpression.ExpressionKind */)]
                        public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind
                        {
                            get
                            {
                                // The enum comes straight from the framework object.
                                return ((System.Data.Common.CommandTrees.DbExpression)_DbIsNullExpression).ExpressionKind;
                            }
                        }
   
 
                        /// <summary>
                        /// Here the generic Accept variants take ids 3 and 4 and the visitor-only
                        /// Accept takes 5, which differs from DbIsEmptyExpression, so ids for the
                        /// same member cannot be assumed to match across wrappers. Accept is
                        /// invoked by name; for example, TResultType typeof(bool) gives type
                        /// arguments {bool} and parameter types {DbExpressionVisitor&lt;&gt;}.
                        /// </summary>
                        [DispId(3/* id for DbExpression.Accept */)]
                        public object Accept(Type TResultType, GenericDbExpressionVisitor visitor)
                        {
                // generic
                            return _instance.InvokeGenericMethod<object>("Accept", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {(System.Type)TResultType}), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)}), new object[] {visitor});
                        }
   
                        /// <summary>
                        /// Makes the same generic invocation with a ClrObject result, and the name
                        /// differs because C# cannot overload on return type alone.
                        /// </summary>
                        [DispId(4/* id for DbExpression.Accept */)]
                        public ClrObject Accept_(Type TResultType, GenericDbExpressionVisitor visitor)
                        {
                // generic
                            return _instance.InvokeGenericMethod<ClrObject>("Accept", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {(System.Type)TResultType}), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)}), new object[] {visitor});
                        }
   
                        /// <summary>
                        /// Converts the visitor to the framework DbExpressionVisitor and calls the
                        /// wrapped Accept without reflection.
                        /// </summary>
                        [DispId(5/* id for DbExpression.Accept */)]
                        public void Accept(DbExpressionVisitor visitor)
                        {
                            ((System.Data.Common.CommandTrees.DbExpression)_DbIsNullExpression).Accept((System.Data.Common.CommandTrees.DbExpressionVisitor)visitor);
                        }
   
     

        [DispId(6)]
        public override bool Equals(object obj)
        {
            // Passes the argument through ClrUtils.UnwrapObject, then returns the result of the
            // framework object's Equals.
            return ((object)_DbIsNullExpression).Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return ((object)_DbIsNullExpression).Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            // Hashes at the same level that Equals compares at, namely the wrapped framework
            // object.
            return ((object)_DbIsNullExpression).GetHashCode();
        }

        [DispId(9)]
        public override string ToString()
        {
            return ((object)_DbIsNullExpression).ToString();
        }

        [DispId(10)]
        public DbUnaryExpression AsDbUnaryExpression()
        {
            // Wraps the same framework object in the DbUnaryExpression wrapper, the opposite
            // direction from the DbUnaryExpression constructor.
            return VallaRel.Common.ClrUtils.Wrap<DbUnaryExpression>(_DbIsNullExpression);
        }
        [DispId(11)]
        public
        VallaRel.Type GetType()
        {
            // Reports the wrapped framework object's runtime type as a VallaRel.Type.
            System.Type currenttype = ((System.Type)((object)_DbIsNullExpression).GetType());
            return currenttype;
        }
        [DispId(12)]
        public
        Type GetWrappedType()
        {
            // Reports this wrapper's own type; the object cast selects System.Object.GetType
            // instead of the GetType above.
            System.Type currenttype = ((System.Type)((object)this).GetType());
            return currenttype;
        }

        [DispId(13)]
        public
        object Unwrap() {
            // Returns the framework reference as stored.
            return _DbIsNullExpression;
        }

        [DispId(14)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_DbIsNullExpression);
        }

        [DispId(15)]
        public ClrObject AsClrObject() {
            // Goes to ClrUtils on every call, while _instance holds one result for the generic
            // Accept paths.
            return VallaRel.Common.ClrUtils.AsClrObject(_DbIsNullExpression);
        }
      }
}
