/*
 * Builds its layout in code: the constructor sets up a read-only grid whose fixed columns are
 * bound by property name. On Load the report is run through the profile's IData.ShowReportResult,
 * and the rows become the grid's data source. SQLite and client errors are shown through the
 * worker and leave an empty grid. Escape closes the form.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Client.Models;

namespace Client
{
    /// <summary>
    /// Результат отчета по документам (SqliteReadWrite.ShowReportResult) в таблице
    /// </summary>
    public class ReportResultForm : Form
    {
        private readonly Report report = null;
        private readonly IClientProfile clientProfile = null;
        private readonly IWorkResultsReceiver worker = null;
        private readonly DataGridView grdReport = new DataGridView();

        public ReportResultForm(Report report, IClientProfile clientProfile, IWorkResultsReceiver worker)
        {
            this.report = report;
            this.clientProfile = clientProfile;
            this.worker = worker;

            this.Text = string.Format("Отчет с {0:dd.MM.yyyy} по {1:dd.MM.yyyy}", report.SinceDate, report.UntilDate);
            this.ClientSize = new System.Drawing.Size(900, 450);
            this.StartPosition = FormStartPosition.CenterParent;
            this.grdReport.Dock = DockStyle.Fill;
            this.grdReport.ReadOnly = true;
            this.grdReport.AllowUserToAddRows = false;
            // With AutoGenerateColumns off, only the nine columns added below appear, and each
            // property name must match a ReportModel property for its column to fill.
            this.grdReport.AutoGenerateColumns = false;
            this.grdReport.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            AddColumn("CompanyName", "Название компании");
            AddColumn("DocDirection", "Направление документа");
            AddColumn("DocType", "Тип документа");
            AddColumn("Year", "Год");
            AddColumn("Quarter", "Квартал");
            AddColumn("FileName", "Документы");
            AddColumn("Summ", "Сумма");
            AddColumn("DocDate", "Дата создания");
            AddColumn("ExtStatus", "ДопСтатус");
            this.Controls.Add(this.grdReport);
            this.Load += ReportResultForm_Load;
        }

        private void AddColumn(string property, string header)
        {
            this.grdReport.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header, Name = property });
        }

        private void ReportResultForm_Load(object sender, System.EventArgs e)
        {
            List<ReportModel> rows;
            try
            {
                // The query runs in the Load handler on the UI thread, so the window waits for it
                // before showing rows.
                rows = this.clientProfile.IData.ShowReportResult(this.report);
            }
            catch (System.Data.SQLite.SQLiteException ex)
            {
                // The error window is owned by this report form, so it opens over it.
                this.worker.ShowErrorWindow("Не удалось построить отчет", ex.Message, this);
                rows = new List<ReportModel>();
            }
            catch (ClientException ex)
            {
                this.worker.ShowErrorWindow("Не удалось построить отчет", ex.Message, this);
                rows = new List<ReportModel>();
            }
            this.grdReport.DataSource = rows;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // ProcessCmdKey sees Escape before the grid does, so the form closes even while the
            // grid has focus.
            if (keyData == Keys.Escape) { this.Close(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
