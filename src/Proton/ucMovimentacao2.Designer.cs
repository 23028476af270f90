namespace Entradas.Proton
{
    partial class ucMovimentacao2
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMovimentacao2));
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkbtnAgrupa = new DevExpress.XtraEditors.CheckButton();
            this.xtraTabControlBusca = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.chkFechada = new DevExpress.XtraEditors.CheckEdit();
            this.dteData1 = new DevExpress.XtraEditors.DateEdit();
            this.chkDigitada = new DevExpress.XtraEditors.CheckEdit();
            this.chkLiberada = new DevExpress.XtraEditors.CheckEdit();
            this.btnData = new DevExpress.XtraEditors.SimpleButton();
            this.dteData2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.lookUpEditFornecedor = new DevExpress.XtraEditors.LookUpEdit();
            this.textEditNota = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonAtualizar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.svgImageBox3 = new DevExpress.XtraEditors.SvgImageBox();
            this.svgImageBox2 = new DevExpress.XtraEditors.SvgImageBox();
            this.svgImageBox1 = new DevExpress.XtraEditors.SvgImageBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditUnidade = new DevExpress.XtraEditors.LookUpEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridViewFisico = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlFisico = new DevExpress.XtraGrid.GridControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButtonImpFisico = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlFiscal = new DevExpress.XtraGrid.GridControl();
            this.gridViewFiscal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.simpleButtonImpFiscal = new DevExpress.XtraEditors.SimpleButton();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true, typeof(System.Windows.Forms.UserControl));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlBusca)).BeginInit();
            this.xtraTabControlBusca.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFechada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDigitada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLiberada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData2.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditFornecedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditUnidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFisico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFisico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFiscal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFiscal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.Add("warning", "image://svgimages/status/warning.svg");
            this.svgImageCollection1.Add("about", "image://svgimages/outlook inspired/about.svg");
            this.svgImageCollection1.Add("highimportance", "image://svgimages/outlook inspired/highimportance.svg");
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkbtnAgrupa);
            this.groupControl1.Controls.Add(this.xtraTabControlBusca);
            this.groupControl1.Controls.Add(this.simpleButtonAtualizar);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.svgImageBox3);
            this.groupControl1.Controls.Add(this.svgImageBox2);
            this.groupControl1.Controls.Add(this.svgImageBox1);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.lookUpEditUnidade);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1141, 125);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "Busca";
            // 
            // chkbtnAgrupa
            // 
            this.chkbtnAgrupa.Location = new System.Drawing.Point(13, 84);
            this.chkbtnAgrupa.Name = "chkbtnAgrupa";
            this.chkbtnAgrupa.Size = new System.Drawing.Size(255, 33);
            this.chkbtnAgrupa.TabIndex = 24;
            this.chkbtnAgrupa.Text = "Agrupar Notas";
            this.chkbtnAgrupa.CheckedChanged += new System.EventHandler(this.chkbtnAgrupa_CheckedChanged);
            // 
            // xtraTabControlBusca
            // 
            this.xtraTabControlBusca.Location = new System.Drawing.Point(276, 28);
            this.xtraTabControlBusca.Name = "xtraTabControlBusca";
            this.xtraTabControlBusca.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControlBusca.Size = new System.Drawing.Size(495, 89);
            this.xtraTabControlBusca.TabIndex = 1;
            this.xtraTabControlBusca.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.chkFechada);
            this.xtraTabPage1.Controls.Add(this.dteData1);
            this.xtraTabPage1.Controls.Add(this.chkDigitada);
            this.xtraTabPage1.Controls.Add(this.chkLiberada);
            this.xtraTabPage1.Controls.Add(this.btnData);
            this.xtraTabPage1.Controls.Add(this.dteData2);
            this.xtraTabPage1.Controls.Add(this.labelControl6);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(493, 64);
            this.xtraTabPage1.Text = "Por Período";
            // 
            // chkFechada
            // 
            this.chkFechada.Location = new System.Drawing.Point(167, 40);
            this.chkFechada.Name = "chkFechada";
            this.chkFechada.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFechada.Properties.Appearance.Options.UseFont = true;
            this.chkFechada.Properties.Caption = "Fechada";
            this.chkFechada.Size = new System.Drawing.Size(75, 20);
            this.chkFechada.TabIndex = 5;
            // 
            // dteData1
            // 
            this.dteData1.EditValue = new System.DateTime(2020, 11, 30, 10, 58, 7, 0);
            this.dteData1.EnterMoveNextControl = true;
            this.dteData1.Location = new System.Drawing.Point(5, 6);
            this.dteData1.Name = "dteData1";
            this.dteData1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteData1.Properties.Appearance.Options.UseFont = true;
            this.dteData1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteData1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteData1.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.dteData1.Size = new System.Drawing.Size(169, 30);
            this.dteData1.TabIndex = 0;
            // 
            // chkDigitada
            // 
            this.chkDigitada.Location = new System.Drawing.Point(5, 40);
            this.chkDigitada.Name = "chkDigitada";
            this.chkDigitada.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDigitada.Properties.Appearance.Options.UseFont = true;
            this.chkDigitada.Properties.Caption = "Digitada";
            this.chkDigitada.Size = new System.Drawing.Size(75, 20);
            this.chkDigitada.TabIndex = 3;
            // 
            // chkLiberada
            // 
            this.chkLiberada.Location = new System.Drawing.Point(86, 40);
            this.chkLiberada.Name = "chkLiberada";
            this.chkLiberada.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLiberada.Properties.Appearance.Options.UseFont = true;
            this.chkLiberada.Properties.Caption = "Liberada";
            this.chkLiberada.Size = new System.Drawing.Size(75, 20);
            this.chkLiberada.TabIndex = 4;
            // 
            // btnData
            // 
            this.btnData.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.btnData.Appearance.Options.UseFont = true;
            this.btnData.Location = new System.Drawing.Point(370, 6);
            this.btnData.Name = "btnData";
            this.btnData.Size = new System.Drawing.Size(30, 30);
            this.btnData.TabIndex = 2;
            this.btnData.Text = "...";
            this.btnData.Click += new System.EventHandler(this.btnData_Click);
            // 
            // dteData2
            // 
            this.dteData2.EditValue = new System.DateTime(2020, 11, 30, 10, 58, 7, 0);
            this.dteData2.EnterMoveNextControl = true;
            this.dteData2.Location = new System.Drawing.Point(195, 6);
            this.dteData2.Name = "dteData2";
            this.dteData2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dteData2.Properties.Appearance.Options.UseFont = true;
            this.dteData2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteData2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteData2.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.dteData2.Size = new System.Drawing.Size(169, 30);
            this.dteData2.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(180, 13);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(9, 18);
            this.labelControl6.TabIndex = 15;
            this.labelControl6.Text = "a";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.lookUpEditFornecedor);
            this.xtraTabPage2.Controls.Add(this.textEditNota);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(493, 64);
            this.xtraTabPage2.Text = "Por Nota";
            // 
            // lookUpEditFornecedor
            // 
            this.lookUpEditFornecedor.EnterMoveNextControl = true;
            this.lookUpEditFornecedor.Location = new System.Drawing.Point(5, 9);
            this.lookUpEditFornecedor.Name = "lookUpEditFornecedor";
            this.lookUpEditFornecedor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.lookUpEditFornecedor.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditFornecedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditFornecedor.Properties.NullText = "Selecione o fornecedor";
            this.lookUpEditFornecedor.Properties.PopupWidth = 600;
            this.lookUpEditFornecedor.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.lookUpEditFornecedor.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
            this.lookUpEditFornecedor.Size = new System.Drawing.Size(342, 30);
            this.lookUpEditFornecedor.TabIndex = 0;
            this.lookUpEditFornecedor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpEditFornecedor_ButtonClick);
            this.lookUpEditFornecedor.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpEditFornecedor_ButtonPressed);
            this.lookUpEditFornecedor.EditValueChanged += new System.EventHandler(this.lookUpEditFornecedor_EditValueChanged);
            this.lookUpEditFornecedor.DragDrop += new System.Windows.Forms.DragEventHandler(this.lookUpEditFornecedor_DragDrop);
            this.lookUpEditFornecedor.DragLeave += new System.EventHandler(this.lookUpEditFornecedor_DragLeave);
            // 
            // textEditNota
            // 
            this.textEditNota.Location = new System.Drawing.Point(353, 9);
            this.textEditNota.Name = "textEditNota";
            this.textEditNota.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.textEditNota.Properties.Appearance.Options.UseFont = true;
            this.textEditNota.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.textEditNota.Properties.MaskSettings.Set("mask", "d");
            this.textEditNota.Size = new System.Drawing.Size(137, 30);
            this.textEditNota.TabIndex = 1;
            this.textEditNota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textEditNota_KeyDown);
            // 
            // simpleButtonAtualizar
            // 
            this.simpleButtonAtualizar.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.simpleButtonAtualizar.Appearance.Options.UseFont = true;
            this.simpleButtonAtualizar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonAtualizar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonAtualizar.ImageOptions.SvgImage")));
            this.simpleButtonAtualizar.Location = new System.Drawing.Point(777, 51);
            this.simpleButtonAtualizar.Name = "simpleButtonAtualizar";
            this.simpleButtonAtualizar.Size = new System.Drawing.Size(42, 66);
            this.simpleButtonAtualizar.TabIndex = 2;
            this.simpleButtonAtualizar.Click += new System.EventHandler(this.simpleButtonAtualizar_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(863, 34);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(120, 13);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "Qntd Física < Qntd Fiscal";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(863, 62);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(208, 13);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "Preço Entrada Físico < Preço Entrada Fiscal";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(864, 87);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(120, 13);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Qntd Física > Qntd Fiscal";
            // 
            // svgImageBox3
            // 
            this.svgImageBox3.Location = new System.Drawing.Point(833, 28);
            this.svgImageBox3.Name = "svgImageBox3";
            this.svgImageBox3.Size = new System.Drawing.Size(24, 24);
            this.svgImageBox3.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Squeeze;
            this.svgImageBox3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox3.SvgImage")));
            this.svgImageBox3.TabIndex = 9;
            this.svgImageBox3.Text = "svgImageBox3";
            // 
            // svgImageBox2
            // 
            this.svgImageBox2.Location = new System.Drawing.Point(833, 55);
            this.svgImageBox2.Name = "svgImageBox2";
            this.svgImageBox2.Size = new System.Drawing.Size(24, 24);
            this.svgImageBox2.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Squeeze;
            this.svgImageBox2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox2.SvgImage")));
            this.svgImageBox2.TabIndex = 8;
            this.svgImageBox2.Text = "svgImageBox2";
            // 
            // svgImageBox1
            // 
            this.svgImageBox1.Location = new System.Drawing.Point(834, 81);
            this.svgImageBox1.Name = "svgImageBox1";
            this.svgImageBox1.Size = new System.Drawing.Size(24, 24);
            this.svgImageBox1.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Squeeze;
            this.svgImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox1.SvgImage")));
            this.svgImageBox1.TabIndex = 7;
            this.svgImageBox1.Text = "svgImageBox1";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(13, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 16);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Unidade";
            // 
            // lookUpEditUnidade
            // 
            this.lookUpEditUnidade.Location = new System.Drawing.Point(13, 48);
            this.lookUpEditUnidade.Name = "lookUpEditUnidade";
            this.lookUpEditUnidade.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
            this.lookUpEditUnidade.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditUnidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditUnidade.Properties.NullText = "Selecione a unidade";
            this.lookUpEditUnidade.Properties.PopupWidth = 600;
            this.lookUpEditUnidade.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.lookUpEditUnidade.Size = new System.Drawing.Size(255, 30);
            this.lookUpEditUnidade.TabIndex = 0;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.InitialImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("repositoryItemPictureEdit1.InitialImageOptions.SvgImage")));
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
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
            this.gridViewFisico.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewFisico_CustomDrawCell);
            this.gridViewFisico.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewFisico_MasterRowExpanded);
            this.gridViewFisico.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewFisico_CustomRowCellEdit);
            this.gridViewFisico.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewFisico_SelectionChanged);
            this.gridViewFisico.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewFisico_FocusedRowChanged);
            // 
            // gridControlFisico
            // 
            this.gridControlFisico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlFisico.Location = new System.Drawing.Point(2, 23);
            this.gridControlFisico.MainView = this.gridViewFisico;
            this.gridControlFisico.Name = "gridControlFisico";
            this.gridControlFisico.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.gridControlFisico.Size = new System.Drawing.Size(561, 507);
            this.gridControlFisico.TabIndex = 0;
            this.gridControlFisico.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFisico});
            this.gridControlFisico.Load += new System.EventHandler(this.gridControlFisico_Load);
            // 
            // groupControl3
            // 
            this.groupControl3.Appearance.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.groupControl3.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.groupControl3, 0);
            this.groupControl3.Controls.Add(this.gridControlFisico);
            this.groupControl3.Controls.Add(this.simpleButtonImpFisico);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(3, 3);
            this.groupControl3.Name = "groupControl3";
            this.tablePanel1.SetRow(this.groupControl3, 0);
            this.groupControl3.Size = new System.Drawing.Size(565, 568);
            this.groupControl3.TabIndex = 2;
            this.groupControl3.Text = "Físico";
            // 
            // simpleButtonImpFisico
            // 
            this.simpleButtonImpFisico.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
            this.simpleButtonImpFisico.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.simpleButtonImpFisico.Appearance.Options.UseBackColor = true;
            this.simpleButtonImpFisico.Appearance.Options.UseFont = true;
            this.simpleButtonImpFisico.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButtonImpFisico.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButtonImpFisico.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonImpFisico.ImageOptions.SvgImage")));
            this.simpleButtonImpFisico.Location = new System.Drawing.Point(2, 530);
            this.simpleButtonImpFisico.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButtonImpFisico.Name = "simpleButtonImpFisico";
            this.simpleButtonImpFisico.Size = new System.Drawing.Size(561, 36);
            this.simpleButtonImpFisico.TabIndex = 2;
            this.simpleButtonImpFisico.Text = "Imprimir";
            this.simpleButtonImpFisico.Click += new System.EventHandler(this.simpleButtonImpFisico_Click);
            // 
            // groupControl2
            // 
            this.tablePanel1.SetColumn(this.groupControl2, 1);
            this.groupControl2.Controls.Add(this.gridControlFiscal);
            this.groupControl2.Controls.Add(this.simpleButtonImpFiscal);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(574, 3);
            this.groupControl2.Name = "groupControl2";
            this.tablePanel1.SetRow(this.groupControl2, 0);
            this.groupControl2.Size = new System.Drawing.Size(565, 568);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "Fiscal";
            // 
            // gridControlFiscal
            // 
            this.gridControlFiscal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlFiscal.Location = new System.Drawing.Point(2, 23);
            this.gridControlFiscal.MainView = this.gridViewFiscal;
            this.gridControlFiscal.Name = "gridControlFiscal";
            this.gridControlFiscal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit2});
            this.gridControlFiscal.Size = new System.Drawing.Size(561, 507);
            this.gridControlFiscal.TabIndex = 4;
            this.gridControlFiscal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFiscal});
            // 
            // gridViewFiscal
            // 
            this.gridViewFiscal.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.gridViewFiscal.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewFiscal.GridControl = this.gridControlFiscal;
            this.gridViewFiscal.Name = "gridViewFiscal";
            this.gridViewFiscal.OptionsBehavior.Editable = false;
            this.gridViewFiscal.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            this.gridViewFiscal.OptionsFind.Condition = DevExpress.Data.Filtering.FilterCondition.Equals;
            this.gridViewFiscal.OptionsFind.FindFilterColumns = "TENT_NUMERO_NOTA_UK";
            this.gridViewFiscal.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewFiscal.OptionsSelection.MultiSelect = true;
            this.gridViewFiscal.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            this.gridViewFiscal.OptionsView.ColumnAutoWidth = false;
            this.gridViewFiscal.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewFiscal.OptionsView.ShowFooter = true;
            this.gridViewFiscal.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewFiscal.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewFiscal_CustomDrawCell);
            this.gridViewFiscal.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewFiscal_FocusedRowChanged);
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.InitialImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("repositoryItemPictureEdit2.InitialImageOptions.SvgImage")));
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // simpleButtonImpFiscal
            // 
            this.simpleButtonImpFiscal.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
            this.simpleButtonImpFiscal.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.simpleButtonImpFiscal.Appearance.Options.UseBackColor = true;
            this.simpleButtonImpFiscal.Appearance.Options.UseFont = true;
            this.simpleButtonImpFiscal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButtonImpFiscal.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButtonImpFiscal.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonImpFiscal.ImageOptions.SvgImage")));
            this.simpleButtonImpFiscal.Location = new System.Drawing.Point(2, 530);
            this.simpleButtonImpFiscal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.simpleButtonImpFiscal.Name = "simpleButtonImpFiscal";
            this.simpleButtonImpFiscal.Size = new System.Drawing.Size(561, 36);
            this.simpleButtonImpFiscal.TabIndex = 3;
            this.simpleButtonImpFiscal.Text = "Imprimir";
            this.simpleButtonImpFiscal.Click += new System.EventHandler(this.simpleButtonImpFiscal_Click);
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel1.Controls.Add(this.groupControl2);
            this.tablePanel1.Controls.Add(this.groupControl3);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 125);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 348F)});
            this.tablePanel1.Size = new System.Drawing.Size(1141, 574);
            this.tablePanel1.TabIndex = 2;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // ucMovimentacao2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Controls.Add(this.groupControl1);
            this.Name = "ucMovimentacao2";
            this.Size = new System.Drawing.Size(1141, 699);
            this.Load += new System.EventHandler(this.ucMovimentacao2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlBusca)).EndInit();
            this.xtraTabControlBusca.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFechada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDigitada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLiberada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData2.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditFornecedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditUnidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFisico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFisico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFiscal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFiscal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditUnidade;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFisico;
        private DevExpress.XtraGrid.GridControl gridControlFisico;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox3;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox2;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit dteData2;
        private DevExpress.XtraEditors.DateEdit dteData1;
        private DevExpress.XtraEditors.SimpleButton btnData;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAtualizar;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlBusca;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.TextEdit textEditNota;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImpFiscal;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImpFisico;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.CheckEdit chkFechada;
        private DevExpress.XtraEditors.CheckEdit chkDigitada;
        private DevExpress.XtraEditors.CheckEdit chkLiberada;
        private DevExpress.XtraEditors.CheckButton chkbtnAgrupa;
        private DevExpress.XtraGrid.GridControl gridControlFiscal;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFiscal;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditFornecedor;
    }
}
