using System.Runtime.InteropServices;
using VallaRel.Common;

#pragma warning disable IDE1006, //Naming Styles
#pragma warning disable IDE0060, //Remove unused parameter

namespace VallaRel.Globalization
{
	/// <summary>
	/// Defines how numeric values are formatted and displayed, depending on the culture.
	/// </summary>
	public class NumberFormatInfo : IClrObject
	{
		#region Fields
		/// <summary>
		/// Every member forwards to this instance, so changes made through the wrapper are visible
		/// to any other holder of the same .NET object, and the reverse.
		/// </summary>
		private System.Globalization.NumberFormatInfo _NumberFormatInfo;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="NumberFormatInfo"/> class.
		/// </summary>
		public NumberFormatInfo(System.Globalization.NumberFormatInfo numberFormatInfo)
		{
			// The reference is stored as given, not copied; a null here makes every later member
			// throw NullReferenceException.
			_NumberFormatInfo = numberFormatInfo;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="NumberFormatInfo"/> class.
		/// </summary>
		public NumberFormatInfo()
		{
			// A new .NET NumberFormatInfo is culture-independent and writable, so all setters work
			// on it.
			_NumberFormatInfo = new System.Globalization.NumberFormatInfo();
		}
		#endregion

		#region Conversions
		//FromDotNet
		public static implicit operator NumberFormatInfo(System.Globalization.NumberFormatInfo numberFormatInfo)
		{
			// Null maps to null so a missing value from a script stays missing instead of becoming
			// a wrapper around nothing.
			if (numberFormatInfo != null) return new NumberFormatInfo(numberFormatInfo); else return null;
		}
		//ToDotNet
		public static implicit operator System.Globalization.NumberFormatInfo(NumberFormatInfo numberFormatInfo)
		{
			// Hands back the same instance the wrapper holds, so edits through either side affect
			// both.
			if (numberFormatInfo != null) return numberFormatInfo._NumberFormatInfo; else return null;
		}
		//FromClrObject
		public static implicit operator NumberFormatInfo(ClrObject rObject)
		{
			// The cast throws InvalidCastException when the unwrapped object is not a .NET
			// NumberFormatInfo.
			if (rObject != null) return new NumberFormatInfo((System.Globalization.NumberFormatInfo)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); else return null;
		}
		//ToClrObject
		public static implicit operator ClrObject(NumberFormatInfo numberFormatInfo)
		{
			if (numberFormatInfo != null) return VallaRel.Common.ClrUtils.AsClrObject(numberFormatInfo._NumberFormatInfo); else return null;
		}
		#endregion

		#region Properties
		/// <summary>
		/// DispId values are what late-bound clients call by; renumbering or reordering them breaks
		/// existing scripts.
		/// </summary>
		[DispId(0)]
		public int CurrencyDecimalDigits { get { return _NumberFormatInfo.CurrencyDecimalDigits; } set { _NumberFormatInfo.CurrencyDecimalDigits = value; } }

		[DispId(1)]
		public string CurrencyDecimalSeparator { get { return _NumberFormatInfo.CurrencyDecimalSeparator; } set { _NumberFormatInfo.CurrencyDecimalSeparator = value; } }

		/// <summary>
		/// Setters on a read-only instance, such as one taken from a culture, throw
		/// InvalidOperationException; test this first or work on Clone().
		/// </summary>
		[DispId(2)]
		public bool IsReadOnly { get { return _NumberFormatInfo.IsReadOnly; } }

		/// <summary>
		/// The group-size properties convert between Int32Array and int[] through conversions
		/// defined on Int32Array.
		/// </summary>
		[DispId(3)]
		public Int32Array CurrencyGroupSizes { get { return _NumberFormatInfo.CurrencyGroupSizes; } set { _NumberFormatInfo.CurrencyGroupSizes = value; } }

		[DispId(4)]
		public Int32Array NumberGroupSizes { get { return _NumberFormatInfo.NumberGroupSizes; } set { _NumberFormatInfo.NumberGroupSizes = value; } }

		[DispId(5)]
		public Int32Array PercentGroupSizes { get { return _NumberFormatInfo.PercentGroupSizes; } set { _NumberFormatInfo.PercentGroupSizes = value; } }

		[DispId(6)]
		public string CurrencyGroupSeparator { get { return _NumberFormatInfo.CurrencyGroupSeparator; } set { _NumberFormatInfo.CurrencyGroupSeparator = value; } }

		[DispId(7)]
		public string CurrencySymbol { get { return _NumberFormatInfo.CurrencySymbol; } set { _NumberFormatInfo.CurrencySymbol = value; } }

		[DispId(8)]
		public string NaNSymbol { get { return _NumberFormatInfo.NaNSymbol; } set { _NumberFormatInfo.NaNSymbol = value; } }

		[DispId(9)]
		public int CurrencyNegativePattern { get { return _NumberFormatInfo.CurrencyNegativePattern; } set { _NumberFormatInfo.CurrencyNegativePattern = value; } }

		[DispId(10)]
		public int NumberNegativePattern { get { return _NumberFormatInfo.NumberNegativePattern; } set { _NumberFormatInfo.NumberNegativePattern = value; } }

		[DispId(11)]
		public int PercentPositivePattern { get { return _NumberFormatInfo.PercentPositivePattern; } set { _NumberFormatInfo.PercentPositivePattern = value; } }

		[DispId(12)]
		public int PercentNegativePattern { get { return _NumberFormatInfo.PercentNegativePattern; } set { _NumberFormatInfo.PercentNegativePattern = value; } }

		[DispId(13)]
		public string NegativeInfinitySymbol { get { return _NumberFormatInfo.NegativeInfinitySymbol; } set { _NumberFormatInfo.NegativeInfinitySymbol = value; } }

		[DispId(14)]
		public string NegativeSign { get { return _NumberFormatInfo.NegativeSign; } set { _NumberFormatInfo.NegativeSign = value; } }

		[DispId(15)]
		public int NumberDecimalDigits { get { return _NumberFormatInfo.NumberDecimalDigits; } set { _NumberFormatInfo.NumberDecimalDigits = value; } }

		[DispId(16)]
		public string NumberDecimalSeparator { get { return _NumberFormatInfo.NumberDecimalSeparator; } set { _NumberFormatInfo.NumberDecimalSeparator = value; } }

		[DispId(17)]
		public string NumberGroupSeparator { get { return _NumberFormatInfo.NumberGroupSeparator; } set { _NumberFormatInfo.NumberGroupSeparator = value; } }

		[DispId(18)]
		public int CurrencyPositivePattern { get { return _NumberFormatInfo.CurrencyPositivePattern; } set { _NumberFormatInfo.CurrencyPositivePattern = value; } }

		[DispId(19)]
		public string PositiveInfinitySymbol { get { return _NumberFormatInfo.PositiveInfinitySymbol; } set { _NumberFormatInfo.PositiveInfinitySymbol = value; } }

		[DispId(20)]
		public string PositiveSign { get { return _NumberFormatInfo.PositiveSign; } set { _NumberFormatInfo.PositiveSign = value; } }

		[DispId(21)]
		public int PercentDecimalDigits { get { return _NumberFormatInfo.PercentDecimalDigits; } set { _NumberFormatInfo.PercentDecimalDigits = value; } }

		[DispId(22)]
		public string PercentDecimalSeparator { get { return _NumberFormatInfo.PercentDecimalSeparator; } set { _NumberFormatInfo.PercentDecimalSeparator = value; } }

		[DispId(23)]
		public string PercentGroupSeparator { get { return _NumberFormatInfo.PercentGroupSeparator; } set { _NumberFormatInfo.PercentGroupSeparator = value; } }

		[DispId(24)]
		public string PercentSymbol { get { return _NumberFormatInfo.PercentSymbol; } set { _NumberFormatInfo.PercentSymbol = value; } }

		[DispId(25)]
		public string PerMilleSymbol { get { return _NumberFormatInfo.PerMilleSymbol; } set { _NumberFormatInfo.PerMilleSymbol = value; } }

		/// <summary>
		/// StringArray converts to and from string[] here, and the .NET setter checks the values it
		/// is given.
		/// </summary>
		[DispId(26)]
		public StringArray NativeDigits { get { return _NumberFormatInfo.NativeDigits; } set { _NumberFormatInfo.NativeDigits = value; } }

		[DispId(27)]
		public System.Globalization.DigitShapes DigitSubstitution { get { return _NumberFormatInfo.DigitSubstitution; } set { _NumberFormatInfo.DigitSubstitution = value; } }
		#endregion

		#region Methods
		/// <summary>
		/// Returns the raw .NET copy, which is writable even when the source is read-only; Clone_
		/// returns the same kind of copy as a ClrObject for clients that need the wrapper.
		/// </summary>
		[DispId(28)]
		public object Clone()
		{
			return _NumberFormatInfo.Clone();
		}

		/// <summary>
		/// Creates a copy of this <see cref="NumberFormatInfo"/>.
		/// </summary>
		[DispId(29)]
		public ClrObject Clone_()
		{
			return ClrUtils.AsClrObject(_NumberFormatInfo.Clone());
		}

		[DispId(30)]
		public object GetFormat(Type formatType)
		{
			return _NumberFormatInfo.GetFormat(formatType);
		}

		/// <summary>
		/// Returns an object of the specified type that provides a number formatting service.
		/// </summary>
		/// <param name="formatType">
		/// The type of format object to return.
		/// </param>
		[DispId(31)]
		public ClrObject GetFormat_(Type formatType)
		{
			return ClrUtils.AsClrObject(_NumberFormatInfo.GetFormat(formatType));
		}

		[DispId(32)]
		public override string ToString()
		{
			return _NumberFormatInfo.ToString();
		}

		[DispId(33)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so comparing against a wrapper or a ClrObject
			// compares the .NET instances underneath.
			return _NumberFormatInfo.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Indicates whether the current instance is equal to the specified <see cref="System.Object"/>.
		/// </summary>
		/// <param name="obj">
		/// The object to compare with the current instance.
		/// </param>
		[DispId(34)]
		public bool Equals(ClrObject obj)
		{
			return _NumberFormatInfo.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(35)]
		public override int GetHashCode()
		{
			// Stays consistent with Equals because both use the wrapped instance.
			return _NumberFormatInfo.GetHashCode();
		}

		/// <summary>
		/// Returns the wrapped object as an object of type <see cref="System.ICloneable"/>.
		/// </summary>
		[DispId(36)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_NumberFormatInfo);
		}

		/// <summary>
		/// Returns the wrapped object as an object of type <see cref="System.IFormatProvider"/>.
		/// </summary>
		[DispId(37)]
		public IFormatProvider AsIFormatProvider()
		{
			return ClrUtils.Wrap<IFormatProvider>(_NumberFormatInfo);
		}

		/// <summary>
		/// Gets the <see cref="Type"/> of the current instance.
		/// </summary>
		/// <returns>
		/// The <see cref="Type"/> instance that represents the exact runtime type of the current instance.
		/// </returns>
		[DispId(38)]
		public new Type GetType()
		{
			// Hides object.GetType so clients see the .NET type rather than the wrapper type.
			return _NumberFormatInfo.GetType();
		}

		/// <summary>
		/// Returns the type of the current wrapper.
		/// </summary>
		[DispId(39)]
		public Type GetWrappedType()
		{
			// base.GetType() bypasses the hiding GetType above and returns the wrapper's own type.
			return base.GetType();
		}

		/// <summary>
		/// Returns the .NET object instance.
		/// </summary>
		[DispId(40)]
		public object Unwrap()
		{
			return _NumberFormatInfo;
		}

		/// <summary>
		/// Returns a pointer to the .NET objects instance.
		/// </summary>
		[DispId(41)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_NumberFormatInfo);
		}

		/// <summary>
		/// Returns the wrapped object as a <see cref="ClrObject"/>.
		/// </summary>
		[DispId(42)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_NumberFormatInfo);
		}
		#endregion
	}
}
