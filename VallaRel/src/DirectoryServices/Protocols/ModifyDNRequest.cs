/*
 * Wraps a framework System.DirectoryServices.Protocols.ModifyDNRequest, the LDAP request that
 * renames or moves an entry, in a class exposed through IClrObject with numbered DispIds. Every
 * property and method reads or writes the one held framework object, so a wrapper and the
 * framework object behind it always show the same state. Implicit operators convert between the
 * wrapper, the framework type and ClrObject, and they map null to null. The DirectoryRequest
 * constructor and AsDirectoryRequest move between this specific wrapper and the general request
 * wrapper through ClrUtils.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.DirectoryServices.Protocols
{
	public class ModifyDNRequest: IClrObject
	{
		/// <summary>
		/// The only state. It is set once in a constructor and never reassigned, so it is shared
		/// with whoever supplied it or later unwraps it.
		/// </summary>
		private System.DirectoryServices.Protocols.ModifyDNRequest _ModifyDNRequest;

		/// <summary>
		/// Stores the given framework object as it is, with no null check. If the argument is null,
		/// later member access on this wrapper throws NullReferenceException.
		/// </summary>
		public ModifyDNRequest(System.DirectoryServices.Protocols.ModifyDNRequest modifyDNRequest)
		{
			this._ModifyDNRequest = modifyDNRequest;
		}

		public ModifyDNRequest()
		{
			this._ModifyDNRequest = new System.DirectoryServices.Protocols.ModifyDNRequest();
		}

		/// <summary>
		/// The three strings go to the framework constructor unchanged. DeleteOldRdn keeps whatever
		/// value that constructor gives it until it is set through the property below.
		/// </summary>
		public ModifyDNRequest(string distinguishedName, string newParentDistinguishedName, string newName)
		{
			this._ModifyDNRequest = new System.DirectoryServices.Protocols.ModifyDNRequest(distinguishedName, newParentDistinguishedName, newName);
		}

		/// <summary>
		/// Views a general DirectoryRequest wrapper as a modify-DN request. ClrUtils.UnWrap
		/// extracts the framework object and the chained constructor stores it, so the extracted
		/// object has to be a framework ModifyDNRequest for the cast to succeed.
		/// </summary>
		public ModifyDNRequest(DirectoryRequest directoryrequest) : this((System.DirectoryServices.Protocols.ModifyDNRequest) (VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.Protocols.ModifyDNRequest>(directoryrequest)))
		{
		}

                /// <summary>
                /// Null stays null instead of becoming a wrapper around null, which would fail on
                /// first use.
                /// </summary>
                public static implicit operator ModifyDNRequest(System.DirectoryServices.Protocols.ModifyDNRequest modifyDNRequest)
                {
                    if (modifyDNRequest != null)
                    {
                        return new ModifyDNRequest(modifyDNRequest);
                    }

                    return null;
                }

                /// <summary>
                /// Returns the held reference itself, not a copy, so edits made through either side
                /// are seen by both.
                /// </summary>
                public static implicit operator System.DirectoryServices.Protocols.ModifyDNRequest(ModifyDNRequest modifyDNRequest)
                {
                    if (modifyDNRequest != null)
                    {
                        return modifyDNRequest._ModifyDNRequest;
                    }

                    return null;
                }

                /// <summary>
                /// ClrUtils.UnwrapObject yields the object inside the ClrObject, and the cast
                /// throws unless that object is a framework ModifyDNRequest.
                /// </summary>
                public static implicit operator ModifyDNRequest(ClrObject rObject)
                {
                    if (rObject != null)
                    {
                        return new ModifyDNRequest((System.DirectoryServices.Protocols.ModifyDNRequest)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
                    }

                    return null;
                }

                /// <summary>
                /// Goes through ClrUtils.AsClrObject with the framework object, the same call
                /// AsClrObject makes below.
                /// </summary>
                public static implicit operator ClrObject(ModifyDNRequest modifyDNRequest)
                {
                    if (modifyDNRequest != null)
                    {
                        return VallaRel.Common.ClrUtils.AsClrObject(modifyDNRequest._ModifyDNRequest);
                    }

                    return null;
                }


                /// <summary>
                /// DispIds number the members from 0 to 15 in declaration order. COM late-bound
                /// callers use these numbers, so inserting or reordering members shifts the ids
                /// they rely on.
                /// </summary>
                [DispId(0)]
		public string DistinguishedName
		{
                    get
                    {
                            return _ModifyDNRequest.DistinguishedName;
                    }

                    set
                    {
                            _ModifyDNRequest.DistinguishedName = value;
                    }

		}

		[DispId(1)]
		public string NewParentDistinguishedName
		{
                    get
                    {
                            return _ModifyDNRequest.NewParentDistinguishedName;
                    }

                    set
                    {
                            _ModifyDNRequest.NewParentDistinguishedName = value;
                    }

		}

		[DispId(2)]
		public string NewName
		{
                    get
                    {
                            return _ModifyDNRequest.NewName;
                    }

                    set
                    {
                            _ModifyDNRequest.NewName = value;
                    }

		}

		[DispId(3)]
		public bool DeleteOldRdn
		{
                    get
                    {
                            return _ModifyDNRequest.DeleteOldRdn;
                    }

                    set
                    {
                            _ModifyDNRequest.DeleteOldRdn = value;
                    }

		}

		[DispId(4)]
		public string RequestId
		{
                    get
                    {
                            return _ModifyDNRequest.RequestId;
                    }

                    set
                    {
                            _ModifyDNRequest.RequestId = value;
                    }

		}

		[DispId(5)]
		public DirectoryControlCollection Controls
		{
                    get
                    {
                            // There is no setter. The cast turns the framework
                            // DirectoryControlCollection into this library's
                            // DirectoryControlCollection type.
                            return (DirectoryControlCollection) _ModifyDNRequest.Controls;
                    }

		}

		[DispId(6)]
		public override string ToString()
		{
			return _ModifyDNRequest.ToString();
		}

		[DispId(7)]
		public override bool Equals(object obj)
		{
			// Equality is that of the framework object. The argument passes through
			// ClrUtils.UnwrapObject first, and GetHashCode below also delegates to the framework
			// object, which keeps the two consistent.
			return _ModifyDNRequest.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(8)]
		public bool Equals(ClrObject obj)
		{
                    return _ModifyDNRequest.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(9)]
		public override int GetHashCode()
		{
			return _ModifyDNRequest.GetHashCode();
		}

		[DispId(10)]
		public DirectoryRequest AsDirectoryRequest()
		{
			// Counterpart of the DirectoryRequest constructor. It hands the same framework object
			// to ClrUtils.Wrap to get the general request wrapper.
			return (DirectoryRequest)VallaRel.Common.ClrUtils.Wrap<DirectoryRequest>(this._ModifyDNRequest);
		}


                [DispId(11)]
                public Type GetType()
                {
                    // Hides object.GetType without overriding it and reports the wrapped framework
                    // type rather than this wrapper's type.
                    return (Type)_ModifyDNRequest.GetType();
                }

                [DispId(12)]
                public Type GetWrappedType()
                {
                    // base.GetType() skips the hiding GetType above and returns the runtime type
                    // of this wrapper object itself.
                    return (Type)(base.GetType());
                }

                [DispId(13)]
                public object Unwrap()
                {
                    return _ModifyDNRequest;
                }

                [DispId(14)]
                public IntPtr AsPointer()
                {
                    // Both this method and AsClrObject pass the framework object to ClrUtils, not
                    // this wrapper.
                    return VallaRel.Common.ClrUtils.AsPointer(this._ModifyDNRequest);
                }

                [DispId(15)]
                public ClrObject AsClrObject()
                {
                    return VallaRel.Common.ClrUtils.AsClrObject(this._ModifyDNRequest);
                }

    }
}
