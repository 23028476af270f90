/*
 * Two xUnit tests drive the ucComparativo screen through the Ui helpers. Each test opens the
 * screen, sets its lookups and check box by field name, clicks simpleButtonOk, and then checks
 * what came back: the grid's rows, captions, display formats and footer summary, plus the messages
 * gathered in respostas. The first test traces how the unit, the filter check box and a supplier
 * each change the listed stock. The second checks the warning shown when no unit is chosen, and
 * that the Limpar button clears the supplier.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Entradas.Proton;
using Xunit;

namespace Entradas.Tests
{
    public class ComparativoTests
    {
        [Fact]
        public void OkListaOEstoqueDaUnidadeComLegendasFormatosRodapeEDiferenca()
        {
            Ui.Tela<ucComparativo>((tela, respostas) =>
            {
                // Load fills the units, without unit 6, and the suppliers.
                Assert.Equal(new object[] { 1m, 2m }, ((DataTable)Ui.Campo<LookUpEdit>(tela, "lookUpEditUnidade").Properties.DataSource).AsEnumerable().Select(r => r["TUND_UNIDADE_PK"]));
                Assert.Equal(new object[] { 10m, 20m }, ((DataTable)Ui.Campo<LookUpEdit>(tela, "lookUpEditFornecedor").Properties.DataSource).AsEnumerable().Select(r => r["TFOR_FORNECEDOR_PK"]));

                GridView grid = Ui.Campo<GridView>(tela, "gridViewComparativo");
                // Setting Text picks the item whose display text matches, as the supplier lookup
                // in the second test shows, so the OK click has a unit to query.
                Ui.Campo<LookUpEdit>(tela, "lookUpEditUnidade").Text = "Loja Centro";

                Ui.Clica(tela, "simpleButtonOk");
                Assert.Equal(new object[] { 100m, 102m }, Ui.Valores(grid, "TMER_CODIGO_PRI_FK_PK"));
                Assert.Equal(new[] { "Cod Merc", "Cd Barras", "Descrição", "Cod Forn", "Fornecedor", "Pço Venda", "Último Custo Físico", "Último Custo Fiscal", "Estq Físico", "Estq Fiscal", "Dif. F-G" },
                    grid.Columns.Select(c => c.ToString()));
                // Expected money values go through ToString("c2") instead of being literals, so
                // the test holds under whatever culture the run uses.
                Assert.Equal(25.90m.ToString("c2"), grid.GetRowCellDisplayText(0, grid.Columns["TMER_PRECO_VENDA"]));
                Assert.Equal(18.50m.ToString("c2"), grid.GetRowCellDisplayText(0, grid.Columns["TMER_CUSTO_ULTIMO_REAL_COMPRA"]));
                Assert.Equal(19.00m.ToString("c2"), grid.GetRowCellDisplayText(0, grid.Columns["TMER_CUSTO_ULTIMO"]));
                // The count summary on the code column matches the two rows just listed.
                Assert.Equal("Qntd = 2", grid.Columns["TMER_CODIGO_PRI_FK_PK"].SummaryText);
                // fg is the difference column: with the filter checked, the rows with a difference
                // of 0 or -8 seen below are left out.
                Assert.Equal(new object[] { 3m, 4.5m }, Ui.Valores(grid, "fg"));

                // Without the filter every stock row of the unit is listed, a negative difference too.
                Ui.Campo<CheckEdit>(tela, "checkEditFiltro").Checked = false;
                Ui.Clica(tela, "simpleButtonOk");
                Assert.Equal("Qntd = 4", grid.Columns["TMER_CODIGO_PRI_FK_PK"].SummaryText);
                Assert.Equal(new object[] { 3m, 0m, 4.5m, -8m }, Ui.Valores(grid, "fg"));

                // A supplier narrows the list to its goods.
                Ui.Campo<LookUpEdit>(tela, "lookUpEditFornecedor").Text = "Beta Alimentos SA";
                Ui.Clica(tela, "simpleButtonOk");
                // The filter is still unchecked, so both of this supplier's goods are listed
                // whatever their difference.
                Assert.Equal(new object[] { 102m, 103m }, Ui.Valores(grid, "TMER_CODIGO_PRI_FK_PK"));
                // None of the three OK clicks produced a message.
                Assert.Empty(respostas.Mensagens);
            });
        }

        [Fact]
        public void SemUnidadeAvisaEBotaoLimparTiraOFornecedor()
        {
            Ui.Tela<ucComparativo>((tela, respostas) =>
            {
                Ui.Clica(tela, "simpleButtonOk");
                Assert.Equal(new[] { "Informe a unidade" }, respostas.Mensagens);
                // The missing unit stops the query, so the grid stays empty.
                Assert.Equal(0, Ui.Campo<GridView>(tela, "gridViewComparativo").RowCount);

                LookUpEdit fornecedor = Ui.Campo<LookUpEdit>(tela, "lookUpEditFornecedor");
                fornecedor.Text = "Alfa Distribuidora Ltda";
                Assert.Equal(10m, fornecedor.EditValue);
                // The supplier lookup carries a button captioned Limpar; clicking it sets
                // EditValue back to null.
                fornecedor.Controls.OfType<Button>().Single(b => b.Text == "Limpar").PerformClick();
                Assert.Null(fornecedor.EditValue);
            });
        }
    }
}
