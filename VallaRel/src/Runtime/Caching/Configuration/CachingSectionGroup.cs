/*
 * Exposes a System.Runtime.Caching configuration section group to dispatch-based callers by
 * holding one platform CachingSectionGroup and forwarding its properties and most methods to it.
 * Objects come in through the constructors or the implicit conversions from the platform type or a
 * ClrObject. They go back out through the reverse conversions, Unwrap, AsClrObject, AsPointer or
 * AsConfigurationSectionGroup. The wrapper keeps no state beyond that one reference, so the Type
 * setter changes the shared platform object, and every other wrapper around it sees the change.
 */
using System;
using VallaRel.Common;
using VallaRel.Runtime.Caching;
namespace VallaRel.Runtime.Caching.Configuration
{
    public class CachingSectionGroup : IClrObject
    {
        #region Fields
        /// <summary>
        /// The single wrapped instance that each member reads or writes through; the implicit
        /// operators that build wrappers never store null here.
        /// </summary>
        private System.Runtime.Caching.Configuration.CachingSectionGroup _CachingSectionGroup;
        #endregion
        #region Constructors
        public CachingSectionGroup(System.Runtime.Caching.Configuration.CachingSectionGroup cachingSectionGroup)
        {
            _CachingSectionGroup = cachingSectionGroup;
        }

        public CachingSectionGroup()
        {
            _CachingSectionGroup = new System.Runtime.Caching.Configuration.CachingSectionGroup();
        }

        /// <summary>
        /// Uses UnWrap to recover the typed platform group from a general section group wrapper,
        /// then stores it the way the first constructor does; AsConfigurationSectionGroup goes the
        /// other way.
        /// </summary>
        public CachingSectionGroup(VallaRel.Configuration.ConfigurationSectionGroup configurationsectiongroup) : this(configurationsectiongroup.UnWrap<System.Runtime.Caching.Configuration.CachingSectionGroup>())
        { }

        #endregion
        #region Operators
        public static implicit operator CachingSectionGroup(System.Runtime.Caching.Configuration.CachingSectionGroup cachingSectionGroup)
        {
            // Null maps to null in both directions, so a missing group stays null instead of
            // becoming a wrapper around nothing.
            return cachingSectionGroup != null ? new CachingSectionGroup(cachingSectionGroup) : (CachingSectionGroup)null;
        }
        public static implicit operator System.Runtime.Caching.Configuration.CachingSectionGroup(CachingSectionGroup cachingSectionGroup)
        {
            return cachingSectionGroup != null ? cachingSectionGroup._CachingSectionGroup : (System.Runtime.Caching.Configuration.CachingSectionGroup)null;
        }
        public static implicit operator CachingSectionGroup(VallaRel.ClrObject rObject)
        {
            // The unwrapped object is cast to the platform type, so a ClrObject holding anything
            // else throws InvalidCastException here.
            return rObject != null ?
                    new CachingSectionGroup((System.Runtime.Caching.Configuration.CachingSectionGroup)rObject.UnwrapObject()) :
                    (CachingSectionGroup)null;
        }
        public static implicit operator VallaRel.ClrObject(CachingSectionGroup cachingSectionGroup)
        {
            return cachingSectionGroup != null ? cachingSectionGroup._CachingSectionGroup.AsClrObject() : (VallaRel.ClrObject)null;
        }
        #endregion
      
        #region Properties
    [System.Runtime.InteropServices.DispId( 0 )]
    public MemoryCacheSection MemoryCaches
    {
      // The platform section comes back through MemoryCacheSection's implicit conversion, which
      // yields null when there is no section.
      get	{ return _CachingSectionGroup.MemoryCaches; }
    }
    [System.Runtime.InteropServices.DispId( 1 )]
    public bool IsDeclared
    {
      get	{ return _CachingSectionGroup.IsDeclared; }
    }
    [System.Runtime.InteropServices.DispId( 2 )]
    public bool IsDeclarationRequired
    {
      get	{ return _CachingSectionGroup.IsDeclarationRequired; }
    }
    [System.Runtime.InteropServices.DispId( 3 )]
    public string SectionGroupName
    {
      get  { return _CachingSectionGroup.SectionGroupName; }
    }
    [System.Runtime.InteropServices.DispId( 4 )]
    public string Name
    {
      get	{ return _CachingSectionGroup.Name; }
    }
    [System.Runtime.InteropServices.DispId( 5 )]
    public string Type
    {
      get	{ return _CachingSectionGroup.Type; }
      // This is the only property with a setter, and it writes the value straight into the shared
      // platform group.
      set	{ _CachingSectionGroup.Type = value; }
    }
    [System.Runtime.InteropServices.DispId( 6 )]
    public 
    VallaRel.Configuration.ConfigurationSectionCollection
 Sections
    {
      get	{ return _CachingSectionGroup.Sections; }
    }
    [System.Runtime.InteropServices.DispId( 7 )]
    public 
    VallaRel.Configuration.ConfigurationSectionGroupCollection
 SectionGroups
    {
      get	{ return _CachingSectionGroup.SectionGroups; }
    }
#endregion
#region Methods
    [System.Runtime.InteropServices.DispId( 8 )]
    public void ForceDeclaration() 
    {
       _CachingSectionGroup.ForceDeclaration();				
    }
    [System.Runtime.InteropServices.DispId( 9 )]
    public void ForceDeclaration(bool force) 
    {
       _CachingSectionGroup.ForceDeclaration(force);				
    }
    [System.Runtime.InteropServices.DispId( 10 )]
    public override string ToString() 
    {
      return _CachingSectionGroup.ToString();
    }
    [System.Runtime.InteropServices.DispId( 11 )]
    public override bool Equals(Object obj) 
    {
      // The platform object compares itself with the argument after UnwrapObject, so equality
      // follows the platform type's rules rather than wrapper identity.
      return _CachingSectionGroup.Equals(obj.UnwrapObject());
    }
    [System.Runtime.InteropServices.DispId( 12 )]
    public bool Equals(ClrObject obj) 
    {
      return _CachingSectionGroup.Equals(obj.UnwrapObject());
    }
    [System.Runtime.InteropServices.DispId( 13 )]
    public override int GetHashCode() 
    {
      // Hashes the wrapped instance, so two wrappers around the same platform group hash alike, in
      // line with Equals.
      return _CachingSectionGroup.GetHashCode();
    }
    [System.Runtime.InteropServices.DispId( 14 )]
    public 
    VallaRel.Configuration.ConfigurationSectionGroup
	 AsConfigurationSectionGroup() 
    {
	  return	_CachingSectionGroup.Wrap<VallaRel.Configuration.ConfigurationSectionGroup>();
    }
    /// <summary>
    /// new hides object.GetType and reports the platform group's type; a call through an object or
    /// interface reference still reaches object.GetType and sees the wrapper class.
    /// </summary>
    [System.Runtime.InteropServices.DispId( 15 )]
    public new VallaRel.Type GetType()
    {
        return _CachingSectionGroup.GetType();
    }

    [System.Runtime.InteropServices.DispId( 16 )]
    public Type GetWrappedType()
    {
        // base.GetType gives the runtime type of this wrapper class, not the type of the platform
        // group.
        return base.GetType();
    }

    [System.Runtime.InteropServices.DispId( 17 )]
    public object Unwrap()
    {
        return _CachingSectionGroup;
    }

    [System.Runtime.InteropServices.DispId( 18 )]
    public VallaRel.IntPtr AsPointer()
    {
        return _CachingSectionGroup.AsPointer();
    }

    [System.Runtime.InteropServices.DispId( 19 )]
    public VallaRel.ClrObject AsClrObject()
    {
        return _CachingSectionGroup.AsClrObject();
    }
    #endregion
    }
}
