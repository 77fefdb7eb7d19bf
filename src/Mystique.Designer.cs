namespace Mystique
{
    partial class Mystique
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Machine generated

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu =
                new System.Windows.Forms.MainMenu(this.components);
            this.menuFile =
                new System.Windows.Forms.MenuItem();
            this.menuFileExit =
                new System.Windows.Forms.MenuItem();
            this.menuView =
                new System.Windows.Forms.MenuItem();
            this.menuViewInitialize =
                new System.Windows.Forms.MenuItem();
            this.menuViewSep1 =
                new System.Windows.Forms.MenuItem();
            this.menuViewAuto =
                new System.Windows.Forms.MenuItem();
            this.menuViewCycle =
                new System.Windows.Forms.MenuItem();
            this.menuViewPause =
                new System.Windows.Forms.MenuItem();
            this.menuViewMax =
                new System.Windows.Forms.MenuItem();
            this.menuViewStop =
                new System.Windows.Forms.MenuItem();
            this.menuSpeed =
                new System.Windows.Forms.MenuItem();
            this.menuSpeed1 =
                new System.Windows.Forms.MenuItem();
            this.menuSpeed2 =
                new System.Windows.Forms.MenuItem();
            this.menuSpeed3 =
                new System.Windows.Forms.MenuItem();
            this.menuSpeed4 =
                new System.Windows.Forms.MenuItem();
            this.menuSpeed5 =
                new System.Windows.Forms.MenuItem();
            this.menuSpeed6 =
                new System.Windows.Forms.MenuItem();
            this.menuSpeed7 =
                new System.Windows.Forms.MenuItem();
            this.menuSpeed8 =
                new System.Windows.Forms.MenuItem();
            this.menuSpeed9 =
                new System.Windows.Forms.MenuItem();
            this.menuMirror =
                new System.Windows.Forms.MenuItem();
            this.menuMirrorVariable =
                new System.Windows.Forms.MenuItem();
            this.menuMirror1 =
                new System.Windows.Forms.MenuItem();
            this.menuMirror2 =
                new System.Windows.Forms.MenuItem();
            this.menuMirror4 =
                new System.Windows.Forms.MenuItem();
            this.menuMirror8 =
                new System.Windows.Forms.MenuItem();
            this.menuWipe =
                new System.Windows.Forms.MenuItem();
            this.menuWipeNone =
                new System.Windows.Forms.MenuItem();
            this.menuWipeBox =
                new System.Windows.Forms.MenuItem();
            this.menuWipeOctagon =
                new System.Windows.Forms.MenuItem();
            this.menuWipeVertical =
                new System.Windows.Forms.MenuItem();
            this.menuWipeHorizontal =
                new System.Windows.Forms.MenuItem();
            this.menuHelp =
                new System.Windows.Forms.MenuItem();
            this.menuHelpOnline =
                new System.Windows.Forms.MenuItem();
            this.menuHelpLocal =
                new System.Windows.Forms.MenuItem();
            this.menuHelpSep1 =
                new System.Windows.Forms.MenuItem();
            this.menuHelpAbout =
                new System.Windows.Forms.MenuItem();
            this.SuspendLayout();

            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuFile,
            this.menuView,
            this.menuSpeed,
            this.menuMirror,
            this.menuWipe,
            this.menuHelp});

            this.menuFile.Index = 0;
            this.menuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuFileExit});
            this.menuFile.Text = "&File";
            this.menuFile.Popup += new System.EventHandler(this.menuFile_Popup);

            this.menuFileExit.Index = 0;
            this.menuFileExit.Shortcut = System.Windows.Forms.Shortcut.AltF4;
            this.menuFileExit.Text = "E&xit";
            this.menuFileExit.Click +=
                new System.EventHandler(this.menuFileExit_Click);

            this.menuView.Index = 1;
            this.menuView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuViewInitialize,
            this.menuViewSep1,
            this.menuViewAuto,
            this.menuViewCycle,
            this.menuViewPause,
            this.menuViewMax,
            this.menuViewStop});
            this.menuView.Text = "&View";
            this.menuView.Popup += new System.EventHandler(this.menuView_Popup);

            this.menuViewInitialize.Index = 0;
            this.menuViewInitialize.Shortcut = System.Windows.Forms.Shortcut.CtrlI;
            this.menuViewInitialize.Text = "&Initialize";
            this.menuViewInitialize.Click +=
                new System.EventHandler(this.menuViewInitialize_Click);

            this.menuViewSep1.Index = 1;
            this.menuViewSep1.Text = "-";

            this.menuViewAuto.Checked = true;
            this.menuViewAuto.Index = 2;
            this.menuViewAuto.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            this.menuViewAuto.Text = "&Auto Pattern";
            this.menuViewAuto.Click +=
                new System.EventHandler(this.menuViewAuto_Click);

            this.menuViewCycle.Checked = true;
            this.menuViewCycle.Index = 3;
            this.menuViewCycle.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            this.menuViewCycle.Text = "&Cycle Color";
            this.menuViewCycle.Click +=
                new System.EventHandler(this.menuViewCycle_Click);

            this.menuViewPause.Index = 4;
            this.menuViewPause.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.menuViewPause.Text = "&Pause";
            this.menuViewPause.Click +=
                new System.EventHandler(this.menuViewPause_Click);

            this.menuViewMax.Index = 5;
            this.menuViewMax.Shortcut = System.Windows.Forms.Shortcut.CtrlM;
            this.menuViewMax.Text = "&Max Screen";
            this.menuViewMax.Click +=
                new System.EventHandler(this.menuViewMax_Click);

            this.menuViewStop.Index = 6;
            this.menuViewStop.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            this.menuViewStop.Text = "&Stop";
            this.menuViewStop.Click +=
                new System.EventHandler(this.menuViewStop_Click);

            this.menuSpeed.Index = 2;
            this.menuSpeed.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuSpeed1,
            this.menuSpeed2,
            this.menuSpeed3,
            this.menuSpeed4,
            this.menuSpeed5,
            this.menuSpeed6,
            this.menuSpeed7,
            this.menuSpeed8,
            this.menuSpeed9});
            this.menuSpeed.Text = "&Speed";
            this.menuSpeed.Popup += new System.EventHandler(this.menuSpeed_Popup);

            this.menuSpeed1.Checked = true;
            this.menuSpeed1.Index = 0;
            this.menuSpeed1.Shortcut = System.Windows.Forms.Shortcut.Ctrl1;
            this.menuSpeed1.Text = "&1 Slowest";
            this.menuSpeed1.Click +=
                new System.EventHandler(this.menuSpeed1_Click);

            this.menuSpeed2.Checked = true;
            this.menuSpeed2.Index = 1;
            this.menuSpeed2.Shortcut = System.Windows.Forms.Shortcut.Ctrl2;
            this.menuSpeed2.Text = "&2 Slower";
            this.menuSpeed2.Click +=
                new System.EventHandler(this.menuSpeed2_Click);

            this.menuSpeed3.Checked = true;
            this.menuSpeed3.Index = 2;
            this.menuSpeed3.Shortcut = System.Windows.Forms.Shortcut.Ctrl3;
            this.menuSpeed3.Text = "&3 Slow";
            this.menuSpeed3.Click +=
                new System.EventHandler(this.menuSpeed3_Click);

            this.menuSpeed4.Checked = true;
            this.menuSpeed4.Index = 3;
            this.menuSpeed4.Shortcut = System.Windows.Forms.Shortcut.Ctrl4;
            this.menuSpeed4.Text = "&4 Medium Slow";
            this.menuSpeed4.Click +=
                new System.EventHandler(this.menuSpeed4_Click);

            this.menuSpeed5.Checked = true;
            this.menuSpeed5.Index = 4;
            this.menuSpeed5.Shortcut = System.Windows.Forms.Shortcut.Ctrl5;
            this.menuSpeed5.Text = "&5 Medium";
            this.menuSpeed5.Click +=
                new System.EventHandler(this.menuSpeed5_Click);

            this.menuSpeed6.Index = 5;
            this.menuSpeed6.Shortcut = System.Windows.Forms.Shortcut.Ctrl6;
            this.menuSpeed6.Text = "&6 Medium Fast";
            this.menuSpeed6.Click +=
                new System.EventHandler(this.menuSpeed6_Click);

            this.menuSpeed7.Index = 6;
            this.menuSpeed7.Shortcut = System.Windows.Forms.Shortcut.Ctrl7;
            this.menuSpeed7.Text = "&7 Fast";
            this.menuSpeed7.Click +=
                new System.EventHandler(this.menuSpeed7_Click);

            this.menuSpeed8.Index = 7;
            this.menuSpeed8.Shortcut = System.Windows.Forms.Shortcut.Ctrl8;
            this.menuSpeed8.Text = "&8 Faster";
            this.menuSpeed8.Click +=
                new System.EventHandler(this.menuSpeed8_Click);

            this.menuSpeed9.Index = 8;
            this.menuSpeed9.Shortcut = System.Windows.Forms.Shortcut.Ctrl9;
            this.menuSpeed9.Text = "&9 Fastest";
            this.menuSpeed9.Click +=
                new System.EventHandler(this.menuSpeed9_Click);

            this.menuMirror.Index = 3;
            this.menuMirror.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuMirrorVariable,
            this.menuMirror1,
            this.menuMirror2,
            this.menuMirror4,
            this.menuMirror8});
            this.menuMirror.Text = "&Mirror";
            this.menuMirror.Popup +=
                new System.EventHandler(this.menuMirror_Popup);

            this.menuMirrorVariable.Index = 0;
            this.menuMirrorVariable.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            this.menuMirrorVariable.Text = "&Variable";
            this.menuMirrorVariable.Click +=
                new System.EventHandler(this.menuMirrorVariable_Click);

            this.menuMirror1.Index = 1;
            this.menuMirror1.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
            this.menuMirror1.Text = "&One";
            this.menuMirror1.Click +=
                new System.EventHandler(this.menuMirror1_Click);

            this.menuMirror2.Index = 2;
            this.menuMirror2.Shortcut = System.Windows.Forms.Shortcut.CtrlT;
            this.menuMirror2.Text = "&Two";
            this.menuMirror2.Click +=
                new System.EventHandler(this.menuMirror2_Click);

            this.menuMirror4.Index = 3;
            this.menuMirror4.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            this.menuMirror4.Text = "&Four";
            this.menuMirror4.Click +=
                new System.EventHandler(this.menuMirror4_Click);

            this.menuMirror8.Index = 4;
            this.menuMirror8.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
            this.menuMirror8.Text = "&Eight";
            this.menuMirror8.Click +=
                new System.EventHandler(this.menuMirror8_Click);

            this.menuWipe.Index = 4;
            this.menuWipe.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuWipeNone,
            this.menuWipeBox,
            this.menuWipeOctagon,
            this.menuWipeVertical,
            this.menuWipeHorizontal});
            this.menuWipe.Text = "&Wipe";
            this.menuWipe.Popup += new System.EventHandler(this.menuWipe_Popup);

            this.menuWipeNone.Index = 0;
            this.menuWipeNone.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            this.menuWipeNone.Text = "&None";
            this.menuWipeNone.Click +=
                new System.EventHandler(this.menuWipeNone_Click);

            this.menuWipeBox.Index = 1;
            this.menuWipeBox.Shortcut = System.Windows.Forms.Shortcut.CtrlB;
            this.menuWipeBox.Text = "&Box";
            this.menuWipeBox.Click +=
                new System.EventHandler(this.menuWipeBox_Click);

            this.menuWipeOctagon.Index = 2;
            this.menuWipeOctagon.Text = "&Octagon";
            this.menuWipeOctagon.Click +=
                new System.EventHandler(this.menuWipeOctagon_Click);

            this.menuWipeVertical.Index = 3;
            this.menuWipeVertical.Text = "&Vertical";
            this.menuWipeVertical.Click +=
                new System.EventHandler(this.menuWipeVertical_Click);

            this.menuWipeHorizontal.Index = 4;
            this.menuWipeHorizontal.Text = "&Horizontal";
            this.menuWipeHorizontal.Click +=
                new System.EventHandler(this.menuWipeHorizontal_Click);

            this.menuHelp.Index = 5;
            this.menuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuHelpOnline,
            this.menuHelpLocal,
            this.menuHelpSep1,
            this.menuHelpAbout});
            this.menuHelp.Text = "&Help";
            this.menuHelp.Popup += new System.EventHandler(this.menuHelp_Popup);

            this.menuHelpOnline.Index = 0;
            this.menuHelpOnline.Shortcut = System.Windows.Forms.Shortcut.CtrlF1;
            this.menuHelpOnline.Text = "Online &Contents";
            this.menuHelpOnline.Click +=
                new System.EventHandler(this.menuHelpOnline_Click);

            this.menuHelpLocal.Index = 1;
            this.menuHelpLocal.Shortcut = System.Windows.Forms.Shortcut.F1;
            this.menuHelpLocal.Text = "&Local Contents";
            this.menuHelpLocal.Click +=
                new System.EventHandler(this.menuHelpLocal_Click);

            this.menuHelpSep1.Index = 2;
            this.menuHelpSep1.Text = "-";

            this.menuHelpAbout.Index = 3;
            this.menuHelpAbout.Text = "&About Mystique";
            this.menuHelpAbout.Click +=
                new System.EventHandler(this.menuHelpAbout_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode =
                System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 319);
            this.Menu = this.mainMenu;
            this.MinimumSize = new System.Drawing.Size(100, 100);
            this.Name = "Mystique";
            this.Text = "Mystique";
            this.Activated += new System.EventHandler(this.Mystique_Activated);
            this.Deactivate +=
                new System.EventHandler(this.Mystique_Deactivate);
            this.FormClosing +=
                new System.Windows.Forms.FormClosingEventHandler(
                    this.Mystique_FormClosing);
            this.Load += new System.EventHandler(this.Mystique_Load);
            this.Shown += new System.EventHandler(this.Mystique_Shown);
            this.LocationChanged +=
                new System.EventHandler(this.Mystique_LocationChanged);
            this.Paint +=
                new System.Windows.Forms.PaintEventHandler(
                    this.Mystique_Paint);
            this.MouseClick +=
                new System.Windows.Forms.MouseEventHandler(
                    this.Mystique_MouseClick);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu;
        private System.Windows.Forms.MenuItem menuFile;
        private System.Windows.Forms.MenuItem menuFileExit;
        private System.Windows.Forms.MenuItem menuView;
        private System.Windows.Forms.MenuItem menuViewInitialize;
        private System.Windows.Forms.MenuItem menuViewAuto;
        private System.Windows.Forms.MenuItem menuViewCycle;
        private System.Windows.Forms.MenuItem menuSpeed;
        private System.Windows.Forms.MenuItem menuSpeed1;
        private System.Windows.Forms.MenuItem menuSpeed2;
        private System.Windows.Forms.MenuItem menuSpeed3;
        private System.Windows.Forms.MenuItem menuSpeed4;
        private System.Windows.Forms.MenuItem menuSpeed5;
        private System.Windows.Forms.MenuItem menuSpeed6;
        private System.Windows.Forms.MenuItem menuSpeed7;
        private System.Windows.Forms.MenuItem menuSpeed8;
        private System.Windows.Forms.MenuItem menuSpeed9;
        private System.Windows.Forms.MenuItem menuMirror;
        private System.Windows.Forms.MenuItem menuMirrorVariable;
        private System.Windows.Forms.MenuItem menuMirror1;
        private System.Windows.Forms.MenuItem menuMirror2;
        private System.Windows.Forms.MenuItem menuMirror4;
        private System.Windows.Forms.MenuItem menuMirror8;
        private System.Windows.Forms.MenuItem menuWipe;
        private System.Windows.Forms.MenuItem menuWipeNone;
        private System.Windows.Forms.MenuItem menuWipeBox;
        private System.Windows.Forms.MenuItem menuWipeOctagon;
        private System.Windows.Forms.MenuItem menuHelp;
        private System.Windows.Forms.MenuItem menuHelpAbout;
        private System.Windows.Forms.MenuItem menuHelpOnline;
        private System.Windows.Forms.MenuItem menuHelpLocal;
        private System.Windows.Forms.MenuItem menuHelpSep1;
        private System.Windows.Forms.MenuItem menuViewPause;
        private System.Windows.Forms.MenuItem menuWipeVertical;
        private System.Windows.Forms.MenuItem menuWipeHorizontal;
        private System.Windows.Forms.MenuItem menuViewSep1;
        private System.Windows.Forms.MenuItem menuViewMax;
        private System.Windows.Forms.MenuItem menuViewStop;
    }
}
