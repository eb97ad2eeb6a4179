namespace EltaRix.BOM { public partial class FrmBomMaterialSpecManage : DevExpress.XtraEditors.XtraForm { public FrmBomMaterialSpecManage() { } } }
