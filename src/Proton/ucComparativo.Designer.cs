namespace Entradas.Proton
{
    partial class ucComparativo
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditUnidade;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.CheckEdit checkEditFiltro;
        private DevExpress.XtraGrid.GridControl gridControlComparativo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewComparativo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImprimir;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditFornecedor;

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucComparativo));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditFornecedor = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEditFiltro = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEditUnidade = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlComparativo = new DevExpress.XtraGrid.GridControl();
            this.gridViewComparativo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Entradas.WaitForm1), true, true, typeof(System.Windows.Forms.UserControl));
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditFornecedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFiltro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditUnidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlComparativo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComparativo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.lookUpEditFornecedor);
            this.groupControl1.Controls.Add(this.checkEditFiltro);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.simpleButtonOk);
            this.groupControl1.Controls.Add(this.lookUpEditUnidade);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1111, 115);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Busca";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(276, 34);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 16);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Fornecedor";
            // 
            // lookUpEditFornecedor
            // 
            this.lookUpEditFornecedor.Location = new System.Drawing.Point(276, 53);
            this.lookUpEditFornecedor.Name = "lookUpEditFornecedor";
            this.lookUpEditFornecedor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.lookUpEditFornecedor.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditFornecedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Limpar", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Limpar", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lookUpEditFornecedor.Properties.NullText = "Selecione o fornecedor";
            this.lookUpEditFornecedor.Size = new System.Drawing.Size(255, 30);
            this.lookUpEditFornecedor.TabIndex = 4;
            this.lookUpEditFornecedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpEditFornecedor_ButtonClick);
            // 
            // checkEditFiltro
            // 
            this.checkEditFiltro.EditValue = true;
            this.checkEditFiltro.Location = new System.Drawing.Point(15, 83);
            this.checkEditFiltro.Name = "checkEditFiltro";
            this.checkEditFiltro.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.checkEditFiltro.Properties.Appearance.Options.UseFont = true;
            this.checkEditFiltro.Properties.Caption = "Filtrar: Estoque Fiscal > Estoque Físico";
            this.checkEditFiltro.Size = new System.Drawing.Size(345, 22);
            this.checkEditFiltro.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(15, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 16);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Unidade";
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.simpleButtonOk.Appearance.Options.UseFont = true;
            this.simpleButtonOk.Location = new System.Drawing.Point(537, 52);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(51, 30);
            this.simpleButtonOk.TabIndex = 2;
            this.simpleButtonOk.Text = "Ok";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // lookUpEditUnidade
            // 
            this.lookUpEditUnidade.Location = new System.Drawing.Point(15, 53);
            this.lookUpEditUnidade.Name = "lookUpEditUnidade";
            this.lookUpEditUnidade.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.lookUpEditUnidade.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditUnidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditUnidade.Properties.NullText = "Selecione a unidade";
            this.lookUpEditUnidade.Size = new System.Drawing.Size(255, 30);
            this.lookUpEditUnidade.TabIndex = 0;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControlComparativo);
            this.groupControl2.Controls.Add(this.tablePanel1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 115);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(1111, 612);
            this.groupControl2.TabIndex = 4;
            this.groupControl2.Text = "groupControl2";
            // 
            // gridControlComparativo
            // 
            this.gridControlComparativo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlComparativo.Location = new System.Drawing.Point(2, 2);
            this.gridControlComparativo.MainView = this.gridViewComparativo;
            this.gridControlComparativo.Name = "gridControlComparativo";
            this.gridControlComparativo.Size = new System.Drawing.Size(1107, 565);
            this.gridControlComparativo.TabIndex = 1;
            this.gridControlComparativo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewComparativo});
            // 
            // gridViewComparativo
            // 
            this.gridViewComparativo.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.gridViewComparativo.Appearance.HeaderPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridViewComparativo.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewComparativo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridViewComparativo.GridControl = this.gridControlComparativo;
            this.gridViewComparativo.Name = "gridViewComparativo";
            this.gridViewComparativo.OptionsBehavior.Editable = false;
            this.gridViewComparativo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewComparativo.OptionsSelection.MultiSelect = true;
            this.gridViewComparativo.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewComparativo.OptionsView.ShowFooter = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Teste";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel1.Controls.Add(this.btnExcel);
            this.tablePanel1.Controls.Add(this.simpleButtonImprimir);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tablePanel1.Location = new System.Drawing.Point(2, 567);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1107, 43);
            this.tablePanel1.TabIndex = 5;
            // 
            // btnExcel
            // 
            this.btnExcel.Appearance.BackColor = System.Drawing.Color.Silver;
            this.btnExcel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnExcel.Appearance.Options.UseBackColor = true;
            this.btnExcel.Appearance.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.btnExcel, 0);
            this.btnExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnExcel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExcel.ImageOptions.SvgImage")));
            this.btnExcel.Location = new System.Drawing.Point(3, 4);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExcel.Name = "btnExcel";
            this.tablePanel1.SetRow(this.btnExcel, 0);
            this.btnExcel.Size = new System.Drawing.Size(548, 35);
            this.btnExcel.TabIndex = 6;
            this.btnExcel.Text = "Exportar .csv";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // simpleButtonImprimir
            // 
            this.simpleButtonImprimir.Appearance.BackColor = System.Drawing.Color.Silver;
            this.simpleButtonImprimir.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.simpleButtonImprimir.Appearance.Options.UseBackColor = true;
            this.simpleButtonImprimir.Appearance.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.simpleButtonImprimir, 1);
            this.simpleButtonImprimir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButtonImprimir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButtonImprimir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonImprimir.ImageOptions.SvgImage")));
            this.simpleButtonImprimir.Location = new System.Drawing.Point(557, 4);
            this.simpleButtonImprimir.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButtonImprimir.Name = "simpleButtonImprimir";
            this.tablePanel1.SetRow(this.simpleButtonImprimir, 0);
            this.simpleButtonImprimir.Size = new System.Drawing.Size(548, 35);
            this.simpleButtonImprimir.TabIndex = 4;
            this.simpleButtonImprimir.Text = "Imprimir";
            this.simpleButtonImprimir.Click += new System.EventHandler(this.simpleButtonImprimir_Click);
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // ucComparativo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "ucComparativo";
            this.Size = new System.Drawing.Size(1111, 727);
            this.Load += new System.EventHandler(this.ucComparativo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditFornecedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFiltro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditUnidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlComparativo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewComparativo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
