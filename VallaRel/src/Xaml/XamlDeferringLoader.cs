/*
 * Adapts a System.Xaml.XamlDeferringLoader for COM callers by holding it in one field and
 * forwarding each call to it. Implicit conversions move between the wrapper, the raw loader and
 * ClrObject, and each one maps null to null. Load and Save turn their wrapper arguments into
 * System.Xaml types before the call, and Load_ returns the same result as Load, wrapped as a
 * ClrObject.
 */
using System;
using System.Runtime.InteropServices;
using System.Xaml;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.CSharp;
using VallaRel.IO;
using VallaRel.Reflection.Emit;
using VallaRel.ServiceModel;
using VallaRel.Xaml;

namespace VallaRel.Xaml
{
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("424EFD4E-4261-4EAC-9D6B-E48D705DA096")]
	[ComVisible(true)]
	public class XamlDeferringLoader : IClrObject
	{
		private System.Xaml.XamlDeferringLoader _XamlDeferringLoader;

		/// <summary>
		/// No null check is made here, so a wrapper built directly from null throws
		/// NullReferenceException on its first forwarded call.
		/// </summary>
		public XamlDeferringLoader(System.Xaml.XamlDeferringLoader xamlDeferringLoader)
		{
			_XamlDeferringLoader = xamlDeferringLoader;
		}

		public static implicit operator XamlDeferringLoader(System.Xaml.XamlDeferringLoader xamlDeferringLoader)
		{
			if (xamlDeferringLoader != null)
			{
				return new XamlDeferringLoader(xamlDeferringLoader);
			}

			return null;
		}
		
		public static implicit operator System.Xaml.XamlDeferringLoader(XamlDeferringLoader xamlDeferringLoader)
		{
			if (xamlDeferringLoader != null)
			{
				return xamlDeferringLoader._XamlDeferringLoader;
			}

			return null;
		}

		public static implicit operator XamlDeferringLoader(ClrObject rObject)
		{
			if (rObject != null)
			{
				// The unwrapped object is cast to System.Xaml.XamlDeferringLoader, so any other
				// type throws InvalidCastException.
				return new XamlDeferringLoader((System.Xaml.XamlDeferringLoader)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(XamlDeferringLoader xamlDeferringLoader)
		{
			if (xamlDeferringLoader != null)
			{
				return ClrUtils.AsClrObject(xamlDeferringLoader._XamlDeferringLoader);
			}

			return null;
		}

		#region Public Methods
		[DispId(0)]
		public object Load(XamlReader xamlReader, IServiceProvider serviceProvider)
		{
			// The reader is cast to the System.Xaml reader and the provider is unwrapped to
			// System.IServiceProvider before the loader runs.
			return _XamlDeferringLoader.Load((System.Xaml.XamlReader)xamlReader, ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
		}

		[DispId(1)]
		public ClrObject Load_(XamlReader xamlReader, IServiceProvider serviceProvider)
		{
			return ClrUtils.AsClrObject(_XamlDeferringLoader.Load((System.Xaml.XamlReader)xamlReader, ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider)));
		}

		[DispId(2)]
		public XamlReader Save(object value, IServiceProvider serviceProvider)
		{
			// The value passes through ClrUtils.UnwrapObject before it reaches the loader, and the
			// ClrObject overload below does the same.
			return _XamlDeferringLoader.Save(ClrUtils.UnwrapObject(value), ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
		}

		[DispId(3)]
		public XamlReader Save(ClrObject value, IServiceProvider serviceProvider)
		{
			return _XamlDeferringLoader.Save(ClrUtils.UnwrapObject(value), ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
		}

		[DispId(4)]
		public override string ToString()
		{
			return _XamlDeferringLoader.ToString();
		}

		[DispId(5)]
		public override bool Equals(object obj)
		{
			// Compares the held loader with the unwrapped argument, so the wrapper's own identity
			// plays no part.
			return _XamlDeferringLoader.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return _XamlDeferringLoader.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(7)]
		public override int GetHashCode()
		{
			return _XamlDeferringLoader.GetHashCode();
		}

		[DispId(8)]
		public new Type GetType()
		{
			// Reports the held loader's runtime type, not the wrapper's; GetWrappedType gives the
			// wrapper's.
			return _XamlDeferringLoader.GetType();
		}

		[DispId(9)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(10)]
		public object Unwrap()
		{
			return _XamlDeferringLoader;
		}

		[DispId(11)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_XamlDeferringLoader);
		}

		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_XamlDeferringLoader);
		}
		#endregion Public Methods
	}
}
