namespace EltaRix.BOM { public partial class FrmApplicationMateriaReport : DevExpress.XtraEditors.XtraForm { public FrmApplicationMateriaReport() { } } }
