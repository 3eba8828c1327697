/*
 * Wraps a System.Dynamic.InvokeBinder and exposes its members under DispIds using the library's
 * own wrapper types. Each member converts its wrapper arguments to the System types and calls the
 * held binder, and the result comes back through implicit conversions. Implicit operators convert
 * between this class, the raw binder and ClrObject, and map null to null. BindDelegate takes its
 * type argument as a runtime Type, so it is invoked by name through a lazily cached ClrObject
 * handle instead of a direct generic call.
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
		public class InvokeBinder : IClrObject
			{
				#region Private Members

					/// <summary>
					/// Held binder that every member except GetWrappedType forwards to; only the
					/// constructors assign it.
					/// </summary>
					private System.Dynamic.InvokeBinder _InvokeBinder = null;
					/// <summary>
					/// Backing cache for _instance; stays null until _instance is first read.
					/// </summary>
					private ClrObject _Instance = null;

				#endregion

				#region Ctors and Converters

					// Ctor
					public InvokeBinder([In] System.Dynamic.InvokeBinder invokeBinder) { _InvokeBinder = invokeBinder; }
					/// <summary>
					/// Gets the InvokeBinder held inside a generic binder wrapper through
					/// ClrUtils.UnWrap, then chains to the constructor above.
					/// </summary>
					public InvokeBinder([In] DynamicMetaObjectBinder dynamicmetaobjectbinder) : this(ClrUtils.UnWrap<System.Dynamic.InvokeBinder>(dynamicmetaobjectbinder)) { }
					
					// Converters
					public static implicit operator InvokeBinder([In] System.Dynamic.InvokeBinder invokeBinder) { return invokeBinder == null ? null : new InvokeBinder(invokeBinder); }
					/// <summary>
					/// Returns the held binder itself, the same instance the wrapper was built
					/// from.
					/// </summary>
					public static implicit operator System.Dynamic.InvokeBinder([In] InvokeBinder invokeBinder) { return invokeBinder == null ? null : invokeBinder._InvokeBinder; }

					/// <summary>
					/// The unwrapped object is cast to InvokeBinder, so a ClrObject holding any
					/// other non-null type throws InvalidCastException here.
					/// </summary>
					public static implicit operator InvokeBinder([In] ClrObject rObject) { return rObject == null ? null : new InvokeBinder((System.Dynamic.InvokeBinder)ClrUtils.UnwrapObject(rObject)); }
					public static implicit operator ClrObject([In] InvokeBinder invokeBinder) { return invokeBinder == null ? null : invokeBinder._InvokeBinder.AsClrObject(); }

				#endregion

				#region Hidden Member Helper

					/// <summary>
					/// Builds the ClrObject handle on first read and reuses it afterwards, so
					/// repeated BindDelegate calls do not rebuild it.
					/// </summary>
					internal ClrObject _instance { get { return _Instance == null ? _Instance = AsClrObject() : _Instance; } }
				
				#endregion

				#region Properties

					[DispId(0)]public Type ReturnType { get { return _InvokeBinder.ReturnType; } }


					[DispId(1)]public CallInfo CallInfo { get { return _InvokeBinder.CallInfo; } }

				#endregion

				#region Methods

					[DispId(2)]public DynamicMetaObject FallbackInvoke(DynamicMetaObject target,DynamicMetaObjectArray args) { return _InvokeBinder.FallbackInvoke((System.Dynamic.DynamicMetaObject)target,(System.Dynamic.DynamicMetaObject[])args); }


					[DispId(3)]public DynamicMetaObject FallbackInvoke(DynamicMetaObject target,DynamicMetaObjectArray args,DynamicMetaObject errorSuggestion) { return _InvokeBinder.FallbackInvoke((System.Dynamic.DynamicMetaObject)target,(System.Dynamic.DynamicMetaObject[])args,(System.Dynamic.DynamicMetaObject)errorSuggestion); }


					[DispId(4)]public DynamicMetaObject Bind(DynamicMetaObject target,DynamicMetaObjectArray args) { return _InvokeBinder.Bind((System.Dynamic.DynamicMetaObject)target,(System.Dynamic.DynamicMetaObject[])args); }


					/// <summary>
					/// The parameter collection is unwrapped and cast to ReadOnlyCollection of
					/// ParameterExpression; a collection of any other element type fails the cast.
					/// </summary>
					[DispId(5)]public Expression Bind(ObjectArray args,GenericReadOnlyCollection parameters,LabelTarget returnLabel) { return _InvokeBinder.Bind((System.Object[])args,(System.Collections.ObjectModel.ReadOnlyCollection<System.Linq.Expressions.ParameterExpression>)ClrUtils.UnwrapObject(parameters),(System.Linq.Expressions.LabelTarget)returnLabel); }


					[DispId(6)]public Expression GetUpdateExpression(Type type) { return _InvokeBinder.GetUpdateExpression((System.Type)type); }


					[DispId(7)]public DynamicMetaObject Defer(DynamicMetaObject target,DynamicMetaObjectArray args) { return _InvokeBinder.Defer((System.Dynamic.DynamicMetaObject)target,(System.Dynamic.DynamicMetaObject[])args); }


					[DispId(8)]public DynamicMetaObject Defer(DynamicMetaObjectArray args) { return _InvokeBinder.Defer((System.Dynamic.DynamicMetaObject[])args); }


					/// <summary>
					/// The first type array supplies T as the generic argument. The second selects
					/// the overload whose parameters are the open CallSite&lt;&gt; and object[].
					/// Args is unwrapped before the call, and the result comes back typed as
					/// object.
					/// </summary>
					[DispId(9)]public object BindDelegate(Type T,GenericCallSite site,ObjectArray args) { return _instance.InvokeGenericMethod<object>("BindDelegate",ClrUtils.CreateTypeArray(T),ClrUtils.CreateTypeArray(typeof(System.Runtime.CompilerServices.CallSite<>),typeof(System.Object[])),site,ClrUtils.UnwrapObject(args)); }

					
					[DispId(10)]
					public ClrObject BindDelegate_(Type T,GenericCallSite site,ObjectArray args)
						{
							// Same by-name call as BindDelegate; only the requested result type
							// differs, ClrObject instead of object.
							return _instance.InvokeGenericMethod<ClrObject>("BindDelegate",ClrUtils.CreateTypeArray(T),ClrUtils.CreateTypeArray(typeof(System.Runtime.CompilerServices.CallSite<>),typeof(System.Object[])),site,ClrUtils.UnwrapObject(args));
						}

					[DispId(11)]public override string ToString() { return _InvokeBinder.ToString(); }


					/// <summary>
					/// obj goes through ClrUtils.UnwrapObject first, and the held binder's own
					/// Equals then decides the outcome.
					/// </summary>
					[DispId(12)]public override bool Equals(object obj) { return _InvokeBinder.Equals(ClrUtils.UnwrapObject(obj)); }


					[DispId(13)]public bool Equals(ClrObject obj) { return _InvokeBinder.Equals(ClrUtils.UnwrapObject(obj)); }


					[DispId(14)]public override int GetHashCode() { return _InvokeBinder.GetHashCode(); }


					[DispId(15)]public DynamicMetaObjectBinder AsDynamicMetaObjectBinder() { return _InvokeBinder.Wrap<DynamicMetaObjectBinder>(); }


					/// <summary>
					/// Hides object.GetType so callers see the held binder's type; GetWrappedType
					/// below uses base.GetType to report this wrapper's own type.
					/// </summary>
					[DispId(16)]public new Type GetType() { return _InvokeBinder.GetType(); }

					[DispId(17)]public Type GetWrappedType() { return base.GetType(); }
					[DispId(18)]public object Unwrap() { return _InvokeBinder; }
					[DispId(19)]public IntPtr AsPointer() { return _InvokeBinder.AsPointer(); }
					[DispId(20)]public ClrObject AsClrObject() { return _InvokeBinder.AsClrObject(); }

				#endregion
			}
	}
