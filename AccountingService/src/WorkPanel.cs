/*
 * Declares the fields of the main WorkPanel form: its tabs, grids, buttons, menus, combo boxes,
 * date pickers, charts and calendar controls. Alongside them sit the typed ServiceDataSet and the
 * table adapters and binding sources that move rows between the database and those controls, plus
 * a few working-state fields. The only behaviour is Dispose, which releases the component
 * container on an explicit dispose and then hands over to Form's own cleanup.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using AccountingService.ServiceDataSetTableAdapters;

namespace AccountingService
{
    public partial class WorkPanel : Form
    {
        /// <summary>
        /// Container for non-control components such as timers, image lists and tooltips; it can be
        /// null, which is why Dispose checks it before use.
        /// </summary>
        private IContainer components;
        private Panel pnlTitle;
        private TabControl tabGeneral;
        private TabPage tabWork;
        private Panel pnlTitleWork;
        /// <summary>
        /// Grid for the work tab; dgSvt and dgSpr below follow the same layout, each with an upper
        /// panel holding a search text box and label, add, edit and delete buttons, and a left
        /// panel.
        /// </summary>
        private DataGridView dgWork;
        private ContextMenuStrip cmsMenu;
        private ToolStripMenuItem toolStripДобавить;
        private ToolStripMenuItem toolStripИзменить;
        private ToolStripMenuItem toolStripУдалить;
        private Panel pnlUpWork;
        private Button butCopyOrder;
        private ContextMenuStrip cmCopy;
        private ToolStripMenuItem копироватьШаблонtoolStripMenu;
        private ToolStripMenuItem копироватьШаблоныToolStripMenuItem;
        private ToolStripMenuItem копироватьЗаказToolStripMenuItem;
        private ToolStripMenuItem копироватьНаДатуToolStripMenuItem;
        private ImageList img;
        private ToolTip toolTp;
        private Button butPrint;
        private ContextMenuStrip cmPrint;
        private ToolStripMenuItem составЗаказаToolStripMenuItem;
        private ToolStripMenuItem накладнаяНаВыдачуМатериаловToolStripMenuItem;
        private ToolStripMenuItem анализВыполненияКонтрактаToolStripMenuItem;
        private TextBox txtNumSearch;
        private Label lbNumSearch;
        private Button butDelWork;
        private Button butKorWork;
        private Button butAddWork;
        private Panel pnlLeftWork;
        private Button butInv;
        private Button butKontract;
        private Button butPrihod;
        private Button butOrder;
        private TabPage tabReport;
        private Panel pnlPrint;
        private TreeView tvGeneral;
        private ImageList imgPrint;
        private Panel pnlChart;
        private Panel pnlTitleChart;
        private Panel pnlRightChart;
        private TreeView tvChartMain;
        private TabPage tabSvoistva;
        private Panel pnlTitleSvt;
        private DataGridView dgSvt;
        private Panel pnlUpSvt;
        private TextBox txtSvtSearch;
        private Label lbSvtSearch;
        private Button butDelSvt;
        private Button butKorSvt;
        private Button butAddSvt;
        private Panel pnlLeftSvt;
        private Button butOrderper;
        private Button butTemplate;
        private Button butSvtProd;
        private TabPage tabSpr;
        private Panel pnlTitleSpr;
        private DataGridView dgSpr;
        private Panel pnlUpSpr;
        private TextBox txtSearchSpr;
        private Label lbSearchSpr;
        private Button butDelSpr;
        private Button butKorSpr;
        private Button butAddSpr;
        private Panel pnlLeftSpr;
        private Button butPostavshik;
        private Button butOrg;
        private GroupBox gbSettings;
        private GroupBox gbNews;
        private WebBrowser rtbNews;
        private ProgressBar pb;
        private CheckBox chkUsers;
        private Label lbSostoyanie;
        private Label lbKontract;
        /// <summary>
        /// Unlike nearly every other member, the combo boxes cbxKontract, cbxPostavshik,
        /// cbxPodrazd, cbxOrg, cbxClient and cbxType are public, so code outside the form can read
        /// or set their selections directly.
        /// </summary>
        public ComboBox cbxKontract;
        private Button butRefresh;
        private Label lbPodrazdelenie;
        private Label lbPostavshik;
        private Label lbOrg;
        public ComboBox cbxPostavshik;
        public ComboBox cbxPodrazd;
        public ComboBox cbxOrg;
        private Label lbPO;
        private Label lbdtBeg;
        private Label lbdtThis;
        private DateTimePicker dtEnd;
        private DateTimePicker dtBeg;
        private DateTimePicker dtThis;
        private Panel pnlDown;
        private MenuStrip orderSett;
        private ToolStripMenuItem настройкаToolStripMenuItem;
        private ToolStripMenuItem сменитьПользователяToolStripMenuItem;
        private ToolStripMenuItem справкаToolStripMenuItem;
        private ToolStripMenuItem оПрограммеToolStripMenuItem;
        private ToolStripMenuItem обновлениеПрограммыToolStripMenuItem;
        /// <summary>
        /// Typed dataset holding the in-memory tables; each adapter below comes from the generated
        /// ServiceDataSetTableAdapters namespace and, in the usual typed-dataset pattern, fills and
        /// saves one table, while its BindingSource exposes that table's rows to bound controls.
        /// </summary>
        private ServiceDataSet serviceDataSet;
        private BindingSource oRDERBindingSource;
        private ORDERTableAdapter oRDERTableAdapter;
        private ORGTableAdapter oRGTableAdapter;
        private BindingSource oRGBindingSource;
        private PODRAZDTableAdapter pODRAZDTableAdapter;
        private BindingSource pODRAZDBindingSource;
        private USERSTableAdapter uSERSTableAdapter;
        private BindingSource uSERSBindingSource;
        private PRIHODTableAdapter pRIHODTableAdapter;
        private BindingSource pRIHODBindingSource;
        private KONTRACTTableAdapter kONTRACTTableAdapter;
        private BindingSource kONTRACTBindingSource;
        private POSTAVSHIKTableAdapter pOSTAVSHIKTableAdapter;
        private BindingSource pOSTAVSHIKBindingSource;
        private BindingSource pRODUCTBindingSource;
        private PRODUCTTableAdapter pRODUCTTableAdapter;
        private BindingSource sVOISTVAPRODUCTBindingSource;
        private SVOISTVAPRODUCTTableAdapter sVOISTVAPRODUCTTableAdapter;
        private BindingSource eDIZMBindingSource;
        private EDIZMTableAdapter eDIZMTableAdapter;
        private BindingSource tEMPLATEBindingSource;
        private TEMPLATETableAdapter tEMPLATETableAdapter;
        private BindingSource oRDERPERBindingSource;
        private ORDERPERTableAdapter oRDERPERTableAdapter;
        private BindingSource tYPEBindingSource;
        private TYPETableAdapter tYPETableAdapter;
        private BindingSource iNVENTORYBindingSource;
        private INVENTORYTableAdapter iNVENTORYTableAdapter;
        private Button butCopy;
        private BindingSource cHARTBindingSource;
        private CHARTTableAdapter cHARTTableAdapter;
        /// <summary>
        /// The _FLT adapters and binding sources form a second set for ORG, POSTAVSHIK, PODRAZD,
        /// KONTRACT, CLIENT and TYPE, separate from the plain ones, so each of these bindings keeps
        /// its own current position and filter.
        /// </summary>
        private BindingSource oRG_FLTBindingSource;
        private ORG_FLTTableAdapter oRG_FLTTableAdapter;
        private BindingSource pOSTAVSHIK_FLTBindingSource;
        private POSTAVSHIK_FLTTableAdapter pOSTAVSHIK_FLTTableAdapter;
        private BindingSource pODRAZD_FLTBindingSource;
        private PODRAZD_FLTTableAdapter pODRAZD_FLTTableAdapter;
        private BindingSource kONTRACT_FLTBindingSource;
        private KONTRACT_FLTTableAdapter kONTRACT_FLTTableAdapter;
        private BindingSource tEMPLATEPRODUCTBindingSource;
        private TEMPLATEPRODUCTTableAdapter tEMPLATEPRODUCTTableAdapter;
        private BindingSource tEMPLATEPERBindingSource;
        private TEMPLATEPERTableAdapter tEMPLATEPERTableAdapter;
        /// <summary>
        /// Four TableAdapterManager instances exist: this one plus tableCopyTemplate,
        /// tableCopyOrderper and tableCopyOrder; a manager's UpdateAll saves changes through the
        /// adapters it holds in one ordered pass, so each manager can be given a different set of
        /// adapters.
        /// </summary>
        private TableAdapterManager tableAdapterManager;
        private TableAdapterManager tableCopyTemplate;
        private TableAdapterManager tableCopyOrderper;
        private BindingSource rASHODBindingSource;
        private RASHODTableAdapter rASHODTableAdapter;
        private BindingSource rASHODPRODUCTBindingSource;
        private RASHODPRODUCTTableAdapter rASHODPRODUCTTableAdapter;
        private TableAdapterManager tableCopyOrder;
        private SALDOTableAdapter sALDOTableAdapter;
        private BindingSource sALDOBindingSource;
        private BindingSource sETTINGSBindingSource;
        private SETTINGSTableAdapter sETTINGSTableAdapter;
        private Button butProduct;
        private Button butEdizm;
        private Button butType;
        private Button butPodrazd;
        private Button butClient;
        private BindingSource cLIENTBindingSource;
        private CLIENTTableAdapter cLIENTTableAdapter;
        private Label lbClient;
        public ComboBox cbxClient;
        private BindingSource cLIENT_FLTBindingSource;
        private CLIENT_FLTTableAdapter cLIENT_FLTTableAdapter;
        /// <summary>
        /// chart and chartCount are separate DataVisualization charts, so each keeps its own
        /// series, axes and data source.
        /// </summary>
        private Chart chart;
        private Chart chartCount;
        private BindingSource cHARTDATEBindingSource;
        private CHARTDATETableAdapter cHARTDATETableAdapter;
        private TabPage tabCalendar;
        private GroupBox gbInfo;
        private Label lbTaskBeg;
        private DateTimePicker dtInfoBeg;
        private TextBox txtInfo;
        private SplitContainer scCalendar;
        private Panel pnlTask;
        /// <summary>
        /// Fully qualified because the Calendar and MonthView types live in
        /// System.Windows.Forms.Calendar, a namespace not imported at the top.
        /// </summary>
        private System.Windows.Forms.Calendar.Calendar dgTasks;
        private Panel pnlCalendar;
        private System.Windows.Forms.Calendar.MonthView monthView;
        private BindingSource tASKSBindingSource;
        private TASKSTableAdapter tASKSTableAdapter;
        /// <summary>
        /// WinForms timer, qualified by namespace; its Tick event runs on the UI thread, so
        /// handlers may touch controls directly.
        /// </summary>
        private System.Windows.Forms.Timer tmr;
        private ToolStripMenuItem накладнаяНаВыдачуМатериаловПоЗаказуToolStripMenuItem;
        private Button butWork;
        private BindingSource wORKBindingSource;
        private WORKTableAdapter wORKTableAdapter;
        private BindingSource rASHODWORKBindingSource;
        private RASHODWORKTableAdapter rASHODWORKTableAdapter;
        private BindingSource tEMPLATEWORKBindingSource;
        private TEMPLATEWORKTableAdapter tEMPLATEWORKTableAdapter;
        private Label lbType;
        public ComboBox cbxType;
        private BindingSource tYPE_FLTBindingSource;
        private TYPE_FLTTableAdapter tYPE_FLTTableAdapter;
        private Button sendCalendar;
        private ToolStripMenuItem выполненныхРаботПоЗаказуToolStripMenuItem;

        /// <summary>
        /// The button arrays butMain, butSvt and butSpr start out null like any reference field and
        /// must be filled before being indexed.
        /// </summary>
        private Button[] butMain;
        private Button[] butSvt;
        private Button[] butSpr;
        /// <summary>
        /// Starts at 0, the default for an int field.
        /// </summary>
        private int indexbut;
        /// <summary>
        /// task and template are typed as object, so code reading them has to check for null and
        /// cast to the real type.
        /// </summary>
        private object task;
        private object template;

        /// <summary>
        /// Standard dispose pattern: disposing is true for an explicit Dispose call or using block
        /// and false on the finalizer path, where other managed objects may already be collected
        /// and must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on the explicit path and only if it was created;
            // calling Dispose through a null reference would throw.
            if (disposing && components != null)
                components.Dispose();

            // Called last so Form releases its window handle and child controls after the
            // components above are gone.
            base.Dispose(disposing);
        }
    }
}
