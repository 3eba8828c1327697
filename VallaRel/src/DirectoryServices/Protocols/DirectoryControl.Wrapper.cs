/*
 * Wraps a System.DirectoryServices.Protocols.DirectoryControl so late-bound clients can read and
 * change its type, criticality, server-side flag and value through numbered dispatch members. Each
 * wrapper holds one inner control, and every member forwards to it. Implicit conversions to and
 * from the raw control, and to and from ClrObject, let other wrappers pass controls in and out
 * without unwrapping by hand. Each of these conversions maps null to null.
 */
namespace VallaRel.DirectoryServices.Protocols {
	public class DirectoryControl : IClrObject
	{
		/// <summary>
		/// The wrapped control. Every member reads or changes this one instance, so a change made
		/// through the wrapper is a change to the inner object itself.
		/// </summary>
		private System.DirectoryServices.Protocols.DirectoryControl _DirectoryControl;
		public DirectoryControl(System.DirectoryServices.Protocols.DirectoryControl directoryControl)
		{
			_DirectoryControl = directoryControl;
		}
		public DirectoryControl(string type, ByteArray value, bool isCritical, bool serverSide) {
			// The ByteArray is converted to byte[] before it reaches the library constructor. type
			// is the control's object identifier string.
			_DirectoryControl = new System.DirectoryServices.Protocols.DirectoryControl(type, (byte[])value, isCritical, serverSide);
		}
		public static implicit operator DirectoryControl(System.DirectoryServices.Protocols.DirectoryControl directoryControl)
		{
    	    if (directoryControl != null)
    	    {
    	        return new DirectoryControl(directoryControl);
    	    }
    	    return null;
		}
		public static implicit operator System.DirectoryServices.Protocols.DirectoryControl(DirectoryControl directoryControl)
		{
    	    if (directoryControl != null)
    	    {
    	        return directoryControl._DirectoryControl;
    	    }
    	    return null;
		}
		public static implicit operator DirectoryControl(ClrObject rObject) {
    	    if (rObject != null)
			{ 
				// UnwrapObject's result is cast directly, so a ClrObject holding anything other
				// than a DirectoryControl throws InvalidCastException here instead of yielding
				// null.
				return new DirectoryControl((System.DirectoryServices.Protocols.DirectoryControl)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator ClrObject(DirectoryControl directoryControl) {
    	    if (directoryControl != null)
    	    {
    	        return VallaRel.Common.ClrUtils.AsClrObject(directoryControl._DirectoryControl);
    	    }
    	    return null;
		}
		[System.Runtime.InteropServices.DispId(0)]public string Type
		{
    	    get
	    	{
    	        return _DirectoryControl.Type;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]public bool IsCritical
		{
    	    get
	    	{
    	        return _DirectoryControl.IsCritical;
			}
			set
			{
				_DirectoryControl.IsCritical = value;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]public bool ServerSide
		{
    	    get
	    	{
    	        return _DirectoryControl.ServerSide;
			}
			set
			{
				_DirectoryControl.ServerSide = value;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]public ByteArray GetValue()
		{
			return (ByteArray)_DirectoryControl.GetValue();
		}

		[System.Runtime.InteropServices.DispId(4)]public override string ToString() {
			return _DirectoryControl.ToString();
		}

		[System.Runtime.InteropServices.DispId(5)]public override bool Equals(object obj) {
			// The argument is first passed through UnwrapObject, and the comparison is made by the
			// inner control's Equals. GetHashCode also defers to the inner control, so the two
			// stay consistent.
			return _DirectoryControl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(6)]public bool Equals(ClrObject obj) {
			return _DirectoryControl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(7)]public override int GetHashCode() {
			return _DirectoryControl.GetHashCode();
		}

		/// <summary>
		/// Hides object.GetType and returns the inner control's runtime type. GetWrappedType
		/// returns this wrapper class's own type through base.GetType().
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]public new Type GetType() {
			return (Type)_DirectoryControl.GetType();
		}

		[System.Runtime.InteropServices.DispId(9)]public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(10)]public object Unwrap() {
			return _DirectoryControl;
		}

		[System.Runtime.InteropServices.DispId(11)]public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_DirectoryControl);
		}

		[System.Runtime.InteropServices.DispId(12)]public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_DirectoryControl);
		}
	}
}
