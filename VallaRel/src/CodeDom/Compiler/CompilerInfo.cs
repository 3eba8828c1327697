/*
 * Wraps one framework CompilerInfo so its languages, extensions, provider type and provider
 * factory are reachable through numbered dispatch members. The class converts in both directions
 * between the wrapper, the framework object and a ClrObject. Every member reads or calls the
 * single wrapped instance. Values that come back are turned into this library's wrapper types by
 * their conversions. Each of the four conversions maps null to null, so going through them never
 * yields a wrapper holding null.
 */
using VallaRel.Collections.Generic;
using VallaRel.Common;
using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace VallaRel.CodeDom.Compiler
{
    public class CompilerInfo : IClrObject
    {
        /// <summary>
        /// Set once by the constructor and never replaced, so every member reflects the same
        /// framework instance.
        /// </summary>
        private System.CodeDom.Compiler.CompilerInfo _CompilerInfo;

        /// <summary>
        /// Stores the argument with no null check; only the conversions below guard against null
        /// before constructing.
        /// </summary>
        public CompilerInfo(System.CodeDom.Compiler.CompilerInfo compilerInfo)
        {
            this._CompilerInfo = compilerInfo;
        }

        public static implicit operator CompilerInfo(System.CodeDom.Compiler.CompilerInfo compilerInfo)
        {
            if (compilerInfo != null)
                return new CompilerInfo(compilerInfo);

            return null;
        }

        public static implicit operator System.CodeDom.Compiler.CompilerInfo(CompilerInfo compilerInfo)
        {
            if (compilerInfo != null)
                return compilerInfo._CompilerInfo;

            return null;
        }

        public static implicit operator CompilerInfo(ClrObject rObject)
        {
            if (rObject != null)
                return new CompilerInfo((System.CodeDom.Compiler.CompilerInfo)ClrUtils.UnwrapObject(rObject));

            return null;
        }

        public static implicit operator ClrObject(CompilerInfo compilerInfo)
        {
            if (compilerInfo != null)
                return ClrUtils.AsClrObject(compilerInfo._CompilerInfo);

            return null;
        }

        [DispId(0)]
        public Type CodeDomProviderType
        {
            get { return this._CompilerInfo.CodeDomProviderType; }
        }

        [DispId(1)]
        public Boolean IsCodeDomProviderTypeValid
        {
            get { return this._CompilerInfo.IsCodeDomProviderTypeValid; }
        }

        [DispId(2)]
        public CodeDomProvider CreateProvider(GenericIDictionary providerOptions)
        {
            // Options are unwrapped and cast exactly as in CodeDomProviderHelper.CreateProvider,
            // and the created provider reaches the caller through the wrapper return type's
            // conversion.
            return this._CompilerInfo.CreateProvider((System.Collections.Generic.IDictionary<String, String>)ClrUtils.UnwrapObject(providerOptions)) as System.CodeDom.Compiler.CodeDomProvider;
        }

        [DispId(3)]
        public StringArray GetLanguages()
        {
            return this._CompilerInfo.GetLanguages();
        }

        [DispId(4)]
        public StringArray GetExtensions()
        {
            return this._CompilerInfo.GetExtensions();
        }

        [DispId(5)]
        public CodeDomProvider CreateProvider()
        {
            return this._CompilerInfo.CreateProvider() as System.CodeDom.Compiler.CodeDomProvider;
        }

        [DispId(6)]
        public CompilerParameters CreateDefaultCompilerParameters()
        {
            return this._CompilerInfo.CreateDefaultCompilerParameters() as System.CodeDom.Compiler.CompilerParameters;
        }

        /// <summary>
        /// Hashing and both Equals overloads delegate to the wrapped object, so wrappers around the
        /// same CompilerInfo compare equal and hash alike.
        /// </summary>
        [DispId(7)]
        public override Int32 GetHashCode()
        {
            return this._CompilerInfo.GetHashCode();
        }

        [DispId(8)]
        public override Boolean Equals(object o)
        {
            // The argument first passes through ClrUtils.UnwrapObject, so the comparison is made
            // against what that returns, not against the argument as given.
            return this._CompilerInfo.Equals(ClrUtils.UnwrapObject(o));
        }

        [DispId(9)]
        public Boolean Equals(ClrObject o)
        {
            return this._CompilerInfo.Equals(ClrUtils.UnwrapObject(o));
        }

        [DispId(10)]
        public override string ToString()
        {
            return this._CompilerInfo.ToString();
        }

        /// <summary>
        /// Hides object.GetType with new, so a call through this class reports the wrapped
        /// framework type, while a call through an object reference still reports the wrapper's own
        /// type.
        /// </summary>
        [DispId(11)]
        public new Type GetType()
        {
            return this._CompilerInfo.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType, so this returns the wrapper class itself, the
            // reverse of the hiding GetType above.
            return base.GetType();
        }

        [DispId(13)]
        public object Unwrap()
        {
            return this._CompilerInfo;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._CompilerInfo);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._CompilerInfo);
        }
    }
}
