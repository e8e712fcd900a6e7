/*
 * Checks the form's inputs in a fixed order and stops at the first problem. On a failure it shows
 * an error text from ToolsStrings, usually switches generalTab to the page holding the offending
 * control (cycleTab or accountTab), focuses that control and returns false. Check boxes decide
 * which inputs count. A group check box turns a whole block of rules on, and an inner check box
 * picks between an editor, which must hold a MyTafsili, and a combo, which must hold a positive
 * value. The method returns true only when every rule that applies passes, so the order of the
 * blocks decides which error the user sees first.
 */
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Utility;
using static ALSARIA.Utility.Types;

namespace ALSARIA.Tools;

public partial class frmConvertFactorForoosh : frmBaseNew
{
    #region کارکردهای رویداد های این فرم

    /// <summary>
    /// Overrides the frmBaseNew validation hook and returns false at the first broken rule, leaving
    /// the remaining controls unchecked.
    /// </summary>
    public override bool CheckFormFields()
    {
        //این قسمت رویداد های فرم را بررسی می کند .اگر تمامی موارد بدرستی وارد شده باشد مقدار ترو را باز گشت میزند
        #region اطلاعات کلی فاکتور

        if (resultTable == null || resultTable.Rows.Count == 0)
        {
            // A missing or empty resultTable fails before any control is read. This check and the
            // next two show a message but leave the selected tab and the focus where they were.
            MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(118));
            return false;
        }

        // A SelectedValue that converts to zero or less counts as no selection, here and in every
        // SelectedValue check below.
        if (cycleEditor.SelectedValue.ToInt() <= 0)
        {
            MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(174));
            return false;
        }

        if (organizationEditor.SelectedValue.ToInt() <= 0)
        {
            MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(244));
            return false;
        }

        // From here on, each failure also brings cycleTab forward and focuses the control, so the
        // user lands on the field that needs fixing.
        if (unitCombo.SelectedValue.ToInt() <= 0)
        {
            MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(316));
            generalTab.SelectedTab = cycleTab;
            unitCombo.Focus();

            return false;
        }

        // tafsiliCheck picks which input is validated. When it is checked, tafsiliEditor must hold
        // a MyTafsili object and detailCombo is ignored. When it is unchecked, detailCombo is
        // required and the editor is ignored.
        if (tafsiliCheck.Checked)
        {
            if (tafsiliEditor.MyTafsili == null)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(416));
                generalTab.SelectedTab = cycleTab;
                tafsiliEditor.Focus();

                return false;
            }
        }
        else if (detailCombo.SelectedIndex.ToInt() <= 0)
        {
            // detailCombo is tested by SelectedIndex rather than SelectedValue. Picking the entry
            // at index 0 therefore fails here, just as having no selection does.
            MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(506));
            generalTab.SelectedTab = cycleTab;
            detailCombo.Focus();
            return false;
        }


        // The tax block runs only when taxGroupCheck is on. Its period combo is also read by
        // SelectedIndex, so index 0 is treated as empty.
        if (taxGroupCheck.Checked)
        {
            if (taxPeriodCombo.SelectedIndex.ToInt() <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(612));
                generalTab.SelectedTab = cycleTab;
                taxPeriodCombo.Focus();
                return false;
            }

            // This uses the same either/or pattern. With taxCheck on, taxEditor needs a MyTafsili;
            // with it off, taxRateCombo needs a positive value. The period check above applies in
            // both cases.
            if (taxCheck.Checked)
            {
                if (taxEditor.MyTafsili == null)
                {
                    MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(722));
                    generalTab.SelectedTab = cycleTab;
                    taxEditor.Focus();
                    return false;
                }
            }
            else if (taxRateCombo.SelectedValue.ToInt() <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(818));
                generalTab.SelectedTab = cycleTab;
                taxRateCombo.Focus();
                return false;
            }
        }

        // The VAT block has the same shape as the tax block, except that its period combo is
        // checked by SelectedValue instead of SelectedIndex.
        if (vatGroupCheck.Checked)
        {
            if (vatPeriodCombo.SelectedValue.ToInt() <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(930));
                generalTab.SelectedTab = cycleTab;
                vatPeriodCombo.Focus();
                return false;
            }

            if (vatCheck.Checked)
            {
                if (vatEditor.MyTafsili == null)
                {
                    MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(1040));
                    generalTab.SelectedTab = cycleTab;
                    vatEditor.Focus();
                    return false;
                }
            }
            else if (vatRateCombo.SelectedValue.ToInt() <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(1140));
                generalTab.SelectedTab = cycleTab;
                vatRateCombo.Focus();
                return false;
            }
        }

        // detailCheck gates three rules: a positive summaryRateCombo, then a second pair and a
        // third pair. Each pair is validated as either an editor or a combo, depending on its own
        // check box. For example, detailCheck on, secondCheck off and thirdCheck on requires
        // summaryRateCombo, secondCombo and a MyTafsili in thirdTafsiliEditor.
        if (detailCheck.Checked)
        {
            if (summaryRateCombo.SelectedValue.ToInt() <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(1256));
                generalTab.SelectedTab = cycleTab;
                summaryRateCombo.Focus();
                return false;
            }

            if (secondCheck.Checked)
            {
                if (secondTafsiliEditor.MyTafsili == null)
                {
                    MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(1370));
                    generalTab.SelectedTab = cycleTab;
                    secondTafsiliEditor.Focus();
                    return false;
                }
            }
            else if (secondCombo.SelectedValue.ToInt() <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(1474));
                generalTab.SelectedTab = cycleTab;
                secondCombo.Focus();
                return false;
            }

            if (thirdCheck.Checked)
            {
                if (thirdTafsiliEditor.MyTafsili == null)
                {
                    MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(1594));
                    generalTab.SelectedTab = cycleTab;
                    thirdTafsiliEditor.Focus();
                    return false;
                }
            }
            else if (thirdCombo.SelectedValue.ToInt() <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(1710));
                generalTab.SelectedTab = cycleTab;
                thirdCombo.Focus();
                return false;
            }
        }


        // The commission block needs commissionCombo first. After that, commissionCheck decides
        // whether commissionEditor or commissionRateCombo must be filled in.
        if (commissionGroupCheck.Checked)
        {
            if (commissionCombo.SelectedValue.ToInt() <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(1842));
                generalTab.SelectedTab = cycleTab;
                commissionCombo.Focus();
                return false;
            }

            if (commissionCheck.Checked)
            {
                if (commissionEditor.MyTafsili == null)
                {
                    MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(1964));
                    generalTab.SelectedTab = cycleTab;
                    commissionEditor.Focus();
                    return false;
                }
            }
            else if (commissionRateCombo.SelectedValue.ToInt() <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(2064));
                generalTab.SelectedTab = cycleTab;
                commissionRateCombo.Focus();
                return false;
            }
        }

        // The discount block repeats the commission pattern with its own combo, check box, editor
        // and rate combo, and it still reports on cycleTab.
        if (discountGroupCheck.Checked)
        {
            if (discountCombo.SelectedValue.ToInt() <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(2180));
                generalTab.SelectedTab = cycleTab;
                discountCombo.Focus();
                return false;
            }

            if (discountCheck.Checked)
            {
                if (discountEditor.MyTafsili == null)
                {
                    MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(2296));
                    generalTab.SelectedTab = cycleTab;
                    discountEditor.Focus();
                    return false;
                }
            }
            else if (discountRateCombo.SelectedValue.ToInt() <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(2394));
                generalTab.SelectedTab = cycleTab;
                discountRateCombo.Focus();
                return false;
            }
        }

        // aboutCheck switches the account-tab rules. When it is checked, domainCombo must be
        // positive, and its value later decides which further fields are required. When it is
        // unchecked, aboutNoteCombo is required instead. Failures from here to the end bring
        // accountTab forward.
        if (aboutCheck.Checked)
        {
            if (domainCombo.SelectedValue.ToInt() <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(2508));
                generalTab.SelectedTab = accountTab;
                domainCombo.Focus();
                return false;
            }
        }
        else if (aboutNoteCombo.SelectedValue.ToInt() <= 0)
        {
            MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(2604));
            generalTab.SelectedTab = accountTab;
            aboutNoteCombo.Focus();
            return false;
        }

        // With aboutCheck off, the currency, cycle, payment method and period combos are all
        // required, in that order.
        if (!(aboutCheck.Checked))
        {
            if (currencyCombo.SelectedValue.ToInt() <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(2722));
                generalTab.SelectedTab = accountTab;
                currencyCombo.Focus();
                return false;
            }

            if (cycleCombo.SelectedValue.ToInt() <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(2826));
                generalTab.SelectedTab = accountTab;
                cycleCombo.Focus();
                return false;
            }

            if (paymentMethodCombo.SelectedValue.ToInt() <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(2924));
                generalTab.SelectedTab = accountTab;
                paymentMethodCombo.Focus();
                return false;
            }

            if (aboutPeriodCombo.SelectedValue.ToInt() <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(3030));
                generalTab.SelectedTab = accountTab;
                aboutPeriodCombo.Focus();
                return false;
            }
        }
        else
        {
            // With aboutCheck on, domainCombo's value picks the subset. A value of 666 or 1871
            // requires currency and cycle, 667 requires the payment method, and 668 requires the
            // period combo. Any other positive value requires none of the four. These checks reuse
            // the message ids of the unchecked branch.
            if (domainCombo.SelectedValue.ToInt() == 666 ||
                domainCombo.SelectedValue.ToInt() == 1871)
            {
                if (currencyCombo.SelectedValue.ToInt() <= 0)
                {
                    MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(2722));
                    generalTab.SelectedTab = accountTab;
                    currencyCombo.Focus();
                    return false;
                }

                if (cycleCombo.SelectedValue.ToInt() <= 0)
                {
                    MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(2826));
                    generalTab.SelectedTab = accountTab;
                    cycleCombo.Focus();
                    return false;
                }
            }

            // This is a separate if, not an else, but a single domain value can match only one of
            // these tests. So at most one subset from this branch is ever checked.
            if (domainCombo.SelectedValue.ToInt() == 667)
            {
                if (paymentMethodCombo.SelectedValue.ToInt() <= 0)
                {
                    MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(2924));
                    generalTab.SelectedTab = accountTab;
                    paymentMethodCombo.Focus();
                    return false;
                }
            }

            if (domainCombo.SelectedValue.ToInt() == 668)
            {
                if (aboutPeriodCombo.SelectedValue.ToInt() <= 0)
                {
                    MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(3030));
                    generalTab.SelectedTab = accountTab;
                    aboutPeriodCombo.Focus();
                    return false;
                }
            }
        }

        // The rate, period and note combos are required whatever state the check boxes are in.
        if (rateCombo.SelectedValue.ToInt() <= 0)
        {
            MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(3136));
            generalTab.SelectedTab = accountTab;
            rateCombo.Focus();
            return false;
        }

        if (periodCombo.SelectedValue.ToInt() <= 0)
        {
            MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(3248));
            generalTab.SelectedTab = accountTab;
            periodCombo.Focus();
            return false;
        }

        if (factorNoteCombo.SelectedValue.ToInt() <= 0)
        {
            MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(3356));
            generalTab.SelectedTab = accountTab;
            factorNoteCombo.Focus();
            return false;
        }

        // The hidden block needs hiddenPeriodCombo first. hiddenCheck then picks hiddenEditor or
        // hiddenRateCombo.
        if (hiddenGroupCheck.Checked)
        {
            if (hiddenPeriodCombo.SelectedValue.ToInt() <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(3460));
                generalTab.SelectedTab = accountTab;
                hiddenPeriodCombo.Focus();
                return false;
            }

            if (hiddenCheck.Checked)
            {
                if (hiddenEditor.MyTafsili == null)
                {
                    MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(3580));
                    generalTab.SelectedTab = accountTab;
                    hiddenEditor.Focus();
                    return false;
                }
            }
            else if (hiddenRateCombo.SelectedValue.ToInt() <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(3682));
                generalTab.SelectedTab = accountTab;
                hiddenRateCombo.Focus();
                return false;
            }
        }

        // The last block follows the hidden block's pattern: its period combo is required, then
        // either lastEditor or lastRateCombo depending on lastCheck.
        if (lastGroupCheck.Checked)
        {
            if (lastPeriodCombo.SelectedValue.ToInt() <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(3806));
                generalTab.SelectedTab = accountTab;
                lastPeriodCombo.Focus();
                return false;
            }

            if (lastCheck.Checked)
            {
                if (lastEditor.MyTafsili == null)
                {
                    MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(3940));
                    generalTab.SelectedTab = accountTab;
                    lastEditor.Focus();
                    return false;
                }
            }
            else if (lastRateCombo.SelectedValue.ToInt() <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(4058));
                generalTab.SelectedTab = accountTab;
                lastRateCombo.Focus();
                return false;
            }
        }

        // The extra block breaks the usual pattern. extraTypeCombo is required, and
        // extraSecondCheck picks between extraSecondEditor and extraPeriodCombo.
        if (extraGroupCheck.Checked)
        {
            if (extraTypeCombo.SelectedValue.ToInt() <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(4198));
                generalTab.SelectedTab = accountTab;
                extraTypeCombo.Focus();
                return false;
            }

            if (extraSecondCheck.Checked)
            {
                if (extraSecondEditor.MyTafsili == null)
                {
                    MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(4332));
                    generalTab.SelectedTab = accountTab;
                    extraSecondEditor.Focus();
                    return false;
                }
            }
            else if (extraPeriodCombo.SelectedValue.ToInt() <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(4444));
                generalTab.SelectedTab = accountTab;
                extraPeriodCombo.Focus();
                return false;
            }

            // Unlike the other pairs, extraCheck on requires both extraEditor and extraRateCombo.
            // With extraCheck off, neither of them is checked.
            if (extraCheck.Checked)
            {
                if (extraEditor.MyTafsili == null)
                {
                    MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(4544));
                    generalTab.SelectedTab = accountTab;
                    extraEditor.Focus();
                    return false;
                }

                if (extraRateCombo.SelectedValue.ToInt() <= 0)
                {
                    MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(4660));
                    generalTab.SelectedTab = accountTab;
                    extraRateCombo.Focus();
                    return false;
                }
            }
        }



        #endregion

        #region حمل بار کالا

        // The carriage block applies when aboutCheck is off, or when it is on and domainCombo is
        // 2074. For example, aboutCheck on with domain 2074 needs none of the currency, cycle,
        // payment or period combos above, yet it still needs both carriage combos here. aboutCheck
        // on with domain 667 skips this block entirely.
        if (!aboutCheck.Checked || (aboutCheck.Checked &&
                                    domainCombo.SelectedValue.ToInt() == 2074))
        {
            // The carriage type combo is checked before its rate combo, so a form missing both
            // reports the type first.
            if (aboutCombo.SelectedValue.ToInt() <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(4774));
                generalTab.SelectedTab = accountTab;
                aboutCombo.Focus();
                return false;
            }

            if (aboutRateCombo.SelectedValue.ToInt() <= 0)
            {
                MessageForms.OkErrorMessage.ShowMessage(ResourceStrings.ToolsStrings.Get(4842));
                generalTab.SelectedTab = accountTab;
                aboutRateCombo.Focus();
                return false;
            }
        }

        #endregion

        // This line is reached only when no earlier return fired, which means every rule chosen by
        // the current check box and domain settings has passed.
        return true;
    }

    #endregion
}
