using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Entradas.Tests
{
    /// <summary>Runs the tests' WinForms work on one STA thread with its own message loop.</summary>
    public static class Ui
    {
        private static readonly Control invoker;

        static Ui()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Control created = null;
            Thread thread = new Thread(() => { created = new Control(); created.CreateControl(); ready.Set(); Application.Run(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            invoker = created;
        }

        public static void Run(Action action)
        {
            Exception error = null;
            invoker.Invoke((MethodInvoker)(() => { try { action(); } catch (Exception ex) { error = ex; } }));
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Lets the window process what is waiting: paint, layout, Load events.</summary>
        public static void Pump() { for (int i = 0; i < 5; i++) { Application.DoEvents(); Thread.Sleep(10); } }

        /// <summary>Opens the program's main window with the screen shown in it, as its menu does.</summary>
        public static frmPrincipal Abre(Control tela)
        {
            frmPrincipal main = new frmPrincipal();
            main.Show();
            main.MostraTela(tela);
            Pump();
            return main;
        }

        /// <summary>Runs a test on a new screen of that type, shown in the main window, with its dialogs answered.</summary>
        public static void Tela<T>(Action<T, Respostas> teste) where T : Control, new()
        {
            Banco.Carrega();
            Run(() =>
            {
                T tela = new T();
                using (Respostas respostas = new Respostas())
                using (Abre(tela))
                    teste(tela, respostas);
            });
        }

        public static T Campo<T>(object dono, string nome)
        {
            return (T)dono.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(dono);
        }

        public static void Clica(object dono, string botao) { Campo<Button>(dono, botao).PerformClick(); }

        /// <summary>A key pressed in the control, as the keyboard delivers it.</summary>
        public static void Tecla(Control controle, Keys tecla)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(controle, new object[] { new KeyEventArgs(tecla) });
        }

        /// <summary>Lists the screen's rows of unit 1 (or the external orders) for the first days of December.</summary>
        public static void Busca(DevExpress.XtraEditors.XtraUserControl tela)
        {
            if (tela is Entradas.Proton.ucComparativo)
            {
                Ui.Campo<DevExpress.XtraEditors.LookUpEdit>(tela, "lookUpEditUnidade").Text = "Loja Centro";
                Ui.Clica(tela, "simpleButtonOk");
                return;
            }
            if (tela is Entradas.Proton.ucListagemNotas) Ui.Campo<DevExpress.XtraEditors.LookUpEdit>(tela, "lookUpEditUnidade").Text = "Loja Centro";
            Ui.Campo<DevExpress.XtraEditors.DateEdit>(tela, "dteData1").EditValue = new DateTime(2026, 12, 1);
            Ui.Campo<DevExpress.XtraEditors.DateEdit>(tela, "dteData2").EditValue = new DateTime(2026, 12, 5);
            Ui.Clica(tela, "simpleButtonAtualizar");
        }

        /// <summary>The column's values in the rows shown, in their order.</summary>
        public static object[] Valores(DevExpress.XtraGrid.Views.Grid.GridView grid, string campo)
        {
            return Enumerable.Range(0, grid.RowCount).Select(h => grid.GetRowCellValue(h, campo)).ToArray();
        }
    }

    /// <summary>Answers each modal dialog as it opens: message boxes are read and closed, the title box gets
    /// Titulo, and any other dialog goes to Outro.</summary>
    public sealed class Respostas : IDisposable
    {
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 30 };
        private readonly HashSet<Form> vistos = new HashSet<Form>();

        public Respostas()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !vistos.Contains(f)).ToList())
                {
                    vistos.Add(f);
                    if (f is XtraMessageBoxForm box) { Mensagens.Add(box.Message); f.DialogResult = DialogResult.OK; }
                    else if (f.Text == "Título") { f.Controls.OfType<TextBox>().First().Text = Titulo; f.DialogResult = DialogResult.OK; }
                    else Outro?.Invoke(f);
                }
            };
            timer.Start();
        }

        public List<string> Mensagens { get; } = new List<string>();
        public string Titulo { get; set; } = string.Empty;
        public Action<Form> Outro { get; set; }

        public void Dispose() { timer.Dispose(); }
    }

    /// <summary>Loads the test data (one CSV file a table, in Dados) into the local database, through parameters.</summary>
    public static class Banco
    {
        private static readonly string[] Tabelas =
        {
            "TUND_UNIDADE", "TFOR_FORNECEDOR", "TMER_MERCADORIA", "TMER_ESTOQUE", "TLOC_CIDADE_CEP", "TCLI_CLIENTE", "TLNK_CLIENTE_UNIDADE",
            "TMOV_EXTRA", "TPED_HISTORICO_VENDA", "TPED_HISTORICO_VENDA_ITEM", "TSYS_USUARIO", "TENT_ENTRADA", "TENT_ENTRADA_ITEM"
        };

        private static bool carregado;

        public static void Carrega()
        {
            if (carregado) return;
            string dir = Path.Combine(Path.GetDirectoryName(typeof(Banco).Assembly.Location), "Dados");
            using (NpgsqlConnection con = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["OracleProton"].ConnectionString))
            {
                con.Open();
                using (NpgsqlCommand cmd = new NpgsqlCommand("TRUNCATE " + string.Join(", ", Tabelas), con)) cmd.ExecuteNonQuery();
                foreach (string tabela in Tabelas)
                {
                    string[] linhas = File.ReadAllLines(Path.Combine(dir, tabela + ".csv"));
                    string[] colunas = linhas[0].Split(',');
                    string sql = "INSERT INTO " + tabela + " (" + linhas[0] + ") VALUES (" + string.Join(", ", colunas.Select((c, i) => "@p" + i)) + ")";
                    foreach (string linha in linhas.Skip(1))
                    {
                        using (NpgsqlCommand cmd = new NpgsqlCommand(sql, con))
                        {
                            string[] valores = linha.Split(',');
                            for (int i = 0; i < colunas.Length; i++)
                                cmd.Parameters.Add(new NpgsqlParameter("p" + i, NpgsqlTypes.NpgsqlDbType.Unknown) { Value = valores[i].Length == 0 ? (object)DBNull.Value : valores[i] });
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
            carregado = true;
        }
    }
}
