namespace EVDARIA.WebUi.Controls
{
    partial class Scaffolder
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support. Don't change!!
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BorderColor = System.Drawing.Color.Blue;
            this.label1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(26, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(406, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            // 
            // Scaffolder
            // 
            this.Controls.Add(this.label1);
            this.ForeColor = System.Drawing.Color.BlueViolet;
            this.Size = new System.Drawing.Size(856, 612);
            this.ResumeLayout(false);

        }

        #endregion
        private Gizmox.WebGUI.Forms.Label label1;
    }
}
