namespace EltaRix.BOM { public partial class FrmBomCoordinateManage : DevExpress.XtraEditors.XtraForm { public FrmBomCoordinateManage() { } } }
