/*
 * Wraps a System.Web.ParserError, which records a parse failure with its message, virtual path and
 * line number. The wrapper can hold an existing error, build an empty one, or build one from all
 * three values. Its properties read and write straight through to the wrapped error. Conversion
 * back to System.Web.ParserError returns that same stored reference, so changes made through the
 * wrapper show up in the framework object. Every conversion maps null to null.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
namespace VallaRel.Web
{
    public class ParserError: IClrObject
    {

        System.Web.ParserError _ParserError;

        public ParserError(System.Web.ParserError parserError)
        {
            _ParserError = parserError;
        }

        public ParserError()
        {
            _ParserError = new System.Web.ParserError();
        }

        public ParserError(string errorText, string virtualPath, int line)
        {
            _ParserError = new System.Web.ParserError(errorText, virtualPath, line);
        }

        public static implicit operator ParserError (System.Web.ParserError parserError)
        {
            if (parserError != null)
                return new ParserError (parserError);
            return null;
        }

        public static implicit operator System.Web.ParserError (ParserError parserError)
        {
            if (parserError != null)
                return parserError._ParserError;
            return null;
        }

        public static implicit operator ParserError (ClrObject rObject)
        {
            // Throws InvalidCastException when the unwrapped object is not a
            // System.Web.ParserError.
            return rObject == null ? null : new ParserError((System.Web.ParserError)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject (ParserError parserError)
        {
            return parserError == null ? null : parserError._ParserError.AsClrObject();
        }

        [DispId(0)]
        public string VirtualPath {
            get {
                return _ParserError.VirtualPath;
            }
            set {
                // Writes into the shared framework object, so Unwrap and the
                // System.Web.ParserError conversion expose this value afterwards.
                _ParserError.VirtualPath = value;
            }
        }

        [DispId(1)]
        public string ErrorText {
            get {
                return _ParserError.ErrorText;
            }
            set {
                _ParserError.ErrorText = value;
            }
        }

        [DispId(2)]
        public int Line {
            get {
                return _ParserError.Line;
            }
            set {
                // Forwarded with no range check here; whatever the framework setter accepts is
                // stored.
                _ParserError.Line = value;
            }
        }
     

        [DispId(3)]
        public override string ToString ()
        {
            return _ParserError.ToString ();
        }

        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _ParserError.Equals (ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _ParserError.Equals (ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode ()
        {
            return _ParserError.GetHashCode ();
        }

        [DispId(7)]
        public new Type GetType ()
        {
            return _ParserError.GetType ();
        }

        [DispId(8)]
        public Type GetWrappedType ()
        {
            // Returns this wrapper's own class type, while GetType above returns the wrapped
            // error's type.
            return base.GetType ();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return _ParserError;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return _ParserError.AsPointer();
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return _ParserError.AsClrObject();
        }

    }
}
