/*
 * Builds the main form from plug-in forms found through MEF. At construction it scans a configured
 * folder for assemblies, lets the container fill formObjects with every exported IForm, and stacks
 * each one on the form 250 pixels below the last. Composition runs before InitializeComponent sets
 * the form's size and title.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Common;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;

using EVDARIA.Mef.Contracts;
using System.Configuration;


namespace EVDARIA.WebUi
{
  public class frmMain : Form
  {
      private List<IForm> _formObjects;

      private System.ComponentModel.IContainer components = null;

      protected override void Dispose(bool disposing)
      {
          if (disposing && (components != null))
          {
              components.Dispose();
          }
          base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
          this.Size = new System.Drawing.Size(419, 466);
          this.Text = "frmMain";
          this.ResumeLayout(false);
      }

       [ImportMany(typeof(IForm))]
        public List<IForm> formObjects
        {
            get { return _formObjects; }
            set { _formObjects = value; }
        }        
      
      public frmMain()
      {
          LoadMef();
          InitializeComponent();
      }

      private void LoadMef()
      {
          // Both values are read from appSettings: the folder to scan and the file pattern that
          // picks which assemblies in it are loaded.
          string strExtensionDir = ConfigurationManager.AppSettings["ExtensionDirectory"];
          string strExtensionFilter = ConfigurationManager.AppSettings["ExtensionFilter"];

          DirectoryCatalog catalog = new DirectoryCatalog(strExtensionDir, strExtensionFilter);
          CompositionContainer container = new CompositionContainer(catalog);
          CompositionBatch batch = new CompositionBatch();

          // Adding this form as a part is what lets Compose assign the ImportMany formObjects
          // property.
          batch.AddPart(this);
          container.Compose(batch);

          if (formObjects != null)
          {
              int i = 0;
              foreach (IForm iform in formObjects)
              {
                  // Each export is cast to UserControl, so an IForm that is not a UserControl
                  // throws here. Tops run 0, 250, 500 and so on, in import order.
                  UserControl uc = (UserControl)iform;
                  uc.Top = i;
                  this.Controls.Add(uc);
                  i += 250;
              }
          }
      }

   }
}
