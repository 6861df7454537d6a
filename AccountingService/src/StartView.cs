using System;
using System.Reflection;
using System.Windows.Forms;

namespace AccountingService
{
    /// <summary>
    /// "О программе": the program's name, version and a short description, all read from the
    /// program's own assembly (Properties/AssemblyInfo.cs), so a new version shows itself.
    /// </summary>
    public partial class StartView : Form
    {
        public StartView()
        {
            InitializeComponent();
            Assembly assembly = typeof(StartView).Assembly;
            AssemblyName name = assembly.GetName();
            AssemblyProductAttribute product = (AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute));
            AssemblyDescriptionAttribute description = (AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute));
            ProgramName = product != null && product.Product != "" ? product.Product : name.Name;
            ProgramVersion = name.Version.ToString();
            lbTitle.Text = ProgramName;
            lbVersion.Text = "Версия " + ProgramVersion;
            lbDescription.Text = (description != null && description.Description != "" ? description.Description + ". " : "")
                + "Заказы с услугами, материалами и работами, поступления от поставщиков, контракты, "
                + "инвентаризации, шаблоны услуг и готовые заказы, справочники, отчеты, графики "
                + "и календарь задач.";
        }

        /// <summary>The program's name as shown (AssemblyProduct, else the assembly's name).</summary>
        internal string ProgramName { get; private set; }

        /// <summary>The program's version as shown (AssemblyVersion).</summary>
        internal string ProgramVersion { get; private set; }
    }
}
