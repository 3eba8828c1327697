using VallaRel.Common;

using System;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Remoting
{
	using Contexts;

	/// <summary>
	/// Wraps one System.Runtime.Remoting.ActivatedServiceTypeEntry so COM clients can read and
	/// change its type, assembly and context attributes.
	/// </summary>
	public class ActivatedServiceTypeEntry
		:IClrObject
	{
        private System.Runtime.Remoting.ActivatedServiceTypeEntry _ActivatedServiceTypeEntry;

        /// <summary>
        /// The entry is stored by reference, so changes through this wrapper change the caller's
        /// entry.
        /// </summary>
        public ActivatedServiceTypeEntry(System.Runtime.Remoting.ActivatedServiceTypeEntry activatedServiceTypeEntry)
        {
            _ActivatedServiceTypeEntry = activatedServiceTypeEntry;
        }
        public ActivatedServiceTypeEntry(String typeName, String assemblyName)
        {
            _ActivatedServiceTypeEntry = new System.Runtime.Remoting.ActivatedServiceTypeEntry(typeName, assemblyName);
        }
        public ActivatedServiceTypeEntry(Type type)
        {
            _ActivatedServiceTypeEntry = new System.Runtime.Remoting.ActivatedServiceTypeEntry(type);
        }
        /// <summary>
        /// UnWrap must yield an ActivatedServiceTypeEntry. A TypeEntry of another kind cannot be
        /// used here.
        /// </summary>
        public ActivatedServiceTypeEntry(TypeEntry typeentry) : this(typeentry.UnWrap<System.Runtime.Remoting.ActivatedServiceTypeEntry>()) { }

        #region Implicit operators
        public static implicit operator ActivatedServiceTypeEntry(System.Runtime.Remoting.ActivatedServiceTypeEntry activatedServiceTypeEntry)
        {
            if (activatedServiceTypeEntry != null)
                return new ActivatedServiceTypeEntry(activatedServiceTypeEntry);
            return null;
        }
        public static implicit operator System.Runtime.Remoting.ActivatedServiceTypeEntry(ActivatedServiceTypeEntry activatedServiceTypeEntry)
        {
            if (activatedServiceTypeEntry != null)
                return activatedServiceTypeEntry._ActivatedServiceTypeEntry;
            return null;
        }

        /// <summary>
        /// The unwrapped object must be an ActivatedServiceTypeEntry, or the cast throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator ActivatedServiceTypeEntry(ClrObject rObject)
        {
            if (rObject != null)
                return new ActivatedServiceTypeEntry((System.Runtime.Remoting.ActivatedServiceTypeEntry)rObject.UnwrapObject());
            return null;
        }
        /// <summary>
        /// Wraps the inner entry, not this wrapper. This matches AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(ActivatedServiceTypeEntry activatedServiceTypeEntry)
        {
            if (activatedServiceTypeEntry != null)
                return activatedServiceTypeEntry._ActivatedServiceTypeEntry.AsClrObject();
            return null;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Wrapped property ActivatedServiceTypeEntry::ObjectType
        /// </summary>
        /// <remarks>
        /// Gets the type of the object that should be instantiated by the remoting infrastructure on activation.
        /// </remarks>
        [DispId(0)]
        public Type ObjectType
        { get => _ActivatedServiceTypeEntry.ObjectType; }
        /// <summary>
        /// Wrapped property ActivatedServiceTypeEntry::ContextAttributes
        /// </summary>
        /// <remarks>
        /// Gets or sets the list of context properties that an object's context must include on activation.
        /// </remarks>
        [DispId(1)]
        public IContextAttributeArray ContextAttributes { get => _ActivatedServiceTypeEntry.ContextAttributes; set => _ActivatedServiceTypeEntry.ContextAttributes = value; }
        /// <summary>
        /// Wrapped property TypeEntry::TypeName
        /// </summary>
        /// <remarks>
        /// Gets or sets the full name of a type.
        /// </remarks>
        [DispId(2)]
        public String TypeName { get => ((System.Runtime.Remoting.TypeEntry)_ActivatedServiceTypeEntry).TypeName; set => ((System.Runtime.Remoting.TypeEntry)_ActivatedServiceTypeEntry).TypeName = value; }
        /// <summary>
        /// Wrapped property TypeEntry::AssemblyName
        /// </summary>
        /// <remarks>
        /// Gets or sets the System.Reflection.Assembly.FullName of the assembly of a type.
        /// </remarks>
        [DispId(3)]
        public String AssemblyName { get => ((System.Runtime.Remoting.TypeEntry)_ActivatedServiceTypeEntry).AssemblyName; set => ((System.Runtime.Remoting.TypeEntry)_ActivatedServiceTypeEntry).AssemblyName = value; }
        #endregion
        #region Methods forwarded to wrapped ActivatedServiceTypeEntry object.
        /// <summary>
        /// Wrapped ActivatedServiceTypeEntry::ToString method forwarder.
        /// </summary>
        /// <remarks>
        /// Returns the type name, assembly name and context attributes of the entry as a string.
        /// </remarks>
        [DispId(4)]
        public override string ToString()
        { return _ActivatedServiceTypeEntry.ToString(); }
        /// <summary>
        /// Wrapped ActivatedServiceTypeEntry::Equals method forwarder.
        /// </summary>
        /// <remarks>
        /// Returns a value indicating whether two objects of type ActivatedServiceTypeEntry are the same.
        /// </remarks>
        [DispId(5)]
        public override bool Equals(object obj)
        { return _ActivatedServiceTypeEntry.Equals(obj.UnwrapObject()); }
        /// <summary>
        /// Compares against the unwrapped object, so a wrapper and the entry it holds can compare
        /// equal.
        /// </summary>
        [DispId(6)]
        public bool Equals(ClrObject obj)
        { return _ActivatedServiceTypeEntry.Equals(obj.UnwrapObject()); }
        /// <summary>
        /// Wrapped ActivatedServiceTypeEntry::GetHashCode method forwarder.
        /// </summary>
        /// <remarks>
        /// Returns the hash code for the wrapped entry.
        /// </remarks>
        [DispId(7)]
        public override int GetHashCode()
        { return _ActivatedServiceTypeEntry.GetHashCode(); }
        /// <summary>
        /// Shows the same entry through its TypeEntry base, so changes to TypeName and AssemblyName
        /// affect this entry too.
        /// </summary>
        [DispId(8)]
        public TypeEntry AsTypeEntry()
        {
            return ((System.Runtime.Remoting.ActivatedServiceTypeEntry)_ActivatedServiceTypeEntry).Wrap<TypeEntry>();
        }
        /// <summary>
        /// Returns the Wrapped Instance Type.
        /// </summary>
        /// <returns>Wrapped Instance System.Type.</returns>
        [DispId(9)]
        public new Type GetType()
        { return _ActivatedServiceTypeEntry.GetType(); }
        /// <summary>
        /// Returns the Type of this wrapper instance.
        /// </summary>
        /// <returns>Wrapper System.Type.</returns>
        [DispId(10)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }
        /// <summary>
        /// Returns the Wrapped Instance.
        /// </summary>
        /// <returns>Wrapped Instance.</returns>
        [DispId(11)]
        public Object Unwrap()
        { return _ActivatedServiceTypeEntry; }
        /// <summary>
        /// Returns a pointer for the inner entry, not for this wrapper.
        /// </summary>
        [DispId(12)]
        public IntPtr AsPointer()
        { return _ActivatedServiceTypeEntry.AsPointer(); }
        [DispId(13)]
        public ClrObject AsClrObject()
        { return _ActivatedServiceTypeEntry.AsClrObject(); }
        #endregion
    }
}
