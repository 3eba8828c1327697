using System.Runtime.InteropServices;
namespace VallaRel.ComponentModel {
	using VallaRel.Common;
	/// <summary>
	/// COM clients cannot reach static members, so this instance class exposes the framework's
	/// static constants and checks. It holds no state, so any instance gives the same results.
	/// </summary>
	public class MaskedTextProviderHelper {
		#region Static Fields
		/// <summary>
		/// Read from the framework on each access; the cast does not change the value.
		/// </summary>
		[DispId(0)]
		public Char DefaultPasswordChar { get { return (char)System.ComponentModel.MaskedTextProvider.DefaultPasswordChar; } }
		#endregion

		#region Static Methods
		/// <summary>
		/// Exposed as a property though grouped with the methods. Find and LastAssigned results
		/// equal to this value mean no position was found.
		/// </summary>
		[DispId(1)]
		public int InvalidIndex { get { return System.ComponentModel.MaskedTextProvider.InvalidIndex; } }

		/// <summary>Returns whether the hint indicates the operation succeeds.</summary>
		[DispId(2)]
		public bool GetOperationResultFromHint(System.ComponentModel.MaskedTextResultHint hint) {
			// A static check on the hint alone. It needs no provider and can interpret hints
			// returned by any wrapper's out overloads.
			return System.ComponentModel.MaskedTextProvider.GetOperationResultFromHint(hint);
		}

		/// <summary>
		/// <para>Tests
		/// the
		/// specified
		/// character
		/// for
		/// validity
		/// as
		/// an
		/// input
		/// character.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// the
		/// specified
		/// character
		/// is
		/// a
		/// valid
		/// input
		/// character;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </returns>
		/// <param name="c">The character to test for validity.</param>
		[DispId(3)]
		public bool IsValidInputChar(Char c) {
			return System.ComponentModel.MaskedTextProvider.IsValidInputChar(c);
		}

		/// <summary>
		/// <para>Tests
		/// the
		/// specified
		/// character
		/// for
		/// validity
		/// as
		/// a
		/// particular
		/// mask
		/// element.</para>
		/// </summary>
		/// <returns>
		/// <para><c>true</c>
		/// if
		/// the
		/// specified
		/// character
		/// is
		/// a
		/// valid
		/// mask
		/// element;
		/// otherwise,
		/// <c>false</c>.</para>
		/// </returns>
		/// <param name="c">The character to test for validity.</param>
		[DispId(4)]
		public bool IsValidMaskChar(Char c) {
			return System.ComponentModel.MaskedTextProvider.IsValidMaskChar(c);
		}

		/// <summary>Tests the specified character for validity as a password character.</summary>
		[DispId(5)]
		public bool IsValidPasswordChar(Char c) {
			return System.ComponentModel.MaskedTextProvider.IsValidPasswordChar(c);
		}
		#endregion
	}
}
