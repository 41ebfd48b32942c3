namespace GUI {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Diagnostics.DebuggerStepThrough()]
    public partial class Dataset1 : global::System.Data.DataSet {
        private Dataset1.SaltinisDataTable tableSaltinis;
        
        private Dataset1.KalbaDataTable tableKalba;
        
        private Dataset1.KirciuotesDataTable tableKirciuotes;
        
        private Dataset1.Z_SALTINIS_SRITISDataTable tableZ_SALTINIS_SRITIS;
        
        private Dataset1.SritisDataTable tableSritis;
        
        private Dataset1.Z_SALTINIS_KALBADataTable tableZ_SALTINIS_KALBA;
        
        private Dataset1.TinkamumasDataTable tableTinkamumas;
        
        private Dataset1.Z_SALTINIS_TINKAMUMASDataTable tableZ_SALTINIS_TINKAMUMAS;
        
        private Dataset1.Z_CHBOXDataTable tableZ_CHBOX;
        
        private Dataset1.NuorZymosDataTable tableNuorZymos;
        
        private Dataset1.zv_saltinis_kilmes_kalbaDataTable tablezv_saltinis_kilmes_kalba;
        
        private Dataset1.KilmesKlbDataTable tableKilmesKlb;
        
        private Dataset1.SkyriusDataTable tableSkyrius;
        
        private Dataset1._TableDataTable table_Table;
        
        private Dataset1.Table1DataTable tableTable1;
        
        private Dataset1.Table2DataTable tableTable2;
        
        private Dataset1.Table3DataTable tableTable3;
        
        private Dataset1.Table4DataTable tableTable4;
        
        private Dataset1.ReportTextDataTable tableReportText;
        
        private Dataset1.ReportTableDataTable tableReportTable;
        
        private Dataset1.sistemaDataTable tablesistema;
        
        private Dataset1.Table5DataTable tableTable5;
        
        private Dataset1.Sritis_unikaliDataTable tableSritis_unikali;
        
        private Dataset1.NuorodosDataTable tableNuorodos;
        
        private Dataset1.Z_SALTINIS_KIRCIUOTESDataTable tableZ_SALTINIS_KIRCIUOTES;
        
        private global::System.Data.DataRelation relationSaltinisZ_SALTINIS_SRITIS;
        
        private global::System.Data.DataRelation relationSaltinisZ_SALTINIS_KALBA;
        
        private global::System.Data.DataRelation relationKalbaZ_SALTINIS_KALBA;
        
        private global::System.Data.DataRelation relationSaltinisZ_SALTINIS_TINKAMUMAS;
        
        private global::System.Data.DataRelation relationTinkamumasZ_SALTINIS_TINKAMUMAS;
        
        private global::System.Data.DataRelation relationKilmesKlbzv_saltinis_kilmes_kalba;
        
        private global::System.Data.DataRelation relationSaltiniszv_saltinis_kilmes_kalba;
        
        private global::System.Data.DataRelation relationTableTable1;
        
        private global::System.Data.DataRelation relationTableTable2;
        
        private global::System.Data.DataRelation relationTableTable4;
        
        private global::System.Data.DataRelation relationTableTable3;
        
        private global::System.Data.DataRelation relationTableTable;
        
        private global::System.Data.DataRelation relationTinkamumasTable;
        
        private global::System.Data.DataRelation relationSritisTable;
        
        private global::System.Data.DataRelation relationSaltinisTable;
        
        private global::System.Data.DataRelation relationKalbaTable4;
        
        private global::System.Data.DataRelation relationSistemaTable;
        
        private global::System.Data.DataRelation relationTableTable5;
        
        private global::System.Data.DataRelation relationKalbaTable5;
        
        private global::System.Data.DataRelation relationKalbaTable1;
        
        private global::System.Data.DataRelation relationSritis_unikali_Z_SALTINIS_SRITIS;
        
        private global::System.Data.DataRelation relationfk_Nuorodos;
        
        private global::System.Data.DataRelation relationSaltinisZ_SALTINIS_KIRCIUOTES;
        
        public Dataset1.SaltinisDataTable Saltinis {
            get {
                return this.tableSaltinis;
            }
        }
        
        public Dataset1.KalbaDataTable Kalba {
            get {
                return this.tableKalba;
            }
        }
        
        public Dataset1.KirciuotesDataTable Kirciuotes {
            get {
                return this.tableKirciuotes;
            }
        }
        
        public Dataset1.Z_SALTINIS_SRITISDataTable Z_SALTINIS_SRITIS {
            get {
                return this.tableZ_SALTINIS_SRITIS;
            }
        }
        
        public Dataset1.SritisDataTable Sritis {
            get {
                return this.tableSritis;
            }
        }
        
        public Dataset1.Z_SALTINIS_KALBADataTable Z_SALTINIS_KALBA {
            get {
                return this.tableZ_SALTINIS_KALBA;
            }
        }
        
        public Dataset1.TinkamumasDataTable Tinkamumas {
            get {
                return this.tableTinkamumas;
            }
        }
        
        public Dataset1.Z_SALTINIS_TINKAMUMASDataTable Z_SALTINIS_TINKAMUMAS {
            get {
                return this.tableZ_SALTINIS_TINKAMUMAS;
            }
        }
        
        public Dataset1.Z_CHBOXDataTable Z_CHBOX {
            get {
                return this.tableZ_CHBOX;
            }
        }
        
        public Dataset1.NuorZymosDataTable NuorZymos {
            get {
                return this.tableNuorZymos;
            }
        }
        
        public Dataset1.zv_saltinis_kilmes_kalbaDataTable zv_saltinis_kilmes_kalba {
            get {
                return this.tablezv_saltinis_kilmes_kalba;
            }
        }
        
        public Dataset1.KilmesKlbDataTable KilmesKlb {
            get {
                return this.tableKilmesKlb;
            }
        }
        
        public Dataset1.SkyriusDataTable Skyrius {
            get {
                return this.tableSkyrius;
            }
        }
        
        public Dataset1.Table1DataTable Table1 {
            get {
                return this.tableTable1;
            }
        }
        
        public Dataset1.Table2DataTable Table2 {
            get {
                return this.tableTable2;
            }
        }
        
        public Dataset1.Table3DataTable Table3 {
            get {
                return this.tableTable3;
            }
        }
        
        public Dataset1.Table4DataTable Table4 {
            get {
                return this.tableTable4;
            }
        }
        
        public Dataset1.ReportTextDataTable ReportText {
            get {
                return this.tableReportText;
            }
        }
        
        public Dataset1.ReportTableDataTable ReportTable {
            get {
                return this.tableReportTable;
            }
        }
        
        public Dataset1.sistemaDataTable sistema {
            get {
                return this.tablesistema;
            }
        }
        
        public Dataset1.Table5DataTable Table5 {
            get {
                return this.tableTable5;
            }
        }
        
        public Dataset1.Sritis_unikaliDataTable Sritis_unikali {
            get {
                return this.tableSritis_unikali;
            }
        }

        public Dataset1.NuorodosDataTable Nuorodos {
            get {
                return this.tableNuorodos;
            }
        }
        
        public Dataset1.Z_SALTINIS_KIRCIUOTESDataTable Z_SALTINIS_KIRCIUOTES {
            get {
                return this.tableZ_SALTINIS_KIRCIUOTES;
            }
        }
        
        internal void InitVars() {
            this.tableSaltinis = ((Dataset1.SaltinisDataTable)(base.Tables["Saltinis"]));
            if ((this.tableSaltinis != null)) {
                this.tableSaltinis.InitVars();
            }
            this.tableKalba = ((Dataset1.KalbaDataTable)(base.Tables["Kalba"]));
            if ((this.tableKalba != null)) {
                this.tableKalba.InitVars();
            }
            this.tableKirciuotes = ((Dataset1.KirciuotesDataTable)(base.Tables["Kirciuotes"]));
            if ((this.tableKirciuotes != null)) {
                this.tableKirciuotes.InitVars();
            }
            this.tableZ_SALTINIS_SRITIS = ((Dataset1.Z_SALTINIS_SRITISDataTable)(base.Tables["Z_SALTINIS_SRITIS"]));
            if ((this.tableZ_SALTINIS_SRITIS != null)) {
                this.tableZ_SALTINIS_SRITIS.InitVars();
            }
            this.tableSritis = ((Dataset1.SritisDataTable)(base.Tables["Sritis"]));
            if ((this.tableSritis != null)) {
                this.tableSritis.InitVars();
            }
            this.tableZ_SALTINIS_KALBA = ((Dataset1.Z_SALTINIS_KALBADataTable)(base.Tables["Z_SALTINIS_KALBA"]));
            if ((this.tableZ_SALTINIS_KALBA != null)) {
                this.tableZ_SALTINIS_KALBA.InitVars();
            }
            this.tableTinkamumas = ((Dataset1.TinkamumasDataTable)(base.Tables["Tinkamumas"]));
            if ((this.tableTinkamumas != null)) {
                this.tableTinkamumas.InitVars();
            }
            this.tableZ_SALTINIS_TINKAMUMAS = ((Dataset1.Z_SALTINIS_TINKAMUMASDataTable)(base.Tables["Z_SALTINIS_TINKAMUMAS"]));
            if ((this.tableZ_SALTINIS_TINKAMUMAS != null)) {
                this.tableZ_SALTINIS_TINKAMUMAS.InitVars();
            }
            this.tableZ_CHBOX = ((Dataset1.Z_CHBOXDataTable)(base.Tables["Z_CHBOX"]));
            if ((this.tableZ_CHBOX != null)) {
                this.tableZ_CHBOX.InitVars();
            }
            this.tableNuorZymos = ((Dataset1.NuorZymosDataTable)(base.Tables["NuorZymos"]));
            if ((this.tableNuorZymos != null)) {
                this.tableNuorZymos.InitVars();
            }
            this.tablezv_saltinis_kilmes_kalba = ((Dataset1.zv_saltinis_kilmes_kalbaDataTable)(base.Tables["zv_saltinis_kilmes_kalba"]));
            if ((this.tablezv_saltinis_kilmes_kalba != null)) {
                this.tablezv_saltinis_kilmes_kalba.InitVars();
            }
            this.tableKilmesKlb = ((Dataset1.KilmesKlbDataTable)(base.Tables["KilmesKlb"]));
            if ((this.tableKilmesKlb != null)) {
                this.tableKilmesKlb.InitVars();
            }
            this.tableSkyrius = ((Dataset1.SkyriusDataTable)(base.Tables["Skyrius"]));
            if ((this.tableSkyrius != null)) {
                this.tableSkyrius.InitVars();
            }
            this.table_Table = ((Dataset1._TableDataTable)(base.Tables["Table"]));
            if ((this.table_Table != null)) {
                this.table_Table.InitVars();
            }
            this.tableTable1 = ((Dataset1.Table1DataTable)(base.Tables["Table1"]));
            if ((this.tableTable1 != null)) {
                this.tableTable1.InitVars();
            }
            this.tableTable2 = ((Dataset1.Table2DataTable)(base.Tables["Table2"]));
            if ((this.tableTable2 != null)) {
                this.tableTable2.InitVars();
            }
            this.tableTable3 = ((Dataset1.Table3DataTable)(base.Tables["Table3"]));
            if ((this.tableTable3 != null)) {
                this.tableTable3.InitVars();
            }
            this.tableTable4 = ((Dataset1.Table4DataTable)(base.Tables["Table4"]));
            if ((this.tableTable4 != null)) {
                this.tableTable4.InitVars();
            }
            this.tableReportText = ((Dataset1.ReportTextDataTable)(base.Tables["ReportText"]));
            if ((this.tableReportText != null)) {
                this.tableReportText.InitVars();
            }
            this.tableReportTable = ((Dataset1.ReportTableDataTable)(base.Tables["ReportTable"]));
            if ((this.tableReportTable != null)) {
                this.tableReportTable.InitVars();
            }
            this.tablesistema = ((Dataset1.sistemaDataTable)(base.Tables["sistema"]));
            if ((this.tablesistema != null)) {
                this.tablesistema.InitVars();
            }
            this.tableTable5 = ((Dataset1.Table5DataTable)(base.Tables["Table5"]));
            if ((this.tableTable5 != null)) {
                this.tableTable5.InitVars();
            }
            this.tableSritis_unikali = ((Dataset1.Sritis_unikaliDataTable)(base.Tables["Sritis_unikali"]));
            if ((this.tableSritis_unikali != null)) {
                this.tableSritis_unikali.InitVars();
            }
            this.tableNuorodos = ((Dataset1.NuorodosDataTable)(base.Tables["Nuorodos"]));
            if ((this.tableNuorodos != null)) {
                this.tableNuorodos.InitVars();
            }
            this.tableZ_SALTINIS_KIRCIUOTES = ((Dataset1.Z_SALTINIS_KIRCIUOTESDataTable)(base.Tables["Z_SALTINIS_KIRCIUOTES"]));
            if ((this.tableZ_SALTINIS_KIRCIUOTES != null)) {
                this.tableZ_SALTINIS_KIRCIUOTES.InitVars();
            }
            this.relationSaltinisZ_SALTINIS_SRITIS = base.Relations["SaltinisZ_SALTINIS_SRITIS"];
            this.relationSaltinisZ_SALTINIS_KALBA = base.Relations["SaltinisZ_SALTINIS_KALBA"];
            this.relationKalbaZ_SALTINIS_KALBA = base.Relations["KalbaZ_SALTINIS_KALBA"];
            this.relationSaltinisZ_SALTINIS_TINKAMUMAS = base.Relations["SaltinisZ_SALTINIS_TINKAMUMAS"];
            this.relationTinkamumasZ_SALTINIS_TINKAMUMAS = base.Relations["TinkamumasZ_SALTINIS_TINKAMUMAS"];
            this.relationKilmesKlbzv_saltinis_kilmes_kalba = base.Relations["KilmesKlbzv_saltinis_kilmes_kalba"];
            this.relationSaltiniszv_saltinis_kilmes_kalba = base.Relations["Saltiniszv_saltinis_kilmes_kalba"];
            this.relationTableTable1 = base.Relations["TableTable1"];
            this.relationTableTable2 = base.Relations["TableTable2"];
            this.relationTableTable4 = base.Relations["TableTable4"];
            this.relationTableTable3 = base.Relations["TableTable3"];
            this.relationTableTable = base.Relations["TableTable"];
            this.relationTinkamumasTable = base.Relations["TinkamumasTable"];
            this.relationSritisTable = base.Relations["SritisTable"];
            this.relationSaltinisTable = base.Relations["SaltinisTable"];
            this.relationKalbaTable4 = base.Relations["KalbaTable4"];
            this.relationSistemaTable = base.Relations["SistemaTable"];
            this.relationTableTable5 = base.Relations["TableTable5"];
            this.relationKalbaTable5 = base.Relations["KalbaTable5"];
            this.relationKalbaTable1 = base.Relations["KalbaTable1"];
            this.relationSritis_unikali_Z_SALTINIS_SRITIS = base.Relations["Sritis_unikali_Z_SALTINIS_SRITIS"];
            this.relationfk_Nuorodos = base.Relations["fk_Nuorodos"];
            this.relationSaltinisZ_SALTINIS_KIRCIUOTES = base.Relations["SaltinisZ_SALTINIS_KIRCIUOTES"];
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        public Dataset1() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public Dataset1._TableDataTable _Table {
            get {
                return this.table_Table;
            }
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitExpressions() {
            this.Saltinis.SaltPavResultColumn.Expression = "SaltPav";
        }
    }
}
