/*
 * Wraps one framework ActiveDirectorySubnet so it can cross the VallaRel IClrObject boundary,
 * forwarding nearly every member to that single object. Four implicit conversions move between
 * this wrapper, the raw framework subnet and ClrObject, and each one maps null to null. Site and
 * Location change the wrapped object, Save commits them to the directory, and Delete removes the
 * subnet there. Each public member carries a DispId numbered from 0 to 16.
 */
using System;
using System.DirectoryServices.ActiveDirectory;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
  public class ActiveDirectorySubnet : IClrObject
  {

	/// <summary>
	/// The one framework object that all forwarding members use. The wrapping constructor stores
	/// the caller's reference, so the wrapper and the caller share one subnet and its unsaved
	/// changes.
	/// </summary>
	private System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet _ActiveDirectorySubnet;

	public ActiveDirectorySubnet(System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet activeDirectorySubnet)
	{
		_ActiveDirectorySubnet = activeDirectorySubnet;
	}

	/// <summary>
	/// Builds a new framework subnet. The context argument is cast to the framework
	/// DirectoryContext before it is passed on.
	/// </summary>
	public ActiveDirectorySubnet(DirectoryContext context, string subnetName)
	{
		_ActiveDirectorySubnet = new System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet((System.DirectoryServices.ActiveDirectory.DirectoryContext)context, subnetName);
	}

	public ActiveDirectorySubnet(DirectoryContext context, string subnetName, string siteName)
	{
		_ActiveDirectorySubnet = new System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet((System.DirectoryServices.ActiveDirectory.DirectoryContext)context, subnetName, siteName);
	}

	public static implicit operator ActiveDirectorySubnet(System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet activeDirectorySubnet)
	{
		if (activeDirectorySubnet != null)
		return new ActiveDirectorySubnet(activeDirectorySubnet);
		return null;
	}

	public static implicit operator System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet(ActiveDirectorySubnet activeDirectorySubnet)
	{
		if (activeDirectorySubnet != null)
		return activeDirectorySubnet._ActiveDirectorySubnet;
		return null;
	}

	/// <summary>
	/// The value from ClrUtils.UnwrapObject is cast to the framework subnet, so anything of another
	/// type throws InvalidCastException here.
	/// </summary>
	public static implicit operator ActiveDirectorySubnet(ClrObject rObject)
	{
		if (rObject != null)
		return new ActiveDirectorySubnet((System.DirectoryServices.ActiveDirectory.ActiveDirectorySubnet)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
		return null;
	}

	public static implicit operator ClrObject(ActiveDirectorySubnet activeDirectorySubnet)
	{
		if (activeDirectorySubnet != null)
		return VallaRel.Common.ClrUtils.AsClrObject(activeDirectorySubnet._ActiveDirectorySubnet);
		return null;
	}

		 [System.Runtime.InteropServices.DispId(0)]
	public string Name
	{
		get
		{
			return _ActiveDirectorySubnet.Name;
		}
	}

		 [System.Runtime.InteropServices.DispId(1)]
	public ActiveDirectorySite Site
	{
		get
		{
			return (ActiveDirectorySite)_ActiveDirectorySubnet.Site;
		}
		set
		{
			_ActiveDirectorySubnet.Site = (System.DirectoryServices.ActiveDirectory.ActiveDirectorySite)value;
		}
	}

		 [System.Runtime.InteropServices.DispId(2)]
	public string Location
	{
		get
		{
			return _ActiveDirectorySubnet.Location;
		}
		set
		{
			_ActiveDirectorySubnet.Location = value;
		}
	}

		 [System.Runtime.InteropServices.DispId(3)]
	public void Save()
	{
		_ActiveDirectorySubnet.Save();
	}

		 [System.Runtime.InteropServices.DispId(4)]
	public void Delete()
	{
		_ActiveDirectorySubnet.Delete();
	}

		 [System.Runtime.InteropServices.DispId(5)]
	public override string ToString()
	{
		return _ActiveDirectorySubnet.ToString();
	}

		 [System.Runtime.InteropServices.DispId(6)]
	public DirectoryEntry GetDirectoryEntry()
	{
		return (DirectoryEntry)_ActiveDirectorySubnet.GetDirectoryEntry();
	}

		 [System.Runtime.InteropServices.DispId(7)]
	public void Dispose()
	{
		_ActiveDirectorySubnet.Dispose();
	}

		 [System.Runtime.InteropServices.DispId(8)]
	public override bool Equals(object obj)
	{
		// The argument goes through ClrUtils.UnwrapObject before the framework Equals runs.
		// Equality is therefore decided by the wrapped subnet's own Equals, not by whether the
		// wrappers are the same object.
		return _ActiveDirectorySubnet.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	}

		 [System.Runtime.InteropServices.DispId(9)]
	public bool Equals(ClrObject obj)
	{
		return _ActiveDirectorySubnet.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
	}

		 [System.Runtime.InteropServices.DispId(10)]
	public override int GetHashCode()
	{
		return _ActiveDirectorySubnet.GetHashCode();
	}

		 [System.Runtime.InteropServices.DispId(11)]
	public IDisposable AsIDisposable()
	{
		return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_ActiveDirectorySubnet);
	}

		 [System.Runtime.InteropServices.DispId(12)]
	public Type GetType()
	{
		// Reports the runtime type of the wrapped framework subnet. GetWrappedType does the
		// reverse.
		return (Type)_ActiveDirectorySubnet.GetType();
	}

		 [System.Runtime.InteropServices.DispId(13)]
	public Type GetWrappedType()
	{
		// base.GetType() runs on the wrapper itself, so this returns the VallaRel wrapper type,
		// not the type of the framework subnet.
		return (Type)base.GetType();
	}

		 [System.Runtime.InteropServices.DispId(14)]
	public object Unwrap()
	{
		return _ActiveDirectorySubnet;
	}

		 [System.Runtime.InteropServices.DispId(15)]
	public IntPtr AsPointer()
	{
		return VallaRel.Common.ClrUtils.AsPointer(_ActiveDirectorySubnet);
	}

		 [System.Runtime.InteropServices.DispId(16)]
	public ClrObject AsClrObject()
	{
		return VallaRel.Common.ClrUtils.AsClrObject(_ActiveDirectorySubnet);
	}

  }
}
