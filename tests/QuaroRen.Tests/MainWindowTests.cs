using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using DevExpress.XtraTab;
using Xunit;

namespace QuaroRen.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void TheStartIsRefusedByTheLicenceCheck()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QuaroRen.exe");
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\"")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardOutput = true
            };
            using (Process program = Process.Start(start))
            {
                string output = program.StandardError.ReadToEnd() + program.StandardOutput.ReadToEnd();
                Assert.True(program.WaitForExit(60000));
                Assert.NotEqual(0, program.ExitCode);
                Assert.Contains("System.ComponentModel.LicenseException", output);
            }
        }

        [Fact]
        public void LoadFillsTheDoctorsLabelsPickListsAndPatients()
        {
            frmAnaMenu form = MainWindow.Form;
            Assert.Equal(1, Ui.Get<DentisDataSet>(form, "dentisDataSet").tblDoctor.Rows.Count);
            AppointmentLabel label = Ui.Get<SchedulerStorage>(form, "schedulerStorage1").Appointments.Labels[1];
            Assert.Equal("Kontrol", label.DisplayName);
            Assert.Equal(-16776961, label.Color.ToArgb());
            Assert.Contains("Dolgu", Ui.Get<ComboBoxEdit>(form, "cmb_richReportTreatment").Properties.Items.Cast<object>().Select(Convert.ToString));
            Assert.Contains("Üst Çene", Ui.Get<ComboBoxEdit>(form, "chr_cmbLocation").Properties.Items.Cast<object>().Select(Convert.ToString));
            GridView patients = Ui.Get<GridView>(form, "gridView1");
            Assert.Equal(2, patients.RowCount);
            Assert.Equal(new[] { "Ali", "Zeynep" }, new[] { patients.GetRowCellValue(0, "Firstname"), patients.GetRowCellValue(1, "Firstname") });
        }

        [Fact]
        public void MainPagesLoadTheirListsAndTheRibbonFollows()
        {
            frmAnaMenu form = MainWindow.Form;
            XtraTabControl main = Ui.Get<XtraTabControl>(form, "xtraTabControl1");
            XtraTabControl lower = Ui.Get<XtraTabControl>(form, "tabMainPage");
            main.SelectedTabPage = Ui.Get<XtraTabPage>(form, "ItemPage_PatientSearch");
            Assert.Equal(2, Ui.Get<GridView>(form, "gridViewSearch").RowCount);
            Assert.Same(Ui.Get<XtraTabPage>(form, "hp2_2"), lower.SelectedTabPage);
            main.SelectedTabPage = Ui.Get<XtraTabPage>(form, "ItemPageAppoinment");
            Assert.Same(Ui.Get<XtraTabPage>(form, "hp3_3"), lower.SelectedTabPage);
            Assert.Equal(DateTime.Today, Ui.Get<SchedulerControl>(form, "schedulerControl1").Start);
            main.SelectedTabPage = Ui.Get<XtraTabPage>(form, "ItemPage_PatientBase");
            Assert.Same(Ui.Get<XtraTabPage>(form, "hp1_1"), lower.SelectedTabPage);
            Assert.Equal(2, Ui.Get<GridView>(form, "gridView1").RowCount);

            XtraTabControl pages = Ui.Get<XtraTabControl>(form, "xtrTabControl_Main");
            RibbonControl ribbon = Ui.Get<RibbonControl>(form, "ribbonControl");
            pages.SelectedTabPage = Ui.Get<XtraTabPage>(form, "xtrPgTeam");
            Assert.Same(Ui.Get<RibbonPage>(form, "rpgOpenTreat"), ribbon.SelectedPage);
            pages.SelectedTabPage = Ui.Get<XtraTabPage>(form, "xpgDashboard");
            Assert.Same(Ui.Get<RibbonPage>(form, "rbnPgMainDashboard"), ribbon.SelectedPage);
        }

        [Fact]
        public void DatabaseSettingsAndAboutOpenFromTheRibbon()
        {
            frmAnaMenu form = MainWindow.Form;
            int before = Ui.Messages.Count;
            Ui.OnDialog(dialog => Ui.Get<Button>(dialog, "btn_Connect").PerformClick());
            Ui.Get<BarButtonItem>(form, "iDatabaseSetting").PerformClick();
            Assert.Equal("Uyarı: Ayarlarınız kaydedildi. Çıkarken hafızaya alınır.", Ui.NextMessage(before));

            bool trialShown = false;
            Ui.OnDialog(dialog =>
            {
                trialShown = ((frmAbout2)dialog).lblTrial.Visible;
                dialog.Close();
            });
            Ui.Get<BarButtonItem>(form, "barAbout").PerformClick();
            Assert.True(trialShown);
        }

        [Fact]
        public void ClosingIsGuardedAndSavesTheLayoutsTheNextLoadRestores()
        {
            frmAnaMenu form = MainWindow.Open(true);
            // The A5 listing holds the window open; the normal listing lets it close.
            Ui.Get<BarCheckItem>(form, "barNormalStatus").Checked = true;
            Ui.Get<BarButtonItem>(form, "iClose").PerformClick();
            Assert.False(form.IsDisposed);
            Ui.Get<BarCheckItem>(form, "barNormalStatus").Checked = false;

            Ui.Get<GridView>(form, "gridView1").Columns["CardType"].Visible = false;
            Ui.Get<ListBox>(form, "lue_resourceName").Items.Add("Koltuk 1");
            Ui.Get<SpinEdit>(form, "appPasttimeBox").Text = "45";
            Ui.Get<BarButtonItem>(form, "iClose").PerformClick();
            Assert.True(form.IsDisposed);

            using (frmAnaMenu again = MainWindow.Open(true))
            {
                Assert.False(Ui.Get<GridView>(again, "gridView1").Columns["CardType"].Visible);
                Assert.Equal(new object[] { "Koltuk 1" }, Ui.Get<ListBox>(again, "lue_resourceName").Items.Cast<object>());
                Assert.Equal(45m, Ui.Get<SpinEdit>(again, "appPasttimeBox").EditValue);
            }
        }
    }
}
