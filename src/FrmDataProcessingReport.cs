namespace EltaRix.BOM { public partial class FrmDataProcessingReport : DevExpress.XtraEditors.XtraForm { public FrmDataProcessingReport() { } } }
