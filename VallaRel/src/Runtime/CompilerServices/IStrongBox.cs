/*
 * Wraps any System.Runtime.CompilerServices.IStrongBox implementation and exposes its untyped
 * Value. Value passes values through unchanged. Value_ converts to and from ClrObject using the
 * ClrUtils helpers. An implicit conversion casts an unwrapped ClrObject to the interface.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.CompilerServices
	{
	public class IStrongBox : IClrObject
		{
		private System.Runtime.CompilerServices.IStrongBox _IStrongBox;
		public IStrongBox(System.Runtime.CompilerServices.IStrongBox iStrongBox)
			{
			this._IStrongBox = iStrongBox;
			}

		public static implicit operator IStrongBox(ClrObject rObject)
		  {
			if (rObject != null)
				 return new IStrongBox((System.Runtime.CompilerServices.IStrongBox)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		  }
		
		public static implicit operator ClrObject(IStrongBox iStrongBox)
		  {
			if (iStrongBox != null)
				 return VallaRel.Common.ClrUtils.AsClrObject(iStrongBox._IStrongBox);
			return null;
		  }

		/// <summary>
		/// AsObject is internal and gives library code the raw interface; Unwrap returns the same
		/// reference as object.
		/// </summary>
		internal System.Runtime.CompilerServices.IStrongBox AsObject
			{
			get
				{
				return this._IStrongBox;
				}
			}

		[DispId(0)]
		public object Value
			{
			get
				{
				return this._IStrongBox.Value;
				}
			set
				{
				this._IStrongBox.Value = value;
				}
			}

		[DispId(1)]
		public ClrObject Value_
			{
			get
				{
				return VallaRel.Common.ClrUtils.AsClrObject(this._IStrongBox.Value);
				}
			set
				{
				// The incoming ClrObject is unwrapped so that the box stores the underlying CLR
				// value.
				this._IStrongBox.Value = VallaRel.Common.ClrUtils.UnwrapObject(value);
				}
			}

		[DispId(2)]
		public new Type GetType()
			{
			// Hides object.GetType and returns the concrete box type, such as StrongBox<int>, not
			// the interface or the wrapper.
			return ((Type)(this._IStrongBox.GetType()));
			}

		[DispId(3)]
		public Type GetWrappedType()
			{
			return ((Type)(base.GetType()));
			}

		[DispId(4)]
		public object Unwrap()
			{
			return this._IStrongBox;
			}

		[DispId(5)]
		public IntPtr AsPointer()
			{
			return VallaRel.Common.ClrUtils.AsPointer(this._IStrongBox);
			}

		[DispId(6)]
		public ClrObject AsClrObject()
			{
			return VallaRel.Common.ClrUtils.AsClrObject(this._IStrongBox);
			}
		}
	}
