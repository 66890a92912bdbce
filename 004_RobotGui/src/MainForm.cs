using Robot.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Robot.Gui
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            // Must be set before the builder runs; 0.1 matches the slider's initial value 10
            // divided by 100.
            _resolution = 0.1f;


            InitializeComponent();

            var builder = new SpecificScenarioBuilder(_resolution);
            builder.ConstructScenario1(out _soccerField, out _locationDomain, out _constraints);
            soccerFieldControl.SoccerField = _soccerField;
            UpdateConstraintListbox();
        }

        private Field _soccerField;
        private DomainRobotLocation _locationDomain;
        private List<DistanceConstraint> _constraints;
        private float _resolution;

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            lblInfo.Text = "Berechne ...";
            // The buttons that replace or change the domain and the constraints stay off while the
            // background work uses them.
            btnCalculate.Enabled = btnConstruct1.Enabled = btnRemoveConstraint.Enabled = false;
            var backgroundWorker = new BackgroundWorker();

            backgroundWorker.DoWork += (sender1, e1) =>
            {

                // The solver narrows the domain first; the marked points are then rebuilt from the
                // positions that remain, in a new list, as the field control may be painting the old one.
                CSPAlgorithm.Calculate(_locationDomain, _constraints);
                e1.Result = new List<Point>(_locationDomain.EnumPossiblePositions());
            };

            backgroundWorker.RunWorkerCompleted += (sender1, e1) =>
            {
                // This runs on the window's thread after the work finishes, so the repaint shows the
                // complete point list; a failed calculation keeps the old points and shows its error.
                if (e1.Error == null)
                    soccerFieldControl.MarkedPoints = (List<Point>)e1.Result;
                soccerFieldControl.Invalidate();
                btnCalculate.Enabled = btnConstruct1.Enabled = btnRemoveConstraint.Enabled = true;
                lblInfo.Text = e1.Error == null ? "" : e1.Error.Message;
            };
            backgroundWorker.RunWorkerAsync();

        }

        private void btnConstruct1_Click(object sender, EventArgs e)
        {
            var builder = new SpecificScenarioBuilder(_resolution);
            // Rebuilding uses the current slider resolution and replaces the field, domain and
            // constraint list.
            builder.ConstructScenario1(out _soccerField, out _locationDomain, out _constraints);
            soccerFieldControl.SoccerField = _soccerField;
            UpdateConstraintListbox();
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // The slider range 10 to 100 maps to 0.1 to 1.0. It takes effect only on the next
            // scenario build.
            _resolution = trackBar1.Value / 100f;
            lblResolutionValue.Text = _resolution.ToString();
        }

        private void UpdateConstraintListbox()
        {
            listConstraints.Items.Clear();
            foreach (var c in _constraints)
            {
                listConstraints.Items.Add(c);
            }
        }

        private void listConstraints_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnRemoveConstraint_Click(object sender, EventArgs e)
        {
            // Nothing is removed without a selection; the list is refreshed either way.
            if (listConstraints.SelectedItem!=null)
                _constraints.Remove(listConstraints.SelectedItem as DistanceConstraint);
            UpdateConstraintListbox();
        }
    }
}
