/*
 * Holds one System.Dynamic.GetMemberBinder and exposes it to VallaRel code by forwarding every
 * member call to it. Arguments are cast down to System types and results up to VallaRel types. The
 * implicit operators move between this wrapper, the raw binder and ClrObject, and return null for
 * null input. The BindDelegate pair differ: they go through the ClrObject form of the binder,
 * cached in _Instance on first use, and invoke the generic method by name.
 */
using System;
using System.Dynamic;
using System.Linq.Expressions;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace VallaRel.Dynamic {
    /// <summary>
    /// Each member carries a DispId, numbered 0 through 21 in declaration order. Late-bound COM
    /// clients call by those numbers, so they must stay stable.
    /// </summary>
    public class GetMemberBinder : IClrObject {
        private System.Dynamic.GetMemberBinder _GetMemberBinder;
        private ClrObject _Instance;

        public GetMemberBinder(System.Dynamic.GetMemberBinder getMemberBinder) { _GetMemberBinder = getMemberBinder; }

        /// <summary>
        /// Chains through UnWrap&lt;System.Dynamic.GetMemberBinder&gt; to pull the inner binder out
        /// of the argument, then stores it via the main constructor.
        /// </summary>
        public GetMemberBinder(DynamicMetaObjectBinder dynamicmetaobjectbinder) : this(VallaRel.Common.ClrUtils.UnWrap<System.Dynamic.GetMemberBinder>(dynamicmetaobjectbinder)) { }

        public static implicit operator GetMemberBinder(System.Dynamic.GetMemberBinder getMemberBinder) { if (getMemberBinder != null) { return new GetMemberBinder(getMemberBinder); } return null; }

        public static implicit operator System.Dynamic.GetMemberBinder(GetMemberBinder getMemberBinder) { if (getMemberBinder != null) { return getMemberBinder._GetMemberBinder; } return null; }

        /// <summary>
        /// This is a direct cast: when the ClrObject unwraps to some other type it throws
        /// InvalidCastException, and only null input gives null.
        /// </summary>
        public static implicit operator GetMemberBinder(ClrObject rObject) { if (rObject != null) { return new GetMemberBinder((System.Dynamic.GetMemberBinder)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } return null; }

        public static implicit operator ClrObject(GetMemberBinder getMemberBinder) { if (getMemberBinder != null) { return VallaRel.Common.ClrUtils.AsClrObject(getMemberBinder._GetMemberBinder); } return null; }

        /// <summary>
        /// Built on first read by AsClrObject and reused afterwards. Only the BindDelegate members
        /// read it.
        /// </summary>
        internal ClrObject _instance { get { if (_Instance == null) { _Instance = AsClrObject(); } return _Instance; } }

        [DispId(0)]
        public Type ReturnType { get { return (Type)_GetMemberBinder.ReturnType; } }

        /// <summary>
        /// Name and IgnoreCase are read from the held binder on every access, and nothing is copied
        /// into the wrapper.
        /// </summary>
        [DispId(1)]
        public string Name { get { return _GetMemberBinder.Name; } }

        [DispId(2)]
        public bool IgnoreCase { get { return _GetMemberBinder.IgnoreCase; } }

        /// <summary>
        /// System.Dynamic implements this overload by calling the two-argument form with a null
        /// errorSuggestion.
        /// </summary>
        [DispId(3)]
        public DynamicMetaObject FallbackGetMember(DynamicMetaObject target) { return (DynamicMetaObject)_GetMemberBinder.FallbackGetMember((System.Dynamic.DynamicMetaObject)target); }

        [DispId(4)]
        public DynamicMetaObject FallbackGetMember(DynamicMetaObject target, DynamicMetaObject errorSuggestion) { return (DynamicMetaObject)_GetMemberBinder.FallbackGetMember((System.Dynamic.DynamicMetaObject)target, (System.Dynamic.DynamicMetaObject)errorSuggestion); }

        [DispId(5)]
        public DynamicMetaObject Bind(DynamicMetaObject target, DynamicMetaObjectArray args) { return (DynamicMetaObject)_GetMemberBinder.Bind((System.Dynamic.DynamicMetaObject)target, (System.Dynamic.DynamicMetaObject[])args); }

        /// <summary>
        /// parameters is unwrapped and cast to ReadOnlyCollection&lt;ParameterExpression&gt;, and
        /// returnLabel is cast to the System LabelTarget, before the held binder builds the
        /// expression.
        /// </summary>
        [DispId(6)]
        public VallaRel.Linq.Expressions.Expression Bind(ObjectArray args, VallaRel.Collections.ObjectModel.GenericReadOnlyCollection parameters, VallaRel.Linq.Expressions.LabelTarget returnLabel) { return (VallaRel.Linq.Expressions.Expression)_GetMemberBinder.Bind((object[])args, (ReadOnlyCollection<System.Linq.Expressions.ParameterExpression>)VallaRel.Common.ClrUtils.UnwrapObject(parameters), (System.Linq.Expressions.LabelTarget)returnLabel); }

        [DispId(7)]
        public VallaRel.Linq.Expressions.Expression GetUpdateExpression(Type type) { return (VallaRel.Linq.Expressions.Expression)_GetMemberBinder.GetUpdateExpression((System.Type)type); }

        [DispId(8)]
        public DynamicMetaObject Defer(DynamicMetaObject target, DynamicMetaObjectArray args) { return (DynamicMetaObject)_GetMemberBinder.Defer((System.Dynamic.DynamicMetaObject)target, (System.Dynamic.DynamicMetaObject[])args); }

        /// <summary>
        /// With no separate target, System.Dynamic treats args[0] as the target.
        /// </summary>
        [DispId(9)]
        public DynamicMetaObject Defer(DynamicMetaObjectArray args) { return (DynamicMetaObject)_GetMemberBinder.Defer((System.Dynamic.DynamicMetaObject[])args); }

        /// <summary>
        /// CallSiteBinder declares BindDelegate&lt;T&gt;(CallSite&lt;T&gt;, object[]) protected
        /// internal, so it is reached by name. T fills the type parameter and the
        /// (CallSite&lt;&gt;, object[]) array picks that overload. args goes through UnwrapObject
        /// before the call.
        /// </summary>
        [DispId(10)]
        public  object BindDelegate (Type T, VallaRel.Runtime.CompilerServices.GenericCallSite site, ObjectArray args) { return _instance.InvokeGenericMethod<object>("BindDelegate", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Runtime.CompilerServices.CallSite<>), typeof(object[])), site, VallaRel.Common.ClrUtils.UnwrapObject(args)); }

        [DispId(11)]
        public  ClrObject BindDelegate_ (Type T, VallaRel.Runtime.CompilerServices.GenericCallSite site, ObjectArray args) { return _instance.InvokeGenericMethod<ClrObject>("BindDelegate", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Runtime.CompilerServices.CallSite<>), typeof(object[])), site, VallaRel.Common.ClrUtils.UnwrapObject(args)); }

        [DispId(12)]
        public override string ToString() { return _GetMemberBinder.ToString(); }

        /// <summary>
        /// Unwraps obj before handing it to the held binder's Equals.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj) { return _GetMemberBinder.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [DispId(14)]
        public bool Equals(ClrObject obj) { return _GetMemberBinder.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [DispId(15)]
        public override int GetHashCode() { return _GetMemberBinder.GetHashCode(); }

        [DispId(16)]
        public DynamicMetaObjectBinder AsDynamicMetaObjectBinder() { return VallaRel.Common.ClrUtils.Wrap<DynamicMetaObjectBinder>(_GetMemberBinder); }

        /// <summary>
        /// The new modifier hides object.GetType, so this reports the held binder's type, not the
        /// wrapper's.
        /// </summary>
        [DispId(17)]
        public new Type GetType() { return (Type)_GetMemberBinder.GetType(); }

        /// <summary>
        /// base.GetType ignores the hiding method above and yields this wrapper's runtime type.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [DispId(19)]
        public object Unwrap() { return (object)_GetMemberBinder; }

        [DispId(20)]
        public IntPtr AsPointer() { return (IntPtr)VallaRel.Common.ClrUtils.AsPointer(_GetMemberBinder); }

        [DispId(21)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_GetMemberBinder); }
    }
}
