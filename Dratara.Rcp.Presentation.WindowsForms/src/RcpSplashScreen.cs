using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Rcp.Application.Presenters.StandardView;
using Dratara.Rcp.Presentation.WindowsForms.Properties;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    public class RcpSplashScreen : SplashScreen
    {
        #region Fields

        private LabelControl lblLicensedTo;
        private LabelControl lblCopyright;
        private LabelControl lblProductName;
        private LabelControl lblProductVersion;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        protected MarqueeProgressBarControl marqueeProgressBarControl1;
        protected LabelControl lblProgress;

        #endregion

        public RcpSplashScreen()
        {
            InitializeComponent();
            // Must run after InitializeComponent, since lblCopyright is only created there and
            // would otherwise be null.
            CopyrightDataUpdate();
        }

        #region Private Methods

        protected void CopyrightDataUpdate()
        {
            lblCopyright.Text = AboutViewLocalization.ProductCopyright.FormatWith(DateTime.Now.Year);
        }
        
        public override void ProcessCommand(Enum cmd, object arg)
        {
            // Commands are matched by their ToString name, not by type, so a member with the same
            // name from any enum also matches.
            if (cmd.ToString() == SplashScreenCommands.ChangeProductInfoText.ToString())
            {
                // Each branch calls arg.ToString(), so a null argument throws
                // NullReferenceException.
                SetProductName(arg.ToString());
            }
            else if (cmd.ToString() == SplashScreenCommands.ChangeInfoText.ToString())
            {
                SetInfoText(arg.ToString());
            }
            else if (cmd.ToString() == SplashScreenCommands.ChangeProductVarsionText.ToString())
            {
                SetProductVersionText(arg.ToString());
            }
            else if (cmd.ToString() == SplashScreenCommands.ChangeConfigurationFormatVersionText.ToString())
            {
                SetConfigurationFormatVersionText(arg.ToString());
            }
            else if (cmd.ToString() == SplashScreenCommands.ChangeRegisteredForText.ToString())
            {
                SetRegisteredForText(arg.ToString());
            }
        }


        private void SetProductName(string text)
        {
            lblProductName.Text = text;
        }

        private void SetInfoText(string text)
        {
            lblProgress.Text = text;
        }

        private void SetProductVersionText(string text)
        {
            lblProductVersion.Text = text;
        }

        private void SetRegisteredForText(string text)
        {
            lblLicensedTo.Text = text;
        }

        private void SetConfigurationFormatVersionText(string text)
        {
        }

        #endregion

        #region " IDisposable Support "

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless something assigns it, hence the check before disposing
            // it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region " Component Designer generated code "

        /// <summary>
        /// ShowMode.Image together with AllowControlsInImageMode lets the labels and progress bar
        /// be drawn over the splash image. lblLicensedTo has auto-size off and no word wrap, so its
        /// text stays inside a fixed 187x119 box.
        /// </summary>
        private void InitializeComponent()
        {
            marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            lblProgress = new DevExpress.XtraEditors.LabelControl();
            lblLicensedTo = new DevExpress.XtraEditors.LabelControl();
            lblCopyright = new DevExpress.XtraEditors.LabelControl();
            lblProductName = new DevExpress.XtraEditors.LabelControl();
            lblProductVersion = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)marqueeProgressBarControl1.Properties).BeginInit();
            SuspendLayout();
            // 
            // marqueeProgressBarControl1
            // 
            marqueeProgressBarControl1.EditValue = 0;
            marqueeProgressBarControl1.Location = new System.Drawing.Point(68, 207);
            marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            marqueeProgressBarControl1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            marqueeProgressBarControl1.Size = new System.Drawing.Size(404, 12);
            marqueeProgressBarControl1.TabIndex = 5;
            // 
            // lblProgress
            // 
            lblProgress.Appearance.ForeColor = System.Drawing.Color.White;
            lblProgress.Location = new System.Drawing.Point(68, 188);
            lblProgress.Name = "lblProgress";
            lblProgress.Size = new System.Drawing.Size(50, 13);
            lblProgress.TabIndex = 7;
            lblProgress.Text = "Starting...";
            // 
            // lblLicensedTo
            // 
            lblLicensedTo.Appearance.ForeColor = System.Drawing.Color.White;
            lblLicensedTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            lblLicensedTo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            lblLicensedTo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            lblLicensedTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblLicensedTo.Location = new System.Drawing.Point(317, 82);
            lblLicensedTo.Name = "lblLicensedTo";
            lblLicensedTo.Size = new System.Drawing.Size(187, 119);
            lblLicensedTo.TabIndex = 8;
            // 
            // lblCopyright
            // 
            lblCopyright.Appearance.ForeColor = Color.FromArgb(0X99, 0X99, 0X99);
            lblCopyright.Location = new System.Drawing.Point(35, 285);
            lblCopyright.Name = "lblCopyright";
            lblCopyright.Size = new System.Drawing.Size(47, 13);
            lblCopyright.TabIndex = 9;
            lblCopyright.Text = "Copyright";
            // 
            // lblProductName
            // 
            lblProductName.Appearance.ForeColor = System.Drawing.Color.White;
            lblProductName.Location = new System.Drawing.Point(135, 21);
            lblProductName.Name = "lblProductName";
            lblProductName.Size = new System.Drawing.Size(64, 13);
            lblProductName.TabIndex = 11;
            lblProductName.Text = "ProductName";
            // 
            // lblProductVersion
            // 
            lblProductVersion.Appearance.ForeColor = System.Drawing.Color.White;
            lblProductVersion.Location = new System.Drawing.Point(135, 40);
            lblProductVersion.Name = "lblProductVersion";
            lblProductVersion.Size = new System.Drawing.Size(72, 13);
            lblProductVersion.TabIndex = 12;
            lblProductVersion.Text = "ProductVersion";
            //
            // RcpSplashScreen
            //
            AllowControlsInImageMode = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.ControlLightLight;
            BackgroundImage = Resources.rcp_splash_backgound;
            BackgroundImageLayout = ImageLayout.None;
            ClientSize = new System.Drawing.Size(516, 310);
            Controls.Add(lblProductVersion);
            Controls.Add(lblProductName);
            Controls.Add(lblCopyright);
            Controls.Add(lblLicensedTo);
            Controls.Add(marqueeProgressBarControl1);
            Controls.Add(lblProgress);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            Name = "RcpSplashScreen";
            ShowMode = DevExpress.XtraSplashScreen.ShowMode.Image;
            SplashImage = Resources.rcp_splash_backgound;
            Text = @"Form1";
            ((System.ComponentModel.ISupportInitialize)marqueeProgressBarControl1.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

    }
}
