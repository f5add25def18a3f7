/*
 * Wraps a server-side DevExpress ASPxGridView so that a Visual WebGui form can host it and drive
 * it like one of its own controls. HostedControlType names the grid class, and HostedASPxGridView
 * casts the base class's HostedControl to that class to reach the live instance. Most properties
 * never touch that instance directly: each getter and setter passes its own name as a string
 * literal to the base class's GetProperty or SetProperty and casts the result. Each event accessor
 * stores handlers through AddEventHandler and RemoveEventHandler under the event's name. The
 * public methods call straight through to the cast grid instance, so they only work once
 * HostedControl holds an ASPxGridView.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;

using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Forms.Hosts;
using DevExpress.Web.Data;
using DevExpress.Web.ASPxGridView;
using Gizmox.WebGUI.Common.Resources;
using DevExpress.Data;


namespace VWGDevExpress.Controls
{
    /// <summary>
    /// ToolboxItem(true) lets the designer offer this class in its toolbox. HostedControl,
    /// GetProperty, SetProperty, ShouldSerialize, Reset and the event-handler helpers used
    /// throughout are not declared here, so they all come from AspControlBoxBase.
    /// </summary>
    [ToolboxItem(true)]
    public class MyASPxGridView : AspControlBoxBase
    {
        /// <summary>
        /// Holds the container created in InitializeComponent and released in Dispose(bool). It is
        /// null only before InitializeComponent has run, which is the case the null check in
        /// Dispose(bool) covers.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Constructor
        /// <summary>
        /// The only work done here is InitializeComponent. No grid setting is assigned, so every
        /// value seen through the properties comes from the base class until a setter or
        /// designer-generated code changes it.
        /// </summary>
        public MyASPxGridView()
        {
            //
            // Required for Visual WebGui support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Creates the component container that Dispose(bool) later disposes. It follows the
        /// designer layout, so generated code has one fixed place in which to register further
        /// components.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion //Constructor

        #region Protected Methods

        /// <summary>
        /// Tells the base class which control type is hosted. HostedASPxGridView casts
        /// HostedControl to this same class, so the two must be changed together; a hosted object
        /// of any other type makes that cast throw InvalidCastException.
        /// </summary>
        protected override Type HostedControlType
        {
            get
            {
                // typeof is resolved at compile time, so this getter allocates nothing and returns
                // the same Type object on every call.
                return typeof(DevExpress.Web.ASPxGridView.ASPxGridView);
            }
        }

        /// <summary>
        /// Typed view of HostedControl that every method in the Public Methods region goes through.
        /// It is protected so that a subclass can reach grid members this wrapper does not forward.
        /// </summary>
        protected DevExpress.Web.ASPxGridView.ASPxGridView HostedASPxGridView
        {
            get
            {
                // This is a direct cast, not an as-conversion. If HostedControl is null, the
                // result is null and the caller's member access throws NullReferenceException. If
                // HostedControl holds another type, the cast itself throws InvalidCastException.
                return (DevExpress.Web.ASPxGridView.ASPxGridView)HostedControl;
            }
        }
        #endregion //Protected Methods
        #region Properties

        /// <summary>
        /// Read-only and kept out of the property grid. Content serialization means designer code
        /// writes the settings held inside the returned object rather than assigning a new object,
        /// which fits a property with no setter.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Client-Side")]
        [Description("Gets an object that lists the client-side events specific to the ASPxGridView.")]
        public DevExpress.Web.ASPxGridView.GridViewClientSideEvents ClientSideEvents
        {
            // The string literal, not the C# property name, is what reaches GetProperty, so
            // renaming the property leaves the key unchanged unless the literal is edited as well.
            // A null result passes through the reference cast, and any other type throws.
            get { return (DevExpress.Web.ASPxGridView.GridViewClientSideEvents)GetProperty("ClientSideEvents"); }
        }

        /// <summary>
        /// Hidden serialization keeps designer code from writing this dictionary, so its entries
        /// can only be supplied at run time. With no setter, the dictionary itself cannot be
        /// replaced through this wrapper.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Client-Side")]
        [Description("Enables you to supply any server data that can then be parsed on the client. ")]
        public Dictionary<string, object> JSProperties
        {
            // The cast expects exactly Dictionary<string, object>; another dictionary type
            // returned under this key would throw InvalidCastException here.
            get { return (Dictionary<string, object>)GetProperty("JSProperties"); }
        }

        /// <summary>
        /// Read-only proxy object with no Description text. Browsable(false) keeps it out of the
        /// property grid, and the getter only casts what GetProperty returns.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Misc")]
        [Description("")]
        public DevExpress.Web.Data.WebDataProxy DataBoundProxy
        {
            get { return (DevExpress.Web.Data.WebDataProxy)GetProperty("DataBoundProxy"); }
        }

        /// <summary>
        /// The int cast is an unboxing. GetProperty must return a boxed int: a null throws
        /// NullReferenceException, and a boxed long or short throws InvalidCastException. The same
        /// rule holds for every int, bool, Color, Unit and BorderStyle getter below.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Misc")]
        [Description("")]
        public int FixedColumnCount
        {
            // With no setter, the fixed column count cannot be changed through this wrapper; it
            // can only be read back under this key.
            get { return (int)GetProperty("FixedColumnCount"); }
        }

        /// <summary>
        /// Read-only count fetched under its own key on every access. The class caches nothing, so
        /// each read goes through GetProperty again rather than through a stored field.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Misc")]
        [Description("")]
        public int VisibleRowCount
        {
            get { return (int)GetProperty("VisibleRowCount"); }
        }

        /// <summary>
        /// Read-only start index read under its own key. It is an int unboxing, like
        /// VisibleRowCount, so it throws if the stored value is null.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Misc")]
        [Description("")]
        public int VisibleStartIndex
        {
            get { return (int)GetProperty("VisibleStartIndex"); }
        }

        /// <summary>
        /// Returns whatever GetProperty yields under "DetailRows". With no setter, the reference
        /// cannot be swapped; it can only be used through its own members.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Misc")]
        [Description("")]
        public DevExpress.Web.Data.WebDataDetailRows DetailRows
        {
            get { return (DevExpress.Web.Data.WebDataDetailRows)GetProperty("DetailRows"); }
        }

        /// <summary>
        /// Selection follows the same read-only pattern as DetailRows. Any change to selection goes
        /// through the returned object, not through an assignment on this wrapper.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Misc")]
        [Description("")]
        public DevExpress.Web.Data.WebDataSelection Selection
        {
            get { return (DevExpress.Web.Data.WebDataSelection)GetProperty("Selection"); }
        }

        /// <summary>
        /// Readable and writable under the key "FocusedRowIndex". Hidden serialization keeps the
        /// designer from persisting a design-time value, so any value must be assigned from code at
        /// run time.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Misc")]
        [Description("")]
        public int FocusedRowIndex
        {
            get { return (int)GetProperty("FocusedRowIndex"); }
            // The setter boxes the int and passes it under the same literal the getter reads. The
            // two literals must stay identical, or reads and writes would address different
            // entries.
            set { SetProperty("FocusedRowIndex", value); }
        }

        /// <summary>
        /// The .NET component model finds ShouldSerializeX and ResetX methods by name.
        /// ShouldSerializeFocusedRowIndex decides whether the value counts as changed from its
        /// default, and ResetFocusedRowIndex backs the Reset command. EditorBrowsable(Never) hides
        /// both from IntelliSense. Renaming the property without renaming both methods breaks that
        /// link without any error.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeFocusedRowIndex()
        {
            // The answer comes entirely from the base class's ShouldSerialize for this key;
            // nothing here compares the value against a default.
            return ShouldSerialize("FocusedRowIndex");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetFocusedRowIndex()
        {
            // Resetting is delegated under the same key. No local state needs clearing, because
            // the wrapper keeps none.
            Reset("FocusedRowIndex");
        }

        /// <summary>
        /// Browsable and Visible, so this string appears in the property grid and is written into
        /// designer code whenever ShouldSerializeClientInstanceName returns true. The string cast
        /// lets null through, and a non-string value would throw.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Client-Side")]
        [Description("Gets or sets the ASPxGridView's client programmatic identifier.")]
        public string ClientInstanceName
        {
            get { return (string)GetProperty("ClientInstanceName"); }
            // Stores the value under "ClientInstanceName", the same literal the getter,
            // ShouldSerializeClientInstanceName and ResetClientInstanceName use.
            set { SetProperty("ClientInstanceName", value); }
        }

        /// <summary>
        /// The designer finds this method by name for ClientInstanceName; it must be renamed
        /// together with the property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeClientInstanceName()
        {
            return ShouldSerialize("ClientInstanceName");
        }

        /// <summary>
        /// Backs the property grid's Reset command for ClientInstanceName by delegating to the base
        /// Reset under the same key.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetClientInstanceName()
        {
            Reset("ClientInstanceName");
        }

        /// <summary>
        /// Editable bool in the Client-Side category. It is an unboxing getter, so GetProperty must
        /// return a boxed bool, never null.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Client-Side")]
        [Description("Gets or sets a value that specifies the initial visibility state of a web control on the client.")]
        public bool ClientVisible
        {
            get { return (bool)GetProperty("ClientVisible"); }
            // Passes the boxed bool to SetProperty under "ClientVisible". IsClientVisible further
            // down asks the hosted grid directly instead of going through this key.
            set { SetProperty("ClientVisible", value); }
        }

        /// <summary>
        /// The designer pairs this method with ClientVisible by name.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeClientVisible()
        {
            return ShouldSerialize("ClientVisible");
        }

        /// <summary>
        /// The designer also pairs this method with ClientVisible by name, for its Reset command.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetClientVisible()
        {
            Reset("ClientVisible");
        }

        /// <summary>
        /// Kept out of the property grid by Browsable(false), yet left settable from code. The
        /// getter unboxes a bool, so the stored value must be present.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        [Description("Gets or sets a value that specifies whether the control is displayed with a predefined style or the control's appearance has to be completely defined by a developer via either css or the appropriate style properties.")]
        public bool EnableDefaultAppearance
        {
            get { return (bool)GetProperty("EnableDefaultAppearance"); }
            // The setter writes under the same literal the getter reads, so a value stored here is
            // looked up under that key on the next read.
            set { SetProperty("EnableDefaultAppearance", value); }
        }

        /// <summary>
        /// The designer pairs this method with EnableDefaultAppearance by name.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeEnableDefaultAppearance()
        {
            return ShouldSerialize("EnableDefaultAppearance");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetEnableDefaultAppearance()
        {
            Reset("EnableDefaultAppearance");
        }

        /// <summary>
        /// Path string held under "CssFilePath". GetRenderCssFilePath, further down, asks the
        /// hosted grid directly instead of reading this key.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Styles")]
        [Description("Gets or sets the path to a CSS file that defines the web control's appearance.")]
        public string CssFilePath
        {
            get { return (string)GetProperty("CssFilePath"); }
            // Any string, null included, is passed to SetProperty unchanged; no validation of the
            // path happens in this wrapper.
            set { SetProperty("CssFilePath", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeCssFilePath()
        {
            return ShouldSerialize("CssFilePath");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetCssFilePath()
        {
            Reset("CssFilePath");
        }

        /// <summary>
        /// Postfix string held under "CssPostfix"; null passes through both the getter's cast and
        /// the setter.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Styles")]
        [Description("Gets or sets a CSS class name postfix that identifies style settings to be applied to the control.")]
        public string CssPostfix
        {
            get { return (string)GetProperty("CssPostfix"); }
            // Stores the postfix with no trimming or checking. Together with CssFilePath, it is
            // one of two style strings that share the Styles category.
            set { SetProperty("CssPostfix", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeCssPostfix()
        {
            return ShouldSerialize("CssPostfix");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetCssPostfix()
        {
            Reset("CssPostfix");
        }

        /// <summary>
        /// Browsable bool in the Behavior category. It shares no key with
        /// EnableCallbackCompression; the two are read and written independently.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Behavior")]
        [Description("Gets or sets a value that specifies whether the callback or postback technology is used to manage round trips to the server.")]
        public bool EnableCallBacks
        {
            get { return (bool)GetProperty("EnableCallBacks"); }
            // Boxes the value under "EnableCallBacks". The literal's capital B must match exactly,
            // because the key is a plain string.
            set { SetProperty("EnableCallBacks", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeEnableCallBacks()
        {
            return ShouldSerialize("EnableCallBacks");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetEnableCallBacks()
        {
            Reset("EnableCallBacks");
        }

        /// <summary>
        /// Independent bool stored under "EnableCallbackCompression". Nothing here ties it to
        /// EnableCallBacks.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Behavior")]
        [Description("Gets or sets whether callback compression is enabled.")]
        public bool EnableCallbackCompression
        {
            get { return (bool)GetProperty("EnableCallbackCompression"); }
            // The setter writes under the same literal the getter and the two designer helper
            // methods below use.
            set { SetProperty("EnableCallbackCompression", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeEnableCallbackCompression()
        {
            return ShouldSerialize("EnableCallbackCompression");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetEnableCallbackCompression()
        {
            Reset("EnableCallbackCompression");
        }

        /// <summary>
        /// Height is hidden from both the property grid and designer code. Unit is a struct, so the
        /// getter's unboxing throws if no Unit is stored under this key.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Layout")]
        [Description("This member overrides the WebControl.Height property.")]
        public System.Web.UI.WebControls.Unit Height
        {
            get { return (System.Web.UI.WebControls.Unit)GetProperty("Height"); }
            // Boxes the Unit under "Height". Width, further down, is the Browsable and Visible
            // counterpart stored under its own key.
            set { SetProperty("Height", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeHeight()
        {
            return ShouldSerialize("Height");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetHeight()
        {
            Reset("Height");
        }

        /// <summary>
        /// Read-only list of visible columns. The cast expects ReadOnlyCollection of GridViewColumn
        /// exactly, so the wrapper offers no way to add to or replace it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Misc")]
        [Description("")]
        public ReadOnlyCollection<GridViewColumn> VisibleColumns
        {
            get { return (ReadOnlyCollection<GridViewColumn>)GetProperty("VisibleColumns"); }
        }

        /// <summary>
        /// Color is a struct, so this getter unboxes and needs a stored Color, never null. The
        /// property is hidden from both the property grid and designer code.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Appearance")]
        [Description("Color of the background of the control.")]
        public System.Drawing.Color BackColor
        {
            get { return (System.Drawing.Color)GetProperty("BackColor"); }
            // The setter boxes the Color under "BackColor"; BorderColor, further down, uses a
            // separate key.
            set { SetProperty("BackColor", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeBackColor()
        {
            return ShouldSerialize("BackColor");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetBackColor()
        {
            Reset("BackColor");
        }

        /// <summary>
        /// Bool in the Behavior category that is not shown in the property grid. It is stored
        /// independently of the HtmlEncode methods, which call the hosted grid directly.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Behavior")]
        [Description("Gets or sets a value that specifies whether the control keeps any of its values that are HTML as HTML, or strips out the HTML markers from it instead.")]
        public bool EncodeHtml
        {
            get { return (bool)GetProperty("EncodeHtml"); }
            // Writes the boxed bool under "EncodeHtml"; the HtmlEncode methods do not read this
            // key.
            set { SetProperty("EncodeHtml", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeEncodeHtml()
        {
            return ShouldSerialize("EncodeHtml");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetEncodeHtml()
        {
            Reset("EncodeHtml");
        }

        /// <summary>
        /// Settable page index that is hidden from designer code, so it is set at run time. It is
        /// an int unboxing on read.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Misc")]
        [Description("")]
        public int PageIndex
        {
            get { return (int)GetProperty("PageIndex"); }
            // No range check is made against PageCount; whatever int arrives is passed to
            // SetProperty unchanged.
            set { SetProperty("PageIndex", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializePageIndex()
        {
            return ShouldSerialize("PageIndex");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetPageIndex()
        {
            Reset("PageIndex");
        }

        /// <summary>
        /// Read-only page count read under its own key; there is no matching setter or helper pair.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Misc")]
        [Description("")]
        public int PageCount
        {
            get { return (int)GetProperty("PageCount"); }
        }

        /// <summary>
        /// Filter text stored under "FilterExpression". FilterEnabled is a separate key, so setting
        /// one does not touch the other here.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Misc")]
        [Description("")]
        public string FilterExpression
        {
            get { return (string)GetProperty("FilterExpression"); }
            // Any string, null included, is passed unchanged; no parsing of the expression happens
            // in this wrapper.
            set { SetProperty("FilterExpression", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeFilterExpression()
        {
            return ShouldSerialize("FilterExpression");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetFilterExpression()
        {
            Reset("FilterExpression");
        }

        /// <summary>
        /// Bool stored under "FilterEnabled". It is read independently of FilterExpression and of
        /// IsFilterControlVisible.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Misc")]
        [Description("")]
        public bool FilterEnabled
        {
            get { return (bool)GetProperty("FilterEnabled"); }
            set { SetProperty("FilterEnabled", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeFilterEnabled()
        {
            return ShouldSerialize("FilterEnabled");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetFilterEnabled()
        {
            Reset("FilterEnabled");
        }

        /// <summary>
        /// Name of the key field, in the Data category. The key-based methods further down, such as
        /// FindVisibleIndexByKeyValue, take key values as object and make no check against this
        /// name in the wrapper.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Data")]
        [Description("Gets or sets the name of the data source key field.")]
        public string KeyFieldName
        {
            get { return (string)GetProperty("KeyFieldName"); }
            // Stores the field name as given; an empty or null string is passed through without
            // complaint.
            set { SetProperty("KeyFieldName", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeKeyFieldName()
        {
            return ShouldSerialize("KeyFieldName");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetKeyFieldName()
        {
            Reset("KeyFieldName");
        }

        /// <summary>
        /// Field name for preview rows. GetPreviewText further down reads from the hosted grid
        /// directly and does not consult this key.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Data")]
        [Description("Gets or sets the name of the data source field whose values are displayed within preview rows.")]
        public string PreviewFieldName
        {
            get { return (string)GetProperty("PreviewFieldName"); }
            // Stores the field name unchanged under "PreviewFieldName".
            set { SetProperty("PreviewFieldName", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializePreviewFieldName()
        {
            return ShouldSerialize("PreviewFieldName");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetPreviewFieldName()
        {
            Reset("PreviewFieldName");
        }

        /// <summary>
        /// Bool in the Data category held under "AutoGenerateColumns". The Columns collection
        /// further down is a separate, read-only route.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Data")]
        [Description("Gets or sets whether columns are automatically created for all fields in the underlying data source.")]
        public bool AutoGenerateColumns
        {
            get { return (bool)GetProperty("AutoGenerateColumns"); }
            // Boxes the value under the same literal the getter and both designer helper methods
            // use.
            set { SetProperty("AutoGenerateColumns", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeAutoGenerateColumns()
        {
            return ShouldSerialize("AutoGenerateColumns");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetAutoGenerateColumns()
        {
            Reset("AutoGenerateColumns");
        }

        /// <summary>
        /// Bool in the Behavior category stored under "EnableRowsCache". It is unrelated to
        /// UseCachedObjects further down, which asks the hosted grid directly.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Behavior")]
        [Description("Gets or sets whether data caching is enabled.")]
        public bool EnableRowsCache
        {
            get { return (bool)GetProperty("EnableRowsCache"); }
            // The setter boxes the bool under "EnableRowsCache".
            set { SetProperty("EnableRowsCache", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeEnableRowsCache()
        {
            return ShouldSerialize("EnableRowsCache");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetEnableRowsCache()
        {
            Reset("EnableRowsCache");
        }

        /// <summary>
        /// Read-only summary collection serialized as Content, so designer code adds items to the
        /// returned collection rather than assigning one. The items are what GetTotalSummaryValue
        /// takes as its argument.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Data")]
        [Description("Provides access to total summary items.")]
        public DevExpress.Web.ASPxGridView.ASPxSummaryItemCollection TotalSummary
        {
            get { return (DevExpress.Web.ASPxGridView.ASPxSummaryItemCollection)GetProperty("TotalSummary"); }
        }

        /// <summary>
        /// Read-only and Hidden, so designer code never writes this collection.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Misc")]
        [Description("")]
        public DevExpress.Web.ASPxGridView.ASPxGroupSummarySortInfoCollection GroupSummarySortInfo
        {
            get { return (DevExpress.Web.ASPxGridView.ASPxGroupSummarySortInfoCollection)GetProperty("GroupSummarySortInfo"); }
        }

        /// <summary>
        /// Group summary collection with the same Content serialization as TotalSummary, under a
        /// separate key. Its items can be passed to GetGroupSummaryValue.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Data")]
        [Description("Provides access to group summary items.")]
        public DevExpress.Web.ASPxGridView.ASPxSummaryItemCollection GroupSummary
        {
            get { return (DevExpress.Web.ASPxGridView.ASPxSummaryItemCollection)GetProperty("GroupSummary"); }
        }

        /// <summary>
        /// Column collection, read-only and serialized as Content. Column objects taken from here
        /// are what SortBy, GroupBy, UnGroup and the other column-taking methods accept.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Data")]
        [Description("Provides access to an ASPxGridView's column collection.")]
        public DevExpress.Web.ASPxGridView.GridViewColumnCollection Columns
        {
            get { return (DevExpress.Web.ASPxGridView.GridViewColumnCollection)GetProperty("Columns"); }
        }

        /// <summary>
        /// Each settings object from here to SettingsDetail follows the same pattern: read-only,
        /// kept out of the property grid, serialized as Content, and fetched under its own name.
        /// Changes are made through the members of the returned object.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Settings")]
        [Description("Provides access to the control's behavior settings.")]
        public DevExpress.Web.ASPxGridView.ASPxGridViewBehaviorSettings SettingsBehavior
        {
            get { return (DevExpress.Web.ASPxGridView.ASPxGridViewBehaviorSettings)GetProperty("SettingsBehavior"); }
        }

        /// <summary>
        /// Pager settings are fetched under "SettingsPager"; with no setter, the object can only be
        /// changed through its own members.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Settings")]
        [Description("Provides access to the Pager's settings.")]
        public DevExpress.Web.ASPxGridView.ASPxGridViewPagerSettings SettingsPager
        {
            get { return (DevExpress.Web.ASPxGridView.ASPxGridViewPagerSettings)GetProperty("SettingsPager"); }
        }

        /// <summary>
        /// Editing settings are fetched under "SettingsEditing" and cast to the editing-settings
        /// type.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Settings")]
        [Description("Provides access to the ASPxGridView's editing settings.")]
        public DevExpress.Web.ASPxGridView.ASPxGridViewEditingSettings SettingsEditing
        {
            get { return (DevExpress.Web.ASPxGridView.ASPxGridViewEditingSettings)GetProperty("SettingsEditing"); }
        }

        /// <summary>
        /// General display settings are fetched under the plain key "Settings".
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Settings")]
        [Description("Provides access to the ASPxGridView's display options.")]
        public DevExpress.Web.ASPxGridView.ASPxGridViewSettings Settings
        {
            get { return (DevExpress.Web.ASPxGridView.ASPxGridViewSettings)GetProperty("Settings"); }
        }

        /// <summary>
        /// Text settings are fetched under "SettingsText".
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Settings")]
        [Description("Provides access to the control's text settings.")]
        public DevExpress.Web.ASPxGridView.ASPxGridViewTextSettings SettingsText
        {
            get { return (DevExpress.Web.ASPxGridView.ASPxGridViewTextSettings)GetProperty("SettingsText"); }
        }

        /// <summary>
        /// Customization window settings are fetched under "SettingsCustomizationWindow".
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Settings")]
        [Description("Provides access to the Customization Window's settings.")]
        public DevExpress.Web.ASPxGridView.ASPxGridViewCustomizationWindowSettings SettingsCustomizationWindow
        {
            get { return (DevExpress.Web.ASPxGridView.ASPxGridViewCustomizationWindowSettings)GetProperty("SettingsCustomizationWindow"); }
        }

        /// <summary>
        /// Loading panel settings are fetched under "SettingsLoadingPanel".
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Settings")]
        [Description("Provides access to the Loading Panel's settings.")]
        public DevExpress.Web.ASPxGridView.ASPxGridViewLoadingPanelSettings SettingsLoadingPanel
        {
            get { return (DevExpress.Web.ASPxGridView.ASPxGridViewLoadingPanelSettings)GetProperty("SettingsLoadingPanel"); }
        }

        /// <summary>
        /// Cookie settings are fetched under "SettingsCookies".
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Settings")]
        [Description("Provides access to the control's cookie settings.")]
        public DevExpress.Web.ASPxGridView.ASPxGridViewCookiesSettings SettingsCookies
        {
            get { return (DevExpress.Web.ASPxGridView.ASPxGridViewCookiesSettings)GetProperty("SettingsCookies"); }
        }

        /// <summary>
        /// Master-detail settings are fetched under "SettingsDetail". The detail rows themselves
        /// are reached through DetailRows, under another key.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Settings")]
        [Description("Provides access to the ASPxGridView's master-detail options.")]
        public DevExpress.Web.ASPxGridView.ASPxGridViewDetailSettings SettingsDetail
        {
            get { return (DevExpress.Web.ASPxGridView.ASPxGridViewDetailSettings)GetProperty("SettingsDetail"); }
        }

        /// <summary>
        /// Browsable bool in the Misc category held under "DataSourceForceStandardPaging".
        /// </summary>
        [Browsable(true)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Misc")]
        [Description("Gets or sets whether the default data source paging is used.")]
        public bool DataSourceForceStandardPaging
        {
            get { return (bool)GetProperty("DataSourceForceStandardPaging"); }
            // The setter boxes the bool under the same literal the getter reads.
            set { SetProperty("DataSourceForceStandardPaging", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeDataSourceForceStandardPaging()
        {
            return ShouldSerialize("DataSourceForceStandardPaging");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetDataSourceForceStandardPaging()
        {
            Reset("DataSourceForceStandardPaging");
        }

        /// <summary>
        /// There are two routes to padding: this read-only property goes through GetProperty, while
        /// GetPaddings further down calls the hosted grid directly.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Layout")]
        [Description("Gets the padding settings of an ASpxGridView control.")]
        public DevExpress.Web.ASPxClasses.Paddings Paddings
        {
            get { return (DevExpress.Web.ASPxClasses.Paddings)GetProperty("Paddings"); }
        }

        /// <summary>
        /// Browsable bool in the Accessibility category. The IsAccessibilityCompliantRender methods
        /// further down query the hosted grid and do not read this key.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Accessibility")]
        [Description("Enables support for Section 508.")]
        public bool AccessibilityCompliant
        {
            get { return (bool)GetProperty("AccessibilityCompliant"); }
            // Stores the boxed bool under "AccessibilityCompliant".
            set { SetProperty("AccessibilityCompliant", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeAccessibilityCompliant()
        {
            return ShouldSerialize("AccessibilityCompliant");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetAccessibilityCompliant()
        {
            Reset("AccessibilityCompliant");
        }

        /// <summary>
        /// Caption string in the Accessibility category; null passes through the cast and the
        /// setter alike.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Accessibility")]
        [Description("Gets or sets the text to render in an HTML caption element in an ASPxGridView.")]
        public string Caption
        {
            get { return (string)GetProperty("Caption"); }
            // Writes the caption unchanged under "Caption".
            set { SetProperty("Caption", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeCaption()
        {
            return ShouldSerialize("Caption");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetCaption()
        {
            Reset("Caption");
        }

        /// <summary>
        /// Summary string in the Accessibility category, stored independently of the TotalSummary
        /// and GroupSummary collections despite the similar name.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Accessibility")]
        [Description("Gets or sets a value that describes the ASPxGridView's contents.")]
        public string SummaryText
        {
            get { return (string)GetProperty("SummaryText"); }
            // Writes the text unchanged under "SummaryText".
            set { SetProperty("SummaryText", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeSummaryText()
        {
            return ShouldSerialize("SummaryText");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetSummaryText()
        {
            Reset("SummaryText");
        }

        /// <summary>
        /// Read-only count of sort entries. GetSortedColumns further down returns the columns
        /// themselves through the hosted grid.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Misc")]
        [Description("")]
        public int SortCount
        {
            get { return (int)GetProperty("SortCount"); }
        }

        /// <summary>
        /// Read-only count of grouping entries, paired with GetGroupedColumns further down, which
        /// goes through the hosted grid.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Misc")]
        [Description("")]
        public int GroupCount
        {
            get { return (int)GetProperty("GroupCount"); }
        }

        /// <summary>
        /// Read-only flag under its own key. ShowFilterControl and HideFilterControl act on the
        /// hosted grid directly; nothing in this wrapper updates this key.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Misc")]
        [Description("")]
        public bool IsFilterControlVisible
        {
            get { return (bool)GetProperty("IsFilterControlVisible"); }
        }

        /// <summary>
        /// Read-only editing flag. StartEdit, UpdateEdit and CancelEdit go to the hosted grid, and
        /// this getter is a separate lookup by key.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Misc")]
        [Description("")]
        public bool IsEditing
        {
            get { return (bool)GetProperty("IsEditing"); }
        }

        /// <summary>
        /// Read-only flag under "IsNewRowEditing", distinct from IsEditing; AddNewRow further down
        /// calls the hosted grid.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Misc")]
        [Description("")]
        public bool IsNewRowEditing
        {
            get { return (bool)GetProperty("IsNewRowEditing"); }
        }

        /// <summary>
        /// Read-only visible index of the row being edited, unboxed from an int stored under its
        /// own key.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Misc")]
        [Description("")]
        public int EditingRowVisibleIndex
        {
            get { return (int)GetProperty("EditingRowVisibleIndex"); }
        }

        /// <summary>
        /// Read-only flag under "IsLockUpdate". BeginUpdate and EndUpdate further down are
        /// forwarded to the hosted grid without any counting in this wrapper.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Misc")]
        [Description("")]
        public bool IsLockUpdate
        {
            get { return (bool)GetProperty("IsLockUpdate"); }
        }

        /// <summary>
        /// Image settings object, read-only and serialized as Content. ImagesEditors and
        /// ImagesFilterControl below are separate objects under separate keys.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Images")]
        [Description("Provides access to the settings that define images displayed within the ASPxGridView's elements.")]
        public DevExpress.Web.ASPxGridView.GridViewImages Images
        {
            get { return (DevExpress.Web.ASPxGridView.GridViewImages)GetProperty("Images"); }
        }

        /// <summary>
        /// Editor image settings are fetched under "ImagesEditors".
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Images")]
        [Description("Provides access to the settings that define images displayed within the ASPxGridView's editors.")]
        public DevExpress.Web.ASPxGridView.GridViewEditorImages ImagesEditors
        {
            get { return (DevExpress.Web.ASPxGridView.GridViewEditorImages)GetProperty("ImagesEditors"); }
        }

        /// <summary>
        /// Filter control image settings come from the ASPxEditors namespace rather than
        /// ASPxGridView, so the cast names that namespace in full.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Images")]
        [Description("")]
        public DevExpress.Web.ASPxEditors.FilterControlImages ImagesFilterControl
        {
            get { return (DevExpress.Web.ASPxEditors.FilterControlImages)GetProperty("ImagesFilterControl"); }
        }

        /// <summary>
        /// Style settings object, read-only and serialized as Content. The pager, editor and
        /// filter-control styles below are fetched under their own keys.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Styles")]
        [Description("Provides access to the style settings that control the appearance of the ASPxGridView elements.")]
        public DevExpress.Web.ASPxGridView.GridViewStyles Styles
        {
            get { return (DevExpress.Web.ASPxGridView.GridViewStyles)GetProperty("Styles"); }
        }

        /// <summary>
        /// Pager style settings are fetched under "StylesPager".
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Styles")]
        [Description("Provides access to the style settings that control the appearance of the Pager displayed within the ASPxGridView.")]
        public DevExpress.Web.ASPxGridView.GridViewPagerStyles StylesPager
        {
            get { return (DevExpress.Web.ASPxGridView.GridViewPagerStyles)GetProperty("StylesPager"); }
        }

        /// <summary>
        /// Editor style settings are fetched under "StylesEditors".
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Styles")]
        [Description("Provides access to style settings used to paint ASPxGridView's editors.")]
        public DevExpress.Web.ASPxGridView.GridViewEditorStyles StylesEditors
        {
            get { return (DevExpress.Web.ASPxGridView.GridViewEditorStyles)GetProperty("StylesEditors"); }
        }

        /// <summary>
        /// Filter control styles are cast to the ASPxEditors type, like ImagesFilterControl.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Styles")]
        [Description("")]
        public DevExpress.Web.ASPxEditors.FilterControlStyles StylesFilterControl
        {
            get { return (DevExpress.Web.ASPxEditors.FilterControlStyles)GetProperty("StylesFilterControl"); }
        }

        /// <summary>
        /// Template settings object. The Find…TemplateControl methods further down look up controls
        /// created from these templates through the hosted grid.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Templates")]
        [Description("")]
        public DevExpress.Web.ASPxGridView.GridViewTemplates Templates
        {
            get { return (DevExpress.Web.ASPxGridView.GridViewTemplates)GetProperty("Templates"); }
        }

        /// <summary>
        /// Hidden and read-only, so designer code never writes the disabled style.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Styles")]
        [Description("Gets the style settings which define a control's appearance in the disabled state.")]
        public DevExpress.Web.ASPxClasses.DisabledStyle DisabledStyle
        {
            get { return (DevExpress.Web.ASPxClasses.DisabledStyle)GetProperty("DisabledStyle"); }
        }

        /// <summary>
        /// Settable int hidden from designer code. No check ties it to VisibleRowCount; any int is
        /// passed through.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Misc")]
        [Description("")]
        public int ScrollToVisibleIndexOnClient
        {
            get { return (int)GetProperty("ScrollToVisibleIndexOnClient"); }
            // Boxes the index under "ScrollToVisibleIndexOnClient" without a range check.
            set { SetProperty("ScrollToVisibleIndexOnClient", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeScrollToVisibleIndexOnClient()
        {
            return ShouldSerialize("ScrollToVisibleIndexOnClient");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetScrollToVisibleIndexOnClient()
        {
            Reset("ScrollToVisibleIndexOnClient");
        }

        /// <summary>
        /// Browsable string in the Data category. It is stored separately from DataSourceID and
        /// DataSource; this wrapper does not combine the three.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Data")]
        [Description("Gets or sets the name of the list of data that the data-bound control binds to, in instances where the data source contains more than one distinct list of data items. ")]
        public string DataMember
        {
            get { return (string)GetProperty("DataMember"); }
            // Stores the member name unchanged under "DataMember".
            set { SetProperty("DataMember", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeDataMember()
        {
            return ShouldSerialize("DataMember");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetDataMember()
        {
            Reset("DataMember");
        }

        /// <summary>
        /// Browsable string that names a data source. This wrapper does not check whether
        /// DataSource is also set.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Data")]
        [Description("This member overrides the ASPxDataWebControlBase.DataSourceID. ")]
        public string DataSourceID
        {
            get { return (string)GetProperty("DataSourceID"); }
            // Writes the ID string unchanged under "DataSourceID".
            set { SetProperty("DataSourceID", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeDataSourceID()
        {
            return ShouldSerialize("DataSourceID");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetDataSourceID()
        {
            Reset("DataSourceID");
        }

        /// <summary>
        /// Browsable in the property grid but Hidden from designer code, so a data source object
        /// must be assigned from code. The getter does no cast at all, so any object, null
        /// included, comes back as stored.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Data")]
        [Description("Gets or sets the object from which the data-bound control retrieves its list of data items. ")]
        public object DataSource
        {
            get { return GetProperty("DataSource"); }
            // Accepts any object; no check on the object's type is made in this wrapper before it
            // reaches SetProperty.
            set { SetProperty("DataSource", value); }
        }

        /// <summary>
        /// The designer pairs this method with DataSource by name.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeDataSource()
        {
            return ShouldSerialize("DataSource");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetDataSource()
        {
            Reset("DataSource");
        }

        /// <summary>
        /// Read-only bool under "Bound". DataBind further down calls the hosted grid and does not
        /// write this key.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Misc")]
        [Description("")]
        public bool Bound
        {
            get { return (bool)GetProperty("Bound"); }
        }

        /// <summary>
        /// Hidden Color property; like BackColor, the getter unboxes a struct and needs a stored
        /// value.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Appearance")]
        [Description("Color of the border around the control.")]
        public System.Drawing.Color BorderColor
        {
            get { return (System.Drawing.Color)GetProperty("BorderColor"); }
            // Boxes the Color under "BorderColor", separate from the Border object and its four
            // sides further down.
            set { SetProperty("BorderColor", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeBorderColor()
        {
            return ShouldSerialize("BorderColor");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetBorderColor()
        {
            Reset("BorderColor");
        }

        /// <summary>
        /// The BorderStyle enum is written with its full System.Web namespace, so it cannot bind to
        /// a same-named type from any of the other using directives.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Appearance")]
        [Description("Style of the border around the control.")]
        public System.Web.UI.WebControls.BorderStyle BorderStyle
        {
            get { return (System.Web.UI.WebControls.BorderStyle)GetProperty("BorderStyle"); }
            // Boxes the enum value under "BorderStyle". The getter's unboxing needs that exact
            // enum type to be stored.
            set { SetProperty("BorderStyle", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeBorderStyle()
        {
            return ShouldSerialize("BorderStyle");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetBorderStyle()
        {
            Reset("BorderStyle");
        }

        /// <summary>
        /// Border width as a Unit struct; the getter unboxes it and is hidden from designer code.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Appearance")]
        [Description("Width of the border around the control.")]
        public System.Web.UI.WebControls.Unit BorderWidth
        {
            get { return (System.Web.UI.WebControls.Unit)GetProperty("BorderWidth"); }
            // Stores the Unit under "BorderWidth".
            set { SetProperty("BorderWidth", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeBorderWidth()
        {
            return ShouldSerialize("BorderWidth");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetBorderWidth()
        {
            Reset("BorderWidth");
        }

        /// <summary>
        /// Cursor is a plain string here, not a WinForms Cursor, and is passed through without
        /// checking.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        [Description("Gets or sets the type of cursor to display when the mouse pointer is over the web control. ")]
        public string Cursor
        {
            get { return (string)GetProperty("Cursor"); }
            // Writes the cursor string unchanged under "Cursor".
            set { SetProperty("Cursor", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeCursor()
        {
            return ShouldSerialize("Cursor");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetCursor()
        {
            Reset("Cursor");
        }

        /// <summary>
        /// Read-only background image settings serialized as Content. The property, not the
        /// returned object, is fixed.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Appearance")]
        [Description("Gets the web control's background image.")]
        public DevExpress.Web.ASPxClasses.BackgroundImage BackgroundImage
        {
            get { return (DevExpress.Web.ASPxClasses.BackgroundImage)GetProperty("BackgroundImage"); }
        }

        /// <summary>
        /// Read-only border wrapper; the four side objects below are fetched under their own keys.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Appearance")]
        [Description("Gets the web control's border settings.")]
        public DevExpress.Web.ASPxClasses.BorderWrapper Border
        {
            get { return (DevExpress.Web.ASPxClasses.BorderWrapper)GetProperty("Border"); }
        }

        /// <summary>
        /// Left border object under "BorderLeft"; its top, right and bottom siblings follow the
        /// same read-only pattern.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Appearance")]
        [Description("Gets the settings of the web control's left border. ")]
        public DevExpress.Web.ASPxClasses.Border BorderLeft
        {
            get { return (DevExpress.Web.ASPxClasses.Border)GetProperty("BorderLeft"); }
        }

        /// <summary>
        /// Top border object fetched under "BorderTop".
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Appearance")]
        [Description("Gets the settings of the web control's top border. ")]
        public DevExpress.Web.ASPxClasses.Border BorderTop
        {
            get { return (DevExpress.Web.ASPxClasses.Border)GetProperty("BorderTop"); }
        }

        /// <summary>
        /// Right border object fetched under "BorderRight".
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Appearance")]
        [Description("Gets the settings of the web control's right border. ")]
        public DevExpress.Web.ASPxClasses.Border BorderRight
        {
            get { return (DevExpress.Web.ASPxClasses.Border)GetProperty("BorderRight"); }
        }

        /// <summary>
        /// Bottom border object fetched under "BorderBottom".
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Appearance")]
        [Description("Gets the settings of the web control's bottom border. ")]
        public DevExpress.Web.ASPxClasses.Border BorderBottom
        {
            get { return (DevExpress.Web.ASPxClasses.Border)GetProperty("BorderBottom"); }
        }

        /// <summary>
        /// Browsable bool under "Enabled". IsEnabled further down asks the hosted grid directly
        /// instead of reading this key.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Behavior")]
        [Description("Gets or sets a value that indicates whether a web control is enabled, allowing it to respond to end-user interactions.")]
        public bool Enabled
        {
            get { return (bool)GetProperty("Enabled"); }
            // Boxes the value under "Enabled".
            set { SetProperty("Enabled", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeEnabled()
        {
            return ShouldSerialize("Enabled");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetEnabled()
        {
            Reset("Enabled");
        }

        /// <summary>
        /// Unlike Height, Width is Browsable and Visible, so it shows in the property grid and can
        /// be written into designer code. It is a Unit struct and is unboxed on read.
        /// </summary>
        [Browsable(true)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Layout")]
        [Description("This member overrides the WebControl.Width property.")]
        public System.Web.UI.WebControls.Unit Width
        {
            get { return (System.Web.UI.WebControls.Unit)GetProperty("Width"); }
            // Stores the Unit under "Width".
            set { SetProperty("Width", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeWidth()
        {
            return ShouldSerialize("Width");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetWidth()
        {
            Reset("Width");
        }

        /// <summary>
        /// Settable reference hidden from the designer. The getter casts to ISkinOwner, so a null
        /// passes through and any other type throws.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Misc")]
        [Description("")]
        public DevExpress.Web.ASPxClasses.Internal.ISkinOwner ParentSkinOwner
        {
            get { return (DevExpress.Web.ASPxClasses.Internal.ISkinOwner)GetProperty("ParentSkinOwner"); }
            // Any ISkinOwner reference, or null, is passed to SetProperty unchanged.
            set { SetProperty("ParentSkinOwner", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeParentSkinOwner()
        {
            return ShouldSerialize("ParentSkinOwner");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetParentSkinOwner()
        {
            Reset("ParentSkinOwner");
        }

        /// <summary>
        /// Settable ImagesBase reference, hidden from designer code, following the same cast rules
        /// as ParentSkinOwner.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Misc")]
        [Description("")]
        public DevExpress.Web.ASPxClasses.ImagesBase ParentImages
        {
            get { return (DevExpress.Web.ASPxClasses.ImagesBase)GetProperty("ParentImages"); }
            // Stores the reference under "ParentImages".
            set { SetProperty("ParentImages", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeParentImages()
        {
            return ShouldSerialize("ParentImages");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetParentImages()
        {
            Reset("ParentImages");
        }

        /// <summary>
        /// Settable StylesBase reference, hidden from designer code.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Misc")]
        [Description("")]
        public DevExpress.Web.ASPxClasses.StylesBase ParentStyles
        {
            get { return (DevExpress.Web.ASPxClasses.StylesBase)GetProperty("ParentStyles"); }
            // Stores the reference under "ParentStyles".
            set { SetProperty("ParentStyles", value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ShouldSerializeParentStyles()
        {
            return ShouldSerialize("ParentStyles");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ResetParentStyles()
        {
            Reset("ParentStyles");
        }

        /// <summary>
        /// This property and the flags after it down to IsRendering are read-only bools hidden from
        /// designer code. Each is unboxed from its own key, so each must have a stored bool.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Misc")]
        [Description("")]
        public bool ViewStateLoading
        {
            get { return (bool)GetProperty("ViewStateLoading"); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Misc")]
        [Description("")]
        public bool IsAutoFormatPreview
        {
            // Read-only flag fetched under "IsAutoFormatPreview".
            get { return (bool)GetProperty("IsAutoFormatPreview"); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Misc")]
        [Description("")]
        public bool IsCallback
        {
            // Read-only flag under "IsCallback". Nothing in this wrapper sets it.
            get { return (bool)GetProperty("IsCallback"); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Misc")]
        [Description("")]
        public System.Web.HttpRequest Request
        {
            // Returns the HttpRequest stored under "Request" as is; a null passes through the
            // cast.
            get { return (System.Web.HttpRequest)GetProperty("Request"); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Misc")]
        [Description("")]
        public System.Web.HttpResponse Response
        {
            // Returns the HttpResponse stored under "Response"; no setter exists for it or for
            // Request.
            get { return (System.Web.HttpResponse)GetProperty("Response"); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Misc")]
        [Description("")]
        public bool DesignMode
        {
            // Read-only flag under "DesignMode", read through GetProperty rather than from any
            // field of this class.
            get { return (bool)GetProperty("DesignMode"); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Misc")]
        [Description("Gets the web control's collection of child controls.")]
        public System.Web.UI.ControlCollection Controls
        {
            // Read-only System.Web ControlCollection; the full namespace keeps it apart from any
            // other Controls type brought in by the using directives.
            get { return (System.Web.UI.ControlCollection)GetProperty("Controls"); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Misc")]
        [Description("")]
        public bool Initialized
        {
            // Read-only lifecycle flag under "Initialized".
            get { return (bool)GetProperty("Initialized"); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Misc")]
        [Description("")]
        public bool Loaded
        {
            // Read-only lifecycle flag under "Loaded".
            get { return (bool)GetProperty("Loaded"); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Misc")]
        [Description("")]
        public bool PreRendered
        {
            // Read-only lifecycle flag under "PreRendered".
            get { return (bool)GetProperty("PreRendered"); }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Category("Misc")]
        [Description("")]
        public bool IsRendering
        {
            // Read-only flag under "IsRendering".
            get { return (bool)GetProperty("IsRendering"); }
        }
        #endregion //Properties
        #region Public Methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on the explicit path (disposing true) and
            // only if InitializeComponent has created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class's cleanup runs last on both paths, after this class's own container.
            base.Dispose(disposing);
        }

        /// <summary>
        /// This and every method below go straight to the hosted grid instance, not through
        /// GetProperty. A missing or wrongly typed HostedControl therefore surfaces as an exception
        /// here.
        /// </summary>
        public void DataBind()
        {
            HostedASPxGridView.DataBind();
        }

        public void ClearSort()
        {
            HostedASPxGridView.ClearSort();
        }

        /// <summary>
        /// The column is forwarded as given; this wrapper makes no check that it belongs to
        /// Columns.
        /// </summary>
        public bool IsAllowSort(GridViewColumn column)
        {
            return HostedASPxGridView.IsAllowSort(column);
        }

        public bool IsAllowGroup(GridViewColumn column)
        {
            return HostedASPxGridView.IsAllowGroup(column);
        }

        public bool IsReadOnly(GridViewDataColumn column)
        {
            return HostedASPxGridView.IsReadOnly(column);
        }

        /// <summary>
        /// The hosted grid's return value is handed back unchanged.
        /// </summary>
        public DevExpress.Data.ColumnSortOrder SortBy(GridViewColumn column, DevExpress.Data.ColumnSortOrder value)
        {
            return HostedASPxGridView.SortBy(column, value);
        }

        /// <summary>
        /// This overload takes and returns an int instead of a ColumnSortOrder; both overloads hand
        /// their arguments and results through unchanged.
        /// </summary>
        public int SortBy(GridViewColumn column, int value)
        {
            return HostedASPxGridView.SortBy(column, value);
        }

        /// <summary>
        /// The visible index is passed through with no range check here; an out-of-range value is
        /// left to the hosted grid.
        /// </summary>
        public void CollapseRow(int visibleIndex)
        {
            HostedASPxGridView.CollapseRow(visibleIndex);
        }

        /// <summary>
        /// The recursive flag is forwarded unchanged alongside the index.
        /// </summary>
        public void CollapseRow(int visibleIndex, bool recursive)
        {
            HostedASPxGridView.CollapseRow(visibleIndex, recursive);
        }

        /// <summary>
        /// ExpandRow mirrors CollapseRow; each is a single forwarded call with no state kept in the
        /// wrapper.
        /// </summary>
        public void ExpandRow(int visibleIndex)
        {
            HostedASPxGridView.ExpandRow(visibleIndex);
        }

        /// <summary>
        /// The recursive flag is forwarded unchanged, as in the CollapseRow overload.
        /// </summary>
        public void ExpandRow(int visibleIndex, bool recursive)
        {
            HostedASPxGridView.ExpandRow(visibleIndex, recursive);
        }

        /// <summary>
        /// Reads the expanded state from the hosted grid directly, not through GetProperty.
        /// </summary>
        public bool IsRowExpanded(int visibleIndex)
        {
            return HostedASPxGridView.IsRowExpanded(visibleIndex);
        }

        /// <summary>
        /// ExpandAll and CollapseAll take no arguments and simply forward the call.
        /// </summary>
        public void ExpandAll()
        {
            HostedASPxGridView.ExpandAll();
        }

        public void CollapseAll()
        {
            HostedASPxGridView.CollapseAll();
        }

        /// <summary>
        /// Returns the layout string from the hosted grid; it can later be handed to
        /// LoadClientLayout.
        /// </summary>
        public string SaveClientLayout()
        {
            return HostedASPxGridView.SaveClientLayout();
        }

        /// <summary>
        /// The layout string is passed through unchecked, so its format is whatever
        /// SaveClientLayout produced.
        /// </summary>
        public void LoadClientLayout(string layoutData)
        {
            HostedASPxGridView.LoadClientLayout(layoutData);
        }

        /// <summary>
        /// Returns the key value as an untyped object, unchanged from the hosted grid.
        /// </summary>
        public object GetMasterRowKeyValue()
        {
            return HostedASPxGridView.GetMasterRowKeyValue();
        }

        /// <summary>
        /// The field-name array is passed by reference, so null or empty arrays reach the hosted
        /// grid as they are.
        /// </summary>
        public object GetMasterRowFieldValues(string[] fieldNames)
        {
            return HostedASPxGridView.GetMasterRowFieldValues(fieldNames);
        }

        /// <summary>
        /// Each Find…TemplateControl method from here to FindEditFormTemplateControl returns the
        /// hosted grid's result unchanged. A null return therefore means the grid found nothing,
        /// not that the wrapper filtered anything.
        /// </summary>
        public System.Web.UI.Control FindDetailRowTemplateControl(int visibleIndex, string id)
        {
            return HostedASPxGridView.FindDetailRowTemplateControl(visibleIndex, id);
        }

        /// <summary>
        /// Lookup by visible index and control ID, with both arguments passed through.
        /// </summary>
        public System.Web.UI.Control FindPreviewRowTemplateControl(int visibleIndex, string id)
        {
            return HostedASPxGridView.FindPreviewRowTemplateControl(visibleIndex, id);
        }

        /// <summary>
        /// Lookup in a group row's template by visible index and ID.
        /// </summary>
        public System.Web.UI.Control FindGroupRowTemplateControl(int visibleIndex, string id)
        {
            return HostedASPxGridView.FindGroupRowTemplateControl(visibleIndex, id);
        }

        /// <summary>
        /// Lookup by visible index; FindRowTemplateControlByKey is the variant that takes a row key
        /// instead.
        /// </summary>
        public System.Web.UI.Control FindRowTemplateControl(int visibleIndex, string id)
        {
            return HostedASPxGridView.FindRowTemplateControl(visibleIndex, id);
        }

        /// <summary>
        /// The row key is an object, so the caller must pass a value of the type the key field
        /// holds; this wrapper does not convert it.
        /// </summary>
        public System.Web.UI.Control FindRowTemplateControlByKey(object rowKey, string id)
        {
            return HostedASPxGridView.FindRowTemplateControlByKey(rowKey, id);
        }

        /// <summary>
        /// Cell lookup that needs a visible index, a data column and a control ID, all forwarded
        /// unchanged.
        /// </summary>
        public System.Web.UI.Control FindRowCellTemplateControl(int visibleIndex, GridViewDataColumn gridViewDataColumn, string id)
        {
            return HostedASPxGridView.FindRowCellTemplateControl(visibleIndex, gridViewDataColumn, id);
        }

        /// <summary>
        /// Same cell lookup as the method above, but addressed by row key instead of visible index.
        /// </summary>
        public System.Web.UI.Control FindRowCellTemplateControlByKey(object rowKey, GridViewDataColumn gridViewDataColumn, string id)
        {
            return HostedASPxGridView.FindRowCellTemplateControlByKey(rowKey, gridViewDataColumn, id);
        }

        /// <summary>
        /// Lookup by control ID only, since there is a single empty-data row.
        /// </summary>
        public System.Web.UI.Control FindEmptyDataRowTemplateControl(string id)
        {
            return HostedASPxGridView.FindEmptyDataRowTemplateControl(id);
        }

        /// <summary>
        /// Lookup by control ID only, for the footer row.
        /// </summary>
        public System.Web.UI.Control FindFooterRowTemplateControl(string id)
        {
            return HostedASPxGridView.FindFooterRowTemplateControl(id);
        }

        /// <summary>
        /// Footer cell lookup that also takes a column.
        /// </summary>
        public System.Web.UI.Control FindFooterCellTemplateControl(GridViewColumn column, string id)
        {
            return HostedASPxGridView.FindFooterCellTemplateControl(column, id);
        }

        /// <summary>
        /// Edit-row cell lookup that takes a data column and ID but no row index.
        /// </summary>
        public System.Web.UI.Control FindEditRowCellTemplateControl(GridViewDataColumn gridViewDataColumn, string id)
        {
            return HostedASPxGridView.FindEditRowCellTemplateControl(gridViewDataColumn, id);
        }

        /// <summary>
        /// Header cell lookup by column and ID.
        /// </summary>
        public System.Web.UI.Control FindHeaderTemplateControl(GridViewColumn column, string id)
        {
            return HostedASPxGridView.FindHeaderTemplateControl(column, id);
        }

        /// <summary>
        /// Title template lookup by control ID only.
        /// </summary>
        public System.Web.UI.Control FindTitleTemplateControl(string id)
        {
            return HostedASPxGridView.FindTitleTemplateControl(id);
        }

        /// <summary>
        /// Status bar template lookup by control ID only.
        /// </summary>
        public System.Web.UI.Control FindStatusBarTemplateControl(string id)
        {
            return HostedASPxGridView.FindStatusBarTemplateControl(id);
        }

        /// <summary>
        /// The argument order here is ID first, then position, unlike the index-first order of the
        /// row lookups.
        /// </summary>
        public System.Web.UI.Control FindPagerBarTemplateControl(string id, GridViewPagerBarPosition position)
        {
            return HostedASPxGridView.FindPagerBarTemplateControl(id, position);
        }

        /// <summary>
        /// Edit-form template lookup by control ID only.
        /// </summary>
        public System.Web.UI.Control FindEditFormTemplateControl(string id)
        {
            return HostedASPxGridView.FindEditFormTemplateControl(id);
        }

        /// <summary>
        /// Forwards the column unchanged; GroupBy below is the counterpart.
        /// </summary>
        public void UnGroup(GridViewColumn column)
        {
            HostedASPxGridView.UnGroup(column);
        }

        /// <summary>
        /// Returns the hosted grid's int result unchanged.
        /// </summary>
        public int GroupBy(GridViewColumn column)
        {
            return HostedASPxGridView.GroupBy(column);
        }

        /// <summary>
        /// This overload also forwards an int value, mirroring the int overload of SortBy.
        /// </summary>
        public int GroupBy(GridViewColumn column, int value)
        {
            return HostedASPxGridView.GroupBy(column, value);
        }

        /// <summary>
        /// Validation runs in the hosted grid; handlers attached through RowValidating are stored
        /// under that event key by the base class.
        /// </summary>
        public void DoRowValidation()
        {
            HostedASPxGridView.DoRowValidation();
        }

        /// <summary>
        /// StartEdit, UpdateEdit, CancelEdit and AddNewRow are single forwarded calls; the wrapper
        /// keeps no editing state, so IsEditing must be read back to learn the outcome.
        /// </summary>
        public void StartEdit(int visibleIndex)
        {
            HostedASPxGridView.StartEdit(visibleIndex);
        }

        /// <summary>
        /// UpdateEdit forwards with no arguments; the row being edited is known only to the hosted
        /// grid.
        /// </summary>
        public void UpdateEdit()
        {
            HostedASPxGridView.UpdateEdit();
        }

        /// <summary>
        /// CancelEdit forwards with no arguments and keeps nothing in the wrapper.
        /// </summary>
        public void CancelEdit()
        {
            HostedASPxGridView.CancelEdit();
        }

        /// <summary>
        /// AddNewRow forwards with no arguments; IsNewRowEditing is read separately by key.
        /// </summary>
        public void AddNewRow()
        {
            HostedASPxGridView.AddNewRow();
        }

        /// <summary>
        /// The index is forwarded without a range check.
        /// </summary>
        public void DeleteRow(int visibleIndex)
        {
            HostedASPxGridView.DeleteRow(visibleIndex);
        }

        /// <summary>
        /// ShowFilterControl and HideFilterControl only forward; IsFilterControlVisible is read
        /// separately by key.
        /// </summary>
        public void ShowFilterControl()
        {
            HostedASPxGridView.ShowFilterControl();
        }

        public void HideFilterControl()
        {
            HostedASPxGridView.HideFilterControl();
        }

        /// <summary>
        /// BeginUpdate and EndUpdate are forwarded individually. The wrapper keeps no count, so
        /// balancing them is left to the caller, for example with EndUpdate in a finally block.
        /// </summary>
        public void BeginUpdate()
        {
            HostedASPxGridView.BeginUpdate();
        }

        public void EndUpdate()
        {
            HostedASPxGridView.EndUpdate();
        }

        /// <summary>
        /// Returns the preview string straight from the hosted grid for the given visible index.
        /// </summary>
        public string GetPreviewText(int visibleIndex)
        {
            return HostedASPxGridView.GetPreviewText(visibleIndex);
        }

        /// <summary>
        /// Returns the group row's summary text for the given visible index, unchanged.
        /// </summary>
        public string GetGroupRowSummaryText(int visibleIndex)
        {
            return HostedASPxGridView.GetGroupRowSummaryText(visibleIndex);
        }

        /// <summary>
        /// The summary item is passed through; items are normally taken from TotalSummary.
        /// </summary>
        public object GetTotalSummaryValue(ASPxSummaryItem item)
        {
            return HostedASPxGridView.GetTotalSummaryValue(item);
        }

        /// <summary>
        /// Takes both a group row index and a summary item, each forwarded unchanged.
        /// </summary>
        public object GetGroupSummaryValue(int visibleIndex, ASPxSummaryItem item)
        {
            return HostedASPxGridView.GetGroupSummaryValue(visibleIndex, item);
        }

        /// <summary>
        /// The filter value is a string and is forwarded unparsed.
        /// </summary>
        public void AutoFilterByColumn(GridViewColumn column, string value)
        {
            HostedASPxGridView.AutoFilterByColumn(column, value);
        }

        /// <summary>
        /// Disposes the hosted grid first, then calls the base class's parameterless Dispose. If
        /// HostedControl is null or of another type, the first line throws before the base cleanup
        /// is reached.
        /// </summary>
        public void Dispose()
        {
            HostedASPxGridView.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Forwards the Type argument unchanged.
        /// </summary>
        public void ForceDataRowType(Type type)
        {
            HostedASPxGridView.ForceDataRowType(type);
        }

        /// <summary>
        /// Returns the sorted columns from the hosted grid; SortCount is the separate count read by
        /// key.
        /// </summary>
        public ReadOnlyCollection<GridViewDataColumn> GetSortedColumns()
        {
            return HostedASPxGridView.GetSortedColumns();
        }

        /// <summary>
        /// Returns the grouped columns from the hosted grid; GroupCount is the separate count read
        /// by key.
        /// </summary>
        public ReadOnlyCollection<GridViewDataColumn> GetGroupedColumns()
        {
            return HostedASPxGridView.GetGroupedColumns();
        }

        /// <summary>
        /// Unlike the two methods above, this one returns a List rather than a ReadOnlyCollection,
        /// exactly as the hosted grid provides it.
        /// </summary>
        public List<GridViewColumn> GetColumnsShownInHeaders()
        {
            return HostedASPxGridView.GetColumnsShownInHeaders();
        }

        /// <summary>
        /// Returns the row as an untyped object; GetDataRow below returns a DataRow instead.
        /// </summary>
        public object GetRow(int visibleIndex)
        {
            return HostedASPxGridView.GetRow(visibleIndex);
        }

        /// <summary>
        /// Typed as DataRow, so it fits only DataTable-style sources; the result is passed back
        /// unchanged.
        /// </summary>
        public DataRow GetDataRow(int visibleIndex)
        {
            return HostedASPxGridView.GetDataRow(visibleIndex);
        }

        /// <summary>
        /// The group row's visible index is forwarded unchanged; its result bounds the childIndex
        /// that GetChildRow and the related methods accept.
        /// </summary>
        public int GetChildRowCount(int groupRowVisibleIndex)
        {
            return HostedASPxGridView.GetChildRowCount(groupRowVisibleIndex);
        }

        /// <summary>
        /// Both indexes are forwarded unchanged; childIndex counts within the group given by the
        /// first argument.
        /// </summary>
        public object GetChildRow(int groupRowVisibleIndex, int childIndex)
        {
            return HostedASPxGridView.GetChildRow(groupRowVisibleIndex, childIndex);
        }

        /// <summary>
        /// DataRow-typed counterpart of GetChildRow.
        /// </summary>
        public DataRow GetChildDataRow(int groupRowVisibleIndex, int childIndex)
        {
            return HostedASPxGridView.GetChildDataRow(groupRowVisibleIndex, childIndex);
        }

        /// <summary>
        /// Field-value counterpart of GetChildRow, taking an array of field names.
        /// </summary>
        public object GetChildRowValues(int groupRowVisibleIndex, int childIndex, string[] fieldNames)
        {
            return HostedASPxGridView.GetChildRowValues(groupRowVisibleIndex, childIndex, fieldNames);
        }

        /// <summary>
        /// Lets callers tell group rows from data rows before calling the row accessors above.
        /// </summary>
        public bool IsGroupRow(int visibleIndex)
        {
            return HostedASPxGridView.IsGroupRow(visibleIndex);
        }

        /// <summary>
        /// Returns a List of objects built by the hosted grid from the selected rows' field values.
        /// </summary>
        public List<object> GetSelectedFieldValues(string[] fieldNames)
        {
            return HostedASPxGridView.GetSelectedFieldValues(fieldNames);
        }

        /// <summary>
        /// Returns the row's nesting level from the hosted grid unchanged.
        /// </summary>
        public int GetRowLevel(int visibleIndex)
        {
            return HostedASPxGridView.GetRowLevel(visibleIndex);
        }

        /// <summary>
        /// Returns values for the named fields as one object, exactly as the hosted grid builds it.
        /// </summary>
        public object GetRowValues(int visibleIndex, string[] fieldNames)
        {
            return HostedASPxGridView.GetRowValues(visibleIndex, fieldNames);
        }

        /// <summary>
        /// Key-based counterpart of GetRowValues.
        /// </summary>
        public object GetRowValuesByKeyValue(object keyValue, string[] fieldNames)
        {
            return HostedASPxGridView.GetRowValuesByKeyValue(keyValue, fieldNames);
        }

        /// <summary>
        /// Translates a key value to a visible index through the hosted grid. The returned int is
        /// handed back without any sentinel check here.
        /// </summary>
        public int FindVisibleIndexByKeyValue(object keyValue)
        {
            return HostedASPxGridView.FindVisibleIndexByKeyValue(keyValue);
        }

        /// <summary>
        /// Returns field values for the rows on the current page as built by the hosted grid.
        /// </summary>
        public List<object> GetCurrentPageRowValues(string[] fieldNames)
        {
            return HostedASPxGridView.GetCurrentPageRowValues(fieldNames);
        }

        /// <summary>
        /// The bool result is passed back unchanged from the hosted grid.
        /// </summary>
        public bool MakeRowVisible(object keyValue)
        {
            return HostedASPxGridView.MakeRowVisible(keyValue);
        }

        /// <summary>
        /// Returns the control's style object directly from the hosted grid, bypassing the Styles
        /// property's key.
        /// </summary>
        public DevExpress.Web.ASPxClasses.AppearanceStyleBase GetControlStyle()
        {
            return HostedASPxGridView.GetControlStyle();
        }

        /// <summary>
        /// Direct route to padding, parallel to the Paddings property, which uses GetProperty.
        /// </summary>
        public DevExpress.Web.ASPxClasses.Paddings GetPaddings()
        {
            return HostedASPxGridView.GetPaddings();
        }

        /// <summary>
        /// Direct route that may differ from the CssFilePath key, since it asks the hosted grid
        /// rather than reading the stored property.
        /// </summary>
        public string GetRenderCssFilePath()
        {
            return HostedASPxGridView.GetRenderCssFilePath();
        }

        /// <summary>
        /// Returns the grid's CSS class prefix unchanged.
        /// </summary>
        public string GetCssClassNamePrefix()
        {
            return HostedASPxGridView.GetCssClassNamePrefix();
        }

        /// <summary>
        /// Both the key and the fallback value are forwarded; the hosted grid picks the result.
        /// </summary>
        public DevExpress.Web.ASPxClasses.DefaultBoolean GetDefaultBooleanProperty(string key, DevExpress.Web.ASPxClasses.DefaultBoolean defaultValue)
        {
            return HostedASPxGridView.GetDefaultBooleanProperty(key, defaultValue);
        }

        /// <summary>
        /// Forwards the key, default and new value in that order.
        /// </summary>
        public void SetDefaultBooleanProperty(string key, DevExpress.Web.ASPxClasses.DefaultBoolean defaultValue, DevExpress.Web.ASPxClasses.DefaultBoolean value)
        {
            HostedASPxGridView.SetDefaultBooleanProperty(key, defaultValue, value);
        }

        /// <summary>
        /// Forwards to the hosted grid's Focus with no arguments.
        /// </summary>
        public void Focus()
        {
            HostedASPxGridView.Focus();
        }

        /// <summary>
        /// Returns the hosted grid's answer unchanged.
        /// </summary>
        public bool IsNativeRender()
        {
            return HostedASPxGridView.IsNativeRender();
        }

        /// <summary>
        /// Forwards the text to the hosted grid's encoder; the EncodeHtml key is not consulted
        /// here.
        /// </summary>
        public string HtmlEncode(string text)
        {
            return HostedASPxGridView.HtmlEncode(text);
        }

        /// <summary>
        /// The second overload adds the isInput flag and forwards it unchanged.
        /// </summary>
        public string HtmlEncode(string text, bool isInput)
        {
            return HostedASPxGridView.HtmlEncode(text, isInput);
        }

        /// <summary>
        /// Queries the hosted grid directly; the AccessibilityCompliant key is separate.
        /// </summary>
        public bool IsAccessibilityCompliantRender()
        {
            return HostedASPxGridView.IsAccessibilityCompliantRender();
        }

        /// <summary>
        /// This overload forwards the checkEnabled flag.
        /// </summary>
        public bool IsAccessibilityCompliantRender(bool checkEnabled)
        {
            return HostedASPxGridView.IsAccessibilityCompliantRender(checkEnabled);
        }

        /// <summary>
        /// Checks handler assignment on the hosted grid, not on the ClientSideEvents object fetched
        /// by key.
        /// </summary>
        public bool IsClientSideEventsAssigned()
        {
            return HostedASPxGridView.IsClientSideEventsAssigned();
        }

        /// <summary>
        /// Returns the hosted grid's answer; unrelated to EnableRowsCache, which is read by key.
        /// </summary>
        public bool UseCachedObjects()
        {
            return HostedASPxGridView.UseCachedObjects();
        }

        /// <summary>
        /// Handler lookup by event name, forwarded unchanged; the matching setter follows.
        /// </summary>
        public string GetClientSideEventHandler(string name)
        {
            return HostedASPxGridView.GetClientSideEventHandler(name);
        }

        /// <summary>
        /// Both the event name and the handler script are passed through as plain strings.
        /// </summary>
        public void SetClientSideEventHandler(string name, string value)
        {
            HostedASPxGridView.SetClientSideEventHandler(name, value);
        }

        /// <summary>
        /// Returns the hosted grid's answer unchanged.
        /// </summary>
        public bool IsClientSideAPIEnabled()
        {
            return HostedASPxGridView.IsClientSideAPIEnabled();
        }

        /// <summary>
        /// Asks the hosted grid directly, in parallel to the ClientVisible key.
        /// </summary>
        public bool IsClientVisible()
        {
            return HostedASPxGridView.IsClientVisible();
        }

        /// <summary>
        /// Asks the hosted grid directly, in parallel to the Enabled key.
        /// </summary>
        public bool IsEnabled()
        {
            return HostedASPxGridView.IsEnabled();
        }

        /// <summary>
        /// Returns the hosted grid's loading flag unchanged.
        /// </summary>
        public bool IsLoading()
        {
            return HostedASPxGridView.IsLoading();
        }

        /// <summary>
        /// Returns the view-state storing flag from the hosted grid.
        /// </summary>
        public bool IsViewStateStoring()
        {
            return HostedASPxGridView.IsViewStateStoring();
        }

        /// <summary>
        /// SetViewStateStoringFlag and ResetViewStateStoringFlag are forwarded individually; the
        /// wrapper does not track whether they are balanced.
        /// </summary>
        public void SetViewStateStoringFlag()
        {
            HostedASPxGridView.SetViewStateStoringFlag();
        }

        /// <summary>
        /// Clears the flag on the hosted grid by a single forwarded call.
        /// </summary>
        public void ResetViewStateStoringFlag()
        {
            HostedASPxGridView.ResetViewStateStoringFlag();
        }
        #endregion //Public Methods
        #region Events
        #region CellEditorInitialize

        /// <summary>
        /// Every event from here on uses custom add and remove accessors that hand the delegate to
        /// the base class under a string key. No backing field exists in this class, so handlers
        /// are kept only wherever the base class stores them.
        /// </summary>
        [Category("Rendering")]
        [Description("Allows you to modify properties of editors in the currently edited row or cell.")]
        [Browsable(true)]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewEditorEventHandler CellEditorInitialize
        {
            // The add and remove accessors use the same key literal, so a handler removed here is
            // looked up under the name it was added with.
            add { AddEventHandler("CellEditorInitialize", value);}
            remove { RemoveEventHandler("CellEditorInitialize", value);}
        }

        #endregion //CellEditorInitialize

        #region AutoFilterCellEditorInitialize

        /// <summary>
        /// This event uses the same delegate type as CellEditorInitialize, so one handler method
        /// can be attached to both.
        /// </summary>
        [Browsable(true)]
        [Category("Rendering")]
        [Description("Enables you to specify the properties of the editors that the ASPxGridView creates for the autofiltering mode.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewEditorEventHandler AutoFilterCellEditorInitialize
        {
            add { AddEventHandler("AutoFilterCellEditorInitialize", value);}
            remove { RemoveEventHandler("AutoFilterCellEditorInitialize", value);}
        }

        #endregion //AutoFilterCellEditorInitialize

        #region AutoFilterCellEditorCreate

        /// <summary>
        /// This event uses a separate create-handler delegate, distinct from the initialize
        /// handlers above.
        /// </summary>
        [Category("Rendering")]
        [Browsable(true)]
        [Description("Enables you to specify whether the created editor plays the main role in autofiltering mode or not.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewEditorCreateEventHandler AutoFilterCellEditorCreate
        {
            add { AddEventHandler("AutoFilterCellEditorCreate", value);}
            remove { RemoveEventHandler("AutoFilterCellEditorCreate", value);}
        }

        #endregion //AutoFilterCellEditorCreate

        #region HeaderFilterFillItems

        /// <summary>
        /// Handlers are stored under "HeaderFilterFillItems".
        /// </summary>
        [Category("Data")]
        [Browsable(true)]
        [Description("Enables you to specify custom values that make up a HeaderFilter drop-down list.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewHeaderFilterEventHandler HeaderFilterFillItems
        {
            add { AddEventHandler("HeaderFilterFillItems", value);}
            remove { RemoveEventHandler("HeaderFilterFillItems", value);}
        }

        #endregion //HeaderFilterFillItems

        #region PageIndexChanged

        /// <summary>
        /// Plain EventHandler, so handlers get no grid-specific argument data.
        /// </summary>
        [Category("Action")]
        [Browsable(true)]
        [Description("Fires after the page index has been changed.")]
        public event EventHandler PageIndexChanged
        {
            add { AddEventHandler("PageIndexChanged", value);}
            remove { RemoveEventHandler("PageIndexChanged", value);}
        }

        #endregion //PageIndexChanged

        #region BeforePerformDataSelect

        /// <summary>
        /// Plain EventHandler stored under "BeforePerformDataSelect".
        /// </summary>
        [Category("Data")]
        [Browsable(true)]
        [Description("Enables you to process a Data Binding operation prior to the actual Data Binding.")]
        public event EventHandler BeforePerformDataSelect
        {
            add { AddEventHandler("BeforePerformDataSelect", value);}
            remove { RemoveEventHandler("BeforePerformDataSelect", value);}
        }

        #endregion //BeforePerformDataSelect

        #region ProcessColumnAutoFilter

        /// <summary>
        /// Handlers are stored under "ProcessColumnAutoFilter"; AutoFilterByColumn further up is
        /// the method route to filtering.
        /// </summary>
        [Category("Data")]
        [Browsable(true)]
        [Description("Enables you to process a column AutoFiltering operation.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewAutoFilterEventHandler ProcessColumnAutoFilter
        {
            add { AddEventHandler("ProcessColumnAutoFilter", value);}
            remove { RemoveEventHandler("ProcessColumnAutoFilter", value);}
        }

        #endregion //ProcessColumnAutoFilter

        #region RowCommand

        /// <summary>
        /// Handlers are stored under "RowCommand".
        /// </summary>
        [Category("Action")]
        [Browsable(true)]
        [Description("Fires when a custom button in the command column is clicked.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewRowCommandEventHandler RowCommand
        {
            add { AddEventHandler("RowCommand", value);}
            remove { RemoveEventHandler("RowCommand", value);}
        }

        #endregion //RowCommand

        #region HtmlRowCreated

        /// <summary>
        /// This event and HtmlRowPrepared share a delegate type but are stored under different
        /// keys.
        /// </summary>
        [Category("Rendering")]
        [Browsable(true)]
        [Description("Fires immediately after a row element has been created.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewTableRowEventHandler HtmlRowCreated
        {
            add { AddEventHandler("HtmlRowCreated", value);}
            remove { RemoveEventHandler("HtmlRowCreated", value);}
        }

        #endregion //HtmlRowCreated

        #region HtmlRowPrepared

        /// <summary>
        /// Handlers are stored under "HtmlRowPrepared".
        /// </summary>
        [Category("Rendering")]
        [Browsable(true)]
        [Description("Fires just before a row element is rendered.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewTableRowEventHandler HtmlRowPrepared
        {
            add { AddEventHandler("HtmlRowPrepared", value);}
            remove { RemoveEventHandler("HtmlRowPrepared", value);}
        }

        #endregion //HtmlRowPrepared

        #region HtmlDataCellPrepared

        /// <summary>
        /// Uses a data-cell delegate type distinct from the command-cell one below.
        /// </summary>
        [Category("Rendering")]
        [Browsable(true)]
        [Description("Fires just before a data cell element is rendered.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewTableDataCellEventHandler HtmlDataCellPrepared
        {
            add { AddEventHandler("HtmlDataCellPrepared", value);}
            remove { RemoveEventHandler("HtmlDataCellPrepared", value);}
        }

        #endregion //HtmlDataCellPrepared

        #region HtmlCommandCellPrepared

        /// <summary>
        /// Handlers are stored under "HtmlCommandCellPrepared".
        /// </summary>
        [Category("Rendering")]
        [Browsable(true)]
        [Description("Fires just before a command cell element is rendered.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewTableCommandCellEventHandler HtmlCommandCellPrepared
        {
            add { AddEventHandler("HtmlCommandCellPrepared", value);}
            remove { RemoveEventHandler("HtmlCommandCellPrepared", value);}
        }

        #endregion //HtmlCommandCellPrepared

        #region HtmlEditFormCreated

        /// <summary>
        /// Handlers are stored under "HtmlEditFormCreated".
        /// </summary>
        [Category("Rendering")]
        [Browsable(true)]
        [Description("Fires after the control's Editing Form element has been created.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewEditFormEventHandler HtmlEditFormCreated
        {
            add { AddEventHandler("HtmlEditFormCreated", value);}
            remove { RemoveEventHandler("HtmlEditFormCreated", value);}
        }

        #endregion //HtmlEditFormCreated

        #region HtmlFooterCellPrepared

        /// <summary>
        /// Handlers are stored under "HtmlFooterCellPrepared".
        /// </summary>
        [Category("Rendering")]
        [Browsable(true)]
        [Description("Fires just before a footer cell element is rendered.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewTableFooterCellEventHandler HtmlFooterCellPrepared
        {
            add { AddEventHandler("HtmlFooterCellPrepared", value);}
            remove { RemoveEventHandler("HtmlFooterCellPrepared", value);}
        }

        #endregion //HtmlFooterCellPrepared

        #region FocusedRowChanged

        /// <summary>
        /// Plain EventHandler. The FocusedRowIndex setter goes through SetProperty and does not
        /// call these handlers itself.
        /// </summary>
        [Category("Action")]
        [Browsable(true)]
        [Description("Fires when the focused row of the grid view control changes.")]
        public event EventHandler FocusedRowChanged
        {
            add { AddEventHandler("FocusedRowChanged", value);}
            remove { RemoveEventHandler("FocusedRowChanged", value);}
        }

        #endregion //FocusedRowChanged

        #region RowUpdated

        /// <summary>
        /// RowUpdated and RowUpdating use different delegate types from the DevExpress.Web.Data
        /// namespace.
        /// </summary>
        [Category("Action")]
        [Browsable(true)]
        [Description("Occurs after an ASPxGridView's row has been updated.")]
        public event DevExpress.Web.Data.ASPxDataUpdatedEventHandler RowUpdated
        {
            add { AddEventHandler("RowUpdated", value);}
            remove { RemoveEventHandler("RowUpdated", value);}
        }

        #endregion //RowUpdated

        #region RowUpdating

        /// <summary>
        /// Handlers are stored under "RowUpdating".
        /// </summary>
        [Category("Action")]
        [Browsable(true)]
        [Description("Occurs before an ASPxGridView's row is updated.")]
        public event DevExpress.Web.Data.ASPxDataUpdatingEventHandler RowUpdating
        {
            add { AddEventHandler("RowUpdating", value);}
            remove { RemoveEventHandler("RowUpdating", value);}
        }

        #endregion //RowUpdating

        #region StartRowEditing

        /// <summary>
        /// StartRowEditing and CancelRowEditing share one delegate type, so one handler method can
        /// be attached to both.
        /// </summary>
        [Category("Action")]
        [Browsable(true)]
        [Description("Occurs after a row editing operation was started.")]
        public event DevExpress.Web.Data.ASPxStartRowEditingEventHandler StartRowEditing
        {
            add { AddEventHandler("StartRowEditing", value);}
            remove { RemoveEventHandler("StartRowEditing", value);}
        }

        #endregion //StartRowEditing

        #region CancelRowEditing

        /// <summary>
        /// Stored under "CancelRowEditing", a different key from StartRowEditing despite the shared
        /// delegate type.
        /// </summary>
        [Category("Action")]
        [Browsable(true)]
        [Description("Occurs after a row editing operation was cancelled.")]
        public event DevExpress.Web.Data.ASPxStartRowEditingEventHandler CancelRowEditing
        {
            add { AddEventHandler("CancelRowEditing", value);}
            remove { RemoveEventHandler("CancelRowEditing", value);}
        }

        #endregion //CancelRowEditing

        #region InitNewRow

        /// <summary>
        /// Handlers are stored under "InitNewRow".
        /// </summary>
        [Category("Data")]
        [Browsable(true)]
        [Description("Fires before the row is added to the grid's data source.")]
        public event DevExpress.Web.Data.ASPxDataInitNewRowEventHandler InitNewRow
        {
            add { AddEventHandler("InitNewRow", value);}
            remove { RemoveEventHandler("InitNewRow", value);}
        }

        #endregion //InitNewRow

        #region RowDeleted

        /// <summary>
        /// Handlers are stored under "RowDeleted".
        /// </summary>
        [Category("Action")]
        [Browsable(true)]
        [Description("Occurs after an ASPxGridView's row has been deleted.")]
        public event DevExpress.Web.Data.ASPxDataDeletedEventHandler RowDeleted
        {
            add { AddEventHandler("RowDeleted", value);}
            remove { RemoveEventHandler("RowDeleted", value);}
        }

        #endregion //RowDeleted

        #region ParseValue

        /// <summary>
        /// Handlers are stored under "ParseValue".
        /// </summary>
        [Category("Data")]
        [Browsable(true)]
        [Description("Enables you to parse a value received from an editor.")]
        public event DevExpress.Web.Data.ASPxParseValueEventHandler ParseValue
        {
            add { AddEventHandler("ParseValue", value);}
            remove { RemoveEventHandler("ParseValue", value);}
        }

        #endregion //ParseValue

        #region RowDeleting

        /// <summary>
        /// Handlers are stored under "RowDeleting".
        /// </summary>
        [Category("Action")]
        [Browsable(true)]
        [Description("Occurs before an ASPxGridView's row is deleted.")]
        public event DevExpress.Web.Data.ASPxDataDeletingEventHandler RowDeleting
        {
            add { AddEventHandler("RowDeleting", value);}
            remove { RemoveEventHandler("RowDeleting", value);}
        }

        #endregion //RowDeleting

        #region RowValidating

        /// <summary>
        /// Handlers are stored under "RowValidating"; DoRowValidation further up is the method that
        /// triggers validation on the hosted grid.
        /// </summary>
        [Category("Action")]
        [Browsable(true)]
        [Description("Fires during a grid view row's validation.")]
        public event DevExpress.Web.Data.ASPxDataValidationEventHandler RowValidating
        {
            add { AddEventHandler("RowValidating", value);}
            remove { RemoveEventHandler("RowValidating", value);}
        }

        #endregion //RowValidating

        #region RowInserted

        /// <summary>
        /// Handlers are stored under "RowInserted".
        /// </summary>
        [Category("Action")]
        [Browsable(true)]
        [Description("Occurs after an ASPxGridView's row has been inserted.")]
        public event DevExpress.Web.Data.ASPxDataInsertedEventHandler RowInserted
        {
            add { AddEventHandler("RowInserted", value);}
            remove { RemoveEventHandler("RowInserted", value);}
        }

        #endregion //RowInserted

        #region RowInserting

        /// <summary>
        /// Handlers are stored under "RowInserting".
        /// </summary>
        [Category("Action")]
        [Browsable(true)]
        [Description("Occurs before an ASPxGridView's row is inserted.")]
        public event DevExpress.Web.Data.ASPxDataInsertingEventHandler RowInserting
        {
            add { AddEventHandler("RowInserting", value);}
            remove { RemoveEventHandler("RowInserting", value);}
        }

        #endregion //RowInserting

        #region CustomCallback

        /// <summary>
        /// Handlers are stored under "CustomCallback".
        /// </summary>
        [Category("Action")]
        [Browsable(true)]
        [Description("Enables you to handle client requests raised with the PerformCallback method.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewCustomCallbackEventHandler CustomCallback
        {
            add { AddEventHandler("CustomCallback", value);}
            remove { RemoveEventHandler("CustomCallback", value);}
        }

        #endregion //CustomCallback

        #region CustomButtonCallback

        /// <summary>
        /// Handlers are stored under "CustomButtonCallback".
        /// </summary>
        [Category("Action")]
        [Browsable(true)]
        [Description("Enables you to handle the control's custom buttons being clicked in a client script.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewCustomButtonCallbackEventHandler CustomButtonCallback
        {
            add { AddEventHandler("CustomButtonCallback", value);}
            remove { RemoveEventHandler("CustomButtonCallback", value);}
        }

        #endregion //CustomButtonCallback

        #region CustomDataCallback

        /// <summary>
        /// Handlers are stored under "CustomDataCallback".
        /// </summary>
        [Category("Data")]
        [Browsable(true)]
        [Description("Enables you to handle data operations initiated by the client Data Callbacks mechanism.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewCustomDataCallbackEventHandler CustomDataCallback
        {
            add { AddEventHandler("CustomDataCallback", value);}
            remove { RemoveEventHandler("CustomDataCallback", value);}
        }

        #endregion //CustomDataCallback

        #region AfterPerformCallback

        /// <summary>
        /// Handlers are stored under "AfterPerformCallback".
        /// </summary>
        [Category("Action")]
        [Browsable(true)]
        [Description("Fires after the server has processed a callback operation.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewAfterPerformCallbackEventHandler AfterPerformCallback
        {
            add { AddEventHandler("AfterPerformCallback", value);}
            remove { RemoveEventHandler("AfterPerformCallback", value);}
        }

        #endregion //AfterPerformCallback

        #region CustomUnboundColumnData

        /// <summary>
        /// Handlers are stored under "CustomUnboundColumnData".
        /// </summary>
        [Category("Data")]
        [Browsable(true)]
        [Description("Enables you to assign values for the column that is unbound to a data source field.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewColumnDataEventHandler CustomUnboundColumnData
        {
            add { AddEventHandler("CustomUnboundColumnData", value);}
            remove { RemoveEventHandler("CustomUnboundColumnData", value);}
        }

        #endregion //CustomUnboundColumnData

        #region CustomColumnDisplayText

        /// <summary>
        /// This event and CustomGroupDisplayText share a delegate type but use separate keys.
        /// </summary>
        [Category("Rendering")]
        [Browsable(true)]
        [Description("Allows you to provide custom Display Text for grid column values.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewColumnDisplayTextEventHandler CustomColumnDisplayText
        {
            add { AddEventHandler("CustomColumnDisplayText", value);}
            remove { RemoveEventHandler("CustomColumnDisplayText", value);}
        }

        #endregion //CustomColumnDisplayText

        #region CustomGroupDisplayText

        /// <summary>
        /// Handlers are stored under "CustomGroupDisplayText".
        /// </summary>
        [Category("Rendering")]
        [Browsable(true)]
        [Description("Enables you to provide custom Display Text to the column that cells' content is grouped by.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewColumnDisplayTextEventHandler CustomGroupDisplayText
        {
            add { AddEventHandler("CustomGroupDisplayText", value);}
            remove { RemoveEventHandler("CustomGroupDisplayText", value);}
        }

        #endregion //CustomGroupDisplayText

        #region CustomErrorText

        /// <summary>
        /// Handlers are stored under "CustomErrorText".
        /// </summary>
        [Category("Rendering")]
        [Browsable(true)]
        [Description("Enables you to provide a custom error description maintained by the GridView control.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewCustomErrorTextEventHandler CustomErrorText
        {
            add { AddEventHandler("CustomErrorText", value);}
            remove { RemoveEventHandler("CustomErrorText", value);}
        }

        #endregion //CustomErrorText

        #region CustomSummaryCalculate

        /// <summary>
        /// The delegate comes from DevExpress.Data rather than the grid namespace.
        /// </summary>
        [Category("Data")]
        [Browsable(true)]
        [Description("Occurs when custom summary is being calculated.")]
        public event DevExpress.Data.CustomSummaryEventHandler CustomSummaryCalculate
        {
            add { AddEventHandler("CustomSummaryCalculate", value);}
            remove { RemoveEventHandler("CustomSummaryCalculate", value);}
        }

        #endregion //CustomSummaryCalculate

        #region SummaryDisplayText

        /// <summary>
        /// Handlers are stored under "SummaryDisplayText".
        /// </summary>
        [Category("Rendering")]
        [Browsable(true)]
        [Description("Enables you to specify summary text.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewSummaryDisplayTextEventHandler SummaryDisplayText
        {
            add { AddEventHandler("SummaryDisplayText", value);}
            remove { RemoveEventHandler("SummaryDisplayText", value);}
        }

        #endregion //SummaryDisplayText

        #region SelectionChanged

        /// <summary>
        /// Plain EventHandler stored under "SelectionChanged".
        /// </summary>
        [Category("Action")]
        [Browsable(true)]
        [Description("Fires when a user selects or deselects a row.")]
        public event EventHandler SelectionChanged
        {
            add { AddEventHandler("SelectionChanged", value);}
            remove { RemoveEventHandler("SelectionChanged", value);}
        }

        #endregion //SelectionChanged

        #region DetailsChanged

        /// <summary>
        /// Plain EventHandler stored under "DetailsChanged".
        /// </summary>
        [Category("Action")]
        [Browsable(true)]
        [Description("Fires when the number of expanded[ detail rows and/or grids] have been changed.")]
        public event EventHandler DetailsChanged
        {
            add { AddEventHandler("DetailsChanged", value);}
            remove { RemoveEventHandler("DetailsChanged", value);}
        }

        #endregion //DetailsChanged

        #region DetailRowExpandedChanged

        /// <summary>
        /// Handlers are stored under "DetailRowExpandedChanged".
        /// </summary>
        [Category("Action")]
        [Browsable(true)]
        [Description("Fires after the expanded state of detail row has been changed.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewDetailRowEventHandler DetailRowExpandedChanged
        {
            add { AddEventHandler("DetailRowExpandedChanged", value);}
            remove { RemoveEventHandler("DetailRowExpandedChanged", value);}
        }

        #endregion //DetailRowExpandedChanged

        #region ClientLayout

        /// <summary>
        /// The delegate type comes from ASPxClasses. SaveClientLayout and LoadClientLayout are the
        /// matching methods further up.
        /// </summary>
        [Category("Misc")]
        [Browsable(true)]
        [Description("Fires during a layout load operation or whenever column properties are changed.")]
        public event DevExpress.Web.ASPxClasses.ASPxClientLayoutHandler ClientLayout
        {
            add { AddEventHandler("ClientLayout", value);}
            remove { RemoveEventHandler("ClientLayout", value);}
        }

        #endregion //ClientLayout

        #region CustomColumnSort

        /// <summary>
        /// This event and CustomColumnGroup below share the sort delegate type, so one handler
        /// method can serve both.
        /// </summary>
        [Category("Data")]
        [Browsable(true)]
        [Description("Enables you to specify a custom logic for sorting columns.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewCustomColumnSortEventHandler CustomColumnSort
        {
            add { AddEventHandler("CustomColumnSort", value);}
            remove { RemoveEventHandler("CustomColumnSort", value);}
        }

        #endregion //CustomColumnSort

        #region CustomColumnGroup

        /// <summary>
        /// Stored under "CustomColumnGroup" even though its delegate is the sort handler type.
        /// </summary>
        [Category("Data")]
        [Browsable(true)]
        [Description("Enables you to specify a custom logic for grouping columns.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewCustomColumnSortEventHandler CustomColumnGroup
        {
            add { AddEventHandler("CustomColumnGroup", value);}
            remove { RemoveEventHandler("CustomColumnGroup", value);}
        }

        #endregion //CustomColumnGroup

        #region BeforeColumnSortingGrouping

        /// <summary>
        /// Handlers are stored under "BeforeColumnSortingGrouping".
        /// </summary>
        [Category("Data")]
        [Browsable(true)]
        [Description("Occurs before a user initiates a grid's column sorting or grouping via UI actions.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewBeforeColumnGroupingSortingEventHandler BeforeColumnSortingGrouping
        {
            add { AddEventHandler("BeforeColumnSortingGrouping", value);}
            remove { RemoveEventHandler("BeforeColumnSortingGrouping", value);}
        }

        #endregion //BeforeColumnSortingGrouping

        #region DetailRowGetButtonVisibility

        /// <summary>
        /// Handlers are stored under "DetailRowGetButtonVisibility".
        /// </summary>
        [Category("Rendering")]
        [Browsable(true)]
        [Description("Enables you to specify which master rows of a master-detail grid view will display the expand button.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewDetailRowButtonEventHandler DetailRowGetButtonVisibility
        {
            add { AddEventHandler("DetailRowGetButtonVisibility", value);}
            remove { RemoveEventHandler("DetailRowGetButtonVisibility", value);}
        }

        #endregion //DetailRowGetButtonVisibility

        #region CustomJSProperties

        /// <summary>
        /// Handlers are stored under "CustomJSProperties"; the JSProperties dictionary is read
        /// separately by key.
        /// </summary>
        [Category("Client-Side")]
        [Browsable(true)]
        [Description("Occurs after the end-user initiates a callback or postback request.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewClientJSPropertiesEventHandler CustomJSProperties
        {
            add { AddEventHandler("CustomJSProperties", value);}
            remove { RemoveEventHandler("CustomJSProperties", value);}
        }

        #endregion //CustomJSProperties

        #region BeforeGetCallbackResult

        /// <summary>
        /// Plain EventHandler stored under "BeforeGetCallbackResult".
        /// </summary>
        [Category("Misc")]
        [Browsable(true)]
        [Description("Occurs on the server side before a callback result is rendered to a client.")]
        public event EventHandler BeforeGetCallbackResult
        {
            add { AddEventHandler("BeforeGetCallbackResult", value);}
            remove { RemoveEventHandler("BeforeGetCallbackResult", value);}
        }

        #endregion //BeforeGetCallbackResult

        #region CustomButtonInitialize

        /// <summary>
        /// Handlers are stored under "CustomButtonInitialize".
        /// </summary>
        [Category("Rendering")]
        [Browsable(true)]
        [Description("Occurs when the grid view control's custom buttons are being created and initialized.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewCustomButtonEventHandler CustomButtonInitialize
        {
            add { AddEventHandler("CustomButtonInitialize", value);}
            remove { RemoveEventHandler("CustomButtonInitialize", value);}
        }

        #endregion //CustomButtonInitialize

        #region CommandButtonInitialize

        /// <summary>
        /// Handlers are stored under "CommandButtonInitialize", separate from the custom-button
        /// event above.
        /// </summary>
        [Category("Rendering")]
        [Browsable(true)]
        [Description("Occurs after the grid view control's command buttons have been created and initialized.")]
        public event DevExpress.Web.ASPxGridView.ASPxGridViewCommandButtonEventHandler CommandButtonInitialize
        {
            add { AddEventHandler("CommandButtonInitialize", value);}
            remove { RemoveEventHandler("CommandButtonInitialize", value);}
        }

        #endregion //CommandButtonInitialize

        #region CustomFilterExpressionDisplayText

        /// <summary>
        /// The delegate comes from the ASPxEditors namespace.
        /// </summary>
        [Category("Rendering")]
        [Browsable(true)]
        [Description("Allows changes to be made to the text displayed within the control's filter box.")]
        public event DevExpress.Web.ASPxEditors.CustomFilterExpressionDisplayTextEventHandler CustomFilterExpressionDisplayText
        {
            add { AddEventHandler("CustomFilterExpressionDisplayText", value);}
            remove { RemoveEventHandler("CustomFilterExpressionDisplayText", value);}
        }

        #endregion //CustomFilterExpressionDisplayText

        #region DataBound

        /// <summary>
        /// Plain EventHandler stored under "DataBound"; DataBind further up is the method that
        /// starts binding on the hosted grid.
        /// </summary>
        [Category("Data")]
        [Browsable(true)]
        [Description("Fires after the control has been bound to its data source.")]
        public event EventHandler DataBound
        {
            add { AddEventHandler("DataBound", value);}
            remove { RemoveEventHandler("DataBound", value);}
        }

        #endregion //DataBound
        #endregion //Events
    }
}
