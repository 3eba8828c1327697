/*
 * Wraps a System.DirectoryServices.Protocols.LdapDirectoryIdentifier, which names the servers,
 * port and connection style an LdapConnection will use. Every setting is fixed by the chosen
 * constructor. The properties only read back what the library stored, so a different server or
 * port means building a new identifier. The LdapConnection wrapper's constructors take this type
 * and convert it to the library type through the implicit operator here, which maps null to null.
 */
namespace VallaRel.DirectoryServices.Protocols {
	public class LdapDirectoryIdentifier : IClrObject
	{
		/// <summary>
		/// The identifier every property reads from. Nothing in this class replaces it after
		/// construction.
		/// </summary>
		private System.DirectoryServices.Protocols.LdapDirectoryIdentifier _LdapDirectoryIdentifier;
		public LdapDirectoryIdentifier(System.DirectoryServices.Protocols.LdapDirectoryIdentifier ldapDirectoryIdentifier)
		{
			_LdapDirectoryIdentifier = ldapDirectoryIdentifier;
		}
		public LdapDirectoryIdentifier(string server) {
			_LdapDirectoryIdentifier = new System.DirectoryServices.Protocols.LdapDirectoryIdentifier(server);
		}
		public LdapDirectoryIdentifier(string server, int portNumber) {
			// portNumber is passed as given. The constructors without it leave the port to the
			// library's default.
			_LdapDirectoryIdentifier = new System.DirectoryServices.Protocols.LdapDirectoryIdentifier(server, portNumber);
		}
		public LdapDirectoryIdentifier(string server, bool fullyQualifiedDnsHostName, bool connectionless) {
			// fullyQualifiedDnsHostName marks the server string as a fully qualified DNS host
			// name. connectionless selects UDP instead of TCP.
			_LdapDirectoryIdentifier = new System.DirectoryServices.Protocols.LdapDirectoryIdentifier(server, fullyQualifiedDnsHostName, connectionless);
		}
		public LdapDirectoryIdentifier(string server, int portNumber, bool fullyQualifiedDnsHostName, bool connectionless) {
			_LdapDirectoryIdentifier = new System.DirectoryServices.Protocols.LdapDirectoryIdentifier(server, portNumber, fullyQualifiedDnsHostName, connectionless);
		}
		public LdapDirectoryIdentifier(StringArray servers, bool fullyQualifiedDnsHostName, bool connectionless) {
			// The StringArray is converted to string[], so one identifier can list several
			// servers.
			_LdapDirectoryIdentifier = new System.DirectoryServices.Protocols.LdapDirectoryIdentifier((string[])servers, fullyQualifiedDnsHostName, connectionless);
		}
		public LdapDirectoryIdentifier(StringArray servers, int portNumber, bool fullyQualifiedDnsHostName, bool connectionless) {
			_LdapDirectoryIdentifier = new System.DirectoryServices.Protocols.LdapDirectoryIdentifier((string[])servers, portNumber, fullyQualifiedDnsHostName, connectionless);
		}
		/// <summary>
		/// Extracts the raw identifier from a DirectoryIdentifier wrapper with UnWrap and chains to
		/// the wrapping constructor.
		/// </summary>
		public LdapDirectoryIdentifier(DirectoryIdentifier directoryidentifier) : this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.Protocols.LdapDirectoryIdentifier>(directoryidentifier)) {
		}
		public static implicit operator LdapDirectoryIdentifier(System.DirectoryServices.Protocols.LdapDirectoryIdentifier ldapDirectoryIdentifier)
		{
    	    if (ldapDirectoryIdentifier != null)
    	    {
    	        return new LdapDirectoryIdentifier(ldapDirectoryIdentifier);
    	    }
    	    return null;
		}
		public static implicit operator System.DirectoryServices.Protocols.LdapDirectoryIdentifier(LdapDirectoryIdentifier ldapDirectoryIdentifier)
		{
    	    if (ldapDirectoryIdentifier != null)
    	    {
    	        return ldapDirectoryIdentifier._LdapDirectoryIdentifier;
    	    }
    	    return null;
		}
		public static implicit operator LdapDirectoryIdentifier(ClrObject rObject) {
    	    if (rObject != null)
			{ 
				// UnwrapObject's result is cast directly, so a ClrObject holding another type
				// throws InvalidCastException instead of yielding null.
				return new LdapDirectoryIdentifier((System.DirectoryServices.Protocols.LdapDirectoryIdentifier)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		public static implicit operator ClrObject(LdapDirectoryIdentifier ldapDirectoryIdentifier) {
    	    if (ldapDirectoryIdentifier != null)
    	    {
    	        return VallaRel.Common.ClrUtils.AsClrObject(ldapDirectoryIdentifier._LdapDirectoryIdentifier);
    	    }
    	    return null;
		}
		[System.Runtime.InteropServices.DispId(0)]public StringArray Servers
		{
    	    get
	    	{
    	        // On each read, the library's string[] of servers is converted to a StringArray.
    	        return _LdapDirectoryIdentifier.Servers;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]public bool Connectionless
		{
    	    get
	    	{
    	        return _LdapDirectoryIdentifier.Connectionless;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]public bool FullyQualifiedDnsHostName
		{
    	    get
	    	{
    	        return _LdapDirectoryIdentifier.FullyQualifiedDnsHostName;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]public int PortNumber
		{
    	    get
	    	{
    	        // Reports the port the library stored, including its default when no port was
    	        // given.
    	        return _LdapDirectoryIdentifier.PortNumber;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]public override string ToString() {
			return _LdapDirectoryIdentifier.ToString();
		}

		[System.Runtime.InteropServices.DispId(5)]public override bool Equals(object obj) {
			// The argument is passed through UnwrapObject, and equality is decided by the inner
			// identifier. GetHashCode defers to the inner identifier as well.
			return _LdapDirectoryIdentifier.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(6)]public bool Equals(ClrObject obj) {
			return _LdapDirectoryIdentifier.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(7)]public override int GetHashCode() {
			return _LdapDirectoryIdentifier.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(8)]public DirectoryIdentifier AsDirectoryIdentifier() {
			// Wraps the same inner identifier as a DirectoryIdentifier, the type the
			// LdapConnection wrapper's Directory property returns.
			return VallaRel.Common.ClrUtils.Wrap<DirectoryIdentifier>(_LdapDirectoryIdentifier);
		}

		[System.Runtime.InteropServices.DispId(9)]public new Type GetType() {
			// Hides object.GetType and returns the inner identifier's type. GetWrappedType returns
			// this wrapper's own class.
			return (Type)_LdapDirectoryIdentifier.GetType();
		}

		[System.Runtime.InteropServices.DispId(10)]public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(11)]public object Unwrap() {
			return _LdapDirectoryIdentifier;
		}

		[System.Runtime.InteropServices.DispId(12)]public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer(_LdapDirectoryIdentifier);
		}

		[System.Runtime.InteropServices.DispId(13)]public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(_LdapDirectoryIdentifier);
		}
	}
}
