/*
 * Wraps a System.Dynamic.InvokeMemberBinder behind DispId-numbered members and forwards each call
 * to the held binder after converting wrapper arguments to their System types. Besides the
 * member-invocation fallbacks, it exposes FallbackInvoke with an error suggestion. It also exposes
 * the name, case rule and call info read from the held binder. Conversions to and from the raw
 * binder and ClrObject return null for null input. The generic BindDelegate is reached by name
 * through a ClrObject handle that is created once and cached.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Dynamic;
using Expression = VallaRel.Linq.Expressions.Expression;
using ExpressionType = System.Linq.Expressions.ExpressionType;
using VallaRel.Common;
using VallaRel.Linq.Expressions;
using VallaRel.Collections.ObjectModel;
using VallaRel.Runtime.CompilerServices;


namespace VallaRel.Dynamic
	{
		public class InvokeMemberBinder : IClrObject
			{
				#region Private Members

					/// <summary>
					/// Binder that all members except GetWrappedType delegate to; only the
					/// constructors assign it.
					/// </summary>
					private System.Dynamic.InvokeMemberBinder _InvokeMemberBinder = null;
					/// <summary>
					/// Holds the handle that _instance creates on first read; stays null until
					/// then.
					/// </summary>
					private ClrObject _Instance = null;

				#endregion

				#region Ctors and Converters

					// Ctor
					public InvokeMemberBinder([In] System.Dynamic.InvokeMemberBinder invokeMemberBinder) { _InvokeMemberBinder = invokeMemberBinder; }
					/// <summary>
					/// ClrUtils.UnWrap extracts the InvokeMemberBinder from a generic binder
					/// wrapper before the main constructor stores it.
					/// </summary>
					public InvokeMemberBinder([In] DynamicMetaObjectBinder dynamicmetaobjectbinder) : this(ClrUtils.UnWrap<System.Dynamic.InvokeMemberBinder>(dynamicmetaobjectbinder)) { }
					
					// Converters
					public static implicit operator InvokeMemberBinder([In] System.Dynamic.InvokeMemberBinder invokeMemberBinder) { return invokeMemberBinder == null ? null : new InvokeMemberBinder(invokeMemberBinder); }
					public static implicit operator System.Dynamic.InvokeMemberBinder([In] InvokeMemberBinder invokeMemberBinder) { return invokeMemberBinder == null ? null : invokeMemberBinder._InvokeMemberBinder; }

					/// <summary>
					/// A non-null ClrObject must wrap an InvokeMemberBinder; otherwise the cast
					/// after unwrapping throws InvalidCastException.
					/// </summary>
					public static implicit operator InvokeMemberBinder([In] ClrObject rObject) { return rObject == null ? null : new InvokeMemberBinder((System.Dynamic.InvokeMemberBinder)ClrUtils.UnwrapObject(rObject)); }
					public static implicit operator ClrObject([In] InvokeMemberBinder invokeMemberBinder) { return invokeMemberBinder == null ? null : invokeMemberBinder._InvokeMemberBinder.AsClrObject(); }

				#endregion

				#region Hidden Member Helper

					/// <summary>
					/// Lazy getter: the first read stores the result of AsClrObject in _Instance,
					/// and later reads return the stored handle.
					/// </summary>
					internal ClrObject _instance { get { return _Instance == null ? _Instance = AsClrObject() : _Instance; } }
				
				#endregion

				#region Properties

					[DispId(0)]public Type ReturnType { get { return _InvokeMemberBinder.ReturnType; } }


					[DispId(1)]public string Name { get { return _InvokeMemberBinder.Name; } }


					[DispId(2)]public bool IgnoreCase { get { return _InvokeMemberBinder.IgnoreCase; } }


					[DispId(3)]public CallInfo CallInfo { get { return _InvokeMemberBinder.CallInfo; } }

				#endregion

				#region Methods

					[DispId(4)]public DynamicMetaObject Bind(DynamicMetaObject target,DynamicMetaObjectArray args) { return _InvokeMemberBinder.Bind((System.Dynamic.DynamicMetaObject)target,(System.Dynamic.DynamicMetaObject[])args); }


					[DispId(5)]public DynamicMetaObject FallbackInvokeMember(DynamicMetaObject target,DynamicMetaObjectArray args) { return _InvokeMemberBinder.FallbackInvokeMember((System.Dynamic.DynamicMetaObject)target,(System.Dynamic.DynamicMetaObject[])args); }


					[DispId(6)]public DynamicMetaObject FallbackInvokeMember(DynamicMetaObject target,DynamicMetaObjectArray args,DynamicMetaObject errorSuggestion) { return _InvokeMemberBinder.FallbackInvokeMember((System.Dynamic.DynamicMetaObject)target,(System.Dynamic.DynamicMetaObject[])args,(System.Dynamic.DynamicMetaObject)errorSuggestion); }


					/// <summary>
					/// Only the overload taking errorSuggestion is exposed for FallbackInvoke;
					/// target, args and suggestion are each converted to System types before the
					/// call.
					/// </summary>
					[DispId(7)]public DynamicMetaObject FallbackInvoke(DynamicMetaObject target,DynamicMetaObjectArray args,DynamicMetaObject errorSuggestion) { return _InvokeMemberBinder.FallbackInvoke((System.Dynamic.DynamicMetaObject)target,(System.Dynamic.DynamicMetaObject[])args,(System.Dynamic.DynamicMetaObject)errorSuggestion); }


					/// <summary>
					/// parameters is unwrapped and cast to
					/// ReadOnlyCollection&lt;ParameterExpression&gt;, so a collection of another
					/// element type throws at the cast.
					/// </summary>
					[DispId(8)]public Expression Bind(ObjectArray args,GenericReadOnlyCollection parameters,LabelTarget returnLabel) { return _InvokeMemberBinder.Bind((System.Object[])args,(System.Collections.ObjectModel.ReadOnlyCollection<System.Linq.Expressions.ParameterExpression>)ClrUtils.UnwrapObject(parameters),(System.Linq.Expressions.LabelTarget)returnLabel); }

					
					[DispId(9)]
					public Expression GetUpdateExpression(Type type)
						{
							return _InvokeMemberBinder.GetUpdateExpression((System.Type)type);
						}

					[DispId(10)]public DynamicMetaObject Defer(DynamicMetaObject target,DynamicMetaObjectArray args) { return _InvokeMemberBinder.Defer((System.Dynamic.DynamicMetaObject)target,(System.Dynamic.DynamicMetaObject[])args); }


					[DispId(11)]public DynamicMetaObject Defer(DynamicMetaObjectArray args) { return _InvokeMemberBinder.Defer((System.Dynamic.DynamicMetaObject[])args); }


					/// <summary>
					/// Generic arguments come from T. The parameter type list, open
					/// CallSite&lt;&gt; plus object[], selects which BindDelegate overload is
					/// invoked. Args is unwrapped first, and the result returns as object.
					/// </summary>
					[DispId(12)]public object BindDelegate(Type T,GenericCallSite site,ObjectArray args) { return _instance.InvokeGenericMethod<object>("BindDelegate",ClrUtils.CreateTypeArray(T),ClrUtils.CreateTypeArray(typeof(System.Runtime.CompilerServices.CallSite<>),typeof(System.Object[])),site,ClrUtils.UnwrapObject(args)); }

					
					[DispId(13)]
					public ClrObject BindDelegate_(Type T,GenericCallSite site,ObjectArray args)
						{
							// Identical by-name call to BindDelegate, but the result is requested
							// as ClrObject.
							return _instance.InvokeGenericMethod<ClrObject>("BindDelegate",ClrUtils.CreateTypeArray(T),ClrUtils.CreateTypeArray(typeof(System.Runtime.CompilerServices.CallSite<>),typeof(System.Object[])),site,ClrUtils.UnwrapObject(args));
						}

					[DispId(14)]public override string ToString() { return _InvokeMemberBinder.ToString(); }


					/// <summary>
					/// Unwraps obj before comparing, so equality is whatever the held binder's
					/// Equals returns for the unwrapped value.
					/// </summary>
					[DispId(15)]public override bool Equals(object obj) { return _InvokeMemberBinder.Equals(ClrUtils.UnwrapObject(obj)); }


					[DispId(16)]public bool Equals(ClrObject obj) { return _InvokeMemberBinder.Equals(ClrUtils.UnwrapObject(obj)); }


					[DispId(17)]public override int GetHashCode() { return _InvokeMemberBinder.GetHashCode(); }


					[DispId(18)]public DynamicMetaObjectBinder AsDynamicMetaObjectBinder() { return _InvokeMemberBinder.Wrap<DynamicMetaObjectBinder>(); }


					/// <summary>
					/// new hides object.GetType and reports the held binder's type; GetWrappedType
					/// calls base.GetType for this wrapper class.
					/// </summary>
					[DispId(19)]public new Type GetType() { return _InvokeMemberBinder.GetType(); }

					[DispId(20)]public Type GetWrappedType() { return base.GetType(); }
					/// <summary>
					/// Returns the held binder as is.
					/// </summary>
					[DispId(21)]public object Unwrap() { return _InvokeMemberBinder; }
					[DispId(22)]public IntPtr AsPointer() { return _InvokeMemberBinder.AsPointer(); }
					[DispId(23)]public ClrObject AsClrObject() { return _InvokeMemberBinder.AsClrObject(); }

				#endregion
			}
	}
