namespace ALSARIA.CommercialReport
{
    public partial class FrmGozareshKartHesabMaster : ALSARIA.Controls.frmBaseView
    {
        private void gridEX_SelectionChanged(object sender, System.EventArgs e)
        {
            if (this.fOdj0jJ7Ui.DataSource == null || this.fOdj0jJ7Ui.CurrentRow() == null)
            {
                this.TQvjbwU6PV.Text = "";
                this.kaCjAvrrTA.Text = "";
                this.wYfj1WH17X.Text = "";
                this.TQ0joKoBBe.Text = "";
                this.dD4jP2Vwrg.Text = "";
                this.hmWjDulekE.Text = "";
                this.DC0j8U85bn.Text = "";
                this.vSLjxcw86w.Text = "";
                this.g6pjkmlk95.Text = "";
                this.zuNjR60gNo.Text = "";
                return;
            }

            ALSARIA.EntityView.GardeshHesabMasterView r = (ALSARIA.EntityView.GardeshHesabMasterView)this.fOdj0jJ7Ui.CurrentRow();
            this.TQ0joKoBBe.Text = r.Tel1 + "    " + r.Tel2;
            this.dD4jP2Vwrg.Text = r.Mobile;
            this.hmWjDulekE.Text = r.AdressHome;
            this.DC0j8U85bn.Text = r.Adress;
            this.vSLjxcw86w.Text = r.ShomarehShenasNameh;
            this.g6pjkmlk95.Text = r.NamePedar;
            this.zuNjR60gNo.Text = r.CodeMelli;
            var arrRow = this.fOdj0jJ7Ui.SelectedRows<ALSARIA.EntityView.GardeshHesabMasterView>();
            if (arrRow.Count > 0)
            {
                decimal mandeh = 0;
                decimal bedehkar = 0;
                decimal bestankar = 0;

                foreach (var item in arrRow)
                {
                    mandeh += item.Mandeh;
                    bedehkar += item.GardeshBedehKar;
                    bestankar += item.GardeshBestanKar;
                }
                this.TQvjbwU6PV.Text = "مانده : " + ALSARIA.Utility.Types.ToString(mandeh, true);
                this.kaCjAvrrTA.Text = "بدهکار : " + ALSARIA.Utility.Types.ToString(bedehkar, true);
                this.wYfj1WH17X.Text = "بستانکار : " + ALSARIA.Utility.Types.ToString(bestankar, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.W7ENMFuwWr != null))
            {
                this.W7ENMFuwWr.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
