#pragma warning disable 1591

namespace AccountingService {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ServiceDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class ServiceDataSet : global::System.Data.DataSet {
        
        private EDIZMDataTable tableEDIZM;
        
        private INVENTORYDataTable tableINVENTORY;
        
        private INVENTORYPRODUCTDataTable tableINVENTORYPRODUCT;
        
        private KONTRACTDataTable tableKONTRACT;
        
        private KONTRACTPRODUCTDataTable tableKONTRACTPRODUCT;
        
        private ORGDataTable tableORG;
        
        private PODRAZDDataTable tablePODRAZD;
        
        private POSTAVSHIKDataTable tablePOSTAVSHIK;
        
        private TYPEDataTable tableTYPE;
        
        private PRIHODDataTable tablePRIHOD;
        
        private PRIHODPRODUCTDataTable tablePRIHODPRODUCT;
        
        private PRODUCTDataTable tablePRODUCT;
        
        private SVOISTVAPRODUCTDataTable tableSVOISTVAPRODUCT;
        
        private USERSDataTable tableUSERS;
        
        private SALDODataTable tableSALDO;
        
        private CHARTDataTable tableCHART;
        
        private ORG_FLTDataTable tableORG_FLT;
        
        private PODRAZD_FLTDataTable tablePODRAZD_FLT;
        
        private POSTAVSHIK_FLTDataTable tablePOSTAVSHIK_FLT;
        
        private KONTRACT_FLTDataTable tableKONTRACT_FLT;
        
        private CLIENTDataTable tableCLIENT;
        
        private ORDERDataTable tableORDER;
        
        private ORDERPERDataTable tableORDERPER;
        
        private RASHODDataTable tableRASHOD;
        
        private RASHODPRODUCTDataTable tableRASHODPRODUCT;
        
        private TASKSDataTable tableTASKS;
        
        private TEMPLATEDataTable tableTEMPLATE;
        
        private TEMPLATEPERDataTable tableTEMPLATEPER;
        
        private TEMPLATEPRODUCTDataTable tableTEMPLATEPRODUCT;
        
        private CLIENT_FLTDataTable tableCLIENT_FLT;
        
        private CHARTDATEDataTable tableCHARTDATE;
        
        private TEMPLATEWORKDataTable tableTEMPLATEWORK;
        
        private WORKDataTable tableWORK;
        
        private RASHODWORKDataTable tableRASHODWORK;
        
        private TYPE_FLTDataTable tableTYPE_FLT;
        
        private SETTINGSDataTable tableSETTINGS;
        
        private global::System.Data.DataRelation relationFK_INVENTORYPRODUCT_INVENTORY;
        
        private global::System.Data.DataRelation relationFK_KONTRACTPRODUCT_KONTRACT;
        
        private global::System.Data.DataRelation relationFK_KONTRACT_ORG;
        
        private global::System.Data.DataRelation relationFK_KONTRACT_POSTAVSHIK;
        
        private global::System.Data.DataRelation relationFK_PRIHOD_ORG;
        
        private global::System.Data.DataRelation relationFK_PRIHOD_POSTAVSHIK;
        
        private global::System.Data.DataRelation relationFK_PRIHOD_KONTRACT;
        
        private global::System.Data.DataRelation relationFK_INVENTORY_ORG;
        
        private global::System.Data.DataRelation relationFK_PRIHODPRODUCT_PRIHOD;
        
        private global::System.Data.DataRelation relationFK_PRODUCT_SVOISTVAPRODUCT;
        
        private global::System.Data.DataRelation relationFK_EDIZM_SVOISTVAPRODUCT;
        
        private global::System.Data.DataRelation relationFK_ORDER_PODRAZD;
        
        private global::System.Data.DataRelation relationFK_ORDER_CLIENT;
        
        private global::System.Data.DataRelation relationFK_ORDER_ORG;
        
        private global::System.Data.DataRelation relationFK_ORDERPER_PODRAZD;
        
        private global::System.Data.DataRelation relationFK_ORDERPER_ORG;
        
        private global::System.Data.DataRelation relationFK_RASHOD_TYPE;
        
        private global::System.Data.DataRelation relationFK_RASHOD_ORDER;
        
        private global::System.Data.DataRelation relationFK_RASHODPRODUCT_RASHOD;
        
        private global::System.Data.DataRelation relationFK_TEMPLATE_PODRAZD;
        
        private global::System.Data.DataRelation relationFK_TEMPLATEPER_TYPE;
        
        private global::System.Data.DataRelation relationFK_TEMPLATEPER_ORDERPER;
        
        private global::System.Data.DataRelation relationFK_TEMPLATEPRODUCT_TEMPLATE;
        
        private global::System.Data.DataRelation relationFK_TEMPLATEWORK_WORK;
        
        private global::System.Data.DataRelation relationFK_TEMPLATEWORK_TEMPLATES;
        
        private global::System.Data.DataRelation relationFK_RASHODWORK_WORK;
        
        private global::System.Data.DataRelation relationFK_RASHODWORK_RASHOD;
        
        private global::System.Data.DataRelation relationFK_INVENTORY_USERS;
        
        private global::System.Data.DataRelation relationFK_INVENTORYPRODUCT_SVOISTVAPRODUCT;
        
        private global::System.Data.DataRelation relationFK_KONTRACT_USERS;
        
        private global::System.Data.DataRelation relationFK_KONTRACTPRODUCT_SVOISTVAPRODUCT;
        
        private global::System.Data.DataRelation relationFK_PRIHOD_USERS;
        
        private global::System.Data.DataRelation relationFK_PRIHODPRODUCT_SVOISTVAPRODUCT;
        
        private global::System.Data.DataRelation relationFK_ORDER_USERS;
        
        private global::System.Data.DataRelation relationFK_TASKS_USERS;
        
        private global::System.Data.DataRelation relationFK_RASHOD_TEMPLATE;
        
        private global::System.Data.DataRelation relationFK_TEMPLATEPER_TEMPLATE;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        public ServiceDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EDIZMDataTable EDIZM {
            get {
                return this.tableEDIZM;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public INVENTORYDataTable INVENTORY {
            get {
                return this.tableINVENTORY;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public INVENTORYPRODUCTDataTable INVENTORYPRODUCT {
            get {
                return this.tableINVENTORYPRODUCT;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public KONTRACTDataTable KONTRACT {
            get {
                return this.tableKONTRACT;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public KONTRACTPRODUCTDataTable KONTRACTPRODUCT {
            get {
                return this.tableKONTRACTPRODUCT;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ORGDataTable ORG {
            get {
                return this.tableORG;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PODRAZDDataTable PODRAZD {
            get {
                return this.tablePODRAZD;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public POSTAVSHIKDataTable POSTAVSHIK {
            get {
                return this.tablePOSTAVSHIK;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TYPEDataTable TYPE {
            get {
                return this.tableTYPE;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PRIHODDataTable PRIHOD {
            get {
                return this.tablePRIHOD;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PRIHODPRODUCTDataTable PRIHODPRODUCT {
            get {
                return this.tablePRIHODPRODUCT;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PRODUCTDataTable PRODUCT {
            get {
                return this.tablePRODUCT;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SVOISTVAPRODUCTDataTable SVOISTVAPRODUCT {
            get {
                return this.tableSVOISTVAPRODUCT;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public USERSDataTable USERS {
            get {
                return this.tableUSERS;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SALDODataTable SALDO {
            get {
                return this.tableSALDO;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CHARTDataTable CHART {
            get {
                return this.tableCHART;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ORG_FLTDataTable ORG_FLT {
            get {
                return this.tableORG_FLT;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PODRAZD_FLTDataTable PODRAZD_FLT {
            get {
                return this.tablePODRAZD_FLT;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public POSTAVSHIK_FLTDataTable POSTAVSHIK_FLT {
            get {
                return this.tablePOSTAVSHIK_FLT;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public KONTRACT_FLTDataTable KONTRACT_FLT {
            get {
                return this.tableKONTRACT_FLT;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CLIENTDataTable CLIENT {
            get {
                return this.tableCLIENT;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ORDERDataTable ORDER {
            get {
                return this.tableORDER;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ORDERPERDataTable ORDERPER {
            get {
                return this.tableORDERPER;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RASHODDataTable RASHOD {
            get {
                return this.tableRASHOD;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RASHODPRODUCTDataTable RASHODPRODUCT {
            get {
                return this.tableRASHODPRODUCT;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TASKSDataTable TASKS {
            get {
                return this.tableTASKS;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TEMPLATEDataTable TEMPLATE {
            get {
                return this.tableTEMPLATE;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TEMPLATEPERDataTable TEMPLATEPER {
            get {
                return this.tableTEMPLATEPER;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TEMPLATEPRODUCTDataTable TEMPLATEPRODUCT {
            get {
                return this.tableTEMPLATEPRODUCT;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CLIENT_FLTDataTable CLIENT_FLT {
            get {
                return this.tableCLIENT_FLT;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CHARTDATEDataTable CHARTDATE {
            get {
                return this.tableCHARTDATE;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TEMPLATEWORKDataTable TEMPLATEWORK {
            get {
                return this.tableTEMPLATEWORK;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public WORKDataTable WORK {
            get {
                return this.tableWORK;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RASHODWORKDataTable RASHODWORK {
            get {
                return this.tableRASHODWORK;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TYPE_FLTDataTable TYPE_FLT {
            get {
                return this.tableTYPE_FLT;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SETTINGSDataTable SETTINGS {
            get {
                return this.tableSETTINGS;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            ServiceDataSet cln = ((ServiceDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["EDIZM"] != null)) {
                    base.Tables.Add(new EDIZMDataTable(ds.Tables["EDIZM"]));
                }
                if ((ds.Tables["INVENTORY"] != null)) {
                    base.Tables.Add(new INVENTORYDataTable(ds.Tables["INVENTORY"]));
                }
                if ((ds.Tables["INVENTORYPRODUCT"] != null)) {
                    base.Tables.Add(new INVENTORYPRODUCTDataTable(ds.Tables["INVENTORYPRODUCT"]));
                }
                if ((ds.Tables["KONTRACT"] != null)) {
                    base.Tables.Add(new KONTRACTDataTable(ds.Tables["KONTRACT"]));
                }
                if ((ds.Tables["KONTRACTPRODUCT"] != null)) {
                    base.Tables.Add(new KONTRACTPRODUCTDataTable(ds.Tables["KONTRACTPRODUCT"]));
                }
                if ((ds.Tables["ORG"] != null)) {
                    base.Tables.Add(new ORGDataTable(ds.Tables["ORG"]));
                }
                if ((ds.Tables["PODRAZD"] != null)) {
                    base.Tables.Add(new PODRAZDDataTable(ds.Tables["PODRAZD"]));
                }
                if ((ds.Tables["POSTAVSHIK"] != null)) {
                    base.Tables.Add(new POSTAVSHIKDataTable(ds.Tables["POSTAVSHIK"]));
                }
                if ((ds.Tables["TYPE"] != null)) {
                    base.Tables.Add(new TYPEDataTable(ds.Tables["TYPE"]));
                }
                if ((ds.Tables["PRIHOD"] != null)) {
                    base.Tables.Add(new PRIHODDataTable(ds.Tables["PRIHOD"]));
                }
                if ((ds.Tables["PRIHODPRODUCT"] != null)) {
                    base.Tables.Add(new PRIHODPRODUCTDataTable(ds.Tables["PRIHODPRODUCT"]));
                }
                if ((ds.Tables["PRODUCT"] != null)) {
                    base.Tables.Add(new PRODUCTDataTable(ds.Tables["PRODUCT"]));
                }
                if ((ds.Tables["SVOISTVAPRODUCT"] != null)) {
                    base.Tables.Add(new SVOISTVAPRODUCTDataTable(ds.Tables["SVOISTVAPRODUCT"]));
                }
                if ((ds.Tables["USERS"] != null)) {
                    base.Tables.Add(new USERSDataTable(ds.Tables["USERS"]));
                }
                if ((ds.Tables["SALDO"] != null)) {
                    base.Tables.Add(new SALDODataTable(ds.Tables["SALDO"]));
                }
                if ((ds.Tables["CHART"] != null)) {
                    base.Tables.Add(new CHARTDataTable(ds.Tables["CHART"]));
                }
                if ((ds.Tables["ORG_FLT"] != null)) {
                    base.Tables.Add(new ORG_FLTDataTable(ds.Tables["ORG_FLT"]));
                }
                if ((ds.Tables["PODRAZD_FLT"] != null)) {
                    base.Tables.Add(new PODRAZD_FLTDataTable(ds.Tables["PODRAZD_FLT"]));
                }
                if ((ds.Tables["POSTAVSHIK_FLT"] != null)) {
                    base.Tables.Add(new POSTAVSHIK_FLTDataTable(ds.Tables["POSTAVSHIK_FLT"]));
                }
                if ((ds.Tables["KONTRACT_FLT"] != null)) {
                    base.Tables.Add(new KONTRACT_FLTDataTable(ds.Tables["KONTRACT_FLT"]));
                }
                if ((ds.Tables["CLIENT"] != null)) {
                    base.Tables.Add(new CLIENTDataTable(ds.Tables["CLIENT"]));
                }
                if ((ds.Tables["ORDER"] != null)) {
                    base.Tables.Add(new ORDERDataTable(ds.Tables["ORDER"]));
                }
                if ((ds.Tables["ORDERPER"] != null)) {
                    base.Tables.Add(new ORDERPERDataTable(ds.Tables["ORDERPER"]));
                }
                if ((ds.Tables["RASHOD"] != null)) {
                    base.Tables.Add(new RASHODDataTable(ds.Tables["RASHOD"]));
                }
                if ((ds.Tables["RASHODPRODUCT"] != null)) {
                    base.Tables.Add(new RASHODPRODUCTDataTable(ds.Tables["RASHODPRODUCT"]));
                }
                if ((ds.Tables["TASKS"] != null)) {
                    base.Tables.Add(new TASKSDataTable(ds.Tables["TASKS"]));
                }
                if ((ds.Tables["TEMPLATE"] != null)) {
                    base.Tables.Add(new TEMPLATEDataTable(ds.Tables["TEMPLATE"]));
                }
                if ((ds.Tables["TEMPLATEPER"] != null)) {
                    base.Tables.Add(new TEMPLATEPERDataTable(ds.Tables["TEMPLATEPER"]));
                }
                if ((ds.Tables["TEMPLATEPRODUCT"] != null)) {
                    base.Tables.Add(new TEMPLATEPRODUCTDataTable(ds.Tables["TEMPLATEPRODUCT"]));
                }
                if ((ds.Tables["CLIENT_FLT"] != null)) {
                    base.Tables.Add(new CLIENT_FLTDataTable(ds.Tables["CLIENT_FLT"]));
                }
                if ((ds.Tables["CHARTDATE"] != null)) {
                    base.Tables.Add(new CHARTDATEDataTable(ds.Tables["CHARTDATE"]));
                }
                if ((ds.Tables["TEMPLATEWORK"] != null)) {
                    base.Tables.Add(new TEMPLATEWORKDataTable(ds.Tables["TEMPLATEWORK"]));
                }
                if ((ds.Tables["WORK"] != null)) {
                    base.Tables.Add(new WORKDataTable(ds.Tables["WORK"]));
                }
                if ((ds.Tables["RASHODWORK"] != null)) {
                    base.Tables.Add(new RASHODWORKDataTable(ds.Tables["RASHODWORK"]));
                }
                if ((ds.Tables["TYPE_FLT"] != null)) {
                    base.Tables.Add(new TYPE_FLTDataTable(ds.Tables["TYPE_FLT"]));
                }
                if ((ds.Tables["SETTINGS"] != null)) {
                    base.Tables.Add(new SETTINGSDataTable(ds.Tables["SETTINGS"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableEDIZM = ((EDIZMDataTable)(base.Tables["EDIZM"]));
            if ((initTable == true)) {
                if ((this.tableEDIZM != null)) {
                    this.tableEDIZM.InitVars();
                }
            }
            this.tableINVENTORY = ((INVENTORYDataTable)(base.Tables["INVENTORY"]));
            if ((initTable == true)) {
                if ((this.tableINVENTORY != null)) {
                    this.tableINVENTORY.InitVars();
                }
            }
            this.tableINVENTORYPRODUCT = ((INVENTORYPRODUCTDataTable)(base.Tables["INVENTORYPRODUCT"]));
            if ((initTable == true)) {
                if ((this.tableINVENTORYPRODUCT != null)) {
                    this.tableINVENTORYPRODUCT.InitVars();
                }
            }
            this.tableKONTRACT = ((KONTRACTDataTable)(base.Tables["KONTRACT"]));
            if ((initTable == true)) {
                if ((this.tableKONTRACT != null)) {
                    this.tableKONTRACT.InitVars();
                }
            }
            this.tableKONTRACTPRODUCT = ((KONTRACTPRODUCTDataTable)(base.Tables["KONTRACTPRODUCT"]));
            if ((initTable == true)) {
                if ((this.tableKONTRACTPRODUCT != null)) {
                    this.tableKONTRACTPRODUCT.InitVars();
                }
            }
            this.tableORG = ((ORGDataTable)(base.Tables["ORG"]));
            if ((initTable == true)) {
                if ((this.tableORG != null)) {
                    this.tableORG.InitVars();
                }
            }
            this.tablePODRAZD = ((PODRAZDDataTable)(base.Tables["PODRAZD"]));
            if ((initTable == true)) {
                if ((this.tablePODRAZD != null)) {
                    this.tablePODRAZD.InitVars();
                }
            }
            this.tablePOSTAVSHIK = ((POSTAVSHIKDataTable)(base.Tables["POSTAVSHIK"]));
            if ((initTable == true)) {
                if ((this.tablePOSTAVSHIK != null)) {
                    this.tablePOSTAVSHIK.InitVars();
                }
            }
            this.tableTYPE = ((TYPEDataTable)(base.Tables["TYPE"]));
            if ((initTable == true)) {
                if ((this.tableTYPE != null)) {
                    this.tableTYPE.InitVars();
                }
            }
            this.tablePRIHOD = ((PRIHODDataTable)(base.Tables["PRIHOD"]));
            if ((initTable == true)) {
                if ((this.tablePRIHOD != null)) {
                    this.tablePRIHOD.InitVars();
                }
            }
            this.tablePRIHODPRODUCT = ((PRIHODPRODUCTDataTable)(base.Tables["PRIHODPRODUCT"]));
            if ((initTable == true)) {
                if ((this.tablePRIHODPRODUCT != null)) {
                    this.tablePRIHODPRODUCT.InitVars();
                }
            }
            this.tablePRODUCT = ((PRODUCTDataTable)(base.Tables["PRODUCT"]));
            if ((initTable == true)) {
                if ((this.tablePRODUCT != null)) {
                    this.tablePRODUCT.InitVars();
                }
            }
            this.tableSVOISTVAPRODUCT = ((SVOISTVAPRODUCTDataTable)(base.Tables["SVOISTVAPRODUCT"]));
            if ((initTable == true)) {
                if ((this.tableSVOISTVAPRODUCT != null)) {
                    this.tableSVOISTVAPRODUCT.InitVars();
                }
            }
            this.tableUSERS = ((USERSDataTable)(base.Tables["USERS"]));
            if ((initTable == true)) {
                if ((this.tableUSERS != null)) {
                    this.tableUSERS.InitVars();
                }
            }
            this.tableSALDO = ((SALDODataTable)(base.Tables["SALDO"]));
            if ((initTable == true)) {
                if ((this.tableSALDO != null)) {
                    this.tableSALDO.InitVars();
                }
            }
            this.tableCHART = ((CHARTDataTable)(base.Tables["CHART"]));
            if ((initTable == true)) {
                if ((this.tableCHART != null)) {
                    this.tableCHART.InitVars();
                }
            }
            this.tableORG_FLT = ((ORG_FLTDataTable)(base.Tables["ORG_FLT"]));
            if ((initTable == true)) {
                if ((this.tableORG_FLT != null)) {
                    this.tableORG_FLT.InitVars();
                }
            }
            this.tablePODRAZD_FLT = ((PODRAZD_FLTDataTable)(base.Tables["PODRAZD_FLT"]));
            if ((initTable == true)) {
                if ((this.tablePODRAZD_FLT != null)) {
                    this.tablePODRAZD_FLT.InitVars();
                }
            }
            this.tablePOSTAVSHIK_FLT = ((POSTAVSHIK_FLTDataTable)(base.Tables["POSTAVSHIK_FLT"]));
            if ((initTable == true)) {
                if ((this.tablePOSTAVSHIK_FLT != null)) {
                    this.tablePOSTAVSHIK_FLT.InitVars();
                }
            }
            this.tableKONTRACT_FLT = ((KONTRACT_FLTDataTable)(base.Tables["KONTRACT_FLT"]));
            if ((initTable == true)) {
                if ((this.tableKONTRACT_FLT != null)) {
                    this.tableKONTRACT_FLT.InitVars();
                }
            }
            this.tableCLIENT = ((CLIENTDataTable)(base.Tables["CLIENT"]));
            if ((initTable == true)) {
                if ((this.tableCLIENT != null)) {
                    this.tableCLIENT.InitVars();
                }
            }
            this.tableORDER = ((ORDERDataTable)(base.Tables["ORDER"]));
            if ((initTable == true)) {
                if ((this.tableORDER != null)) {
                    this.tableORDER.InitVars();
                }
            }
            this.tableORDERPER = ((ORDERPERDataTable)(base.Tables["ORDERPER"]));
            if ((initTable == true)) {
                if ((this.tableORDERPER != null)) {
                    this.tableORDERPER.InitVars();
                }
            }
            this.tableRASHOD = ((RASHODDataTable)(base.Tables["RASHOD"]));
            if ((initTable == true)) {
                if ((this.tableRASHOD != null)) {
                    this.tableRASHOD.InitVars();
                }
            }
            this.tableRASHODPRODUCT = ((RASHODPRODUCTDataTable)(base.Tables["RASHODPRODUCT"]));
            if ((initTable == true)) {
                if ((this.tableRASHODPRODUCT != null)) {
                    this.tableRASHODPRODUCT.InitVars();
                }
            }
            this.tableTASKS = ((TASKSDataTable)(base.Tables["TASKS"]));
            if ((initTable == true)) {
                if ((this.tableTASKS != null)) {
                    this.tableTASKS.InitVars();
                }
            }
            this.tableTEMPLATE = ((TEMPLATEDataTable)(base.Tables["TEMPLATE"]));
            if ((initTable == true)) {
                if ((this.tableTEMPLATE != null)) {
                    this.tableTEMPLATE.InitVars();
                }
            }
            this.tableTEMPLATEPER = ((TEMPLATEPERDataTable)(base.Tables["TEMPLATEPER"]));
            if ((initTable == true)) {
                if ((this.tableTEMPLATEPER != null)) {
                    this.tableTEMPLATEPER.InitVars();
                }
            }
            this.tableTEMPLATEPRODUCT = ((TEMPLATEPRODUCTDataTable)(base.Tables["TEMPLATEPRODUCT"]));
            if ((initTable == true)) {
                if ((this.tableTEMPLATEPRODUCT != null)) {
                    this.tableTEMPLATEPRODUCT.InitVars();
                }
            }
            this.tableCLIENT_FLT = ((CLIENT_FLTDataTable)(base.Tables["CLIENT_FLT"]));
            if ((initTable == true)) {
                if ((this.tableCLIENT_FLT != null)) {
                    this.tableCLIENT_FLT.InitVars();
                }
            }
            this.tableCHARTDATE = ((CHARTDATEDataTable)(base.Tables["CHARTDATE"]));
            if ((initTable == true)) {
                if ((this.tableCHARTDATE != null)) {
                    this.tableCHARTDATE.InitVars();
                }
            }
            this.tableTEMPLATEWORK = ((TEMPLATEWORKDataTable)(base.Tables["TEMPLATEWORK"]));
            if ((initTable == true)) {
                if ((this.tableTEMPLATEWORK != null)) {
                    this.tableTEMPLATEWORK.InitVars();
                }
            }
            this.tableWORK = ((WORKDataTable)(base.Tables["WORK"]));
            if ((initTable == true)) {
                if ((this.tableWORK != null)) {
                    this.tableWORK.InitVars();
                }
            }
            this.tableRASHODWORK = ((RASHODWORKDataTable)(base.Tables["RASHODWORK"]));
            if ((initTable == true)) {
                if ((this.tableRASHODWORK != null)) {
                    this.tableRASHODWORK.InitVars();
                }
            }
            this.tableTYPE_FLT = ((TYPE_FLTDataTable)(base.Tables["TYPE_FLT"]));
            if ((initTable == true)) {
                if ((this.tableTYPE_FLT != null)) {
                    this.tableTYPE_FLT.InitVars();
                }
            }
            this.tableSETTINGS = ((SETTINGSDataTable)(base.Tables["SETTINGS"]));
            if ((initTable == true)) {
                if ((this.tableSETTINGS != null)) {
                    this.tableSETTINGS.InitVars();
                }
            }
            this.relationFK_INVENTORYPRODUCT_INVENTORY = this.Relations["FK_INVENTORYPRODUCT_INVENTORY"];
            this.relationFK_KONTRACTPRODUCT_KONTRACT = this.Relations["FK_KONTRACTPRODUCT_KONTRACT"];
            this.relationFK_KONTRACT_ORG = this.Relations["FK_KONTRACT_ORG"];
            this.relationFK_KONTRACT_POSTAVSHIK = this.Relations["FK_KONTRACT_POSTAVSHIK"];
            this.relationFK_PRIHOD_ORG = this.Relations["FK_PRIHOD_ORG"];
            this.relationFK_PRIHOD_POSTAVSHIK = this.Relations["FK_PRIHOD_POSTAVSHIK"];
            this.relationFK_PRIHOD_KONTRACT = this.Relations["FK_PRIHOD_KONTRACT"];
            this.relationFK_INVENTORY_ORG = this.Relations["FK_INVENTORY_ORG"];
            this.relationFK_PRIHODPRODUCT_PRIHOD = this.Relations["FK_PRIHODPRODUCT_PRIHOD"];
            this.relationFK_PRODUCT_SVOISTVAPRODUCT = this.Relations["FK_PRODUCT_SVOISTVAPRODUCT"];
            this.relationFK_EDIZM_SVOISTVAPRODUCT = this.Relations["FK_EDIZM_SVOISTVAPRODUCT"];
            this.relationFK_ORDER_PODRAZD = this.Relations["FK_ORDER_PODRAZD"];
            this.relationFK_ORDER_CLIENT = this.Relations["FK_ORDER_CLIENT"];
            this.relationFK_ORDER_ORG = this.Relations["FK_ORDER_ORG"];
            this.relationFK_ORDERPER_PODRAZD = this.Relations["FK_ORDERPER_PODRAZD"];
            this.relationFK_ORDERPER_ORG = this.Relations["FK_ORDERPER_ORG"];
            this.relationFK_RASHOD_TYPE = this.Relations["FK_RASHOD_TYPE"];
            this.relationFK_RASHOD_ORDER = this.Relations["FK_RASHOD_ORDER"];
            this.relationFK_RASHODPRODUCT_RASHOD = this.Relations["FK_RASHODPRODUCT_RASHOD"];
            this.relationFK_TEMPLATE_PODRAZD = this.Relations["FK_TEMPLATE_PODRAZD"];
            this.relationFK_TEMPLATEPER_TYPE = this.Relations["FK_TEMPLATEPER_TYPE"];
            this.relationFK_TEMPLATEPER_ORDERPER = this.Relations["FK_TEMPLATEPER_ORDERPER"];
            this.relationFK_TEMPLATEPRODUCT_TEMPLATE = this.Relations["FK_TEMPLATEPRODUCT_TEMPLATE"];
            this.relationFK_TEMPLATEWORK_WORK = this.Relations["FK_TEMPLATEWORK_WORK"];
            this.relationFK_TEMPLATEWORK_TEMPLATES = this.Relations["FK_TEMPLATEWORK_TEMPLATES"];
            this.relationFK_RASHODWORK_WORK = this.Relations["FK_RASHODWORK_WORK"];
            this.relationFK_RASHODWORK_RASHOD = this.Relations["FK_RASHODWORK_RASHOD"];
            this.relationFK_INVENTORY_USERS = this.Relations["FK_INVENTORY_USERS"];
            this.relationFK_INVENTORYPRODUCT_SVOISTVAPRODUCT = this.Relations["FK_INVENTORYPRODUCT_SVOISTVAPRODUCT"];
            this.relationFK_KONTRACT_USERS = this.Relations["FK_KONTRACT_USERS"];
            this.relationFK_KONTRACTPRODUCT_SVOISTVAPRODUCT = this.Relations["FK_KONTRACTPRODUCT_SVOISTVAPRODUCT"];
            this.relationFK_PRIHOD_USERS = this.Relations["FK_PRIHOD_USERS"];
            this.relationFK_PRIHODPRODUCT_SVOISTVAPRODUCT = this.Relations["FK_PRIHODPRODUCT_SVOISTVAPRODUCT"];
            this.relationFK_ORDER_USERS = this.Relations["FK_ORDER_USERS"];
            this.relationFK_TASKS_USERS = this.Relations["FK_TASKS_USERS"];
            this.relationFK_RASHOD_TEMPLATE = this.Relations["FK_RASHOD_TEMPLATE"];
            this.relationFK_TEMPLATEPER_TEMPLATE = this.Relations["FK_TEMPLATEPER_TEMPLATE"];
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            this.DataSetName = "ServiceDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/ServiceDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableEDIZM = new EDIZMDataTable();
            base.Tables.Add(this.tableEDIZM);
            this.tableINVENTORY = new INVENTORYDataTable();
            base.Tables.Add(this.tableINVENTORY);
            this.tableINVENTORYPRODUCT = new INVENTORYPRODUCTDataTable();
            base.Tables.Add(this.tableINVENTORYPRODUCT);
            this.tableKONTRACT = new KONTRACTDataTable();
            base.Tables.Add(this.tableKONTRACT);
            this.tableKONTRACTPRODUCT = new KONTRACTPRODUCTDataTable();
            base.Tables.Add(this.tableKONTRACTPRODUCT);
            this.tableORG = new ORGDataTable();
            base.Tables.Add(this.tableORG);
            this.tablePODRAZD = new PODRAZDDataTable();
            base.Tables.Add(this.tablePODRAZD);
            this.tablePOSTAVSHIK = new POSTAVSHIKDataTable();
            base.Tables.Add(this.tablePOSTAVSHIK);
            this.tableTYPE = new TYPEDataTable();
            base.Tables.Add(this.tableTYPE);
            this.tablePRIHOD = new PRIHODDataTable();
            base.Tables.Add(this.tablePRIHOD);
            this.tablePRIHODPRODUCT = new PRIHODPRODUCTDataTable();
            base.Tables.Add(this.tablePRIHODPRODUCT);
            this.tablePRODUCT = new PRODUCTDataTable();
            base.Tables.Add(this.tablePRODUCT);
            this.tableSVOISTVAPRODUCT = new SVOISTVAPRODUCTDataTable();
            base.Tables.Add(this.tableSVOISTVAPRODUCT);
            this.tableUSERS = new USERSDataTable();
            base.Tables.Add(this.tableUSERS);
            this.tableSALDO = new SALDODataTable();
            base.Tables.Add(this.tableSALDO);
            this.tableCHART = new CHARTDataTable();
            base.Tables.Add(this.tableCHART);
            this.tableORG_FLT = new ORG_FLTDataTable();
            base.Tables.Add(this.tableORG_FLT);
            this.tablePODRAZD_FLT = new PODRAZD_FLTDataTable();
            base.Tables.Add(this.tablePODRAZD_FLT);
            this.tablePOSTAVSHIK_FLT = new POSTAVSHIK_FLTDataTable();
            base.Tables.Add(this.tablePOSTAVSHIK_FLT);
            this.tableKONTRACT_FLT = new KONTRACT_FLTDataTable();
            base.Tables.Add(this.tableKONTRACT_FLT);
            this.tableCLIENT = new CLIENTDataTable();
            base.Tables.Add(this.tableCLIENT);
            this.tableORDER = new ORDERDataTable();
            base.Tables.Add(this.tableORDER);
            this.tableORDERPER = new ORDERPERDataTable();
            base.Tables.Add(this.tableORDERPER);
            this.tableRASHOD = new RASHODDataTable();
            base.Tables.Add(this.tableRASHOD);
            this.tableRASHODPRODUCT = new RASHODPRODUCTDataTable();
            base.Tables.Add(this.tableRASHODPRODUCT);
            this.tableTASKS = new TASKSDataTable();
            base.Tables.Add(this.tableTASKS);
            this.tableTEMPLATE = new TEMPLATEDataTable();
            base.Tables.Add(this.tableTEMPLATE);
            this.tableTEMPLATEPER = new TEMPLATEPERDataTable();
            base.Tables.Add(this.tableTEMPLATEPER);
            this.tableTEMPLATEPRODUCT = new TEMPLATEPRODUCTDataTable();
            base.Tables.Add(this.tableTEMPLATEPRODUCT);
            this.tableCLIENT_FLT = new CLIENT_FLTDataTable();
            base.Tables.Add(this.tableCLIENT_FLT);
            this.tableCHARTDATE = new CHARTDATEDataTable();
            base.Tables.Add(this.tableCHARTDATE);
            this.tableTEMPLATEWORK = new TEMPLATEWORKDataTable();
            base.Tables.Add(this.tableTEMPLATEWORK);
            this.tableWORK = new WORKDataTable();
            base.Tables.Add(this.tableWORK);
            this.tableRASHODWORK = new RASHODWORKDataTable();
            base.Tables.Add(this.tableRASHODWORK);
            this.tableTYPE_FLT = new TYPE_FLTDataTable();
            base.Tables.Add(this.tableTYPE_FLT);
            this.tableSETTINGS = new SETTINGSDataTable();
            base.Tables.Add(this.tableSETTINGS);
            global::System.Data.ForeignKeyConstraint fkc;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_INVENTORY_ORG", new global::System.Data.DataColumn[] {
                        this.tableORG.ORG_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableINVENTORY.ORG_IDColumn});
            this.tableINVENTORY.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_INVENTORYPRODUCT_INVENTORY", new global::System.Data.DataColumn[] {
                        this.tableINVENTORY.INVENTORY_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableINVENTORYPRODUCT.INVENTORY_IDColumn});
            this.tableINVENTORYPRODUCT.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_KONTRACT_ORG", new global::System.Data.DataColumn[] {
                        this.tableORG.ORG_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableKONTRACT.ORG_IDColumn});
            this.tableKONTRACT.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_KONTRACT_POSTAVSHIK", new global::System.Data.DataColumn[] {
                        this.tablePOSTAVSHIK.POSTAVSHIK_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableKONTRACT.POSTAVSHIK_IDColumn});
            this.tableKONTRACT.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_KONTRACTPRODUCT_KONTRACT", new global::System.Data.DataColumn[] {
                        this.tableKONTRACT.KONTRACT_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableKONTRACTPRODUCT.KONTRACT_IDColumn});
            this.tableKONTRACTPRODUCT.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_PRIHOD_ORG", new global::System.Data.DataColumn[] {
                        this.tableORG.ORG_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePRIHOD.ORG_IDColumn});
            this.tablePRIHOD.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_PRIHOD_POSTAVSHIK", new global::System.Data.DataColumn[] {
                        this.tablePOSTAVSHIK.POSTAVSHIK_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePRIHOD.POSTAVSHIK_IDColumn});
            this.tablePRIHOD.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.None;
            fkc.UpdateRule = global::System.Data.Rule.None;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_PRIHOD_KONTRACT", new global::System.Data.DataColumn[] {
                        this.tableKONTRACT.KONTRACT_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePRIHOD.KONTRACT_IDColumn});
            this.tablePRIHOD.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_PRIHODPRODUCT_PRIHOD", new global::System.Data.DataColumn[] {
                        this.tablePRIHOD.PRIHOD_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePRIHODPRODUCT.PRIHOD_IDColumn});
            this.tablePRIHODPRODUCT.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_PRODUCT_SVOISTVAPRODUCT", new global::System.Data.DataColumn[] {
                        this.tablePRODUCT.PRODUCT_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableSVOISTVAPRODUCT.PRODUCT_IDColumn});
            this.tableSVOISTVAPRODUCT.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_EDIZM_SVOISTVAPRODUCT", new global::System.Data.DataColumn[] {
                        this.tableEDIZM.EDIZM_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableSVOISTVAPRODUCT.EDIZM_IDColumn});
            this.tableSVOISTVAPRODUCT.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ORDER_PODRAZD", new global::System.Data.DataColumn[] {
                        this.tablePODRAZD.PODRAZD_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableORDER.PODRAZD_IDColumn});
            this.tableORDER.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ORDER_CLIENT", new global::System.Data.DataColumn[] {
                        this.tableCLIENT.CLIENT_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableORDER.CLIENT_IDColumn});
            this.tableORDER.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ORDER_ORG", new global::System.Data.DataColumn[] {
                        this.tableORG.ORG_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableORDER.ORG_IDColumn});
            this.tableORDER.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ORDERPER_PODRAZD", new global::System.Data.DataColumn[] {
                        this.tablePODRAZD.PODRAZD_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableORDERPER.PODRAZD_IDColumn});
            this.tableORDERPER.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ORDERPER_ORG", new global::System.Data.DataColumn[] {
                        this.tableORG.ORG_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableORDERPER.ORG_IDColumn});
            this.tableORDERPER.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_RASHOD_TYPE", new global::System.Data.DataColumn[] {
                        this.tableTYPE.TYPE_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRASHOD.TYPE_IDColumn});
            this.tableRASHOD.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_RASHOD_ORDER", new global::System.Data.DataColumn[] {
                        this.tableORDER.ORDER_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRASHOD.ORDER_IDColumn});
            this.tableRASHOD.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_RASHODPRODUCT_RASHOD", new global::System.Data.DataColumn[] {
                        this.tableRASHOD.RASHOD_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRASHODPRODUCT.RASHOD_IDColumn});
            this.tableRASHODPRODUCT.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_TEMPLATE_PODRAZD", new global::System.Data.DataColumn[] {
                        this.tablePODRAZD.PODRAZD_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATE.PODRAZD_IDColumn});
            this.tableTEMPLATE.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_TEMPLATEPER_TYPE", new global::System.Data.DataColumn[] {
                        this.tableTYPE.TYPE_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATEPER.TYPE_IDColumn});
            this.tableTEMPLATEPER.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_TEMPLATEPER_ORDERPER", new global::System.Data.DataColumn[] {
                        this.tableORDERPER.ORDERPER_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATEPER.ORDERPER_IDColumn});
            this.tableTEMPLATEPER.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_TEMPLATE_TEMPLATEPRODUCT", new global::System.Data.DataColumn[] {
                        this.tableTEMPLATE.TEMPLATE_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATEPRODUCT.TEMPLATE_IDColumn});
            this.tableTEMPLATEPRODUCT.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_TEMPLATEWORK_WORK", new global::System.Data.DataColumn[] {
                        this.tableWORK.WORK_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATEWORK.WORK_IDColumn});
            this.tableTEMPLATEWORK.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_TEMPLATEWORK_TEMPLATES", new global::System.Data.DataColumn[] {
                        this.tableTEMPLATE.TEMPLATE_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATEWORK.TEMPLATE_IDColumn});
            this.tableTEMPLATEWORK.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_RASHODWORK_WORK", new global::System.Data.DataColumn[] {
                        this.tableWORK.WORK_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRASHODWORK.WORK_IDColumn});
            this.tableRASHODWORK.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_RASHODWORK_RASHOD", new global::System.Data.DataColumn[] {
                        this.tableRASHOD.RASHOD_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRASHODWORK.RASHOD_IDColumn});
            this.tableRASHODWORK.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            this.relationFK_INVENTORYPRODUCT_INVENTORY = new global::System.Data.DataRelation("FK_INVENTORYPRODUCT_INVENTORY", new global::System.Data.DataColumn[] {
                        this.tableINVENTORY.INVENTORY_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableINVENTORYPRODUCT.INVENTORY_IDColumn}, false);
            this.Relations.Add(this.relationFK_INVENTORYPRODUCT_INVENTORY);
            this.relationFK_KONTRACTPRODUCT_KONTRACT = new global::System.Data.DataRelation("FK_KONTRACTPRODUCT_KONTRACT", new global::System.Data.DataColumn[] {
                        this.tableKONTRACT.KONTRACT_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableKONTRACTPRODUCT.KONTRACT_IDColumn}, false);
            this.Relations.Add(this.relationFK_KONTRACTPRODUCT_KONTRACT);
            this.relationFK_KONTRACT_ORG = new global::System.Data.DataRelation("FK_KONTRACT_ORG", new global::System.Data.DataColumn[] {
                        this.tableORG.ORG_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableKONTRACT.ORG_IDColumn}, false);
            this.relationFK_KONTRACT_ORG.Nested = true;
            this.Relations.Add(this.relationFK_KONTRACT_ORG);
            this.relationFK_KONTRACT_POSTAVSHIK = new global::System.Data.DataRelation("FK_KONTRACT_POSTAVSHIK", new global::System.Data.DataColumn[] {
                        this.tablePOSTAVSHIK.POSTAVSHIK_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableKONTRACT.POSTAVSHIK_IDColumn}, false);
            this.Relations.Add(this.relationFK_KONTRACT_POSTAVSHIK);
            this.relationFK_PRIHOD_ORG = new global::System.Data.DataRelation("FK_PRIHOD_ORG", new global::System.Data.DataColumn[] {
                        this.tableORG.ORG_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePRIHOD.ORG_IDColumn}, false);
            this.relationFK_PRIHOD_ORG.Nested = true;
            this.Relations.Add(this.relationFK_PRIHOD_ORG);
            this.relationFK_PRIHOD_POSTAVSHIK = new global::System.Data.DataRelation("FK_PRIHOD_POSTAVSHIK", new global::System.Data.DataColumn[] {
                        this.tablePOSTAVSHIK.POSTAVSHIK_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePRIHOD.POSTAVSHIK_IDColumn}, false);
            this.Relations.Add(this.relationFK_PRIHOD_POSTAVSHIK);
            this.relationFK_PRIHOD_KONTRACT = new global::System.Data.DataRelation("FK_PRIHOD_KONTRACT", new global::System.Data.DataColumn[] {
                        this.tableKONTRACT.KONTRACT_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePRIHOD.KONTRACT_IDColumn}, false);
            this.Relations.Add(this.relationFK_PRIHOD_KONTRACT);
            this.relationFK_INVENTORY_ORG = new global::System.Data.DataRelation("FK_INVENTORY_ORG", new global::System.Data.DataColumn[] {
                        this.tableORG.ORG_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableINVENTORY.ORG_IDColumn}, false);
            this.relationFK_INVENTORY_ORG.Nested = true;
            this.Relations.Add(this.relationFK_INVENTORY_ORG);
            this.relationFK_PRIHODPRODUCT_PRIHOD = new global::System.Data.DataRelation("FK_PRIHODPRODUCT_PRIHOD", new global::System.Data.DataColumn[] {
                        this.tablePRIHOD.PRIHOD_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePRIHODPRODUCT.PRIHOD_IDColumn}, false);
            this.Relations.Add(this.relationFK_PRIHODPRODUCT_PRIHOD);
            this.relationFK_PRODUCT_SVOISTVAPRODUCT = new global::System.Data.DataRelation("FK_PRODUCT_SVOISTVAPRODUCT", new global::System.Data.DataColumn[] {
                        this.tablePRODUCT.PRODUCT_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableSVOISTVAPRODUCT.PRODUCT_IDColumn}, false);
            this.Relations.Add(this.relationFK_PRODUCT_SVOISTVAPRODUCT);
            this.relationFK_EDIZM_SVOISTVAPRODUCT = new global::System.Data.DataRelation("FK_EDIZM_SVOISTVAPRODUCT", new global::System.Data.DataColumn[] {
                        this.tableEDIZM.EDIZM_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableSVOISTVAPRODUCT.EDIZM_IDColumn}, false);
            this.Relations.Add(this.relationFK_EDIZM_SVOISTVAPRODUCT);
            this.relationFK_ORDER_PODRAZD = new global::System.Data.DataRelation("FK_ORDER_PODRAZD", new global::System.Data.DataColumn[] {
                        this.tablePODRAZD.PODRAZD_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableORDER.PODRAZD_IDColumn}, false);
            this.Relations.Add(this.relationFK_ORDER_PODRAZD);
            this.relationFK_ORDER_CLIENT = new global::System.Data.DataRelation("FK_ORDER_CLIENT", new global::System.Data.DataColumn[] {
                        this.tableCLIENT.CLIENT_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableORDER.CLIENT_IDColumn}, false);
            this.Relations.Add(this.relationFK_ORDER_CLIENT);
            this.relationFK_ORDER_ORG = new global::System.Data.DataRelation("FK_ORDER_ORG", new global::System.Data.DataColumn[] {
                        this.tableORG.ORG_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableORDER.ORG_IDColumn}, false);
            this.Relations.Add(this.relationFK_ORDER_ORG);
            this.relationFK_ORDERPER_PODRAZD = new global::System.Data.DataRelation("FK_ORDERPER_PODRAZD", new global::System.Data.DataColumn[] {
                        this.tablePODRAZD.PODRAZD_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableORDERPER.PODRAZD_IDColumn}, false);
            this.Relations.Add(this.relationFK_ORDERPER_PODRAZD);
            this.relationFK_ORDERPER_ORG = new global::System.Data.DataRelation("FK_ORDERPER_ORG", new global::System.Data.DataColumn[] {
                        this.tableORG.ORG_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableORDERPER.ORG_IDColumn}, false);
            this.Relations.Add(this.relationFK_ORDERPER_ORG);
            this.relationFK_RASHOD_TYPE = new global::System.Data.DataRelation("FK_RASHOD_TYPE", new global::System.Data.DataColumn[] {
                        this.tableTYPE.TYPE_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRASHOD.TYPE_IDColumn}, false);
            this.Relations.Add(this.relationFK_RASHOD_TYPE);
            this.relationFK_RASHOD_ORDER = new global::System.Data.DataRelation("FK_RASHOD_ORDER", new global::System.Data.DataColumn[] {
                        this.tableORDER.ORDER_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRASHOD.ORDER_IDColumn}, false);
            this.Relations.Add(this.relationFK_RASHOD_ORDER);
            this.relationFK_RASHODPRODUCT_RASHOD = new global::System.Data.DataRelation("FK_RASHODPRODUCT_RASHOD", new global::System.Data.DataColumn[] {
                        this.tableRASHOD.RASHOD_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRASHODPRODUCT.RASHOD_IDColumn}, false);
            this.Relations.Add(this.relationFK_RASHODPRODUCT_RASHOD);
            this.relationFK_TEMPLATE_PODRAZD = new global::System.Data.DataRelation("FK_TEMPLATE_PODRAZD", new global::System.Data.DataColumn[] {
                        this.tablePODRAZD.PODRAZD_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATE.PODRAZD_IDColumn}, false);
            this.Relations.Add(this.relationFK_TEMPLATE_PODRAZD);
            this.relationFK_TEMPLATEPER_TYPE = new global::System.Data.DataRelation("FK_TEMPLATEPER_TYPE", new global::System.Data.DataColumn[] {
                        this.tableTYPE.TYPE_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATEPER.TYPE_IDColumn}, false);
            this.Relations.Add(this.relationFK_TEMPLATEPER_TYPE);
            this.relationFK_TEMPLATEPER_ORDERPER = new global::System.Data.DataRelation("FK_TEMPLATEPER_ORDERPER", new global::System.Data.DataColumn[] {
                        this.tableORDERPER.ORDERPER_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATEPER.ORDERPER_IDColumn}, false);
            this.Relations.Add(this.relationFK_TEMPLATEPER_ORDERPER);
            this.relationFK_TEMPLATEPRODUCT_TEMPLATE = new global::System.Data.DataRelation("FK_TEMPLATEPRODUCT_TEMPLATE", new global::System.Data.DataColumn[] {
                        this.tableTEMPLATE.TEMPLATE_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATEPRODUCT.TEMPLATE_IDColumn}, false);
            this.Relations.Add(this.relationFK_TEMPLATEPRODUCT_TEMPLATE);
            this.relationFK_TEMPLATEWORK_WORK = new global::System.Data.DataRelation("FK_TEMPLATEWORK_WORK", new global::System.Data.DataColumn[] {
                        this.tableWORK.WORK_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATEWORK.WORK_IDColumn}, false);
            this.Relations.Add(this.relationFK_TEMPLATEWORK_WORK);
            this.relationFK_TEMPLATEWORK_TEMPLATES = new global::System.Data.DataRelation("FK_TEMPLATEWORK_TEMPLATES", new global::System.Data.DataColumn[] {
                        this.tableTEMPLATE.TEMPLATE_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATEWORK.TEMPLATE_IDColumn}, false);
            this.Relations.Add(this.relationFK_TEMPLATEWORK_TEMPLATES);
            this.relationFK_RASHODWORK_WORK = new global::System.Data.DataRelation("FK_RASHODWORK_WORK", new global::System.Data.DataColumn[] {
                        this.tableWORK.WORK_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRASHODWORK.WORK_IDColumn}, false);
            this.Relations.Add(this.relationFK_RASHODWORK_WORK);
            this.relationFK_RASHODWORK_RASHOD = new global::System.Data.DataRelation("FK_RASHODWORK_RASHOD", new global::System.Data.DataColumn[] {
                        this.tableRASHOD.RASHOD_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRASHODWORK.RASHOD_IDColumn}, false);
            this.Relations.Add(this.relationFK_RASHODWORK_RASHOD);
            this.relationFK_INVENTORY_USERS = new global::System.Data.DataRelation("FK_INVENTORY_USERS", new global::System.Data.DataColumn[] {
                        this.tableUSERS.USER_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableINVENTORY.USER_IDColumn}, false);
            this.Relations.Add(this.relationFK_INVENTORY_USERS);
            this.relationFK_INVENTORYPRODUCT_SVOISTVAPRODUCT = new global::System.Data.DataRelation("FK_INVENTORYPRODUCT_SVOISTVAPRODUCT", new global::System.Data.DataColumn[] {
                        this.tableSVOISTVAPRODUCT.SVOISTVAPRODUCT_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableINVENTORYPRODUCT.SVOISTVAPRODUCT_IDColumn}, false);
            this.Relations.Add(this.relationFK_INVENTORYPRODUCT_SVOISTVAPRODUCT);
            this.relationFK_KONTRACT_USERS = new global::System.Data.DataRelation("FK_KONTRACT_USERS", new global::System.Data.DataColumn[] {
                        this.tableUSERS.USER_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableKONTRACT.USER_IDColumn}, false);
            this.Relations.Add(this.relationFK_KONTRACT_USERS);
            this.relationFK_KONTRACTPRODUCT_SVOISTVAPRODUCT = new global::System.Data.DataRelation("FK_KONTRACTPRODUCT_SVOISTVAPRODUCT", new global::System.Data.DataColumn[] {
                        this.tableSVOISTVAPRODUCT.SVOISTVAPRODUCT_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableKONTRACTPRODUCT.SVOISTVAPRODUCT_IDColumn}, false);
            this.Relations.Add(this.relationFK_KONTRACTPRODUCT_SVOISTVAPRODUCT);
            this.relationFK_PRIHOD_USERS = new global::System.Data.DataRelation("FK_PRIHOD_USERS", new global::System.Data.DataColumn[] {
                        this.tableUSERS.USER_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePRIHOD.USER_IDColumn}, false);
            this.Relations.Add(this.relationFK_PRIHOD_USERS);
            this.relationFK_PRIHODPRODUCT_SVOISTVAPRODUCT = new global::System.Data.DataRelation("FK_PRIHODPRODUCT_SVOISTVAPRODUCT", new global::System.Data.DataColumn[] {
                        this.tableSVOISTVAPRODUCT.SVOISTVAPRODUCT_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePRIHODPRODUCT.SVOISTVAPRODUCT_IDColumn}, false);
            this.Relations.Add(this.relationFK_PRIHODPRODUCT_SVOISTVAPRODUCT);
            this.relationFK_ORDER_USERS = new global::System.Data.DataRelation("FK_ORDER_USERS", new global::System.Data.DataColumn[] {
                        this.tableUSERS.USER_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableORDER.USER_IDColumn}, false);
            this.Relations.Add(this.relationFK_ORDER_USERS);
            this.relationFK_TASKS_USERS = new global::System.Data.DataRelation("FK_TASKS_USERS", new global::System.Data.DataColumn[] {
                        this.tableUSERS.USER_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTASKS.USER_IDColumn}, false);
            this.Relations.Add(this.relationFK_TASKS_USERS);
            this.relationFK_RASHOD_TEMPLATE = new global::System.Data.DataRelation("FK_RASHOD_TEMPLATE", new global::System.Data.DataColumn[] {
                        this.tableTEMPLATE.TEMPLATE_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableRASHOD.TEMPLATE_IDColumn}, false);
            this.Relations.Add(this.relationFK_RASHOD_TEMPLATE);
            this.relationFK_TEMPLATEPER_TEMPLATE = new global::System.Data.DataRelation("FK_TEMPLATEPER_TEMPLATE", new global::System.Data.DataColumn[] {
                        this.tableTEMPLATE.TEMPLATE_IDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTEMPLATEPER.TEMPLATE_IDColumn}, false);
            this.Relations.Add(this.relationFK_TEMPLATEPER_TEMPLATE);
        }
        
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            ServiceDataSet ds = new ServiceDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if ((xs.Contains(dsSchema.TargetNamespace) == false)) {
                xs.Add(dsSchema);
            }
            return type;
        }
        
        public partial class EDIZMDataTable : global::System.Data.TypedTableBase<EDIZMRow> {
            
            private global::System.Data.DataColumn columnEDIZM_ID;
            
            private global::System.Data.DataColumn columnTITLE;
            
            private global::System.Data.DataColumn columnOKR;
            
            public EDIZMDataTable() {
                this.TableName = "EDIZM";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal EDIZMDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn EDIZM_IDColumn {
                get {
                    return this.columnEDIZM_ID;
                }
            }
            
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.columnTITLE;
                }
            }
            
            public global::System.Data.DataColumn OKRColumn {
                get {
                    return this.columnOKR;
                }
            }
            
            public void AddEDIZMRow(EDIZMRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                EDIZMDataTable cln = ((EDIZMDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new EDIZMDataTable();
            }
            
            internal void InitVars() {
                this.columnEDIZM_ID = base.Columns["EDIZM_ID"];
                this.columnTITLE = base.Columns["TITLE"];
                this.columnOKR = base.Columns["OKR"];
            }
            
            private void InitClass() {
                this.columnEDIZM_ID = new global::System.Data.DataColumn("EDIZM_ID", typeof(int));
                base.Columns.Add(this.columnEDIZM_ID);
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string));
                base.Columns.Add(this.columnTITLE);
                this.columnOKR = new global::System.Data.DataColumn("OKR", typeof(int));
                base.Columns.Add(this.columnOKR);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnEDIZM_ID}, true));
                this.columnEDIZM_ID.AutoIncrement = true;
                this.columnEDIZM_ID.AutoIncrementSeed = -1;
                this.columnEDIZM_ID.AutoIncrementStep = -1;
                this.columnEDIZM_ID.AllowDBNull = false;
                this.columnEDIZM_ID.Unique = true;
                this.columnTITLE.MaxLength = 50;
                this.columnOKR.DefaultValue = ((int)(3));
            }
            
            public EDIZMRow NewEDIZMRow() {
                return ((EDIZMRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EDIZMRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(EDIZMRow);
            }
        }
        
        public partial class INVENTORYDataTable : global::System.Data.TypedTableBase<INVENTORYRow> {
            
            private global::System.Data.DataColumn columnINVENTORY_ID;
            
            private global::System.Data.DataColumn columnORG_ID;
            
            private global::System.Data.DataColumn columnUSER_ID;
            
            private global::System.Data.DataColumn columnDT;
            
            private global::System.Data.DataColumn columnNUMINV;
            
            private global::System.Data.DataColumn columnDT_CHANGE;
            
            private global::System.Data.DataColumn columnDT_IMPORT;
            
            public INVENTORYDataTable() {
                this.TableName = "INVENTORY";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal INVENTORYDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn INVENTORY_IDColumn {
                get {
                    return this.columnINVENTORY_ID;
                }
            }
            
            public global::System.Data.DataColumn ORG_IDColumn {
                get {
                    return this.columnORG_ID;
                }
            }
            
            public global::System.Data.DataColumn USER_IDColumn {
                get {
                    return this.columnUSER_ID;
                }
            }
            
            public global::System.Data.DataColumn DTColumn {
                get {
                    return this.columnDT;
                }
            }
            
            public global::System.Data.DataColumn NUMINVColumn {
                get {
                    return this.columnNUMINV;
                }
            }
            
            public global::System.Data.DataColumn DT_CHANGEColumn {
                get {
                    return this.columnDT_CHANGE;
                }
            }
            
            public global::System.Data.DataColumn DT_IMPORTColumn {
                get {
                    return this.columnDT_IMPORT;
                }
            }
            
            public void AddINVENTORYRow(INVENTORYRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                INVENTORYDataTable cln = ((INVENTORYDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new INVENTORYDataTable();
            }
            
            internal void InitVars() {
                this.columnINVENTORY_ID = base.Columns["INVENTORY_ID"];
                this.columnORG_ID = base.Columns["ORG_ID"];
                this.columnUSER_ID = base.Columns["USER_ID"];
                this.columnDT = base.Columns["DT"];
                this.columnNUMINV = base.Columns["NUMINV"];
                this.columnDT_CHANGE = base.Columns["DT_CHANGE"];
                this.columnDT_IMPORT = base.Columns["DT_IMPORT"];
            }
            
            private void InitClass() {
                this.columnINVENTORY_ID = new global::System.Data.DataColumn("INVENTORY_ID", typeof(int));
                base.Columns.Add(this.columnINVENTORY_ID);
                this.columnORG_ID = new global::System.Data.DataColumn("ORG_ID", typeof(int));
                base.Columns.Add(this.columnORG_ID);
                this.columnUSER_ID = new global::System.Data.DataColumn("USER_ID", typeof(int));
                base.Columns.Add(this.columnUSER_ID);
                this.columnDT = new global::System.Data.DataColumn("DT", typeof(global::System.DateTime));
                base.Columns.Add(this.columnDT);
                this.columnNUMINV = new global::System.Data.DataColumn("NUMINV", typeof(string));
                base.Columns.Add(this.columnNUMINV);
                this.columnDT_CHANGE = new global::System.Data.DataColumn("DT_CHANGE", typeof(global::System.DateTime));
                base.Columns.Add(this.columnDT_CHANGE);
                this.columnDT_IMPORT = new global::System.Data.DataColumn("DT_IMPORT", typeof(global::System.DateTime));
                base.Columns.Add(this.columnDT_IMPORT);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnINVENTORY_ID}, true));
                this.columnINVENTORY_ID.AutoIncrement = true;
                this.columnINVENTORY_ID.AutoIncrementSeed = -1;
                this.columnINVENTORY_ID.AutoIncrementStep = -1;
                this.columnINVENTORY_ID.AllowDBNull = false;
                this.columnINVENTORY_ID.Unique = true;
                this.columnNUMINV.MaxLength = 50;
            }
            
            public INVENTORYRow NewINVENTORYRow() {
                return ((INVENTORYRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new INVENTORYRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(INVENTORYRow);
            }
        }
        
        public partial class INVENTORYPRODUCTDataTable : global::System.Data.TypedTableBase<INVENTORYPRODUCTRow> {
            
            private global::System.Data.DataColumn columnINVENTORYPRODUCT_ID;
            
            private global::System.Data.DataColumn columnINVENTORY_ID;
            
            private global::System.Data.DataColumn columnSVOISTVAPRODUCT_ID;
            
            private global::System.Data.DataColumn columnKOL;
            
            private global::System.Data.DataColumn columnCEN;
            
            private global::System.Data.DataColumn columnSUMMA;
            
            public INVENTORYPRODUCTDataTable() {
                this.TableName = "INVENTORYPRODUCT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal INVENTORYPRODUCTDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn INVENTORYPRODUCT_IDColumn {
                get {
                    return this.columnINVENTORYPRODUCT_ID;
                }
            }
            
            public global::System.Data.DataColumn INVENTORY_IDColumn {
                get {
                    return this.columnINVENTORY_ID;
                }
            }
            
            public global::System.Data.DataColumn SVOISTVAPRODUCT_IDColumn {
                get {
                    return this.columnSVOISTVAPRODUCT_ID;
                }
            }
            
            public global::System.Data.DataColumn KOLColumn {
                get {
                    return this.columnKOL;
                }
            }
            
            public global::System.Data.DataColumn CENColumn {
                get {
                    return this.columnCEN;
                }
            }
            
            public global::System.Data.DataColumn SUMMAColumn {
                get {
                    return this.columnSUMMA;
                }
            }
            
            public void AddINVENTORYPRODUCTRow(INVENTORYPRODUCTRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                INVENTORYPRODUCTDataTable cln = ((INVENTORYPRODUCTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new INVENTORYPRODUCTDataTable();
            }
            
            internal void InitVars() {
                this.columnINVENTORYPRODUCT_ID = base.Columns["INVENTORYPRODUCT_ID"];
                this.columnINVENTORY_ID = base.Columns["INVENTORY_ID"];
                this.columnSVOISTVAPRODUCT_ID = base.Columns["SVOISTVAPRODUCT_ID"];
                this.columnKOL = base.Columns["KOL"];
                this.columnCEN = base.Columns["CEN"];
                this.columnSUMMA = base.Columns["SUMMA"];
            }
            
            private void InitClass() {
                this.columnINVENTORYPRODUCT_ID = new global::System.Data.DataColumn("INVENTORYPRODUCT_ID", typeof(int));
                base.Columns.Add(this.columnINVENTORYPRODUCT_ID);
                this.columnINVENTORY_ID = new global::System.Data.DataColumn("INVENTORY_ID", typeof(int));
                base.Columns.Add(this.columnINVENTORY_ID);
                this.columnSVOISTVAPRODUCT_ID = new global::System.Data.DataColumn("SVOISTVAPRODUCT_ID", typeof(int));
                base.Columns.Add(this.columnSVOISTVAPRODUCT_ID);
                this.columnKOL = new global::System.Data.DataColumn("KOL", typeof(decimal));
                base.Columns.Add(this.columnKOL);
                this.columnCEN = new global::System.Data.DataColumn("CEN", typeof(decimal));
                base.Columns.Add(this.columnCEN);
                this.columnSUMMA = new global::System.Data.DataColumn("SUMMA", typeof(decimal));
                base.Columns.Add(this.columnSUMMA);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnINVENTORYPRODUCT_ID}, true));
                this.columnINVENTORYPRODUCT_ID.AutoIncrement = true;
                this.columnINVENTORYPRODUCT_ID.AutoIncrementSeed = -1;
                this.columnINVENTORYPRODUCT_ID.AutoIncrementStep = -1;
                this.columnINVENTORYPRODUCT_ID.AllowDBNull = false;
                this.columnINVENTORYPRODUCT_ID.Unique = true;
                this.columnINVENTORY_ID.AllowDBNull = false;
                this.columnKOL.DefaultValue = ((decimal)(0m));
                this.columnCEN.DefaultValue = ((decimal)(0m));
                this.columnSUMMA.DefaultValue = ((decimal)(0m));
            }
            
            public INVENTORYPRODUCTRow NewINVENTORYPRODUCTRow() {
                return ((INVENTORYPRODUCTRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new INVENTORYPRODUCTRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(INVENTORYPRODUCTRow);
            }
        }
        
        public partial class KONTRACTDataTable : global::System.Data.TypedTableBase<KONTRACTRow> {
            
            private global::System.Data.DataColumn columnKONTRACT_ID;
            
            private global::System.Data.DataColumn columnORG_ID;
            
            private global::System.Data.DataColumn columnPOSTAVSHIK_ID;
            
            private global::System.Data.DataColumn columnUSER_ID;
            
            private global::System.Data.DataColumn columnDT;
            
            private global::System.Data.DataColumn columnNUMKONTR;
            
            private global::System.Data.DataColumn columnSUMMA;
            
            private global::System.Data.DataColumn columnDT_CHANGE;
            
            private global::System.Data.DataColumn columnDT_IMPORT;
            
            private global::System.Data.DataColumn columnTITLE;
            
            private global::System.Data.DataColumn columnPROCENT;
            
            public KONTRACTDataTable() {
                this.TableName = "KONTRACT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal KONTRACTDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn KONTRACT_IDColumn {
                get {
                    return this.columnKONTRACT_ID;
                }
            }
            
            public global::System.Data.DataColumn ORG_IDColumn {
                get {
                    return this.columnORG_ID;
                }
            }
            
            public global::System.Data.DataColumn POSTAVSHIK_IDColumn {
                get {
                    return this.columnPOSTAVSHIK_ID;
                }
            }
            
            public global::System.Data.DataColumn USER_IDColumn {
                get {
                    return this.columnUSER_ID;
                }
            }
            
            public global::System.Data.DataColumn DTColumn {
                get {
                    return this.columnDT;
                }
            }
            
            public global::System.Data.DataColumn NUMKONTRColumn {
                get {
                    return this.columnNUMKONTR;
                }
            }
            
            public global::System.Data.DataColumn SUMMAColumn {
                get {
                    return this.columnSUMMA;
                }
            }
            
            public global::System.Data.DataColumn DT_CHANGEColumn {
                get {
                    return this.columnDT_CHANGE;
                }
            }
            
            public global::System.Data.DataColumn DT_IMPORTColumn {
                get {
                    return this.columnDT_IMPORT;
                }
            }
            
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.columnTITLE;
                }
            }
            
            public global::System.Data.DataColumn PROCENTColumn {
                get {
                    return this.columnPROCENT;
                }
            }
            
            public void AddKONTRACTRow(KONTRACTRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                KONTRACTDataTable cln = ((KONTRACTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new KONTRACTDataTable();
            }
            
            internal void InitVars() {
                this.columnKONTRACT_ID = base.Columns["KONTRACT_ID"];
                this.columnORG_ID = base.Columns["ORG_ID"];
                this.columnPOSTAVSHIK_ID = base.Columns["POSTAVSHIK_ID"];
                this.columnUSER_ID = base.Columns["USER_ID"];
                this.columnDT = base.Columns["DT"];
                this.columnNUMKONTR = base.Columns["NUMKONTR"];
                this.columnSUMMA = base.Columns["SUMMA"];
                this.columnDT_CHANGE = base.Columns["DT_CHANGE"];
                this.columnDT_IMPORT = base.Columns["DT_IMPORT"];
                this.columnTITLE = base.Columns["TITLE"];
                this.columnPROCENT = base.Columns["PROCENT"];
            }
            
            private void InitClass() {
                this.columnKONTRACT_ID = new global::System.Data.DataColumn("KONTRACT_ID", typeof(int));
                base.Columns.Add(this.columnKONTRACT_ID);
                this.columnORG_ID = new global::System.Data.DataColumn("ORG_ID", typeof(int));
                base.Columns.Add(this.columnORG_ID);
                this.columnPOSTAVSHIK_ID = new global::System.Data.DataColumn("POSTAVSHIK_ID", typeof(int));
                base.Columns.Add(this.columnPOSTAVSHIK_ID);
                this.columnUSER_ID = new global::System.Data.DataColumn("USER_ID", typeof(int));
                base.Columns.Add(this.columnUSER_ID);
                this.columnDT = new global::System.Data.DataColumn("DT", typeof(global::System.DateTime));
                base.Columns.Add(this.columnDT);
                this.columnNUMKONTR = new global::System.Data.DataColumn("NUMKONTR", typeof(string));
                base.Columns.Add(this.columnNUMKONTR);
                this.columnSUMMA = new global::System.Data.DataColumn("SUMMA", typeof(decimal));
                base.Columns.Add(this.columnSUMMA);
                this.columnDT_CHANGE = new global::System.Data.DataColumn("DT_CHANGE", typeof(global::System.DateTime));
                base.Columns.Add(this.columnDT_CHANGE);
                this.columnDT_IMPORT = new global::System.Data.DataColumn("DT_IMPORT", typeof(global::System.DateTime));
                base.Columns.Add(this.columnDT_IMPORT);
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string));
                base.Columns.Add(this.columnTITLE);
                this.columnPROCENT = new global::System.Data.DataColumn("PROCENT", typeof(decimal));
                base.Columns.Add(this.columnPROCENT);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnKONTRACT_ID}, true));
                this.columnKONTRACT_ID.AutoIncrement = true;
                this.columnKONTRACT_ID.AutoIncrementSeed = -1;
                this.columnKONTRACT_ID.AutoIncrementStep = -1;
                this.columnKONTRACT_ID.AllowDBNull = false;
                this.columnKONTRACT_ID.Unique = true;
                this.columnNUMKONTR.MaxLength = 50;
                this.columnSUMMA.DefaultValue = ((decimal)(0m));
                this.columnTITLE.MaxLength = 100;
            }
            
            public KONTRACTRow NewKONTRACTRow() {
                return ((KONTRACTRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new KONTRACTRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(KONTRACTRow);
            }
        }
        
        public partial class KONTRACTPRODUCTDataTable : global::System.Data.TypedTableBase<KONTRACTPRODUCTRow> {
            
            private global::System.Data.DataColumn columnKONTRACTPRODUCT_ID;
            
            private global::System.Data.DataColumn columnKONTRACT_ID;
            
            private global::System.Data.DataColumn columnSVOISTVAPRODUCT_ID;
            
            private global::System.Data.DataColumn columnKOL;
            
            private global::System.Data.DataColumn columnCEN;
            
            private global::System.Data.DataColumn columnSUMMA;
            
            public KONTRACTPRODUCTDataTable() {
                this.TableName = "KONTRACTPRODUCT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal KONTRACTPRODUCTDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn KONTRACTPRODUCT_IDColumn {
                get {
                    return this.columnKONTRACTPRODUCT_ID;
                }
            }
            
            public global::System.Data.DataColumn KONTRACT_IDColumn {
                get {
                    return this.columnKONTRACT_ID;
                }
            }
            
            public global::System.Data.DataColumn SVOISTVAPRODUCT_IDColumn {
                get {
                    return this.columnSVOISTVAPRODUCT_ID;
                }
            }
            
            public global::System.Data.DataColumn KOLColumn {
                get {
                    return this.columnKOL;
                }
            }
            
            public global::System.Data.DataColumn CENColumn {
                get {
                    return this.columnCEN;
                }
            }
            
            public global::System.Data.DataColumn SUMMAColumn {
                get {
                    return this.columnSUMMA;
                }
            }
            
            public void AddKONTRACTPRODUCTRow(KONTRACTPRODUCTRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                KONTRACTPRODUCTDataTable cln = ((KONTRACTPRODUCTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new KONTRACTPRODUCTDataTable();
            }
            
            internal void InitVars() {
                this.columnKONTRACTPRODUCT_ID = base.Columns["KONTRACTPRODUCT_ID"];
                this.columnKONTRACT_ID = base.Columns["KONTRACT_ID"];
                this.columnSVOISTVAPRODUCT_ID = base.Columns["SVOISTVAPRODUCT_ID"];
                this.columnKOL = base.Columns["KOL"];
                this.columnCEN = base.Columns["CEN"];
                this.columnSUMMA = base.Columns["SUMMA"];
            }
            
            private void InitClass() {
                this.columnKONTRACTPRODUCT_ID = new global::System.Data.DataColumn("KONTRACTPRODUCT_ID", typeof(int));
                base.Columns.Add(this.columnKONTRACTPRODUCT_ID);
                this.columnKONTRACT_ID = new global::System.Data.DataColumn("KONTRACT_ID", typeof(int));
                base.Columns.Add(this.columnKONTRACT_ID);
                this.columnSVOISTVAPRODUCT_ID = new global::System.Data.DataColumn("SVOISTVAPRODUCT_ID", typeof(int));
                base.Columns.Add(this.columnSVOISTVAPRODUCT_ID);
                this.columnKOL = new global::System.Data.DataColumn("KOL", typeof(decimal));
                base.Columns.Add(this.columnKOL);
                this.columnCEN = new global::System.Data.DataColumn("CEN", typeof(decimal));
                base.Columns.Add(this.columnCEN);
                this.columnSUMMA = new global::System.Data.DataColumn("SUMMA", typeof(decimal));
                base.Columns.Add(this.columnSUMMA);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnKONTRACTPRODUCT_ID}, true));
                this.columnKONTRACTPRODUCT_ID.AutoIncrement = true;
                this.columnKONTRACTPRODUCT_ID.AutoIncrementSeed = -1;
                this.columnKONTRACTPRODUCT_ID.AutoIncrementStep = -1;
                this.columnKONTRACTPRODUCT_ID.AllowDBNull = false;
                this.columnKONTRACTPRODUCT_ID.Unique = true;
                this.columnKONTRACT_ID.AllowDBNull = false;
                this.columnKOL.DefaultValue = ((decimal)(0m));
                this.columnCEN.DefaultValue = ((decimal)(0m));
                this.columnSUMMA.DefaultValue = ((decimal)(0m));
            }
            
            public KONTRACTPRODUCTRow NewKONTRACTPRODUCTRow() {
                return ((KONTRACTPRODUCTRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new KONTRACTPRODUCTRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(KONTRACTPRODUCTRow);
            }
        }
        
        public partial class ORGDataTable : global::System.Data.TypedTableBase<ORGRow> {
            
            private global::System.Data.DataColumn columnORG_ID;
            
            private global::System.Data.DataColumn columnTITLE;
            
            private global::System.Data.DataColumn columnADRES;
            
            private global::System.Data.DataColumn columnPHONE;
            
            public ORGDataTable() {
                this.TableName = "ORG";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal ORGDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn ORG_IDColumn {
                get {
                    return this.columnORG_ID;
                }
            }
            
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.columnTITLE;
                }
            }
            
            public global::System.Data.DataColumn ADRESColumn {
                get {
                    return this.columnADRES;
                }
            }
            
            public global::System.Data.DataColumn PHONEColumn {
                get {
                    return this.columnPHONE;
                }
            }
            
            public void AddORGRow(ORGRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                ORGDataTable cln = ((ORGDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ORGDataTable();
            }
            
            internal void InitVars() {
                this.columnORG_ID = base.Columns["ORG_ID"];
                this.columnTITLE = base.Columns["TITLE"];
                this.columnADRES = base.Columns["ADRES"];
                this.columnPHONE = base.Columns["PHONE"];
            }
            
            private void InitClass() {
                this.columnORG_ID = new global::System.Data.DataColumn("ORG_ID", typeof(int));
                base.Columns.Add(this.columnORG_ID);
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string));
                base.Columns.Add(this.columnTITLE);
                this.columnADRES = new global::System.Data.DataColumn("ADRES", typeof(string));
                base.Columns.Add(this.columnADRES);
                this.columnPHONE = new global::System.Data.DataColumn("PHONE", typeof(string));
                base.Columns.Add(this.columnPHONE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnORG_ID}, true));
                this.columnORG_ID.AutoIncrement = true;
                this.columnORG_ID.AutoIncrementSeed = -1;
                this.columnORG_ID.AutoIncrementStep = -1;
                this.columnORG_ID.AllowDBNull = false;
                this.columnORG_ID.Unique = true;
                this.columnTITLE.MaxLength = 100;
                this.columnADRES.MaxLength = 200;
                this.columnPHONE.MaxLength = 50;
            }
            
            public ORGRow NewORGRow() {
                return ((ORGRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ORGRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ORGRow);
            }
        }
        
        public partial class PODRAZDDataTable : global::System.Data.TypedTableBase<PODRAZDRow> {
            
            private global::System.Data.DataColumn columnPODRAZD_ID;
            
            private global::System.Data.DataColumn columnTITLE;
            
            public PODRAZDDataTable() {
                this.TableName = "PODRAZD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal PODRAZDDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn PODRAZD_IDColumn {
                get {
                    return this.columnPODRAZD_ID;
                }
            }
            
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.columnTITLE;
                }
            }
            
            public void AddPODRAZDRow(PODRAZDRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                PODRAZDDataTable cln = ((PODRAZDDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new PODRAZDDataTable();
            }
            
            internal void InitVars() {
                this.columnPODRAZD_ID = base.Columns["PODRAZD_ID"];
                this.columnTITLE = base.Columns["TITLE"];
            }
            
            private void InitClass() {
                this.columnPODRAZD_ID = new global::System.Data.DataColumn("PODRAZD_ID", typeof(int));
                base.Columns.Add(this.columnPODRAZD_ID);
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string));
                base.Columns.Add(this.columnTITLE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPODRAZD_ID}, true));
                this.columnPODRAZD_ID.AutoIncrement = true;
                this.columnPODRAZD_ID.AutoIncrementSeed = -1;
                this.columnPODRAZD_ID.AutoIncrementStep = -1;
                this.columnPODRAZD_ID.AllowDBNull = false;
                this.columnPODRAZD_ID.Unique = true;
                this.columnTITLE.MaxLength = 100;
            }
            
            public PODRAZDRow NewPODRAZDRow() {
                return ((PODRAZDRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PODRAZDRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PODRAZDRow);
            }
        }
        
        public partial class POSTAVSHIKDataTable : global::System.Data.TypedTableBase<POSTAVSHIKRow> {
            
            private global::System.Data.DataColumn columnPOSTAVSHIK_ID;
            
            private global::System.Data.DataColumn columnTITLE;
            
            private global::System.Data.DataColumn columnADRES;
            
            private global::System.Data.DataColumn columnPHONE;
            
            public POSTAVSHIKDataTable() {
                this.TableName = "POSTAVSHIK";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal POSTAVSHIKDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn POSTAVSHIK_IDColumn {
                get {
                    return this.columnPOSTAVSHIK_ID;
                }
            }
            
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.columnTITLE;
                }
            }
            
            public global::System.Data.DataColumn ADRESColumn {
                get {
                    return this.columnADRES;
                }
            }
            
            public global::System.Data.DataColumn PHONEColumn {
                get {
                    return this.columnPHONE;
                }
            }
            
            public void AddPOSTAVSHIKRow(POSTAVSHIKRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                POSTAVSHIKDataTable cln = ((POSTAVSHIKDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new POSTAVSHIKDataTable();
            }
            
            internal void InitVars() {
                this.columnPOSTAVSHIK_ID = base.Columns["POSTAVSHIK_ID"];
                this.columnTITLE = base.Columns["TITLE"];
                this.columnADRES = base.Columns["ADRES"];
                this.columnPHONE = base.Columns["PHONE"];
            }
            
            private void InitClass() {
                this.columnPOSTAVSHIK_ID = new global::System.Data.DataColumn("POSTAVSHIK_ID", typeof(int));
                base.Columns.Add(this.columnPOSTAVSHIK_ID);
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string));
                base.Columns.Add(this.columnTITLE);
                this.columnADRES = new global::System.Data.DataColumn("ADRES", typeof(string));
                base.Columns.Add(this.columnADRES);
                this.columnPHONE = new global::System.Data.DataColumn("PHONE", typeof(string));
                base.Columns.Add(this.columnPHONE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPOSTAVSHIK_ID}, true));
                this.columnPOSTAVSHIK_ID.AutoIncrement = true;
                this.columnPOSTAVSHIK_ID.AutoIncrementSeed = -1;
                this.columnPOSTAVSHIK_ID.AutoIncrementStep = -1;
                this.columnPOSTAVSHIK_ID.AllowDBNull = false;
                this.columnPOSTAVSHIK_ID.Unique = true;
                this.columnTITLE.MaxLength = 100;
                this.columnADRES.MaxLength = 200;
                this.columnPHONE.MaxLength = 50;
            }
            
            public POSTAVSHIKRow NewPOSTAVSHIKRow() {
                return ((POSTAVSHIKRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new POSTAVSHIKRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(POSTAVSHIKRow);
            }
        }
        
        public partial class TYPEDataTable : global::System.Data.TypedTableBase<TYPERow> {
            
            private global::System.Data.DataColumn columnTYPE_ID;
            
            private global::System.Data.DataColumn columnTITLE;
            
            public TYPEDataTable() {
                this.TableName = "TYPE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal TYPEDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn TYPE_IDColumn {
                get {
                    return this.columnTYPE_ID;
                }
            }
            
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.columnTITLE;
                }
            }
            
            public void AddTYPERow(TYPERow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                TYPEDataTable cln = ((TYPEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new TYPEDataTable();
            }
            
            internal void InitVars() {
                this.columnTYPE_ID = base.Columns["TYPE_ID"];
                this.columnTITLE = base.Columns["TITLE"];
            }
            
            private void InitClass() {
                this.columnTYPE_ID = new global::System.Data.DataColumn("TYPE_ID", typeof(int));
                base.Columns.Add(this.columnTYPE_ID);
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string));
                base.Columns.Add(this.columnTITLE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTYPE_ID}, true));
                this.columnTYPE_ID.AutoIncrement = true;
                this.columnTYPE_ID.AutoIncrementSeed = -1;
                this.columnTYPE_ID.AutoIncrementStep = -1;
                this.columnTYPE_ID.AllowDBNull = false;
                this.columnTYPE_ID.Unique = true;
                this.columnTITLE.MaxLength = 100;
            }
            
            public TYPERow NewTYPERow() {
                return ((TYPERow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TYPERow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TYPERow);
            }
        }
        
        public partial class PRIHODDataTable : global::System.Data.TypedTableBase<PRIHODRow> {
            
            private global::System.Data.DataColumn columnPRIHOD_ID;
            
            private global::System.Data.DataColumn columnORG_ID;
            
            private global::System.Data.DataColumn columnPOSTAVSHIK_ID;
            
            private global::System.Data.DataColumn columnKONTRACT_ID;
            
            private global::System.Data.DataColumn columnUSER_ID;
            
            private global::System.Data.DataColumn columnDT;
            
            private global::System.Data.DataColumn columnNUMNAKL;
            
            private global::System.Data.DataColumn columnSUMMA;
            
            private global::System.Data.DataColumn columnDT_CHANGE;
            
            private global::System.Data.DataColumn columnDT_IMPORT;
            
            public PRIHODDataTable() {
                this.TableName = "PRIHOD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal PRIHODDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn PRIHOD_IDColumn {
                get {
                    return this.columnPRIHOD_ID;
                }
            }
            
            public global::System.Data.DataColumn ORG_IDColumn {
                get {
                    return this.columnORG_ID;
                }
            }
            
            public global::System.Data.DataColumn POSTAVSHIK_IDColumn {
                get {
                    return this.columnPOSTAVSHIK_ID;
                }
            }
            
            public global::System.Data.DataColumn KONTRACT_IDColumn {
                get {
                    return this.columnKONTRACT_ID;
                }
            }
            
            public global::System.Data.DataColumn USER_IDColumn {
                get {
                    return this.columnUSER_ID;
                }
            }
            
            public global::System.Data.DataColumn DTColumn {
                get {
                    return this.columnDT;
                }
            }
            
            public global::System.Data.DataColumn NUMNAKLColumn {
                get {
                    return this.columnNUMNAKL;
                }
            }
            
            public global::System.Data.DataColumn SUMMAColumn {
                get {
                    return this.columnSUMMA;
                }
            }
            
            public global::System.Data.DataColumn DT_CHANGEColumn {
                get {
                    return this.columnDT_CHANGE;
                }
            }
            
            public global::System.Data.DataColumn DT_IMPORTColumn {
                get {
                    return this.columnDT_IMPORT;
                }
            }
            
            public void AddPRIHODRow(PRIHODRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                PRIHODDataTable cln = ((PRIHODDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new PRIHODDataTable();
            }
            
            internal void InitVars() {
                this.columnPRIHOD_ID = base.Columns["PRIHOD_ID"];
                this.columnORG_ID = base.Columns["ORG_ID"];
                this.columnPOSTAVSHIK_ID = base.Columns["POSTAVSHIK_ID"];
                this.columnKONTRACT_ID = base.Columns["KONTRACT_ID"];
                this.columnUSER_ID = base.Columns["USER_ID"];
                this.columnDT = base.Columns["DT"];
                this.columnNUMNAKL = base.Columns["NUMNAKL"];
                this.columnSUMMA = base.Columns["SUMMA"];
                this.columnDT_CHANGE = base.Columns["DT_CHANGE"];
                this.columnDT_IMPORT = base.Columns["DT_IMPORT"];
            }
            
            private void InitClass() {
                this.columnPRIHOD_ID = new global::System.Data.DataColumn("PRIHOD_ID", typeof(int));
                base.Columns.Add(this.columnPRIHOD_ID);
                this.columnORG_ID = new global::System.Data.DataColumn("ORG_ID", typeof(int));
                base.Columns.Add(this.columnORG_ID);
                this.columnPOSTAVSHIK_ID = new global::System.Data.DataColumn("POSTAVSHIK_ID", typeof(int));
                base.Columns.Add(this.columnPOSTAVSHIK_ID);
                this.columnKONTRACT_ID = new global::System.Data.DataColumn("KONTRACT_ID", typeof(int));
                base.Columns.Add(this.columnKONTRACT_ID);
                this.columnUSER_ID = new global::System.Data.DataColumn("USER_ID", typeof(int));
                base.Columns.Add(this.columnUSER_ID);
                this.columnDT = new global::System.Data.DataColumn("DT", typeof(global::System.DateTime));
                base.Columns.Add(this.columnDT);
                this.columnNUMNAKL = new global::System.Data.DataColumn("NUMNAKL", typeof(string));
                base.Columns.Add(this.columnNUMNAKL);
                this.columnSUMMA = new global::System.Data.DataColumn("SUMMA", typeof(decimal));
                base.Columns.Add(this.columnSUMMA);
                this.columnDT_CHANGE = new global::System.Data.DataColumn("DT_CHANGE", typeof(global::System.DateTime));
                base.Columns.Add(this.columnDT_CHANGE);
                this.columnDT_IMPORT = new global::System.Data.DataColumn("DT_IMPORT", typeof(global::System.DateTime));
                base.Columns.Add(this.columnDT_IMPORT);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPRIHOD_ID}, true));
                this.columnPRIHOD_ID.AutoIncrement = true;
                this.columnPRIHOD_ID.AutoIncrementSeed = -1;
                this.columnPRIHOD_ID.AutoIncrementStep = -1;
                this.columnPRIHOD_ID.AllowDBNull = false;
                this.columnPRIHOD_ID.Unique = true;
                this.columnNUMNAKL.MaxLength = 50;
                this.columnSUMMA.DefaultValue = ((decimal)(0m));
            }
            
            public PRIHODRow NewPRIHODRow() {
                return ((PRIHODRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PRIHODRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PRIHODRow);
            }
        }
        
        public partial class PRIHODPRODUCTDataTable : global::System.Data.TypedTableBase<PRIHODPRODUCTRow> {
            
            private global::System.Data.DataColumn columnPRIHODPRODUCT_ID;
            
            private global::System.Data.DataColumn columnPRIHOD_ID;
            
            private global::System.Data.DataColumn columnSVOISTVAPRODUCT_ID;
            
            private global::System.Data.DataColumn columnKOL;
            
            private global::System.Data.DataColumn columnCEN;
            
            private global::System.Data.DataColumn columnSUMMA;
            
            public PRIHODPRODUCTDataTable() {
                this.TableName = "PRIHODPRODUCT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal PRIHODPRODUCTDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn PRIHODPRODUCT_IDColumn {
                get {
                    return this.columnPRIHODPRODUCT_ID;
                }
            }
            
            public global::System.Data.DataColumn PRIHOD_IDColumn {
                get {
                    return this.columnPRIHOD_ID;
                }
            }
            
            public global::System.Data.DataColumn SVOISTVAPRODUCT_IDColumn {
                get {
                    return this.columnSVOISTVAPRODUCT_ID;
                }
            }
            
            public global::System.Data.DataColumn KOLColumn {
                get {
                    return this.columnKOL;
                }
            }
            
            public global::System.Data.DataColumn CENColumn {
                get {
                    return this.columnCEN;
                }
            }
            
            public global::System.Data.DataColumn SUMMAColumn {
                get {
                    return this.columnSUMMA;
                }
            }
            
            public void AddPRIHODPRODUCTRow(PRIHODPRODUCTRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                PRIHODPRODUCTDataTable cln = ((PRIHODPRODUCTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new PRIHODPRODUCTDataTable();
            }
            
            internal void InitVars() {
                this.columnPRIHODPRODUCT_ID = base.Columns["PRIHODPRODUCT_ID"];
                this.columnPRIHOD_ID = base.Columns["PRIHOD_ID"];
                this.columnSVOISTVAPRODUCT_ID = base.Columns["SVOISTVAPRODUCT_ID"];
                this.columnKOL = base.Columns["KOL"];
                this.columnCEN = base.Columns["CEN"];
                this.columnSUMMA = base.Columns["SUMMA"];
            }
            
            private void InitClass() {
                this.columnPRIHODPRODUCT_ID = new global::System.Data.DataColumn("PRIHODPRODUCT_ID", typeof(int));
                base.Columns.Add(this.columnPRIHODPRODUCT_ID);
                this.columnPRIHOD_ID = new global::System.Data.DataColumn("PRIHOD_ID", typeof(int));
                base.Columns.Add(this.columnPRIHOD_ID);
                this.columnSVOISTVAPRODUCT_ID = new global::System.Data.DataColumn("SVOISTVAPRODUCT_ID", typeof(int));
                base.Columns.Add(this.columnSVOISTVAPRODUCT_ID);
                this.columnKOL = new global::System.Data.DataColumn("KOL", typeof(decimal));
                base.Columns.Add(this.columnKOL);
                this.columnCEN = new global::System.Data.DataColumn("CEN", typeof(decimal));
                base.Columns.Add(this.columnCEN);
                this.columnSUMMA = new global::System.Data.DataColumn("SUMMA", typeof(decimal));
                base.Columns.Add(this.columnSUMMA);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPRIHODPRODUCT_ID}, true));
                this.columnPRIHODPRODUCT_ID.AutoIncrement = true;
                this.columnPRIHODPRODUCT_ID.AutoIncrementSeed = -1;
                this.columnPRIHODPRODUCT_ID.AutoIncrementStep = -1;
                this.columnPRIHODPRODUCT_ID.AllowDBNull = false;
                this.columnPRIHODPRODUCT_ID.Unique = true;
                this.columnPRIHOD_ID.AllowDBNull = false;
                this.columnKOL.DefaultValue = ((decimal)(0m));
                this.columnCEN.DefaultValue = ((decimal)(0m));
                this.columnSUMMA.DefaultValue = ((decimal)(0m));
            }
            
            public PRIHODPRODUCTRow NewPRIHODPRODUCTRow() {
                return ((PRIHODPRODUCTRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PRIHODPRODUCTRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PRIHODPRODUCTRow);
            }
        }
        
        public partial class PRODUCTDataTable : global::System.Data.TypedTableBase<PRODUCTRow> {
            
            private global::System.Data.DataColumn columnPRODUCT_ID;
            
            private global::System.Data.DataColumn columnTITLE;
            
            private global::System.Data.DataColumn columnKOD;
            
            public PRODUCTDataTable() {
                this.TableName = "PRODUCT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal PRODUCTDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn PRODUCT_IDColumn {
                get {
                    return this.columnPRODUCT_ID;
                }
            }
            
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.columnTITLE;
                }
            }
            
            public global::System.Data.DataColumn KODColumn {
                get {
                    return this.columnKOD;
                }
            }
            
            public void AddPRODUCTRow(PRODUCTRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                PRODUCTDataTable cln = ((PRODUCTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new PRODUCTDataTable();
            }
            
            internal void InitVars() {
                this.columnPRODUCT_ID = base.Columns["PRODUCT_ID"];
                this.columnTITLE = base.Columns["TITLE"];
                this.columnKOD = base.Columns["KOD"];
            }
            
            private void InitClass() {
                this.columnPRODUCT_ID = new global::System.Data.DataColumn("PRODUCT_ID", typeof(int));
                base.Columns.Add(this.columnPRODUCT_ID);
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string));
                base.Columns.Add(this.columnTITLE);
                this.columnKOD = new global::System.Data.DataColumn("KOD", typeof(string));
                base.Columns.Add(this.columnKOD);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPRODUCT_ID}, true));
                this.columnPRODUCT_ID.AutoIncrement = true;
                this.columnPRODUCT_ID.AutoIncrementSeed = -1;
                this.columnPRODUCT_ID.AutoIncrementStep = -1;
                this.columnPRODUCT_ID.AllowDBNull = false;
                this.columnPRODUCT_ID.Unique = true;
                this.columnTITLE.MaxLength = 100;
                this.columnKOD.MaxLength = 50;
            }
            
            public PRODUCTRow NewPRODUCTRow() {
                return ((PRODUCTRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PRODUCTRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PRODUCTRow);
            }
        }
        
        public partial class SVOISTVAPRODUCTDataTable : global::System.Data.TypedTableBase<SVOISTVAPRODUCTRow> {
            
            private global::System.Data.DataColumn columnSVOISTVAPRODUCT_ID;
            
            private global::System.Data.DataColumn columnPRODUCT_ID;
            
            private global::System.Data.DataColumn columnEDIZM_ID;
            
            private global::System.Data.DataColumn columnCEN;
            
            private global::System.Data.DataColumn columnOTHOD;
            
            private global::System.Data.DataColumn columnTITLE;
            
            private global::System.Data.DataColumn columnKOL;
            
            private global::System.Data.DataColumn columnSUMMA;
            
            public SVOISTVAPRODUCTDataTable() {
                this.TableName = "SVOISTVAPRODUCT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal SVOISTVAPRODUCTDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn SVOISTVAPRODUCT_IDColumn {
                get {
                    return this.columnSVOISTVAPRODUCT_ID;
                }
            }
            
            public global::System.Data.DataColumn PRODUCT_IDColumn {
                get {
                    return this.columnPRODUCT_ID;
                }
            }
            
            public global::System.Data.DataColumn EDIZM_IDColumn {
                get {
                    return this.columnEDIZM_ID;
                }
            }
            
            public global::System.Data.DataColumn CENColumn {
                get {
                    return this.columnCEN;
                }
            }
            
            public global::System.Data.DataColumn OTHODColumn {
                get {
                    return this.columnOTHOD;
                }
            }
            
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.columnTITLE;
                }
            }
            
            public global::System.Data.DataColumn KOLColumn {
                get {
                    return this.columnKOL;
                }
            }
            
            public global::System.Data.DataColumn SUMMAColumn {
                get {
                    return this.columnSUMMA;
                }
            }
            
            public void AddSVOISTVAPRODUCTRow(SVOISTVAPRODUCTRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                SVOISTVAPRODUCTDataTable cln = ((SVOISTVAPRODUCTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new SVOISTVAPRODUCTDataTable();
            }
            
            internal void InitVars() {
                this.columnSVOISTVAPRODUCT_ID = base.Columns["SVOISTVAPRODUCT_ID"];
                this.columnPRODUCT_ID = base.Columns["PRODUCT_ID"];
                this.columnEDIZM_ID = base.Columns["EDIZM_ID"];
                this.columnCEN = base.Columns["CEN"];
                this.columnOTHOD = base.Columns["OTHOD"];
                this.columnTITLE = base.Columns["TITLE"];
                this.columnKOL = base.Columns["KOL"];
                this.columnSUMMA = base.Columns["SUMMA"];
            }
            
            private void InitClass() {
                this.columnSVOISTVAPRODUCT_ID = new global::System.Data.DataColumn("SVOISTVAPRODUCT_ID", typeof(int));
                base.Columns.Add(this.columnSVOISTVAPRODUCT_ID);
                this.columnPRODUCT_ID = new global::System.Data.DataColumn("PRODUCT_ID", typeof(int));
                base.Columns.Add(this.columnPRODUCT_ID);
                this.columnEDIZM_ID = new global::System.Data.DataColumn("EDIZM_ID", typeof(int));
                base.Columns.Add(this.columnEDIZM_ID);
                this.columnCEN = new global::System.Data.DataColumn("CEN", typeof(decimal));
                base.Columns.Add(this.columnCEN);
                this.columnOTHOD = new global::System.Data.DataColumn("OTHOD", typeof(decimal));
                base.Columns.Add(this.columnOTHOD);
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string));
                base.Columns.Add(this.columnTITLE);
                this.columnKOL = new global::System.Data.DataColumn("KOL", typeof(decimal));
                base.Columns.Add(this.columnKOL);
                this.columnSUMMA = new global::System.Data.DataColumn("SUMMA", typeof(decimal));
                base.Columns.Add(this.columnSUMMA);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSVOISTVAPRODUCT_ID}, true));
                this.columnSVOISTVAPRODUCT_ID.AutoIncrement = true;
                this.columnSVOISTVAPRODUCT_ID.AutoIncrementSeed = -1;
                this.columnSVOISTVAPRODUCT_ID.AutoIncrementStep = -1;
                this.columnSVOISTVAPRODUCT_ID.AllowDBNull = false;
                this.columnSVOISTVAPRODUCT_ID.Unique = true;
                this.columnCEN.DefaultValue = ((decimal)(0m));
                this.columnOTHOD.DefaultValue = ((decimal)(0m));
                this.columnTITLE.MaxLength = 100;
            }
            
            public SVOISTVAPRODUCTRow NewSVOISTVAPRODUCTRow() {
                return ((SVOISTVAPRODUCTRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SVOISTVAPRODUCTRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SVOISTVAPRODUCTRow);
            }
        }
        
        public partial class USERSDataTable : global::System.Data.TypedTableBase<USERSRow> {
            
            private global::System.Data.DataColumn columnUSER_ID;
            
            private global::System.Data.DataColumn columnTITLE;
            
            private global::System.Data.DataColumn columnLOGIN;
            
            private global::System.Data.DataColumn columnPASSWORD;
            
            private global::System.Data.DataColumn columnEMAIL;
            
            public USERSDataTable() {
                this.TableName = "USERS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal USERSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn USER_IDColumn {
                get {
                    return this.columnUSER_ID;
                }
            }
            
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.columnTITLE;
                }
            }
            
            public global::System.Data.DataColumn LOGINColumn {
                get {
                    return this.columnLOGIN;
                }
            }
            
            public global::System.Data.DataColumn PASSWORDColumn {
                get {
                    return this.columnPASSWORD;
                }
            }
            
            public global::System.Data.DataColumn EMAILColumn {
                get {
                    return this.columnEMAIL;
                }
            }
            
            public void AddUSERSRow(USERSRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                USERSDataTable cln = ((USERSDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new USERSDataTable();
            }
            
            internal void InitVars() {
                this.columnUSER_ID = base.Columns["USER_ID"];
                this.columnTITLE = base.Columns["TITLE"];
                this.columnLOGIN = base.Columns["LOGIN"];
                this.columnPASSWORD = base.Columns["PASSWORD"];
                this.columnEMAIL = base.Columns["EMAIL"];
            }
            
            private void InitClass() {
                this.columnUSER_ID = new global::System.Data.DataColumn("USER_ID", typeof(int));
                base.Columns.Add(this.columnUSER_ID);
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string));
                base.Columns.Add(this.columnTITLE);
                this.columnLOGIN = new global::System.Data.DataColumn("LOGIN", typeof(string));
                base.Columns.Add(this.columnLOGIN);
                this.columnPASSWORD = new global::System.Data.DataColumn("PASSWORD", typeof(string));
                base.Columns.Add(this.columnPASSWORD);
                this.columnEMAIL = new global::System.Data.DataColumn("EMAIL", typeof(string));
                base.Columns.Add(this.columnEMAIL);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnUSER_ID}, true));
                this.columnUSER_ID.AutoIncrement = true;
                this.columnUSER_ID.AutoIncrementSeed = -1;
                this.columnUSER_ID.AutoIncrementStep = -1;
                this.columnUSER_ID.AllowDBNull = false;
                this.columnUSER_ID.Unique = true;
                this.columnTITLE.MaxLength = 50;
                this.columnLOGIN.MaxLength = 20;
                this.columnPASSWORD.MaxLength = 100;
                this.columnEMAIL.MaxLength = 100;
            }
            
            public USERSRow NewUSERSRow() {
                return ((USERSRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new USERSRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(USERSRow);
            }
        }
        
        public partial class SALDODataTable : global::System.Data.TypedTableBase<SALDORow> {
            
            private global::System.Data.DataColumn columnSVOISTVAPRODUCT_ID;
            
            private global::System.Data.DataColumn columnKOD;
            
            private global::System.Data.DataColumn columnTITLE;
            
            private global::System.Data.DataColumn columnEDIZMNM;
            
            private global::System.Data.DataColumn columnCEN;
            
            private global::System.Data.DataColumn columnSALDO;
            
            private global::System.Data.DataColumn columnSUMMA;
            
            private global::System.Data.DataColumn columnKOL_IN;
            
            private global::System.Data.DataColumn columnSUMMA_IN;
            
            private global::System.Data.DataColumn columnDT;
            
            private global::System.Data.DataColumn columnKOL_OUT;
            
            private global::System.Data.DataColumn columnSUMMA_OUT;
            
            public SALDODataTable() {
                this.TableName = "SALDO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal SALDODataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn SVOISTVAPRODUCT_IDColumn {
                get {
                    return this.columnSVOISTVAPRODUCT_ID;
                }
            }
            
            public global::System.Data.DataColumn KODColumn {
                get {
                    return this.columnKOD;
                }
            }
            
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.columnTITLE;
                }
            }
            
            public global::System.Data.DataColumn EDIZMNMColumn {
                get {
                    return this.columnEDIZMNM;
                }
            }
            
            public global::System.Data.DataColumn CENColumn {
                get {
                    return this.columnCEN;
                }
            }
            
            public global::System.Data.DataColumn SALDOColumn {
                get {
                    return this.columnSALDO;
                }
            }
            
            public global::System.Data.DataColumn SUMMAColumn {
                get {
                    return this.columnSUMMA;
                }
            }
            
            public global::System.Data.DataColumn KOL_INColumn {
                get {
                    return this.columnKOL_IN;
                }
            }
            
            public global::System.Data.DataColumn SUMMA_INColumn {
                get {
                    return this.columnSUMMA_IN;
                }
            }
            
            public global::System.Data.DataColumn DTColumn {
                get {
                    return this.columnDT;
                }
            }
            
            public global::System.Data.DataColumn KOL_OUTColumn {
                get {
                    return this.columnKOL_OUT;
                }
            }
            
            public global::System.Data.DataColumn SUMMA_OUTColumn {
                get {
                    return this.columnSUMMA_OUT;
                }
            }
            
            public void AddSALDORow(SALDORow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                SALDODataTable cln = ((SALDODataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new SALDODataTable();
            }
            
            internal void InitVars() {
                this.columnSVOISTVAPRODUCT_ID = base.Columns["SVOISTVAPRODUCT_ID"];
                this.columnKOD = base.Columns["KOD"];
                this.columnTITLE = base.Columns["TITLE"];
                this.columnEDIZMNM = base.Columns["EDIZMNM"];
                this.columnCEN = base.Columns["CEN"];
                this.columnSALDO = base.Columns["SALDO"];
                this.columnSUMMA = base.Columns["SUMMA"];
                this.columnKOL_IN = base.Columns["KOL_IN"];
                this.columnSUMMA_IN = base.Columns["SUMMA_IN"];
                this.columnDT = base.Columns["DT"];
                this.columnKOL_OUT = base.Columns["KOL_OUT"];
                this.columnSUMMA_OUT = base.Columns["SUMMA_OUT"];
            }
            
            private void InitClass() {
                this.columnSVOISTVAPRODUCT_ID = new global::System.Data.DataColumn("SVOISTVAPRODUCT_ID", typeof(int));
                base.Columns.Add(this.columnSVOISTVAPRODUCT_ID);
                this.columnKOD = new global::System.Data.DataColumn("KOD", typeof(string));
                base.Columns.Add(this.columnKOD);
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string));
                base.Columns.Add(this.columnTITLE);
                this.columnEDIZMNM = new global::System.Data.DataColumn("EDIZMNM", typeof(string));
                base.Columns.Add(this.columnEDIZMNM);
                this.columnCEN = new global::System.Data.DataColumn("CEN", typeof(decimal));
                base.Columns.Add(this.columnCEN);
                this.columnSALDO = new global::System.Data.DataColumn("SALDO", typeof(decimal));
                base.Columns.Add(this.columnSALDO);
                this.columnSUMMA = new global::System.Data.DataColumn("SUMMA", typeof(decimal));
                base.Columns.Add(this.columnSUMMA);
                this.columnKOL_IN = new global::System.Data.DataColumn("KOL_IN", typeof(decimal));
                base.Columns.Add(this.columnKOL_IN);
                this.columnSUMMA_IN = new global::System.Data.DataColumn("SUMMA_IN", typeof(decimal));
                base.Columns.Add(this.columnSUMMA_IN);
                this.columnDT = new global::System.Data.DataColumn("DT", typeof(global::System.DateTime));
                base.Columns.Add(this.columnDT);
                this.columnKOL_OUT = new global::System.Data.DataColumn("KOL_OUT", typeof(decimal));
                base.Columns.Add(this.columnKOL_OUT);
                this.columnSUMMA_OUT = new global::System.Data.DataColumn("SUMMA_OUT", typeof(decimal));
                base.Columns.Add(this.columnSUMMA_OUT);
                this.columnKOD.MaxLength = 50;
                this.columnTITLE.MaxLength = 100;
                this.columnEDIZMNM.MaxLength = 50;
            }
            
            public SALDORow NewSALDORow() {
                return ((SALDORow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SALDORow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SALDORow);
            }
        }
        
        public partial class CHARTDataTable : global::System.Data.TypedTableBase<CHARTRow> {
            
            private global::System.Data.DataColumn columnTITLE;
            
            private global::System.Data.DataColumn columnSUMMA;
            
            public CHARTDataTable() {
                this.TableName = "CHART";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal CHARTDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.columnTITLE;
                }
            }
            
            public global::System.Data.DataColumn SUMMAColumn {
                get {
                    return this.columnSUMMA;
                }
            }
            
            public void AddCHARTRow(CHARTRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                CHARTDataTable cln = ((CHARTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new CHARTDataTable();
            }
            
            internal void InitVars() {
                this.columnTITLE = base.Columns["TITLE"];
                this.columnSUMMA = base.Columns["SUMMA"];
            }
            
            private void InitClass() {
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string));
                base.Columns.Add(this.columnTITLE);
                this.columnSUMMA = new global::System.Data.DataColumn("SUMMA", typeof(decimal));
                base.Columns.Add(this.columnSUMMA);
                this.columnTITLE.MaxLength = 100;
            }
            
            public CHARTRow NewCHARTRow() {
                return ((CHARTRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CHARTRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(CHARTRow);
            }
        }
        
        public partial class ORG_FLTDataTable : global::System.Data.TypedTableBase<ORG_FLTRow> {
            
            private global::System.Data.DataColumn columnORG_ID;
            
            private global::System.Data.DataColumn columnTITLE;
            
            private global::System.Data.DataColumn columnADRES;
            
            private global::System.Data.DataColumn columnPHONE;
            
            public ORG_FLTDataTable() {
                this.TableName = "ORG_FLT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal ORG_FLTDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn ORG_IDColumn {
                get {
                    return this.columnORG_ID;
                }
            }
            
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.columnTITLE;
                }
            }
            
            public global::System.Data.DataColumn ADRESColumn {
                get {
                    return this.columnADRES;
                }
            }
            
            public global::System.Data.DataColumn PHONEColumn {
                get {
                    return this.columnPHONE;
                }
            }
            
            public void AddORG_FLTRow(ORG_FLTRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                ORG_FLTDataTable cln = ((ORG_FLTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ORG_FLTDataTable();
            }
            
            internal void InitVars() {
                this.columnORG_ID = base.Columns["ORG_ID"];
                this.columnTITLE = base.Columns["TITLE"];
                this.columnADRES = base.Columns["ADRES"];
                this.columnPHONE = base.Columns["PHONE"];
            }
            
            private void InitClass() {
                this.columnORG_ID = new global::System.Data.DataColumn("ORG_ID", typeof(int));
                base.Columns.Add(this.columnORG_ID);
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string));
                base.Columns.Add(this.columnTITLE);
                this.columnADRES = new global::System.Data.DataColumn("ADRES", typeof(string));
                base.Columns.Add(this.columnADRES);
                this.columnPHONE = new global::System.Data.DataColumn("PHONE", typeof(string));
                base.Columns.Add(this.columnPHONE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnORG_ID}, true));
                this.columnORG_ID.AutoIncrement = true;
                this.columnORG_ID.AutoIncrementSeed = -1;
                this.columnORG_ID.AutoIncrementStep = -1;
                this.columnORG_ID.AllowDBNull = false;
                this.columnORG_ID.Unique = true;
            }
            
            public ORG_FLTRow NewORG_FLTRow() {
                return ((ORG_FLTRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ORG_FLTRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ORG_FLTRow);
            }
        }
        
        public partial class PODRAZD_FLTDataTable : global::System.Data.TypedTableBase<PODRAZD_FLTRow> {
            
            private global::System.Data.DataColumn columnPODRAZD_ID;
            
            private global::System.Data.DataColumn columnTITLE;
            
            public PODRAZD_FLTDataTable() {
                this.TableName = "PODRAZD_FLT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal PODRAZD_FLTDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn PODRAZD_IDColumn {
                get {
                    return this.columnPODRAZD_ID;
                }
            }
            
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.columnTITLE;
                }
            }
            
            public void AddPODRAZD_FLTRow(PODRAZD_FLTRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                PODRAZD_FLTDataTable cln = ((PODRAZD_FLTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new PODRAZD_FLTDataTable();
            }
            
            internal void InitVars() {
                this.columnPODRAZD_ID = base.Columns["PODRAZD_ID"];
                this.columnTITLE = base.Columns["TITLE"];
            }
            
            private void InitClass() {
                this.columnPODRAZD_ID = new global::System.Data.DataColumn("PODRAZD_ID", typeof(int));
                base.Columns.Add(this.columnPODRAZD_ID);
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string));
                base.Columns.Add(this.columnTITLE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPODRAZD_ID}, true));
                this.columnPODRAZD_ID.AutoIncrement = true;
                this.columnPODRAZD_ID.AutoIncrementSeed = -1;
                this.columnPODRAZD_ID.AutoIncrementStep = -1;
                this.columnPODRAZD_ID.AllowDBNull = false;
                this.columnPODRAZD_ID.Unique = true;
            }
            
            public PODRAZD_FLTRow NewPODRAZD_FLTRow() {
                return ((PODRAZD_FLTRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PODRAZD_FLTRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PODRAZD_FLTRow);
            }
        }
        
        public partial class POSTAVSHIK_FLTDataTable : global::System.Data.TypedTableBase<POSTAVSHIK_FLTRow> {
            
            private global::System.Data.DataColumn columnPOSTAVSHIK_ID;
            
            private global::System.Data.DataColumn columnTITLE;
            
            private global::System.Data.DataColumn columnADRES;
            
            private global::System.Data.DataColumn columnPHONE;
            
            public POSTAVSHIK_FLTDataTable() {
                this.TableName = "POSTAVSHIK_FLT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal POSTAVSHIK_FLTDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn POSTAVSHIK_IDColumn {
                get {
                    return this.columnPOSTAVSHIK_ID;
                }
            }
            
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.columnTITLE;
                }
            }
            
            public global::System.Data.DataColumn ADRESColumn {
                get {
                    return this.columnADRES;
                }
            }
            
            public global::System.Data.DataColumn PHONEColumn {
                get {
                    return this.columnPHONE;
                }
            }
            
            public void AddPOSTAVSHIK_FLTRow(POSTAVSHIK_FLTRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                POSTAVSHIK_FLTDataTable cln = ((POSTAVSHIK_FLTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new POSTAVSHIK_FLTDataTable();
            }
            
            internal void InitVars() {
                this.columnPOSTAVSHIK_ID = base.Columns["POSTAVSHIK_ID"];
                this.columnTITLE = base.Columns["TITLE"];
                this.columnADRES = base.Columns["ADRES"];
                this.columnPHONE = base.Columns["PHONE"];
            }
            
            private void InitClass() {
                this.columnPOSTAVSHIK_ID = new global::System.Data.DataColumn("POSTAVSHIK_ID", typeof(int));
                base.Columns.Add(this.columnPOSTAVSHIK_ID);
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string));
                base.Columns.Add(this.columnTITLE);
                this.columnADRES = new global::System.Data.DataColumn("ADRES", typeof(string));
                base.Columns.Add(this.columnADRES);
                this.columnPHONE = new global::System.Data.DataColumn("PHONE", typeof(string));
                base.Columns.Add(this.columnPHONE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPOSTAVSHIK_ID}, true));
                this.columnPOSTAVSHIK_ID.AutoIncrement = true;
                this.columnPOSTAVSHIK_ID.AutoIncrementSeed = -1;
                this.columnPOSTAVSHIK_ID.AutoIncrementStep = -1;
                this.columnPOSTAVSHIK_ID.AllowDBNull = false;
                this.columnPOSTAVSHIK_ID.Unique = true;
            }
            
            public POSTAVSHIK_FLTRow NewPOSTAVSHIK_FLTRow() {
                return ((POSTAVSHIK_FLTRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new POSTAVSHIK_FLTRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(POSTAVSHIK_FLTRow);
            }
        }
        
        public partial class KONTRACT_FLTDataTable : global::System.Data.TypedTableBase<KONTRACT_FLTRow> {
            
            private global::System.Data.DataColumn columnKONTRACT_ID;
            
            private global::System.Data.DataColumn columnORG_ID;
            
            private global::System.Data.DataColumn columnPOSTAVSHIK_ID;
            
            private global::System.Data.DataColumn columnUSER_ID;
            
            private global::System.Data.DataColumn columnDT;
            
            private global::System.Data.DataColumn columnNUMKONTR;
            
            private global::System.Data.DataColumn columnSUMMA;
            
            private global::System.Data.DataColumn columnDT_CHANGE;
            
            private global::System.Data.DataColumn columnDT_IMPORT;
            
            private global::System.Data.DataColumn columnTITLE;
            
            private global::System.Data.DataColumn columnPROCENT;
            
            public KONTRACT_FLTDataTable() {
                this.TableName = "KONTRACT_FLT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal KONTRACT_FLTDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn KONTRACT_IDColumn {
                get {
                    return this.columnKONTRACT_ID;
                }
            }
            
            public global::System.Data.DataColumn ORG_IDColumn {
                get {
                    return this.columnORG_ID;
                }
            }
            
            public global::System.Data.DataColumn POSTAVSHIK_IDColumn {
                get {
                    return this.columnPOSTAVSHIK_ID;
                }
            }
            
            public global::System.Data.DataColumn USER_IDColumn {
                get {
                    return this.columnUSER_ID;
                }
            }
            
            public global::System.Data.DataColumn DTColumn {
                get {
                    return this.columnDT;
                }
            }
            
            public global::System.Data.DataColumn NUMKONTRColumn {
                get {
                    return this.columnNUMKONTR;
                }
            }
            
            public global::System.Data.DataColumn SUMMAColumn {
                get {
                    return this.columnSUMMA;
                }
            }
            
            public global::System.Data.DataColumn DT_CHANGEColumn {
                get {
                    return this.columnDT_CHANGE;
                }
            }
            
            public global::System.Data.DataColumn DT_IMPORTColumn {
                get {
                    return this.columnDT_IMPORT;
                }
            }
            
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.columnTITLE;
                }
            }
            
            public global::System.Data.DataColumn PROCENTColumn {
                get {
                    return this.columnPROCENT;
                }
            }
            
            public void AddKONTRACT_FLTRow(KONTRACT_FLTRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                KONTRACT_FLTDataTable cln = ((KONTRACT_FLTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new KONTRACT_FLTDataTable();
            }
            
            internal void InitVars() {
                this.columnKONTRACT_ID = base.Columns["KONTRACT_ID"];
                this.columnORG_ID = base.Columns["ORG_ID"];
                this.columnPOSTAVSHIK_ID = base.Columns["POSTAVSHIK_ID"];
                this.columnUSER_ID = base.Columns["USER_ID"];
                this.columnDT = base.Columns["DT"];
                this.columnNUMKONTR = base.Columns["NUMKONTR"];
                this.columnSUMMA = base.Columns["SUMMA"];
                this.columnDT_CHANGE = base.Columns["DT_CHANGE"];
                this.columnDT_IMPORT = base.Columns["DT_IMPORT"];
                this.columnTITLE = base.Columns["TITLE"];
                this.columnPROCENT = base.Columns["PROCENT"];
            }
            
            private void InitClass() {
                this.columnKONTRACT_ID = new global::System.Data.DataColumn("KONTRACT_ID", typeof(int));
                base.Columns.Add(this.columnKONTRACT_ID);
                this.columnORG_ID = new global::System.Data.DataColumn("ORG_ID", typeof(int));
                base.Columns.Add(this.columnORG_ID);
                this.columnPOSTAVSHIK_ID = new global::System.Data.DataColumn("POSTAVSHIK_ID", typeof(int));
                base.Columns.Add(this.columnPOSTAVSHIK_ID);
                this.columnUSER_ID = new global::System.Data.DataColumn("USER_ID", typeof(int));
                base.Columns.Add(this.columnUSER_ID);
                this.columnDT = new global::System.Data.DataColumn("DT", typeof(global::System.DateTime));
                base.Columns.Add(this.columnDT);
                this.columnNUMKONTR = new global::System.Data.DataColumn("NUMKONTR", typeof(string));
                base.Columns.Add(this.columnNUMKONTR);
                this.columnSUMMA = new global::System.Data.DataColumn("SUMMA", typeof(decimal));
                base.Columns.Add(this.columnSUMMA);
                this.columnDT_CHANGE = new global::System.Data.DataColumn("DT_CHANGE", typeof(global::System.DateTime));
                base.Columns.Add(this.columnDT_CHANGE);
                this.columnDT_IMPORT = new global::System.Data.DataColumn("DT_IMPORT", typeof(global::System.DateTime));
                base.Columns.Add(this.columnDT_IMPORT);
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string));
                base.Columns.Add(this.columnTITLE);
                this.columnPROCENT = new global::System.Data.DataColumn("PROCENT", typeof(decimal));
                base.Columns.Add(this.columnPROCENT);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnKONTRACT_ID}, true));
                this.columnKONTRACT_ID.AutoIncrement = true;
                this.columnKONTRACT_ID.AutoIncrementSeed = -1;
                this.columnKONTRACT_ID.AutoIncrementStep = -1;
                this.columnKONTRACT_ID.AllowDBNull = false;
                this.columnKONTRACT_ID.Unique = true;
            }
            
            public KONTRACT_FLTRow NewKONTRACT_FLTRow() {
                return ((KONTRACT_FLTRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new KONTRACT_FLTRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(KONTRACT_FLTRow);
            }
        }
        
        public partial class CLIENTDataTable : global::System.Data.TypedTableBase<CLIENTRow> {
            
            private global::System.Data.DataColumn columnCLIENT_ID;
            
            private global::System.Data.DataColumn columnTITLE;
            
            private global::System.Data.DataColumn columnADRES;
            
            private global::System.Data.DataColumn columnPHONE;
            
            public CLIENTDataTable() {
                this.TableName = "CLIENT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal CLIENTDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn CLIENT_IDColumn {
                get {
                    return this.columnCLIENT_ID;
                }
            }
            
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.columnTITLE;
                }
            }
            
            public global::System.Data.DataColumn ADRESColumn {
                get {
                    return this.columnADRES;
                }
            }
            
            public global::System.Data.DataColumn PHONEColumn {
                get {
                    return this.columnPHONE;
                }
            }
            
            public void AddCLIENTRow(CLIENTRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                CLIENTDataTable cln = ((CLIENTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new CLIENTDataTable();
            }
            
            internal void InitVars() {
                this.columnCLIENT_ID = base.Columns["CLIENT_ID"];
                this.columnTITLE = base.Columns["TITLE"];
                this.columnADRES = base.Columns["ADRES"];
                this.columnPHONE = base.Columns["PHONE"];
            }
            
            private void InitClass() {
                this.columnCLIENT_ID = new global::System.Data.DataColumn("CLIENT_ID", typeof(int));
                base.Columns.Add(this.columnCLIENT_ID);
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string));
                base.Columns.Add(this.columnTITLE);
                this.columnADRES = new global::System.Data.DataColumn("ADRES", typeof(string));
                base.Columns.Add(this.columnADRES);
                this.columnPHONE = new global::System.Data.DataColumn("PHONE", typeof(string));
                base.Columns.Add(this.columnPHONE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnCLIENT_ID}, true));
                this.columnCLIENT_ID.AutoIncrement = true;
                this.columnCLIENT_ID.AutoIncrementSeed = -1;
                this.columnCLIENT_ID.AutoIncrementStep = -1;
                this.columnCLIENT_ID.AllowDBNull = false;
                this.columnCLIENT_ID.Unique = true;
                this.columnTITLE.MaxLength = 100;
                this.columnADRES.MaxLength = 200;
                this.columnPHONE.MaxLength = 50;
            }
            
            public CLIENTRow NewCLIENTRow() {
                return ((CLIENTRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CLIENTRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(CLIENTRow);
            }
        }
        
        public partial class ORDERDataTable : global::System.Data.TypedTableBase<ORDERRow> {
            
            private global::System.Data.DataColumn columnORDER_ID;
            
            private global::System.Data.DataColumn columnORG_ID;
            
            private global::System.Data.DataColumn columnCLIENT_ID;
            
            private global::System.Data.DataColumn columnPODRAZD_ID;
            
            private global::System.Data.DataColumn columnUSER_ID;
            
            private global::System.Data.DataColumn columnDT;
            
            private global::System.Data.DataColumn columnDT_CLOSE;
            
            private global::System.Data.DataColumn columnSUMMA;
            
            private global::System.Data.DataColumn columnCOMMENT;
            
            private global::System.Data.DataColumn columnDT_CHANGE;
            
            private global::System.Data.DataColumn columnDT_IMPORT;
            
            public ORDERDataTable() {
                this.TableName = "ORDER";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal ORDERDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn ORDER_IDColumn {
                get {
                    return this.columnORDER_ID;
                }
            }
            
            public global::System.Data.DataColumn ORG_IDColumn {
                get {
                    return this.columnORG_ID;
                }
            }
            
            public global::System.Data.DataColumn CLIENT_IDColumn {
                get {
                    return this.columnCLIENT_ID;
                }
            }
            
            public global::System.Data.DataColumn PODRAZD_IDColumn {
                get {
                    return this.columnPODRAZD_ID;
                }
            }
            
            public global::System.Data.DataColumn USER_IDColumn {
                get {
                    return this.columnUSER_ID;
                }
            }
            
            public global::System.Data.DataColumn DTColumn {
                get {
                    return this.columnDT;
                }
            }
            
            public global::System.Data.DataColumn DT_CLOSEColumn {
                get {
                    return this.columnDT_CLOSE;
                }
            }
            
            public global::System.Data.DataColumn SUMMAColumn {
                get {
                    return this.columnSUMMA;
                }
            }
            
            public global::System.Data.DataColumn COMMENTColumn {
                get {
                    return this.columnCOMMENT;
                }
            }
            
            public global::System.Data.DataColumn DT_CHANGEColumn {
                get {
                    return this.columnDT_CHANGE;
                }
            }
            
            public global::System.Data.DataColumn DT_IMPORTColumn {
                get {
                    return this.columnDT_IMPORT;
                }
            }
            
            public void AddORDERRow(ORDERRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                ORDERDataTable cln = ((ORDERDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ORDERDataTable();
            }
            
            internal void InitVars() {
                this.columnORDER_ID = base.Columns["ORDER_ID"];
                this.columnORG_ID = base.Columns["ORG_ID"];
                this.columnCLIENT_ID = base.Columns["CLIENT_ID"];
                this.columnPODRAZD_ID = base.Columns["PODRAZD_ID"];
                this.columnUSER_ID = base.Columns["USER_ID"];
                this.columnDT = base.Columns["DT"];
                this.columnDT_CLOSE = base.Columns["DT_CLOSE"];
                this.columnSUMMA = base.Columns["SUMMA"];
                this.columnCOMMENT = base.Columns["COMMENT"];
                this.columnDT_CHANGE = base.Columns["DT_CHANGE"];
                this.columnDT_IMPORT = base.Columns["DT_IMPORT"];
            }
            
            private void InitClass() {
                this.columnORDER_ID = new global::System.Data.DataColumn("ORDER_ID", typeof(int));
                base.Columns.Add(this.columnORDER_ID);
                this.columnORG_ID = new global::System.Data.DataColumn("ORG_ID", typeof(int));
                base.Columns.Add(this.columnORG_ID);
                this.columnCLIENT_ID = new global::System.Data.DataColumn("CLIENT_ID", typeof(int));
                base.Columns.Add(this.columnCLIENT_ID);
                this.columnPODRAZD_ID = new global::System.Data.DataColumn("PODRAZD_ID", typeof(int));
                base.Columns.Add(this.columnPODRAZD_ID);
                this.columnUSER_ID = new global::System.Data.DataColumn("USER_ID", typeof(int));
                base.Columns.Add(this.columnUSER_ID);
                this.columnDT = new global::System.Data.DataColumn("DT", typeof(global::System.DateTime));
                base.Columns.Add(this.columnDT);
                this.columnDT_CLOSE = new global::System.Data.DataColumn("DT_CLOSE", typeof(global::System.DateTime));
                base.Columns.Add(this.columnDT_CLOSE);
                this.columnSUMMA = new global::System.Data.DataColumn("SUMMA", typeof(decimal));
                base.Columns.Add(this.columnSUMMA);
                this.columnCOMMENT = new global::System.Data.DataColumn("COMMENT", typeof(string));
                base.Columns.Add(this.columnCOMMENT);
                this.columnDT_CHANGE = new global::System.Data.DataColumn("DT_CHANGE", typeof(global::System.DateTime));
                base.Columns.Add(this.columnDT_CHANGE);
                this.columnDT_IMPORT = new global::System.Data.DataColumn("DT_IMPORT", typeof(global::System.DateTime));
                base.Columns.Add(this.columnDT_IMPORT);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnORDER_ID}, true));
                this.columnORDER_ID.AutoIncrement = true;
                this.columnORDER_ID.AutoIncrementSeed = -1;
                this.columnORDER_ID.AutoIncrementStep = -1;
                this.columnORDER_ID.AllowDBNull = false;
                this.columnORDER_ID.Unique = true;
                this.columnSUMMA.DefaultValue = ((decimal)(0m));
                this.columnCOMMENT.MaxLength = 200;
            }
            
            public ORDERRow NewORDERRow() {
                return ((ORDERRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ORDERRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ORDERRow);
            }
        }
        
        public partial class ORDERPERDataTable : global::System.Data.TypedTableBase<ORDERPERRow> {
            
            private global::System.Data.DataColumn columnORDERPER_ID;
            
            private global::System.Data.DataColumn columnORG_ID;
            
            private global::System.Data.DataColumn columnPODRAZD_ID;
            
            private global::System.Data.DataColumn columnTITLE;
            
            public ORDERPERDataTable() {
                this.TableName = "ORDERPER";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal ORDERPERDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn ORDERPER_IDColumn {
                get {
                    return this.columnORDERPER_ID;
                }
            }
            
            public global::System.Data.DataColumn ORG_IDColumn {
                get {
                    return this.columnORG_ID;
                }
            }
            
            public global::System.Data.DataColumn PODRAZD_IDColumn {
                get {
                    return this.columnPODRAZD_ID;
                }
            }
            
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.columnTITLE;
                }
            }
            
            public void AddORDERPERRow(ORDERPERRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                ORDERPERDataTable cln = ((ORDERPERDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ORDERPERDataTable();
            }
            
            internal void InitVars() {
                this.columnORDERPER_ID = base.Columns["ORDERPER_ID"];
                this.columnORG_ID = base.Columns["ORG_ID"];
                this.columnPODRAZD_ID = base.Columns["PODRAZD_ID"];
                this.columnTITLE = base.Columns["TITLE"];
            }
            
            private void InitClass() {
                this.columnORDERPER_ID = new global::System.Data.DataColumn("ORDERPER_ID", typeof(int));
                base.Columns.Add(this.columnORDERPER_ID);
                this.columnORG_ID = new global::System.Data.DataColumn("ORG_ID", typeof(int));
                base.Columns.Add(this.columnORG_ID);
                this.columnPODRAZD_ID = new global::System.Data.DataColumn("PODRAZD_ID", typeof(int));
                base.Columns.Add(this.columnPODRAZD_ID);
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string));
                base.Columns.Add(this.columnTITLE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnORDERPER_ID}, true));
                this.columnORDERPER_ID.AutoIncrement = true;
                this.columnORDERPER_ID.AutoIncrementSeed = -1;
                this.columnORDERPER_ID.AutoIncrementStep = -1;
                this.columnORDERPER_ID.AllowDBNull = false;
                this.columnORDERPER_ID.Unique = true;
                this.columnTITLE.MaxLength = 100;
            }
            
            public ORDERPERRow NewORDERPERRow() {
                return ((ORDERPERRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ORDERPERRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ORDERPERRow);
            }
        }
        
        public partial class RASHODDataTable : global::System.Data.TypedTableBase<RASHODRow> {
            
            private global::System.Data.DataColumn columnRASHOD_ID;
            
            private global::System.Data.DataColumn columnORDER_ID;
            
            private global::System.Data.DataColumn columnTYPE_ID;
            
            private global::System.Data.DataColumn columnTEMPLATE_ID;
            
            private global::System.Data.DataColumn columnCOUNT;
            
            private global::System.Data.DataColumn columnNUM;
            
            private global::System.Data.DataColumn columnNOMER;
            
            public RASHODDataTable() {
                this.TableName = "RASHOD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal RASHODDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn RASHOD_IDColumn {
                get {
                    return this.columnRASHOD_ID;
                }
            }
            
            public global::System.Data.DataColumn ORDER_IDColumn {
                get {
                    return this.columnORDER_ID;
                }
            }
            
            public global::System.Data.DataColumn TYPE_IDColumn {
                get {
                    return this.columnTYPE_ID;
                }
            }
            
            public global::System.Data.DataColumn TEMPLATE_IDColumn {
                get {
                    return this.columnTEMPLATE_ID;
                }
            }
            
            public global::System.Data.DataColumn COUNTColumn {
                get {
                    return this.columnCOUNT;
                }
            }
            
            public global::System.Data.DataColumn NUMColumn {
                get {
                    return this.columnNUM;
                }
            }
            
            public global::System.Data.DataColumn NOMERColumn {
                get {
                    return this.columnNOMER;
                }
            }
            
            public void AddRASHODRow(RASHODRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                RASHODDataTable cln = ((RASHODDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new RASHODDataTable();
            }
            
            internal void InitVars() {
                this.columnRASHOD_ID = base.Columns["RASHOD_ID"];
                this.columnORDER_ID = base.Columns["ORDER_ID"];
                this.columnTYPE_ID = base.Columns["TYPE_ID"];
                this.columnTEMPLATE_ID = base.Columns["TEMPLATE_ID"];
                this.columnCOUNT = base.Columns["COUNT"];
                this.columnNUM = base.Columns["NUM"];
                this.columnNOMER = base.Columns["NOMER"];
            }
            
            private void InitClass() {
                this.columnRASHOD_ID = new global::System.Data.DataColumn("RASHOD_ID", typeof(int));
                base.Columns.Add(this.columnRASHOD_ID);
                this.columnORDER_ID = new global::System.Data.DataColumn("ORDER_ID", typeof(int));
                base.Columns.Add(this.columnORDER_ID);
                this.columnTYPE_ID = new global::System.Data.DataColumn("TYPE_ID", typeof(int));
                base.Columns.Add(this.columnTYPE_ID);
                this.columnTEMPLATE_ID = new global::System.Data.DataColumn("TEMPLATE_ID", typeof(int));
                base.Columns.Add(this.columnTEMPLATE_ID);
                this.columnCOUNT = new global::System.Data.DataColumn("COUNT", typeof(int));
                base.Columns.Add(this.columnCOUNT);
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(string));
                base.Columns.Add(this.columnNUM);
                this.columnNOMER = new global::System.Data.DataColumn("NOMER", typeof(int));
                base.Columns.Add(this.columnNOMER);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRASHOD_ID}, true));
                this.columnRASHOD_ID.AutoIncrement = true;
                this.columnRASHOD_ID.AutoIncrementSeed = -1;
                this.columnRASHOD_ID.AutoIncrementStep = -1;
                this.columnRASHOD_ID.AllowDBNull = false;
                this.columnRASHOD_ID.Unique = true;
                this.columnORDER_ID.AllowDBNull = false;
                this.columnCOUNT.DefaultValue = ((int)(1));
                this.columnNUM.MaxLength = 10;
                this.columnNOMER.DefaultValue = ((int)(0));
            }
            
            public RASHODRow NewRASHODRow() {
                return ((RASHODRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RASHODRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(RASHODRow);
            }
        }
        
        public partial class RASHODPRODUCTDataTable : global::System.Data.TypedTableBase<RASHODPRODUCTRow> {
            
            private global::System.Data.DataColumn columnRASHODPRODUCT_ID;
            
            private global::System.Data.DataColumn columnRASHOD_ID;
            
            private global::System.Data.DataColumn columnSVOISTVAPRODUCT_ID;
            
            private global::System.Data.DataColumn columnKOL;
            
            private global::System.Data.DataColumn columnKOLF;
            
            public RASHODPRODUCTDataTable() {
                this.TableName = "RASHODPRODUCT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal RASHODPRODUCTDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn RASHODPRODUCT_IDColumn {
                get {
                    return this.columnRASHODPRODUCT_ID;
                }
            }
            
            public global::System.Data.DataColumn RASHOD_IDColumn {
                get {
                    return this.columnRASHOD_ID;
                }
            }
            
            public global::System.Data.DataColumn SVOISTVAPRODUCT_IDColumn {
                get {
                    return this.columnSVOISTVAPRODUCT_ID;
                }
            }
            
            public global::System.Data.DataColumn KOLColumn {
                get {
                    return this.columnKOL;
                }
            }
            
            public global::System.Data.DataColumn KOLFColumn {
                get {
                    return this.columnKOLF;
                }
            }
            
            public void AddRASHODPRODUCTRow(RASHODPRODUCTRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                RASHODPRODUCTDataTable cln = ((RASHODPRODUCTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new RASHODPRODUCTDataTable();
            }
            
            internal void InitVars() {
                this.columnRASHODPRODUCT_ID = base.Columns["RASHODPRODUCT_ID"];
                this.columnRASHOD_ID = base.Columns["RASHOD_ID"];
                this.columnSVOISTVAPRODUCT_ID = base.Columns["SVOISTVAPRODUCT_ID"];
                this.columnKOL = base.Columns["KOL"];
                this.columnKOLF = base.Columns["KOLF"];
            }
            
            private void InitClass() {
                this.columnRASHODPRODUCT_ID = new global::System.Data.DataColumn("RASHODPRODUCT_ID", typeof(int));
                base.Columns.Add(this.columnRASHODPRODUCT_ID);
                this.columnRASHOD_ID = new global::System.Data.DataColumn("RASHOD_ID", typeof(int));
                base.Columns.Add(this.columnRASHOD_ID);
                this.columnSVOISTVAPRODUCT_ID = new global::System.Data.DataColumn("SVOISTVAPRODUCT_ID", typeof(int));
                base.Columns.Add(this.columnSVOISTVAPRODUCT_ID);
                this.columnKOL = new global::System.Data.DataColumn("KOL", typeof(decimal));
                base.Columns.Add(this.columnKOL);
                this.columnKOLF = new global::System.Data.DataColumn("KOLF", typeof(decimal));
                base.Columns.Add(this.columnKOLF);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRASHODPRODUCT_ID}, true));
                this.columnRASHODPRODUCT_ID.AutoIncrement = true;
                this.columnRASHODPRODUCT_ID.AutoIncrementSeed = -1;
                this.columnRASHODPRODUCT_ID.AutoIncrementStep = -1;
                this.columnRASHODPRODUCT_ID.AllowDBNull = false;
                this.columnRASHODPRODUCT_ID.Unique = true;
                this.columnRASHOD_ID.AllowDBNull = false;
                this.columnKOL.DefaultValue = ((decimal)(0m));
                this.columnKOLF.DefaultValue = ((decimal)(0m));
            }
            
            public RASHODPRODUCTRow NewRASHODPRODUCTRow() {
                return ((RASHODPRODUCTRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RASHODPRODUCTRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(RASHODPRODUCTRow);
            }
        }
        
        public partial class TASKSDataTable : global::System.Data.TypedTableBase<TASKSRow> {
            
            private global::System.Data.DataColumn columnTASK_ID;
            
            private global::System.Data.DataColumn columnUSER_ID;
            
            private global::System.Data.DataColumn columnDATE_BEG;
            
            private global::System.Data.DataColumn columnDATE_END;
            
            private global::System.Data.DataColumn columnCOMMENT;
            
            private global::System.Data.DataColumn columnALARM;
            
            private global::System.Data.DataColumn columnIS_MAIL;
            
            private global::System.Data.DataColumn columnIMPORT_ID;
            
            public TASKSDataTable() {
                this.TableName = "TASKS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal TASKSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn TASK_IDColumn {
                get {
                    return this.columnTASK_ID;
                }
            }
            
            public global::System.Data.DataColumn USER_IDColumn {
                get {
                    return this.columnUSER_ID;
                }
            }
            
            public global::System.Data.DataColumn DATE_BEGColumn {
                get {
                    return this.columnDATE_BEG;
                }
            }
            
            public global::System.Data.DataColumn DATE_ENDColumn {
                get {
                    return this.columnDATE_END;
                }
            }
            
            public global::System.Data.DataColumn COMMENTColumn {
                get {
                    return this.columnCOMMENT;
                }
            }
            
            public global::System.Data.DataColumn ALARMColumn {
                get {
                    return this.columnALARM;
                }
            }
            
            public global::System.Data.DataColumn IS_MAILColumn {
                get {
                    return this.columnIS_MAIL;
                }
            }
            
            public global::System.Data.DataColumn IMPORT_IDColumn {
                get {
                    return this.columnIMPORT_ID;
                }
            }
            
            public void AddTASKSRow(TASKSRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                TASKSDataTable cln = ((TASKSDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new TASKSDataTable();
            }
            
            internal void InitVars() {
                this.columnTASK_ID = base.Columns["TASK_ID"];
                this.columnUSER_ID = base.Columns["USER_ID"];
                this.columnDATE_BEG = base.Columns["DATE_BEG"];
                this.columnDATE_END = base.Columns["DATE_END"];
                this.columnCOMMENT = base.Columns["COMMENT"];
                this.columnALARM = base.Columns["ALARM"];
                this.columnIS_MAIL = base.Columns["IS_MAIL"];
                this.columnIMPORT_ID = base.Columns["IMPORT_ID"];
            }
            
            private void InitClass() {
                this.columnTASK_ID = new global::System.Data.DataColumn("TASK_ID", typeof(int));
                base.Columns.Add(this.columnTASK_ID);
                this.columnUSER_ID = new global::System.Data.DataColumn("USER_ID", typeof(int));
                base.Columns.Add(this.columnUSER_ID);
                this.columnDATE_BEG = new global::System.Data.DataColumn("DATE_BEG", typeof(global::System.DateTime));
                base.Columns.Add(this.columnDATE_BEG);
                this.columnDATE_END = new global::System.Data.DataColumn("DATE_END", typeof(global::System.DateTime));
                base.Columns.Add(this.columnDATE_END);
                this.columnCOMMENT = new global::System.Data.DataColumn("COMMENT", typeof(string));
                base.Columns.Add(this.columnCOMMENT);
                this.columnALARM = new global::System.Data.DataColumn("ALARM", typeof(int));
                base.Columns.Add(this.columnALARM);
                this.columnIS_MAIL = new global::System.Data.DataColumn("IS_MAIL", typeof(bool));
                base.Columns.Add(this.columnIS_MAIL);
                this.columnIMPORT_ID = new global::System.Data.DataColumn("IMPORT_ID", typeof(string));
                base.Columns.Add(this.columnIMPORT_ID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTASK_ID}, true));
                this.columnTASK_ID.AutoIncrement = true;
                this.columnTASK_ID.AutoIncrementSeed = -1;
                this.columnTASK_ID.AutoIncrementStep = -1;
                this.columnTASK_ID.AllowDBNull = false;
                this.columnTASK_ID.Unique = true;
                this.columnCOMMENT.MaxLength = 536870911;
                this.columnALARM.DefaultValue = ((int)(0));
                this.columnIS_MAIL.DefaultValue = ((bool)(false));
                this.columnIMPORT_ID.MaxLength = 50;
            }
            
            public TASKSRow NewTASKSRow() {
                return ((TASKSRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TASKSRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TASKSRow);
            }
        }
        
        public partial class TEMPLATEDataTable : global::System.Data.TypedTableBase<TEMPLATERow> {
            
            private global::System.Data.DataColumn columnTEMPLATE_ID;
            
            private global::System.Data.DataColumn columnPODRAZD_ID;
            
            private global::System.Data.DataColumn columnTITLE;
            
            private global::System.Data.DataColumn columnNUM;
            
            private global::System.Data.DataColumn columnTEHKARTA;
            
            public TEMPLATEDataTable() {
                this.TableName = "TEMPLATE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal TEMPLATEDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn TEMPLATE_IDColumn {
                get {
                    return this.columnTEMPLATE_ID;
                }
            }
            
            public global::System.Data.DataColumn PODRAZD_IDColumn {
                get {
                    return this.columnPODRAZD_ID;
                }
            }
            
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.columnTITLE;
                }
            }
            
            public global::System.Data.DataColumn NUMColumn {
                get {
                    return this.columnNUM;
                }
            }
            
            public global::System.Data.DataColumn TEHKARTAColumn {
                get {
                    return this.columnTEHKARTA;
                }
            }
            
            public void AddTEMPLATERow(TEMPLATERow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                TEMPLATEDataTable cln = ((TEMPLATEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new TEMPLATEDataTable();
            }
            
            internal void InitVars() {
                this.columnTEMPLATE_ID = base.Columns["TEMPLATE_ID"];
                this.columnPODRAZD_ID = base.Columns["PODRAZD_ID"];
                this.columnTITLE = base.Columns["TITLE"];
                this.columnNUM = base.Columns["NUM"];
                this.columnTEHKARTA = base.Columns["TEHKARTA"];
            }
            
            private void InitClass() {
                this.columnTEMPLATE_ID = new global::System.Data.DataColumn("TEMPLATE_ID", typeof(int));
                base.Columns.Add(this.columnTEMPLATE_ID);
                this.columnPODRAZD_ID = new global::System.Data.DataColumn("PODRAZD_ID", typeof(int));
                base.Columns.Add(this.columnPODRAZD_ID);
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string));
                base.Columns.Add(this.columnTITLE);
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(string));
                base.Columns.Add(this.columnNUM);
                this.columnTEHKARTA = new global::System.Data.DataColumn("TEHKARTA", typeof(string));
                base.Columns.Add(this.columnTEHKARTA);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTEMPLATE_ID}, true));
                this.columnTEMPLATE_ID.AutoIncrement = true;
                this.columnTEMPLATE_ID.AutoIncrementSeed = -1;
                this.columnTEMPLATE_ID.AutoIncrementStep = -1;
                this.columnTEMPLATE_ID.AllowDBNull = false;
                this.columnTEMPLATE_ID.Unique = true;
                this.columnTITLE.MaxLength = 100;
                this.columnNUM.MaxLength = 50;
                this.columnTEHKARTA.MaxLength = 536870911;
            }
            
            public TEMPLATERow NewTEMPLATERow() {
                return ((TEMPLATERow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TEMPLATERow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TEMPLATERow);
            }
        }
        
        public partial class TEMPLATEPERDataTable : global::System.Data.TypedTableBase<TEMPLATEPERRow> {
            
            private global::System.Data.DataColumn columnTEMPLATEPER_ID;
            
            private global::System.Data.DataColumn columnORDERPER_ID;
            
            private global::System.Data.DataColumn columnTYPE_ID;
            
            private global::System.Data.DataColumn columnTEMPLATE_ID;
            
            private global::System.Data.DataColumn columnCOUNT;
            
            private global::System.Data.DataColumn columnNUM;
            
            private global::System.Data.DataColumn columnNOMER;
            
            public TEMPLATEPERDataTable() {
                this.TableName = "TEMPLATEPER";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal TEMPLATEPERDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn TEMPLATEPER_IDColumn {
                get {
                    return this.columnTEMPLATEPER_ID;
                }
            }
            
            public global::System.Data.DataColumn ORDERPER_IDColumn {
                get {
                    return this.columnORDERPER_ID;
                }
            }
            
            public global::System.Data.DataColumn TYPE_IDColumn {
                get {
                    return this.columnTYPE_ID;
                }
            }
            
            public global::System.Data.DataColumn TEMPLATE_IDColumn {
                get {
                    return this.columnTEMPLATE_ID;
                }
            }
            
            public global::System.Data.DataColumn COUNTColumn {
                get {
                    return this.columnCOUNT;
                }
            }
            
            public global::System.Data.DataColumn NUMColumn {
                get {
                    return this.columnNUM;
                }
            }
            
            public global::System.Data.DataColumn NOMERColumn {
                get {
                    return this.columnNOMER;
                }
            }
            
            public void AddTEMPLATEPERRow(TEMPLATEPERRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                TEMPLATEPERDataTable cln = ((TEMPLATEPERDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new TEMPLATEPERDataTable();
            }
            
            internal void InitVars() {
                this.columnTEMPLATEPER_ID = base.Columns["TEMPLATEPER_ID"];
                this.columnORDERPER_ID = base.Columns["ORDERPER_ID"];
                this.columnTYPE_ID = base.Columns["TYPE_ID"];
                this.columnTEMPLATE_ID = base.Columns["TEMPLATE_ID"];
                this.columnCOUNT = base.Columns["COUNT"];
                this.columnNUM = base.Columns["NUM"];
                this.columnNOMER = base.Columns["NOMER"];
            }
            
            private void InitClass() {
                this.columnTEMPLATEPER_ID = new global::System.Data.DataColumn("TEMPLATEPER_ID", typeof(int));
                base.Columns.Add(this.columnTEMPLATEPER_ID);
                this.columnORDERPER_ID = new global::System.Data.DataColumn("ORDERPER_ID", typeof(int));
                base.Columns.Add(this.columnORDERPER_ID);
                this.columnTYPE_ID = new global::System.Data.DataColumn("TYPE_ID", typeof(int));
                base.Columns.Add(this.columnTYPE_ID);
                this.columnTEMPLATE_ID = new global::System.Data.DataColumn("TEMPLATE_ID", typeof(int));
                base.Columns.Add(this.columnTEMPLATE_ID);
                this.columnCOUNT = new global::System.Data.DataColumn("COUNT", typeof(int));
                base.Columns.Add(this.columnCOUNT);
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(string));
                base.Columns.Add(this.columnNUM);
                this.columnNOMER = new global::System.Data.DataColumn("NOMER", typeof(int));
                base.Columns.Add(this.columnNOMER);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTEMPLATEPER_ID}, true));
                this.columnTEMPLATEPER_ID.AutoIncrement = true;
                this.columnTEMPLATEPER_ID.AutoIncrementSeed = -1;
                this.columnTEMPLATEPER_ID.AutoIncrementStep = -1;
                this.columnTEMPLATEPER_ID.AllowDBNull = false;
                this.columnTEMPLATEPER_ID.Unique = true;
                this.columnORDERPER_ID.AllowDBNull = false;
                this.columnCOUNT.DefaultValue = ((int)(1));
                this.columnNUM.MaxLength = 10;
                this.columnNOMER.DefaultValue = ((int)(0));
            }
            
            public TEMPLATEPERRow NewTEMPLATEPERRow() {
                return ((TEMPLATEPERRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TEMPLATEPERRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TEMPLATEPERRow);
            }
        }
        
        public partial class TEMPLATEPRODUCTDataTable : global::System.Data.TypedTableBase<TEMPLATEPRODUCTRow> {
            
            private global::System.Data.DataColumn columnTEMPLATEPRODUCT_ID;
            
            private global::System.Data.DataColumn columnTEMPLATE_ID;
            
            private global::System.Data.DataColumn columnSVOISTVAPRODUCT_ID;
            
            private global::System.Data.DataColumn columnKOL;
            
            private global::System.Data.DataColumn columnKOLF;
            
            public TEMPLATEPRODUCTDataTable() {
                this.TableName = "TEMPLATEPRODUCT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal TEMPLATEPRODUCTDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn TEMPLATEPRODUCT_IDColumn {
                get {
                    return this.columnTEMPLATEPRODUCT_ID;
                }
            }
            
            public global::System.Data.DataColumn TEMPLATE_IDColumn {
                get {
                    return this.columnTEMPLATE_ID;
                }
            }
            
            public global::System.Data.DataColumn SVOISTVAPRODUCT_IDColumn {
                get {
                    return this.columnSVOISTVAPRODUCT_ID;
                }
            }
            
            public global::System.Data.DataColumn KOLColumn {
                get {
                    return this.columnKOL;
                }
            }
            
            public global::System.Data.DataColumn KOLFColumn {
                get {
                    return this.columnKOLF;
                }
            }
            
            public void AddTEMPLATEPRODUCTRow(TEMPLATEPRODUCTRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                TEMPLATEPRODUCTDataTable cln = ((TEMPLATEPRODUCTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new TEMPLATEPRODUCTDataTable();
            }
            
            internal void InitVars() {
                this.columnTEMPLATEPRODUCT_ID = base.Columns["TEMPLATEPRODUCT_ID"];
                this.columnTEMPLATE_ID = base.Columns["TEMPLATE_ID"];
                this.columnSVOISTVAPRODUCT_ID = base.Columns["SVOISTVAPRODUCT_ID"];
                this.columnKOL = base.Columns["KOL"];
                this.columnKOLF = base.Columns["KOLF"];
            }
            
            private void InitClass() {
                this.columnTEMPLATEPRODUCT_ID = new global::System.Data.DataColumn("TEMPLATEPRODUCT_ID", typeof(int));
                base.Columns.Add(this.columnTEMPLATEPRODUCT_ID);
                this.columnTEMPLATE_ID = new global::System.Data.DataColumn("TEMPLATE_ID", typeof(int));
                base.Columns.Add(this.columnTEMPLATE_ID);
                this.columnSVOISTVAPRODUCT_ID = new global::System.Data.DataColumn("SVOISTVAPRODUCT_ID", typeof(int));
                base.Columns.Add(this.columnSVOISTVAPRODUCT_ID);
                this.columnKOL = new global::System.Data.DataColumn("KOL", typeof(decimal));
                base.Columns.Add(this.columnKOL);
                this.columnKOLF = new global::System.Data.DataColumn("KOLF", typeof(decimal));
                base.Columns.Add(this.columnKOLF);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTEMPLATEPRODUCT_ID}, true));
                this.columnTEMPLATEPRODUCT_ID.AutoIncrement = true;
                this.columnTEMPLATEPRODUCT_ID.AutoIncrementSeed = -1;
                this.columnTEMPLATEPRODUCT_ID.AutoIncrementStep = -1;
                this.columnTEMPLATEPRODUCT_ID.AllowDBNull = false;
                this.columnTEMPLATEPRODUCT_ID.Unique = true;
                this.columnTEMPLATE_ID.AllowDBNull = false;
                this.columnKOL.DefaultValue = ((decimal)(0m));
                this.columnKOLF.DefaultValue = ((decimal)(0m));
            }
            
            public TEMPLATEPRODUCTRow NewTEMPLATEPRODUCTRow() {
                return ((TEMPLATEPRODUCTRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TEMPLATEPRODUCTRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TEMPLATEPRODUCTRow);
            }
        }
        
        public partial class CLIENT_FLTDataTable : global::System.Data.TypedTableBase<CLIENT_FLTRow> {
            
            private global::System.Data.DataColumn columnCLIENT_ID;
            
            private global::System.Data.DataColumn columnTITLE;
            
            private global::System.Data.DataColumn columnADRES;
            
            private global::System.Data.DataColumn columnPHONE;
            
            public CLIENT_FLTDataTable() {
                this.TableName = "CLIENT_FLT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal CLIENT_FLTDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn CLIENT_IDColumn {
                get {
                    return this.columnCLIENT_ID;
                }
            }
            
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.columnTITLE;
                }
            }
            
            public global::System.Data.DataColumn ADRESColumn {
                get {
                    return this.columnADRES;
                }
            }
            
            public global::System.Data.DataColumn PHONEColumn {
                get {
                    return this.columnPHONE;
                }
            }
            
            public void AddCLIENT_FLTRow(CLIENT_FLTRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                CLIENT_FLTDataTable cln = ((CLIENT_FLTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new CLIENT_FLTDataTable();
            }
            
            internal void InitVars() {
                this.columnCLIENT_ID = base.Columns["CLIENT_ID"];
                this.columnTITLE = base.Columns["TITLE"];
                this.columnADRES = base.Columns["ADRES"];
                this.columnPHONE = base.Columns["PHONE"];
            }
            
            private void InitClass() {
                this.columnCLIENT_ID = new global::System.Data.DataColumn("CLIENT_ID", typeof(int));
                base.Columns.Add(this.columnCLIENT_ID);
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string));
                base.Columns.Add(this.columnTITLE);
                this.columnADRES = new global::System.Data.DataColumn("ADRES", typeof(string));
                base.Columns.Add(this.columnADRES);
                this.columnPHONE = new global::System.Data.DataColumn("PHONE", typeof(string));
                base.Columns.Add(this.columnPHONE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnCLIENT_ID}, true));
                this.columnCLIENT_ID.AutoIncrement = true;
                this.columnCLIENT_ID.AutoIncrementSeed = -1;
                this.columnCLIENT_ID.AutoIncrementStep = -1;
                this.columnCLIENT_ID.AllowDBNull = false;
                this.columnCLIENT_ID.Unique = true;
            }
            
            public CLIENT_FLTRow NewCLIENT_FLTRow() {
                return ((CLIENT_FLTRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CLIENT_FLTRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(CLIENT_FLTRow);
            }
        }
        
        public partial class CHARTDATEDataTable : global::System.Data.TypedTableBase<CHARTDATERow> {
            
            private global::System.Data.DataColumn columnDT;
            
            private global::System.Data.DataColumn columnKOL;
            
            public CHARTDATEDataTable() {
                this.TableName = "CHARTDATE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal CHARTDATEDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn DTColumn {
                get {
                    return this.columnDT;
                }
            }
            
            public global::System.Data.DataColumn KOLColumn {
                get {
                    return this.columnKOL;
                }
            }
            
            public void AddCHARTDATERow(CHARTDATERow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                CHARTDATEDataTable cln = ((CHARTDATEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new CHARTDATEDataTable();
            }
            
            internal void InitVars() {
                this.columnDT = base.Columns["DT"];
                this.columnKOL = base.Columns["KOL"];
            }
            
            private void InitClass() {
                this.columnDT = new global::System.Data.DataColumn("DT", typeof(global::System.DateTime));
                base.Columns.Add(this.columnDT);
                this.columnKOL = new global::System.Data.DataColumn("KOL", typeof(decimal));
                base.Columns.Add(this.columnKOL);
            }
            
            public CHARTDATERow NewCHARTDATERow() {
                return ((CHARTDATERow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CHARTDATERow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(CHARTDATERow);
            }
        }
        
        public partial class TEMPLATEWORKDataTable : global::System.Data.TypedTableBase<TEMPLATEWORKRow> {
            
            private global::System.Data.DataColumn columnTEMPLATEWORK_ID;
            
            private global::System.Data.DataColumn columnTEMPLATE_ID;
            
            private global::System.Data.DataColumn columnWORK_ID;
            
            private global::System.Data.DataColumn columnKOL;
            
            private global::System.Data.DataColumn columnCEN;
            
            private global::System.Data.DataColumn columnSUMMA;
            
            public TEMPLATEWORKDataTable() {
                this.TableName = "TEMPLATEWORK";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal TEMPLATEWORKDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn TEMPLATEWORK_IDColumn {
                get {
                    return this.columnTEMPLATEWORK_ID;
                }
            }
            
            public global::System.Data.DataColumn TEMPLATE_IDColumn {
                get {
                    return this.columnTEMPLATE_ID;
                }
            }
            
            public global::System.Data.DataColumn WORK_IDColumn {
                get {
                    return this.columnWORK_ID;
                }
            }
            
            public global::System.Data.DataColumn KOLColumn {
                get {
                    return this.columnKOL;
                }
            }
            
            public global::System.Data.DataColumn CENColumn {
                get {
                    return this.columnCEN;
                }
            }
            
            public global::System.Data.DataColumn SUMMAColumn {
                get {
                    return this.columnSUMMA;
                }
            }
            
            public void AddTEMPLATEWORKRow(TEMPLATEWORKRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                TEMPLATEWORKDataTable cln = ((TEMPLATEWORKDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new TEMPLATEWORKDataTable();
            }
            
            internal void InitVars() {
                this.columnTEMPLATEWORK_ID = base.Columns["TEMPLATEWORK_ID"];
                this.columnTEMPLATE_ID = base.Columns["TEMPLATE_ID"];
                this.columnWORK_ID = base.Columns["WORK_ID"];
                this.columnKOL = base.Columns["KOL"];
                this.columnCEN = base.Columns["CEN"];
                this.columnSUMMA = base.Columns["SUMMA"];
            }
            
            private void InitClass() {
                this.columnTEMPLATEWORK_ID = new global::System.Data.DataColumn("TEMPLATEWORK_ID", typeof(int));
                base.Columns.Add(this.columnTEMPLATEWORK_ID);
                this.columnTEMPLATE_ID = new global::System.Data.DataColumn("TEMPLATE_ID", typeof(int));
                base.Columns.Add(this.columnTEMPLATE_ID);
                this.columnWORK_ID = new global::System.Data.DataColumn("WORK_ID", typeof(int));
                base.Columns.Add(this.columnWORK_ID);
                this.columnKOL = new global::System.Data.DataColumn("KOL", typeof(decimal));
                base.Columns.Add(this.columnKOL);
                this.columnCEN = new global::System.Data.DataColumn("CEN", typeof(decimal));
                base.Columns.Add(this.columnCEN);
                this.columnSUMMA = new global::System.Data.DataColumn("SUMMA", typeof(decimal));
                base.Columns.Add(this.columnSUMMA);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTEMPLATEWORK_ID}, true));
                this.columnTEMPLATEWORK_ID.AutoIncrement = true;
                this.columnTEMPLATEWORK_ID.AutoIncrementSeed = -1;
                this.columnTEMPLATEWORK_ID.AutoIncrementStep = -1;
                this.columnTEMPLATEWORK_ID.AllowDBNull = false;
                this.columnTEMPLATEWORK_ID.Unique = true;
                this.columnTEMPLATE_ID.AllowDBNull = false;
                this.columnKOL.DefaultValue = ((decimal)(1m));
                this.columnCEN.DefaultValue = ((decimal)(0m));
                this.columnSUMMA.DefaultValue = ((decimal)(0m));
            }
            
            public TEMPLATEWORKRow NewTEMPLATEWORKRow() {
                return ((TEMPLATEWORKRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TEMPLATEWORKRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TEMPLATEWORKRow);
            }
        }
        
        public partial class WORKDataTable : global::System.Data.TypedTableBase<WORKRow> {
            
            private global::System.Data.DataColumn columnWORK_ID;
            
            private global::System.Data.DataColumn columnTITLE;
            
            private global::System.Data.DataColumn columnCEN;
            
            public WORKDataTable() {
                this.TableName = "WORK";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal WORKDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn WORK_IDColumn {
                get {
                    return this.columnWORK_ID;
                }
            }
            
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.columnTITLE;
                }
            }
            
            public global::System.Data.DataColumn CENColumn {
                get {
                    return this.columnCEN;
                }
            }
            
            public void AddWORKRow(WORKRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                WORKDataTable cln = ((WORKDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new WORKDataTable();
            }
            
            internal void InitVars() {
                this.columnWORK_ID = base.Columns["WORK_ID"];
                this.columnTITLE = base.Columns["TITLE"];
                this.columnCEN = base.Columns["CEN"];
            }
            
            private void InitClass() {
                this.columnWORK_ID = new global::System.Data.DataColumn("WORK_ID", typeof(int));
                base.Columns.Add(this.columnWORK_ID);
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string));
                base.Columns.Add(this.columnTITLE);
                this.columnCEN = new global::System.Data.DataColumn("CEN", typeof(decimal));
                base.Columns.Add(this.columnCEN);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnWORK_ID}, true));
                this.columnWORK_ID.AutoIncrement = true;
                this.columnWORK_ID.AutoIncrementSeed = -1;
                this.columnWORK_ID.AutoIncrementStep = -1;
                this.columnWORK_ID.AllowDBNull = false;
                this.columnWORK_ID.Unique = true;
                this.columnTITLE.MaxLength = 100;
                this.columnCEN.DefaultValue = ((decimal)(0m));
            }
            
            public WORKRow NewWORKRow() {
                return ((WORKRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new WORKRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(WORKRow);
            }
        }
        
        public partial class RASHODWORKDataTable : global::System.Data.TypedTableBase<RASHODWORKRow> {
            
            private global::System.Data.DataColumn columnRASHODWORK_ID;
            
            private global::System.Data.DataColumn columnRASHOD_ID;
            
            private global::System.Data.DataColumn columnWORK_ID;
            
            private global::System.Data.DataColumn columnKOL;
            
            private global::System.Data.DataColumn columnCEN;
            
            private global::System.Data.DataColumn columnSUMMA;
            
            public RASHODWORKDataTable() {
                this.TableName = "RASHODWORK";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal RASHODWORKDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn RASHODWORK_IDColumn {
                get {
                    return this.columnRASHODWORK_ID;
                }
            }
            
            public global::System.Data.DataColumn RASHOD_IDColumn {
                get {
                    return this.columnRASHOD_ID;
                }
            }
            
            public global::System.Data.DataColumn WORK_IDColumn {
                get {
                    return this.columnWORK_ID;
                }
            }
            
            public global::System.Data.DataColumn KOLColumn {
                get {
                    return this.columnKOL;
                }
            }
            
            public global::System.Data.DataColumn CENColumn {
                get {
                    return this.columnCEN;
                }
            }
            
            public global::System.Data.DataColumn SUMMAColumn {
                get {
                    return this.columnSUMMA;
                }
            }
            
            public void AddRASHODWORKRow(RASHODWORKRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                RASHODWORKDataTable cln = ((RASHODWORKDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new RASHODWORKDataTable();
            }
            
            internal void InitVars() {
                this.columnRASHODWORK_ID = base.Columns["RASHODWORK_ID"];
                this.columnRASHOD_ID = base.Columns["RASHOD_ID"];
                this.columnWORK_ID = base.Columns["WORK_ID"];
                this.columnKOL = base.Columns["KOL"];
                this.columnCEN = base.Columns["CEN"];
                this.columnSUMMA = base.Columns["SUMMA"];
            }
            
            private void InitClass() {
                this.columnRASHODWORK_ID = new global::System.Data.DataColumn("RASHODWORK_ID", typeof(int));
                base.Columns.Add(this.columnRASHODWORK_ID);
                this.columnRASHOD_ID = new global::System.Data.DataColumn("RASHOD_ID", typeof(int));
                base.Columns.Add(this.columnRASHOD_ID);
                this.columnWORK_ID = new global::System.Data.DataColumn("WORK_ID", typeof(int));
                base.Columns.Add(this.columnWORK_ID);
                this.columnKOL = new global::System.Data.DataColumn("KOL", typeof(decimal));
                base.Columns.Add(this.columnKOL);
                this.columnCEN = new global::System.Data.DataColumn("CEN", typeof(decimal));
                base.Columns.Add(this.columnCEN);
                this.columnSUMMA = new global::System.Data.DataColumn("SUMMA", typeof(decimal));
                base.Columns.Add(this.columnSUMMA);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRASHODWORK_ID}, true));
                this.columnRASHODWORK_ID.AutoIncrement = true;
                this.columnRASHODWORK_ID.AutoIncrementSeed = -1;
                this.columnRASHODWORK_ID.AutoIncrementStep = -1;
                this.columnRASHODWORK_ID.AllowDBNull = false;
                this.columnRASHODWORK_ID.Unique = true;
                this.columnRASHOD_ID.AllowDBNull = false;
                this.columnKOL.DefaultValue = ((decimal)(1m));
                this.columnCEN.DefaultValue = ((decimal)(0m));
                this.columnSUMMA.DefaultValue = ((decimal)(0m));
            }
            
            public RASHODWORKRow NewRASHODWORKRow() {
                return ((RASHODWORKRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RASHODWORKRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(RASHODWORKRow);
            }
        }
        
        public partial class TYPE_FLTDataTable : global::System.Data.TypedTableBase<TYPE_FLTRow> {
            
            private global::System.Data.DataColumn columnTYPE_ID;
            
            private global::System.Data.DataColumn columnTITLE;
            
            public TYPE_FLTDataTable() {
                this.TableName = "TYPE_FLT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal TYPE_FLTDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn TYPE_IDColumn {
                get {
                    return this.columnTYPE_ID;
                }
            }
            
            public global::System.Data.DataColumn TITLEColumn {
                get {
                    return this.columnTITLE;
                }
            }
            
            public void AddTYPE_FLTRow(TYPE_FLTRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                TYPE_FLTDataTable cln = ((TYPE_FLTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new TYPE_FLTDataTable();
            }
            
            internal void InitVars() {
                this.columnTYPE_ID = base.Columns["TYPE_ID"];
                this.columnTITLE = base.Columns["TITLE"];
            }
            
            private void InitClass() {
                this.columnTYPE_ID = new global::System.Data.DataColumn("TYPE_ID", typeof(int));
                base.Columns.Add(this.columnTYPE_ID);
                this.columnTITLE = new global::System.Data.DataColumn("TITLE", typeof(string));
                base.Columns.Add(this.columnTITLE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnTYPE_ID}, true));
                this.columnTYPE_ID.AutoIncrement = true;
                this.columnTYPE_ID.AutoIncrementSeed = -1;
                this.columnTYPE_ID.AutoIncrementStep = -1;
                this.columnTYPE_ID.AllowDBNull = false;
                this.columnTYPE_ID.Unique = true;
            }
            
            public TYPE_FLTRow NewTYPE_FLTRow() {
                return ((TYPE_FLTRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TYPE_FLTRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TYPE_FLTRow);
            }
        }
        
        public partial class SETTINGSDataTable : global::System.Data.TypedTableBase<SETTINGSRow> {
            
            private global::System.Data.DataColumn columnSETTINGS_ID;
            
            private global::System.Data.DataColumn columnIS_ORDER;
            
            private global::System.Data.DataColumn columnIS_PRIHOD;
            
            public SETTINGSDataTable() {
                this.TableName = "SETTINGS";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal SETTINGSDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public global::System.Data.DataColumn SETTINGS_IDColumn {
                get {
                    return this.columnSETTINGS_ID;
                }
            }
            
            public global::System.Data.DataColumn IS_ORDERColumn {
                get {
                    return this.columnIS_ORDER;
                }
            }
            
            public global::System.Data.DataColumn IS_PRIHODColumn {
                get {
                    return this.columnIS_PRIHOD;
                }
            }
            
            public void AddSETTINGSRow(SETTINGSRow row) {
                this.Rows.Add(row);
            }
            
            public override global::System.Data.DataTable Clone() {
                SETTINGSDataTable cln = ((SETTINGSDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new SETTINGSDataTable();
            }
            
            internal void InitVars() {
                this.columnSETTINGS_ID = base.Columns["SETTINGS_ID"];
                this.columnIS_ORDER = base.Columns["IS_ORDER"];
                this.columnIS_PRIHOD = base.Columns["IS_PRIHOD"];
            }
            
            private void InitClass() {
                this.columnSETTINGS_ID = new global::System.Data.DataColumn("SETTINGS_ID", typeof(int));
                base.Columns.Add(this.columnSETTINGS_ID);
                this.columnIS_ORDER = new global::System.Data.DataColumn("IS_ORDER", typeof(bool));
                base.Columns.Add(this.columnIS_ORDER);
                this.columnIS_PRIHOD = new global::System.Data.DataColumn("IS_PRIHOD", typeof(bool));
                base.Columns.Add(this.columnIS_PRIHOD);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSETTINGS_ID}, true));
                this.columnSETTINGS_ID.AutoIncrement = true;
                this.columnSETTINGS_ID.AutoIncrementSeed = -1;
                this.columnSETTINGS_ID.AutoIncrementStep = -1;
                this.columnSETTINGS_ID.AllowDBNull = false;
                this.columnSETTINGS_ID.Unique = true;
                this.columnIS_ORDER.DefaultValue = ((bool)(false));
                this.columnIS_PRIHOD.DefaultValue = ((bool)(false));
            }
            
            public SETTINGSRow NewSETTINGSRow() {
                return ((SETTINGSRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SETTINGSRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SETTINGSRow);
            }
        }
        
        public partial class EDIZMRow : global::System.Data.DataRow {
            
            private EDIZMDataTable tableEDIZM;
            
            internal EDIZMRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEDIZM = ((EDIZMDataTable)(this.Table));
            }
        }
        
        public partial class INVENTORYRow : global::System.Data.DataRow {
            
            private INVENTORYDataTable tableINVENTORY;
            
            internal INVENTORYRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableINVENTORY = ((INVENTORYDataTable)(this.Table));
            }
        }
        
        public partial class INVENTORYPRODUCTRow : global::System.Data.DataRow {
            
            private INVENTORYPRODUCTDataTable tableINVENTORYPRODUCT;
            
            internal INVENTORYPRODUCTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableINVENTORYPRODUCT = ((INVENTORYPRODUCTDataTable)(this.Table));
            }
        }
        
        public partial class KONTRACTRow : global::System.Data.DataRow {
            
            private KONTRACTDataTable tableKONTRACT;
            
            internal KONTRACTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableKONTRACT = ((KONTRACTDataTable)(this.Table));
            }
        }
        
        public partial class KONTRACTPRODUCTRow : global::System.Data.DataRow {
            
            private KONTRACTPRODUCTDataTable tableKONTRACTPRODUCT;
            
            internal KONTRACTPRODUCTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableKONTRACTPRODUCT = ((KONTRACTPRODUCTDataTable)(this.Table));
            }
        }
        
        public partial class ORGRow : global::System.Data.DataRow {
            
            private ORGDataTable tableORG;
            
            internal ORGRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableORG = ((ORGDataTable)(this.Table));
            }
        }
        
        public partial class PODRAZDRow : global::System.Data.DataRow {
            
            private PODRAZDDataTable tablePODRAZD;
            
            internal PODRAZDRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePODRAZD = ((PODRAZDDataTable)(this.Table));
            }
        }
        
        public partial class POSTAVSHIKRow : global::System.Data.DataRow {
            
            private POSTAVSHIKDataTable tablePOSTAVSHIK;
            
            internal POSTAVSHIKRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePOSTAVSHIK = ((POSTAVSHIKDataTable)(this.Table));
            }
        }
        
        public partial class TYPERow : global::System.Data.DataRow {
            
            private TYPEDataTable tableTYPE;
            
            internal TYPERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTYPE = ((TYPEDataTable)(this.Table));
            }
        }
        
        public partial class PRIHODRow : global::System.Data.DataRow {
            
            private PRIHODDataTable tablePRIHOD;
            
            internal PRIHODRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePRIHOD = ((PRIHODDataTable)(this.Table));
            }
        }
        
        public partial class PRIHODPRODUCTRow : global::System.Data.DataRow {
            
            private PRIHODPRODUCTDataTable tablePRIHODPRODUCT;
            
            internal PRIHODPRODUCTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePRIHODPRODUCT = ((PRIHODPRODUCTDataTable)(this.Table));
            }
        }
        
        public partial class PRODUCTRow : global::System.Data.DataRow {
            
            private PRODUCTDataTable tablePRODUCT;
            
            internal PRODUCTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePRODUCT = ((PRODUCTDataTable)(this.Table));
            }
        }
        
        public partial class SVOISTVAPRODUCTRow : global::System.Data.DataRow {
            
            private SVOISTVAPRODUCTDataTable tableSVOISTVAPRODUCT;
            
            internal SVOISTVAPRODUCTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSVOISTVAPRODUCT = ((SVOISTVAPRODUCTDataTable)(this.Table));
            }
        }
        
        public partial class USERSRow : global::System.Data.DataRow {
            
            private USERSDataTable tableUSERS;
            
            internal USERSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUSERS = ((USERSDataTable)(this.Table));
            }
        }
        
        public partial class SALDORow : global::System.Data.DataRow {
            
            private SALDODataTable tableSALDO;
            
            internal SALDORow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSALDO = ((SALDODataTable)(this.Table));
            }
        }
        
        public partial class CHARTRow : global::System.Data.DataRow {
            
            private CHARTDataTable tableCHART;
            
            internal CHARTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCHART = ((CHARTDataTable)(this.Table));
            }
        }
        
        public partial class ORG_FLTRow : global::System.Data.DataRow {
            
            private ORG_FLTDataTable tableORG_FLT;
            
            internal ORG_FLTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableORG_FLT = ((ORG_FLTDataTable)(this.Table));
            }
        }
        
        public partial class PODRAZD_FLTRow : global::System.Data.DataRow {
            
            private PODRAZD_FLTDataTable tablePODRAZD_FLT;
            
            internal PODRAZD_FLTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePODRAZD_FLT = ((PODRAZD_FLTDataTable)(this.Table));
            }
        }
        
        public partial class POSTAVSHIK_FLTRow : global::System.Data.DataRow {
            
            private POSTAVSHIK_FLTDataTable tablePOSTAVSHIK_FLT;
            
            internal POSTAVSHIK_FLTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePOSTAVSHIK_FLT = ((POSTAVSHIK_FLTDataTable)(this.Table));
            }
        }
        
        public partial class KONTRACT_FLTRow : global::System.Data.DataRow {
            
            private KONTRACT_FLTDataTable tableKONTRACT_FLT;
            
            internal KONTRACT_FLTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableKONTRACT_FLT = ((KONTRACT_FLTDataTable)(this.Table));
            }
        }
        
        public partial class CLIENTRow : global::System.Data.DataRow {
            
            private CLIENTDataTable tableCLIENT;
            
            internal CLIENTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCLIENT = ((CLIENTDataTable)(this.Table));
            }
        }
        
        public partial class ORDERRow : global::System.Data.DataRow {
            
            private ORDERDataTable tableORDER;
            
            internal ORDERRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableORDER = ((ORDERDataTable)(this.Table));
            }
            
            public int ORDER_ID {
                get {
                    return ((int)(this[this.tableORDER.ORDER_IDColumn]));
                }
                set {
                    this[this.tableORDER.ORDER_IDColumn] = value;
                }
            }
            
            public int ORG_ID {
                get {
                    try {
                        return ((int)(this[this.tableORDER.ORG_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ORG_ID\' in table \'ORDER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORDER.ORG_IDColumn] = value;
                }
            }
            
            public int CLIENT_ID {
                get {
                    try {
                        return ((int)(this[this.tableORDER.CLIENT_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CLIENT_ID\' in table \'ORDER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORDER.CLIENT_IDColumn] = value;
                }
            }
            
            public int PODRAZD_ID {
                get {
                    try {
                        return ((int)(this[this.tableORDER.PODRAZD_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PODRAZD_ID\' in table \'ORDER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORDER.PODRAZD_IDColumn] = value;
                }
            }
            
            public int USER_ID {
                get {
                    try {
                        return ((int)(this[this.tableORDER.USER_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'USER_ID\' in table \'ORDER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORDER.USER_IDColumn] = value;
                }
            }
            
            public global::System.DateTime DT {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableORDER.DTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DT\' in table \'ORDER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORDER.DTColumn] = value;
                }
            }
            
            public global::System.DateTime DT_CLOSE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableORDER.DT_CLOSEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DT_CLOSE\' in table \'ORDER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORDER.DT_CLOSEColumn] = value;
                }
            }
            
            public decimal SUMMA {
                get {
                    try {
                        return ((decimal)(this[this.tableORDER.SUMMAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUMMA\' in table \'ORDER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORDER.SUMMAColumn] = value;
                }
            }
            
            public string COMMENT {
                get {
                    try {
                        return ((string)(this[this.tableORDER.COMMENTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COMMENT\' in table \'ORDER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORDER.COMMENTColumn] = value;
                }
            }
            
            public global::System.DateTime DT_CHANGE {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableORDER.DT_CHANGEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DT_CHANGE\' in table \'ORDER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORDER.DT_CHANGEColumn] = value;
                }
            }
            
            public global::System.DateTime DT_IMPORT {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableORDER.DT_IMPORTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DT_IMPORT\' in table \'ORDER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORDER.DT_IMPORTColumn] = value;
                }
            }
        }
        
        public partial class ORDERPERRow : global::System.Data.DataRow {
            
            private ORDERPERDataTable tableORDERPER;
            
            internal ORDERPERRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableORDERPER = ((ORDERPERDataTable)(this.Table));
            }
            
            public int ORDERPER_ID {
                get {
                    return ((int)(this[this.tableORDERPER.ORDERPER_IDColumn]));
                }
                set {
                    this[this.tableORDERPER.ORDERPER_IDColumn] = value;
                }
            }
            
            public int ORG_ID {
                get {
                    try {
                        return ((int)(this[this.tableORDERPER.ORG_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ORG_ID\' in table \'ORDERPER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORDERPER.ORG_IDColumn] = value;
                }
            }
            
            public int PODRAZD_ID {
                get {
                    try {
                        return ((int)(this[this.tableORDERPER.PODRAZD_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PODRAZD_ID\' in table \'ORDERPER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORDERPER.PODRAZD_IDColumn] = value;
                }
            }
            
            public string TITLE {
                get {
                    try {
                        return ((string)(this[this.tableORDERPER.TITLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TITLE\' in table \'ORDERPER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableORDERPER.TITLEColumn] = value;
                }
            }
        }
        
        public partial class RASHODRow : global::System.Data.DataRow {
            
            private RASHODDataTable tableRASHOD;
            
            internal RASHODRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRASHOD = ((RASHODDataTable)(this.Table));
            }
            
            public int RASHOD_ID {
                get {
                    return ((int)(this[this.tableRASHOD.RASHOD_IDColumn]));
                }
                set {
                    this[this.tableRASHOD.RASHOD_IDColumn] = value;
                }
            }
            
            public int ORDER_ID {
                get {
                    return ((int)(this[this.tableRASHOD.ORDER_IDColumn]));
                }
                set {
                    this[this.tableRASHOD.ORDER_IDColumn] = value;
                }
            }
            
            public int TYPE_ID {
                get {
                    try {
                        return ((int)(this[this.tableRASHOD.TYPE_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TYPE_ID\' in table \'RASHOD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRASHOD.TYPE_IDColumn] = value;
                }
            }
            
            public int TEMPLATE_ID {
                get {
                    try {
                        return ((int)(this[this.tableRASHOD.TEMPLATE_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TEMPLATE_ID\' in table \'RASHOD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRASHOD.TEMPLATE_IDColumn] = value;
                }
            }
            
            public int COUNT {
                get {
                    try {
                        return ((int)(this[this.tableRASHOD.COUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COUNT\' in table \'RASHOD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRASHOD.COUNTColumn] = value;
                }
            }
            
            public string NUM {
                get {
                    try {
                        return ((string)(this[this.tableRASHOD.NUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NUM\' in table \'RASHOD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRASHOD.NUMColumn] = value;
                }
            }
            
            public int NOMER {
                get {
                    try {
                        return ((int)(this[this.tableRASHOD.NOMERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NOMER\' in table \'RASHOD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRASHOD.NOMERColumn] = value;
                }
            }
        }
        
        public partial class RASHODPRODUCTRow : global::System.Data.DataRow {
            
            private RASHODPRODUCTDataTable tableRASHODPRODUCT;
            
            internal RASHODPRODUCTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRASHODPRODUCT = ((RASHODPRODUCTDataTable)(this.Table));
            }
            
            public int RASHODPRODUCT_ID {
                get {
                    return ((int)(this[this.tableRASHODPRODUCT.RASHODPRODUCT_IDColumn]));
                }
                set {
                    this[this.tableRASHODPRODUCT.RASHODPRODUCT_IDColumn] = value;
                }
            }
            
            public int RASHOD_ID {
                get {
                    return ((int)(this[this.tableRASHODPRODUCT.RASHOD_IDColumn]));
                }
                set {
                    this[this.tableRASHODPRODUCT.RASHOD_IDColumn] = value;
                }
            }
            
            public int SVOISTVAPRODUCT_ID {
                get {
                    try {
                        return ((int)(this[this.tableRASHODPRODUCT.SVOISTVAPRODUCT_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SVOISTVAPRODUCT_ID\' in table \'RASHODPRODUCT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRASHODPRODUCT.SVOISTVAPRODUCT_IDColumn] = value;
                }
            }
            
            public decimal KOL {
                get {
                    try {
                        return ((decimal)(this[this.tableRASHODPRODUCT.KOLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KOL\' in table \'RASHODPRODUCT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRASHODPRODUCT.KOLColumn] = value;
                }
            }
            
            public decimal KOLF {
                get {
                    try {
                        return ((decimal)(this[this.tableRASHODPRODUCT.KOLFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KOLF\' in table \'RASHODPRODUCT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRASHODPRODUCT.KOLFColumn] = value;
                }
            }
        }
        
        public partial class TASKSRow : global::System.Data.DataRow {
            
            private TASKSDataTable tableTASKS;
            
            internal TASKSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTASKS = ((TASKSDataTable)(this.Table));
            }
        }
        
        public partial class TEMPLATERow : global::System.Data.DataRow {
            
            private TEMPLATEDataTable tableTEMPLATE;
            
            internal TEMPLATERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTEMPLATE = ((TEMPLATEDataTable)(this.Table));
            }
            
            public int TEMPLATE_ID {
                get {
                    return ((int)(this[this.tableTEMPLATE.TEMPLATE_IDColumn]));
                }
                set {
                    this[this.tableTEMPLATE.TEMPLATE_IDColumn] = value;
                }
            }
            
            public int PODRAZD_ID {
                get {
                    try {
                        return ((int)(this[this.tableTEMPLATE.PODRAZD_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PODRAZD_ID\' in table \'TEMPLATE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTEMPLATE.PODRAZD_IDColumn] = value;
                }
            }
            
            public string TITLE {
                get {
                    try {
                        return ((string)(this[this.tableTEMPLATE.TITLEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TITLE\' in table \'TEMPLATE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTEMPLATE.TITLEColumn] = value;
                }
            }
            
            public string NUM {
                get {
                    try {
                        return ((string)(this[this.tableTEMPLATE.NUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NUM\' in table \'TEMPLATE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTEMPLATE.NUMColumn] = value;
                }
            }
            
            public string TEHKARTA {
                get {
                    try {
                        return ((string)(this[this.tableTEMPLATE.TEHKARTAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TEHKARTA\' in table \'TEMPLATE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTEMPLATE.TEHKARTAColumn] = value;
                }
            }
        }
        
        public partial class TEMPLATEPERRow : global::System.Data.DataRow {
            
            private TEMPLATEPERDataTable tableTEMPLATEPER;
            
            internal TEMPLATEPERRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTEMPLATEPER = ((TEMPLATEPERDataTable)(this.Table));
            }
            
            public int TEMPLATEPER_ID {
                get {
                    return ((int)(this[this.tableTEMPLATEPER.TEMPLATEPER_IDColumn]));
                }
                set {
                    this[this.tableTEMPLATEPER.TEMPLATEPER_IDColumn] = value;
                }
            }
            
            public int ORDERPER_ID {
                get {
                    return ((int)(this[this.tableTEMPLATEPER.ORDERPER_IDColumn]));
                }
                set {
                    this[this.tableTEMPLATEPER.ORDERPER_IDColumn] = value;
                }
            }
            
            public int TYPE_ID {
                get {
                    try {
                        return ((int)(this[this.tableTEMPLATEPER.TYPE_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TYPE_ID\' in table \'TEMPLATEPER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTEMPLATEPER.TYPE_IDColumn] = value;
                }
            }
            
            public int TEMPLATE_ID {
                get {
                    try {
                        return ((int)(this[this.tableTEMPLATEPER.TEMPLATE_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TEMPLATE_ID\' in table \'TEMPLATEPER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTEMPLATEPER.TEMPLATE_IDColumn] = value;
                }
            }
            
            public int COUNT {
                get {
                    try {
                        return ((int)(this[this.tableTEMPLATEPER.COUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COUNT\' in table \'TEMPLATEPER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTEMPLATEPER.COUNTColumn] = value;
                }
            }
            
            public string NUM {
                get {
                    try {
                        return ((string)(this[this.tableTEMPLATEPER.NUMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NUM\' in table \'TEMPLATEPER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTEMPLATEPER.NUMColumn] = value;
                }
            }
            
            public int NOMER {
                get {
                    try {
                        return ((int)(this[this.tableTEMPLATEPER.NOMERColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NOMER\' in table \'TEMPLATEPER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTEMPLATEPER.NOMERColumn] = value;
                }
            }
        }
        
        public partial class TEMPLATEPRODUCTRow : global::System.Data.DataRow {
            
            private TEMPLATEPRODUCTDataTable tableTEMPLATEPRODUCT;
            
            internal TEMPLATEPRODUCTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTEMPLATEPRODUCT = ((TEMPLATEPRODUCTDataTable)(this.Table));
            }
            
            public int TEMPLATEPRODUCT_ID {
                get {
                    return ((int)(this[this.tableTEMPLATEPRODUCT.TEMPLATEPRODUCT_IDColumn]));
                }
                set {
                    this[this.tableTEMPLATEPRODUCT.TEMPLATEPRODUCT_IDColumn] = value;
                }
            }
            
            public int TEMPLATE_ID {
                get {
                    return ((int)(this[this.tableTEMPLATEPRODUCT.TEMPLATE_IDColumn]));
                }
                set {
                    this[this.tableTEMPLATEPRODUCT.TEMPLATE_IDColumn] = value;
                }
            }
            
            public int SVOISTVAPRODUCT_ID {
                get {
                    try {
                        return ((int)(this[this.tableTEMPLATEPRODUCT.SVOISTVAPRODUCT_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SVOISTVAPRODUCT_ID\' in table \'TEMPLATEPRODUCT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTEMPLATEPRODUCT.SVOISTVAPRODUCT_IDColumn] = value;
                }
            }
            
            public decimal KOL {
                get {
                    try {
                        return ((decimal)(this[this.tableTEMPLATEPRODUCT.KOLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KOL\' in table \'TEMPLATEPRODUCT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTEMPLATEPRODUCT.KOLColumn] = value;
                }
            }
            
            public decimal KOLF {
                get {
                    try {
                        return ((decimal)(this[this.tableTEMPLATEPRODUCT.KOLFColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KOLF\' in table \'TEMPLATEPRODUCT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTEMPLATEPRODUCT.KOLFColumn] = value;
                }
            }
        }
        
        public partial class CLIENT_FLTRow : global::System.Data.DataRow {
            
            private CLIENT_FLTDataTable tableCLIENT_FLT;
            
            internal CLIENT_FLTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCLIENT_FLT = ((CLIENT_FLTDataTable)(this.Table));
            }
        }
        
        public partial class CHARTDATERow : global::System.Data.DataRow {
            
            private CHARTDATEDataTable tableCHARTDATE;
            
            internal CHARTDATERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCHARTDATE = ((CHARTDATEDataTable)(this.Table));
            }
        }
        
        public partial class TEMPLATEWORKRow : global::System.Data.DataRow {
            
            private TEMPLATEWORKDataTable tableTEMPLATEWORK;
            
            internal TEMPLATEWORKRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTEMPLATEWORK = ((TEMPLATEWORKDataTable)(this.Table));
            }
            
            public int TEMPLATEWORK_ID {
                get {
                    return ((int)(this[this.tableTEMPLATEWORK.TEMPLATEWORK_IDColumn]));
                }
                set {
                    this[this.tableTEMPLATEWORK.TEMPLATEWORK_IDColumn] = value;
                }
            }
            
            public int TEMPLATE_ID {
                get {
                    return ((int)(this[this.tableTEMPLATEWORK.TEMPLATE_IDColumn]));
                }
                set {
                    this[this.tableTEMPLATEWORK.TEMPLATE_IDColumn] = value;
                }
            }
            
            public int WORK_ID {
                get {
                    try {
                        return ((int)(this[this.tableTEMPLATEWORK.WORK_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WORK_ID\' in table \'TEMPLATEWORK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTEMPLATEWORK.WORK_IDColumn] = value;
                }
            }
            
            public decimal KOL {
                get {
                    try {
                        return ((decimal)(this[this.tableTEMPLATEWORK.KOLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KOL\' in table \'TEMPLATEWORK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTEMPLATEWORK.KOLColumn] = value;
                }
            }
            
            public decimal CEN {
                get {
                    try {
                        return ((decimal)(this[this.tableTEMPLATEWORK.CENColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CEN\' in table \'TEMPLATEWORK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTEMPLATEWORK.CENColumn] = value;
                }
            }
            
            public decimal SUMMA {
                get {
                    try {
                        return ((decimal)(this[this.tableTEMPLATEWORK.SUMMAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUMMA\' in table \'TEMPLATEWORK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTEMPLATEWORK.SUMMAColumn] = value;
                }
            }
        }
        
        public partial class WORKRow : global::System.Data.DataRow {
            
            private WORKDataTable tableWORK;
            
            internal WORKRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableWORK = ((WORKDataTable)(this.Table));
            }
        }
        
        public partial class RASHODWORKRow : global::System.Data.DataRow {
            
            private RASHODWORKDataTable tableRASHODWORK;
            
            internal RASHODWORKRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRASHODWORK = ((RASHODWORKDataTable)(this.Table));
            }
            
            public int RASHODWORK_ID {
                get {
                    return ((int)(this[this.tableRASHODWORK.RASHODWORK_IDColumn]));
                }
                set {
                    this[this.tableRASHODWORK.RASHODWORK_IDColumn] = value;
                }
            }
            
            public int RASHOD_ID {
                get {
                    return ((int)(this[this.tableRASHODWORK.RASHOD_IDColumn]));
                }
                set {
                    this[this.tableRASHODWORK.RASHOD_IDColumn] = value;
                }
            }
            
            public int WORK_ID {
                get {
                    try {
                        return ((int)(this[this.tableRASHODWORK.WORK_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WORK_ID\' in table \'RASHODWORK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRASHODWORK.WORK_IDColumn] = value;
                }
            }
            
            public decimal KOL {
                get {
                    try {
                        return ((decimal)(this[this.tableRASHODWORK.KOLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KOL\' in table \'RASHODWORK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRASHODWORK.KOLColumn] = value;
                }
            }
            
            public decimal CEN {
                get {
                    try {
                        return ((decimal)(this[this.tableRASHODWORK.CENColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CEN\' in table \'RASHODWORK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRASHODWORK.CENColumn] = value;
                }
            }
            
            public decimal SUMMA {
                get {
                    try {
                        return ((decimal)(this[this.tableRASHODWORK.SUMMAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SUMMA\' in table \'RASHODWORK\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRASHODWORK.SUMMAColumn] = value;
                }
            }
        }
        
        public partial class TYPE_FLTRow : global::System.Data.DataRow {
            
            private TYPE_FLTDataTable tableTYPE_FLT;
            
            internal TYPE_FLTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTYPE_FLT = ((TYPE_FLTDataTable)(this.Table));
            }
        }
        
        public partial class SETTINGSRow : global::System.Data.DataRow {
            
            private SETTINGSDataTable tableSETTINGS;
            
            internal SETTINGSRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSETTINGS = ((SETTINGSDataTable)(this.Table));
            }
        }
    }
}

#pragma warning restore 1591
