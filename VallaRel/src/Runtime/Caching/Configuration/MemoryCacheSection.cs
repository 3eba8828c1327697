/*
 * Wraps one platform MemoryCacheSection so dispatch-based callers can read its named cache
 * settings, section information and lock collections. Objects come in from the platform type or a
 * ClrObject. They go back out through the reverse operators, Unwrap, AsClrObject, AsPointer or
 * AsConfigurationSection. Properties forward to the wrapped section, and values of platform types
 * are turned into wrapper types by implicit conversions on return.
 * CachingSectionGroup.MemoryCaches reaches this class through the implicit operator from the
 * platform type.
 */
using VallaRel.Common;
using VallaRel.Configuration;
using System;
namespace VallaRel.Runtime.Caching.Configuration
{
    public class MemoryCacheSection : IClrObject
    {
        #region Fields
        /// <summary>
        /// This is the shared platform section, and the LockItem setter changes it in place, so
        /// every wrapper around the same section observes the new value.
        /// </summary>
        private System.Runtime.Caching.Configuration.MemoryCacheSection _MemoryCacheSection;
        #endregion
        #region Constructors
        public MemoryCacheSection(System.Runtime.Caching.Configuration.MemoryCacheSection memoryCacheSection)
        {
            _MemoryCacheSection = memoryCacheSection;
        }

        public MemoryCacheSection()
        {
            _MemoryCacheSection = new System.Runtime.Caching.Configuration.MemoryCacheSection();
        }

        /// <summary>
        /// Takes a general ConfigurationSection wrapper, extracts the typed platform section with
        /// UnWrap, then behaves like the wrapping constructor; AsConfigurationSection reverses
        /// this.
        /// </summary>
        public MemoryCacheSection(VallaRel.Configuration.ConfigurationSection configurationsection) : this(configurationsection.UnWrap<System.Runtime.Caching.Configuration.MemoryCacheSection>())
        { }

        #endregion
        #region Operators
        public static implicit operator MemoryCacheSection(System.Runtime.Caching.Configuration.MemoryCacheSection memoryCacheSection)
        {
            // A null platform section converts to null, which is how MemoryCaches reports an
            // absent section.
            return memoryCacheSection != null ? new MemoryCacheSection(memoryCacheSection) : (MemoryCacheSection)null;
        }
        public static implicit operator System.Runtime.Caching.Configuration.MemoryCacheSection(MemoryCacheSection memoryCacheSection)
        {
            return memoryCacheSection != null ? memoryCacheSection._MemoryCacheSection : (System.Runtime.Caching.Configuration.MemoryCacheSection)null;
        }
        public static implicit operator MemoryCacheSection(VallaRel.ClrObject rObject)
        {
            // Casts the unwrapped value, so a ClrObject over a different type fails with
            // InvalidCastException instead of producing a wrapper.
            return rObject != null ?
                    new MemoryCacheSection((System.Runtime.Caching.Configuration.MemoryCacheSection)rObject.UnwrapObject()) :
                    (MemoryCacheSection)null;
        }
        public static implicit operator VallaRel.ClrObject(MemoryCacheSection memoryCacheSection)
        {
            return memoryCacheSection != null ? memoryCacheSection._MemoryCacheSection.AsClrObject() : (VallaRel.ClrObject)null;
        }
        #endregion
      
        #region Properties
    /// <summary>
    /// DispId values fix the dispatch identifiers that late-bound callers use for each member, so
    /// renumbering them changes which member an existing identifier reaches.
    /// </summary>
    [System.Runtime.InteropServices.DispId( 0 )]
    public 
    MemoryCacheSettingsCollection
 NamedCaches
    {
      // The platform settings collection is converted to the MemoryCacheSettingsCollection wrapper
      // type on return.
      get	{ return _MemoryCacheSection.NamedCaches; }
    }
    [System.Runtime.InteropServices.DispId( 1 )]
    public 
    VallaRel.Configuration.SectionInformation
 SectionInformation
    {
      get	{ return _MemoryCacheSection.SectionInformation; }
    }
    [System.Runtime.InteropServices.DispId( 2 )]
    public 
    VallaRel.Configuration.ConfigurationLockCollection
 LockAttributes
    {
      get	{ return _MemoryCacheSection.LockAttributes; }
    }
    [System.Runtime.InteropServices.DispId( 3 )]
    public 
    VallaRel.Configuration.ConfigurationLockCollection
 LockAllAttributesExcept
    {
      get	{ return _MemoryCacheSection.LockAllAttributesExcept; }
    }
    [System.Runtime.InteropServices.DispId( 4 )]
    public 
    VallaRel.Configuration.ConfigurationLockCollection
 LockElements
    {
      get	{ return _MemoryCacheSection.LockElements; }
    }
    [System.Runtime.InteropServices.DispId( 5 )]
    public 
    VallaRel.Configuration.ConfigurationLockCollection
 LockAllElementsExcept
    {
      get	{ return _MemoryCacheSection.LockAllElementsExcept; }
    }
    [System.Runtime.InteropServices.DispId( 6 )]
    public bool LockItem
    {
      get	{ return _MemoryCacheSection.LockItem; }
      // LockItem is this wrapper's only property with a setter, and the value goes straight to the
      // platform section.
      set	{ _MemoryCacheSection.LockItem = value; }
    }
    [System.Runtime.InteropServices.DispId( 7 )]
    public 
    VallaRel.Configuration.ElementInformation
 ElementInformation
    {
      get	{ return _MemoryCacheSection.ElementInformation; }
    }
    [System.Runtime.InteropServices.DispId( 8 )]
    public 
    VallaRel.Configuration.Configuration
 CurrentConfiguration
    {
      get	{ return _MemoryCacheSection.CurrentConfiguration; }
    }
#endregion
#region Methods
    [System.Runtime.InteropServices.DispId( 9 )]
    public bool IsReadOnly() 
    {
        // Answers from the platform section; nothing in this wrapper consults this flag before
        // writing LockItem.
        return _MemoryCacheSection.IsReadOnly();
    }
    [System.Runtime.InteropServices.DispId( 10 )]
    public override bool Equals(object compareTo) 
    {
      // The platform section decides equality against the unwrapped argument, and GetHashCode
      // below also comes from that section, so the two stay consistent.
      return _MemoryCacheSection.Equals(compareTo.UnwrapObject());
    }
    [System.Runtime.InteropServices.DispId( 11 )]
    public bool Equals(ClrObject compareTo) 
    {
      return _MemoryCacheSection.Equals(compareTo.UnwrapObject());
    }
    [System.Runtime.InteropServices.DispId( 12 )]
    public override int GetHashCode() 
    {
      return _MemoryCacheSection.GetHashCode();
    }
    [System.Runtime.InteropServices.DispId( 13 )]
    public override string ToString() 
    {
      return _MemoryCacheSection.ToString();
    }
    [System.Runtime.InteropServices.DispId( 14 )]
    public 
    VallaRel.Configuration.ConfigurationSection
	 AsConfigurationSection() 
    {
	  return	_MemoryCacheSection.Wrap<VallaRel.Configuration.ConfigurationSection>();
    }
    /// <summary>
    /// new hides object.GetType only for calls made through this class; it returns the platform
    /// section's type, while GetWrappedType returns the wrapper's own type.
    /// </summary>
    [System.Runtime.InteropServices.DispId( 15 )]
    public new VallaRel.Type GetType()
    {
        return _MemoryCacheSection.GetType();
    }

    [System.Runtime.InteropServices.DispId( 16 )]
    public Type GetWrappedType()
    {
        return base.GetType();
    }

    [System.Runtime.InteropServices.DispId( 17 )]
    public object Unwrap()
    {
        return _MemoryCacheSection;
    }

    [System.Runtime.InteropServices.DispId( 18 )]
    public VallaRel.IntPtr AsPointer()
    {
        return _MemoryCacheSection.AsPointer();
    }

    [System.Runtime.InteropServices.DispId( 19 )]
    public VallaRel.ClrObject AsClrObject()
    {
        return _MemoryCacheSection.AsClrObject();
    }
    #endregion
    }
}
