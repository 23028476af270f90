/*
 * Shows a grid that compares two stock figures for each item of one chosen unit, and optionally
 * one supplier, read from an Oracle database, with a computed difference column, and lets the user
 * print or export it. The Load handler fills the unit and supplier lookups. The Ok button requires
 * a unit and then calls atualizaGrid, which picks one of four queries from the supplier lookup and
 * the filter checkbox, binds the keys by name, fills a DataTable, adds the "fg" difference column
 * and rebuilds the grid columns. Print and CSV export work on whatever the grid holds at that
 * moment, and each handler closes the wait form in its finally block.
 */
using DevExpress.XtraEditors;
using Oracle.ManagedDataAccess.Client;
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using System.Configuration;
using DevExpress.Data;

namespace Entradas.Proton
{
    public partial class ucComparativo : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Backing field for Instace; the public constructor still lets other code create separate
        /// instances.
        /// </summary>
        private static ucComparativo _instance;
        /// <summary>
        /// Read from the "OracleProton" entry when each instance is built; if that entry is
        /// missing, the indexer yields null and construction throws.
        /// </summary>
        private string connString = ConfigurationManager.ConnectionStrings["OracleProton"].ConnectionString;

        public ucComparativo()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Creates the control on the first read and returns the same object afterwards, so its
        /// selections and grid contents carry over between uses.
        /// </summary>
        public static ucComparativo Instace
        {
            get
            {
                if (_instance == null)
                    _instance = new ucComparativo();
                return _instance;
            }
        }

        public void atualizaGrid()
        {
            try
            {
                splashScreenManager1.ShowWaitForm();
                // Unbinding the grid and dropping every column, including the designer's
                // placeholder "Teste" column, lets the view generate fresh columns from the new
                // table when it is bound below. The caption and format lines further down depend
                // on those generated columns.
                gridControlComparativo.DataSource = null;
                gridViewComparativo.Columns.Clear();
                gridViewComparativo.ActiveFilter.Clear();

                DataTable dtb = new DataTable();
                string SQL;

                // The four query texts share the same columns and joins and differ in only two
                // conditions. The :fornecedor test is added when a supplier is chosen, and the
                // ATUAL > TOTAL test is added when the checkbox is ticked. The LEFT JOINs keep
                // stock rows that have no matching item or supplier, with those columns null.
                if (lookUpEditFornecedor.EditValue == null)
                {

                    if (checkEditFiltro.Checked == true)
                    {
                        SQL = "SELECT TMER_ESTOQUE.TMER_CODIGO_PRI_FK_PK, TMER_MERCADORIA.TMER_CODIGO_BARRAS_UKN, TMER_MERCADORIA.TMER_NOME, TFOR_FORNECEDOR.TFOR_FORNECEDOR_PK, TFOR_FORNECEDOR.TFOR_NOME_RAZAO, TMER_ESTOQUE.TMER_PRECO_VENDA, TMER_ESTOQUE.TMER_CUSTO_ULTIMO_REAL_COMPRA, TMER_ESTOQUE.TMER_CUSTO_ULTIMO, TMER_ESTOQUE.TMER_ESTOQUE_TOTAL, TMER_ESTOQUE.TMER_ESTOQUE_ATUAL FROM TMER_ESTOQUE LEFT JOIN TMER_MERCADORIA ON TMER_MERCADORIA.TMER_CODIGO_PRI_PK = TMER_ESTOQUE.TMER_CODIGO_PRI_FK_PK LEFT JOIN TFOR_FORNECEDOR ON TMER_ESTOQUE.TMER_FORNECEDOR_PRINCIPAL_FK = TFOR_FORNECEDOR.TFOR_FORNECEDOR_PK WHERE TMER_ESTOQUE.TMER_UNIDADE_FK_PK = :unidade AND TMER_ESTOQUE.TMER_ESTOQUE_ATUAL > TMER_ESTOQUE.TMER_ESTOQUE_TOTAL";
                    }
                    else
                    {
                        SQL = "SELECT TMER_ESTOQUE.TMER_CODIGO_PRI_FK_PK, TMER_MERCADORIA.TMER_CODIGO_BARRAS_UKN, TMER_MERCADORIA.TMER_NOME, TFOR_FORNECEDOR.TFOR_FORNECEDOR_PK, TFOR_FORNECEDOR.TFOR_NOME_RAZAO, TMER_ESTOQUE.TMER_PRECO_VENDA, TMER_ESTOQUE.TMER_CUSTO_ULTIMO_REAL_COMPRA, TMER_ESTOQUE.TMER_CUSTO_ULTIMO, TMER_ESTOQUE.TMER_ESTOQUE_TOTAL, TMER_ESTOQUE.TMER_ESTOQUE_ATUAL FROM TMER_ESTOQUE LEFT JOIN TMER_MERCADORIA ON TMER_MERCADORIA.TMER_CODIGO_PRI_PK = TMER_ESTOQUE.TMER_CODIGO_PRI_FK_PK LEFT JOIN TFOR_FORNECEDOR ON TMER_ESTOQUE.TMER_FORNECEDOR_PRINCIPAL_FK = TFOR_FORNECEDOR.TFOR_FORNECEDOR_PK WHERE TMER_ESTOQUE.TMER_UNIDADE_FK_PK = :unidade ";
                    }
                }
                else
                {
                    if (checkEditFiltro.Checked == true)
                    {
                        SQL = "SELECT TMER_ESTOQUE.TMER_CODIGO_PRI_FK_PK, TMER_MERCADORIA.TMER_CODIGO_BARRAS_UKN, TMER_MERCADORIA.TMER_NOME, TFOR_FORNECEDOR.TFOR_FORNECEDOR_PK, TFOR_FORNECEDOR.TFOR_NOME_RAZAO, TMER_ESTOQUE.TMER_PRECO_VENDA, TMER_ESTOQUE.TMER_CUSTO_ULTIMO_REAL_COMPRA, TMER_ESTOQUE.TMER_CUSTO_ULTIMO, TMER_ESTOQUE.TMER_ESTOQUE_TOTAL, TMER_ESTOQUE.TMER_ESTOQUE_ATUAL FROM TMER_ESTOQUE LEFT JOIN TMER_MERCADORIA ON TMER_MERCADORIA.TMER_CODIGO_PRI_PK = TMER_ESTOQUE.TMER_CODIGO_PRI_FK_PK LEFT JOIN TFOR_FORNECEDOR ON TMER_ESTOQUE.TMER_FORNECEDOR_PRINCIPAL_FK = TFOR_FORNECEDOR.TFOR_FORNECEDOR_PK WHERE TMER_ESTOQUE.TMER_UNIDADE_FK_PK = :unidade AND TMER_ESTOQUE.TMER_FORNECEDOR_PRINCIPAL_FK = :fornecedor AND TMER_ESTOQUE.TMER_ESTOQUE_ATUAL > TMER_ESTOQUE.TMER_ESTOQUE_TOTAL";
                    }
                    else
                    {
                        SQL = "SELECT TMER_ESTOQUE.TMER_CODIGO_PRI_FK_PK, TMER_MERCADORIA.TMER_CODIGO_BARRAS_UKN, TMER_MERCADORIA.TMER_NOME, TFOR_FORNECEDOR.TFOR_FORNECEDOR_PK, TFOR_FORNECEDOR.TFOR_NOME_RAZAO, TMER_ESTOQUE.TMER_PRECO_VENDA, TMER_ESTOQUE.TMER_CUSTO_ULTIMO_REAL_COMPRA, TMER_ESTOQUE.TMER_CUSTO_ULTIMO, TMER_ESTOQUE.TMER_ESTOQUE_TOTAL, TMER_ESTOQUE.TMER_ESTOQUE_ATUAL FROM TMER_ESTOQUE LEFT JOIN TMER_MERCADORIA ON TMER_MERCADORIA.TMER_CODIGO_PRI_PK = TMER_ESTOQUE.TMER_CODIGO_PRI_FK_PK LEFT JOIN TFOR_FORNECEDOR ON TMER_ESTOQUE.TMER_FORNECEDOR_PRINCIPAL_FK = TFOR_FORNECEDOR.TFOR_FORNECEDOR_PK WHERE TMER_ESTOQUE.TMER_UNIDADE_FK_PK = :unidade AND TMER_ESTOQUE.TMER_FORNECEDOR_PRINCIPAL_FK = :fornecedor ";
                    }
                }

                using (OracleConnection con = new OracleConnection(connString))
                using (OracleCommand cmd = new OracleCommand(SQL, con))
                {
                    // With BindByName the parameters are matched to :unidade and :fornecedor by
                    // name, so adding only unidade works for the two texts without :fornecedor.
                    // Lookup keys are sent as text. A null unit becomes DBNull, which an Oracle
                    // equality test never matches, so the grid would come back empty.
                    cmd.BindByName = true;
                    cmd.Parameters.Add("unidade", (object)lookUpEditUnidade.EditValue?.ToString() ?? DBNull.Value);
                    if (lookUpEditFornecedor.EditValue != null)
                        cmd.Parameters.Add("fornecedor", lookUpEditFornecedor.EditValue.ToString());

                    using (OracleDataAdapter oda = new OracleDataAdapter(cmd))
                    {
                        oda.Fill(dtb);
                    }
                }
                // Added after Fill, so it is the last column and starts as DBNull. Each row gets
                // Fiscal (ATUAL) minus Físico (TOTAL): for example, ATUAL 12.5 and TOTAL 10 give
                // 2.5. With the checkbox ticked, the query keeps only the rows where this value is
                // positive.
                dtb.Columns.Add("fg", typeof(decimal));

                // On an empty result the loop does nothing and the grid simply shows no rows.
                for (int i = 0; i <= dtb.Rows.Count - 1; i++)
                {
                    try
                    {
                        decimal Estq_Fisico;
                        decimal Estq_Fiscal;
                        decimal Estq_Dif;
                        // Stock columns go through their text and decimal.Parse, so a fraction is
                        // kept; a null throws, and the empty catch below then leaves "fg" as DBNull
                        // for that row and moves on.
                        Estq_Fisico = decimal.Parse(dtb.Rows[i]["TMER_ESTOQUE_TOTAL"].ToString());
                        Estq_Fiscal = decimal.Parse(dtb.Rows[i]["TMER_ESTOQUE_ATUAL"].ToString());
                        Estq_Dif = Estq_Fiscal - Estq_Fisico;
                        // "fg" is a decimal column, so the difference is stored as it is.
                        dtb.Rows[i].SetField("fg", Estq_Dif);

#pragma warning disable CA1031 // Do not catch general exception types
                    }
                    catch
#pragma warning restore CA1031 // Do not catch general exception types
                    {

                    }
                }

                // Binding generates one grid column per DataTable column, named after it, and
                // every Columns[...] lookup below relies on those names. A missing name gives a
                // null column, so the member access that follows throws and the catch below
                // reports it.
                gridControlComparativo.DataSource = dtb;

                // Adds a row count for the item code column to the footer, which the designer
                // switched on.
                gridViewComparativo.Columns["TMER_CODIGO_PRI_FK_PK"].Summary.Add(DevExpress.Data.SummaryItemType.Count, "TMER_CODIGO_PRI_FK_PK", "Qntd = {0}");
                // "c2" shows the value as currency with two decimals in the current culture.
                gridViewComparativo.Columns["TMER_PRECO_VENDA"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gridViewComparativo.Columns["TMER_PRECO_VENDA"].DisplayFormat.FormatString = "c2";
                gridViewComparativo.Columns["TMER_CUSTO_ULTIMO_REAL_COMPRA"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gridViewComparativo.Columns["TMER_CUSTO_ULTIMO_REAL_COMPRA"].DisplayFormat.FormatString = "c2";
                gridViewComparativo.Columns["TMER_CUSTO_ULTIMO"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gridViewComparativo.Columns["TMER_CUSTO_ULTIMO"].DisplayFormat.FormatString = "c2";

                gridViewComparativo.Columns["TMER_CODIGO_PRI_FK_PK"].Caption = "Cod Merc";
                gridViewComparativo.Columns["TMER_CODIGO_BARRAS_UKN"].Caption = "Cd Barras";
                gridViewComparativo.Columns["TMER_NOME"].Caption = "Descrição";
                gridViewComparativo.Columns["TFOR_FORNECEDOR_PK"].Caption = "Cod Forn";
                gridViewComparativo.Columns["TFOR_NOME_RAZAO"].Caption = "Fornecedor";
                gridViewComparativo.Columns["TMER_PRECO_VENDA"].Caption = "Pço Venda";
                gridViewComparativo.Columns["TMER_CUSTO_ULTIMO_REAL_COMPRA"].Caption = "Último Custo Físico";
                gridViewComparativo.Columns["TMER_CUSTO_ULTIMO"].Caption = "Último Custo Fiscal";
                gridViewComparativo.Columns["TMER_ESTOQUE_TOTAL"].Caption = "Estq Físico";
                gridViewComparativo.Columns["TMER_ESTOQUE_ATUAL"].Caption = "Estq Fiscal";
                gridViewComparativo.Columns["fg"].Caption = "Dif. F-G";

                // Runs after the captions are set, so column widths fit the new header texts.
                gridViewComparativo.BestFitColumns();

            }
            catch (Exception ex)
            {
                // Closes the wait form before the message box so it does not cover the error. The
                // finally block checks visibility again, so the form is not closed twice.
                this.Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Fills both lookups once when the control loads. Each lookup displays a name, but its
        /// EditValue is the key column, which atualizaGrid sends as a query parameter.
        /// </summary>
        private void ucComparativo_Load(object sender, EventArgs e)
        {
            try
            {
                splashScreenManager1.ShowWaitForm();
                DataTable dtb = new DataTable();
                // The unit whose key is 6 is left out of the list, and the rows are ordered by
                // key.
                string SQL = "SELECT TUND_UNIDADE.TUND_UNIDADE_PK, TUND_UNIDADE.TUND_FANTASIA, TUND_UNIDADE.TUND_CNPJ FROM TUND_UNIDADE WHERE TUND_UNIDADE_PK <> 6 ORDER BY 1";
                using (OracleConnection con = new OracleConnection(connString))
                {
                    // The adapter is given the connection string, so it opens and closes its own
                    // connection for the fill.
                    using (OracleDataAdapter oda = new OracleDataAdapter(SQL, connString))
                    {
                        oda.Fill(dtb);
                        this.lookUpEditUnidade.Properties.DataSource = dtb;
                        this.lookUpEditUnidade.Properties.DisplayMember = "TUND_FANTASIA";
                        this.lookUpEditUnidade.Properties.ValueMember = "TUND_UNIDADE_PK";
                    }
                }

                DataTable dtb1 = new DataTable();
                // Suppliers are ordered by their registered name, the column the lookup displays.
                string SQL1 = "SELECT TFOR_FORNECEDOR.TFOR_FORNECEDOR_PK, TFOR_FORNECEDOR.TFOR_NOME_RAZAO, TFOR_FORNECEDOR.TFOR_FANTASIA FROM TFOR_FORNECEDOR ORDER BY 2";
                using (OracleConnection con = new OracleConnection(connString))
                {
                    using (OracleDataAdapter oda = new OracleDataAdapter(SQL1, connString))
                    {
                        oda.Fill(dtb1);
                        this.lookUpEditFornecedor.Properties.DataSource = dtb1;
                        this.lookUpEditFornecedor.Properties.DisplayMember = "TFOR_NOME_RAZAO";
                        this.lookUpEditFornecedor.Properties.ValueMember = "TFOR_FORNECEDOR_PK";
                    }
                }

            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// A unit is required; without one the user is warned and no query runs. The supplier may
        /// stay empty, which lists every supplier for the unit.
        /// </summary>
        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            if (lookUpEditUnidade.EditValue != null)
            {
                atualizaGrid();
            }
            else
            {
                XtraMessageBox.Show("Informe a unidade", "Aviso");
                return;
            }
        }

        private void simpleButtonImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // The text entered here goes in the centre slot of the page header.
                string titulo = XtraInputBox.Show("Digite um título para o relatório", "Título", "");
                splashScreenManager1.ShowWaitForm();
                DevExpress.XtraPrinting.PrintingSystem printSystem = new DevExpress.XtraPrinting.PrintingSystem();

                // The link prints the grid as it is currently shown, with its captions, formats
                // and footer, on landscape A4. EnablePageDialog lets the user change page settings
                // from the preview.
                DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink(printSystem);

                link.Component = this.gridControlComparativo;
                link.Landscape = true;
                link.PaperKind = System.Drawing.Printing.PaperKind.A4;
                link.EnablePageDialog = true;
                link.Margins.Left = 40;
                link.Margins.Right = 40;
                link.Margins.Top = 80;
                link.Margins.Bottom = 40;

                link.Landscape = true;

                // Header and footer areas each take three strings for the left, centre and right
                // slots. The footer puts the print date and time on the left and the page x of y
                // label on the right.
                link.PageHeaderFooter = new DevExpress.XtraPrinting.PageHeaderFooter(
                    new DevExpress.XtraPrinting.PageHeaderArea(new string[] {
                         "",
                         titulo,
                         ""},
                     new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold), DevExpress.XtraPrinting.BrickAlignment.Center
                     ),
                     new DevExpress.XtraPrinting.PageFooterArea(new string[]{
                        "[Date Printed] [Time Printed]",
                         "",
                         "TI WelsaNix - [Page #]de [Pages #]"
                    },
                    this.Font, DevExpress.XtraPrinting.BrickAlignment.Center
                    )
                    );

                link.ShowPreview();
            }
#pragma warning disable CA1031 // Do not catch general exception types
            catch (Exception ex)
#pragma warning restore CA1031 // Do not catch general exception types
            {
                this.Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();

                // AllowHtmlText is a static setting, so it stays on for every later XtraMessageBox
                // in the application.
                XtraMessageBox.AllowHtmlText = true;
                XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // RowCount counts the rows the view currently shows, so an empty result, or a
                // filter that hides every row, stops the export with a warning.
                if (gridViewComparativo.RowCount > 0)
                {
                    using SaveFileDialog saveDialog = new SaveFileDialog();

                    if (saveDialog.ShowDialog() == DialogResult.OK)
                    {
                        // ".csv" is appended unless the name already ends with it.
                        string exportFilePath = saveDialog.FileName.EndsWith(".csv", StringComparison.OrdinalIgnoreCase) ? saveDialog.FileName : saveDialog.FileName + ".csv";
                        // ExportToCsv writes the main view's rows, and the file is then opened
                        // through Process.Start. A failure in either step is shown by the catch.
                        gridControlComparativo.ExportToCsv(exportFilePath);

                        Process.Start(exportFilePath);
                    }
                }
                else
                {
                    XtraMessageBox.Show("Não existem dados para exportar", "Aviso", MessageBoxButtons.OK);
                }
            }
#pragma warning disable CA1031 // Do not catch general exception types
            catch (Exception ex)
#pragma warning restore CA1031 // Do not catch general exception types
            {
                this.Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();

                XtraMessageBox.AllowHtmlText = true;
                XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Handles the extra Delete button ("Limpar") added in the designer: it closes the list and
        /// sets the value to null, so the next atualizaGrid run uses the queries without
        /// :fornecedor. Other buttons, such as the dropdown arrow, are ignored here.
        /// </summary>
        private void lookUpEditFornecedor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lookUpEditFornecedor.ClosePopup();
                lookUpEditFornecedor.EditValue = null;
            }
        }
    }
}
