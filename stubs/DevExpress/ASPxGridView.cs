/*
 * Stand-in for the DevExpress web grid: ASPxGridView is System.Web's GridView (which binds and
 * renders for real) with a focused row. FocusedRowIndex is the focused row and FocusedRowChanged is
 * raised when it changes, also when a row is selected on a postback. The other members that the
 * application's MyASPxGridView reaches exist and stay plain; the types they name exist, empty.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Web.UI.WebControls;

namespace DevExpress.Web.ASPxGridView
{
    /// <summary>
    /// Derives from System.Web's GridView here, so binding, paging and rendering follow GridView.
    /// DevExpress's ASPxGridView does not derive from GridView and has its own callback-based
    /// rendering.
    /// </summary>
    public class ASPxGridView : GridView
    {
        /// <summary>
        /// Setting the property to its current value raises nothing; only a change raises
        /// FocusedRowChanged.
        /// </summary>
        private int focusedRowIndex = -1;

        /// <summary>The focused row; setting another row raises FocusedRowChanged.</summary>
        public int FocusedRowIndex
        {
            get { return focusedRowIndex; }
            set
            {
                if (focusedRowIndex == value) return;
                focusedRowIndex = value;
                if (FocusedRowChanged != null)
                    FocusedRowChanged(this, EventArgs.Empty);
            }
        }

        public event EventHandler FocusedRowChanged;

        /// <summary>A row selected on a postback becomes the focused row.</summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            FocusedRowIndex = SelectedIndex;
        }

        // plain members
        public DevExpress.Web.ASPxGridView.GridViewClientSideEvents ClientSideEvents { get; private set; }
        public Dictionary<string, object> JSProperties { get; private set; }
        public DevExpress.Web.Data.WebDataProxy DataBoundProxy { get; private set; }
        public int FixedColumnCount { get; private set; }
        /// <summary>
        /// Never assigned in this stub, so it is always 0; DevExpress returns the number of rows
        /// currently visible in the grid.
        /// </summary>
        public int VisibleRowCount { get; private set; }
        public int VisibleStartIndex { get; private set; }
        public DevExpress.Web.Data.WebDataDetailRows DetailRows { get; private set; }
        public DevExpress.Web.Data.WebDataSelection Selection { get; private set; }
        public string ClientInstanceName { get; set; }
        public bool ClientVisible { get; set; }
        public bool EnableDefaultAppearance { get; set; }
        public string CssFilePath { get; set; }
        public string CssPostfix { get; set; }
        public bool EnableCallBacks { get; set; }
        public bool EnableCallbackCompression { get; set; }
        public ReadOnlyCollection<GridViewColumn> VisibleColumns { get; private set; }
        public bool EncodeHtml { get; set; }
        public string FilterExpression { get; set; }
        public bool FilterEnabled { get; set; }
        /// <summary>
        /// Stored but unused in this stub; DevExpress uses it as the key field for row lookups such
        /// as GetRowValuesByKeyValue and FindVisibleIndexByKeyValue.
        /// </summary>
        public string KeyFieldName { get; set; }
        public string PreviewFieldName { get; set; }
        public bool EnableRowsCache { get; set; }
        public DevExpress.Web.ASPxGridView.ASPxSummaryItemCollection TotalSummary { get; private set; }
        public DevExpress.Web.ASPxGridView.ASPxGroupSummarySortInfoCollection GroupSummarySortInfo { get; private set; }
        public DevExpress.Web.ASPxGridView.ASPxSummaryItemCollection GroupSummary { get; private set; }
        /// <summary>
        /// Never assigned in this stub, so Columns, Settings, SettingsBehavior and the other
        /// settings, style and collection properties return null; DevExpress gives live objects
        /// that configure the grid.
        /// </summary>
        public DevExpress.Web.ASPxGridView.GridViewColumnCollection Columns { get; private set; }
        public DevExpress.Web.ASPxGridView.ASPxGridViewBehaviorSettings SettingsBehavior { get; private set; }
        public DevExpress.Web.ASPxGridView.ASPxGridViewPagerSettings SettingsPager { get; private set; }
        public DevExpress.Web.ASPxGridView.ASPxGridViewEditingSettings SettingsEditing { get; private set; }
        public DevExpress.Web.ASPxGridView.ASPxGridViewSettings Settings { get; private set; }
        public DevExpress.Web.ASPxGridView.ASPxGridViewTextSettings SettingsText { get; private set; }
        public DevExpress.Web.ASPxGridView.ASPxGridViewCustomizationWindowSettings SettingsCustomizationWindow { get; private set; }
        public DevExpress.Web.ASPxGridView.ASPxGridViewLoadingPanelSettings SettingsLoadingPanel { get; private set; }
        public DevExpress.Web.ASPxGridView.ASPxGridViewCookiesSettings SettingsCookies { get; private set; }
        public DevExpress.Web.ASPxGridView.ASPxGridViewDetailSettings SettingsDetail { get; private set; }
        public bool DataSourceForceStandardPaging { get; set; }
        public DevExpress.Web.ASPxClasses.Paddings Paddings { get; private set; }
        public bool AccessibilityCompliant { get; set; }
        public string SummaryText { get; set; }
        public int SortCount { get; private set; }
        public int GroupCount { get; private set; }
        public bool IsFilterControlVisible { get; private set; }
        public bool IsEditing { get; private set; }
        public bool IsNewRowEditing { get; private set; }
        public int EditingRowVisibleIndex { get; private set; }
        public bool IsLockUpdate { get; private set; }
        public DevExpress.Web.ASPxGridView.GridViewImages Images { get; private set; }
        public DevExpress.Web.ASPxGridView.GridViewEditorImages ImagesEditors { get; private set; }
        public DevExpress.Web.ASPxEditors.FilterControlImages ImagesFilterControl { get; private set; }
        public DevExpress.Web.ASPxGridView.GridViewStyles Styles { get; private set; }
        public DevExpress.Web.ASPxGridView.GridViewPagerStyles StylesPager { get; private set; }
        public DevExpress.Web.ASPxGridView.GridViewEditorStyles StylesEditors { get; private set; }
        public DevExpress.Web.ASPxEditors.FilterControlStyles StylesFilterControl { get; private set; }
        public DevExpress.Web.ASPxGridView.GridViewTemplates Templates { get; private set; }
        public DevExpress.Web.ASPxClasses.DisabledStyle DisabledStyle { get; private set; }
        public int ScrollToVisibleIndexOnClient { get; set; }
        public bool Bound { get; private set; }
        public string Cursor { get; set; }
        public DevExpress.Web.ASPxClasses.BackgroundImage BackgroundImage { get; private set; }
        public DevExpress.Web.ASPxClasses.BorderWrapper Border { get; private set; }
        public DevExpress.Web.ASPxClasses.Border BorderLeft { get; private set; }
        public DevExpress.Web.ASPxClasses.Border BorderTop { get; private set; }
        public DevExpress.Web.ASPxClasses.Border BorderRight { get; private set; }
        public DevExpress.Web.ASPxClasses.Border BorderBottom { get; private set; }
        public DevExpress.Web.ASPxClasses.Internal.ISkinOwner ParentSkinOwner { get; set; }
        public DevExpress.Web.ASPxClasses.ImagesBase ParentImages { get; set; }
        public DevExpress.Web.ASPxClasses.StylesBase ParentStyles { get; set; }
        public bool ViewStateLoading { get; private set; }
        public bool IsAutoFormatPreview { get; private set; }
        public bool IsCallback { get; private set; }
        public System.Web.HttpRequest Request { get; private set; }
        public System.Web.HttpResponse Response { get; private set; }
        public new bool DesignMode { get; private set; }
        public bool Initialized { get; private set; }
        public bool Loaded { get; private set; }
        public bool PreRendered { get; private set; }
        public bool IsRendering { get; private set; }

        /// <summary>
        /// None of these events is ever raised in this stub; DevExpress raises them during editing,
        /// callbacks, summaries and rendering. RowCommand, RowUpdating and the other events marked
        /// new hide GridView's own events, so handlers attached to these never see GridView's
        /// events.
        /// </summary>
        public event DevExpress.Web.ASPxGridView.ASPxGridViewEditorEventHandler CellEditorInitialize;
        public event DevExpress.Web.ASPxGridView.ASPxGridViewEditorEventHandler AutoFilterCellEditorInitialize;
        public event DevExpress.Web.ASPxGridView.ASPxGridViewEditorCreateEventHandler AutoFilterCellEditorCreate;
        public event DevExpress.Web.ASPxGridView.ASPxGridViewHeaderFilterEventHandler HeaderFilterFillItems;
        public event EventHandler BeforePerformDataSelect;
        public event DevExpress.Web.ASPxGridView.ASPxGridViewAutoFilterEventHandler ProcessColumnAutoFilter;
        public new event DevExpress.Web.ASPxGridView.ASPxGridViewRowCommandEventHandler RowCommand;
        public event DevExpress.Web.ASPxGridView.ASPxGridViewTableRowEventHandler HtmlRowCreated;
        public event DevExpress.Web.ASPxGridView.ASPxGridViewTableRowEventHandler HtmlRowPrepared;
        public event DevExpress.Web.ASPxGridView.ASPxGridViewTableDataCellEventHandler HtmlDataCellPrepared;
        public event DevExpress.Web.ASPxGridView.ASPxGridViewTableCommandCellEventHandler HtmlCommandCellPrepared;
        public event DevExpress.Web.ASPxGridView.ASPxGridViewEditFormEventHandler HtmlEditFormCreated;
        public event DevExpress.Web.ASPxGridView.ASPxGridViewTableFooterCellEventHandler HtmlFooterCellPrepared;
        public new event DevExpress.Web.Data.ASPxDataUpdatedEventHandler RowUpdated;
        public new event DevExpress.Web.Data.ASPxDataUpdatingEventHandler RowUpdating;
        public event DevExpress.Web.Data.ASPxStartRowEditingEventHandler StartRowEditing;
        public event DevExpress.Web.Data.ASPxStartRowEditingEventHandler CancelRowEditing;
        public event DevExpress.Web.Data.ASPxDataInitNewRowEventHandler InitNewRow;
        public new event DevExpress.Web.Data.ASPxDataDeletedEventHandler RowDeleted;
        public event DevExpress.Web.Data.ASPxParseValueEventHandler ParseValue;
        public new event DevExpress.Web.Data.ASPxDataDeletingEventHandler RowDeleting;
        public event DevExpress.Web.Data.ASPxDataValidationEventHandler RowValidating;
        public event DevExpress.Web.Data.ASPxDataInsertedEventHandler RowInserted;
        public event DevExpress.Web.Data.ASPxDataInsertingEventHandler RowInserting;
        /// <summary>
        /// Never raised here; DevExpress raises it when client script calls PerformCallback on the
        /// grid.
        /// </summary>
        public event DevExpress.Web.ASPxGridView.ASPxGridViewCustomCallbackEventHandler CustomCallback;
        public event DevExpress.Web.ASPxGridView.ASPxGridViewCustomButtonCallbackEventHandler CustomButtonCallback;
        public event DevExpress.Web.ASPxGridView.ASPxGridViewCustomDataCallbackEventHandler CustomDataCallback;
        public event DevExpress.Web.ASPxGridView.ASPxGridViewAfterPerformCallbackEventHandler AfterPerformCallback;
        public event DevExpress.Web.ASPxGridView.ASPxGridViewColumnDataEventHandler CustomUnboundColumnData;
        public event DevExpress.Web.ASPxGridView.ASPxGridViewColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event DevExpress.Web.ASPxGridView.ASPxGridViewColumnDisplayTextEventHandler CustomGroupDisplayText;
        public event DevExpress.Web.ASPxGridView.ASPxGridViewCustomErrorTextEventHandler CustomErrorText;
        public event DevExpress.Data.CustomSummaryEventHandler CustomSummaryCalculate;
        public event DevExpress.Web.ASPxGridView.ASPxGridViewSummaryDisplayTextEventHandler SummaryDisplayText;
        public event EventHandler SelectionChanged;
        public event EventHandler DetailsChanged;
        public event DevExpress.Web.ASPxGridView.ASPxGridViewDetailRowEventHandler DetailRowExpandedChanged;
        public event DevExpress.Web.ASPxClasses.ASPxClientLayoutHandler ClientLayout;
        public event DevExpress.Web.ASPxGridView.ASPxGridViewCustomColumnSortEventHandler CustomColumnSort;
        public event DevExpress.Web.ASPxGridView.ASPxGridViewCustomColumnSortEventHandler CustomColumnGroup;
        public event DevExpress.Web.ASPxGridView.ASPxGridViewBeforeColumnGroupingSortingEventHandler BeforeColumnSortingGrouping;
        public event DevExpress.Web.ASPxGridView.ASPxGridViewDetailRowButtonEventHandler DetailRowGetButtonVisibility;
        public event DevExpress.Web.ASPxGridView.ASPxGridViewClientJSPropertiesEventHandler CustomJSProperties;
        public event EventHandler BeforeGetCallbackResult;
        public event DevExpress.Web.ASPxGridView.ASPxGridViewCustomButtonEventHandler CustomButtonInitialize;
        public event DevExpress.Web.ASPxGridView.ASPxGridViewCommandButtonEventHandler CommandButtonInitialize;
        public event DevExpress.Web.ASPxEditors.CustomFilterExpressionDisplayTextEventHandler CustomFilterExpressionDisplayText;

        public void ClearSort() {}
        /// <summary>
        /// Every method from here on has an empty body or returns the type's default value: false,
        /// 0, null or the first enum value. DevExpress computes real results here, for example row
        /// values, summaries, template controls and sort or group indexes.
        /// </summary>
        public bool IsAllowSort(GridViewColumn column) { return default(bool); }
        public bool IsAllowGroup(GridViewColumn column) { return default(bool); }
        public bool IsReadOnly(GridViewDataColumn column) { return default(bool); }
        public DevExpress.Data.ColumnSortOrder SortBy(GridViewColumn column, DevExpress.Data.ColumnSortOrder value) { return default(DevExpress.Data.ColumnSortOrder); }
        public int SortBy(GridViewColumn column, int value) { return default(int); }
        public void CollapseRow(int visibleIndex) {}
        public void CollapseRow(int visibleIndex, bool recursive) {}
        public void ExpandRow(int visibleIndex) {}
        public void ExpandRow(int visibleIndex, bool recursive) {}
        public bool IsRowExpanded(int visibleIndex) { return default(bool); }
        public void ExpandAll() {}
        public void CollapseAll() {}
        public string SaveClientLayout() { return default(string); }
        public void LoadClientLayout(string layoutData) {}
        public object GetMasterRowKeyValue() { return default(object); }
        public object GetMasterRowFieldValues(string[] fieldNames) { return default(object); }
        public System.Web.UI.Control FindDetailRowTemplateControl(int visibleIndex, string id) { return default(System.Web.UI.Control); }
        public System.Web.UI.Control FindPreviewRowTemplateControl(int visibleIndex, string id) { return default(System.Web.UI.Control); }
        public System.Web.UI.Control FindGroupRowTemplateControl(int visibleIndex, string id) { return default(System.Web.UI.Control); }
        public System.Web.UI.Control FindRowTemplateControl(int visibleIndex, string id) { return default(System.Web.UI.Control); }
        public System.Web.UI.Control FindRowTemplateControlByKey(object rowKey, string id) { return default(System.Web.UI.Control); }
        public System.Web.UI.Control FindRowCellTemplateControl(int visibleIndex, GridViewDataColumn gridViewDataColumn, string id) { return default(System.Web.UI.Control); }
        public System.Web.UI.Control FindRowCellTemplateControlByKey(object rowKey, GridViewDataColumn gridViewDataColumn, string id) { return default(System.Web.UI.Control); }
        public System.Web.UI.Control FindEmptyDataRowTemplateControl(string id) { return default(System.Web.UI.Control); }
        public System.Web.UI.Control FindFooterRowTemplateControl(string id) { return default(System.Web.UI.Control); }
        public System.Web.UI.Control FindFooterCellTemplateControl(GridViewColumn column, string id) { return default(System.Web.UI.Control); }
        public System.Web.UI.Control FindEditRowCellTemplateControl(GridViewDataColumn gridViewDataColumn, string id) { return default(System.Web.UI.Control); }
        public System.Web.UI.Control FindHeaderTemplateControl(GridViewColumn column, string id) { return default(System.Web.UI.Control); }
        public System.Web.UI.Control FindTitleTemplateControl(string id) { return default(System.Web.UI.Control); }
        public System.Web.UI.Control FindStatusBarTemplateControl(string id) { return default(System.Web.UI.Control); }
        public System.Web.UI.Control FindPagerBarTemplateControl(string id, GridViewPagerBarPosition position) { return default(System.Web.UI.Control); }
        public System.Web.UI.Control FindEditFormTemplateControl(string id) { return default(System.Web.UI.Control); }
        public void UnGroup(GridViewColumn column) {}
        public int GroupBy(GridViewColumn column) { return default(int); }
        public int GroupBy(GridViewColumn column, int value) { return default(int); }
        public void DoRowValidation() {}
        /// <summary>
        /// StartEdit, UpdateEdit, CancelEdit, AddNewRow and DeleteRow do nothing in this stub;
        /// DevExpress changes the grid's edit state or deletes the row.
        /// </summary>
        public void StartEdit(int visibleIndex) {}
        public void UpdateEdit() {}
        public void CancelEdit() {}
        public void AddNewRow() {}
        public void DeleteRow(int visibleIndex) {}
        public void ShowFilterControl() {}
        public void HideFilterControl() {}
        public void BeginUpdate() {}
        public void EndUpdate() {}
        public string GetPreviewText(int visibleIndex) { return default(string); }
        public string GetGroupRowSummaryText(int visibleIndex) { return default(string); }
        public object GetTotalSummaryValue(ASPxSummaryItem item) { return default(object); }
        public object GetGroupSummaryValue(int visibleIndex, ASPxSummaryItem item) { return default(object); }
        public void AutoFilterByColumn(GridViewColumn column, string value) {}
        public void ForceDataRowType(Type type) {}
        public ReadOnlyCollection<GridViewDataColumn> GetSortedColumns() { return default(ReadOnlyCollection<GridViewDataColumn>); }
        public ReadOnlyCollection<GridViewDataColumn> GetGroupedColumns() { return default(ReadOnlyCollection<GridViewDataColumn>); }
        public List<GridViewColumn> GetColumnsShownInHeaders() { return default(List<GridViewColumn>); }
        /// <summary>
        /// Returns null here; DevExpress returns the data object of the row at that visible index.
        /// </summary>
        public object GetRow(int visibleIndex) { return default(object); }
        public DataRow GetDataRow(int visibleIndex) { return default(DataRow); }
        public int GetChildRowCount(int groupRowVisibleIndex) { return default(int); }
        public object GetChildRow(int groupRowVisibleIndex, int childIndex) { return default(object); }
        public DataRow GetChildDataRow(int groupRowVisibleIndex, int childIndex) { return default(DataRow); }
        public object GetChildRowValues(int groupRowVisibleIndex, int childIndex, string[] fieldNames) { return default(object); }
        public bool IsGroupRow(int visibleIndex) { return default(bool); }
        public List<object> GetSelectedFieldValues(string[] fieldNames) { return default(List<object>); }
        public int GetRowLevel(int visibleIndex) { return default(int); }
        /// <summary>
        /// Returns null here; DevExpress returns the row's value, or an array of values when
        /// several field names are given.
        /// </summary>
        public object GetRowValues(int visibleIndex, string[] fieldNames) { return default(object); }
        public object GetRowValuesByKeyValue(object keyValue, string[] fieldNames) { return default(object); }
        public int FindVisibleIndexByKeyValue(object keyValue) { return default(int); }
        public List<object> GetCurrentPageRowValues(string[] fieldNames) { return default(List<object>); }
        public bool MakeRowVisible(object keyValue) { return default(bool); }
        public DevExpress.Web.ASPxClasses.AppearanceStyleBase GetControlStyle() { return default(DevExpress.Web.ASPxClasses.AppearanceStyleBase); }
        public DevExpress.Web.ASPxClasses.Paddings GetPaddings() { return default(DevExpress.Web.ASPxClasses.Paddings); }
        public string GetRenderCssFilePath() { return default(string); }
        public string GetCssClassNamePrefix() { return default(string); }
        public DevExpress.Web.ASPxClasses.DefaultBoolean GetDefaultBooleanProperty(string key, DevExpress.Web.ASPxClasses.DefaultBoolean defaultValue) { return default(DevExpress.Web.ASPxClasses.DefaultBoolean); }
        public void SetDefaultBooleanProperty(string key, DevExpress.Web.ASPxClasses.DefaultBoolean defaultValue, DevExpress.Web.ASPxClasses.DefaultBoolean value) {}
        public bool IsNativeRender() { return default(bool); }
        public string HtmlEncode(string text) { return default(string); }
        public string HtmlEncode(string text, bool isInput) { return default(string); }
        public bool IsAccessibilityCompliantRender() { return default(bool); }
        public bool IsAccessibilityCompliantRender(bool checkEnabled) { return default(bool); }
        public bool IsClientSideEventsAssigned() { return default(bool); }
        public bool UseCachedObjects() { return default(bool); }
        public string GetClientSideEventHandler(string name) { return default(string); }
        public void SetClientSideEventHandler(string name, string value) {}
        public bool IsClientSideAPIEnabled() { return default(bool); }
        public bool IsClientVisible() { return default(bool); }
        public bool IsEnabled() { return default(bool); }
        public bool IsLoading() { return default(bool); }
        public bool IsViewStateStoring() { return default(bool); }
        public void SetViewStateStoringFlag() {}
        public void ResetViewStateStoringFlag() {}
    }
}

namespace DevExpress.Data
{
    /// <summary>
    /// Empty here; DevExpress's ColumnSortOrder has None, Ascending and Descending.
    /// </summary>
    public enum ColumnSortOrder { }
    public delegate void CustomSummaryEventHandler(object sender, System.EventArgs e);
}

namespace DevExpress.Web.ASPxClasses
{
    public delegate void ASPxClientLayoutHandler(object sender, System.EventArgs e);
    public class AppearanceStyleBase { }
    public class BackgroundImage { }
    public class Border { }
    public class BorderWrapper { }
    /// <summary>
    /// Empty here; DevExpress's DefaultBoolean has True, False and Default.
    /// </summary>
    public enum DefaultBoolean { }
    public class DisabledStyle { }
    public class ImagesBase { }
    public class Paddings { }
    public class StylesBase { }
}

namespace DevExpress.Web.ASPxClasses.Internal
{
    public interface ISkinOwner { }
}

namespace DevExpress.Web.ASPxEditors
{
    public delegate void CustomFilterExpressionDisplayTextEventHandler(object sender, System.EventArgs e);
    public class FilterControlImages { }
    public class FilterControlStyles { }
}

namespace DevExpress.Web.ASPxGridView
{
    /// <summary>
    /// Every delegate in these namespaces takes plain EventArgs; DevExpress's handlers take their
    /// own event-argument types carrying row, column or callback data.
    /// </summary>
    public delegate void ASPxGridViewAfterPerformCallbackEventHandler(object sender, System.EventArgs e);
    public delegate void ASPxGridViewAutoFilterEventHandler(object sender, System.EventArgs e);
    public delegate void ASPxGridViewBeforeColumnGroupingSortingEventHandler(object sender, System.EventArgs e);
    public class ASPxGridViewBehaviorSettings { }
    public delegate void ASPxGridViewClientJSPropertiesEventHandler(object sender, System.EventArgs e);
    public delegate void ASPxGridViewColumnDataEventHandler(object sender, System.EventArgs e);
    public delegate void ASPxGridViewColumnDisplayTextEventHandler(object sender, System.EventArgs e);
    public delegate void ASPxGridViewCommandButtonEventHandler(object sender, System.EventArgs e);
    public class ASPxGridViewCookiesSettings { }
    public delegate void ASPxGridViewCustomButtonCallbackEventHandler(object sender, System.EventArgs e);
    public delegate void ASPxGridViewCustomButtonEventHandler(object sender, System.EventArgs e);
    public delegate void ASPxGridViewCustomCallbackEventHandler(object sender, System.EventArgs e);
    public delegate void ASPxGridViewCustomColumnSortEventHandler(object sender, System.EventArgs e);
    public delegate void ASPxGridViewCustomDataCallbackEventHandler(object sender, System.EventArgs e);
    public delegate void ASPxGridViewCustomErrorTextEventHandler(object sender, System.EventArgs e);
    public class ASPxGridViewCustomizationWindowSettings { }
    public delegate void ASPxGridViewDetailRowButtonEventHandler(object sender, System.EventArgs e);
    public delegate void ASPxGridViewDetailRowEventHandler(object sender, System.EventArgs e);
    public class ASPxGridViewDetailSettings { }
    public delegate void ASPxGridViewEditFormEventHandler(object sender, System.EventArgs e);
    public class ASPxGridViewEditingSettings { }
    public delegate void ASPxGridViewEditorCreateEventHandler(object sender, System.EventArgs e);
    public delegate void ASPxGridViewEditorEventHandler(object sender, System.EventArgs e);
    public delegate void ASPxGridViewHeaderFilterEventHandler(object sender, System.EventArgs e);
    public class ASPxGridViewLoadingPanelSettings { }
    public class ASPxGridViewPagerSettings { }
    public delegate void ASPxGridViewRowCommandEventHandler(object sender, System.EventArgs e);
    public class ASPxGridViewSettings { }
    public delegate void ASPxGridViewSummaryDisplayTextEventHandler(object sender, System.EventArgs e);
    public delegate void ASPxGridViewTableCommandCellEventHandler(object sender, System.EventArgs e);
    public delegate void ASPxGridViewTableDataCellEventHandler(object sender, System.EventArgs e);
    public delegate void ASPxGridViewTableFooterCellEventHandler(object sender, System.EventArgs e);
    public delegate void ASPxGridViewTableRowEventHandler(object sender, System.EventArgs e);
    public class ASPxGridViewTextSettings { }
    public class ASPxGroupSummarySortInfoCollection { }
    public class ASPxSummaryItem { }
    public class ASPxSummaryItemCollection { }
    public class GridViewClientSideEvents { }
    public class GridViewColumn { }
    public class GridViewColumnCollection { }
    public class GridViewDataColumn { }
    public class GridViewEditorImages { }
    public class GridViewEditorStyles { }
    public class GridViewImages { }
    public enum GridViewPagerBarPosition { }
    public class GridViewPagerStyles { }
    public class GridViewStyles { }
    public class GridViewTemplates { }
}

namespace DevExpress.Web.Data
{
    public delegate void ASPxDataDeletedEventHandler(object sender, System.EventArgs e);
    public delegate void ASPxDataDeletingEventHandler(object sender, System.EventArgs e);
    public delegate void ASPxDataInitNewRowEventHandler(object sender, System.EventArgs e);
    public delegate void ASPxDataInsertedEventHandler(object sender, System.EventArgs e);
    public delegate void ASPxDataInsertingEventHandler(object sender, System.EventArgs e);
    public delegate void ASPxDataUpdatedEventHandler(object sender, System.EventArgs e);
    public delegate void ASPxDataUpdatingEventHandler(object sender, System.EventArgs e);
    public delegate void ASPxDataValidationEventHandler(object sender, System.EventArgs e);
    public delegate void ASPxParseValueEventHandler(object sender, System.EventArgs e);
    public delegate void ASPxStartRowEditingEventHandler(object sender, System.EventArgs e);
    public class WebDataDetailRows { }
    public class WebDataProxy { }
    public class WebDataSelection { }
}
