using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Rcp.Presentation.WindowsForms.Properties;

namespace Dratara.Rcp.Presentation.WindowsForms.Views
{
    partial class LicenseInformationView
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private MemoEdit txtOwnerInfo;
        private SimpleButton btnOK;
        private TextEdit txtDealerInfo;
        private TextEdit txtLicenseType;
        private LayoutControlItem itemLicenseType;
        private LayoutControlItem itemDealerInfo;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem itemOwnerInfo;
        private TextEdit txtLicensingServerAddress;
        private LayoutControlItem itemLicensingServerAddress;
        private PictureEdit pictureLogo;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private IContainer components = null;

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
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            txtLicensingServerAddress = new DevExpress.XtraEditors.TextEdit();
            txtOwnerInfo = new DevExpress.XtraEditors.MemoEdit();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            txtDealerInfo = new DevExpress.XtraEditors.TextEdit();
            txtLicenseType = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            itemLicenseType = new DevExpress.XtraLayout.LayoutControlItem();
            itemDealerInfo = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            itemOwnerInfo = new DevExpress.XtraLayout.LayoutControlItem();
            itemLicensingServerAddress = new DevExpress.XtraLayout.LayoutControlItem();
            pictureLogo = new DevExpress.XtraEditors.PictureEdit();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtLicensingServerAddress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtOwnerInfo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDealerInfo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtLicenseType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemLicenseType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemDealerInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemOwnerInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemLicensingServerAddress).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureLogo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(pictureLogo);
            layoutControl1.Controls.Add(txtLicensingServerAddress);
            layoutControl1.Controls.Add(txtOwnerInfo);
            layoutControl1.Controls.Add(btnOK);
            layoutControl1.Controls.Add(txtDealerInfo);
            layoutControl1.Controls.Add(txtLicenseType);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(487, 343);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // txtLicensingServerAddress
            // 
            txtLicensingServerAddress.Location = new System.Drawing.Point(142, 142);
            txtLicensingServerAddress.Name = "txtLicensingServerAddress";
            txtLicensingServerAddress.Properties.ReadOnly = true;
            txtLicensingServerAddress.Size = new System.Drawing.Size(341, 20);
            txtLicensingServerAddress.StyleController = layoutControl1;
            txtLicensingServerAddress.TabIndex = 9;
            // 
            // txtOwnerInfo
            // 
            txtOwnerInfo.Location = new System.Drawing.Point(142, 198);
            txtOwnerInfo.Name = "txtOwnerInfo";
            txtOwnerInfo.Properties.ReadOnly = true;
            txtOwnerInfo.Size = new System.Drawing.Size(341, 115);
            txtOwnerInfo.StyleController = layoutControl1;
            txtOwnerInfo.TabIndex = 8;
            txtOwnerInfo.UseOptimizedRendering = true;
            // 
            // btnOK
            // 
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Image = Resources.Mark_16x16;
            btnOK.Location = new System.Drawing.Point(393, 319);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(92, 22);
            btnOK.StyleController = layoutControl1;
            btnOK.TabIndex = 7;
            btnOK.Text = "OK";
            // 
            // txtDealerInfo
            // 
            txtDealerInfo.Location = new System.Drawing.Point(142, 170);
            txtDealerInfo.Name = "txtDealerInfo";
            txtDealerInfo.Properties.ReadOnly = true;
            txtDealerInfo.Size = new System.Drawing.Size(341, 20);
            txtDealerInfo.StyleController = layoutControl1;
            txtDealerInfo.TabIndex = 5;
            // 
            // txtLicenseType
            // 
            txtLicenseType.Location = new System.Drawing.Point(142, 114);
            txtLicenseType.Name = "txtLicenseType";
            txtLicenseType.Properties.ReadOnly = true;
            txtLicenseType.Size = new System.Drawing.Size(341, 20);
            txtLicenseType.StyleController = layoutControl1;
            txtLicenseType.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { itemLicenseType, itemDealerInfo, layoutControlItem4, emptySpaceItem1, itemOwnerInfo, itemLicensingServerAddress, layoutControlItem1, emptySpaceItem2, emptySpaceItem3 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(487, 343);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // itemLicenseType
            // 
            itemLicenseType.Control = txtLicenseType;
            itemLicenseType.CustomizationFormText = "itemLicenseType";
            itemLicenseType.Location = new System.Drawing.Point(0, 110);
            itemLicenseType.Name = "itemLicenseType";
            itemLicenseType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemLicenseType.Size = new System.Drawing.Size(487, 28);
            itemLicenseType.Text = "itemLicenseType";
            itemLicenseType.TextSize = new System.Drawing.Size(134, 13);
            // 
            // itemDealerInfo
            // 
            itemDealerInfo.Control = txtDealerInfo;
            itemDealerInfo.CustomizationFormText = "itemDealerInfo";
            itemDealerInfo.Location = new System.Drawing.Point(0, 166);
            itemDealerInfo.Name = "itemDealerInfo";
            itemDealerInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDealerInfo.Size = new System.Drawing.Size(487, 28);
            itemDealerInfo.Text = "itemDealerInfo";
            itemDealerInfo.TextSize = new System.Drawing.Size(134, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = btnOK;
            layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            layoutControlItem4.Location = new System.Drawing.Point(391, 317);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(96, 26);
            layoutControlItem4.Text = "layoutControlItem4";
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextToControlDistance = 0;
            layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(0, 317);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(391, 26);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemOwnerInfo
            // 
            itemOwnerInfo.Control = txtOwnerInfo;
            itemOwnerInfo.CustomizationFormText = "itemOwnerInfo";
            itemOwnerInfo.Location = new System.Drawing.Point(0, 194);
            itemOwnerInfo.Name = "itemOwnerInfo";
            itemOwnerInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemOwnerInfo.Size = new System.Drawing.Size(487, 123);
            itemOwnerInfo.Text = "itemOwnerInfo";
            itemOwnerInfo.TextSize = new System.Drawing.Size(134, 13);
            // 
            // itemLicensingServerAddress
            // 
            itemLicensingServerAddress.Control = txtLicensingServerAddress;
            itemLicensingServerAddress.CustomizationFormText = "itemLicensingServerAddress";
            itemLicensingServerAddress.Location = new System.Drawing.Point(0, 138);
            itemLicensingServerAddress.Name = "itemLicensingServerAddress";
            itemLicensingServerAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemLicensingServerAddress.Size = new System.Drawing.Size(487, 28);
            itemLicensingServerAddress.Text = "itemLicensingServerAddress";
            itemLicensingServerAddress.TextSize = new System.Drawing.Size(134, 13);
            // 
            // pictureLogo
            // 
            pictureLogo.Location = new System.Drawing.Point(182, 2);
            pictureLogo.Name = "pictureLogo";
            pictureLogo.Properties.AllowFocused = false;
            pictureLogo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureLogo.Properties.Appearance.Options.UseBackColor = true;
            pictureLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureLogo.Properties.NullText = " ";
            pictureLogo.Properties.ShowMenu = false;
            pictureLogo.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            pictureLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            pictureLogo.Size = new System.Drawing.Size(123, 106);
            pictureLogo.StyleController = layoutControl1;
            pictureLogo.TabIndex = 10;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = pictureLogo;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(180, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(127, 110);
            layoutControlItem1.Text = "layoutControlItem1";
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new System.Drawing.Point(307, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(180, 110);
            emptySpaceItem2.Text = "emptySpaceItem2";
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(180, 110);
            emptySpaceItem3.Text = "emptySpaceItem3";
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LicenseInformationView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(487, 343);
            Controls.Add(layoutControl1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "LicenseInformationView";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "License Information";
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtLicensingServerAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtOwnerInfo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDealerInfo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtLicenseType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemLicenseType).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemDealerInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemOwnerInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemLicensingServerAddress).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureLogo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ResumeLayout(false);

        }
    }
}
