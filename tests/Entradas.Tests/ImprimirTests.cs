/*
 * Checks that each print button opens a one-page preview of its grid. The title typed in the title
 * box must be centred in the header, and the footer must hold the current date and the page count.
 * The lines must hold the grid's captions and cell texts. Respostas fills the title box with a
 * text built from the button's name, so each case has its own title. ucMovimentacao2 is tested
 * twice, once for each of its grids.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Entradas.Proton;
using Xunit;

namespace Entradas.Tests
{
    public class ImprimirTests
    {
        [Fact]
        public void ImprimirMostraAGradeComOTituloEmCimaEDataHoraEPaginasNoRodape()
        {
            Banco.Carrega();
            Ui.Run(() =>
            {
                var casos = new (XtraUserControl tela, string botao, string grade)[]
                {
                    (new ucComparativo(), "simpleButtonImprimir", "gridViewComparativo"),
                    (new ucListagemNotas(), "simpleButtonImprimir", "gridViewFisico"),
                    (new ucPedidoExterno(), "simpleButtonImprimir", "gridViewFisico"),
                    (new ucMovimentacao2(), "simpleButtonImpFisico", "gridViewFisico"),
                    (new ucMovimentacao2(), "simpleButtonImpFiscal", "gridViewFiscal"),
                };
                foreach (var caso in casos)
                {
                    using (Respostas respostas = new Respostas { Titulo = "Relatório " + caso.botao })
                    using (Ui.Abre(caso.tela))
                    {
                        // This screen needs a unit and at least one ticked status before its
                        // search returns rows.
                        if (caso.tela is ucMovimentacao2)
                        {
                            Ui.Campo<LookUpEdit>(caso.tela, "lookUpEditUnidade").Text = "Loja Centro";
                            Ui.Campo<CheckEdit>(caso.tela, "chkDigitada").Checked = true;
                        }
                        Ui.Busca(caso.tela);
                        GridView grid = Ui.Campo<GridView>(caso.tela, caso.grade);
                        // A non-empty grid is needed so that the page's second line is a data row.
                        Assert.True(grid.RowCount > 0);

                        Ui.Clica(caso.tela, caso.botao);
                        // Single fails if no preview opened, or if one from an earlier case is
                        // still open. Closing each preview at the end of its case keeps this
                        // lookup unique.
                        PrintPreviewForm previa = Application.OpenForms.OfType<PrintPreviewForm>().Single();
                        PrintPage pagina = previa.Pages.Single();
                        Assert.Equal(new[] { "", "Relatório " + caso.botao, "" }, pagina.HeaderTexts);
                        Assert.StartsWith(DateTime.Now.ToShortDateString() + " ", pagina.FooterTexts[0]);
                        // The third footer text ends with the page number and page count, one of
                        // one here, written with no space before de.
                        Assert.EndsWith(" - 1de 1", pagina.FooterTexts[2]);
                        Assert.Equal(grid.Columns.Select(c => c.ToString()), pagina.Lines[0]);
                        Assert.Equal(grid.Columns.Select(c => grid.GetRowCellDisplayText(0, c)), pagina.Lines[1]);
                        // The page has one caption line, one line per row, and one more when the
                        // grid shows its footer: 5 rows with the footer shown give 7 lines.
                        Assert.Equal(grid.RowCount + (grid.OptionsView.ShowFooter ? 2 : 1), pagina.Lines.Count);
                        Assert.Empty(respostas.Mensagens);
                        previa.Close();
                    }
                }
            });
        }
    }
}
