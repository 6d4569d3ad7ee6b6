using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraScheduler;
using DevExpress.XtraTab;
using Xunit;

namespace QuaroRen.Tests
{
    public class AppointmentTests
    {
        static RadioGroup Slots(frmAnaMenu form)
        {
            return Ui.Get<RadioGroup>(form, "LVJh07ba54");
        }

        static string[] Disabled(frmAnaMenu form)
        {
            return Slots(form).Properties.Items.Cast<RadioGroupItem>().Where(i => !i.Enabled).Select(i => i.Value.ToString()).ToArray();
        }

        static void Raise(object control, string method, object args)
        {
            Type type = control.GetType();
            while (type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null)
                type = type.BaseType;
            type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(control, new[] { args });
        }

        /// <summary>
        /// "New", the date, the patient picked by double-click in the patient dialog, the doctor and the note.
        /// </summary>
        static void Enter(frmAnaMenu form, DateTime date, string patient, object doctor, string note)
        {
            Ui.Get<BarButtonItem>(form, "btnNewAppointment").PerformClick();
            Ui.Get<DateEdit>(form, "qlKhCPQ5T1").EditValue = date;
            if (patient != null)
            {
                Ui.OnDialog(dialog =>
                {
                    Ui.Get<TextEdit>(dialog, "txtSearch").Text = patient;
                    Raise(Ui.Get<DataGridView>(dialog, "grdPatients"), "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
                });
                Raise(Ui.Get<TextEdit>(form, "textEdit3"), "OnDoubleClick", EventArgs.Empty);
            }
            Ui.Get<LookUpEdit>(form, "r7KvRq94sb").EditValue = doctor;
            Ui.Get<TextEdit>(form, "xaphGikV77").Text = note;
        }

        /// <summary>
        /// An appointment written as the booking writes it (the date as a date parameter).
        /// </summary>
        static void Book(int patient, DateTime day, string slot, string note)
        {
            Genel.connection.TekWorth("INSERT INTO tblAppointment (HastaId, DoktorId, Tarih, Saat, Notlar) VALUES (@HastaId, 1, @Tarih, @Saat, @Notlar)",
                Genel.connection.SetParameter("@HastaId", SqlDbType.Int, patient),
                Genel.connection.SetParameter("@Tarih", SqlDbType.Date, day),
                Genel.connection.SetParameter("@Saat", SqlDbType.NVarChar, slot),
                Genel.connection.SetParameter("@Notlar", SqlDbType.NVarChar, note));
        }

        static DataTable On(DateTime? day)
        {
            DataTable rows = new DataTable();
            Genel.connection.dtVeriDoldur(rows, "SELECT HastaId, DoktorId, Saat, Notlar FROM tblAppointment WHERE @Tarih IS NULL OR Tarih = @Tarih",
                new[] { Genel.connection.SetParameter("@Tarih", SqlDbType.Date, day) });
            return rows;
        }

        [Fact]
        public void NewOpensARowAndTheDateGreysOutBookedAndPastSlots()
        {
            frmAnaMenu form = MainWindow.Form;
            BindingSource appointments = Ui.Get<BindingSource>(form, "tblAppointmentBindingSource");
            DateTime day = DateTime.Today.AddDays(40);
            Book(1, day, "09:00", "");
            Book(1, day, "10:00", "");
            int rows = appointments.Count;
            Ui.Get<BarButtonItem>(form, "btnNewAppointment").PerformClick();
            Assert.Equal(rows + 1, appointments.Count);
            Assert.True(((DataRowView)appointments.Current).IsNew);

            DateEdit date = Ui.Get<DateEdit>(form, "qlKhCPQ5T1");
            date.EditValue = day;
            Assert.Equal(new[] { "09:00", "10:00" }, Disabled(form));
            Assert.Equal("09:30", Slots(form).EditValue);

            date.EditValue = DateTime.Today;
            TimeSpan now = DateTime.Now.TimeOfDay;
            string[] taken = On(DateTime.Today).Rows.Cast<DataRow>().Select(r => r["Saat"].ToString()).ToArray();
            string[] all = Slots(form).Properties.Items.Cast<RadioGroupItem>().Select(i => i.Value.ToString()).ToArray();
            Assert.Equal(all.Where(v => TimeSpan.Parse(v) < now || taken.Contains(v)), Disabled(form));
            string free = all.FirstOrDefault(v => TimeSpan.Parse(v) >= now && !taken.Contains(v));
            if (free != null)
                Assert.Equal(free, Slots(form).EditValue);

            date.EditValue = DateTime.Today.AddDays(-1);
            Assert.Equal(Slots(form).Properties.Items.Count, Disabled(form).Length);
            appointments.CancelEdit();
        }

        [Fact]
        public void SavingBooksThePickedPatientAndTheNextBookingFindsTheSlotTaken()
        {
            frmAnaMenu form = MainWindow.Form;
            DentisDataSet data = Ui.Get<DentisDataSet>(form, "dentisDataSet");
            DateTime day = DateTime.Today.AddDays(41);
            MainWindow.Sql("INSERT INTO tblScheduler (Subject) VALUES (N'Toplantı')");
            Enter(form, day, "Zeynep", 1, "Dolgu kontrolü");
            Assert.Equal("Zeynep", Ui.Get<TextEdit>(form, "YAlhr1529s").Text);
            Assert.Equal("Yıldız", Ui.Get<TextEdit>(form, "lVIhp5ueGt").Text);
            int before = Ui.Messages.Count;
            Ui.Get<BarButtonItem>(form, "btnSave").PerformClick();
            Assert.Equal("Tamamlandı: Hasta randevusu başarıyla oluşturuldu.", Ui.NextMessage(before));

            Assert.Equal("2 1 09:00 Dolgu kontrolü", string.Join(" ", On(day).Rows.Cast<DataRow>().Single().ItemArray));
            Assert.Equal("Dolgu kontrolü", MainWindow.Sql("SELECT Note FROM tblPatient WHERE Id = 2"));
            Assert.Contains(data.tblAppointment.Rows.Cast<DataRow>(), r => r["Notlar"].ToString() == "Dolgu kontrolü" && r["PatientName"].ToString() == "Zeynep Yıldız");
            Assert.Contains(data.tblScheduler.Rows.Cast<DataRow>(), r => r["Subject"].ToString() == "Toplantı");

            // The date box still shows the day; the user picks it again.
            Ui.Get<BarButtonItem>(form, "btnNewAppointment").PerformClick();
            Ui.Get<DateEdit>(form, "qlKhCPQ5T1").EditValue = null;
            Ui.Get<DateEdit>(form, "qlKhCPQ5T1").EditValue = day;
            Assert.Equal(new[] { "09:00" }, Disabled(form));
            Assert.Equal("09:30", Slots(form).EditValue);
            Ui.Get<BindingSource>(form, "tblAppointmentBindingSource").CancelEdit();
        }

        [Fact]
        public void SavingWarnsOfAMissingNameDoctorOrSlotAndWritesNothing()
        {
            frmAnaMenu form = MainWindow.Form;
            DateTime day = DateTime.Today.AddDays(42);
            BarButtonItem save = Ui.Get<BarButtonItem>(form, "btnSave");
            Enter(form, day, null, 1, "Not");
            Ui.Get<TextEdit>(form, "YAlhr1529s").Text = "";
            Slots(form).EditValue = null;
            int before = Ui.Messages.Count;
            save.PerformClick();
            Assert.Equal("Uyarı: Lütfen hastanın adını ve soyadını doldurunuz!", Ui.NextMessage(before));

            Ui.Get<TextEdit>(form, "YAlhr1529s").Text = "Ali";
            save.PerformClick();
            Assert.Equal("Uyarı: Randevu için uygun saat bulunmadığından, randevu giremezsiniz!", Ui.NextMessage(before + 1));

            Slots(form).EditValue = "11:00";
            Ui.Get<LookUpEdit>(form, "r7KvRq94sb").EditValue = 0;
            save.PerformClick();
            Assert.Equal("Uyarı: Lütfen doktor seçiniz.", Ui.NextMessage(before + 2));
            Assert.Equal(0, On(day).Rows.Count);
            Ui.Get<BindingSource>(form, "tblAppointmentBindingSource").CancelEdit();
        }

        [Fact]
        public void ThePatientPageListsTodaysAppointmentsAndTheOtherPagesAllOfThem()
        {
            frmAnaMenu form = MainWindow.Form;
            Book(2, DateTime.Today, "18:30", "Bugün");
            Book(1, DateTime.Today.AddDays(43), "09:00", "Sonra");
            XtraTabControl main = Ui.Get<XtraTabControl>(form, "xtraTabControl1");
            GridView list = Ui.Get<GridView>(form, "RtEhafh0iu");
            main.SelectedTabPage = Ui.Get<XtraTabPage>(form, "xtabPageCashRegistration");
            Assert.Same(Ui.Get<XtraTabPage>(form, "hp4_4"), Ui.Get<XtraTabControl>(form, "tabMainPage").SelectedTabPage);
            Assert.Equal(On(null).Rows.Count, list.RowCount);

            main.SelectedTabPage = Ui.Get<XtraTabPage>(form, "ItemPage_PatientBase");
            Assert.Equal(On(DateTime.Today).Rows.Count, list.RowCount);
            Assert.Contains(Enumerable.Range(0, list.RowCount), i => list.GetRowCellValue(i, "Notlar").ToString() == "Bugün");
        }

        [Fact]
        public void ThePrintPreviewShowsTheAppointmentGridInLandscape()
        {
            frmAnaMenu form = MainWindow.Form;
            Book(1, DateTime.Today.AddDays(44), "15:00", "Yazdırılacak");
            XtraTabControl main = Ui.Get<XtraTabControl>(form, "xtraTabControl1");
            main.SelectedTabPage = Ui.Get<XtraTabPage>(form, "xtabPageCashRegistration");
            Ui.Get<BarButtonItem>(form, "wTrvT87Z9l").PerformClick();
            Form preview = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Preview");
            preview.Close();
            PrintableComponentLink link = Ui.Get<PrintableComponentLink>(form, "fVUvAqEZfW");
            Assert.True(link.Landscape);
            Assert.Contains(link.Pages.SelectMany(p => p.Items), i => i.Text == "Yazdırılacak");
            main.SelectedTabPage = Ui.Get<XtraTabPage>(form, "ItemPage_PatientBase");
        }

        /// <summary>
        /// What the scheduler does when the user adds, moves or deletes an appointment: it changes
        /// the bound row, then raises the storage's event.
        /// </summary>
        static void InScheduler(SchedulerStorage storage, string evnt, Action change)
        {
            change();
            FieldInfo handler = typeof(SchedulerStorage).GetField(evnt, BindingFlags.Instance | BindingFlags.NonPublic);
            ((PersistentObjectsEventHandler)handler.GetValue(storage))(storage, new PersistentObjectsEventArgs(storage.Appointments.Items));
        }

        [Fact]
        public void SchedulerChangesAreSavedAndThereAfterAReload()
        {
            frmAnaMenu form = MainWindow.Form;
            SchedulerStorage storage = Ui.Get<SchedulerStorage>(form, "schedulerStorage1");
            DentisDataSet.tblSchedulerDataTable table = Ui.Get<DentisDataSet>(form, "dentisDataSet").tblScheduler;
            DateTime start = DateTime.Today.AddDays(45).AddHours(10);
            InScheduler(storage, "AppointmentsInserted", () => table.Rows.Add(null, "İmplant", "Ön görüşme", "Koltuk 1", start, start.AddHours(1), false, 1, 0, null));
            Assert.Equal(1, Convert.ToInt32(MainWindow.Sql("SELECT COUNT(*) FROM tblScheduler WHERE Subject = N'İmplant' AND Label = 1 AND Location = N'Koltuk 1'")));

            DataRow row = table.Rows.Cast<DataRow>().Single(r => r["Subject"].ToString() == "İmplant");
            InScheduler(storage, "AppointmentsChanged", () => { row["StartDate"] = start.AddHours(2); row["EndDate"] = start.AddHours(3); });
            using (frmAnaMenu again = MainWindow.Open(true))
            {
                Appointment moved = Ui.Get<SchedulerStorage>(again, "schedulerStorage1").Appointments.Items.Single(a => a.Subject == "İmplant");
                Assert.Equal(start.AddHours(2), moved.Start);
                Assert.Equal(start.AddHours(3), moved.End);
            }
            MainWindow.Form.Activate();

            row = table.Rows.Cast<DataRow>().Single(r => r["Subject"].ToString() == "İmplant");
            InScheduler(storage, "AppointmentsDeleted", () => row.Delete());
            Assert.Equal(0, Convert.ToInt32(MainWindow.Sql("SELECT COUNT(*) FROM tblScheduler WHERE Subject = N'İmplant'")));
            Assert.DoesNotContain(storage.Appointments.Items, a => a.Subject == "İmplant");
        }
    }
}
