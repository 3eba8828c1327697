/*
 * Exposes one ASP.NET page to a native COM host. Almost every member forwards to the
 * System.Web.UI.Page held in _Page, converting arguments and results between System types and
 * VallaRel wrapper types through implicit operators, ClrUtils.Wrap and UnWrap, and UnwrapObject.
 * Lifecycle events go through the ClrEventCallbacks singleton, keyed by the event name and the
 * page, so each add call must be paired with the remove overload that takes the same kind of
 * handler. The page's generic model binding methods cannot be called directly, so they are invoked
 * by reflection through a cached ClrObject of the page. The wrapper holds only the page reference
 * and that cache; all other state lives on the page, and the page's lifecycle decides when each
 * member may be used.
 */
namespace VallaRel.Web.UI
{
	/// <summary>
	/// Wraps one System.Web.UI.Page for a native COM host. Every member forwards to that page, so
	/// two wrappers around the same page see and change the same state. The DispId values are the
	/// contract the host binds to, so existing numbers must not be reordered or reused; add new
	/// members with fresh ids.
	/// </summary>
	public class Page : VallaRel.IClrObject
	{
		/// <summary>
		/// The wrapped page. Only the constructor assigns it. No member checks it for null, so a
		/// wrapper built around null fails on first use.
		/// </summary>
		private System.Web.UI.Page _Page;
		/// <summary>
		/// Cache for the _instance property. It starts null and is filled on first use.
		/// </summary>
		private VallaRel.ClrObject _Instance;

		/// <summary>
		/// The page is stored as given. _instance is not built here, so creating a wrapper does no
		/// ClrUtils work until a model binding method first needs it.
		/// </summary>
		public Page(System.Web.UI.Page page)
		{
			_Page = page;
		}

		/// <summary>
		/// Chains to the first constructor with a newly created page. Until the page is handed out
		/// through Unwrap, the conversion operators or the As methods, this wrapper is its only
		/// holder.
		/// </summary>
		public Page() : this(new System.Web.UI.Page()) { }

		/// <summary>
		/// Accepts a wrapped TemplateControl and unwraps it as a Page, so the control underneath
		/// must already be a page.
		/// </summary>
		public Page(VallaRel.Web.UI.TemplateControl templatecontrol) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Page>(templatecontrol)) { }

		/// <summary>
		/// A null page maps to a null wrapper, not an empty one. A non-null page gets a new wrapper
		/// on every conversion, so two conversions of the same page give different wrapper
		/// references; compare them with Equals, which looks at the wrapped page.
		/// </summary>
		public static implicit operator VallaRel.Web.UI.Page(System.Web.UI.Page page)
		{
			if (page != null)
			{
				// A new wrapper is built directly, not through ClrUtils, so it starts with its own
				// empty _Instance cache even when another wrapper around the same page has already
				// filled one.
				return new VallaRel.Web.UI.Page(page);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Returns the wrapped instance itself, not a copy. A null wrapper gives null.
		/// </summary>
		public static implicit operator System.Web.UI.Page(VallaRel.Web.UI.Page page)
		{
			if (page != null)
			{
				return page._Page;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Casts whatever the ClrObject holds to Page. Anything else throws InvalidCastException
		/// during the conversion. A null ClrObject gives null.
		/// </summary>
		public static implicit operator VallaRel.Web.UI.Page(VallaRel.ClrObject rObject)
		{
			if (rObject != null)
			{
				// UnwrapObject returns the held object and the cast is done here. A ClrObject
				// holding a MasterPage, which derives from UserControl rather than Page, therefore
				// fails before any wrapper is created.
				return new VallaRel.Web.UI.Page((System.Web.UI.Page)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Goes back to the host-side ClrObject form of the wrapped page. A null wrapper gives
		/// null.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(VallaRel.Web.UI.Page page)
		{
			if (page != null)
			{
				// ClrUtils.AsClrObject receives the raw page, not this wrapper. Converting the
				// result back through the operator above gives a wrapper around the same page.
				return VallaRel.Common.ClrUtils.AsClrObject(page._Page);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Built once and reused, so the reflection-based model binding calls below share one
		/// ClrObject for this page.
		/// </summary>
		internal VallaRel.ClrObject _instance
		{
			get
			{
				// The null test runs on every read. Nothing in this class resets the field once it
				// is filled, so every later model binding call on this wrapper reuses the same
				// ClrObject, while another wrapper around the same page builds its own.
				if (_Instance == null)
				{
					// AsClrObject is this class's own method, which passes _Page to
					// ClrUtils.AsClrObject. The cached object therefore stands for the page, not
					// for the wrapper.
					_Instance = AsClrObject();
				}
				return _Instance;
			}
		}

		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Web.ModelBinding.ModelStateDictionary ModelState
		{
			get
			{
				// The page returns a System.Web ModelStateDictionary. Returning it as the VallaRel
				// type compiles only because that type has an implicit conversion, the same
				// pattern this class provides for Page. The getters below that return wrapper
				// types work the same way.
				return _Page.ModelState;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Web.ModelBinding.ModelBindingExecutionContext ModelBindingExecutionContext
		{
			get
			{
				return _Page.ModelBindingExecutionContext;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public System.Web.UI.UnobtrusiveValidationMode UnobtrusiveValidationMode
		{
			get
			{
				return _Page.UnobtrusiveValidationMode;
			}
			set
			{
				_Page.UnobtrusiveValidationMode = value;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Web.HttpApplicationState Application
		{
			get
			{
				return _Page.Application;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Web.UI.ClientScriptManager ClientScript
		{
			get
			{
				return _Page.ClientScript;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public string ClientTarget
		{
			get
			{
				return _Page.ClientTarget;
			}
			set
			{
				_Page.ClientTarget = value;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public string ClientQueryString
		{
			get
			{
				// ASP.NET builds this value from the current request's query string, so it only
				// means something while the page is processing a request.
				return _Page.ClientQueryString;
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public string ErrorPage
		{
			get
			{
				return _Page.ErrorPage;
			}
			set
			{
				_Page.ErrorPage = value;
			}
		}

		[System.Runtime.InteropServices.DispId(8)]
		public bool IsCallback
		{
			get
			{
				return _Page.IsCallback;
			}
		}

		[System.Runtime.InteropServices.DispId(9)]
		public bool IsReusable
		{
			get
			{
				// System.Web.UI.Page reports false here, so ASP.NET creates a fresh page for each
				// request. A page, and any wrapper around it, serves one request.
				return _Page.IsReusable;
			}
		}

		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Web.UI.Control AutoPostBackControl
		{
			get
			{
				return _Page.AutoPostBackControl;
			}
			set
			{
				// The wrapper Control is converted back to System.Web.UI.Control through its
				// implicit operator before the page stores it.
				_Page.AutoPostBackControl = value;
			}
		}

		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Web.UI.HtmlControls.HtmlHead Header
		{
			get
			{
				return _Page.Header;
			}
		}

		/// <summary>
		/// The wrapped char is converted back to VallaRel.Char, so the host gets the wrapper
		/// type rather than a raw character.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public VallaRel.Char IdSeparator
		{
			get
			{
				return (VallaRel.Char)_Page.IdSeparator;
			}
		}

		[System.Runtime.InteropServices.DispId(13)]
		public bool MaintainScrollPositionOnPostBack
		{
			get
			{
				return _Page.MaintainScrollPositionOnPostBack;
			}
			set
			{
				_Page.MaintainScrollPositionOnPostBack = value;
			}
		}

		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Web.UI.MasterPage Master
		{
			get
			{
				// The master page comes from MasterPageFile. ASP.NET accepts changes to that file
				// only up to PreInit, so this value is fixed for the rest of the request.
				return _Page.Master;
			}
		}

		[System.Runtime.InteropServices.DispId(15)]
		public string MasterPageFile
		{
			get
			{
				return _Page.MasterPageFile;
			}
			set
			{
				// ASP.NET accepts this only in or before PreInit and throws
				// InvalidOperationException later. A host that needs to change it sets it from a
				// handler added with Add_PreInit.
				_Page.MasterPageFile = value;
			}
		}

		[System.Runtime.InteropServices.DispId(16)]
		public int MaxPageStateFieldLength
		{
			get
			{
				return _Page.MaxPageStateFieldLength;
			}
			set
			{
				// ASP.NET's default is -1, which keeps view state in one hidden field. A positive
				// length splits the field into chunks: for example, 2500 characters of state with
				// a length of 1000 become three fields.
				_Page.MaxPageStateFieldLength = value;
			}
		}

		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Web.TraceContext Trace
		{
			get
			{
				return _Page.Trace;
			}
		}

		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.Web.HttpRequest Request
		{
			get
			{
				// Like Response, Server and Cache, this reads the page's request context. ASP.NET
				// throws HttpException when the page has no request to serve.
				return _Page.Request;
			}
		}

		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.Web.HttpResponse Response
		{
			get
			{
				return _Page.Response;
			}
		}

		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.Web.Routing.RouteData RouteData
		{
			get
			{
				return _Page.RouteData;
			}
		}

		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.Web.HttpServerUtility Server
		{
			get
			{
				return _Page.Server;
			}
		}

		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Web.Caching.Cache Cache
		{
			get
			{
				return _Page.Cache;
			}
		}

		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.Web.SessionState.HttpSessionState Session
		{
			get
			{
				// ASP.NET throws HttpException here when session state is disabled for the page,
				// so reading it does not simply yield an empty value.
				return _Page.Session;
			}
		}

		[System.Runtime.InteropServices.DispId(24)]
		public string Title
		{
			get
			{
				return _Page.Title;
			}
			set
			{
				// The title is written into the page header. ASP.NET throws when the page has no
				// head element running at the server, and the same applies to MetaDescription and
				// MetaKeywords.
				_Page.Title = value;
			}
		}

		[System.Runtime.InteropServices.DispId(25)]
		public string MetaDescription
		{
			get
			{
				return _Page.MetaDescription;
			}
			set
			{
				_Page.MetaDescription = value;
			}
		}

		[System.Runtime.InteropServices.DispId(26)]
		public string MetaKeywords
		{
			get
			{
				return _Page.MetaKeywords;
			}
			set
			{
				_Page.MetaKeywords = value;
			}
		}

		[System.Runtime.InteropServices.DispId(27)]
		public string Theme
		{
			get
			{
				return _Page.Theme;
			}
			set
			{
				// Like MasterPageFile, Theme can only be set in or before PreInit; ASP.NET throws
				// InvalidOperationException after that.
				_Page.Theme = value;
			}
		}

		[System.Runtime.InteropServices.DispId(28)]
		public string StyleSheetTheme
		{
			get
			{
				return _Page.StyleSheetTheme;
			}
			set
			{
				// Skins from a style sheet theme are applied before the properties set in markup,
				// so markup overrides them. Skins from Theme are applied the other way round.
				_Page.StyleSheetTheme = value;
			}
		}

		[System.Runtime.InteropServices.DispId(29)]
		public VallaRel.Security.Principal.IPrincipal User
		{
			get
			{
				// The principal is wrapped as the interface type so the host gets a COM-callable
				// object. Whatever ClrUtils.Wrap returns for a null User reaches the caller
				// unchanged.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Principal.IPrincipal>(_Page.User);
			}
		}

		[System.Runtime.InteropServices.DispId(30)]
		public bool IsCrossPagePostBack
		{
			get
			{
				return _Page.IsCrossPagePostBack;
			}
		}

		[System.Runtime.InteropServices.DispId(31)]
		public bool IsPostBack
		{
			get
			{
				// ASP.NET reports false when the page is requested for the first time and true
				// when it processes a postback to itself.
				return _Page.IsPostBack;
			}
		}

		[System.Runtime.InteropServices.DispId(32)]
		public bool EnableEventValidation
		{
			get
			{
				return _Page.EnableEventValidation;
			}
			set
			{
				_Page.EnableEventValidation = value;
			}
		}

		[System.Runtime.InteropServices.DispId(33)]
		public bool EnableViewState
		{
			get
			{
				return _Page.EnableViewState;
			}
			set
			{
				_Page.EnableViewState = value;
			}
		}

		[System.Runtime.InteropServices.DispId(34)]
		public System.Web.UI.ViewStateEncryptionMode ViewStateEncryptionMode
		{
			get
			{
				return _Page.ViewStateEncryptionMode;
			}
			set
			{
				// With Auto, view state is encrypted only when some control has called
				// RegisterRequiresViewStateEncryption, which is exposed further down. Always and
				// Never do not depend on such calls.
				_Page.ViewStateEncryptionMode = value;
			}
		}

		[System.Runtime.InteropServices.DispId(35)]
		public string ViewStateUserKey
		{
			get
			{
				return _Page.ViewStateUserKey;
			}
			set
			{
				_Page.ViewStateUserKey = value;
			}
		}

		[System.Runtime.InteropServices.DispId(36)]
		public string ID
		{
			get
			{
				return _Page.ID;
			}
			set
			{
				_Page.ID = value;
			}
		}

		[System.Runtime.InteropServices.DispId(37)]
		public System.Web.UI.ValidateRequestMode ValidateRequestMode
		{
			get
			{
				return _Page.ValidateRequestMode;
			}
			set
			{
				_Page.ValidateRequestMode = value;
			}
		}

		[System.Runtime.InteropServices.DispId(38)]
		public bool SkipFormActionValidation
		{
			get
			{
				return _Page.SkipFormActionValidation;
			}
			set
			{
				_Page.SkipFormActionValidation = value;
			}
		}

		[System.Runtime.InteropServices.DispId(39)]
		public bool Visible
		{
			get
			{
				return _Page.Visible;
			}
			set
			{
				_Page.Visible = value;
			}
		}

		[System.Runtime.InteropServices.DispId(40)]
		public bool IsPostBackEventControlRegistered
		{
			get
			{
				return _Page.IsPostBackEventControlRegistered;
			}
		}

		[System.Runtime.InteropServices.DispId(41)]
		public bool IsValid
		{
			get
			{
				// ASP.NET throws HttpException if this is read before validation has run, either
				// by an explicit Validate call or by a postback control that causes validation.
				return _Page.IsValid;
			}
		}

		[System.Runtime.InteropServices.DispId(42)]
		public VallaRel.Web.UI.ValidatorCollection Validators
		{
			get
			{
				return _Page.Validators;
			}
		}

		[System.Runtime.InteropServices.DispId(43)]
		public VallaRel.Web.UI.Page PreviousPage
		{
			get
			{
				// The result goes through this class's implicit operator. When ASP.NET has no
				// previous page the host gets null, not an empty wrapper, and each read builds a
				// new wrapper around the same previous page.
				return _Page.PreviousPage;
			}
		}

		[System.Runtime.InteropServices.DispId(44)]
		public bool Buffer
		{
			get
			{
				return _Page.Buffer;
			}
			set
			{
				_Page.Buffer = value;
			}
		}

		[System.Runtime.InteropServices.DispId(45)]
		public string ContentType
		{
			get
			{
				return _Page.ContentType;
			}
			set
			{
				_Page.ContentType = value;
			}
		}

		[System.Runtime.InteropServices.DispId(46)]
		public int CodePage
		{
			get
			{
				return _Page.CodePage;
			}
			set
			{
				// CodePage and ResponseEncoding both set the response's content encoding, one by
				// number (65001 selects UTF-8) and one by name, so whichever is written last
				// applies.
				_Page.CodePage = value;
			}
		}

		[System.Runtime.InteropServices.DispId(47)]
		public string ResponseEncoding
		{
			get
			{
				return _Page.ResponseEncoding;
			}
			set
			{
				_Page.ResponseEncoding = value;
			}
		}

		[System.Runtime.InteropServices.DispId(48)]
		public string Culture
		{
			get
			{
				return _Page.Culture;
			}
			set
			{
				// Culture takes a name such as fr-FR, or auto to follow the browser. LCID sets the
				// same thread culture by number, for example 1036 for fr-FR, so the later of the
				// two writes applies.
				_Page.Culture = value;
			}
		}

		[System.Runtime.InteropServices.DispId(49)]
		public int LCID
		{
			get
			{
				return _Page.LCID;
			}
			set
			{
				_Page.LCID = value;
			}
		}

		[System.Runtime.InteropServices.DispId(50)]
		public string UICulture
		{
			get
			{
				return _Page.UICulture;
			}
			set
			{
				_Page.UICulture = value;
			}
		}

		[System.Runtime.InteropServices.DispId(51)]
		public VallaRel.TimeSpan AsyncTimeout
		{
			// Converts between the wrapper TimeSpan and System.TimeSpan in both directions, so the
			// host never handles System.TimeSpan directly.
			get
			{
				return (VallaRel.TimeSpan)_Page.AsyncTimeout;
			}
			set
			{
				_Page.AsyncTimeout = (System.TimeSpan)value;
			}
		}

		[System.Runtime.InteropServices.DispId(52)]
		public bool TraceEnabled
		{
			get
			{
				return _Page.TraceEnabled;
			}
			set
			{
				_Page.TraceEnabled = value;
			}
		}

		[System.Runtime.InteropServices.DispId(53)]
		public System.Web.TraceMode TraceModeValue
		{
			get
			{
				return _Page.TraceModeValue;
			}
			set
			{
				_Page.TraceModeValue = value;
			}
		}

		[System.Runtime.InteropServices.DispId(54)]
		public bool EnableViewStateMac
		{
			get
			{
				return _Page.EnableViewStateMac;
			}
			set
			{
				_Page.EnableViewStateMac = value;
			}
		}

		[System.Runtime.InteropServices.DispId(55)]
		public bool IsAsync
		{
			get
			{
				// True when the page is declared asynchronous. ASP.NET throws
				// InvalidOperationException if AddOnPreRenderCompleteAsync is called on a page
				// that is not.
				return _Page.IsAsync;
			}
		}

		[System.Runtime.InteropServices.DispId(56)]
		public VallaRel.Web.UI.HtmlControls.HtmlForm Form
		{
			get
			{
				// This is the server-side form that VerifyRenderingInServerForm checks controls
				// against.
				return _Page.Form;
			}
		}

		[System.Runtime.InteropServices.DispId(57)]
		public VallaRel.Web.UI.Adapters.PageAdapter PageAdapter
		{
			get
			{
				return _Page.PageAdapter;
			}
		}

		[System.Runtime.InteropServices.DispId(58)]
		public VallaRel.Collections.IDictionary Items
		{
			get
			{
				// Items is handed out wrapped as IDictionary. Entries go through to the page's own
				// dictionary and are not copied.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_Page.Items);
			}
		}

		[System.Runtime.InteropServices.DispId(59)]
		public bool EnableTheming
		{
			get
			{
				return _Page.EnableTheming;
			}
			set
			{
				_Page.EnableTheming = value;
			}
		}

		[System.Runtime.InteropServices.DispId(60)]
		public string AppRelativeVirtualPath
		{
			get
			{
				return _Page.AppRelativeVirtualPath;
			}
			set
			{
				_Page.AppRelativeVirtualPath = value;
			}
		}

		[System.Runtime.InteropServices.DispId(61)]
		public System.Web.UI.ClientIDMode ClientIDMode
		{
			get
			{
				return _Page.ClientIDMode;
			}
			set
			{
				_Page.ClientIDMode = value;
			}
		}

		[System.Runtime.InteropServices.DispId(62)]
		public string ClientID
		{
			get
			{
				// The value depends on ClientIDMode and on the page's naming containers, so it can
				// change if either is altered before rendering.
				return _Page.ClientID;
			}
		}

		[System.Runtime.InteropServices.DispId(63)]
		public string SkinID
		{
			get
			{
				return _Page.SkinID;
			}
			set
			{
				_Page.SkinID = value;
			}
		}

		[System.Runtime.InteropServices.DispId(64)]
		public System.Web.UI.ViewStateMode ViewStateMode
		{
			get
			{
				return _Page.ViewStateMode;
			}
			set
			{
				_Page.ViewStateMode = value;
			}
		}

		[System.Runtime.InteropServices.DispId(65)]
		public VallaRel.Web.UI.Control NamingContainer
		{
			get
			{
				return _Page.NamingContainer;
			}
		}

		[System.Runtime.InteropServices.DispId(66)]
		public VallaRel.Web.UI.Control BindingContainer
		{
			get
			{
				return _Page.BindingContainer;
			}
		}

		[System.Runtime.InteropServices.DispId(67)]
		public VallaRel.Web.UI.Control DataItemContainer
		{
			get
			{
				return _Page.DataItemContainer;
			}
		}

		[System.Runtime.InteropServices.DispId(68)]
		public VallaRel.Web.UI.Control DataKeysContainer
		{
			get
			{
				return _Page.DataKeysContainer;
			}
		}

		/// <summary>
		/// Named with a trailing underscore because a member called Page would clash with the class
		/// name. It reads and writes the page's own Page property.
		/// </summary>
		[System.Runtime.InteropServices.DispId(69)]
		public VallaRel.Web.UI.Page Page_
		{
			get
			{
				// For a page, ASP.NET's Page property normally refers to the page itself. Because
				// the result goes through this class's implicit operator, the host gets a new
				// wrapper that is equal to this one under Equals.
				return _Page.Page;
			}
			set
			{
				// The wrapper value is converted through the operator that returns _Page, so a
				// null wrapper reaches ASP.NET as null.
				_Page.Page = value;
			}
		}

		[System.Runtime.InteropServices.DispId(70)]
		public VallaRel.Version RenderingCompatibility
		{
			// Converted in both directions between the wrapper Version and System.Version.
			get
			{
				return (VallaRel.Version)_Page.RenderingCompatibility;
			}
			set
			{
				_Page.RenderingCompatibility = (System.Version)value;
			}
		}

		[System.Runtime.InteropServices.DispId(71)]
		public VallaRel.Web.UI.TemplateControl TemplateControl
		{
			get
			{
				return _Page.TemplateControl;
			}
			set
			{
				// The wrapper is converted implicitly to System.Web.UI.TemplateControl before the
				// page stores it.
				_Page.TemplateControl = value;
			}
		}

		[System.Runtime.InteropServices.DispId(72)]
		public VallaRel.Web.UI.Control Parent
		{
			get
			{
				return _Page.Parent;
			}
		}

		[System.Runtime.InteropServices.DispId(73)]
		public string TemplateSourceDirectory
		{
			get
			{
				return _Page.TemplateSourceDirectory;
			}
		}

		[System.Runtime.InteropServices.DispId(74)]
		public string AppRelativeTemplateSourceDirectory
		{
			get
			{
				return _Page.AppRelativeTemplateSourceDirectory;
			}
			set
			{
				_Page.AppRelativeTemplateSourceDirectory = value;
			}
		}

		[System.Runtime.InteropServices.DispId(75)]
		public VallaRel.ComponentModel.ISite Site
		{
			// The site is wrapped on the way out and unwrapped on the way in, so the page only
			// ever stores the System.ComponentModel.ISite underneath.
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(_Page.Site);
			}
			set
			{
				_Page.Site = VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ISite>(value);
			}
		}

		[System.Runtime.InteropServices.DispId(76)]
		public string UniqueID
		{
			get
			{
				return _Page.UniqueID;
			}
		}

		[System.Runtime.InteropServices.DispId(77)]
		public VallaRel.Web.UI.ControlCollection Controls
		{
			get
			{
				// The returned collection forwards to the page's live child list, so controls that
				// LoadControl or ParseControl create appear here only after they have been added.
				return _Page.Controls;
			}
		}

		/// <summary>
		/// Each lifecycle event offers three ways to subscribe. The host can pass a managed
		/// EventHandler, a native object plus function pointer, or a native object plus delegate.
		/// The managed form converts the arguments to the wrapper types before calling the handler.
		/// </summary>
		[System.Runtime.InteropServices.DispId(78)]
		public void Add_LoadComplete(VallaRel.EventHandler Event)
		{
			// A null handler is ignored instead of being subscribed.
			if (Event != null)
			{
				// The closure converts the sender to object and the EventArgs to the wrapper
				// EventArgs, so the handler never sees System.EventArgs.
				_Page.LoadComplete += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("LoadComplete", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		/// <summary>
		/// Mirrors Add_LoadComplete. The lambda built here is a new delegate instance that -= would
		/// not match by itself, so removal depends on TakeHandler returning the handler KeepHandler
		/// stored for the same name, page and Event. A null Event does nothing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(79)]
		public void Remove_LoadComplete(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				// The same closure shape as in the add call is passed so TakeHandler receives
				// matching arguments. The removal is done with -= on the page's own event.
				_Page.LoadComplete -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("LoadComplete", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		/// <summary>
		/// The event name string must match the page's event name exactly, because
		/// ClrEventCallbacks uses it together with _Page as the key. The same name is passed when
		/// unregistering.
		/// </summary>
		[System.Runtime.InteropServices.DispId(80)]
		public void Add_LoadComplete(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LoadComplete", _Page, DelphiObject, FunctionPointer);
		}

		/// <summary>
		/// Removal takes only the function pointer, not the DelphiObject. It is matched against
		/// what was registered for this event name on this page.
		/// </summary>
		[System.Runtime.InteropServices.DispId(81)]
		public void Remove_LoadComplete(System.IntPtr FunctionPointer)
		{
			// The name and the page are the same as in the add call. The remove call has no
			// DelphiObject to pass, so the two calls pair up through the function pointer alone.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LoadComplete", _Page, FunctionPointer);
		}

		/// <summary>
		/// The delegate form is registered under the same event name as the pointer form. It is
		/// removed through the delegate overload, not the pointer one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(82)]
		public void Add_LoadComplete(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("LoadComplete", _Page, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(83)]
		public void Remove_LoadComplete(System.Delegate ADelegate)
		{
			// As with the pointer form, only the delegate given to Add_LoadComplete identifies the
			// entry to remove.
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("LoadComplete", _Page, ADelegate);
		}

		/// <summary>
		/// PreInit is the first page event ASP.NET raises during ProcessRequest, and the last point
		/// at which Theme and MasterPageFile may be set. A handler added after it has fired does
		/// not run for the current request.
		/// </summary>
		[System.Runtime.InteropServices.DispId(84)]
		public void Add_PreInit(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.PreInit += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreInit", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(85)]
		public void Remove_PreInit(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.PreInit -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreInit", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(86)]
		public void Add_PreInit(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			// Both IntPtr values are passed on unchecked. This method adds nothing to
			// _Page.PreInit itself; the event name and the page are handed to ClrEventCallbacks,
			// so the name string must be exactly PreInit.
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreInit", _Page, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(87)]
		public void Remove_PreInit(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreInit", _Page, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(88)]
		public void Add_PreInit(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreInit", _Page, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(89)]
		public void Remove_PreInit(System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreInit", _Page, ADelegate);
		}

		/// <summary>
		/// ASP.NET raises PreLoad after InitComplete and before Load. On a postback, view state and
		/// posted data have already been loaded by then.
		/// </summary>
		[System.Runtime.InteropServices.DispId(90)]
		public void Add_PreLoad(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.PreLoad += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreLoad", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(91)]
		public void Remove_PreLoad(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.PreLoad -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreLoad", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(92)]
		public void Add_PreLoad(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreLoad", _Page, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(93)]
		public void Remove_PreLoad(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreLoad", _Page, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(94)]
		public void Add_PreLoad(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreLoad", _Page, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(95)]
		public void Remove_PreLoad(System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreLoad", _Page, ADelegate);
		}

		/// <summary>
		/// PreRenderComplete follows PreRender of the page and all its controls. Handlers
		/// registered through AddOnPreRenderCompleteAsync and RegisterAsyncTask have finished by
		/// the time it fires.
		/// </summary>
		[System.Runtime.InteropServices.DispId(96)]
		public void Add_PreRenderComplete(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.PreRenderComplete += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreRenderComplete", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(97)]
		public void Remove_PreRenderComplete(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.PreRenderComplete -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreRenderComplete", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(98)]
		public void Add_PreRenderComplete(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreRenderComplete", _Page, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(99)]
		public void Remove_PreRenderComplete(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRenderComplete", _Page, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(100)]
		public void Add_PreRenderComplete(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreRenderComplete", _Page, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(101)]
		public void Remove_PreRenderComplete(System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRenderComplete", _Page, ADelegate);
		}

		/// <summary>
		/// InitComplete follows Init of the page and all its controls. View state tracking is on
		/// from this point, so changes made in a handler are kept in view state.
		/// </summary>
		[System.Runtime.InteropServices.DispId(102)]
		public void Add_InitComplete(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.InitComplete += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("InitComplete", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(103)]
		public void Remove_InitComplete(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.InitComplete -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("InitComplete", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(104)]
		public void Add_InitComplete(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("InitComplete", _Page, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(105)]
		public void Remove_InitComplete(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("InitComplete", _Page, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(106)]
		public void Add_InitComplete(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("InitComplete", _Page, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(107)]
		public void Remove_InitComplete(System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("InitComplete", _Page, ADelegate);
		}

		/// <summary>
		/// SaveStateComplete fires after view state and control state have been saved. Changes made
		/// to controls from here on still render but are not kept for the next postback.
		/// </summary>
		[System.Runtime.InteropServices.DispId(108)]
		public void Add_SaveStateComplete(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.SaveStateComplete += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("SaveStateComplete", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(109)]
		public void Remove_SaveStateComplete(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.SaveStateComplete -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("SaveStateComplete", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(110)]
		public void Add_SaveStateComplete(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SaveStateComplete", _Page, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(111)]
		public void Remove_SaveStateComplete(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SaveStateComplete", _Page, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(112)]
		public void Add_SaveStateComplete(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("SaveStateComplete", _Page, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(113)]
		public void Remove_SaveStateComplete(System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("SaveStateComplete", _Page, ADelegate);
		}

		/// <summary>
		/// ASP.NET raises CommitTransaction and AbortTransaction only for pages that take part in a
		/// transaction. Their handlers are bridged exactly like the other events.
		/// </summary>
		[System.Runtime.InteropServices.DispId(114)]
		public void Add_CommitTransaction(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.CommitTransaction += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("CommitTransaction", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(115)]
		public void Remove_CommitTransaction(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.CommitTransaction -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("CommitTransaction", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(116)]
		public void Add_CommitTransaction(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CommitTransaction", _Page, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(117)]
		public void Remove_CommitTransaction(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CommitTransaction", _Page, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(118)]
		public void Add_CommitTransaction(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("CommitTransaction", _Page, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(119)]
		public void Remove_CommitTransaction(System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("CommitTransaction", _Page, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(120)]
		public void Add_AbortTransaction(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.AbortTransaction += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("AbortTransaction", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(121)]
		public void Remove_AbortTransaction(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.AbortTransaction -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("AbortTransaction", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(122)]
		public void Add_AbortTransaction(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AbortTransaction", _Page, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(123)]
		public void Remove_AbortTransaction(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("AbortTransaction", _Page, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(124)]
		public void Add_AbortTransaction(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("AbortTransaction", _Page, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(125)]
		public void Remove_AbortTransaction(System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("AbortTransaction", _Page, ADelegate);
		}

		/// <summary>
		/// Error fires when an exception escapes page processing. A handler can read the exception
		/// from Server.GetLastError through the Server property above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(126)]
		public void Add_Error(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.Error += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Error", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(127)]
		public void Remove_Error(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.Error -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Error", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(128)]
		public void Add_Error(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Error", _Page, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(129)]
		public void Remove_Error(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Error", _Page, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(130)]
		public void Add_Error(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Error", _Page, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(131)]
		public void Remove_Error(System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Error", _Page, ADelegate);
		}

		/// <summary>
		/// Disposed is raised when the page is disposed, including through the Dispose method of
		/// this class. It is the last event a handler can receive from this page.
		/// </summary>
		[System.Runtime.InteropServices.DispId(132)]
		public void Add_Disposed(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.Disposed += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(133)]
		public void Remove_Disposed(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.Disposed -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(134)]
		public void Add_Disposed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _Page, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(135)]
		public void Remove_Disposed(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _Page, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(136)]
		public void Add_Disposed(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", _Page, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(137)]
		public void Remove_Disposed(System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", _Page, ADelegate);
		}

		/// <summary>
		/// DataBinding is raised by DataBind, exposed below, on the page before its child controls
		/// bind.
		/// </summary>
		[System.Runtime.InteropServices.DispId(138)]
		public void Add_DataBinding(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.DataBinding += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("DataBinding", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(139)]
		public void Remove_DataBinding(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.DataBinding -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("DataBinding", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(140)]
		public void Add_DataBinding(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _Page, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(141)]
		public void Remove_DataBinding(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _Page, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(142)]
		public void Add_DataBinding(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("DataBinding", _Page, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(143)]
		public void Remove_DataBinding(System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataBinding", _Page, ADelegate);
		}

		/// <summary>
		/// ASP.NET raises Init on child controls before the page, so by the time a page handler
		/// runs, the controls declared in markup have already been initialized.
		/// </summary>
		[System.Runtime.InteropServices.DispId(144)]
		public void Add_Init(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.Init += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Init", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(145)]
		public void Remove_Init(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.Init -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Init", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(146)]
		public void Add_Init(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _Page, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(147)]
		public void Remove_Init(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _Page, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(148)]
		public void Add_Init(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Init", _Page, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(149)]
		public void Remove_Init(System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Init", _Page, ADelegate);
		}

		/// <summary>
		/// The page's Load runs before Load on its child controls, the reverse of the Init order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(150)]
		public void Add_Load(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.Load += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Load", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(151)]
		public void Remove_Load(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.Load -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Load", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(152)]
		public void Add_Load(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _Page, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(153)]
		public void Remove_Load(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _Page, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(154)]
		public void Add_Load(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Load", _Page, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(155)]
		public void Remove_Load(System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Load", _Page, ADelegate);
		}

		/// <summary>
		/// PreRender is the last point at which changes to controls affect both the rendered output
		/// and the saved view state.
		/// </summary>
		[System.Runtime.InteropServices.DispId(156)]
		public void Add_PreRender(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.PreRender += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("PreRender", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(157)]
		public void Remove_PreRender(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.PreRender -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("PreRender", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(158)]
		public void Add_PreRender(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _Page, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(159)]
		public void Remove_PreRender(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _Page, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(160)]
		public void Add_PreRender(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("PreRender", _Page, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(161)]
		public void Remove_PreRender(System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("PreRender", _Page, ADelegate);
		}

		/// <summary>
		/// Unload fires after the response has been rendered, so changes to the response are no
		/// longer possible. It is suited to releasing per-request resources.
		/// </summary>
		[System.Runtime.InteropServices.DispId(162)]
		public void Add_Unload(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.Unload += VallaRel.ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Unload", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(163)]
		public void Remove_Unload(VallaRel.EventHandler Event)
		{
			if (Event != null)
			{
				_Page.Unload -= VallaRel.ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Unload", _Page, Event, (System.EventHandler)((System.Object sender, System.EventArgs e) => { Event((object)sender, (VallaRel.EventArgs)e); }));
			}
		}

		[System.Runtime.InteropServices.DispId(164)]
		public void Add_Unload(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _Page, DelphiObject, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(165)]
		public void Remove_Unload(System.IntPtr FunctionPointer)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _Page, FunctionPointer);
		}

		[System.Runtime.InteropServices.DispId(166)]
		public void Add_Unload(System.IntPtr DelphiObject, System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.RegisterEventCallBack("Unload", _Page, DelphiObject, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(167)]
		public void Remove_Unload(System.Delegate ADelegate)
		{
			VallaRel.ClrEventCallbacks.Instance.UnRegisterEventCallBack("Unload", _Page, ADelegate);
		}

		[System.Runtime.InteropServices.DispId(168)]
		public void RegisterViewStateHandler()
		{
			_Page.RegisterViewStateHandler();
		}

		[System.Runtime.InteropServices.DispId(169)]
		public void ExecuteRegisteredAsyncTasks()
		{
			// Starts the tasks registered with RegisterAsyncTask now. Otherwise ASP.NET starts
			// them itself before PreRenderComplete, and it does not run tasks that have already
			// been executed again.
			_Page.ExecuteRegisteredAsyncTasks();
		}

		[System.Runtime.InteropServices.DispId(170)]
		public void RegisterAsyncTask(VallaRel.Web.UI.PageAsyncTask task)
		{
			// The wrapper task is converted implicitly to System.Web.UI.PageAsyncTask, so the page
			// holds the System.Web object.
			_Page.RegisterAsyncTask(task);
		}

		/// <summary>
		/// Adapts the wrapper's begin and end handlers to System.Web's async signatures. The begin
		/// handler's IAsyncResult is unwrapped before ASP.NET sees it. The callback given to the
		/// host unwraps its argument before calling ASP.NET's callback. The end handler gets the
		/// result wrapped again.
		/// </summary>
		[System.Runtime.InteropServices.DispId(171)]
		public void AddOnPreRenderCompleteAsync(VallaRel.Web.BeginEventHandler beginHandler, VallaRel.Web.EndEventHandler endHandler)
		{
			// With cb?.Invoke, a missing ASP.NET callback turns the host's completion call into a
			// no-op instead of a NullReferenceException. For example, if the host's begin handler
			// returns a wrapped result r, ASP.NET gets UnWrap(r), and the end handler later
			// receives Wrap of the same underlying result.
			_Page.AddOnPreRenderCompleteAsync((System.Web.BeginEventHandler)((System.Object sender, System.EventArgs e, System.AsyncCallback cb, System.Object extraData) => { return VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(beginHandler((object)sender, (VallaRel.EventArgs)e, (VallaRel.AsyncCallback)((VallaRel.IAsyncResult a) => { cb?.Invoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(a)); }), (object)extraData)); }), (System.Web.EndEventHandler)((System.IAsyncResult ar) => { endHandler(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)); }));
		}

		/// <summary>
		/// The state object is unwrapped, so ASP.NET stores the underlying object and passes it
		/// back as extraData.
		/// </summary>
		[System.Runtime.InteropServices.DispId(172)]
		public void AddOnPreRenderCompleteAsync(VallaRel.Web.BeginEventHandler beginHandler, VallaRel.Web.EndEventHandler endHandler, System.Object state)
		{
			// The begin closure receives extraData from ASP.NET and passes it to beginHandler as
			// object. With this overload, that value is the unwrapped state given here.
			_Page.AddOnPreRenderCompleteAsync((System.Web.BeginEventHandler)((System.Object sender, System.EventArgs e, System.AsyncCallback cb, System.Object extraData) => { return VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(beginHandler((object)sender, (VallaRel.EventArgs)e, (VallaRel.AsyncCallback)((VallaRel.IAsyncResult a) => { cb?.Invoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(a)); }), (object)extraData)); }), (System.Web.EndEventHandler)((System.IAsyncResult ar) => { endHandler(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)); }), VallaRel.Common.ClrUtils.UnwrapObject(state));
		}

		/// <summary>
		/// Same as the overload above, but the state arrives as a ClrObject and is unwrapped to the
		/// object it holds.
		/// </summary>
		[System.Runtime.InteropServices.DispId(173)]
		public void AddOnPreRenderCompleteAsync(VallaRel.Web.BeginEventHandler beginHandler, VallaRel.Web.EndEventHandler endHandler, VallaRel.ClrObject state)
		{
			_Page.AddOnPreRenderCompleteAsync((System.Web.BeginEventHandler)((System.Object sender, System.EventArgs e, System.AsyncCallback cb, System.Object extraData) => { return VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(beginHandler((object)sender, (VallaRel.EventArgs)e, (VallaRel.AsyncCallback)((VallaRel.IAsyncResult a) => { cb?.Invoke(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(a)); }), (object)extraData)); }), (System.Web.EndEventHandler)((System.IAsyncResult ar) => { endHandler(VallaRel.Common.ClrUtils.Wrap<VallaRel.IAsyncResult>(ar)); }), VallaRel.Common.ClrUtils.UnwrapObject(state));
		}

		[System.Runtime.InteropServices.DispId(174)]
		public void Validate()
		{
			// Runs every validator on the page and sets IsValid. On postbacks, ASP.NET also calls
			// validation itself for controls that cause validation, before their postback events
			// run.
			_Page.Validate();
		}

		[System.Runtime.InteropServices.DispId(175)]
		public void Validate(string validationGroup)
		{
			// Only validators whose ValidationGroup matches the given name run. IsValid then
			// reflects just that group.
			_Page.Validate(validationGroup);
		}

		[System.Runtime.InteropServices.DispId(176)]
		public VallaRel.Web.UI.ValidatorCollection GetValidators(string validationGroup)
		{
			return _Page.GetValidators(validationGroup);
		}

		[System.Runtime.InteropServices.DispId(177)]
		public void VerifyRenderingInServerForm(VallaRel.Web.UI.Control control)
		{
			// ASP.NET throws HttpException when the control is not inside the page's server form.
			// Controls call this while rendering to insist on that placement.
			_Page.VerifyRenderingInServerForm(control);
		}

		[System.Runtime.InteropServices.DispId(178)]
		public object GetDataItem()
		{
			// ASP.NET throws InvalidOperationException when no data-binding context is active, so
			// this is only usable during data binding.
			return _Page.GetDataItem();
		}

		/// <summary>
		/// Same as GetDataItem, but returns the result as a ClrObject for hosts that need the
		/// wrapped form. The same pairing applies to ReadStringResource_.
		/// </summary>
		[System.Runtime.InteropServices.DispId(179)]
		public VallaRel.ClrObject GetDataItem_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_Page.GetDataItem());
		}

		[System.Runtime.InteropServices.DispId(180)]
		public string MapPath(string virtualPath)
		{
			// The virtual path is resolved against the application: a path starting with ~ maps
			// from the application root, and a relative path maps from the page's directory.
			return _Page.MapPath(virtualPath);
		}

		[System.Runtime.InteropServices.DispId(181)]
		public void RegisterRequiresViewStateEncryption()
		{
			_Page.RegisterRequiresViewStateEncryption();
		}

		[System.Runtime.InteropServices.DispId(182)]
		public void ProcessRequest(VallaRel.Web.HttpContext context)
		{
			// Runs the full page lifecycle for the given context. It raises the events bridged
			// above in this order: PreInit, Init, InitComplete, PreLoad, Load, LoadComplete,
			// PreRender, PreRenderComplete, SaveStateComplete, Unload.
			_Page.ProcessRequest(context);
		}

		[System.Runtime.InteropServices.DispId(183)]
		public void DesignerInitialize()
		{
			_Page.DesignerInitialize();
		}

		[System.Runtime.InteropServices.DispId(184)]
		public void SetFocus(VallaRel.Web.UI.Control control)
		{
			// The focus target is written out as client script at render time, which needs the
			// page's server form.
			_Page.SetFocus(control);
		}

		[System.Runtime.InteropServices.DispId(185)]
		public void SetFocus(string clientID)
		{
			_Page.SetFocus(clientID);
		}

		[System.Runtime.InteropServices.DispId(186)]
		public void RegisterRequiresControlState(VallaRel.Web.UI.Control control)
		{
			// ASP.NET keeps this registration for the current request only, so a control calls it
			// during Init on every request, not just the first one.
			_Page.RegisterRequiresControlState(control);
		}

		[System.Runtime.InteropServices.DispId(187)]
		public bool RequiresControlState(VallaRel.Web.UI.Control control)
		{
			return _Page.RequiresControlState(control);
		}

		[System.Runtime.InteropServices.DispId(188)]
		public void UnregisterRequiresControlState(VallaRel.Web.UI.Control control)
		{
			_Page.UnregisterRequiresControlState(control);
		}

		[System.Runtime.InteropServices.DispId(189)]
		public void RegisterRequiresPostBack(VallaRel.Web.UI.Control control)
		{
			// The control must implement IPostBackDataHandler, otherwise ASP.NET throws
			// HttpException. Its LoadPostData then runs on postback even when its name is missing
			// from the posted form.
			_Page.RegisterRequiresPostBack(control);
		}

		[System.Runtime.InteropServices.DispId(190)]
		public void RegisterRequiresRaiseEvent(VallaRel.Web.UI.IPostBackEventHandler control)
		{
			// The host's IPostBackEventHandler is unwrapped first, because the page only accepts
			// the System.Web.UI interface.
			_Page.RegisterRequiresRaiseEvent(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.IPostBackEventHandler>(control));
		}

		/// <summary>
		/// TryUpdateModel is generic on the page, so it is invoked by reflection through _instance.
		/// The same TModel is passed as the generic argument and as the parameter-type list, which
		/// selects the one-argument overload. The model is unwrapped before the call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(191)]
		public bool TryUpdateModel(VallaRel.Type TModel, System.Object model)
		{
			// With TModel set to a Customer type, both type arrays hold Customer and the argument
			// array holds the unwrapped model, so the call made is
			// TryUpdateModel<Customer>(model). The bool returned is the page's answer on whether
			// binding left ModelState valid.
			return _instance.InvokeGenericMethod<bool>("TryUpdateModel", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TModel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TModel }), new System.Object[] { VallaRel.Common.ClrUtils.UnwrapObject(model) });
		}

		[System.Runtime.InteropServices.DispId(192)]
		public bool TryUpdateModel(VallaRel.Type TModel, VallaRel.ClrObject model)
		{
			// Same reflected call as the object overload. Only the static type of model differs,
			// and UnwrapObject extracts the held object either way.
			return _instance.InvokeGenericMethod<bool>("TryUpdateModel", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TModel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TModel }), new System.Object[] { VallaRel.Common.ClrUtils.UnwrapObject(model) });
		}

		[System.Runtime.InteropServices.DispId(193)]
		public bool TryUpdateModel(VallaRel.Type TModel, System.Object model, VallaRel.Web.ModelBinding.IValueProvider valueProvider)
		{
			// The parameter-type list adds IValueProvider, which selects the two-argument
			// overload. valueProvider is passed as given, without unwrapping.
			return _instance.InvokeGenericMethod<bool>("TryUpdateModel", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TModel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TModel, typeof(System.Web.ModelBinding.IValueProvider) }), new System.Object[] { VallaRel.Common.ClrUtils.UnwrapObject(model), valueProvider });
		}

		[System.Runtime.InteropServices.DispId(194)]
		public bool TryUpdateModel(VallaRel.Type TModel, VallaRel.ClrObject model, VallaRel.Web.ModelBinding.IValueProvider valueProvider)
		{
			// Identical to the object overload above except for how model arrives. valueProvider
			// is again passed on as the wrapper value.
			return _instance.InvokeGenericMethod<bool>("TryUpdateModel", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TModel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TModel, typeof(System.Web.ModelBinding.IValueProvider) }), new System.Object[] { VallaRel.Common.ClrUtils.UnwrapObject(model), valueProvider });
		}

		/// <summary>
		/// UpdateModel returns void, so the reflected call is typed as object and its result is
		/// discarded. Overload selection works the same way as for TryUpdateModel.
		/// </summary>
		[System.Runtime.InteropServices.DispId(195)]
		public void UpdateModel(VallaRel.Type TModel, System.Object model)
		{
			// Unlike TryUpdateModel, ASP.NET's UpdateModel throws InvalidOperationException when
			// binding fails, so the failure reaches the host as an exception rather than as false.
			_instance.InvokeGenericMethod<System.Object>("UpdateModel", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TModel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TModel }), new System.Object[] { VallaRel.Common.ClrUtils.UnwrapObject(model) });
		}

		[System.Runtime.InteropServices.DispId(196)]
		public void UpdateModel(VallaRel.Type TModel, VallaRel.ClrObject model)
		{
			_instance.InvokeGenericMethod<System.Object>("UpdateModel", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TModel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TModel }), new System.Object[] { VallaRel.Common.ClrUtils.UnwrapObject(model) });
		}

		[System.Runtime.InteropServices.DispId(197)]
		public void UpdateModel(VallaRel.Type TModel, System.Object model, VallaRel.Web.ModelBinding.IValueProvider valueProvider)
		{
			// The parameter-type list includes IValueProvider, which selects the two-argument
			// UpdateModel. Failure still surfaces as an exception.
			_instance.InvokeGenericMethod<System.Object>("UpdateModel", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TModel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TModel, typeof(System.Web.ModelBinding.IValueProvider) }), new System.Object[] { VallaRel.Common.ClrUtils.UnwrapObject(model), valueProvider });
		}

		[System.Runtime.InteropServices.DispId(198)]
		public void UpdateModel(VallaRel.Type TModel, VallaRel.ClrObject model, VallaRel.Web.ModelBinding.IValueProvider valueProvider)
		{
			_instance.InvokeGenericMethod<System.Object>("UpdateModel", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TModel }), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { (System.Type)TModel, typeof(System.Web.ModelBinding.IValueProvider) }), new System.Object[] { VallaRel.Common.ClrUtils.UnwrapObject(model), valueProvider });
		}

		[System.Runtime.InteropServices.DispId(199)]
		public VallaRel.Web.UI.Control FindControl(string id)
		{
			// ASP.NET searches only the page's own naming container. Controls inside nested naming
			// containers, such as content placeholders or repeater items, are not found by a plain
			// id.
			return _Page.FindControl(id);
		}

		[System.Runtime.InteropServices.DispId(200)]
		public int GetTypeHashCode()
		{
			return _Page.GetTypeHashCode();
		}

		[System.Runtime.InteropServices.DispId(201)]
		public object ReadStringResource()
		{
			return _Page.ReadStringResource();
		}

		[System.Runtime.InteropServices.DispId(202)]
		public VallaRel.ClrObject ReadStringResource_()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_Page.ReadStringResource());
		}

		[System.Runtime.InteropServices.DispId(203)]
		public bool TestDeviceFilter(string filterName)
		{
			return _Page.TestDeviceFilter(filterName);
		}

		[System.Runtime.InteropServices.DispId(204)]
		public VallaRel.Web.UI.Control LoadControl(string virtualPath)
		{
			// Takes the virtual path of a user control, such as ~/Controls/Menu.ascx. The control
			// is created but not added to Controls, so the caller adds it.
			return _Page.LoadControl(virtualPath);
		}

		[System.Runtime.InteropServices.DispId(205)]
		public VallaRel.Web.UI.Control LoadControl(VallaRel.Type t, VallaRel.ObjectArray parameters)
		{
			// The wrapper Type and ObjectArray are converted to System.Type and object[] before
			// LoadControl is called.
			return _Page.LoadControl((System.Type)t, (System.Object[])parameters);
		}

		[System.Runtime.InteropServices.DispId(206)]
		public VallaRel.Web.UI.ITemplate LoadTemplate(string virtualPath)
		{
			// The template is wrapped so the host receives it through the ITemplate interface.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.ITemplate>(_Page.LoadTemplate(virtualPath));
		}

		[System.Runtime.InteropServices.DispId(207)]
		public VallaRel.Web.UI.Control ParseControl(string content)
		{
			// Parses the markup into a control tree without adding it to the page. The
			// two-argument form with true skips the page parser filter.
			return _Page.ParseControl(content);
		}

		[System.Runtime.InteropServices.DispId(208)]
		public VallaRel.Web.UI.Control ParseControl(string content, bool ignoreParserFilter)
		{
			return _Page.ParseControl(content, ignoreParserFilter);
		}

		[System.Runtime.InteropServices.DispId(209)]
		public void SetTraceData(System.Object traceDataKey, System.Object traceDataValue)
		{
			// Key and value are unwrapped, so tracing stores the underlying objects rather than
			// wrappers. The three-argument overloads also unwrap the traced object.
			_Page.SetTraceData(VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey), VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
		}

		[System.Runtime.InteropServices.DispId(210)]
		public void SetTraceData(VallaRel.ClrObject traceDataKey, VallaRel.ClrObject traceDataValue)
		{
			_Page.SetTraceData(VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey), VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
		}

		[System.Runtime.InteropServices.DispId(211)]
		public void SetTraceData(System.Object tracedObject, System.Object traceDataKey, System.Object traceDataValue)
		{
			_Page.SetTraceData(VallaRel.Common.ClrUtils.UnwrapObject(tracedObject), VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey), VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
		}

		[System.Runtime.InteropServices.DispId(212)]
		public void SetTraceData(VallaRel.ClrObject tracedObject, VallaRel.ClrObject traceDataKey, VallaRel.ClrObject traceDataValue)
		{
			_Page.SetTraceData(VallaRel.Common.ClrUtils.UnwrapObject(tracedObject), VallaRel.Common.ClrUtils.UnwrapObject(traceDataKey), VallaRel.Common.ClrUtils.UnwrapObject(traceDataValue));
		}

		[System.Runtime.InteropServices.DispId(213)]
		public void ApplyStyleSheetSkin(VallaRel.Web.UI.Page page)
		{
			// The wrapper argument is converted through this class's operator, so the host can
			// pass any Page wrapper, including this one.
			_Page.ApplyStyleSheetSkin(page);
		}

		[System.Runtime.InteropServices.DispId(214)]
		public void DataBind()
		{
			// Raises DataBinding on the page and then binds its child controls, evaluating their
			// data-binding expressions.
			_Page.DataBind();
		}

		[System.Runtime.InteropServices.DispId(215)]
		public void Focus()
		{
			_Page.Focus();
		}

		[System.Runtime.InteropServices.DispId(216)]
		public void RenderControl(VallaRel.Web.UI.HtmlTextWriter writer)
		{
			// The wrapper writer is converted implicitly to System.Web.UI.HtmlTextWriter. Output
			// is written to that writer, not to Response.
			_Page.RenderControl(writer);
		}

		[System.Runtime.InteropServices.DispId(217)]
		public void Dispose()
		{
			// Disposes the wrapped page and raises Disposed. Other wrappers around the same page
			// see the disposed page as well, because they all forward to it.
			_Page.Dispose();
		}

		[System.Runtime.InteropServices.DispId(218)]
		public string ResolveUrl(string relativeUrl)
		{
			// A ~ prefix is replaced by the application path. In an application at /shop,
			// ~/img/a.png becomes /shop/img/a.png.
			return _Page.ResolveUrl(relativeUrl);
		}

		[System.Runtime.InteropServices.DispId(219)]
		public string ResolveClientUrl(string relativeUrl)
		{
			// The result is relative to the current request's path. For a page at
			// /shop/admin/list.aspx, ~/img/a.png becomes ../img/a.png.
			return _Page.ResolveClientUrl(relativeUrl);
		}

		[System.Runtime.InteropServices.DispId(220)]
		public bool HasControls()
		{
			return _Page.HasControls();
		}

		[System.Runtime.InteropServices.DispId(221)]
		public void SetRenderMethodDelegate(VallaRel.Web.UI.RenderMethod renderMethod)
		{
			// The host's render method is wrapped in a System.Web.UI.RenderMethod. ASP.NET's
			// writer and container are converted to the wrapper types before each call.
			_Page.SetRenderMethodDelegate((System.Web.UI.RenderMethod)((System.Web.UI.HtmlTextWriter output, System.Web.UI.Control container) => { renderMethod((VallaRel.Web.UI.HtmlTextWriter)output, (VallaRel.Web.UI.Control)container); }));
		}

		[System.Runtime.InteropServices.DispId(222)]
		public string GetRouteUrl(System.Object routeParameters)
		{
			// The route parameters are unwrapped, so anonymous or plain objects reach routing as
			// their underlying object.
			return _Page.GetRouteUrl(VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
		}

		[System.Runtime.InteropServices.DispId(223)]
		public string GetRouteUrl(VallaRel.ClrObject routeParameters)
		{
			return _Page.GetRouteUrl(VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
		}

		[System.Runtime.InteropServices.DispId(224)]
		public string GetRouteUrl(string routeName, System.Object routeParameters)
		{
			// For a route named product with the URL pattern products/{id}, passing the name and
			// an object with id set to 5 yields /products/5.
			return _Page.GetRouteUrl(routeName, VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
		}

		[System.Runtime.InteropServices.DispId(225)]
		public string GetRouteUrl(string routeName, VallaRel.ClrObject routeParameters)
		{
			return _Page.GetRouteUrl(routeName, VallaRel.Common.ClrUtils.UnwrapObject(routeParameters));
		}

		[System.Runtime.InteropServices.DispId(226)]
		public string GetRouteUrl(VallaRel.Web.Routing.RouteValueDictionary routeParameters)
		{
			// The RouteValueDictionary wrapper is converted implicitly rather than through
			// UnwrapObject, so its entries become route values directly.
			return _Page.GetRouteUrl(routeParameters);
		}

		[System.Runtime.InteropServices.DispId(227)]
		public string GetRouteUrl(string routeName, VallaRel.Web.Routing.RouteValueDictionary routeParameters)
		{
			return _Page.GetRouteUrl(routeName, routeParameters);
		}

		[System.Runtime.InteropServices.DispId(228)]
		public string GetUniqueIDRelativeTo(VallaRel.Web.UI.Control control)
		{
			return _Page.GetUniqueIDRelativeTo(control);
		}

		[System.Runtime.InteropServices.DispId(229)]
		public override string ToString()
		{
			// The host sees the page's own text, not the wrapper class name.
			return _Page.ToString();
		}

		/// <summary>
		/// The argument is unwrapped first, so a wrapper and the raw page it holds compare equal.
		/// </summary>
		[System.Runtime.InteropServices.DispId(230)]
		public override bool Equals(object obj)
		{
			return _Page.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(231)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			// The ClrObject is unwrapped first, so one that holds this same page compares equal,
			// and one that holds any other object does not.
			return _Page.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Uses the wrapped page's hash code, which keeps it consistent with Equals across wrappers
		/// of the same page.
		/// </summary>
		[System.Runtime.InteropServices.DispId(232)]
		public override int GetHashCode()
		{
			return _Page.GetHashCode();
		}

		/// <summary>
		/// Each As method returns the same page viewed through another wrapper type or interface.
		/// No copy is made.
		/// </summary>
		[System.Runtime.InteropServices.DispId(233)]
		public VallaRel.Web.UI.TemplateControl AsTemplateControl()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.TemplateControl>(_Page);
		}

		[System.Runtime.InteropServices.DispId(234)]
		public VallaRel.ComponentModel.IComponent AsIComponent()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_Page);
		}

		[System.Runtime.InteropServices.DispId(235)]
		public VallaRel.IDisposable AsIDisposable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.IDisposable>(_Page);
		}

		[System.Runtime.InteropServices.DispId(236)]
		public VallaRel.Web.UI.IParserAccessor AsIParserAccessor()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IParserAccessor>(_Page);
		}

		[System.Runtime.InteropServices.DispId(237)]
		public VallaRel.Web.UI.IUrlResolutionService AsIUrlResolutionService()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IUrlResolutionService>(_Page);
		}

		[System.Runtime.InteropServices.DispId(238)]
		public VallaRel.Web.UI.IDataBindingsAccessor AsIDataBindingsAccessor()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IDataBindingsAccessor>(_Page);
		}

		[System.Runtime.InteropServices.DispId(239)]
		public VallaRel.Web.UI.IControlBuilderAccessor AsIControlBuilderAccessor()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IControlBuilderAccessor>(_Page);
		}

		[System.Runtime.InteropServices.DispId(240)]
		public VallaRel.Web.UI.IControlDesignerAccessor AsIControlDesignerAccessor()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IControlDesignerAccessor>(_Page);
		}

		[System.Runtime.InteropServices.DispId(241)]
		public VallaRel.Web.UI.IExpressionsAccessor AsIExpressionsAccessor()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IExpressionsAccessor>(_Page);
		}

		[System.Runtime.InteropServices.DispId(242)]
		public VallaRel.Web.UI.INamingContainer AsINamingContainer()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.INamingContainer>(_Page);
		}

		[System.Runtime.InteropServices.DispId(243)]
		public VallaRel.Web.UI.IFilterResolutionService AsIFilterResolutionService()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.UI.IFilterResolutionService>(_Page);
		}

		[System.Runtime.InteropServices.DispId(244)]
		public VallaRel.Web.IHttpHandler AsIHttpHandler()
		{
			// IHttpHandler's ProcessRequest and IsReusable are the same page members this class
			// exposes directly above.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Web.IHttpHandler>(_Page);
		}

		/// <summary>
		/// Hides object.GetType and reports the type of the wrapped page.
		/// </summary>
		[System.Runtime.InteropServices.DispId(245)]
		public VallaRel.Type GetType()
		{
			return (VallaRel.Type)_Page.GetType();
		}

		/// <summary>
		/// Reports this wrapper class's own type, because base.GetType is object.GetType called on
		/// the wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(246)]
		public VallaRel.Type GetWrappedType()
		{
			return (VallaRel.Type)base.GetType();
		}

		/// <summary>
		/// Returns the wrapped page itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(247)]
		public System.Object Unwrap()
		{
			return _Page;
		}

		[System.Runtime.InteropServices.DispId(248)]
		public VallaRel.IntPtr AsPointer()
		{
			// ClrUtils receives the raw page, so the pointer refers to the System.Web page rather
			// than to this wrapper.
			return VallaRel.Common.ClrUtils.AsPointer(_Page);
		}

		[System.Runtime.InteropServices.DispId(249)]
		public VallaRel.ClrObject AsClrObject()
		{
			// Each call asks ClrUtils again. _instance calls this once and keeps the result for
			// reflection-based model binding.
			return VallaRel.Common.ClrUtils.AsClrObject(_Page);
		}
	}
}
