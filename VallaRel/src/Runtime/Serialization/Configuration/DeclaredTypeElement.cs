/*
 * Wraps a System.Runtime.Serialization.Configuration.DeclaredTypeElement so it can be handed to
 * IClrObject and COM dispatch callers, and keeps the real element in one private field that the
 * members forward to. Instances come from the constructors or from the implicit conversions to and
 * from the raw element and ClrObject, each of which turns null into null. Getters that return
 * configuration types convert the raw result into VallaRel wrappers. KnownTypes returns a
 * TypeElementCollection that is built by that class's own conversion operator. Dispatch IDs number
 * the exposed properties and methods in order from 0.
 */
using System;
using VallaRel.Common;
using RD = System.Runtime.Serialization.Configuration;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.Serialization.Configuration
{
    public class DeclaredTypeElement : IClrObject
    {
        /// <summary>
        /// The wrapped element holds all of the state. Unwrap returns this same reference, so
        /// changes made through the wrapper or through the raw object are seen by both.
        /// </summary>
        RD.DeclaredTypeElement _DeclaredTypeElement;
        /// <summary>
        /// Wraps an existing element without copying it, so the caller and the wrapper share one
        /// object.
        /// </summary>
        public DeclaredTypeElement(
            RD.DeclaredTypeElement declaredTypeElement
            )
        {
            _DeclaredTypeElement = declaredTypeElement;
        }
        public DeclaredTypeElement()
        {
            _DeclaredTypeElement = 
                new RD.DeclaredTypeElement();
        }
        /// <summary>
        /// The inner element is created from the given type name rather than left empty.
        /// </summary>
        public DeclaredTypeElement(String typeName)
        {
            _DeclaredTypeElement =
                new RD.DeclaredTypeElement(typeName);
        }
        /// <summary>
        /// Treats a generic configuration element wrapper as this serialization type:
        /// ClrUtils.UnWrap pulls out the inner object typed as RD.DeclaredTypeElement, and the
        /// constructor then chains to the wrapping constructor.
        /// </summary>
        public DeclaredTypeElement(
            VallaRel.Configuration.ConfigurationElement 
            ConfigurationElement
            ) : this(
                ClrUtils.UnWrap<RD.DeclaredTypeElement>(
                    ConfigurationElement
                    )
                )
        { }
        /// <summary>
        /// Lets a raw element be used wherever this wrapper is expected. Each conversion allocates
        /// a new wrapper, so converting the same element twice gives two distinct wrapper objects
        /// around it.
        /// </summary>
        public static implicit operator DeclaredTypeElement(RD.DeclaredTypeElement declaredTypeElement)
        {
            if (declaredTypeElement != null)
                return new DeclaredTypeElement(
                    declaredTypeElement
                    );
            // Null maps to null rather than to a wrapper around nothing, so callers can test the
            // result for null directly.
            return null;
        }
        public static implicit
        operator RD.DeclaredTypeElement(DeclaredTypeElement declaredTypeElement)
        {
            // Hands back the stored element itself, not a copy. This is what lets the collection
            // classes pass wrappers straight into the System.Configuration calls.
            if (declaredTypeElement != null)
                return declaredTypeElement
                    ._DeclaredTypeElement;
            return null;
        }
        public static implicit operator DeclaredTypeElement(
            ClrObject rObject
            )
        {
            // For a non-null ClrObject, the object returned by ClrUtils.UnwrapObject must be an
            // RD.DeclaredTypeElement, or the cast throws InvalidCastException.
            if (rObject != null)
                return new DeclaredTypeElement(
                    (RD.DeclaredTypeElement)
                    ClrUtils.UnwrapObject(rObject)
                    );
            return null;
        }
        public static implicit operator ClrObject(
            DeclaredTypeElement declaredTypeElement)
        {
            if (declaredTypeElement != null)
                return ClrUtils.AsClrObject(declaredTypeElement
                    ._DeclaredTypeElement);
            return null;
        }
        /// <summary>
        /// Dispatch ID 0 is the COM default member, so late-bound clients that read the object as a
        /// value get KnownTypes. TypeElementCollection's implicit operator converts the raw
        /// collection, which gives a new wrapper on every read over the same inner collection.
        /// </summary>
        [DispId(0)]
        public TypeElementCollection KnownTypes
        {
            get
            {
                return _DeclaredTypeElement.KnownTypes;
            }
        }
        [DispId(1)]
        public String Type
        {
            get
            {
                return _DeclaredTypeElement.Type;
            }
            set
            {
                _DeclaredTypeElement.Type = value;
            }
        }
        [DispId(2)]
        public VallaRel.Configuration.ConfigurationLockCollection
            LockAttributes
        {
            get
            {
                // The explicit cast goes through a user-defined conversion on the VallaRel lock
                // collection type, because it and the System.Configuration type are unrelated
                // classes. The other lock getters below follow the same pattern.
                return (VallaRel.Configuration.
                    ConfigurationLockCollection)
                    _DeclaredTypeElement.LockAttributes;
            }
        }
        [DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection
            LockAllAttributesExcept
        {
            get
            {
                return (VallaRel.Configuration.
                    ConfigurationLockCollection)
                    _DeclaredTypeElement.LockAllAttributesExcept;
            }
        }
        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection
            LockElements
        {
            get
            {
                return (VallaRel.Configuration.
                    ConfigurationLockCollection)
                    _DeclaredTypeElement.LockElements;
            }
        }
        [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection
            LockAllElementsExcept
        {
            get
            {
                return (VallaRel.Configuration.
                    ConfigurationLockCollection)
                    _DeclaredTypeElement.LockAllElementsExcept;
            }
        }
        [DispId(6)]
        public Boolean LockItem
        {
            get
            {
                // Both the getter and the setter act directly on the inner element's lock flag.
                return _DeclaredTypeElement.LockItem;
            }
            set
            {
                _DeclaredTypeElement.LockItem = value;
            }
        }
        [DispId(7)]
        public VallaRel.Configuration.
            ElementInformation ElementInformation
        {
            get
            {
                return (VallaRel.Configuration.
                    ElementInformation)
                    _DeclaredTypeElement.ElementInformation;
            }
        }
        [DispId(8)]
        public VallaRel.Configuration.Configuration 
            CurrentConfiguration
        {
            get
            {
                return (VallaRel.Configuration.
                    Configuration)
                    _DeclaredTypeElement.CurrentConfiguration;
            }
        }
        [DispId(9)]
        public Boolean IsReadOnly()
        {
            return _DeclaredTypeElement
                .IsReadOnly();
        }
        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject before the inner element's Equals
        /// runs, so the wrapped element decides the result and this wrapper's own identity plays no
        /// part. GetHashCode forwards in the same way, which keeps the two consistent in hash-based
        /// containers.
        /// </summary>
        [DispId(10)]
        public override bool Equals(object compareTo)
        {
            return _DeclaredTypeElement.Equals(
                ClrUtils.UnwrapObject(compareTo)
                );
        }
        /// <summary>
        /// Overload for callers that hold a ClrObject; it unwraps and compares exactly as the
        /// object overload does.
        /// </summary>
        [DispId(11)]
        public bool Equals(ClrObject compareTo)
        {
            return _DeclaredTypeElement.Equals(
                ClrUtils.UnwrapObject(compareTo)
                );
        }
        [DispId(12)]
        public override int GetHashCode()
        {
            return _DeclaredTypeElement.GetHashCode();
        }
        [DispId(13)]
        public override string ToString()
        {
            return _DeclaredTypeElement.ToString();
        }
        [DispId(14)]
        public VallaRel.Configuration.
            ConfigurationElement AsConfigurationElement()
        {
            return ClrUtils.Wrap<
                VallaRel.Configuration.ConfigurationElement>(
                _DeclaredTypeElement);
        }
        /// <summary>
        /// Hides object.GetType with new, so it reports the inner element's type only when called
        /// through this class; a call through an object reference still gets the wrapper's type.
        /// </summary>
        [DispId(15)]
        public new Type GetType()
        {
            return _DeclaredTypeElement.GetType();
        }
        /// <summary>
        /// base.GetType() is object.GetType on this instance, so this returns the wrapper class
        /// itself, the counterpart of the hidden GetType above.
        /// </summary>
        [DispId(16)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(17)]
        public Object Unwrap()
        {
            return _DeclaredTypeElement;
        }
        [DispId(18)]
        public IntPtr AsPointer()
        {
            // Passes the inner element, not this wrapper, to ClrUtils.AsPointer.
            return ClrUtils.AsPointer(_DeclaredTypeElement);
        }
        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_DeclaredTypeElement);
        }
    };
}
