/*
 * Adapts one System.Dynamic.SetIndexBinder for VallaRel callers. Members pass straight through to
 * the held binder, with arguments cast to System types and results cast back to VallaRel types.
 * The value being stored travels as its own DynamicMetaObject beside the indexes. The implicit
 * operators convert among wrapper, raw binder and ClrObject, mapping null to null. BindDelegate
 * and BindDelegate_ instead call the generic method by name on a ClrObject of the binder that is
 * created once and cached.
 */
using System;
using System.Dynamic;
using System.Linq.Expressions;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace VallaRel.Dynamic {
    /// <summary>
    /// DispIds 0 through 20 follow declaration order and are the numbers late-bound COM callers
    /// dispatch by, so changing them breaks those callers.
    /// </summary>
    public class SetIndexBinder : IClrObject {
        /// <summary>
        /// There is no null check at construction, so a null binder surfaces as
        /// NullReferenceException on the first forwarded call.
        /// </summary>
        private System.Dynamic.SetIndexBinder _SetIndexBinder;
        private ClrObject _Instance;

        public SetIndexBinder(System.Dynamic.SetIndexBinder setIndexBinder) { _SetIndexBinder = setIndexBinder; }

        /// <summary>
        /// UnWrap&lt;System.Dynamic.SetIndexBinder&gt; pulls the inner binder out of the argument,
        /// then the main constructor stores it.
        /// </summary>
        public SetIndexBinder(DynamicMetaObjectBinder dynamicmetaobjectbinder) : this(VallaRel.Common.ClrUtils.UnWrap<System.Dynamic.SetIndexBinder>(dynamicmetaobjectbinder)) { }

        public static implicit operator SetIndexBinder(System.Dynamic.SetIndexBinder setIndexBinder) { if (setIndexBinder != null) { return new SetIndexBinder(setIndexBinder); } return null; }

        public static implicit operator System.Dynamic.SetIndexBinder(SetIndexBinder setIndexBinder) { if (setIndexBinder != null) { return setIndexBinder._SetIndexBinder; } return null; }

        /// <summary>
        /// Only null maps to null. Any other ClrObject whose unwrapped value is not a
        /// System.Dynamic.SetIndexBinder throws InvalidCastException at the cast.
        /// </summary>
        public static implicit operator SetIndexBinder(ClrObject rObject) { if (rObject != null) { return new SetIndexBinder((System.Dynamic.SetIndexBinder)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } return null; }

        public static implicit operator ClrObject(SetIndexBinder setIndexBinder) { if (setIndexBinder != null) { return VallaRel.Common.ClrUtils.AsClrObject(setIndexBinder._SetIndexBinder); } return null; }

        /// <summary>
        /// Creates the ClrObject via AsClrObject on first read and keeps it in _Instance; nothing
        /// else writes that field.
        /// </summary>
        internal ClrObject _instance { get { if (_Instance == null) { _Instance = AsClrObject(); } return _Instance; } }

        [DispId(0)]
        public Type ReturnType { get { return (Type)_SetIndexBinder.ReturnType; } }

        [DispId(1)]
        public CallInfo CallInfo { get { return (CallInfo)_SetIndexBinder.CallInfo; } }

        [DispId(2)]
        public DynamicMetaObject Bind(DynamicMetaObject target, DynamicMetaObjectArray args) { return (DynamicMetaObject)_SetIndexBinder.Bind((System.Dynamic.DynamicMetaObject)target, (System.Dynamic.DynamicMetaObject[])args); }

        /// <summary>
        /// indexes and value go in as separate arguments. In System.Dynamic this form calls the
        /// four-argument one with a null errorSuggestion.
        /// </summary>
        [DispId(3)]
        public DynamicMetaObject FallbackSetIndex(DynamicMetaObject target, DynamicMetaObjectArray indexes, DynamicMetaObject value) { return (DynamicMetaObject)_SetIndexBinder.FallbackSetIndex((System.Dynamic.DynamicMetaObject)target, (System.Dynamic.DynamicMetaObject[])indexes, (System.Dynamic.DynamicMetaObject)value); }

        [DispId(4)]
        public DynamicMetaObject FallbackSetIndex(DynamicMetaObject target, DynamicMetaObjectArray indexes, DynamicMetaObject value, DynamicMetaObject errorSuggestion) { return (DynamicMetaObject)_SetIndexBinder.FallbackSetIndex((System.Dynamic.DynamicMetaObject)target, (System.Dynamic.DynamicMetaObject[])indexes, (System.Dynamic.DynamicMetaObject)value, (System.Dynamic.DynamicMetaObject)errorSuggestion); }

        /// <summary>
        /// returnLabel and the unwrapped parameters collection are cast to System types. parameters
        /// must unwrap to ReadOnlyCollection&lt;ParameterExpression&gt; or the cast throws.
        /// </summary>
        [DispId(5)]
        public VallaRel.Linq.Expressions.Expression Bind(ObjectArray args, VallaRel.Collections.ObjectModel.GenericReadOnlyCollection parameters, VallaRel.Linq.Expressions.LabelTarget returnLabel) { return (VallaRel.Linq.Expressions.Expression)_SetIndexBinder.Bind((object[])args, (ReadOnlyCollection<System.Linq.Expressions.ParameterExpression>)VallaRel.Common.ClrUtils.UnwrapObject(parameters), (System.Linq.Expressions.LabelTarget)returnLabel); }

        [DispId(6)]
        public VallaRel.Linq.Expressions.Expression GetUpdateExpression(Type type) { return (VallaRel.Linq.Expressions.Expression)_SetIndexBinder.GetUpdateExpression((System.Type)type); }

        [DispId(7)]
        public DynamicMetaObject Defer(DynamicMetaObject target, DynamicMetaObjectArray args) { return (DynamicMetaObject)_SetIndexBinder.Defer((System.Dynamic.DynamicMetaObject)target, (System.Dynamic.DynamicMetaObject[])args); }

        [DispId(8)]
        public DynamicMetaObject Defer(DynamicMetaObjectArray args) { return (DynamicMetaObject)_SetIndexBinder.Defer((System.Dynamic.DynamicMetaObject[])args); }

        /// <summary>
        /// CallSiteBinder.BindDelegate&lt;T&gt; is protected internal, so the call goes by name
        /// through _instance. T is the type argument, and (CallSite&lt;&gt;, object[]) are the
        /// parameter types that choose the overload. args goes through UnwrapObject first.
        /// </summary>
        [DispId(9)]
        public  object BindDelegate (Type T, VallaRel.Runtime.CompilerServices.GenericCallSite site, ObjectArray args) { return _instance.InvokeGenericMethod<object>("BindDelegate", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Runtime.CompilerServices.CallSite<>), typeof(object[])), site, VallaRel.Common.ClrUtils.UnwrapObject(args)); }

        [DispId(10)]
        public  ClrObject BindDelegate_ (Type T, VallaRel.Runtime.CompilerServices.GenericCallSite site, ObjectArray args) { return _instance.InvokeGenericMethod<ClrObject>("BindDelegate", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Runtime.CompilerServices.CallSite<>), typeof(object[])), site, VallaRel.Common.ClrUtils.UnwrapObject(args)); }

        [DispId(11)]
        public override string ToString() { return _SetIndexBinder.ToString(); }

        /// <summary>
        /// obj is unwrapped before comparison, so the held binder sees the unwrapped value rather
        /// than obj itself.
        /// </summary>
        [DispId(12)]
        public override bool Equals(object obj) { return _SetIndexBinder.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [DispId(13)]
        public bool Equals(ClrObject obj) { return _SetIndexBinder.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [DispId(14)]
        public override int GetHashCode() { return _SetIndexBinder.GetHashCode(); }

        [DispId(15)]
        public DynamicMetaObjectBinder AsDynamicMetaObjectBinder() { return VallaRel.Common.ClrUtils.Wrap<DynamicMetaObjectBinder>(_SetIndexBinder); }

        /// <summary>
        /// Hides object.GetType, so callers see the held binder's type.
        /// </summary>
        [DispId(16)]
        public new Type GetType() { return (Type)_SetIndexBinder.GetType(); }

        /// <summary>
        /// Via base.GetType this returns the wrapper's own runtime type, unaffected by the hiding
        /// GetType.
        /// </summary>
        [DispId(17)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [DispId(18)]
        public object Unwrap() { return (object)_SetIndexBinder; }

        [DispId(19)]
        public IntPtr AsPointer() { return (IntPtr)VallaRel.Common.ClrUtils.AsPointer(_SetIndexBinder); }

        [DispId(20)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_SetIndexBinder); }
    }
}
