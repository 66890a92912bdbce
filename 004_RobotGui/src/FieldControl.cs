/*
 * Draws a field with its outline, centre line, centre circle and four numbered markers, then draws
 * each marked point in red over it. Field and points are set from outside through the two
 * properties, and neither setter repaints, so the caller must call Invalidate afterwards. All
 * drawing uses field coordinates, mapped to the control by the transforms that OnPaint sets up.
 */
using Robot.Core;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Robot.Gui
{
    public partial class FieldControl : UserControl
    {
        public FieldControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read on every paint, so swapping the field changes the drawing only after the next
        /// invalidation.
        /// </summary>
        private Field _soccerField = Field.Default;
        public Field SoccerField
        {
            get { return _soccerField; }
            set { _soccerField = value; }
        }

        /// <summary>
        /// Points are in field coordinates and pass through the same transforms as the field; the
        /// list must not be null when painting.
        /// </summary>
        private List<Point> _markedPoints = new List<Point>();
        public List<Point> MarkedPoints
        {
            get { return _markedPoints; }
            set { _markedPoints = value; }
        }

        private int _margin = 25;
        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;

            // Taking the smaller ratio keeps the field undistorted and inside the control: a
            // 400x300 control and a 200x100 field give ratios 2 and 3, so 2 is used.
            var scaleX = (float) Width / _soccerField.Width;
            var scaleY = (float) Height / _soccerField.Height;

            var minScale = Math.Min(scaleX, scaleY);

            g.ScaleTransform(minScale, minScale);
            g.ScaleTransform(0.9f, 0.9f);
            // The translation is applied in field units before scaling, so with a total scale of
            // 1.8 the 25-unit margin becomes 45 pixels.
            g.TranslateTransform(_margin, _margin);

            using (var p = new Pen(Color.Black, 1f))
            using (var font = new Font("Arial", 8f))
            using (var format = new StringFormat())
            {
                g.FillRectangle(Brushes.LightGreen, new Rectangle(0, 0, _soccerField.Width, _soccerField.Height));

                var r = new Rectangle(_soccerField.Origin.X - 1, _soccerField.Origin.Y - 1, 2, 2);
                // Each side grows by 5% of the height, so a height of 100 turns the 2x2 rectangle
                // into a 12x12 circle.
                r.Inflate(Convert.ToInt32(_soccerField.Height * 0.05f), Convert.ToInt32(_soccerField.Height * 0.05f));
                g.DrawEllipse(p, r);
                g.DrawLine(p, _soccerField.Origin.X, 0, _soccerField.Origin.X, _soccerField.Height);
                g.DrawRectangle(p, 0, 0, _soccerField.Width, _soccerField.Height);

                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;

                var m1 = new Rectangle(_soccerField.Marker1, new Size(1, 1));
                m1.Inflate(Convert.ToInt32(_soccerField.Height * 0.01f), Convert.ToInt32(_soccerField.Height * 0.01f));
                g.DrawEllipse(p, m1);
                g.DrawString("1", font, Brushes.Blue, _soccerField.Marker1, format);

                var m2 = new Rectangle(_soccerField.Marker2, new Size(1, 1));
                m2.Inflate(Convert.ToInt32(_soccerField.Height * 0.01f), Convert.ToInt32(_soccerField.Height * 0.01f));
                g.DrawEllipse(p, m2);
                g.DrawString("2", font, Brushes.Blue, _soccerField.Marker2, format);

                var m3 = new Rectangle(_soccerField.Marker3, new Size(1, 1));
                m3.Inflate(Convert.ToInt32(_soccerField.Height * 0.01f), Convert.ToInt32(_soccerField.Height * 0.01f));
                g.DrawEllipse(p, m3);
                g.DrawString("4", font, Brushes.Blue, _soccerField.Marker3, format);

                var m4 = new Rectangle(_soccerField.Marker4, new Size(1, 1));
                m4.Inflate(Convert.ToInt32(_soccerField.Height * 0.01f), Convert.ToInt32(_soccerField.Height * 0.01f));
                g.DrawEllipse(p, m4);
                g.DrawString("3", font, Brushes.Blue, _soccerField.Marker4, format);
            }

            using (var p = new Pen(Color.Red, 1f))
            {
                foreach (var point in _markedPoints)
                {
                    // A one-unit diagonal line stands in for a single point.
                    g.DrawLine(p, point.X, point.Y, point.X + 1, point.Y + 1);
                }
            }


        }

    }
}
