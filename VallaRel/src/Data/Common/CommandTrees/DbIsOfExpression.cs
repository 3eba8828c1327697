/*
 * Wraps a framework DbIsOfExpression so that IClrObject and COM dispatch callers can read the type
 * it tests against, its argument, its result type and its kind, and can pass visitors to it. A
 * single private field holds the framework object, and each member converts what it reads into a
 * VallaRel wrapper where one exists. Implicit operators convert among this wrapper, the framework
 * type and ClrObject, returning null for null. Generic Accept calls go through a ClrObject that is
 * built lazily and kept in _Instance, while everything else calls the framework object directly.
 */
namespace VallaRel.Data.Common.CommandTrees {
    using System;
    using System.Runtime.InteropServices;

    public class DbIsOfExpression : IClrObject {
        /// <summary>
        /// The wrapped framework expression, assigned once by the constructor.
        /// </summary>
        private System.Data.Common.CommandTrees.DbIsOfExpression _DbIsOfExpression;
        /// <summary>
        /// Backs _instance and stays null until the first generic Accept call.
        /// </summary>
        private ClrObject _Instance;

        /// <summary>
        /// The argument is stored unchecked, so a null here makes members that call methods on the
        /// field throw NullReferenceException.
        /// </summary>
        public DbIsOfExpression(System.Data.Common.CommandTrees.DbIsOfExpression dbIsOfExpression)
        {
            _DbIsOfExpression = dbIsOfExpression;
        }

        /// <summary>
        /// Takes a DbUnaryExpression wrapper and uses ClrUtils.UnWrap to obtain the framework
        /// DbIsOfExpression to store.
        /// </summary>
        public DbIsOfExpression(DbUnaryExpression dbunaryexpression) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbIsOfExpression>(dbunaryexpression)) { }
        /// <summary>
        /// Each implicit operator returns null for null input instead of wrapping a null reference.
        /// </summary>
        public static implicit operator DbIsOfExpression(System.Data.Common.CommandTrees.DbIsOfExpression dbIsOfExpression) {
            // The cast to object forces a reference check against null.
            if ((object)dbIsOfExpression!=null) {
                return new DbIsOfExpression(dbIsOfExpression);
            }
            return null;
        }
        public static implicit operator System.Data.Common.CommandTrees.DbIsOfExpression(DbIsOfExpression dbIsOfExpression) {
            if (dbIsOfExpression!=null) {
                return dbIsOfExpression._DbIsOfExpression;
            }
            return null;
        }
        public static implicit operator DbIsOfExpression(ClrObject rObject) {
            if (!(rObject==null)) {
                return new DbIsOfExpression((System.Data.Common.CommandTrees.DbIsOfExpression)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(DbIsOfExpression dbIsOfExpression) {
            if (dbIsOfExpression!=null) {
                return VallaRel.Common.ClrUtils.AsClrObject(dbIsOfExpression._DbIsOfExpression);
            }
            return null;
        }
        internal ClrObject _instance {
            get {
                // Calls AsClrObject only the first time, then returns the stored result.
                if (_Instance==null) {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }

                        /// <summary>
                        /// OfType is declared on the framework DbIsOfExpression itself, so no base
                        /// cast is needed, and the value is converted to the VallaRel TypeUsage
                        /// wrapper. DispIds count from 0 in declaration order and are what
                        /// late-bound callers bind to.
                        /// </summary>
                        [DispId(0/* id for DbIsOfExpression.OfType */)]
                        public VallaRel.Data.Metadata.Edm.TypeUsage OfType
                        {
                            get
                            {
                                return (VallaRel.Data.Metadata.Edm.TypeUsage)_DbIsOfExpression.OfType;
                            }
                        }
   
                   
                        [DispId(1/* id for DbUnaryExpression.Argument */)]
                        public DbExpression Argument
                        {
                            get
                            {
                                // Argument lives on the framework DbUnaryExpression base, and the
                                // explicit cast turns it into the VallaRel DbExpression wrapper.
                                return (DbExpression)((System.Data.Common.CommandTrees.DbUnaryExpression)_DbIsOfExpression).Argument;
                            }
                        }
   
  
                            
                        [DispId(2/* id for DbExpression.ResultType */)]
                        public VallaRel.Data.Metadata.Edm.TypeUsage ResultType
                        {
                            get
                            {
                                // Unlike OfType above, this is the framework expression's own
                                // result type, also returned as a VallaRel TypeUsage.
                                return (VallaRel.Data.Metadata.Edm.TypeUsage)((System.Data.Common.CommandTrees.DbExpression)_DbIsOfExpression).ResultType;
                            }
                        }
 
                        [DispId(3/* id for DbExpression.ExpressionKind */)]
                        public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind
                        {
                            get
                            {
                                // Returns the framework enum without conversion.
                                return ((System.Data.Common.CommandTrees.DbExpression)_DbIsOfExpression).ExpressionKind;
                            }
                        }
   
 
                        /// <summary>
                        /// Invokes the framework generic Accept by name on the cached ClrObject.
                        /// For example, with TResultType typeof(int), the type arguments are {int},
                        /// the parameter types are {DbExpressionVisitor&lt;&gt;} and the only
                        /// argument is visitor.
                        /// </summary>
                        [DispId(4/* id for DbExpression.Accept */)]
                        public object Accept(Type TResultType, GenericDbExpressionVisitor visitor)
                        {
                // generic
                            return _instance.InvokeGenericMethod<object>("Accept", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {(System.Type)TResultType}), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)}), new object[] {visitor});
                        }
   
                        /// <summary>
                        /// Makes the same call but asks for a ClrObject; the underscore is there
                        /// because C# cannot overload two methods on return type alone.
                        /// </summary>
                        [DispId(5/* id for DbExpression.Accept */)]
                        public ClrObject Accept_(Type TResultType, GenericDbExpressionVisitor visitor)
                        {
                // generic
                            return _instance.InvokeGenericMethod<ClrObject>("Accept", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {(System.Type)TResultType}), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)}), new object[] {visitor});
                        }
   
                        /// <summary>
                        /// The non-generic visitor is converted to the framework
                        /// DbExpressionVisitor and passed straight to the wrapped Accept.
                        /// </summary>
                        [DispId(6/* id for DbExpression.Accept */)]
                        public void Accept(DbExpressionVisitor visitor)
                        {
                            ((System.Data.Common.CommandTrees.DbExpression)_DbIsOfExpression).Accept((System.Data.Common.CommandTrees.DbExpressionVisitor)visitor);
                        }
   
     

        [DispId(7)]
        public override bool Equals(object obj)
        {
            // Compares the wrapped framework object, using its own Equals, against whatever
            // ClrUtils.UnwrapObject returns for the argument.
            return ((object)_DbIsOfExpression).Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return ((object)_DbIsOfExpression).Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public override int GetHashCode()
        {
            // Takes the hash from the wrapped object, which matches how Equals compares.
            return ((object)_DbIsOfExpression).GetHashCode();
        }

        [DispId(10)]
        public override string ToString()
        {
            return ((object)_DbIsOfExpression).ToString();
        }

        [DispId(11)]
        public DbUnaryExpression AsDbUnaryExpression()
        {
            // Rewraps the same framework object as a DbUnaryExpression wrapper, the inverse of the
            // DbUnaryExpression constructor.
            return VallaRel.Common.ClrUtils.Wrap<DbUnaryExpression>(_DbIsOfExpression);
        }
        [DispId(12)]
        public
        VallaRel.Type GetType()
        {
            // Returns the wrapped framework object's runtime type, converted to VallaRel.Type.
            System.Type currenttype = ((System.Type)((object)_DbIsOfExpression).GetType());
            return currenttype;
        }
        [DispId(13)]
        public
        Type GetWrappedType()
        {
            // Returns this wrapper's own type, reaching System.Object.GetType through the object
            // cast rather than the GetType above.
            System.Type currenttype = ((System.Type)((object)this).GetType());
            return currenttype;
        }

        [DispId(14)]
        public
        object Unwrap() {
            // Returns the framework reference exactly as stored.
            return _DbIsOfExpression;
        }

        [DispId(15)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_DbIsOfExpression);
        }

        [DispId(16)]
        public ClrObject AsClrObject() {
            // Calls ClrUtils.AsClrObject on every call; _instance is where one result is kept.
            return VallaRel.Common.ClrUtils.AsClrObject(_DbIsOfExpression);
        }
      }
}
