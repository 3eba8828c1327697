/*
 * Exposes the static members of WPF's Size as instance members, because COM clients call through
 * an object instance.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows
{
	[Guid("6DF22354-6B91-4001-8173-D6AD974ABAC3")]
	[ComVisible(true)]

	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IClrObject))]
	public class SizeHelper
	{
		#region Get&Set Properties
		[DispId(0)]
		public Size Empty
		{
			get
			{
				// Size.Empty has its width and height set to negative infinity.
				return System.Windows.Size.Empty;
			}
		}
		#endregion
		#region Methods
		[DispId(1)]
		public bool Equals(Size size1, Size size2)
		{
			return System.Windows.Size.Equals(size1, size2);
		}
		[DispId(2)]
		public Size Parse(string source)
		{
			// Takes text such as "10,20", which gives width 10 and height 20.
			return System.Windows.Size.Parse(source);
		}
		#endregion
	}
}
