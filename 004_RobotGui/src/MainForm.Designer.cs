using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Robot.Gui
{
    public partial class MainForm : Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The slider's Minimum, Maximum and Value of 10, 100 and 10 set the resolution range 0.1
        /// to 1.0 and the starting 0.1 shown in lblResolutionValue.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btnRemoveConstraint = new System.Windows.Forms.Button();
            this.lblConstraints = new System.Windows.Forms.Label();
            this.listConstraints = new System.Windows.Forms.ListBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblResolutionValue = new System.Windows.Forms.Label();
            this.lblResolution = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.btnConstruct1 = new System.Windows.Forms.Button();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.soccerFieldControl = new Robot.Gui.FieldControl();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.btnRemoveConstraint);
            this.splitContainer1.Panel1.Controls.Add(this.lblConstraints);
            this.splitContainer1.Panel1.Controls.Add(this.listConstraints);
            this.splitContainer1.Panel1.Controls.Add(this.lblInfo);
            this.splitContainer1.Panel1.Controls.Add(this.lblResolutionValue);
            this.splitContainer1.Panel1.Controls.Add(this.lblResolution);
            this.splitContainer1.Panel1.Controls.Add(this.trackBar1);
            this.splitContainer1.Panel1.Controls.Add(this.btnConstruct1);
            this.splitContainer1.Panel1.Controls.Add(this.btnCalculate);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.soccerFieldControl);
            this.splitContainer1.Size = new System.Drawing.Size(798, 505);
            this.splitContainer1.SplitterDistance = 132;
            this.splitContainer1.TabIndex = 0;
            // 
            // btnRemoveConstraint
            // 
            this.btnRemoveConstraint.Location = new System.Drawing.Point(649, 22);
            this.btnRemoveConstraint.Name = "btnRemoveConstraint";
            this.btnRemoveConstraint.Size = new System.Drawing.Size(131, 29);
            this.btnRemoveConstraint.TabIndex = 9;
            this.btnRemoveConstraint.Text = "Remove Constraint";
            this.btnRemoveConstraint.UseVisualStyleBackColor = true;
            this.btnRemoveConstraint.Click += new System.EventHandler(this.btnRemoveConstraint_Click);
            // 
            // lblConstraints
            // 
            this.lblConstraints.AutoSize = true;
            this.lblConstraints.Location = new System.Drawing.Point(361, 6);
            this.lblConstraints.Name = "lblConstraints";
            this.lblConstraints.Size = new System.Drawing.Size(59, 13);
            this.lblConstraints.TabIndex = 8;
            this.lblConstraints.Text = "Constraints";
            this.lblConstraints.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // listConstraints
            // 
            this.listConstraints.FormattingEnabled = true;
            this.listConstraints.Location = new System.Drawing.Point(364, 22);
            this.listConstraints.Name = "listConstraints";
            this.listConstraints.Size = new System.Drawing.Size(279, 95);
            this.listConstraints.TabIndex = 7;
            this.listConstraints.SelectedIndexChanged += new System.EventHandler(this.listConstraints_SelectedIndexChanged);
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(12, 56);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(0, 13);
            this.lblInfo.TabIndex = 6;
            // 
            // lblResolutionValue
            // 
            this.lblResolutionValue.AutoSize = true;
            this.lblResolutionValue.Location = new System.Drawing.Point(311, 95);
            this.lblResolutionValue.Name = "lblResolutionValue";
            this.lblResolutionValue.Size = new System.Drawing.Size(22, 13);
            this.lblResolutionValue.TabIndex = 5;
            this.lblResolutionValue.Text = "0.1";
            // 
            // lblResolution
            // 
            this.lblResolution.AutoSize = true;
            this.lblResolution.Location = new System.Drawing.Point(292, 76);
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.Size(54, 13);
            this.lblResolution.TabIndex = 4;
            this.lblResolution.Text = "Auflösung";
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(184, 76);
            this.trackBar1.Maximum = 100;
            this.trackBar1.Minimum = 10;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(102, 45);
            this.trackBar1.TabIndex = 3;
            this.trackBar1.TickFrequency = 5;
            this.trackBar1.Value = 10;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // btnConstruct1
            // 
            this.btnConstruct1.Location = new System.Drawing.Point(184, 22);
            this.btnConstruct1.Name = "btnConstruct1";
            this.btnConstruct1.Size = new System.Drawing.Size(162, 29);
            this.btnConstruct1.TabIndex = 1;
            this.btnConstruct1.Text = "Build Szenario 1";
            this.btnConstruct1.UseVisualStyleBackColor = true;
            this.btnConstruct1.Click += new System.EventHandler(this.btnConstruct1_Click);
            // 
            // btnCalculate
            // 
            this.btnCalculate.Location = new System.Drawing.Point(12, 22);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(144, 29);
            this.btnCalculate.TabIndex = 0;
            this.btnCalculate.Text = "CalculatePosition";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // soccerFieldControl
            // 
            this.soccerFieldControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.soccerFieldControl.Location = new System.Drawing.Point(0, 0);
            this.soccerFieldControl.MarkedPoints = ((System.Collections.Generic.List<System.Drawing.Point>)(resources.GetObject("soccerFieldControl.MarkedPoints")));
            this.soccerFieldControl.Name = "soccerFieldControl";
            this.soccerFieldControl.Size = new System.Drawing.Size(798, 369);
            this.soccerFieldControl.TabIndex = 1;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 505);
            this.Controls.Add(this.splitContainer1);
            this.Name = "MainForm";
            this.Text = "Form1";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private FieldControl soccerFieldControl;
        private System.Windows.Forms.Button btnCalculate;
        private System.Windows.Forms.Button btnConstruct1;
        private System.Windows.Forms.Label lblResolutionValue;
        private System.Windows.Forms.Label lblResolution;
        private System.Windows.Forms.TrackBar trackBar1;
        private Label lblInfo;
        private Button btnRemoveConstraint;
        private Label lblConstraints;
        private ListBox listConstraints;
        private System.ComponentModel.IContainer components;
    }
}
