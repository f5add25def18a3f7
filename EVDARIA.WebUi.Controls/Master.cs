/*
 * Hosts a single-row-select grid that MEF exports as both IEvdariaGrid and IEvdariaControl. The
 * grid is created only in OnImportsSatisfied and not in the constructor, so every member that
 * reaches masterGrid depends on composition having run first. The expected flow is to set
 * GridConfiguration, call RenderPresentation to build the columns, then BindData to attach
 * DataSource. GetValue then reads the bound item of the grid's current row into CurrentRow. The
 * provider name lives in one field that both LoadMaster and ProviderName write.
 */
using System.ComponentModel;
using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Common;
using EVDARIA.Mef.Contracts;
using System.ComponentModel.Composition;
using System;
using System.Collections.Generic;
using System.Linq;
using EVDARIA.WebUi.Common;

namespace EVDARIA.WebUi.Controls
{
    [Export(typeof(IEvdariaGrid))]
    [Export(typeof(IEvdariaControl))]
	public partial class Master : UserControl, IMaster, IEvdariaGrid
	{
        #region Implementation of IPartImportsSatisfiedNotification

        public void OnImportsSatisfied()
        {
            // This is the only place the grid and its layout are built.
            InitializeComponent();

        }

        #endregion

        private IContainer components = null;

        public Master()
		{
		}

        #region Implementation of IMaster

        /// <summary>
        /// Passes straight through to the grid's ItemsPerPage, so it needs the grid to exist.
        /// </summary>
        public int RowsPerPage
        {
            get
            {
                return masterGrid.ItemsPerPage;
            }
            set
            {
                masterGrid.ItemsPerPage = value;
            }
        }

        public string ModelUsed
        {
            get { return this._ModelUsed; }
            set { this._ModelUsed = value;}
        }

        /// <summary>
        /// Writes the same field as the ProviderName setter, so whichever of the two runs last
        /// decides the value.
        /// </summary>
        public void LoadMaster(string metaData, string providerName)
        {
            this._ProviderName = providerName;
            this._MetaData = metaData;
        }
        #endregion

        #region Implementation of IDescriber

        public string ObjectName
        {
            get { return "Master grid"; }
        }

        #endregion

        #region Implementation of IDescriber

        public string Version
        {
            get { return "0.1"; }
        }

        #endregion

        #region Implementation of IDescriber

        public string Author
        {
            get { return "J. Doe";  }
        }

        #endregion

        #region Implementation of IForm

        public IForm ExporterObject
        {
            get { return this; }
        }


        #endregion

        #region Implementation of IEvent

        private string _MetaData;
        private string _ProviderName;
        private string _ModelUsed;

        public event EventHandler Refresh;
        #endregion

        #region Implementation of IMenuBar

        /// <summary>
        /// A new empty list is built on every read, so items added to the returned list are not
        /// kept.
        /// </summary>
        public List<EVDARIA.Mef.Contracts.Classes.MenuBarItem> MenuItems
        {
            get { return new List<EVDARIA.Mef.Contracts.Classes.MenuBarItem>(); }
        }

        public void MenuItemClicked(object sender, EventArgs e)
        {
        }

        public event ParentUpdate parentUpdate;

        #endregion

        #region Implementation of IEvdariaControl

        public string ProviderName
        {
            get { return this._ProviderName; }
            set { this._ProviderName = value; }
        }

        public int LabelWidth { get; set; }

        public int ValueControlWidth { get; set; }

        public string LabelName { get; set; }

        public List<int> ExtendedControlType { get; set; }

        public enControlType BaseControlType
        {
            get { return enControlType.Grid; }
        }

        /// <summary>
        /// Lays the grid's columns out from the GridConfiguration: the selected columns in Index order, headed by DisplayName, formatted by DisplayFormat
        /// </summary>
        public void RenderPresentation()
        {
            // Automatic column generation is turned off so that only configured columns appear.
            // Clearing first keeps repeated calls from piling up columns, and a null configuration
            // leaves the grid with no columns at all.
            masterGrid.AutoGenerateColumns = false;
            masterGrid.Columns.Clear();
            if (GridConfiguration == null) return;
            // IsSelected must equal the exact string "True". Index is parsed as an int, so a
            // non-numeric Index throws; the indexes "10" and "2" sort as 2 then 10.
            foreach (GridColumn column in GridConfiguration.GridColumnCollection.Cast<GridColumn>()
                .Where(c => c.IsSelected == "True").OrderBy(c => int.Parse(c.Index)))
            {
                var gridColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
                gridColumn.Name = column.ColName;
                // Binds each cell to the data item's property of the same name.
                gridColumn.DataPropertyName = column.ColName;
                // Falls back to the column name when no display name is set.
                gridColumn.HeaderText = string.IsNullOrEmpty(column.DisplayName) ? column.ColName : column.DisplayName;
                gridColumn.DefaultCellStyle.Format = column.DisplayFormat;
                masterGrid.Columns.Add(gridColumn);
            }
        }

        public void SetValue(object value)
        {
            // Only stores the value and does not move the grid's selection; the next GetValue
            // replaces it whenever the grid has a current row.
            CurrentRow = value;
        }

        public object GetValue()
        {
            // Refreshes CurrentRow from the grid before returning it.
            GetCurrent();
            return CurrentRow;
        }

        #endregion

        #region Implementation of IEvdariaGrid

        public object DataSource { get; set; }

        public object CurrentRow { get; set; }

        public GridObject GridConfiguration { get; set; }

        public void BindData()
        {
            // Rebinds whatever DataSource currently holds.
            masterGrid.DataSource = DataSource;
        }

        public void BindData(object DataSource)
        {
            // Stores the source first so the parameterless overload binds it.
            this.DataSource = DataSource;
            BindData();
        }

        public void GetCurrent()
        {
            // When the grid has no current row, the earlier CurrentRow value is kept.
            if (masterGrid.CurrentRow != null)
            {
                CurrentRow = masterGrid.CurrentRow.DataBoundItem;
            }
        }

        #endregion

        #region Implementation of IEvent

        public void LoadData(int id)
        {
        }

        #endregion
    }
}
