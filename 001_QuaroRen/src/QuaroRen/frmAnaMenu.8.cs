/*
 * Handles ribbon-button, grid and timer events on the main form. It cancels the focused
 * appointment through three calls on Genel.connection, switches an appointment edit mode that
 * attaches or detaches dateEdit1_EditValueChanged on qlKhCPQ5T1, exports and print-previews grids,
 * and restores grid layouts from the registry. timer1_Tick polls a table and, for each value it
 * recognises in the first column, deletes that entry through TableAdapterManagerLog and refills
 * one dataset table; two dentalPanel1 events start and stop that timer. The handlers share
 * dentisDataSet, the binding sources' current rows and the enabled state of a set of bar items,
 * which abXZjCObSN_CheckedChanged and barButtonItem23_ItemClick set in matching patterns. Four
 * handlers first ask pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.wVhaDf9Dlt with a number and may leave
 * early, and several catch exceptions to show the message text in a stop-icon box.
 */
using System;
using System.Management;
using System.Diagnostics;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.ComponentModel;
using System.Windows.Forms;
using System.ServiceModel;
using System.Xml.Serialization;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Printing;

namespace QuaroRen
{
    public partial class frmAnaMenu : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Cancels the focused appointment after a Yes/No prompt, then reloads both tables and
        /// resets the buttons. The finally block calls dateEdit1_EditValueChanged on every exit from the try,
        /// including the early returns, but not when the check just above the try leaves first.
        /// </summary>
        private void barButtonItem23_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.wVhaDf9Dlt(196)) return;
            try
            {
                // When the binding source has no rows, nothing inside runs, and only the finally
                // refresh happens.
                if (tblAppointmentBindingSource.CurrencyManager.Count > 0)
                {
                    // Only a row whose key column, named by HKJaU1J9fE(18534), holds a positive
                    // number is cancelled. A zero or negative key skips the database calls but
                    // still reaches the table reload below.
                    if (Convert.ToInt32(((DataRowView)tblAppointmentBindingSource.CurrencyManager.Current)[pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(18534)]) > 0)
                    {
                        // Reads the key from the grid's focused row, not from the binding source's
                        // current row. A null there leaves through the finally block before any
                        // database call.
                        if (RtEhafh0iu.GetFocusedRowCellValue(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(18534)) == null) return;
                        // Answering anything but Yes ends here, before the first database call, so
                        // declining changes no data.
                        if (MessageBox.Goster(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(20428), pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(1406), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                        Int32 AppointmentID = Convert.ToInt32(RtEhafh0iu.GetFocusedRowCellValue(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(18534)).ToString());
                        // First of three calls on Genel.connection, passing the appointment key as
                        // an Int parameter; its return value is not used.
                        Genel.connection.TekWorth(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(20562), new SqlParameter[] { Genel.connection.SetParameter(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(6206), SqlDbType.Int, AppointmentID, 0) }, false);
                        // The second call takes three values from the focused row. Its result
                        // becomes _id, which the third call passes as its first parameter. A
                        // result that can't convert to Int32 throws here, so the third call never
                        // runs and the catch reports the error.
                        Int32 _id = Convert.ToInt32(Genel.connection.TekWorth(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(20666), new SqlParameter[] { Genel.connection.SetParameter(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(20854), SqlDbType.NVarChar, RtEhafh0iu.GetFocusedRowCellValue(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(20878)), 0), Genel.connection.SetParameter(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(20900), SqlDbType.NVarChar, RtEhafh0iu.GetFocusedRowCellValue(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(20920)), 0), Genel.connection.SetParameter(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(20938), SqlDbType.VarChar, RtEhafh0iu.GetFocusedRowCellValue(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(13094)), 0) }, false));
                        // Both DateTime parameters are built the same way: the first 11 characters
                        // of the date cell's text, followed by a time cell's text with the
                        // HKJaU1J9fE(21244) text inserted at index 5, then parsed by
                        // Convert.ToDateTime under the current culture. A date text shorter than
                        // 11 characters, or a time text shorter than 5, makes Substring or Insert
                        // throw into the catch.
                        Genel.connection.TekWorth(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(20950), new SqlParameter[] { Genel.connection.SetParameter(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(6206), SqlDbType.BigInt, _id, 0), Genel.connection.SetParameter(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(21152), SqlDbType.DateTime, Convert.ToDateTime(RtEhafh0iu.GetFocusedRowCellValue(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(21162)).ToString().Substring(0, 11).Insert(11, RtEhafh0iu.GetFocusedRowCellValue(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(21198)).ToString().Insert(5, pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(21244)))), 0), Genel.connection.SetParameter(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(19042), SqlDbType.DateTime, Convert.ToDateTime(RtEhafh0iu.GetFocusedRowCellValue(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(21162)).ToString().Substring(0, 11).Insert(11, RtEhafh0iu.GetFocusedRowCellValue(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(21254)).ToString().Insert(5, pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(21244)))), 0), Genel.connection.SetParameter(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(21288), SqlDbType.VarChar, RtEhafh0iu.GetFocusedRowCellValue(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(9970)) + pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(9992) + RtEhafh0iu.GetFocusedRowCellValue(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(9998)), 0) }, false);
                        // Shown only after all three calls return without an exception.
                        MessageBox.Goster(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(21308), pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(20000), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    // Both tables are reloaded whenever the binding source had rows, whether or
                    // not a cancel ran.
                    TableAdaptertblAppointment.Fill(dentisDataSet.tblAppointment);
                    TableAdapterManagerScheduler.Fill(dentisDataSet.tblScheduler);
                    // Leaves u5ah4COVEO, VJohvGA3UT, Bk0hjhkahs and LVJh07ba54 in the same enabled
                    // states as the unchecked branch of abXZjCObSN_CheckedChanged.
                    U1bhZq022c.Caption = pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(20000);
                    u5ah4COVEO.Enabled = false;
                    VJohvGA3UT.Enabled = true;

                    Bk0hjhkahs.Enabled = false;
                    LVJh07ba54.Enabled = false;
                    // U1bhZq022c and abXZjCObSN stay usable only while the reloaded grid shows
                    // rows. Both branches return, and the finally block runs after either one.
                    if (RtEhafh0iu.RowCount <= 0)
                    {
                        U1bhZq022c.Enabled = false;
                        abXZjCObSN.Enabled = false;
                        return;
                    }
                    else
                    {
                        U1bhZq022c.Enabled = true;
                        abXZjCObSN.Enabled = true;
                        return;
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Goster(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(6326) + error.Message, pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(6342), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                dateEdit1_EditValueChanged(null, null);
            }

        }

        private void barButtonItem25_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The registry key is a fixed prefix, then SettingsSave.ProgramAdi, then a suffix.
            // barButtonItem1_ItemClick uses the same prefix with another suffix for re7v1ZbMbo.
            RtEhafh0iu.RestoreLayoutFromRegistry(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(7276) + SettingsSave.ProgramAdi + pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(7334), DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        private void textEdit3_DoubleClick(object sender, EventArgs e)
        {
            frmPatientRegistration k = new frmPatientRegistration();

            k.ShowDialog();

            // These values are read after the dialog closes whatever the outcome, so closing it
            // without a choice still overwrites the fields and the Tag.
            YAlhr1529s.Text = k.PatientFirstname;
            lVIhp5ueGt.Text = k.PatientSurname;
            YAlhr1529s.Tag = k.PatientID;
            // PatientID is kept twice: as the raw value in YAlhr1529s.Tag and as text in
            // xy3vsKopMS.
            xy3vsKopMS.Text = k.PatientID.ToString();
        }

        private void barButtonItem26_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // An empty lGgRpmxVGO exports nothing and shows no message.
                if (lGgRpmxVGO.RowCount != 0)
                {
                    System.Windows.Forms.SaveFileDialog saveFile = new System.Windows.Forms.SaveFileDialog();
                    saveFile.Filter = pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(9304);
                    if (saveFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Writes to whatever path the dialog returned, using the filter from
                        // HKJaU1J9fE(9304) only to guide the choice.
                        lGgRpmxVGO.ExportToXls(saveFile.FileName);
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Goster(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(6326) + error.Message, pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(6342), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                // After the message, the exception is rethrown to whoever raised this click. The
                // other handlers here stop at the message.
                throw;
            }
        }



        private void wTrvT87Z9l_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Previews DGwh6WoB1S only when RtEhafh0iu has rows.
            if (RtEhafh0iu.RowCount != 0)
            {
                fVUvAqEZfW.Component = (DevExpress.XtraPrinting.IPrintable)DGwh6WoB1S;
                fVUvAqEZfW.Landscape = true;
                // Component and Landscape must be set first, because CreateDocument builds the
                // pages from them. ShowPreview then shows that built document.
                fVUvAqEZfW.CreateDocument();
                fVUvAqEZfW.ShowPreview();
            }
        }

        private void gridView4_InitNewRow(object sender, EventArgs e)
        {
            // Unlike barButtonItem23_ItemClick, this handler leaves when wVhaDf9Dlt returns false.
            if (!pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.wVhaDf9Dlt(200)) return;
            try
            {
                // The caption compared here is the same text that the checked branch of
                // abXZjCObSN_CheckedChanged assigns. In that state the date handler stays
                // attached; in any other state it is detached.
                if (abXZjCObSN.Caption == pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(9706))
                {
                    LVJh07ba54.EditValue = eVKh1MUkDB.Text;
                    // Removed first, so that one subscription stands however many rows are added.
                    qlKhCPQ5T1.EditValueChanged -= new EventHandler(dateEdit1_EditValueChanged);
                    qlKhCPQ5T1.EditValueChanged += new EventHandler(dateEdit1_EditValueChanged);
                }
                else
                {
                    LVJh07ba54.EditValue = eVKh1MUkDB.Text;
                    qlKhCPQ5T1.EditValueChanged -= new EventHandler(dateEdit1_EditValueChanged);
                }
                if (tblAppointmentBindingSource.AllowNew)
                {
                    // Focuses the first grid row whose key column is negative and gives LVJh07ba54
                    // a fixed value. With no such row, the focus and the eVKh1MUkDB text set above
                    // stay as they are.
                    for (int i = 0; i < RtEhafh0iu.DataRowCount; i++)
                    {
                        if (Convert.ToInt32(RtEhafh0iu.GetRowCellValue(i, pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(18534))) < 0)
                        {
                            RtEhafh0iu.FocusedRowHandle = i;
                            LVJh07ba54.EditValue = pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(20266);
                            break;
                        }
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Goster(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(6326) + error.Message, pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(6342), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void barButtonItem1_ItemClick(object sender, EventArgs e)
        {
            re7v1ZbMbo.RestoreLayoutFromRegistry(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(7276) + SettingsSave.ProgramAdi + pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(7412), DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.wVhaDf9Dlt(204)) return;
            DataTable dt = new DataTable();
            // Fills dt from HKJaU1J9fE(21378) with no parameters. Each row's first column is
            // compared below with five values, and each value is tied to one refresh.
            Genel.connection.dtVeriDoldur(dt, pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(21378), null, false);
            foreach (DataRow dr in dt.Rows)
            {
                if (dr[0].ToString() == pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(21438))
                {
                    // The current card ID is read before the refill because Fill replaces the
                    // rows. The loop below then refocuses the row with the same ID.
                    Int32 selectedCardID = Convert.ToInt32(((DataRowView)tblCardBindingSource.CurrencyManager.Current).Row[pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(7674)]);
                    // Each branch deletes its entry through TableAdapterManagerLog.Delete, keyed
                    // by the matched value, before refreshing.
                    TableAdapterManagerLog.Delete(dr[0].ToString());
                    TableAdapterManagerCard.Fill(dentisDataSet.tblCard, pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(13522));
                    for (int i = 0; i < SMx2FFGZIG.DataRowCount; i++)
                    {
                        if (Convert.ToInt32(SMx2FFGZIG.GetDataRow(i)[pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(7674)]) == selectedCardID)
                        {
                            SMx2FFGZIG.FocusedRowHandle = i;
                            // This return ends the whole tick, so later rows of dt are left for a
                            // later tick. If the card isn't found, the loop over dt goes on.
                            return;
                        }
                    }
                }

                if (dr[0].ToString() == pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(21456))
                {
                    // The contact table is refilled for the ID in the current row of VZ0QMUDKQt,
                    // read as Int64.
                    Int64 selCardID = Convert.ToInt64(((DataRowView)VZ0QMUDKQt.CurrencyManager.Current)[pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(9732)]);
                    TableAdapterManagerLog.Delete(dr[0].ToString());
                    TableAdapterManagerContact.Fill(dentisDataSet.tblContact, selCardID);
                }

                if (dr[0].ToString() == pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(21480))
                {
                    TableAdapterManagerLog.Delete(dr[0].ToString());
                    // With page n7e2Hdqpq4 selected, only today's appointments load, passing
                    // DateTime.Now.Date as a string in the current culture's format. On any other
                    // page, the whole table is filled.
                    if (iwW2mqs8lV.SelectedPage == n7e2Hdqpq4)
                        TableAdaptertblAppointment.FillByPdate(dentisDataSet.tblAppointment, DateTime.Now.Date.ToString());
                    else
                        TableAdaptertblAppointment.Fill(dentisDataSet.tblAppointment);
                }

                if (dr[0].ToString() == pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(21512))
                {
                    TableAdapterManagerLog.Delete(dr[0].ToString());
                    N2Z7LdkJFr();
                }

                if (dr[0].ToString() == pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(21544))
                {
                    TableAdapterManagerLog.Delete(dr[0].ToString());
                    TableAdapterManagerScheduler.Fill(dentisDataSet.tblScheduler);
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void dentalPanel1_OnEklenenHastaliklarListeChanged(object sender, EventArgs e)
        {
            // One panel event starts the polling timer, and the other below stops it.
            timer1.Start();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void dentalPanel1_OnYapilanIslemlerListeChanged(object sender, EventArgs e)
        {
            timer1.Stop();
        }

        private void abXZjCObSN_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (!pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.wVhaDf9Dlt(208)) return;
            // With no rows, the toggle only warns: captions, enabled states and the date
            // subscription stay as they were.
            if (RtEhafh0iu.RowCount == 0)
            {
                MessageBox.Goster(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(21572), pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(9470), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The two branches set opposite states for the same items. Unchecked enables
            // VJohvGA3UT, U1bhZq022c, wTrvT87Z9l and IBShbebnAm and disables u5ah4COVEO,
            // Bk0hjhkahs and LVJh07ba54; checked reverses each of these.
            if (abXZjCObSN.Checked == false)
            {
                abXZjCObSN.Caption = pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(18052);
                u5ah4COVEO.Caption = pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(11624);
                VJohvGA3UT.Enabled = true;
                U1bhZq022c.Enabled = true;
                u5ah4COVEO.Enabled = false;

                wTrvT87Z9l.Enabled = true;
                Bk0hjhkahs.Enabled = false;
                IBShbebnAm.Enabled = true;
                LVJh07ba54.Enabled = false;

                // Reloads every appointment, then stops dateEdit1_EditValueChanged from following
                // qlKhCPQ5T1.
                TableAdaptertblAppointment.Fill(dentisDataSet.tblAppointment);
                qlKhCPQ5T1.EditValueChanged -= new EventHandler(dateEdit1_EditValueChanged);
            }
            else
            {
                U1bhZq022c.Enabled = false;
                u5ah4COVEO.Enabled = true;

                wTrvT87Z9l.Enabled = false;
                Bk0hjhkahs.Enabled = true;
                IBShbebnAm.Enabled = false;
                LVJh07ba54.Enabled = true;

                VJohvGA3UT.Enabled = false;

                abXZjCObSN.Caption = pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(9706);
                u5ah4COVEO.Caption = pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(11608);
                // Subscribes and then runs dateEdit1_EditValueChanged at once, so the grid reflects the current
                // value without waiting for a change.
                qlKhCPQ5T1.EditValueChanged += new EventHandler(dateEdit1_EditValueChanged);
                dateEdit1_EditValueChanged(null, null);
            }
        }

        private void gridView4_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // UtilizationPlace is Selected while the selection changes, and is set back to
                // Treatment before Refresh redraws C6pyn89Isc.
                C6pyn89Isc.UtilizationPlace = UtilizationPlace.Selected;
                // ToString throws if the focused cell is null, and the catch reports it.
                string TID = FRAye5hSmE.GetFocusedRowCellValue(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(5826)).ToString();
                // Clicking the same row twice toggles the selection. For example, with TID "12"
                // selected, a second click on that row clears it, while a click on another row
                // moves it.
                if (C6pyn89Isc.SelectedToothCerceve == TID)
                {
                    C6pyn89Isc.SelectedToothCerceve = "";
                }
                else
                {
                    C6pyn89Isc.SelectedToothCerceve = TID;
                }
                C6pyn89Isc.UtilizationPlace = UtilizationPlace.Treatment;
                C6pyn89Isc.Refresh();
            }
            catch (Exception error)
            {
                MessageBox.Goster(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(6326) + error.Message, pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(6342), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void comboBoxEdit1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (krTQZp6bDG.Text == pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(21606))
                {
                    // The card ID comes from the current row of tblCardBindingSource. Without a
                    // current row, the cast or lookup throws into the catch.
                    frmDoctorSec frmSec = new frmDoctorSec(Convert.ToInt32(((DataRowView)tblCardBindingSource.CurrencyManager.Current)[pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(7674)]));
                    frmSec.ShowDialog();
                    // Clearing the text after the dialog closes lets the same choice be made
                    // again.
                    krTQZp6bDG.Text = string.Empty;
                }
            }
            catch (Exception error)
            {
                MessageBox.Goster(pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(6326) + error.Message, pw5n5SPs7mrj3ovMy6.NhockbkK5ZHFtf2aKc.HKJaU1J9fE(6342), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true, while base.Dispose runs in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
