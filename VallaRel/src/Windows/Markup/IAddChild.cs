/*
 * Wraps a WPF IAddChild so COM clients can hand it children and text. Each COM-visible method
 * forwards to the one held instance. Wrapped arguments are first passed through
 * ClrUtils.UnwrapObject. The implicit conversions move that instance to and from the ClrObject
 * form.
 */
using System;

namespace VallaRel.Windows.Markup
{
	using VallaRel;
	using VallaRel.Common;
	using System.Runtime.InteropServices;

	[Guid("0EC01809-BEF4-4F9C-B960-AE8A0480C0A3")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IClrObject))]
	public class IAddChild : IClrObject
	{
		#region IClrObject Members

		private System.Windows.Markup.IAddChild clrObject;

		public IAddChild(System.Windows.Markup.IAddChild iAddChild)
		{
			this.clrObject = iAddChild;
		}

		[ComVisible(false)]
		public static implicit operator IAddChild(ClrObject rObject)
		{
			// A null ClrObject gives a null wrapper. Otherwise the unwrapped value is cast, so an
			// object that is not an IAddChild throws InvalidCastException here.
			if (rObject == (ClrObject)null)
				return null;
			return new IAddChild((System.Windows.Markup.IAddChild)ClrUtils.UnwrapObject(rObject));
		}

		[ComVisible(false)]
		public static implicit operator ClrObject(IAddChild iAddChild)
		{
			// Casting to object compares references and skips any user-defined == operator.
			if ((object)iAddChild == null)
				return null;
			return ClrUtils.AsClrObject(iAddChild.clrObject);
		}
		[ComVisible(false)]
		internal System.Windows.Markup.IAddChild AsObject { get { return this.clrObject; } }
		#endregion

		#region Methods
		[DispId(0)]
		public void AddChild(object value)
		{
			this.clrObject.AddChild(ClrUtils.UnwrapObject(value));
		}
		/// <summary>
		/// COM dispatch has no overloading, so each AddChild overload carries its own DispId.
		/// </summary>
		[DispId(1)]
		public void AddChild(ClrObject value)
		{
			this.clrObject.AddChild(ClrUtils.UnwrapObject(value));
		}
		[DispId(2)]
		public void AddText(string text)
		{
			this.clrObject.AddText(text);
		}
		/// <summary>
		/// Hides object.GetType and reports the wrapped object's type; GetWrappedType reports this
		/// wrapper's own type.
		/// </summary>
		[DispId(3)]
		public Type GetType()
		{
			return (Type)clrObject.GetType();
		}
		[DispId(4)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		[DispId(5)]
		public object Unwrap()
		{
			return this.clrObject;
		}
		[DispId(6)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this.clrObject);
		}
		[DispId(7)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this.clrObject);
		}
		#endregion
	}
}
