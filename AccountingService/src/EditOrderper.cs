/*
 * Edits one ready-made order, an ORDERPER row, together with its list of services, the TEMPLATEPER
 * rows reached through the FK_TEMPLATEPER_ORDERPER relation of the order binding source. Load
 * fills every lookup and data table, then either moves to the order whose id was passed in or
 * appends a new empty order and makes it current. Once a subdivision is chosen, the organization
 * and subdivision pickers are locked and the grid is enabled. Up and down swap NOMER values
 * between neighbouring services of the same type, and Save commits both binding sources before one
 * UpdateAll writes every change.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;


namespace AccountingService
{
    public partial class EditOrderper : Form
    {
        /// <summary>
        /// The ORDERPER_ID of the order to open, or null to create a new order on load.
        /// </summary>
        private object orderper = null;
        private Template temp = new Template();
        /// <summary>
        /// Report builder built on the configured connection string; only the print menu item uses
        /// it.
        /// </summary>
        private ReportsTemplate call = new ReportsTemplate(AccountingService.Properties.Settings.Default.ServiceConnectionString);

        public EditOrderper(object orderper)
        {
            InitializeComponent();
            this.orderper = orderper;
        }

        /// <summary>
        /// Lookup and parent tables are filled before TEMPLATEPER, whose rows are shown through the
        /// relation on the current ORDERPER row.
        /// </summary>
        private void EditOrderper_Load(object sender, EventArgs e)
        {
            try
            {
                pRODUCTTableAdapter.Fill(serviceDataSet.PRODUCT);
                eDIZMTableAdapter.Fill(serviceDataSet.EDIZM);
                sVOISTVAPRODUCTTableAdapter.Fill(serviceDataSet.SVOISTVAPRODUCT);
                tYPETableAdapter.Fill(serviceDataSet.TYPE);
                pODRAZDTableAdapter.Fill(serviceDataSet.PODRAZD);
                oRGTableAdapter.Fill(serviceDataSet.ORG);
                tEMPLATETableAdapter.Fill(serviceDataSet.TEMPLATE);
                tEMPLATEPRODUCTTableAdapter.Fill(serviceDataSet.TEMPLATEPRODUCT);
                oRDERPERTableAdapter.Fill(serviceDataSet.ORDERPER);
                tEMPLATEPERTableAdapter.Fill(serviceDataSet.TEMPLATEPER);
                // Mono's grid does not follow a relation whose parent list was empty when it was
                // bound: it lets go of the services while the ready-made order is chosen.
                dgTemplateper.DataSource = null;
                if (orderper != null)
                    oRDERPERBindingSource.Position = oRDERPERBindingSource.Find("ORDERPER_ID", orderper);
                else
                {
                    // The new row is appended at the end, so MoveLast makes it the current order;
                    // its real id arrives from the database on save through OnRowUpdated.
                    ServiceDataSet.ORDERPERRow row = serviceDataSet.ORDERPER.NewORDERPERRow();
                    serviceDataSet.ORDERPER.AddORDERPERRow(row);
                    oRDERPERBindingSource.MoveLast();
                    // Mono does not announce the first row of an empty list as current: rebind its lines here.
                    oRDERPERBindingSource.ResetBindings(false);
                }
                dgTemplateper.DataSource = tEMPLATEPERBindingSource;
                ComboColumnText.Attach(dgTemplateper);
                // Set here, not in the designer: Mono sorts a relation's list only once its parent row is current.
                tEMPLATEPERBindingSource.Sort = "TYPE_ID, NOMER";
            }
            catch (Exception ex)
            {
                // Any load failure offers to send the message and stack trace through SendSupport,
                // and the form stays open with whatever was filled so far.
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Validate pushes the focused control's pending value into its binding, and EndEdit on
        /// both sources commits the open row edits before UpdateAll reads the dataset. The button's
        /// DialogResult is OK, so the form closes after this handler runs.
        /// </summary>
        private void butOk_Click(object sender, EventArgs e)
        {
            try
            {
                Validate();
                oRDERPERBindingSource.EndEdit();
                tEMPLATEPERBindingSource.EndEdit();
                // Removing the handler before adding it keeps repeated saves from subscribing
                // OnRowUpdated more than once.
                oRDERPERTableAdapter.Adapter.RowUpdated -= OnRowUpdated;
                oRDERPERTableAdapter.Adapter.RowUpdated += OnRowUpdated;
                tableAdapterManager.UpdateAll(serviceDataSet);
            }
            catch (Exception ex)
            {
                if (MessageBox.Show("Ошибка в программе, сообщить разработчикам для исправления?", "Внимание!", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    temp.SendSupport(ex.Message, ex.StackTrace);
            }
        }

        private void butAddWork_Click(object sender, EventArgs e)
        {
            // Services can only be added after both an organization and a subdivision are
            // selected; the order row is committed first so its ORDERPER_ID can be handed to the
            // dialog.
            if (cbxOrg.SelectedIndex != -1 && cbxPodrazd.SelectedIndex != -1)
            {
                oRDERPERBindingSource.EndEdit();
                DataRowView row = (DataRowView)oRDERPERBindingSource.Current;    
                AddTemplates addTemplates = new AddTemplates(serviceDataSet, row["ORDERPER_ID"], cbxPodrazd.SelectedValue, false);
                // A cancelled dialog rolls back every pending change in the TEMPLATE table.
                if (addTemplates.ShowDialog() != DialogResult.OK)
                    serviceDataSet.TEMPLATE.RejectChanges();
            }
            else MessageBox.Show("Выберите организацию, подразделение и период перед добавлением услуги!", "Внимание!");
        }

        /// <summary>
        /// Reacts only while the form holds focus. A selected subdivision enables the grid and
        /// locks both pickers and their add buttons; no selection greys the grid and unlocks them.
        /// </summary>
        private void SelectChange(object sender, EventArgs e)
        {
            if (this.ContainsFocus)
                if (cbxPodrazd.SelectedIndex != -1)
                {
                    dgTemplateper.Enabled = true;
                    dgTemplateper.BackgroundColor = Color.AliceBlue;
                    butAddOrg.Enabled = false;
                    cbxOrg.Enabled = false;
                    butAddPodr.Enabled = false;
                    cbxPodrazd.Enabled = false;
                }
                else
                {
                    dgTemplateper.Enabled = false;
                    dgTemplateper.BackgroundColor = Color.LightGray;
                    butAddOrg.Enabled = true;
                    cbxOrg.Enabled = true;
                    butAddPodr.Enabled = true;
                    cbxPodrazd.Enabled = true;
                }
        }

        private void butDown_Click(object sender, EventArgs e)
        {
            // Skips the call when there is no current row or when the current row is the last one.
            if (tEMPLATEPERBindingSource.Current != null && tEMPLATEPERBindingSource.Position != tEMPLATEPERBindingSource.Count - 1)
            {
                Object nomer = null;
                // Steps forward to read the neighbour, then back, so the selected row is current
                // again.
                tEMPLATEPERBindingSource.MoveNext();
                DataRowView neighbour = (DataRowView)tEMPLATEPERBindingSource.Current;
                tEMPLATEPERBindingSource.MovePrevious();
                DataRowView selected = (DataRowView)tEMPLATEPERBindingSource.Current;
                // Only rows of the same TYPE_ID swap, so a service never leaves its type group.
                // Example: NOMER 3 and 4 become 4 and 3, and the sort on TYPE_ID, NOMER then
                // reorders them.
                if (selected["TYPE_ID"].ToString() == neighbour["TYPE_ID"].ToString())
                {
                    nomer = selected["NOMER"];
                    selected["NOMER"] = neighbour["NOMER"];
                    neighbour["NOMER"] = nomer;
                    tEMPLATEPERBindingSource.EndEdit();
                }
            }
        }

        private void butUp_Click(object sender, EventArgs e)
        {
            // Mirror of butDown_Click: it reads the previous row, and position 0 has no neighbour
            // above.
            if (tEMPLATEPERBindingSource.Current != null && tEMPLATEPERBindingSource.Position != 0)
            {
                Object nomer = null;
                tEMPLATEPERBindingSource.MovePrevious();
                DataRowView neighbour = (DataRowView)tEMPLATEPERBindingSource.Current;
                tEMPLATEPERBindingSource.MoveNext();
                DataRowView selected = (DataRowView)tEMPLATEPERBindingSource.Current;
                if (selected["TYPE_ID"].ToString() == neighbour["TYPE_ID"].ToString())
                {
                    nomer = selected["NOMER"];
                    selected["NOMER"] = neighbour["NOMER"];
                    neighbour["NOMER"] = nomer;
                    tEMPLATEPERBindingSource.EndEdit();
                }
            }
        }

        private void butDelWork_Click(object sender, EventArgs e)
        {
            // The row is only marked for deletion in the dataset; the database changes on Save.
            if (tEMPLATEPERBindingSource.Current != null)
                tEMPLATEPERBindingSource.RemoveCurrent();
        }

        //Получить id стартовой таблицы при создании нового документа
        private void OnRowUpdated(object sender, SqlCeRowUpdatedEventArgs e)
        {
            // After an order is inserted, its new id is read back from the database and written
            // into the row, so the dataset holds the stored key.
            if (e.StatementType == StatementType.Insert) e.Row["ORDERPER_ID"] = oRDERPERTableAdapter.GetIDOrderper();
        }

        private void butAddOrg_Click(object sender, EventArgs e)
        {
            using (EditOrg editorg = new EditOrg(null))
            {
                if (editorg.ShowDialog() == DialogResult.OK)
                {
                    // ClearBeforeFill is false for this adapter, so the refill does not clear the
                    // loaded table first; the selection is reset so the user picks again.
                    oRGTableAdapter.Fill(serviceDataSet.ORG);
                    cbxOrg.SelectedIndex = -1;
                }
            }   
        }

        private void butAddPodr_Click(object sender, EventArgs e)
        {
            using (EditPodrazd editpodr = new EditPodrazd(null))
            {
                if (editpodr.ShowDialog() == DialogResult.OK)
                {
                    pODRAZDTableAdapter.Fill(serviceDataSet.PODRAZD);
                    cbxPodrazd.SelectedIndex = -1;
                }
            }   
        }

        private void EditOrderper_Shown(object sender, EventArgs e)
        {
            // Applies the lock state as soon as the form first appears, for an order loaded with a
            // subdivision already set.
            SelectChange(sender, e);
        }

        private void EditOrderper_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData) 
            {
                case Keys.F3:
                    butAddWork_Click(sender, e);
                    break;
                case Keys.Delete:
                    // Only from the service list, not while text is typed elsewhere.
                    if (ActiveControl == dgTemplateper) butDelWork_Click(sender, e);
                    break;
            }
        }

        private void butPrint_Click(object sender, EventArgs e)
        {
            // Highlights the button while its menu is open; cmPrint_Closed restores the colour.
            butPrint.BackColor = Color.LightGreen;
            butPrint.ContextMenuStrip.Show(butPrint, new Point(0, butPrint.Height));
        }

        private void cmPrint_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            butPrint.BackColor = Color.AliceBlue;
        }

        private void технологическаяКартаToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tEMPLATEPERBindingSource.Current != null)
            {
                DataRowView row = (DataRowView)tEMPLATEPERBindingSource.Current;
                // Moves the template source to the template of the current service so its title,
                // TEHKARTA and NUM can be read together with the subdivision's display text.
                tEMPLATEBindingSource.Position = tEMPLATEBindingSource.Find("TEMPLATE_ID", row["TEMPLATE_ID"]);
                DataRowView tek = (DataRowView)tEMPLATEBindingSource.Current;
                call.TehKartaTemplate(row["TEMPLATE_ID"], cbxPodrazd.Text, tek["TITLE"], tek["TEHKARTA"], tek["NUM"]);
            }
        }  
    }
}
