namespace EltaRix.BOM { public partial class FrmBomCategoryAngleManage : DevExpress.XtraEditors.XtraForm { public FrmBomCategoryAngleManage() { } } }
