namespace GUI {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Dataset1 : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class SaltinisDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnSaltKodas;
            
            private global::System.Data.DataColumn columnSaltSantr;
            
            private global::System.Data.DataColumn columnSaltPav;
            
            private global::System.Data.DataColumn columnSaltBiblio;
            
            private global::System.Data.DataColumn columnReiksmSkl;
            
            private global::System.Data.DataColumn columnSaltPavResult;
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            public SaltinisDataTable() {
                this.TableName = "Saltinis";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn SaltKodasColumn {
                get {
                    return this.columnSaltKodas;
                }
            }
            
            public global::System.Data.DataColumn SaltPavResultColumn {
                get {
                    return this.columnSaltPavResult;
                }
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal void InitVars() {
                this.columnSaltKodas = base.Columns["SaltKodas"];
                this.columnSaltSantr = base.Columns["SaltSantr"];
                this.columnSaltPav = base.Columns["SaltPav"];
                this.columnSaltBiblio = base.Columns["SaltBiblio"];
                this.columnReiksmSkl = base.Columns["ReiksmSkl"];
                this.columnSaltPavResult = base.Columns["SaltPavResult"];
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            private void InitClass() {
                this.columnSaltKodas = new global::System.Data.DataColumn("SaltKodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaltKodas);
                this.columnSaltSantr = new global::System.Data.DataColumn("SaltSantr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaltSantr);
                this.columnSaltPav = new global::System.Data.DataColumn("SaltPav", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaltPav);
                this.columnSaltBiblio = new global::System.Data.DataColumn("SaltBiblio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaltBiblio);
                this.columnReiksmSkl = new global::System.Data.DataColumn("ReiksmSkl", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReiksmSkl);
                this.columnSaltPavResult = new global::System.Data.DataColumn("SaltPavResult", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaltPavResult);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class KalbaDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnKlbKodas;
            
            private global::System.Data.DataColumn columnKlbSantr;
            
            private global::System.Data.DataColumn columnKlbPavad;
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            public KalbaDataTable() {
                this.TableName = "Kalba";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn KlbKodasColumn {
                get {
                    return this.columnKlbKodas;
                }
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal void InitVars() {
                this.columnKlbKodas = base.Columns["KlbKodas"];
                this.columnKlbSantr = base.Columns["KlbSantr"];
                this.columnKlbPavad = base.Columns["KlbPavad"];
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            private void InitClass() {
                this.columnKlbKodas = new global::System.Data.DataColumn("KlbKodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKlbKodas);
                this.columnKlbSantr = new global::System.Data.DataColumn("KlbSantr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKlbSantr);
                this.columnKlbPavad = new global::System.Data.DataColumn("KlbPavad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKlbPavad);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class KirciuotesDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnkirckodas;
            
            private global::System.Data.DataColumn columnkircpavad;
            
            private global::System.Data.DataColumn columntvarka;
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            public KirciuotesDataTable() {
                this.TableName = "Kirciuotes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal void InitVars() {
                this.columnkirckodas = base.Columns["kirckodas"];
                this.columnkircpavad = base.Columns["kircpavad"];
                this.columntvarka = base.Columns["tvarka"];
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            private void InitClass() {
                this.columnkirckodas = new global::System.Data.DataColumn("kirckodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkirckodas);
                this.columnkircpavad = new global::System.Data.DataColumn("kircpavad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkircpavad);
                this.columntvarka = new global::System.Data.DataColumn("tvarka", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntvarka);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class Z_SALTINIS_SRITISDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnSaltKodas;
            
            private global::System.Data.DataColumn columnSrKodas;
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            public Z_SALTINIS_SRITISDataTable() {
                this.TableName = "Z_SALTINIS_SRITIS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn SaltKodasColumn {
                get {
                    return this.columnSaltKodas;
                }
            }
            
            public global::System.Data.DataColumn SrKodasColumn {
                get {
                    return this.columnSrKodas;
                }
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal void InitVars() {
                this.columnSaltKodas = base.Columns["SaltKodas"];
                this.columnSrKodas = base.Columns["SrKodas"];
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            private void InitClass() {
                this.columnSaltKodas = new global::System.Data.DataColumn("SaltKodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaltKodas);
                this.columnSrKodas = new global::System.Data.DataColumn("SrKodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSrKodas);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class SritisDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnSrKodas;
            
            private global::System.Data.DataColumn columnSritisTrump;
            
            private global::System.Data.DataColumn columnSritisIlg;
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            public SritisDataTable() {
                this.TableName = "Sritis";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn SrKodasColumn {
                get {
                    return this.columnSrKodas;
                }
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal void InitVars() {
                this.columnSrKodas = base.Columns["SrKodas"];
                this.columnSritisTrump = base.Columns["SritisTrump"];
                this.columnSritisIlg = base.Columns["SritisIlg"];
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            private void InitClass() {
                this.columnSrKodas = new global::System.Data.DataColumn("SrKodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSrKodas);
                this.columnSritisTrump = new global::System.Data.DataColumn("SritisTrump", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSritisTrump);
                this.columnSritisIlg = new global::System.Data.DataColumn("SritisIlg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSritisIlg);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class Z_SALTINIS_KALBADataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnSaltKodas;
            
            private global::System.Data.DataColumn columnKlbKodas;
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            public Z_SALTINIS_KALBADataTable() {
                this.TableName = "Z_SALTINIS_KALBA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn SaltKodasColumn {
                get {
                    return this.columnSaltKodas;
                }
            }
            
            public global::System.Data.DataColumn KlbKodasColumn {
                get {
                    return this.columnKlbKodas;
                }
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal void InitVars() {
                this.columnSaltKodas = base.Columns["SaltKodas"];
                this.columnKlbKodas = base.Columns["KlbKodas"];
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            private void InitClass() {
                this.columnSaltKodas = new global::System.Data.DataColumn("SaltKodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaltKodas);
                this.columnKlbKodas = new global::System.Data.DataColumn("KlbKodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKlbKodas);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class TinkamumasDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnTinKodas;
            
            private global::System.Data.DataColumn columnTinTrump;
            
            private global::System.Data.DataColumn columnTinKateg;
            
            private global::System.Data.DataColumn columnTinPozymis;
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            public TinkamumasDataTable() {
                this.TableName = "Tinkamumas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn TinKodasColumn {
                get {
                    return this.columnTinKodas;
                }
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal void InitVars() {
                this.columnTinKodas = base.Columns["TinKodas"];
                this.columnTinTrump = base.Columns["TinTrump"];
                this.columnTinKateg = base.Columns["TinKateg"];
                this.columnTinPozymis = base.Columns["TinPozymis"];
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            private void InitClass() {
                this.columnTinKodas = new global::System.Data.DataColumn("TinKodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTinKodas);
                this.columnTinTrump = new global::System.Data.DataColumn("TinTrump", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTinTrump);
                this.columnTinKateg = new global::System.Data.DataColumn("TinKateg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTinKateg);
                this.columnTinPozymis = new global::System.Data.DataColumn("TinPozymis", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTinPozymis);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class Z_SALTINIS_TINKAMUMASDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnSaltKodas;
            
            private global::System.Data.DataColumn columnTinKodas;
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            public Z_SALTINIS_TINKAMUMASDataTable() {
                this.TableName = "Z_SALTINIS_TINKAMUMAS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn SaltKodasColumn {
                get {
                    return this.columnSaltKodas;
                }
            }
            
            public global::System.Data.DataColumn TinKodasColumn {
                get {
                    return this.columnTinKodas;
                }
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal void InitVars() {
                this.columnSaltKodas = base.Columns["SaltKodas"];
                this.columnTinKodas = base.Columns["TinKodas"];
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            private void InitClass() {
                this.columnSaltKodas = new global::System.Data.DataColumn("SaltKodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaltKodas);
                this.columnTinKodas = new global::System.Data.DataColumn("TinKodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTinKodas);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class Z_CHBOXDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnIDchBoxActive;
            
            private global::System.Data.DataColumn columnIDchBoxPossible;
            
            private global::System.Data.DataColumn columnpaieskosNr;
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            public Z_CHBOXDataTable() {
                this.TableName = "Z_CHBOX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal void InitVars() {
                this.columnIDchBoxActive = base.Columns["IDchBoxActive"];
                this.columnIDchBoxPossible = base.Columns["IDchBoxPossible"];
                this.columnpaieskosNr = base.Columns["paieskosNr"];
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            private void InitClass() {
                this.columnIDchBoxActive = new global::System.Data.DataColumn("IDchBoxActive", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIDchBoxActive);
                this.columnIDchBoxPossible = new global::System.Data.DataColumn("IDchBoxPossible", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIDchBoxPossible);
                this.columnpaieskosNr = new global::System.Data.DataColumn("paieskosNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpaieskosNr);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class NuorZymosDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnNuorZyma;
            
            private global::System.Data.DataColumn columnZymPavad;
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            public NuorZymosDataTable() {
                this.TableName = "NuorZymos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal void InitVars() {
                this.columnNuorZyma = base.Columns["NuorZyma"];
                this.columnZymPavad = base.Columns["ZymPavad"];
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            private void InitClass() {
                this.columnNuorZyma = new global::System.Data.DataColumn("NuorZyma", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNuorZyma);
                this.columnZymPavad = new global::System.Data.DataColumn("ZymPavad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZymPavad);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class zv_saltinis_kilmes_kalbaDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnSaltKodas;
            
            private global::System.Data.DataColumn columnklbKodas;
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            public zv_saltinis_kilmes_kalbaDataTable() {
                this.TableName = "zv_saltinis_kilmes_kalba";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn SaltKodasColumn {
                get {
                    return this.columnSaltKodas;
                }
            }
            
            public global::System.Data.DataColumn klbKodasColumn {
                get {
                    return this.columnklbKodas;
                }
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal void InitVars() {
                this.columnSaltKodas = base.Columns["SaltKodas"];
                this.columnklbKodas = base.Columns["klbKodas"];
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            private void InitClass() {
                this.columnSaltKodas = new global::System.Data.DataColumn("SaltKodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaltKodas);
                this.columnklbKodas = new global::System.Data.DataColumn("klbKodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnklbKodas);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class KilmesKlbDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnklbKodas;
            
            private global::System.Data.DataColumn columnkilmklb;
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            public KilmesKlbDataTable() {
                this.TableName = "KilmesKlb";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn klbKodasColumn {
                get {
                    return this.columnklbKodas;
                }
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal void InitVars() {
                this.columnklbKodas = base.Columns["klbKodas"];
                this.columnkilmklb = base.Columns["kilmklb"];
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            private void InitClass() {
                this.columnklbKodas = new global::System.Data.DataColumn("klbKodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnklbKodas);
                this.columnkilmklb = new global::System.Data.DataColumn("kilmklb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkilmklb);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class SkyriusDataTable : global::System.Data.DataTable {
            [global::System.Diagnostics.DebuggerStepThrough()]
            public SkyriusDataTable() {
                this.TableName = "Skyrius";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            private void InitClass() {
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class _TableDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnlaik_id;
            
            private global::System.Data.DataColumn columnTrmKodas;
            
            private global::System.Data.DataColumn columnlizdKodas;
            
            private global::System.Data.DataColumn columnTrmPavad;
            
            private global::System.Data.DataColumn columnHomNr;
            
            private global::System.Data.DataColumn columnKirciuote;
            
            private global::System.Data.DataColumn columnGimine;
            
            private global::System.Data.DataColumn columnSkaicius;
            
            private global::System.Data.DataColumn columnPavadinimas;
            
            private global::System.Data.DataColumn columnSantrumpa;
            
            private global::System.Data.DataColumn columnTinKodas;
            
            private global::System.Data.DataColumn columnKilme;
            
            private global::System.Data.DataColumn columnSrKodas;
            
            private global::System.Data.DataColumn columnSistKodas;
            
            private global::System.Data.DataColumn columnTrmReiksmNr;
            
            private global::System.Data.DataColumn columnSaltKodas;
            
            private global::System.Data.DataColumn columnPastaba;
            
            private global::System.Data.DataColumn columnFormule;
            
            private global::System.Data.DataColumn columnKitiPateikiniai;
            
            private global::System.Data.DataColumn columnTrmPavadK;
            
            private global::System.Data.DataColumn columnSaltVieta;
            
            private global::System.Data.DataColumn columnKitaInfo;
            
            private global::System.Data.DataColumn columnHomReiksmNr;
            
            private global::System.Data.DataColumn columngrp;
            
            private global::System.Data.DataColumn columnrk_poz;
            
            private global::System.Data.DataColumn columnlaik_idParent;
            
            private global::System.Data.DataColumn columnlaik_poz;
            
            private global::System.Data.DataColumn columnstuff;
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            public _TableDataTable() {
                this.TableName = "Table";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn laik_idColumn {
                get {
                    return this.columnlaik_id;
                }
            }
            
            public global::System.Data.DataColumn laik_idParentColumn {
                get {
                    return this.columnlaik_idParent;
                }
            }
            
            public global::System.Data.DataColumn TinKodasColumn {
                get {
                    return this.columnTinKodas;
                }
            }
            
            public global::System.Data.DataColumn SrKodasColumn {
                get {
                    return this.columnSrKodas;
                }
            }
            
            public global::System.Data.DataColumn SaltKodasColumn {
                get {
                    return this.columnSaltKodas;
                }
            }
            
            public global::System.Data.DataColumn SistKodasColumn {
                get {
                    return this.columnSistKodas;
                }
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal void InitVars() {
                this.columnlaik_id = base.Columns["laik_id"];
                this.columnTrmKodas = base.Columns["TrmKodas"];
                this.columnlizdKodas = base.Columns["lizdKodas"];
                this.columnTrmPavad = base.Columns["TrmPavad"];
                this.columnHomNr = base.Columns["HomNr"];
                this.columnKirciuote = base.Columns["Kirciuote"];
                this.columnGimine = base.Columns["Gimine"];
                this.columnSkaicius = base.Columns["Skaicius"];
                this.columnPavadinimas = base.Columns["Pavadinimas"];
                this.columnSantrumpa = base.Columns["Santrumpa"];
                this.columnTinKodas = base.Columns["TinKodas"];
                this.columnKilme = base.Columns["Kilme"];
                this.columnSrKodas = base.Columns["SrKodas"];
                this.columnSistKodas = base.Columns["SistKodas"];
                this.columnTrmReiksmNr = base.Columns["TrmReiksmNr"];
                this.columnSaltKodas = base.Columns["SaltKodas"];
                this.columnPastaba = base.Columns["Pastaba"];
                this.columnFormule = base.Columns["Formule"];
                this.columnKitiPateikiniai = base.Columns["KitiPateikiniai"];
                this.columnTrmPavadK = base.Columns["TrmPavadK"];
                this.columnSaltVieta = base.Columns["SaltVieta"];
                this.columnKitaInfo = base.Columns["KitaInfo"];
                this.columnHomReiksmNr = base.Columns["HomReiksmNr"];
                this.columngrp = base.Columns["grp"];
                this.columnrk_poz = base.Columns["rk_poz"];
                this.columnlaik_idParent = base.Columns["laik_idParent"];
                this.columnlaik_poz = base.Columns["laik_poz"];
                this.columnstuff = base.Columns["stuff"];
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            private void InitClass() {
                this.columnlaik_id = new global::System.Data.DataColumn("laik_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlaik_id);
                this.columnTrmKodas = new global::System.Data.DataColumn("TrmKodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrmKodas);
                this.columnlizdKodas = new global::System.Data.DataColumn("lizdKodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlizdKodas);
                this.columnTrmPavad = new global::System.Data.DataColumn("TrmPavad", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrmPavad);
                this.columnHomNr = new global::System.Data.DataColumn("HomNr", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHomNr);
                this.columnKirciuote = new global::System.Data.DataColumn("Kirciuote", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKirciuote);
                this.columnGimine = new global::System.Data.DataColumn("Gimine", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGimine);
                this.columnSkaicius = new global::System.Data.DataColumn("Skaicius", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkaicius);
                this.columnPavadinimas = new global::System.Data.DataColumn("Pavadinimas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPavadinimas);
                this.columnSantrumpa = new global::System.Data.DataColumn("Santrumpa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSantrumpa);
                this.columnTinKodas = new global::System.Data.DataColumn("TinKodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTinKodas);
                this.columnKilme = new global::System.Data.DataColumn("Kilme", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKilme);
                this.columnSrKodas = new global::System.Data.DataColumn("SrKodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSrKodas);
                this.columnSistKodas = new global::System.Data.DataColumn("SistKodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSistKodas);
                this.columnTrmReiksmNr = new global::System.Data.DataColumn("TrmReiksmNr", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrmReiksmNr);
                this.columnSaltKodas = new global::System.Data.DataColumn("SaltKodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaltKodas);
                this.columnPastaba = new global::System.Data.DataColumn("Pastaba", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPastaba);
                this.columnFormule = new global::System.Data.DataColumn("Formule", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFormule);
                this.columnKitiPateikiniai = new global::System.Data.DataColumn("KitiPateikiniai", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKitiPateikiniai);
                this.columnTrmPavadK = new global::System.Data.DataColumn("TrmPavadK", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrmPavadK);
                this.columnSaltVieta = new global::System.Data.DataColumn("SaltVieta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaltVieta);
                this.columnKitaInfo = new global::System.Data.DataColumn("KitaInfo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKitaInfo);
                this.columnHomReiksmNr = new global::System.Data.DataColumn("HomReiksmNr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHomReiksmNr);
                this.columngrp = new global::System.Data.DataColumn("grp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngrp);
                this.columnrk_poz = new global::System.Data.DataColumn("rk_poz", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrk_poz);
                this.columnlaik_idParent = new global::System.Data.DataColumn("laik_idParent", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlaik_idParent);
                this.columnlaik_poz = new global::System.Data.DataColumn("laik_poz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlaik_poz);
                this.columnstuff = new global::System.Data.DataColumn("stuff", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstuff);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class Table1DataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnlaik_id;
            
            private global::System.Data.DataColumn columnApibrTekstas;
            
            private global::System.Data.DataColumn columnApibrTesinys;
            
            private global::System.Data.DataColumn columnApibrTipas;
            
            private global::System.Data.DataColumn columnklbKodas;
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            public Table1DataTable() {
                this.TableName = "Table1";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn laik_idColumn {
                get {
                    return this.columnlaik_id;
                }
            }
            
            public global::System.Data.DataColumn klbKodasColumn {
                get {
                    return this.columnklbKodas;
                }
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal void InitVars() {
                this.columnlaik_id = base.Columns["laik_id"];
                this.columnApibrTekstas = base.Columns["ApibrTekstas"];
                this.columnApibrTesinys = base.Columns["ApibrTesinys"];
                this.columnApibrTipas = base.Columns["ApibrTipas"];
                this.columnklbKodas = base.Columns["klbKodas"];
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            private void InitClass() {
                this.columnlaik_id = new global::System.Data.DataColumn("laik_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlaik_id);
                this.columnApibrTekstas = new global::System.Data.DataColumn("ApibrTekstas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApibrTekstas);
                this.columnApibrTesinys = new global::System.Data.DataColumn("ApibrTesinys", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApibrTesinys);
                this.columnApibrTipas = new global::System.Data.DataColumn("ApibrTipas", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnApibrTipas);
                this.columnklbKodas = new global::System.Data.DataColumn("klbKodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnklbKodas);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class Table2DataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnlaik_id;
            
            private global::System.Data.DataColumn columnSimbolis;
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            public Table2DataTable() {
                this.TableName = "Table2";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn laik_idColumn {
                get {
                    return this.columnlaik_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal void InitVars() {
                this.columnlaik_id = base.Columns["laik_id"];
                this.columnSimbolis = base.Columns["Simbolis"];
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            private void InitClass() {
                this.columnlaik_id = new global::System.Data.DataColumn("laik_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlaik_id);
                this.columnSimbolis = new global::System.Data.DataColumn("Simbolis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSimbolis);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class Table3DataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnlaik_id;
            
            private global::System.Data.DataColumn columnNuorTekstas;
            
            private global::System.Data.DataColumn columnNuorZyma;
            
            private global::System.Data.DataColumn columnNuorPoz;
            
            private global::System.Data.DataColumn columnNuorTrmKodas;
            
            private global::System.Data.DataColumn columnPapildymas;
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            public Table3DataTable() {
                this.TableName = "Table3";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn laik_idColumn {
                get {
                    return this.columnlaik_id;
                }
            }
            
            public global::System.Data.DataColumn NuorPozColumn {
                get {
                    return this.columnNuorPoz;
                }
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal void InitVars() {
                this.columnlaik_id = base.Columns["laik_id"];
                this.columnNuorTekstas = base.Columns["NuorTekstas"];
                this.columnNuorZyma = base.Columns["NuorZyma"];
                this.columnNuorPoz = base.Columns["NuorPoz"];
                this.columnNuorTrmKodas = base.Columns["NuorTrmKodas"];
                this.columnPapildymas = base.Columns["Papildymas"];
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            private void InitClass() {
                this.columnlaik_id = new global::System.Data.DataColumn("laik_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlaik_id);
                this.columnNuorTekstas = new global::System.Data.DataColumn("NuorTekstas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNuorTekstas);
                this.columnNuorZyma = new global::System.Data.DataColumn("NuorZyma", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNuorZyma);
                this.columnNuorPoz = new global::System.Data.DataColumn("NuorPoz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNuorPoz);
                this.columnNuorTrmKodas = new global::System.Data.DataColumn("NuorTrmKodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNuorTrmKodas);
                this.columnPapildymas = new global::System.Data.DataColumn("Papildymas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPapildymas);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class Table4DataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnlaik_id;
            
            private global::System.Data.DataColumn columnAtitKodas;
            
            private global::System.Data.DataColumn columnklbKodas;
            
            private global::System.Data.DataColumn columnAtitikmuo;
            
            private global::System.Data.DataColumn columnGimine;
            
            private global::System.Data.DataColumn columnSkaicius;
            
            private global::System.Data.DataColumn columnPapildymas;
            
            private global::System.Data.DataColumn columnSantrumpa;
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            public Table4DataTable() {
                this.TableName = "Table4";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn laik_idColumn {
                get {
                    return this.columnlaik_id;
                }
            }
            
            public global::System.Data.DataColumn klbKodasColumn {
                get {
                    return this.columnklbKodas;
                }
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal void InitVars() {
                this.columnlaik_id = base.Columns["laik_id"];
                this.columnAtitKodas = base.Columns["AtitKodas"];
                this.columnklbKodas = base.Columns["klbKodas"];
                this.columnAtitikmuo = base.Columns["Atitikmuo"];
                this.columnGimine = base.Columns["Gimine"];
                this.columnSkaicius = base.Columns["Skaicius"];
                this.columnPapildymas = base.Columns["Papildymas"];
                this.columnSantrumpa = base.Columns["Santrumpa"];
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            private void InitClass() {
                this.columnlaik_id = new global::System.Data.DataColumn("laik_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlaik_id);
                this.columnAtitKodas = new global::System.Data.DataColumn("AtitKodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAtitKodas);
                this.columnklbKodas = new global::System.Data.DataColumn("klbKodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnklbKodas);
                this.columnAtitikmuo = new global::System.Data.DataColumn("Atitikmuo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAtitikmuo);
                this.columnGimine = new global::System.Data.DataColumn("Gimine", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGimine);
                this.columnSkaicius = new global::System.Data.DataColumn("Skaicius", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSkaicius);
                this.columnPapildymas = new global::System.Data.DataColumn("Papildymas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPapildymas);
                this.columnSantrumpa = new global::System.Data.DataColumn("Santrumpa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSantrumpa);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class ReportTextDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnTekstas;
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            public ReportTextDataTable() {
                this.TableName = "ReportText";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal void InitVars() {
                this.columnTekstas = base.Columns["Tekstas"];
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            private void InitClass() {
                this.columnTekstas = new global::System.Data.DataColumn("Tekstas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTekstas);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class ReportTableDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnAntraste;
            
            private global::System.Data.DataColumn columnTekstas;
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            public ReportTableDataTable() {
                this.TableName = "ReportTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal void InitVars() {
                this.columnAntraste = base.Columns["Antraste"];
                this.columnTekstas = base.Columns["Tekstas"];
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            private void InitClass() {
                this.columnAntraste = new global::System.Data.DataColumn("Antraste", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAntraste);
                this.columnTekstas = new global::System.Data.DataColumn("Tekstas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTekstas);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class sistemaDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnSistKodas;
            
            private global::System.Data.DataColumn columnSistPav;
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            public sistemaDataTable() {
                this.TableName = "sistema";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn SistKodasColumn {
                get {
                    return this.columnSistKodas;
                }
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal void InitVars() {
                this.columnSistKodas = base.Columns["SistKodas"];
                this.columnSistPav = base.Columns["SistPav"];
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            private void InitClass() {
                this.columnSistKodas = new global::System.Data.DataColumn("SistKodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSistKodas);
                this.columnSistPav = new global::System.Data.DataColumn("SistPav", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSistPav);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class Table5DataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnlaik_id;
            
            private global::System.Data.DataColumn columnklbkodas;
            
            private global::System.Data.DataColumn columnSantrumpa;
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            public Table5DataTable() {
                this.TableName = "Table5";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn laik_idColumn {
                get {
                    return this.columnlaik_id;
                }
            }
            
            public global::System.Data.DataColumn klbkodasColumn {
                get {
                    return this.columnklbkodas;
                }
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal void InitVars() {
                this.columnlaik_id = base.Columns["laik_id"];
                this.columnklbkodas = base.Columns["klbkodas"];
                this.columnSantrumpa = base.Columns["Santrumpa"];
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            private void InitClass() {
                this.columnlaik_id = new global::System.Data.DataColumn("laik_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlaik_id);
                this.columnklbkodas = new global::System.Data.DataColumn("klbkodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnklbkodas);
                this.columnSantrumpa = new global::System.Data.DataColumn("Santrumpa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSantrumpa);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class Sritis_unikaliDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnSrKodas;
            
            private global::System.Data.DataColumn columnSritisIlg;
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            public Sritis_unikaliDataTable() {
                this.TableName = "Sritis_unikali";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn SrKodasColumn {
                get {
                    return this.columnSrKodas;
                }
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal void InitVars() {
                this.columnSrKodas = base.Columns["SrKodas"];
                this.columnSritisIlg = base.Columns["SritisIlg"];
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            private void InitClass() {
                this.columnSrKodas = new global::System.Data.DataColumn("SrKodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSrKodas);
                this.columnSritisIlg = new global::System.Data.DataColumn("SritisIlg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSritisIlg);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class NuorodosDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnNuorPoz;
            
            private global::System.Data.DataColumn columnNuoroda;
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            public NuorodosDataTable() {
                this.TableName = "Nuorodos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn NuorPozColumn {
                get {
                    return this.columnNuorPoz;
                }
            }
            
            public global::System.Data.DataColumn NuorodaColumn {
                get {
                    return this.columnNuoroda;
                }
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal void InitVars() {
                this.columnNuorPoz = base.Columns["NuorPoz"];
                this.columnNuoroda = base.Columns["Nuoroda"];
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            private void InitClass() {
                this.columnNuorPoz = new global::System.Data.DataColumn("NuorPoz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNuorPoz);
                this.columnNuoroda = new global::System.Data.DataColumn("Nuoroda", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNuoroda);
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new NuorodosRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            protected override global::System.Type GetRowType() {
                return typeof(NuorodosRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class Z_SALTINIS_KIRCIUOTESDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnsaltkodas;
            
            private global::System.Data.DataColumn columnkirckodas;
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            public Z_SALTINIS_KIRCIUOTESDataTable() {
                this.TableName = "Z_SALTINIS_KIRCIUOTES";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn saltkodasColumn {
                get {
                    return this.columnsaltkodas;
                }
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal void InitVars() {
                this.columnsaltkodas = base.Columns["saltkodas"];
                this.columnkirckodas = base.Columns["kirckodas"];
            }
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            private void InitClass() {
                this.columnsaltkodas = new global::System.Data.DataColumn("saltkodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsaltkodas);
                this.columnkirckodas = new global::System.Data.DataColumn("kirckodas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkirckodas);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public partial class NuorodosRow : global::System.Data.DataRow {
            
            private NuorodosDataTable tableNuorodos;
            
            [global::System.Diagnostics.DebuggerStepThrough()]
            internal NuorodosRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableNuorodos = ((NuorodosDataTable)(this.Table));
            }
            
            public string Nuoroda {
                get {
                    try {
                        return ((string)(this[this.tableNuorodos.NuorodaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nuoroda\' in table \'Nuorodos\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableNuorodos.NuorodaColumn] = value;
                }
            }
        }
    }
}
