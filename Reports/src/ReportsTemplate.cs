/*
 * Builds and shows FastReport previews from a SQL Server Compact database. Most methods run one
 * parameterized query into the shared table field, load a matching .frx template from the Reports
 * folder under the startup path, register the data under a fixed source name, set header
 * parameters and show the preview. OborotVed, SaldoVed and JurnalVed take a DataTable the caller
 * already built instead of querying. Optional filters arrive as object arguments: null means no
 * filter, otherwise a clause and its parameter are appended to the WHERE text before the GROUP BY
 * and ORDER BY tails. Every call clears or replaces the table first, and shows a message box
 * instead of a report when no rows result.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using FastReport;

namespace AccountingService
{
	/// <summary>
	/// Holds no open connection of its own. Each report method hands the connection string to a new
	/// SqlCeDataAdapter, which opens and closes the connection around Fill. An instance can be
	/// reused for many reports because each method resets the shared table before filling it.
	/// </summary>
	public class ReportsTemplate
	{
		/// <summary>
		/// Connection string handed to every SqlCeDataAdapter. It is set once in the constructor
		/// and not reassigned afterwards.
		/// </summary>
		string DBConString;
		/// <summary>
		/// Row buffer shared by all report methods. Query methods clear it and let Fill add rows.
		/// OborotVed and SaldoVed point it at the caller's table, and JurnalVed points it at a copy
		/// of the caller's table, so after those calls it no longer refers to the instance created
		/// here.
		/// </summary>
		private DataTable table = new DataTable();
        /// <summary>
        /// Second buffer used only by VedDetail. VedDetail fills it with per-supplier sums and
        /// registers it as the POSTAVSHIK data source beside PRIHOD.
        /// </summary>
        private DataTable post = new DataTable();
        /// <summary>
        /// One FastReport instance reused across calls. Each Load replaces the previously loaded
        /// template, so data registration and parameter values must follow Load, as every method
        /// here does.
        /// </summary>
        Report report = new Report();
		
		/// <summary>
		/// Stores the connection string only; no query runs until a report method is called.
		/// </summary>
		public ReportsTemplate(string DBConString)
		{
			this.DBConString = DBConString;
		}
		
		/// <summary>
		/// Lists each PRIHODPRODUCT line of PRIHOD documents between dtBeg and dtEnd, without
		/// aggregation, ordered by PRIHOD date. Each line carries the POSTAVSHIK and ORG titles,
		/// product, unit, quantity, price and sum. org and postavshik are optional id filters; pass
		/// null to skip either.
		/// </summary>
		public void VedNakl(DateTime dtBeg, DateTime dtEnd, object org, object postavshik)
		{
			// Removes rows left by an earlier report. The column set is kept, and Fill adds any
			// columns the new query returns that are missing.
			table.Clear();

			// Both date bounds are inclusive and are compared as full DateTime values. Any time
			// part in dtEnd therefore decides which rows on the last day are included.
			SqlCeDataAdapter da = new SqlCeDataAdapter(
				"select p.DT, p.NUMNAKL, pk.TITLE POSTNM, o.TITLE ORGNM, pr.KOD, pr.TITLE PRODNM, e.TITLE EDIZMNM, pp.KOL, pp.CEN, pp.SUMMA" +
				"									from prihod p " +
				"									inner join prihodproduct pp on pp.prihod_id = p.prihod_id " +
				"									inner join svoistvaproduct sp on sp.svoistvaproduct_id = pp.svoistvaproduct_id " +
				"									inner join product pr on pr.product_id = sp.product_id " +
				"									inner join edizm e on e.edizm_id = sp.edizm_id " +
				"									inner join org o on o.org_id = p.org_id " +
				"									inner join postavshik pk on pk.postavshik_id = p.postavshik_id " +
				"									where p.DT >= @dtBeg and p.DT <= @dtEnd ",
				DBConString);
			
			da.SelectCommand.Parameters.AddWithValue("@dtBeg", dtBeg);
			da.SelectCommand.Parameters.AddWithValue("@dtEnd", dtEnd);
			
			// The parameter and its AND clause are added together, so the command text and the
			// parameter list stay in step. These clauses extend the WHERE, so they must be
			// appended before the ORDER BY below.
			if(org != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@org_id", org);
				da.SelectCommand.CommandText += " and p.org_id = @org_id";
			}
			
			if(postavshik != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@postavshik_id", postavshik);
				da.SelectCommand.CommandText += " and p.postavshik_id = @postavshik_id";
			}
			
			// ORDER BY goes last; any clause appended after it would no longer be part of the
			// WHERE.
			da.SelectCommand.CommandText += " order by p.DT";
			da.Fill(table);
			
			// An empty result shows a warning box instead of an empty preview. No template is
			// loaded in that case, so the report keeps whatever template it already had.
			if(table.Rows.Count > 0)
			{
				report.Load(Application.StartupPath+@"\Reports\VedNakl.frx");
				// The filled table is registered under PRIHOD, the same name GetDataSource looks
				// up below to enable it for the report bands.
				report.RegisterData(table, "PRIHOD");
				// Dates reach the template as short-date strings formatted by the current culture,
				// not as DateTime values.
				report.SetParameterValue("dtBeg", dtBeg.ToShortDateString());
				report.SetParameterValue("dtEnd", dtEnd.ToShortDateString());
				report.GetDataSource("PRIHOD").Enabled = true;
				report.Show();
			}
			else
			{
				MessageBox.Show("Нет данных для отображения!", "Внимание!");		
			}
		}
		
		/// <summary>
		/// Per-day totals of PRIHOD lines for one product picked in the ChooseProduct dialog.
		/// Nothing runs unless the dialog closes with OK. The query and report run inside the using
		/// block because the product is read from the form's combo box.
		/// </summary>
		public void VedDay(DateTime dtBeg, DateTime dtEnd, object org, object postavshik)
		{
			table.Clear();
			
			using(ChooseProduct frm = new ChooseProduct(DBConString, true))
			{
				if(frm.ShowDialog() == DialogResult.OK)
				{
					// The nested CONVERT strips the time of day. Style 102 renders only the date
					// as yyyy.mm.dd, and converting that text back to datetime yields midnight.
					// Lines at 14:30 and at 09:00 on the same day therefore fall into one DATA
					// group.
					SqlCeDataAdapter da = new SqlCeDataAdapter(
						"select CONVERT(datetime, CONVERT(NVARCHAR(10), p.DT, 102), 102) DATA, pr.KOD, pr.TITLE PRODNM, e.TITLE EDIZMNM, sum(pp.KOL) KOL, sp.CEN, sum(pp.SUMMA) SUMMA" +
						"								     from prihod p " +
						"								     inner join prihodproduct pp on pp.prihod_id = p.prihod_id " +
						"								     inner join svoistvaproduct sp on sp.svoistvaproduct_id = pp.svoistvaproduct_id " +
						"								     inner join product pr on pr.product_id = sp.product_id " +
						"								     inner join edizm e on e.edizm_id = sp.edizm_id " +
						"								     where p.DT >= @dtBeg and p.DT <= @dtEnd and pp.svoistvaproduct_id = @svoistvaproduct_id",
						DBConString);
					
					da.SelectCommand.Parameters.AddWithValue("@dtBeg", dtBeg);
					da.SelectCommand.Parameters.AddWithValue("@dtEnd", dtEnd);
					// The combo box SelectedValue becomes the svoistvaproduct_id condition. Unlike
					// org and postavshik, this condition is always present in the query.
					da.SelectCommand.Parameters.AddWithValue("@svoistvaproduct_id", frm.cbxProduct.SelectedValue);
					
					if(org != null)
					{
						da.SelectCommand.Parameters.AddWithValue("@org_id", org);
						da.SelectCommand.CommandText += " and p.org_id = @org_id";
					}
					
					if(postavshik != null)
					{
						da.SelectCommand.Parameters.AddWithValue("@postavshik_id", postavshik);
						da.SelectCommand.CommandText += " and p.postavshik_id = @postavshik_id";
					}
					
					// GROUP BY cannot refer to the DATA alias from the select list, so the day
					// expression is repeated in full. It must stay identical to the select-list
					// expression, or that column no longer matches a grouping key. sp.CEN is also
					// a key, so one product bought at two prices yields two rows per day.
					da.SelectCommand.CommandText += " group by CONVERT(datetime, CONVERT(NVARCHAR(10), p.DT, 102), 102), pr.KOD, pr.TITLE, e.TITLE, sp.CEN ";
                   	// Ordering repeats the same day expression for the same reason.
                   	da.SelectCommand.CommandText += " order by CONVERT(datetime, CONVERT(NVARCHAR(10), p.DT, 102), 102)";
                   	da.Fill(table);
					
					if(table.Rows.Count > 0)
					{
						report.Load(Application.StartupPath+@"\Reports\VedDay.frx");
						report.RegisterData(table, "PRIHOD");
						report.SetParameterValue("dtBeg", dtBeg.ToShortDateString());
						report.SetParameterValue("dtEnd", dtEnd.ToShortDateString());
						report.GetDataSource("PRIHOD").Enabled = true;
						report.Show();
					}
					else
					{
						MessageBox.Show("Нет данных для отображения!", "Внимание!");
					}
				}
			}
		}
		
		/// <summary>
		/// Totals per supplier and product over the whole period, with no per-day split. Rows are
		/// ordered by product title.
		/// </summary>
		public void VedDate(DateTime dtBeg, DateTime dtEnd, object org, object postavshik)
		{
			table.Clear();

			SqlCeDataAdapter da = new SqlCeDataAdapter(
				"select pk.TITLE POSTNM, pr.KOD, pr.TITLE PRODNM, e.TITLE EDIZMNM, sum(pp.KOL) KOL, sp.CEN, sum(pp.SUMMA) SUMMA" +
				"								     from prihod p " +
				"								     inner join prihodproduct pp on pp.prihod_id = p.prihod_id " +
				"								     inner join svoistvaproduct sp on sp.svoistvaproduct_id = pp.svoistvaproduct_id " +
				"								     inner join product pr on pr.product_id = sp.product_id " +
				"								     inner join edizm e on e.edizm_id = sp.edizm_id " +
				"								     inner join postavshik pk on pk.postavshik_id = p.postavshik_id " +
				"								     where p.DT >= @dtBeg and p.DT <= @dtEnd ",
				DBConString);
			
			da.SelectCommand.Parameters.AddWithValue("@dtBeg", dtBeg);
			da.SelectCommand.Parameters.AddWithValue("@dtEnd", dtEnd);
			
			if(org != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@org_id", org);
				da.SelectCommand.CommandText += " and p.org_id = @org_id";
			}
			
			if(postavshik != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@postavshik_id", postavshik);
				da.SelectCommand.CommandText += " and p.postavshik_id = @postavshik_id";
			}

			// Grouping by pk.TITLE keeps separate totals for each supplier of the same product,
			// and sp.CEN splits a product further by price. For example, lines of 5 and 3 units at
			// one price from one supplier merge into a single row with KOL 8.
			da.SelectCommand.CommandText += " group by pk.TITLE, pr.KOD, pr.TITLE, e.TITLE, sp.CEN ";
			da.SelectCommand.CommandText += " order by pr.TITLE";
			da.Fill(table);
			
			if(table.Rows.Count > 0)
			{
				report.Load(Application.StartupPath+@"\Reports\VedDate.frx");
				report.RegisterData(table, "PRIHOD");
				report.SetParameterValue("dtBeg", dtBeg.ToShortDateString());
				report.SetParameterValue("dtEnd", dtEnd.ToShortDateString());
				report.GetDataSource("PRIHOD").Enabled = true;
				report.Show();
			}
			else
			{
				MessageBox.Show("Нет данных для отображения!", "Внимание!");
			}
		}
		
		/// <summary>
		/// Month report for the month that contains dtThis. It fills table with product lines
		/// grouped per PRIHOD date and supplier, and fills post with per-supplier sums, then
		/// registers both. orgnm is used only as the ORG header parameter; filtering uses org.
		/// </summary>
		public void VedDetail(DateTime dtThis, object org, object postavshik, object orgnm)
		{
			table.Clear();
            this.post.Clear();

			// The parenthesised join chain is a nested join. PRODUCT and EDIZM attach to
			// SVOISTVAPRODUCT first, then the later ON clauses bind that group to PRIHODPRODUCT
			// and then to PRIHOD. The upper date bound is exclusive (<), unlike the period reports
			// above.
			SqlCeDataAdapter da = new SqlCeDataAdapter(
				"SELECT p.DT, (pos.TITLE) AS POSTNM, pr.KOD, (pr.TITLE) AS PRODNM, (e.TITLE) AS EDIZMNM, SUM(pp.KOL) AS KOL, SUM(pp.SUMMA) AS SUMMA" +
				"                                                            FROM PRIHOD p" +
				"	                                                            INNER JOIN PRIHODPRODUCT pp " +
				"		                                                            INNER JOIN SVOISTVAPRODUCT sp " +
				"			                                                            INNER JOIN PRODUCT pr ON pr.PRODUCT_ID = sp.PRODUCT_ID" +
				"			                                                            INNER JOIN EDIZM e ON e.EDIZM_ID = sp.EDIZM_ID" +
				"		                                                            ON sp.SVOISTVAPRODUCT_ID = pp.SVOISTVAPRODUCT_ID" +
				"	                                                            ON pp.PRIHOD_ID = p.PRIHOD_ID" +
				"	                                                            INNER JOIN POSTAVSHIK pos ON pos.POSTAVSHIK_ID = p.POSTAVSHIK_ID" +
				"                                                            WHERE p.DT >= @dtBeg AND p.DT < @dtEnd ",
				DBConString);
			
			// Lower bound: the first day of dtThis's month, at midnight.
			da.SelectCommand.Parameters.AddWithValue("@dtBeg", new DateTime(dtThis.Year, dtThis.Month, 1));
			// Upper bound: the first day of the following month. AddMonths(1) rolls the year, so
			// any day in month 12 gives the 1st of month 1 of the next year. With the exclusive
			// bound, every moment of the month is covered, including the last day's evening.
			da.SelectCommand.Parameters.AddWithValue("@dtEnd", new DateTime(dtThis.AddMonths(1).Year, dtThis.AddMonths(1).Month, 1));
			
			if(org != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@ORG_ID", org);
				da.SelectCommand.CommandText += " AND p.ORG_ID = @ORG_ID";
			}
			
			if(postavshik != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@POSTAVSHIK_ID", postavshik);
				da.SelectCommand.CommandText += " AND p.POSTAVSHIK_ID = @POSTAVSHIK_ID";
			}
			
			// p.DT is grouped with its time part, so lines are summed per PRIHOD timestamp rather
			// than per day.
			da.SelectCommand.CommandText += " GROUP BY p.DT, pos.TITLE, pr.KOD, pr.TITLE, e.TITLE ";
			da.SelectCommand.CommandText += " ORDER BY pr.TITLE";
			da.Fill(table);

            // Second query: the totals per supplier, filled into the post field.
            SqlCeDataAdapter daPost = new SqlCeDataAdapter(
                "SELECT p.DT, (pos.TITLE) AS POSTNM, SUM(pp.SUMMA) AS SUMMA" +
                "                                                            FROM PRIHOD p" +
                "	                                                            INNER JOIN PRIHODPRODUCT pp " +
                "	                                                            ON pp.PRIHOD_ID = p.PRIHOD_ID" +
                "	                                                            INNER JOIN POSTAVSHIK pos ON pos.POSTAVSHIK_ID = p.POSTAVSHIK_ID" +
                "                                                            WHERE p.DT >= @dtBeg AND p.DT < @dtEnd ",
                DBConString);

            // Uses the same bounds and filters as the first query. Both blocks have to be edited
            // together, or the supplier sums stop covering the same period and filters as the
            // detail rows.
            daPost.SelectCommand.Parameters.AddWithValue("@dtBeg", new DateTime(dtThis.Year, dtThis.Month, 1));
            daPost.SelectCommand.Parameters.AddWithValue("@dtEnd", new DateTime(dtThis.AddMonths(1).Year, dtThis.AddMonths(1).Month, 1));

            if (org != null)
            {
                daPost.SelectCommand.Parameters.AddWithValue("@ORG_ID", org);
                daPost.SelectCommand.CommandText += " AND p.ORG_ID = @ORG_ID";
            }

            if (postavshik != null)
            {
                daPost.SelectCommand.Parameters.AddWithValue("@POSTAVSHIK_ID", postavshik);
                daPost.SelectCommand.CommandText += " AND p.POSTAVSHIK_ID = @POSTAVSHIK_ID";
            }

            // Grouped by p.DT and supplier, so a supplier with PRIHOD documents at several
            // timestamps gets several rows, each with its own SUMMA.
            daPost.SelectCommand.CommandText += " GROUP BY p.DT, pos.TITLE ";
            daPost.SelectCommand.CommandText += " ORDER BY pos.TITLE";
            daPost.Fill(this.post);
			
			// Only the detail table decides whether the report is shown; the row count of post is
			// not checked.
			if(table.Rows.Count > 0)
			{
				report.Load(Application.StartupPath+@"\Reports\VedDetail.frx");
				report.RegisterData(table, "PRIHOD");
                report.RegisterData(this.post, "POSTAVSHIK");
                // dtThis is passed as a DateTime here, not as a formatted string as in the period
                // reports.
                report.SetParameterValue("dtThis", dtThis);
				report.SetParameterValue("ORG", orgnm);
				report.GetDataSource("PRIHOD").Enabled = true;
                report.GetDataSource("POSTAVSHIK").Enabled = true;
                report.Show();
			}
			else
			{
				MessageBox.Show("Нет данных для отображения!", "Внимание!");
			}
		}
		
		/// <summary>
		/// Per-day consumption of one product picked in ChooseProduct, taken from RASHODPRODUCT
		/// lines of RASHOD rows under [ORDER] documents. org, client and podrazd are optional
		/// filters on the order.
		/// </summary>
		public void NaklDay(DateTime dtBeg, DateTime dtEnd, object org, object client, object podrazd)
		{
			table.Clear();
			
			using(ChooseProduct frm = new ChooseProduct(DBConString, true))
			{
				if(frm.ShowDialog() == DialogResult.OK)
				{
					// Each line's quantity is KOLF times the RASHOD COUNT, rounded to the unit's
					// OKR decimal places before summing. The sum is rounded to 3 places, and SUMMA
					// multiplies it by sp.CEN and rounds to 2. For example, KOLF 0.333, COUNT 2
					// and OKR 2 give 0.67 per line; two such lines give KOL 1.34 and, at CEN 10,
					// SUMMA 13.4. ORDER is bracketed because it is a reserved word.
					SqlCeDataAdapter da = new SqlCeDataAdapter(
						"select CONVERT(datetime, CONVERT(NVARCHAR(10), od.DT, 102), 102) DATA, p.KOD, p.TITLE PRODNM, e.TITLE EDIZMNM, sp.CEN, " +
						"									     ROUND(SUM(ROUND(rp.KOLF * r.COUNT, e.OKR)), 3) AS KOL, " +
						"                                                                     ROUND(SUM(ROUND(rp.KOLF * r.COUNT, e.OKR)) * sp.CEN, 2) AS SUMMA" +
						"									     from [ORDER] od " +
						"									     inner join rashod r on r.order_id = od.order_id " +
						"									     inner join rashodproduct rp on rp.rashod_id = r.rashod_id " +
						"									     inner join svoistvaproduct sp on sp.svoistvaproduct_id = rp.svoistvaproduct_id " +
						"									     inner join product p on p.product_id = sp.product_id " +
						"									     inner join edizm e on e.edizm_id = sp.edizm_id " +
						"									     where od.DT >= @dtBeg and od.DT <= @dtEnd and rp.svoistvaproduct_id = @svoistvaproduct_id",
						DBConString);
					
					da.SelectCommand.Parameters.AddWithValue("@dtBeg", dtBeg);
					da.SelectCommand.Parameters.AddWithValue("@dtEnd", dtEnd);
					da.SelectCommand.Parameters.AddWithValue("@svoistvaproduct_id", frm.cbxProduct.SelectedValue);
					
					if(org != null)
					{
						da.SelectCommand.Parameters.AddWithValue("@org_id", org);
						da.SelectCommand.CommandText += " and od.org_id = @org_id";
					}
					
					if(client != null)
					{
						da.SelectCommand.Parameters.AddWithValue("@client_id", client);
						da.SelectCommand.CommandText += " and od.client_id = @client_id";
					}
					
					if(podrazd != null)
					{
						da.SelectCommand.Parameters.AddWithValue("@podrazd_id", podrazd);
						da.SelectCommand.CommandText += " and od.podrazd_id = @podrazd_id";
					}
					
					// The day expression is repeated here for the same GROUP BY reason as in
					// VedDay. sp.CEN must be a key because SUMMA multiplies the summed quantity by
					// it without aggregating it.
					da.SelectCommand.CommandText += " group by CONVERT(datetime, CONVERT(NVARCHAR(10), od.DT, 102), 102), p.KOD, p.TITLE, e.TITLE, sp.CEN";
                   	da.SelectCommand.CommandText += " order by CONVERT(datetime, CONVERT(NVARCHAR(10), od.DT, 102), 102)";
                   	da.Fill(table);
					
					if(table.Rows.Count > 0)
					{
						report.Load(Application.StartupPath+@"\Reports\NaklDay.frx");
						report.RegisterData(table, "RASHOD");
						report.SetParameterValue("dtBeg", dtBeg.ToShortDateString());
						report.SetParameterValue("dtEnd", dtEnd.ToShortDateString());
						report.GetDataSource("RASHOD").Enabled = true;
						report.Show();
					}
					else
					{
						MessageBox.Show("Нет данных для отображения!", "Внимание!");
					}
				}
			}
		}

		/// <summary>
		/// Consumption totals per PODRAZD and product over the period, using the same two-step
		/// rounding as NaklDay.
		/// </summary>
		public void NaklDate(DateTime dtBeg, DateTime dtEnd, object org, object client, object podrazd)
		{
			table.Clear();
			
			// The inner join to PODRAZD leaves out orders whose podrazd_id has no matching row.
			SqlCeDataAdapter da = new SqlCeDataAdapter(
				"select pr.TITLE PODRNM, p.KOD, p.TITLE PRODNM, e.TITLE EDIZMNM, sp.CEN," +
				"									 ROUND(SUM(ROUND(rp.KOLF * r.COUNT, e.OKR)), 3) AS KOL, " +
				"                                                             ROUND(SUM(ROUND(rp.KOLF * r.COUNT, e.OKR)) * sp.CEN, 2) AS SUMMA" +
				"									     from [ORDER] od" +
				"									     inner join rashod r on r.order_id = od.order_id" +
				"									     inner join rashodproduct rp on rp.rashod_id = r.rashod_id" +
				"									     inner join svoistvaproduct sp on sp.svoistvaproduct_id = rp.svoistvaproduct_id" +
				"									     inner join product p on p.product_id = sp.product_id" +
				"									     inner join edizm e on e.edizm_id = sp.edizm_id" +
				"									     inner join podrazd pr on pr.podrazd_id = od.podrazd_id" +
				"									     where od.DT >= @dtBeg and od.DT <= @dtEnd ",
				DBConString);
			
			da.SelectCommand.Parameters.AddWithValue("@dtBeg", dtBeg);
			da.SelectCommand.Parameters.AddWithValue("@dtEnd", dtEnd);
			
			if(org != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@org_id", org);
				da.SelectCommand.CommandText += " and od.org_id = @org_id";
			}
			
			if(client != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@client_id", client);
				da.SelectCommand.CommandText += " and od.client_id = @client_id";
			}
			
			if(podrazd != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@podrazd_id", podrazd);
				da.SelectCommand.CommandText += " and od.podrazd_id = @podrazd_id";
			}
			
			da.SelectCommand.CommandText += " group by pr.TITLE, p.KOD, p.TITLE, e.TITLE, sp.CEN";
			da.SelectCommand.CommandText += " order by p.TITLE";
			da.Fill(table);
			
			if(table.Rows.Count > 0)
			{
				report.Load(Application.StartupPath+@"\Reports\NaklDate.frx");
				report.RegisterData(table, "RASHOD");
				report.SetParameterValue("dtBeg", dtBeg.ToShortDateString());
				report.SetParameterValue("dtEnd", dtEnd.ToShortDateString());
				report.GetDataSource("RASHOD").Enabled = true;
				report.Show();
			}
			else
			{
				MessageBox.Show("Нет данных для отображения!", "Внимание!");
			}
		}
		
		/// <summary>
		/// Runs the same query, filters and grouping as NaklDate, held as a separate string copy,
		/// and differs only in loading NaklDateSum.frx.
		/// </summary>
		public void NaklDateSum(DateTime dtBeg, DateTime dtEnd, object org, object client, object podrazd)
		{
			table.Clear();
			
			SqlCeDataAdapter da = new SqlCeDataAdapter(
				"select pr.TITLE PODRNM, p.KOD, p.TITLE PRODNM, e.TITLE EDIZMNM, sp.CEN, " +
				"									 ROUND(SUM(ROUND(rp.KOLF * r.COUNT, e.OKR)), 3) AS KOL, " +
				"                                                             ROUND(SUM(ROUND(rp.KOLF * r.COUNT, e.OKR)) * sp.CEN, 2) AS SUMMA" +
				"									     from [ORDER] od" +
				"									     inner join rashod r on r.order_id = od.order_id" +
				"									     inner join rashodproduct rp on rp.rashod_id = r.rashod_id" +
				"									     inner join svoistvaproduct sp on sp.svoistvaproduct_id = rp.svoistvaproduct_id" +
				"									     inner join product p on p.product_id = sp.product_id" +
				"									     inner join edizm e on e.edizm_id = sp.edizm_id" +
				"									     inner join podrazd pr on pr.podrazd_id = od.podrazd_id" +
				"									     where od.DT >= @dtBeg and od.DT <= @dtEnd",
				DBConString);
			
			da.SelectCommand.Parameters.AddWithValue("@dtBeg", dtBeg);
			da.SelectCommand.Parameters.AddWithValue("@dtEnd", dtEnd);
			
			if(org != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@org_id", org);
				da.SelectCommand.CommandText += " and od.org_id = @org_id";
			}
			
			if(client != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@client_id", client);
				da.SelectCommand.CommandText += " and od.client_id = @client_id";
			}
			
			if(podrazd != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@podrazd_id", podrazd);
				da.SelectCommand.CommandText += " and od.podrazd_id = @podrazd_id";
			}
			
			da.SelectCommand.CommandText += " group by pr.TITLE, p.KOD, p.TITLE, e.TITLE, sp.CEN";
			da.SelectCommand.CommandText += " order by p.TITLE";
			da.Fill(table);
			
			if(table.Rows.Count > 0)
			{
				report.Load(Application.StartupPath+@"\Reports\NaklDateSum.frx");
				report.RegisterData(table, "RASHOD");
				report.SetParameterValue("dtBeg", dtBeg.ToShortDateString());
				report.SetParameterValue("dtEnd", dtEnd.ToShortDateString());
				report.GetDataSource("RASHOD").Enabled = true;
				report.Show();
			}
			else
			{
				MessageBox.Show("Нет данных для отображения!", "Внимание!");
			}
		}
		
		/// <summary>
		/// Month consumption report for the month that contains dtThis. It is filtered only by org;
		/// there is no client or podrazd filter.
		/// </summary>
		public void NaklDetail(DateTime dtThis, object org, object orgnm)
		{
			table.Clear();

			// Nested join chain as in VedDetail: PRODUCT and EDIZM bind to SVOISTVAPRODUCT, which
			// binds to RASHODPRODUCT, then RASHOD, then [ORDER]. The upper date bound is
			// exclusive.
			SqlCeDataAdapter da = new SqlCeDataAdapter(
				"SELECT od.DT, pr.KOD, (pr.TITLE) AS PRODNM, (e.TITLE) AS EDIZMNM, " +
				"	                                                            ROUND(SUM(ROUND(rp.KOLF * r.COUNT, e.OKR)), 3) AS KOL, " +
				"                                                             ROUND(SUM(ROUND(rp.KOLF * r.COUNT, e.OKR)) * sp.CEN, 2) AS SUMMA" +
				"                                                             FROM [ORDER] od" +
				"		                                                            INNER JOIN RASHOD r" +
				"			                                                            INNER JOIN RASHODPRODUCT rp " +
				"				                                                            INNER JOIN SVOISTVAPRODUCT sp " +
				"					                                                            INNER JOIN PRODUCT pr ON pr.PRODUCT_ID = sp.PRODUCT_ID" +
				"					                                                            INNER JOIN EDIZM e ON e.EDIZM_ID = sp.EDIZM_ID" +
				"				                                                            ON sp.SVOISTVAPRODUCT_ID = rp.SVOISTVAPRODUCT_ID" +
				"			                                                            ON rp.RASHOD_ID = r.RASHOD_ID" +
				"		                                                            ON r.ORDER_ID = od.ORDER_ID" +
				"                                                            WHERE od.DT >= @dtBeg AND od.DT < @dtEnd",
				DBConString);
			
			// Month bounds are derived exactly as in VedDetail.
			da.SelectCommand.Parameters.AddWithValue("@dtBeg", new DateTime(dtThis.Year, dtThis.Month, 1));
			da.SelectCommand.Parameters.AddWithValue("@dtEnd", new DateTime(dtThis.AddMonths(1).Year, dtThis.AddMonths(1).Month, 1));
			
			if(org != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@ORG_ID", org);
				da.SelectCommand.CommandText += " AND od.ORG_ID = @ORG_ID";
			}
			
			// od.DT keeps its time part, giving one row per order timestamp, product and price. No
			// ORDER BY is appended, so row order is whatever the engine returns.
			da.SelectCommand.CommandText += " GROUP BY od.DT, pr.KOD, pr.TITLE, e.TITLE, sp.CEN";
			da.Fill(table);
			
			if(table.Rows.Count > 0)
			{
				report.Load(Application.StartupPath+@"\Reports\NaklDetail.frx");
				report.RegisterData(table, "RASHOD");
				report.SetParameterValue("dtThis", dtThis);
				report.SetParameterValue("ORG", orgnm);
				report.GetDataSource("RASHOD").Enabled = true;
				report.Show();
			}
			else
			{
				MessageBox.Show("Нет данных для отображения!", "Внимание!");
			}
		}

		/// <summary>
		/// Shows a turnover table the caller already built; no query runs here. An empty orgnm is
		/// replaced by a fixed label before it is passed as TITLE.
		/// </summary>
		public void OborotVed(DateTime dtBeg, DateTime dtEnd, string orgnm, DataTable tmp)
		{
			if(orgnm == "")
			{
				orgnm = "По всем";
			}

			// The field now refers to the caller's DataTable itself, not a copy. That table is
			// registered under TMP.
			table = tmp;
			
			if(table.Rows.Count > 0)
			{
				report.Load(Application.StartupPath+@"\Reports\OborotVed.frx");
				report.RegisterData(table, "TMP");
				report.SetParameterValue("TITLE", orgnm);
				report.SetParameterValue("dtBeg", dtBeg.ToShortDateString());
				report.SetParameterValue("dtEnd", dtEnd.ToShortDateString());
				report.GetDataSource("TMP").Enabled = true;
				report.Show();
			}
			else
			{
				MessageBox.Show("Нет данных для отображения!", "Внимание!");
			}
		}
		
		/// <summary>
		/// Same pattern as OborotVed: the caller's table is shown as TMP with a single dtThis date
		/// and the SaldoVed.frx template.
		/// </summary>
		public void SaldoVed(DateTime dtThis, string orgnm, DataTable tmp)
		{
			if(orgnm == "")
			{
				orgnm = "По всем";
			}

			table = tmp;
			
			if(table.Rows.Count > 0)
			{
				report.Load(Application.StartupPath+@"\Reports\SaldoVed.frx");
				report.RegisterData(table, "TMP");
				report.SetParameterValue("TITLE", orgnm);
				report.SetParameterValue("dtThis", dtThis.ToShortDateString());
				report.GetDataSource("TMP").Enabled = true;
				report.Show();
			}
			else
			{
				MessageBox.Show("Нет данных для отображения!", "Внимание!");
			}
		}
		
		/// <summary>
		/// Reduces a caller-built table to the rows of one product picked in ChooseProduct, or
		/// keeps every row when none is selected, then shows JurnalVed.frx.
		/// </summary>
		public void JurnalVed(DateTime dtBeg, DateTime dtEnd, string orgnm, DataTable tmp)
		{
			// Copy followed by Clear leaves an empty table with tmp's columns, so ImportRow below
			// lands values in matching columns while tmp keeps its rows. This runs before the
			// dialog, so the field is replaced even if the dialog is cancelled.
			table = tmp.Copy();
			table.Clear();
			
			using(ChooseProduct frm = new ChooseProduct(DBConString, false))
			{
				if(frm.ShowDialog() == DialogResult.OK)
				{
					if(orgnm == "")
					{
						orgnm = "По всем";
					}
					
					// SelectedIndex -1 means nothing is selected, and every row is then imported.
					// The filter assumes tmp has a SVOISTVAPRODUCT_ID column, and the selected
					// value is concatenated as text into the DataTable.Select expression.
					if(frm.cbxProduct.SelectedIndex != -1)
					{
						foreach(DataRow row in tmp.Select("SVOISTVAPRODUCT_ID = " + frm.cbxProduct.SelectedValue))
						{
							table.ImportRow(row);
						}
					}
					else
					{
						// Select with no filter expression returns all rows of tmp.
						foreach(DataRow row in tmp.Select())
						{
							table.ImportRow(row);
						}
					}
						
					if(table.Rows.Count > 0)
					{
						report.Load(Application.StartupPath+@"\Reports\JurnalVed.frx");
						report.RegisterData(table, "TMP");
						report.SetParameterValue("TITLE", orgnm);
						report.SetParameterValue("dtBeg", dtBeg.ToShortDateString());
						report.SetParameterValue("dtEnd", dtEnd.ToShortDateString());
						report.GetDataSource("TMP").Enabled = true;
						report.Show();
					}
					else
					{
						MessageBox.Show("Нет данных для отображения!", "Внимание!");
					}
				}
			}
		}
		
		/// <summary>
		/// Item counts per day and PODRAZD: sums RASHOD COUNT over orders in the period, with the
		/// same optional order filters as the other [ORDER] reports.
		/// </summary>
		public void KolIzd(DateTime dtBeg, DateTime dtEnd, object org, object client, object podrazd)
		{
			table.Clear();

			// The DATE column is the order date truncated to midnight with the nested CONVERT
			// described in VedDay.
			SqlCeDataAdapter da = new SqlCeDataAdapter(
				"select CONVERT(datetime, CONVERT(NVARCHAR(10), od.DT, 102), 102) DATE, p.TITLE PODRNM, SUM(r.COUNT) KOL_IZD " +
				"								  from [ORDER] od " +
				"								  inner join rashod r on r.order_id = od.order_id " +
				"								  inner join podrazd p on p.podrazd_id = od.podrazd_id " +
				"								  where od.DT >= @dtBeg and od.DT <= @dtEnd",
				DBConString);
			
			da.SelectCommand.Parameters.AddWithValue("@dtBeg", dtBeg);
			da.SelectCommand.Parameters.AddWithValue("@dtEnd", dtEnd);
			
			if(org != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@org_id", org);
				da.SelectCommand.CommandText += " and od.org_id = @org_id";
			}
			
			if(client != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@client_id", client);
				da.SelectCommand.CommandText += " and od.client_id = @client_id";
			}
			
			if(podrazd != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@podrazd_id", podrazd);
				da.SelectCommand.CommandText += " and od.podrazd_id = @podrazd_id";
			}
			
			// Groups and orders by the truncated day; each day holds one row per PODRAZD title.
			da.SelectCommand.CommandText += " group by CONVERT(datetime, CONVERT(NVARCHAR(10), od.DT, 102), 102), p.TITLE";
			da.SelectCommand.CommandText += " order by CONVERT(datetime, CONVERT(NVARCHAR(10), od.DT, 102), 102)";
			da.Fill(table);
			
			if(table.Rows.Count > 0)
			{
				report.Load(Application.StartupPath+@"\Reports\KolIzd.frx");
				report.RegisterData(table, "RASHOD");
				report.SetParameterValue("dtBeg", dtBeg.ToShortDateString());
				report.SetParameterValue("dtEnd", dtEnd.ToShortDateString());
				report.GetDataSource("RASHOD").Enabled = true;
				report.Show();
			}
			else
			{
				MessageBox.Show("Нет данных для отображения!", "Внимание!");
			}
		}
		
		/// <summary>
		/// Per-client item count and order sum over the period.
		/// </summary>
		public void VolumeClient(DateTime dtBeg, DateTime dtEnd, object org, object client, object podrazd)
		{
			table.Clear();

			// The derived table sums COUNT per order first, so each order joins to one row and its
			// SUMMA is added once. For example, an order with SUMMA 100 and RASHOD rows of COUNT
			// 2, 1 and 4 contributes KOL_IZD 7 and SUM_ZAK 100, not 300. Orders with no RASHOD
			// rows drop out through the inner join.
			SqlCeDataAdapter da = new SqlCeDataAdapter(
				"select k.TITLE CLIENTNM, SUM(r.KOL_IZD) KOL_IZD, SUM(od.SUMMA) SUM_ZAK" +
				"								  from [ORDER] od " +
				"								  inner join client k on k.client_id = od.client_id " +
				"								  inner join (select rs.order_id, SUM(rs.COUNT) KOL_IZD from rashod rs group by rs.order_id) r on r.order_id = od.order_id" +
				"								  where od.DT >= @dtBeg and od.DT <= @dtEnd",
				DBConString);
			
			da.SelectCommand.Parameters.AddWithValue("@dtBeg", dtBeg);
			da.SelectCommand.Parameters.AddWithValue("@dtEnd", dtEnd);
			
			if(org != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@org_id", org);
				da.SelectCommand.CommandText += " and od.org_id = @org_id";
			}
			
			if(client != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@client_id", client);
				da.SelectCommand.CommandText += " and od.client_id = @client_id";
			}
			
			if(podrazd != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@podrazd_id", podrazd);
				da.SelectCommand.CommandText += " and od.podrazd_id = @podrazd_id";
			}
			
			// Grouping by client title merges clients that share the same title.
			da.SelectCommand.CommandText += " group by k.TITLE";
			da.SelectCommand.CommandText += " order by k.TITLE";
			da.Fill(table);
			
			if(table.Rows.Count > 0)
			{
				report.Load(Application.StartupPath+@"\Reports\VolumeClient.frx");
				report.RegisterData(table, "RASHOD");
				report.SetParameterValue("dtBeg", dtBeg.ToShortDateString());
				report.SetParameterValue("dtEnd", dtEnd.ToShortDateString());
				report.GetDataSource("RASHOD").Enabled = true;
				report.Show();
			}
			else
			{
				MessageBox.Show("Нет данных для отображения!", "Внимание!");
			}
		}
		
		/// <summary>
		/// Items and order totals per client and template.
		/// </summary>
		public void VolumeMaket(DateTime dtBeg, DateTime dtEnd, object org, object client, object podrazd)
		{
			table.Clear();

			// The derived table is grouped by order and template, and TEMPLATE is joined inside it
			// through a nested join. Each order therefore contributes one row per template,
			// carrying that template's item count.
			SqlCeDataAdapter da = new SqlCeDataAdapter(
				"select k.TITLE CLIENTNM, t.TITLE MAKNM, SUM(r.KOL_IZD) KOL_IZD, SUM(od.SUMMA) SUM_ZAK" +
				"								  from [ORDER] od " +
				"								  inner join client k on k.client_id = od.client_id " +
				"								  inner join (select rs.order_id, rs.template_id, SUM(rs.COUNT) KOL_IZD from rashod rs group by rs.order_id, rs.template_id) r " +
                "                                                                inner join template t on t.template_id = r.template_id" +
                "                                                             on r.order_id = od.order_id" +
				"								  where od.DT >= @dtBeg and od.DT <= @dtEnd",
				DBConString);
			
			da.SelectCommand.Parameters.AddWithValue("@dtBeg", dtBeg);
			da.SelectCommand.Parameters.AddWithValue("@dtEnd", dtEnd);
			
			if(org != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@org_id", org);
				da.SelectCommand.CommandText += " and od.org_id = @org_id";
			}
			
			if(client != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@client_id", client);
				da.SelectCommand.CommandText += " and od.client_id = @client_id";
			}
			
			if(podrazd != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@podrazd_id", podrazd);
				da.SelectCommand.CommandText += " and od.podrazd_id = @podrazd_id";
			}
			
			// Rows are keyed by client title and template title.
			da.SelectCommand.CommandText += " group by k.TITLE, t.TITLE";
			da.SelectCommand.CommandText += " order by k.TITLE, t.TITLE";
			da.Fill(table);
			
			if(table.Rows.Count > 0)
			{
				report.Load(Application.StartupPath+@"\Reports\VolumeMaket.frx");
				report.RegisterData(table, "RASHOD");
				report.SetParameterValue("dtBeg", dtBeg.ToShortDateString());
				report.SetParameterValue("dtEnd", dtEnd.ToShortDateString());
				report.GetDataSource("RASHOD").Enabled = true;
				report.Show();
			}
			else
			{
				MessageBox.Show("Нет данных для отображения!", "Внимание!");
			}
		}
		
		/// <summary>
		/// Same shape as VolumeMaket, but keyed by PODRAZD title instead of client.
		/// </summary>
		public void VolumePodrazd(DateTime dtBeg, DateTime dtEnd, object org, object client, object podrazd)
		{
			table.Clear();

			SqlCeDataAdapter da = new SqlCeDataAdapter(
				"select p.TITLE PODRNM, t.TITLE MAKNM, SUM(r.KOL_IZD) KOL_IZD, SUM(od.SUMMA) SUM_ZAK" +
				"								  from [ORDER] od " +
				"								  inner join podrazd p on p.podrazd_id = od.podrazd_id " +
				"								  inner join (select rs.order_id, rs.template_id, SUM(rs.COUNT) KOL_IZD from rashod rs group by rs.order_id, rs.template_id) r " +
                "                                                                inner join template t on t.template_id = r.template_id" +
                "                                                             on r.order_id = od.order_id" +
				"								  where od.DT >= @dtBeg and od.DT <= @dtEnd",
				DBConString);
			
			da.SelectCommand.Parameters.AddWithValue("@dtBeg", dtBeg);
			da.SelectCommand.Parameters.AddWithValue("@dtEnd", dtEnd);
			
			if(org != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@org_id", org);
				da.SelectCommand.CommandText += " and od.org_id = @org_id";
			}
			
			if(client != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@client_id", client);
				da.SelectCommand.CommandText += " and od.client_id = @client_id";
			}
			
			if(podrazd != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@podrazd_id", podrazd);
				da.SelectCommand.CommandText += " and od.podrazd_id = @podrazd_id";
			}
			
			da.SelectCommand.CommandText += " group by p.TITLE, t.TITLE";
			da.SelectCommand.CommandText += " order by p.TITLE, t.TITLE";
			da.Fill(table);
			
			if(table.Rows.Count > 0)
			{
				report.Load(Application.StartupPath+@"\Reports\VolumePodrazd.frx");
				report.RegisterData(table, "RASHOD");
				report.SetParameterValue("dtBeg", dtBeg.ToShortDateString());
				report.SetParameterValue("dtEnd", dtEnd.ToShortDateString());
				report.GetDataSource("RASHOD").Enabled = true;
				report.Show();
			}
			else
			{
				MessageBox.Show("Нет данных для отображения!", "Внимание!");
			}
		}
		
		/// <summary>
		/// Material consumption per TYPE and product for orders dated dtThis. Empty name arguments
		/// become a fixed label for the header parameters, while the id arguments drive the
		/// filtering.
		/// </summary>
		public void NaklGif(DateTime dtThis, object order, object org, object client, object podrazd, object type, string orgnm, string clientnm, string podrazdnm)
		{
			if(orgnm == "")
			{
				orgnm = "По всем";
			}

			if(clientnm == "")
			{
				clientnm = "По всем";
			}

			if(podrazdnm == "")
			{
				podrazdnm = "По всем";
			}

			table.Clear();
			
			// TYPE is joined inside the RASHOD join group, so a RASHOD row appears only if a
			// matching TYPE row exists. Quantities use the same two-step rounding as NaklDay,
			// without any sum in money.
			SqlCeDataAdapter da = new SqlCeDataAdapter(
				"select t.TITLE TYPENM, p.KOD, p.TITLE PRODUCTNM, e.TITLE EDIZMNM, " +
				"                                                            ROUND(SUM(ROUND(rp.KOLF * r.COUNT, e.OKR)), 3) AS KOL" +
				"								   from [ORDER] od " +
				"								       inner join rashod r" +
                "                                                                 inner join type t on t.type_id = r.type_id" +
				"								           inner join rashodproduct rp" +
                "                                                                        inner join svoistvaproduct sp " +
                "                                                                            inner join product p on p.product_id = sp.product_id " +
				"								                inner join edizm e on e.edizm_id = sp.edizm_id" +
                "                                                                        on sp.svoistvaproduct_id = rp.svoistvaproduct_id " +
                "                                                                 on rp.rashod_id = r.rashod_id " +
				"								         on r.order_id = od.order_id					  " +
				"								   where od.DT = @DT",
				DBConString);
			
			// The comparison is exact equality with dtThis.Date, so it matches orders whose stored
			// DT equals midnight of that day.
			da.SelectCommand.Parameters.AddWithValue("@DT", dtThis.Date);
			
			if(order != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@ORDER_ID", order);
				da.SelectCommand.CommandText += " AND od.ORDER_ID = @ORDER_ID";
			}
			
			if(org != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@ORG_ID", org);
				da.SelectCommand.CommandText += " AND od.ORG_ID = @ORG_ID";
			}
			
			if(client != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@CLIENT_ID", client);
				da.SelectCommand.CommandText += " and od.CLIENT_ID = @CLIENT_ID";
			}
			
			if(podrazd != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@PODRAZD_ID", podrazd);
				da.SelectCommand.CommandText += " AND od.PODRAZD_ID = @PODRAZD_ID";
			}
			
			// This filter applies to RASHOD rows, not to the order, so one order can contribute
			// only some of its lines.
			if(type != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@TYPE_ID", type);
				da.SelectCommand.CommandText += " AND r.TYPE_ID = @TYPE_ID";
			}
			
			// Sorting uses the same four keys as grouping, so products are listed under each TYPE
			// title.
			da.SelectCommand.CommandText += " GROUP BY t.TITLE, p.KOD, p.TITLE, e.TITLE";
			da.SelectCommand.CommandText += " ORDER BY t.TITLE, p.KOD, p.TITLE, e.TITLE";
			da.Fill(table);
			
			if(table.Rows.Count > 0)
			{
				report.Load(Application.StartupPath+@"\Reports\NaklGif.frx");
				report.RegisterData(table, "RASHOD");
				report.SetParameterValue("dtThis", dtThis.ToShortDateString());
				report.SetParameterValue("ORGNM", orgnm);
				report.SetParameterValue("CLIENTNM", clientnm);
				report.SetParameterValue("PODRAZDNM", podrazdnm);
				report.GetDataSource("RASHOD").Enabled = true;
				report.Show();
			}
			else
			{
				MessageBox.Show("Нет данных для отображения!", "Внимание!");
			}
		}
		
		/// <summary>
		/// Cost breakdown of one order, with material and work rows combined in one table. Every
		/// argument after type is passed straight to the report header and plays no part in the
		/// query.
		/// </summary>
		public void NaklGifOrder(object order, object type, object dt, object org, object client, object podrazd, object summa, object dt_close, object comment)
		{
			table.Clear();
			
			// Both SELECTs joined by UNION ALL return ten columns in the same order. The material
			// half takes its quantity from the rounded KOLF times COUNT, and the work half takes
			// RASHODWORK KOL times COUNT with a constant unit text. The VIEWNM constant tells the
			// two kinds of row apart. Each half has its own {0} slot, and both halves filter on
			// the same @order_id.
			string query = "SELECT pdr.TITLE PODRAZDNM, t.TITLE TYPENM, tmp.TITLE TEMPLATENM, " +
			               "	                r.COUNT, 'Материалы' AS VIEWNM, p.TITLE PRODUCTNM, e.TITLE EDIZMNM, sp.CEN," + 
				              "			                    ROUND(SUM(ROUND(rp.KOLF * r.COUNT, e.OKR)), 3) AS KOL," +
				              "			                    ROUND(SUM(ROUND(rp.KOLF * r.COUNT, e.OKR)) * sp.CEN, 2) AS SUMMA" +
				              "                       FROM [ORDER] od" +
				              "	                        INNER JOIN podrazd pdr ON pdr.podrazd_id = od.podrazd_id" +
				              "	                        INNER JOIN rashod r" +
				              "		                        INNER JOIN template tmp ON tmp.template_id = r.template_id" +
				              "		                        INNER JOIN type t ON t.type_id = r.type_id" +
				              "		                        INNER JOIN rashodproduct rp" + 
				              "			                        INNER JOIN svoistvaproduct sp " +
				              "				                        INNER JOIN product p ON p.product_id = sp.product_id " +
				              "				                        INNER JOIN edizm e ON e.edizm_id = sp.edizm_id" +
				              "			                        ON sp.svoistvaproduct_id = rp.svoistvaproduct_id " +
				              "		                        ON rp.rashod_id = r.rashod_id " +
				              "	                        ON r.order_id = od.order_id					  " +
				              "                       WHERE od.order_id = @order_id {0}" +
				              "                       GROUP BY pdr.TITLE, t.TITLE, tmp.TITLE, r.COUNT, p.TITLE, e.TITLE, sp.CEN" +
				              "                       UNION ALL" +
				              "                       SELECT pdr.TITLE PODRAZDNM, t.TITLE TYPENM, tmp.TITLE TEMPLATENM, r.COUNT, 'Работа' AS VIEWNM, " +
			                                            "w.TITLE PRODUCTNM, 'шт.' EDIZMNM, rw.CEN, SUM(rw.KOL  * r.COUNT) AS KOL, SUM(rw.SUMMA  * r.COUNT) AS SUMMA" +
				              "                       FROM [ORDER] od" +
				              "	                        INNER JOIN podrazd pdr ON pdr.podrazd_id = od.podrazd_id" +
				              "	                        INNER JOIN rashod r" +
				              "		                        INNER JOIN template tmp ON tmp.template_id = r.template_id" +
				              "		                        INNER JOIN type t ON t.type_id = r.type_id" +
				              "		                        INNER JOIN rashodwork rw " +
				                                                "INNER JOIN work w ON w.work_id = rw.work_id" +
				                                            " ON rw.rashod_id = r.rashod_id " +
				              "	                        ON r.order_id = od.order_id					  " +
				              "                       WHERE od.order_id = @order_id {0}" +
				              "                       GROUP BY pdr.TITLE, t.TITLE, tmp.TITLE, r.COUNT, w.TITLE, rw.CEN";
			
			// string.Format fills every {0}, so both halves get the type clause or both get
			// nothing. This must happen before the adapter is built, because the adapter receives
			// the final text.
			if(type != null)
			{
				query = string.Format(query, " AND r.type_id = @type_id");
			}
			else
			{
				query = string.Format(query, "");
			}
			              
              SqlCeDataAdapter da = new SqlCeDataAdapter(query, DBConString);
			
			// One @order_id parameter serves both halves of the union.
			da.SelectCommand.Parameters.AddWithValue("@order_id", order);
			
			if(type != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@type_id", type);
			}
			
			da.Fill(table);
			
			if(table.Rows.Count > 0)
			{
				report.Load(Application.StartupPath+@"\Reports\NaklGifOrder.frx");
				report.RegisterData(table, "RASHOD");
				report.SetParameterValue("dtThis", dt);
				report.SetParameterValue("ORG", org);
				report.SetParameterValue("CLIENT", client);
				report.SetParameterValue("PODRAZD", podrazd);
				report.SetParameterValue("SUMMA", summa);
				report.SetParameterValue("DT_CLOSE", dt_close);
				report.SetParameterValue("COMMENT", comment);
				report.GetDataSource("RASHOD").Enabled = true;
				report.Show();
			}
			else
			{
				MessageBox.Show("Нет данных для отображения!", "Внимание!");
			}
		}
		
		/// <summary>
		/// Work-only counterpart of NaklGifOrder: sums RASHODWORK per work title and template for
		/// one order.
		/// </summary>
		public void NaklGifWork(object order, object type, object dt, object org, object client, object podrazd, object dt_close, object comment)
		{
			table.Clear();
			
			// PODRAZD and TYPE are joined but none of their columns are selected. As inner joins,
			// they still drop orders without a matching PODRAZD and RASHOD rows without a matching
			// TYPE.
			string query = "SELECT w.TITLE WORKNM, tmp.TITLE TEMPLATENM, SUM(rw.KOL  * r.COUNT) AS KOL, SUM(rw.SUMMA  * r.COUNT) AS SUMMA" +
				              "                       FROM [ORDER] od" +
				              "	                        INNER JOIN podrazd pdr ON pdr.podrazd_id = od.podrazd_id" +
				              "	                        INNER JOIN rashod r" +
				              "		                        INNER JOIN template tmp ON tmp.template_id = r.template_id" +
				              "		                        INNER JOIN type t ON t.type_id = r.type_id" +
				              "		                        INNER JOIN rashodwork rw " +
                "                                                    INNER JOIN work w ON w.work_id = rw.work_id" +
				              "	                        ON rw.rashod_id = r.rashod_id " +
				              "	                        ON r.order_id = od.order_id					  " +
				              "                       WHERE od.order_id = @order_id {0}" +
				              "                       GROUP BY w.TITLE, tmp.TITLE";
			
			// Fills the single {0} slot the same way as NaklGifOrder.
			if(type != null)
			{
				query = string.Format(query, " AND r.type_id = @type_id");
			}
			else
			{
				query = string.Format(query, "");
			}
			              
              SqlCeDataAdapter da = new SqlCeDataAdapter(query, DBConString);
			
			da.SelectCommand.Parameters.AddWithValue("@order_id", order);
			
			if(type != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@type_id", type);
			}
			
			da.Fill(table);
			
			if(table.Rows.Count > 0)
			{
				report.Load(Application.StartupPath+@"\Reports\NaklGifWork.frx");
				report.RegisterData(table, "RASHOD");
				report.SetParameterValue("dtThis", dt);
				report.SetParameterValue("ORG", org);
				report.SetParameterValue("CLIENT", client);
				report.SetParameterValue("PODRAZD", podrazd);
				report.SetParameterValue("DT_CLOSE", dt_close);
				report.SetParameterValue("COMMENT", comment);
				report.GetDataSource("RASHOD").Enabled = true;
				report.Show();
			}
			else
			{
				MessageBox.Show("Нет данных для отображения!", "Внимание!");
			}
		}
		
		/// <summary>
		/// Lists the TEMPLATEPRODUCT lines of one template with KOL and KOLF. The remaining
		/// arguments only fill report parameters.
		/// </summary>
		public void TehKartaTemplate(object template, object podrazdnm, object templatenm, object tehkarta, object num)
		{
			table.Clear();

			SqlCeDataAdapter da = new SqlCeDataAdapter(
				"select p.KOD, p.TITLE PRODUCTNM, e.TITLE EDIZMNM, tp.KOL, tp.KOLF" +
				"								   from TEMPLATE t" +
				"								   inner join TEMPLATEPRODUCT tp on tp.TEMPLATE_ID = t.TEMPLATE_ID" +
				"								   inner join SVOISTVAPRODUCT sp on sp.SVOISTVAPRODUCT_ID = tp.SVOISTVAPRODUCT_ID" +
				"								   inner join PRODUCT p on p.PRODUCT_ID = sp.PRODUCT_ID" +
				"								   inner join EDIZM e on e.EDIZM_ID = sp.EDIZM_ID" +
				"								   where t.template_id = @template" +
                "                                                            order by p.KOD ",
				DBConString);
			
			da.SelectCommand.Parameters.AddWithValue("@template", template);
			
			da.Fill(table);
			
			if(table.Rows.Count > 0)
			{
				// TehKartaOrder loads the same TehKarta.frx under the same RASHOD source name.
				// Both queries therefore return the same column names: KOD, PRODUCTNM, EDIZMNM,
				// KOL and KOLF.
				report.Load(Application.StartupPath+@"\Reports\TehKarta.frx");
				report.RegisterData(table, "RASHOD");
				report.SetParameterValue("PODRAZDNM", podrazdnm);
				report.SetParameterValue("TEMPLATENM", templatenm);
				report.SetParameterValue("TEHKARTA", tehkarta);
				report.SetParameterValue("NUM", num);
				report.GetDataSource("RASHOD").Enabled = true;
				report.Show();
			}
			else
			{
				MessageBox.Show("Нет данных для отображения!", "Внимание!");
			}
		}
		
		/// <summary>
		/// Same report as TehKartaTemplate, but reads the RASHODPRODUCT lines of one RASHOD row, so
		/// the values are those stored for that order line rather than for the template.
		/// </summary>
		public void TehKartaOrder(object rashod, object podrazdnm, object templatenm, object tehkarta, object num)
		{
			table.Clear();
			
			SqlCeDataAdapter da = new SqlCeDataAdapter(
				"select p.KOD, p.TITLE PRODUCTNM, e.TITLE EDIZMNM, rp.KOL, rp.KOLF" +
				"								   from RASHOD r" +
				"								   inner join RASHODPRODUCT rp on rp.RASHOD_ID = r.RASHOD_ID" +
				"								   inner join SVOISTVAPRODUCT sp on sp.SVOISTVAPRODUCT_ID = rp.SVOISTVAPRODUCT_ID" +
				"								   inner join PRODUCT p on p.PRODUCT_ID = sp.PRODUCT_ID" +
				"								   inner join EDIZM e on e.EDIZM_ID = sp.EDIZM_ID" +
				"								   where r.rashod_id = @rashod" +
                "                                                            order by p.KOD ",
				DBConString);
			
			da.SelectCommand.Parameters.AddWithValue("@rashod", rashod);
			
			da.Fill(table);
			
			if(table.Rows.Count > 0)
			{
				report.Load(Application.StartupPath+@"\Reports\TehKarta.frx");
				report.RegisterData(table, "RASHOD");
				report.SetParameterValue("PODRAZDNM", podrazdnm);
				report.SetParameterValue("TEMPLATENM", templatenm);
				report.SetParameterValue("TEHKARTA", tehkarta);
				report.SetParameterValue("NUM", num);
				report.GetDataSource("RASHOD").Enabled = true;
				report.Show();
			}
			else
			{
				MessageBox.Show("Нет данных для отображения!", "Внимание!");
			}
		}
		
		/// <summary>
		/// Lists every RASHOD row of orders dated dtThis together with client details. Rows are not
		/// aggregated, so an order appears once per RASHOD row and its SUMMA repeats on each.
		/// </summary>
		public void SostavOrders(DateTime dtThis, object order, object org, object podrazd, string orgnm, string podrazdnm)
		{
			if(orgnm == "")
			{
				orgnm = "По всем";
			}

			if(podrazdnm == "")
			{
				podrazdnm = "По всем";
			}

			table.Clear();

			SqlCeDataAdapter da = new SqlCeDataAdapter(
				"SELECT o.ORDER_ID, c.TITLE AS CLIENTNM, c.ADRES, c.PHONE, o.SUMMA, tp.TITLE AS TYPENM," +
				"                                                            r.NOMER, t.TITLE AS MAKET, r.NUM AS MARKER, r.COUNT" +
				"                                                            FROM [ORDER] o" +
				"	                                                            INNER JOIN RASHOD r" +
				"		                                                            INNER JOIN TEMPLATE t ON t.TEMPLATE_ID = r.TEMPLATE_ID" +
				"		                                                            INNER JOIN TYPE tp ON tp.TYPE_ID = r.TYPE_ID" +
				"	                                                            ON r.ORDER_ID = o.ORDER_ID" +
				"	                                                            INNER JOIN CLIENT c ON c.CLIENT_ID = o.CLIENT_ID" +
				"                                                            WHERE o.DT = @DT",
				DBConString);
			
			// Exact date match, as in NaklGif.
			da.SelectCommand.Parameters.AddWithValue("@DT", dtThis.Date);
			
			if(order != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@ORDER_ID", order);
				da.SelectCommand.CommandText += " AND o.ORDER_ID = @ORDER_ID";
			}
			
			if(org != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@ORG_ID", org);
				da.SelectCommand.CommandText += " AND o.ORG_ID = @ORG_ID";
			}
			
			if(podrazd != null)
			{
				da.SelectCommand.Parameters.AddWithValue("@PODRAZD_ID", podrazd);
				da.SelectCommand.CommandText += " AND o.PODRAZD_ID = @PODRAZD_ID";
			}
			
			// Rows are sorted by client, then type, then NOMER and template title. ORDER_ID is
			// selected but is not a sort key.
			da.SelectCommand.CommandText += " ORDER BY c.TITLE, tp.TITLE, r.NOMER, t.TITLE";
			da.Fill(table);
			
			if(table.Rows.Count > 0)
			{
				report.Load(Application.StartupPath+@"\Reports\SostavOrders.frx");
				report.RegisterData(table, "RASHOD");
				report.SetParameterValue("dtThis", dtThis.ToShortDateString());
				report.SetParameterValue("ORGNM", orgnm);
				report.SetParameterValue("PODRAZDNM", podrazdnm);
				report.GetDataSource("RASHOD").Enabled = true;
				report.Show();
			}
			else
			{
				MessageBox.Show("Нет данных для отображения!", "Внимание!");
			}
		}
		
		/// <summary>
		/// Compares the KONTRACTPRODUCT lines of one contract with the PRIHODPRODUCT lines of
		/// PRIHOD documents linked to it. KOL and SUMMA come from the contract line, while KOLF and
		/// SUMMAF are sums over the matching lines.
		/// </summary>
		public void Kontract(object kontract, DateTime dt, object orgnm, object postavshiknm, object numkontr)
		{
			table.Clear();
			
			// PRIHODPRODUCT is matched on both product and PRIHOD, so only lines for the
			// contract's products inside its own PRIHOD documents count. Because the joins are
			// inner, a contract line with no such line is absent from the result. Grouping on the
			// contract columns keeps one row per contract line while summing across documents; two
			// PRIHOD lines of 4 and 6 units give KOLF 10.
			SqlCeDataAdapter da = new SqlCeDataAdapter(
				"select p.TITLE PRODNM, e.TITLE EDIZMNM, kp.CEN, kp.KOL, SUM(pp.KOL) KOLF, kp.SUMMA, SUM(pp.SUMMA) SUMMAF" +
				"								   from KONTRACTPRODUCT kp" +
				"								   inner join PRIHOD pr on pr.KONTRACT_ID = kp.KONTRACT_ID" +
				"								   inner join PRIHODPRODUCT pp on pp.SVOISTVAPRODUCT_ID = kp.SVOISTVAPRODUCT_ID and pp.PRIHOD_ID = pr.PRIHOD_ID" +
				"								   inner join SVOISTVAPRODUCT sp on sp.SVOISTVAPRODUCT_ID = kp.SVOISTVAPRODUCT_ID" +
				"								   inner join PRODUCT p on p.PRODUCT_ID = sp.PRODUCT_ID" +
				"								   inner join EDIZM e on e.EDIZM_ID = sp.EDIZM_ID" +
				"								   where kp.KONTRACT_ID = @kontract_id" +
				"								   group by p.TITLE, e.TITLE, kp.CEN, kp.KOL, kp.SUMMA" +
				"								   order by p.TITLE",
				DBConString);
			
			da.SelectCommand.Parameters.AddWithValue("@kontract_id", kontract);
			da.Fill(table);
			
			if(table.Rows.Count > 0)
			{
				report.Load(Application.StartupPath+@"\Reports\Kontract.frx");
				report.RegisterData(table, "PRIHOD");
				// Only dt is formatted as text; numkontr, orgnm and postavshiknm are passed
				// unchanged as objects.
				report.SetParameterValue("DT", dt.ToShortDateString());
				report.SetParameterValue("NUMKONTR", numkontr);
				report.SetParameterValue("ORGNM", orgnm);
				report.SetParameterValue("POSTNM", postavshiknm);
				report.GetDataSource("PRIHOD").Enabled = true;
				report.Show();
			}
			else
			{
				MessageBox.Show("Нет данных для отображения!", "Внимание!");
			}
		}
	}
}
