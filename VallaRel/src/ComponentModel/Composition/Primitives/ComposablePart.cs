/*
 * Wraps the framework's ComposablePart, ComposablePartDefinition and ICompositionElement so that
 * late-bound COM callers can reach them through fixed DispIds. Each wrapper holds one framework
 * object in a private field that only its constructor assigns, and every member forwards to that
 * object. Collection results go back out through ClrUtils.Wrap, while wrapper arguments are cast
 * or unwrapped to framework types before the call. Implicit operators move values between the
 * wrapper, the raw framework object and ClrObject, and map null to null.
 * ComposablePartDefinition.CreatePart passes each new framework part through ComposablePart's
 * operator, so it returns a part wrapper. The IClrObject members give other code access to the
 * wrapped object.
 */
using VallaRel.Common;

#pragma warning disable 1591
#pragma warning disable 1572

namespace VallaRel.ComponentModel.Composition
{
    namespace Primitives
    {
        #region Public Classes

        /// <summary>
        /// Thin COM wrapper holding one framework ComposablePart. Every member forwards to that
        /// instance and wraps results for COM callers.
        /// </summary>
        public class ComposablePart : IClrObject
        {
            #region Public Constructors
            /// <summary>
            /// No null check here; a wrapper built with null fails on first member access. The cast
            /// operators map null to null instead.
            /// </summary>
            public ComposablePart(
                [System.Runtime.InteropServices.In] System.ComponentModel.Composition.Primitives.ComposablePart composablePart)
            {
                // The reference is stored as given, so the wrapper and any other holder of the
                // framework part see the same instance and the same state.
                _ComposablePart = composablePart;
            }
            #endregion Public Constructors
            #region Public Cast Operators
            /// <summary>
            /// Each non-null conversion allocates a new wrapper, so converting one part twice gives
            /// two distinct objects. They still compare equal through Equals below, but reference
            /// comparison tells them apart.
            /// </summary>
            public static implicit operator ComposablePart(
                [System.Runtime.InteropServices.In] System.ComponentModel.Composition.Primitives.ComposablePart composablePart)
            {
                if (composablePart != null)
                    return new ComposablePart(composablePart);
                return null;
            }
            /// <summary>
            /// Returns the stored framework instance itself, so a round trip from framework part to
            /// wrapper and back yields the original reference.
            /// </summary>
            public static implicit operator System.ComponentModel.Composition.Primitives.ComposablePart(
                [System.Runtime.InteropServices.In] ComposablePart composablePart)
            {
                if (composablePart != null)
                    return composablePart._ComposablePart;
                return null;
            }
            /// <summary>
            /// The unwrapped object is cast directly, so a ClrObject holding anything other than a
            /// framework ComposablePart throws InvalidCastException.
            /// </summary>
            public static implicit operator ComposablePart(ClrObject rObject)
            {
                if (rObject != null)
                    return new ComposablePart((System.ComponentModel.Composition.Primitives.ComposablePart)ClrUtils.UnwrapObject(rObject));
                return null;
            }
            /// <summary>
            /// The ClrObject is built from the inner framework part, not from this wrapper.
            /// Converting it back through the ClrObject operator above therefore yields a new
            /// wrapper over the same part.
            /// </summary>
            public static implicit operator ClrObject(ComposablePart composablePart)
            {
                if (composablePart != null)
                    return ClrUtils.AsClrObject(composablePart._ComposablePart);
                return null;
            }
            #endregion Public Cast Operators
            #region Public Properties
            /// <summary>
            /// DispIds are what late-bound callers bind to, so renumbering or reusing one changes
            /// which member an existing caller invokes. DispId 0 is the default member in
            /// IDispatch.
            /// </summary>
            [System.Runtime.InteropServices.DispId(0)]
            public VallaRel.Collections.Generic.GenericIEnumerable ExportDefinitions
            {
                get
                {
                    // Wrapped on every access, so repeated reads return different wrapper objects
                    // over the same collection.
                    return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_ComposablePart.ExportDefinitions);
                }
            }
            /// <summary>
            /// Same per-read wrapping as ExportDefinitions, over the framework's ImportDefinitions.
            /// </summary>
            [System.Runtime.InteropServices.DispId(1)]
            public VallaRel.Collections.Generic.GenericIEnumerable ImportDefinitions
            {
                get
                {
                    return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_ComposablePart.ImportDefinitions);
                }
            }
            /// <summary>
            /// The framework metadata dictionary is exposed through the GenericIDictionary wrapper,
            /// and a new wrapper is made on each read.
            /// </summary>
            [System.Runtime.InteropServices.DispId(2)]
            public VallaRel.Collections.Generic.GenericIDictionary Metadata
            {
                get
                {
                    return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(_ComposablePart.Metadata);
                }
            }
            #endregion Public Properties
            #region Public Methods
            /// <summary>
            /// Activate takes no arguments and returns nothing. Any exception the framework part
            /// throws reaches the COM caller unchanged.
            /// </summary>
            [System.Runtime.InteropServices.DispId(3)]
            public void Activate()
            {
                // Forwards to the framework, where a part must be activated after its imports are
                // set and before its exports are used.
                _ComposablePart.Activate();
            }
            /// <summary>
            /// The result is returned as a plain object, so the COM layer marshals it. DispId 5
            /// instead returns a ClrObject handle.
            /// </summary>
            [System.Runtime.InteropServices.DispId(4)]
            public object GetExportedValue(
                [System.Runtime.InteropServices.In]
                        ExportDefinition definition)
            {
                // The wrapper argument is cast to the framework ExportDefinition before the call.
                // The part then decides whether it owns that definition.
                return _ComposablePart.GetExportedValue(
                    (System.ComponentModel.Composition.Primitives.ExportDefinition)definition);
            }
            /// <summary>
            /// Same as DispId 4, but the value is returned as a ClrObject so scripts can keep a
            /// handle to the CLR object instead of a marshaled variant.
            /// </summary>
            [System.Runtime.InteropServices.DispId(5)]
            public ClrObject GetExportedValue_(
                [System.Runtime.InteropServices.In]
                        ExportDefinition definition)
            {
                // The value is fetched exactly as in DispId 4 and then passed to
                // ClrUtils.AsClrObject.
                return ClrUtils.AsClrObject(_ComposablePart.GetExportedValue(
                    (System.ComponentModel.Composition.Primitives.ExportDefinition)definition));
            }
            /// <summary>
            /// Takes the framework ImportDefinition, converted by a cast, and the matching exports,
            /// which are unwrapped from the GenericIEnumerable before being handed to the part.
            /// </summary>
            [System.Runtime.InteropServices.DispId(6)]
            public void SetImport(
                [System.Runtime.InteropServices.In]
                        ImportDefinition definition,
                [System.Runtime.InteropServices.In] VallaRel.Collections.Generic.GenericIEnumerable exports)
            {
                // The export sequence is unwrapped and cast directly; it must be an
                // IEnumerable<Export> underneath, or the cast throws.
                _ComposablePart.SetImport(
                    (System.ComponentModel.Composition.Primitives.ImportDefinition)definition,
                    (System.Collections.Generic.IEnumerable<System.ComponentModel.Composition.Primitives.Export>)ClrUtils.UnwrapObject(exports));
            }

            /// <summary>
            /// Shares the framework part's text, so a wrapper prints exactly as the part it holds.
            /// </summary>
            [System.Runtime.InteropServices.DispId(7)]
            public override string ToString()
            {
                return _ComposablePart.ToString();
            }

            /// <summary>
            /// Compares the wrapped part to the unwrapped argument, so two wrappers over the same
            /// part compare equal. Equality is not symmetric with a raw framework part compared the
            /// other way.
            /// </summary>
            [System.Runtime.InteropServices.DispId(8)]
            public override bool Equals([System.Runtime.InteropServices.In]
                object obj)
            {
                // ClrUtils.UnwrapObject takes the argument back to its underlying object, so the
                // comparison is made between framework objects.
                return this._ComposablePart.Equals(ClrUtils.UnwrapObject(obj));
            }
            /// <summary>
            /// Overload for ClrObject arguments. C# picks it for any argument whose static type is
            /// ClrObject, and it compares the same way as the object overload.
            /// </summary>
            [System.Runtime.InteropServices.DispId(9)]
            public bool Equals([System.Runtime.InteropServices.In]
                ClrObject obj)
            {
                return _ComposablePart.Equals(ClrUtils.UnwrapObject(obj));
            }
            /// <summary>
            /// Hashes the wrapped part to stay consistent with Equals.
            /// </summary>
            [System.Runtime.InteropServices.DispId(10)]
            public override int GetHashCode()
            {
                // Two wrappers over one part return the same hash, so they land in the same bucket
                // of a hash-based collection.
                return _ComposablePart.GetHashCode();
            }
            /// <summary>
            /// Hides object.GetType so COM callers see the wrapped framework type. GetWrappedType
            /// below gives the wrapper's own type.
            /// </summary>
            [System.Runtime.InteropServices.DispId(11)]
            public new Type GetType()
            {
                // Result of GetType on the framework part, cast to this method's Type return type.
                return (Type)_ComposablePart.GetType();
            }
            #endregion Public Methods
            #region IClrObject Members

            /// <summary>
            /// Part of the IClrObject contract this class implements, together with Unwrap,
            /// AsPointer and AsClrObject below.
            /// </summary>
            [System.Runtime.InteropServices.DispId(12)]
            public Type GetWrappedType()
            {
                // base.GetType() bypasses the hiding GetType above and returns this wrapper class.
                return (Type)base.GetType();
            }

            [System.Runtime.InteropServices.DispId(13)]
            public object Unwrap()
            {
                // Returns the held framework part by reference, with no copy or wrapper around it.
                return this._ComposablePart;
            }

            [System.Runtime.InteropServices.DispId(14)]
            public VallaRel.IntPtr AsPointer()
            {
                // Forwards the framework part to ClrUtils.AsPointer, so the result relates to the
                // wrapped object, not to this wrapper.
                return ClrUtils.AsPointer(_ComposablePart);
            }

            [System.Runtime.InteropServices.DispId(15)]
            public ClrObject AsClrObject()
            {
                // The same conversion the ClrObject cast operator uses, minus its null check,
                // since the instance here is never null.
                return ClrUtils.AsClrObject(_ComposablePart);
            }
            #endregion IClrObject Members
            /// <summary>
            /// Only the constructor assigns this field, and every member reads it.
            /// </summary>
            System.ComponentModel.Composition.Primitives.ComposablePart _ComposablePart;
        }
        #endregion Public Classes
        #region Public Classes

        /// <summary>
        /// COM wrapper over a framework ComposablePartDefinition with the same conversion and
        /// equality rules as ComposablePart.
        /// </summary>
        public class ComposablePartDefinition : IClrObject
        {
            #region Public Constructors
            /// <summary>
            /// Stores the definition as given, with no null check, like the ComposablePart
            /// constructor.
            /// </summary>
            public ComposablePartDefinition(
                [System.Runtime.InteropServices.In] System.ComponentModel.Composition.Primitives.ComposablePartDefinition composablePartDefinition)
            {
                _ComposablePartDefinition = composablePartDefinition;
            }
            #endregion Public Constructors
            #region Public Cast Operators
            /// <summary>
            /// Null maps to null, and any other definition gets a new wrapper on each conversion.
            /// </summary>
            public static implicit operator ComposablePartDefinition(
                [System.Runtime.InteropServices.In] System.ComponentModel.Composition.Primitives.ComposablePartDefinition composablePartDefinition)
            {
                if (composablePartDefinition != null)
                    return new ComposablePartDefinition(composablePartDefinition);
                return null;
            }
            /// <summary>
            /// Returns the held framework definition itself, not a copy.
            /// </summary>
            public static implicit operator System.ComponentModel.Composition.Primitives.ComposablePartDefinition(
                [System.Runtime.InteropServices.In] ComposablePartDefinition composablePartDefinition)
            {
                if (composablePartDefinition != null)
                    return composablePartDefinition._ComposablePartDefinition;
                return null;
            }
            public static implicit operator ComposablePartDefinition(ClrObject rObject)
            {
                // Direct cast; a ClrObject holding any other type throws InvalidCastException.
                if (rObject != null)
                    return new ComposablePartDefinition((System.ComponentModel.Composition.Primitives.ComposablePartDefinition)ClrUtils.UnwrapObject(rObject));
                return null;
            }
            /// <summary>
            /// Builds the ClrObject from the inner framework definition, so converting it back
            /// produces a new wrapper over that same definition.
            /// </summary>
            public static implicit operator ClrObject(ComposablePartDefinition composablePartDefinition)
            {
                if (composablePartDefinition != null)
                    return ClrUtils.AsClrObject(composablePartDefinition._ComposablePartDefinition);
                return null;
            }
            #endregion Public Cast Operators
            #region Public Properties
            /// <summary>
            /// DispIds in this class start again at 0 and are independent of ComposablePart's
            /// numbering, even where member names match.
            /// </summary>
            [System.Runtime.InteropServices.DispId(0)]
            public VallaRel.Collections.Generic.GenericIEnumerable ExportDefinitions
            {
                get
                {
                    return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_ComposablePartDefinition.ExportDefinitions);
                }
            }
            /// <summary>
            /// A new wrapper over the framework's ImportDefinitions is made on each read.
            /// </summary>
            [System.Runtime.InteropServices.DispId(1)]
            public VallaRel.Collections.Generic.GenericIEnumerable ImportDefinitions
            {
                get
                {
                    return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(_ComposablePartDefinition.ImportDefinitions);
                }
            }
            /// <summary>
            /// Wraps the definition's metadata dictionary on each read.
            /// </summary>
            [System.Runtime.InteropServices.DispId(2)]
            public VallaRel.Collections.Generic.GenericIDictionary Metadata
            {
                get
                {
                    return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIDictionary>(_ComposablePartDefinition.Metadata);
                }
            }
            #endregion Public Properties
            #region Public Methods
            [System.Runtime.InteropServices.DispId(3)]
            public ComposablePart CreatePart()
            {
                // Each call creates a new part from the definition; the framework result converts
                // through ComposablePart's implicit operator.
                return (ComposablePart)_ComposablePartDefinition.CreatePart();
            }

            /// <summary>
            /// Shares the framework definition's text.
            /// </summary>
            [System.Runtime.InteropServices.DispId(4)]
            public override string ToString()
            {
                return _ComposablePartDefinition.ToString();
            }
            [System.Runtime.InteropServices.DispId(5)]
            public override bool Equals([System.Runtime.InteropServices.In]
                object obj)
            {
                // Equality and hashing delegate to the wrapped definition, so wrappers over one
                // definition are interchangeable as keys.
                return this._ComposablePartDefinition.Equals(ClrUtils.UnwrapObject(obj));
            }
            /// <summary>
            /// ClrObject overload; the argument is unwrapped and compared with the held definition,
            /// as in the object overload.
            /// </summary>
            [System.Runtime.InteropServices.DispId(6)]
            public bool Equals([System.Runtime.InteropServices.In]
                ClrObject obj)
            {
                return _ComposablePartDefinition.Equals(ClrUtils.UnwrapObject(obj));
            }
            /// <summary>
            /// Uses the wrapped definition's hash so it agrees with both Equals overloads.
            /// </summary>
            [System.Runtime.InteropServices.DispId(7)]
            public override int GetHashCode()
            {
                return _ComposablePartDefinition.GetHashCode();
            }
            /// <summary>
            /// Hides object.GetType so COM callers see the wrapped framework type. GetWrappedType
            /// gives the wrapper's own type.
            /// </summary>
            [System.Runtime.InteropServices.DispId(8)]
            public new Type GetType()
            {
                return (Type)_ComposablePartDefinition.GetType();
            }
            #endregion Public Methods
            #region IClrObject Members

            /// <summary>
            /// base.GetType() bypasses the hiding GetType above and returns this wrapper class.
            /// </summary>
            [System.Runtime.InteropServices.DispId(9)]
            public Type GetWrappedType()
            {
                return (Type)base.GetType();
            }

            [System.Runtime.InteropServices.DispId(10)]
            public object Unwrap()
            {
                // Returns the held framework definition by reference.
                return this._ComposablePartDefinition;
            }

            [System.Runtime.InteropServices.DispId(11)]
            public VallaRel.IntPtr AsPointer()
            {
                // Forwards the framework definition, not this wrapper, to ClrUtils.AsPointer.
                return ClrUtils.AsPointer(_ComposablePartDefinition);
            }

            [System.Runtime.InteropServices.DispId(12)]
            public ClrObject AsClrObject()
            {
                // Same conversion as the ClrObject cast operator, without its null check.
                return ClrUtils.AsClrObject(_ComposablePartDefinition);
            }
            #endregion IClrObject Members
            /// <summary>
            /// Only the constructor assigns this field, and every member reads it.
            /// </summary>
            System.ComponentModel.Composition.Primitives.ComposablePartDefinition _ComposablePartDefinition;
        }
        #endregion Public Classes
        #region Public Classes

        /// <summary>
        /// Wrapper class named after the framework interface. It has no conversion from the raw
        /// interface; AsObject supplies that direction internally.
        /// </summary>
        public class ICompositionElement : IClrObject
        {
            #region Public Constructors
            /// <summary>
            /// Any object that implements the framework interface can be passed. No null check is
            /// made, so null fails on first member access.
            /// </summary>
            public ICompositionElement(System.ComponentModel.Composition.Primitives.ICompositionElement iCompositionElement)
            {
                _ICompositionElement = iCompositionElement;
            }
            #endregion Public Constructors
            #region Public Cast Operators
            /// <summary>
            /// The unwrapped object is cast to the framework interface, so a ClrObject holding
            /// something that does not implement it throws InvalidCastException.
            /// </summary>
            public static implicit operator ICompositionElement(ClrObject rObject)
            {
                if (rObject != null)
                    return new ICompositionElement((System.ComponentModel.Composition.Primitives.ICompositionElement)ClrUtils.UnwrapObject(rObject));
                return null;
            }

            /// <summary>
            /// Builds the ClrObject from the inner element, not from this wrapper.
            /// </summary>
            public static implicit operator ClrObject(ICompositionElement iCompositionElement)
            {
                if (iCompositionElement != null)
                    return ClrUtils.AsClrObject(iCompositionElement._ICompositionElement);
                return null;
            }
            #endregion Public Cast Operators
            /// <summary>
            /// Internal access to the wrapped element.
            /// </summary>
            internal System.ComponentModel.Composition.Primitives.ICompositionElement AsObject => _ICompositionElement;
            #region Public Properties
            /// <summary>
            /// The name comes straight from the wrapped element as a string, with no wrapper around
            /// it.
            /// </summary>
            [System.Runtime.InteropServices.DispId(0)]
            public string DisplayName
            {
                get
                {
                    return _ICompositionElement.DisplayName;
                }
            }
            [System.Runtime.InteropServices.DispId(1)]
            public ICompositionElement Origin
            {
                get
                {
                    // Origin may be null for a root element; the result of Wrap on null comes from
                    // the library.
                    return ClrUtils.Wrap<ICompositionElement>(_ICompositionElement.Origin);
                }
            }
            #endregion Public Properties
            #region IClrObject Members

            /// <summary>
            /// Hides object.GetType and returns the runtime type of the wrapped element, which is
            /// the concrete class behind the interface.
            /// </summary>
            [System.Runtime.InteropServices.DispId(2)]
            public new Type GetType()
            {
                return (Type)_ICompositionElement.GetType();
            }

            /// <summary>
            /// base.GetType() returns this wrapper class, not the wrapped element's type.
            /// </summary>
            [System.Runtime.InteropServices.DispId(3)]
            public Type GetWrappedType()
            {
                return (Type)base.GetType();
            }

            /// <summary>
            /// Returns the held element by reference, typed as object.
            /// </summary>
            [System.Runtime.InteropServices.DispId(4)]
            public object Unwrap()
            {
                return this._ICompositionElement;
            }

            /// <summary>
            /// Forwards the wrapped element to ClrUtils.AsPointer.
            /// </summary>
            [System.Runtime.InteropServices.DispId(5)]
            public VallaRel.IntPtr AsPointer()
            {
                return ClrUtils.AsPointer(_ICompositionElement);
            }

            /// <summary>
            /// Same conversion as the ClrObject cast operator, without its null check.
            /// </summary>
            [System.Runtime.InteropServices.DispId(6)]
            public ClrObject AsClrObject()
            {
                return ClrUtils.AsClrObject(_ICompositionElement);
            }
            #endregion IClrObject Members
            /// <summary>
            /// Typed as the framework interface, so any implementation can sit here. Only the
            /// constructor assigns it.
            /// </summary>
            System.ComponentModel.Composition.Primitives.ICompositionElement _ICompositionElement;
        }
        #endregion Public Classes
    }
}
