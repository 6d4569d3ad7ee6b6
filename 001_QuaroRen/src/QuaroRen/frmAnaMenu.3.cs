using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraScheduler;
using DordeVex;
using QuaroRen;
using System.IO;
using System.Drawing;
using System.Management;
using System.ServiceModel.Configuration;
using pw5n5SPs7mrj3ovMy6;
using DevExpress.XtraGrid.Views.Tile;

namespace QuaroRen
{
    public partial class frmAnaMenu : RibbonForm
    {
        private void TakePatientPhoto(object sender, EventArgs e)
        {
            if (NhockbkK5ZHFtf2aKc.wVhaDf9Dlt(88) && this.tblCardBindingSource.Count > 0 && this.tblCardBindingSource.CurrencyManager.Current != null)
            {
                System.Data.DataRowView dataRowView = (System.Data.DataRowView)this.tblCardBindingSource.CurrencyManager.Current;
                Kamera kamera = new Kamera();
                if (kamera.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string text = System.Windows.Forms.Application.StartupPath.Replace(NhockbkK5ZHFtf2aKc.HKJaU1J9fE(626), "") + NhockbkK5ZHFtf2aKc.HKJaU1J9fE(11184) + dataRowView[NhockbkK5ZHFtf2aKc.HKJaU1J9fE(7674)].ToString() + NhockbkK5ZHFtf2aKc.HKJaU1J9fE(11208);
                    kamera.BMP.Save(text);
                    Genel.connection.TekWorth(NhockbkK5ZHFtf2aKc.HKJaU1J9fE(11224), new System.Data.SqlClient.SqlParameter[]{
                        Genel.connection.SetParameter(NhockbkK5ZHFtf2aKc.HKJaU1J9fE(11342), System.Data.SqlDbType.VarChar, (object)text, 0),
                        Genel.connection.SetParameter(NhockbkK5ZHFtf2aKc.HKJaU1J9fE(6206), System.Data.SqlDbType.Int, dataRowView[NhockbkK5ZHFtf2aKc.HKJaU1J9fE(7674)], 0)
                    }, false);
                    this.kartImg.Image = new Bitmap(text);
                }
            }
        }

        private void PictureFormat(object sender, ConvertEventArgs e)
        {
            try
            {
                byte[] bytes = (byte[])e.Value;
                MemoryStream memoryStream = new MemoryStream();
                memoryStream.Write(bytes, 0, bytes.Length);
                Bitmap bitmap = new Bitmap(memoryStream);
                memoryStream.Close();
                e.Value = bitmap;
            }
            catch
            {
                e.Value = new Bitmap(10, 10);
            }
        }

        private byte[] ReadFileBytes(string path)
        {
            byte[] array;
            try
            {
                FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
                BinaryReader binaryReader = new BinaryReader(fileStream);
                array = binaryReader.ReadBytes((int)fileStream.Length);
                binaryReader.Close();
                fileStream.Close();
            }
            catch
            {
                array = null;
            }
            return array;
        }

        private void GridRowUpdated(object sender, RowObjectEventArgs e)
        {
            if (this.V6kuhcl22C.Count > 0 && this.V6kuhcl22C.CurrencyManager.Current != null)
            {
                try
                {
                    this.anamnesisTableAdapter.Update(this.dentisDataSet.tblAnamnesis);
                }
                catch (System.Exception ex)
                {
                    ex.ToString();
                }
            }
        }

        private void UsedMedicineRowUpdated(object sender, RowObjectEventArgs e)
        {
            if (this.V6kuhcl22C.Count > 0 && this.V6kuhcl22C.CurrencyManager.Current != null)
            {
                try
                {
                    this.TableAdapterManagerUsedMedicine.Update(this.dentisDataSet.tblAnamnesisUsedMedicine);
                }
                catch (System.Exception ex)
                {
                    ex.ToString();
                }
            }
        }

        private void AllergyRowUpdated(object sender, RowObjectEventArgs e)
        {
            if (this.V6kuhcl22C.Count > 0 && this.V6kuhcl22C.CurrencyManager.Current != null)
            {
                try
                {
                    this.TableAdapterManagerAnamnesisAllergi.Update(this.dentisDataSet.tblAbamnezAllergy);
                }
                catch (System.Exception ex)
                {
                    ex.ToString();
                }
            }
        }

        private void OtherAnamnesisRowUpdated(object sender, RowObjectEventArgs e)
        {
            if (this.V6kuhcl22C.Count > 0 && this.V6kuhcl22C.CurrencyManager.Current != null)
            {
                try
                {
                    this.TableAdapterManagerDiger.Update(this.dentisDataSet.tblAnamnesisDiger);
                }
                catch (System.Exception ex)
                {
                    ex.ToString();
                }
            }
        }

        private void FixedsItemClick(object sender, ItemClickEventArgs e)
        {
            frmFixeds frmFixeds = new frmFixeds();
            frmFixeds.ShowDialog();
        }

        private void LoadTreatmentGrid()
        {
            System.Data.DataTable dataTable = new System.Data.DataTable();
            dataTable.TableName = NhockbkK5ZHFtf2aKc.HKJaU1J9fE(11370);
            Genel.connection.dtVeriDoldur(dataTable, NhockbkK5ZHFtf2aKc.HKJaU1J9fE(11392), new System.Data.SqlClient.SqlParameter[]{
                Genel.connection.SetParameter(NhockbkK5ZHFtf2aKc.HKJaU1J9fE(11566), System.Data.SqlDbType.VarChar, (object)this.LO0Re4vqXx.SelectedItem.ToString(), 0)
            }, false);
            this.FVTyungSns.DataSource = dataTable;
        }

        private void PopulGetTreatment(object sender, EventArgs e)
        {
            this.TableAdapterManagerTreatment.Fill(this.dentisDataSet.tblTreatment, this.LO0Re4vqXx.SelectedItem.ToString());
        }

        private void EditToggle_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (NhockbkK5ZHFtf2aKc.wVhaDf9Dlt(92))
            {
                if (this.lsd2BYDhjm.Caption == NhockbkK5ZHFtf2aKc.HKJaU1J9fE(9470))
                {
                    if (!this.nLP2dijQhm.Enabled)
                    {
                        this.sVxQimLMby.Enabled = true;
                        this.rMJQcJJFD8.Enabled = true;
                    }
                    else
                    {
                        this.sVxQimLMby.Enabled = true;
                        this.rMJQcJJFD8.Enabled = true;
                        this.nLP2dijQhm.Enabled = false;
                        this.x3iuekUnJN.Enabled = true;
                        this.Cyq2NFonoY.Enabled = false;
                        this.lsd2BYDhjm.Caption = NhockbkK5ZHFtf2aKc.HKJaU1J9fE(9706);
                        this.x3iuekUnJN.Caption = NhockbkK5ZHFtf2aKc.HKJaU1J9fE(11608);
                        this.cGI2qn5n92 = true;
                    }
                }
                else
                {
                    this.sVxQimLMby.Enabled = false;
                    this.cGI2qn5n92 = false;
                    this.nLP2dijQhm.Enabled = true;
                    this.x3iuekUnJN.Enabled = false;
                    this.Cyq2NFonoY.Enabled = true;
                    this.H9Z75yvI8W(null, null);
                    this.lsd2BYDhjm.Caption = NhockbkK5ZHFtf2aKc.HKJaU1J9fE(9470);
                    this.x3iuekUnJN.Caption = NhockbkK5ZHFtf2aKc.HKJaU1J9fE(11624);
                }
            }
        }

        private void frmAnaMenu_FormClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.cGI2qn5n92)
            {
                e.Cancel = true;
            }
        }

        private void CaptureDeviceItemClick(object sender, ItemClickEventArgs e)
        {
            CaptureDeviceForm captureDeviceForm = new CaptureDeviceForm();
            if (captureDeviceForm.ShowDialog() == DialogResult.OK)
            {
                Genel.SettingssWrite();
            }
        }

        private void SchedulerObjectsChanged(object sender, PersistentObjectsEventArgs e)
        {
            this.TableAdapterManagerScheduler.Update(this.dentisDataSet.tblScheduler);
            this.TableAdapterManagerScheduler.Fill(this.dentisDataSet.tblScheduler);
            this.dentisDataSet.tblScheduler.AcceptChanges();
        }

        private void DoctorsItemClick(object sender, ItemClickEventArgs e)
        {
            System.Data.DataTable dataTable = new System.Data.DataTable();
            Genel.connection.dtVeriDoldur(dataTable, NhockbkK5ZHFtf2aKc.HKJaU1J9fE(10988), null, false);
            if (this.isTrial && dataTable.Rows.Count > 2)
            {
                if (MessageBox.Goster(NhockbkK5ZHFtf2aKc.HKJaU1J9fE(8772), NhockbkK5ZHFtf2aKc.HKJaU1J9fE(9122), MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    Environment.Exit(-1);
                }
            }
            else
            {
                frmDoctor frmDoctor = new frmDoctor();
                frmDoctor.ShowDialog();
                this.TableAdapterManagerDoctor.Fill(this.dentisDataSet.tblDoctor);
            }
        }

        private void LabelsItemClick(object sender, ItemClickEventArgs e)
        {
            frmLabels frmLabels = new frmLabels();
            frmLabels.ShowDialog();
        }

        private void MouthPieceWebcamClick(object sender, System.EventArgs e)
        {
            this.CapturePatientImage(Genel.MouthPieceWebcam);
        }

        private void RvgClick(object sender, System.EventArgs e)
        {
            this.CapturePatientImage(Genel.RVG);
        }

        private void PanoramicClick(object sender, System.EventArgs e)
        {
            this.CapturePatientImage(Genel.Panoramic);
        }

        private void CapturePatientImage(string device)
        {
            if (NhockbkK5ZHFtf2aKc.wVhaDf9Dlt(96) && this.tblCardBindingSource.Count > 0 && this.tblCardBindingSource.CurrencyManager.Current != null)
            {
                int currentPatientIdByRecord = Convert.ToInt32(((DataRowView)this.tblCardBindingSource.CurrencyManager.Current)[NhockbkK5ZHFtf2aKc.HKJaU1J9fE(7674)]);
                Kamera kamera = new Kamera();
                kamera._kamera = device;
                if (kamera.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Genel.connection.TekWorth(NhockbkK5ZHFtf2aKc.HKJaU1J9fE(11636), new System.Data.SqlClient.SqlParameter[]{
                        Genel.connection.SetParameter(NhockbkK5ZHFtf2aKc.HKJaU1J9fE(11796), System.Data.SqlDbType.Int, currentPatientIdByRecord, 0),
                        Genel.connection.SetParameter(NhockbkK5ZHFtf2aKc.HKJaU1J9fE(11814), System.Data.SqlDbType.Int, 0, 0),
                        Genel.connection.SetParameter(NhockbkK5ZHFtf2aKc.HKJaU1J9fE(11834), System.Data.SqlDbType.Image, Fonksiyonlar.PictureToByte(kamera.BMP, kamera.BMP.Size), 0)
                    }, false);
                    this.LoadPatientPictures();
                }
            }
        }

        private void LoadPatientPictures()
        {
            if (!NhockbkK5ZHFtf2aKc.wVhaDf9Dlt(100) && this.tblCardBindingSource.Count > 0 && this.tblCardBindingSource.CurrencyManager.Current != null)
            {
                int currentPatientIdByRecord = System.Convert.ToInt32(((System.Data.DataRowView)this.tblCardBindingSource.CurrencyManager.Current)[NhockbkK5ZHFtf2aKc.HKJaU1J9fE(7674)]);
                for (int i = 0; i < this.istasyonCtl.Gallery.Groups.Count; i++)
                {
                    this.istasyonCtl.Gallery.Groups[i].Items.Clear();
                }
                DataTable dataTable = new DataTable();
                Genel.connection.dtVeriDoldur(dataTable, NhockbkK5ZHFtf2aKc.HKJaU1J9fE(11850) + currentPatientIdByRecord.ToString(), null, false);
                if (dataTable.Rows.Count == 0)
                {
                    this.OOy2wlv4Z1 = true;
                }
                if (this.OOy2wlv4Z1)
                {
                    this.SPW2jjbVQB = "";
                    for (int j = 0; j < dataTable.Rows.Count; j++)
                    {
                        foreach (string text in dataTable.Rows[j][NhockbkK5ZHFtf2aKc.HKJaU1J9fE(11996)].ToString().Split(new char[] { ',' }))
                        {
                            if (text != "" && !this.SPW2jjbVQB.Contains(text))
                            {
                                this.SPW2jjbVQB = this.SPW2jjbVQB + text + NhockbkK5ZHFtf2aKc.HKJaU1J9fE(5936);
                            }
                        }
                    }
                    this.xG0yG8n0Yv.SelectedTeeth = this.SPW2jjbVQB;
                }
                for (int k = 0; k < dataTable.Rows.Count; k++)
                {
                    bool flag = false;
                    if (this.SubygfeApU.Checked)
                    {
                        foreach (string text2 in dataTable.Rows[k][NhockbkK5ZHFtf2aKc.HKJaU1J9fE(11996)].ToString().Split(new char[] { ',' }))
                        {
                            if (text2 != "" && this.SPW2jjbVQB.Contains(text2))
                            {
                                flag = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        flag = true;
                    }
                    if (flag)
                    {
                        System.Drawing.Image image = Fonksiyonlar.ByteToPicture((byte[])Fonksiyonlar.DBValue(dataTable.Rows[k][NhockbkK5ZHFtf2aKc.HKJaU1J9fE(12010)], Fonksiyonlar.PictureYok));
                        DevExpress.XtraBars.Ribbon.GalleryItem galleryItem = new DevExpress.XtraBars.Ribbon.GalleryItem();
                        galleryItem.Image = image;
                        galleryItem.Tag = dataTable.Rows[k][NhockbkK5ZHFtf2aKc.HKJaU1J9fE(7674)].ToString() + NhockbkK5ZHFtf2aKc.HKJaU1J9fE(5936) + dataTable.Rows[k][NhockbkK5ZHFtf2aKc.HKJaU1J9fE(11996)].ToString();
                        galleryItem.Caption = dataTable.Rows[k][NhockbkK5ZHFtf2aKc.HKJaU1J9fE(12024)].ToString();
                        galleryItem.Description = dataTable.Rows[k][NhockbkK5ZHFtf2aKc.HKJaU1J9fE(11996)].ToString();
                        this.istasyonCtl.Gallery.Groups[0].Items.Add(galleryItem);
                    }
                }
            }
        }

        private void DeletePicturesClick(object sender, System.EventArgs e)
        {
            if (!NhockbkK5ZHFtf2aKc.wVhaDf9Dlt(104) && this.istasyonCtl.Gallery.GetCheckedItems().Count != 0 && MessageBox.Goster(NhockbkK5ZHFtf2aKc.HKJaU1J9fE(12042), NhockbkK5ZHFtf2aKc.HKJaU1J9fE(1406), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                using (List<DevExpress.XtraBars.Ribbon.GalleryItem>.Enumerator enumerator = this.istasyonCtl.Gallery.GetCheckedItems().GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        DevExpress.XtraBars.Ribbon.GalleryItem current = enumerator.Current;
                        Genel.connection.TekWorth(NhockbkK5ZHFtf2aKc.HKJaU1J9fE(12168) + current.Tag.ToString().Split(new char[]{
                            ','
                        })[0], null, false);
                    }
                }
                this.LoadPatientPictures();
                this.xG0yG8n0Yv.Refresh();
                this.C6pyn89Isc.Refresh();
            }
        }

        private void SelectAllPicturesClick(object sender, System.EventArgs e)
        {
            for (int i = 0; i < this.istasyonCtl.Gallery.Groups.Count; i++)
            {
                for (int j = 0; j < this.istasyonCtl.Gallery.Groups[i].Items.Count; j++)
                {
                    this.istasyonCtl.Gallery.SetItemCheck(this.istasyonCtl.Gallery.Groups[i].Items[j], true, false);
                }
            }
        }

        private void PictureGallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            if (NhockbkK5ZHFtf2aKc.wVhaDf9Dlt(108))
            {
                frmPictureCommit frmPictureCommit = new frmPictureCommit();
                frmPictureCommit.Picture = e.Item.Image;
                frmPictureCommit.Notes = e.Item.Caption;
                string[] array = e.Item.Tag.ToString().Split(new char[]{
                    ','
                });
                string text = "";
                for (int i = 1; i < array.Length; i++)
                {
                    if (array[i] != "")
                    {
                        text = text + array[i] + NhockbkK5ZHFtf2aKc.HKJaU1J9fE(5936);
                    }
                }
                frmPictureCommit.Teeth = text;
                if (frmPictureCommit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Genel.connection.TekWorth(NhockbkK5ZHFtf2aKc.HKJaU1J9fE(12236) + EscapeSqlText(frmPictureCommit.Teeth) + NhockbkK5ZHFtf2aKc.HKJaU1J9fE(12304) + EscapeSqlText(frmPictureCommit.Notes) + NhockbkK5ZHFtf2aKc.HKJaU1J9fE(12380) + array[0], new System.Data.SqlClient.SqlParameter[]{
                        Genel.connection.SetParameter(NhockbkK5ZHFtf2aKc.HKJaU1J9fE(11834), System.Data.SqlDbType.Image, Fonksiyonlar.PictureToByte(frmPictureCommit.Picture, frmPictureCommit.Picture.Size), 0)
                    }, false);
                    this.LoadPatientPictures();
                    this.C6pyn89Isc.Refresh();
                    this.xG0yG8n0Yv.Refresh();
                }
            }
        }

        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void DentalPanelTeethChanged(object sender, DisEventArgs e)
        {
            this.OOy2wlv4Z1 = false;
            this.SPW2jjbVQB = this.xG0yG8n0Yv.SelectedTeeth;
            this.LoadPatientPictures();
        }

        private void RefreshPicturesClick(object sender, System.EventArgs e)
        {
            this.LoadPatientPictures();
            this.C6pyn89Isc.Refresh();
            this.xG0yG8n0Yv.Refresh();
        }

        private void UsersItemClick(object sender, ItemClickEventArgs e)
        {
            if (!this.Gij2vhd90W || !this.AWW2Z0AyOp || !this.aL424QO8Mq)
            {
                MessageBox.Goster(NhockbkK5ZHFtf2aKc.HKJaU1J9fE(12410));
            }
            else
            {
                frmUsers frmUsers = new frmUsers();
                frmUsers.ShowDialog();
            }
        }

        private void Cvl7jt9sglClick(object sender, System.EventArgs e)
        {
            this.F9bADGXfZg();
        }
    }
}
