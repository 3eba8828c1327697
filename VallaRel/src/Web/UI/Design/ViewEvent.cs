/*
 * Wraps a framework ViewEvent for COM clients. Its members cover only text, equality, hashing and
 * conversion, and all of them forward to the single inner ViewEvent. Instances come only from an
 * existing ViewEvent, usually through the implicit operators, because no parameterless constructor
 * exists.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Web.UI.Design
{
	// ViewEvent
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class ViewEvent : IClrObject
	{
		private System.Web.UI.Design.ViewEvent _ViewEvent;

		/// <summary>
		/// The only constructor. It stores the given reference without a null check.
		/// </summary>
		public ViewEvent(System.Web.UI.Design.ViewEvent viewEvent)
		{
			this._ViewEvent = viewEvent;
		}

		public static implicit operator  ViewEvent (System.Web.UI.Design.ViewEvent viewEvent)
		{
			if (viewEvent != null) return  new ViewEvent(viewEvent);
			return null;
		}

		public static implicit operator  System.Web.UI.Design.ViewEvent (ViewEvent viewEvent)
		{
			if (viewEvent != null) return  viewEvent._ViewEvent;
			return null;
		}

        public static implicit operator ViewEvent(VallaRel.ClrObject rObject)
        {
			if (rObject != (ClrObject)null) return  new ViewEvent((System.Web.UI.Design.ViewEvent)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
        }

		public static implicit operator ClrObject (ViewEvent viewEvent)
		{
			if (viewEvent != null) return  VallaRel.Common.ClrUtils.AsClrObject(viewEvent._ViewEvent);
			return null;
		}

		#region [ Methods ] 

		[DispId(0)]
		public override string ToString()
		{
			return this._ViewEvent.ToString();
		}

		/// <summary>
		/// Compares the inner ViewEvent with the unwrapped argument rather than comparing wrapper
		/// references.
		/// </summary>
		[DispId(1)]
		public override bool Equals(object obj)
		{
			return this._ViewEvent.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(2)]
		public bool Equals(ClrObject obj)
		{
			return this._ViewEvent.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public override int GetHashCode()
		{
			return this._ViewEvent.GetHashCode();
		}

		/// <summary>
		/// Returns the inner ViewEvent's type, while GetWrappedType reports the wrapper's own type.
		/// </summary>
		[DispId(4)]
		public new Type GetType()
		{
			return (Type)this._ViewEvent.GetType();
		}

		[DispId(5)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(6)]
		public object Unwrap()
		{
			return this._ViewEvent;
		}

		[DispId(7)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(this._ViewEvent);
		}

		[DispId(8)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(this._ViewEvent);
		}
		#endregion
	}
}
