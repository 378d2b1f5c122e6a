using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace COVID_19_Analysis
{
    /// <summary>
    /// The chart window that Form1 opens for the areas chosen in its checked list. The upper plot
    /// is the cumulative count and the lower one the weekly growth factor, both against each
    /// area's local elapsed days. It draws with System.Drawing in Paint.
    /// </summary>
    public partial class Form2 : Form
    {
        // One colour per list slot; slot n uses SlotColor[n - 1].
        readonly Color[] SlotColor = new Color[] { Color.Red, Color.Blue, Color.Green, Color.DarkOrange, Color.Purple };
        string FileType;
        int[] ListSlotNumber;
        string[] PrefectureName;
        string Date;
        int maxElapsedDay;
        int maxInfectedNumber;
        double maxInfectedSpeed;
        int[][] NumberOfInfectedPeople;
        int[][] NumberOfDaysElapsedFromFirst;
        double[][] IncreaseSpeedOfInfected;

        /// <summary>
        /// Entry i of each array belongs to area i, which came from list slot
        /// ListSlotNumber[i] (one-based). The maxima are the axes' upper bounds.
        /// </summary>
        public Form2(string FileType, int[] ListSlotNumber, string[] PrefectureName, string Date, int maxElapsedDay, int maxInfectedNumber, double maxInfectedSpeed, int[][] NumberOfInfectedPeople, int[][] NumberOfDaysElapsedFromFirst, double[][] IncreaseSpeedOfInfected)
        {
            InitializeComponent();
            this.FileType = FileType;
            this.ListSlotNumber = ListSlotNumber;
            this.PrefectureName = PrefectureName;
            this.Date = Date;
            this.maxElapsedDay = maxElapsedDay;
            this.maxInfectedNumber = maxInfectedNumber;
            this.maxInfectedSpeed = maxInfectedSpeed;
            this.NumberOfInfectedPeople = NumberOfInfectedPeople;
            this.NumberOfDaysElapsedFromFirst = NumberOfDaysElapsedFromFirst;
            this.IncreaseSpeedOfInfected = IncreaseSpeedOfInfected;
            this.Text = "COVID-19 Analysis Graph (" + this.FileType + ", " + this.Date + ")";
        }

        private void Form2_Paint(object sender, PaintEventArgs e)
        {
            int Half = this.ClientSize.Height / 2;
            double[][] Infected = this.NumberOfInfectedPeople.Select(s => s.Select(s2 => (double)s2).ToArray()).ToArray();
            DrawPlot(e.Graphics, new Rectangle(0, 0, this.ClientSize.Width, Half), "感染者数累計[人]", this.maxInfectedNumber, Infected);
            DrawPlot(e.Graphics, new Rectangle(0, Half, this.ClientSize.Width, Half), "感染者数増加速度[倍/week]", this.maxInfectedSpeed, this.IncreaseSpeedOfInfected);
        }

        private void Form2_Resize(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        /// <summary>
        /// Draws one plot into Area: the frame, the axis titles and maxima, one line per area
        /// and the legend "slot: name". Values of 0 are left out, as Output leaves them blank.
        /// </summary>
        private void DrawPlot(Graphics g, Rectangle Area, string YTitle, double maxY, double[][] Y)
        {
            Rectangle Plot = new Rectangle(Area.Left + 70, Area.Top + 30, Area.Width - 260, Area.Height - 70);
            if (Plot.Width <= 0 || Plot.Height <= 0)
            {
                return;
            }
            // An upper bound of 0 would divide by 0; the plot is then empty anyway.
            double maxX = Math.Max(this.maxElapsedDay, 1);
            double maxY2 = maxY > 0 ? maxY : 1;

            g.DrawRectangle(Pens.Black, Plot);
            g.DrawString(YTitle, this.Font, Brushes.Black, Plot.Left, Area.Top + 8);
            g.DrawString(maxY.ToString("G6"), this.Font, Brushes.Black, Area.Left + 4, Plot.Top - 8);
            g.DrawString("0", this.Font, Brushes.Black, Area.Left + 4, Plot.Bottom - 8);
            g.DrawString(this.maxElapsedDay.ToString(), this.Font, Brushes.Black, Plot.Right - 10, Plot.Bottom + 4);
            g.DrawString("経過時間Local[day]", this.Font, Brushes.Black, Plot.Left + Plot.Width / 2 - 50, Plot.Bottom + 4);

            for (int i = 0; i < Y.Length; i++)
            {
                Color Color1 = this.SlotColor[(this.ListSlotNumber[i] - 1) % this.SlotColor.Length];
                List<PointF> Points = new List<PointF>();
                for (int j = 0; j < Y[i].Length; j++)
                {
                    if (Y[i][j] == 0)
                    {
                        continue;
                    }
                    float x = Plot.Left + (float)(this.NumberOfDaysElapsedFromFirst[i][j] / maxX * Plot.Width);
                    float y = Plot.Bottom - (float)(Y[i][j] / maxY2 * Plot.Height);
                    Points.Add(new PointF(x, y));
                }
                using (Pen pen = new Pen(Color1, 2))
                using (SolidBrush brush = new SolidBrush(Color1))
                {
                    if (Points.Count > 1)
                    {
                        g.DrawLines(pen, Points.ToArray());
                    }
                    foreach (PointF p in Points)
                    {
                        g.FillEllipse(brush, p.X - 2, p.Y - 2, 5, 5);
                    }
                    g.FillRectangle(brush, Plot.Right + 15, Plot.Top + 20 * i + 3, 12, 12);
                    g.DrawString(this.ListSlotNumber[i] + ": " + this.PrefectureName[i], this.Font, Brushes.Black, Plot.Right + 32, Plot.Top + 20 * i);
                }
            }
        }
    }
}
