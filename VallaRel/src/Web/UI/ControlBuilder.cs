using System.Runtime.InteropServices;
using System.Web.UI;
using VallaRel.Collections;
using VallaRel.Common;
using CodeCompileUnit = VallaRel.CodeDom.CodeCompileUnit;
using CodeMemberMethod = VallaRel.CodeDom.CodeMemberMethod;
using CodeTypeDeclaration = VallaRel.CodeDom.CodeTypeDeclaration;

namespace VallaRel.Web.UI
{
    /// <summary>
    /// Wraps a System.Web.UI.ControlBuilder for COM clients. Every member forwards to the one inner
    /// builder, so two wrappers of the same builder share its state.
    /// </summary>
    public class ControlBuilder : IClrObject
    {
        #region Constructors

        public ControlBuilder(System.Web.UI.ControlBuilder controlBuilder)
        {
            // A null builder is stored as is, and every later member then throws
            // NullReferenceException.
            _ControlBuilder = controlBuilder;
        }

        public ControlBuilder()
        {
            _ControlBuilder = new System.Web.UI.ControlBuilder();
        }

        #endregion Constructors

        #region Casting Operators

        public static implicit operator ControlBuilder(System.Web.UI.ControlBuilder controlBuilder)
        {
            // The cast to object makes this a reference null check, so null maps to null instead
            // of wrapping a null builder.
            if ((object)controlBuilder != null)
                return new ControlBuilder(controlBuilder);
            return null;
        }

        public static implicit operator System.Web.UI.ControlBuilder(ControlBuilder controlBuilder)
        {
            // This null check calls no user-defined equality operator, since ControlBuilder
            // declares none.
            if (controlBuilder != null)
                return controlBuilder._ControlBuilder;
            return null;
        }

        public static implicit operator ControlBuilder(ClrObject rObject)
        {
            // Unwraps the object and casts it to a ControlBuilder, so a ClrObject holding anything
            // else throws InvalidCastException.
            if (rObject != (ClrObject)null)
                return new ControlBuilder((System.Web.UI.ControlBuilder)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(ControlBuilder controlBuilder)
        {
            // Wraps the inner builder, not this wrapper, so unwrapping gives the framework object
            // back.
            if (controlBuilder != null)
                return ClrUtils.AsClrObject(controlBuilder._ControlBuilder);
            return null;
        }

        #endregion Casting Operators

        #region Value Fields

        /// <summary>
        /// 
        ///             Gets the type of the object, into which to databind.
        /// 
        /// </summary>
        [DispId(0)]
        public Type BindingContainerType
        {
            get
            {
                return (Type)_ControlBuilder.BindingContainerType;
            }

        }

        /// <summary>
        /// 
        ///             Gets the BindingContainerBuilder, which builds a container object into
        ///         which databinding is performed.
        /// 
        /// </summary>
        [DispId(1)]
        public ControlBuilder BindingContainerBuilder
        {
            get
            {
                // The implicit conversion maps a null container builder to null instead of an
                // empty wrapper.
                return (VallaRel.Web.UI.ControlBuilder)_ControlBuilder.BindingContainerBuilder;
            }

        }

        /// <summary>
        /// 
        ///             Gets the typename of the persisted property or item.
        /// 
        ///             This method is for databound ControlBuilders only.
        /// 
        /// </summary>
        [DispId(2)]
        public string ItemType
        {
            get
            {
                return _ControlBuilder.ItemType;
            }

        }

        /// <summary>
        /// 
        ///             Gets a collection of ComplexPropertyEntry objects
        ///         for complex properties within a control.
        /// 
        /// </summary>
        [DispId(3)]
        public VallaRel.Collections.ICollection ComplexPropertyEntries
        {
            get
            {
                // Wraps the framework collection instead of copying it, so later changes to the
                // builder appear through it.
                return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ControlBuilder.ComplexPropertyEntries);
            }

        }

        /// <summary>
        /// 
        ///             Gets a collection of TemplatePropertyEntry objects
        ///         that store design-time property templates.
        /// 
        /// </summary>
        [DispId(4)]
        public VallaRel.Collections.ICollection TemplatePropertyEntries
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_ControlBuilder.TemplatePropertyEntries);
            }

        }

        /// <summary>
        /// 
        ///             Gets the Type of the control that is parsed.
        /// 
        /// </summary>
        [DispId(5)]
        public Type ControlType
        {
            get
            {
                return (Type)_ControlBuilder.ControlType;
            }

        }

        /// <summary>
        /// 
        ///             Gets a reference to the current <see cref="T:System.Web.UI.TemplateParser" /> 
        ///         object that is parsing (executing) the control declaration.
        /// 
        /// </summary>
        [DispId(6)]
        public IFilterResolutionService CurrentFilterResolutionService
        {
            get
            {
                return ClrUtils.Wrap<IFilterResolutionService>(_ControlBuilder.CurrentFilterResolutionService);
            }

        }

        /// <summary>
        /// 
        ///             The Type that should be used to reference the class
        ///         in declaration. Used for cross-platform compatibility.
        /// 
        /// </summary>
        [DispId(7)]
        public Type DeclareType
        {
            get
            {
                return (Type)_ControlBuilder.DeclareType;
            }

        }

        /// <summary>
        /// 
        ///             Gets a reference to the page level <see cref="T:System.Web.UI.IThemeResolutionService" /> 
        ///         object.
        /// 
        /// </summary>
        [DispId(8)]
        public IThemeResolutionService ThemeResolutionService
        {
            get
            {
                return ClrUtils.Wrap<IThemeResolutionService>(_ControlBuilder.ThemeResolutionService);
            }

        }

        /// <summary>
        /// 
        ///             Gets a value indicating that the current ControlBuilder contains ASP code or contains tags
        ///         that will be moved into children ControlBuilders.
        /// 
        /// </summary>
        [DispId(9)]
        public bool HasAspCode
        {
            get
            {
                return _ControlBuilder.HasAspCode;
            }

        }

        /// <summary>
        /// 
        ///             Gets the ID value of the control.
        /// 
        /// </summary>
        [DispId(10)]
        public string ID
        {
            get
            {
                return _ControlBuilder.ID;
            }

            set
            {
                _ControlBuilder.ID = value;
            }

        }

        /// <summary>
        /// 
        ///             Gets a value indicating whether any string literal in this builder
        ///         needs to be localized.
        /// 
        /// </summary>
        [DispId(11)]
        public bool Localize
        {
            get
            {
                return _ControlBuilder.Localize;
            }

        }

        /// <summary>
        /// 
        ///             Gets the type of the Naming Container for this control. Any other 
        ///         <see cref="T:System.Web.UI.ControlBuilder" /> of the same Type, under the same Type 
        ///         container will share the same instance of the container.
        /// 
        /// </summary>
        [DispId(12)]
        public Type NamingContainerType
        {
            get
            {
                return (Type)_ControlBuilder.NamingContainerType;
            }

        }

        /// <summary>
        /// 
        ///             Gets a list of SubBuilders. Each child control as well as any nested builder
        ///         (like a PropertyBuilder, DataBindingBuilder) is represented in this collection.
        /// 
        /// </summary>
        [DispId(13)]
        public VallaRel.Collections.ArrayList SubBuilders
        {
            get
            {
                // An explicit cast to the wrapper ArrayList type; the sub-builder list it comes
                // from is a live list, as AppendSubBuilder and AppendLiteralString add to it.
                return (VallaRel.Collections.ArrayList)_ControlBuilder.SubBuilders;
            }

        }

        [DispId(14)]
        public IServiceProvider ServiceProvider
        {
            get
            {
                return ClrUtils.Wrap<IServiceProvider>(_ControlBuilder.ServiceProvider);
            }

        }

        /// <summary>
        /// 
        ///             Gets the tag name of the control that is parsed.
        /// 
        /// </summary>
        [DispId(15)]
        public string TagName
        {
            get
            {
                return _ControlBuilder.TagName;
            }

        }

        [DispId(16)]
        public string PageVirtualPath
        {
            get
            {
                return _ControlBuilder.PageVirtualPath;
            }

        }

        #endregion Value Fields

        #region Methods

        /// <summary>
        /// 
        ///             Determines whether this control has a body or just tag
        ///         attributes.
        /// 
        /// </summary>
        [DispId(17)]
        public bool HasBody()
        {
            return _ControlBuilder.HasBody();
        }

        /// <summary>
        /// 
        ///             Determines whether the strings from the page should be
        ///         HttpUtility.HtmlDecoded() when placed into the tag dictionary, and
        ///         later passed to the control.  This eats &amp;lt; into &lt; for example.
        /// 
        /// </summary>
        [DispId(18)]
        public bool HtmlDecodeLiterals()
        {
            return _ControlBuilder.HtmlDecodeLiterals();
        }

        /// <summary>
        /// 
        ///             Initializes the ControlBuilder with information that is used
        ///         to build the control.  It also checks the control's type to figure
        ///         out certains things, like whether it is an unknown server control
        ///         (and needs to store the tag and attributes).
        /// 
        /// </summary>
        [DispId(19)]
        public void Init(TemplateParser parser, ControlBuilder parentBuilder, Type type, string tagName, string id, VallaRel.Collections.IDictionary attribs)
        {
            // The wrapper conversions turn a null parentBuilder into a null framework builder, so
            // a root builder can be set up with no parent.
            _ControlBuilder.Init((System.Web.UI.TemplateParser)parser, (System.Web.UI.ControlBuilder)parentBuilder, (System.Type)type, tagName, id, ClrUtils.UnWrap<System.Collections.IDictionary>(attribs));
        }

        /// <summary>
        /// 
        ///             Determines whether the control, once completely built, needs
        ///         the convenience of getting SetTagInnerText() called with its text
        ///         content.
        /// 
        /// </summary>
        [DispId(20)]
        public bool NeedsTagInnerText()
        {
            return _ControlBuilder.NeedsTagInnerText();
        }

        /// <summary>
        /// 
        ///             Allows a control builder to customize the parent's builder.
        /// 
        /// </summary>
        [DispId(21)]
        public void OnAppendToParentBuilder(ControlBuilder parentBuilder)
        {
            _ControlBuilder.OnAppendToParentBuilder((System.Web.UI.ControlBuilder)parentBuilder);
        }

        [DispId(22)]
        public void SetServiceProvider(IServiceProvider serviceProvider)
        {
            // The provider is unwrapped to the framework interface before it is passed on.
            _ControlBuilder.SetServiceProvider(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
        }

        /// <summary>
        /// 
        ///             Used to get the resource key for this builder.
        /// 
        /// </summary>
        [DispId(23)]
        public string GetResourceKey()
        {
            return _ControlBuilder.GetResourceKey();
        }

        /// <summary>
        /// 
        ///             Used to set the resource key for this control.
        ///             If the ControlBuilder has contents that need to be localized, then
        ///         this method will be called with the resource key for the control.
        ///             Renderers and Navigators that need to emit localization information
        ///         should create a declaration for the resource key.
        /// 
        /// </summary>
        [DispId(24)]
        public void SetResourceKey(string resourceKey)
        {
            _ControlBuilder.SetResourceKey(resourceKey);
        }

        /// <summary>
        /// 
        ///             Function that is called when tag has contents e.g. &lt;web:Label&gt;contents&lt;/web:Label&gt;
        /// 
        /// </summary>
        [DispId(25)]
        public void SetTagInnerText(string text)
        {
            _ControlBuilder.SetTagInnerText(text);
        }

        /// <summary>
        /// 
        ///             Perform some additional processing of the code DOM tree.
        /// 
        /// </summary>
        [DispId(26)]
        public void ProcessGeneratedCode(CodeCompileUnit codeCompileUnit, VallaRel.CodeDom.CodeTypeDeclaration baseType, CodeTypeDeclaration derivedType, CodeMemberMethod buildMethod, CodeMemberMethod dataBindingMethod)
        {
            // Every CodeDom wrapper is cast to its System.CodeDom type, so the framework builder
            // changes the same CodeDom objects that the caller holds.
            _ControlBuilder.ProcessGeneratedCode((System.CodeDom.CodeCompileUnit)codeCompileUnit, (System.CodeDom.CodeTypeDeclaration)baseType, (System.CodeDom.CodeTypeDeclaration)derivedType, (System.CodeDom.CodeMemberMethod)buildMethod, (System.CodeDom.CodeMemberMethod)dataBindingMethod);
        }

        /// <summary>
        /// 
        ///             Determines whether whitespace literals (a literal with just whitespace, e.g. "    ") are allowed to be a child
        ///         of this control.
        /// 
        /// </summary>
        [DispId(27)]
        public bool AllowWhitespaceLiterals()
        {
            return _ControlBuilder.AllowWhitespaceLiterals();
        }

        /// <summary>
        /// 
        ///             Adds a literal string to the current ControlBuilder.
        ///         Everything becomes a subbuilder.
        /// 
        /// </summary>
        [DispId(28)]
        public void AppendLiteralString(string s)
        {
            // The literal is added as a sub builder, so SubBuilders grows by one entry.
            _ControlBuilder.AppendLiteralString(s);
        }

        /// <summary>
        /// 
        ///             Adds a ControlBuilder as a sub builder to the current ControlBuilder.
        /// 
        /// </summary>
        [DispId(29)]
        public void AppendSubBuilder(ControlBuilder subBuilder)
        {
            // Converting to the framework type unwraps the argument, so the framework object is
            // what gets added to SubBuilders.
            _ControlBuilder.AppendSubBuilder((System.Web.UI.ControlBuilder)subBuilder);
        }

        /// <summary>
        /// 
        ///             Let the ControlBuilder construct an object and return it as an object.
        /// 
        /// </summary>
        [DispId(30)]
        public object BuildObject()
        {
            // Builds a new object on each call; nothing is cached here.
            return _ControlBuilder.BuildObject();
        }

        [DispId(31)]
        public ClrObject BuildObject_()
        {
            // Does the same as BuildObject, but the result is wrapped for clients that cannot take
            // a raw object.
            return ClrUtils.AsClrObject(_ControlBuilder.BuildObject());
        }

        [DispId(32)]
        public void CloseControl()
        {
            _ControlBuilder.CloseControl();
        }

        /// <summary>
        /// 
        ///             Returns the Type of the control that should be added.
        ///         For example, a GridView builder might return a GridViewColumn
        ///         type when it gets called for the column tag.
        /// 
        /// </summary>
        [DispId(33)]
        public Type GetChildControlType(string tagName, VallaRel.Collections.IDictionary attribs)
        {
            return (Type)_ControlBuilder.GetChildControlType(tagName, ClrUtils.UnWrap<System.Collections.IDictionary>(attribs));
        }

        [DispId(34)]
        public ObjectPersistData GetObjectPersistData()
        {
            return (ObjectPersistData)_ControlBuilder.GetObjectPersistData();
        }

        [DispId(35)]
        public override string ToString()
        {
            return _ControlBuilder.ToString();
        }

        [DispId(36)]
        public override bool Equals(object obj)
        {
            // Compares the inner builder against the unwrapped argument, so two wrappers of the
            // same builder are equal. This matches GetHashCode, which also comes from the inner
            // builder.
            return ((object)_ControlBuilder).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(37)]
        public bool Equals(ClrObject obj)
        {
            return ((object)_ControlBuilder).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(38)]
        public override int GetHashCode()
        {
            return _ControlBuilder.GetHashCode();
        }

        [DispId(39)]
        public new Type GetType()
        {
            // Reports the wrapped builder's type. GetWrappedType gives this wrapper class's own
            // type.
            return (Type)_ControlBuilder.GetType();
        }

        [DispId(40)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(41)]
        public object Unwrap()
        {
            return _ControlBuilder;
        }

        [DispId(42)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ControlBuilder);
        }

        [DispId(43)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ControlBuilder);
        }

        #endregion Methods

        #region Private Fields

        /// <summary>
        /// Set only by the constructors and never replaced afterwards; every member reads through
        /// it.
        /// </summary>
        private System.Web.UI.ControlBuilder _ControlBuilder;

        #endregion Private Fields
    }
}
