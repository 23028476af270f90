/*
 * Lists order items from an Oracle database for a date range, either for all clients or for the
 * one picked in the lookup, and lets the user export the grid to CSV or print it. On load, both
 * date editors are set to today and the client lookup is filled; the lookup's value member, the
 * client key, is what the refresh later binds as :cliente. Each refresh rebuilds the grid from
 * scratch: it clears the source, columns and filter, runs one of two queries, then renames and
 * formats the columns the grid generates. Export and print both work on whatever the grid holds
 * from the last refresh. All four event handlers end by resetting the cursor and closing the wait
 * form if it is visible.
 */
using System;
using System.Data;
using System.Configuration;
using DevExpress.XtraEditors;
using Oracle.ManagedDataAccess.Client;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;

using DevExpress.Export;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrintingLinks;
using System.Linq;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using Npgsql;

namespace Entradas.Proton
{
    public partial class ucPedidoExterno : DevExpress.XtraEditors.XtraUserControl
    {
        #region Propriedades
            /// <summary>
            /// Backing field for the shared instance. It is created on the first read of Instace
            /// and reused after that, so every caller gets the same control with its current grid
            /// and dates.
            /// </summary>
            private static ucPedidoExterno _instance;
            public static ucPedidoExterno Instace
            {
                get
                {
                    if (_instance == null)
                        _instance = new ucPedidoExterno();
                    return _instance;
                }
            }
            /// <summary>
            /// Read when the control is constructed, before InitializeComponent runs. If the
            /// "OracleProton" entry is absent, the indexer returns null and reading
            /// ConnectionString throws, so the control cannot be created.
            /// </summary>
            string connString = ConfigurationManager.ConnectionStrings["OracleProton"].ConnectionString;
        #endregion

        public ucPedidoExterno()
        {
            // Creates the controls and hooks Load and the three button clicks to the handlers
            // below, so none of those handlers can run before this call.
            InitializeComponent();
        }

        private void ucPedidoExterno_Load(object sender, EventArgs e)
        {
            try
            {
                 // Shown while the client list is fetched; the finally block closes it on both
                 // success and failure.
                 splashScreenManager1.ShowWaitForm();

                 // Both ends of the range start on today, overwriting the designer's fixed values,
                 // so a first refresh covers only the current day.
                 dteData1.EditValue = DateTime.Now;
                 dteData2.EditValue = DateTime.Now;

                 DataTable tLookUp = new DataTable();
                 // Lists only clients whose link row is active and tied to unit 1. They are sorted
                 // by the second column, the name, which is also the DisplayMember below.
                 string queryLookUp = "SELECT C.TCLI_CLIENTE_PK, C.TCLI_NOME_RAZAO, C.TCLI_FANTASIA, C.TCLI_NUM_DOCUMENTO FROM TCLI_CLIENTE C, TLNK_CLIENTE_UNIDADE U WHERE U.TLNK_CLIENTE_FK_PK = C.TCLI_CLIENTE_PK AND U.TLNK_ATIVO = 'S' AND U.TLNK_UNIDADE_FK_PK = 1 ORDER BY 2";
                 using (OracleConnection conn = new OracleConnection(connString))
                 {

                     // The adapter is built from the connection string itself, so Fill opens and
                     // closes its own connection.
                     using (OracleDataAdapter odaLookUp = new OracleDataAdapter(queryLookUp, connString))
                     {
                         odaLookUp.Fill(tLookUp);
                         // The name is displayed while EditValue carries the client key. A null
                         // EditValue, shown as the NullText, is what the refresh treats as all
                         // clients.
                         lookUpEditCliente.Properties.DataSource = tLookUp;
                         lookUpEditCliente.Properties.DisplayMember = "TCLI_NOME_RAZAO";
                         lookUpEditCliente.Properties.ValueMember = "TCLI_CLIENTE_PK";
                     }
                 }

            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible) 
                    splashScreenManager1.CloseWaitForm();
                // Any connection or query error is shown as its message only. The lookup is then
                // left without a data source, but the dates can still be used.
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // This runs after the catch as well. The IsSplashFormVisible check keeps it from
                // closing a wait form the catch has already closed.
                this.Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
            }
        }

        private void simpleButtonAtualizar_Click(object sender, EventArgs e)
        {
            try
            {
                string queryData = string.Empty;

                // Source, columns and filter are all reset so the columns are regenerated from the
                // new table. Because of this, the captions and formats below must be reapplied on
                // every refresh.
                gridControlFisico.DataSource = null;
                gridViewFisico.Columns.Clear();
                gridViewFisico.ActiveFilter.Clear();

                DataTable tFisico    = new DataTable();
                

                // A null EditValue, the lookup's empty or cleared state, selects the query without
                // a client condition; any selected value selects the query with :cliente.
                if(lookUpEditCliente.EditValue == null)//todos
                {

                    // The left joins bring in order header, product, stock, supplier, unit, client
                    // and city. The WHERE conditions on header and stock columns then drop items
                    // for which those joins found nothing. MES comes from to_char with 'Month',
                    // which gives the month name in the session's language, padded with blanks.
                    queryData = "SELECT " +
                                        "TPED_HISTORICO_VENDA_ITEM.TPED_NUMERO_PEDIDO_FK_PK, " +
                                        "TPED_HISTORICO_VENDA.TPED_DATA_PEDIDO, " +
                                        "to_char(TPED_HISTORICO_VENDA.TPED_DATA_PEDIDO, 'Month') AS MES, " +
                                        "TPED_HISTORICO_VENDA_ITEM.TPED_UNIDADE_FK_PK || ' - ' || TUND_UNIDADE.TUND_FANTASIA AS UND, " +
                                        "TFOR_FORNECEDOR.TFOR_FORNECEDOR_PK || ' - ' || TFOR_FORNECEDOR.TFOR_NOME_RAZAO AS FORNECEDOR, " +
                                        "TMER_MERCADORIA.TMER_CODIGO_PRI_PK, " +
                                        "TMER_MERCADORIA.TMER_NOME, " +
                                        "TPED_HISTORICO_VENDA_ITEM.TPED_PRECO_VENDA, " +
                                        "TPED_HISTORICO_VENDA_ITEM.TPED_QTDE_PEDIDA, " +
                                        "TPED_HISTORICO_VENDA_ITEM.TPED_VALOR_TOTAL_ITEM, " +
                                        "TPED_HISTORICO_VENDA.TPED_CLIENTE_FK || ' - ' || TCLI_CLIENTE.TCLI_FANTASIA AS CLIENTE, " +
                                        "TLOC_CIDADE_CEP.TLOC_NOME AS CIDADE " +
                                "FROM " +
                                        "TPED_HISTORICO_VENDA_ITEM " +
                                            "LEFT JOIN TPED_HISTORICO_VENDA ON TPED_HISTORICO_VENDA_ITEM.TPED_NUMERO_PEDIDO_FK_PK = TPED_HISTORICO_VENDA.TPED_NUMERO_PEDIDO_PK " +
                                            "LEFT JOIN TMER_MERCADORIA ON TMER_MERCADORIA.TMER_CODIGO_PRI_PK = TPED_HISTORICO_VENDA_ITEM.TPED_CODIGO_PRI_FK_PK " +
                                            "LEFT JOIN TMER_ESTOQUE ON TMER_ESTOQUE.TMER_CODIGO_PRI_FK_PK = TMER_MERCADORIA.TMER_CODIGO_PRI_PK " +
                                            "LEFT JOIN TFOR_FORNECEDOR ON TFOR_FORNECEDOR.TFOR_FORNECEDOR_PK = TMER_ESTOQUE.TMER_FORNECEDOR_PRINCIPAL_FK " +
                                            "LEFT JOIN TUND_UNIDADE ON TUND_UNIDADE.TUND_UNIDADE_PK = TPED_HISTORICO_VENDA_ITEM.TPED_UNIDADE_FK_PK " +
                                            "LEFT JOIN TCLI_CLIENTE ON TCLI_CLIENTE.TCLI_CLIENTE_PK = TPED_HISTORICO_VENDA.TPED_CLIENTE_FK " +
                                            "LEFT JOIN TLOC_CIDADE_CEP ON TLOC_CIDADE_CEP.TLOC_CIDADE_CEP_PK = TCLI_CLIENTE.TCLI_CIDADE_CEP_FK " +
                                "WHERE TPED_HISTORICO_VENDA.TPED_UNIDADE_FK_PK = '1' " +
                                        "AND TMER_ESTOQUE.TMER_UNIDADE_FK_PK = '1' " +
                                        "AND TPED_HISTORICO_VENDA_ITEM.TPED_UNIDADE_FK_PK = '1' " +
                                        "AND TPED_HISTORICO_VENDA.TPED_DATA_PEDIDO BETWEEN :data1 " +
                                        "AND :data2 " +
                                        "AND TPED_HISTORICO_VENDA.TPED_ORIGEM_VENDA = 'AE'";

                }
                else
                {
                    

                    // Same as the query above except for the final client condition. Any change to
                    // its columns or aliases must be made in both, or the column lookups below
                    // fail for one of the branches.
                    queryData = "SELECT " +
                                        "TPED_HISTORICO_VENDA_ITEM.TPED_NUMERO_PEDIDO_FK_PK, " +
                                        "TPED_HISTORICO_VENDA.TPED_DATA_PEDIDO, " +
                                        "to_char(TPED_HISTORICO_VENDA.TPED_DATA_PEDIDO, 'Month') AS MES, " +
                                        "TPED_HISTORICO_VENDA_ITEM.TPED_UNIDADE_FK_PK || ' - ' || TUND_UNIDADE.TUND_FANTASIA AS UND, " +
                                        "TFOR_FORNECEDOR.TFOR_FORNECEDOR_PK || ' - ' || TFOR_FORNECEDOR.TFOR_NOME_RAZAO AS FORNECEDOR, " +
                                        "TMER_MERCADORIA.TMER_CODIGO_PRI_PK, " +
                                        "TMER_MERCADORIA.TMER_NOME, " +
                                        "TPED_HISTORICO_VENDA_ITEM.TPED_PRECO_VENDA, " +
                                        "TPED_HISTORICO_VENDA_ITEM.TPED_QTDE_PEDIDA, " +
                                        "TPED_HISTORICO_VENDA_ITEM.TPED_VALOR_TOTAL_ITEM, " +
                                        "TPED_HISTORICO_VENDA.TPED_CLIENTE_FK || ' - ' || TCLI_CLIENTE.TCLI_FANTASIA AS CLIENTE, " +
                                        "TLOC_CIDADE_CEP.TLOC_NOME AS CIDADE " +
                                "FROM " +
                                        "TPED_HISTORICO_VENDA_ITEM " +
                                            "LEFT JOIN TPED_HISTORICO_VENDA ON TPED_HISTORICO_VENDA_ITEM.TPED_NUMERO_PEDIDO_FK_PK = TPED_HISTORICO_VENDA.TPED_NUMERO_PEDIDO_PK " +
                                            "LEFT JOIN TMER_MERCADORIA ON TMER_MERCADORIA.TMER_CODIGO_PRI_PK = TPED_HISTORICO_VENDA_ITEM.TPED_CODIGO_PRI_FK_PK " +
                                            "LEFT JOIN TMER_ESTOQUE ON TMER_ESTOQUE.TMER_CODIGO_PRI_FK_PK = TMER_MERCADORIA.TMER_CODIGO_PRI_PK " +
                                            "LEFT JOIN TFOR_FORNECEDOR ON TFOR_FORNECEDOR.TFOR_FORNECEDOR_PK = TMER_ESTOQUE.TMER_FORNECEDOR_PRINCIPAL_FK " +
                                            "LEFT JOIN TUND_UNIDADE ON TUND_UNIDADE.TUND_UNIDADE_PK = TPED_HISTORICO_VENDA_ITEM.TPED_UNIDADE_FK_PK " +
                                            "LEFT JOIN TCLI_CLIENTE ON TCLI_CLIENTE.TCLI_CLIENTE_PK = TPED_HISTORICO_VENDA.TPED_CLIENTE_FK " +
                                            "LEFT JOIN TLOC_CIDADE_CEP ON TLOC_CIDADE_CEP.TLOC_CIDADE_CEP_PK = TCLI_CLIENTE.TCLI_CIDADE_CEP_FK " +
                                "WHERE TPED_HISTORICO_VENDA.TPED_UNIDADE_FK_PK = '1' " +
                                        "AND TMER_ESTOQUE.TMER_UNIDADE_FK_PK = '1' " +
                                        "AND TPED_HISTORICO_VENDA_ITEM.TPED_UNIDADE_FK_PK = '1' " +
                                        "AND TPED_HISTORICO_VENDA.TPED_DATA_PEDIDO BETWEEN :data1 " +
                                        "AND :data2 " +
                                        "AND TPED_HISTORICO_VENDA.TPED_ORIGEM_VENDA = 'AE' " +
                                        "AND TPED_HISTORICO_VENDA.TPED_CLIENTE_FK = :cliente";
                }

                using (OracleDataAdapter data = new OracleDataAdapter(queryData, connString))
                {
                    // ODP.NET binds parameters by position unless BindByName is set. With it on,
                    // the values are matched to :data1, :data2 and :cliente by name.
                    data.SelectCommand.BindByName = true;
                    // The dates are sent as DateTime values, from the start of the first day to the
                    // last second of the last, so orders of any hour on either end are included.
                    data.SelectCommand.Parameters.Add("data1", dteData1.DateTime.Date);
                    // Worked example: an end date of 5 March at 14:00 gives 5 March 23:59:59. An
                    // end date before the start date makes BETWEEN match nothing, so the grid
                    // comes back empty.
                    data.SelectCommand.Parameters.Add("data2", dteData2.DateTime.Date.AddDays(1).AddSeconds(-1));
                    // This checks the same condition that chose the query, so :cliente is bound
                    // exactly when the query contains it. The key is sent as text.
                    if (lookUpEditCliente.EditValue != null)
                        data.SelectCommand.Parameters.Add("cliente", lookUpEditCliente.EditValue.ToString());
                    // With its columns cleared, the grid creates one column per result column when
                    // the source is set, named by the SQL aliases that the lines below look up.
                    data.Fill(tFisico);
                    gridControlFisico.DataSource = tFisico;

                }

                // Adds a footer count of rows, shown as "Qntd = N"; the footer itself is turned on
                // in the designer.
                gridViewFisico.Columns["TPED_NUMERO_PEDIDO_FK_PK"].Summary.Add(DevExpress.Data.SummaryItemType.Count, "CONTROLE", "Qntd = {0}");
                gridViewFisico.Columns["TPED_NUMERO_PEDIDO_FK_PK"].Caption = "Ctrl";
                gridViewFisico.Columns["TPED_DATA_PEDIDO"].Caption = "Data";
                gridViewFisico.Columns["MES"].Caption = "Mês";
                gridViewFisico.Columns["UND"].Caption = "UND";
                gridViewFisico.Columns["FORNECEDOR"].Caption = "Forncedor";
                gridViewFisico.Columns["TMER_CODIGO_PRI_PK"].Caption = "Cód";
                gridViewFisico.Columns["TMER_NOME"].Caption = "Mercadoria";
                gridViewFisico.Columns["TPED_PRECO_VENDA"].Caption = "Valor";
                gridViewFisico.Columns["TPED_QTDE_PEDIDA"].Caption = "Qntd";
                gridViewFisico.Columns["TPED_VALOR_TOTAL_ITEM"].Caption = "Valor Total";
                gridViewFisico.Columns["CLIENTE"].Caption = "Cliente";
                gridViewFisico.Columns["CIDADE"].Caption = "Cidade Cli";
                // "c2" shows currency with two decimals in the current culture. For example, 12.5
                // appears with the culture's currency symbol as 12.50 with the culture's
                // separators.
                gridViewFisico.Columns["TPED_PRECO_VENDA"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewFisico.Columns["TPED_PRECO_VENDA"].DisplayFormat.FormatString = "c2";
                gridViewFisico.Columns["TPED_VALOR_TOTAL_ITEM"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridViewFisico.Columns["TPED_VALOR_TOTAL_ITEM"].DisplayFormat.FormatString = "c2";

                // Runs after the captions are set so the widths fit the new header text.
                // ColumnAutoWidth is off, so the columns keep these widths and the grid scrolls
                // sideways.
                gridViewFisico.BestFitColumns();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
                // If the failure comes after the fill, such as a missing column name above, the
                // rows stay in the grid with only some captions and formats applied.
                XtraMessageBox.Show(ex.Message);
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
                // RowCount counts the rows the view shows after filtering, so an empty grid blocks
                // the export.
                if (gridViewFisico.RowCount > 0)
                {
                    using SaveFileDialog saveFileDialog = new SaveFileDialog();
                    // Cancelling the dialog ends the handler without exporting.
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Adds .csv unless the chosen name already ends with it in any letter
                        // case. For example, "relatorio" becomes "relatorio.csv", while
                        // "relatorio.CSV" is kept as it is.
                        string caminho = saveFileDialog.FileName.EndsWith(".csv", StringComparison.OrdinalIgnoreCase) ? saveFileDialog.FileName : saveFileDialog.FileName + ".csv";
                        gridControlFisico.ExportToCsv(caminho);
                        // Opens the written file with the program the system associates with it. A
                        // failure here is reported by the catch after the file has already been
                        // saved.
                        System.Diagnostics.Process.Start(caminho);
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
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();

                // AllowHtmlText is a static setting, so turning it on here affects every later
                // XtraMessageBox in the application, not just this one.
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

        private void simpleButtonImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // The title is asked for before the wait form opens, so the input box is not
                // hidden behind it.
                string titulo = XtraInputBox.Show("Digite um título para o relatório", "Título", "");
                // An empty title still prints, leaving the centre of the page header blank.
                splashScreenManager1.ShowWaitForm();

                // A new printing system is created for each click, and the link attaches the grid
                // to it as the printed component.
                PrintingSystem ps = new PrintingSystem();
                PrintableComponentLink link = new PrintableComponentLink(ps);
                link.Component = gridControlFisico;
                link.Landscape = true;
                link.PaperKind = PaperKind.A4;
                link.EnablePageDialog = true;
                link.Margins.Left = 40;
                link.Margins.Right = 40;
                // The top margin is twice the others to leave room for the title in the page
                // header.
                link.Margins.Top = 80;
                link.Margins.Bottom = 40;
                // Only the centre header area is used, for the typed title. The bracketed footer
                // tags are replaced when printing with the print date, the print time and page
                // numbers, such as page 2 of 5.
                link.PageHeaderFooter = new PageHeaderFooter(new PageHeaderArea(new string[] { "", titulo, "" }, new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold), BrickAlignment.Center), new PageFooterArea(new string[] { "[Date Printed] [Time Printed]", "", "TI Empresa Exemplo - [Page #]de [Pages #]" }, this.Font, BrickAlignment.Center));

                // The wait form opened above is closed by the finally block once ShowPreview
                // returns.
                link.ShowPreview();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();

                XtraMessageBox.AllowHtmlText = true;
                // Shows the exception's message; AllowHtmlText stays on for later message boxes as
                // well.
                XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
            }
        }
    }
}
