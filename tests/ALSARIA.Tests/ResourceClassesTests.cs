/*
 * Drives two forms opened from their menu rows and checks the message texts they raise. The group
 * SMS form refuses a send first for lack of a service and then for lack of a receiver. The post
 * list asks before it deletes a post. Each test seeds its rows through a BLL under the admin user
 * and lets Answer collect the messages into a list while the form runs. It disposes that collector
 * in a finally, then compares the list and, for the delete, the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using Xunit;
using static ALSARIA.Tests.StoreTests;
using Timer = System.Windows.Forms.Timer;

namespace ALSARIA.Tests
{
    /// <summary>The resource classes written for the build give their texts (from FarsiMessages); ids start with 99395.</summary>
    [Collection("database")]
    public class ResourceClassesTests
    {
        /// <summary>The group SMS form refuses a send without a service, then one without a receiver, each with its text.</summary>
        [Fact]
        public void TheGroupSmsFormNamesTheMissingServiceAndTheMissingReceiver()
        {
            var user = Admin();
            // An SMS service of the Limoo company type. Its ID, known once Add has stored it, is
            // the value the service combo is set to for the second click.
            var provider = new OtherProperty
            {
                Title = "لیمو", Name = "limoo", Value = "key-993950", SystemTitle = "3000993950", Description = "http://127.0.0.1:18081/limoo",
                Dom_ID_Detail = (int)SmsCompanyServiceTypes.LimooSmsCompanyType, Dom_ID_Status = 100
            };
            using (var db = Global.GetDB())
                Assert.True(new ALSARIA.Sms_BLL.SmsCompanyServiceBll(user).Add(provider, db));
            var shown = new List<string>();
            var answer = Answer(shown);
            try
            {
                using (var frm = MenuRow.OpenFromMenu("ALSARIA.Sms.frmSmsAddGroup", new object[] { null }))
                {
                    frm.Show();
                    var services = Find<ComboBox>(frm, "cmbSystem");
                    // Clearing the selection removes any service the form may have picked when it
                    // opened, so the first Ok click meets no service at all.
                    services.SelectedIndex = -1;
                    Find<TextBox>(frm, "txtBody").Text = "گروهی 993950";
                    var ok = Find<ucToolbarProperty>(frm, "ucToolbarProperty1").Button(ButtonType.Ok);
                    ok.PerformClick();
                    // With the provider chosen, the second click gets past the service check, so
                    // its refusal is about the empty receiver, the second text the assertion
                    // expects.
                    services.SelectedValue = provider.ID.ToString();
                    ok.PerformClick();
                }
            }
            finally { answer.Dispose(); }
            Assert.Equal(new[] { "OkErrorMessage: خط پیامک انتخاب نشده", "OkErrorMessage: شماره گیرنده وارد نشده" }, shown);
        }

        /// <summary>The post list deletes the current post after its question, which has its text.</summary>
        [Fact]
        public void ThePostListDeletesTheCurrentPostAfterItsQuestion()
        {
            var user = Admin();
            using (var db = Global.GetDB())
                Assert.True(new ALSARIA.Common.Post_BLL.PostBll(user).Add(new Post { Pro_ID_Group = 1, Title = "مطلب 993951", Name = "post-993951", Content = "متن" }, db));
            var shown = new List<string>();
            var answer = Answer(shown);
            try
            {
                using (var frm = MenuRow.OpenFromMenu("ALSARIA.Common.Post.frmPostView"))
                {
                    frm.Show();
                    // Pending messages are pumped so the grid is bound before its data source is
                    // cast and searched below.
                    Application.DoEvents();
                    var grid = Find<ucGridJanusProperty>(frm, "ucGrid");
                    // The row holding this test's title is found in the bound BlogView list and
                    // made current, because the Delete button acts on the current row.
                    grid.MoveToRowIndex(((List<ALSARIA.Common.Post_BLL.models.BlogView>)grid.DataSource).FindIndex(p => p.Title == "مطلب 993951"));
                    Find<ucToolbarProperty>(frm, "ucToolbar").Button(ButtonType.Delete).PerformClick();
                }
            }
            finally { answer.Dispose(); }
            // The question is the only message; the answer Answer gives it lets the delete go
            // ahead, which the database check below confirms.
            Assert.Equal(new[] { "YesNoMessage: آیا از حذف اطمینان دارید؟" }, shown);
            using (var db = Global.GetDB())
                Assert.False(db.Posts.Any(p => p.Title == "مطلب 993951"));
        }
    }
}
