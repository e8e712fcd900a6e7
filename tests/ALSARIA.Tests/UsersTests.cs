/*
 * Exercises the users' system and the workflow BLL against the database: users, roles and data
 * permissions, role items and operation rights, and sending a matter between workflow stages into
 * a receiver's kartable. Most tests call the BLL and DAL classes directly on one shared context.
 * Two tests drive the role, role-item, user-role and kartable forms, which need
 * UserStatic.CurrentUser set and a timer that closes the boxes those forms show. Rows use fixed
 * IDs for roles, Tafsili rows and tasks, and random user names. The workflow tests build a small
 * process of stages linked by TaskDependency before any Send.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Authentication_BLL;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Users.RoleFolder;
using ALSARIA.Users.RoleItemFolder;
using ALSARIA.Users.UserRoleFolder;
using ALSARIA.Users_BLL;
using ALSARIA.Users_DAL;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.WorkflowManagement_BLL.Models;
using Xunit;
using Task = ALSARIA.Entity.Task;

namespace ALSARIA.Tests
{
    /// <summary>
    /// Belongs to the database collection, so xUnit runs these tests one at a time with the other
    /// suites in that collection instead of in parallel against the same data and static current
    /// user.
    /// </summary>
    [Collection("database")]
    public class UsersTests
    {
        // The logged-in state a passed licence check leaves: the admin, with the users' system active.
        private static CurrentUserView Admin() => new CurrentUserView
        {
            ID = 1, Name = "admin", UserName = "admin", IsAdmin = true, ClientCount = 10,
            lstActivedSystem = new List<int> { (int)SystemsType.UsersManagement },
            Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 }
        };

        [Fact]
        public void UserAddedWithARoleGetsTheRolesAndOwnPermissions()
        {
            var admin = Admin();
            using (var db = Global.GetDB())
            {
                // A six-character slice of a new GUID keeps the user name different on every run.
                var user = new Karbar { Name = "reza_" + System.Guid.NewGuid().ToString("N").Substring(0, 6), Taf_ID = 5001, IsActive = true, IsAdmin = false };
                Assert.True(new KarbarBll(admin).Add(user, db));

                // Role 71 is written through the DAL with a fixed ID; TarikhSabt holds the packed
                // Persian date 1403/02/31.
                new RoleDal().Add(new Role { ID = 71, Title = "انبار", Kar_ID = admin.ID, TarikhSabt = 14030231 }, db);
                new UserRoleDal().Add(new UserRole { Rol_ID = 71, Kar_ID = user.ID }, db);

                var permissions = new KarbarPermissionBll(admin);
                // One permission is attached to the role rather than the user; the next one is
                // attached to the user directly.
                permissions.Add(new KarbarPermission { Rol_ID = 71, Dom_ID_RowType = (int)KarbarPermissionType.PrsWarehouse, Value = "40" }, db);
                permissions.Add(new KarbarPermission { Kar_ID = user.ID, Dom_ID_RowType = (int)KarbarPermissionType.PrsOutSide, Kar_ID_View = 42 }, db);

                // The user has no warehouse permission of his own, so the value 40 must reach him
                // through role 71.
                Assert.Equal("40", permissions.GetByType(user.ID, KarbarPermissionType.PrsWarehouse, db).Value);
                Assert.Equal(42, permissions.GetByType(user.ID, KarbarPermissionType.PrsOutSide, db).Kar_ID_View);
                // The new active user must also appear among the names offered for Windows login.
                Assert.Contains(new KarbarBll(admin).GetLoginNames(false, LoginMediaType.Windows, db), u => u.ID == user.ID);
            }
        }

        /// <summary>Closes the info/error boxes the forms open after a save.</summary>
        private static System.Windows.Forms.Timer CloseMessages()
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Only OkInfoMessage and OkErrorMessage boxes are closed; ToList snapshots
                // OpenForms before closing a box changes it.
                foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkInfoMessage || f is OkErrorMessage).ToList())
                    msg.Close();
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void ARoleWithItemsGivenToAUserAllowsItsOperationsAndAUserWithoutItIsDenied()
        {
            var admin = Admin();
            // The forms below read the current user from this static.
            ALSARIA.Static.UserStatic.CurrentUser = admin;
            // group is the ID of the user-role form's operation group and add the ID of its add
            // operation; both are used as AmaliateSystem IDs and as tree-node tags.
            int group = (int)AccessFormName.TaraazeAzmayeshi, add = (int)TaraazeAzmayeshi.MA_UserRoleAdd;
            Karbar withRole, without;
            using (var db = Global.GetDB())
            {
                // The operations of the user-role form (OperationSystem.TaraazeAzmayeshi), as the seed holds them.
                if (!db.AmaliateSystems.Any(a => a.ID == group))
                {
                    // The group row has no AS_ID, and the operation rows point to it through
                    // AS_ID; the test later expects add to appear as a child node of group in the
                    // role-item tree.
                    db.AmaliateSystems.Add(new AmaliateSystem { ID = group, Name = nameof(OperationSystem.TaraazeAzmayeshi), Sharh = "" });
                    db.AmaliateSystems.Add(new AmaliateSystem { ID = add, Name = nameof(TaraazeAzmayeshi.MA_UserRoleAdd), Sharh = "MA_UserRoleAdd", AS_ID = group });
                    db.AmaliateSystems.Add(new AmaliateSystem { ID = (int)TaraazeAzmayeshi.MA_UserRoleUpdate, Name = nameof(TaraazeAzmayeshi.MA_UserRoleUpdate), Sharh = "MA_UserRoleUpdate", AS_ID = group });
                    db.SaveChanges();
                }
                // The user picker shows the user's person (Tafsili).
                db.Tafsilis.Add(new Tafsili { ID = 7502, Code = 7502, Title = "کاربر نقش دار", Pro_ID_VahedMali = 1 });
                db.Tafsilis.Add(new Tafsili { ID = 7503, Code = 7503, Title = "کاربر بی نقش", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                // Random suffixes keep both user names unique across runs.
                withRole = new Karbar { Name = "role_" + System.Guid.NewGuid().ToString("N").Substring(0, 6), Taf_ID = 7502, IsActive = true, IsAdmin = false };
                without = new Karbar { Name = "none_" + System.Guid.NewGuid().ToString("N").Substring(0, 6), Taf_ID = 7503, IsActive = true, IsAdmin = false };
                Assert.True(new KarbarBll(admin).Add(withRole, db));
                Assert.True(new KarbarBll(admin).Add(without, db));
            }
            var timer = CloseMessages();
            using (var frm = new FrmRoleAdd(false, 0))
            {
                frm.Show();
                frm.Controls.Find("txtTitle", true)[0].Text = "نقش کاربران آزمایشی";
                ((ucToolbarProperty)frm.Controls.Find("ucToolbarProperty1", true)[0]).Button(ButtonType.Save).PerformClick();
            }
            // The role's ID is read back by its title, so Single needs that title to be unique in
            // Roles.
            int roleId;
            using (var db = Global.GetDB())
                roleId = db.Roles.Single(r => r.Title == "نقش کاربران آزمایشی").ID;
            using (var frm = new FrmRoleItem(roleId))
            {
                frm.Show();
                var tree = (TreeView)frm.Controls.Find("tvRoleItems", true)[0];
                // Finds the top-level node tagged group, then its child tagged add, and ticks it;
                // every node's Tag must be an int or the cast throws.
                tree.Nodes.Cast<TreeNode>().Single(n => (int)n.Tag == group).Nodes.Cast<TreeNode>().Single(n => (int)n.Tag == add).Checked = true;
                ((ucToolbarProperty)frm.Controls.Find("ucBtn", true)[0]).Button(ButtonType.Save).PerformClick();
            }
            using (var frm = new frmUserRoleAdd(false, 0))
            {
                frm.Show();
                ((ALSARIA.Users.UserControls.ucKarbarProperty)frm.Controls.Find("ucKarbarProperty1", true)[0]).SetKarbar(withRole.ID);
                ((ALSARIA.Users.UserControls.ucRoleProperty)frm.Controls.Find("ucRoleProperty1", true)[0]).SetRole(roleId);
                // The form must have exactly one top-level ToolStrip, and its first item is
                // clicked; the checks below expect a UserRole row as the result.
                frm.Controls.OfType<ToolStrip>().Single().Items[0].PerformClick();
            }
            // Disposed once all three forms are done and before the database checks.
            timer.Dispose();
            using (var db = Global.GetDB())
            {
                // The role holds exactly the ticked add operation and nothing else, not even the
                // update operation seeded next to it.
                Assert.Equal(new[] { add }, new RoleItemBll(admin).GetAllView(roleId, db).Select(i => i.AmaliateSystem_ID));
                Assert.Equal(roleId, db.UserRoles.Single(u => u.Kar_ID == withRole.ID).Rol_ID);
                var bll = new MahdoodiatBll(admin);
                // Looked up within group, the add operation is allowed for the user who holds the
                // role.
                Assert.True(bll.GetAllowedMahdoodiat(withRole.ID, group, db).Single(m => m.Dom_ID == add).IsAllowed);
                // The user without the role still gets the operation listed, but it is not
                // allowed.
                var denied = bll.GetAllowedMahdoodiat(without.ID, group, db).Single(m => m.Dom_ID == add);
                Assert.False(denied.IsAllowed);
                // A denied operation must come with a non-empty message from GetDisableMessage.
                Assert.NotEqual("", bll.GetDisableMessage(denied));
            }
        }

        [Fact]
        public void APermissionTakenBackFromAUserIsDeniedToHim()
        {
            var admin = Admin();
            Karbar user;
            List<Mahdoodiat> rows;
            using (var db = Global.GetDB())
            {
                db.Tafsilis.Add(new Tafsili { ID = 7504, Code = 7504, Title = "کاربر محدود", Pro_ID_VahedMali = 1 });
                db.SaveChanges();
                user = new Karbar { Name = "back_" + System.Guid.NewGuid().ToString("N").Substring(0, 6), Taf_ID = 7504, IsActive = true, IsAdmin = false };
                Assert.True(new KarbarBll(admin).Add(user, db));
                // Grants operation 27 to the user directly through a stored Mahdoodiat row.
                db.Mahdoodiats.Add(new Mahdoodiat { Kar_ID = user.ID, Amaliat_ID = 27, IsAllowed = true });
                db.SaveChanges();
                // Returns the user's rows, including the one for 27; they are changed after this
                // context has been disposed.
                rows = new MahdoodiatBll(admin).GetAllMahdoodiat(user.ID, db);
            }
            // The user's permission form unticks the operation and saves the user's rows.
            rows.Single(m => m.Amaliat_ID == 27).IsAllowed = false;
            using (var db = Global.GetDB())
                Assert.True(new MahdoodiatBll(admin).SetMahdoodiat(rows, db));
            using (var db = Global.GetDB())
                Assert.False(new MahdoodiatBll(new CurrentUserView { ID = user.ID, Name = user.Name, UserName = user.Name, IsAdmin = false, Current = new CurrentView { FC_ID = 1, Pro_ID_VahedMali = 1 } }).IsAllowed(27, db));
        }

        [Fact]
        public void WorkflowSendPutsTheMatterInTheReceiversKartable()
        {
            var admin = Admin();
            using (var db = Global.GetDB())
            {
                // Process 801 has two stages, 802 and 803, and all three tasks carry status 455.
                var tasks = new TaskBll(admin);
                var process = new Task { ID = 801, Title = "خرید", Name = "Buy", Dom_ID_Type = (int)TaskType.Process, Dom_ID_Status = 455 };
                var request = new Task { ID = 802, Title = "درخواست", Name = "Request", Dom_ID_Type = (int)TaskType.Stage, Dom_ID_Status = 455 };
                var approve = new Task { ID = 803, Title = "تایید", Name = "Approve", Dom_ID_Type = (int)TaskType.Stage, Dom_ID_Status = 455 };
                tasks.Add(process, db); tasks.Add(request, db); tasks.Add(approve, db);
                // The only dependency leads from 802 to 803 within process 801.
                new TaskDependencyBll(admin).Add(new TaskDependency { Tas_ID_Process = 801, Tas_ID_From = 802, Tas_ID_To = 803, Dom_ID_Status = 455, DllName = "" }, db);
                Matter matter = new MatterBll(admin).Add(1, 1, MatterType.R_USER, db);

                var workflow = new WorkFlowBll(admin);
                // From stage 802, the single onward stage offered is 803.
                Assert.Equal(803, workflow.GetReferTasks(801, 802, db).Single().ID);
                // Sends the matter from 802 on to 803, addressed to user 9.
                Assert.True(workflow.Send(new SendModelView { CurrentTask = 802, NextTask = 803, Tas_ID_Process = 801, Mat_ID = matter.ID, Kar_ID_Reciever = 9, ReferComment = "بررسی شود" }, db));

                // Only the receiver filter is set, to user 9; the other filters are left null or
                // 0.
                var inbox = new KartableBll(admin).GetKartable(null, null, new List<int> { 9 }, null, 0, 0, db);
                var item = Assert.Single(inbox);
                Assert.Equal(matter.ID, item.Mat_ID);
                // The kartable row shows the process title, not the title of either stage.
                Assert.Equal("خرید", item.Tas_Process_Title);
                // After the send, the matter's status is Refered.
                Assert.Equal(MatterStatusType.Refered, new MatterBll(admin).GetStatus(matter.ID, db));
            }
        }

        [Fact]
        public void TheKartableScreenListsASentMatter()
        {
            var admin = Admin();
            // The kartable form reads the current user from this static.
            ALSARIA.Static.UserStatic.CurrentUser = admin;
            Matter matter;
            using (var db = Global.GetDB())
            {
                var tasks = new TaskBll(admin);
                tasks.Add(new Task { ID = 821, Title = "فروش", Name = "Sell", Dom_ID_Type = (int)TaskType.Process, Dom_ID_Status = 455 }, db);
                tasks.Add(new Task { ID = 822, Title = "ثبت", Name = "Register", Dom_ID_Type = (int)TaskType.Stage, Dom_ID_Status = 455 }, db);
                tasks.Add(new Task { ID = 823, Title = "ارسال", Name = "Ship", Dom_ID_Type = (int)TaskType.Stage, Dom_ID_Status = 455 }, db);
                new TaskDependencyBll(admin).Add(new TaskDependency { Tas_ID_Process = 821, Tas_ID_From = 822, Tas_ID_To = 823, Dom_ID_Status = 455, DllName = "" }, db);
                matter = new MatterBll(admin).Add(1, 1, MatterType.R_USER, db);
                // Receiver 1 is the ID of the admin set as current user above, whose kartable the
                // form is expected to list.
                Assert.True(new WorkFlowBll(admin).Send(new SendModelView { CurrentTask = 822, NextTask = 823, Tas_ID_Process = 821, Mat_ID = matter.ID, Kar_ID_Reciever = 1, ReferComment = "کارتابل" }, db));
            }
            var shown = new List<string>();
            using (var frm = new ALSARIA.WorkflowManagement.FrmKartable())
            {
                frm.Show();
                // This timer closes only error boxes and records their names, and it runs only
                // around the Refresh click.
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (var msg in Application.OpenForms.OfType<Form>().Where(f => f is OkErrorMessage).ToList()) { shown.Add(msg.GetType().Name); msg.Close(); }
                };
                timer.Start();
                ((ucToolbarProperty)frm.Controls.Find("ucToolbar", true)[0]).Button(ButtonType.Refresh).PerformClick();
                timer.Dispose();
                var rows = (List<KartableView>)((ucGridJanusProperty)frm.Controls.Find("ucGrid", true)[0]).DataSource;
                // Contains rather than Single, because other matters sent to user 1 may be listed
                // too.
                Assert.Contains(rows, r => r.Mat_ID == matter.ID);
            }
            // No error box appeared while the kartable loaded.
            Assert.Empty(shown);
        }

        [Fact]
        public void APendingReferralIsSentOnOnceAndThenRefused()
        {
            var admin = Admin();
            using (var db = Global.GetDB())
            {
                var tasks = new TaskBll(admin);
                tasks.Add(new Task { ID = 811, Title = "مرخصی", Name = "Leave", Dom_ID_Type = (int)TaskType.Process, Dom_ID_Status = 455 }, db);
                tasks.Add(new Task { ID = 812, Title = "درخواست", Name = "Request", Dom_ID_Type = (int)TaskType.Stage, Dom_ID_Status = 455 }, db);
                tasks.Add(new Task { ID = 813, Title = "تایید", Name = "Approve", Dom_ID_Type = (int)TaskType.Stage, Dom_ID_Status = 455 }, db);
                // A fourth task marks the end of the process.
                tasks.Add(new Task { ID = 814, Title = "پایان", Name = "End", Dom_ID_Type = (int)TaskType.EndOfProcess, Dom_ID_Status = 455 }, db);
                var dependencies = new TaskDependencyBll(admin);
                dependencies.Add(new TaskDependency { Tas_ID_Process = 811, Tas_ID_From = 812, Tas_ID_To = 813, Dom_ID_Status = 455, DllName = "" }, db);
                // Together with the dependency above, this makes the chain 812 to 813 to 814.
                dependencies.Add(new TaskDependency { Tas_ID_Process = 811, Tas_ID_From = 813, Tas_ID_To = 814, Dom_ID_Status = 455, DllName = "" }, db);
                Matter matter = new MatterBll(admin).Add(1, 1, MatterType.R_USER, db);
                var workflow = new WorkFlowBll(admin);
                Assert.True(workflow.Send(new SendModelView { CurrentTask = 812, NextTask = 813, Tas_ID_Process = 811, Mat_ID = matter.ID, Kar_ID_Reciever = 9, ReferComment = "-" }, db));

                // The first send's referral is the matter's newest Refer row, found as the highest
                // ID.
                long pending = db.Refers.Where(r => r.Mat_ID == matter.ID).Max(r => r.ID);
                // Sends on from 813 to the end task, naming that referral as the one being
                // answered.
                var onward = new SendModelView { CurrentTask = 813, NextTask = 814, Tas_ID_Process = 811, Mat_ID = matter.ID, Ref_ID = pending, Kar_ID_Reciever = 1, ReferComment = "-" };
                Assert.True(workflow.Send(onward, db));
                // Repeating the same send on a referral that has already been handled throws
                // HiException with Op.ErrorCode 500.
                Assert.Equal(500, Assert.Throws<HiException>(() => workflow.Send(onward, db)).Op.ErrorCode);
            }
        }
    }
}
