using System;
using System.Runtime.InteropServices;

namespace VallaRel
{
	/// <summary>
	/// String Comparer Helper Class.
	/// </summary>
	public class StringComparerHelper
    {
		// --------------------------------------------------------------
		// Creation methods.
		// --------------------------------------------------------------

		#region Creation methods.

		/// <summary>
		/// Gets a StringComparer object that performs a case-sensitive string comparison using the word comparison rules of the invariant culture.
		/// </summary>
		[DispId(0)]
		public StringComparer InvariantCulture
        {
			get
			{
				// Each call creates a new wrapper around the shared framework instance, so
				// wrappers from two calls are different objects that Unwrap to the same comparer.
				return System.StringComparer.InvariantCulture;
			}
        }

		/// <summary>
		/// Gets a StringComparer object that performs a case-insensitive string comparison using the word comparison rules of the invariant culture.
		/// </summary>
		[DispId(1)]
		public StringComparer InvariantCultureIgnoreCase
		{
			get
			{
				return System.StringComparer.InvariantCultureIgnoreCase;
			}
		}

		/// <summary>
		/// Gets a StringComparer object that performs a case-sensitive string comparison using the word comparison rules of the current culture.
		/// </summary>
		[DispId(2)]
		public StringComparer CurrentCulture
		{
			get
			{
				// The culture is fixed when the comparer is created; a later change to the thread
				// culture does not affect this comparer.
				return System.StringComparer.CurrentCulture;
			}
		}

		/// <summary>
		/// Gets a StringComparer object that performs a case-insensitive string comparison using the word comparison rules of the current culture.
		/// </summary>
		[DispId(3)]
		public StringComparer CurrentCultureIgnoreCase
		{
			get
			{
				return System.StringComparer.CurrentCultureIgnoreCase;
			}
		}

		/// <summary>
		/// Gets a StringComparer object that performs an ordinal (binary) string comparison.
		/// </summary>
		[DispId(4)]
		public StringComparer Ordinal
		{
			get
			{
				// Compares by UTF-16 code units, so the result does not depend on culture.
				return System.StringComparer.Ordinal;
			}
		}

		/// <summary>
		/// Gets a StringComparer object that performs a case-insensitive ordinal (binary) string comparison.
		/// </summary>
		[DispId(5)]
		public StringComparer OrdinalIgnoreCase
		{
			get
			{
				return System.StringComparer.OrdinalIgnoreCase;
			}
		}

		/// <summary>
		/// Creates a StringComparer object based on the culture and the case sensitivity for string comparisons.
		/// </summary>
		/// <param name="culture">The culture to use in string comparisons.</param>
		/// <param name="ignoreCase">true to use the casing conventions of the given culture for comparisons; otherwise, false.</param>
		[DispId(6)]
		public StringComparer Create(VallaRel.Globalization.CultureInfo culture, bool ignoreCase)
		{
			// Goes through the CultureInfo wrapper's conversion; a null culture makes
			// System.StringComparer.Create throw ArgumentNullException.
			return System.StringComparer.Create((System.Globalization.CultureInfo)culture, ignoreCase);
		}
		#endregion
	}
}
