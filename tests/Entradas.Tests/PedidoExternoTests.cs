/*
 * Tests the external orders screen. Its client lookup must list only the clients active in the
 * unit. A search must list the period's order items for all clients, choosing one client must
 * narrow the list, and the lookup's Limpar button must return to all clients. Codes are sorted
 * before they are compared, so the grid's row order is not tested.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Entradas.Proton;
using Xunit;

namespace Entradas.Tests
{
    public class PedidoExternoTests
    {
        [Fact]
        public void ListaOsItensDosPedidosExternosDoPeriodoDeTodosOuDeUmCliente()
        {
            Ui.Tela<ucPedidoExterno>((tela, respostas) =>
            {
                SearchLookUpEdit cliente = Ui.Campo<SearchLookUpEdit>(tela, "lookUpEditCliente");
                // Only the clients active in unit 1, by name.
                Assert.Equal(new object[] { 500m, 501m }, ((DataTable)cliente.Properties.DataSource).AsEnumerable().Select(r => r["TCLI_CLIENTE_PK"]));

                GridView grid = Ui.Campo<GridView>(tela, "gridViewFisico");
                Ui.Busca(tela);
                Assert.Equal(new object[] { 100m, 101m, 102m }, Ui.Valores(grid, "TMER_CODIGO_PRI_PK").OrderBy(v => v));
                Assert.Equal(new[] { "Ctrl", "Data", "Mês", "UND", "Forncedor", "Cód", "Mercadoria", "Valor", "Qntd", "Valor Total", "Cliente", "Cidade Cli" }, grid.Columns.Select(c => c.ToString()));
                // The count summary is on the order number column and counts item rows, 3 here,
                // not distinct orders.
                Assert.Equal("Qntd = 3", grid.Columns["TPED_NUMERO_PEDIDO_FK_PK"].SummaryText);
                // The row is found by product code because the test does not fix where 102 appears
                // in the grid.
                int linha = Array.IndexOf(Ui.Valores(grid, "TMER_CODIGO_PRI_PK"), 102m);
                // The total is price times quantity: 4.99 × 3 = 14.97, shown in the current
                // culture's currency format.
                Assert.Equal(14.97m.ToString("c2"), grid.GetRowCellDisplayText(linha, grid.Columns["TPED_VALOR_TOTAL_ITEM"]));
                Assert.Equal(4.99m.ToString("c2"), grid.GetRowCellDisplayText(linha, grid.Columns["TPED_PRECO_VENDA"]));

                cliente.Text = "Mercado Bom Preço Ltda";
                Ui.Clica(tela, "simpleButtonAtualizar");
                // This client has two items, both in order 9001.
                Assert.Equal(new object[] { 9001m, 9001m }, Ui.Valores(grid, "TPED_NUMERO_PEDIDO_FK_PK"));

                // "Limpar" returns to every client.
                cliente.Controls.OfType<Button>().Single(b => b.Text == "Limpar").PerformClick();
                Assert.Null(cliente.EditValue);
                Assert.Equal("Todos", cliente.Controls.OfType<ComboBox>().Single().Text);
                Ui.Clica(tela, "simpleButtonAtualizar");
                Assert.Equal(3, grid.RowCount);
                Assert.Empty(respostas.Mensagens);
            });
        }
    }
}
