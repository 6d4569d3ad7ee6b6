using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuaroRen.Tests
{
    public class DentalChartTests
    {
        static ToothButton[] Teeth(DentalPanel chart)
        {
            return chart.Controls.Cast<Control>().SelectMany(p => p.Controls.OfType<ToothButton>()).ToArray();
        }

        static ToothButton Tooth(DentalPanel chart, string number)
        {
            return Teeth(chart).Single(t => (string)t.Tag == number);
        }

        static void Click(DentalPanel chart, params string[] numbers)
        {
            foreach (string n in numbers)
                Ui.Call(Tooth(chart, n), "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Whether the tooth paints its bottom bar in that colour.
        /// </summary>
        static bool Painted(DentalPanel chart, string number, Color color)
        {
            ToothButton tooth = Tooth(chart, number);
            using (Bitmap b = new Bitmap(tooth.Width, tooth.Height))
            {
                using (Graphics g = Graphics.FromImage(b))
                    Ui.Call(tooth, "OnPaint", new PaintEventArgs(g, tooth.ClientRectangle));
                return b.GetPixel(1, b.Height - 3).ToArgb() == color.ToArgb();
            }
        }

        [Fact]
        public void RefreshPutsEachRecordedConditionOnItsTooth()
        {
            SqlServerStandIn.NewDatabase();
            Genel.connection.Save("INSERT INTO DentalTeeth VALUES (7, '2024-01-01', 3, N'Caries'), (7, '2024-02-01', 3, N'Filling'), (7, '2024-01-01', 46, N'Caries'), (8, '2024-01-01', 1, N'Caries')", null, false);
            // The chart reads the images from Tooths beside the running program: here the test host.
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tooths");
            string tooths = Path.Combine(Application.StartupPath, "Tooths");
            bool made = !Directory.Exists(tooths);
            Directory.CreateDirectory(tooths);
            try
            {
                foreach (string file in Directory.GetFiles(shipped))
                    File.Copy(file, Path.Combine(tooths, Path.GetFileName(file)), true);
                DentalPanel chart = new DentalPanel { ID = 7 };
                chart.Refresh();
                Assert.Equal(new[] { 2, 1, 0 }, new[] { "3", "46", "1" }.Select(n => Tooth(chart, n).Pictures.Count));
                Assert.Equal(3, Teeth(chart).Sum(t => t.Pictures.Count));
                // Only the default mode shows the records.
                chart.UtilizationPlace = UtilizationPlace.Treatment;
                chart.Refresh();
                Assert.Equal(0, Teeth(chart).Sum(t => t.Pictures.Count));
            }
            finally
            {
                if (made)
                    Directory.Delete(tooths, true);
            }
        }

        [Fact]
        public void EveryToothClickReportsItsNumber()
        {
            DentalPanel chart = new DentalPanel();
            List<int> clicked = new List<int>();
            chart.OnToothClick += (s, e) => clicked.Add(e.ToothNumber);
            Click(chart, Teeth(chart).Select(t => (string)t.Tag).ToArray());
            Assert.Equal(Teeth(chart).Select(t => int.Parse((string)t.Tag)), clicked);
        }

        [Fact]
        public void InPictureModeClicksToggleTeethInTheSelection()
        {
            DentalPanel chart = new DentalPanel { UtilizationPlace = UtilizationPlace.Picture };
            Click(chart, "17", "1", "3", "1");
            Assert.Equal("17,3,", chart.SelectedTeeth);
            Assert.Equal(new[] { true, true, false }, new[] { "17", "3", "1" }.Select(n => Painted(chart, n, Color.Red)));
        }

        [Fact]
        public void InSelectedModeAClickFramesThatToothAlone()
        {
            DentalPanel chart = new DentalPanel { UtilizationPlace = UtilizationPlace.Selected };
            Click(chart, "1", "17");
            Assert.Equal("17", chart.SelectedToothCerceve);
            Assert.Equal(new[] { true, false, false }, new[] { "17", "1", "7" }.Select(n => Painted(chart, n, Color.DarkGreen)));
        }
    }
}
