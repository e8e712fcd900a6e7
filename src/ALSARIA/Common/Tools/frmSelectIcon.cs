/*
 * Lets the user pick one ImageType name from a filterable grid and returns that name with its PNG
 * preview. The constructor fills the grid with the sorted enum names. Typing in the search box
 * narrows the rows, and each selection change loads the matching image into the preview box.
 * Double-click, F2 and Enter all go through the toolbar's OK button, which will not close the
 * dialog without a current row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.EntityView;
using ALSARIA.Resource;
using ALSARIA.UserControls;
using Janus.Windows.GridEX;

namespace ALSARIA.Common.Tools
{
	public partial class frmSelectIcon : frmBaseNew
	{
		private List<KeyValue> iconList;

		public frmSelectIcon()
		{
			InitializeComponent();

			// One column is bound to the Value property, and FilterGrid and GetCurrentCode look it
			// up by that same name.
			var gInit = new List<IntializeGrid>
			{
				new IntializeGrid
				{
					NameEnglishCol = "Value",
					NameFarsiCol = "نام",
				}
			};
			gInit.ForEach(a => a.Width = 100);
			ucGrid.Initialize(gInit);
			ucGrid.DG.SelectionChanged += Grid_SelectionChanged;
			ucGrid.DG.RowDoubleClick += Grid_RowDoubleClick;

			#region Toolbar

			var btn = new List<ToolbarButton>
			{
				new ToolbarButton
				{
					Type = ButtonType.OkFalse, //btnOk
					Click = BtnOk_Click
				},
				new ToolbarButton
				{
					Type = ButtonType.Cancel,
					Click = BtnCancel_Click
				}
			};
			ucToolbar.Init(btn, true, "");

			#endregion Toolbar

			// Only Value is set, so each row holds one enum member name, and the rows are sorted
			// alphabetically.
			iconList = Enum.GetValues(typeof(ImageType))
				.Cast<ImageType>()
				.Select(v => new KeyValue {Value = v.ToString()})
				.OrderBy(b => b.Value)
				.ToList();
			ucGrid.DataSource = iconList.ToList();
		}

		private void Grid_RowDoubleClick(object a, RowActionEventArgs b)
		{
			// Goes through the toolbar button so that the empty-selection check in BtnOk_Click
			// still applies.
			ucToolbar.Button(ButtonType.OkFalse).PerformClick();
		}

		public Image SelectedImage
		{
			get
			{
				// Returns the preview box's image, which is whatever Grid_SelectionChanged last
				// loaded for the current row.
				if (ucGrid.CurrentRow() == null) return null;
				return picIcon.Image;
			}
		}

		public string SelectedText
		{
			get
			{
				if (ucGrid.CurrentRow() == null) return "";
				return Convert.ToString(ucGrid.GetCurrentCode("Value"));
			}
		}

		private void Grid_SelectionChanged(object a, EventArgs b)
		{
			if (ucGrid.CurrentRow() == null)
			{
				picIcon.Image = null;
				return;
			}

			var name = Convert.ToString(ucGrid.GetCurrentCode("Value"));
			picIcon.Image = Images.Png(name);
		}

		private void BtnOk_Click(object a, EventArgs b)
		{
			if (ucGrid.CurrentRow() == null)
			{
				OkErrorMessage.ShowMessage("آیکون مورد نظر، انتخاب نشده است.");
				return;
			}

			DialogResult = DialogResult.OK;
			Close();
			return;
		}

		private void FilterGrid()
		{
			if (ucGrid.DataSource == null) return;
			// Empty search text removes the filter, so every row shows again.
			if (string.IsNullOrEmpty(txtIcon.Text))
			{
				ucGrid.DG.RootTable.FilterCondition = null;
				return;
			}

			var f = new GridEXFilterCondition();
			f.Column = ucGrid.DG.RootTable.Columns["Value"];
			f.ConditionOperator = ConditionOperator.Contains;
			f.Value1 = txtIcon.Text;
			ucGrid.DG.RootTable.FilterCondition = f;
			return;
		}

		private void BtnCancel_Click(object a, EventArgs b)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void frmSelectIcon_KeyDown(object a, System.Windows.Forms.KeyEventArgs b)
		{
			if (Keys.F2 == b.KeyCode)
				ucToolbar.Button(ButtonType.OkFalse).PerformClick();
			if (Keys.Enter == b.KeyCode)
			{
				// Enter confirms only while the grid has focus, so pressing Enter in the search
				// box does not close the dialog.
				if (ucGrid.DG.Focused)
					ucToolbar.Button(ButtonType.OkFalse).PerformClick();
			}

			if (Keys.Escape == b.KeyCode)
				ucToolbar.Button(ButtonType.Cancel).PerformClick();
		}

		private void txtIcon_TextChanged(object a, EventArgs b)
		{
			FilterGrid();
		}

		private void frmSelectIcon_Shown(object a, EventArgs b)
		{
			txtIcon.Focus();
		}
	}
}
