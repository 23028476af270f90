/*
 * Clicks each top-level item of the main window's menu. After each click the single panel must
 * hold only the matching screen type, filling the panel and visible, and no message may be shown.
 * The expected types are listed in menu order, so the index pairs each item with its screen.
 */
using System.Linq;
using System.Windows.Forms;
using Entradas.Proton;
using Xunit;

namespace Entradas.Tests
{
    public class InicioTests
    {
        [Fact]
        public void JanelaPrincipalAbreCadaTelaPeloMenu()
        {
            Banco.Carrega();
            Ui.Run(() =>
            {
                using (Respostas respostas = new Respostas())
                using (frmPrincipal main = new frmPrincipal())
                {
                    main.Show();
                    ToolStripItemCollection itens = main.MainMenuStrip.Items;
                    Assert.Equal(new[] { "Movimentação", "Comparativo", "Listagem de Notas", "Pedido Externo", "Controle de Notas" }, itens.Cast<ToolStripItem>().Select(i => i.Text));
                    System.Type[] telas = { typeof(ucMovimentacao2), typeof(ucComparativo), typeof(ucListagemNotas), typeof(ucPedidoExterno), typeof(ucControleNotas) };
                    Control painel = main.Controls.OfType<Panel>().Single();
                    for (int i = 0; i < itens.Count; i++)
                    {
                        itens[i].PerformClick();
                        // The click's work runs before the panel is read. Single then shows that
                        // the new screen replaced the previous one instead of being added beside
                        // it.
                        Ui.Pump();
                        Control tela = painel.Controls.Cast<Control>().Single();
                        Assert.IsType(telas[i], tela);
                        Assert.Equal(DockStyle.Fill, tela.Dock);
                        Assert.True(tela.Visible);
                    }
                    Assert.Empty(respostas.Mensagens);
                }
            });
        }
    }
}
