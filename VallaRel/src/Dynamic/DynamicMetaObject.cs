/*
 * Wraps a System.Dynamic.DynamicMetaObject held in one field and exposes its properties and
 * binding operations as members with fixed dispatch ids. Every member forwards to that inner
 * object. Results of type System.Dynamic.DynamicMetaObject come back wrapped through the implicit
 * conversions below, and wrapper arguments are turned back into inner objects by the same
 * conversions. ClrObject values pass through ClrUtils on the way in and out, and each implicit
 * operator maps null to null.
 */
using System;
using System.Dynamic;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Linq.Expressions;

namespace VallaRel.Dynamic
{
    public class DynamicMetaObject : IClrObject
    {
        #region Private Fields

        /// <summary>
        /// The inner object that every member reads; only the constructors assign it.
        /// </summary>
        private System.Dynamic.DynamicMetaObject _DynamicMetaObject;

        #endregion Private Fields

        #region Constructors

        public DynamicMetaObject(System.Dynamic.DynamicMetaObject dynamicMetaObject)
        {
            _DynamicMetaObject = dynamicMetaObject;
        }

        public DynamicMetaObject(Expression expression, BindingRestrictions restrictions)
        {
            // Expression here is the type imported from VallaRel.Linq.Expressions, converted
            // implicitly at this call to the type the System.Dynamic constructor takes.
            _DynamicMetaObject = new System.Dynamic.DynamicMetaObject(expression, restrictions);
        }

        public DynamicMetaObject(Expression expression, BindingRestrictions restrictions, object value)
        {
            _DynamicMetaObject = new System.Dynamic.DynamicMetaObject(expression, restrictions, value);
        }

        public DynamicMetaObject(Expression expression, BindingRestrictions restrictions, ClrObject value)
        {
            // The ClrObject is run through ClrUtils.UnwrapObject first, so the inner meta-object
            // stores the result of that call as its value rather than the ClrObject itself.
            _DynamicMetaObject = new System.Dynamic.DynamicMetaObject(expression, restrictions, ClrUtils.UnwrapObject(value));
        }

        #endregion Constructors

        #region Operators

        public static implicit operator DynamicMetaObject(System.Dynamic.DynamicMetaObject dynamicMetaObject)
        {
            return dynamicMetaObject == null
                ? null
                : new DynamicMetaObject(dynamicMetaObject);
        }
        public static implicit operator System.Dynamic.DynamicMetaObject(DynamicMetaObject dynamicMetaObject)
        {
            return dynamicMetaObject == null
                ? null
                : dynamicMetaObject._DynamicMetaObject;
        }

        public static implicit operator DynamicMetaObject(ClrObject rObject)
        {
            // The unwrapped object must be a System.Dynamic.DynamicMetaObject; any other type
            // makes this cast throw InvalidCastException.
            return rObject == null
                ? null
                : new DynamicMetaObject((System.Dynamic.DynamicMetaObject) ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(DynamicMetaObject dynamicMetaObject)
        {
            return dynamicMetaObject == null
                ? null
                : ClrUtils.AsClrObject(dynamicMetaObject._DynamicMetaObject);
        }

        #endregion Operators

        #region Public Properties

        /// <summary>
        /// Each member carries a distinct dispatch id, 0 through 28 in declaration order;
        /// late-bound callers that invoke by id depend on these numbers, so renumbering changes
        /// which member they reach.
        /// </summary>
        [DispId(0)]
        public Expression Expression
        {
            get { return _DynamicMetaObject.Expression; }
        }

        [DispId(1)]
        public BindingRestrictions Restrictions
        {
            get { return _DynamicMetaObject.Restrictions; }
        }
        [DispId(2)]
        public object Value
        {
            get { return _DynamicMetaObject.Value; }
        }

        /// <summary>
        /// Same value as Value, but passed through ClrUtils.AsClrObject so callers get a ClrObject
        /// rather than a raw object.
        /// </summary>
        [DispId(3)]
        public ClrObject Value_
        {
            get {  return ClrUtils.AsClrObject(_DynamicMetaObject.Value);}
        }

        [DispId(4)]
        public bool HasValue
        {
            get { return _DynamicMetaObject.HasValue; }
        }

        [DispId(5)]
        public Type RuntimeType
        {
            get { return _DynamicMetaObject.RuntimeType; }
        }

        [DispId(6)]
        public Type LimitType
        {
            get { return _DynamicMetaObject.LimitType; }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Each Bind method returns the inner result through the implicit conversion, so a null
        /// result stays null and anything else becomes a new wrapper on every call.
        /// </summary>
        [DispId(7)]
        public DynamicMetaObject BindConvert(ConvertBinder binder)
        {
            return _DynamicMetaObject.BindConvert(binder);
        }

        [DispId(8)]
        public DynamicMetaObject BindGetMember(GetMemberBinder binder)
        {
            return _DynamicMetaObject.BindGetMember(binder);
        }

        [DispId(9)]
        public DynamicMetaObject BindSetMember(SetMemberBinder binder, DynamicMetaObject value)
        {
            // value is turned into its inner object by the implicit operator before the call; a
            // null wrapper passes null.
            return _DynamicMetaObject.BindSetMember(binder, value);
        }

        [DispId(10)]
        public DynamicMetaObject BindDeleteMember(DeleteMemberBinder binder)
        {
            return _DynamicMetaObject.BindDeleteMember(binder);
        }

        [DispId(11)]
        public DynamicMetaObject BindGetIndex(GetIndexBinder binder, DynamicMetaObjectArray indexes)
        {
            return _DynamicMetaObject.BindGetIndex(binder, indexes);
        }

        [DispId(12)]
        public DynamicMetaObject BindSetIndex(SetIndexBinder binder, DynamicMetaObjectArray indexes, DynamicMetaObject value)
        {
            return _DynamicMetaObject.BindSetIndex(binder, indexes, value);
        }

        [DispId(13)]
        public DynamicMetaObject BindDeleteIndex(DeleteIndexBinder binder, DynamicMetaObjectArray indexes)
        {
            return _DynamicMetaObject.BindDeleteIndex(binder, indexes);
        }

        [DispId(14)]
        public DynamicMetaObject BindInvokeMember(InvokeMemberBinder binder, DynamicMetaObjectArray args)
        {
            return _DynamicMetaObject.BindInvokeMember(binder, args);
        }

        [DispId(15)]
        public DynamicMetaObject BindInvoke(InvokeBinder binder, DynamicMetaObjectArray args)
        {
            return _DynamicMetaObject.BindInvoke(binder, args);
        }

        [DispId(16)]
        public DynamicMetaObject BindCreateInstance(CreateInstanceBinder binder, DynamicMetaObjectArray args)
        {
            return _DynamicMetaObject.BindCreateInstance(binder, args);
        }

        [DispId(17)]
        public DynamicMetaObject BindUnaryOperation(UnaryOperationBinder binder)
        {
            return _DynamicMetaObject.BindUnaryOperation(binder);
        }

        [DispId(18)]
        public DynamicMetaObject BindBinaryOperation(BinaryOperationBinder binder, DynamicMetaObject arg)
        {
            return _DynamicMetaObject.BindBinaryOperation(binder, arg);
        }

        [DispId(19)]
        public GenericIEnumerable GetDynamicMemberNames()
        {
            // The inner sequence of member names is wrapped by ClrUtils.Wrap as a
            // GenericIEnumerable.
            return ClrUtils.Wrap<GenericIEnumerable>(_DynamicMetaObject.GetDynamicMemberNames());
        }

        [DispId(20)]
        public override string ToString()
        {
            return _DynamicMetaObject.ToString();
        }

        [DispId(21)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the inner Equals, and
            // GetHashCode also comes from the inner object, so equality and hashing are both
            // decided by the inner object.
            return _DynamicMetaObject.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(22)]
        public bool Equals(ClrObject obj)
        {
            return _DynamicMetaObject.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(23)]
        public override int GetHashCode()
        {
            return _DynamicMetaObject.GetHashCode();
        }

        /// <summary>
        /// Hides Object.GetType with new: calls through this class return the inner object's type,
        /// but calls through an object or interface reference still return the wrapper's own type.
        /// </summary>
        [DispId(24)]
        public new Type GetType()
        {
            return _DynamicMetaObject.GetType();
        }

        [DispId(25)]
        public Type GetWrappedType()
        {
            // base.GetType() is Object.GetType on this instance, so the result is the wrapper's
            // runtime type, the reverse of what GetType above returns.
            return base.GetType();
        }

        [DispId(26)]
        public object Unwrap()
        {
            // Returns the instance held in the field itself.
            return _DynamicMetaObject;
        }

        [DispId(27)]
        public IntPtr AsPointer()
        {
            // The pointer is taken for the inner object, not for this wrapper.
            return ClrUtils.AsPointer(_DynamicMetaObject);
        }

        [DispId(28)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DynamicMetaObject);
        }

        #endregion Public Methods
    }
}
