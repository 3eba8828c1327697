/*
 * Wraps an object that implements the framework's async state machine interface, so MoveNext and
 * SetStateMachine can be invoked through ClrObject-based interop. Implicit conversions exist only
 * to and from ClrObject. The raw interface value comes in through the constructor and goes out
 * through AsObject or Unwrap.
 */
using System;
using System.Security.Cryptography;

using VallaRel.Xml.Linq;

namespace VallaRel.Runtime.CompilerServices
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

	public class IAsyncStateMachine : IClrObject
	{
		private System.Runtime.CompilerServices.IAsyncStateMachine _IAsyncStateMachine;

		public IAsyncStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine iAsyncStateMachine)
		{
			_IAsyncStateMachine = iAsyncStateMachine;
		}

		public static implicit operator IAsyncStateMachine(ClrObject rObject)
		{
			if (rObject == null) return null;
			else return new IAsyncStateMachine((System.Runtime.CompilerServices.IAsyncStateMachine) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(IAsyncStateMachine iAsyncStateMachine)
		{
			if (iAsyncStateMachine == null) return null;
			else return VallaRel.Common.ClrUtils.AsClrObject(iAsyncStateMachine._IAsyncStateMachine);
		}

		internal System.Runtime.CompilerServices.IAsyncStateMachine AsObject
		{
			get
			{
				return _IAsyncStateMachine;
			}
		}

		[DispId(0)]
		public void MoveNext()
		{
			_IAsyncStateMachine.MoveNext();
		}

		[DispId(1)]
		public void SetStateMachine(IAsyncStateMachine stateMachine)
		{
			// The wrapper argument is unwrapped with UnWrap, so the framework state machine
			// receives the raw interface value.
			_IAsyncStateMachine.SetStateMachine(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.CompilerServices.IAsyncStateMachine>(stateMachine));
		}

		[DispId(2)]
		public Type GetType()
		{
			// Reports the held object's type; GetWrappedType reports this wrapper's own type.
			return _IAsyncStateMachine.GetType();
		}

		[DispId(3)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(4)]
		public object Unwrap()
		{
			return _IAsyncStateMachine;
		}

		[DispId(5)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_IAsyncStateMachine);
		}

		[DispId(6)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_IAsyncStateMachine);
		}
	}
}
