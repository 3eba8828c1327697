/*
 * Wraps one System.Windows.Xps.Packaging.PackagingProgressEventArgs so that late-bound callers can
 * read its action and completed count and convert it to and from the library type and ClrObject.
 * PrintQueueStream.HandlePackagingProgressEvent takes this wrapper and passes it to the library
 * stream through the conversion at 484.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Xps.Packaging;

namespace VallaRel.Windows.Xps.Packaging
{
	public class PackagingProgressEventArgs : IClrObject
	{
		#region PrivateFields
		/// <summary>
		/// Holds the only state; the constructor at 462 stores its argument without a null check,
		/// so a null value fails only when a property is read.
		/// </summary>
		private System.Windows.Xps.Packaging.PackagingProgressEventArgs _PackagingProgressEventArgs;
		#endregion

		#region Constructors
		public PackagingProgressEventArgs(System.Windows.Xps.Packaging.PackagingProgressEventArgs packagingProgressEventArgs)
		{
			_PackagingProgressEventArgs = packagingProgressEventArgs;
		}

		/// <summary>
		/// Builds new arguments from the action and count by calling the library constructor with
		/// both values unchanged.
		/// </summary>
		public PackagingProgressEventArgs(System.Windows.Xps.Packaging.PackagingAction action, int numberCompleted)
			=> _PackagingProgressEventArgs = new System.Windows.Xps.Packaging.PackagingProgressEventArgs(action, numberCompleted);

		/// <summary>
		/// The event arguments go through ClrUtils.UnWrap typed as the XPS packaging type, and the
		/// result is stored by the constructor at 462.
		/// </summary>
		public PackagingProgressEventArgs(EventArgs eventargs)
			: this(Common.ClrUtils.UnWrap<System.Windows.Xps.Packaging.PackagingProgressEventArgs>(eventargs))
		{
		}
		#endregion

		#region PublicMethods
		public static implicit operator PackagingProgressEventArgs(System.Windows.Xps.Packaging.PackagingProgressEventArgs packagingProgressEventArgs)
		{
			if (packagingProgressEventArgs != null)
				return new PackagingProgressEventArgs(packagingProgressEventArgs);
			return null;
		}

		/// <summary>
		/// A null wrapper gives null, which is then what HandlePackagingProgressEvent in
		/// PrintQueueStream passes to the library stream.
		/// </summary>
		public static implicit operator System.Windows.Xps.Packaging.PackagingProgressEventArgs(PackagingProgressEventArgs packagingProgressEventArgs)
		{
			if (packagingProgressEventArgs != null)
				return packagingProgressEventArgs._PackagingProgressEventArgs;
			return null;
		}

		/// <summary>
		/// The explicit cast throws InvalidCastException when the object behind rObject is not a
		/// PackagingProgressEventArgs.
		/// </summary>
		public static implicit operator PackagingProgressEventArgs(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
				return new PackagingProgressEventArgs((System.Windows.Xps.Packaging.PackagingProgressEventArgs)Common.ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(PackagingProgressEventArgs packagingProgressEventArgs)
		{
			if (packagingProgressEventArgs != null)
				return Common.ClrUtils.AsClrObject(packagingProgressEventArgs._PackagingProgressEventArgs);
			return null;
		}
		#endregion

		#region PublicProperties
		/// <summary>
		/// Both properties are read-only, so the action and count are fixed once the wrapped
		/// arguments are built.
		/// </summary>
		[DispId(0)]
		public int NumberCompleted
		{
			get => _PackagingProgressEventArgs.NumberCompleted;
		}

		[DispId(1)]
		public System.Windows.Xps.Packaging.PackagingAction Action
		{
			get => _PackagingProgressEventArgs.Action;
		}
		#endregion

		#region PublicMethods
		[DispId(2)]
		public override string ToString()
			=> _PackagingProgressEventArgs.ToString();

		[DispId(3)]
		public override bool Equals(object obj)
			=> _PackagingProgressEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));

		[DispId(4)]
		public bool Equals(ClrObject obj)
			=> _PackagingProgressEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));

		[DispId(5)]
		public override int GetHashCode()
			=> _PackagingProgressEventArgs.GetHashCode();

		[DispId(6)]
		public EventArgs AsEventArgs()
			=> Common.ClrUtils.Wrap<EventArgs>(_PackagingProgressEventArgs);

		[DispId(7)]
		public new Type GetType()
			=> _PackagingProgressEventArgs.GetType();

		/// <summary>
		/// Returns the runtime type of this wrapper, while GetType at 542 returns that of the
		/// wrapped arguments.
		/// </summary>
		[DispId(8)]
		public new Type GetWrappedType()
			=> base.GetType();

		[DispId(9)]
		public new object Unwrap()
			=> _PackagingProgressEventArgs;
		
		[DispId(10)]
		public IntPtr AsPointer()
			=> Common.ClrUtils.AsPointer(_PackagingProgressEventArgs);

		[DispId(11)]
		public ClrObject AsClrObject()
			=> Common.ClrUtils.AsClrObject(_PackagingProgressEventArgs);
		#endregion
	}
}
