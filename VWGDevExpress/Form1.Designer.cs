namespace VWGDevExpress
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.myASPxGridView1 = new VWGDevExpress.Controls.MyASPxGridView();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.button1 = new Gizmox.WebGUI.Forms.Button();
            this.SuspendLayout();
            // 
            // myASPxGridView1
            // 
            this.myASPxGridView1.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.None;
            this.myASPxGridView1.ControlCode = resources.GetString("myASPxGridView1.ControlCode");
            this.myASPxGridView1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.myASPxGridView1.Location = new System.Drawing.Point(0, 0);
            this.myASPxGridView1.Name = "myASPxGridView1";
            this.myASPxGridView1.Size = new System.Drawing.Size(617, 412);
            this.myASPxGridView1.TabIndex = 0;
            this.myASPxGridView1.FocusedRowChanged += new System.EventHandler(this.myASPxGridView1_FocusedRowChanged);
            this.myASPxGridView1.HostedControlLoad += new Gizmox.WebGUI.Forms.Hosts.AspControlEventHandler(this.myASPxGridView1_HostedControlLoad);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(83, 288);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(378, 23);
            this.label1.TabIndex = 1;
            this.label1.Text = "label1";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(530, 456);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Reload";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Form1
            // 
            this.Controls.Add(this.myASPxGridView1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Size = new System.Drawing.Size(617, 491);
            this.Text = "Form1";
            this.ResumeLayout(false);
        }

        private VWGDevExpress.Controls.MyASPxGridView myASPxGridView1;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.Button button1;
    }
}
