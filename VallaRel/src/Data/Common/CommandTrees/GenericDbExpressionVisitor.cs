/*
 * Wraps an object whose runtime type derives from a closed DbExpressionVisitor<T> in a COM-visible
 * class that forwards visitor calls by method name through a ClrObject handle. The constructor
 * unwraps the given object and walks its base types to find the DbExpressionVisitor<> base. It
 * keeps that base's type argument in _t and stores a handle to the unwrapped object in _instance,
 * and both fields are set only there. Each Visit overload passes the name "Visit", a one-element
 * signature array and the argument to InvokeMethod on _instance, once returning object and once,
 * with a trailing underscore, returning ClrObject. Implicit conversions move between ClrObject and
 * this wrapper, and the remaining members send identity, hashing and unwrapping calls to the same
 * handle.
 */
using VallaRel.Common;
using System;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Reflection;


namespace VallaRel.Data.Common.CommandTrees
{
    /// <summary>
    /// Holds no visitor logic of its own. After construction every call goes to _instance, so what
    /// a Visit returns depends entirely on the wrapped visitor. The members at the end forward
    /// handle operations such as Unwrap, AsPointer and AsClrObject to that same handle.
    /// </summary>
    public class GenericDbExpressionVisitor
    : IClrObject
    {
        /// <summary>
        /// Handle to the unwrapped visitor, assigned once in the constructor after both type checks
        /// pass. It is the target of every forwarded call and also the exact reference handed out
        /// by the implicit conversion to ClrObject.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// Type argument of the DbExpressionVisitor&lt;T&gt; base found in the constructor, for
        /// example typeof(string) for a visitor deriving from DbExpressionVisitor&lt;string&gt;. It
        /// is exposed read-only through the T property.
        /// </summary>
        private Type _t;

        /// <summary>
        /// Rejects null first, so the ClrUtils helpers below never receive null from here. Every
        /// failure path throws before _instance is assigned, so no wrapper is returned for an
        /// object that fails a check.
        /// </summary>
        public GenericDbExpressionVisitor(object genericObject)
        {
            if (genericObject == null)
                throw new ArgumentNullException(nameof(genericObject));

            // The type checks below run on this unwrapped value, and the same value is later given
            // to ClrUtils.AsClrObject. The stored handle and the discovered T therefore always
            // describe one object, not a wrapper around it.
            var unwrapped = ClrUtils.UnwrapObject(genericObject);

            var unwrappedType = unwrapped.GetType();

            // The closed DbExpressionVisitor base is looked up through the type chain because the
            // result type is read from its first generic argument further down.
            var visitorType = unwrappedType;
            // IsGenericType is tested first because GetGenericTypeDefinition throws on a
            // non-generic type. Trace for class MyVisitor : DbExpressionVisitor<int>: MyVisitor is
            // not generic, so the loop moves to its BaseType, DbExpressionVisitor<int>. That type
            // is generic and its definition matches, so the loop stops there. If the chain reaches
            // object, BaseType is null and the loop ends.
            while (visitorType != null && !(visitorType.IsGenericType && visitorType.GetGenericTypeDefinition() == typeof(DbExpressionVisitor<>)))
                visitorType = visitorType.BaseType;

            // Reached only when no type in the chain closes DbExpressionVisitor<>, for example
            // when a plain object or a non-visitor class is passed in.
            if (visitorType == null)
                throw new ApplicationException("Object is not a generic type");

            // A second check on the found base, made through ClrUtils.ValidateGenericType. It has
            // its own ApplicationException message naming the expected open generic type.
            if (!ClrUtils.ValidateGenericType(visitorType, typeof(DbExpressionVisitor<>)))
                throw new ApplicationException("Object is not of generic type 'System.Data.Common.CommandTrees.DbExpressionVisitor<>'");

            // The handle is created only after both checks have passed, so a rejected object never
            // ends up stored in _instance.
            this._instance = ClrUtils.AsClrObject(unwrapped);

            // typeof(DbExpressionVisitor<>) has exactly one type parameter, so index 0 is its only
            // argument. For the MyVisitor trace above this gives typeof(int).
            this._t = visitorType.GetGenericArguments()[0];
        }


        /// <summary>
        /// Null maps to null here instead of reaching the constructor, which would throw
        /// ArgumentNullException. A non-null handle to an object that is not a
        /// DbExpressionVisitor&lt;T&gt; makes this implicit conversion throw ApplicationException
        /// from the constructor.
        /// </summary>
        public static implicit operator GenericDbExpressionVisitor(ClrObject rObject)
        {
            if (rObject == null)
                return null;

            // The value is unwrapped here, and the constructor calls ClrUtils.UnwrapObject on it
            // again.
            var unwrapped = ClrUtils.UnwrapObject(rObject);

            return new GenericDbExpressionVisitor(unwrapped);
        }

        /// <summary>
        /// Returns the stored handle itself rather than a new one, so converting the same wrapper
        /// twice yields the same ClrObject reference. A null wrapper maps to null.
        /// </summary>
        public static implicit operator ClrObject(GenericDbExpressionVisitor genericObj)
        {
            if (genericObj == null)
                return null;

            return genericObj._instance;
        }

        /// <summary>
        /// evaluaton type of DbExpressionVisitor
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Type T { get { return this._t; } }




        /// <summary>
        /// DispId 0 on T makes it the default member for COM late binding, and the Visit members
        /// take 1 to 86 in pairs. C# cannot overload on return type alone, so each pair has an
        /// object-returning Visit and a ClrObject-returning Visit_. In each pair the odd DispId is
        /// the object form and the next even one is the ClrObject form. Late-bound callers select
        /// members by these numbers, so changing one changes what they reach.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object Visit(DbExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpression)), new object[] {expression});}

        /// <summary>
        /// The signature array names DbExpression explicitly, so this requests the wrapped object's
        /// Visit(DbExpression) overload even when a derived node such as a DbAndExpression is
        /// passed. The typed overloads below are how a caller requests a specific one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject Visit_(DbExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExpression)), new object[] {expression});}

        /// <summary>
        /// From here on every member has the same shape with only the parameter type changed. The
        /// typeof inside CreateTypeArray must match the method's own parameter type, or the request
        /// names a different overload from the one the caller picked.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public object Visit(DbAndExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbAndExpression)), new object[] {expression});}

        /// <summary>
        /// InvokeMethod&lt;ClrObject&gt; requests the wrapped visitor's result typed as ClrObject,
        /// where the odd-numbered twin requests it as object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject Visit_(DbAndExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbAndExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(5)]
        public object Visit(DbApplyExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbApplyExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject Visit_(DbApplyExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbApplyExpression)), new object[] {expression});}

        /// <summary>
        /// The argument is placed in a fresh one-element array on each call. A null expression is
        /// not checked here and is forwarded as null to the wrapped visitor.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public object Visit(DbArithmeticExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbArithmeticExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject Visit_(DbArithmeticExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbArithmeticExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(9)]
        public object Visit(DbCaseExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbCaseExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(10)]
        public ClrObject Visit_(DbCaseExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbCaseExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(11)]
        public object Visit(DbCastExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbCastExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject Visit_(DbCastExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbCastExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(13)]
        public object Visit(DbComparisonExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbComparisonExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(14)]
        public ClrObject Visit_(DbComparisonExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbComparisonExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(15)]
        public object Visit(DbConstantExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbConstantExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject Visit_(DbConstantExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbConstantExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(17)]
        public object Visit(DbCrossJoinExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbCrossJoinExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(18)]
        public ClrObject Visit_(DbCrossJoinExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbCrossJoinExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(19)]
        public object Visit(DbDerefExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbDerefExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(20)]
        public ClrObject Visit_(DbDerefExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbDerefExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(21)]
        public object Visit(DbDistinctExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbDistinctExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(22)]
        public ClrObject Visit_(DbDistinctExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbDistinctExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(23)]
        public object Visit(DbElementExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbElementExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject Visit_(DbElementExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbElementExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(25)]
        public object Visit(DbExceptExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExceptExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(26)]
        public ClrObject Visit_(DbExceptExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbExceptExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(27)]
        public object Visit(DbFilterExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbFilterExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(28)]
        public ClrObject Visit_(DbFilterExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbFilterExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(29)]
        public object Visit(DbFunctionExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbFunctionExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(30)]
        public ClrObject Visit_(DbFunctionExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbFunctionExpression)), new object[] {expression});}

        /// <summary>
        /// DispIds are written out explicitly and do not depend on declaration position, so this
        /// block's place in the list has no effect on them. Any added member needs an unused
        /// number, and 96 is the first above the highest used.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public object Visit(DbEntityRefExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbEntityRefExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(32)]
        public ClrObject Visit_(DbEntityRefExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbEntityRefExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(33)]
        public object Visit(DbRefKeyExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbRefKeyExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(34)]
        public ClrObject Visit_(DbRefKeyExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbRefKeyExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(35)]
        public object Visit(DbGroupByExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbGroupByExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(36)]
        public ClrObject Visit_(DbGroupByExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbGroupByExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(37)]
        public object Visit(DbIntersectExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbIntersectExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(38)]
        public ClrObject Visit_(DbIntersectExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbIntersectExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(39)]
        public object Visit(DbIsEmptyExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbIsEmptyExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(40)]
        public ClrObject Visit_(DbIsEmptyExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbIsEmptyExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(41)]
        public object Visit(DbIsNullExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbIsNullExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(42)]
        public ClrObject Visit_(DbIsNullExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbIsNullExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(43)]
        public object Visit(DbIsOfExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbIsOfExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(44)]
        public ClrObject Visit_(DbIsOfExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbIsOfExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(45)]
        public object Visit(DbJoinExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbJoinExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(46)]
        public ClrObject Visit_(DbJoinExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbJoinExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(47)]
        public object Visit(DbLambdaExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbLambdaExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(48)]
        public ClrObject Visit_(DbLambdaExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbLambdaExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(49)]
        public object Visit(DbLikeExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbLikeExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(50)]
        public ClrObject Visit_(DbLikeExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbLikeExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(51)]
        public object Visit(DbLimitExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbLimitExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(52)]
        public ClrObject Visit_(DbLimitExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbLimitExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(53)]
        public object Visit(DbNewInstanceExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbNewInstanceExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(54)]
        public ClrObject Visit_(DbNewInstanceExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbNewInstanceExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(55)]
        public object Visit(DbNotExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbNotExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(56)]
        public ClrObject Visit_(DbNotExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbNotExpression)), new object[] {expression});}

        /// <summary>
        /// DbNullExpression is a tree node and is forwarded like any other node. It is a different
        /// thing from a null reference argument, which every Visit member passes on unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public object Visit(DbNullExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbNullExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(58)]
        public ClrObject Visit_(DbNullExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbNullExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(59)]
        public object Visit(DbOfTypeExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbOfTypeExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(60)]
        public ClrObject Visit_(DbOfTypeExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbOfTypeExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(61)]
        public object Visit(DbOrExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbOrExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(62)]
        public ClrObject Visit_(DbOrExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbOrExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(63)]
        public object Visit(DbParameterReferenceExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbParameterReferenceExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(64)]
        public ClrObject Visit_(DbParameterReferenceExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbParameterReferenceExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(65)]
        public object Visit(DbProjectExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbProjectExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject Visit_(DbProjectExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbProjectExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(67)]
        public object Visit(DbPropertyExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbPropertyExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(68)]
        public ClrObject Visit_(DbPropertyExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbPropertyExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(69)]
        public object Visit(DbQuantifierExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbQuantifierExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(70)]
        public ClrObject Visit_(DbQuantifierExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbQuantifierExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(71)]
        public object Visit(DbRefExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbRefExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(72)]
        public ClrObject Visit_(DbRefExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbRefExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(73)]
        public object Visit(DbRelationshipNavigationExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbRelationshipNavigationExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(74)]
        public ClrObject Visit_(DbRelationshipNavigationExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbRelationshipNavigationExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(75)]
        public object Visit(DbScanExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbScanExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(76)]
        public ClrObject Visit_(DbScanExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbScanExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(77)]
        public object Visit(DbSortExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbSortExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(78)]
        public ClrObject Visit_(DbSortExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbSortExpression)), new object[] {expression});}

        /// <summary>
        /// DbSkipExpression comes after DbSortExpression here, but its DispIds 79 and 80 still keep
        /// the odd-object, even-ClrObject pairing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(79)]
        public object Visit(DbSkipExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbSkipExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(80)]
        public ClrObject Visit_(DbSkipExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbSkipExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(81)]
        public object Visit(DbTreatExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbTreatExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(82)]
        public ClrObject Visit_(DbTreatExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbTreatExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(83)]
        public object Visit(DbUnionAllExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbUnionAllExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(84)]
        public ClrObject Visit_(DbUnionAllExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbUnionAllExpression)), new object[] {expression});}

        /// <summary>
        /// Last Visit pair. DispIds 1 to 86 cover 43 expression types, DbExpression itself and 42
        /// derived ones.
        /// </summary>
        [System.Runtime.InteropServices.DispId(85)]
        public object Visit(DbVariableReferenceExpression expression) { return this._instance.InvokeMethod<object>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbVariableReferenceExpression)), new object[] {expression});}

        [System.Runtime.InteropServices.DispId(86)]
        public ClrObject Visit_(DbVariableReferenceExpression expression) { return this._instance.InvokeMethod<ClrObject>("Visit", ClrUtils.CreateTypeArray(typeof(System.Data.Common.CommandTrees.DbVariableReferenceExpression)), new object[] {expression});}


        /// <summary>
        /// The string comes from the wrapped visitor's ToString, not from this wrapper's type name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(87)]
        public override string ToString() { return this._instance.InvokeMethod<string>("ToString"); }

        /// <summary>
        /// The argument is passed as given, without unwrapping. Comparing against another
        /// GenericDbExpressionVisitor therefore hands that wrapper object itself to the wrapped
        /// visitor's Equals(object).
        /// </summary>
        [System.Runtime.InteropServices.DispId(88)]
        public override bool Equals(object obj) { return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(System.Object)), new object[] {obj}); }

        /// <summary>
        /// Also requests the Equals(object) signature, so a ClrObject argument goes to the same
        /// overload as the method above, as the handle itself and not the object behind it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(89)]
        public bool Equals(ClrObject obj) { return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(System.Object)), new object[] {obj}); }

        /// <summary>
        /// Forwarded like Equals, so hashing follows the wrapped visitor instead of this wrapper's
        /// reference.
        /// </summary>
        [System.Runtime.InteropServices.DispId(90)]
        public override int GetHashCode() { return this._instance.InvokeMethod<int>("GetHashCode"); }



        /// <summary>
        /// Returns type of instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(91)]
        public new Type GetType()
        {
            // The new modifier hides object.GetType rather than overriding it, since that method
            // is not virtual. Code holding a GenericDbExpressionVisitor variable gets whatever
            // _instance.GetType() reports, while code holding the wrapper as object still gets the
            // wrapper's own type.
            return this._instance.GetType();
        }

        [System.Runtime.InteropServices.DispId(92)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType on this wrapper, so this returns the wrapper's own
            // runtime type. The type of the held instance comes from the GetType above instead.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(93)]
        public object Unwrap()
        {
            // Forwards to the handle, so the result is whatever ClrObject.Unwrap yields for the
            // object stored by the constructor.
            return _instance.Unwrap();
        }

        [System.Runtime.InteropServices.DispId(94)]
        public IntPtr AsPointer()
        {
            // The pointer comes from the handle stored in _instance, not from this wrapper object.
            return this._instance.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(95)]
        public ClrObject AsClrObject()
        {
            // Forwards to the handle's own AsClrObject. The implicit conversion to ClrObject does
            // something different: it returns _instance directly without calling it.
            return this._instance.AsClrObject();
        }
    }

}
