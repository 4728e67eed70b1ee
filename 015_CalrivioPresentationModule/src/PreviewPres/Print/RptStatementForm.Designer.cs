namespace Calrivio.Presentation.Module.PreviewPres.Print
{
    partial class RptStatementForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptStatementForm));
            this.rptReport = new C1.Win.C1Report.C1Report();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.rptReport)).BeginInit();
            this.SuspendLayout();
            // 
            // rptReport
            // 
            this.rptReport.ReportDefinition = resources.GetString("rptReport.ReportDefinition");
            this.rptReport.ReportName = "PrintReport";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(140, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Report container";
            // 
            // RptStatementForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 125);
            this.Controls.Add(this.label1);
            this.Name = "RptStatementForm";
            this.Text = "RptStatementForm";
            ((System.ComponentModel.ISupportInitialize)(this.rptReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private C1.Win.C1Report.C1Report rptReport;
        private System.Windows.Forms.Label label1;
    }
}
