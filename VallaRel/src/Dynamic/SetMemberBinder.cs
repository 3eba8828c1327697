/*
 * Exposes one System.Dynamic.SetMemberBinder to VallaRel code. Every property and method forwards
 * to the held binder, casting inputs to System types and outputs to VallaRel types, while the
 * member name and case rule stay on the binder itself. The implicit operators convert among this
 * wrapper, the raw binder and ClrObject, and return null for null. The two BindDelegate members
 * alone route through a ClrObject form of the binder, created on first use and cached, and invoke
 * the generic method by name.
 */
using System;
using System.Dynamic;
using System.Linq.Expressions;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace VallaRel.Dynamic {
    /// <summary>
    /// The explicit DispIds 0 through 21 are the dispatch numbers for late-bound COM callers, so
    /// keep them fixed when adding members.
    /// </summary>
    public class SetMemberBinder : IClrObject {
        private System.Dynamic.SetMemberBinder _SetMemberBinder;
        /// <summary>
        /// Null until _instance is first read; afterwards it holds the ClrObject that BindDelegate
        /// and BindDelegate_ invoke on.
        /// </summary>
        private ClrObject _Instance;

        public SetMemberBinder(System.Dynamic.SetMemberBinder setMemberBinder) { _SetMemberBinder = setMemberBinder; }

        /// <summary>
        /// Runs the argument through UnWrap&lt;System.Dynamic.SetMemberBinder&gt;, then delegates
        /// to the main constructor.
        /// </summary>
        public SetMemberBinder(DynamicMetaObjectBinder dynamicmetaobjectbinder) : this(VallaRel.Common.ClrUtils.UnWrap<System.Dynamic.SetMemberBinder>(dynamicmetaobjectbinder)) { }

        public static implicit operator SetMemberBinder(System.Dynamic.SetMemberBinder setMemberBinder) { if (setMemberBinder != null) { return new SetMemberBinder(setMemberBinder); } return null; }

        public static implicit operator System.Dynamic.SetMemberBinder(SetMemberBinder setMemberBinder) { if (setMemberBinder != null) { return setMemberBinder._SetMemberBinder; } return null; }

        /// <summary>
        /// Null input yields null. Otherwise the unwrapped value is cast directly and throws
        /// InvalidCastException unless it is a System.Dynamic.SetMemberBinder.
        /// </summary>
        public static implicit operator SetMemberBinder(ClrObject rObject) { if (rObject != null) { return new SetMemberBinder((System.Dynamic.SetMemberBinder)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } return null; }

        public static implicit operator ClrObject(SetMemberBinder setMemberBinder) { if (setMemberBinder != null) { return VallaRel.Common.ClrUtils.AsClrObject(setMemberBinder._SetMemberBinder); } return null; }

        /// <summary>
        /// The first read creates the ClrObject via AsClrObject, and later reads return the same
        /// instance.
        /// </summary>
        internal ClrObject _instance { get { if (_Instance == null) { _Instance = AsClrObject(); } return _Instance; } }

        [DispId(0)]
        public Type ReturnType { get { return (Type)_SetMemberBinder.ReturnType; } }

        [DispId(1)]
        public string Name { get { return _SetMemberBinder.Name; } }

        [DispId(2)]
        public bool IgnoreCase { get { return _SetMemberBinder.IgnoreCase; } }

        [DispId(3)]
        public DynamicMetaObject Bind(DynamicMetaObject target, DynamicMetaObjectArray args) { return (DynamicMetaObject)_SetMemberBinder.Bind((System.Dynamic.DynamicMetaObject)target, (System.Dynamic.DynamicMetaObject[])args); }

        /// <summary>
        /// System.Dynamic forwards this two-argument form to the three-argument one with a null
        /// errorSuggestion. value is the meta-object being assigned.
        /// </summary>
        [DispId(4)]
        public DynamicMetaObject FallbackSetMember(DynamicMetaObject target, DynamicMetaObject value) { return (DynamicMetaObject)_SetMemberBinder.FallbackSetMember((System.Dynamic.DynamicMetaObject)target, (System.Dynamic.DynamicMetaObject)value); }

        [DispId(5)]
        public DynamicMetaObject FallbackSetMember(DynamicMetaObject target, DynamicMetaObject value, DynamicMetaObject errorSuggestion) { return (DynamicMetaObject)_SetMemberBinder.FallbackSetMember((System.Dynamic.DynamicMetaObject)target, (System.Dynamic.DynamicMetaObject)value, (System.Dynamic.DynamicMetaObject)errorSuggestion); }

        /// <summary>
        /// parameters is unwrapped then cast to ReadOnlyCollection&lt;ParameterExpression&gt;, so a
        /// different unwrapped type throws InvalidCastException before the held binder runs.
        /// </summary>
        [DispId(6)]
        public VallaRel.Linq.Expressions.Expression Bind(ObjectArray args, VallaRel.Collections.ObjectModel.GenericReadOnlyCollection parameters, VallaRel.Linq.Expressions.LabelTarget returnLabel) { return (VallaRel.Linq.Expressions.Expression)_SetMemberBinder.Bind((object[])args, (ReadOnlyCollection<System.Linq.Expressions.ParameterExpression>)VallaRel.Common.ClrUtils.UnwrapObject(parameters), (System.Linq.Expressions.LabelTarget)returnLabel); }

        [DispId(7)]
        public VallaRel.Linq.Expressions.Expression GetUpdateExpression(Type type) { return (VallaRel.Linq.Expressions.Expression)_SetMemberBinder.GetUpdateExpression((System.Type)type); }

        [DispId(8)]
        public DynamicMetaObject Defer(DynamicMetaObject target, DynamicMetaObjectArray args) { return (DynamicMetaObject)_SetMemberBinder.Defer((System.Dynamic.DynamicMetaObject)target, (System.Dynamic.DynamicMetaObject[])args); }

        /// <summary>
        /// In System.Dynamic this overload takes the target as args[0].
        /// </summary>
        [DispId(9)]
        public DynamicMetaObject Defer(DynamicMetaObjectArray args) { return (DynamicMetaObject)_SetMemberBinder.Defer((System.Dynamic.DynamicMetaObject[])args); }

        /// <summary>
        /// CallSiteBinder.BindDelegate&lt;T&gt; is protected internal, so it is found by name. T is
        /// the type argument, the (CallSite&lt;&gt;, object[]) array matches the parameter list,
        /// and site plus the unwrapped args are passed. For example, T = Action&lt;CallSite,
        /// object, object&gt; targets BindDelegate&lt;Action&lt;CallSite, object, object&gt;&gt;.
        /// </summary>
        [DispId(10)]
        public  object BindDelegate (Type T, VallaRel.Runtime.CompilerServices.GenericCallSite site, ObjectArray args) { return _instance.InvokeGenericMethod<object>("BindDelegate", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Runtime.CompilerServices.CallSite<>), typeof(object[])), site, VallaRel.Common.ClrUtils.UnwrapObject(args)); }

        /// <summary>
        /// Same lookup and call; only the requested result type, ClrObject, differs.
        /// </summary>
        [DispId(11)]
        public  ClrObject BindDelegate_ (Type T, VallaRel.Runtime.CompilerServices.GenericCallSite site, ObjectArray args) { return _instance.InvokeGenericMethod<ClrObject>("BindDelegate", VallaRel.Common.ClrUtils.CreateTypeArray((System.Type)T), VallaRel.Common.ClrUtils.CreateTypeArray(typeof(System.Runtime.CompilerServices.CallSite<>), typeof(object[])), site, VallaRel.Common.ClrUtils.UnwrapObject(args)); }

        [DispId(12)]
        public override string ToString() { return _SetMemberBinder.ToString(); }

        /// <summary>
        /// Passes obj through UnwrapObject before the held binder's Equals.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj) { return _SetMemberBinder.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [DispId(14)]
        public bool Equals(ClrObject obj) { return _SetMemberBinder.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }

        [DispId(15)]
        public override int GetHashCode() { return _SetMemberBinder.GetHashCode(); }

        [DispId(16)]
        public DynamicMetaObjectBinder AsDynamicMetaObjectBinder() { return VallaRel.Common.ClrUtils.Wrap<DynamicMetaObjectBinder>(_SetMemberBinder); }

        /// <summary>
        /// Hides object.GetType to report the held binder's runtime type.
        /// </summary>
        [DispId(17)]
        public new Type GetType() { return (Type)_SetMemberBinder.GetType(); }

        /// <summary>
        /// Calls base.GetType, which ignores the hiding above, so this is the wrapper's own type.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        [DispId(19)]
        public object Unwrap() { return (object)_SetMemberBinder; }

        [DispId(20)]
        public IntPtr AsPointer() { return (IntPtr)VallaRel.Common.ClrUtils.AsPointer(_SetMemberBinder); }

        [DispId(21)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_SetMemberBinder); }
    }
}
