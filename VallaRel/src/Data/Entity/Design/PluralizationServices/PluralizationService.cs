/*
 * Wraps a library pluralization service and offers its word checks, its word conversions and its
 * culture. No constructor here creates a service: a wrapper comes from an existing library
 * instance. One source is EntityModelSchemaGenerator.PluralizationService, whose getter and setter
 * use the implicit operators below. Every call forwards to the inner service, which holds all
 * state.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Data.Entity.Design.PluralizationServices;
using VallaRel.Globalization;

namespace VallaRel.Data.Entity.Design.PluralizationServices {
    public class PluralizationService : IClrObject {
        /// <summary>
        /// Only the constructor sets this field; the wrapper stores no other state.
        /// </summary>
        private System.Data.Entity.Design.PluralizationServices.PluralizationService _PluralizationService;
        public PluralizationService(System.Data.Entity.Design.PluralizationServices.PluralizationService pluralizationService) {
            _PluralizationService = pluralizationService;
        }

        public static implicit operator PluralizationService(System.Data.Entity.Design.PluralizationServices.PluralizationService pluralizationService) { if(pluralizationService != null) return new PluralizationService(pluralizationService); return null; }
        /// <summary>
        /// EntityModelSchemaGenerator's PluralizationService setter uses this operator. A null
        /// wrapper becomes null; otherwise the stored inner service itself is handed over.
        /// </summary>
        public static implicit operator System.Data.Entity.Design.PluralizationServices.PluralizationService(PluralizationService pluralizationService) { if(pluralizationService != null) return pluralizationService._PluralizationService; return null; }
        /// <summary>
        /// Casts the unwrapped object to the library service, so a ClrObject around another type
        /// throws InvalidCastException.
        /// </summary>
        public static implicit operator PluralizationService(ClrObject rObject) { if(rObject != null) return new PluralizationService((System.Data.Entity.Design.PluralizationServices.PluralizationService)ClrUtils.UnwrapObject(rObject)); return null; }
        public static implicit operator ClrObject(PluralizationService pluralizationService) { if(pluralizationService != null) return ClrUtils.AsClrObject(pluralizationService._PluralizationService); return null; }

        /// <summary>
        /// The library's CultureInfo converts implicitly to VallaRel.Globalization.CultureInfo.
        /// </summary>
        [DispId(0)]
        public CultureInfo Culture { get { return _PluralizationService.Culture; } }

        [DispId(1)]
        public bool IsPlural(string word) {
            return _PluralizationService.IsPlural(word);
        }

        [DispId(2)]
        public bool IsSingular(string word) {
            return _PluralizationService.IsSingular(word);
        }

        [DispId(3)]
        public string Pluralize(string word) {
            // How words are handled, including null or empty input, is left entirely to the
            // library.
            return _PluralizationService.Pluralize(word);
        }

        [DispId(4)]
        public string Singularize(string word) {
            return _PluralizationService.Singularize(word);
        }

        [DispId(5)]
        public override string ToString() {
            return _PluralizationService.ToString();
        }

        [DispId(6)]
        public override bool Equals(object obj) {
            // Unwraps the argument before comparing, so equality follows the inner service.
            return _PluralizationService.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public bool Equals(ClrObject obj) {
            return _PluralizationService.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(8)]
        public override int GetHashCode() {
            return _PluralizationService.GetHashCode();
        }

        [DispId(9)]
        public Type GetType() {
            // Reports the inner service's type, while GetWrappedType reports this wrapper's own
            // type.
            return _PluralizationService.GetType();
        }

        [DispId(10)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        [DispId(11)]
        public object Unwrap() {
            return _PluralizationService;
        }

        [DispId(12)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_PluralizationService);
        }

        [DispId(13)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_PluralizationService);
        }
    }
}
