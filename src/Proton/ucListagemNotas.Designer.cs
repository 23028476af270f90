namespace Entradas.Proton
{
    partial class ucListagemNotas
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

        #region Código gerado pelo Designer de Componentes
        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucListagemNotas));
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            gridControlFisico = new DevExpress.XtraGrid.GridControl();
            gridViewFisico = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            btnExcel = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonImprimir = new DevExpress.XtraEditors.SimpleButton();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            dteData1 = new DevExpress.XtraEditors.DateEdit();
            btnData = new DevExpress.XtraEditors.SimpleButton();
            dteData2 = new DevExpress.XtraEditors.DateEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            simpleButtonAtualizar = new DevExpress.XtraEditors.SimpleButton();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            lookUpEditUnidade = new DevExpress.XtraEditors.LookUpEdit();
            splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true, typeof(System.Windows.Forms.UserControl));
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlFisico).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewFisico).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            ((DevExpress.Utils.Layout.XtraLayoutPanelBase)tablePanel1).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dteData1.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dteData1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dteData2.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dteData2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEditUnidade.Properties).BeginInit();
            SuspendLayout();
            // 
            // groupControl3
            // 
            groupControl3.Appearance.BackColor = System.Drawing.SystemColors.ActiveCaption;
            groupControl3.Appearance.Options.UseBackColor = true;
            groupControl3.Controls.Add(gridControlFisico);
            groupControl3.Controls.Add(tablePanel1);
            groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl3.Location = new System.Drawing.Point(0, 96);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(970, 666);
            groupControl3.TabIndex = 4;
            groupControl3.Text = "Físico";
            // 
            // gridControlFisico
            // 
            gridControlFisico.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlFisico.Location = new System.Drawing.Point(2, 23);
            gridControlFisico.MainView = gridViewFisico;
            gridControlFisico.Name = "gridControlFisico";
            gridControlFisico.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemPictureEdit1 });
            gridControlFisico.Size = new System.Drawing.Size(966, 598);
            gridControlFisico.TabIndex = 0;
            gridControlFisico.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewFisico });
            // 
            // gridViewFisico
            // 
            gridViewFisico.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            gridViewFisico.Appearance.HeaderPanel.Options.UseFont = true;
            gridViewFisico.GridControl = gridControlFisico;
            gridViewFisico.Name = "gridViewFisico";
            gridViewFisico.OptionsBehavior.Editable = false;
            gridViewFisico.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            gridViewFisico.OptionsFind.Condition = DevExpress.Data.Filtering.FilterCondition.Equals;
            gridViewFisico.OptionsFind.FindFilterColumns = "TENT_NUMERO_NOTA_UK";
            gridViewFisico.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewFisico.OptionsSelection.MultiSelect = true;
            gridViewFisico.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            gridViewFisico.OptionsView.ColumnAutoWidth = false;
            gridViewFisico.OptionsView.EnableAppearanceEvenRow = true;
            gridViewFisico.OptionsView.ShowFooter = true;
            gridViewFisico.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            // 
            // repositoryItemPictureEdit1
            // 
            repositoryItemPictureEdit1.InitialImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("repositoryItemPictureEdit1.InitialImageOptions.SvgImage");
            repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // tablePanel1
            // 
            tablePanel1.Appearance.BackColor = System.Drawing.SystemColors.Window;
            tablePanel1.Appearance.Options.UseBackColor = true;
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            tablePanel1.Controls.Add(btnExcel);
            tablePanel1.Controls.Add(simpleButtonImprimir);
            tablePanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            tablePanel1.Location = new System.Drawing.Point(2, 621);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            tablePanel1.Size = new System.Drawing.Size(966, 43);
            tablePanel1.TabIndex = 6;
            // 
            // btnExcel
            // 
            btnExcel.Appearance.BackColor = System.Drawing.Color.Silver;
            btnExcel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            btnExcel.Appearance.Options.UseBackColor = true;
            btnExcel.Appearance.Options.UseFont = true;
            tablePanel1.SetColumn(btnExcel, 0);
            btnExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            btnExcel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnExcel.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnExcel.ImageOptions.SvgImage");
            btnExcel.Location = new System.Drawing.Point(3, 4);
            btnExcel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnExcel.Name = "btnExcel";
            tablePanel1.SetRow(btnExcel, 0);
            btnExcel.Size = new System.Drawing.Size(477, 35);
            btnExcel.TabIndex = 6;
            btnExcel.Text = "Exportar .csv";
            btnExcel.Click += btnExcel_Click;
            // 
            // simpleButtonImprimir
            // 
            simpleButtonImprimir.Appearance.BackColor = System.Drawing.Color.Silver;
            simpleButtonImprimir.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            simpleButtonImprimir.Appearance.Options.UseBackColor = true;
            simpleButtonImprimir.Appearance.Options.UseFont = true;
            tablePanel1.SetColumn(simpleButtonImprimir, 1);
            simpleButtonImprimir.Dock = System.Windows.Forms.DockStyle.Fill;
            simpleButtonImprimir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            simpleButtonImprimir.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonImprimir.ImageOptions.SvgImage");
            simpleButtonImprimir.Location = new System.Drawing.Point(486, 4);
            simpleButtonImprimir.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            simpleButtonImprimir.Name = "simpleButtonImprimir";
            tablePanel1.SetRow(simpleButtonImprimir, 0);
            simpleButtonImprimir.Size = new System.Drawing.Size(477, 35);
            simpleButtonImprimir.TabIndex = 4;
            simpleButtonImprimir.Text = "Imprimir";
            simpleButtonImprimir.Click += simpleButtonImprimir_Click;
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(dteData1);
            groupControl1.Controls.Add(btnData);
            groupControl1.Controls.Add(dteData2);
            groupControl1.Controls.Add(labelControl6);
            groupControl1.Controls.Add(simpleButtonAtualizar);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(lookUpEditUnidade);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(970, 96);
            groupControl1.TabIndex = 5;
            groupControl1.Text = "Busca";
            // 
            // dteData1
            // 
            dteData1.EditValue = new System.DateTime(2020, 11, 30, 10, 58, 7, 0);
            dteData1.EnterMoveNextControl = true;
            dteData1.Location = new System.Drawing.Point(274, 48);
            dteData1.Name = "dteData1";
            dteData1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dteData1.Properties.Appearance.Options.UseFont = true;
            dteData1.Properties.BeepOnError = false;
            dteData1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dteData1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dteData1.Properties.MaskSettings.Set("useAdvancingCaret", true);
            dteData1.Size = new System.Drawing.Size(169, 30);
            dteData1.TabIndex = 1;
            // 
            // btnData
            // 
            btnData.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            btnData.Appearance.Options.UseFont = true;
            btnData.Location = new System.Drawing.Point(639, 48);
            btnData.Name = "btnData";
            btnData.Size = new System.Drawing.Size(30, 30);
            btnData.TabIndex = 3;
            btnData.Text = "...";
            btnData.Click += btnData_Click;
            // 
            // dteData2
            // 
            dteData2.EditValue = new System.DateTime(2020, 11, 30, 10, 58, 7, 0);
            dteData2.EnterMoveNextControl = true;
            dteData2.Location = new System.Drawing.Point(464, 48);
            dteData2.Name = "dteData2";
            dteData2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dteData2.Properties.Appearance.Options.UseFont = true;
            dteData2.Properties.BeepOnError = false;
            dteData2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dteData2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dteData2.Properties.MaskSettings.Set("useAdvancingCaret", true);
            dteData2.Size = new System.Drawing.Size(169, 30);
            dteData2.TabIndex = 2;
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            labelControl6.Appearance.Options.UseFont = true;
            labelControl6.Location = new System.Drawing.Point(449, 55);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(9, 18);
            labelControl6.TabIndex = 15;
            labelControl6.Text = "a";
            // 
            // simpleButtonAtualizar
            // 
            simpleButtonAtualizar.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            simpleButtonAtualizar.Appearance.Options.UseFont = true;
            simpleButtonAtualizar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            simpleButtonAtualizar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("simpleButtonAtualizar.ImageOptions.SvgImage");
            simpleButtonAtualizar.Location = new System.Drawing.Point(675, 48);
            simpleButtonAtualizar.Name = "simpleButtonAtualizar";
            simpleButtonAtualizar.Size = new System.Drawing.Size(42, 30);
            simpleButtonAtualizar.TabIndex = 4;
            simpleButtonAtualizar.Click += simpleButtonAtualizar_Click;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new System.Drawing.Point(13, 29);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(46, 16);
            labelControl1.TabIndex = 3;
            labelControl1.Text = "Unidade";
            // 
            // lookUpEditUnidade
            // 
            lookUpEditUnidade.Location = new System.Drawing.Point(13, 48);
            lookUpEditUnidade.Name = "lookUpEditUnidade";
            lookUpEditUnidade.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            lookUpEditUnidade.Properties.Appearance.Options.UseFont = true;
            lookUpEditUnidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookUpEditUnidade.Properties.NullText = "Selecione a unidade";
            lookUpEditUnidade.Properties.PopupWidth = 600;
            lookUpEditUnidade.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            lookUpEditUnidade.Size = new System.Drawing.Size(255, 30);
            lookUpEditUnidade.TabIndex = 0;
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // ucListagemNotas
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupControl3);
            Controls.Add(groupControl1);
            Name = "ucListagemNotas";
            Size = new System.Drawing.Size(970, 762);
            Load += ucListagemNotas_Load;
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlFisico).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewFisico).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            ((DevExpress.Utils.Layout.XtraLayoutPanelBase)tablePanel1).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dteData1.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dteData1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dteData2.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dteData2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEditUnidade.Properties).EndInit();
            ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl gridControlFisico;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFisico;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit dteData1;
        private DevExpress.XtraEditors.SimpleButton btnData;
        private DevExpress.XtraEditors.DateEdit dteData2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAtualizar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditUnidade;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImprimir;
    }
}
