/*
 * Manages named entries stored under a chosen category through stored procedures, using a WinForms
 * form built on DevExpress controls. Picking a category reloads the list view from
 * XUP_SP_FIXEDS_GETIR. Save checks both inputs, writes the entry with a number from
 * getFolderLanguage, adds a bank row when Control_Bank allows it, then reloads the list. Pressing
 * Delete on a row asks for confirmation and removes the entry, plus its bank row under the same
 * rule, before reloading. The combo text is the key sent to every procedure, so it must match the
 * strings in both switches exactly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace QuaroRen
{
    public class frmFixeds : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cboKategori;
        private DevExpress.XtraEditors.TextEdit txtEqualizedName;
        private DevExpress.XtraEditors.SimpleButton sbtnSave;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private System.Windows.Forms.ListView lvFixeds;
        private DevExpress.XtraEditors.LabelControl lblSil;
        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base form
        /// release its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && ((this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cboKategori = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtEqualizedName = new DevExpress.XtraEditors.TextEdit();
            this.sbtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.lvFixeds = new System.Windows.Forms.ListView();
            this.lblSil = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.cboKategori.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEqualizedName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Kategori :";
            // 
            // cboKategori
            // 
            this.cboKategori.Location = new System.Drawing.Point(68, 9);
            this.cboKategori.Name = "cboKategori";
            this.cboKategori.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboKategori.Properties.Items.AddRange(new object[] {"Fixed Variable", "Fixed Asset Item", "Fixed Asset Category", "Fixed Asset Latency Periods", "Files Maintenance", "Paydoc Processes", "Recurring Payments", "Group Maintenance", "Accrual Prepaid Expense", "Bank Maintenance", "Hotel Registry Categories", "Hotel Registry State", "Hotel Registry Currency", "Hotel Registry Nation"});
            this.cboKategori.Size = new System.Drawing.Size(245, 20);
            this.cboKategori.TabIndex = 1;
            cboKategori.SelectedIndexChanged += new System.EventHandler(cboKategori_SelectedIndexChanged);
            // 
            // txtEqualizedName
            // 
            this.txtEqualizedName.Location = new System.Drawing.Point(19, 16);
            this.txtEqualizedName.Name = "txtEqualizedName";
            this.txtEqualizedName.Size = new System.Drawing.Size(450, 20);
            this.txtEqualizedName.TabIndex = 2;
            // 
            // sbtnSave
            // 
            this.sbtnSave.Location = new System.Drawing.Point(475, 13);
            this.sbtnSave.Name = "sbtnSave";
            this.sbtnSave.Size = new System.Drawing.Size(64, 23);
            this.sbtnSave.TabIndex = 3;
            this.sbtnSave.Text = "Kaydet";
            this.sbtnSave.Click += new System.EventHandler(sbtnSave_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.cboKategori);
            this.panelControl2.Location = new System.Drawing.Point(4, 3);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(548, 46);
            this.panelControl2.TabIndex = 4;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.txtEqualizedName);
            this.panelControl4.Controls.Add(this.sbtnSave);
            this.panelControl4.Location = new System.Drawing.Point(4, 55);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(548, 47);
            this.panelControl4.TabIndex = 5;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.lvFixeds);
            this.panelControl5.Location = new System.Drawing.Point(4, 127);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(548, 227);
            this.panelControl5.TabIndex = 6;
            // 
            // lvFixeds
            // 
            this.lvFixeds.Location = new System.Drawing.Point(5, 5);
            this.lvFixeds.Name = "lvFixeds";
            this.lvFixeds.Size = new System.Drawing.Size(534, 213);
            this.lvFixeds.TabIndex = 0;
            this.lvFixeds.UseCompatibleStateImageBehavior = false;
            this.lvFixeds.View = System.Windows.Forms.View.Details;
            this.lvFixeds.KeyDown += new System.Windows.Forms.KeyEventHandler(lvFixeds_KeyDown);
            // 
            // lblSil
            // 
            this.lblSil.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSil.Appearance.Options.UseFont = true;
            this.lblSil.Location = new System.Drawing.Point(9, 108);
            this.lblSil.Name = "lblSil";
            this.lblSil.Size = new System.Drawing.Size(259, 13);
            this.lblSil.TabIndex = 7;
            this.lblSil.Text = "* Silmek için bir satıra farenizle seçip Delete tuşunu kullanınız.";
            // 
            // frmFixeds
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 354);
            this.Controls.Add(this.lblSil);
            this.Controls.Add(this.panelControl5);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl2);
            this.MaximizeBox = false;
            this.Name = "frmFixeds";
            this.Text = "Sabit Veri Ekleme / Silme";
            ((System.ComponentModel.ISupportInitialize)(this.cboKategori.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEqualizedName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The list starts with no items or columns; it fills only when a category is chosen.
        /// </summary>
        public frmFixeds()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the list for the current combo text, adding one item per row with fix_name as
        /// its text.
        /// </summary>
        private void loadDates()
        {
            // ListView.Clear drops the columns as well as the items, which is why the single
            // column is re-added on every call.
            lvFixeds.Clear();
            lvFixeds.Columns.Add("Ekli olan kayıtlar", 520, HorizontalAlignment.Left);

            SqlDataReader drFixeds = Genel.connection.drRegistrationGetir("XUP_SP_FIXEDS_GETIR",
            new SqlParameter[] {
            Genel.connection.SetParameter("@_cls_category",SqlDbType.VarChar, cboKategori.Text)});

            while (drFixeds.Read())
            {
                lvFixeds.Items.Add(new ListViewItem
                {
                    Text = drFixeds["fix_name"].ToString(),
                    SubItems = { drFixeds["fix_name"].ToString() }
                });

                // Overwritten for each row, so after the loop Tag holds the cls_ID of the last row
                // read. If no rows come back, it keeps its earlier value.
                lvFixeds.Tag = drFixeds["cls_ID"].ToString();
            }
            // An open SqlDataReader keeps its connection busy, so it is closed once all rows are
            // read.
            drFixeds.Close();
        }

        private void cboKategori_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadDates();
        }

        private void sbtnSave_Click(object sender, EventArgs e)
        {
            // Returns quietly with no message when the category or the name is blank.
            if (!pro_control())
                return;

            // The third parameter comes from getFolderLanguage; for example, "Paydoc Processes" is
            // sent as 10.
            Genel.connection.Save("XUP_SP_FIXEDS_SAVE",
                     new SqlParameter[] {
                    Genel.connection.SetParameter("@_cls_category", SqlDbType.VarChar, cboKategori.Text),
                    Genel.connection.SetParameter("@_fix_name", SqlDbType.VarChar, txtEqualizedName.Text),
                    Genel.connection.SetParameter("@_langres", SqlDbType.VarChar, getFolderLanguage(cboKategori.Text))});

            // For example, "Fixed Variable" makes Control_Bank return true, so a bank row is also
            // written with a fixed code, currency TRY and zero balances.
            if (Control_Bank(cboKategori.Text))
            {
                Genel.connection.Save("XUP_SP_BANKS_SAVE",
                         new SqlParameter[] {
                        Genel.connection.SetParameter("@bank_type", SqlDbType.VarChar, cboKategori.Text),
                        Genel.connection.SetParameter("@bank_name", SqlDbType.VarChar, txtEqualizedName.Text),
                        Genel.connection.SetParameter("@bank_code", SqlDbType.VarChar, "12345"),
                        Genel.connection.SetParameter("@currency_code", SqlDbType.VarChar, "TRY"),
                        Genel.connection.SetParameter("@balance_carried_forward", SqlDbType.VarChar, ""),
                        Genel.connection.SetParameter("@balance_outstanding_dept", SqlDbType.VarChar, 0.00000000),
                        Genel.connection.SetParameter("@balance_ready_for_business", SqlDbType.VarChar, 0.00000000),
                        Genel.connection.SetParameter("@balance_in_collection", SqlDbType.VarChar, 0.00000000)});
            }

            // The list is reloaded before the name box is cleared, so it already shows the new
            // entry.
            loadDates();
            txtEqualizedName.Text = "";
        }

        /// <summary>
        /// Returns true for every category except these five. Any name not listed here gets a bank
        /// row. Save and delete both call this method, so they stay paired.
        /// </summary>
        private bool Control_Bank(string _cboKategori)
        {
            switch (_cboKategori)
            {
                case "Bank Maintenance":
                    return false;
                case "Hotel Registry Categories":
                    return false;
                case "Hotel Registry State":
                    return false;
                case "Hotel Registry Currency":
                    return false;
                case "Hotel Registry Nation":
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Both inputs are trimmed, so text made only of spaces counts as empty.
        /// </summary>
        private bool pro_control()
        {
            if ((cboKategori.Text.ToString().Trim() == ""))
                return false;

            if ((txtEqualizedName.Text.ToString().Trim() == ""))
                return false;

            return true;
        }

        /// <summary>
        /// Maps a category name to a number and returns 0 for any name without a case. "Hotel
        /// Registry Nation" is a combo item with no case here, so it is sent as 0.
        /// </summary>
        private int getFolderLanguage(string cboKategori)
        {
            switch (cboKategori)
            {
                case "Bank Maintenance":
                    return 1;
                case "Hotel Registry Categories":
                    return 2;
                case "Hotel Registry State":
                    return 3;
                case "Hotel Registry Currency":
                    return 4;
                case "Fixed Variable":
                    return 5;
                case "Fixed Asset Item":
                    return 6;
                case "Fixed Asset Category":
                    return 7;
                case "Fixed Asset Latency Periods":
                    return 8;
                case "Files Maintenance":
                    return 9;
                case "Paydoc Processes":
                    return 10;
                case "Recurring Payments":
                    return 11;
                case "Group Maintenance":
                    return 12;
                case "Accrual Prepaid Expense":
                    return 13;
                case "Limit Group Name":
                    return 14;
                case "Currency Exchange":
                    return 15;
                case "Hotel Registry City Doctype":
                    return 16;
                case "Repolama Kategorisi":
                    return 17;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// KeyData includes modifier keys, so only a plain Delete press acts; Shift+Delete, for
        /// instance, is ignored.
        /// </summary>
        private void lvFixeds_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyData == Keys.Delete))
                {
                    if ((MessageBox.Goster("Kaydı silmek istediğinizden emin misiniz?", "Silem İşlemi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes))
                        return;

                    // Stores the name being deleted in the form's own Tag, separate from the list
                    // view's Tag.
                    this.Tag = lvFixeds.FocusedItem.Text;
                    Genel.connection.TekWorth("XUP_SP_FIXEDS_DELETE_SPECIAL",
                            new SqlParameter[] {
                            Genel.connection.SetParameter("@_cls_category", SqlDbType.VarChar, cboKategori.Text),
                            Genel.connection.SetParameter("@_fix_name", SqlDbType.VarChar, lvFixeds.FocusedItem.Text)});

                    if (Control_Bank(cboKategori.Text))
                    {
                        // The bank row to remove is found by the category as its type and the item
                        // text as its name.
                        Genel.connection.TekWorth("XUP_SP_BANKS_DELETE",
                                new SqlParameter[] {
                                Genel.connection.SetParameter("@bank_type", SqlDbType.VarChar, cboKategori.Text),
                                Genel.connection.SetParameter("@bank_name", SqlDbType.VarChar, lvFixeds.FocusedItem.Text)});
                    }

                    MessageBox.Goster("Kayıt Silindi.", "Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The list is reloaded only after both deletes and the success message have
                    // finished.
                    loadDates();
                }
            }
            catch (Exception x)
            {
                // Any exception from the dialogs, the procedures or the reload lands here and is
                // shown with its message. In that case the list is not reloaded.
                MessageBox.Goster("Hata meydana geldi. " + x.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
