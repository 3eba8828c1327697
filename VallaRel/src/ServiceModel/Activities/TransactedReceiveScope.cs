/*
 * Wraps a System.ServiceModel.Activities.TransactedReceiveScope activity as an IClrObject. Each
 * property and method forwards to one backing instance, and implicit conversions link the wrapper
 * with the framework type and with ClrObject. The parameterless constructor builds its own
 * activity, while the other constructor shares the one passed in, so edits made through the
 * wrapper appear in that shared instance.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Activities
{
	public class TransactedReceiveScope : IClrObject
	{
		#region Backing Object

		private System.ServiceModel.Activities.TransactedReceiveScope _TransactedReceiveScope;

		public TransactedReceiveScope(System.ServiceModel.Activities.TransactedReceiveScope transactedReceiveScope)
		{
			_TransactedReceiveScope = transactedReceiveScope;
		}

		public TransactedReceiveScope()
		{
			_TransactedReceiveScope = new System.ServiceModel.Activities.TransactedReceiveScope();
		}

		/// <summary>
		/// A null framework activity converts to a null wrapper. Any other value gets a fresh
		/// wrapper each time, so two conversions give separate wrappers over the same activity.
		/// </summary>
		public static implicit operator TransactedReceiveScope(System.ServiceModel.Activities.TransactedReceiveScope transactedReceiveScope)
		{
			return transactedReceiveScope == null ? null : new TransactedReceiveScope(transactedReceiveScope);
		}

		public static implicit operator System.ServiceModel.Activities.TransactedReceiveScope(TransactedReceiveScope transactedReceiveScope)
		{
			return transactedReceiveScope == null ? null : transactedReceiveScope._TransactedReceiveScope;
		}

		/// <summary>
		/// The unwrapped value is cast to the framework type, so a ClrObject holding any other type
		/// throws InvalidCastException here.
		/// </summary>
		public static implicit operator TransactedReceiveScope(ClrObject rObject)
		{
			return rObject == null ? null : new TransactedReceiveScope((System.ServiceModel.Activities.TransactedReceiveScope)rObject.UnwrapObject());
		}

		public static implicit operator ClrObject(TransactedReceiveScope transactedReceiveScope)
		{
			return transactedReceiveScope == null ? null : transactedReceiveScope._TransactedReceiveScope.AsClrObject();
		}

		#endregion

		#region Properties

		/// <summary>
		/// The DispId values run 0 through 13 in member order for late-bound callers. Request is
		/// typed as Receive from these namespaces rather than as the framework class, so both
		/// accessors depend on conversions to and from System.ServiceModel.Activities.Receive.
		/// </summary>
		[DispId(0)]
		public Receive Request
		{
			get { return _TransactedReceiveScope.Request; }
			set { _TransactedReceiveScope.Request = value; }
		}

		[DispId(1)]
		public GenericCollection Variables
		{
			// Has no setter. The activity's variable collection is returned wrapped as
			// GenericCollection.
			get { return _TransactedReceiveScope.Variables.Wrap<GenericCollection>(); }
		}

		[DispId(2)]
		public string DisplayName
		{
			get { return _TransactedReceiveScope.DisplayName; }
			set { _TransactedReceiveScope.DisplayName = value; }
		}

		[DispId(3)]
		public string Id
		{
			get { return _TransactedReceiveScope.Id; }
		}

		#endregion

		#region Methods

		[DispId(4)]
		public override string ToString()
		{
			return _TransactedReceiveScope.ToString();
		}

		[DispId(5)]
		public bool ShouldSerializeDisplayName()
		{
			return _TransactedReceiveScope.ShouldSerializeDisplayName();
		}

		[DispId(6)]
		public override bool Equals(object obj)
		{
			return _TransactedReceiveScope.Equals(obj.UnwrapObject());
		}

		[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return _TransactedReceiveScope.Equals(obj.UnwrapObject());
		}

		[DispId(8)]
		public override int GetHashCode()
		{
			return _TransactedReceiveScope.GetHashCode();
		}

		/// <summary>
		/// Hides object.GetType, so callers get the framework activity's type. GetWrappedType
		/// returns the wrapper's own runtime type instead.
		/// </summary>
		[DispId(9)]
		public new Type GetType()
		{
			return _TransactedReceiveScope.GetType();
		}

		[DispId(10)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(11)]
		public object Unwrap()
		{
			return _TransactedReceiveScope;
		}

		[DispId(12)]
		public IntPtr AsPointer()
		{
			return _TransactedReceiveScope.AsPointer();
		}

		[DispId(13)]
		public ClrObject AsClrObject()
		{
			return _TransactedReceiveScope.AsClrObject();
		}

		#endregion
	}
}
