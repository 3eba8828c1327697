/*
 * Wraps a framework ReferralCallback, the set of three delegates an LDAP connection uses while
 * chasing referrals, and translates each delegate between framework types and this library's
 * wrapper types. Setting a property stores a new framework delegate that forwards its arguments to
 * the caller's delegate when invoked. Reading a property builds a new wrapper delegate that
 * forwards to whichever framework delegate is stored. Argument and result conversions happen at
 * those forwarding calls, so a handler that is set here and then read back runs through two layers
 * of conversion. Assigning null clears a handler, and a stored null reads back as null.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.DirectoryServices.Protocols
{
	public class ReferralCallback: IClrObject
	{
		/// <summary>
		/// Holds the framework callback set. The three properties read and write its delegates
		/// directly.
		/// </summary>
		private System.DirectoryServices.Protocols.ReferralCallback _ReferralCallback;

		/// <summary>
		/// Adopts an existing framework callback without a null check. Null makes every member
		/// throw NullReferenceException.
		/// </summary>
		public ReferralCallback(System.DirectoryServices.Protocols.ReferralCallback referralCallback)
		{
			this._ReferralCallback = referralCallback;
		}

		/// <summary>
		/// Starts with a new framework ReferralCallback whose three delegate properties are unset,
		/// so each property here reads back null until it is assigned.
		/// </summary>
		public ReferralCallback()
		{
			this._ReferralCallback = new System.DirectoryServices.Protocols.ReferralCallback();
		}

                public static implicit operator ReferralCallback(System.DirectoryServices.Protocols.ReferralCallback referralCallback)
                {
                    if (referralCallback != null)
                    {
                        return new ReferralCallback(referralCallback);
                    }

                    return null;
                }

                /// <summary>
                /// Returns the held framework object itself, carrying every delegate set through
                /// this wrapper.
                /// </summary>
                public static implicit operator System.DirectoryServices.Protocols.ReferralCallback(ReferralCallback referralCallback)
                {
                    if (referralCallback != null)
                    {
                        return referralCallback._ReferralCallback;
                    }

                    return null;
                }

                public static implicit operator ReferralCallback(ClrObject rObject)
                {
                    if (rObject != null)
                    {
                        return new ReferralCallback((System.DirectoryServices.Protocols.ReferralCallback)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
                    }

                    return null;
                }

                public static implicit operator ClrObject(ReferralCallback referralCallback)
                {
                    if (referralCallback != null)
                    {
                        return VallaRel.Common.ClrUtils.AsClrObject(referralCallback._ReferralCallback);
                    }

                    return null;
                }


                /// <summary>
                /// DispIds 0 to 11 in declaration order are the numbers COM late binding uses.
                /// </summary>
                [DispId(0)]
		public QueryForConnectionCallback QueryForConnection
		{
                    get
                    {
                        // The getter builds a new delegate on each read that calls the
                        // handler the wrapped object held at read time, so two reads never
                        // compare equal as delegates.
                        System.DirectoryServices.Protocols.QueryForConnectionCallback callback = _ReferralCallback.QueryForConnection;
                        if (callback != null)
                        {
                            // The framework delegate takes framework types, so each wrapper-typed
                            // argument is converted to its framework counterpart at this call.
                            // newDistinguishedName and currentUserToken keep their string and long
                            // types, and _result is returned as the wrapper delegate's result.
                            return new QueryForConnectionCallback((VallaRel.DirectoryServices.Protocols.LdapConnection primaryConnection, VallaRel.DirectoryServices.Protocols.LdapConnection referralFromConnection, string newDistinguishedName, VallaRel.DirectoryServices.Protocols.LdapDirectoryIdentifier identifier, VallaRel.Net.NetworkCredential credential, long currentUserToken) =>
                            {
                                var _result = callback.Invoke(primaryConnection, referralFromConnection, newDistinguishedName, identifier, credential, currentUserToken);
                                return _result;
                            }
                            );
                        }

                        // A framework delegate that was never set, or was cleared, reads as null
                        // rather than as a wrapper around null.
                        return null;
                    }

                    set
                    {
                        // Null clears the framework handler rather than storing a forwarding
                        // delegate that would throw NullReferenceException when invoked with a
                        // null value.
                        if (value == null)
                        {
                            _ReferralCallback.QueryForConnection = null;
                        }
                        else
                        {
                            // The lambda captures value, the caller's wrapper delegate. When the
                            // framework invokes it, the framework arguments are converted to
                            // wrapper types for value.Invoke. Example: set handler H, then read
                            // the property to get G. Calling G converts its arguments to framework
                            // types and runs this lambda, which converts them back and calls H.
                            _ReferralCallback.QueryForConnection = new System.DirectoryServices.Protocols.QueryForConnectionCallback((System.DirectoryServices.Protocols.LdapConnection primaryConnection, System.DirectoryServices.Protocols.LdapConnection referralFromConnection, string newDistinguishedName, System.DirectoryServices.Protocols.LdapDirectoryIdentifier identifier, System.Net.NetworkCredential credential, long currentUserToken) =>
                            {
                                var _result = value.Invoke(primaryConnection, referralFromConnection, newDistinguishedName, identifier, credential, currentUserToken);
                                return _result;
                            }
                            );
                        }
                    }

		}

		[DispId(1)]
		public NotifyOfNewConnectionCallback NotifyNewConnection
		{
                    get
                    {
                        // Follows the same pattern as QueryForConnection, with a bool result that
                        // is returned to the framework. errorCodeFromBind and currentUserToken
                        // pass through unchanged because both sides use int and long.
                        System.DirectoryServices.Protocols.NotifyOfNewConnectionCallback callback = _ReferralCallback.NotifyNewConnection;
                        if (callback != null)
                        {
                            return new NotifyOfNewConnectionCallback((VallaRel.DirectoryServices.Protocols.LdapConnection primaryConnection, VallaRel.DirectoryServices.Protocols.LdapConnection referralFromConnection, string newDistinguishedName, VallaRel.DirectoryServices.Protocols.LdapDirectoryIdentifier identifier, VallaRel.DirectoryServices.Protocols.LdapConnection newConnection, VallaRel.Net.NetworkCredential credential, long currentUserToken, int errorCodeFromBind) =>
                            {
                                var _result = callback.Invoke(primaryConnection, referralFromConnection, newDistinguishedName, identifier, newConnection, credential, currentUserToken, errorCodeFromBind);
                                return _result;
                            }
                            );
                        }

                        return null;
                    }

                    set
                    {
                        if (value == null)
                        {
                            _ReferralCallback.NotifyNewConnection = null;
                        }
                        else
                        {
                            // Captures value. newConnection is converted like the other connection
                            // arguments, and the handler's result goes back to the framework as
                            // this delegate's return value.
                            _ReferralCallback.NotifyNewConnection = new System.DirectoryServices.Protocols.NotifyOfNewConnectionCallback((System.DirectoryServices.Protocols.LdapConnection primaryConnection, System.DirectoryServices.Protocols.LdapConnection referralFromConnection, string newDistinguishedName, System.DirectoryServices.Protocols.LdapDirectoryIdentifier identifier, System.DirectoryServices.Protocols.LdapConnection newConnection, System.Net.NetworkCredential credential, long currentUserToken, int errorCodeFromBind) =>
                            {
                                var _result = value.Invoke(primaryConnection, referralFromConnection, newDistinguishedName, identifier, newConnection, credential, currentUserToken, errorCodeFromBind);
                                return _result;
                            }
                            );
                        }
                    }

		}

		[DispId(2)]
		public DereferenceConnectionCallback DereferenceConnection
		{
                    get
                    {
                        System.DirectoryServices.Protocols.DereferenceConnectionCallback callback = _ReferralCallback.DereferenceConnection;
                        if (callback != null)
                        {
                            // The dereference delegate returns nothing, so the lambda only
                            // forwards both connections and has no result to convert.
                            return new DereferenceConnectionCallback((VallaRel.DirectoryServices.Protocols.LdapConnection primaryConnection, VallaRel.DirectoryServices.Protocols.LdapConnection connectionToDereference) =>
                            {
                                callback.Invoke(primaryConnection, connectionToDereference);
                            }
                            );
                        }

                        return null;
                    }

                    set
                    {
                        if (value == null)
                        {
                            _ReferralCallback.DereferenceConnection = null;
                        }
                        else
                        {
                            // Captures value. Each later assignment replaces the stored framework
                            // delegate, so only the last handler set is called.
                            _ReferralCallback.DereferenceConnection = new System.DirectoryServices.Protocols.DereferenceConnectionCallback((System.DirectoryServices.Protocols.LdapConnection primaryConnection, System.DirectoryServices.Protocols.LdapConnection connectionToDereference) =>
                            {
                                value.Invoke(primaryConnection, connectionToDereference);
                            }
                            );
                        }
                    }

		}

		[DispId(3)]
		public override string ToString()
		{
			return _ReferralCallback.ToString();
		}

		[DispId(4)]
		public override bool Equals(object obj)
		{
			// Compares framework objects after ClrUtils.UnwrapObject converts the argument,
			// matching GetHashCode below.
			return _ReferralCallback.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
                    return _ReferralCallback.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public override int GetHashCode()
		{
			return _ReferralCallback.GetHashCode();
		}


                [DispId(7)]
                public Type GetType()
                {
                    return (Type)_ReferralCallback.GetType();
                }

                [DispId(8)]
                public Type GetWrappedType()
                {
                    // base.GetType() returns this wrapper's runtime type, because the GetType
                    // above hides it and reports the framework type.
                    return (Type)(base.GetType());
                }

                [DispId(9)]
                public object Unwrap()
                {
                    return _ReferralCallback;
                }

                [DispId(10)]
                public IntPtr AsPointer()
                {
                    // AsPointer and AsClrObject both pass the framework callback to ClrUtils, not
                    // this wrapper.
                    return VallaRel.Common.ClrUtils.AsPointer(this._ReferralCallback);
                }

                [DispId(11)]
                public ClrObject AsClrObject()
                {
                    return VallaRel.Common.ClrUtils.AsClrObject(this._ReferralCallback);
                }

    }
}
