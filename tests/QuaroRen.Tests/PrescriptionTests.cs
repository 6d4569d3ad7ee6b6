using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace QuaroRen.Tests
{
    public class PrescriptionTests
    {
        /// <summary>
        /// A database with three cards; the prescription form's picker lists the patients' cards, of type "1".
        /// </summary>
        static frmPrescription Open()
        {
            SqlServerStandIn.NewDatabase();
            Genel.connection.Save("INSERT INTO tblCard (Firstname, Surname, CardType, identificationNumber) VALUES " +
                "(N'Ayşe', N'Kaya', N'1', N'111'), (N'Can', N'Demir', N'1', N'222'), (N'Ece', N'Ak', N'2', N'333')", null);
            Ui.Answer();
            frmPrescription form = new frmPrescription();
            form.Show();
            return form;
        }

        static void Click(Form form, string item)
        {
            Ui.Get<BarButtonItem>(form, item).PerformClick();
        }

        /// <summary>
        /// Clicks the card field and picks the first card listed that matches; with none, the
        /// picker is closed. Gives how many cards were listed.
        /// </summary>
        internal static int PickCard(Form form, Func<DataGridViewRow, bool> which)
        {
            int listed = 0;
            Ui.OnDialog(dialog =>
            {
                DataGridView cards = Ui.Get<DataGridView>(dialog, "gridCards");
                listed = cards.Rows.Count;
                DataGridViewRow card = cards.Rows.Cast<DataGridViewRow>().FirstOrDefault(which);
                if (card == null)
                {
                    dialog.Close();
                    return;
                }
                cards.CurrentCell = card.Cells[0];
                Ui.Get<SimpleButton>(dialog, "sbtnOk").PerformClick();
            });
            Ui.Call(Ui.Get<TextEdit>(form, "kartID"), "OnClick", EventArgs.Empty);
            return listed;
        }

        static void Add(frmPrescription form, int card, string description, string lot, string amount)
        {
            Click(form, "barBtnNewRegistration");
            Assert.Equal(2, PickCard(form, r => r.Index == card));
            Ui.Get<DateEdit>(form, "date").EditValue = new DateTime(2024, 5, 10 + card);
            Ui.Get<TextEdit>(form, "description").Text = description;
            Ui.Get<TextEdit>(form, "batch").Text = lot;
            Ui.Get<TextEdit>(form, "supplyQuantity").Text = amount;
            Click(form, "barSave");
        }

        static object Scalar(string sql)
        {
            return Genel.connection.TekWorth(sql);
        }

        [Fact]
        public void PrescriptionsAreAddedEditedAndDeleted()
        {
            using (frmPrescription form = Open())
            {
                GridView grid = Ui.Get<GridView>(form, "gridView1");
                Add(form, 0, "2", "LOT-A", "1 kutu");
                Add(form, 1, "3", "LOT-B", "2 kutu");
                Assert.Equal(2, grid.RowCount);
                // Newest first: Can Demir's prescription, then Ayşe Kaya's.
                Assert.Equal("Can Demir|222|sa", grid.GetRowCellValue(0, "KartAdi") + "|" + grid.GetRowCellValue(0, "KartKodu") + "|" + grid.GetRowCellValue(0, "KullaniciAdi"));
                Assert.Equal("Ayşe Kaya", grid.GetRowCellValue(1, "KartAdi"));

                // The edit button writes the edited fields of the chosen prescription.
                grid.FocusedRowHandle = 0;
                Ui.Get<TextEdit>(form, "supplyQuantity").Text = "5 kutu";
                Ui.Get<TextEdit>(form, "batch").Text = "LOT-C";
                form.ValidateChildren();
                Click(form, "barDelete");
                Assert.Equal("5 kutu|LOT-C", Scalar("SELECT Miktar + '|' + LotNumarasi FROM tblPrescription WHERE Aciklama = '3'"));
                Assert.Equal(2, Scalar("SELECT COUNT(*) FROM tblPrescription"));

                grid.FocusedRowHandle = 1;
                Ui.Answer(DialogResult.Yes);
                Click(form, "barSniadasDelete");
                Assert.Equal(1, grid.RowCount);
                Assert.Equal("LOT-C", Scalar("SELECT LotNumarasi FROM tblPrescription"));
            }
        }

        [Fact]
        public void SaveAsksForTheCardTheDescriptionAndTheLot()
        {
            using (frmPrescription form = Open())
            {
                Click(form, "barBtnNewRegistration");
                int before = Ui.Messages.Count;
                Click(form, "barSave");
                Assert.Equal("Yardım: Lütfen Bir Kart Seçiniz.", Ui.NextMessage(before));
                Assert.Equal(2, PickCard(form, r => r.Index == 0));
                Click(form, "barSave");
                Assert.Equal("Yardım: Lütfen Açıklama Alanını Doldurunuz.", Ui.NextMessage(before + 1));
                Ui.Get<TextEdit>(form, "description").Text = "1";
                Click(form, "barSave");
                Assert.Equal("Yardım: Lütfen Lot Numarasını Giriniz.", Ui.NextMessage(before + 2));
                Assert.Equal(0, Scalar("SELECT COUNT(*) FROM tblPrescription"));

                // The next new prescription asks for its own card again.
                Ui.Get<TextEdit>(form, "batch").Text = "L1";
                Click(form, "barSave");
                Click(form, "barBtnNewRegistration");
                Ui.Get<TextEdit>(form, "description").Text = "2";
                Ui.Get<TextEdit>(form, "batch").Text = "L2";
                Click(form, "barSave");
                Assert.Equal("Yardım: Lütfen Bir Kart Seçiniz.", Ui.NextMessage(before + 4));
                Assert.Equal(1, Scalar("SELECT COUNT(*) FROM tblPrescription"));
            }
        }

        [Fact]
        public void AChangeLoggedElsewhereReloadsTheOpenList()
        {
            using (frmPrescription form = Open())
            {
                GridView grid = Ui.Get<GridView>(form, "gridView1");
                Assert.Equal(0, grid.RowCount);
                // Another workstation adds a prescription.
                object[] values = { 1, DateTime.Today, "Parol 500", "L9", "1" };
                Action elsewhere = () => Genel.connection.TekWorth("spInsertPrescription", new[] { "@KartID", "@Tarih", "@Aciklama", "@LotNumarasi", "@Miktar" }
                    .Select((name, i) => Genel.connection.SetParameter(name, i == 0 ? SqlDbType.Int : i == 1 ? SqlDbType.DateTime : SqlDbType.VarChar, values[i])).ToArray(), true);
                elsewhere();
                Assert.Equal(0, grid.RowCount);
                Ui.Call(form, "WaitCounter_Tick", null, EventArgs.Empty);
                Assert.Equal(1, grid.RowCount);
                Assert.Equal(0, Scalar("SELECT COUNT(*) FROM tblLog"));

                // Its text description does not stop the edit button (enabled by Cancel, as the
                // list was empty when the form opened).
                Click(form, "barCancel");
                Ui.Get<TextEdit>(form, "batch").Text = "L8";
                form.ValidateChildren();
                Click(form, "barDelete");
                Assert.Equal("L8", Scalar("SELECT LotNumarasi FROM tblPrescription"));

                // A prescription being typed here outlives a change logged meanwhile, and is saved.
                Click(form, "barBtnNewRegistration");
                PickCard(form, r => r.Index == 0);
                Ui.Get<TextEdit>(form, "description").Text = "5";
                Ui.Get<TextEdit>(form, "batch").Text = "L1";
                elsewhere();
                Ui.Call(form, "WaitCounter_Tick", null, EventArgs.Empty);
                Click(form, "barSave");
                Assert.Equal(3, grid.RowCount);
                Assert.Equal(1, Scalar("SELECT COUNT(*) FROM tblPrescription WHERE Aciklama = '5'"));
            }
        }

        [Fact]
        public void ClosingSavesAPendingPrescriptionAndTheGridLayout()
        {
            frmPrescription form = Open();
            Ui.Get<DevExpress.XtraGrid.Columns.GridColumn>(form, "colKartKodu").Visible = false;
            // Closing with a new prescription typed in and answering Yes stores it.
            Click(form, "barBtnNewRegistration");
            PickCard(form, r => r.Index == 0);
            Ui.Get<TextEdit>(form, "description").Text = "5";
            Ui.Get<TextEdit>(form, "batch").Text = "L1";
            Ui.Answer(DialogResult.Yes);
            form.Close();
            Assert.True(form.IsDisposed);
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM tblPrescription"));
            using (frmPrescription again = new frmPrescription())
            {
                again.Show();
                DevExpress.XtraGrid.Columns.GridColumn column = Ui.Get<DevExpress.XtraGrid.Columns.GridColumn>(again, "colKartKodu");
                Assert.False(column.Visible);
                Click(again, "barReticeDefault");
                Assert.True(column.Visible);
            }
        }
    }
}
