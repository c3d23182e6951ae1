/*
 * Main window for deformation-observation processing: a DotNetBar ribbon across the top has two
 * tabs, each showing a bar of icon buttons separated by "|" labels, and a FarPoint spreadsheet
 * grid sits below it. The Load handler sizes the grid from the window size. File-menu Open loads
 * an Excel workbook into the grid, About shows a message box, and the second tab's first button
 * opens a modal dialog.
 */
using DevComponents.DotNetBar;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 变形处理_New_
{
    public class mainFrm : Form
    {
        private RibbonControl riControl;
        private RibbonPanel rPan;
        private RibbonBar rnDown;
        private RibbonPanel rPan2;
        private RibbonTabItem rbDown;
        private RibbonTabItem rbMove;
        private Office2007StartButton office2007StartButton1;
        private ItemContainer itemContainer1;
        private ItemContainer itemContainer2;
        private ItemContainer itemContainer3;
        private ButtonItem bnNew;
        private ButtonItem bnOpen;
        private ButtonItem bnSave;
        private ButtonItem buttonItem6;
        private ButtonItem bnClose;
        private ButtonItem bnAbout;
        private QatCustomizeItem qatCustomizeItem1;
        private FarPoint.Win.Spread.SheetView fpS_Sheet1;
        private ButtonItem bnIni;
        private LabelItem labelItem1;
        private ButtonItem bnDataIn;
        private LabelItem labelItem2;
        private ButtonItem bnCalculate;
        private LabelItem labelItem3;
        private ButtonItem bnSingle;
        private LabelItem labelItem4;
        private LabelItem labelItem5;
        private RibbonBar riMove;
        private ButtonItem bnTemp;
        private LabelItem labelItem7;
        private ButtonItem bnColor;
        private LabelItem labelItem8;
        private ButtonItem bnMove;
        private LabelItem labelItem9;
        private ButtonItem bnDraw;
        private LabelItem labelItem10;
        private ButtonItem buttonItem8;
        private ButtonItem bnMulti;
        private ButtonItem bnAnalyse;
        private LabelItem labelItem6;
        private ButtonItem bnInfo;
        public FarPoint.Win.Spread.FpSpread fpS;

        /// <summary>
        /// Releases the designer component container, if one was created, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both ribbon panels share one location and size; rPan2 starts hidden and rbDown is
        /// checked, so the first tab shows at startup. Each tab item's Panel property ties it to
        /// its panel. Layout and the spread's BeginInit/EndInit bracket the setup so changes are
        /// applied together.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainFrm));
            this.riControl = new DevComponents.DotNetBar.RibbonControl();
            this.rPan2 = new DevComponents.DotNetBar.RibbonPanel();
            this.riMove = new DevComponents.DotNetBar.RibbonBar();
            this.bnTemp = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem7 = new DevComponents.DotNetBar.LabelItem();
            this.bnColor = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem8 = new DevComponents.DotNetBar.LabelItem();
            this.bnMove = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem9 = new DevComponents.DotNetBar.LabelItem();
            this.bnDraw = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem10 = new DevComponents.DotNetBar.LabelItem();
            this.buttonItem8 = new DevComponents.DotNetBar.ButtonItem();
            this.rPan = new DevComponents.DotNetBar.RibbonPanel();
            this.rnDown = new DevComponents.DotNetBar.RibbonBar();
            this.bnIni = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.bnDataIn = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.bnCalculate = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.bnSingle = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem4 = new DevComponents.DotNetBar.LabelItem();
            this.bnMulti = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem5 = new DevComponents.DotNetBar.LabelItem();
            this.bnAnalyse = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem6 = new DevComponents.DotNetBar.LabelItem();
            this.bnInfo = new DevComponents.DotNetBar.ButtonItem();
            this.rbDown = new DevComponents.DotNetBar.RibbonTabItem();
            this.rbMove = new DevComponents.DotNetBar.RibbonTabItem();
            this.office2007StartButton1 = new DevComponents.DotNetBar.Office2007StartButton();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.itemContainer3 = new DevComponents.DotNetBar.ItemContainer();
            this.bnNew = new DevComponents.DotNetBar.ButtonItem();
            this.bnOpen = new DevComponents.DotNetBar.ButtonItem();
            this.bnSave = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.bnClose = new DevComponents.DotNetBar.ButtonItem();
            this.bnAbout = new DevComponents.DotNetBar.ButtonItem();
            this.qatCustomizeItem1 = new DevComponents.DotNetBar.QatCustomizeItem();
            this.fpS = new FarPoint.Win.Spread.FpSpread();
            this.fpS_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.riControl.SuspendLayout();
            this.rPan2.SuspendLayout();
            this.rPan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpS_Sheet1)).BeginInit();
            this.SuspendLayout();

            this.riControl.CaptionVisible = true;
            this.riControl.Controls.Add(this.rPan);
            this.riControl.Controls.Add(this.rPan2);
            this.riControl.Dock = DockStyle.Top;
            this.riControl.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.rbDown, this.rbMove });
            this.riControl.KeyTipsFont = new Font("Tahoma", 7F);
            this.riControl.Location = new Point(0, 0);
            this.riControl.Name = "riControl";
            this.riControl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.riControl.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.office2007StartButton1, this.bnAbout, this.qatCustomizeItem1 });
            this.riControl.Size = new Size(847, 154);
            this.riControl.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.riControl.TabGroupHeight = 14;
            this.riControl.TabIndex = 0;
            this.riControl.Text = "ribbonControl1";
            this.rPan2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rPan2.Controls.Add(this.riMove);
            this.rPan2.Dock = DockStyle.Fill;
            this.rPan2.Location = new Point(0, 55);
            this.rPan2.Name = "rPan2";
            this.rPan2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.rPan2.Size = new Size(847, 97);
            this.rPan2.TabIndex = 2;
            this.rPan2.Visible = false;
            this.riMove.AutoOverflowEnabled = false;
            this.riMove.AutoSizeItems = false;
            this.riMove.ContainerControlProcessDialogKey = true;
            this.riMove.Dock = DockStyle.Left;
            this.riMove.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.bnTemp, this.labelItem7, this.bnColor, this.labelItem8, this.bnMove, this.labelItem9, this.bnDraw, this.labelItem10, this.buttonItem8 });
            this.riMove.Location = new Point(3, 0);
            this.riMove.Name = "riMove";
            this.riMove.Size = new Size(394, 94);
            this.riMove.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.riMove.TabIndex = 1;
            this.riMove.Text = "rBar1";
            this.riMove.TitleVisible = false;
            this.riMove.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            this.bnTemp.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bnTemp.Icon = (Icon)resources.GetObject("bnTemp.Icon");
            this.bnTemp.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bnTemp.Name = "bnTemp";
            this.bnTemp.SubItemsExpandWidth = 14;
            this.bnTemp.Text = "表格向导";
            this.bnTemp.Click += new EventHandler(this.bnTemp_Click);
            this.labelItem7.Name = "labelItem7";
            this.labelItem7.Text = "|";
            this.bnColor.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bnColor.Icon = (Icon)resources.GetObject("bnColor.Icon");
            this.bnColor.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bnColor.Name = "bnColor";
            this.bnColor.SubItemsExpandWidth = 14;
            this.bnColor.Text = "彩条设置";
            this.labelItem8.Name = "labelItem8";
            this.labelItem8.Text = "|";
            this.bnMove.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bnMove.Icon = (Icon)resources.GetObject("bnMove.Icon");
            this.bnMove.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bnMove.Name = "bnMove";
            this.bnMove.SubItemsExpandWidth = 14;
            this.bnMove.Text = "位移计算";
            this.labelItem9.Name = "labelItem9";
            this.labelItem9.Text = "|";
            this.bnDraw.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bnDraw.Icon = (Icon)resources.GetObject("bnDraw.Icon");
            this.bnDraw.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bnDraw.Name = "bnDraw";
            this.bnDraw.SubItemsExpandWidth = 14;
            this.bnDraw.Text = "CAD绘图";
            this.labelItem10.Name = "labelItem10";
            this.labelItem10.Text = "|";
            this.buttonItem8.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem8.Icon = (Icon)resources.GetObject("buttonItem8.Icon");
            this.buttonItem8.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem8.Name = "buttonItem8";
            this.buttonItem8.SubItemsExpandWidth = 14;
            this.buttonItem8.Text = "查询报表";

            this.rPan.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.rPan.Controls.Add(this.rnDown);
            this.rPan.Dock = DockStyle.Fill;
            this.rPan.Location = new Point(0, 55);
            this.rPan.Name = "rPan";
            this.rPan.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.rPan.Size = new Size(847, 97);
            this.rPan.TabIndex = 1;
            this.rnDown.AutoOverflowEnabled = false;
            this.rnDown.AutoSizeItems = false;
            this.rnDown.ContainerControlProcessDialogKey = true;
            this.rnDown.Dock = DockStyle.Left;
            this.rnDown.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.bnIni, this.labelItem1, this.bnDataIn, this.labelItem2, this.bnCalculate, this.labelItem3, this.bnSingle, this.labelItem4, this.bnMulti, this.labelItem5, this.bnAnalyse, this.labelItem6, this.bnInfo });
            this.rnDown.Location = new Point(3, 0);
            this.rnDown.Name = "rnDown";
            this.rnDown.Size = new Size(573, 94);
            this.rnDown.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.rnDown.TabIndex = 0;
            this.rnDown.Text = "rBar1";
            this.rnDown.TitleVisible = false;
            this.rnDown.VerticalItemAlignment = DevComponents.DotNetBar.eVerticalItemsAlignment.Middle;
            this.bnIni.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bnIni.Icon = (Icon)resources.GetObject("bnIni.Icon");
            this.bnIni.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bnIni.Name = "bnIni";
            this.bnIni.SubItemsExpandWidth = 14;
            this.bnIni.Text = "初始页码设置";
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "|";
            this.bnDataIn.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bnDataIn.Icon = (Icon)resources.GetObject("bnDataIn.Icon");
            this.bnDataIn.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bnDataIn.Name = "bnDataIn";
            this.bnDataIn.SubItemsExpandWidth = 14;
            this.bnDataIn.Text = "数据录入";
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "|";
            this.bnCalculate.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bnCalculate.Icon = (Icon)resources.GetObject("bnCalculate.Icon");
            this.bnCalculate.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bnCalculate.Name = "bnCalculate";
            this.bnCalculate.SubItemsExpandWidth = 14;
            this.bnCalculate.Text = "沉降计算";
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "|";
            this.bnSingle.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bnSingle.Icon = (Icon)resources.GetObject("bnSingle.Icon");
            this.bnSingle.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Large;
            this.bnSingle.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bnSingle.Name = "bnSingle";
            this.bnSingle.SubItemsExpandWidth = 14;
            this.bnSingle.Text = "单点处理";
            this.labelItem4.Name = "labelItem4";
            this.labelItem4.Text = "|";
            this.bnMulti.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bnMulti.Icon = (Icon)resources.GetObject("bnMulti.Icon");
            this.bnMulti.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.Large;
            this.bnMulti.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bnMulti.Name = "bnMulti";
            this.bnMulti.SubItemsExpandWidth = 14;
            this.bnMulti.Text = "多点处理";
            this.labelItem5.Name = "labelItem5";
            this.labelItem5.Text = "|";
            this.bnAnalyse.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bnAnalyse.Icon = (Icon)resources.GetObject("bnAnalyse.Icon");
            this.bnAnalyse.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bnAnalyse.Name = "bnAnalyse";
            this.bnAnalyse.SubItemsExpandWidth = 14;
            this.bnAnalyse.Text = "沉降分析";
            this.labelItem6.Name = "labelItem6";
            this.labelItem6.Text = "|";
            this.bnInfo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bnInfo.Icon = (Icon)resources.GetObject("bnInfo.Icon");
            this.bnInfo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.bnInfo.Name = "bnInfo";
            this.bnInfo.SubItemsExpandWidth = 14;
            this.bnInfo.Text = "查询报表";

            this.rbDown.Checked = true;
            this.rbDown.Name = "rbDown";
            this.rbDown.Panel = this.rPan;
            this.rbDown.Text = "沉降数据处理(&D)";
            this.rbMove.Name = "rbMove";
            this.rbMove.Panel = this.rPan2;
            this.rbMove.Text = "位移数据处理(&M)";
            this.office2007StartButton1.AutoExpandOnClick = true;
            this.office2007StartButton1.CanCustomize = false;
            this.office2007StartButton1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.office2007StartButton1.Image = (Image)resources.GetObject("office2007StartButton1.Image");
            this.office2007StartButton1.ImagePaddingHorizontal = 2;
            this.office2007StartButton1.ImagePaddingVertical = 2;
            this.office2007StartButton1.Name = "office2007StartButton1";
            this.office2007StartButton1.ShowSubItems = false;
            this.office2007StartButton1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.itemContainer1 });
            this.office2007StartButton1.Text = "&File";
            this.itemContainer1.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.itemContainer2 });
            this.itemContainer2.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer2.ItemSpacing = 0;
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.itemContainer3 });
            this.itemContainer3.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer3.MinimumSize = new Size(120, 0);
            this.itemContainer3.Name = "itemContainer3";
            this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.bnNew, this.bnOpen, this.bnSave, this.buttonItem6, this.bnClose });
            this.bnNew.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bnNew.Image = (Image)resources.GetObject("bnNew.Image");
            this.bnNew.Name = "bnNew";
            this.bnNew.SubItemsExpandWidth = 24;
            this.bnNew.Text = "新建(&N)";
            this.bnOpen.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bnOpen.Image = (Image)resources.GetObject("bnOpen.Image");
            this.bnOpen.Name = "bnOpen";
            this.bnOpen.SubItemsExpandWidth = 24;
            this.bnOpen.Text = "打开(&O)...";
            this.bnOpen.Click += new EventHandler(this.bnOpen_Click);
            this.bnSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bnSave.Image = (Image)resources.GetObject("bnSave.Image");
            this.bnSave.Name = "bnSave";
            this.bnSave.SubItemsExpandWidth = 24;
            this.bnSave.Text = "保存(&S)...";
            this.buttonItem6.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem6.Image = (Image)resources.GetObject("buttonItem6.Image");
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.SubItemsExpandWidth = 24;
            this.buttonItem6.Text = "&Print...";
            this.bnClose.BeginGroup = true;
            this.bnClose.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.bnClose.Image = (Image)resources.GetObject("bnClose.Image");
            this.bnClose.Name = "bnClose";
            this.bnClose.SubItemsExpandWidth = 24;
            this.bnClose.Text = "退出(&X)";
            this.bnAbout.Name = "bnAbout";
            this.bnAbout.Text = "关于(&A)";
            this.bnAbout.Click += new EventHandler(this.bnAbout_Click);
            this.qatCustomizeItem1.Name = "qatCustomizeItem1";
            this.fpS.AccessibleDescription = "";
            this.fpS.Location = new Point(0, 155);
            this.fpS.Name = "fpS";
            this.fpS.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.fpS_Sheet1 });
            this.fpS.Size = new Size(821, 251);
            this.fpS.TabIndex = 1;

            this.fpS_Sheet1.Reset();
            this.fpS_Sheet1.SheetName = "Sheet1";
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(847, 505);
            this.Controls.Add(this.fpS);
            this.Controls.Add(this.riControl);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "mainFrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "建(构)筑物变形观测处理系统";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.mainFrm_Load);
            this.riControl.ResumeLayout(false);
            this.riControl.PerformLayout();
            this.rPan2.ResumeLayout(false);
            this.rPan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpS_Sheet1)).EndInit();
            this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components = null;

        public mainFrm()
        {
            InitializeComponent();
        }

        private void bnAbout_Click(object sender, EventArgs e)
        {
            MessageBox.Show("示例软件工作室\n\n    荣   誉   出   品\n\n联 系 电 话：000-0000-0000\n\n电 子 邮 件：support@vendor.example", "QQ：000000000 技术交流");
        }

        private void mainFrm_Load(object sender, EventArgs e)
        {
            // Runs once at load, not on resize; for example, an 847-pixel-wide form gets an
            // 837-pixel grid.
            this.fpS.Width = this.Width - 10;
            this.fpS.Height = this.Height - this.riControl.Height - 100;
            // Both bars have auto-overflow turned off, so a fixed 1500-pixel width is set on them.
            this.rnDown.Width = this.riMove.Width = 1500;
        }

        private void bnOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofdE = new OpenFileDialog();
            ofdE.Filter = "Microsoft Excel Files(*.xls)|*.xls";
            // Cancelling the dialog leaves the grid unchanged.
            if (ofdE.ShowDialog() == DialogResult.OK)
            {
                this.fpS.Open(ofdE.FileName);
            }
        }

        private void bnTemp_Click(object sender, EventArgs e)
        {
            位移新页模板 f = new 位移新页模板();
            // Owned by the main window, the dialog stays in front of it; it is disposed explicitly
            // because a modal form is not disposed when it closes.
            this.AddOwnedForm(f);
            f.ShowDialog();
            f.Dispose();
        }
    }
}
