/*
 * Wraps a System.UriTemplateMatch, the result of matching a request URI against a URI template. It
 * exposes the base and request URIs, the template, the bound variables, the query parameters and
 * the path segments. Each property reads or writes the single System instance it holds.
 * Collections come back as wrappers: the name-value collections through NameValueCollection's
 * implicit operator, and the path-segment collections through ClrUtils.Wrap into
 * GenericCollection.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.Specialized;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel
{
    [Guid("25399B36-B7FE-4295-B6E1-5E70A426B4E4")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class UriTemplateMatch : IClrObject
    {
        /// <summary>
        /// The System match every property and method forwards to.
        /// </summary>
        private System.UriTemplateMatch _UriTemplateMatch;

        public UriTemplateMatch(System.UriTemplateMatch uriTemplateMatch)
        {
            _UriTemplateMatch = uriTemplateMatch;
        }

        public UriTemplateMatch()
        {
            // Starts an empty match whose properties are then filled in through the setters.
            _UriTemplateMatch = new System.UriTemplateMatch();
        }


        public static implicit operator VallaRel.UriTemplateMatch(System.UriTemplateMatch uriTemplateMatch)
        {
            // Testing as object forces a reference null check, so no == operator declared on the
            // System type takes part.
            if (uriTemplateMatch as object != null)
                return new VallaRel.UriTemplateMatch(uriTemplateMatch);
            else
                return null;
        }

        public static implicit operator System.UriTemplateMatch(VallaRel.UriTemplateMatch uriTemplateMatch)
        {
            if (uriTemplateMatch != null)
                return uriTemplateMatch._UriTemplateMatch;
            else
                return null;
        }

        public static implicit operator VallaRel.UriTemplateMatch(ClrObject rObject)
        {
            if (rObject != null)
                return new VallaRel.UriTemplateMatch((System.UriTemplateMatch)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        public static implicit operator ClrObject(VallaRel.UriTemplateMatch uriTemplateMatch)
        {
            if (uriTemplateMatch != null)
                return ClrUtils.AsClrObject(uriTemplateMatch._UriTemplateMatch);
            else
                return null;
        }







        [DispId(0)]
        public Uri BaseUri
        {
            get
            {
                // Reads and writes convert through casts between the Uri wrapper and System.Uri.
                return (Uri)_UriTemplateMatch.BaseUri;
            }
            set
            {
                _UriTemplateMatch.BaseUri = (System.Uri)value;
            }
        }




        [DispId(1)]

        public VallaRel.Collections.Specialized.NameValueCollection BoundVariables
        {
            get
            {
                // NameValueCollection's implicit operator wraps the match's own collection without
                // copying, so edits through the result change this match; each read builds a new
                // wrapper.
                return (VallaRel.Collections.Specialized.NameValueCollection)_UriTemplateMatch.BoundVariables;
            }
        }


        [DispId(2)]
        public object Data
        {
            get
            {
                // Data and Data_ share one stored value: Data passes raw objects, while Data_ goes
                // through ClrUtils wrapping and unwrapping.
                return _UriTemplateMatch.Data;
            }
            set
            {
                _UriTemplateMatch.Data = value;
            }
        }

        [DispId(3)]
        public ClrObject Data_
        {
            get
            {
                return ClrUtils.AsClrObject(_UriTemplateMatch.Data);
            }
            set
            {
                // The ClrObject is unwrapped so that the stored value is the underlying object,
                // which either property can then read.
                _UriTemplateMatch.Data = ClrUtils.UnwrapObject(value);
            }
        }


        [DispId(4)]
        public VallaRel.Collections.Specialized.NameValueCollection QueryParameters
        {
            get
            {
                // Same wrapping as BoundVariables: the result is a live view over the match's
                // query collection.
                return (VallaRel.Collections.Specialized.NameValueCollection)_UriTemplateMatch.QueryParameters;
            }
        }


        [DispId(5)]

        public GenericCollection RelativePathSegments
        {
            get
            {
                // The System property is a Collection<string>, so the GenericCollection that
                // ClrUtils.Wrap returns has string as its element type.
                return ClrUtils.Wrap<GenericCollection>(_UriTemplateMatch.RelativePathSegments);
            }
        }


        [DispId(6)]
        public Uri RequestUri
        {
            get
            {
                return (Uri)_UriTemplateMatch.RequestUri;
            }
            set
            {
                _UriTemplateMatch.RequestUri = (System.Uri)value;
            }
        }


        [DispId(7)]
        public UriTemplate Template
        {
            get
            {
                // Both directions convert through casts between the UriTemplate wrapper and
                // System.UriTemplate.
                return (UriTemplate)_UriTemplateMatch.Template;
            }
            set
            {
                _UriTemplateMatch.Template = (System.UriTemplate)value;
            }
        }


        [DispId(8)]

        public GenericCollection WildcardPathSegments
        {
            get
            {
                // Wrapped in the same way as RelativePathSegments.
                return ClrUtils.Wrap<GenericCollection>(_UriTemplateMatch.WildcardPathSegments);
            }
        }


        // Object Methods
        [DispId(9)]
        public override string ToString()
        {
            return _UriTemplateMatch.ToString();
        }

        [DispId(10)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped first, so passing a wrapper compares its underlying object with the
            // inner match.
            return _UriTemplateMatch.Equals(ClrUtils.UnwrapObject(obj));
        }


        [DispId(11)]
        public bool Equals(ClrObject obj)
        {
            return _UriTemplateMatch.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(12)]
        public override int GetHashCode()
        {
            return _UriTemplateMatch.GetHashCode();
        }



        // Wrapper Functions
        [DispId(13)]
        public new Type GetType()
        {
            return (Type)_UriTemplateMatch.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType() is this wrapper's own type, whereas GetType above reports the System
            // match's type.
            return (Type)base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            return _UriTemplateMatch;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_UriTemplateMatch);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_UriTemplateMatch);
        }


    }
}
