namespace ALVERO.SALVO.APT.UI.Reports
{
    public partial class ChangeEvaluatorSummaryReport
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bindingSource1;

        /// <summary>
        /// The designer's layout of this report is not in the source: this creates the container and
        /// the binding source the constructor fills, and binds the report to it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.DataSource = this.bindingSource1;
        }
    }
}
