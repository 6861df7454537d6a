namespace AccountingService
{
    partial class WorkPanel
    {
        // The fields, components and Dispose are declared in WorkPanel.cs.

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkPanel));
            System.Windows.Forms.TreeNode nVedNakl = new System.Windows.Forms.TreeNode("Ведомость приходных накладных", 1, 1);
            System.Windows.Forms.TreeNode nVedDay = new System.Windows.Forms.TreeNode("Поступление материала по дням", 1, 1);
            System.Windows.Forms.TreeNode nVedDate = new System.Windows.Forms.TreeNode("Поступление материалов за период", 1, 1);
            System.Windows.Forms.TreeNode nVedDetail = new System.Windows.Forms.TreeNode("Поступление материалов за месяц", 1, 1);
            System.Windows.Forms.TreeNode nVed = new System.Windows.Forms.TreeNode("Поступление материалов", 0, 0, new System.Windows.Forms.TreeNode[] {
            nVedNakl, nVedDay, nVedDate, nVedDetail});
            System.Windows.Forms.TreeNode nNaklDay = new System.Windows.Forms.TreeNode("Расход материала по дням", 1, 1);
            System.Windows.Forms.TreeNode nNaklDate = new System.Windows.Forms.TreeNode("Расход материалов за период", 1, 1);
            System.Windows.Forms.TreeNode nNaklDateSum = new System.Windows.Forms.TreeNode("Расход материалов за период (суммы)", 1, 1);
            System.Windows.Forms.TreeNode nNaklDetail = new System.Windows.Forms.TreeNode("Расход материалов за месяц", 1, 1);
            System.Windows.Forms.TreeNode nNakl = new System.Windows.Forms.TreeNode("Расход материалов", 0, 0, new System.Windows.Forms.TreeNode[] {
            nNaklDay, nNaklDate, nNaklDateSum, nNaklDetail});
            System.Windows.Forms.TreeNode nOborotVed = new System.Windows.Forms.TreeNode("Оборотная ведомость за период", 1, 1);
            System.Windows.Forms.TreeNode nSaldoVed = new System.Windows.Forms.TreeNode("Остатки материалов на дату", 1, 1);
            System.Windows.Forms.TreeNode nJurnalVed = new System.Windows.Forms.TreeNode("Журнал движения материалов", 1, 1);
            System.Windows.Forms.TreeNode nOstatki = new System.Windows.Forms.TreeNode("Остатки", 0, 0, new System.Windows.Forms.TreeNode[] {
            nOborotVed, nSaldoVed, nJurnalVed});
            System.Windows.Forms.TreeNode nKolIzd = new System.Windows.Forms.TreeNode("Количество изделий по дням", 1, 1);
            System.Windows.Forms.TreeNode nVolumeClient = new System.Windows.Forms.TreeNode("Объем услуг по заказчикам", 1, 1);
            System.Windows.Forms.TreeNode nVolumeMaket = new System.Windows.Forms.TreeNode("Объем услуг по заказчикам и макетам", 1, 1);
            System.Windows.Forms.TreeNode nVolumePodrazd = new System.Windows.Forms.TreeNode("Объем услуг по подразделениям", 1, 1);
            System.Windows.Forms.TreeNode nOtchet = new System.Windows.Forms.TreeNode("Отчеты по заказам", 0, 0, new System.Windows.Forms.TreeNode[] {
            nKolIzd, nVolumeClient, nVolumeMaket, nVolumePodrazd});
            System.Windows.Forms.TreeNode nChartOrg = new System.Windows.Forms.TreeNode("По организациям");
            System.Windows.Forms.TreeNode nChartClient = new System.Windows.Forms.TreeNode("По заказчикам");
            System.Windows.Forms.TreeNode nChartPodrazd = new System.Windows.Forms.TreeNode("По подразделениям");
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataGridViewTextBoxColumn colORDER_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn colORDER_DT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewComboBoxColumn colORDER_ORG = new System.Windows.Forms.DataGridViewComboBoxColumn();
            System.Windows.Forms.DataGridViewComboBoxColumn colORDER_CLIENT = new System.Windows.Forms.DataGridViewComboBoxColumn();
            System.Windows.Forms.DataGridViewComboBoxColumn colORDER_PODRAZD = new System.Windows.Forms.DataGridViewComboBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn colORDER_DT_CLOSE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn colORDER_SUMMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewComboBoxColumn colORDER_USER = new System.Windows.Forms.DataGridViewComboBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn colORDER_DT_CHANGE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn colORDER_COMMENT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn colSVT_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewComboBoxColumn colSVT_PRODUCT = new System.Windows.Forms.DataGridViewComboBoxColumn();
            System.Windows.Forms.DataGridViewComboBoxColumn colSVT_EDIZM = new System.Windows.Forms.DataGridViewComboBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn colSVT_CEN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn colSVT_OTHOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn colORG_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn colORG_TITLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn colORG_ADRES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            System.Windows.Forms.DataGridViewTextBoxColumn colORG_PHONE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderSett = new System.Windows.Forms.MenuStrip();
            this.настройкаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.сменитьПользователяToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.справкаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.оПрограммеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.обновлениеПрограммыToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.gbSettings = new System.Windows.Forms.GroupBox();
            this.lbdtThis = new System.Windows.Forms.Label();
            this.dtThis = new System.Windows.Forms.DateTimePicker();
            this.lbdtBeg = new System.Windows.Forms.Label();
            this.dtBeg = new System.Windows.Forms.DateTimePicker();
            this.lbPO = new System.Windows.Forms.Label();
            this.dtEnd = new System.Windows.Forms.DateTimePicker();
            this.chkUsers = new System.Windows.Forms.CheckBox();
            this.butRefresh = new System.Windows.Forms.Button();
            this.lbOrg = new System.Windows.Forms.Label();
            this.cbxOrg = new System.Windows.Forms.ComboBox();
            this.lbClient = new System.Windows.Forms.Label();
            this.cbxClient = new System.Windows.Forms.ComboBox();
            this.lbPodrazdelenie = new System.Windows.Forms.Label();
            this.cbxPodrazd = new System.Windows.Forms.ComboBox();
            this.lbPostavshik = new System.Windows.Forms.Label();
            this.cbxPostavshik = new System.Windows.Forms.ComboBox();
            this.lbKontract = new System.Windows.Forms.Label();
            this.cbxKontract = new System.Windows.Forms.ComboBox();
            this.lbType = new System.Windows.Forms.Label();
            this.cbxType = new System.Windows.Forms.ComboBox();
            this.gbNews = new System.Windows.Forms.GroupBox();
            this.rtbNews = new System.Windows.Forms.WebBrowser();
            this.pnlDown = new System.Windows.Forms.Panel();
            this.lbSostoyanie = new System.Windows.Forms.Label();
            this.pb = new System.Windows.Forms.ProgressBar();
            this.img = new System.Windows.Forms.ImageList(this.components);
            this.imgPrint = new System.Windows.Forms.ImageList(this.components);
            this.toolTp = new System.Windows.Forms.ToolTip(this.components);
            this.cmsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripДобавить = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripИзменить = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripУдалить = new System.Windows.Forms.ToolStripMenuItem();
            this.cmCopy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.копироватьШаблонtoolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.копироватьШаблоныToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.копироватьЗаказToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.копироватьНаДатуToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.составЗаказаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.накладнаяНаВыдачуМатериаловToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.выполненныхРаботПоЗаказуToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.анализВыполненияКонтрактаToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabGeneral = new System.Windows.Forms.TabControl();
            this.tabWork = new System.Windows.Forms.TabPage();
            this.pnlTitleWork = new System.Windows.Forms.Panel();
            this.dgWork = new System.Windows.Forms.DataGridView();
            this.pnlUpWork = new System.Windows.Forms.Panel();
            this.butAddWork = new System.Windows.Forms.Button();
            this.butKorWork = new System.Windows.Forms.Button();
            this.butDelWork = new System.Windows.Forms.Button();
            this.butCopyOrder = new System.Windows.Forms.Button();
            this.butPrint = new System.Windows.Forms.Button();
            this.sendCalendar = new System.Windows.Forms.Button();
            this.lbNumSearch = new System.Windows.Forms.Label();
            this.txtNumSearch = new System.Windows.Forms.TextBox();
            this.pnlLeftWork = new System.Windows.Forms.Panel();
            this.butOrder = new System.Windows.Forms.Button();
            this.butPrihod = new System.Windows.Forms.Button();
            this.butKontract = new System.Windows.Forms.Button();
            this.butInv = new System.Windows.Forms.Button();
            this.tabReport = new System.Windows.Forms.TabPage();
            this.pnlChart = new System.Windows.Forms.Panel();
            this.chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pnlTitleChart = new System.Windows.Forms.Panel();
            this.chartCount = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pnlRightChart = new System.Windows.Forms.Panel();
            this.tvChartMain = new System.Windows.Forms.TreeView();
            this.pnlPrint = new System.Windows.Forms.Panel();
            this.tvGeneral = new System.Windows.Forms.TreeView();
            this.tabSvoistva = new System.Windows.Forms.TabPage();
            this.pnlTitleSvt = new System.Windows.Forms.Panel();
            this.dgSvt = new System.Windows.Forms.DataGridView();
            this.pnlUpSvt = new System.Windows.Forms.Panel();
            this.butAddSvt = new System.Windows.Forms.Button();
            this.butKorSvt = new System.Windows.Forms.Button();
            this.butDelSvt = new System.Windows.Forms.Button();
            this.butCopy = new System.Windows.Forms.Button();
            this.lbSvtSearch = new System.Windows.Forms.Label();
            this.txtSvtSearch = new System.Windows.Forms.TextBox();
            this.pnlLeftSvt = new System.Windows.Forms.Panel();
            this.butSvtProd = new System.Windows.Forms.Button();
            this.butTemplate = new System.Windows.Forms.Button();
            this.butOrderper = new System.Windows.Forms.Button();
            this.tabSpr = new System.Windows.Forms.TabPage();
            this.pnlTitleSpr = new System.Windows.Forms.Panel();
            this.dgSpr = new System.Windows.Forms.DataGridView();
            this.pnlUpSpr = new System.Windows.Forms.Panel();
            this.butAddSpr = new System.Windows.Forms.Button();
            this.butKorSpr = new System.Windows.Forms.Button();
            this.butDelSpr = new System.Windows.Forms.Button();
            this.lbSearchSpr = new System.Windows.Forms.Label();
            this.txtSearchSpr = new System.Windows.Forms.TextBox();
            this.pnlLeftSpr = new System.Windows.Forms.Panel();
            this.butOrg = new System.Windows.Forms.Button();
            this.butPostavshik = new System.Windows.Forms.Button();
            this.butClient = new System.Windows.Forms.Button();
            this.butPodrazd = new System.Windows.Forms.Button();
            this.butType = new System.Windows.Forms.Button();
            this.butEdizm = new System.Windows.Forms.Button();
            this.butProduct = new System.Windows.Forms.Button();
            this.butWork = new System.Windows.Forms.Button();
            this.tabCalendar = new System.Windows.Forms.TabPage();
            this.scCalendar = new System.Windows.Forms.SplitContainer();
            this.pnlCalendar = new System.Windows.Forms.Panel();
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.lbTaskBeg = new System.Windows.Forms.Label();
            this.dtInfoBeg = new System.Windows.Forms.DateTimePicker();
            this.txtInfo = new System.Windows.Forms.TextBox();
            this.monthView = new System.Windows.Forms.Calendar.MonthView();
            this.pnlTask = new System.Windows.Forms.Panel();
            this.dgTasks = new System.Windows.Forms.Calendar.Calendar();
            this.tmr = new System.Windows.Forms.Timer(this.components);
            this.serviceDataSet = new AccountingService.ServiceDataSet();
            this.oRDERBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.oRGBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pODRAZDBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.uSERSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pRIHODBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kONTRACTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pOSTAVSHIKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sVOISTVAPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eDIZMBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.oRDERPERBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tYPEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.iNVENTORYBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cHARTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.oRG_FLTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pOSTAVSHIK_FLTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pODRAZD_FLTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kONTRACT_FLTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATEPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATEPERBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rASHODBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rASHODPRODUCTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sALDOBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sETTINGSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cLIENTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cLIENT_FLTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cHARTDATEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tASKSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.wORKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rASHODWORKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tEMPLATEWORKBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tYPE_FLTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.oRDERTableAdapter = new AccountingService.ServiceDataSetTableAdapters.ORDERTableAdapter();
            this.oRGTableAdapter = new AccountingService.ServiceDataSetTableAdapters.ORGTableAdapter();
            this.pODRAZDTableAdapter = new AccountingService.ServiceDataSetTableAdapters.PODRAZDTableAdapter();
            this.uSERSTableAdapter = new AccountingService.ServiceDataSetTableAdapters.USERSTableAdapter();
            this.pRIHODTableAdapter = new AccountingService.ServiceDataSetTableAdapters.PRIHODTableAdapter();
            this.kONTRACTTableAdapter = new AccountingService.ServiceDataSetTableAdapters.KONTRACTTableAdapter();
            this.pOSTAVSHIKTableAdapter = new AccountingService.ServiceDataSetTableAdapters.POSTAVSHIKTableAdapter();
            this.pRODUCTTableAdapter = new AccountingService.ServiceDataSetTableAdapters.PRODUCTTableAdapter();
            this.sVOISTVAPRODUCTTableAdapter = new AccountingService.ServiceDataSetTableAdapters.SVOISTVAPRODUCTTableAdapter();
            this.eDIZMTableAdapter = new AccountingService.ServiceDataSetTableAdapters.EDIZMTableAdapter();
            this.tEMPLATETableAdapter = new AccountingService.ServiceDataSetTableAdapters.TEMPLATETableAdapter();
            this.oRDERPERTableAdapter = new AccountingService.ServiceDataSetTableAdapters.ORDERPERTableAdapter();
            this.tYPETableAdapter = new AccountingService.ServiceDataSetTableAdapters.TYPETableAdapter();
            this.iNVENTORYTableAdapter = new AccountingService.ServiceDataSetTableAdapters.INVENTORYTableAdapter();
            this.cHARTTableAdapter = new AccountingService.ServiceDataSetTableAdapters.CHARTTableAdapter();
            this.oRG_FLTTableAdapter = new AccountingService.ServiceDataSetTableAdapters.ORG_FLTTableAdapter();
            this.pOSTAVSHIK_FLTTableAdapter = new AccountingService.ServiceDataSetTableAdapters.POSTAVSHIK_FLTTableAdapter();
            this.pODRAZD_FLTTableAdapter = new AccountingService.ServiceDataSetTableAdapters.PODRAZD_FLTTableAdapter();
            this.kONTRACT_FLTTableAdapter = new AccountingService.ServiceDataSetTableAdapters.KONTRACT_FLTTableAdapter();
            this.tEMPLATEPRODUCTTableAdapter = new AccountingService.ServiceDataSetTableAdapters.TEMPLATEPRODUCTTableAdapter();
            this.tEMPLATEPERTableAdapter = new AccountingService.ServiceDataSetTableAdapters.TEMPLATEPERTableAdapter();
            this.rASHODTableAdapter = new AccountingService.ServiceDataSetTableAdapters.RASHODTableAdapter();
            this.rASHODPRODUCTTableAdapter = new AccountingService.ServiceDataSetTableAdapters.RASHODPRODUCTTableAdapter();
            this.sALDOTableAdapter = new AccountingService.ServiceDataSetTableAdapters.SALDOTableAdapter();
            this.sETTINGSTableAdapter = new AccountingService.ServiceDataSetTableAdapters.SETTINGSTableAdapter();
            this.cLIENTTableAdapter = new AccountingService.ServiceDataSetTableAdapters.CLIENTTableAdapter();
            this.cLIENT_FLTTableAdapter = new AccountingService.ServiceDataSetTableAdapters.CLIENT_FLTTableAdapter();
            this.cHARTDATETableAdapter = new AccountingService.ServiceDataSetTableAdapters.CHARTDATETableAdapter();
            this.tASKSTableAdapter = new AccountingService.ServiceDataSetTableAdapters.TASKSTableAdapter();
            this.wORKTableAdapter = new AccountingService.ServiceDataSetTableAdapters.WORKTableAdapter();
            this.rASHODWORKTableAdapter = new AccountingService.ServiceDataSetTableAdapters.RASHODWORKTableAdapter();
            this.tEMPLATEWORKTableAdapter = new AccountingService.ServiceDataSetTableAdapters.TEMPLATEWORKTableAdapter();
            this.tYPE_FLTTableAdapter = new AccountingService.ServiceDataSetTableAdapters.TYPE_FLTTableAdapter();
            this.tableAdapterManager = new AccountingService.ServiceDataSetTableAdapters.TableAdapterManager();
            this.tableCopyTemplate = new AccountingService.ServiceDataSetTableAdapters.TableAdapterManager();
            this.tableCopyOrderper = new AccountingService.ServiceDataSetTableAdapters.TableAdapterManager();
            this.tableCopyOrder = new AccountingService.ServiceDataSetTableAdapters.TableAdapterManager();
            this.orderSett.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.gbSettings.SuspendLayout();
            this.gbNews.SuspendLayout();
            this.pnlDown.SuspendLayout();
            this.cmsMenu.SuspendLayout();
            this.cmCopy.SuspendLayout();
            this.cmPrint.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabWork.SuspendLayout();
            this.pnlTitleWork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWork)).BeginInit();
            this.pnlUpWork.SuspendLayout();
            this.pnlLeftWork.SuspendLayout();
            this.tabReport.SuspendLayout();
            this.pnlChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            this.pnlTitleChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartCount)).BeginInit();
            this.pnlRightChart.SuspendLayout();
            this.pnlPrint.SuspendLayout();
            this.tabSvoistva.SuspendLayout();
            this.pnlTitleSvt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSvt)).BeginInit();
            this.pnlUpSvt.SuspendLayout();
            this.pnlLeftSvt.SuspendLayout();
            this.tabSpr.SuspendLayout();
            this.pnlTitleSpr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSpr)).BeginInit();
            this.pnlUpSpr.SuspendLayout();
            this.pnlLeftSpr.SuspendLayout();
            this.tabCalendar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scCalendar)).BeginInit();
            this.scCalendar.Panel1.SuspendLayout();
            this.scCalendar.Panel2.SuspendLayout();
            this.scCalendar.SuspendLayout();
            this.pnlCalendar.SuspendLayout();
            this.gbInfo.SuspendLayout();
            this.pnlTask.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.serviceDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // serviceDataSet
            // 
            this.serviceDataSet.DataSetName = "ServiceDataSet";
            // The lookups are refilled (cleared first) while the documents that refer to them stay
            // loaded (RefreshDictionary, RefreshData): the database keeps the references, not this copy.
            this.serviceDataSet.EnforceConstraints = false;
            this.serviceDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // binding sources: the lists, the lookups of the grids' combo columns and the filter
            // combos (_FLT) on the dataset's tables; the child lists that the copy commands walk
            // follow the current row of their parent list through the dataset's relations. They
            // are bound here at once, parents first, without BeginInit/EndInit: Mono's
            // BindingSource ignores a relation DataMember that it resolves in EndInit.
            // 
            this.oRDERBindingSource.DataMember = "ORDER";
            this.oRDERBindingSource.DataSource = this.serviceDataSet;
            this.rASHODBindingSource.DataMember = "FK_RASHOD_ORDER";
            this.rASHODBindingSource.DataSource = this.oRDERBindingSource;
            this.rASHODBindingSource.CurrentChanged += new System.EventHandler(this.rASHODBindingSource_CurrentChanged);
            this.rASHODBindingSource.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.rASHODBindingSource_CurrentChanged);
            this.rASHODPRODUCTBindingSource.DataMember = "FK_RASHODPRODUCT_RASHOD";
            this.rASHODPRODUCTBindingSource.DataSource = this.rASHODBindingSource;
            this.rASHODWORKBindingSource.DataMember = "FK_RASHODWORK_RASHOD";
            this.rASHODWORKBindingSource.DataSource = this.rASHODBindingSource;
            this.pRIHODBindingSource.DataMember = "PRIHOD";
            this.pRIHODBindingSource.DataSource = this.serviceDataSet;
            this.kONTRACTBindingSource.DataMember = "KONTRACT";
            this.kONTRACTBindingSource.DataSource = this.serviceDataSet;
            this.iNVENTORYBindingSource.DataMember = "INVENTORY";
            this.iNVENTORYBindingSource.DataSource = this.serviceDataSet;
            this.sVOISTVAPRODUCTBindingSource.DataMember = "SVOISTVAPRODUCT";
            this.sVOISTVAPRODUCTBindingSource.DataSource = this.serviceDataSet;
            this.tEMPLATEBindingSource.DataMember = "TEMPLATE";
            this.tEMPLATEBindingSource.DataSource = this.serviceDataSet;
            this.tEMPLATEPRODUCTBindingSource.DataMember = "FK_TEMPLATEPRODUCT_TEMPLATE";
            this.tEMPLATEPRODUCTBindingSource.DataSource = this.tEMPLATEBindingSource;
            this.tEMPLATEWORKBindingSource.DataMember = "FK_TEMPLATEWORK_TEMPLATES";
            this.tEMPLATEWORKBindingSource.DataSource = this.tEMPLATEBindingSource;
            this.oRDERPERBindingSource.DataMember = "ORDERPER";
            this.oRDERPERBindingSource.DataSource = this.serviceDataSet;
            this.tEMPLATEPERBindingSource.DataMember = "FK_TEMPLATEPER_ORDERPER";
            this.tEMPLATEPERBindingSource.DataSource = this.oRDERPERBindingSource;
            this.oRGBindingSource.DataMember = "ORG";
            this.oRGBindingSource.DataSource = this.serviceDataSet;
            this.cLIENTBindingSource.DataMember = "CLIENT";
            this.cLIENTBindingSource.DataSource = this.serviceDataSet;
            this.pOSTAVSHIKBindingSource.DataMember = "POSTAVSHIK";
            this.pOSTAVSHIKBindingSource.DataSource = this.serviceDataSet;
            this.pODRAZDBindingSource.DataMember = "PODRAZD";
            this.pODRAZDBindingSource.DataSource = this.serviceDataSet;
            this.tYPEBindingSource.DataMember = "TYPE";
            this.tYPEBindingSource.DataSource = this.serviceDataSet;
            this.eDIZMBindingSource.DataMember = "EDIZM";
            this.eDIZMBindingSource.DataSource = this.serviceDataSet;
            this.pRODUCTBindingSource.DataMember = "PRODUCT";
            this.pRODUCTBindingSource.DataSource = this.serviceDataSet;
            this.wORKBindingSource.DataMember = "WORK";
            this.wORKBindingSource.DataSource = this.serviceDataSet;
            this.uSERSBindingSource.DataMember = "USERS";
            this.uSERSBindingSource.DataSource = this.serviceDataSet;
            this.sETTINGSBindingSource.DataMember = "SETTINGS";
            this.sETTINGSBindingSource.DataSource = this.serviceDataSet;
            this.sALDOBindingSource.DataMember = "SALDO";
            this.sALDOBindingSource.DataSource = this.serviceDataSet;
            this.tASKSBindingSource.DataMember = "TASKS";
            this.tASKSBindingSource.DataSource = this.serviceDataSet;
            this.cHARTBindingSource.DataMember = "CHART";
            this.cHARTBindingSource.DataSource = this.serviceDataSet;
            this.cHARTDATEBindingSource.DataMember = "CHARTDATE";
            this.cHARTDATEBindingSource.DataSource = this.serviceDataSet;
            this.oRG_FLTBindingSource.DataMember = "ORG_FLT";
            this.oRG_FLTBindingSource.DataSource = this.serviceDataSet;
            this.cLIENT_FLTBindingSource.DataMember = "CLIENT_FLT";
            this.cLIENT_FLTBindingSource.DataSource = this.serviceDataSet;
            this.pODRAZD_FLTBindingSource.DataMember = "PODRAZD_FLT";
            this.pODRAZD_FLTBindingSource.DataSource = this.serviceDataSet;
            this.pOSTAVSHIK_FLTBindingSource.DataMember = "POSTAVSHIK_FLT";
            this.pOSTAVSHIK_FLTBindingSource.DataSource = this.serviceDataSet;
            this.kONTRACT_FLTBindingSource.DataMember = "KONTRACT_FLT";
            this.kONTRACT_FLTBindingSource.DataSource = this.serviceDataSet;
            this.tYPE_FLTBindingSource.DataMember = "TYPE_FLT";
            this.tYPE_FLTBindingSource.DataSource = this.serviceDataSet;
            // 
            // table adapters
            // 
            this.oRDERTableAdapter.ClearBeforeFill = true;
            this.oRGTableAdapter.ClearBeforeFill = true;
            this.pODRAZDTableAdapter.ClearBeforeFill = true;
            this.uSERSTableAdapter.ClearBeforeFill = true;
            this.pRIHODTableAdapter.ClearBeforeFill = true;
            this.kONTRACTTableAdapter.ClearBeforeFill = true;
            this.pOSTAVSHIKTableAdapter.ClearBeforeFill = true;
            this.pRODUCTTableAdapter.ClearBeforeFill = true;
            this.sVOISTVAPRODUCTTableAdapter.ClearBeforeFill = true;
            this.eDIZMTableAdapter.ClearBeforeFill = true;
            this.tEMPLATETableAdapter.ClearBeforeFill = true;
            this.oRDERPERTableAdapter.ClearBeforeFill = true;
            this.tYPETableAdapter.ClearBeforeFill = true;
            this.iNVENTORYTableAdapter.ClearBeforeFill = true;
            this.cHARTTableAdapter.ClearBeforeFill = true;
            this.oRG_FLTTableAdapter.ClearBeforeFill = true;
            this.pOSTAVSHIK_FLTTableAdapter.ClearBeforeFill = true;
            this.pODRAZD_FLTTableAdapter.ClearBeforeFill = true;
            this.kONTRACT_FLTTableAdapter.ClearBeforeFill = true;
            this.tEMPLATEPRODUCTTableAdapter.ClearBeforeFill = true;
            this.tEMPLATEPERTableAdapter.ClearBeforeFill = true;
            this.rASHODTableAdapter.ClearBeforeFill = true;
            this.rASHODPRODUCTTableAdapter.ClearBeforeFill = true;
            this.sALDOTableAdapter.ClearBeforeFill = true;
            this.sETTINGSTableAdapter.ClearBeforeFill = true;
            this.cLIENTTableAdapter.ClearBeforeFill = true;
            this.cLIENT_FLTTableAdapter.ClearBeforeFill = true;
            this.cHARTDATETableAdapter.ClearBeforeFill = true;
            this.tASKSTableAdapter.ClearBeforeFill = true;
            this.wORKTableAdapter.ClearBeforeFill = true;
            this.rASHODWORKTableAdapter.ClearBeforeFill = true;
            this.tEMPLATEWORKTableAdapter.ClearBeforeFill = true;
            this.tYPE_FLTTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.CLIENTTableAdapter = this.cLIENTTableAdapter;
            this.tableAdapterManager.EDIZMTableAdapter = this.eDIZMTableAdapter;
            this.tableAdapterManager.INVENTORYTableAdapter = this.iNVENTORYTableAdapter;
            this.tableAdapterManager.KONTRACTTableAdapter = this.kONTRACTTableAdapter;
            this.tableAdapterManager.ORDERPERTableAdapter = this.oRDERPERTableAdapter;
            this.tableAdapterManager.ORDERTableAdapter = this.oRDERTableAdapter;
            this.tableAdapterManager.ORGTableAdapter = this.oRGTableAdapter;
            this.tableAdapterManager.PODRAZDTableAdapter = this.pODRAZDTableAdapter;
            this.tableAdapterManager.POSTAVSHIKTableAdapter = this.pOSTAVSHIKTableAdapter;
            this.tableAdapterManager.PRIHODTableAdapter = this.pRIHODTableAdapter;
            this.tableAdapterManager.PRODUCTTableAdapter = this.pRODUCTTableAdapter;
            this.tableAdapterManager.RASHODPRODUCTTableAdapter = this.rASHODPRODUCTTableAdapter;
            this.tableAdapterManager.RASHODTableAdapter = this.rASHODTableAdapter;
            this.tableAdapterManager.RASHODWORKTableAdapter = this.rASHODWORKTableAdapter;
            this.tableAdapterManager.SETTINGSTableAdapter = this.sETTINGSTableAdapter;
            this.tableAdapterManager.SVOISTVAPRODUCTTableAdapter = this.sVOISTVAPRODUCTTableAdapter;
            this.tableAdapterManager.TASKSTableAdapter = this.tASKSTableAdapter;
            this.tableAdapterManager.TEMPLATEPERTableAdapter = this.tEMPLATEPERTableAdapter;
            this.tableAdapterManager.TEMPLATEPRODUCTTableAdapter = this.tEMPLATEPRODUCTTableAdapter;
            this.tableAdapterManager.TEMPLATETableAdapter = this.tEMPLATETableAdapter;
            this.tableAdapterManager.TEMPLATEWORKTableAdapter = this.tEMPLATEWORKTableAdapter;
            this.tableAdapterManager.TYPETableAdapter = this.tYPETableAdapter;
            this.tableAdapterManager.UpdateOrder = AccountingService.ServiceDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.USERSTableAdapter = this.uSERSTableAdapter;
            this.tableAdapterManager.WORKTableAdapter = this.wORKTableAdapter;
            // 
            // tableCopyTemplate: a template with its materials and works
            // 
            this.tableCopyTemplate.BackupDataSetBeforeUpdate = false;
            this.tableCopyTemplate.TEMPLATEPRODUCTTableAdapter = this.tEMPLATEPRODUCTTableAdapter;
            this.tableCopyTemplate.TEMPLATETableAdapter = this.tEMPLATETableAdapter;
            this.tableCopyTemplate.TEMPLATEWORKTableAdapter = this.tEMPLATEWORKTableAdapter;
            this.tableCopyTemplate.UpdateOrder = AccountingService.ServiceDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // tableCopyOrderper: a ready-made order with its services
            // 
            this.tableCopyOrderper.BackupDataSetBeforeUpdate = false;
            this.tableCopyOrderper.ORDERPERTableAdapter = this.oRDERPERTableAdapter;
            this.tableCopyOrderper.TEMPLATEPERTableAdapter = this.tEMPLATEPERTableAdapter;
            this.tableCopyOrderper.UpdateOrder = AccountingService.ServiceDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // tableCopyOrder: an order with its services, materials and works
            // 
            this.tableCopyOrder.BackupDataSetBeforeUpdate = false;
            this.tableCopyOrder.ORDERTableAdapter = this.oRDERTableAdapter;
            this.tableCopyOrder.RASHODPRODUCTTableAdapter = this.rASHODPRODUCTTableAdapter;
            this.tableCopyOrder.RASHODTableAdapter = this.rASHODTableAdapter;
            this.tableCopyOrder.RASHODWORKTableAdapter = this.rASHODWORKTableAdapter;
            this.tableCopyOrder.UpdateOrder = AccountingService.ServiceDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // img: the tabs' icons
            // 
            this.img.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.img.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img.ImageStream")));
            this.img.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imgPrint: the report tree's icons (0 group, 1 report)
            // 
            this.imgPrint.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgPrint.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgPrint.ImageStream")));
            this.imgPrint.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // orderSett
            // 
            this.orderSett.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.настройкаToolStripMenuItem,
            this.сменитьПользователяToolStripMenuItem,
            this.справкаToolStripMenuItem});
            this.orderSett.Location = new System.Drawing.Point(0, 0);
            this.orderSett.Name = "orderSett";
            this.orderSett.Size = new System.Drawing.Size(1184, 24);
            this.orderSett.Text = "menuStrip";
            // 
            // настройкаToolStripMenuItem
            // 
            this.настройкаToolStripMenuItem.Name = "настройкаToolStripMenuItem";
            this.настройкаToolStripMenuItem.Text = "Настройка";
            this.настройкаToolStripMenuItem.ToolTipText = "Данные текущего пользователя";
            this.настройкаToolStripMenuItem.Click += new System.EventHandler(this.настройкаToolStripMenuItem_Click);
            // 
            // сменитьПользователяToolStripMenuItem
            // 
            this.сменитьПользователяToolStripMenuItem.Name = "сменитьПользователяToolStripMenuItem";
            this.сменитьПользователяToolStripMenuItem.Text = "Сменить пользователя";
            this.сменитьПользователяToolStripMenuItem.Click += new System.EventHandler(this.сменитьПользователяToolStripMenuItem_Click);
            // 
            // справкаToolStripMenuItem
            // 
            this.справкаToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.оПрограммеToolStripMenuItem,
            this.обновлениеПрограммыToolStripMenuItem});
            this.справкаToolStripMenuItem.Name = "справкаToolStripMenuItem";
            this.справкаToolStripMenuItem.Text = "Справка";
            // 
            // оПрограммеToolStripMenuItem
            // 
            this.оПрограммеToolStripMenuItem.Name = "оПрограммеToolStripMenuItem";
            this.оПрограммеToolStripMenuItem.Text = "О программе";
            this.оПрограммеToolStripMenuItem.Click += new System.EventHandler(this.оПрограммеToolStripMenuItem_Click);
            // 
            // обновлениеПрограммыToolStripMenuItem
            // 
            this.обновлениеПрограммыToolStripMenuItem.Name = "обновлениеПрограммыToolStripMenuItem";
            this.обновлениеПрограммыToolStripMenuItem.Text = "Обновление программы";
            this.обновлениеПрограммыToolStripMenuItem.Click += new System.EventHandler(this.обновлениеПрограммыToolStripMenuItem_Click);
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.gbSettings);
            this.pnlTitle.Controls.Add(this.gbNews);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 24);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.pnlTitle.Size = new System.Drawing.Size(1184, 112);
            // 
            // gbSettings
            // 
            this.gbSettings.Controls.Add(this.lbdtThis);
            this.gbSettings.Controls.Add(this.dtThis);
            this.gbSettings.Controls.Add(this.lbdtBeg);
            this.gbSettings.Controls.Add(this.dtBeg);
            this.gbSettings.Controls.Add(this.lbPO);
            this.gbSettings.Controls.Add(this.dtEnd);
            this.gbSettings.Controls.Add(this.chkUsers);
            this.gbSettings.Controls.Add(this.butRefresh);
            this.gbSettings.Controls.Add(this.lbOrg);
            this.gbSettings.Controls.Add(this.cbxOrg);
            this.gbSettings.Controls.Add(this.lbClient);
            this.gbSettings.Controls.Add(this.cbxClient);
            this.gbSettings.Controls.Add(this.lbPodrazdelenie);
            this.gbSettings.Controls.Add(this.cbxPodrazd);
            this.gbSettings.Controls.Add(this.lbPostavshik);
            this.gbSettings.Controls.Add(this.cbxPostavshik);
            this.gbSettings.Controls.Add(this.lbKontract);
            this.gbSettings.Controls.Add(this.cbxKontract);
            this.gbSettings.Controls.Add(this.lbType);
            this.gbSettings.Controls.Add(this.cbxType);
            this.gbSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.Text = "Период и отбор";
            // 
            // lbdtThis
            // 
            this.lbdtThis.AutoSize = true;
            this.lbdtThis.Location = new System.Drawing.Point(8, 24);
            this.lbdtThis.Name = "lbdtThis";
            this.lbdtThis.Text = "Рабочая дата:";
            // 
            // dtThis
            // 
            this.dtThis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtThis.Location = new System.Drawing.Point(98, 20);
            this.dtThis.Name = "dtThis";
            this.dtThis.Size = new System.Drawing.Size(100, 20);
            this.toolTp.SetToolTip(this.dtThis, "Дата новых документов; период ставится на её месяц");
            this.dtThis.ValueChanged += new System.EventHandler(this.dtThis_ValueChanged);
            // 
            // lbdtBeg
            // 
            this.lbdtBeg.AutoSize = true;
            this.lbdtBeg.Location = new System.Drawing.Point(216, 24);
            this.lbdtBeg.Name = "lbdtBeg";
            this.lbdtBeg.Text = "Период с:";
            // 
            // dtBeg
            // 
            this.dtBeg.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtBeg.Location = new System.Drawing.Point(283, 20);
            this.dtBeg.Name = "dtBeg";
            this.dtBeg.Size = new System.Drawing.Size(100, 20);
            this.dtBeg.ValueChanged += new System.EventHandler(this.Date_ValueChanged);
            // 
            // lbPO
            // 
            this.lbPO.AutoSize = true;
            this.lbPO.Location = new System.Drawing.Point(389, 24);
            this.lbPO.Name = "lbPO";
            this.lbPO.Text = "по:";
            // 
            // dtEnd
            // 
            this.dtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEnd.Location = new System.Drawing.Point(414, 20);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(100, 20);
            this.dtEnd.ValueChanged += new System.EventHandler(this.Date_ValueChanged);
            // 
            // chkUsers
            // 
            this.chkUsers.AutoSize = true;
            this.chkUsers.Location = new System.Drawing.Point(535, 22);
            this.chkUsers.Name = "chkUsers";
            this.chkUsers.Text = "Только мои записи";
            this.chkUsers.CheckedChanged += new System.EventHandler(this.chkUsers_CheckedChanged);
            // 
            // butRefresh
            // 
            this.butRefresh.BackColor = System.Drawing.Color.White;
            this.butRefresh.Location = new System.Drawing.Point(705, 17);
            this.butRefresh.Name = "butRefresh";
            this.butRefresh.Size = new System.Drawing.Size(150, 26);
            this.butRefresh.Text = "Сбросить отбор";
            this.toolTp.SetToolTip(this.butRefresh, "Обновить списки отбора и снять все условия");
            this.butRefresh.UseVisualStyleBackColor = false;
            this.butRefresh.Click += new System.EventHandler(this.butRefresh_Click);
            // 
            // lbOrg
            // 
            this.lbOrg.AutoSize = true;
            this.lbOrg.Location = new System.Drawing.Point(8, 53);
            this.lbOrg.Name = "lbOrg";
            this.lbOrg.Text = "Организация:";
            // 
            // cbxOrg
            // 
            this.cbxOrg.DataSource = this.oRG_FLTBindingSource;
            this.cbxOrg.DisplayMember = "TITLE";
            this.cbxOrg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxOrg.Location = new System.Drawing.Point(98, 49);
            this.cbxOrg.Name = "cbxOrg";
            this.cbxOrg.Size = new System.Drawing.Size(190, 21);
            this.cbxOrg.ValueMember = "ORG_ID";
            this.cbxOrg.SelectedIndexChanged += new System.EventHandler(this.Filter_IndexChanged);
            // 
            // lbClient
            // 
            this.lbClient.AutoSize = true;
            this.lbClient.Location = new System.Drawing.Point(300, 53);
            this.lbClient.Name = "lbClient";
            this.lbClient.Text = "Заказчик:";
            // 
            // cbxClient
            // 
            this.cbxClient.DataSource = this.cLIENT_FLTBindingSource;
            this.cbxClient.DisplayMember = "TITLE";
            this.cbxClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxClient.Location = new System.Drawing.Point(380, 49);
            this.cbxClient.Name = "cbxClient";
            this.cbxClient.Size = new System.Drawing.Size(190, 21);
            this.cbxClient.ValueMember = "CLIENT_ID";
            this.cbxClient.SelectedIndexChanged += new System.EventHandler(this.Filter_IndexChanged);
            // 
            // lbPodrazdelenie
            // 
            this.lbPodrazdelenie.AutoSize = true;
            this.lbPodrazdelenie.Location = new System.Drawing.Point(582, 53);
            this.lbPodrazdelenie.Name = "lbPodrazdelenie";
            this.lbPodrazdelenie.Text = "Подразделение:";
            // 
            // cbxPodrazd
            // 
            this.cbxPodrazd.DataSource = this.pODRAZD_FLTBindingSource;
            this.cbxPodrazd.DisplayMember = "TITLE";
            this.cbxPodrazd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPodrazd.Location = new System.Drawing.Point(680, 49);
            this.cbxPodrazd.Name = "cbxPodrazd";
            this.cbxPodrazd.Size = new System.Drawing.Size(190, 21);
            this.cbxPodrazd.ValueMember = "PODRAZD_ID";
            this.cbxPodrazd.SelectedIndexChanged += new System.EventHandler(this.Filter_IndexChanged);
            // 
            // lbPostavshik
            // 
            this.lbPostavshik.AutoSize = true;
            this.lbPostavshik.Location = new System.Drawing.Point(8, 82);
            this.lbPostavshik.Name = "lbPostavshik";
            this.lbPostavshik.Text = "Поставщик:";
            // 
            // cbxPostavshik
            // 
            this.cbxPostavshik.DataSource = this.pOSTAVSHIK_FLTBindingSource;
            this.cbxPostavshik.DisplayMember = "TITLE";
            this.cbxPostavshik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPostavshik.Location = new System.Drawing.Point(98, 78);
            this.cbxPostavshik.Name = "cbxPostavshik";
            this.cbxPostavshik.Size = new System.Drawing.Size(190, 21);
            this.cbxPostavshik.ValueMember = "POSTAVSHIK_ID";
            this.cbxPostavshik.SelectedIndexChanged += new System.EventHandler(this.Filter_IndexChanged);
            // 
            // lbKontract
            // 
            this.lbKontract.AutoSize = true;
            this.lbKontract.Location = new System.Drawing.Point(300, 82);
            this.lbKontract.Name = "lbKontract";
            this.lbKontract.Text = "Контракт:";
            // 
            // cbxKontract
            // 
            this.cbxKontract.DataSource = this.kONTRACT_FLTBindingSource;
            this.cbxKontract.DisplayMember = "TITLE";
            this.cbxKontract.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxKontract.Enabled = false;
            this.cbxKontract.Location = new System.Drawing.Point(380, 78);
            this.cbxKontract.Name = "cbxKontract";
            this.cbxKontract.Size = new System.Drawing.Size(190, 21);
            this.cbxKontract.ValueMember = "KONTRACT_ID";
            this.cbxKontract.SelectedIndexChanged += new System.EventHandler(this.Filter_IndexChanged);
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.Location = new System.Drawing.Point(582, 82);
            this.lbType.Name = "lbType";
            this.lbType.Text = "Тип:";
            // 
            // cbxType
            // 
            this.cbxType.DataSource = this.tYPE_FLTBindingSource;
            this.cbxType.DisplayMember = "TITLE";
            this.cbxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxType.Location = new System.Drawing.Point(680, 78);
            this.cbxType.Name = "cbxType";
            this.cbxType.Size = new System.Drawing.Size(190, 21);
            this.toolTp.SetToolTip(this.cbxType, "Тип услуг для накладных на выдачу материалов");
            this.cbxType.ValueMember = "TYPE_ID";
            this.cbxType.SelectedIndexChanged += new System.EventHandler(this.Filter_IndexChanged);
            // 
            // gbNews
            // 
            this.gbNews.Controls.Add(this.rtbNews);
            this.gbNews.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbNews.Name = "gbNews";
            this.gbNews.Size = new System.Drawing.Size(290, 112);
            this.gbNews.Text = "Новости";
            // 
            // rtbNews
            // 
            this.rtbNews.AllowWebBrowserDrop = false;
            this.rtbNews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbNews.IsWebBrowserContextMenuEnabled = false;
            this.rtbNews.Name = "rtbNews";
            this.rtbNews.ScriptErrorsSuppressed = true;
            this.rtbNews.WebBrowserShortcutsEnabled = false;
            // 
            // pnlDown
            // 
            this.pnlDown.Controls.Add(this.pb);
            this.pnlDown.Controls.Add(this.lbSostoyanie);
            this.pnlDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDown.Name = "pnlDown";
            this.pnlDown.Size = new System.Drawing.Size(1184, 26);
            // 
            // lbSostoyanie
            // 
            this.lbSostoyanie.AutoSize = true;
            this.lbSostoyanie.Location = new System.Drawing.Point(8, 7);
            this.lbSostoyanie.Name = "lbSostoyanie";
            this.lbSostoyanie.Text = "Выполнение:";
            // 
            // pb
            // 
            this.pb.Location = new System.Drawing.Point(90, 4);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(300, 18);
            // 
            // cmsMenu: the grids' context menu
            // 
            this.cmsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripДобавить,
            this.toolStripИзменить,
            this.toolStripУдалить});
            this.cmsMenu.Name = "cmsMenu";
            this.toolStripДобавить.Image = global::AccountingService.Properties.Resources.add;
            this.toolStripДобавить.Name = "toolStripДобавить";
            this.toolStripДобавить.ShortcutKeyDisplayString = "F3";
            this.toolStripДобавить.Text = "Добавить";
            this.toolStripДобавить.Click += new System.EventHandler(this.butAdd_Click);
            this.toolStripИзменить.Image = global::AccountingService.Properties.Resources.edit;
            this.toolStripИзменить.Name = "toolStripИзменить";
            this.toolStripИзменить.ShortcutKeyDisplayString = "F4";
            this.toolStripИзменить.Text = "Изменить";
            this.toolStripИзменить.Click += new System.EventHandler(this.butEdit_Click);
            this.toolStripУдалить.Image = global::AccountingService.Properties.Resources.delete;
            this.toolStripУдалить.Name = "toolStripУдалить";
            this.toolStripУдалить.ShortcutKeyDisplayString = "Del";
            this.toolStripУдалить.Text = "Удалить";
            this.toolStripУдалить.Click += new System.EventHandler(this.butDel_Click);
            // 
            // cmCopy: RefreshIcon shows items 0-1 for templates, 2 for ready-made orders, 3 for orders
            // 
            this.cmCopy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.копироватьШаблонtoolStripMenu,
            this.копироватьШаблоныToolStripMenuItem,
            this.копироватьЗаказToolStripMenuItem,
            this.копироватьНаДатуToolStripMenuItem});
            this.cmCopy.Name = "cmCopy";
            this.cmCopy.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.cmCopy_Closed);
            this.копироватьШаблонtoolStripMenu.Name = "копироватьШаблонtoolStripMenu";
            this.копироватьШаблонtoolStripMenu.Text = "Копировать выбранный шаблон";
            this.копироватьШаблонtoolStripMenu.Visible = false;
            this.копироватьШаблонtoolStripMenu.Click += new System.EventHandler(this.копироватьШаблонtoolStripMenu_Click);
            this.копироватьШаблоныToolStripMenuItem.Name = "копироватьШаблоныToolStripMenuItem";
            this.копироватьШаблоныToolStripMenuItem.Text = "Копировать шаблоны подразделения";
            this.копироватьШаблоныToolStripMenuItem.Visible = false;
            this.копироватьШаблоныToolStripMenuItem.Click += new System.EventHandler(this.копироватьШаблоныToolStripMenuItem_Click);
            this.копироватьЗаказToolStripMenuItem.Name = "копироватьЗаказToolStripMenuItem";
            this.копироватьЗаказToolStripMenuItem.Text = "Копировать готовые заказы подразделения";
            this.копироватьЗаказToolStripMenuItem.Visible = false;
            this.копироватьЗаказToolStripMenuItem.Click += new System.EventHandler(this.копироватьЗаказToolStripMenuItem_Click);
            this.копироватьНаДатуToolStripMenuItem.Name = "копироватьНаДатуToolStripMenuItem";
            this.копироватьНаДатуToolStripMenuItem.Text = "Копировать заказ на дату";
            this.копироватьНаДатуToolStripMenuItem.Click += new System.EventHandler(this.копироватьНаДатуToolStripMenuItem_Click);
            // 
            // cmPrint: RefreshIcon shows items 0-3 for orders, 4 for contracts
            // 
            this.cmPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.составЗаказаToolStripMenuItem,
            this.накладнаяНаВыдачуМатериаловToolStripMenuItem,
            this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem,
            this.выполненныхРаботПоЗаказуToolStripMenuItem,
            this.анализВыполненияКонтрактаToolStripMenuItem});
            this.cmPrint.Name = "cmPrint";
            this.cmPrint.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.cmPrint_Closed);
            this.составЗаказаToolStripMenuItem.Name = "составЗаказаToolStripMenuItem";
            this.составЗаказаToolStripMenuItem.Text = "Состав заказов на дату";
            this.составЗаказаToolStripMenuItem.Click += new System.EventHandler(this.составЗаказаToolStripMenuItem_Click);
            this.накладнаяНаВыдачуМатериаловToolStripMenuItem.Name = "накладнаяНаВыдачуМатериаловToolStripMenuItem";
            this.накладнаяНаВыдачуМатериаловToolStripMenuItem.Text = "Накладная на выдачу материалов на дату";
            this.накладнаяНаВыдачуМатериаловToolStripMenuItem.Click += new System.EventHandler(this.накладнаяНаВыдачуМатериаловToolStripMenuItem_Click);
            this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem.Name = "накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem";
            this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem.Text = "Накладная на выдачу материалов по заказу";
            this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem.Click += new System.EventHandler(this.накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem_Click);
            this.выполненныхРаботПоЗаказуToolStripMenuItem.Name = "выполненныхРаботПоЗаказуToolStripMenuItem";
            this.выполненныхРаботПоЗаказуToolStripMenuItem.Text = "Акт выполненных работ по заказу";
            this.выполненныхРаботПоЗаказуToolStripMenuItem.Click += new System.EventHandler(this.выполненныхРаботПоЗаказуToolStripMenuItem_Click);
            this.анализВыполненияКонтрактаToolStripMenuItem.Name = "анализВыполненияКонтрактаToolStripMenuItem";
            this.анализВыполненияКонтрактаToolStripMenuItem.Text = "Анализ выполнения контракта";
            this.анализВыполненияКонтрактаToolStripMenuItem.Visible = false;
            this.анализВыполненияКонтрактаToolStripMenuItem.Click += new System.EventHandler(this.анализВыполненияКонтрактаToolStripMenuItem_Click);
            // 
            // tabGeneral: tabGeneral_SelectedIndexChanged switches on the tabs' order
            // (0 documents, 1 reports and charts, 2 properties, 3 dictionaries, 4 calendar)
            // 
            this.tabGeneral.Controls.Add(this.tabWork);
            this.tabGeneral.Controls.Add(this.tabReport);
            this.tabGeneral.Controls.Add(this.tabSvoistva);
            this.tabGeneral.Controls.Add(this.tabSpr);
            this.tabGeneral.Controls.Add(this.tabCalendar);
            this.tabGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGeneral.ImageList = this.img;
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.SelectedIndex = 0;
            this.tabGeneral.SelectedIndexChanged += new System.EventHandler(this.tabGeneral_SelectedIndexChanged);
            // 
            // tabWork
            // 
            this.tabWork.Controls.Add(this.pnlTitleWork);
            this.tabWork.Controls.Add(this.pnlLeftWork);
            this.tabWork.ImageIndex = 0;
            this.tabWork.Name = "tabWork";
            this.tabWork.Text = "Документы";
            this.tabWork.UseVisualStyleBackColor = true;
            // 
            // pnlTitleWork
            // 
            this.pnlTitleWork.Controls.Add(this.dgWork);
            this.pnlTitleWork.Controls.Add(this.pnlUpWork);
            this.pnlTitleWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTitleWork.Name = "pnlTitleWork";
            // 
            // dgWork: the orders' columns until a list button rebuilds them (loadbutOrder and others)
            // 
            colORDER_ID.DataPropertyName = "ORDER_ID";
            colORDER_ID.HeaderText = "Идентификатор";
            colORDER_ID.Name = "ORDER_ID";
            colORDER_ID.Visible = false;
            colORDER_DT.DataPropertyName = "DT";
            colORDER_DT.HeaderText = "Дата заказа";
            colORDER_DT.Name = "DT";
            colORDER_ORG.DataPropertyName = "ORG_ID";
            colORDER_ORG.DataSource = this.oRGBindingSource;
            colORDER_ORG.DisplayMember = "TITLE";
            colORDER_ORG.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            colORDER_ORG.HeaderText = "Организация";
            colORDER_ORG.Name = "ORG_ID";
            colORDER_ORG.ValueMember = "ORG_ID";
            colORDER_ORG.Width = 150;
            colORDER_CLIENT.DataPropertyName = "CLIENT_ID";
            colORDER_CLIENT.DataSource = this.cLIENTBindingSource;
            colORDER_CLIENT.DisplayMember = "TITLE";
            colORDER_CLIENT.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            colORDER_CLIENT.HeaderText = "Заказчик";
            colORDER_CLIENT.Name = "CLIENT_ID";
            colORDER_CLIENT.ValueMember = "CLIENT_ID";
            colORDER_CLIENT.Width = 150;
            colORDER_PODRAZD.DataPropertyName = "PODRAZD_ID";
            colORDER_PODRAZD.DataSource = this.pODRAZDBindingSource;
            colORDER_PODRAZD.DisplayMember = "TITLE";
            colORDER_PODRAZD.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            colORDER_PODRAZD.HeaderText = "Подразделение";
            colORDER_PODRAZD.Name = "PODRAZD_ID";
            colORDER_PODRAZD.ValueMember = "PODRAZD_ID";
            colORDER_PODRAZD.Width = 130;
            colORDER_DT_CLOSE.DataPropertyName = "DT_CLOSE";
            colORDER_DT_CLOSE.HeaderText = "Дата выполнения";
            colORDER_DT_CLOSE.Name = "DT_CLOSE";
            colORDER_DT_CLOSE.Width = 110;
            colORDER_SUMMA.DataPropertyName = "SUMMA";
            colORDER_SUMMA.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            colORDER_SUMMA.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colORDER_SUMMA.DefaultCellStyle.Format = "N2";
            colORDER_SUMMA.HeaderText = "Стоимость";
            colORDER_SUMMA.Name = "SUMMA";
            colORDER_USER.DataPropertyName = "USER_ID";
            colORDER_USER.DataSource = this.uSERSBindingSource;
            colORDER_USER.DisplayMember = "TITLE";
            colORDER_USER.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            colORDER_USER.HeaderText = "Редактор";
            colORDER_USER.Name = "USER_ID";
            colORDER_USER.ValueMember = "USER_ID";
            colORDER_DT_CHANGE.DataPropertyName = "DT_CHANGE";
            colORDER_DT_CHANGE.HeaderText = "Дата изменения";
            colORDER_DT_CHANGE.Name = "DT_CHANGE";
            colORDER_DT_CHANGE.Width = 110;
            colORDER_COMMENT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colORDER_COMMENT.DataPropertyName = "COMMENT";
            colORDER_COMMENT.HeaderText = "Комментарий";
            colORDER_COMMENT.Name = "COMMENT";
            this.dgWork.AllowUserToAddRows = false;
            this.dgWork.AllowUserToDeleteRows = false;
            this.dgWork.AllowUserToResizeRows = false;
            this.dgWork.AutoGenerateColumns = false;
            this.dgWork.BackgroundColor = System.Drawing.Color.White;
            this.dgWork.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            colORDER_ID, colORDER_DT, colORDER_ORG, colORDER_CLIENT, colORDER_PODRAZD,
            colORDER_DT_CLOSE, colORDER_SUMMA, colORDER_USER, colORDER_DT_CHANGE, colORDER_COMMENT});
            this.dgWork.ContextMenuStrip = this.cmsMenu;
            this.dgWork.DataSource = this.oRDERBindingSource;
            this.dgWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgWork.MultiSelect = false;
            this.dgWork.Name = "dgWork";
            this.dgWork.ReadOnly = true;
            this.dgWork.RowHeadersWidth = 24;
            this.dgWork.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgWork.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_CellMouseDoubleClick);
            this.dgWork.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgWork_CellMouseDown);
            this.dgWork.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
            // 
            // pnlUpWork
            // 
            this.pnlUpWork.Controls.Add(this.butAddWork);
            this.pnlUpWork.Controls.Add(this.butKorWork);
            this.pnlUpWork.Controls.Add(this.butDelWork);
            this.pnlUpWork.Controls.Add(this.butCopyOrder);
            this.pnlUpWork.Controls.Add(this.butPrint);
            this.pnlUpWork.Controls.Add(this.sendCalendar);
            this.pnlUpWork.Controls.Add(this.lbNumSearch);
            this.pnlUpWork.Controls.Add(this.txtNumSearch);
            this.pnlUpWork.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUpWork.Name = "pnlUpWork";
            this.pnlUpWork.Size = new System.Drawing.Size(1000, 36);
            // 
            // butAddWork
            // 
            this.butAddWork.BackColor = System.Drawing.Color.White;
            this.butAddWork.Image = global::AccountingService.Properties.Resources.add;
            this.butAddWork.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butAddWork.Location = new System.Drawing.Point(3, 4);
            this.butAddWork.Name = "butAddWork";
            this.butAddWork.Size = new System.Drawing.Size(100, 28);
            this.butAddWork.Text = "Добавить";
            this.butAddWork.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTp.SetToolTip(this.butAddWork, "Добавить документ (F3)");
            this.butAddWork.UseVisualStyleBackColor = false;
            this.butAddWork.Click += new System.EventHandler(this.butAdd_Click);
            // 
            // butKorWork
            // 
            this.butKorWork.BackColor = System.Drawing.Color.White;
            this.butKorWork.Image = global::AccountingService.Properties.Resources.edit;
            this.butKorWork.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butKorWork.Location = new System.Drawing.Point(106, 4);
            this.butKorWork.Name = "butKorWork";
            this.butKorWork.Size = new System.Drawing.Size(100, 28);
            this.butKorWork.Text = "Изменить";
            this.butKorWork.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTp.SetToolTip(this.butKorWork, "Изменить выбранный документ (F4, двойной щелчок)");
            this.butKorWork.UseVisualStyleBackColor = false;
            this.butKorWork.Click += new System.EventHandler(this.butEdit_Click);
            // 
            // butDelWork
            // 
            this.butDelWork.BackColor = System.Drawing.Color.White;
            this.butDelWork.Image = global::AccountingService.Properties.Resources.delete;
            this.butDelWork.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butDelWork.Location = new System.Drawing.Point(209, 4);
            this.butDelWork.Name = "butDelWork";
            this.butDelWork.Size = new System.Drawing.Size(100, 28);
            this.butDelWork.Text = "Удалить";
            this.butDelWork.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTp.SetToolTip(this.butDelWork, "Удалить выбранный документ (Del)");
            this.butDelWork.UseVisualStyleBackColor = false;
            this.butDelWork.Click += new System.EventHandler(this.butDel_Click);
            // 
            // butCopyOrder
            // 
            this.butCopyOrder.BackColor = System.Drawing.Color.White;
            this.butCopyOrder.ContextMenuStrip = this.cmCopy;
            this.butCopyOrder.Image = global::AccountingService.Properties.Resources.loadorder;
            this.butCopyOrder.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCopyOrder.Location = new System.Drawing.Point(322, 4);
            this.butCopyOrder.Name = "butCopyOrder";
            this.butCopyOrder.Size = new System.Drawing.Size(110, 28);
            this.butCopyOrder.Text = "Копировать";
            this.butCopyOrder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTp.SetToolTip(this.butCopyOrder, "Копировать выбранный заказ");
            this.butCopyOrder.UseVisualStyleBackColor = false;
            this.butCopyOrder.Click += new System.EventHandler(this.butCopyOrder_Click);
            // 
            // butPrint
            // 
            this.butPrint.BackColor = System.Drawing.Color.White;
            this.butPrint.ContextMenuStrip = this.cmPrint;
            this.butPrint.Image = global::AccountingService.Properties.Resources.print;
            this.butPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrint.Location = new System.Drawing.Point(435, 4);
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new System.Drawing.Size(100, 28);
            this.butPrint.Text = "Печать";
            this.butPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTp.SetToolTip(this.butPrint, "Печатные формы");
            this.butPrint.UseVisualStyleBackColor = false;
            this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
            // 
            // sendCalendar
            // 
            this.sendCalendar.BackColor = System.Drawing.Color.White;
            this.sendCalendar.Image = global::AccountingService.Properties.Resources.misc_green;
            this.sendCalendar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sendCalendar.Location = new System.Drawing.Point(538, 4);
            this.sendCalendar.Name = "sendCalendar";
            this.sendCalendar.Size = new System.Drawing.Size(120, 28);
            this.sendCalendar.Text = "В календарь";
            this.sendCalendar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTp.SetToolTip(this.sendCalendar, "Добавить выбранный заказ в календарь задач (на дату выполнения)");
            this.sendCalendar.UseVisualStyleBackColor = false;
            this.sendCalendar.Click += new System.EventHandler(this.sendCalendar_Click);
            // 
            // lbNumSearch
            // 
            this.lbNumSearch.AutoSize = true;
            this.lbNumSearch.Location = new System.Drawing.Point(675, 11);
            this.lbNumSearch.Name = "lbNumSearch";
            this.lbNumSearch.Text = "Поиск по номеру:";
            this.lbNumSearch.Visible = false;
            // 
            // txtNumSearch
            // 
            this.txtNumSearch.Location = new System.Drawing.Point(780, 8);
            this.txtNumSearch.Name = "txtNumSearch";
            this.txtNumSearch.Size = new System.Drawing.Size(160, 20);
            this.txtNumSearch.Visible = false;
            this.txtNumSearch.TextChanged += new System.EventHandler(this.Search_TextChanged);
            // 
            // pnlLeftWork
            // 
            this.pnlLeftWork.Controls.Add(this.butOrder);
            this.pnlLeftWork.Controls.Add(this.butPrihod);
            this.pnlLeftWork.Controls.Add(this.butKontract);
            this.pnlLeftWork.Controls.Add(this.butInv);
            this.pnlLeftWork.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftWork.Name = "pnlLeftWork";
            this.pnlLeftWork.Size = new System.Drawing.Size(150, 500);
            // 
            // butOrder (Tag: index in butMain; the Gold button marks the shown list)
            // 
            this.butOrder.BackColor = System.Drawing.Color.Gold;
            this.butOrder.Location = new System.Drawing.Point(5, 5);
            this.butOrder.Name = "butOrder";
            this.butOrder.Size = new System.Drawing.Size(140, 40);
            this.butOrder.Tag = "0";
            this.butOrder.Text = "Заказы";
            this.butOrder.UseVisualStyleBackColor = false;
            this.butOrder.Click += new System.EventHandler(this.butOrder_Click);
            // 
            // butPrihod
            // 
            this.butPrihod.BackColor = System.Drawing.Color.White;
            this.butPrihod.Location = new System.Drawing.Point(5, 50);
            this.butPrihod.Name = "butPrihod";
            this.butPrihod.Size = new System.Drawing.Size(140, 40);
            this.butPrihod.Tag = "1";
            this.butPrihod.Text = "Поступления";
            this.butPrihod.UseVisualStyleBackColor = false;
            this.butPrihod.Click += new System.EventHandler(this.butPrihod_Click);
            // 
            // butKontract
            // 
            this.butKontract.BackColor = System.Drawing.Color.White;
            this.butKontract.Location = new System.Drawing.Point(5, 95);
            this.butKontract.Name = "butKontract";
            this.butKontract.Size = new System.Drawing.Size(140, 40);
            this.butKontract.Tag = "2";
            this.butKontract.Text = "Контракты";
            this.butKontract.UseVisualStyleBackColor = false;
            this.butKontract.Click += new System.EventHandler(this.butKontract_Click);
            // 
            // butInv
            // 
            this.butInv.BackColor = System.Drawing.Color.White;
            this.butInv.Location = new System.Drawing.Point(5, 140);
            this.butInv.Name = "butInv";
            this.butInv.Size = new System.Drawing.Size(140, 40);
            this.butInv.Tag = "3";
            this.butInv.Text = "Инвентаризации";
            this.butInv.UseVisualStyleBackColor = false;
            this.butInv.Click += new System.EventHandler(this.butInv_Click);
            // 
            // tabReport: the report tree on the left, the charts on the right
            // 
            this.tabReport.Controls.Add(this.pnlChart);
            this.tabReport.Controls.Add(this.pnlPrint);
            this.tabReport.ImageIndex = 1;
            this.tabReport.Name = "tabReport";
            this.tabReport.Text = "Отчеты";
            this.tabReport.UseVisualStyleBackColor = true;
            // 
            // pnlPrint
            // 
            this.pnlPrint.Controls.Add(this.tvGeneral);
            this.pnlPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlPrint.Name = "pnlPrint";
            this.pnlPrint.Padding = new System.Windows.Forms.Padding(3);
            this.pnlPrint.Size = new System.Drawing.Size(300, 500);
            // 
            // tvGeneral: tvGeneral_NodeMouseDoubleClick prints by the child node's Name
            // 
            nVedNakl.Name = "nVedNakl";
            nVedDay.Name = "nVedDay";
            nVedDate.Name = "nVedDate";
            nVedDetail.Name = "nVedDetail";
            nVed.Name = "nVed";
            nNaklDay.Name = "nNaklDay";
            nNaklDate.Name = "nNaklDate";
            nNaklDateSum.Name = "nNaklDateSum";
            nNaklDetail.Name = "nNaklDetail";
            nNakl.Name = "nNakl";
            nOborotVed.Name = "nOborotVed";
            nSaldoVed.Name = "nSaldoVed";
            nJurnalVed.Name = "nJurnalVed";
            nOstatki.Name = "nOstatki";
            nKolIzd.Name = "nKolIzd";
            nVolumeClient.Name = "nVolumeClient";
            nVolumeMaket.Name = "nVolumeMaket";
            nVolumePodrazd.Name = "nVolumePodrazd";
            nOtchet.Name = "nOtchet";
            this.tvGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvGeneral.ImageIndex = 0;
            this.tvGeneral.ImageList = this.imgPrint;
            this.tvGeneral.Name = "tvGeneral";
            this.tvGeneral.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            nVed, nNakl, nOstatki, nOtchet});
            this.tvGeneral.SelectedImageIndex = 0;
            this.toolTp.SetToolTip(this.tvGeneral, "Двойной щелчок по отчету: отчет за период и по отбору");
            this.tvGeneral.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvGeneral_NodeMouseDoubleClick);
            // 
            // pnlChart
            // 
            this.pnlChart.Controls.Add(this.chart);
            this.pnlChart.Controls.Add(this.pnlTitleChart);
            this.pnlChart.Controls.Add(this.pnlRightChart);
            this.pnlChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChart.Name = "pnlChart";
            // 
            // chart: order sums per organisation, client or department (CHART: TITLE, SUMMA)
            // 
            chartArea1.Name = "ChartArea1";
            this.chart.ChartAreas.Add(chartArea1);
            this.chart.DataSource = this.cHARTBindingSource;
            this.chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart.Name = "chart";
            series1.ChartArea = "ChartArea1";
            series1.IsValueShownAsLabel = true;
            series1.LabelFormat = "N2";
            series1.Name = "Сумма";
            series1.XValueMember = "TITLE";
            series1.YValueMembers = "SUMMA";
            this.chart.Series.Add(series1);
            title1.Name = "Title1";
            title1.Text = "Сумма заказов за период";
            this.chart.Titles.Add(title1);
            // 
            // pnlTitleChart
            // 
            this.pnlTitleChart.Controls.Add(this.chartCount);
            this.pnlTitleChart.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitleChart.Name = "pnlTitleChart";
            this.pnlTitleChart.Size = new System.Drawing.Size(600, 220);
            // 
            // chartCount: orders per day (CHARTDATE: DT, KOL)
            // 
            chartArea2.Name = "ChartArea1";
            this.chartCount.ChartAreas.Add(chartArea2);
            this.chartCount.DataSource = this.cHARTDATEBindingSource;
            this.chartCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartCount.Name = "chartCount";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Color = System.Drawing.Color.SeaGreen;
            series2.IsValueShownAsLabel = true;
            series2.LabelFormat = "N0";
            series2.Name = "Количество";
            series2.XValueMember = "DT";
            series2.YValueMembers = "KOL";
            this.chartCount.Series.Add(series2);
            title2.Name = "Title1";
            title2.Text = "Количество заказов по дням";
            this.chartCount.Titles.Add(title2);
            // 
            // pnlRightChart
            // 
            this.pnlRightChart.Controls.Add(this.tvChartMain);
            this.pnlRightChart.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRightChart.Name = "pnlRightChart";
            this.pnlRightChart.Padding = new System.Windows.Forms.Padding(3);
            this.pnlRightChart.Size = new System.Drawing.Size(180, 500);
            // 
            // tvChartMain: tvChartMain_NodeMouseDoubleClick groups the sums by the node's Index
            // (0 organisations, 1 clients, 2 departments)
            // 
            nChartOrg.Name = "nChartOrg";
            nChartClient.Name = "nChartClient";
            nChartPodrazd.Name = "nChartPodrazd";
            this.tvChartMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvChartMain.Name = "tvChartMain";
            this.tvChartMain.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            nChartOrg, nChartClient, nChartPodrazd});
            this.tvChartMain.ShowLines = false;
            this.toolTp.SetToolTip(this.tvChartMain, "Двойной щелчок: сумма заказов по группам");
            this.tvChartMain.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvChartMain_NodeMouseDoubleClick);
            // 
            // tabSvoistva
            // 
            this.tabSvoistva.Controls.Add(this.pnlTitleSvt);
            this.tabSvoistva.Controls.Add(this.pnlLeftSvt);
            this.tabSvoistva.ImageIndex = 2;
            this.tabSvoistva.Name = "tabSvoistva";
            this.tabSvoistva.Text = "Свойства";
            this.tabSvoistva.UseVisualStyleBackColor = true;
            // 
            // pnlTitleSvt
            // 
            this.pnlTitleSvt.Controls.Add(this.dgSvt);
            this.pnlTitleSvt.Controls.Add(this.pnlUpSvt);
            this.pnlTitleSvt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTitleSvt.Name = "pnlTitleSvt";
            // 
            // dgSvt: the product properties' columns until a list button rebuilds them
            // 
            colSVT_ID.DataPropertyName = "SVOISTVAPRODUCT_ID";
            colSVT_ID.HeaderText = "Идентификатор";
            colSVT_ID.Name = "SVOISTVAPRODUCT_ID";
            colSVT_ID.Visible = false;
            colSVT_PRODUCT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colSVT_PRODUCT.DataPropertyName = "PRODUCT_ID";
            colSVT_PRODUCT.DataSource = this.pRODUCTBindingSource;
            colSVT_PRODUCT.DisplayMember = "TITLE";
            colSVT_PRODUCT.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            colSVT_PRODUCT.HeaderText = "Наименование";
            colSVT_PRODUCT.Name = "PRODUCT_ID";
            colSVT_PRODUCT.ValueMember = "PRODUCT_ID";
            colSVT_EDIZM.DataPropertyName = "EDIZM_ID";
            colSVT_EDIZM.DataSource = this.eDIZMBindingSource;
            colSVT_EDIZM.DisplayMember = "TITLE";
            colSVT_EDIZM.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            colSVT_EDIZM.HeaderText = "Ед. изм.";
            colSVT_EDIZM.Name = "EDIZM_ID";
            colSVT_EDIZM.ValueMember = "EDIZM_ID";
            colSVT_CEN.DataPropertyName = "CEN";
            colSVT_CEN.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            colSVT_CEN.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colSVT_CEN.DefaultCellStyle.Format = "N2";
            colSVT_CEN.HeaderText = "Цена";
            colSVT_CEN.Name = "CEN";
            colSVT_OTHOD.DataPropertyName = "OTHOD";
            colSVT_OTHOD.DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            colSVT_OTHOD.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            colSVT_OTHOD.DefaultCellStyle.Format = "N2";
            colSVT_OTHOD.HeaderText = "Отход";
            colSVT_OTHOD.Name = "OTHOD";
            this.dgSvt.AllowUserToAddRows = false;
            this.dgSvt.AllowUserToDeleteRows = false;
            this.dgSvt.AllowUserToResizeRows = false;
            this.dgSvt.AutoGenerateColumns = false;
            this.dgSvt.BackgroundColor = System.Drawing.Color.White;
            this.dgSvt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            colSVT_ID, colSVT_PRODUCT, colSVT_EDIZM, colSVT_CEN, colSVT_OTHOD});
            this.dgSvt.ContextMenuStrip = this.cmsMenu;
            this.dgSvt.DataSource = this.sVOISTVAPRODUCTBindingSource;
            this.dgSvt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSvt.MultiSelect = false;
            this.dgSvt.Name = "dgSvt";
            this.dgSvt.ReadOnly = true;
            this.dgSvt.RowHeadersWidth = 24;
            this.dgSvt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSvt.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_CellMouseDoubleClick);
            this.dgSvt.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgSvt_CellMouseDown);
            this.dgSvt.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
            // 
            // pnlUpSvt
            // 
            this.pnlUpSvt.Controls.Add(this.butAddSvt);
            this.pnlUpSvt.Controls.Add(this.butKorSvt);
            this.pnlUpSvt.Controls.Add(this.butDelSvt);
            this.pnlUpSvt.Controls.Add(this.butCopy);
            this.pnlUpSvt.Controls.Add(this.lbSvtSearch);
            this.pnlUpSvt.Controls.Add(this.txtSvtSearch);
            this.pnlUpSvt.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUpSvt.Name = "pnlUpSvt";
            this.pnlUpSvt.Size = new System.Drawing.Size(1000, 36);
            // 
            // butAddSvt
            // 
            this.butAddSvt.BackColor = System.Drawing.Color.White;
            this.butAddSvt.Image = global::AccountingService.Properties.Resources.add;
            this.butAddSvt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butAddSvt.Location = new System.Drawing.Point(3, 4);
            this.butAddSvt.Name = "butAddSvt";
            this.butAddSvt.Size = new System.Drawing.Size(100, 28);
            this.butAddSvt.Text = "Добавить";
            this.butAddSvt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTp.SetToolTip(this.butAddSvt, "Добавить запись (F3)");
            this.butAddSvt.UseVisualStyleBackColor = false;
            this.butAddSvt.Click += new System.EventHandler(this.butAdd_Click);
            // 
            // butKorSvt
            // 
            this.butKorSvt.BackColor = System.Drawing.Color.White;
            this.butKorSvt.Image = global::AccountingService.Properties.Resources.edit;
            this.butKorSvt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butKorSvt.Location = new System.Drawing.Point(106, 4);
            this.butKorSvt.Name = "butKorSvt";
            this.butKorSvt.Size = new System.Drawing.Size(100, 28);
            this.butKorSvt.Text = "Изменить";
            this.butKorSvt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTp.SetToolTip(this.butKorSvt, "Изменить выбранную запись (F4, двойной щелчок)");
            this.butKorSvt.UseVisualStyleBackColor = false;
            this.butKorSvt.Click += new System.EventHandler(this.butEdit_Click);
            // 
            // butDelSvt
            // 
            this.butDelSvt.BackColor = System.Drawing.Color.White;
            this.butDelSvt.Image = global::AccountingService.Properties.Resources.delete;
            this.butDelSvt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butDelSvt.Location = new System.Drawing.Point(209, 4);
            this.butDelSvt.Name = "butDelSvt";
            this.butDelSvt.Size = new System.Drawing.Size(100, 28);
            this.butDelSvt.Text = "Удалить";
            this.butDelSvt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTp.SetToolTip(this.butDelSvt, "Удалить выбранную запись (Del)");
            this.butDelSvt.UseVisualStyleBackColor = false;
            this.butDelSvt.Click += new System.EventHandler(this.butDel_Click);
            // 
            // butCopy
            // 
            this.butCopy.BackColor = System.Drawing.Color.White;
            this.butCopy.ContextMenuStrip = this.cmCopy;
            this.butCopy.Image = global::AccountingService.Properties.Resources.loadorder;
            this.butCopy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCopy.Location = new System.Drawing.Point(322, 4);
            this.butCopy.Name = "butCopy";
            this.butCopy.Size = new System.Drawing.Size(110, 28);
            this.butCopy.Text = "Копировать";
            this.butCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTp.SetToolTip(this.butCopy, "Копировать шаблоны и готовые заказы");
            this.butCopy.UseVisualStyleBackColor = false;
            this.butCopy.Visible = false;
            this.butCopy.Click += new System.EventHandler(this.butCopy_Click);
            // 
            // lbSvtSearch
            // 
            this.lbSvtSearch.AutoSize = true;
            this.lbSvtSearch.Location = new System.Drawing.Point(450, 11);
            this.lbSvtSearch.Name = "lbSvtSearch";
            this.lbSvtSearch.Text = "Поиск по наименованию:";
            // 
            // txtSvtSearch
            // 
            this.txtSvtSearch.Location = new System.Drawing.Point(590, 8);
            this.txtSvtSearch.Name = "txtSvtSearch";
            this.txtSvtSearch.Size = new System.Drawing.Size(200, 20);
            this.txtSvtSearch.TextChanged += new System.EventHandler(this.Search_TextChanged);
            // 
            // pnlLeftSvt
            // 
            this.pnlLeftSvt.Controls.Add(this.butSvtProd);
            this.pnlLeftSvt.Controls.Add(this.butTemplate);
            this.pnlLeftSvt.Controls.Add(this.butOrderper);
            this.pnlLeftSvt.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftSvt.Name = "pnlLeftSvt";
            this.pnlLeftSvt.Size = new System.Drawing.Size(150, 500);
            // 
            // butSvtProd (Tag: index in butSvt)
            // 
            this.butSvtProd.BackColor = System.Drawing.Color.Gold;
            this.butSvtProd.Location = new System.Drawing.Point(5, 5);
            this.butSvtProd.Name = "butSvtProd";
            this.butSvtProd.Size = new System.Drawing.Size(140, 40);
            this.butSvtProd.Tag = "0";
            this.butSvtProd.Text = "Свойства материалов";
            this.butSvtProd.UseVisualStyleBackColor = false;
            this.butSvtProd.Click += new System.EventHandler(this.butSvtProd_Click);
            // 
            // butTemplate
            // 
            this.butTemplate.BackColor = System.Drawing.Color.White;
            this.butTemplate.Location = new System.Drawing.Point(5, 50);
            this.butTemplate.Name = "butTemplate";
            this.butTemplate.Size = new System.Drawing.Size(140, 40);
            this.butTemplate.Tag = "1";
            this.butTemplate.Text = "Шаблоны услуг";
            this.butTemplate.UseVisualStyleBackColor = false;
            this.butTemplate.Click += new System.EventHandler(this.butTemplate_Click);
            // 
            // butOrderper
            // 
            this.butOrderper.BackColor = System.Drawing.Color.White;
            this.butOrderper.Location = new System.Drawing.Point(5, 95);
            this.butOrderper.Name = "butOrderper";
            this.butOrderper.Size = new System.Drawing.Size(140, 40);
            this.butOrderper.Tag = "2";
            this.butOrderper.Text = "Готовые заказы";
            this.butOrderper.UseVisualStyleBackColor = false;
            this.butOrderper.Click += new System.EventHandler(this.butOrderper_Click);
            // 
            // tabSpr
            // 
            this.tabSpr.Controls.Add(this.pnlTitleSpr);
            this.tabSpr.Controls.Add(this.pnlLeftSpr);
            this.tabSpr.ImageIndex = 3;
            this.tabSpr.Name = "tabSpr";
            this.tabSpr.Text = "Справочники";
            this.tabSpr.UseVisualStyleBackColor = true;
            // 
            // pnlTitleSpr
            // 
            this.pnlTitleSpr.Controls.Add(this.dgSpr);
            this.pnlTitleSpr.Controls.Add(this.pnlUpSpr);
            this.pnlTitleSpr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTitleSpr.Name = "pnlTitleSpr";
            // 
            // dgSpr: the organisations' columns until a list button rebuilds them
            // 
            colORG_ID.DataPropertyName = "ORG_ID";
            colORG_ID.HeaderText = "Идентификатор";
            colORG_ID.Name = "ORG_ID";
            colORG_ID.Visible = false;
            colORG_TITLE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            colORG_TITLE.DataPropertyName = "TITLE";
            colORG_TITLE.HeaderText = "Наименование";
            colORG_TITLE.Name = "TITLE";
            colORG_ADRES.DataPropertyName = "ADRES";
            colORG_ADRES.HeaderText = "Адрес";
            colORG_ADRES.Name = "ADRES";
            colORG_ADRES.Width = 250;
            colORG_PHONE.DataPropertyName = "PHONE";
            colORG_PHONE.HeaderText = "Телефон";
            colORG_PHONE.Name = "PHONE";
            colORG_PHONE.Width = 130;
            this.dgSpr.AllowUserToAddRows = false;
            this.dgSpr.AllowUserToDeleteRows = false;
            this.dgSpr.AllowUserToResizeRows = false;
            this.dgSpr.AutoGenerateColumns = false;
            this.dgSpr.BackgroundColor = System.Drawing.Color.White;
            this.dgSpr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            colORG_ID, colORG_TITLE, colORG_ADRES, colORG_PHONE});
            this.dgSpr.ContextMenuStrip = this.cmsMenu;
            this.dgSpr.DataSource = this.oRGBindingSource;
            this.dgSpr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSpr.MultiSelect = false;
            this.dgSpr.Name = "dgSpr";
            this.dgSpr.ReadOnly = true;
            this.dgSpr.RowHeadersWidth = 24;
            this.dgSpr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSpr.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_CellMouseDoubleClick);
            this.dgSpr.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgSpr_CellMouseDown);
            this.dgSpr.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridView_DataError);
            // 
            // pnlUpSpr
            // 
            this.pnlUpSpr.Controls.Add(this.butAddSpr);
            this.pnlUpSpr.Controls.Add(this.butKorSpr);
            this.pnlUpSpr.Controls.Add(this.butDelSpr);
            this.pnlUpSpr.Controls.Add(this.lbSearchSpr);
            this.pnlUpSpr.Controls.Add(this.txtSearchSpr);
            this.pnlUpSpr.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUpSpr.Name = "pnlUpSpr";
            this.pnlUpSpr.Size = new System.Drawing.Size(1000, 36);
            // 
            // butAddSpr
            // 
            this.butAddSpr.BackColor = System.Drawing.Color.White;
            this.butAddSpr.Image = global::AccountingService.Properties.Resources.add_spr;
            this.butAddSpr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butAddSpr.Location = new System.Drawing.Point(3, 4);
            this.butAddSpr.Name = "butAddSpr";
            this.butAddSpr.Size = new System.Drawing.Size(100, 28);
            this.butAddSpr.Text = "Добавить";
            this.butAddSpr.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTp.SetToolTip(this.butAddSpr, "Добавить запись (F3)");
            this.butAddSpr.UseVisualStyleBackColor = false;
            this.butAddSpr.Click += new System.EventHandler(this.butAdd_Click);
            // 
            // butKorSpr
            // 
            this.butKorSpr.BackColor = System.Drawing.Color.White;
            this.butKorSpr.Image = global::AccountingService.Properties.Resources.edit;
            this.butKorSpr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butKorSpr.Location = new System.Drawing.Point(106, 4);
            this.butKorSpr.Name = "butKorSpr";
            this.butKorSpr.Size = new System.Drawing.Size(100, 28);
            this.butKorSpr.Text = "Изменить";
            this.butKorSpr.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTp.SetToolTip(this.butKorSpr, "Изменить выбранную запись (F4, двойной щелчок)");
            this.butKorSpr.UseVisualStyleBackColor = false;
            this.butKorSpr.Click += new System.EventHandler(this.butEdit_Click);
            // 
            // butDelSpr
            // 
            this.butDelSpr.BackColor = System.Drawing.Color.White;
            this.butDelSpr.Image = global::AccountingService.Properties.Resources.delete;
            this.butDelSpr.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butDelSpr.Location = new System.Drawing.Point(209, 4);
            this.butDelSpr.Name = "butDelSpr";
            this.butDelSpr.Size = new System.Drawing.Size(100, 28);
            this.butDelSpr.Text = "Удалить";
            this.butDelSpr.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTp.SetToolTip(this.butDelSpr, "Удалить выбранную запись (Del)");
            this.butDelSpr.UseVisualStyleBackColor = false;
            this.butDelSpr.Click += new System.EventHandler(this.butDel_Click);
            // 
            // lbSearchSpr
            // 
            this.lbSearchSpr.AutoSize = true;
            this.lbSearchSpr.Location = new System.Drawing.Point(330, 11);
            this.lbSearchSpr.Name = "lbSearchSpr";
            this.lbSearchSpr.Text = "Поиск по наименованию:";
            // 
            // txtSearchSpr
            // 
            this.txtSearchSpr.Location = new System.Drawing.Point(470, 8);
            this.txtSearchSpr.Name = "txtSearchSpr";
            this.txtSearchSpr.Size = new System.Drawing.Size(200, 20);
            this.txtSearchSpr.TextChanged += new System.EventHandler(this.Search_TextChanged);
            // 
            // pnlLeftSpr
            // 
            this.pnlLeftSpr.Controls.Add(this.butOrg);
            this.pnlLeftSpr.Controls.Add(this.butPostavshik);
            this.pnlLeftSpr.Controls.Add(this.butClient);
            this.pnlLeftSpr.Controls.Add(this.butPodrazd);
            this.pnlLeftSpr.Controls.Add(this.butType);
            this.pnlLeftSpr.Controls.Add(this.butEdizm);
            this.pnlLeftSpr.Controls.Add(this.butProduct);
            this.pnlLeftSpr.Controls.Add(this.butWork);
            this.pnlLeftSpr.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftSpr.Name = "pnlLeftSpr";
            this.pnlLeftSpr.Size = new System.Drawing.Size(150, 500);
            // 
            // butOrg (Tag: index in butSpr)
            // 
            this.butOrg.BackColor = System.Drawing.Color.Gold;
            this.butOrg.Location = new System.Drawing.Point(5, 5);
            this.butOrg.Name = "butOrg";
            this.butOrg.Size = new System.Drawing.Size(140, 40);
            this.butOrg.Tag = "0";
            this.butOrg.Text = "Организации";
            this.butOrg.UseVisualStyleBackColor = false;
            this.butOrg.Click += new System.EventHandler(this.butOrg_Click);
            // 
            // butPostavshik
            // 
            this.butPostavshik.BackColor = System.Drawing.Color.White;
            this.butPostavshik.Location = new System.Drawing.Point(5, 50);
            this.butPostavshik.Name = "butPostavshik";
            this.butPostavshik.Size = new System.Drawing.Size(140, 40);
            this.butPostavshik.Tag = "1";
            this.butPostavshik.Text = "Поставщики";
            this.butPostavshik.UseVisualStyleBackColor = false;
            this.butPostavshik.Click += new System.EventHandler(this.butPostavshik_Click);
            // 
            // butClient
            // 
            this.butClient.BackColor = System.Drawing.Color.White;
            this.butClient.Location = new System.Drawing.Point(5, 95);
            this.butClient.Name = "butClient";
            this.butClient.Size = new System.Drawing.Size(140, 40);
            this.butClient.Tag = "2";
            this.butClient.Text = "Заказчики";
            this.butClient.UseVisualStyleBackColor = false;
            this.butClient.Click += new System.EventHandler(this.butClient_Click);
            // 
            // butPodrazd
            // 
            this.butPodrazd.BackColor = System.Drawing.Color.White;
            this.butPodrazd.Location = new System.Drawing.Point(5, 140);
            this.butPodrazd.Name = "butPodrazd";
            this.butPodrazd.Size = new System.Drawing.Size(140, 40);
            this.butPodrazd.Tag = "3";
            this.butPodrazd.Text = "Подразделения";
            this.butPodrazd.UseVisualStyleBackColor = false;
            this.butPodrazd.Click += new System.EventHandler(this.butPodrazd_Click);
            // 
            // butType
            // 
            this.butType.BackColor = System.Drawing.Color.White;
            this.butType.Location = new System.Drawing.Point(5, 185);
            this.butType.Name = "butType";
            this.butType.Size = new System.Drawing.Size(140, 40);
            this.butType.Tag = "4";
            this.butType.Text = "Типы услуг";
            this.butType.UseVisualStyleBackColor = false;
            this.butType.Click += new System.EventHandler(this.butType_Click);
            // 
            // butEdizm
            // 
            this.butEdizm.BackColor = System.Drawing.Color.White;
            this.butEdizm.Location = new System.Drawing.Point(5, 230);
            this.butEdizm.Name = "butEdizm";
            this.butEdizm.Size = new System.Drawing.Size(140, 40);
            this.butEdizm.Tag = "5";
            this.butEdizm.Text = "Единицы измерения";
            this.butEdizm.UseVisualStyleBackColor = false;
            this.butEdizm.Click += new System.EventHandler(this.butEdizm_Click);
            // 
            // butProduct
            // 
            this.butProduct.BackColor = System.Drawing.Color.White;
            this.butProduct.Location = new System.Drawing.Point(5, 275);
            this.butProduct.Name = "butProduct";
            this.butProduct.Size = new System.Drawing.Size(140, 40);
            this.butProduct.Tag = "6";
            this.butProduct.Text = "Материалы";
            this.butProduct.UseVisualStyleBackColor = false;
            this.butProduct.Click += new System.EventHandler(this.butProduct_Click);
            // 
            // butWork
            // 
            this.butWork.BackColor = System.Drawing.Color.White;
            this.butWork.Location = new System.Drawing.Point(5, 320);
            this.butWork.Name = "butWork";
            this.butWork.Size = new System.Drawing.Size(140, 40);
            this.butWork.Tag = "7";
            this.butWork.Text = "Работы";
            this.butWork.UseVisualStyleBackColor = false;
            this.butWork.Click += new System.EventHandler(this.butWork_Click);
            // 
            // tabCalendar
            // 
            this.tabCalendar.Controls.Add(this.scCalendar);
            this.tabCalendar.ImageIndex = 4;
            this.tabCalendar.Name = "tabCalendar";
            this.tabCalendar.Text = "Календарь";
            this.tabCalendar.UseVisualStyleBackColor = true;
            // 
            // scCalendar: the month and the next task on the left, the tasks on the right
            // 
            this.scCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scCalendar.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scCalendar.Name = "scCalendar";
            this.scCalendar.Panel1.Controls.Add(this.pnlCalendar);
            this.scCalendar.Panel2.Controls.Add(this.pnlTask);
            this.scCalendar.Size = new System.Drawing.Size(1000, 500);
            this.scCalendar.SplitterDistance = 260;
            // 
            // pnlCalendar
            // 
            this.pnlCalendar.Controls.Add(this.gbInfo);
            this.pnlCalendar.Controls.Add(this.monthView);
            this.pnlCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCalendar.Name = "pnlCalendar";
            this.pnlCalendar.Padding = new System.Windows.Forms.Padding(3);
            // 
            // monthView
            // 
            this.monthView.Dock = System.Windows.Forms.DockStyle.Top;
            this.monthView.Name = "monthView";
            this.monthView.Size = new System.Drawing.Size(254, 190);
            this.toolTp.SetToolTip(this.monthView, "Выберите день: календарь покажет его и два следующих");
            this.monthView.SelectionChanged += new System.EventHandler(this.monthView_SelectionChanged);
            // 
            // gbInfo: the next task (GetFirstTask)
            // 
            this.gbInfo.Controls.Add(this.lbTaskBeg);
            this.gbInfo.Controls.Add(this.dtInfoBeg);
            this.gbInfo.Controls.Add(this.txtInfo);
            this.gbInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(254, 256);
            this.gbInfo.Text = "Ближайшая задача";
            // 
            // lbTaskBeg
            // 
            this.lbTaskBeg.AutoSize = true;
            this.lbTaskBeg.Location = new System.Drawing.Point(6, 24);
            this.lbTaskBeg.Name = "lbTaskBeg";
            this.lbTaskBeg.Text = "Начало:";
            // 
            // dtInfoBeg
            // 
            this.dtInfoBeg.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dtInfoBeg.Enabled = false;
            this.dtInfoBeg.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtInfoBeg.Location = new System.Drawing.Point(60, 20);
            this.dtInfoBeg.Name = "dtInfoBeg";
            this.dtInfoBeg.Size = new System.Drawing.Size(140, 20);
            // 
            // txtInfo
            // 
            this.txtInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInfo.BackColor = System.Drawing.Color.White;
            this.txtInfo.Location = new System.Drawing.Point(6, 48);
            this.txtInfo.Multiline = true;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.ReadOnly = true;
            this.txtInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInfo.Size = new System.Drawing.Size(242, 200);
            // 
            // pnlTask
            // 
            this.pnlTask.Controls.Add(this.dgTasks);
            this.pnlTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTask.Name = "pnlTask";
            // 
            // dgTasks: the user's tasks; creating, moving, deleting and double-clicking an item
            // save it through tASKSBindingSource
            // 
            this.dgTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgTasks.Name = "dgTasks";
            this.dgTasks.SetViewRange(System.DateTime.Today, System.DateTime.Today.AddDays(2));
            this.dgTasks.ItemCreated += new System.Windows.Forms.Calendar.CalendarItemCancelEventHandler(this.dgTasks_ItemCreated);
            this.dgTasks.ItemDatesChanged += new System.Windows.Forms.Calendar.CalendarItemEventHandler(this.dgTasks_ItemDatesChanged);
            this.dgTasks.ItemDeleting += new System.Windows.Forms.Calendar.CalendarItemCancelEventHandler(this.dgTasks_ItemDeleting);
            this.dgTasks.ItemDeleted += new System.Windows.Forms.Calendar.CalendarItemEventHandler(this.dgTasks_ItemDeleted);
            this.dgTasks.ItemDoubleClick += new System.Windows.Forms.Calendar.CalendarItemEventHandler(this.dgTasks_ItemDoubleClick);
            // 
            // tmr: reloads the tasks and the charts every five minutes
            // 
            this.tmr.Enabled = true;
            this.tmr.Interval = 300000;
            this.tmr.Tick += new System.EventHandler(this.tmr_Tick);
            // 
            // WorkPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 720);
            this.Controls.Add(this.tabGeneral);
            this.Controls.Add(this.pnlDown);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.orderSett);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.orderSett;
            this.MinimumSize = new System.Drawing.Size(900, 550);
            this.Name = "WorkPanel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AccINserv - учет оказания услуг";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WorkPanel_FormClosing);
            this.Load += new System.EventHandler(this.WorkPanel_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WorkPanel_KeyDown);
            this.orderSett.ResumeLayout(false);
            this.orderSett.PerformLayout();
            this.pnlTitle.ResumeLayout(false);
            this.gbSettings.ResumeLayout(false);
            this.gbSettings.PerformLayout();
            this.gbNews.ResumeLayout(false);
            this.pnlDown.ResumeLayout(false);
            this.pnlDown.PerformLayout();
            this.cmsMenu.ResumeLayout(false);
            this.cmCopy.ResumeLayout(false);
            this.cmPrint.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabWork.ResumeLayout(false);
            this.pnlTitleWork.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgWork)).EndInit();
            this.pnlUpWork.ResumeLayout(false);
            this.pnlUpWork.PerformLayout();
            this.pnlLeftWork.ResumeLayout(false);
            this.tabReport.ResumeLayout(false);
            this.pnlChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            this.pnlTitleChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartCount)).EndInit();
            this.pnlRightChart.ResumeLayout(false);
            this.pnlPrint.ResumeLayout(false);
            this.tabSvoistva.ResumeLayout(false);
            this.pnlTitleSvt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSvt)).EndInit();
            this.pnlUpSvt.ResumeLayout(false);
            this.pnlUpSvt.PerformLayout();
            this.pnlLeftSvt.ResumeLayout(false);
            this.tabSpr.ResumeLayout(false);
            this.pnlTitleSpr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSpr)).EndInit();
            this.pnlUpSpr.ResumeLayout(false);
            this.pnlUpSpr.PerformLayout();
            this.pnlLeftSpr.ResumeLayout(false);
            this.tabCalendar.ResumeLayout(false);
            this.scCalendar.Panel1.ResumeLayout(false);
            this.scCalendar.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scCalendar)).EndInit();
            this.scCalendar.ResumeLayout(false);
            this.pnlCalendar.ResumeLayout(false);
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.pnlTask.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.serviceDataSet)).EndInit();
            // The lists' sort orders.
            this.oRDERBindingSource.Sort = "DT Desc";
            this.tASKSBindingSource.Sort = "DATE_BEG";
            this.cHARTDATEBindingSource.Sort = "DT";
            this.oRG_FLTBindingSource.Sort = "TITLE";
            this.cLIENT_FLTBindingSource.Sort = "TITLE";
            this.pODRAZD_FLTBindingSource.Sort = "TITLE";
            this.pOSTAVSHIK_FLTBindingSource.Sort = "TITLE";
            this.kONTRACT_FLTBindingSource.Sort = "DT Desc";
            this.tYPE_FLTBindingSource.Sort = "TITLE";
            this.ResumeLayout(false);
            this.PerformLayout();
            // Mono shows the key in the lists' lookup columns; the names come from their tables.
            ComboColumnText.Attach(this.dgWork, this.dgSvt, this.dgSpr);
        }

        #endregion
    }
}
