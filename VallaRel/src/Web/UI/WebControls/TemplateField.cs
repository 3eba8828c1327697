using System;
using System.Linq;
using VallaRel.Collections;
using VallaRel.Collections.Specialized;
using VallaRel.ComponentModel;
using VallaRel.CodeDom;
using VallaRel.CodeDom.Compiler;
using VallaRel.Configuration;
using VallaRel.Configuration.Provider;
using VallaRel.Data;
using VallaRel.Diagnostics;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.Reflection;
using VallaRel.Resources;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Serialization;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Permissions;
using VallaRel.Security.Policy;
using VallaRel.Text;
using VallaRel.Text.RegularExpressions;
using VallaRel.Threading;
using VallaRel.Web;
using VallaRel.Web.Caching;
using VallaRel.Web.Configuration;
using VallaRel.Web.Security;
using VallaRel.Web.SessionState;
using VallaRel.Web.UI;
using VallaRel.Web.UI.HtmlControls;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using VallaRel.Xml.Serialization;
using VallaRel.ServiceModel.Configuration;
using VallaRel.ServiceModel.Activation;
using VallaRel.ServiceModel.Channels;
using VallaRel.ServiceModel.Dispatcher;
using VallaRel.ServiceModel.Description;
using VallaRel.Xml.XPath;
using VallaRel.Data.Common;
using VallaRel.Web.Compilation;
using VallaRel.Xml.Serialization.Configuration;
using telerik = VallaRel.Web.UI.WebControls;
using VallaRel.Common;
using System.Runtime.InteropServices;
using _Color = VallaRel.Drawing.Color;

namespace VallaRel.Web.UI.WebControls
{
    /// <summary>
    /// Represents a data control column that can use a template for each cell in the column.
    /// </summary>
    /// <remarks>
    /// <para>The <see cref="VallaRel.Web.UI.WebControls.TemplateField"/> class represents a column that can use a template 
    /// for each cell in the column. A template enables you to customize the appearance of each cell in the column; for example, 
    /// you can display the value of a field using a <see cref="VallaRel.Web.UI.WebControls.Label"/> control.</para>
    /// <para>Use templates instead of the <see cref="VallaRel.Web.UI.WebControls.BoundField"/> class when the control has to 
    /// provide additional or non-default functionality for fields, or the <see cref="VallaRel.Web.UI.WebControls.BoundField"/> class 
    /// does not provide the functionality you require.</para>
    /// <para>Data-binding expressions that are used in the current template field must be within control tag marks (&lt;% and %&gt;), 
    /// and must take the form Eval("...") or Bind("...").</para>
    /// </remarks>
    public class TemplateField : IClrObject
    {
        /// <summary>
        /// The wrapped ASP.NET field. All members forward here, and the inherited DataControlField
        /// members are reached through an upcast.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField _TemplateField;
        /// <summary>
        /// The field is stored as given, with no null check.
        /// </summary>
        public TemplateField(System.Web.UI.WebControls.TemplateField templateField)
        {
            _TemplateField = templateField;
        }
        public TemplateField()
        {
            _TemplateField = new System.Web.UI.WebControls.TemplateField();
        }
        /// <summary>
        /// Accepts the general DataControlField wrapper, but unwraps it as a TemplateField. The
        /// field passed in must therefore hold a TemplateField underneath.
        /// </summary>
        public TemplateField(DataControlField datacontrolfield)
            : this(ClrUtils.UnWrap<System.Web.UI.WebControls.TemplateField>(datacontrolfield))
        { }

        /// <summary>
        /// Null maps to null in both directions, so a missing field stays missing across the
        /// boundary instead of becoming an empty wrapper.
        /// </summary>
        public static implicit operator TemplateField(System.Web.UI.WebControls.TemplateField templateField)
        {
            if (templateField != null)
                return new TemplateField(templateField);
            else
                return null;
        }
        public static implicit operator System.Web.UI.WebControls.TemplateField(TemplateField templateField)
        {
            if (templateField != null)
                return templateField._TemplateField;
            else
                return null;
        }
        /// <summary>
        /// The direct cast throws InvalidCastException when the ClrObject holds some other
        /// DataControlField type, such as a BoundField.
        /// </summary>
        public static implicit operator TemplateField(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
                return new TemplateField((System.Web.UI.WebControls.TemplateField)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(TemplateField templateField)
        {
            if (templateField != null)
                return ClrUtils.AsClrObject(templateField._TemplateField);
            else
                return null;
        }

        /// <summary>
        /// Gets or sets a template object that defines what alternate items in the column (such as every other row in a control like the <see cref="VallaRel.Web.UI.WebControls.GridView"/> control) look like.
        /// </summary>
        /// <remarks>
        /// <para>You can use this property to set the <see cref="VallaRel.Web.UI.WebControls.TemplateField.AlternatingItemTemplate"/> property of the <see cref="VallaRel.Web.UI.WebControls.TemplateField"/> object. Set the <see cref="VallaRel.Web.UI.WebControls.TemplateField.AlternatingItemTemplate"/> property to define the appearance of every other item in the column of controls bound to the data source. For example, you can use the <see cref="VallaRel.Web.UI.WebControls.TemplateField.AlternatingItemTemplate"/> template with a control like the <see cref="VallaRel.Web.UI.WebControls.GridView"/> control. For more information about how to use templates with controls, see <see href="2b40c193-8b7b-4fd0-ae5d-1e7305ae88a3?cs-save-lang=1&cs-lang=dotnet#code-snippet-4">Understanding and Creating Templates in ASP.NET Server Controls</see>.</para>
        /// <para>The default value of the <see cref="VallaRel.Web.UI.WebControls.TemplateField.AlternatingItemTemplate"/> property does not contain a template object. If a template is not defined, the control will use the <see cref="VallaRel.Web.UI.WebControls.TemplateField.ItemTemplate"/> template for the <see cref="VallaRel.Web.UI.WebControls.TemplateField.AlternatingItemTemplate"/> template.</para>
        /// </remarks>
        [DispId(0)]
        public VallaRel.Web.UI.ITemplate AlternatingItemTemplate
        {
            get
            {
                // Templates cross the boundary as wrappers. The getter wraps the native ITemplate,
                // and each template setter below unwraps the host's value before storing it, so
                // the field only ever holds native templates.
                return ClrUtils.Wrap<VallaRel.Web.UI.ITemplate>(_TemplateField.AlternatingItemTemplate);
            }
            set
            {
                // Stores the native template. Leaving it unset lets the field fall back to
                // ItemTemplate when rendering alternating rows.
                _TemplateField.AlternatingItemTemplate = ClrUtils.UnWrap<System.Web.UI.ITemplate>(value);
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates the level of input validation that is performed on the column's template control by the request validator.
        /// </summary>
        /// <remarks>
        /// <para>The <see cref="VallaRel.Web.UI.WebControls.TemplateField.ValidateRequestMode"/> property sets the level of input validation that a control performs by default. Validation checks user input (from the query string, cookies, and posted form values) to determine whether it contains potentially malicious markup or script. If such values are detected, ASP.NET throws an exception. A developer can then examine the input values.</para>
        /// <para>The <see cref="VallaRel.Web.UI.WebControls.TemplateField.ValidateRequestMode"/> property supersedes the <see cref="VallaRel.Web.UI.Control.ValidateRequestMode"/> property of controls in templates.</para>
        /// <para>If the <see cref="VallaRel.Web.UI.WebControls.TemplateField.ValidateRequestMode"/> property is not set and the ASP.NET page declares a default <see cref="VallaRel.Web.UI.Control.ValidateRequestMode"/> level of <see cref="System.Web.UI.ValidateRequestMode.Enabled"/>, individual controls validate user input by default.</para>
        /// <para>For more information about request validation, see <see href="4c06ab8a-ed15-4e13-8d12-f2db29b10e2f">Script Exploits Overview.</see></para>
        /// </remarks>
        [DispId(1)]
        public System.Web.UI.ValidateRequestMode ValidateRequestMode
        {
            // Passes the ASP.NET enum through unchanged, so the host must use the same numeric
            // values as System.Web.UI.ValidateRequestMode.
            get { return _TemplateField.ValidateRequestMode; }
            set { _TemplateField.ValidateRequestMode = value; }
        }

        /// <summary>
        /// Gets or sets a Boolean value that indicates whether to convert values of string.Empty to <see langword="null"/> when the value of a field is extracted from a row.
        /// </summary>
        /// <remarks>The convert string.Empty to <see langword="null"/> setting only applies to data row values that are extracted from controls. It does not apply to values that are extracted directly from a data source. This setting does not apply to editing externally managed data.</remarks>
        [DispId(2)]
        public bool ConvertEmptyStringToNull
        {
            // Affects only values read back from template controls. Values taken directly from the
            // data source are not converted.
            get { return _TemplateField.ConvertEmptyStringToNull; }
            set { _TemplateField.ConvertEmptyStringToNull = value; }
        }

        /// <summary>
        /// Gets or sets the template to display when a row is in edit mode.
        /// </summary>
        /// <remarks>
        /// <para>You can use this property to set the <see cref="VallaRel.Web.UI.WebControls.TemplateField.EditItemTemplate"/> property of the <see cref="VallaRel.Web.UI.WebControls.TemplateField"/> object. Set the <see cref="VallaRel.Web.UI.WebControls.TemplateField.EditItemTemplate"/> property to define the appearance of a column, when the column is in edit mode. For example, a control like the <see cref="VallaRel.Web.UI.WebControls.GridView"/> control may contain columns that are displayed in edit mode; other columns may be displayed in read-only mode. For more information about how to use templates with controls, see <see href="2b40c193-8b7b-4fd0-ae5d-1e7305ae88a3?cs-save-lang=1&cs-lang=dotnet#code-snippet-4">Understanding and Creating Templates in ASP.NET Server Controls</see>.</para>
        /// <para>The default value of the <see cref="VallaRel.Web.UI.WebControls.TemplateField.EditItemTemplate"/> property does not contain a template object. If a template is not defined, the control will use the <see cref="VallaRel.Web.UI.WebControls.TemplateField.ItemTemplate"/> template for the <see cref="VallaRel.Web.UI.WebControls.TemplateField.EditItemTemplate"/> template.</para>
        /// </remarks>
        [DispId(3)]
        public VallaRel.Web.UI.ITemplate EditItemTemplate
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Web.UI.ITemplate>(_TemplateField.EditItemTemplate);
            }
            set
            {
                // When no edit template is stored, edit-mode rows render with ItemTemplate
                // instead.
                _TemplateField.EditItemTemplate = ClrUtils.UnWrap<System.Web.UI.ITemplate>(value);
            }
        }

        /// <summary>
        /// Gets or sets a template object that defines the appearance of the footer in the column.
        /// </summary>
        /// <remarks>
        /// <para>You can use this property to set the <see cref="VallaRel.Web.UI.WebControls.TemplateField.FooterTemplate"/> property of the <see cref="VallaRel.Web.UI.WebControls.TemplateField"/> object. Set the <see cref="VallaRel.Web.UI.WebControls.TemplateField.FooterTemplate"/> property to define the appearance of the footer in the column of controls bound to the data source. For example, you can use the <see cref="VallaRel.Web.UI.WebControls.TemplateField.FooterTemplate"/> template with a control such as the <see cref="VallaRel.Web.UI.WebControls.GridView"/> control. For more information about how to use templates with controls, see <see href="2b40c193-8b7b-4fd0-ae5d-1e7305ae88a3?cs-save-lang=1&cs-lang=dotnet#code-snippet-4">Understanding and Creating Templates in ASP.NET Server Controls</see>.</para>
        /// <para>The default value of the <see cref="VallaRel.Web.UI.WebControls.TemplateField.FooterTemplate"/> property does not contain a template object.</para>
        /// </remarks>
        [DispId(4)]
        public VallaRel.Web.UI.ITemplate FooterTemplate
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Web.UI.ITemplate>(_TemplateField.FooterTemplate);
            }
            set
            {
                _TemplateField.FooterTemplate = ClrUtils.UnWrap<System.Web.UI.ITemplate>(value);
            }
        }

        /// <summary>
        /// Gets or sets a template object that defines the appearance of the header in the column.
        /// </summary>
        /// <remarks>
        /// <para>You can use this property to set the <see cref="VallaRel.Web.UI.WebControls.TemplateField.HeaderTemplate"/> property of the <see cref="VallaRel.Web.UI.WebControls.TemplateField"/> object. Set the <see cref="VallaRel.Web.UI.WebControls.TemplateField.HeaderTemplate"/> property to define the appearance of the header in the column of controls bound to the data source. For example, you can use the <see cref="VallaRel.Web.UI.WebControls.TemplateField.HeaderTemplate"/> template with a control such as the <see cref="VallaRel.Web.UI.WebControls.GridView"/> control. For more information about how to use templates with controls, see <see href="2b40c193-8b7b-4fd0-ae5d-1e7305ae88a3?cs-save-lang=1&cs-lang=dotnet#code-snippet-4">Understanding and Creating Templates in ASP.NET Server Controls</see>.</para>
        /// <para>The default value of the <see cref="VallaRel.Web.UI.WebControls.TemplateField.HeaderTemplate"/> property does not contain a template object. If a template is not defined, the control uses the value of the <see cref="VallaRel.Web.UI.WebControls.DataControlField.HeaderText"/> property, if set. The <see cref="VallaRel.Web.UI.WebControls.TemplateField.HeaderTemplate"/> template will override the value set in the <see cref="VallaRel.Web.UI.WebControls.DataControlField.HeaderText"/> property.</para>
        /// </remarks>
        [DispId(5)]
        public VallaRel.Web.UI.ITemplate HeaderTemplate
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Web.UI.ITemplate>(_TemplateField.HeaderTemplate);
            }
            set
            {
                // A stored header template takes precedence over HeaderText.
                _TemplateField.HeaderTemplate = ClrUtils.UnWrap<System.Web.UI.ITemplate>(value);
            }
        }

        /// <summary>
        /// Gets or sets the template that defines the user interface (UI) for adding any new records.
        /// </summary>
        /// <remarks>
        /// For more information about how to use templates with controls, see <see href="2b40c193-8b7b-4fd0-ae5d-1e7305ae88a3?cs-save-lang=1&cs-lang=dotnet#code-snippet-4">Understanding and Creating Templates in ASP.NET Server Controls</see>.
        /// </remarks>
        [DispId(6)]
        public VallaRel.Web.UI.ITemplate InsertItemTemplate
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Web.UI.ITemplate>(_TemplateField.InsertItemTemplate);
            }
            set
            {
                _TemplateField.InsertItemTemplate = ClrUtils.UnWrap<System.Web.UI.ITemplate>(value);
            }
        }

        /// <summary>
        /// Gets or sets a template object that defines what each row in the bound column's field values looks like.
        /// </summary>
        /// <remarks>
        /// <para>You can use this property to set the <see cref="VallaRel.Web.UI.WebControls.TemplateField.ItemTemplate"/> property of the <see cref="VallaRel.Web.UI.WebControls.TemplateField"/> object. Set the <see cref="VallaRel.Web.UI.WebControls.TemplateField.ItemTemplate"/> property to define the appearance of each item in the column of controls bound to the data source. For example, you can use the <see cref="VallaRel.Web.UI.WebControls.TemplateField.ItemTemplate"/> template with a control like the <see cref="VallaRel.Web.UI.WebControls.GridView"/> control. For more information about how to use templates with controls, see <see href="2b40c193-8b7b-4fd0-ae5d-1e7305ae88a3?cs-save-lang=1&cs-lang=dotnet#code-snippet-4">Understanding and Creating Templates in ASP.NET Server Controls</see>.</para>
        /// <para>The default value of the <see cref="VallaRel.Web.UI.WebControls.TemplateField.ItemTemplate"/> property does not contain a template object. If a template is not defined, the control will use the <see cref="VallaRel.Web.UI.WebControls.TemplateField.AlternatingItemTemplate"/> template for the <see cref="VallaRel.Web.UI.WebControls.TemplateField.ItemTemplate"/> template.</para>
        /// </remarks>
        [DispId(7)]
        public VallaRel.Web.UI.ITemplate ItemTemplate
        {
            get
            {
                return ClrUtils.Wrap<VallaRel.Web.UI.ITemplate>(_TemplateField.ItemTemplate);
            }
            set
            {
                // ItemTemplate and AlternatingItemTemplate each fall back to the other, so setting
                // either one covers both kinds of rows.
                _TemplateField.ItemTemplate = ClrUtils.UnWrap<System.Web.UI.ITemplate>(value);
            }
        }

        /// <summary>
        /// Gets or sets the header text for an accessible table that is generated by a data-bound control. This property is used to display an accessible header name for a data-bound control that has any hidden header cells. Currently, only <see cref="VallaRel.Web.UI.WebControls.GridView"/> can display hidden header cells.
        /// </summary>
        [DispId(8)]
        public string AccessibleHeaderText
        {
            // The cast to DataControlField is an upcast that always succeeds. Virtual members
            // still resolve to the TemplateField overrides, so it only names where the member is
            // declared.
            get { return ((System.Web.UI.WebControls.DataControlField)_TemplateField).AccessibleHeaderText; }
            set { ((System.Web.UI.WebControls.DataControlField)_TemplateField).AccessibleHeaderText = value; }
        }

        /// <summary>
        /// Gets the style properties for the field.
        /// </summary>
        /// <returns>A <see cref="VallaRel.Web.UI.WebControls.Style"/> object that represents the style properties for the field. The default is <see langword="null"/>.</returns>
        /// <remarks>
        /// Use this property to get the style information applied to the control. If no style has been applied to the control, the property instantiates an empty style. Because an instance of this property is always returned, you should test its properties before accessing them.
        /// </remarks>
        [DispId(9)]
        public VallaRel.Web.UI.WebControls.Style ControlStyle
        {
            get
            {
                // The style object is converted through a wrapper cast. The native field creates
                // the style when first read, so the getter does not return a null style.
                return (VallaRel.Web.UI.WebControls.Style)((System.Web.UI.WebControls.DataControlField)_TemplateField).ControlStyle;
            }
        }

        /// <summary>
        /// Gets the style properties for the field footer.
        /// </summary>
        /// <returns>A <see cref="VallaRel.Web.UI.WebControls.TableItemStyle"/> that includes style properties for the footer of the field.</returns>
        [DispId(10)]
        public VallaRel.Web.UI.WebControls.TableItemStyle FooterStyle
        {
            get
            {
                // Returns a wrapper over the field's own footer style object, so changes made
                // through it affect the field's rendering.
                return (VallaRel.Web.UI.WebControls.TableItemStyle)((System.Web.UI.WebControls.DataControlField)_TemplateField).FooterStyle;
            }
        }

        /// <summary>
        /// Gets or sets the caption that is displayed in the footer item of the data control field.
        /// </summary>
        /// <returns>The string displayed in the footer item of the data control field. The default is <see cref="VallaRel.Web.UI.WebControls.DataControlField.FooterText"/>. </returns>
        [DispId(11)]
        public string FooterText
        {
            get { return ((System.Web.UI.WebControls.DataControlField)_TemplateField).FooterText; }
            // The value is stored on the native field as given, with no conversion.
            set { ((System.Web.UI.WebControls.DataControlField)_TemplateField).FooterText = value; }
        }

        /// <summary>
        /// Gets or sets the URL to an image that is displayed in the header item in the field.
        /// </summary>
        /// <returns>A string that represents the URL of the image that is displayed in the header of the data control field. The default is an empty string (""). </returns>
        [DispId(12)]
        public string HeaderImageUrl
        {
            get { return ((System.Web.UI.WebControls.DataControlField)_TemplateField).HeaderImageUrl; }
            // The URL is passed through unchanged. Resolving it is left to the rendering control.
            set { ((System.Web.UI.WebControls.DataControlField)_TemplateField).HeaderImageUrl = value; }
        }

        /// <summary>
        /// Gets the style properties of the column header.
        /// </summary>
        /// <returns>A <see cref="VallaRel.Web.UI.WebControls.TableItemStyle"/> object that represents the formatting styles that apply to items in the header of a data control field.</returns>
        [DispId(13)]
        public VallaRel.Web.UI.WebControls.TableItemStyle HeaderStyle
        {
            get
            {
                // Wraps the field's header style object, so changes made through it are kept on
                // the field.
                return (VallaRel.Web.UI.WebControls.TableItemStyle)((System.Web.UI.WebControls.DataControlField)_TemplateField).HeaderStyle;
            }
        }

        /// <summary>
        /// Gets or sets the caption that is displayed in the header item in the data control field.
        /// </summary>
        /// <returns>The string displayed in the header item of the data control field. The default is <see cref="VallaRel.Web.UI.WebControls.DataControlField.HeaderText"/>.</returns>
        [DispId(14)]
        public string HeaderText
        {
            get { return ((System.Web.UI.WebControls.DataControlField)_TemplateField).HeaderText; }
            // When HeaderTemplate is set, it overrides this text in the rendered header.
            set { ((System.Web.UI.WebControls.DataControlField)_TemplateField).HeaderText = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field displays a column that is used to add new records to the data source.
        /// </summary>
        /// <returns>true if the field displays a column that is used to add new records to the data source; otherwise, false. The default is false.</returns>
        [DispId(15)]
        public bool InsertVisible
        {
            // When this is false, the field is left out of insert-mode rows.
            get { return ((System.Web.UI.WebControls.DataControlField)_TemplateField).InsertVisible; }
            set { ((System.Web.UI.WebControls.DataControlField)_TemplateField).InsertVisible = value; }
        }

        /// <summary>
        /// Gets the style properties for the items in the data control field.
        /// </summary>
        /// <returns>A <see cref="VallaRel.Web.UI.WebControls.TableItemStyle"/> object that represents the formatting style of the items in the data control field.</returns>
        [DispId(16)]
        public VallaRel.Web.UI.WebControls.TableItemStyle ItemStyle
        {
            get
            {
                // Wraps the field's item style object, so changes made through it are kept on the
                // field.
                return (VallaRel.Web.UI.WebControls.TableItemStyle)((System.Web.UI.WebControls.DataControlField)_TemplateField).ItemStyle;
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates whether the column header text is displayed.
        /// </summary>
        /// <returns>true if the column header text is displayed; otherwise, false. The default is true.</returns>
        [DispId(17)]
        public bool ShowHeader
        {
            get { return ((System.Web.UI.WebControls.DataControlField)_TemplateField).ShowHeader; }
            // Controls only whether the header text is shown. The field itself still renders.
            set { ((System.Web.UI.WebControls.DataControlField)_TemplateField).ShowHeader = value; }
        }

        /// <summary>
        /// Gets or sets a value used to sort the data control field, typically, this is the corresponding data item field name.
        /// </summary>
        /// <returns>A string that represents the value to use to sort the control. The default is an empty string ("").</returns>
        [DispId(18)]
        public string SortExpression
        {
            get { return ((System.Web.UI.WebControls.DataControlField)_TemplateField).SortExpression; }
            // An empty string turns sorting off for this column. A non-empty value becomes the
            // expression passed on when the column is sorted.
            set { ((System.Web.UI.WebControls.DataControlField)_TemplateField).SortExpression = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the field is rendered.
        /// </summary>
        /// <returns>true to render the field; otherwise, false. The default is true.</returns>
        [DispId(19)]
        public bool Visible
        {
            get { return ((System.Web.UI.WebControls.DataControlField)_TemplateField).Visible; }
            // A hidden field is not rendered but stays in the column collection.
            set { ((System.Web.UI.WebControls.DataControlField)_TemplateField).Visible = value; }
        }

        /// <summary>
        /// Copies the contents of the specified <see cref="DataControlFieldCell"/> to the specified <see cref="IOrderedDictionary"/>.
        /// </summary>
        /// <param name="dictionary">The <see cref="IOrderedDictionary"/> to which the contents of the specified <see cref="VallaRel.Web.UI.WebControls.DataControlFieldCell"/> will be copied.</param>
        /// <param name="cell">The contents of this <see cref="VallaRel.Web.UI.WebControls.DataControlFieldCell"/> are copied to the dictionary.</param>
        /// <param name="rowState">Specifies the state of the row in the table.</param>
        /// <param name="includeReadOnly">true to include read-only fields in the dictionary; otherwise, false.</param>
        /// <remarks>The control that contains this field object calls this method to extract the contents of a cell in a <see cref="VallaRel.Web.UI.WebControls.DataControlFieldCell"/> to an <see cref="IOrderedDictionary"/>. The object that notifies the collection, such as a <see cref="VallaRel.Web.UI.WebControls.GridView"/> or <see cref="VallaRel.Web.UI.WebControls.DetailsView"/> control, determines which column cell to pass to this method to retrieve the values that exist in a row. This method also determines which values are valid.</remarks>
        [DispId(20)]
        public void ExtractValuesFromCell(VallaRel.Collections.Specialized.IOrderedDictionary dictionary, VallaRel.Web.UI.WebControls.DataControlFieldCell cell, System.Web.UI.WebControls.DataControlRowState rowState, bool includeReadOnly)
        {
            ((System.Web.UI.WebControls.DataControlField)_TemplateField).ExtractValuesFromCell(ClrUtils.UnWrap<System.Collections.Specialized.IOrderedDictionary>(dictionary), (System.Web.UI.WebControls.DataControlFieldCell)cell, rowState, includeReadOnly);
        }

        /// <summary>
        /// Initializes the specified cell that the template controls reside in.
        /// </summary>
        /// <param name="cell">The cell to initialize.</param>
        /// <param name="cellType">The type of the cell to initialize.</param>
        /// <param name="rowState">The state of control row that the cell resides in.</param>
        /// <param name="rowIndex">The index of the row that contains the cell.</param>
        /// <remarks>The object that uses this field class determines whether the cell is part of a header row, data row, footer row, and so on. It also determines the row state and template control position that each cell should be initialized with.</remarks>
        [DispId(21)]
        public void InitializeCell(VallaRel.Web.UI.WebControls.DataControlFieldCell cell, System.Web.UI.WebControls.DataControlCellType cellType, System.Web.UI.WebControls.DataControlRowState rowState, int rowIndex)
        {
            ((System.Web.UI.WebControls.DataControlField)_TemplateField).InitializeCell((System.Web.UI.WebControls.DataControlFieldCell)cell, cellType, rowState, rowIndex);
        }

        /// <summary>
        /// Determines whether the controls contained in the field support callbacks.
        /// </summary>
        [DispId(22)]
        public void ValidateSupportsCallback()
        {
            ((System.Web.UI.WebControls.DataControlField)_TemplateField).ValidateSupportsCallback();
        }

        /// <summary>
        /// Performs basic initialization of the data control field.
        /// </summary>
        /// <param name="sortingEnabled">true if a field's sorting event should be handled; otherwise, false.</param>
        /// <param name="control">The control that contains one or more columns.</param>
        /// <returns>The value returned by the underlying field.</returns>
        [DispId(23)]
        public bool Initialize(bool sortingEnabled, VallaRel.Web.UI.Control control)
        {
            // The containing control is cast to the native Control, so the host must pass a
            // wrapper with a cast operator to System.Web.UI.Control.
            return ((System.Web.UI.WebControls.DataControlField)_TemplateField).Initialize(sortingEnabled, (System.Web.UI.Control)control);
        }

        #region IObject
        [DispId(24)]
        public override string ToString()
        {
            return _TemplateField.ToString();
        }

        /// <summary>
        /// The argument is unwrapped first, so a wrapper compares equal to the field it wraps and
        /// to any other wrapper around that field.
        /// </summary>
        [DispId(25)]
        public override bool Equals(object obj)
        {
            return _TemplateField.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(26)]
        public bool Equals(ClrObject obj)
        {
            return _TemplateField.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(27)]
        public override int GetHashCode()
        {
            // Delegates to the wrapped field so that the hash stays consistent with the unwrapping
            // Equals.
            return _TemplateField.GetHashCode();
        }
        #endregion  //IObject

        /// <summary>
        /// Returns views of the same field object typed as its base class or interfaces. Nothing is
        /// copied.
        /// </summary>
        [DispId(28)]
        public VallaRel.Web.UI.WebControls.DataControlField AsDataControlField()
        {
            return ClrUtils.Wrap<VallaRel.Web.UI.WebControls.DataControlField>(_TemplateField);
        }

        [DispId(29)]
        public IStateManager AsIStateManager()
        {
            return ClrUtils.Wrap<IStateManager>(_TemplateField);
        }

        [DispId(30)]
        public VallaRel.Web.UI.IDataSourceViewSchemaAccessor AsIDataSourceViewSchemaAccessor()
        {
            return ClrUtils.Wrap<VallaRel.Web.UI.IDataSourceViewSchemaAccessor>(_TemplateField);
        }

        #region IClrObject
        /// <summary>
        /// Hides object.GetType and returns the wrapped field's runtime type.
        /// </summary>
        [DispId(31)]
        public VallaRel.Type GetType()
        {
            return (VallaRel.Type)_TemplateField.GetType();
        }

        /// <summary>
        /// Reports this wrapper class, because base.GetType runs on the wrapper instance.
        /// </summary>
        [DispId(32)]
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type)base.GetType();
        }

        [DispId(33)]
        public object Unwrap()
        {
            return _TemplateField;
        }

        [DispId(34)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TemplateField);
        }

        [DispId(35)]
        public VallaRel.ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TemplateField);
        }
        #endregion  //IClrObject
    }
}
