namespace EltaRix.BOM { public partial class FrmBomMaterialCategoryManage : DevExpress.XtraEditors.XtraForm { public FrmBomMaterialCategoryManage() { } } }
