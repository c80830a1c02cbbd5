namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class StampReport
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraReports.UI.DetailBand Detail;

        /// <summary>
        /// The report's layout is not in the source: this creates its binding source and detail
        /// band and binds the report to its view model.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.Detail.Name = "Detail";
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail });
            this.DataSource = this.bindingSource1;
        }
    }
}
