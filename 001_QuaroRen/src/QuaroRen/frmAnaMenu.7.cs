/*
 * Runs the appointment entry workflow on the main ribbon form. Starting a new appointment hooks
 * the date editor's change handler. That handler enables only the time slots on the LVJh07ba54
 * radio group that are still free for the chosen day and preselects one. The save handler checks
 * the name, doctor, date and slot fields, writes the appointment and patient rows through
 * Genel.connection, reloads the appointment and scheduler tables and resets the ribbon buttons.
 * The abXZjCObSN caption is state shared by the two buttons: save takes its first branch only
 * while it reads "Kaydet", which the new-appointment handler sets.
 */
using DevExpress.XtraBars;
using DevExpress.XtraScheduler;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using QuaroRen.DentisDataSetTableAdapters;
using DevExpress.XtraReports.UI;
using System.Resources;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using System.ServiceModel;
using System.Web.Services;

namespace QuaroRen
{
    public partial class frmAnaMenu : DevExpress.XtraBars.Ribbon.RibbonForm
    {


        #region Error
        /// <summary>
        /// Switches the ribbon into entry mode and appends a blank appointment row for the user to
        /// fill in.
        /// </summary>
        private void btnNewAppointment_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The handler stays attached until the "Kaydet" branch of btnSave_ItemClick
                // detaches it, so until then every date change recomputes the free slots.
                qlKhCPQ5T1.EditValueChanged += new EventHandler(dateEdit1_EditValueChanged);

                abXZjCObSN.Enabled = false;
                VJohvGA3UT.Enabled = false;
                Bk0hjhkahs.Enabled = true;
                LVJh07ba54.Enabled = true;
                u5ah4COVEO.Enabled = true;
                U1bhZq022c.Enabled = true;
                U1bhZq022c.Caption = "Vazgeç";
                // btnSave_ItemClick compares against this exact caption to choose its insert
                // branch, so the two strings must stay identical.
                abXZjCObSN.Caption = "Kaydet";
                RtEhafh0iu.ClearColumnsFilter();


                // BindingSource.AddNew makes the new row current, and the save handler's second
                // branch reads SIRA from the current row.
                tblAppointmentBindingSource.AddNew();
            }
            catch (Exception ex)
            {
                MessageBox.Goster("Bir hata oluştu!" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion

        #region Error
        /// <summary>
        /// Checks the fields in a fixed order: name text, doctor, date, then slot. The first
        /// failure shows its own warning and nothing is written. Otherwise the button caption picks
        /// between the two insert paths.
        /// </summary>
        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The end time is the start plus 30 minutes, so 14:30 gives 15:00. No slot leaves
                // it unset; the checks below report that.
                DateTime endDateTimeTemp; DateTime.TryParse(LVJh07ba54.Text, out endDateTimeTemp);
                // If the slot text does not parse, endDateTimeTemp stays DateTime.MinValue and the
                // end time becomes 00:30.
                DateTime endDateTime=endDateTimeTemp.AddMinutes(30);
                if (YAlhr1529s.Text != string.Empty)
                {
                    // Convert.ToInt32 turns a null EditValue into 0, so null, DBNull and 0 all
                    // count as no doctor chosen.
                    if (r7KvRq94sb.EditValue != DBNull.Value && Convert.ToInt32(r7KvRq94sb.EditValue) != 0)
                    {
                        if (qlKhCPQ5T1.EditValue != DBNull.Value)
                        {
                            // Only a null EditValue raises the no-free-slot warning; the empty
                            // string the date handler sets for past days is not null and passes.
                            if (LVJh07ba54.EditValue != null)
                            {
                                if (abXZjCObSN.Caption == "Kaydet")
                                {
                                    // Sira comes from the focused grid row and HastaId from the
                                    // text of xy3vsKopMS, and this path sends the start time as
                                    // text. The other path sends it as SqlDbType.Time.
                                    Genel.connection.TekWorth("INSERT INTO tblAppointment(Sira,HastaId,DoktorId,Tarih,Saat,Notlar) Values (@Sira,@HastaId,@DoktorId,@Tarih,@Time,@Notlar)", new SqlParameter[] {
                                          Genel.connection.SetParameter("@Sira", SqlDbType.Int, RtEhafh0iu.GetFocusedRowCellValue("SIRA"), 0),
                                          Genel.connection.SetParameter("@HastaId", SqlDbType.Int, xy3vsKopMS.Text, 0),
                                         Genel.connection.SetParameter("@DoktorId", SqlDbType.Int, r7KvRq94sb.EditValue, 0),
                                         Genel.connection.SetParameter("@Tarih", SqlDbType.Date,
                                         Convert.ToDateTime(qlKhCPQ5T1.EditValue).Date, 0),
                                         Genel.connection.SetParameter("@Time", SqlDbType.NVarChar, LVJh07ba54.EditValue, 0),
                                         Genel.connection.SetParameter("@Time2", SqlDbType.NVarChar, Convert.ToDateTime(LVJh07ba54.EditValue).AddMinutes
                                         (30).TimeOfDay.ToString().Substring(0, 5), 0),
                                         Genel.connection.SetParameter("@Notlar", SqlDbType.NVarChar, xaphGikV77.Text, 0) }, false);


                                    // The notes text written to the appointment is also stored on
                                    // the patient row here.
                                    Genel.connection.TekWorth("UPDATE tblPatient SET Note=@Note WHERE Id=@Id", new SqlParameter[] { Genel.connection.SetParameter("@Note",
                                        SqlDbType.VarChar, xaphGikV77.Text, 0),
                                        Genel.connection.SetParameter("@LastOperation", SqlDbType.DateTime, Convert.ToDateTime(qlKhCPQ5T1.EditValue).Date.Add(endDateTime.TimeOfDay), 0),
                                         Genel.connection.SetParameter("@DoctorId", SqlDbType.BigInt, r7KvRq94sb.EditValue, 0),
                                         Genel.connection.SetParameter("@LastVisitingTime", SqlDbType.DateTime,
                                         Convert.ToDateTime(qlKhCPQ5T1.EditValue).Date.Add(
                                         Convert.ToDateTime(LVJh07ba54.Text).TimeOfDay), 0),
                                         Genel.connection.SetParameter("@PatientName",SqlDbType.VarChar,YAlhr1529s.Text+" "+lVIhp5ueGt.Text, 0),
                                        Genel.connection.SetParameter("@ID", SqlDbType.BigInt, xy3vsKopMS.Text, 0) }, false);


                                    MessageBox.Goster("Hasta randevusu başarıyla oluşturuldu.", "Tamamlandı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    abXZjCObSN.Caption = "Kaydet";
                                    u5ah4COVEO.Caption = "İptal";
                                    VJohvGA3UT.Enabled = true;
                                    U1bhZq022c.Enabled = true;
                                    u5ah4COVEO.Enabled = false;
                                    wTrvT87Z9l.Enabled = true;
                                    Bk0hjhkahs.Enabled = false;
                                    IBShbebnAm.Enabled = true;
                                    LVJh07ba54.Enabled = false;
                                    // Reloading both tables makes the grid and the scheduler show
                                    // the row just inserted.
                                    this.TableAdaptertblAppointment.Fill(dentisDataSet.tblAppointment);
                                    this.TableAdapterManagerScheduler.Fill(dentisDataSet.tblScheduler);
                                    // Detaches the handler added by btnNewAppointment_ItemClick;
                                    // the other save path leaves it attached.
                                    qlKhCPQ5T1.EditValueChanged -= new EventHandler(dateEdit1_EditValueChanged);
                                }
                                else
                                {
                                    // This path runs whenever the caption is not "Kaydet", and it
                                    // writes only when the current row's SIRA is zero or less. A
                                    // positive SIRA does nothing and shows no message. A DBNull
                                    // SIRA makes Convert.ToInt32 throw, which the catch reports.
                                    if (Convert.ToInt32(((System.Data.DataRowView)(tblAppointmentBindingSource.CurrencyManager.Current))["SIRA"]) <= 0)
                                    {
                                        // Updates the patient matched by YAlhr1529s.Tag. With a
                                        // start of 14:30, LastVisitingTime is the chosen day at
                                        // 14:30 and LastOperation is the same day at 15:00.
                                        // PatientName joins the two name fields with a space.
                                        // Whatever TekWorth returns is converted to int and kept
                                        // as ıd for the insert below.
                                        int ıd = Convert.ToInt32(Genel.connection.TekWorth("UPDATE tblPatient SET Note=@Note,LastOperation=@LastOperation,DoctorId=@DoctorId,LastVisitingTime=@LastVisitingTime,PatientName=@PatientName WHERE Id= @Id", new SqlParameter[] {
                                        Genel.connection.SetParameter("@Note", SqlDbType.VarChar, xaphGikV77.Text, 0),
                                        Genel.connection.SetParameter("@LastOperation", SqlDbType.DateTime, Convert.ToDateTime(qlKhCPQ5T1.EditValue).Date.Add(endDateTime.TimeOfDay), 0),
                                         Genel.connection.SetParameter("@DoctorId", SqlDbType.BigInt, r7KvRq94sb.EditValue, 0),
                                         Genel.connection.SetParameter("@LastVisitingTime", SqlDbType.DateTime,
                                         Convert.ToDateTime(qlKhCPQ5T1.EditValue).Date.Add(
                                         Convert.ToDateTime(LVJh07ba54.Text).TimeOfDay), 0),
                                         Genel.connection.SetParameter("@PatientName", SqlDbType.VarChar, YAlhr1529s.Text + " " + lVIhp5ueGt.Text, 0),
                                         Genel.connection.SetParameter("@Id", SqlDbType.BigInt, YAlhr1529s.Tag, 0) }, false));

                                        // The appointment takes HastaId from the same Tag as the
                                        // patient update and stores ıd as KayitId. Both times are
                                        // sent as SqlDbType.Time.
                                        Genel.connection.TekWorth("INSERT INTO tblAppointment(Sira,HastaId,DoktorId,Tarih,Saat,Notlar,KayitId) Values (@Sira,@HastaId,@DoktorId,@Tarih,@Time,@Notlar,@KayitId)", new SqlParameter[] {
                                            Genel.connection.SetParameter("@Sira", SqlDbType.Int, RtEhafh0iu.GetFocusedRowCellValue("SIRA"), 0),
                                            Genel.connection.SetParameter("@HastaId", SqlDbType.Int, YAlhr1529s.Tag, 0),
                                                 Genel.connection.SetParameter("@DoktorId", SqlDbType.Int, r7KvRq94sb.EditValue, 0),
                                                 Genel.connection.SetParameter("@Tarih", SqlDbType.Date,
                                                 Convert.ToDateTime(qlKhCPQ5T1.EditValue).Date, 0),
                                                 Genel.connection.SetParameter("@Time", SqlDbType.Time, Convert.ToDateTime(
                                                 LVJh07ba54.Text).TimeOfDay, 0),
                                                 Genel.connection.SetParameter("@Time2", SqlDbType.Time,
                                                 endDateTime.TimeOfDay, 0),
                                                 Genel.connection.SetParameter("@Notlar", SqlDbType.NVarChar, xaphGikV77.Text, 0),
                                                 Genel.connection.SetParameter("@KayitId", SqlDbType.Int, ıd, 0) }, false);


                                        this.TableAdaptertblAppointment.Fill(dentisDataSet.tblAppointment);
                                        this.TableAdapterManagerScheduler.Fill(dentisDataSet.tblScheduler);

                                        // Unlike the "Kaydet" path, this re-enables abXZjCObSN and
                                        // sets the cancel caption on U1bhZq022c instead of
                                        // u5ah4COVEO.
                                        VJohvGA3UT.Enabled = true;
                                        abXZjCObSN.Enabled = true;
                                        Bk0hjhkahs.Enabled = false;
                                        LVJh07ba54.Enabled = false;
                                        u5ah4COVEO.Enabled = false;
                                        IBShbebnAm.Enabled = true;
                                        U1bhZq022c.Caption = "İptal";
                                        MessageBox.Goster("Hasta randevusu başarıyla oluşturuldu.", "Tamamlandı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }

                                }
                            }
                            else
                            {
                                MessageBox.Goster("Randevu için uygun saat bulunmadığından, randevu giremezsiniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            MessageBox.Goster("Lütfen randevu tarihi giriniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Goster("Lütfen doktor seçiniz.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Goster("Lütfen hastanın adını ve soyadını doldurunuz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Goster("Bir hata oluştu!" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Error
        /// <summary>
        /// Rebuilds which time slots can be picked whenever the appointment date changes. It first
        /// enables or disables slots by comparing the date with today, then disables slots already
        /// booked on that date in tblAppointment. Finally it selects the first slot still enabled.
        /// </summary>
        void dateEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if (qlKhCPQ5T1.EditValue != DBNull.Value)
            {
                // For today, every slot is enabled, then the loop below walks the items in their
                // list order.
                if (Convert.ToDateTime(qlKhCPQ5T1.EditValue).Date == DateTime.Now.Date)
                {
                    foreach (DevExpress.XtraEditors.Controls.RadioGroupItem item in LVJh07ba54.Properties.Items)
                    {
                        item.Enabled = true;
                    }
                    // Items before the first one at or after the current time are disabled, and
                    // that first one is selected. With the clock at 10:20 and items 09:00, 10:00
                    // and 10:30, the first two are disabled and 10:30 is chosen. Items after the
                    // break keep their enabled state.
                    foreach (DevExpress.XtraEditors.Controls.RadioGroupItem item in LVJh07ba54.Properties.Items)
                    {
                        if (Convert.ToDateTime(item.Value).TimeOfDay >= DateTime.Now.TimeOfDay)
                        {
                            LVJh07ba54.EditValue = item.Value;

                            break;
                        }
                        else item.Enabled = false;
                    }
                }
                else if (Convert.ToDateTime(qlKhCPQ5T1.EditValue).Date < DateTime.Now.Date)
                {
                    // A past day gets no usable slot.
                    foreach (DevExpress.XtraEditors.Controls.RadioGroupItem item in LVJh07ba54.Properties.Items)
                    {
                        item.Enabled = false;
                    }
                    // Because every item is now disabled, the final loop selects nothing and this
                    // empty value remains.
                    LVJh07ba54.EditValue = "";
                }
                else
                {
                    foreach (DevExpress.XtraEditors.Controls.RadioGroupItem item in LVJh07ba54.Properties.Items)
                    {
                        item.Enabled = true;
                    }

                    // Later days start from this default, which the final loop replaces with the
                    // first slot not booked.
                    LVJh07ba54.EditValue = "12:00";
                }
                DataTable dt = new DataTable();  //tarihe gore saatleri goruyoruz
                Genel.connection.dtVeriDoldur(dt, "select Saat from tblAppointment where Tarih=@Tarih", new SqlParameter[] {
                Genel.connection.SetParameter("@Tarih", SqlDbType.Date, Convert.ToDateTime(qlKhCPQ5T1.EditValue).Date, 0) }, false);

                // Booked times are matched on their first five characters, so a stored "14:30:00"
                // disables the item whose value is "14:30". Items already disabled are skipped.
                foreach (DataRow row in dt.Rows)
                {
                    foreach (DevExpress.XtraEditors.Controls.RadioGroupItem item in LVJh07ba54.Properties.Items)
                    {
                        if (item.Enabled == true && row[0].ToString().Substring(0, 5) == item.Value.ToString())
                        {
                            item.Enabled = false;
                        }
                    }
                }
                // If no item is left enabled, EditValue keeps whatever the branches above set, for
                // example the empty string for a past day.
                foreach (DevExpress.XtraEditors.Controls.RadioGroupItem item in LVJh07ba54.Properties.Items)
                {    //doluysa sonraki randevu saati
                    if (item.Enabled == true)
                    {
                        LVJh07ba54.EditValue = item.Value;
                        break;
                    }
                }
            }
            else
            {
                // With the date cleared, no bookings are read: all slots open again and the
                // default returns.
                foreach (DevExpress.XtraEditors.Controls.RadioGroupItem item in LVJh07ba54.Properties.Items)
                {
                    item.Enabled = true;
                }
                LVJh07ba54.EditValue = "12:00";
            }
        }
        #endregion

    }
}
