using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;

namespace Entradas
{
	partial class frmPeriodo
	{
		/// <summary>
		/// Variável de designer necessária.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Limpar os recursos que estão sendo usados.
		/// </summary>
		/// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código gerado pelo Designer de Windows Forms

		/// <summary>
		/// Método necessário para suporte ao Designer - não modifique 
		/// o conteúdo deste método com o editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.dateNavigatorData = new DevExpress.XtraScheduler.DateNavigator();
			this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.dateNavigatorData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateNavigatorData.CalendarTimeProperties)).BeginInit();
			this.SuspendLayout();
			// 
			// dateNavigatorData
			// 
			this.dateNavigatorData.CalendarAppearance.DayCellSpecial.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.dateNavigatorData.CalendarAppearance.DayCellSpecial.Options.UseFont = true;
			this.dateNavigatorData.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateNavigatorData.Cursor = System.Windows.Forms.Cursors.Default;
			this.dateNavigatorData.DateTime = new System.DateTime(2020, 12, 27, 0, 0, 0, 0);
			this.dateNavigatorData.EditValue = new System.DateTime(2020, 12, 27, 0, 0, 0, 0);
			this.dateNavigatorData.FirstDayOfWeek = System.DayOfWeek.Sunday;
			this.dateNavigatorData.HighlightTodayCell = DevExpress.Utils.DefaultBoolean.True;
			this.dateNavigatorData.Location = new System.Drawing.Point(12, 12);
			this.dateNavigatorData.Name = "dateNavigatorData";
			this.dateNavigatorData.SelectionBehavior = DevExpress.XtraEditors.Controls.CalendarSelectionBehavior.Simple;
			this.dateNavigatorData.ShowWeekNumbers = false;
			this.dateNavigatorData.Size = new System.Drawing.Size(427, 244);
			this.dateNavigatorData.TabIndex = 15;
			// 
			// simpleButtonOk
			// 
			this.simpleButtonOk.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.simpleButtonOk.Location = new System.Drawing.Point(0, 263);
			this.simpleButtonOk.Name = "simpleButtonOk";
			this.simpleButtonOk.Size = new System.Drawing.Size(454, 29);
			this.simpleButtonOk.TabIndex = 16;
			this.simpleButtonOk.Text = "Ok";
			this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
			// 
			// frmPeriodo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(454, 292);
			this.Controls.Add(this.simpleButtonOk);
			this.Controls.Add(this.dateNavigatorData);
			this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.Name = "frmPeriodo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Período";
			this.Load += new System.EventHandler(this.frmPeriodo_Load);
			((System.ComponentModel.ISupportInitialize)(this.dateNavigatorData.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateNavigatorData)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DateNavigator dateNavigatorData;
		private SimpleButton simpleButtonOk;
	}
}
