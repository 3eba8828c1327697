/*
 * Wraps a MEF CompositionBatch so that ClrObject-based callers can build one. The batch is either
 * created here or adopted from an existing one. Its parts collections are handed out through
 * ClrUtils.Wrap, and AddPart, RemovePart and AddExport go straight to it. Implicit conversions let
 * the wrapper stand wherever the MEF batch or a ClrObject is expected, which is how
 * CompositionContainer.Compose receives it. The DispId attributes fix the dispatch identifier of
 * each member for late-bound callers.
 */
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.ComponentModel.Composition.Primitives;

using System;
using System.ComponentModel.Composition.Hosting;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Composition.Hosting
{
    public class CompositionBatch : IClrObject
    {
        /// <summary>
        /// The single MEF batch behind every member; only the constructors assign it, and all of
        /// them end in the one-argument constructor.
        /// </summary>
        private System.ComponentModel.Composition.Hosting.CompositionBatch _CompositionBatch;

        public CompositionBatch(System.ComponentModel.Composition.Hosting.CompositionBatch compositionBatch)
        {
            _CompositionBatch = compositionBatch;
        }

        public CompositionBatch() : this(new System.ComponentModel.Composition.Hosting.CompositionBatch())
        {

        }

        /// <summary>
        /// Both arguments go through ClrUtils.UnwrapObject and are then cast to the MEF
        /// IEnumerable&lt;ComposablePart&gt;; an object that unwraps to anything else fails the
        /// cast with InvalidCastException before any batch is built.
        /// </summary>
        public CompositionBatch(GenericIEnumerable partsToAdd, GenericIEnumerable partsToRemove) : this(new System.ComponentModel.Composition.Hosting.CompositionBatch((System.Collections.Generic.IEnumerable<System.ComponentModel.Composition.Primitives.ComposablePart>)ClrUtils.UnwrapObject(partsToAdd), (System.Collections.Generic.IEnumerable<System.ComponentModel.Composition.Primitives.ComposablePart>)ClrUtils.UnwrapObject(partsToRemove)))
        {

        }

        public static implicit operator CompositionBatch(System.ComponentModel.Composition.Hosting.CompositionBatch compositionBatch)
        {
            // Null maps to null in all four conversions, so a missing batch crosses the boundary
            // as null rather than as a wrapper around null.
            return compositionBatch != null ? new CompositionBatch(compositionBatch) : null;
        }

        public static implicit operator System.ComponentModel.Composition.Hosting.CompositionBatch(CompositionBatch compositionBatch)
        {
            return compositionBatch != null ? compositionBatch._CompositionBatch : null;
        }

        public static implicit operator CompositionBatch(ClrObject rObject)
        {
            return rObject != null ? new CompositionBatch(ClrUtils.UnWrap<System.ComponentModel.Composition.Hosting.CompositionBatch>(rObject)) : null;
        }

        public static implicit operator ClrObject(CompositionBatch compositionBatch)
        {
            return compositionBatch != null ? ClrUtils.AsClrObject(compositionBatch._CompositionBatch) : null;
        }

        [DispId(0)]
        public GenericReadOnlyCollection PartsToAdd
        {
            get
            {
                return ClrUtils.Wrap<GenericReadOnlyCollection>(_CompositionBatch.PartsToAdd);
            }
        }

        [DispId(1)]
        public GenericReadOnlyCollection PartsToRemove
        {
            get
            {
                return ClrUtils.Wrap<GenericReadOnlyCollection>(_CompositionBatch.PartsToRemove);
            }
        }

        [DispId(2)]
        public void AddPart(ComposablePart part)
        {
            _CompositionBatch.AddPart(part);
        }

        [DispId(3)]
        public void RemovePart(ComposablePart part)
        {
            _CompositionBatch.RemovePart(part);
        }

        [DispId(4)]
        public ComposablePart AddExport(Export export)
        {
            // MEF builds a part around the export, adds it to PartsToAdd and returns it; the
            // result is converted back to the wrapper part type.
            return _CompositionBatch.AddExport(export);
        }

        [DispId(5)]
        public override string ToString()
        {
            return _CompositionBatch.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            // The argument is passed through ClrUtils.UnwrapObject before the MEF batch compares
            // it, and GetHashCode below uses the same batch, so equality and hashing follow the
            // same underlying object.
            return _CompositionBatch.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _CompositionBatch.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _CompositionBatch.GetHashCode();
        }

        [DispId(9)]
        public new Type GetType()
        {
            // Returns the type of the wrapped MEF batch, while GetWrappedType returns the type of
            // this wrapper class.
            return (Type)_CompositionBatch.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            return _CompositionBatch;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_CompositionBatch);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_CompositionBatch);
        }
    }
}
