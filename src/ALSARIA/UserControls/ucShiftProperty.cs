/*
 * Lets a form pick a work shift either by typing its integer code or through a selection form. A
 * typed code is looked up in the Shifts table when the text box loses focus. The selection form
 * opens from the search button, the Space key or the text box's SearchFor event. Every path ends
 * by assigning MyShift, whose setter refreshes the code text and name label and, for a non-null
 * shift, raises ShiftChanged and sets ChangedShift. Before a search result replaces the current
 * shift, the current code is pushed onto shiftHistory, and Ctrl+Z walks that list backwards.
 */
#pragma warning disable CS0116,CS0169,CS0436,CS1591,CS1701,CS8981,IDE0001,IDE0002,IDE0007,IDE0017,IDE0040,IDE0044,IDE0049,IDE0051,IDE0052,IDE0059,IDE0060,IDE0090,IDE0160,IDE1006,UA1000

using System.Linq;

namespace ALSARIA.UserControls
{
    public partial class ucShiftProperty : ALSARIA.Controls.ucBase
    {
		/// <summary>
		/// Set to true each time a non-null shift is assigned; within this class it is reset to
		/// false only in the constructor, so callers clear it through ChangedShift.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool changedShift;

        public bool ChangedShift {
get {
			return this.changedShift;
		}
set {
			this.changedShift = value;
		}
}
        public delegate void delShiftChanged();
        
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ALSARIA.UserControls.ucShiftProperty.delShiftChanged shiftChanged;

		/// <summary>
		/// Subscriptions use a compare-and-exchange loop: if another thread replaced the delegate
		/// between the read and the exchange, the loop retries with the newer list, so no handler
		/// is lost.
		/// </summary>
		public event ALSARIA.UserControls.ucShiftProperty.delShiftChanged ShiftChanged {
			add
			{
				ALSARIA.UserControls.ucShiftProperty.delShiftChanged delShiftChanged = this.shiftChanged;
				ALSARIA.UserControls.ucShiftProperty.delShiftChanged delShiftChanged2;
				do
				{
					delShiftChanged2 = delShiftChanged;
					ALSARIA.UserControls.ucShiftProperty.delShiftChanged value2 =
						(ALSARIA.UserControls.ucShiftProperty.delShiftChanged)System.Delegate.Combine(
							delShiftChanged2, value);
					delShiftChanged =
						System.Threading.Interlocked.CompareExchange(ref this.shiftChanged, (ALSARIA.UserControls.ucShiftProperty.delShiftChanged)value2,
							delShiftChanged2);
				}
				while ((ALSARIA.UserControls.ucShiftProperty.delShiftChanged)delShiftChanged !=
				       (ALSARIA.UserControls.ucShiftProperty.delShiftChanged)delShiftChanged2);
			}
			remove
			{
				ALSARIA.UserControls.ucShiftProperty.delShiftChanged delShiftChanged = this.shiftChanged;
				ALSARIA.UserControls.ucShiftProperty.delShiftChanged delShiftChanged2;
				do
				{
					delShiftChanged2 = delShiftChanged;
					ALSARIA.UserControls.ucShiftProperty.delShiftChanged value2 =
						(ALSARIA.UserControls.ucShiftProperty.delShiftChanged)System.Delegate.Remove(
							delShiftChanged2, value);
					delShiftChanged =
						System.Threading.Interlocked.CompareExchange(ref this.shiftChanged, (ALSARIA.UserControls.ucShiftProperty.delShiftChanged)value2,
							delShiftChanged2);
				}
				while ((ALSARIA.UserControls.ucShiftProperty.delShiftChanged)delShiftChanged !=
				       (ALSARIA.UserControls.ucShiftProperty.delShiftChanged)delShiftChanged2);
			}
		}
		public ucShiftProperty()
		{
			InitializeComponent();
			// Assigning through the property applies these widths to the first three table columns
			// at once; the fourth column keeps its default style.
			lstColumnsSize = new int[]
			{
				85,
				120,
				54
			};
			LabelName.Text = val_140(103812);
			btnSearch.Text = val_140(71372);
			lblName.Text = val_140(54172);
			this.ChangedShift = false;
			this.shiftHistory = new System.Collections.Generic.List<int>();
		}
		/// <summary>
		/// Points one past the code Ctrl+Z restores next; AddToHistory sets it to the list count
		/// and each undo decrements it, stopping at zero.
		/// </summary>
		private int historyIndex;
		/// <summary>
		/// Holds shift codes, not IDs, so undo looks shifts up by Code.
		/// </summary>
		private System.Collections.Generic.List<int> shiftHistory;
		public void SetShift(int  id)
		{

			using (var db=GetDb())
			{
				this.SetShift(id,db);
			}
		}

		/// <summary>
		/// Looks up by ID; when no row matches, MyShift becomes null and the display is cleared.
		/// The caller owns db, so several lookups can share one context.
		/// </summary>
		public void SetShift(int id, ALSARIA.Entity.HesabdariDBDataContext db)
		{

			MyShift = db.Shifts.FirstOrDefault(q => q.ID == id);

		}

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ALSARIA.Entity.Shift previousShift;
		private ALSARIA.Entity.Shift myShift;
		private int[] columnsSize;
		[System.Runtime.CompilerServices.SpecialName]
		private ALSARIA.Entity.Shift GetPreviousShift()
		{
			return this.previousShift;
		}

		/// <summary>
		/// Nothing is recorded while no shift is selected, and undo itself never records.
		/// </summary>
		private void AddToHistory()
		{
			if (MyShift != null)
			{
				SetPreviousShift(MyShift);
				shiftHistory.Add(MyShift.Code);
				historyIndex = shiftHistory.Count;
			}
		}
		[System.Runtime.CompilerServices.SpecialName]
		private void SetPreviousShift(ALSARIA.Entity.Shift value)
		{
			this.previousShift = value;
		}
        public Entity.Shift MyShift
        {
get {
			return this.myShift;
		}
set
		{
			this.myShift = value;

			// A null shift clears the display and shows the user icon but raises no event and
			// leaves ChangedShift as it was.
			if (value == null)
			{
				txtCode.Text = string.Empty;
				lblName.Text = string.Empty;
				lblName.Image = ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.User);
			}
			else
			{
				// Copying the delegate first keeps a concurrent unsubscribe from nulling it
				// between the check and the call. Handlers run before the text box and label
				// update, so they still see the previous code and title.
				var eh = this.shiftChanged;
				if (eh != null)
				{
					eh();
				}
				this.ChangedShift = true;
				txtCode.Text = value.Code.ToString();
				lblName.Text = value.Title;
			}


		}
}
        
		[System.ComponentModel.DefaultValue("کد شیفت")]
		public string LabelText {
get {
			return LabelName.Text;
		}
			
set {
			LabelName.Text = value;
		}
		}
		[System.ComponentModel.DefaultValue(" ")]
		public string lblText {
get {
			return lblName.Text;
		}
			
set {
			lblName.Text = value;
		}
		}
		[System.ComponentModel.DefaultValue(" ")]
		public string btnText {
get {
			return btnSearch.Text;
		}
			
set {
			btnSearch.Text = value;
		}
		}
		public string txtText {
get {
			return txtCode.Text;
		}
			
set {
			txtCode.Text = value;
		}
		}
		[System.ComponentModel.DefaultValue(" ")]
		public string txtWaterMarkText {
get {
			return txtCode.WaterMark;
		}
			
set {
			txtCode.WaterMark = value;
		}
		}
		
		/// <summary>
		/// Reapplies the stored widths on every paint, so they override any width set on the column
		/// styles in between.
		/// </summary>
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			if (lstColumnsSize != null)
			{
				tbl.ColumnStyles[0].Width = lstColumnsSize[0];
				tbl.ColumnStyles[1].Width = lstColumnsSize[1];
				tbl.ColumnStyles[2].Width = lstColumnsSize[2];
			}

			base.OnPaint(e);
		}

		[System.ComponentModel.DefaultValue(typeof(int[]), "100,70,55")]
		public int[] lstColumnsSize {
get {
			return this.columnsSize;
		}
			
// The array needs at least three entries or applying the widths throws; null is stored but leaves
// the table's widths unchanged.
set {
			this.columnsSize = value;

			if (value != null)
			{
				tbl.ColumnStyles[0].Width = value[0];
				tbl.ColumnStyles[1].Width = value[1];
				tbl.ColumnStyles[2].Width = value[2];
			}
		}
		}

		private void btnSearch_Click(object a, System.EventArgs b)
		{

			object[] param = new object[]
			{
				true
			};
			// A null form or any dialog result other than OK leaves the current shift and history
			// untouched.
			ALSARIA.Controls.frmBaseView frmBaseView = (ALSARIA.Controls.frmBaseView)new ALSARIA.Controls.HIAssembly().LoadHIFormWithAssembly(val_140(103912), val_140(103946), param);
			if (frmBaseView != null && frmBaseView.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// Records the current shift before it is replaced, so Ctrl+Z can return to it.
				this.AddToHistory();
				using (var db = GetDb())
				{
					MyShift = db.Shifts.FirstOrDefault(q => q.ID == frmBaseView.CurrentID);
				}
				System.Windows.Forms.SendKeys.Send(val_140(71512));
			}
			if (frmBaseView != null)
				frmBaseView.Dispose();
		}

		private void txtCode_Leave(object a, System.EventArgs b)
		{

			// An unknown code also ends as null, which wipes the typed text.
			if (txtCode.Text.Length == 0)
			{
				MyShift = null;
			}
			else
			{
				using (var db = GetDb())
				{
					MyShift = db.Shifts.FirstOrDefault(q => q.Code == txtCode.IntegerValue);
				}
			}
			
		}

		private void txtCode_SearchFor(object a, System.EventArgs b)
		{
			btnSearch.PerformClick();
		}

		/// <summary>
		/// Example: picking codes 5, 7 and 9 by search from an empty control gives history [5, 7]
		/// and index 2; Ctrl+Z loads 7 at index 1, then 5 at index 0, and a third press does
		/// nothing.
		/// </summary>
		private void txtCode_KeyDown(object a, System.Windows.Forms.KeyEventArgs b)
		{

			if (b.Control && b.KeyCode == System.Windows.Forms.Keys.Z)
				if (shiftHistory.Any())
				{
					if (historyIndex == 0) {
						return;
					}
					else
					{
						historyIndex--;

						using (var db = GetDb())
						{
							int code = shiftHistory[historyIndex];
							MyShift = db.Shifts.FirstOrDefault(q => q.Code == code);
						}
					}
				}

			if (b.KeyCode == System.Windows.Forms.Keys.Space && !b.Control)
				btnSearch.PerformClick();
			if (b.Control && b.KeyCode == System.Windows.Forms.Keys.Space)
				btnSearch.PerformClick();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.TableLayoutPanel tbl;
		public ALSARIA.Controls.sButton btnSearch;
		public System.Windows.Forms.Label LabelName;
		public System.Windows.Forms.Label lblName;
		public ALSARIA.Controls.sTextBox txtCode;
		/// <summary>
		/// Lays out one row: caption in column 0, code box in column 1, search button in column 2,
		/// and the auto-sized name label in column 3. The code box accepts integers up to 15
		/// characters and is wired to the Leave, KeyDown and SearchFor handlers.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucShiftProperty));
			this.tbl = new System.Windows.Forms.TableLayoutPanel();
			this.btnSearch = new ALSARIA.Controls.sButton();
			this.LabelName = new System.Windows.Forms.Label();
			this.lblName = new System.Windows.Forms.Label();
			this.txtCode = new ALSARIA.Controls.sTextBox();
			this.tbl.SuspendLayout();
			base.SuspendLayout();
			this.tbl.ColumnCount = 4;
			this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100f));
			this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100f));
			this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55f));
			this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tbl.Controls.Add(this.btnSearch, 2, 0);
			this.tbl.Controls.Add(this.LabelName, 0, 0);
			this.tbl.Controls.Add(this.lblName, 3, 0);
			this.tbl.Controls.Add(this.txtCode, 1, 0);
			this.tbl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbl.Location = new System.Drawing.Point(0, 0);
			this.tbl.Margin = new System.Windows.Forms.Padding(0);
			this.tbl.Name = val_140(55720);
			this.tbl.RowCount = 1;
			this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
			this.tbl.Size = new System.Drawing.Size(303, 26);
			this.tbl.TabIndex = 1;
			this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnSearch.Font = new System.Drawing.Font(val_140(55730), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.btnSearch.Image = ((System.Drawing.Image)resources.GetObject(val_140(55800)));
			this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSearch.Location = new System.Drawing.Point(48, 0);
			this.btnSearch.Margin = new System.Windows.Forms.Padding(0);
			this.btnSearch.Name = val_140(55834);
			this.btnSearch.Size = new System.Drawing.Size(55, 26);
			this.btnSearch.TabIndex = 2;
			this.btnSearch.TabStop = false;
			this.btnSearch.Tag = val_140(55856);
			this.btnSearch.Text = val_140(55376);
			this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSearch.ThemeIconID = val_140(55862);
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			this.LabelName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelName.Font = new System.Drawing.Font(val_140(55730), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.LabelName.Location = new System.Drawing.Point(203, 0);
			this.LabelName.Margin = new System.Windows.Forms.Padding(0);
			this.LabelName.Name = val_140(86384);
			this.LabelName.Size = new System.Drawing.Size(100, 26);
			this.LabelName.TabIndex = 6;
			this.LabelName.Tag = val_140(86352);
			this.LabelName.Text = val_140(71372);
			this.LabelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblName.AutoEllipsis = true;
			this.lblName.AutoSize = true;
			this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblName.Font = new System.Drawing.Font(val_140(55730), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.lblName.ForeColor = System.Drawing.Color.MediumBlue;
			this.lblName.Image = ((System.Drawing.Image)resources.GetObject(val_140(55888)));
			this.lblName.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblName.Location = new System.Drawing.Point(0, 0);
			this.lblName.Margin = new System.Windows.Forms.Padding(0);
			this.lblName.Name = val_140(55908);
			this.lblName.Size = new System.Drawing.Size(48, 26);
			this.lblName.TabIndex = 4;
			this.lblName.Tag = val_140(55358);
			this.lblName.Text = val_140(71372);
			this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtCode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtCode.Font = new System.Drawing.Font(val_140(55730), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this.txtCode.HelpIndex = null;
			this.txtCode.Location = new System.Drawing.Point(103, 0);
			this.txtCode.Margin = new System.Windows.Forms.Padding(0);
			this.txtCode.MaxLength = 15;
			this.txtCode.Multiline = true;
			this.txtCode.Name = val_140(55470);
			this.txtCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtCode.Size = new System.Drawing.Size(100, 26);
			this.txtCode.TabIndex = 1;
			this.txtCode.Tag = val_140(55092);
			this.txtCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCode.ValidationCheck = ALSARIA.Controls.ValidationStates.Integer;
			this.txtCode.WaterMark = val_140(55934);
			this.txtCode.SearchFor += this.txtCode_SearchFor;
			this.txtCode.KeyDown += this.txtCode_KeyDown;
			this.txtCode.Leave += this.txtCode_Leave;
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			base.Controls.Add(this.tbl);
			base.Name = val_140(71852);
			base.Size = new System.Drawing.Size(303, 26);
			this.tbl.ResumeLayout(false);
			this.tbl.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}

#pragma warning restore CS0116,CS0169,CS0436,CS1591,CS1701,CS8981,IDE0001,IDE0002,IDE0007,IDE0017,IDE0040,IDE0044,IDE0049,IDE0051,IDE0052,IDE0059,IDE0060,IDE0090,IDE0160,IDE1006,UA1000
