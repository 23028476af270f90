/*
 * Tests the movement screen, which shows physical and fiscal entries in two grids side by side.
 * PorPeriodo searches a unit's period with both statuses ticked. PorNota searches one supplier's
 * note from the second tab by pressing Enter. The tests check rows, summaries, validation
 * messages, cell colours, the marks drawn in the note column, how focusing a row finds its note in
 * both grids, and grouping by note. Colours are read by hooking CustomDrawCell, and marks by
 * drawing the grid to a bitmap and reading its pixels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Entradas.Proton;
using Xunit;

namespace Entradas.Tests
{
    public class MovimentacaoTests
    {
        /// <summary>
        /// Fills in the period search and clicks Atualizar. Several tests start from the five rows
        /// per grid that this gives.
        /// </summary>
        private static void PorPeriodo(ucMovimentacao2 tela)
        {
            Ui.Campo<LookUpEdit>(tela, "lookUpEditUnidade").Text = "Loja Centro";
            Ui.Campo<DateEdit>(tela, "dteData1").EditValue = new DateTime(2026, 12, 1);
            Ui.Campo<DateEdit>(tela, "dteData2").EditValue = new DateTime(2026, 12, 10);
            Ui.Campo<CheckEdit>(tela, "chkDigitada").Checked = true;
            Ui.Campo<CheckEdit>(tela, "chkLiberada").Checked = true;
            Ui.Clica(tela, "simpleButtonAtualizar");
        }

        /// <summary>Chooses the supplier and types the note number on the "Por Nota" tab, ending with Enter.</summary>
        private static void PorNota(ucMovimentacao2 tela, string nota)
        {
            XtraTabControl abas = Ui.Campo<XtraTabControl>(tela, "xtraTabControlBusca");
            abas.SelectedTabPage = Ui.Campo<XtraTabPage>(tela, "xtraTabPage2");
            Ui.Campo<LookUpEdit>(tela, "lookUpEditUnidade").Text = "Loja Centro";
            Ui.Campo<LookUpEdit>(tela, "lookUpEditFornecedor").Text = "Alfa Distribuidora Ltda";
            TextEdit numero = Ui.Campo<TextEdit>(tela, "textEditNota");
            numero.Text = nota;
            // Enter is sent to the inner text box the editor hosts, so the search runs from the
            // key handler and no button is clicked.
            Ui.Tecla(numero.Controls.OfType<TextBox>().Single(), Keys.Return);
        }

        [Fact]
        public void PorPeriodoListaFisicoEFiscalDoPeriodoLadoALado()
        {
            Ui.Tela<ucMovimentacao2>((tela, respostas) =>
            {
                PorPeriodo(tela);
                GridView fisico = Ui.Campo<GridView>(tela, "gridViewFisico"), fiscal = Ui.Campo<GridView>(tela, "gridViewFiscal");
                // Each row carries its entry's key: per grid, four items share one entry and one
                // item has another, and the physical and fiscal keys differ.
                Assert.Equal(new object[] { 1m, 1m, 1m, 1m, 3m }, Ui.Valores(fisico, "TENT_CHAVE_FK_PK"));
                Assert.Equal(new object[] { 2m, 2m, 2m, 2m, 4m }, Ui.Valores(fiscal, "TENT_CHAVE_FK_PK"));
                Assert.Equal(new[] { "Ctrl", "Nota", "Cod Merc", "Descrição", "Qntd", "Pço compra", "Cod Forn", "Razão Social", "Data", "Valor Nota", "Usuário", "Status" }, fisico.Columns.Select(c => c.ToString()));
                // Qntd counts rows, 5 here, while the Total summaries add quantities: the physical
                // grid sums its second quantity field and the fiscal grid its first.
                Assert.Equal("Qntd = 5", fisico.Columns["TENT_CHAVE_FK_PK"].SummaryText);
                Assert.Equal("Total = 24", fisico.Columns["TENT_QTDE_ENTRADA2"].SummaryText);
                Assert.Equal("Total = 27", fiscal.Columns["TENT_QTDE_ENTRADA1"].SummaryText);
                // Money is compared in the current culture's currency format, the same format the
                // grid displays.
                Assert.Equal(300m.ToString("c2"), fiscal.GetRowCellDisplayText(0, fiscal.Columns["TENT_VALOR_NOTA"]));

                // Only the statuses ticked take part: Liberada alone leaves note 5002.
                Ui.Campo<CheckEdit>(tela, "chkDigitada").Checked = false;
                Ui.Clica(tela, "simpleButtonAtualizar");
                Assert.Equal(new object[] { 5002m }, Ui.Valores(fisico, "TENT_NUMERO_NOTA_UK"));
                Assert.Empty(respostas.Mensagens);

                Ui.Campo<CheckEdit>(tela, "chkLiberada").Checked = false;
                Ui.Clica(tela, "simpleButtonAtualizar");
                // The first click has no status ticked and gives the status message. On the second
                // click both the status and the unit are missing, yet only the unit message
                // appears, so the unit is checked first.
                Ui.Campo<LookUpEdit>(tela, "lookUpEditUnidade").EditValue = null;
                Ui.Clica(tela, "simpleButtonAtualizar");
                Assert.Equal(new[] { "Selecione ao menos um status de nota", "Informe a unidade" }, respostas.Mensagens);
            });
        }

        [Fact]
        public void BotaoPeriodoLevaOIntervaloEscolhidoAsDatasEAtualiza()
        {
            Ui.Tela<ucMovimentacao2>((tela, respostas) =>
            {
                PorPeriodo(tela);
                // The range runs to the end of the month, so dteData2 changes while PorPeriodo's
                // unit and statuses stay set. Only note 5002 then has physical rows.
                respostas.Outro = f => Periodo.Escolhe(f, new DateTime(2026, 12, 3), new DateTime(2026, 12, 31));
                Ui.Clica(tela, "btnData");
                Assert.Equal(new DateTime(2026, 12, 31).ToShortDateString(), Ui.Campo<DateEdit>(tela, "dteData2").Text);
                Assert.Equal(new object[] { 5002m }, Ui.Valores(Ui.Campo<GridView>(tela, "gridViewFisico"), "TENT_NUMERO_NOTA_UK"));
            });
        }

        [Fact]
        public void PorNotaListaANotaDosDoisLadosEPintaDeSalmaoOItemDeUmLadoSo()
        {
            Ui.Tela<ucMovimentacao2>((tela, respostas) =>
            {
                GridView fisico = Ui.Campo<GridView>(tela, "gridViewFisico"), fiscal = Ui.Campo<GridView>(tela, "gridViewFiscal");
                // Records, by product name, the back colour each grid gives the name cell when it
                // draws it. A later draw overwrites an earlier one.
                Dictionary<string, Color> fundo = new Dictionary<string, Color>();
                foreach (GridView grid in new[] { fisico, fiscal })
                    grid.CustomDrawCell += (s, e) => { if (e.Column.FieldName == "TMER_NOME") fundo[grid.GetRowCellValue(e.RowHandle, "TMER_NOME").ToString()] = e.Appearance.BackColor; };

                PorNota(tela, "5001");
                // Code 102, Açúcar, is only in the physical grid, and 104 is only in the fiscal
                // grid. Items on one side only are the ones expected in salmon.
                Assert.Equal(new object[] { 100m, 101m, 102m, 103m }, Ui.Valores(fisico, "TENT_CODIGO_PRI_FK_PK"));
                Assert.Equal(new object[] { 100m, 101m, 103m, 104m }, Ui.Valores(fiscal, "TENT_CODIGO_PRI_FK_PK"));
                Assert.Equal(new object[] { "Arroz 5kg", "Feijão 1kg", "Açúcar 1kg", "Café 500g" }, Ui.Valores(fisico, "TMER_NOME"));

                // Refresh makes both grids draw, which fills fundo before it is read.
                Ui.Campo<GridControl>(tela, "gridControlFisico").Refresh();
                Ui.Campo<GridControl>(tela, "gridControlFiscal").Refresh();
                Assert.Equal(Color.Salmon, fundo["Açúcar 1kg"]);
                Assert.Equal(Color.Salmon, fundo["Óleo 900ml"]);
                Assert.NotEqual(Color.Salmon, fundo["Arroz 5kg"]);
                Assert.Empty(respostas.Mensagens);

                // The first click has an empty note and gives the note message. The second has
                // neither note nor supplier and gives only the supplier message, so the supplier
                // is checked first.
                Ui.Campo<TextEdit>(tela, "textEditNota").Text = string.Empty;
                Ui.Clica(tela, "simpleButtonAtualizar");
                Ui.Campo<LookUpEdit>(tela, "lookUpEditFornecedor").EditValue = null;
                Ui.Clica(tela, "simpleButtonAtualizar");
                Assert.Equal(new[] { "Preencha o numero da nota", "Preencha o Fornecedor" }, respostas.Mensagens);
            });
        }

        [Fact]
        public void NotaDoFisicoLevaAMarcaDaDiferencaComOFiscal()
        {
            Ui.Tela<ucMovimentacao2>((tela, respostas) =>
            {
                // The marks' art is a blank placeholder: each is given a colour of its own to be seen.
                SvgImageCollection imagens = Ui.Campo<SvgImageCollection>(tela, "svgImageCollection1");
                // Red, orange and blue stand in for the highimportance, warning and about marks,
                // so a pixel's colour shows which mark was drawn.
                Dictionary<string, Color> cores = new Dictionary<string, Color> { ["highimportance"] = Color.Red, ["warning"] = Color.Orange, ["about"] = Color.Blue };
                foreach (var cor in cores)
                    using (Graphics g = Graphics.FromImage(imagens.GetImage(cor.Key))) g.Clear(cor.Value);

                PorNota(tela, "5001");
                GridControl controle = Ui.Campo<GridControl>(tela, "gridControlFisico");
                GridView fisico = Ui.Campo<GridView>(tela, "gridViewFisico");
                Dictionary<int, Point> celulaNota = new Dictionary<int, Point>();
                // Records where each row's Nota cell starts; DrawToBitmap below triggers the
                // drawing that fills this.
                fisico.CustomDrawCell += (s, e) => { if (e.Column.ToString() == "Nota") celulaNota[e.RowHandle] = e.Bounds.Location; };
                // With no row focused, no focus highlight covers the marks' colours.
                fisico.FocusedRowHandle = GridControl.InvalidRowHandle;
                using (Bitmap tela2 = new Bitmap(controle.Width, controle.Height))
                {
                    controle.DrawToBitmap(tela2, new Rectangle(Point.Empty, controle.Size));
                    // Reads a pixel 4 points inside the Nota cell, where the mark is drawn. For
                    // Açúcar, which is only physical, the salmon back colour is expected instead
                    // of a mark.
                    Func<int, Color> marca = h => tela2.GetPixel(celulaNota[h].X + 4, celulaNota[h].Y + 4);
                    // Arroz: physical 10 < fiscal 12; Feijão: price 7.00 < 7.50; Café: physical 2 > fiscal 1; Açúcar: only physical.
                    Assert.Equal(Color.Red.ToArgb(), marca(0).ToArgb());
                    Assert.Equal(Color.Orange.ToArgb(), marca(1).ToArgb());
                    Assert.Equal(Color.Salmon.ToArgb(), marca(2).ToArgb());
                    Assert.Equal(Color.Blue.ToArgb(), marca(3).ToArgb());
                }
            });
        }

        [Fact]
        public void FocarUmaLinhaOuGrupoAchaANotaNasDuasGrades()
        {
            Ui.Tela<ucMovimentacao2>((tela, respostas) =>
            {
                PorPeriodo(tela);
                GridView fisico = Ui.Campo<GridView>(tela, "gridViewFisico"), fiscal = Ui.Campo<GridView>(tela, "gridViewFiscal");
                // Focusing a fiscal row puts its note number in both grids' find text. Row 4 is
                // the only item of note 5002.
                fiscal.FocusedRowHandle = 4;
                Assert.Equal("5002", fiscal.FindFilterText);
                Assert.Equal("5002", fisico.FindFilterText);
                // This also works the other way: focusing a physical row sets the fiscal grid's
                // find text.
                fisico.FocusedRowHandle = 1;
                Assert.Equal("5001", fiscal.FindFilterText);
                // The find options search: every row stays.
                Assert.Equal(5, fisico.RowCount);

                Ui.Campo<CheckButton>(tela, "chkbtnAgrupa").Checked = true;
                // With grouping on, negative handles are group rows, and focusing group -2 still
                // puts its note in the find text.
                fiscal.FocusedRowHandle = -2;
                Assert.Equal("5002", fisico.FindFilterText);
            });
        }

        [Fact]
        public void AgruparNotasAgrupaAsDuasGradesPorNotaEDesagrupa()
        {
            Ui.Tela<ucMovimentacao2>((tela, respostas) =>
            {
                PorPeriodo(tela);
                GridView fisico = Ui.Campo<GridView>(tela, "gridViewFisico"), fiscal = Ui.Campo<GridView>(tela, "gridViewFiscal");
                CheckButton agrupa = Ui.Campo<CheckButton>(tela, "chkbtnAgrupa");

                // Checking the button groups both grids by note and changes its caption to the
                // ungroup text.
                agrupa.Checked = true;
                Assert.Equal("Desagrupar Notas", agrupa.Text);
                foreach (GridView grid in new[] { fisico, fiscal })
                {
                    // Group rows have negative handles: two notes give -1 and -2, and there is no
                    // group row at -3.
                    Assert.True(grid.IsGroupRow(-1) && grid.IsGroupRow(-2) && !grid.IsGroupRow(-3));
                    // The group text counts items: 4 under 5001 plus 1 under 5002 make the
                    // period's five rows.
                    Assert.Equal("Nota: 5001 (4 mercadoria(s))", grid.GetGroupRowDisplayText(-1));
                    Assert.Equal("Nota: 5002 (1 mercadoria(s))", grid.GetGroupRowDisplayText(-2));
                }
                // The group value is the note number as a decimal, not as text.
                Assert.Equal(5002m, fiscal.GetGroupRowValue(-2, fiscal.Columns["TENT_NUMERO_NOTA_UK"]));

                agrupa.Checked = false;
                Assert.Equal("Agrupar Notas", agrupa.Text);
                Assert.False(fisico.IsGroupRow(-1) || fiscal.IsGroupRow(-1));
            });
        }
    }
}
