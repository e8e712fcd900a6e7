/*
 * Shows a caption beside a drop-down of warehouse rows, whose list is filled only when Init is
 * called at run time. Selection changes in the inner combo are passed on to subscribers of
 * SelectedIndexChanged, and SelectedValue reads the combo's ID member as an int. The caption
 * column width comes from the first entry of lstColumnsSize, applied when the property is set and
 * again before every paint.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.UserControls
{
    public partial class ucAnbar_DropDownList : ALSARIA.Controls.ucBase
	{

        public ucAnbar_DropDownList() : base()
		{
			//This call is required by the designer.
			InitializeComponent();
			
			//Add any initialization after the InitializeComponent() call
			LabelName.Text = "کد انبار";
		}
		[DefaultValue("کد انبار")]
		public string LabelText
		{
			get
			{
				return LabelName.Text;
			}
			set
			{
				LabelName.Text = value;
			}

        }

        #region Events


        public delegate void delSelectedIndexChanged();
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private delSelectedIndexChanged SelectedIndexChangedHandlers;
        /// <summary>
        /// Add and remove use a compare-exchange loop: they combine with or strip from the current
        /// handler list, and retry if another thread replaced the field in between, so no
        /// subscription is lost.
        /// </summary>
        public event delSelectedIndexChanged SelectedIndexChanged
		{
			add
			{
				delSelectedIndexChanged SelectedIndexChangedEvent = SelectedIndexChangedHandlers;
				delSelectedIndexChanged SelectedIndexChangedEvent_temp;
                do
                {
					SelectedIndexChangedEvent_temp = SelectedIndexChangedEvent;
					delSelectedIndexChanged d = (delSelectedIndexChanged)Delegate.Combine(SelectedIndexChangedEvent_temp, value);
					SelectedIndexChangedEvent = System.Threading.Interlocked.CompareExchange(ref SelectedIndexChangedHandlers, d, SelectedIndexChangedEvent_temp);
				}  while (SelectedIndexChangedEvent != SelectedIndexChangedEvent_temp);
			}
			remove
			{
				delSelectedIndexChanged SelectedIndexChangedEvent = SelectedIndexChangedHandlers;
				delSelectedIndexChanged SelectedIndexChangedEvent_temp;
                do
                {
					SelectedIndexChangedEvent_temp = SelectedIndexChangedEvent;
					delSelectedIndexChanged d = (delSelectedIndexChanged)Delegate.Remove(SelectedIndexChangedEvent_temp, value);
					SelectedIndexChangedEvent = System.Threading.Interlocked.CompareExchange(ref SelectedIndexChangedHandlers, d, SelectedIndexChangedEvent_temp);
				}  while (SelectedIndexChangedEvent != SelectedIndexChangedEvent_temp);
			}
		}

        #endregion Events

        #region Publics

        public int SelectedValue
		{
			get
			{
				return ALSARIA.Utility.Types.ToInt(drp.SelectedValue);
			}
			set
			{
				drp.SelectedValue = value;
			}
		}

		public void Init()
		{

			// In the designer no database is opened, so the list stays empty there.
			if (this.DesignMode == true)
			{
				return;
			}
			ALSARIA.Controls_BLL.OtherPropertiesBll ob = new ALSARIA.Controls_BLL.OtherPropertiesBll(ALSARIA.Static.UserStatic.CurrentUser);
			using (var db = ALSARIA.Entity.Global.GetDB())
			{
				var ss = ob.GetAllView(ALSARIA.Enums.NoeRadifProperties.TarifAnbar, db);
				// ToList reads the rows while db is still open, since db is disposed at the end of
				// this block.
				drp.DataSource = ss.ToList();
			}
		}

		#endregion Publics
		
		#region Events

		private void drp_SelectedIndexChanged(object sender, EventArgs e)
		{
			// With no subscribers the field is null, and invoking it would throw.
			if ((SelectedIndexChangedHandlers != null))
			{
				SelectedIndexChangedHandlers();
			}
		}
		private int[] lstColumnsSizeValue;
        [DefaultValue(typeof(int[]), "100")]
          public int[] lstColumnsSize
            {
			get
			{
				return lstColumnsSizeValue;
			}
			set
			{
				lstColumnsSizeValue = value;
				if (value != null)
				{
					// Only the first width is used, so {150} makes the caption column 150 pixels;
					// an empty array keeps the designer's 117.
					if ((lstColumnsSizeValue.Count() >= 1))
						tbl.ColumnStyles[0].Width = lstColumnsSizeValue[0];
				}
			}
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			if ((lstColumnsSize != null))
			{
				if ((lstColumnsSize.Count() >= 1))
					tbl.ColumnStyles[0].Width = lstColumnsSize[0];
			}
			base.OnPaint(e);
		}

        #endregion Events
	}
}
