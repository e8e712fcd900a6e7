/*
 * Exercises follow-ups through their forms: adding, editing and deleting entries in the action
 * list, and sending or turning back a follow-up in the workflow. Dialogs starts two UI timers. One
 * closes message boxes, the other hands each registered dialog type to its handler once, so tests
 * can press buttons that open modal forms. Field reaches the forms' private controls by
 * reflection. NewFollow and Route put the follow-up and the step 8 to 10 route in the database
 * before any form opens. Each test then reads the resulting rows with a new context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ManagmentJob;
using ALSARIA.ManagmentJob_BLL;
using ALSARIA.ManagmentJob_BLL.models;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.WorkflowManagement_BLL.Models;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace ALSARIA.Tests
{
    /// <summary>Follow-ups (پرونده, 111): their actions and their workflow. Ids and codes start with 9921.</summary>
    [Collection("database")]
    public class FollowUpTests
    {
        /// <summary>
        /// Unlike the other test classes' Admin helpers, no active systems or configuration list
        /// are set.
        /// </summary>
        private static CurrentUserView Admin()
        {
            var user = new CurrentUserView
            {
                ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
                Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
            };
            UserStatic.CurrentUser = user;
            return user;
        }

        /// <summary>
        /// Reads an instance field by name, public or not. A wrong name makes GetField return null
        /// and the call throw NullReferenceException; a wrong T throws InvalidCastException.
        /// </summary>
        private static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);

        /// <summary>A follow-up saved as the flow form saves it (FollowBll.Add, with its matter).</summary>
        private static Follow NewFollow(CurrentUserView user, int id)
        {
            // The given id is the key and part of CompanyName; Mat_ID is read from this object
            // afterwards, so the follow-up's matter comes from FollowBll.Add.
            var follow = new Follow { ID = id, FC_ID = 1, Pro_ID_VahedMali = 1, CompanyName = "شرکت " + id };
            using (var db = Global.GetDB())
                new FollowBll(user).Add(follow, db);
            return follow;
        }

        /// <summary>The follow-up process's route from its first step to its follow step (TaskProcess.ProcessFollow 6, steps
        /// 8 and 10 of database/111_Follow.sql) and the follow step's user, as the workflow screens save them.</summary>
        private static void Route()
        {
            using (var db = Global.GetDB())
            {
                // Returns early when row 992111 exists, so every test can call Route and only the
                // first adds the rows.
                if (db.TaskDependencies.Any(t => t.ID == 992111)) return;
                // The dependency and the permission share ID 992111; the refer sent to step 10 is
                // later expected to carry it as TD_ID.
                db.TaskDependencies.Add(new TaskDependency { ID = 992111, Tas_ID_Process = 6, Tas_ID_From = 8, Tas_ID_To = 10, Dom_ID_Status = 455, DllName = "ALSARIA.ManagmentJob", FormPath = "ALSARIA.ManagmentJob.FrmFollowAddFlow" });
                // Grants step 10 to user 1, the receiver the tests pick, with the same
                // Dom_ID_Status as the dependency.
                db.TaskPermissions.Add(new TaskPermission { ID = 992111, Tas_ID = 10, Kar_ID = 1, Dom_ID_Type = 1, Dom_ID_Status = 455, Description = "" });
                db.SaveChanges();
            }
        }

        /// <summary>Closes message boxes (answering Yes) and hands each other dialog to its handler once it shows; two
        /// timers, as a timer does not fire while its own handler is inside a modal dialog.</summary>
        private static IDisposable Dialogs(Dictionary<Type, Action<Form>> handlers, List<string> shown)
        {
            // Every MessageFormBase is closed: a YesNoMessage with Yes so delete prompts go ahead,
            // all others with OK.
            var messages = new Timer { Interval = 200 };
            messages.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.OfType<ALSARIA.Controls.MessageForms.MessageFormBase>().ToList())
                {
                    shown.Add(f.GetType().Name);
                    f.DialogResult = f is ALSARIA.Controls.MessageForms.YesNoMessage ? DialogResult.Yes : DialogResult.OK;
                    f.Close();
                }
            };
            var dialogs = new Timer { Interval = 200 };
            dialogs.Tick += (s, e) =>
            {
                // Only visible forms are handled, so a dialog still being built is left for a
                // later tick.
                foreach (var f in Application.OpenForms.OfType<Form>().ToList())
                    if (handlers.TryGetValue(f.GetType(), out var handle) && f.Visible)
                    {
                        shown.Add(f.GetType().Name);
                        // The handler is removed before it runs, so each registration answers one
                        // dialog; the test can register a new handler under the same type for a
                        // later one.
                        handlers.Remove(f.GetType());
                        handle(f);
                    }
            };
            messages.Start();
            dialogs.Start();
            // Disposing the returned object disposes both timers; the tests do this with a using
            // block around the form.
            return new Restore(() => { messages.Dispose(); dialogs.Dispose(); });
        }

        /// <summary>
        /// Wraps an action as IDisposable: each Dispose call runs it.
        /// </summary>
        private sealed class Restore : IDisposable
        {
            private readonly Action _undo;
            public Restore(Action undo) { _undo = undo; }
            public void Dispose() { _undo(); }
        }

        /// <summary>Fills the action form and saves it through its own SaveDataSet: its save button stops at the date box,
        /// which reads 0 here (hidden format strings).</summary>
        private static Action<Form> FillAction(string description, short time) => f =>
        {
            // The time is a short; the same number comes back as the action's Duration in the grid
            // and ExecutionTime in the table.
            Field<ucTime>(f, "tmZamanEjra").SetShortTime(time);
            Field<Control>(f, "txtDescription").Text = description;
            // SaveDataSet is private and takes the context, so it is found with NonPublic and
            // invoked with a fresh context.
            using (var db = Global.GetDB())
                f.GetType().GetMethod("SaveDataSet", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { db });
            // Setting DialogResult on the modal form closes it, so the PerformClick that opened it
            // returns.
            f.DialogResult = DialogResult.OK;
        };

        [Fact]
        public void ActionsOfAFollowUpAreAddedEditedAndDeletedFromItsActionList()
        {
            var user = Admin();
            var follow = NewFollow(user, 992101);
            var shown = new List<string>();
            // The first handler fills the add form. It is replaced before the edit, so the second
            // FrmActionAdd is checked and given new values.
            var handlers = new Dictionary<Type, Action<Form>> { [typeof(FrmActionAdd)] = FillAction("تماس اول 992101", 570) };
            using (Dialogs(handlers, shown))
            using (var view = MenuRow.OpenFromMenu("ALSARIA.ManagmentJob.FrmActionView2", follow.ID))
            {
                view.Show();
                var grid = Field<ucGridJanusProperty>(view, "ucGridJanusProperty1");
                Field<ToolStripItem>(view, "sBtnAdd").PerformClick();
                // Add reloads the grid with one FollowActionView: Operation is the typed
                // description and Duration the time, 570.
                var added = ((List<FollowActionView>)grid.DataSource).Single();
                Assert.Equal(("تماس اول 992101", 570), (added.Operation, added.Duration));

                handlers[typeof(FrmActionAdd)] = f =>
                {
                    // The edit form must open with the first description loaded.
                    Assert.Equal("تماس اول 992101", Field<Control>(f, "txtDescription").Text);
                    FillAction("تماس دوم 992101", 600)(f);
                };
                // Row 0 is made current because edit and delete work on the grid's current row.
                grid.DG.MoveToRowIndex(0);
                Field<ToolStripItem>(view, "sBtnEdit").PerformClick();
                Assert.Equal("تماس دوم 992101", ((List<FollowActionView>)grid.DataSource).Single().Operation);
                using (var db = Global.GetDB())
                {
                    var saved = db.FollowActions.Single(a => a.Fol_ID == follow.ID);
                    // The saved action keeps its ID and carries the follow-up's Mat_ID, type
                    // Action, status Open, time 600 and user 1.
                    Assert.Equal((added.ID, follow.Mat_ID, (int)FollowActionRowType.Action, (int)FollowActionStatusType.Open, 600, 1),
                        (saved.ID, saved.Mat_ID, saved.Dom_ID_Type, saved.Dom_ID_Status, saved.ExecutionTime, saved.CodeKarbar));
                }

                grid.DG.MoveToRowIndex(0);
                Field<ToolStripItem>(view, "sBtnDelete").PerformClick();
                Assert.Empty((List<FollowActionView>)grid.DataSource);
            }
            // Two FrmActionAdd dialogs, then the delete prompt answered Yes, in that order.
            Assert.Equal(new[] { "FrmActionAdd", "FrmActionAdd", "YesNoMessage" }, shown);
            using (var db = Global.GetDB())
                Assert.False(db.FollowActions.Any(a => a.Fol_ID == follow.ID));
        }

        [Fact]
        public void ANewFollowUpIsRecordedAndSentToItsFollowStepFromTheFlowForm()
        {
            Admin();
            Route();
            var shown = new List<string>();
            var handlers = new Dictionary<Type, Action<Form>>
            {
                [typeof(ALSARIA.WorkflowManagement.FrmRefers)] = dlg =>
                {
                    // Step 10 and user 1 are the target and receiver Route made available.
                    Field<ComboBox>(dlg, "cmbNextTask").SelectedValue = 10;
                    Field<ComboBox>(dlg, "cmbReciever").SelectedValue = 1;
                    Field<ucToolbarProperty>(dlg, "toolbar").Button(ButtonType.Save).PerformClick();
                }
            };
            string title;
            using (Dialogs(handlers, shown))
            using (var flow = MenuRow.OpenFromMenu("ALSARIA.ManagmentJob.FrmFollowAddFlow", 0L))
            {
                flow.Show();
                title = flow.Text;
                var add = (FrmFollowAdd)flow.MdiChildren.Single();
                Field<ucFinance_CycleProperty>(add, "ucFc").SelectedValue = 1;
                Field<ucOrganizationProperty>(add, "ucOrg").SelectedValue = 1;
                Field<Control>(add, "txtCompanyName").Text = "شرکت 992102";
                // Send saves the new follow-up and opens FrmRefers, which the handler fills and
                // saves; DialogResult OK shows the send completed.
                Field<ucToolbarProperty>(flow, "ucToolbarProperty").Button(ButtonType.Send).PerformClick();
                Assert.Equal(DialogResult.OK, flow.DialogResult);
            }
            Assert.Equal(new[] { "FrmRefers" }, shown);
            Assert.Equal("صدور", title);
            using (var db = Global.GetDB())
            {
                // Found by the company name typed into the form, since its ID comes from the save.
                var follow = db.Follows.Single(f => f.CompanyName == "شرکت 992102");
                Assert.Equal(((int)MatterType.Follow, 1, 1), (db.Matters.Single(m => m.ID == follow.Mat_ID).Dom_ID_Type, follow.FC_ID, follow.Pro_ID_VahedMali));
                // The send leaves a refer at step 8 and a new one at step 10 whose Ref_ID points
                // back to it, for user 1 through dependency 992111. The two statuses are checked
                // as 555 and 553.
                var first = db.Refers.Single(r => r.Mat_ID == follow.Mat_ID && r.Tas_ID == 8);
                var next = db.Refers.Single(r => r.Mat_ID == follow.Mat_ID && r.Tas_ID == 10);
                Assert.Equal((555, 553, 1, (long?)first.ID, 992111), (first.Dom_ID_Status, next.Dom_ID_Status, next.Kar_ID, next.Ref_ID, next.TD_ID));
            }
        }

        [Fact]
        public void AtItsFollowStepAFollowUpWithoutActionsIsNotSentButTurnsBackToItsSender()
        {
            var user = Admin();
            Route();
            var follow = NewFollow(user, 992131);
            long refId;
            using (var db = Global.GetDB())
            {
                // Puts the follow-up at step 10 through WorkFlowBll directly, so the flow form can
                // be opened on that refer.
                new WorkFlowBll(user).Send(new SendModelView { CurrentTask = 8, NextTask = 10, Tas_ID_Process = 6, StartProcess = 6, EndOfProcess = 7, Mat_ID = follow.Mat_ID, Kar_ID_Reciever = 1, ReferComment = "" }, db);
                refId = db.Refers.Single(r => r.Mat_ID == follow.Mat_ID && r.Tas_ID == 10).ID;
            }
            var shown = new List<string>();
            var handlers = new Dictionary<Type, Action<Form>>
            {
                [typeof(ALSARIA.WorkflowManagement.FrmTurnBack)] = dlg =>
                {
                    // The turn-back dialog offers step 8 and user 1, the sender, before the
                    // comment is typed.
                    Assert.Equal(8, Field<ComboBox>(dlg, "cmbTask").SelectedValue);
                    Assert.Equal(1, Field<ComboBox>(dlg, "cmbUser").SelectedValue);
                    Field<Control>(dlg, "txtComment").Text = "نیاز به اصلاح 992131";
                    Field<ucToolbarProperty>(dlg, "toolbar").Button(ButtonType.Save).PerformClick();
                }
            };
            string title;
            using (Dialogs(handlers, shown))
            using (var flow = MenuRow.OpenFromMenu("ALSARIA.ManagmentJob.FrmFollowAddFlow", refId))
            {
                flow.Show();
                title = flow.Text;
                Assert.IsType<FrmActionView2>(flow.MdiChildren.Single());
                var toolbar = Field<ucToolbarProperty>(flow, "ucToolbarProperty");
                // With no action recorded, Send raises an OkErrorMessage that the message timer
                // closes, and the form stays open; DoEvents runs pending messages before
                // DialogResult is checked.
                toolbar.Button(ButtonType.Send).PerformClick();
                Application.DoEvents();
                Assert.Equal(DialogResult.None, flow.DialogResult);
                // Deference opens FrmTurnBack, whose handler saves it, and the flow form then ends
                // with OK.
                toolbar.Button(ButtonType.Deference).PerformClick();
                Assert.Equal(DialogResult.OK, flow.DialogResult);
            }
            // title is read as the form opens on the step 10 refer; LastMessage still holds the
            // text of the error box from the refused Send.
            Assert.Equal(("پیگیری", "هیچ اقدامی برای پرونده ثبت نشده است"), (title, ALSARIA.Controls.MessageForms.MessageFormBase.LastMessage));
            Assert.Equal(new[] { "OkErrorMessage", "FrmTurnBack" }, shown);
            using (var db = Global.GetDB())
            {
                // The turn-back refer points to the step 10 refer and goes to step 8 and user 1
                // with the typed comment. The step 10 refer's own status becomes 555.
                var back = db.Refers.Single(r => r.Ref_ID == refId);
                Assert.Equal(((int?)544, 553, 8, 1, 992111, "نیاز به اصلاح 992131"), (back.Dom_ID_Action, back.Dom_ID_Status, back.Tas_ID, back.Kar_ID, back.TD_ID, back.ReferComment));
                Assert.Equal(555, db.Refers.Single(r => r.ID == refId).Dom_ID_Status);
            }
        }
    }
}
