/*
 * Builds a user control through MEF composition and, once imports are satisfied, reports in its
 * label how many IModel parts were imported. The control is exported under its own type and,
 * through ExporterObject, as IForm. ObjectName, Version and Author return fixed strings, while the
 * menu and data-loading members do nothing.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Configuration;
using Gizmox.WebGUI.Common.Resources;
using Gizmox.WebGUI.Forms;
using EVDARIA.Mef.Contracts;
using System.Collections.Generic;
using Configuration = System.Configuration.Configuration;


namespace EVDARIA.WebUi.Controls
{
    /// <summary>
    /// Summary description for form.
    /// </summary>
    [Export]
    public partial class Scaffolder : UserControl, IForm
    {
        private IContainer components = null;
        /// <summary>
        /// Both settings are read once per instance at field initialization, and a missing key
        /// yields null.
        /// </summary>
        private string strExtensionDir = ConfigurationManager.AppSettings["ExtensionDirectory"];
        private string strExtensionFilter = ConfigurationManager.AppSettings["ExtensionFilter"];

        public Scaffolder()
        {

        }

        #region Implementation of IDescriber

        public string ObjectName
        {
            get { return "Scaffolder"; }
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
            get { return "J. Doe"; }
        }

        #endregion

        #region Implementation of IPartImportsSatisfiedNotification

        /// <summary>
        /// The UI is built here rather than in the constructor, so label1 exists only after MEF
        /// composition. For example, three exported models give "Imported 3 models from the model
        /// interface".
        /// </summary>
        public void OnImportsSatisfied()
        {
            InitializeComponent();
            label1.Text = "Imported " + ModelObjects.Count + " models from the model interface";
        }

        #endregion


        /// <summary>
        /// MEF fills this with the exported IModel parts during composition, before
        /// OnImportsSatisfied runs.
        /// </summary>
        [ImportMany]
        public List<EVDARIA.Mef.Contracts.IModel> ModelObjects
        {
            get { return this.modelObjects; }
            set { this.modelObjects = value; }
        }

        #region IForm

        /// <summary>
        /// Exports this same instance as IForm, so IForm importers receive this control rather than
        /// a new object.
        /// </summary>
        [Export(typeof(IForm))]
        public IForm ExporterObject
        {
            get { return this; }
        }
        #endregion


        #region Implementation of IEvent

        public event EventHandler Refresh;

        #endregion

        #region Implementation of IMenuBar

        public List<EVDARIA.Mef.Contracts.Classes.MenuBarItem> MenuItems
        {
            // Returns a new empty list on each read, so items a caller adds to it are not kept.
            get { return new List<EVDARIA.Mef.Contracts.Classes.MenuBarItem>(); }
        }

        public void MenuItemClicked(object sender, EventArgs e)
        {
        }

        #endregion

        #region Implementation of IEvent

        public event ParentUpdate parentUpdate;
        private List<IModel> modelObjects;

        public void LoadData(int id)
        {
        }

        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            label1.Text = " I have my own function";
        }

    }
}
