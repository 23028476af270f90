/*
 * Checks the Excel button of three screens. With an empty grid it only shows a message. After a
 * search it writes a CSV whose header and rows match the grid. Each screen is opened in the main
 * window with a Respostas that reads message boxes and hands the save dialog to Salva, which types
 * a path and clicks Save. The file is read back from a new temporary folder, so files from other
 * runs are not read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Entradas.Proton;
using Xunit;

namespace Entradas.Tests
{
    public class ExportarTests
    {
        /// <summary>Answers the save dialog with the name typed in its file name box.</summary>
        private static void Salva(Form dialogo, string nome)
        {
            // Single throws unless exactly one editable combo box and exactly one Save button are
            // found, so the test fails here if the dialog's controls differ.
            dialogo.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = nome;
            dialogo.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick();
        }

        [Fact]
        public void ExportarCsvGravaAsLinhasDaGrade()
        {
            Banco.Carrega();
            // A new folder name on each run keeps an earlier export from passing the assertions.
            string pasta = Path.Combine(Path.GetTempPath(), "entradas-csv-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            Ui.Run(() =>
            {
                // Each case gives the screen, the grid view field to count, the expected header
                // line and one expected data row. Money and dates are built in the current
                // culture's formats, which the file must match.
                var casos = new List<(XtraUserControl tela, string grade, string primeira, string linha)>
                {
                    (new ucComparativo(), "gridViewComparativo", "Cod Merc,Cd Barras,Descrição,Cod Forn,Fornecedor,Pço Venda,Último Custo Físico,Último Custo Fiscal,Estq Físico,Estq Fiscal,Dif. F-G",
                        "100,7890000000100,Arroz 5kg,10,Alfa Distribuidora Ltda," + 25.90m.ToString("c2") + "," + 18.50m.ToString("c2") + "," + 19.00m.ToString("c2") + ",9,12,3"),
                    (new ucListagemNotas(), "gridViewFisico", "Ctrl,Nota,Fornecedor,Cliente,Classf.,Nat.Mov.,Situação,Pedido Origem,Num.Nota Origem,Ctrl.Nota Origem,Data Digitação",
                        "1,7001,10 - Alfa Distribuidora Ltda,,E,COMPRA,A,,,," + new DateTime(2026, 12, 1).ToShortDateString()),
                    (new ucPedidoExterno(), "gridViewFisico", "Ctrl,Data,Mês,UND,Forncedor,Cód,Mercadoria,Valor,Qntd,Valor Total,Cliente,Cidade Cli",
                        "9002," + new DateTime(2026, 12, 5).ToShortDateString() + ",December ,1 - Loja Centro,20 - Beta Alimentos SA,102,Açúcar 1kg," + 4.99m.ToString("c2") + ",3," + 14.97m.ToString("c2") + ",501 - Pão Quente,Curitiba"),
                };
                foreach (var caso in casos)
                {
                    using (Respostas respostas = new Respostas())
                    using (Ui.Abre(caso.tela))
                    {
                        Ui.Clica(caso.tela, "btnExcel");
                        // No search has run yet, so the grid is empty and the click must give
                        // exactly this one message.
                        Assert.Equal(new[] { "Não existem dados para exportar" }, respostas.Mensagens);

                        Ui.Busca(caso.tela);
                        string nome = Path.Combine(pasta, caso.tela.Name);
                        // Outro is set only now, so the earlier click had no answer for a save
                        // dialog. The name has no extension, and the file is read back with .csv
                        // added.
                        respostas.Outro = f => Salva(f, nome);
                        Ui.Clica(caso.tela, "btnExcel");
                        string[] linhas = File.ReadAllLines(nome + ".csv");
                        Assert.Equal(caso.primeira, linhas[0]);
                        Assert.Contains(caso.linha, linhas);
                        // The file has the header plus one line per grid row: a grid of 3 rows
                        // must give a 4-line file.
                        Assert.Equal(Ui.Campo<DevExpress.XtraGrid.Views.Grid.GridView>(caso.tela, caso.grade).RowCount + 1, linhas.Length);
                    }
                }
            });
        }
    }
}
