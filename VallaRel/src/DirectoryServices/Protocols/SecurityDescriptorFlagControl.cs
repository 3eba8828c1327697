/*
 * Wraps a single LDAP security-descriptor flag control, the request control whose SecurityMasks
 * choose which parts of an object's security descriptor the server returns. Every property and
 * method forwards to the one inner control held in the private field. The constructors and
 * implicit operators move that same instance between its wrapper, raw and ClrObject forms without
 * copying it.
 */
using System;
using System.DirectoryServices.Protocols;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols
	{
		public class SecurityDescriptorFlagControl : IClrObject
			{
				#region private member variables

				private System.DirectoryServices.Protocols.SecurityDescriptorFlagControl _SecurityDescriptorFlagControl;

				#endregion

				#region constructor/destructor

				public SecurityDescriptorFlagControl(System.DirectoryServices.Protocols.SecurityDescriptorFlagControl securityDescriptorFlagControl)
					{
						this._SecurityDescriptorFlagControl = securityDescriptorFlagControl;
					}

				public SecurityDescriptorFlagControl()
					{
						this._SecurityDescriptorFlagControl = new System.DirectoryServices.Protocols.SecurityDescriptorFlagControl();
					}

				/// <summary>
				/// The masks passed here become the initial SecurityMasks value, which the setter
				/// can change later.
				/// </summary>
				public SecurityDescriptorFlagControl(System.DirectoryServices.Protocols.SecurityMasks masks)
					{
						this._SecurityDescriptorFlagControl = new System.DirectoryServices.Protocols.SecurityDescriptorFlagControl(masks);
					}

				/// <summary>
				/// Unwraps the generic directory control to this concrete control type and chains
				/// to the first constructor, so the wrapper shares that control instance.
				/// </summary>
				public SecurityDescriptorFlagControl(DirectoryControl directorycontrol)
						: this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.SecurityDescriptorFlagControl>(directorycontrol))
					{
					}

				#endregion

				#region Operators

				public static implicit operator SecurityDescriptorFlagControl(System.DirectoryServices.Protocols.SecurityDescriptorFlagControl securityDescriptorFlagControl)
					{
						if (securityDescriptorFlagControl != null)
							{
								return new SecurityDescriptorFlagControl(securityDescriptorFlagControl);
							}
						else
							{
								return null;
							}
					}

				public static implicit operator System.DirectoryServices.Protocols.SecurityDescriptorFlagControl(SecurityDescriptorFlagControl securityDescriptorFlagControl)
					{
						if (securityDescriptorFlagControl != null)
							{
								return securityDescriptorFlagControl._SecurityDescriptorFlagControl;
							}
						else
							{
								return null;
							}
					}

				public static implicit operator SecurityDescriptorFlagControl(ClrObject rObject)
					{
						if (rObject != null)
							{
								// The cast throws InvalidCastException when the unwrapped object
								// is not a security-descriptor flag control.
								return new SecurityDescriptorFlagControl((System.DirectoryServices.Protocols.SecurityDescriptorFlagControl) ClrUtils.UnwrapObject(rObject));
							}
						else
							{
								return null;
							}
					}

				public static implicit operator ClrObject(SecurityDescriptorFlagControl securityDescriptorFlagControl)
					{
						if (securityDescriptorFlagControl != null)
							{
								// The ClrObject holds the inner control, not this wrapper.
								return ClrUtils.AsClrObject(securityDescriptorFlagControl._SecurityDescriptorFlagControl);
							}
						else
							{
								return null;
							}
					}

				#endregion

				#region Public properties

				[DispId(0)]
				public System.DirectoryServices.Protocols.SecurityMasks SecurityMasks
					{
						get { return _SecurityDescriptorFlagControl.SecurityMasks; }
						set { _SecurityDescriptorFlagControl.SecurityMasks = value; }
					}

				/// <summary>
				/// Reports the control's object identifier string, which is read-only.
				/// </summary>
				[DispId(1)]
				public string Type
					{
						get { return _SecurityDescriptorFlagControl.Type; }
					}

				/// <summary>
				/// When true, the server must fail the request if it cannot honor the control
				/// instead of ignoring the control.
				/// </summary>
				[DispId(2)]
				public bool IsCritical
					{
						get { return _SecurityDescriptorFlagControl.IsCritical; }
						set { _SecurityDescriptorFlagControl.IsCritical = value; }
					}

				[DispId(3)]
				public bool ServerSide
					{
						get { return _SecurityDescriptorFlagControl.ServerSide; }
						set { _SecurityDescriptorFlagControl.ServerSide = value; }
					}

				#endregion

				#region Public Methods

				[DispId(4)]
				public ByteArray GetValue()
					{
						// The inner control encodes its current SecurityMasks into the value
						// bytes, so set the masks before calling this.
						return (ByteArray) _SecurityDescriptorFlagControl.GetValue();
					}

				[DispId(5)]
				public override string ToString()
					{
						return _SecurityDescriptorFlagControl.ToString();
					}

				[DispId(6)]
				public override bool Equals(object obj)
					{
						// Unwraps the argument first, so a wrapper and its raw control can be
						// compared against the inner control on equal terms.
						return _SecurityDescriptorFlagControl.Equals(ClrUtils.UnwrapObject(obj));
					}

				[DispId(7)]
				public bool Equals(ClrObject obj)
					{
						return _SecurityDescriptorFlagControl.Equals(ClrUtils.UnwrapObject(obj));
					}

				[DispId(8)]
				public override int GetHashCode()
					{
						// Comes from the same inner object as Equals, so equal wrappers hash alike
						// in dictionaries and sets.
						return _SecurityDescriptorFlagControl.GetHashCode();
					}

				[DispId(9)]
				public DirectoryControl AsDirectoryControl()
					{
						return ClrUtils.Wrap<DirectoryControl>(_SecurityDescriptorFlagControl);
					}

				[DispId(10)]
				public new Type GetType()
					{
						return (Type) _SecurityDescriptorFlagControl.GetType();
					}

				[DispId(11)]
				public Type GetWrappedType()
					{
						return (Type) base.GetType();
					}

				[DispId(12)]
				public Object Unwrap()
					{
						return _SecurityDescriptorFlagControl;
					}

				[DispId(13)]
				public IntPtr AsPointer()
					{
						return ClrUtils.AsPointer(_SecurityDescriptorFlagControl);
					}

				[DispId(14)]
				public ClrObject AsClrObject()
					{
						return ClrUtils.AsClrObject(_SecurityDescriptorFlagControl);
					}

				#endregion
			}
	}
