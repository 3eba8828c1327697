namespace VallaRel.Runtime.Serialization.Configuration
{
    /// <summary>
    /// Wraps the data-contract serializer configuration section. Reads go straight to the live
    /// section, so changes made through other references are visible here.
    /// </summary>
    public class DataContractSerializerSection : VallaRel.IClrObject
    {
        private System.Runtime.Serialization.Configuration.DataContractSerializerSection _DataContractSerializerSection;

        /// <summary>
        /// Stored without a check. A null section makes every member throw when it is called.
        /// </summary>
        public DataContractSerializerSection(System.Runtime.Serialization.Configuration.DataContractSerializerSection dataContractSerializerSection)
        {
            this._DataContractSerializerSection = dataContractSerializerSection;
        }

        public DataContractSerializerSection()
        {
            // The new section is not attached to any configuration file. Members that depend on a
            // loaded file, such as CurrentConfiguration, reflect that.
            this._DataContractSerializerSection = new System.Runtime.Serialization.Configuration.DataContractSerializerSection();
        }

        /// <summary>
        /// Lets a generic section wrapper be narrowed to this type. The unwrapped section is passed
        /// to the storing constructor, so its handling of a section of another type or of null is
        /// whatever UnWrap does.
        /// </summary>
        public DataContractSerializerSection(VallaRel.Configuration.ConfigurationSection configurationsection) : this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.Serialization.Configuration.DataContractSerializerSection>(configurationsection))
        {
        }

        public static implicit operator DataContractSerializerSection(System.Runtime.Serialization.Configuration.DataContractSerializerSection dataContractSerializerSection)
        {
            // Null maps to null, consistent with the other operators.
            return dataContractSerializerSection != null ? new DataContractSerializerSection(dataContractSerializerSection) : null;
        }

        public static implicit operator System.Runtime.Serialization.Configuration.DataContractSerializerSection(DataContractSerializerSection dataContractSerializerSection)
        {
            return dataContractSerializerSection != null ? dataContractSerializerSection._DataContractSerializerSection : null;
        }

        public static implicit operator DataContractSerializerSection(VallaRel.ClrObject rObject)
        {
            // A handle holding another section type throws InvalidCastException instead of being
            // accepted.
            return rObject != (VallaRel.ClrObject)null ? new DataContractSerializerSection((System.Runtime.Serialization.Configuration.DataContractSerializerSection)VallaRel.Common.ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator VallaRel.ClrObject(DataContractSerializerSection dataContractSerializerSection)
        {
            return dataContractSerializerSection != null ? VallaRel.Common.ClrUtils.AsClrObject((object)dataContractSerializerSection._DataContractSerializerSection) : null;
        }

        /// <summary>
        ///Gets a System.Runtime.Serialization.Configuration.DeclaredTypeElementCollection that contains the configuration declared for each DataContract type in the System.Runtime.Serialization.Configuration.DataContractSerializerSection configuration section.
        ///</summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Runtime.Serialization.Configuration.DeclaredTypeElementCollection DeclaredTypes
        {
            get
            {
                // The collection is converted through the wrapper's operator on every read. Modify
                // it through the returned wrapper, not through a stale copy.
                return (VallaRel.Runtime.Serialization.Configuration.DeclaredTypeElementCollection)this._DataContractSerializerSection.DeclaredTypes;
            }
        }

        /// <summary>
        ///Gets the information about the System.Configuration.ConfigurationSection.
        ///</summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Configuration.SectionInformation SectionInformation
        {
            get
            {
                return (VallaRel.Configuration.SectionInformation)this._DataContractSerializerSection.SectionInformation;
            }
        }

        /// <summary>
        ///Gets the collection of attributes that are locked within the System.Configuration.ConfigurationSection object.
        ///</summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)this._DataContractSerializerSection.LockAttributes;
            }
        }

        /// <summary>
        ///Gets a collection of all attributes that cannot be defined in a section definition file, or at lower-level configuration files.
        ///</summary>
        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)this._DataContractSerializerSection.LockAllAttributesExcept;
            }
        }

        /// <summary>
        ///Gets a collection of the child element names that are locked within the System.Configuration.ConfigurationSection object.
        ///</summary>
        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)this._DataContractSerializerSection.LockElements;
            }
        }

        /// <summary>
        ///Gets a collection of all of the child element names that cannot be defined in a section definition file, or at lower-level configuration files.
        ///</summary>
        [System.Runtime.InteropServices.DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.ConfigurationLockCollection)this._DataContractSerializerSection.LockAllElementsExcept;
            }
        }

        /// <summary>
        ///Gets or sets a value indicating whether this section is locked in parent configuration files.
        ///</summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool LockItem
        {
            get
            {
                return this._DataContractSerializerSection.LockItem;
            }
            set
            {
                // Forwards straight to the framework setter, so any lock rules the framework
                // applies also apply here.
                this._DataContractSerializerSection.LockItem = value;
            }
        }

        /// <summary>
        ///Gets the configuration element information for this System.Configuration.ConfigurationSection.
        ///</summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get
            {
                return (VallaRel.Configuration.ElementInformation)this._DataContractSerializerSection.ElementInformation;
            }
        }

        /// <summary>
        ///Gets the configuration object that represents the configuration file that was used to retrieve this System.Configuration.ConfigurationSection.
        ///</summary>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.Configuration)this._DataContractSerializerSection.CurrentConfiguration;
            }
        }

        /// <summary>
        ///Gets a value indicating whether the current configuration section is read-only.
        ///</summary>
        [System.Runtime.InteropServices.DispId(9)]
        public bool IsReadOnly()
        {
            // This is a method because the framework exposes it as one. It is given a DispId like
            // the properties.
            return this._DataContractSerializerSection.IsReadOnly();
        }

        /// <summary>
        ///Determines whether the current instance of the System.Runtime.Serialization.Configuration.DataContractSerializerSection class is equal to the specified System.Object instance.
        ///</summary>
        ///<param name="compareTo">Specifies the object to compare.</param>
        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped before comparison, so wrappers and handles compare by
            // their underlying section.
            return this._DataContractSerializerSection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        ///Determines whether the current instance of the System.Runtime.Serialization.Configuration.DataContractSerializerSection class is equal to the specified System.Object instance.
        ///</summary>
        ///<param name="compareTo">Specifies the object to compare.</param>
        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(VallaRel.ClrObject compareTo)
        {
            return this._DataContractSerializerSection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        ///Generates a unique hash code for the current instance of the System.Configuration.ConfigurationElement class.
        ///</summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode()
        {
            // Forwarded so that it stays consistent with Equals on the wrapped section.
            return this._DataContractSerializerSection.GetHashCode();
        }

        /// <summary>
        ///Gets a string representation of the current instance of the System.Configuration.ConfigurationSection class.
        ///</summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString()
        {
            return this._DataContractSerializerSection.ToString();
        }

        /// <summary>
        ///Returns the value of the underlying type as System.Configuration.ConfigurationSection.
        ///</summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Configuration.ConfigurationSection AsConfigurationSection()
        {
            // Always succeeds, since the section derives from ConfigurationSection. The result
            // shares the same instance.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationSection>((System.Configuration.ConfigurationSection)this._DataContractSerializerSection);
        }

        /// <summary>
        ///Gets the System.Type of the current instance.
        ///</summary>
        [System.Runtime.InteropServices.DispId(15)]
        public new VallaRel.Type GetType()
        {
            return (VallaRel.Type)this._DataContractSerializerSection.GetType();
        }

        /// <summary>
        ///Gets the System.Type of the underlying stored type.
        ///</summary>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.Type GetWrappedType()
        {
            // Returns the wrapper's own type, not the section's.
            return (VallaRel.Type)base.GetType();
        }

        /// <summary>
        ///Gets the ClrObject of the underlying stored type.
        ///</summary>
        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap()
        {
            // Returns the live section, so edits through it affect this wrapper.
            return this._DataContractSerializerSection;
        }

        /// <summary>
        ///Gets the System.IntPtr representation of the ClrObject.
        ///</summary>
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer((object)this._DataContractSerializerSection);
        }

        /// <summary>
        ///Gets the ClrObject representation of the ClrObject.
        ///</summary>
        [System.Runtime.InteropServices.DispId(19)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject((object)this._DataContractSerializerSection);
        }
    }
}
