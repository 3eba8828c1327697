/*
 * Exposes a System.Xaml.INamespacePrefixLookup to late-bound callers. LookupPrefix forwards to the
 * stored instance, and the remaining members convert or unwrap it as in the other wrappers here. A
 * null ClrObject and a null wrapper map to each other.
 */
using System;

namespace VallaRel.Xaml
{
	using VallaRel.Common;
	using System.Runtime.InteropServices;
	using System.Xaml;
	
	public class INamespacePrefixLookup: IClrObject
	{
		private System.Xaml.INamespacePrefixLookup _INamespacePrefixLookup;

		public INamespacePrefixLookup(System.Xaml.INamespacePrefixLookup iNamespacePrefixLookup)
		{
			this._INamespacePrefixLookup = iNamespacePrefixLookup;
		}

		public static implicit operator INamespacePrefixLookup(ClrObject rObject)
		{
			if (!(rObject == (ClrObject) null))
				return new INamespacePrefixLookup((System.Xaml.INamespacePrefixLookup) ClrUtils.UnwrapObject(rObject));
			return (INamespacePrefixLookup) null;
		}

		public static implicit operator ClrObject(INamespacePrefixLookup iNamespacePrefixLookup)
		{
			if (iNamespacePrefixLookup != null)
				return ClrUtils.AsClrObject((object) iNamespacePrefixLookup._INamespacePrefixLookup);
			return (ClrObject) null;
		}

		internal System.Xaml.INamespacePrefixLookup AsObject
		{
			get
			{
				return this._INamespacePrefixLookup;
			}
		}

		[DispId(0)]
		public string LookupPrefix(string ns)
		{
			// The namespace string goes to the stored lookup unchanged, and its answer, including
			// any null, is returned as is. Nothing is checked or cached here.
			return this._INamespacePrefixLookup.LookupPrefix(ns);
		}

		[DispId(1)]
		public new Type GetType()
		{
			// Type of the wrapped lookup; GetWrappedType gives the wrapper's own type instead.
			return _INamespacePrefixLookup.GetType();
		}

		[DispId(2)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(3)]
		public object Unwrap()
		{
			return _INamespacePrefixLookup;
		}

		[DispId(4)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_INamespacePrefixLookup);
		}

		[DispId(5)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_INamespacePrefixLookup);
		}
	}
}
