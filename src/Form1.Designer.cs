namespace EltaRix.BOM
{
    partial class Form1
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
            this.btnFrmApplicationMateriaReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnFrmBomMaterialSpecManage = new DevExpress.XtraEditors.SimpleButton();
            this.btnFrmBomCategoryAngleManage = new DevExpress.XtraEditors.SimpleButton();
            this.btnFrmBomMaterialCategoryManage = new DevExpress.XtraEditors.SimpleButton();
            this.btnFrmBomCoordinateManage = new DevExpress.XtraEditors.SimpleButton();
            this.btnFrmBomCategoryManage = new DevExpress.XtraEditors.SimpleButton();
            this.btnFrmBomReverselyAngleManage = new DevExpress.XtraEditors.SimpleButton();
            this.btnFrmDataProcessingReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnFrmVersionCoordinateDifference = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btnFrmApplicationMateriaReport
            // 
            this.btnFrmApplicationMateriaReport.Location = new System.Drawing.Point(41, 31);
            this.btnFrmApplicationMateriaReport.Name = "btnFrmApplicationMateriaReport";
            this.btnFrmApplicationMateriaReport.Size = new System.Drawing.Size(103, 23);
            this.btnFrmApplicationMateriaReport.TabIndex = 0;
            this.btnFrmApplicationMateriaReport.Text = "程序料查询报表";
            this.btnFrmApplicationMateriaReport.Click += new System.EventHandler(this.btnFrmApplicationMateriaReport_Click);
            // 
            // btnFrmBomMaterialSpecManage
            // 
            this.btnFrmBomMaterialSpecManage.Location = new System.Drawing.Point(41, 115);
            this.btnFrmBomMaterialSpecManage.Name = "btnFrmBomMaterialSpecManage";
            this.btnFrmBomMaterialSpecManage.Size = new System.Drawing.Size(103, 23);
            this.btnFrmBomMaterialSpecManage.TabIndex = 1;
            this.btnFrmBomMaterialSpecManage.Text = "物料封装管理";
            this.btnFrmBomMaterialSpecManage.Click += new System.EventHandler(this.btnFrmBomMaterialSpecManage_Click);
            // 
            // btnFrmBomCategoryAngleManage
            // 
            this.btnFrmBomCategoryAngleManage.Location = new System.Drawing.Point(176, 31);
            this.btnFrmBomCategoryAngleManage.Name = "btnFrmBomCategoryAngleManage";
            this.btnFrmBomCategoryAngleManage.Size = new System.Drawing.Size(103, 23);
            this.btnFrmBomCategoryAngleManage.TabIndex = 3;
            this.btnFrmBomCategoryAngleManage.Text = "角度转换条件管理";
            this.btnFrmBomCategoryAngleManage.Click += new System.EventHandler(this.btnFrmBomCategoryAngleManage_Click);
            // 
            // btnFrmBomMaterialCategoryManage
            // 
            this.btnFrmBomMaterialCategoryManage.Location = new System.Drawing.Point(176, 115);
            this.btnFrmBomMaterialCategoryManage.Name = "btnFrmBomMaterialCategoryManage";
            this.btnFrmBomMaterialCategoryManage.Size = new System.Drawing.Size(103, 23);
            this.btnFrmBomMaterialCategoryManage.TabIndex = 4;
            this.btnFrmBomMaterialCategoryManage.Text = "物料分类管理";
            this.btnFrmBomMaterialCategoryManage.Click += new System.EventHandler(this.btnFrmBomMaterialCategoryManage_Click);
            // 
            // btnFrmBomCoordinateManage
            // 
            this.btnFrmBomCoordinateManage.Location = new System.Drawing.Point(176, 73);
            this.btnFrmBomCoordinateManage.Name = "btnFrmBomCoordinateManage";
            this.btnFrmBomCoordinateManage.Size = new System.Drawing.Size(103, 23);
            this.btnFrmBomCoordinateManage.TabIndex = 5;
            this.btnFrmBomCoordinateManage.Text = "坐标管理";
            this.btnFrmBomCoordinateManage.Click += new System.EventHandler(this.btnFrmBomCoordinateManage_Click);
            // 
            // btnFrmBomCategoryManage
            // 
            this.btnFrmBomCategoryManage.Location = new System.Drawing.Point(41, 73);
            this.btnFrmBomCategoryManage.Name = "btnFrmBomCategoryManage";
            this.btnFrmBomCategoryManage.Size = new System.Drawing.Size(103, 23);
            this.btnFrmBomCategoryManage.TabIndex = 6;
            this.btnFrmBomCategoryManage.Text = "分类管理";
            this.btnFrmBomCategoryManage.Click += new System.EventHandler(this.btnFrmBomCategoryManage_Click);
            // 
            // btnFrmBomReverselyAngleManage
            // 
            this.btnFrmBomReverselyAngleManage.Location = new System.Drawing.Point(41, 157);
            this.btnFrmBomReverselyAngleManage.Name = "btnFrmBomReverselyAngleManage";
            this.btnFrmBomReverselyAngleManage.Size = new System.Drawing.Size(103, 23);
            this.btnFrmBomReverselyAngleManage.TabIndex = 7;
            this.btnFrmBomReverselyAngleManage.Text = "反向角度管理";
            this.btnFrmBomReverselyAngleManage.Click += new System.EventHandler(this.btnFrmBomReverselyAngleManage_Click);
            // 
            // btnFrmDataProcessingReport
            // 
            this.btnFrmDataProcessingReport.Location = new System.Drawing.Point(176, 157);
            this.btnFrmDataProcessingReport.Name = "btnFrmDataProcessingReport";
            this.btnFrmDataProcessingReport.Size = new System.Drawing.Size(103, 23);
            this.btnFrmDataProcessingReport.TabIndex = 8;
            this.btnFrmDataProcessingReport.Text = "数据处理报表";
            this.btnFrmDataProcessingReport.Click += new System.EventHandler(this.btnFrmDataProcessingReport_Click);
            // 
            // btnFrmVersionCoordinateDifference
            // 
            this.btnFrmVersionCoordinateDifference.Location = new System.Drawing.Point(41, 200);
            this.btnFrmVersionCoordinateDifference.Name = "btnFrmVersionCoordinateDifference";
            this.btnFrmVersionCoordinateDifference.Size = new System.Drawing.Size(103, 23);
            this.btnFrmVersionCoordinateDifference.TabIndex = 9;
            this.btnFrmVersionCoordinateDifference.Text = "版本坐标差异";
            this.btnFrmVersionCoordinateDifference.Click += new System.EventHandler(this.btnFrmVersionCoordinateDifference_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(323, 254);
            this.Controls.Add(this.btnFrmVersionCoordinateDifference);
            this.Controls.Add(this.btnFrmDataProcessingReport);
            this.Controls.Add(this.btnFrmBomReverselyAngleManage);
            this.Controls.Add(this.btnFrmBomCategoryManage);
            this.Controls.Add(this.btnFrmBomCoordinateManage);
            this.Controls.Add(this.btnFrmBomMaterialCategoryManage);
            this.Controls.Add(this.btnFrmBomCategoryAngleManage);
            this.Controls.Add(this.btnFrmBomMaterialSpecManage);
            this.Controls.Add(this.btnFrmApplicationMateriaReport);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton btnFrmApplicationMateriaReport;
        private DevExpress.XtraEditors.SimpleButton btnFrmBomMaterialSpecManage;
        private DevExpress.XtraEditors.SimpleButton btnFrmBomCategoryAngleManage;
        private DevExpress.XtraEditors.SimpleButton btnFrmBomMaterialCategoryManage;
        private DevExpress.XtraEditors.SimpleButton btnFrmBomCoordinateManage;
        private DevExpress.XtraEditors.SimpleButton btnFrmBomCategoryManage;
        private DevExpress.XtraEditors.SimpleButton btnFrmBomReverselyAngleManage;
        private DevExpress.XtraEditors.SimpleButton btnFrmDataProcessingReport;
        private DevExpress.XtraEditors.SimpleButton btnFrmVersionCoordinateDifference;
    }
}
