/*
 * Wraps a System.Web.UI.SkinBuilder and forwards its properties and methods to that object, giving
 * each member a COM dispatch id. The wrapped builder is held in one private field that only the
 * constructors assign. Implicit conversions let this wrapper, the ASP.NET builder and a ClrObject
 * stand in for one another, and each conversion maps null to null. Values crossing the boundary
 * pass through Wrap, UnWrap, AsClrObject or UnwrapObject, as the dictionary, service and
 * collection members show. Strings and bools return exactly as the inner builder gives them.
 */
namespace VallaRel.Web.UI
{
    using VallaRel.Collections;
    using VallaRel.CodeDom;
    using VallaRel.Common;
    using System;
    using System.Runtime.InteropServices;
    using System.Web.UI;

    public class SkinBuilder : IClrObject
    {
        /// <summary>
        /// This is the target of all forwarding. The first constructor stores its argument without
        /// a null check, while the implicit conversions return null rather than build a wrapper
        /// over null.
        /// </summary>
        private System.Web.UI.SkinBuilder _SkinBuilder;
        public SkinBuilder(System.Web.UI.SkinBuilder skinBuilder)
        {
            this._SkinBuilder = skinBuilder;
        }
        /// <summary>
        /// Unlike the other two constructors, this one creates a new ASP.NET SkinBuilder from the
        /// theme provider, control, builder and theme path.
        /// </summary>
        public SkinBuilder(ThemeProvider provider, Control control, ControlBuilder skinBuilder, string themePath)
        {
            this._SkinBuilder = new System.Web.UI.SkinBuilder(provider, control, skinBuilder, themePath);
        }
        /// <summary>
        /// Unwraps the given builder to the ASP.NET SkinBuilder and chains to the first constructor
        /// with that result, instead of constructing a new ASP.NET builder.
        /// </summary>
        public SkinBuilder(ControlBuilder controlbuilder) : this(controlbuilder.UnWrap<System.Web.UI.SkinBuilder>()) { }

        /// <summary>
        /// A non-null input gets a new wrapper on every conversion, so converting one builder twice
        /// yields two distinct wrapper objects around it.
        /// </summary>
        public static implicit operator SkinBuilder(System.Web.UI.SkinBuilder skinBuilder)
        {
            return skinBuilder == null ? null : new SkinBuilder(skinBuilder);
        }
        public static implicit operator System.Web.UI.SkinBuilder(SkinBuilder skinBuilder)
        {
            return skinBuilder == null ? null : skinBuilder._SkinBuilder;
        }
        /// <summary>
        /// Casts the unwrapped value to the ASP.NET SkinBuilder, so a ClrObject that holds another
        /// kind of object makes this conversion throw rather than return null.
        /// </summary>
        public static implicit operator SkinBuilder(ClrObject rObject)
        {
            return rObject == null ? null : new SkinBuilder((System.Web.UI.SkinBuilder)rObject.UnwrapObject());
        }
        public static implicit operator ClrObject(SkinBuilder skinBuilder)
        {
            return skinBuilder == null ? null : skinBuilder._SkinBuilder.AsClrObject();
        }

        /// <summary>
        /// Dispatch ids run from 0 upward in member order. Late-bound callers bind to these
        /// numbers, so a new member needs an unused id, and renumbering changes which member an
        /// existing id reaches.
        /// </summary>
        [DispId(0)]
        public Type BindingContainerType
        {
            get
            {
                return this._SkinBuilder.BindingContainerType;
            }
        }
        [DispId(1)]
        public ControlBuilder BindingContainerBuilder
        {
            get
            {
                return this._SkinBuilder.BindingContainerBuilder;
            }
        }
        [DispId(2)]
        public string ItemType
        {
            get
            {
                return this._SkinBuilder.ItemType;
            }
        }

        /// <summary>
        /// Collections and services pass through Wrap&lt;T&gt;() before they are returned, whereas
        /// SubBuilders below returns the builder's list without a Wrap call.
        /// </summary>
        [DispId(3)]
        public ICollection ComplexPropertyEntries
        {
            get
            {
                return this._SkinBuilder.ComplexPropertyEntries.Wrap<ICollection>();
            }
        }
        [DispId(4)]
        public ICollection TemplatePropertyEntries
        {
            get
            {
                return this._SkinBuilder.TemplatePropertyEntries.Wrap<ICollection>();
            }
        }
        [DispId(5)]
        public Type ControlType
        {
            get
            {
                return this._SkinBuilder.ControlType;
            }
        }
        [DispId(6)]
        public IFilterResolutionService CurrentFilterResolutionService
        {
            get
            {
                return this._SkinBuilder.CurrentFilterResolutionService.Wrap<IFilterResolutionService>();
            }
        }
        [DispId(7)]
        public Type DeclareType
        {
            get
            {
                return this._SkinBuilder.DeclareType;
            }
        }
        [DispId(8)]
        public IThemeResolutionService ThemeResolutionService
        {
            get
            {
                return this._SkinBuilder.ThemeResolutionService.Wrap<IThemeResolutionService>();
            }
        }
        [DispId(9)]
        public bool HasAspCode
        {
            get
            {
                return this._SkinBuilder.HasAspCode;
            }
        }
        [DispId(10)]
        public string ID
        {
            get
            {
                return this._SkinBuilder.ID;
            }
            set
            {
                this._SkinBuilder.ID = value;
            }
        }
        [DispId(11)]
        public bool Localize
        {
            get
            {
                return this._SkinBuilder.Localize;
            }
        }
        [DispId(12)]
        public Type NamingContainerType
        {
            get
            {
                return this._SkinBuilder.NamingContainerType;
            }
        }
        [DispId(13)]
        public ArrayList SubBuilders
        {
            get
            {
                return this._SkinBuilder.SubBuilders;
            }
        }
        [DispId(14)]
        public IServiceProvider ServiceProvider
        {
            get
            {
                return this._SkinBuilder.ServiceProvider.Wrap<IServiceProvider>();
            }
        }
        [DispId(15)]
        public string TagName
        {
            get
            {
                return this._SkinBuilder.TagName;
            }
        }
        [DispId(16)]
        public string PageVirtualPath
        {
            get
            {
                return this._SkinBuilder.PageVirtualPath;
            }
        }

        [DispId(17)]
        public Control ApplyTheme()
        {
            return this._SkinBuilder.ApplyTheme();
        }
        [DispId(18)]
        public bool HasBody()
        {
            return this._SkinBuilder.HasBody();
        }
        [DispId(19)]
        public bool HtmlDecodeLiterals()
        {
            return this._SkinBuilder.HtmlDecodeLiterals();
        }
        /// <summary>
        /// The attribute dictionary is unwrapped to System.Collections.IDictionary before
        /// forwarding, and the other arguments reach the ASP.NET Init as given.
        /// </summary>
        [DispId(20)]
        public void Init(TemplateParser parser, ControlBuilder parentBuilder, Type type, string tagName, string id, IDictionary attribs)
        {
            this._SkinBuilder.Init(parser, parentBuilder, type, tagName, id, attribs.UnWrap<System.Collections.IDictionary>());
        }
        [DispId(21)]
        public bool NeedsTagInnerText()
        {
            return this._SkinBuilder.NeedsTagInnerText();
        }
        [DispId(22)]
        public void OnAppendToParentBuilder(ControlBuilder parentBuilder)
        {
            this._SkinBuilder.OnAppendToParentBuilder(parentBuilder);
        }
        [DispId(23)]
        public void SetServiceProvider(IServiceProvider serviceProvider)
        {
            this._SkinBuilder.SetServiceProvider(serviceProvider.UnWrap<System.IServiceProvider>());
        }

        [DispId(24)]
        public string GetResourceKey()
        {
            return this._SkinBuilder.GetResourceKey();
        }
        [DispId(25)]
        public void SetResourceKey(string resourceKey)
        {
            this._SkinBuilder.SetResourceKey(resourceKey);
        }
        [DispId(26)]
        public void SetTagInnerText(string text)
        {
            this._SkinBuilder.SetTagInnerText(text);
        }

        [DispId(27)]
        public void ProcessGeneratedCode(CodeCompileUnit codeCompileUnit, CodeTypeDeclaration baseType, CodeTypeDeclaration derivedType, CodeMemberMethod buildMethod, CodeMemberMethod dataBindingMethod)
        {
            this._SkinBuilder.ProcessGeneratedCode(codeCompileUnit, baseType, derivedType, buildMethod, dataBindingMethod);
        }
        [DispId(28)]
        public bool AllowWhitespaceLiterals()
        {
            return this._SkinBuilder.AllowWhitespaceLiterals();
        }
        [DispId(29)]
        public void AppendLiteralString(string s)
        {
            this._SkinBuilder.AppendLiteralString(s);
        }
        [DispId(30)]
        public void AppendSubBuilder(ControlBuilder subBuilder)
        {
            this._SkinBuilder.AppendSubBuilder(subBuilder);
        }

        [DispId(31)]
        public object BuildObject()
        {
            return this._SkinBuilder.BuildObject();
        }
        /// <summary>
        /// Makes the same ASP.NET BuildObject call as DispId 31, then passes the result through
        /// AsClrObject.
        /// </summary>
        [DispId(32)]
        public ClrObject BuildObject_()
        {
            return this._SkinBuilder.BuildObject().AsClrObject();
        }
        [DispId(33)]
        public void CloseControl()
        {
            this._SkinBuilder.CloseControl();
        }
        [DispId(34)]
        public Type GetChildControlType(string tagName, IDictionary attribs)
        {
            return this._SkinBuilder.GetChildControlType(tagName, attribs.UnWrap<System.Collections.IDictionary>());
        }
        [DispId(35)]
        public ObjectPersistData GetObjectPersistData()
        {
            return this._SkinBuilder.GetObjectPersistData();
        }

        [DispId(36)]
        public override string ToString()
        {
            return this._SkinBuilder.ToString();
        }
        /// <summary>
        /// Unwraps the argument before comparing, so the comparison is made against the underlying
        /// object. The overload below does the same for a ClrObject, and GetHashCode also forwards,
        /// so hashes follow the wrapped builder.
        /// </summary>
        [DispId(37)]
        public override bool Equals(object obj)
        {
            return this._SkinBuilder.Equals(obj.UnwrapObject());
        }
        [DispId(38)]
        public bool Equals(ClrObject obj)
        {
            return this._SkinBuilder.Equals(obj.UnwrapObject());
        }
        [DispId(39)]
        public override int GetHashCode()
        {
            return this._SkinBuilder.GetHashCode();
        }
        /// <summary>
        /// Passes the same inner builder through Wrap&lt;ControlBuilder&gt;() to give a
        /// ControlBuilder view of it.
        /// </summary>
        [DispId(40)]
        public ControlBuilder AsControlBuilder()
        {
            return this._SkinBuilder.Wrap<ControlBuilder>();
        }

        /// <summary>
        /// Redeclares GetType so that it reports the wrapped builder's type as a VallaRel.Type
        /// instead of the wrapper's own type.
        /// </summary>
        [DispId(41)]
        public VallaRel.Type GetType()
        {
            return this._SkinBuilder.GetType();
        }
        /// <summary>
        /// Returns the runtime type of this wrapper class, not of the ASP.NET builder, because
        /// base.GetType() goes around the redeclared GetType above.
        /// </summary>
        [DispId(42)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// Returns the held ASP.NET builder with no conversion. It is the object-typed counterpart
        /// of the implicit conversion to System.Web.UI.SkinBuilder.
        /// </summary>
        [DispId(43)]
        public object Unwrap()
        {
            return this._SkinBuilder;
        }
        /// <summary>
        /// This method and AsClrObject below call extension methods on the inner builder, so the
        /// pointer and the ClrObject are derived from the ASP.NET object, not from this wrapper.
        /// </summary>
        [DispId(44)]
        public VallaRel.IntPtr AsPointer()
        {
            return this._SkinBuilder.AsPointer();
        }
        [DispId(45)]
        public ClrObject AsClrObject()
        {
            return this._SkinBuilder.AsClrObject();
        }
    }
}
