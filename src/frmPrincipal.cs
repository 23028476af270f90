/*
 * Builds the main window around a menu strip and one panel that fills the rest of the window, and
 * shows at most one screen in that panel at a time. Each menu entry passes a screen to MostraTela,
 * which swaps it in for the screen shown before. Four entries pass their screen class's Instace,
 * while Controle de Notas builds a new screen on each click.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Entradas.Proton;

namespace Entradas
{
    /// <summary>
    /// Main window: each menu entry shows its screen docked in the window.
    /// </summary>
    public class frmPrincipal : XtraForm
    {
        private readonly Panel panelTela = new Panel { Dock = DockStyle.Fill };

        public frmPrincipal()
        {
            MenuStrip menu = new MenuStrip();
            menu.Items.Add("Movimentação", null, (s, e) => MostraTela(ucMovimentacao2.Instace));
            menu.Items.Add("Comparativo", null, (s, e) => MostraTela(ucComparativo.Instace));
            menu.Items.Add("Listagem de Notas", null, (s, e) => MostraTela(ucListagemNotas.Instace));
            menu.Items.Add("Pedido Externo", null, (s, e) => MostraTela(ucPedidoExterno.Instace));
            menu.Items.Add("Controle de Notas", null, (s, e) => MostraTela(new ucControleNotas()));
            // The panel is added before the menu, which puts the menu later in the collection and
            // so docks it first at the top. The filled panel then takes the space below the menu
            // instead of lying under it.
            Controls.Add(panelTela);
            Controls.Add(menu);
            MainMenuStrip = menu;
            Text = "Entradas";
            Size = new System.Drawing.Size(1280, 860);
            WindowState = FormWindowState.Maximized;
        }

        public void MostraTela(Control tela)
        {
            // Clear only removes the previous screen from the panel and does not dispose it.
            panelTela.Controls.Clear();
            tela.Dock = DockStyle.Fill;
            panelTela.Controls.Add(tela);
        }
    }
}
