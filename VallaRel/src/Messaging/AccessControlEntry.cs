/*
 * Wraps a single System.Messaging.AccessControlEntry and forwards every property and method to
 * that inner entry, the only state the class keeps. Implicit conversions move between the wrapper,
 * the System type and ClrObject, mapping null to null. Trustee values go through the Trustee
 * wrapper's conversions: each Trustee read wraps the entry's current trustee anew, and each write
 * passes on the System trustee held inside the given wrapper.
 */
using VallaRel;
using VallaRel.Common;
using System;
using System.Messaging;
using System.Runtime.InteropServices;

namespace VallaRel.Messaging
{
    #region Documentation

    /// <summary>
    /// <para>Class: <see cref="System.Messaging.AccessControlEntry"/></para>
    /// </summary>

    #endregion

    [Guid("78AFBD3E-0061-4431-A996-40BDE95C829C")]
    [JetBrains.Annotations.PublicAPI]
    public class AccessControlEntry
        : IClrObject
    {
        #region Private Fields

        /// <summary>
        /// The wrapped entry that every member below reads or writes; only the constructors assign
        /// it, so a wrapper stays bound to one entry for its whole life.
        /// </summary>
        private System.Messaging.AccessControlEntry _AccessControlEntry;

        #endregion
        #region Constructors

        /// <summary>
        /// Keeps the given reference, not a copy, so edits through this wrapper reach anyone else
        /// holding that entry. Null is stored as is; the conversion operators test for null before
        /// calling this.
        /// </summary>
        public AccessControlEntry(System.Messaging.AccessControlEntry accessControlEntry)
        {
            _AccessControlEntry = accessControlEntry;
        }

        public AccessControlEntry()
        {
            _AccessControlEntry = new System.Messaging.AccessControlEntry();
        }

        /// <summary>
        /// Trustee here is this namespace's wrapper; passing it to the System constructor goes
        /// through Trustee's implicit conversion, which hands over its inner
        /// System.Messaging.Trustee, or null when trustee is null.
        /// </summary>
        public AccessControlEntry(Trustee trustee)
        {
            _AccessControlEntry = new System.Messaging.AccessControlEntry(trustee);
        }

        public AccessControlEntry(Trustee trustee, System.Messaging.GenericAccessRights genericAccessRights, System.Messaging.StandardAccessRights standardAccessRights, System.Messaging.AccessControlEntryType entryType)
        {
            _AccessControlEntry = new System.Messaging.AccessControlEntry(trustee, genericAccessRights, standardAccessRights, entryType);
        }
        #endregion

        #region Operators

        /// <summary>
        /// Each call builds a new wrapper, so two conversions of the same entry give distinct
        /// wrapper objects that share one inner entry.
        /// </summary>
        public static implicit operator AccessControlEntry(System.Messaging.AccessControlEntry accessControlEntry)
        {
            if (accessControlEntry != null)
                return new AccessControlEntry(accessControlEntry);
            else
                return null;
        }

        /// <summary>
        /// Returns the inner instance itself, so a System.Messaging API given this wrapper works on
        /// the same entry the wrapper edits.
        /// </summary>
        public static implicit operator System.Messaging.AccessControlEntry(AccessControlEntry accessControlEntry)
        {
            if (accessControlEntry != null)
                return (System.Messaging.AccessControlEntry)accessControlEntry._AccessControlEntry;
            else
                return null;
        }

        /// <summary>
        /// A non-null result from ClrUtils.UnwrapObject that is not a
        /// System.Messaging.AccessControlEntry makes this cast throw InvalidCastException here,
        /// before any wrapper exists.
        /// </summary>
        public static implicit operator AccessControlEntry(ClrObject rObject)
        {
            if (rObject != null)
                return new AccessControlEntry((System.Messaging.AccessControlEntry)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(AccessControlEntry accessControlEntry)
        {
            if (accessControlEntry != null)
                return (ClrObject)ClrUtils.AsClrObject(accessControlEntry._AccessControlEntry);
            else
                return null;
        }
        #endregion

        #region Properties

        #region Documentation

        /// <summary>
        /// <para><see cref="System.Messaging.AccessControlEntry"/> <see cref="void">Property</see> EntryType</para>
        /// </summary>

        #endregion
        [System.Runtime.InteropServices.DispId(0)]
        public System.Messaging.AccessControlEntryType EntryType { get => (System.Messaging.AccessControlEntryType)_AccessControlEntry.EntryType; set => _AccessControlEntry.EntryType = (System.Messaging.AccessControlEntryType)value; }

        #region Documentation

        /// <summary>
        /// <para><see cref="System.Messaging.AccessControlEntry"/> <see cref="void">Property</see> GenericAccessRights</para>
        /// </summary>

        #endregion
        [System.Runtime.InteropServices.DispId(1)]
        public System.Messaging.GenericAccessRights GenericAccessRights { get => (System.Messaging.GenericAccessRights)_AccessControlEntry.GenericAccessRights; set => _AccessControlEntry.GenericAccessRights = (System.Messaging.GenericAccessRights)value; }

        #region Documentation

        /// <summary>
        /// <para><see cref="System.Messaging.AccessControlEntry"/> <see cref="void">Property</see> StandardAccessRights</para>
        /// </summary>

        #endregion
        [System.Runtime.InteropServices.DispId(2)]
        public System.Messaging.StandardAccessRights StandardAccessRights { get => (System.Messaging.StandardAccessRights)_AccessControlEntry.StandardAccessRights; set => _AccessControlEntry.StandardAccessRights = (System.Messaging.StandardAccessRights)value; }

        #region Documentation

        /// <summary>
        /// <para><see cref="System.Messaging.AccessControlEntry"/> <see cref="void">Property</see> Trustee</para>
        /// </summary>

        #endregion
        [System.Runtime.InteropServices.DispId(3)]
        public Trustee Trustee { get => (Trustee)_AccessControlEntry.Trustee; set => _AccessControlEntry.Trustee = (System.Messaging.Trustee)value; }

        #endregion
        #region Methods

        #region Documentation

        /// <summary>
        /// <para><see cref="System.Messaging.AccessControlEntry"/> <see cref="void">Method</see> ToString</para>
        /// </summary>

        #endregion
        [System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _AccessControlEntry.ToString();
        }


        #region Documentation

        /// <summary>
        /// <para><see cref="System.Messaging.AccessControlEntry"/> <see cref="void">Method</see> Equals</para>
        /// </summary>

        #endregion
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the inner entry's Equals on whatever ClrUtils.UnwrapObject
            // returns for obj, not by wrapper identity; == is not overloaded, so it still compares
            // wrapper references.
            return (bool)_AccessControlEntry.Equals(ClrUtils.UnwrapObject(obj));
        }


        #region Documentation

        /// <summary>
        /// <para><see cref="System.Messaging.AccessControlEntry"/> <see cref="void">Method</see> Equals</para>
        /// </summary>

        #endregion
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return (bool)_AccessControlEntry.Equals(ClrUtils.UnwrapObject(obj));
        }


        #region Documentation

        /// <summary>
        /// <para><see cref="System.Messaging.AccessControlEntry"/> <see cref="void">Method</see> GetHashCode</para>
        /// </summary>

        #endregion
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            // Takes the inner entry's hash to match Equals, which also defers to the inner entry.
            return (int)_AccessControlEntry.GetHashCode();
        }

        // hide System.Object methods

        [System.Runtime.InteropServices.DispId(8)]
        public new Type GetType()
        {
            // Hides object.GetType with new: through a reference typed as this wrapper it reports
            // the inner entry's type, but through an object reference the inherited GetType still
            // reports the wrapper class.
            return _AccessControlEntry.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Type GetWrappedType()
        {
            // base.GetType() skips the hiding method above and reports the wrapper class itself.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            // Hands out the live inner reference, so changes through it and through this wrapper
            // reach the same entry.
            return _AccessControlEntry;
        }

        [System.Runtime.InteropServices.DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AccessControlEntry);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public ClrObject AsClrObject()
        {
            return (ClrObject)ClrUtils.AsClrObject(_AccessControlEntry);
        }

        #endregion
    }
}
