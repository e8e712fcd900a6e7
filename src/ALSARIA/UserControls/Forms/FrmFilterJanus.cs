/*
 * Shows a filter editor attached to a given grid so the user can build filter conditions on it,
 * with the editor's built-in labels replaced by the application's own text. The constructor has to
 * build the controls first, then overwrite the labels, then attach the grid. The two toolbar
 * buttons only close the dialog and report which one was used through DialogResult, so the caller
 * reads the outcome and the public filter editor.
 */
using System;






using System.Windows.Forms;

using ALSARIA.Controls;

using Janus.Data;

using Janus.Windows.FilterEditor;

using Janus.Windows.GridEX;

using ALSARIA.Resource;



namespace ALSARIA.UserControls.Forms

{
    public partial class FrmFilterJanus : frmBaseNew

    {

        /// <summary>
        /// The grid is the only input and becomes the editor's source, so the fields offered for
        /// conditions come from it.
        /// </summary>
        public FrmFilterJanus(GridEX grid)

        {


            // Must run first: it creates the filter editor that every following line writes to,
            // and filter is still null before it.
            InitializeComponent();



            // Each entry replaces one built-in label by its key, and keys not set here keep the
            // library's default text. All of them are assigned before SourceControl, so the text
            // is in place before the editor is attached to the grid.
            filter.BuiltInTextList[BuiltInText.AfterADate] = ResourceStrings.UserControlsStrings.Get(203316);

            filter.BuiltInTextList[BuiltInText.OnOrAfterADate] = ResourceStrings.UserControlsStrings.Get(203316);

            filter.BuiltInTextList[BuiltInText.After] = ResourceStrings.UserControlsStrings.Get(203340);

            filter.BuiltInTextList[BuiltInText.Before] = ResourceStrings.UserControlsStrings.Get(203358);

            filter.BuiltInTextList[BuiltInText.OnOrBefore] = ResourceStrings.UserControlsStrings.Get(203364);

            filter.BuiltInTextList[BuiltInText.BetweenDatesMidnight] = ResourceStrings.UserControlsStrings.Get(15600);

            filter.BuiltInTextList[BuiltInText.BetweenDatesNoMidnight] = ResourceStrings.UserControlsStrings.Get(203394);

            filter.BuiltInTextList[BuiltInText.OnOrBeforeADate] = ResourceStrings.UserControlsStrings.Get(203404);

            filter.BuiltInTextList[BuiltInText.P_And] = ResourceStrings.UserControlsStrings.Get(203442);

            filter.BuiltInTextList[BuiltInText.And] = ResourceStrings.UserControlsStrings.Get(15646);

            filter.BuiltInTextList[BuiltInText.P_AndNot] = ResourceStrings.UserControlsStrings.Get(196002);

            filter.BuiltInTextList[BuiltInText.Apply] = ResourceStrings.UserControlsStrings.Get(203502);

            filter.BuiltInTextList[BuiltInText.Cancel] = ResourceStrings.UserControlsStrings.Get(203568);

            filter.BuiltInTextList[BuiltInText.Clear] = ResourceStrings.UserControlsStrings.Get(203600);

            filter.BuiltInTextList[BuiltInText.Close] = ResourceStrings.UserControlsStrings.Get(203620);

            filter.BuiltInTextList[BuiltInText.Control_ClearConditionDialog] = ResourceStrings.UserControlsStrings.Get(15702);

            filter.BuiltInTextList[BuiltInText.Control_AdvanceModeButton] = ResourceStrings.UserControlsStrings.Get(15724);

            filter.BuiltInTextList[BuiltInText.Control_RemoveMeButton] = ResourceStrings.UserControlsStrings.Get(203630);

            filter.BuiltInTextList[BuiltInText.Control_AddNewConditionButton] = ResourceStrings.UserControlsStrings.Get(203662);

            filter.BuiltInTextList[BuiltInText.Control_OkButton] = ResourceStrings.UserControlsStrings.Get(203684);

            filter.BuiltInTextList[BuiltInText.Control_SaveSearchCriteriaButton] = ResourceStrings.UserControlsStrings.Get(203704);

            filter.BuiltInTextList[BuiltInText.Control_CancelButton] = ResourceStrings.UserControlsStrings.Get(203726);

            filter.BuiltInTextList[BuiltInText.CollapseAll] = ResourceStrings.UserControlsStrings.Get(203760);

            filter.BuiltInTextList[BuiltInText.Date_1YearAgo] = ResourceStrings.UserControlsStrings.Get(203790);

            filter.BuiltInTextList[BuiltInText.Date_EndOfLast2Months] = ResourceStrings.UserControlsStrings.Get(203818);

            filter.BuiltInTextList[BuiltInText.Date_EndOfLast7Days] = ResourceStrings.UserControlsStrings.Get(15834);

            filter.BuiltInTextList[BuiltInText.Date_FirstDayOfThisYear] = ResourceStrings.UserControlsStrings.Get(203840);

            filter.BuiltInTextList[BuiltInText.Date_LastDayOfLast7Months] = ResourceStrings.UserControlsStrings.Get(203866);

            filter.BuiltInTextList[BuiltInText.Date_LastDayOf] = ResourceStrings.UserControlsStrings.Get(203900);

            filter.BuiltInTextList[BuiltInText.DateToday] = ResourceStrings.UserControlsStrings.Get(203924);

            filter.BuiltInTextList[BuiltInText.Down] = ResourceStrings.UserControlsStrings.Get(203946);

            filter.BuiltInTextList[BuiltInText.Tip_FilterEditorCreateNewCondition] = ResourceStrings.UserControlsStrings.Get(203966);

            filter.BuiltInTextList[BuiltInText.ExpressionText] = ResourceStrings.UserControlsStrings.Get(203974);

            filter.BuiltInTextList[BuiltInText.EverythingTheRoot] = ResourceStrings.UserControlsStrings.Get(203992);

            filter.BuiltInTextList[BuiltInText.FEConfGroupOp] = ResourceStrings.UserControlsStrings.Get(204024);

            filter.BuiltInTextList[BuiltInText.ExpandAll] = ResourceStrings.UserControlsStrings.Get(204036);

            filter.BuiltInTextList[BuiltInText.False] = ResourceStrings.UserControlsStrings.Get(204068);



            // Turned on before the grid is attached, so the option is already in effect when the
            // editor takes its fields from the source.
            filter.AllowFilterByFieldValue = true;

            // The explicit cast hands the grid over through the ISupportFilterEditor interface
            // that the SourceControl property takes.
            filter.SourceControl = (ISupportFilterEditor)grid;

        }



        /// <summary>
        /// Only sets OK and closes. The conditions stay in the public filter editor for the caller
        /// to read after ShowDialog returns.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)

        {

            DialogResult = System.Windows.Forms.DialogResult.OK;

            Close();

        }



        /// <summary>
        /// Closes with Cancel. Nothing here clears conditions already entered in the editor, so a
        /// caller should check DialogResult before using them.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)

        {

            DialogResult = System.Windows.Forms.DialogResult.Cancel;

            Close();

        }



    }

}
