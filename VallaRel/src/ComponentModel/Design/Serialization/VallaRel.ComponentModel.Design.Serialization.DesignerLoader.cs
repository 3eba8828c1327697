/*
 * Exposes a framework DesignerLoader through a wrapper that forwards each call to one private
 * field and tags its public members with fixed DispId values. Values move in and out through the
 * implicit operators: the framework type and ClrObject both convert into the wrapper, and the
 * wrapper converts back to either. Each operator turns a null input into null rather than an empty
 * wrapper. Wrapper-typed arguments, such as the host given to BeginLoad, are unwrapped through
 * ClrUtils before they reach the framework object.
 */
namespace VallaRel.ComponentModel.Design.Serialization
{
    ///<summary>
    ///Wraps a designer loader.
    ///</summary>
    public class DesignerLoader : global::VallaRel.IClrObject
    {
        /// <summary>
        /// The wrapped loader; it is assigned only in the constructor, and every member reads it
        /// without a null check.
        /// </summary>
        private global::System.ComponentModel.Design.Serialization.DesignerLoader _DesignerLoader;

        /// <summary>
        /// Stores the given loader as is and does not reject null; the implicit operator is the
        /// path that returns null for a null input.
        /// </summary>
        public DesignerLoader(
            global::System.ComponentModel.Design.Serialization.DesignerLoader designerLoader
            )
        {
            _DesignerLoader = designerLoader;
        }
        public static implicit operator global::VallaRel.ComponentModel.Design.Serialization.DesignerLoader(
            global::System.ComponentModel.Design.Serialization.DesignerLoader designerLoader
            )
        {
            if (designerLoader == null)
            {
                return null;
            }
            return new global::VallaRel.ComponentModel.Design.Serialization.DesignerLoader(designerLoader);
        }

        public static implicit operator global::System.ComponentModel.Design.Serialization.DesignerLoader(
            global::VallaRel.ComponentModel.Design.Serialization.DesignerLoader designerLoader
            )
        {
            if (designerLoader == null)
            {
                return null;
            }
            return designerLoader._DesignerLoader;
        }

        /// <summary>
        /// The object held by the ClrObject is cast directly to the framework DesignerLoader, so a
        /// ClrObject holding any other type makes this conversion throw InvalidCastException.
        /// </summary>
        public static implicit operator global::VallaRel.ComponentModel.Design.Serialization.DesignerLoader(
            global::VallaRel.ClrObject rObject
            )
        {
            if (rObject == (global::VallaRel.ClrObject)null)
            {
                return null;
            }
            return new global::VallaRel.ComponentModel.Design.Serialization.DesignerLoader(
                (global::System.ComponentModel.Design.Serialization.DesignerLoader)
                    global::VallaRel.Common.ClrUtils.UnwrapObject(rObject)
                );
        }

        /// <summary>
        /// Builds the ClrObject from the wrapped loader rather than from this wrapper.
        /// </summary>
        public static implicit operator global::VallaRel.ClrObject(
            global::VallaRel.ComponentModel.Design.Serialization.DesignerLoader designerLoader
            )
        {
            if (designerLoader == null)
            {
                return null;
            }
            return global::VallaRel.Common.ClrUtils.AsClrObject(designerLoader._DesignerLoader);
        }

        /// <summary>
        /// DispId values run from 0 upward in declaration order, and late-bound callers dispatch by
        /// these numbers, so renumbering or inserting a member changes which call they reach.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public bool Loading
        {
            get
            {
                return _DesignerLoader.Loading;
            }
        }
        [global::System.Runtime.InteropServices.DispId(1)]
        public void BeginLoad(
            global::VallaRel.ComponentModel.Design.Serialization.IDesignerLoaderHost host
            )
        {
            // Converts the host wrapper to the framework IDesignerLoaderHost through
            // ClrUtils.UnWrap before forwarding BeginLoad.
            _DesignerLoader.BeginLoad(
                global::VallaRel.Common.ClrUtils.UnWrap<global::System.ComponentModel.Design.Serialization.IDesignerLoaderHost>(
                    host
                    )
                );
        }

        [global::System.Runtime.InteropServices.DispId(2)]
        public void Dispose()
        {
            _DesignerLoader.Dispose();
        }

        [global::System.Runtime.InteropServices.DispId(3)]
        public void Flush()
        {
            _DesignerLoader.Flush();
        }
        #region Object Members        
        [global::System.Runtime.InteropServices.DispId(4)]
        public override string ToString()
        {
            return _DesignerLoader.ToString();
        }

        [global::System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(
            object obj
            )
        {
            // Passes the argument through ClrUtils.UnwrapObject first, so the result comes from
            // the wrapped loader's own Equals applied to whatever that call returns; GetHashCode
            // forwards to the same object.
            return _DesignerLoader.Equals(
                global::VallaRel.Common.ClrUtils.UnwrapObject(obj)
                );
        }
        
        [global::System.Runtime.InteropServices.DispId(6)]
        public bool Equals(
            global::VallaRel.ClrObject obj
            )
        {
            return _DesignerLoader.Equals(
                global::VallaRel.Common.ClrUtils.UnwrapObject(
                    obj
                    )
                );
        }        

        [global::System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            return _DesignerLoader.GetHashCode();
        }

        #endregion
        #region IClrObject Members

        /// <summary>
        /// Hides object.GetType and reports the wrapped loader's runtime type, converted to
        /// VallaRel.Type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        public new VallaRel.Type GetType()
        {
            return (global::System.Type)_DesignerLoader.GetType();
        }

        /// <summary>
        /// Returns the runtime type of this wrapper class itself, the value the hidden
        /// object.GetType would have given.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        public new global::System.Type GetWrappedType()
        {
            return (global::System.Type)base.GetType();
        }

        /// <summary>
        /// Returns the same loader instance the wrapper forwards to, so changes made through it are
        /// seen by the wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        public object Unwrap()
        {
            return _DesignerLoader;
        }

        [global::System.Runtime.InteropServices.DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            return global::VallaRel.Common.ClrUtils.AsPointer(_DesignerLoader);
        }
        [global::System.Runtime.InteropServices.DispId(12)]
        public global::VallaRel.ClrObject AsClrObject()
        {
            return global::VallaRel.Common.ClrUtils.AsClrObject(_DesignerLoader);
        }
        #endregion
    }
}
