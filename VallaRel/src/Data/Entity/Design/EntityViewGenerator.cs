/*
 * Wraps one library view generator that turns a storage mapping collection into generated view
 * code, written either to a path or to a TextWriter. LanguageOption picks the output language and
 * is stored on the inner generator rather than in the wrapper. Static validation is offered
 * separately by EntityViewGeneratorHelper. As with the other wrappers, implicit operators convert
 * among the wrapper, the library type and ClrObject, and map null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Data.Mapping;
using VallaRel.IO;
using System.Data.Entity.Design;
using VallaRel.Common;

namespace VallaRel.Data.Entity.Design {
    public class EntityViewGenerator : IClrObject {
        /// <summary>
        /// The wrapper's sole state; only the constructors set it.
        /// </summary>
        private System.Data.Entity.Design.EntityViewGenerator _EntityViewGenerator;
        public EntityViewGenerator(System.Data.Entity.Design.EntityViewGenerator entityViewGenerator) {
            _EntityViewGenerator = entityViewGenerator;
        }

        public EntityViewGenerator(System.Data.Entity.Design.LanguageOption languageOption) {
            _EntityViewGenerator = new System.Data.Entity.Design.EntityViewGenerator(languageOption);
        }

        /// <summary>
        /// Leaves the language to the library's default.
        /// </summary>
        public EntityViewGenerator() {
            _EntityViewGenerator = new System.Data.Entity.Design.EntityViewGenerator();
        }

        /// <summary>
        /// Makes a new wrapper for each conversion, so compare wrappers with Equals, not by
        /// reference.
        /// </summary>
        public static implicit operator EntityViewGenerator(System.Data.Entity.Design.EntityViewGenerator entityViewGenerator) { if(entityViewGenerator != null) return new EntityViewGenerator(entityViewGenerator); return null; }
        public static implicit operator System.Data.Entity.Design.EntityViewGenerator(EntityViewGenerator entityViewGenerator) { if(entityViewGenerator != null) return entityViewGenerator._EntityViewGenerator; return null; }
        /// <summary>
        /// Casts the unwrapped object, so a ClrObject around another type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator EntityViewGenerator(ClrObject rObject) { if(rObject != null) return new EntityViewGenerator((System.Data.Entity.Design.EntityViewGenerator)ClrUtils.UnwrapObject(rObject)); return null; }
        public static implicit operator ClrObject(EntityViewGenerator entityViewGenerator) { if(entityViewGenerator != null) return ClrUtils.AsClrObject(entityViewGenerator._EntityViewGenerator); return null; }

        [DispId(0)]
        public System.Data.Entity.Design.LanguageOption LanguageOption { get { return _EntityViewGenerator.LanguageOption; } set { _EntityViewGenerator.LanguageOption = value; } }

        [DispId(1)]
        public GenericIList GenerateViews(StorageMappingItemCollection mappingCollection, string outputPath) {
            // The library's result list is wrapped by ClrUtils.Wrap into a GenericIList.
            return ClrUtils.Wrap<GenericIList>(_EntityViewGenerator.GenerateViews(mappingCollection, outputPath));
        }

        [DispId(2)]
        public GenericIList GenerateViews(StorageMappingItemCollection mappingCollection, VallaRel.IO.TextWriter outputWriter) {
            // The VallaRel TextWriter converts implicitly to the library's writer type.
            return ClrUtils.Wrap<GenericIList>(_EntityViewGenerator.GenerateViews(mappingCollection, outputWriter));
        }

        [DispId(3)]
        public GenericIList GenerateViews(StorageMappingItemCollection mappingCollection, VallaRel.IO.TextWriter outputWriter, Version targetEntityFrameworkVersion) {
            // Adds a target framework version, which is passed through unchanged.
            return ClrUtils.Wrap<GenericIList>(_EntityViewGenerator.GenerateViews(mappingCollection, outputWriter, targetEntityFrameworkVersion));
        }

        [DispId(4)]
        public override string ToString() {
            return _EntityViewGenerator.ToString();
        }

        [DispId(5)]
        public override bool Equals(object obj) {
            // Equality and hashing follow the inner generator, and the argument is unwrapped
            // before comparing.
            return _EntityViewGenerator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj) {
            return _EntityViewGenerator.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode() {
            return _EntityViewGenerator.GetHashCode();
        }

        [DispId(8)]
        public Type GetType() {
            // Hides object.GetType and returns the inner generator's type; GetWrappedType returns
            // this wrapper's type.
            return _EntityViewGenerator.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap() {
            // Hands back the inner generator itself, the same object that the implicit operator to
            // the library type returns.
            return _EntityViewGenerator;
        }

        [DispId(11)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_EntityViewGenerator);
        }

        [DispId(12)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_EntityViewGenerator);
        }
    }
}
