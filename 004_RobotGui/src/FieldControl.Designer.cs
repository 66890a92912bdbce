using System.Windows.Forms;

namespace Robot.Gui
{
    public partial class FieldControl : UserControl
    {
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "FieldControl";
            this.Size = new System.Drawing.Size(177, 143);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
    }
}
