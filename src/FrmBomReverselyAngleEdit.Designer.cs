namespace EltaRix.BOM
{
    partial class FrmBomReverselyAngleEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnToSave = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtMaterialType = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtDetermineResults = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtActualPad = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtTapingType = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtActualEncapsulation = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtReverselyAngle = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtMaterialNO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtProgramEncapsulation = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReverselyAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterialNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProgramEncapsulation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActualEncapsulation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTapingType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActualPad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterialType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetermineResults.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnToSave);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 203);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(529, 61);
            this.panelControl1.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(427, 16);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnToSave
            // 
            this.btnToSave.Location = new System.Drawing.Point(327, 16);
            this.btnToSave.Name = "btnToSave";
            this.btnToSave.Size = new System.Drawing.Size(75, 23);
            this.btnToSave.TabIndex = 0;
            this.btnToSave.Text = "保存";
            this.btnToSave.Click += new System.EventHandler(this.btnToSave_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txtMaterialType);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.txtDetermineResults);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.txtActualPad);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.txtTapingType);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.txtActualEncapsulation);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.txtReverselyAngle);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.txtMaterialNO);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.txtProgramEncapsulation);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(529, 203);
            this.panelControl2.TabIndex = 4;
            // 
            // txtMaterialType
            // 
            this.txtMaterialType.Location = new System.Drawing.Point(342, 147);
            this.txtMaterialType.Name = "txtMaterialType";
            this.txtMaterialType.Size = new System.Drawing.Size(150, 20);
            this.txtMaterialType.TabIndex = 25;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(276, 150);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 24;
            this.labelControl7.Text = "物料类型：";
            // 
            // txtDetermineResults
            // 
            this.txtDetermineResults.Location = new System.Drawing.Point(95, 147);
            this.txtDetermineResults.Name = "txtDetermineResults";
            this.txtDetermineResults.Size = new System.Drawing.Size(150, 20);
            this.txtDetermineResults.TabIndex = 23;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(29, 150);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 22;
            this.labelControl8.Text = "确定结果：";
            // 
            // txtActualPad
            // 
            this.txtActualPad.Location = new System.Drawing.Point(342, 107);
            this.txtActualPad.Name = "txtActualPad";
            this.txtActualPad.Size = new System.Drawing.Size(150, 20);
            this.txtActualPad.TabIndex = 21;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(276, 110);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 20;
            this.labelControl6.Text = "实际焊盘：";
            // 
            // txtTapingType
            // 
            this.txtTapingType.Location = new System.Drawing.Point(95, 107);
            this.txtTapingType.Name = "txtTapingType";
            this.txtTapingType.Size = new System.Drawing.Size(150, 20);
            this.txtTapingType.TabIndex = 19;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(29, 110);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 18;
            this.labelControl5.Text = "编带类型：";
            // 
            // txtActualEncapsulation
            // 
            this.txtActualEncapsulation.Location = new System.Drawing.Point(342, 67);
            this.txtActualEncapsulation.Name = "txtActualEncapsulation";
            this.txtActualEncapsulation.Size = new System.Drawing.Size(150, 20);
            this.txtActualEncapsulation.TabIndex = 17;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(276, 70);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "实际封装：";
            // 
            // txtReverselyAngle
            // 
            this.txtReverselyAngle.Location = new System.Drawing.Point(342, 28);
            this.txtReverselyAngle.Name = "txtReverselyAngle";
            this.txtReverselyAngle.Size = new System.Drawing.Size(150, 20);
            this.txtReverselyAngle.TabIndex = 15;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(276, 31);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 14;
            this.labelControl4.Text = "反向角度：";
            // 
            // txtMaterialNO
            // 
            this.txtMaterialNO.Location = new System.Drawing.Point(95, 28);
            this.txtMaterialNO.Name = "txtMaterialNO";
            this.txtMaterialNO.Size = new System.Drawing.Size(150, 20);
            this.txtMaterialNO.TabIndex = 13;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(29, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "物料编码：";
            // 
            // txtProgramEncapsulation
            // 
            this.txtProgramEncapsulation.Location = new System.Drawing.Point(95, 67);
            this.txtProgramEncapsulation.Name = "txtProgramEncapsulation";
            this.txtProgramEncapsulation.Size = new System.Drawing.Size(150, 20);
            this.txtProgramEncapsulation.TabIndex = 11;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(29, 70);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "程序封装：";
            // 
            // FrmBomReverselyAngleEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 264);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmBomReverselyAngleEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmBomReverselyAngleEdit";
            this.Load += new System.EventHandler(this.FrmBomReverselyAngleEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReverselyAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterialNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProgramEncapsulation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActualEncapsulation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTapingType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtActualPad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterialType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetermineResults.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnToSave;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtReverselyAngle;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtMaterialNO;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtProgramEncapsulation;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtActualEncapsulation;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtMaterialType;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtDetermineResults;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtActualPad;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtTapingType;
        private DevExpress.XtraEditors.LabelControl labelControl5;

    }
}
