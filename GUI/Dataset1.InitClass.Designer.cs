namespace GUI {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Dataset1 : global::System.Data.DataSet {
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitClass() {
			this.DataSetName = "Dataset1";
			this.Prefix = "";
			this.Namespace = "http://tempuri.org/Dataset1.xsd";
			this.Locale = new global::System.Globalization.CultureInfo("en-US");
			this.CaseSensitive = false;
			this.EnforceConstraints = true;
			this.tableSaltinis = new SaltinisDataTable();
			base.Tables.Add(this.tableSaltinis);
			this.tableKalba = new KalbaDataTable();
			base.Tables.Add(this.tableKalba);
			this.tableKirciuotes = new KirciuotesDataTable();
			base.Tables.Add(this.tableKirciuotes);
			this.tableZ_SALTINIS_SRITIS = new Z_SALTINIS_SRITISDataTable();
			base.Tables.Add(this.tableZ_SALTINIS_SRITIS);
			this.tableSritis = new SritisDataTable();
			base.Tables.Add(this.tableSritis);
			this.tableZ_SALTINIS_KALBA = new Z_SALTINIS_KALBADataTable();
			base.Tables.Add(this.tableZ_SALTINIS_KALBA);
			this.tableTinkamumas = new TinkamumasDataTable();
			base.Tables.Add(this.tableTinkamumas);
			this.tableZ_SALTINIS_TINKAMUMAS = new Z_SALTINIS_TINKAMUMASDataTable();
			base.Tables.Add(this.tableZ_SALTINIS_TINKAMUMAS);
			this.tableZ_CHBOX = new Z_CHBOXDataTable();
			base.Tables.Add(this.tableZ_CHBOX);
			this.tableNuorZymos = new NuorZymosDataTable();
			base.Tables.Add(this.tableNuorZymos);
			this.tablezv_saltinis_kilmes_kalba = new zv_saltinis_kilmes_kalbaDataTable();
			base.Tables.Add(this.tablezv_saltinis_kilmes_kalba);
			this.tableKilmesKlb = new KilmesKlbDataTable();
			base.Tables.Add(this.tableKilmesKlb);
			this.tableSkyrius = new SkyriusDataTable();
			base.Tables.Add(this.tableSkyrius);
			this.table_Table = new _TableDataTable();
			base.Tables.Add(this.table_Table);
			this.tableTable1 = new Table1DataTable();
			base.Tables.Add(this.tableTable1);
			this.tableTable2 = new Table2DataTable();
			base.Tables.Add(this.tableTable2);
			this.tableTable3 = new Table3DataTable();
			base.Tables.Add(this.tableTable3);
			this.tableTable4 = new Table4DataTable();
			base.Tables.Add(this.tableTable4);
			this.tableReportText = new ReportTextDataTable();
			base.Tables.Add(this.tableReportText);
			this.tableReportTable = new ReportTableDataTable();
			base.Tables.Add(this.tableReportTable);
			this.tablesistema = new sistemaDataTable();
			base.Tables.Add(this.tablesistema);
			this.tableTable5 = new Table5DataTable();
			base.Tables.Add(this.tableTable5);
			this.tableSritis_unikali = new Sritis_unikaliDataTable();
			base.Tables.Add(this.tableSritis_unikali);
			this.tableNuorodos = new NuorodosDataTable();
			base.Tables.Add(this.tableNuorodos);
			this.tableZ_SALTINIS_KIRCIUOTES = new Z_SALTINIS_KIRCIUOTESDataTable();
			base.Tables.Add(this.tableZ_SALTINIS_KIRCIUOTES);
			global::System.Data.ForeignKeyConstraint fkc;
			fkc = new global::System.Data.ForeignKeyConstraint("SaltinisZ_SALTINIS_SRITIS", new global::System.Data.DataColumn[] {
                        this.tableSaltinis.SaltKodasColumn}, new global::System.Data.DataColumn[] {
                        this.tableZ_SALTINIS_SRITIS.SaltKodasColumn});
			this.tableZ_SALTINIS_SRITIS.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("Sritis_unikali_Z_SALTINIS_SRITIS", new global::System.Data.DataColumn[] {
                        this.tableSritis_unikali.SrKodasColumn}, new global::System.Data.DataColumn[] {
                        this.tableZ_SALTINIS_SRITIS.SrKodasColumn});
			this.tableZ_SALTINIS_SRITIS.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("SaltinisZ_SALTINIS_KALBA", new global::System.Data.DataColumn[] {
                        this.tableSaltinis.SaltKodasColumn}, new global::System.Data.DataColumn[] {
                        this.tableZ_SALTINIS_KALBA.SaltKodasColumn});
			this.tableZ_SALTINIS_KALBA.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("KalbaZ_SALTINIS_KALBA", new global::System.Data.DataColumn[] {
                        this.tableKalba.KlbKodasColumn}, new global::System.Data.DataColumn[] {
                        this.tableZ_SALTINIS_KALBA.KlbKodasColumn});
			this.tableZ_SALTINIS_KALBA.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("SaltinisZ_SALTINIS_TINKAMUMAS", new global::System.Data.DataColumn[] {
                        this.tableSaltinis.SaltKodasColumn}, new global::System.Data.DataColumn[] {
                        this.tableZ_SALTINIS_TINKAMUMAS.SaltKodasColumn});
			this.tableZ_SALTINIS_TINKAMUMAS.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("TinkamumasZ_SALTINIS_TINKAMUMAS", new global::System.Data.DataColumn[] {
                        this.tableTinkamumas.TinKodasColumn}, new global::System.Data.DataColumn[] {
                        this.tableZ_SALTINIS_TINKAMUMAS.TinKodasColumn});
			this.tableZ_SALTINIS_TINKAMUMAS.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("KilmesKlbzv_saltinis_kilmes_kalba", new global::System.Data.DataColumn[] {
                        this.tableKilmesKlb.klbKodasColumn}, new global::System.Data.DataColumn[] {
                        this.tablezv_saltinis_kilmes_kalba.klbKodasColumn});
			this.tablezv_saltinis_kilmes_kalba.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("Saltiniszv_saltinis_kilmes_kalba", new global::System.Data.DataColumn[] {
                        this.tableSaltinis.SaltKodasColumn}, new global::System.Data.DataColumn[] {
                        this.tablezv_saltinis_kilmes_kalba.SaltKodasColumn});
			this.tablezv_saltinis_kilmes_kalba.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("TableTable", new global::System.Data.DataColumn[] {
                        this.table_Table.laik_idColumn}, new global::System.Data.DataColumn[] {
                        this.table_Table.laik_idParentColumn});
			this.table_Table.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("TinkamumasTable", new global::System.Data.DataColumn[] {
                        this.tableTinkamumas.TinKodasColumn}, new global::System.Data.DataColumn[] {
                        this.table_Table.TinKodasColumn});
			this.table_Table.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("SritisTable", new global::System.Data.DataColumn[] {
                        this.tableSritis.SrKodasColumn}, new global::System.Data.DataColumn[] {
                        this.table_Table.SrKodasColumn});
			this.table_Table.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("SaltinisTable", new global::System.Data.DataColumn[] {
                        this.tableSaltinis.SaltKodasColumn}, new global::System.Data.DataColumn[] {
                        this.table_Table.SaltKodasColumn});
			this.table_Table.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("SistemaTable", new global::System.Data.DataColumn[] {
                        this.tablesistema.SistKodasColumn}, new global::System.Data.DataColumn[] {
                        this.table_Table.SistKodasColumn});
			this.table_Table.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("TableTable1", new global::System.Data.DataColumn[] {
                        this.table_Table.laik_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableTable1.laik_idColumn});
			this.tableTable1.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("KalbaTable1", new global::System.Data.DataColumn[] {
                        this.tableKalba.KlbKodasColumn}, new global::System.Data.DataColumn[] {
                        this.tableTable1.klbKodasColumn});
			this.tableTable1.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("TableTable2", new global::System.Data.DataColumn[] {
                        this.table_Table.laik_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableTable2.laik_idColumn});
			this.tableTable2.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("TableTable3", new global::System.Data.DataColumn[] {
                        this.table_Table.laik_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableTable3.laik_idColumn});
			this.tableTable3.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("fk_Nuorodos", new global::System.Data.DataColumn[] {
                        this.tableNuorodos.NuorPozColumn}, new global::System.Data.DataColumn[] {
                        this.tableTable3.NuorPozColumn});
			this.tableTable3.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("TableTable4", new global::System.Data.DataColumn[] {
                        this.table_Table.laik_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableTable4.laik_idColumn});
			this.tableTable4.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("KalbaTable4", new global::System.Data.DataColumn[] {
                        this.tableKalba.KlbKodasColumn}, new global::System.Data.DataColumn[] {
                        this.tableTable4.klbKodasColumn});
			this.tableTable4.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("TableTable5", new global::System.Data.DataColumn[] {
                        this.table_Table.laik_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableTable5.laik_idColumn});
			this.tableTable5.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("KalbaTable5", new global::System.Data.DataColumn[] {
                        this.tableKalba.KlbKodasColumn}, new global::System.Data.DataColumn[] {
                        this.tableTable5.klbkodasColumn});
			this.tableTable5.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			fkc = new global::System.Data.ForeignKeyConstraint("SaltinisZ_SALTINIS_KIRCIUOTES", new global::System.Data.DataColumn[] {
                        this.tableSaltinis.SaltKodasColumn}, new global::System.Data.DataColumn[] {
                        this.tableZ_SALTINIS_KIRCIUOTES.saltkodasColumn});
			this.tableZ_SALTINIS_KIRCIUOTES.Constraints.Add(fkc);
			fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.Cascade;
			fkc.DeleteRule = global::System.Data.Rule.Cascade;
			fkc.UpdateRule = global::System.Data.Rule.Cascade;
			this.relationSaltinisZ_SALTINIS_SRITIS = new global::System.Data.DataRelation("SaltinisZ_SALTINIS_SRITIS", new global::System.Data.DataColumn[] {
                        this.tableSaltinis.SaltKodasColumn}, new global::System.Data.DataColumn[] {
                        this.tableZ_SALTINIS_SRITIS.SaltKodasColumn}, false);
			this.Relations.Add(this.relationSaltinisZ_SALTINIS_SRITIS);
			this.relationSaltinisZ_SALTINIS_KALBA = new global::System.Data.DataRelation("SaltinisZ_SALTINIS_KALBA", new global::System.Data.DataColumn[] {
                        this.tableSaltinis.SaltKodasColumn}, new global::System.Data.DataColumn[] {
                        this.tableZ_SALTINIS_KALBA.SaltKodasColumn}, false);
			this.Relations.Add(this.relationSaltinisZ_SALTINIS_KALBA);
			this.relationKalbaZ_SALTINIS_KALBA = new global::System.Data.DataRelation("KalbaZ_SALTINIS_KALBA", new global::System.Data.DataColumn[] {
                        this.tableKalba.KlbKodasColumn}, new global::System.Data.DataColumn[] {
                        this.tableZ_SALTINIS_KALBA.KlbKodasColumn}, false);
			this.Relations.Add(this.relationKalbaZ_SALTINIS_KALBA);
			this.relationSaltinisZ_SALTINIS_TINKAMUMAS = new global::System.Data.DataRelation("SaltinisZ_SALTINIS_TINKAMUMAS", new global::System.Data.DataColumn[] {
                        this.tableSaltinis.SaltKodasColumn}, new global::System.Data.DataColumn[] {
                        this.tableZ_SALTINIS_TINKAMUMAS.SaltKodasColumn}, false);
			this.Relations.Add(this.relationSaltinisZ_SALTINIS_TINKAMUMAS);
			this.relationTinkamumasZ_SALTINIS_TINKAMUMAS = new global::System.Data.DataRelation("TinkamumasZ_SALTINIS_TINKAMUMAS", new global::System.Data.DataColumn[] {
                        this.tableTinkamumas.TinKodasColumn}, new global::System.Data.DataColumn[] {
                        this.tableZ_SALTINIS_TINKAMUMAS.TinKodasColumn}, false);
			this.Relations.Add(this.relationTinkamumasZ_SALTINIS_TINKAMUMAS);
			this.relationKilmesKlbzv_saltinis_kilmes_kalba = new global::System.Data.DataRelation("KilmesKlbzv_saltinis_kilmes_kalba", new global::System.Data.DataColumn[] {
                        this.tableKilmesKlb.klbKodasColumn}, new global::System.Data.DataColumn[] {
                        this.tablezv_saltinis_kilmes_kalba.klbKodasColumn}, false);
			this.Relations.Add(this.relationKilmesKlbzv_saltinis_kilmes_kalba);
			this.relationSaltiniszv_saltinis_kilmes_kalba = new global::System.Data.DataRelation("Saltiniszv_saltinis_kilmes_kalba", new global::System.Data.DataColumn[] {
                        this.tableSaltinis.SaltKodasColumn}, new global::System.Data.DataColumn[] {
                        this.tablezv_saltinis_kilmes_kalba.SaltKodasColumn}, false);
			this.Relations.Add(this.relationSaltiniszv_saltinis_kilmes_kalba);
			this.relationTableTable1 = new global::System.Data.DataRelation("TableTable1", new global::System.Data.DataColumn[] {
                        this.table_Table.laik_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableTable1.laik_idColumn}, false);
			this.Relations.Add(this.relationTableTable1);
			this.relationTableTable2 = new global::System.Data.DataRelation("TableTable2", new global::System.Data.DataColumn[] {
                        this.table_Table.laik_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableTable2.laik_idColumn}, false);
			this.Relations.Add(this.relationTableTable2);
			this.relationTableTable4 = new global::System.Data.DataRelation("TableTable4", new global::System.Data.DataColumn[] {
                        this.table_Table.laik_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableTable4.laik_idColumn}, false);
			this.Relations.Add(this.relationTableTable4);
			this.relationTableTable3 = new global::System.Data.DataRelation("TableTable3", new global::System.Data.DataColumn[] {
                        this.table_Table.laik_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableTable3.laik_idColumn}, false);
			this.Relations.Add(this.relationTableTable3);
			this.relationTableTable = new global::System.Data.DataRelation("TableTable", new global::System.Data.DataColumn[] {
                        this.table_Table.laik_idColumn}, new global::System.Data.DataColumn[] {
                        this.table_Table.laik_idParentColumn}, false);
			this.Relations.Add(this.relationTableTable);
			this.relationTinkamumasTable = new global::System.Data.DataRelation("TinkamumasTable", new global::System.Data.DataColumn[] {
                        this.tableTinkamumas.TinKodasColumn}, new global::System.Data.DataColumn[] {
                        this.table_Table.TinKodasColumn}, false);
			this.Relations.Add(this.relationTinkamumasTable);
			this.relationSritisTable = new global::System.Data.DataRelation("SritisTable", new global::System.Data.DataColumn[] {
                        this.tableSritis.SrKodasColumn}, new global::System.Data.DataColumn[] {
                        this.table_Table.SrKodasColumn}, false);
			this.Relations.Add(this.relationSritisTable);
			this.relationSaltinisTable = new global::System.Data.DataRelation("SaltinisTable", new global::System.Data.DataColumn[] {
                        this.tableSaltinis.SaltKodasColumn}, new global::System.Data.DataColumn[] {
                        this.table_Table.SaltKodasColumn}, false);
			this.Relations.Add(this.relationSaltinisTable);
			this.relationKalbaTable4 = new global::System.Data.DataRelation("KalbaTable4", new global::System.Data.DataColumn[] {
                        this.tableKalba.KlbKodasColumn}, new global::System.Data.DataColumn[] {
                        this.tableTable4.klbKodasColumn}, false);
			this.Relations.Add(this.relationKalbaTable4);
			this.relationSistemaTable = new global::System.Data.DataRelation("SistemaTable", new global::System.Data.DataColumn[] {
                        this.tablesistema.SistKodasColumn}, new global::System.Data.DataColumn[] {
                        this.table_Table.SistKodasColumn}, false);
			this.Relations.Add(this.relationSistemaTable);
			this.relationTableTable5 = new global::System.Data.DataRelation("TableTable5", new global::System.Data.DataColumn[] {
                        this.table_Table.laik_idColumn}, new global::System.Data.DataColumn[] {
                        this.tableTable5.laik_idColumn}, false);
			this.Relations.Add(this.relationTableTable5);
			this.relationKalbaTable5 = new global::System.Data.DataRelation("KalbaTable5", new global::System.Data.DataColumn[] {
                        this.tableKalba.KlbKodasColumn}, new global::System.Data.DataColumn[] {
                        this.tableTable5.klbkodasColumn}, false);
			this.Relations.Add(this.relationKalbaTable5);
			this.relationKalbaTable1 = new global::System.Data.DataRelation("KalbaTable1", new global::System.Data.DataColumn[] {
                        this.tableKalba.KlbKodasColumn}, new global::System.Data.DataColumn[] {
                        this.tableTable1.klbKodasColumn}, false);
			this.Relations.Add(this.relationKalbaTable1);
			this.relationSritis_unikali_Z_SALTINIS_SRITIS = new global::System.Data.DataRelation("Sritis_unikali_Z_SALTINIS_SRITIS", new global::System.Data.DataColumn[] {
                        this.tableSritis_unikali.SrKodasColumn}, new global::System.Data.DataColumn[] {
                        this.tableZ_SALTINIS_SRITIS.SrKodasColumn}, false);
			this.Relations.Add(this.relationSritis_unikali_Z_SALTINIS_SRITIS);
			this.relationfk_Nuorodos = new global::System.Data.DataRelation("fk_Nuorodos", new global::System.Data.DataColumn[] {
                        this.tableNuorodos.NuorPozColumn}, new global::System.Data.DataColumn[] {
                        this.tableTable3.NuorPozColumn}, false);
			this.Relations.Add(this.relationfk_Nuorodos);
			this.relationSaltinisZ_SALTINIS_KIRCIUOTES = new global::System.Data.DataRelation("SaltinisZ_SALTINIS_KIRCIUOTES", new global::System.Data.DataColumn[] {
                        this.tableSaltinis.SaltKodasColumn}, new global::System.Data.DataColumn[] {
                        this.tableZ_SALTINIS_KIRCIUOTES.saltkodasColumn}, false);
			this.Relations.Add(this.relationSaltinisZ_SALTINIS_KIRCIUOTES);
			this.InitExpressions();
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        private bool ShouldSerializeSaltinis() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        private bool ShouldSerializeKalba() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        private bool ShouldSerializeKirciuotes() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        private bool ShouldSerializeZ_SALTINIS_SRITIS() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        private bool ShouldSerializeSritis() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        private bool ShouldSerializeZ_SALTINIS_KALBA() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        private bool ShouldSerializeTinkamumas() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        private bool ShouldSerializeZ_SALTINIS_TINKAMUMAS() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        private bool ShouldSerializeZ_CHBOX() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        private bool ShouldSerializeNuorZymos() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        private bool ShouldSerializezv_saltinis_kilmes_kalba() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        private bool ShouldSerializeKilmesKlb() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        private bool ShouldSerializeSkyrius() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        private bool ShouldSerialize_Table() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        private bool ShouldSerializeTable1() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        private bool ShouldSerializeTable2() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        private bool ShouldSerializeTable3() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        private bool ShouldSerializeTable4() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerStepThrough()]
        private bool ShouldSerializeReportText() {
            return false;
        }
    }
}
