namespace EltaRix.BOM { public partial class FrmBomCategoryManage : DevExpress.XtraEditors.XtraForm { public FrmBomCategoryManage() { } } }
