/*
 * Wraps the platform MethodDataCollection enumerator so that late-bound and ClrObject-based
 * callers can step through a collection of methods. The one field is set by the constructor, and
 * MoveNext, Current and Reset forward to it, so the usual enumerator order holds: call MoveNext
 * and check that it returned true before reading Current. Equality, hashing, ToString and the type
 * queries also forward to the inner enumerator. The implicit conversions move between the wrapper,
 * the platform type and ClrObject, mapping null to null.
 */
namespace VallaRel.Management
{
	using DispId								= System.Runtime.InteropServices.DispIdAttribute;

	public class MethodDataCollection_MethodDataEnumerator :
		IClrObject
	{
		private System.Management.MethodDataCollection.MethodDataEnumerator _MethodDataEnumerator;

		public
		MethodDataCollection_MethodDataEnumerator(System.Management.MethodDataCollection.MethodDataEnumerator methodDataCollection_MethodDataEnumerator)
		{
			this._MethodDataEnumerator = methodDataCollection_MethodDataEnumerator;
		}

		public static implicit
		operator
		MethodDataCollection_MethodDataEnumerator(System.Management.MethodDataCollection.MethodDataEnumerator methodDataCollection_MethodDataEnumerator)
		{
			if (methodDataCollection_MethodDataEnumerator != null)
				return new MethodDataCollection_MethodDataEnumerator(methodDataCollection_MethodDataEnumerator);
			return null;
		}

		public static implicit
		operator
		System.Management.MethodDataCollection.MethodDataEnumerator(MethodDataCollection_MethodDataEnumerator methodDataCollection_MethodDataEnumerator)
		{
			if (methodDataCollection_MethodDataEnumerator != null)
				return methodDataCollection_MethodDataEnumerator._MethodDataEnumerator;
			return null;
		}

		public static implicit
		operator
		MethodDataCollection_MethodDataEnumerator(ClrObject rObject)
		{
			if (rObject != null)
				return new MethodDataCollection_MethodDataEnumerator((System.Management.MethodDataCollection.MethodDataEnumerator) Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit
		operator
		ClrObject(MethodDataCollection_MethodDataEnumerator methodDataCollection_MethodDataEnumerator)
		{
			if (methodDataCollection_MethodDataEnumerator != null)
				return Common.ClrUtils.AsClrObject(methodDataCollection_MethodDataEnumerator._MethodDataEnumerator);
			return null;
		}

		[DispId(0)]
		public MethodData Current
		{
			// The platform MethodData is converted to the wrapper MethodData on each read.
			get { return _MethodDataEnumerator.Current; }
		}

		[DispId(1)]
		public bool
		MoveNext()
		{
			return _MethodDataEnumerator.MoveNext();
		}

		[DispId(2)]
		public void
		Reset()
		{
			_MethodDataEnumerator.Reset();
		}

		[DispId(3)]
		public override string
		ToString()
		{
			return _MethodDataEnumerator.ToString();
		}

		[DispId(4)]
		public override bool
		Equals(object obj)
		{
			// obj first passes through ClrUtils.UnwrapObject; GetHashCode forwards as well, so
			// equality and hashing both follow the inner enumerator.
			return _MethodDataEnumerator.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public bool
		Equals(ClrObject obj)
		{
			return _MethodDataEnumerator.Equals(Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public override int
		GetHashCode()
		{
			return _MethodDataEnumerator.GetHashCode();
		}

		[DispId(7)]
		public Collections.IEnumerator AsIEnumerator()
		{
			return Common.ClrUtils.Wrap<Collections.IEnumerator>(_MethodDataEnumerator);
		}

		[DispId(8)]
		public Type
		GetType()
		{
			return _MethodDataEnumerator.GetType();
		}

		[DispId(9)]
		public Type
		GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(10)]
		public System.Object
		Unwrap()
		{
			return _MethodDataEnumerator;
		}

		[DispId(11)]
		public IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_MethodDataEnumerator);
		}
 
		[DispId(12)]
		public ClrObject
		AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_MethodDataEnumerator);
		}
	}
}
