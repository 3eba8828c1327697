/*
 * Wraps a framework DbIsEmptyExpression, which is a unary command-tree node, and exposes its
 * argument, result type, kind and visitor entry points to IClrObject and COM dispatch callers.
 * Each member reads the single private field that holds the framework object and converts results
 * to VallaRel wrappers where one exists. Implicit operators convert to and from the framework type
 * and ClrObject, and they turn null into null. Generic visitor calls use a ClrObject created on
 * first use and kept in _Instance; all other members call the framework object directly.
 */
namespace VallaRel.Data.Common.CommandTrees {
    using System;
    using System.Runtime.InteropServices;

    public class DbIsEmptyExpression : IClrObject {
        /// <summary>
        /// The framework expression behind every member, assigned only in the constructor.
        /// </summary>
        private System.Data.Common.CommandTrees.DbIsEmptyExpression _DbIsEmptyExpression;
        /// <summary>
        /// Filled lazily by _instance; it is null until the first generic Accept.
        /// </summary>
        private ClrObject _Instance;

        /// <summary>
        /// Stores the argument without checking it, so with null, any member that calls a method on
        /// the field throws NullReferenceException.
        /// </summary>
        public DbIsEmptyExpression(System.Data.Common.CommandTrees.DbIsEmptyExpression dbIsEmptyExpression)
        {
            _DbIsEmptyExpression = dbIsEmptyExpression;
        }

        /// <summary>
        /// Narrows a DbUnaryExpression wrapper to this type: ClrUtils.UnWrap is asked for the
        /// framework DbIsEmptyExpression, and the constructor above stores the result.
        /// </summary>
        public DbIsEmptyExpression(DbUnaryExpression dbunaryexpression) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Common.CommandTrees.DbIsEmptyExpression>(dbunaryexpression)) { }
        /// <summary>
        /// Each implicit operator here maps null input to null rather than wrapping a null
        /// reference.
        /// </summary>
        public static implicit operator DbIsEmptyExpression(System.Data.Common.CommandTrees.DbIsEmptyExpression dbIsEmptyExpression) {
            // Comparing as object guarantees a plain reference check against null.
            if ((object)dbIsEmptyExpression!=null) {
                return new DbIsEmptyExpression(dbIsEmptyExpression);
            }
            return null;
        }
        public static implicit operator System.Data.Common.CommandTrees.DbIsEmptyExpression(DbIsEmptyExpression dbIsEmptyExpression) {
            if (dbIsEmptyExpression!=null) {
                return dbIsEmptyExpression._DbIsEmptyExpression;
            }
            return null;
        }
        public static implicit operator DbIsEmptyExpression(ClrObject rObject) {
            if (!(rObject==null)) {
                return new DbIsEmptyExpression((System.Data.Common.CommandTrees.DbIsEmptyExpression)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(DbIsEmptyExpression dbIsEmptyExpression) {
            if (dbIsEmptyExpression!=null) {
                return VallaRel.Common.ClrUtils.AsClrObject(dbIsEmptyExpression._DbIsEmptyExpression);
            }
            return null;
        }
        internal ClrObject _instance {
            get {
                // Creates the ClrObject only on first access, and later generic Accept calls reuse
                // the same one.
                if (_Instance==null) {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }

                   
                        /// <summary>
                        /// Late-bound callers bind to these DispIds, which count from 0 in
                        /// declaration order, so reordering members changes the ids they resolve.
                        /// </summary>
                        [DispId(0/* id for DbUnaryExpression.Argument */)]
                        public DbExpression Argument
                        {
                            get
                            {
                                // Argument is declared on the framework DbUnaryExpression base,
                                // and the explicit cast converts the value into the VallaRel
                                // DbExpression wrapper.
                                return (DbExpression)((System.Data.Common.CommandTrees.DbUnaryExpression)_DbIsEmptyExpression).Argument;
                            }
                        }
   
  
                            
                        [DispId(1/* id for DbExpression.ResultType */)]
                        public VallaRel.Data.Metadata.Edm.TypeUsage ResultType
                        {
                            get
                            {
                                // The result type is returned as a VallaRel TypeUsage wrapper, not
                                // as the framework metadata object.
                                return (VallaRel.Data.Metadata.Edm.TypeUsage)((System.Data.Common.CommandTrees.DbExpression)_DbIsEmptyExpression).ResultType;
                            }
                        }
 
                        [DispId(2/* id for DbExpression.ExpressionKind */)]
                        public System.Data.Common.CommandTrees.DbExpressionKind ExpressionKind
                        {
                            get
                            {
                                // The framework enum value is passed through unchanged.
                                return ((System.Data.Common.CommandTrees.DbExpression)_DbIsEmptyExpression).ExpressionKind;
                            }
                        }
   
 
                        /// <summary>
                        /// Makes a direct call: the visitor is converted to the framework
                        /// DbExpressionVisitor and handed to the wrapped Accept, without using
                        /// ClrObject.
                        /// </summary>
                        [DispId(3/* id for DbExpression.Accept */)]
                        public void Accept(DbExpressionVisitor visitor)
                        {
                            ((System.Data.Common.CommandTrees.DbExpression)_DbIsEmptyExpression).Accept((System.Data.Common.CommandTrees.DbExpressionVisitor)visitor);
                        }
   
                        /// <summary>
                        /// C# cannot supply a generic type argument from a runtime Type value, so
                        /// Accept is invoked by name on the cached ClrObject. For example, with
                        /// TResultType typeof(string), the call passes type arguments {string},
                        /// parameter types {DbExpressionVisitor&lt;&gt;} and the single argument
                        /// visitor.
                        /// </summary>
                        [DispId(4/* id for DbExpression.Accept */)]
                        public object Accept(Type TResultType, GenericDbExpressionVisitor visitor)
                        {
                // generic
                            return _instance.InvokeGenericMethod<object>("Accept", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {(System.Type)TResultType}), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)}), new object[] {visitor});
                        }
   
                        /// <summary>
                        /// Makes the same invocation but returns ClrObject; because C# forbids
                        /// overloads that differ only by return type, this method takes the
                        /// underscore.
                        /// </summary>
                        [DispId(5/* id for DbExpression.Accept */)]
                        public ClrObject Accept_(Type TResultType, GenericDbExpressionVisitor visitor)
                        {
                // generic
                            return _instance.InvokeGenericMethod<ClrObject>("Accept", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {(System.Type)TResultType}), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] {typeof(System.Data.Common.CommandTrees.DbExpressionVisitor<>)}), new object[] {visitor});
                        }
   
     

        [DispId(6)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument with ClrUtils.UnwrapObject and defers to the framework object's
            // Equals on the result.
            return ((object)_DbIsEmptyExpression).Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            // This ClrObject overload runs the same unwrap-and-compare steps as the object
            // version.
            return ((object)_DbIsEmptyExpression).Equals((object)VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            // Hashes the framework object, which keeps the hash consistent with Equals, since
            // Equals also compares at that level.
            return ((object)_DbIsEmptyExpression).GetHashCode();
        }

        [DispId(9)]
        public override string ToString()
        {
            return ((object)_DbIsEmptyExpression).ToString();
        }

        [DispId(10)]
        public DbUnaryExpression AsDbUnaryExpression()
        {
            // The inverse of the DbUnaryExpression constructor: it wraps the same framework object
            // as a DbUnaryExpression wrapper.
            return VallaRel.Common.ClrUtils.Wrap<DbUnaryExpression>(_DbIsEmptyExpression);
        }
        [DispId(11)]
        public
        VallaRel.Type GetType()
        {
            // Returns the type of the wrapped framework object, converted to VallaRel.Type.
            System.Type currenttype = ((System.Type)((object)_DbIsEmptyExpression).GetType());
            return currenttype;
        }
        [DispId(12)]
        public
        Type GetWrappedType()
        {
            // Reports this wrapper's type; the object cast reaches System.Object.GetType instead
            // of the GetType declared just above.
            System.Type currenttype = ((System.Type)((object)this).GetType());
            return currenttype;
        }

        [DispId(13)]
        public
        object Unwrap() {
            // Returns the stored framework reference itself.
            return _DbIsEmptyExpression;
        }

        [DispId(14)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_DbIsEmptyExpression);
        }

        [DispId(15)]
        public ClrObject AsClrObject() {
            // Calls ClrUtils.AsClrObject on each call, and only _instance keeps the result.
            return VallaRel.Common.ClrUtils.AsClrObject(_DbIsEmptyExpression);
        }
      }
}
