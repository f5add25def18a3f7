using System.ComponentModel;
using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Common;
using EVDARIA.Mef.Contracts;
using System.ComponentModel.Composition;
using System;
using System.Collections.Generic;

namespace EVDARIA.WebUi.Controls
{
	public partial class Master : UserControl, IMaster
	{
        #region Implementation of IPartImportsSatisfiedNotification

        public void OnImportsSatisfied()
        {
            InitializeComponent();

        }

        #endregion

        private IContainer components = null;

        public Master()
		{
		}

        #region Implementation of IMaster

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

        public void LoadMaster(string metaData, string providerName)
        {
            this._ProviderName = providerName;
            this._MetaData = metaData;
        }
        #endregion

        #region Implmentation IDescriber

        public string ObjectName
        {
            get { return "Master grid"; }
        }

        #endregion

        #region Implementation of IMaster

        public string Version
        {
            get { return "0.1"; }
        }

        #endregion

        #region Implementation of IMaster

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

        public List<EVDARIA.Mef.Contracts.Classes.MenuBarItem> MenuItems
        {
            get { return new List<EVDARIA.Mef.Contracts.Classes.MenuBarItem>(); }
        }

        public void MenuItemClicked(object sender, EventArgs e)
        {
        }

        public event ParentUpdate parentUpdate;

        #endregion

        #region Implementation of IMaster

        public void LoadData(int id)
        {
        }

        #endregion
    }
}
