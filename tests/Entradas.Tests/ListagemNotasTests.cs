/*
 * Tests the notes listing screen. It checks the search by unit and typed period under two
 * cultures, the columns and the count summary. It also checks the period button, which fills both
 * dates from a dialog and searches again. Periodo answers that dialog through its calendar with
 * key presses and is also used by the movement screen's tests.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Entradas.Proton;
using Xunit;

namespace Entradas.Tests
{
    public class ListagemNotasTests
    {
        [Fact]
        public void ListaAsNotasDigitadasNoPeriodoComDatasComoOsEditoresAsDao()
        {
            Ui.Tela<ucListagemNotas>((tela, respostas) =>
            {
                // The culture is saved so the finally block can restore it even when an assertion
                // in the loop fails. Other tests build their expected dates and money with it.
                CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
                GridView grid = Ui.Campo<GridView>(tela, "gridViewFisico");
                DateEdit data1 = Ui.Campo<DateEdit>(tela, "dteData1"), data2 = Ui.Campo<DateEdit>(tela, "dteData2");

                // No unit binds an empty string, which is NULL: no rows.
                data1.EditValue = new DateTime(2026, 12, 1);
                data2.EditValue = new DateTime(2026, 12, 31);
                Ui.Clica(tela, "simpleButtonAtualizar");
                Assert.Equal(0, grid.RowCount);

                Ui.Campo<LookUpEdit>(tela, "lookUpEditUnidade").Text = "Loja Centro";
                // Day first or month first, the dates typed select the 1st to the 5th of December,
                // and 7002, typed at 15:30 on the 5th, is in.
                try
                {
                    foreach (string nome in new[] { "pt-BR", "en-US" })
                    {
                        // Setting the thread culture changes both ToShortDateString here and how
                        // the editors parse text, so the typed text is always in the format under
                        // test.
                        Thread.CurrentThread.CurrentCulture = new CultureInfo(nome);
                        data1.Text = new DateTime(2026, 12, 1).ToShortDateString();
                        data2.Text = new DateTime(2026, 12, 5).ToShortDateString();
                        Ui.Clica(tela, "simpleButtonAtualizar");
                        Assert.Equal(new object[] { 7001m, 7002m }, Ui.Valores(grid, "NOTA"));
                    }
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = cultura;
                }
                Assert.Equal(new[] { "Ctrl", "Nota", "Fornecedor", "Cliente", "Classf.", "Nat.Mov.", "Situação", "Pedido Origem", "Num.Nota Origem", "Ctrl.Nota Origem", "Data Digitação" },
                    System.Linq.Enumerable.Select(grid.Columns, c => c.ToString()));
                // The supplier column joins the supplier code and name with " - ".
                Assert.Equal("10 - Alfa Distribuidora Ltda", grid.GetRowCellValue(0, "FORNECEDOR"));
                // The count summary is on the CONTROLE column and counts rows: two notes give Qntd
                // = 2.
                Assert.Equal("Qntd = 2", grid.Columns["CONTROLE"].SummaryText);
                Assert.Empty(respostas.Mensagens);
            });
        }

        [Fact]
        public void BotaoPeriodoLevaOIntervaloEscolhidoAsDatasEAtualiza()
        {
            Ui.Tela<ucListagemNotas>((tela, respostas) =>
            {
                Ui.Campo<LookUpEdit>(tela, "lookUpEditUnidade").Text = "Loja Centro";
                // The dialog is answered only when Respostas finds it open as a modal form after
                // btnData is clicked.
                respostas.Outro = f => Periodo.Escolhe(f, new DateTime(2026, 12, 2), new DateTime(2026, 12, 10));
                Ui.Clica(tela, "btnData");
                Assert.Equal(new DateTime(2026, 12, 2).ToShortDateString(), Ui.Campo<DateEdit>(tela, "dteData1").Text);
                Assert.Equal(new DateTime(2026, 12, 10).ToShortDateString(), Ui.Campo<DateEdit>(tela, "dteData2").Text);
                // The grid now holds exactly the notes in the chosen range, which shows that the
                // button also ran the search.
                Assert.Equal(new object[] { 7002m, 7003m }, Ui.Valores(Ui.Campo<GridView>(tela, "gridViewFisico"), "NOTA"));
            });
        }
    }

    /// <summary>Answers the period dialog as a user does: selects the days on its calendar and clicks Ok.</summary>
    public static class Periodo
    {
        public static void Escolhe(Form form, DateTime primeiro, DateTime ultimo)
        {
            // Fails at once if the dialog that opened is not the period form, instead of pressing
            // keys in some other window.
            Assert.IsType<frmPeriodo>(form);
            // The first day is picked, then Shift+Right stretches the selection to the last one.
            DevExpress.XtraScheduler.DateNavigator calendario = Ui.Campo<DevExpress.XtraScheduler.DateNavigator>(form, "dateNavigatorData");
            calendario.DateTime = primeiro;
            // One Shift+Right is pressed per day after the first, so a 9-day range takes 8
            // presses. If the last day is not after the first, no key is pressed and only the
            // first day stays selected.
            for (DateTime dia = primeiro; dia < ultimo; dia = dia.AddDays(1))
                Ui.Tecla(calendario, Keys.Right | Keys.Shift);
            Ui.Clica(form, "simpleButtonOk");
        }
    }
}
