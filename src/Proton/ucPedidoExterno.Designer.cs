namespace Entradas.Proton
{
    partial class ucPedidoExterno
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPedidoExterno));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlFisico = new DevExpress.XtraGrid.GridControl();
            this.gridViewFisico = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lookUpEditCliente = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dteData1 = new DevExpress.XtraEditors.DateEdit();
            this.btnData = new DevExpress.XtraEditors.SimpleButton();
            this.dteData2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonAtualizar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true, typeof(System.Windows.Forms.UserControl));
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFisico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFisico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl3
            // 
            this.groupControl3.Appearance.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.groupControl3.Appearance.Options.UseBackColor = true;
            this.groupControl3.Controls.Add(this.gridControlFisico);
            this.groupControl3.Controls.Add(this.tablePanel1);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(0, 96);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(1197, 594);
            this.groupControl3.TabIndex = 6;
            this.groupControl3.Text = "Físico";
            // 
            // gridControlFisico
            // 
            this.gridControlFisico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlFisico.Location = new System.Drawing.Point(2, 23);
            this.gridControlFisico.MainView = this.gridViewFisico;
            this.gridControlFisico.Name = "gridControlFisico";
            this.gridControlFisico.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.gridControlFisico.Size = new System.Drawing.Size(1193, 526);
            this.gridControlFisico.TabIndex = 0;
            this.gridControlFisico.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFisico});
            // 
            // gridViewFisico
            // 
            this.gridViewFisico.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.gridViewFisico.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewFisico.GridControl = this.gridControlFisico;
            this.gridViewFisico.Name = "gridViewFisico";
            this.gridViewFisico.OptionsBehavior.Editable = false;
            this.gridViewFisico.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            this.gridViewFisico.OptionsFind.Condition = DevExpress.Data.Filtering.FilterCondition.Equals;
            this.gridViewFisico.OptionsFind.FindFilterColumns = "TENT_NUMERO_NOTA_UK";
            this.gridViewFisico.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewFisico.OptionsSelection.MultiSelect = true;
            this.gridViewFisico.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            this.gridViewFisico.OptionsView.ColumnAutoWidth = false;
            this.gridViewFisico.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewFisico.OptionsView.ShowFooter = true;
            this.gridViewFisico.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.InitialImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("repositoryItemPictureEdit1.InitialImageOptions.SvgImage")));
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // tablePanel1
            // 
            this.tablePanel1.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.tablePanel1.Appearance.Options.UseBackColor = true;
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel1.Controls.Add(this.btnExcel);
            this.tablePanel1.Controls.Add(this.simpleButtonImprimir);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tablePanel1.Location = new System.Drawing.Point(2, 549);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1193, 43);
            this.tablePanel1.TabIndex = 6;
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
            this.btnExcel.Size = new System.Drawing.Size(591, 35);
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
            this.simpleButtonImprimir.Location = new System.Drawing.Point(600, 4);
            this.simpleButtonImprimir.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButtonImprimir.Name = "simpleButtonImprimir";
            this.tablePanel1.SetRow(this.simpleButtonImprimir, 0);
            this.simpleButtonImprimir.Size = new System.Drawing.Size(591, 35);
            this.simpleButtonImprimir.TabIndex = 4;
            this.simpleButtonImprimir.Text = "Imprimir";
            this.simpleButtonImprimir.Click += new System.EventHandler(this.simpleButtonImprimir_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lookUpEditCliente);
            this.groupControl1.Controls.Add(this.dteData1);
            this.groupControl1.Controls.Add(this.btnData);
            this.groupControl1.Controls.Add(this.dteData2);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.simpleButtonAtualizar);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1197, 96);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "Busca";
            // 
            // lookUpEditCliente
            // 
            this.lookUpEditCliente.Location = new System.Drawing.Point(13, 48);
            this.lookUpEditCliente.Name = "lookUpEditCliente";
            this.lookUpEditCliente.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.lookUpEditCliente.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "Limpar", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Limpar", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lookUpEditCliente.Properties.NullText = "Todos";
            this.lookUpEditCliente.Properties.PopupFormSize = new System.Drawing.Size(600, 0);
            this.lookUpEditCliente.Properties.PopupView = this.searchLookUpEdit1View;
            this.lookUpEditCliente.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.lookUpEditCliente.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEditCliente.Size = new System.Drawing.Size(255, 30);
            this.lookUpEditCliente.TabIndex = 16;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // dteData1
            // 
            this.dteData1.EditValue = new System.DateTime(2020, 11, 30, 10, 58, 7, 0);
            this.dteData1.EnterMoveNextControl = true;
            this.dteData1.Location = new System.Drawing.Point(274, 48);
            this.dteData1.Name = "dteData1";
            this.dteData1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteData1.Properties.Appearance.Options.UseFont = true;
            this.dteData1.Properties.BeepOnError = false;
            this.dteData1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteData1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteData1.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.dteData1.Size = new System.Drawing.Size(169, 30);
            this.dteData1.TabIndex = 1;
            // 
            // btnData
            // 
            this.btnData.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.btnData.Appearance.Options.UseFont = true;
            this.btnData.Location = new System.Drawing.Point(748, 47);
            this.btnData.Name = "btnData";
            this.btnData.Size = new System.Drawing.Size(30, 30);
            this.btnData.TabIndex = 3;
            this.btnData.Text = "...";
            this.btnData.Visible = false;
            // 
            // dteData2
            // 
            this.dteData2.EditValue = new System.DateTime(2020, 11, 30, 10, 58, 7, 0);
            this.dteData2.EnterMoveNextControl = true;
            this.dteData2.Location = new System.Drawing.Point(464, 48);
            this.dteData2.Name = "dteData2";
            this.dteData2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteData2.Properties.Appearance.Options.UseFont = true;
            this.dteData2.Properties.BeepOnError = false;
            this.dteData2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteData2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteData2.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.dteData2.Size = new System.Drawing.Size(169, 30);
            this.dteData2.TabIndex = 2;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(449, 55);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(9, 18);
            this.labelControl6.TabIndex = 15;
            this.labelControl6.Text = "a";
            // 
            // simpleButtonAtualizar
            // 
            this.simpleButtonAtualizar.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.simpleButtonAtualizar.Appearance.Options.UseFont = true;
            this.simpleButtonAtualizar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonAtualizar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonAtualizar.ImageOptions.SvgImage")));
            this.simpleButtonAtualizar.Location = new System.Drawing.Point(639, 47);
            this.simpleButtonAtualizar.Name = "simpleButtonAtualizar";
            this.simpleButtonAtualizar.Size = new System.Drawing.Size(42, 30);
            this.simpleButtonAtualizar.TabIndex = 4;
            this.simpleButtonAtualizar.Click += new System.EventHandler(this.simpleButtonAtualizar_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(13, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(39, 16);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Cliente";
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // ucPedidoExterno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl1);
            this.Name = "ucPedidoExterno";
            this.Size = new System.Drawing.Size(1197, 690);
            this.Load += new System.EventHandler(this.ucPedidoExterno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFisico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFisico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData2.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl gridControlFisico;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFisico;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImprimir;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit dteData1;
        private DevExpress.XtraEditors.SimpleButton btnData;
        private DevExpress.XtraEditors.DateEdit dteData2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAtualizar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.SearchLookUpEdit lookUpEditCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
    }
}
