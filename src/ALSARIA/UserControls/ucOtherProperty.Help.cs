// Written for ALSARIA from its callers (045 frmFaqAdd, frmNewsAdd): the member names another version of the
// picker has (singular "OtherProperty"), handing on to this version's members.
using System.ComponentModel;
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.UserControls
{
    public partial class ucOtherProperty
    {
        /// <summary>Sets the kind of rows the picker offers; addBlankRow has no meaning for a code picker.</summary>
        public void Init(NoeRadifProperties noe, bool addBlankRow)
        {
            Noe = noe;
        }

        public void SetOtherProperty(int id)
        {
            SetOtherProperties(id);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public OtherProperty MyOtherProperty
        {
            get { return MyOtherProperties; }
            set { MyOtherProperties = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ChangedOtherProperty
        {
            get { return ChangedOtherProperties; }
            set { ChangedOtherProperties = value; }
        }
    }
}
