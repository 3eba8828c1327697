/*
 * Wraps a library ActiveDirectorySchemaProperty as an IClrObject. Every property and method
 * forwards to one held library object, and the wrapper caches nothing of its own. Four implicit
 * operators convert between the wrapper, the library type and ClrObject, and each maps null to
 * null; that is what lets members such as Link return library values directly. Nullable integer
 * attributes cross the boundary as GenericNullable through ClrUtils.Wrap and UnWrap, and the
 * interface view goes through ClrUtils.Wrap. Setters change only the library object; per the
 * library, the changes reach the directory when Save is called.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Runtime.InteropServices;


namespace VallaRel.DirectoryServices.ActiveDirectory
{
    /// <summary>
    /// Each DispId below is a fixed dispatch number used by COM late binding, so callers bound by
    /// number reach a different member if the numbers are reordered or reused.
    /// </summary>
    public class ActiveDirectorySchemaProperty : IClrObject
    {
        /// <summary>
        /// The one library object that every member reads and writes, set only by the constructors;
        /// the first constructor stores its argument without a null check, so a wrapper built on
        /// null throws NullReferenceException from any member that touches it.
        /// </summary>
        System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty _ActiveDirectorySchemaProperty;

        public ActiveDirectorySchemaProperty(System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty activeDirectorySchemaProperty)
        {
            _ActiveDirectorySchemaProperty = activeDirectorySchemaProperty;
        }

        /// <summary>
        /// Builds a new library schema property for the given context and LDAP display name; per
        /// the library, it is created in the schema only when Save is called.
        /// </summary>
        public ActiveDirectorySchemaProperty(DirectoryContext context, string ldapDisplayName)
        {
            _ActiveDirectorySchemaProperty = new System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty(context, ldapDisplayName);
        }

        /// <summary>
        /// Wraps a library object in a new wrapper on every call, while null yields null rather
        /// than a wrapper around null.
        /// </summary>
        public static implicit operator ActiveDirectorySchemaProperty(System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty activeDirectorySchemaProperty)
        {
            if (activeDirectorySchemaProperty != null)
                return new ActiveDirectorySchemaProperty(activeDirectorySchemaProperty);
            else
            return null;
        }

        /// <summary>
        /// Returns the held library reference itself, so changes made through either the wrapper or
        /// the returned object are seen by both.
        /// </summary>
        public static implicit operator System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty(ActiveDirectorySchemaProperty activeDirectorySchemaProperty)
        {
            if (activeDirectorySchemaProperty != null)
                return activeDirectorySchemaProperty._ActiveDirectorySchemaProperty;
            else
                return null;
        }

        /// <summary>
        /// Passes the ClrObject through ClrUtils.UnwrapObject and casts the result to the library
        /// type; a result of any other type makes the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator ActiveDirectorySchemaProperty(ClrObject rObject)
        {
            if (rObject != null)
                return new ActiveDirectorySchemaProperty((System.DirectoryServices.ActiveDirectory.ActiveDirectorySchemaProperty)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
            return null;
        }

        /// <summary>
        /// Hands the held library object, not the wrapper, to ClrUtils.AsClrObject, so converting
        /// back with the operator above wraps that library object again.
        /// </summary>
        public static implicit operator ClrObject(ActiveDirectorySchemaProperty activeDirectorySchemaProperty)
        {
            if (activeDirectorySchemaProperty != null)
                return VallaRel.Common.ClrUtils.AsClrObject(activeDirectorySchemaProperty._ActiveDirectorySchemaProperty);
            else
                return null;
        }


        [DispId(0)]
        public string Name
        {
            get
            {
                return _ActiveDirectorySchemaProperty.Name;
            }
        }

        [DispId(1)]
        public string CommonName
        {
            get
            {
                return _ActiveDirectorySchemaProperty.CommonName;
            }
            set
            {
                _ActiveDirectorySchemaProperty.CommonName = value;
            }
        }

        [DispId(2)]
        public string Oid
        {
            get
            {
                return _ActiveDirectorySchemaProperty.Oid;
            }
            set
            {
                _ActiveDirectorySchemaProperty.Oid = value;
            }
        }

        [DispId(3)]
        public System.DirectoryServices.ActiveDirectory.ActiveDirectorySyntax Syntax
        {
            get
            {
                return _ActiveDirectorySchemaProperty.Syntax;
            }
            set
            {
                _ActiveDirectorySchemaProperty.Syntax = value;
            }
        }

        [DispId(4)]
        public string Description
        {
            get
            {
                return _ActiveDirectorySchemaProperty.Description;
            }
            set
            {
                _ActiveDirectorySchemaProperty.Description = value;
            }
        }

        [DispId(5)]
        public bool IsSingleValued
        {
            get
            {
                return _ActiveDirectorySchemaProperty.IsSingleValued;
            }
            set
            {
                _ActiveDirectorySchemaProperty.IsSingleValued = value;
            }
        }

        [DispId(6)]
        public bool IsIndexed
        {
            get
            {
                return _ActiveDirectorySchemaProperty.IsIndexed;
            }
            set
            {
                _ActiveDirectorySchemaProperty.IsIndexed = value;
            }
        }

        [DispId(7)]
        public bool IsIndexedOverContainer
        {
            get
            {
                return _ActiveDirectorySchemaProperty.IsIndexedOverContainer;
            }
            set
            {
                _ActiveDirectorySchemaProperty.IsIndexedOverContainer = value;
            }
        }

        [DispId(8)]
        public bool IsInAnr
        {
            get
            {
                return _ActiveDirectorySchemaProperty.IsInAnr;
            }
            set
            {
                _ActiveDirectorySchemaProperty.IsInAnr = value;
            }
        }

        [DispId(9)]
        public bool IsOnTombstonedObject
        {
            get
            {
                return _ActiveDirectorySchemaProperty.IsOnTombstonedObject;
            }
            set
            {
                _ActiveDirectorySchemaProperty.IsOnTombstonedObject = value;
            }
        }

        [DispId(10)]
        public bool IsTupleIndexed
        {
            get
            {
                return _ActiveDirectorySchemaProperty.IsTupleIndexed;
            }
            set
            {
                _ActiveDirectorySchemaProperty.IsTupleIndexed = value;
            }
        }

        [DispId(11)]
        public bool IsInGlobalCatalog
        {
            get
            {
                return _ActiveDirectorySchemaProperty.IsInGlobalCatalog;
            }
            set
            {
                _ActiveDirectorySchemaProperty.IsInGlobalCatalog = value;
            }
        }

        [DispId(12)]
        public GenericNullable RangeLower
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<GenericNullable>(_ActiveDirectorySchemaProperty.RangeLower);
            }
            set
            {
                _ActiveDirectorySchemaProperty.RangeLower = VallaRel.Common.ClrUtils.UnWrap<System.Nullable<int>>(value);
            }
        }

        [DispId(13)]
        public GenericNullable RangeUpper
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<GenericNullable>(_ActiveDirectorySchemaProperty.RangeUpper);
            }
            set
            {
                _ActiveDirectorySchemaProperty.RangeUpper = VallaRel.Common.ClrUtils.UnWrap<System.Nullable<int>>(value);
            }
        }

        [DispId(14)]
        public bool IsDefunct
        {
            get
            {
                return _ActiveDirectorySchemaProperty.IsDefunct;
            }
            set
            {
                _ActiveDirectorySchemaProperty.IsDefunct = value;
            }
        }

        /// <summary>
        /// The library returns a library property or null, and the implicit operator above turns
        /// that into the wrapper type; null stays null, and any other value gets a fresh wrapper on
        /// each read.
        /// </summary>
        [DispId(15)]
        public ActiveDirectorySchemaProperty Link
        {
            get
            {
                return _ActiveDirectorySchemaProperty.Link;
            }
        }

        [DispId(16)]
        public GenericNullable LinkId
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<GenericNullable>(_ActiveDirectorySchemaProperty.LinkId);
            }
            set
            {
                _ActiveDirectorySchemaProperty.LinkId = VallaRel.Common.ClrUtils.UnWrap<System.Nullable<int>>(value);
            }
        }

        [DispId(17)]
        public Guid SchemaGuid
        {
            get
            {
                return _ActiveDirectorySchemaProperty.SchemaGuid;
            }
            set
            {
                _ActiveDirectorySchemaProperty.SchemaGuid = value;
            }
        }

        /// <summary>
        /// Disposes the held library object but keeps the reference, so later member calls reach a
        /// disposed object.
        /// </summary>
        [DispId(18)]
        public void Dispose()
        {
            _ActiveDirectorySchemaProperty.Dispose();
        }

        /// <summary>
        /// Sends the values set through the setters above to the directory; before this call they
        /// exist only on the library object.
        /// </summary>
        [DispId(19)]
        public void Save()
        {
            _ActiveDirectorySchemaProperty.Save();
        }

        [DispId(20)]
        public override string ToString()
        {
            return _ActiveDirectorySchemaProperty.ToString();
        }

        /// <summary>
        /// Returns the library's DirectoryEntry for this attribute unchanged; it is not wrapped
        /// like the other results.
        /// </summary>
        [DispId(21)]
        public DirectoryEntry GetDirectoryEntry()
        {
            return _ActiveDirectorySchemaProperty.GetDirectoryEntry();
        }

        /// <summary>
        /// Passes obj through ClrUtils.UnwrapObject and lets the library's Equals compare the
        /// result with the held object; GetHashCode below forwards to the same object, so pairs
        /// that compare equal hash alike.
        /// </summary>
        [DispId(22)]
        public override bool Equals(Object obj)
        {
            return _ActiveDirectorySchemaProperty.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(23)]
        public bool Equals(ClrObject obj)
        {
            return _ActiveDirectorySchemaProperty.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(24)]
        public override int GetHashCode()
        {
            return _ActiveDirectorySchemaProperty.GetHashCode();
        }

        /// <summary>
        /// Gives the IDisposable view of the held library object through ClrUtils.Wrap rather than
        /// of the wrapper.
        /// </summary>
        [DispId(25)]
        public IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_ActiveDirectorySchemaProperty);
        }

        /// <summary>
        /// Hides object.GetType and reports the held library object's type; the wrapper's own
        /// runtime type comes from GetWrappedType, which calls base.GetType.
        /// </summary>
        [DispId(26)]
        public Type GetType()
        {
            return _ActiveDirectorySchemaProperty.GetType();
        }

        [DispId(27)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the held library reference itself, the same object the implicit conversion to
        /// the library type gives.
        /// </summary>
        [DispId(28)]
        public Object Unwrap()
        {
            return _ActiveDirectorySchemaProperty;
        }

        /// <summary>
        /// Delegates to ClrUtils.AsPointer with the held library object, not with the wrapper.
        /// </summary>
        [DispId(29)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ActiveDirectorySchemaProperty);
        }

        [DispId(30)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ActiveDirectorySchemaProperty);
        }

    }
}
