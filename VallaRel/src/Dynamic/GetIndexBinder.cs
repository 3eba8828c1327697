/*
 * Wraps one System.Dynamic.GetIndexBinder for the VallaRel object model. Each member forwards to
 * the held binder, casting arguments to the System types on the way in and results to the VallaRel
 * types on the way out. The implicit operators convert among the wrapper, the raw binder and
 * ClrObject, and map null to null. Only the BindDelegate members take a different path: they call
 * the generic method by name through a ClrObject form of the binder, which _instance builds once
 * and keeps in _Instance.
 */
using System;
using System.Dynamic;
using System.Linq.Expressions;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace VallaRel.Dynamic {
    /// <summary>
    /// The DispId values run consecutively from 0. Late-bound COM callers dispatch by number, so
    /// renumbering or reordering them changes which member those callers reach.
    /// </summary>
    public class GetIndexBinder : IClrObject {
        /// <summary>
        /// Set only by a constructor and never null-checked, so a wrapper built around null throws
        /// NullReferenceException on its first forwarding call.
        /// </summary>
        private System.Dynamic.GetIndexBinder _GetIndexBinder;
        private ClrObject _Instance;

        public GetIndexBinder(System.Dynamic.GetIndexBinder getIndexBinder) { _GetIndexBinder = getIndexBinder; }

        /// <summary>
        /// UnWrap extracts the inner binder and then the main constructor stores it, so both
        /// constructors set the field the same way.
        /// </summary>
        public GetIndexBinder(DynamicMetaObjectBinder dynamicmetaobjectbinder) : this(VallaRel.Common.ClrUtils.UnWrap<System.Dynamic.GetIndexBinder>(dynamicmetaobjectbinder)) { }

        public static implicit operator GetIndexBinder(System.Dynamic.GetIndexBinder getIndexBinder) { if (getIndexBinder != null) { return new GetIndexBinder(getIndexBinder); } return null; }

        public static implicit operator System.Dynamic.GetIndexBinder(GetIndexBinder getIndexBinder) { if (getIndexBinder != null) { return getIndexBinder._GetIndexBinder; } return null; }

        /// <summary>
        /// Casts the unwrapped object directly, so a ClrObject holding anything other than a
        /// System.Dynamic.GetIndexBinder throws InvalidCastException rather than yielding null.
        /// </summary>
        public static implicit operator GetIndexBinder(ClrObject rObject) { if (rObject != null) { return new GetIndexBinder((System.Dynamic.GetIndexBinder)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } return null; }

        public static implicit operator ClrObject(GetIndexBinder getIndexBinder) { if (getIndexBinder != null) { return VallaRel.Common.ClrUtils.AsClrObject(getIndexBinder._GetIndexBinder); } return null; }

        /// <summary>
        /// The first read calls AsClrObject and stores the result, and later reads reuse it.
        /// </summary>
        internal ClrObject _instance { get { if (_Instance == null) { _Instance = AsClrObject(); } return _Instance; } }

        [DispId(0)]
        public Type ReturnType { get { return (Type)_GetIndexBinder.ReturnType; } }

        [DispId(1)]
        public CallInfo CallInfo { get { return (CallInfo)_GetIndexBinder.CallInfo; } }

        [DispId(2)]
        public DynamicMetaObject Bind(DynamicMetaObject target, DynamicMetaObjectArray args) { return (DynamicMetaObject)_GetIndexBinder.Bind((System.Dynamic.DynamicMetaObject)target, (System.Dynamic.DynamicMetaObject[])args); }

        /// <summary>
        /// In System.Dynamic this overload calls the three-argument FallbackGetIndex with a null
        /// errorSuggestion.
        /// </summary>
        [DispId(3)]
        public DynamicMetaObject FallbackGetIndex(DynamicMetaObject target, DynamicMetaObjectArray indexes) { return (DynamicMetaObject)_GetIndexBinder.FallbackGetIndex((System.Dynamic.DynamicMetaObject)target, (System.Dynamic.DynamicMetaObject[])indexes); }

        [DispId(4)]
        public DynamicMetaObject FallbackGetIndex(DynamicMetaObject target, DynamicMetaObjectArray indexes, DynamicMetaObject errorSuggestion) { return (DynamicMetaObject)_GetIndexBinder.FallbackGetIndex((System.Dynamic.DynamicMetaObject)target, (System.Dynamic.DynamicMetaObject[])indexes, (System.Dynamic.DynamicMetaObject)errorSuggestion); }

        /// <summary>
        /// parameters goes through UnwrapObject and must yield a
        /// ReadOnlyCollection&lt;ParameterExpression&gt;, or the cast throws InvalidCastException.
        /// </summary>
        [DispId(5)]
        public VallaRel.Linq.Expressions.Expression Bind(ObjectArray args, VallaRel.Collections.ObjectModel.GenericReadOnlyCollection parameters, VallaRel.Linq.Expressions.LabelTarget returnLabel) { return (VallaRel.Linq.Expressions.Expression)_GetIndexBinder.Bind((object[])args, (ReadOnlyCollection<System.Linq.Expressions.ParameterExpression>)VallaRel.Common.ClrUtils.UnwrapObject(parameters), (System.Linq.Expressions.LabelTarget)returnLabel); }

        [DispId(6)]
        public VallaRel.Linq.Expressions.Expression GetUpdateExpression(Type type) { return (VallaRel.Linq.Expressions.Expression)_GetIndexBinder.GetUpdateExpression((System.Type)type); }

        [DispId(7)]
        public DynamicMetaObject Defer(DynamicMetaObject target, DynamicMetaObjectArray args) { return (DynamicMetaObject)_GetIndexBinder.Defer((System.Dynamic.DynamicMetaObject)target, (System.Dynamic.DynamicMetaObject[])args); }

        [DispId(8)]
        public DynamicMetaObject Defer(DynamicMetaObjectArray args) { return (DynamicMetaObject)_GetIndexBinder.Defer((System.Dynamic.DynamicMetaObject[])args); }

        /// <summary>
        /// BindDelegate&lt;T&gt; is protected internal on CallSiteBinder, so it is invoked by name.
        /// The type array (CallSite&lt;&gt;, object[]) selects that overload and T is its type
        /// argument. For example, T = Func&lt;CallSite, object, object&gt; calls
        /// BindDelegate&lt;Func&lt;CallSite, object, object&gt;&gt;(site, args).
        /// </summary>
        [DispId(9)]
        public  object BindDelegate (Type T, VallaRel.Runtime.CompilerServices.GenericCallSite site, ObjectArray args) { return _instance.InvokeGenericMethod<object>("BindDelegate", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Runtime.CompilerServices.CallSite<>), typeof(object[])), site, VallaRel.Common.ClrUtils.UnwrapObject(args)); }

        [DispId(10)]
        public  ClrObject BindDelegate_ (Type T, VallaRel.Runtime.CompilerServices.GenericCallSite site, ObjectArray args) { return _instance.InvokeGenericMethod<ClrObject>("BindDelegate", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Runtime.CompilerServices.CallSite<>), typeof(object[])), site, VallaRel.Common.ClrUtils.UnwrapObject(args)); }

        [DispId(11)]
        public override string ToString() { return _GetIndexBinder.ToString(); }

        /// <summary>
        /// obj passes through UnwrapObject first, so the held binder compares against the unwrapped
        /// value rather than obj itself.
        /// </summary>
        [DispId(12)]
        public override bool Equals(object obj) { return _GetIndexBinder.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [DispId(13)]
        public bool Equals(ClrObject obj) { return _GetIndexBinder.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [DispId(14)]
        public override int GetHashCode() { return _GetIndexBinder.GetHashCode(); }

        [DispId(15)]
        public DynamicMetaObjectBinder AsDynamicMetaObjectBinder() { return VallaRel.Common.ClrUtils.Wrap<DynamicMetaObjectBinder>(_GetIndexBinder); }

        /// <summary>
        /// Hides object.GetType and reports the held binder's runtime type.
        /// </summary>
        [DispId(16)]
        public new Type GetType() { return (Type)_GetIndexBinder.GetType(); }

        /// <summary>
        /// base.GetType skips the hiding GetType above and returns this wrapper's own runtime type.
        /// </summary>
        [DispId(17)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [DispId(18)]
        public object Unwrap() { return (object)_GetIndexBinder; }

        [DispId(19)]
        public IntPtr AsPointer() { return (IntPtr)VallaRel.Common.ClrUtils.AsPointer(_GetIndexBinder); }

        [DispId(20)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_GetIndexBinder); }
    }
}
