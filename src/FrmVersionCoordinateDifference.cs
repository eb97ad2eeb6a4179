namespace EltaRix.BOM { public partial class FrmVersionCoordinateDifference : DevExpress.XtraEditors.XtraForm { public FrmVersionCoordinateDifference() { } } }
