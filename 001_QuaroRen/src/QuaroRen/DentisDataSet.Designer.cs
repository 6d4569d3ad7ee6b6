using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;

namespace QuaroRen
{
    public partial class DentisDataSet : DataSet
    {
        public partial class tblCardDataTable : DataTable, System.Collections.IEnumerable
        {
            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public DataColumn firstVisitDateColumn
            {
                get { return this.JiyUmPM8yf; }
            }

            [Browsable(false)]
            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int Count
            {
                get { return this.Rows.Count; }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public tblCardRow this[int index]
            {
                get { return ((tblCardRow)(this.Rows[index])); }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event tblCardRowChangeEventHandler tblCardRowChanging
            {
                add { this.acyUHHD3Ad += value; }
                remove { this.acyUHHD3Ad -= value; }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event tblCardRowChangeEventHandler tblCardRowChanged
            {
                add { this.aWbUCkJZ7R += value; }
                remove { this.aWbUCkJZ7R -= value; }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event tblCardRowChangeEventHandler tblCardRowDeleting
            {
                add { this.C9oU1dujaM += value; }
                remove { this.C9oU1dujaM -= value; }
            }

            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event tblCardRowChangeEventHandler tblCardRowDeleted
            {
                add { this.X88ULCAmtw += value; }
                remove { this.X88ULCAmtw -= value; }
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddtblCardRow(tblCardRow row)
            {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public tblCardRow AddtblCardRow(string Firstname, string Surname, string Profession, string CardType, string BirthPlace, DateTime BirthDate, string identificationNumber, string TaxAdministration, string TaxNo, string SocialSecurityNumber, string Status, string BloodGroup, string Gender, string SpecialNote, byte[] Picture, string explanation1, string explanation2, string explanation3, string explanation4, string explanation5, decimal debit, decimal credit, decimal balance, int Doctor, string PDoctor, DateTime firstVisitDate)
            {
                tblCardRow rowtblCardRow = ((tblCardRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Firstname,
                        Surname,
                        Profession,
                        CardType,
                        BirthPlace,
                        BirthDate,
                        identificationNumber,
                        TaxAdministration,
                        TaxNo,
                        SocialSecurityNumber,
                        Status,
                        BloodGroup,
                        Gender,
                        SpecialNote,
                        Picture,
                        explanation1,
                        explanation2,
                        explanation3,
                        explanation4,
                        explanation5,
                        debit,
                        credit,
                        balance,
                        Doctor,
                        PDoctor,
                        null,
                        firstVisitDate};
                rowtblCardRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblCardRow);
                return rowtblCardRow;
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public tblCardRow FindByID(int ID)
            {
                return ((tblCardRow)(this.Rows.Find(new object[] { ID })));
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public virtual System.Collections.IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override DataTable Clone()
            {
                tblCardDataTable cln = ((tblCardDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override DataTable CreateInstance()
            {
                return new tblCardDataTable();
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars()
            {
                this.dEWDG5g7p8 = this.Columns["Firstname"];
                this.tJBDgSwWkV = this.Columns["Surname"];
                this.TIKDPdoLp9 = this.Columns["Profession"];
                this.WEZDb6lYM0 = this.Columns["CardType"];
                this.rQRDzulXGr = this.Columns["BirthPlace"];
                this.nIsUSYZ2Wr = this.Columns["BirthDate"];
                this.s6EUTO5FGR = this.Columns["identificationNumber"];
                this.sxNUAefClk = this.Columns["TaxAdministration"];
                this.o7VU7VD2rI = this.Columns["TaxNo"];
                this.E0PU24v8cr = this.Columns["SocialSecurityNumber"];
                this.tMVUuxNEnS = this.Columns["Status"];
                this.M3yUyvYsJO = this.Columns["BloodGroup"];
                this.wqeUQ7eeoB = this.Columns["Gender"];
                this.p47UeXoGqA = this.Columns["SpecialNote"];
                this.imeURhuHBq = this.Columns["Picture"];
                this.TICUsKhPjL = this.Columns["explanation1"];
                this.gvwUhRTwUV = this.Columns["explanation2"];
                this.rnZUvrNHqY = this.Columns["explanation3"];
                this.kvhUZQmlZw = this.Columns["explanation4"];
                this.svWU4MA0ko = this.Columns["explanation5"];
                this.V1VUKqTwPB = this.Columns["debit"];
                this.YMXUq2kaRR = this.Columns["credit"];
                this.FXkUw44smn = this.Columns["balance"];
                this.K91UjsjsgQ = this.Columns["Doctor"];
                this.GZnUraMdHq = this.Columns["PDoctor"];
                this.vKKUpNdg0X = this.Columns["ID"];
                this.JiyUmPM8yf = this.Columns["firstVisitDate"];
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass()
            {
                this.dEWDG5g7p8 = new DataColumn("Firstname", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.dEWDG5g7p8);
                this.tJBDgSwWkV = new DataColumn("Surname", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.tJBDgSwWkV);
                this.TIKDPdoLp9 = new DataColumn("Profession", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.TIKDPdoLp9);
                this.WEZDb6lYM0 = new DataColumn("CardType", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.WEZDb6lYM0);
                this.rQRDzulXGr = new DataColumn("BirthPlace", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.rQRDzulXGr);
                this.nIsUSYZ2Wr = new DataColumn("BirthDate", typeof(DateTime), null, MappingType.Element);
                this.Columns.Add(this.nIsUSYZ2Wr);
                this.s6EUTO5FGR = new DataColumn("identificationNumber", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.s6EUTO5FGR);
                this.sxNUAefClk = new DataColumn("TaxAdministration", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.sxNUAefClk);
                this.o7VU7VD2rI = new DataColumn("TaxNo", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.o7VU7VD2rI);
                this.E0PU24v8cr = new DataColumn("SocialSecurityNumber", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.E0PU24v8cr);
                this.tMVUuxNEnS = new DataColumn("Status", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.tMVUuxNEnS);
                this.M3yUyvYsJO = new DataColumn("BloodGroup", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.M3yUyvYsJO);
                this.wqeUQ7eeoB = new DataColumn("Gender", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.wqeUQ7eeoB);
                this.p47UeXoGqA = new DataColumn("SpecialNote", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.p47UeXoGqA);
                this.imeURhuHBq = new DataColumn("Picture", typeof(byte[]), null, MappingType.Element);
                this.Columns.Add(this.imeURhuHBq);
                this.TICUsKhPjL = new DataColumn("explanation1", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.TICUsKhPjL);
                this.gvwUhRTwUV = new DataColumn("explanation2", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.gvwUhRTwUV);
                this.rnZUvrNHqY = new DataColumn("explanation3", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.rnZUvrNHqY);
                this.kvhUZQmlZw = new DataColumn("explanation4", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.kvhUZQmlZw);
                this.svWU4MA0ko = new DataColumn("explanation5", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.svWU4MA0ko);
                this.V1VUKqTwPB = new DataColumn("debit", typeof(decimal), null, MappingType.Element);
                this.Columns.Add(this.V1VUKqTwPB);
                this.YMXUq2kaRR = new DataColumn("credit", typeof(decimal), null, MappingType.Element);
                this.Columns.Add(this.YMXUq2kaRR);
                this.FXkUw44smn = new DataColumn("balance", typeof(decimal), null, MappingType.Element);
                this.Columns.Add(this.FXkUw44smn);
                this.K91UjsjsgQ = new DataColumn("Doctor", typeof(int), null, MappingType.Element);
                this.Columns.Add(this.K91UjsjsgQ);
                this.GZnUraMdHq = new DataColumn("PDoctor", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.GZnUraMdHq);
                this.vKKUpNdg0X = new DataColumn("ID", typeof(int), null, MappingType.Element);
                this.Columns.Add(this.vKKUpNdg0X);
                this.JiyUmPM8yf = new DataColumn("firstVisitDate", typeof(DateTime), null, MappingType.Element);
                this.Columns.Add(this.JiyUmPM8yf);
                this.Constraints.Add(new UniqueConstraint(new DataColumn[] {
                                this.vKKUpNdg0X}, true));
                this.dEWDG5g7p8.MaxLength = 50;
                this.tJBDgSwWkV.MaxLength = 50;
                this.TIKDPdoLp9.MaxLength = 50;
                this.WEZDb6lYM0.MaxLength = 50;
                this.rQRDzulXGr.MaxLength = 50;
                this.s6EUTO5FGR.MaxLength = 50;
                this.sxNUAefClk.MaxLength = 50;
                this.o7VU7VD2rI.MaxLength = 50;
                this.E0PU24v8cr.MaxLength = 50;
                this.tMVUuxNEnS.MaxLength = 50;
                this.M3yUyvYsJO.MaxLength = 50;
                this.wqeUQ7eeoB.MaxLength = 50;
                this.p47UeXoGqA.MaxLength = 250;
                this.TICUsKhPjL.MaxLength = 100;
                this.gvwUhRTwUV.MaxLength = 100;
                this.rnZUvrNHqY.MaxLength = 100;
                this.kvhUZQmlZw.MaxLength = 100;
                this.svWU4MA0ko.MaxLength = 100;
                this.V1VUKqTwPB.ReadOnly = true;
                this.YMXUq2kaRR.ReadOnly = true;
                this.FXkUw44smn.ReadOnly = true;
                this.GZnUraMdHq.ReadOnly = true;
                this.GZnUraMdHq.MaxLength = 100;
                this.vKKUpNdg0X.AutoIncrement = true;
                this.vKKUpNdg0X.AutoIncrementSeed = -1;
                this.vKKUpNdg0X.AutoIncrementStep = -1;
                this.vKKUpNdg0X.AllowDBNull = false;
                this.vKKUpNdg0X.ReadOnly = true;
                this.vKKUpNdg0X.Unique = true;
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public tblCardRow NewtblCardRow()
            {
                return ((tblCardRow)(this.NewRow()));
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new tblCardRow(builder);
            }

            [DebuggerNonUserCode]
            [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override Type GetRowType()
            {
                return typeof(tblCardRow);
            }
        }
    }
}
