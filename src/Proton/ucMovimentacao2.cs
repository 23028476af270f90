/*
 * Loads invoice entry items for one chosen unit from Oracle into two read-only grids shown side by
 * side, then marks how each item in one grid compares with its counterpart in the other. The
 * Físico grid is filled from entries without a model number, using the second quantity and the
 * real purchase price; the Fiscal grid is filled from model '55' entries, using the first quantity
 * and the purchase price. simpleButtonAtualizar_Click checks the inputs, fills the three status
 * fields and calls the matching pair of atualiza methods, by period and status on the first tab or
 * by supplier and note number on the second. The CustomDrawCell handlers compare rows of the two
 * grids on every paint, and the FocusedRowChanged handlers push the focused note number into both
 * grids' find text. The two print buttons open a landscape A4 preview of either grid under a title
 * the user types.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using Oracle.ManagedDataAccess.Client;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Entradas.Proton
{
    public partial class ucMovimentacao2 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Shared instance built on the first read of Instace and handed back on every later read;
        /// the public constructor can still create separate instances.
        /// </summary>
        private static ucMovimentacao2 _instance;
        /// <summary>
        /// Read once per instance from the "OracleProton" entry; if that entry is missing, the
        /// indexer returns null and reading ConnectionString throws while the control is being
        /// constructed.
        /// </summary>
        private string connString = ConfigurationManager.ConnectionStrings["OracleProton"].ConnectionString;
        /// <summary>
        /// The three status fields each hold a single letter or an empty string and are bound to IN
        /// (:statusD, :statusL, :statusF) in the period queries; simpleButtonAtualizar_Click resets
        /// and fills them, so an unchecked box contributes a value that matches no stored status.
        /// </summary>
        string statusNotaD = string.Empty;
        string statusNotaL = string.Empty;
        string statusNotaF = string.Empty;
        /// <summary>
        /// Running sum shared by the Start, Calculate and Finalize passes of
        /// detailsView_CustomSummaryCalculate; it is zeroed at Start, so only one summary can be in
        /// progress over it at a time.
        /// </summary>
        decimal total = 0;

        public ucMovimentacao2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lazy getter for the shared instance; the first read constructs the control, which also
        /// reads the connection string.
        /// </summary>
        public static ucMovimentacao2 Instace
        {
            get
            {
                if (_instance == null)
                    _instance = new ucMovimentacao2();
                return _instance;
            }
        }

        /// <summary>
        /// Prepares the search area: both date editors are set to the current moment, the unit and
        /// supplier lookups are filled from Oracle, and both grids get a per-group row count that
        /// only appears once they are grouped by note.
        /// </summary>
        private void ucMovimentacao2_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait form is opened before the queries; both the catch and the finally close
                // it, and the IsSplashFormVisible check keeps the second close from acting on an
                // already closed form.
                splashScreenManager1.ShowWaitForm();

                dteData1.EditValue = DateTime.Now;
                dteData2.EditValue = DateTime.Now;

                DataTable dtUndd = new DataTable();
                // Units are ordered by their key, and the row whose key is 6 is left out of the
                // lookup.
                string SQL = @"SELECT TUND_UNIDADE.TUND_UNIDADE_PK, TUND_UNIDADE.TUND_FANTASIA, TUND_UNIDADE.TUND_CNPJ FROM TUND_UNIDADE WHERE TUND_UNIDADE_PK <> 6 ORDER BY 1";

                using (OracleConnection conn = new OracleConnection(connString))
                using (OracleDataAdapter adapter = new OracleDataAdapter(SQL, connString))
                {
                    // Fill opens the adapter's connection, reads every row into the table and
                    // closes the connection again.
                    adapter.Fill(dtUndd);
                    // The lookup displays TUND_FANTASIA, but its EditValue is the TUND_UNIDADE_PK
                    // key; every query later converts that key to a string for :unidade.
                    lookUpEditUnidade.Properties.DataSource = dtUndd;
                    lookUpEditUnidade.Properties.DisplayMember = "TUND_FANTASIA";
                    lookUpEditUnidade.Properties.ValueMember = "TUND_UNIDADE_PK";
                }

                DataTable dt = new DataTable();
                string sql = @"SELECT TFOR_FORNECEDOR.TFOR_FORNECEDOR_PK, TFOR_FORNECEDOR.TFOR_NOME_RAZAO, TFOR_FORNECEDOR.TFOR_FANTASIA FROM TFOR_FORNECEDOR";

                using (OracleConnection conn = new OracleConnection(connString))
                using (OracleDataAdapter adapter = new OracleDataAdapter(sql, connString))
                {
                    adapter.Fill(dt);
                    // In the same way, the supplier lookup shows TFOR_NOME_RAZAO while its
                    // EditValue carries TFOR_FORNECEDOR_PK, which the by-note queries bind as
                    // :fornecedor.
                    lookUpEditFornecedor.Properties.DataSource = dt;
                    lookUpEditFornecedor.Properties.DisplayMember = "TFOR_NOME_RAZAO";
                    lookUpEditFornecedor.Properties.ValueMember = "TFOR_FORNECEDOR_PK";
                }


                // Count summary attached to every group row; with grouping by note, a note that
                // has 3 items shows "(3 mercadoria(s))" on its group row.
                var summaryFisico = new DevExpress.XtraGrid.GridGroupSummaryItem
                {
                    SummaryType = DevExpress.Data.SummaryItemType.Count,
                    FieldName = "TENT_NUMERO_NOTA_UK",
                    DisplayFormat = "({0} mercadoria(s))"
                };
                gridViewFisico.GroupSummary.Add(summaryFisico);

                var summaryFiscal = new DevExpress.XtraGrid.GridGroupSummaryItem
                {
                    SummaryType = DevExpress.Data.SummaryItemType.Count,
                    FieldName = "TENT_NUMERO_NOTA_UK",
                    DisplayFormat = "({0} mercadoria(s))"
                };
                gridViewFiscal.GroupSummary.Add(summaryFiscal);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Reloads the Físico grid for the chosen period and statuses, then rebuilds its footer
        /// summaries, number formats, widths and captions on the freshly generated columns.
        /// </summary>
        public void atualizaFisico()
        {
            try
            {
                // Unbinding and clearing the columns first lets the grid generate new columns from
                // the new table; the column lookups below depend on those names, and a missing
                // name makes the indexer return null so the access throws and lands in the catch.
                gridControlFisico.DataSource = null;
                gridViewFisico.Columns.Clear();
                // Removes any column filter left over from the previous load, so the new rows are
                // not hidden by it.
                gridViewFisico.ActiveFilter.Clear();

                DataTable dt = new DataTable();
                // Item rows are joined to their entry header, product, supplier and user; USUARIO
                // concatenates the user code, " - " and the user name, and the price is rounded to
                // 2 decimals by the database. Rows are kept only when the item's unit matches, the
                // entry form is one of the three listed codes, the model number is null, the
                // status is one of the three bound values and the emission date falls inside the
                // range.
                string sql = @"SELECT TENT_ENTRADA_ITEM.TENT_CHAVE_FK_PK, TENT_ENTRADA.TENT_NUMERO_NOTA_UK, TENT_ENTRADA_ITEM.TENT_CODIGO_PRI_FK_PK, TMER_MERCADORIA.TMER_MERCADORIA.TMER_NOME, TENT_ENTRADA_ITEM.TENT_QTDE_ENTRADA2, ROUND(TENT_ENTRADA_ITEM.TENT_PRECO_REAL_COMPRA, 2) AS TENT_PRECO_REAL_COMPRA, TENT_ENTRADA.TENT_FORNECEDOR_FKN_UK,TFOR_FORNECEDOR.TFOR_NOME_RAZAO, TENT_ENTRADA.TENT_DATA_EMISSAO, TENT_ENTRADA.TENT_VALOR_NOTA, TENT_ENTRADA.TENT_USUARIO_ALT_FKN || ' - ' || TSYS_USUARIO.TSYS_NOME AS USUARIO, TENT_ENTRADA.TENT_STATUS_ENTRADA FROM TENT_ENTRADA_ITEM LEFT JOIN TENT_ENTRADA ON TENT_ENTRADA.TENT_CHAVE_PK = TENT_ENTRADA_ITEM.TENT_CHAVE_FK_PK LEFT JOIN TMER_MERCADORIA ON TMER_MERCADORIA.TMER_CODIGO_PRI_PK = TENT_ENTRADA_ITEM.TENT_CODIGO_PRI_FK_PK LEFT JOIN TFOR_FORNECEDOR ON TFOR_FORNECEDOR.TFOR_FORNECEDOR_PK = TENT_ENTRADA.TENT_FORNECEDOR_FKN_UK LEFT JOIN TSYS_USUARIO ON TSYS_USUARIO.TSYS_USUARIO_PK = TENT_ENTRADA.TENT_USUARIO_ALT_FKN WHERE TENT_ENTRADA_ITEM.TENT_UNIDADE_FK = :unidade AND TENT_ENTRADA.TENT_FORMA_ENTRADA IN ('NC' , 'CB', 'TB') AND TENT_ENTRADA.TENT_MODELO_NOTA_UK IS NULL AND TENT_ENTRADA.TENT_STATUS_ENTRADA IN (:statusD, :statusL, :statusF) AND TENT_ENTRADA.TENT_DATA_EMISSAO BETWEEN :data1 AND :data2 ORDER BY TENT_NUMERO_NOTA_UK";

                using (OracleDataAdapter adapter = new OracleDataAdapter(sql, connString))
                {
                    // With BindByName, ODP.NET matches parameters by name rather than by the order
                    // in which they were added, so the order of these Add calls does not have to
                    // follow the order of the placeholders in the SQL.
                    adapter.SelectCommand.BindByName = true;
                    // With no unit chosen, an empty string is bound, and the unit comparison then
                    // matches no row.
                    adapter.SelectCommand.Parameters.Add("unidade", OracleDbType.Varchar2).Value = lookUpEditUnidade.EditValue?.ToString() ?? string.Empty;
                    adapter.SelectCommand.Parameters.Add("statusD", OracleDbType.Varchar2).Value = statusNotaD;
                    adapter.SelectCommand.Parameters.Add("statusL", OracleDbType.Varchar2).Value = statusNotaL;
                    adapter.SelectCommand.Parameters.Add("statusF", OracleDbType.Varchar2).Value = statusNotaF;
                    // Dates are bound as dates, from the start of the first day to the last second
                    // of the last, so the session date format plays no part and no hour is left out.
                    adapter.SelectCommand.Parameters.Add("data1", OracleDbType.Date).Value = dteData1.DateTime.Date;
                    adapter.SelectCommand.Parameters.Add("data2", OracleDbType.Date).Value = dteData2.DateTime.Date.AddDays(1).AddSeconds(-1);
                    adapter.Fill(dt);
                    // The grid creates its columns when the table is bound, which is why the
                    // column setup comes after this line and not before it.
                    gridControlFisico.DataSource = dt;
                }
                // Footer items: a row count under Ctrl and sums of quantity and price. Because
                // Columns.Clear threw away the previous columns along with their summaries, these
                // items do not pile up when the grid is reloaded.
                gridViewFisico.Columns["TENT_CHAVE_FK_PK"].Summary.Add(SummaryItemType.Count, "TENT_CHAVE_FK_PK", "Qntd = {0}");
                gridViewFisico.Columns["TENT_QTDE_ENTRADA2"].Summary.Add(SummaryItemType.Sum, "TENT_QTDE_ENTRADA2", "Total = {0}");
                gridViewFisico.Columns["TENT_PRECO_REAL_COMPRA"].Summary.Add(SummaryItemType.Sum, "TENT_PRECO_REAL_COMPRA", "Total = {0}");
                // The "c2" format shows the value as currency with two decimals in the current
                // culture; the data itself is unchanged.
                gridViewFisico.Columns["TENT_PRECO_REAL_COMPRA"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gridViewFisico.Columns["TENT_PRECO_REAL_COMPRA"].DisplayFormat.FormatString = "c2";
                gridViewFisico.Columns["TENT_VALOR_NOTA"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gridViewFisico.Columns["TENT_VALOR_NOTA"].DisplayFormat.FormatString = "c2";
                // Minimum widths keep the key and note columns from being squeezed when
                // BestFitColumns runs.
                gridViewFisico.Columns["TENT_CHAVE_FK_PK"].MinWidth = 40;
                gridViewFisico.Columns["TENT_NUMERO_NOTA_UK"].MinWidth = 60;

                gridViewFisico.Columns["TENT_CHAVE_FK_PK"].Caption = "Ctrl";
                // The caption "Nota" is the string that gridViewFisico_CustomDrawCell compares the
                // column's ToString() against before drawing its icons, so changing this caption
                // changes where the icons appear.
                gridViewFisico.Columns["TENT_NUMERO_NOTA_UK"].Caption = "Nota";
                gridViewFisico.Columns["TENT_CODIGO_PRI_FK_PK"].Caption = "Cod Merc";
                gridViewFisico.Columns["TMER_NOME"].Caption = "Descrição";
                gridViewFisico.Columns["TENT_QTDE_ENTRADA2"].Caption = "Qntd";
                gridViewFisico.Columns["TENT_PRECO_REAL_COMPRA"].Caption = "Pço compra";
                gridViewFisico.Columns["TENT_FORNECEDOR_FKN_UK"].Caption = "Cod Forn";
                gridViewFisico.Columns["TFOR_NOME_RAZAO"].Caption = "Razão Social";
                gridViewFisico.Columns["TENT_DATA_EMISSAO"].Caption = "Data";
                gridViewFisico.Columns["TENT_VALOR_NOTA"].Caption = "Valor Nota";
                gridViewFisico.Columns["USUARIO"].Caption = "Usuário";
                gridViewFisico.Columns["TENT_STATUS_ENTRADA"].Caption = "Status";

                // Runs after the captions are set, so the computed widths take the caption text
                // into account.
                gridViewFisico.BestFitColumns();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Loads the Físico grid for a single note of the chosen supplier and unit, with no status
        /// or date filter, and then applies the same column setup as the period version.
        /// </summary>
        public void atualizaFisico(int nota)
        {
            try
            {
                gridControlFisico.DataSource = null;
                gridViewFisico.Columns.Clear();
                gridViewFisico.ActiveFilter.Clear();

                DataTable dt = new DataTable();
                // The WHERE clause keeps the same unit and null-model conditions as the period
                // query and replaces the form, status and date tests with an exact note number and
                // supplier key.
                string sql = @"SELECT TENT_ENTRADA_ITEM.TENT_CHAVE_FK_PK, TENT_ENTRADA.TENT_NUMERO_NOTA_UK, TENT_ENTRADA_ITEM.TENT_CODIGO_PRI_FK_PK, TMER_MERCADORIA.TMER_MERCADORIA.TMER_NOME, TENT_ENTRADA_ITEM.TENT_QTDE_ENTRADA2, ROUND(TENT_ENTRADA_ITEM.TENT_PRECO_REAL_COMPRA, 2) AS TENT_PRECO_REAL_COMPRA, TENT_ENTRADA.TENT_FORNECEDOR_FKN_UK,TFOR_FORNECEDOR.TFOR_NOME_RAZAO, TENT_ENTRADA.TENT_DATA_EMISSAO, TENT_ENTRADA.TENT_VALOR_NOTA, TENT_ENTRADA.TENT_USUARIO_ALT_FKN || ' - ' || TSYS_USUARIO.TSYS_NOME AS USUARIO, TENT_ENTRADA.TENT_STATUS_ENTRADA FROM TENT_ENTRADA_ITEM LEFT JOIN TENT_ENTRADA ON TENT_ENTRADA.TENT_CHAVE_PK = TENT_ENTRADA_ITEM.TENT_CHAVE_FK_PK LEFT JOIN TMER_MERCADORIA ON TMER_MERCADORIA.TMER_CODIGO_PRI_PK = TENT_ENTRADA_ITEM.TENT_CODIGO_PRI_FK_PK LEFT JOIN TFOR_FORNECEDOR ON TFOR_FORNECEDOR.TFOR_FORNECEDOR_PK = TENT_ENTRADA.TENT_FORNECEDOR_FKN_UK LEFT JOIN TSYS_USUARIO ON TSYS_USUARIO.TSYS_USUARIO_PK = TENT_ENTRADA.TENT_USUARIO_ALT_FKN WHERE TENT_ENTRADA_ITEM.TENT_UNIDADE_FK = :unidade AND TENT_ENTRADA.TENT_MODELO_NOTA_UK IS NULL AND TENT_ENTRADA.TENT_NUMERO_NOTA_UK = :nota AND TENT_ENTRADA.TENT_FORNECEDOR_FKN_UK = :fornecedor ORDER BY TENT_NUMERO_NOTA_UK";

                using (OracleDataAdapter adapter = new OracleDataAdapter(sql, connString))
                {
                    adapter.SelectCommand.BindByName = true;
                    adapter.SelectCommand.Parameters.Add("unidade", OracleDbType.Varchar2).Value = lookUpEditUnidade.EditValue?.ToString() ?? string.Empty;
                    // The note number is bound as text; for example, nota 1234 is bound as "1234".
                    adapter.SelectCommand.Parameters.Add("nota", OracleDbType.Varchar2).Value = nota.ToString();
                    adapter.SelectCommand.Parameters.Add("fornecedor", OracleDbType.Varchar2).Value = lookUpEditFornecedor.EditValue?.ToString() ?? string.Empty;
                    adapter.Fill(dt);
                    gridControlFisico.DataSource = dt;
                }
                gridViewFisico.Columns["TENT_CHAVE_FK_PK"].Summary.Add(SummaryItemType.Count, "TENT_CHAVE_FK_PK", "Qntd = {0}");
                gridViewFisico.Columns["TENT_QTDE_ENTRADA2"].Summary.Add(SummaryItemType.Sum, "TENT_QTDE_ENTRADA2", "Total = {0}");
                gridViewFisico.Columns["TENT_PRECO_REAL_COMPRA"].Summary.Add(SummaryItemType.Sum, "TENT_PRECO_REAL_COMPRA", "Total = {0}");
                gridViewFisico.Columns["TENT_PRECO_REAL_COMPRA"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gridViewFisico.Columns["TENT_PRECO_REAL_COMPRA"].DisplayFormat.FormatString = "c2";
                gridViewFisico.Columns["TENT_VALOR_NOTA"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gridViewFisico.Columns["TENT_VALOR_NOTA"].DisplayFormat.FormatString = "c2";
                gridViewFisico.Columns["TENT_CHAVE_FK_PK"].MinWidth = 40;
                gridViewFisico.Columns["TENT_NUMERO_NOTA_UK"].MinWidth = 60;

                gridViewFisico.Columns["TENT_CHAVE_FK_PK"].Caption = "Ctrl";
                gridViewFisico.Columns["TENT_NUMERO_NOTA_UK"].Caption = "Nota";
                gridViewFisico.Columns["TENT_CODIGO_PRI_FK_PK"].Caption = "Cod Merc";
                gridViewFisico.Columns["TMER_NOME"].Caption = "Descrição";
                gridViewFisico.Columns["TENT_QTDE_ENTRADA2"].Caption = "Qntd";
                gridViewFisico.Columns["TENT_PRECO_REAL_COMPRA"].Caption = "Pço compra";
                gridViewFisico.Columns["TENT_FORNECEDOR_FKN_UK"].Caption = "Cod Forn";
                gridViewFisico.Columns["TFOR_NOME_RAZAO"].Caption = "Razão Social";
                gridViewFisico.Columns["TENT_DATA_EMISSAO"].Caption = "Data";
                gridViewFisico.Columns["TENT_VALOR_NOTA"].Caption = "Valor Nota";
                gridViewFisico.Columns["USUARIO"].Caption = "Usuário";
                gridViewFisico.Columns["TENT_STATUS_ENTRADA"].Caption = "Status";

                gridViewFisico.BestFitColumns();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Fiscal counterpart of atualizaFisico(): the same columns and summaries, but built on
        /// TENT_QTDE_ENTRADA1 and TENT_PRECO_COMPRA, which the Físico draw handler later reads from
        /// this grid.
        /// </summary>
        public void atualizaFiscal()
        {
            try
            {
                gridControlFiscal.DataSource = null;
                gridViewFiscal.Columns.Clear();
                gridViewFiscal.ActiveFilter.Clear();

                DataTable dt = new DataTable();
                // This query differs from the Físico one in four ways: it filters the unit on the
                // entry header instead of the item, lists 'NO' instead of 'NC' among the forms,
                // requires model '55' instead of a null model, and rounds TENT_PRECO_COMPRA
                // instead of the real price.
                string sql = @"SELECT TENT_ENTRADA_ITEM.TENT_CHAVE_FK_PK, TENT_ENTRADA.TENT_NUMERO_NOTA_UK, TENT_ENTRADA_ITEM.TENT_CODIGO_PRI_FK_PK, TMER_MERCADORIA.TMER_MERCADORIA.TMER_NOME, TENT_ENTRADA_ITEM.TENT_QTDE_ENTRADA1, ROUND(TENT_ENTRADA_ITEM.TENT_PRECO_COMPRA, 2) AS TENT_PRECO_COMPRA, TENT_ENTRADA.TENT_FORNECEDOR_FKN_UK,TFOR_FORNECEDOR.TFOR_NOME_RAZAO, TENT_ENTRADA.TENT_DATA_EMISSAO, TENT_ENTRADA.TENT_VALOR_NOTA, TENT_ENTRADA.TENT_USUARIO_ALT_FKN || ' - ' || TSYS_USUARIO.TSYS_NOME AS USUARIO, TENT_ENTRADA.TENT_STATUS_ENTRADA FROM TENT_ENTRADA_ITEM LEFT JOIN TENT_ENTRADA ON TENT_ENTRADA.TENT_CHAVE_PK = TENT_ENTRADA_ITEM.TENT_CHAVE_FK_PK LEFT JOIN TMER_MERCADORIA ON TMER_MERCADORIA.TMER_CODIGO_PRI_PK = TENT_ENTRADA_ITEM.TENT_CODIGO_PRI_FK_PK LEFT JOIN TFOR_FORNECEDOR ON TFOR_FORNECEDOR.TFOR_FORNECEDOR_PK = TENT_ENTRADA.TENT_FORNECEDOR_FKN_UK LEFT JOIN TSYS_USUARIO ON TSYS_USUARIO.TSYS_USUARIO_PK = TENT_ENTRADA.TENT_USUARIO_ALT_FKN WHERE TENT_ENTRADA.TENT_UNIDADE_FK = :unidade AND TENT_ENTRADA.TENT_FORMA_ENTRADA IN ('NO' , 'CB', 'TB') AND TENT_ENTRADA.TENT_MODELO_NOTA_UK = '55'AND TENT_ENTRADA.TENT_STATUS_ENTRADA IN (:statusD, :statusL, :statusF) AND TENT_ENTRADA.TENT_DATA_EMISSAO BETWEEN :data1 AND :data2 ORDER BY TENT_NUMERO_NOTA_UK";

                using (OracleDataAdapter adapter = new OracleDataAdapter(sql, connString))
                {
                    adapter.SelectCommand.BindByName = true;
                    adapter.SelectCommand.Parameters.Add("unidade", OracleDbType.Varchar2).Value = lookUpEditUnidade.EditValue?.ToString() ?? string.Empty;
                    adapter.SelectCommand.Parameters.Add("statusD", OracleDbType.Varchar2).Value = statusNotaD;
                    adapter.SelectCommand.Parameters.Add("statusL", OracleDbType.Varchar2).Value = statusNotaL;
                    adapter.SelectCommand.Parameters.Add("statusF", OracleDbType.Varchar2).Value = statusNotaF;
                    // The date range is built exactly as in atualizaFisico(), so both grids always
                    // cover the same period.
                    adapter.SelectCommand.Parameters.Add("data1", OracleDbType.Date).Value = dteData1.DateTime.Date;
                    adapter.SelectCommand.Parameters.Add("data2", OracleDbType.Date).Value = dteData2.DateTime.Date.AddDays(1).AddSeconds(-1);
                    adapter.Fill(dt);
                    gridControlFiscal.DataSource = dt;
                }
                gridViewFiscal.Columns["TENT_CHAVE_FK_PK"].Summary.Add(SummaryItemType.Count, "TENT_CHAVE_FK_PK", "Qntd = {0}");
                gridViewFiscal.Columns["TENT_QTDE_ENTRADA1"].Summary.Add(SummaryItemType.Sum, "TENT_QTDE_ENTRADA1", "Total = {0}");
                gridViewFiscal.Columns["TENT_PRECO_COMPRA"].Summary.Add(SummaryItemType.Sum, "TENT_PRECO_COMPRA", "Total = {0}");
                gridViewFiscal.Columns["TENT_PRECO_COMPRA"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gridViewFiscal.Columns["TENT_PRECO_COMPRA"].DisplayFormat.FormatString = "c2";
                gridViewFiscal.Columns["TENT_VALOR_NOTA"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gridViewFiscal.Columns["TENT_VALOR_NOTA"].DisplayFormat.FormatString = "c2";
                gridViewFiscal.Columns["TENT_CHAVE_FK_PK"].MinWidth = 40;
                gridViewFiscal.Columns["TENT_NUMERO_NOTA_UK"].MinWidth = 60;

                gridViewFiscal.Columns["TENT_CHAVE_FK_PK"].Caption = "Ctrl";
                gridViewFiscal.Columns["TENT_NUMERO_NOTA_UK"].Caption = "Nota";
                gridViewFiscal.Columns["TENT_CODIGO_PRI_FK_PK"].Caption = "Cod Merc";
                gridViewFiscal.Columns["TMER_NOME"].Caption = "Descrição";
                gridViewFiscal.Columns["TENT_QTDE_ENTRADA1"].Caption = "Qntd";
                gridViewFiscal.Columns["TENT_PRECO_COMPRA"].Caption = "Pço compra";
                gridViewFiscal.Columns["TENT_FORNECEDOR_FKN_UK"].Caption = "Cod Forn";
                gridViewFiscal.Columns["TFOR_NOME_RAZAO"].Caption = "Razão Social";
                gridViewFiscal.Columns["TENT_DATA_EMISSAO"].Caption = "Data";
                gridViewFiscal.Columns["TENT_VALOR_NOTA"].Caption = "Valor Nota";
                gridViewFiscal.Columns["USUARIO"].Caption = "Usuário";
                gridViewFiscal.Columns["TENT_STATUS_ENTRADA"].Caption = "Status";

                gridViewFiscal.BestFitColumns();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// By-note Fiscal load: the same note and supplier tests as atualizaFisico(int), combined
        /// with the model '55' condition.
        /// </summary>
        public void atualizaFiscal(int nota)
        {
            try
            {
                gridControlFiscal.DataSource = null;
                gridViewFiscal.Columns.Clear();
                gridViewFiscal.ActiveFilter.Clear();

                DataTable dt = new DataTable();
                string sql = @"SELECT TENT_ENTRADA_ITEM.TENT_CHAVE_FK_PK, TENT_ENTRADA.TENT_NUMERO_NOTA_UK, TENT_ENTRADA_ITEM.TENT_CODIGO_PRI_FK_PK, TMER_MERCADORIA.TMER_MERCADORIA.TMER_NOME, TENT_ENTRADA_ITEM.TENT_QTDE_ENTRADA1, ROUND(TENT_ENTRADA_ITEM.TENT_PRECO_COMPRA, 2) AS TENT_PRECO_COMPRA, TENT_ENTRADA.TENT_FORNECEDOR_FKN_UK,TFOR_FORNECEDOR.TFOR_NOME_RAZAO, TENT_ENTRADA.TENT_DATA_EMISSAO, TENT_ENTRADA.TENT_VALOR_NOTA, TENT_ENTRADA.TENT_USUARIO_ALT_FKN || ' - ' || TSYS_USUARIO.TSYS_NOME AS USUARIO, TENT_ENTRADA.TENT_STATUS_ENTRADA FROM TENT_ENTRADA_ITEM LEFT JOIN TENT_ENTRADA ON TENT_ENTRADA.TENT_CHAVE_PK = TENT_ENTRADA_ITEM.TENT_CHAVE_FK_PK LEFT JOIN TMER_MERCADORIA ON TMER_MERCADORIA.TMER_CODIGO_PRI_PK = TENT_ENTRADA_ITEM.TENT_CODIGO_PRI_FK_PK LEFT JOIN TFOR_FORNECEDOR ON TFOR_FORNECEDOR.TFOR_FORNECEDOR_PK = TENT_ENTRADA.TENT_FORNECEDOR_FKN_UK LEFT JOIN TSYS_USUARIO ON TSYS_USUARIO.TSYS_USUARIO_PK = TENT_ENTRADA.TENT_USUARIO_ALT_FKN WHERE TENT_ENTRADA.TENT_UNIDADE_FK = :unidade AND TENT_ENTRADA.TENT_MODELO_NOTA_UK = '55'AND TENT_ENTRADA.TENT_NUMERO_NOTA_UK = :nota AND TENT_ENTRADA.TENT_FORNECEDOR_FKN_UK = :fornecedor ORDER BY TENT_NUMERO_NOTA_UK";


                using (OracleDataAdapter adapter = new OracleDataAdapter(sql, connString))
                {
                    adapter.SelectCommand.BindByName = true;
                    adapter.SelectCommand.Parameters.Add("unidade", OracleDbType.Varchar2).Value = lookUpEditUnidade.EditValue?.ToString() ?? string.Empty;
                    adapter.SelectCommand.Parameters.Add("nota", OracleDbType.Varchar2).Value = nota.ToString();
                    adapter.SelectCommand.Parameters.Add("fornecedor", OracleDbType.Varchar2).Value = lookUpEditFornecedor.EditValue?.ToString() ?? string.Empty;
                    adapter.Fill(dt);
                    gridControlFiscal.DataSource = dt;
                }
                gridViewFiscal.Columns["TENT_CHAVE_FK_PK"].Summary.Add(SummaryItemType.Count, "TENT_CHAVE_FK_PK", "Qntd = {0}");
                gridViewFiscal.Columns["TENT_QTDE_ENTRADA1"].Summary.Add(SummaryItemType.Sum, "TENT_QTDE_ENTRADA1", "Total = {0}");
                gridViewFiscal.Columns["TENT_PRECO_COMPRA"].Summary.Add(SummaryItemType.Sum, "TENT_PRECO_COMPRA", "Total = {0}");
                gridViewFiscal.Columns["TENT_PRECO_COMPRA"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gridViewFiscal.Columns["TENT_PRECO_COMPRA"].DisplayFormat.FormatString = "c2";
                gridViewFiscal.Columns["TENT_VALOR_NOTA"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gridViewFiscal.Columns["TENT_VALOR_NOTA"].DisplayFormat.FormatString = "c2";
                gridViewFiscal.Columns["TENT_CHAVE_FK_PK"].MinWidth = 40;
                gridViewFiscal.Columns["TENT_NUMERO_NOTA_UK"].MinWidth = 60;

                gridViewFiscal.Columns["TENT_CHAVE_FK_PK"].Caption = "Ctrl";
                gridViewFiscal.Columns["TENT_NUMERO_NOTA_UK"].Caption = "Nota";
                gridViewFiscal.Columns["TENT_CODIGO_PRI_FK_PK"].Caption = "Cod Merc";
                gridViewFiscal.Columns["TMER_NOME"].Caption = "Descrição";
                gridViewFiscal.Columns["TENT_QTDE_ENTRADA1"].Caption = "Qntd";
                gridViewFiscal.Columns["TENT_PRECO_COMPRA"].Caption = "Pço compra";
                gridViewFiscal.Columns["TENT_FORNECEDOR_FKN_UK"].Caption = "Cod Forn";
                gridViewFiscal.Columns["TFOR_NOME_RAZAO"].Caption = "Razão Social";
                gridViewFiscal.Columns["TENT_DATA_EMISSAO"].Caption = "Data";
                gridViewFiscal.Columns["TENT_VALOR_NOTA"].Caption = "Valor Nota";
                gridViewFiscal.Columns["USUARIO"].Caption = "Usuário";
                gridViewFiscal.Columns["TENT_STATUS_ENTRADA"].Caption = "Status";

                gridViewFiscal.BestFitColumns();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Asks for a period in a modal frmPeriodo, copies both bounds into the date editors as
        /// text, reloads both grids and attaches the custom summary handler to the Físico view.
        /// </summary>
        private void buttonEditPeriodo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The using declaration disposes the dialog only when the method ends, after its
            // period fields have already been read.
            using var periodo = new frmPeriodo();
            periodo.ShowDialog();

            // The editors are changed and the grids reloaded only when both bounds come back
            // non-null; otherwise the current dates and grids stay as they are.
            if (periodo.periodoInicial != null && periodo.periodoFinal != null)
            {
                dteData1.Text = periodo.periodoInicial;
                dteData2.Text = periodo.periodoFinal;
                atualizaFisico();
                atualizaFiscal();
                // The handler is removed before it is added, so however many periods are chosen it
                // runs once per summary; it only takes effect for summaries set to Custom.
                gridViewFisico.CustomSummaryCalculate -= new CustomSummaryEventHandler(detailsView_CustomSummaryCalculate);
                gridViewFisico.CustomSummaryCalculate += new CustomSummaryEventHandler(detailsView_CustomSummaryCalculate);
            }
        }

        /// <summary>
        /// Computes a custom summary in three passes. Start zeroes total, Calculate adds each row's
        /// field value whenever that row's TENT_VALOR_NOTA is not DBNull, and Finalize publishes
        /// the result. For example, rows of 10.50 and 4.25 plus a row with a null note value give
        /// 14.75.
        /// </summary>
        private void detailsView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            GridView detailsView = sender as GridView;
            DataRow dr = detailsView.GetDataRow(e.RowHandle);
            switch (e.SummaryProcess)
            {
                case CustomSummaryProcess.Start:
                    total = 0;
                    break;
                case CustomSummaryProcess.Calculate:
                    if (dr["TENT_VALOR_NOTA"] != System.DBNull.Value)
                        total += (decimal)e.FieldValue;
                    break;
                case CustomSummaryProcess.Finalize:
                    e.TotalValue = total;
                    break;
            }
        }

        /// <summary>
        /// Takes the note and supplier of the focused Físico row, and when both are found it puts
        /// the note number into the find text of both grids. The find panel is limited to the note
        /// column with an Equals condition, as set in the designer.
        /// </summary>
        private void gridViewFisico_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            string nota = string.Empty;
            string fornecedor = string.Empty;

            if (gridViewFiscal.IsGroupRow(e.FocusedRowHandle))
            {
                // For a group row, the values come from GetGroupRowValue on the note and supplier
                // columns.
                nota = gridViewFisico.GetGroupRowValue(gridViewFisico.FocusedRowHandle, gridViewFisico.Columns["TENT_NUMERO_NOTA_UK"]).ToString();
                fornecedor = gridViewFisico.GetGroupRowValue(gridViewFisico.FocusedRowHandle, gridViewFisico.Columns["TENT_FORNECEDOR_FKN_UK"]).ToString();
            }
            else
            {
                // Only data rows have non-negative handles, so group and special rows skip the
                // cell reads. A null cell makes ToString throw, and the empty catch then leaves
                // that value as an empty string.
                if (gridViewFisico.FocusedRowHandle >= 0)
                {
                    try { nota = gridViewFisico.GetRowCellValue(gridViewFisico.FocusedRowHandle, "TENT_NUMERO_NOTA_UK").ToString(); } catch { }
                    try { fornecedor = gridViewFisico.GetRowCellValue(gridViewFisico.FocusedRowHandle, "TENT_FORNECEDOR_FKN_UK").ToString(); } catch { }
                }
            }

            // Both values must be non-empty before any find text is changed; the supplier acts
            // only as this guard and is never used as search text.
            if (nota != string.Empty && fornecedor != string.Empty)
            {
                gridViewFisico.FindFilterText = nota;
                gridViewFisico.ApplyFindFilter(nota);
            }

            if (nota != string.Empty && fornecedor != string.Empty)
            {
                gridViewFiscal.FindFilterText = nota;
                gridViewFiscal.ApplyFindFilter(nota);
            }
        }

        private void gridViewFisico_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// Formats the detail view opened under a master row, with a count of items, price shown as
        /// currency with four decimals and a sum of volumes. The detail view must contain the
        /// TENT_CHAVE_FK_PK, TENT_PRECO_REAL_COMPRA and TENT_QTDE_ENTRADA2 columns, or the indexers
        /// return null.
        /// </summary>
        private void gridViewFisico_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            // Find a view that the master row was expanded in.
            GridView detailView = sender as GridView;
            // View an expanded view.
            GridView view = detailView.GetDetailView(e.RowHandle, e.RelationIndex) as GridView;

            view.Columns["TENT_CHAVE_FK_PK"].SummaryItem.SummaryType = SummaryItemType.Count;
            view.Columns["TENT_CHAVE_FK_PK"].SummaryItem.DisplayFormat = "Qntd Mercadorias= {0}";

            view.Columns["TENT_PRECO_REAL_COMPRA"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            // The detail view shows four decimals, while the main grids format price with "c2".
            view.Columns["TENT_PRECO_REAL_COMPRA"].DisplayFormat.FormatString = "c4";

            view.Columns["TENT_QTDE_ENTRADA2"].SummaryItem.SummaryType = SummaryItemType.Sum;
            view.Columns["TENT_QTDE_ENTRADA2"].SummaryItem.DisplayFormat = "Volumes = {0}";

            view.BestFitColumns();
        }

        private void gridViewFisico_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {

        }

        /// <summary>
        /// On the Por Nota tab, paints a Fiscal cell salmon when its item code appears in no row of
        /// the Físico grid. For example, if Físico holds codes 500 and 501, a Fiscal row with code
        /// 502 is painted and one with 500 is not.
        /// </summary>
        private void gridViewFiscal_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            bool encontrado = false;
            object cod_merc = gridViewFiscal.GetRowCellValue(e.RowHandle, "TENT_CODIGO_PRI_FK_PK");

            if (xtraTabControlBusca.SelectedTabPage.Name == "xtraTabPage2")
            {
                // This scan runs for every cell painted, so painting cost grows with the number of
                // Fiscal cells times the number of Físico rows. Codes are compared as strings.
                for (int i = 0; i < gridViewFisico.RowCount; i++)
                {
                    object valor = gridViewFisico.GetRowCellValue(i, "TENT_CODIGO_PRI_FK_PK");
                    if (valor.ToString() == cod_merc.ToString())
                    {
                        encontrado = true;
                        break;
                    }
                }

                if (!encontrado)
                    e.Appearance.BackColor = Color.Salmon;
            }
        }

        /// <summary>
        /// Compares a Físico row against every Fiscal row that has the same note and item code, and
        /// draws an icon in the Nota cell for the first rule that holds. A lower physical quantity
        /// gets "highimportance", otherwise a lower physical price gets "warning", otherwise any
        /// remaining quantity difference gets "about". On the Por Nota tab, the handler also paints
        /// the row salmon when its item code is missing from Fiscal.
        /// </summary>
        private void gridViewFisico_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            object nota_f = gridViewFisico.GetRowCellValue(e.RowHandle, "TENT_NUMERO_NOTA_UK");
            object cod_merc_f = gridViewFisico.GetRowCellValue(e.RowHandle, "TENT_CODIGO_PRI_FK_PK");
            object qtde_f = gridViewFisico.GetRowCellValue(e.RowHandle, "TENT_QTDE_ENTRADA2");
            // Both price columns are unboxed directly to decimal, so they must hold non-null
            // decimal values, which the database ROUND columns provide.
            decimal preco_f = (decimal)gridViewFisico.GetRowCellValue(e.RowHandle, "TENT_PRECO_REAL_COMPRA");
            bool encontrado = false;

            for (int i = 0; i < gridViewFiscal.RowCount; i++)
            {
                object nota = gridViewFiscal.GetRowCellValue(i, "TENT_NUMERO_NOTA_UK");
                object cod_merc = gridViewFiscal.GetRowCellValue(i, "TENT_CODIGO_PRI_FK_PK");
                object qtde = gridViewFiscal.GetRowCellValue(i, "TENT_QTDE_ENTRADA1");
                decimal preco = (decimal)gridViewFiscal.GetRowCellValue(i, "TENT_PRECO_COMPRA");

                // A Fiscal row counts as a match only when both the note number and the item code
                // are equal as strings.
                if (nota_f.ToString() == nota.ToString() && cod_merc_f.ToString() == cod_merc.ToString())
                {
                    // Quantities go through ToString and decimal.Parse in the current culture. For
                    // example, a physical quantity of 8 against a fiscal quantity of 10 takes this
                    // branch and draws "highimportance".
                    if (decimal.Parse(qtde_f.ToString()) < decimal.Parse(qtde.ToString()))
                    {
                        // DefaultDraw paints the normal cell content first, so the icon drawn next
                        // sits on top of it at the cell's top-left corner.
                        e.DefaultDraw();

                        if ((e.Cell as GridCellInfo).Column.ToString() == "Nota")
                            e.Cache.DrawImage(svgImageCollection1.GetImage("highimportance"), e.Bounds.Location);
                    }
                    else if (preco_f < preco)
                    {
                        e.DefaultDraw();

                        if ((e.Cell as GridCellInfo).Column.ToString() == "Nota")
                            e.Cache.DrawImage(svgImageCollection1.GetImage("warning"), e.Bounds.Location);
                    }
                    else
                    {
                        // Reached only when the quantity is not lower and the price is not lower,
                        // so any difference here means the physical quantity is higher; for
                        // example, 12 against 10 draws "about".
                        if (decimal.Parse(qtde.ToString()) != decimal.Parse(qtde_f.ToString()))
                        {
                            e.DefaultDraw();

                            if ((e.Cell as GridCellInfo).Column.ToString() == "Nota")
                                e.Cache.DrawImage(svgImageCollection1.GetImage("about"), e.Bounds.Location);
                        }
                    }
                }
            }

            // Mirrors gridViewFiscal_CustomDrawCell: on the Por Nota tab, a Físico item whose code
            // appears nowhere in the Fiscal grid is painted salmon, matching on the code alone.
            if (xtraTabControlBusca.SelectedTabPage.Name == "xtraTabPage2")
            {
                for (int i = 0; i < gridViewFiscal.RowCount; i++)
                {
                    object valor = gridViewFiscal.GetRowCellValue(i, "TENT_CODIGO_PRI_FK_PK");
                    if (cod_merc_f.ToString() == valor.ToString())
                    {
                        encontrado = true;
                        break;
                    }
                }

                if (!encontrado)
                    e.Appearance.BackColor = Color.Salmon;
            }
        }

        /// <summary>
        /// Lets the user pick a period, copies it into the date editors and then triggers the
        /// Atualizar button, so the period search runs through the same validation as a manual
        /// click.
        /// </summary>
        private void btnData_Click(object sender, EventArgs e)
        {
            using var periodo = new frmPeriodo();
            periodo.ShowDialog();

            if (periodo.periodoInicial != null && periodo.periodoFinal != null)
            {
                dteData1.Text = periodo.periodoInicial;
                dteData2.Text = periodo.periodoFinal;
            }

            // This call sits outside the if, so the refresh also runs with the current dates when
            // the dialog returns no bounds.
            simpleButtonAtualizar.PerformClick();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pressing Enter in the note field starts the same refresh as clicking Atualizar,
        /// including its unit, supplier and note checks.
        /// </summary>
        private void textEditNota_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                simpleButtonAtualizar.PerformClick();
            }
        }

        /// <summary>
        /// Asks for a report title, then opens a print preview of the Físico grid on A4 landscape
        /// with the title as the page header and print time and page numbers in the footer.
        /// </summary>
        private void simpleButtonImpFisico_Click(object sender, EventArgs e)
        {
            try
            {
                string titulo = XtraInputBox.Show("Digite um título para o relatório", "Título", "");

                splashScreenManager1.ShowWaitForm();

                PrintingSystem ps = new DevExpress.XtraPrinting.PrintingSystem();
                PrintableComponentLink l = new PrintableComponentLink(ps);
                // The link prints the grid as it currently appears, so any grouping, find filter
                // and footer summaries carry over into the report.
                l.Component = gridControlFisico;
                l.Landscape = true;
                l.PaperKind = PaperKind.A4;
                l.EnablePageDialog = true;
                // XtraPrinting margins are measured in hundredths of an inch, so the top margin is
                // 0.8 inch and the other three are 0.4 inch.
                l.Margins.Left = 40;
                l.Margins.Right = 40;
                l.Margins.Top = 80;
                l.Margins.Bottom = 40;
                l.Landscape = true;

                // Each area takes three strings for its left, centre and right slots: the title
                // goes in the centre of the header, and the footer puts print date and time on the
                // left and page x of y on the right. The printing system replaces the bracketed
                // tokens, and the footer reuses the control's own Font.
                l.PageHeaderFooter = new PageHeaderFooter(new PageHeaderArea(new string[] { "", titulo, "" }, new Font("Tahoma", 10f, FontStyle.Bold), BrickAlignment.Center), new PageFooterArea(new string[] { "[Date Printed] [Time Printed]", "", "TI WelsaNix - [Page #]de [Pages #]" }, Font, BrickAlignment.Center));

                l.ShowPreview();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();

                // AllowHtmlText is a static setting, so once this catch has run it stays on for
                // every later XtraMessageBox in the application.
                DevExpress.XtraEditors.XtraMessageBox.AllowHtmlText = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Same report as simpleButtonImpFisico_Click, but built from the Fiscal grid.
        /// </summary>
        private void simpleButtonImpFiscal_Click(object sender, EventArgs e)
        {
            try
            {
                string titulo = XtraInputBox.Show("Digite um título para o relatório", "Título", "");

                splashScreenManager1.ShowWaitForm();

                PrintingSystem ps = new DevExpress.XtraPrinting.PrintingSystem();
                PrintableComponentLink l = new PrintableComponentLink(ps);
                l.Component = gridControlFiscal;
                l.Landscape = true;
                l.PaperKind = PaperKind.A4;
                l.EnablePageDialog = true;
                l.Margins.Left = 40;
                l.Margins.Right = 40;
                l.Margins.Top = 80;
                l.Margins.Bottom = 40;
                l.Landscape = true;

                l.PageHeaderFooter = new PageHeaderFooter(new PageHeaderArea(new string[] { "", titulo, "" }, new Font("Tahoma", 10f, FontStyle.Bold), BrickAlignment.Center), new PageFooterArea(new string[] { "[Date Printed] [Time Printed]", "", "TI WelsaNix - [Page #]de [Pages #]" }, Font, BrickAlignment.Center));

                l.ShowPreview();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();

                DevExpress.XtraEditors.XtraMessageBox.AllowHtmlText = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
            }
        }

        private void gridControlFisico_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fiscal counterpart of gridViewFisico_FocusedRowChanged: the note of the focused Fiscal
        /// row becomes the find text of both grids, so the user can start matching a note from
        /// either side.
        /// </summary>
        private void gridViewFiscal_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            string nota = string.Empty;
            string fornecedor = string.Empty;

            if (gridViewFiscal.IsGroupRow(e.FocusedRowHandle))
            {
                nota = gridViewFiscal.GetGroupRowValue(gridViewFiscal.FocusedRowHandle, gridViewFiscal.Columns["TENT_NUMERO_NOTA_UK"]).ToString();
                fornecedor = gridViewFiscal.GetGroupRowValue(gridViewFiscal.FocusedRowHandle, gridViewFiscal.Columns["TENT_FORNECEDOR_FKN_UK"]).ToString();
            }
            else
            {
                if (gridViewFiscal.FocusedRowHandle >= 0)
                {
                    try { nota = gridViewFiscal.GetRowCellValue(gridViewFiscal.FocusedRowHandle, "TENT_NUMERO_NOTA_UK").ToString(); } catch { }
                    try { fornecedor = gridViewFiscal.GetRowCellValue(gridViewFiscal.FocusedRowHandle, "TENT_FORNECEDOR_FKN_UK").ToString(); } catch { }
                }
            }

            if (nota != string.Empty && fornecedor != string.Empty)
            {
                gridViewFiscal.FindFilterText = nota;
                gridViewFiscal.ApplyFindFilter(nota);
            }

            if (nota != string.Empty && fornecedor != string.Empty)
            {
                gridViewFisico.FindFilterText = nota;
                gridViewFisico.ApplyFindFilter(nota);
            }
        }

        /// <summary>
        /// Checks the inputs in a fixed order and shows a warning at the first gap: first the unit,
        /// then on the period tab at least one status, and on the note tab the supplier and then
        /// the note number. Only when every check passes are both grids reloaded, Físico first and
        /// Fiscal second.
        /// </summary>
        private void simpleButtonAtualizar_Click(object sender, EventArgs e)
        {
            try
            {
                if (lookUpEditUnidade.EditValue != null)
                {
                    // The status fields are cleared before every search so that a box unchecked
                    // since the last search no longer counts. For example, with Digitada and
                    // Fechada checked, statusNotaD is "D", statusNotaL is empty and statusNotaF is
                    // "F".
                    statusNotaL = string.Empty;
                    statusNotaD = string.Empty;
                    statusNotaF = string.Empty;

                    // The active tab is identified by its page Name, so renaming xtraTabPage1 or
                    // xtraTabPage2 in the designer changes which branch runs, and the draw
                    // handlers test the same name.
                    if (xtraTabControlBusca.SelectedTabPage.Name == "xtraTabPage1")
                    {
                        if (chkDigitada.Checked || chkFechada.Checked || chkLiberada.Checked)
                        {
                            if (chkDigitada.Checked) statusNotaD += "D";
                            if (chkLiberada.Checked) statusNotaL += "L";
                            if (chkFechada.Checked) statusNotaF += "F";

                            atualizaFisico();
                            atualizaFiscal();
                        }
                        else
                        {
                            XtraMessageBox.Show("Selecione ao menos um status de nota", "Aviso");
                        }
                    }
                    else
                    {
                        if (lookUpEditFornecedor.EditValue != null)
                        {
                            if (textEditNota.EditValue != null)
                            {
                                // The cast expects the editor to hold a boxed int; any other boxed
                                // type throws InvalidCastException, which the catch below shows to
                                // the user.
                                atualizaFisico((int)textEditNota.EditValue);
                                atualizaFiscal((int)textEditNota.EditValue);
                            }
                            else
                            {
                                XtraMessageBox.Show("Preencha o numero da nota", "Aviso");
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("Preencha o Fornecedor", "Aviso");
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("Informe a unidade", "Aviso");
                }

            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Holds the first-column values of the group currently being summarised; it is created
        /// anew at each Start pass.
        /// </summary>
        List<string> values;

        /// <summary>
        /// Counts the distinct values of the view's first column within a group. For example, a
        /// group whose first column holds 7, 7 and 9 reports 2. For total summaries, Finalize
        /// leaves TotalValue unset.
        /// </summary>
        private void gridViewFisico_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            GridView gridView1 = sender as GridView;
            if (e.SummaryProcess == CustomSummaryProcess.Start)
                values = new List<string>();
            if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                values.Add(gridView1.GetRowCellValue(e.RowHandle, gridView1.Columns[0]).ToString());
            if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                if (e.IsGroupSummary) e.TotalValue = values.Distinct().Count();
        }

        /// <summary>
        /// Groups both grids by note number when the button is checked and removes the grouping
        /// when it is unchecked, changing the caption to match. The guard skips this until the
        /// Físico grid has columns. Grouping is stored on the column objects, which the atualiza
        /// methods recreate, so after a reload the grids are ungrouped until this handler runs
        /// again.
        /// </summary>
        private void chkbtnAgrupa_CheckedChanged(object sender, EventArgs e)
        {
            if (gridViewFisico.Columns.Count > 0)
            {
                if (chkbtnAgrupa.Checked)
                {
                    // GroupIndex 0 makes the note column the top grouping level, and -1 removes
                    // the column from grouping.
                    gridViewFisico.Columns["TENT_NUMERO_NOTA_UK"].GroupIndex = 0;
                    gridViewFiscal.Columns["TENT_NUMERO_NOTA_UK"].GroupIndex = 0;
                    chkbtnAgrupa.Text = "Desagrupar Notas";
                }
                else
                {
                    gridViewFisico.Columns["TENT_NUMERO_NOTA_UK"].GroupIndex = -1;
                    gridViewFiscal.Columns["TENT_NUMERO_NOTA_UK"].GroupIndex = -1;
                    chkbtnAgrupa.Text = "Agrupar Notas";
                }
            }
        }

        private void lookUpEditFornecedor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

        }

        private void lookUpEditFornecedor_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {

        }

        private void lookUpEditFornecedor_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void lookUpEditFornecedor_DragDrop(object sender, DragEventArgs e)
        {

        }

        private void lookUpEditFornecedor_DragLeave(object sender, EventArgs e)
        {

        }
    }
}
