/*
 * Wraps three framework SOAP XSD value types (token, year and year-month) in classes that expose
 * their members with fixed dispatch ids, each paired with a helper class for that type's static
 * members. Each wrapper holds one framework instance in a private field and forwards every
 * property and method to it, so all state lives in that instance. Implicit operators convert both
 * ways between a wrapper and its framework object, and between a wrapper and ClrObject, mapping
 * null to null. Helper Parse methods return the framework object, which the implicit operator
 * wraps on return.
 */
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting.Metadata.W3cXsd2001
{
	/// <summary>
	/// Holds a reference to one framework SoapToken; every member below reads or writes through it.
	/// </summary>
	public class SoapToken : IClrObject
	{
		/// <summary>
		/// The only state; setting Value changes this instance, and any other holder of the same
		/// reference sees the change.
		/// </summary>
		private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapToken _SoapToken;
		/// <summary>
		/// Stores the given instance as is, with no copy and no null check; the implicit
		/// conversions below build wrappers through here.
		/// </summary>
		public SoapToken(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapToken soapToken)
		{
			_SoapToken = soapToken;
		}
		public SoapToken()
		{
			_SoapToken = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapToken();
		}
		/// <summary>
		/// value goes to the framework constructor unchanged.
		/// </summary>
		public SoapToken(string value)
		{
			_SoapToken = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapToken(value);
		}
		/// <summary>
		/// Lets a framework SoapToken, such as the one SoapTokenHelper.Parse gets back, be used
		/// where the wrapper is expected; a null source yields null rather than a wrapper around
		/// null.
		/// </summary>
		public static implicit operator VallaRel.Runtime.Remoting.Metadata.W3cXsd2001.SoapToken(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapToken soapToken)
		{
			if (soapToken!=null)
				return new VallaRel.Runtime.Remoting.Metadata.W3cXsd2001.SoapToken(soapToken);
			else
				return null;
		}
		/// <summary>
		/// Returns the held instance itself, so changes made through the wrapper or the framework
		/// object are shared.
		/// </summary>
		public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapToken(VallaRel.Runtime.Remoting.Metadata.W3cXsd2001.SoapToken soapToken)
		{
			if (soapToken!=null)
				return soapToken._SoapToken;
			else
				return null;
		}
		/// <summary>
		/// The result of ClrUtils.UnwrapObject is cast to the framework SoapToken, so an object of
		/// any other type makes the cast throw InvalidCastException.
		/// </summary>
		public static implicit operator VallaRel.Runtime.Remoting.Metadata.W3cXsd2001.SoapToken(ClrObject rObject)
		{
			if(rObject!=null)
				return new VallaRel.Runtime.Remoting.Metadata.W3cXsd2001.SoapToken((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapToken) ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}
		public static implicit operator ClrObject(VallaRel.Runtime.Remoting.Metadata.W3cXsd2001.SoapToken soapToken)
		{
			if(soapToken!=null)
				return ClrUtils.AsClrObject(soapToken._SoapToken);
			else
				return null;
		}
		/// <summary>
		/// Dispatch ids number this class's members from zero in declaration order; renumbering
		/// changes which member a late-bound caller reaches by id.
		/// </summary>
		[DispId(0)]
		public string Value
		{
			get 
			{
				return _SoapToken.Value;
			}
			set 
			{
				_SoapToken.Value = value;
			}
		}
		[DispId(1)]
		public string GetXsdType()
		{
			return _SoapToken.GetXsdType();
		}
		[DispId(2)]
		public override string ToString()
		{
			return _SoapToken.ToString();
		}
		[DispId(3)]
		public override bool Equals(object obj)
		{
			// The argument passes through ClrUtils.UnwrapObject before the framework Equals runs,
			// so the comparison uses what UnwrapObject returns, not the argument itself.
			return _SoapToken.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			// Same comparison as Equals(object), taking the ClrObject form directly.
			return _SoapToken.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(5)]
		public override int GetHashCode()
		{
			// Taken from the wrapped instance so it agrees with Equals, which also compares
			// through that instance.
			return _SoapToken.GetHashCode();
		}
		[DispId(6)]
		public ISoapXsd AsISoapXsd()
		{
			// Hands the wrapped instance to ClrUtils.Wrap, typed as the ISoapXsd interface.
			return ClrUtils.Wrap<ISoapXsd>(_SoapToken);
		}
		[DispId(7)]
		public new Type GetType()
		{
			// Hides object.GetType with new: a call through a SoapToken-typed reference reports
			// the framework type, while a call through an object reference still gets the
			// wrapper's type.
			return _SoapToken.GetType();
		}
		[DispId(8)]
		public Type GetWrappedType()
		{
			// base.GetType() gives this wrapper class's own runtime type, the counterpart of
			// GetType above.
			return base.GetType();
		}
		[DispId(9)]
		public object Unwrap()
		{
			// Returns the held reference, not a copy.
			return _SoapToken;
		}
		[DispId(10)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SoapToken);
		}
		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SoapToken);
		}

	}
	/// <summary>
	/// Instance members that forward to the framework SoapToken's static members, so callers need
	/// an instance of this helper to reach them.
	/// </summary>
	public class SoapTokenHelper
	{
		[DispId(0)]
		public string XsdType
		{
			get 
			{
				return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapToken.XsdType;
			}
		}
		[DispId(1)]
		public SoapToken Parse(string value)
		{
			// The framework result is converted by the implicit operator on SoapToken, so a null
			// result comes back as null.
			return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapToken.Parse(value);
		}
	}
	/// <summary>
	/// Same wrapping pattern as SoapToken, with a DateTime Value and an int Sign.
	/// </summary>
	public class SoapYear : IClrObject
	{
		private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapYear _SoapYear;
		public SoapYear(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapYear soapYear)
		{
			_SoapYear = soapYear;
		}
		public SoapYear()
		{
			_SoapYear = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapYear();
		}
		public SoapYear(System.DateTime value)
		{
			_SoapYear = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapYear(value);
		}
		/// <summary>
		/// sign goes to the framework constructor unchanged; the wrapper does no range check of its
		/// own.
		/// </summary>
		public SoapYear(System.DateTime value, int sign)
		{
			_SoapYear = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapYear(value, sign);
		}
		public static implicit operator VallaRel.Runtime.Remoting.Metadata.W3cXsd2001.SoapYear(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapYear soapYear)
		{
			if (soapYear!=null)
				return new VallaRel.Runtime.Remoting.Metadata.W3cXsd2001.SoapYear(soapYear);
			else
				return null;
		}
		public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapYear(VallaRel.Runtime.Remoting.Metadata.W3cXsd2001.SoapYear soapYear)
		{
			if (soapYear!=null)
				return soapYear._SoapYear;
			else
				return null;
		}
		/// <summary>
		/// The cast after ClrUtils.UnwrapObject throws InvalidCastException when the unwrapped
		/// object is not a framework SoapYear.
		/// </summary>
		public static implicit operator VallaRel.Runtime.Remoting.Metadata.W3cXsd2001.SoapYear(ClrObject rObject)
		{
			if(rObject!=null)
				return new VallaRel.Runtime.Remoting.Metadata.W3cXsd2001.SoapYear((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapYear) ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}
		public static implicit operator ClrObject(VallaRel.Runtime.Remoting.Metadata.W3cXsd2001.SoapYear soapYear)
		{
			if(soapYear!=null)
				return ClrUtils.AsClrObject(soapYear._SoapYear);
			else
				return null;
		}
		[DispId(0)]
		public System.DateTime Value
		{
			get 
			{
				return _SoapYear.Value;
			}
			set 
			{
				_SoapYear.Value = value;
			}
		}
		/// <summary>
		/// Sign takes id 1, so each later member's id is one higher than its counterpart in
		/// SoapToken; for example ToString is 3 here and 2 there.
		/// </summary>
		[DispId(1)]
		public int Sign
		{
			get 
			{
				return _SoapYear.Sign;
			}
			set 
			{
				_SoapYear.Sign = value;
			}
		}
		[DispId(2)]
		public string GetXsdType()
		{
			return _SoapYear.GetXsdType();
		}
		[DispId(3)]
		public override string ToString()
		{
			return _SoapYear.ToString();
		}
		[DispId(4)]
		public override bool Equals(object obj)
		{
			return _SoapYear.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _SoapYear.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(6)]
		public override int GetHashCode()
		{
			return _SoapYear.GetHashCode();
		}
		[DispId(7)]
		public ISoapXsd AsISoapXsd()
		{
			return ClrUtils.Wrap<ISoapXsd>(_SoapYear);
		}
		/// <summary>
		/// Reports the framework SoapYear type when called through a SoapYear-typed reference,
		/// because new hides object.GetType.
		/// </summary>
		[DispId(8)]
		public new Type GetType()
		{
			return _SoapYear.GetType();
		}
		[DispId(9)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(10)]
		public object Unwrap()
		{
			return _SoapYear;
		}
		[DispId(11)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SoapYear);
		}
		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SoapYear);
		}

	}
	public class SoapYearHelper
	{
		[DispId(0)]
		public string XsdType
		{
			get 
			{
				return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapYear.XsdType;
			}
		}
		[DispId(1)]
		public SoapYear Parse(string value)
		{
			// The returned framework SoapYear becomes a wrapper through the implicit operator,
			// with null kept as null.
			return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapYear.Parse(value);
		}
	}
	/// <summary>
	/// Same shape as SoapYear, forwarding to a framework SoapYearMonth, with the same id layout.
	/// </summary>
	public class SoapYearMonth : IClrObject
	{
		private System.Runtime.Remoting.Metadata.W3cXsd2001.SoapYearMonth _SoapYearMonth;
		public SoapYearMonth(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapYearMonth soapYearMonth)
		{
			_SoapYearMonth = soapYearMonth;
		}
		public SoapYearMonth()
		{
			_SoapYearMonth = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapYearMonth();
		}
		public SoapYearMonth(System.DateTime value)
		{
			_SoapYearMonth = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapYearMonth(value);
		}
		/// <summary>
		/// sign is passed through unchanged, as in SoapYear.
		/// </summary>
		public SoapYearMonth(System.DateTime value, int sign)
		{
			_SoapYearMonth = new System.Runtime.Remoting.Metadata.W3cXsd2001.SoapYearMonth(value, sign);
		}
		public static implicit operator VallaRel.Runtime.Remoting.Metadata.W3cXsd2001.SoapYearMonth(System.Runtime.Remoting.Metadata.W3cXsd2001.SoapYearMonth soapYearMonth)
		{
			if (soapYearMonth!=null)
				return new VallaRel.Runtime.Remoting.Metadata.W3cXsd2001.SoapYearMonth(soapYearMonth);
			else
				return null;
		}
		public static implicit operator System.Runtime.Remoting.Metadata.W3cXsd2001.SoapYearMonth(VallaRel.Runtime.Remoting.Metadata.W3cXsd2001.SoapYearMonth soapYearMonth)
		{
			if (soapYearMonth!=null)
				return soapYearMonth._SoapYearMonth;
			else
				return null;
		}
		/// <summary>
		/// Throws InvalidCastException when the unwrapped object is not a framework SoapYearMonth.
		/// </summary>
		public static implicit operator VallaRel.Runtime.Remoting.Metadata.W3cXsd2001.SoapYearMonth(ClrObject rObject)
		{
			if(rObject!=null)
				return new VallaRel.Runtime.Remoting.Metadata.W3cXsd2001.SoapYearMonth((System.Runtime.Remoting.Metadata.W3cXsd2001.SoapYearMonth) ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}
		public static implicit operator ClrObject(VallaRel.Runtime.Remoting.Metadata.W3cXsd2001.SoapYearMonth soapYearMonth)
		{
			if(soapYearMonth!=null)
				return ClrUtils.AsClrObject(soapYearMonth._SoapYearMonth);
			else
				return null;
		}
		[DispId(0)]
		public System.DateTime Value
		{
			get 
			{
				return _SoapYearMonth.Value;
			}
			set 
			{
				_SoapYearMonth.Value = value;
			}
		}
		[DispId(1)]
		public int Sign
		{
			get 
			{
				return _SoapYearMonth.Sign;
			}
			set 
			{
				_SoapYearMonth.Sign = value;
			}
		}
		[DispId(2)]
		public string GetXsdType()
		{
			return _SoapYearMonth.GetXsdType();
		}
		[DispId(3)]
		public override string ToString()
		{
			return _SoapYearMonth.ToString();
		}
		[DispId(4)]
		public override bool Equals(object obj)
		{
			return _SoapYearMonth.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _SoapYearMonth.Equals(ClrUtils.UnwrapObject(obj));
		}
		[DispId(6)]
		public override int GetHashCode()
		{
			return _SoapYearMonth.GetHashCode();
		}
		[DispId(7)]
		public ISoapXsd AsISoapXsd()
		{
			return ClrUtils.Wrap<ISoapXsd>(_SoapYearMonth);
		}
		[DispId(8)]
		public new Type GetType()
		{
			return _SoapYearMonth.GetType();
		}
		[DispId(9)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(10)]
		public object Unwrap()
		{
			return _SoapYearMonth;
		}
		[DispId(11)]
		public VallaRel.IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_SoapYearMonth);
		}
		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_SoapYearMonth);
		}

	}
	public class SoapYearMonthHelper
	{
		[DispId(0)]
		public string XsdType
		{
			get 
			{
				return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapYearMonth.XsdType;
			}
		}
		[DispId(1)]
		public SoapYearMonth Parse(string value)
		{
			// Wrapped on return by the implicit operator, with null kept as null.
			return System.Runtime.Remoting.Metadata.W3cXsd2001.SoapYearMonth.Parse(value);
		}
	}
} // end namespace
