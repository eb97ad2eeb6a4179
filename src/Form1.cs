/*
 * A launcher form whose buttons each open another window. Every click handler creates a new
 * instance of its target form and shows it with Show, which is modeless, so the launcher stays
 * usable and several windows can be open at once, including more than one copy of the same form.
 * The handlers share no state and keep no reference to the forms they open.
 */
using System;
using System.Windows.Forms;
using EltaRix.BOM.Entity;
using EltaRix.BOM.Service;
using EltaRix.BOM.Common;
using NPOI.HSSF.UserModel;

namespace EltaRix.BOM
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            // InitializeComponent must run first: it creates the buttons and attaches their Click
            // events to the handlers below, so without it no button would open anything.
            InitializeComponent();
        }
       
        private void btnFrmApplicationMateriaReport_Click(object sender, EventArgs e)//程序料查询报表
        {
            // A new instance is made on every click, so clicking the same button twice opens two
            // separate windows rather than bringing the first one back.
            FrmApplicationMateriaReport frm = new FrmApplicationMateriaReport();
            frm.Show();
        }

        private void btnFrmBomCategoryAngleManage_Click(object sender, EventArgs e)
        {
            FrmBomCategoryAngleManage frm = new FrmBomCategoryAngleManage();
            frm.Show();
        }

        private void btnFrmBomCategoryManage_Click(object sender, EventArgs e)
        {
            FrmBomCategoryManage frm = new FrmBomCategoryManage();
            frm.Show();
        }

        private void btnFrmBomCoordinateManage_Click(object sender, EventArgs e)
        {
            FrmBomCoordinateManage frm = new FrmBomCoordinateManage();
            frm.Show();
        }

        private void btnFrmBomMaterialCategoryManage_Click(object sender, EventArgs e)
        {
            FrmBomMaterialCategoryManage frm = new FrmBomMaterialCategoryManage();
            frm.Show();
        }

        private void btnFrmBomMaterialSpecManage_Click(object sender, EventArgs e)
        {
            FrmBomMaterialSpecManage frm = new FrmBomMaterialSpecManage();
            frm.Show();
        }

        private void btnFrmBomReverselyAngleManage_Click(object sender, EventArgs e)
        {
            FrmBomReverselyAngleManage frm = new FrmBomReverselyAngleManage();
            frm.Show();
        }

        private void btnFrmDataProcessingReport_Click(object sender, EventArgs e)
        {
           FrmDataProcessingReport frm = new FrmDataProcessingReport();
            frm.Show();
        }

        private void btnFrmVersionCoordinateDifference_Click(object sender, EventArgs e)
        {
            FrmVersionCoordinateDifference  frm = new FrmVersionCoordinateDifference ();
            frm.Show();
        }
    }
}
