/*
 * Lists movement records from an Oracle database for one unit and a range of typing dates, and
 * lets the user export them to CSV or print them. On load the control fills the unit lookup and
 * sets both date editors to now. The refresh handler queries TMOV_EXTRA with the unit and dates as
 * bound parameters, then rebinds the grid and renames its columns. The period button copies dates
 * from a dialog and then runs the refresh. Export and print both work from whatever the grid
 * currently holds, so a refresh must have filled it first.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using Oracle.ManagedDataAccess.Client;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Entradas.Proton
{
    public partial class ucListagemNotas : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Shared instance, created on the first read of Instace and returned on every later read;
        /// the public constructor still lets other code create separate instances.
        /// </summary>
        private static ucListagemNotas _instance;
        public static ucListagemNotas Instace
        {
            get
            {
                if (_instance == null)
                    _instance = new ucListagemNotas();
                return _instance;
            }
        }

        /// <summary>
        /// Read from the application configuration when each instance is constructed; if the
        /// "OracleProton" entry is missing, the indexer returns null and construction throws.
        /// </summary>
        string connString = System.Configuration.ConfigurationManager.ConnectionStrings["OracleProton"].ConnectionString;
        string statusNotaD = string.Empty, statusNotaL = string.Empty, statusNotaF = string.Empty;


        public ucListagemNotas()
        {
            InitializeComponent();
        }

        private void simpleButtonAtualizar_Click(object sender, EventArgs e)
        {
            try
            {
                // Data source, columns and filter are all cleared first, so the grid generates its
                // columns afresh from the new DataTable and no earlier filter hides the new rows.
                gridControlFisico.DataSource = null;
                gridViewFisico.Columns.Clear();
                gridViewFisico.ActiveFilter.Clear();

                DataTable dt = new DataTable();
                string queryFisico = "SELECT TMOV_CODIGO_PK AS CONTROLE, " +
                                        "TMOV_EXTRA.TMOV_NUMERO_DOCUMENTO AS NOTA, " +
                                        "TMOV_EXTRA.TMOV_FORNECEDOR_FKN || ' - ' || TFOR_FORNECEDOR.TFOR_NOME_RAZAO AS FORNECEDOR, " +
                                        "TMOV_EXTRA.TMOV_CLIENTE_FKN || ' - ' || TCLI_CLIENTE.TCLI_NOME_RAZAO AS CLIENTE, " +
                                        "TMOV_EXTRA.TMOV_TIPO_MOVIMENTACAO AS CLASSIFICACAO_NOTA, " +
                                        "TMOV_EXTRA.TMOV_NATUREZA_MOVIMENTACAO AS NATUREZA_MOVIMENTACAO, " +
                                        "TMOV_STATUS_SISTEMA AS SITUACAO, " +
                                        "TMOV_EXTRA.TMOV_NUMERO_PEDIDO_ORIGEM AS PEDIDO_ORIGEM, " +
                                        "TMOV_EXTRA.TMOV_NUMERO_DOCUMENTO_ORIGEM AS NUM_NOTA_ORIGEM, " +
                                        "TMOV_EXTRA.TMOV_NOTA_ORIGEM_FKN AS CTRL_NOTA_ORIGEM, " +
                                        "TMOV_DATA_DIGITACAO " +
                                        "FROM TMOV_EXTRA " +
                                        "LEFT JOIN TFOR_FORNECEDOR ON TFOR_FORNECEDOR.TFOR_FORNECEDOR_PK = TMOV_EXTRA.TMOV_FORNECEDOR_FKN " +
                                        "LEFT JOIN TCLI_CLIENTE ON TCLI_CLIENTE.TCLI_CLIENTE_PK = TMOV_EXTRA.TMOV_CLIENTE_FKN " +
                                        "WHERE TMOV_EXTRA.TMOV_UNIDADE_FK = :unidade " +
                                        "AND TMOV_EXTRA.TMOV_DATA_DIGITACAO " +
                                        "BETWEEN :data1 AND :data2 " +
                                        "ORDER BY TMOV_DATA_DIGITACAO";
                using (OracleDataAdapter oraAdapterFisico = new OracleDataAdapter(queryFisico, connString))
                {
                    oraAdapterFisico.SelectCommand.BindByName = true;
                    // With no unit selected, EditValue is null and an empty string is bound
                    // instead, so the query still runs rather than throwing here.
                    oraAdapterFisico.SelectCommand.Parameters.Add(new OracleParameter("unidade", lookUpEditUnidade.EditValue?.ToString() ?? string.Empty));
                    // Both dates are bound as DateTime values, the first at the start of its day and
                    // the last at its final second, so BETWEEN includes every hour of both ends of
                    // the range.
                    oraAdapterFisico.SelectCommand.Parameters.Add(new OracleParameter("data1", dteData1.DateTime.Date));
                    // Example: picking the 1st to the 30th of a month binds the 1st at 00:00:00
                    // and the 30th at 23:59:59.
                    oraAdapterFisico.SelectCommand.Parameters.Add(new OracleParameter("data2", dteData2.DateTime.Date.AddDays(1).AddSeconds(-1)));
                    oraAdapterFisico.Fill(dt);
                    // The filled DataTable outlives the adapter's using block, so the grid keeps
                    // its rows after the adapter is disposed.
                    gridControlFisico.DataSource = dt;
                }

                // These lookups rely on the columns the grid generated from the SQL aliases; if an
                // alias is renamed, the indexer returns null and the exception goes to the catch,
                // leaving rows shown without captions. The count summary appears in the footer,
                // which the designer turns on.
                gridViewFisico.Columns["CONTROLE"].Summary.Add(DevExpress.Data.SummaryItemType.Count, "CONTROLE", "Qntd = {0}");
                gridViewFisico.Columns["CONTROLE"].Caption = "Ctrl";
                gridViewFisico.Columns["NOTA"].Caption = "Nota";
                gridViewFisico.Columns["FORNECEDOR"].Caption = "Fornecedor";
                gridViewFisico.Columns["CLIENTE"].Caption = "Cliente";
                gridViewFisico.Columns["CLASSIFICACAO_NOTA"].Caption = "Classf.";
                gridViewFisico.Columns["NATUREZA_MOVIMENTACAO"].Caption = "Nat.Mov.";
                gridViewFisico.Columns["SITUACAO"].Caption = "Situação";
                gridViewFisico.Columns["PEDIDO_ORIGEM"].Caption = "Pedido Origem";
                gridViewFisico.Columns["NUM_NOTA_ORIGEM"].Caption = "Num.Nota Origem";
                gridViewFisico.Columns["CTRL_NOTA_ORIGEM"].Caption = "Ctrl.Nota Origem";
                gridViewFisico.Columns["TMOV_DATA_DIGITACAO"].Caption = "Data Digitação";
                // The designer turns off automatic column width, so this sizes each column to fit
                // its content.
                gridViewFisico.BestFitColumns();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();

                XtraMessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                this.Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            }
        }

        private void ucListagemNotas_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait form stays up while the unit list loads and is closed in finally,
                // whether or not the query succeeds.
                splashScreenManager1.ShowWaitForm();

                // Both editors start at the current date, so a refresh with no changes lists only
                // records typed today.
                dteData1.EditValue = DateTime.Now;
                dteData2.EditValue = DateTime.Now;

                DataTable dt = new DataTable();
                // Leaves out the unit whose key is 6; ORDER BY 1 sorts by the first selected
                // column, the unit key.
                string query = "SELECT TUND_UNIDADE.TUND_UNIDADE_PK, TUND_UNIDADE.TUND_FANTASIA, TUND_UNIDADE.TUND_CNPJ FROM TUND_UNIDADE WHERE TUND_UNIDADE_PK <> 6 ORDER BY 1";

                using (OracleConnection conn = new OracleConnection(connString))
                {
                    using (OracleDataAdapter oraAdapter = new OracleDataAdapter(query, connString))
                    {
                        oraAdapter.Fill(dt);

                        // The lookup shows the trade name, while its EditValue becomes the unit
                        // key that the refresh handler binds as :unidade.
                        lookUpEditUnidade.Properties.DataSource = dt;
                        lookUpEditUnidade.Properties.DisplayMember = "TUND_FANTASIA";
                        lookUpEditUnidade.Properties.ValueMember = "TUND_UNIDADE_PK";
                    }
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();

                XtraMessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                this.Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            }
        }

        private void simpleButtonImpFisico_Click(object sender, EventArgs e)
        {

        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows in the view, the user gets a warning and nothing is written.
                if (gridViewFisico.RowCount > 0)
                {
                    using SaveFileDialog saveFileDialog = new SaveFileDialog();
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The extension is appended unless the name already ends in ".csv". The file
                        // is then opened with the program associated with its extension.
                        string caminho = saveFileDialog.FileName.EndsWith(".csv", StringComparison.OrdinalIgnoreCase) ? saveFileDialog.FileName : saveFileDialog.FileName + ".csv";
                        // Writes the grid's contents to the chosen path in CSV form.
                        gridControlFisico.ExportToCsv(caminho);
                        Process.Start(caminho);
                    }
                }
                else
                {
                    XtraMessageBox.Show("Não existem dados para exportar", "Aviso", MessageBoxButtons.OK);
                    return;
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();

                XtraMessageBox.AllowHtmlText = true;
                XtraMessageBox.Show(ex.Message.ToString(), "Erro", MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            }
        }

        private void simpleButtonImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // The text typed here becomes the middle cell of the page header set further down.
                string titulo = XtraInputBox.Show("Digite um título para o relatório", "Título", "");
                splashScreenManager1.ShowWaitForm();

                // The link prints the grid control directly, so the report reflects the current
                // rows, column order and captions.
                DevExpress.XtraPrinting.PrintingSystem ps = new PrintingSystem();
                PrintableComponentLink link = new PrintableComponentLink(ps);
                link.Component = gridControlFisico;
                link.Landscape = true;
                link.PaperKind = PaperKind.A4;
                link.EnablePageDialog = true;
                // The top margin is twice the others, with the header occupying that top area.
                link.Margins.Left = 40;
                link.Margins.Right = 40;
                link.Margins.Top = 80;
                link.Margins.Bottom = 40;
                link.Landscape = true;
                // Both header and footer take three cells, for left, centre and right; the
                // bracketed tokens are replaced by the printing system with the print date and
                // time and with page numbers.
                link.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(new DevExpress.XtraPrinting.PageHeaderArea(new string[] { "", titulo, "" }, new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold), DevExpress.XtraPrinting.BrickAlignment.Center), new DevExpress.XtraPrinting.PageFooterArea(new string[] { "[Date Printed] [Time Printed]", "", "TI Empresa Exemplo - [Page #]de [Pages #]" }, this.Font, DevExpress.XtraPrinting.BrickAlignment.Center));

                // The wait form shown above is closed in finally once this call returns or throws.
                link.ShowPreview();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();

                XtraMessageBox.AllowHtmlText = true;
                XtraMessageBox.Show(ex.Message.ToString(), "Erro", MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Opens the period dialog modally and copies its start and end values into the date
        /// editors as text, and only when both are non-null. The refresh then runs in every case,
        /// so closing the dialog without choosing still reloads using the dates already in the
        /// editors.
        /// </summary>
        private void btnData_Click(object sender, EventArgs e)
        {
            using frmPeriodo periodo = new frmPeriodo();
            periodo.ShowDialog();

            if (periodo.periodoInicial != null && periodo.periodoFinal != null)
            {
                // Assigning Text lets each DateEdit parse the string itself, and the refresh reads
                // the result through its DateTime property.
                dteData1.Text = periodo.periodoInicial;
                dteData2.Text = periodo.periodoFinal;
            }

            // Triggers the same handler as clicking the refresh button, including its error
            // handling.
            simpleButtonAtualizar.PerformClick();
        }
    }
}
