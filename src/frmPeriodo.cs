/*
 * Lets the user pick a date range on a calendar opened at today; clicking Ok stores both ends as
 * short date strings and closes the form.
 */
using System;

using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;

namespace Entradas
{
	public partial class frmPeriodo : XtraForm
	{
		private string[] datas;

		/// <summary>
		/// Read these only after Ok was clicked, since datas stays null until then.
		/// </summary>
		public string periodoInicial { get { return datas[0]; } }
		public string periodoFinal { get { return datas[1]; } }

		public frmPeriodo()
		{
			InitializeComponent();
		}

		private void simpleButtonOk_Click(object sender, EventArgs e)
		{
			// The stored final date is one day before SelectionEnd.
			datas = new string[2] { dateNavigatorData.SelectionStart.ToShortDateString(), dateNavigatorData.SelectionEnd.AddDays(-1).ToShortDateString() };
			Close();
		}

		private void frmPeriodo_Load(object sender, EventArgs e)
		{
			dateNavigatorData.DateTime = DateTime.Now;
		}
	}
}
