/*
 * Wraps one framework WebReferenceOptions object, the options that steer how service descriptions
 * are imported into generated code, and forwards each property read and write to it. Implicit
 * conversions move between the wrapper, the framework object and ClrObject, each mapping null to
 * null; converting to ClrObject wraps the inner framework object, not the wrapper. ToString, both
 * Equals overloads, GetHashCode and GetType all report on the inner object, while GetWrappedType
 * reports the wrapper class.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Web.Services.Description
{
    /// <summary>
    /// WebReferenceOptions class
    /// </summary>
    public class WebReferenceOptions : IClrObject
    {
        /// <summary>
        /// The wrapped options object; setters write straight into it, so every wrapper sharing
        /// this instance sees the change. If constructed from null, property access throws
        /// NullReferenceException.
        /// </summary>
        private System.Web.Services.Description.WebReferenceOptions _WebReferenceOptions;

        /// <summary>
        /// WebReferenceOptions constructor.
        /// </summary>
        public WebReferenceOptions(System.Web.Services.Description.WebReferenceOptions webReferenceOptions)
        {
            // Keeps the given object by reference rather than copying it.
            this._WebReferenceOptions = webReferenceOptions;
        }

        /// <summary>
        /// WebReferenceOptions constructor.
        /// </summary>
        public WebReferenceOptions()
        {
            // A fresh framework object with its default option values.
            this._WebReferenceOptions = new System.Web.Services.Description.WebReferenceOptions();
        }

        /// <summary>
        /// Wrap system web reference options.
        /// </summary>
        public static implicit operator WebReferenceOptions(System.Web.Services.Description.WebReferenceOptions webReferenceOptions)
        {
            if (webReferenceOptions != null)
            {
                return new WebReferenceOptions(webReferenceOptions);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Convert wrapped web reference options to system web reference options.
        /// </summary>
        public static implicit operator System.Web.Services.Description.WebReferenceOptions(WebReferenceOptions webReferenceOptions)
        {
            if (webReferenceOptions != null)
            {
                return webReferenceOptions._WebReferenceOptions;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Wrap ClrObject as web reference options.
        /// </summary>
        public static implicit operator WebReferenceOptions(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The ClrObject goes through ClrUtils.UnwrapObject and must yield a framework
                // WebReferenceOptions, otherwise the cast throws InvalidCastException.
                return new WebReferenceOptions((System.Web.Services.Description.WebReferenceOptions)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Wrap web reference options as a clrobject.
        /// </summary>
        public static implicit operator ClrObject(WebReferenceOptions webReferenceOptions)
        {
            if (null == webReferenceOptions)
            {
                return null;
            }
            else
            {
                // Wraps the inner framework object, not this wrapper.
                return VallaRel.Common.ClrUtils.AsClrObject(webReferenceOptions._WebReferenceOptions);
            }
        }

        /// <summary>
        /// CodeGenerationOptions property
        /// </summary>
        [DispId(0)]
        public System.Xml.Serialization.CodeGenerationOptions CodeGenerationOptions
        {
            get
            {
                return this._WebReferenceOptions.CodeGenerationOptions;
            }
            set
            {
                // CodeGenerationOptions is a flags enum, so several options are combined with
                // bitwise OR before assigning.
                this._WebReferenceOptions.CodeGenerationOptions = value;
            }
        }

        /// <summary>
        /// SchemaImporterExtensions property
        /// </summary>
        [DispId(1)]
        public VallaRel.Collections.Specialized.StringCollection SchemaImporterExtensions
        {
            get
            {
                // Has no setter; the framework's collection is cast to the library's
                // StringCollection type on each read.
                return (VallaRel.Collections.Specialized.StringCollection)(this._WebReferenceOptions.SchemaImporterExtensions);
            }
        }

        /// <summary>
        /// Style property
        /// </summary>
        [DispId(2)]
        public System.Web.Services.Description.ServiceDescriptionImportStyle Style
        {
            get
            {
                return this._WebReferenceOptions.Style;
            }
            set
            {
                // Chooses whether import produces client, server or server-interface code.
                this._WebReferenceOptions.Style = value;
            }
        }

        /// <summary>
        /// Verbose property
        /// </summary>
        [DispId(3)]
        public bool Verbose
        {
            get
            {
                return this._WebReferenceOptions.Verbose;
            }
            set
            {
                this._WebReferenceOptions.Verbose = value;
            }
        }

        /// <summary>
        /// ToString method
        /// </summary>
        [DispId(4)]
        public override string ToString()
        {
            return this._WebReferenceOptions.ToString();
        }

        /// <summary>
        /// Equals method
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject before the inner object's Equals
            // decides the result.
            return this._WebReferenceOptions.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Equals method
        /// </summary>
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return this._WebReferenceOptions.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// GetHashCode method
        /// </summary>
        [DispId(7)]
        public override int GetHashCode()
        {
            // Taken from the inner object to stay consistent with Equals, which also defers to the
            // inner object.
            return this._WebReferenceOptions.GetHashCode();
        }

        /// <summary>
        /// GetType method
        /// </summary>
        [DispId(8)]
        public new Type GetType()
        {
            // new hides object.GetType for callers typed as this class and returns the inner
            // object's type.
            return this._WebReferenceOptions.GetType();
        }

        /// <summary>
        /// GetWrappedType method
        /// </summary>
        [DispId(9)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this is the wrapper class's runtime type.
            return base.GetType();
        }

        /// <summary>
        /// Unwrap method
        /// </summary>
        [DispId(10)]
        public object Unwrap()
        {
            // Returns the inner object itself, so changes made through it are seen by this
            // wrapper.
            return this._WebReferenceOptions;
        }

        /// <summary>
        /// AsPointer method
        /// </summary>
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._WebReferenceOptions);
        }

        /// <summary>
        /// AsClrObject method
        /// </summary>
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._WebReferenceOptions);
        }
    }
}
