using System;
using System.Collections.Concurrent;
using System.ComponentModel.Design;
using System.Data.Common;
using System.Data.Metadata;
using System.Data.Entity;
using System.Deployment;
using System.Diagnostics.Eventing.Reader;
using System.IO.Compression;
using System.IO.Ports;
using System.Management;
using System.Management.Instrumentation;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Numerics;
using System.Reflection.Context;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.Security;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.ServiceModel.Channels;
using System.Speech;
using System.Speech.Synthesis;
using System.Speech.AudioFormat;
using System.Text.RegularExpressions;
using System.Web.Services.Description;
using System.Web;
using System.Web.SessionState;
using System.Web.Compilation;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Timers;
using System.Transactions;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Security.Principal;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
using VallaRel.Win32;
using VallaRel.Collections;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.ComponentModel.Design.Serialization;
using VallaRel.Configuration;
using VallaRel.Data;
using VallaRel.Data.Sql;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.Eventing.Reader;
using VallaRel.DirectoryServices;
using VallaRel.IO;
using VallaRel.IO.Ports;
using VallaRel.Management;
using VallaRel.Management.Instrumentation;
using VallaRel.Drawing;
using VallaRel.Drawing.Drawing2D;
using VallaRel.Drawing.Text;
using VallaRel.Numerics;
using VallaRel.Reflection;
using VallaRel.Resources;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Serialization.Json;
using VallaRel.Security;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Principal;
using VallaRel.ServiceModel;
using VallaRel.ServiceModel.Dispatcher;
using VallaRel.ServiceModel.Description;
using VallaRel.Speech.Recognition;
using VallaRel.Speech.Synthesis;
using VallaRel.Globalization;
using VallaRel.Web;
using VallaRel.Web.UI;
using VallaRel.Web.UI.Design;
using VallaRel.Web.UI.WebControls;
using VallaRel.Web.SessionState;
using VallaRel.Web.Compilation;
using VallaRel.Web.Services.Description;
using VallaRel.Windows.Forms;
using VallaRel.Timers;
using VallaRel.Transactions;
using VallaRel.Xml;
using VallaRel.Xml.Serialization;
using VallaRel.Xml.Schema;
using VallaRel.Xml.Linq;

namespace VallaRel.Web.UI.Design.Directives {
	/// <summary>
	/// COM wrapper around the framework directive attribute; properties read and write straight
	/// through to the wrapped instance.
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(true), global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None), global::System.Runtime.InteropServices.Guid("733A00B9-7488-46D7-A660-3848CDC77C37")]
	public class DirectiveAttribute : IClrObject {
		/// <summary>
		/// Every property and method reads this field, so it must be set before any member is used.
		/// </summary>
		private System.Web.UI.Design.Directives.DirectiveAttribute _DirectiveAttribute;

		// 	РЕАЛИЗАЦИЯ КЛАССА

		///<summary> - Конструктор. </summary>
		public DirectiveAttribute(System.Web.UI.Design.Directives.DirectiveAttribute directiveAttribute) { this._DirectiveAttribute=directiveAttribute; }
		
		///<summary> - Конструктор. </summary>
		public DirectiveAttribute()  { this._DirectiveAttribute=new System.Web.UI.Design.Directives.DirectiveAttribute(); }

		///<summary> - Конструктор подкласса. </summary>
		public DirectiveAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Web.UI.Design.Directives.DirectiveAttribute>(attribute)) {  }
		
		///<summary> - Создание подкласса. </summary>
		public static implicit operator DirectiveAttribute(System.Web.UI.Design.Directives.DirectiveAttribute directiveAttribute) {
			// A null framework attribute converts to null rather than to a wrapper with an empty
			// field.
			if (directiveAttribute!=null) return new DirectiveAttribute(directiveAttribute);
			return null; }
		
		///<summary> - Возвращение реализованного типа. </summary>
		public static implicit operator System.Web.UI.Design.Directives.DirectiveAttribute(DirectiveAttribute directiveAttribute) {
			// Hands back the held framework instance itself; the cast is to the field's own type
			// and cannot fail.
			if (directiveAttribute!=null) return (System.Web.UI.Design.Directives.DirectiveAttribute)directiveAttribute._DirectiveAttribute;
			return null; }
		
		///<summary> - Возвращение реализованного типа. </summary>
		public static implicit operator DirectiveAttribute(ClrObject rObject) {
			// Casts the unwrapped object to the directive attribute type; any other payload in the
			// ClrObject throws an invalid cast.
			if(rObject!=(ClrObject)null) return new DirectiveAttribute((System.Web.UI.Design.Directives.DirectiveAttribute)ClrUtils.UnwrapObject(rObject));
			return null;}

		///<summary> - Возвращение реализованного типа. </summary>
		public static implicit operator ClrObject(DirectiveAttribute directiveAttribute) {
			// A null wrapper yields a null ClrObject; otherwise the inner attribute is wrapped
			// anew on each conversion.
			if (directiveAttribute!=null) return ClrUtils.AsClrObject(directiveAttribute._DirectiveAttribute);
			return null; }
		
		///<summary> - Возвращает или задает значение, которое указывает, является ли контент страницы зависящим от языка во время выполнения. </summary>
		[DispId(0)]
		public bool Culture { get { return _DirectiveAttribute.Culture; } set { _DirectiveAttribute.Culture = value; } }
		
		///<summary> - Возвращает или задает тип сборщика управляющего материала, который создает интерпретируемый объект, представляющий страницу. </summary>
		[DispId(1)]
		public string BuilderType { get { return _DirectiveAttribute.BuilderType; } set { _DirectiveAttribute.BuilderType = value; }}
		
		///<summary> - Возвращает или задает значение, которое указывает, отображается ли страница на мобильном устройстве с классом Microsoft.AspNet.Web.MobilePage. </summary>
		[DispId(2)]
		public bool AllowedOnMobilePages { get { return _DirectiveAttribute.AllowedOnMobilePages; } set { _DirectiveAttribute.AllowedOnMobilePages = value; }}
		
		///<summary> - Возвращает или задает новое правило определения имени класса, позволяющее изменить созданные имена классов по умолчанию. </summary>
		[DispId(3)]
		public string RenameType  { get { return _DirectiveAttribute.RenameType; } set { _DirectiveAttribute.RenameType = value; }}
		
		///<summary> - Возвращает или задает значение, позволяющее использовать код на стороне сервера, заключенный в дескриптор скрипта. </summary>
		[DispId(4)]
		public bool ServerLanguageExtensions  { get { return _DirectiveAttribute.ServerLanguageExtensions; } set { _DirectiveAttribute.ServerLanguageExtensions = value; }}
		
		///<summary> - Возвращает или задает значение, которое указывает, работает ли ядро ASP.net с параметрами компиляции языка «C# 3.0» или выше, если страница содержит блок кода или код под встроенным выражением. </summary>
		[DispId(5)]
		public bool ServerLanguageNames  { get {return _DirectiveAttribute.ServerLanguageNames; } set { _DirectiveAttribute.ServerLanguageNames = value; }}

		///<summary> - При реализации в производном классе возвращает уникальный идентификатор для этого объекта Attribute. </summary>
		[DispId(6)]
		public object TypeId { get { return _DirectiveAttribute.TypeId; }}
		
		///<summary> - При реализации в производном классе возвращает уникальный идентификатор для этого объекта Attribute. Подтип </summary>
		[DispId(7)]
		public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(_DirectiveAttribute.TypeId); }}



		/* ---------- Заглушки для встраивания в Net.Origin.Script без обертывания ---------- */

		/// <summary> - Возвращает значение, указывающее, равен ли данный экземпляр указанному объекту. </summary>
		[DispId(8)]
		public override bool Equals(object obj) { return _DirectiveAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
		
		///<summary> -  Определяет, совпадает ли указанный объект с текущим объектом. </summary>
		[DispId(9)]
		public bool Equals(ClrObject obj) { return _DirectiveAttribute.Equals(ClrUtils.UnwrapObject(obj)); }
		
		///<summary> - Служит в качестве хэш-функции по умолчанию. </summary>
		[DispId(10)]
		public override int GetHashCode() { return _DirectiveAttribute.GetHashCode(); }

		///<summary> - Возвращает значение, которое показывает, равен ли экземпляр указанному объекту. </summary>
		[DispId(11)]
		public bool Match(object obj) { return _DirectiveAttribute.Match(ClrUtils.UnwrapObject(obj)); }
		
		///<summary> - Возвращает значение, которое показывает, равен ли экземпляр указанному объекту. </summary>
		[DispId(12)]
		public bool Match(ClrObject obj) { return _DirectiveAttribute.Match(ClrUtils.UnwrapObject(obj)); }
		
		///<summary> - Возвращает значение, которое показывает, равен ли экземпляр атрибуту по умолчанию. </summary>
		[DispId(13)]
		public bool IsDefaultAttribute() { return _DirectiveAttribute.IsDefaultAttribute(); }
		
		///<summary> - Возвращает строковое отображение этого объекта. </summary>
		[DispId(14)]
		public override string ToString() { return _DirectiveAttribute.ToString(); }
		
		
		///<summary> - Отображает экземпляр на экземпляр, созданный из группы. </summary>
		[DispId(15)]
		public Attribute AsAttribute() { return ClrUtils.Wrap<Attribute>(_DirectiveAttribute); }
		
		///<summary> - Отображает экземпляр на экземпляр, созданный из группы. </summary>
		[DispId(16)]
		public VallaRel.Runtime.InteropServices._Attribute AsIAttribute() { return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_DirectiveAttribute); }
		
		///<summary> - Возвращает тип текущего экземпляра. </summary>
		[DispId(17)]
		public Type GetType() { return (Type)_DirectiveAttribute.GetType(); }
		
		///<summary> - Возвращает тип обертки текущего экземпляра. </summary>
		[DispId(18)]
		public Type GetWrappedType() { return (Type)base.GetType(); }
		
		///<summary> - Возвращает ссылку на текущий объект. </summary>
		[DispId(19)]
		public object Unwrap() { return _DirectiveAttribute; }
		
		///<summary> - Возвращает указатель к объекту. </summary>
		[DispId(20)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_DirectiveAttribute); }
		
		///<summary> - Возвращает экземпляр обертки, реализующий IClrObject и применимый для использования с COM. </summary>
		[DispId(21)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_DirectiveAttribute); }
	}//Class_End
}//Namespace_End
