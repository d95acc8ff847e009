using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Client;
using Client.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The company administrator's screens against the operator stand-in (OPERATOR_URL, default
    /// http://127.0.0.1:8091): the rights boxes of UsersAccess, rights kept by the operator, the read
    /// flag of an operator notification.
    /// </summary>
    public class ClientAdminTests
    {
        /// <summary>
        /// Finds only non-public instance methods by name and returns their result as object, so
        /// callers cast it.
        /// </summary>
        static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        static CheckBox Box(UsersAccess users, string name)
        {
            return (CheckBox)typeof(UsersAccess).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(users);
        }

        /// <summary>
        /// The names are listed in a fixed order, so the returned array follows this order and not
        /// the order in which boxes were ticked.
        /// </summary>
        static string[] Ticked(UsersAccess users)
        {
            return new[] { "chkSFRead", "chkSFSend", "chkAktRead", "chkAktSend", "chkAktSign", "chkTorgRead", "chkTorgSend", "chkTorgSign", "chkOtherRead", "chkOtherSend", "chkAdmin" }
                .Where(n => Box(users, n).Checked).ToArray();
        }

        [Fact]
        public void Rights_SignNeedsRead_AndEachBoxAddsItsPermissionsOnce()
        {
            ClientInfo.Login = "b.admin";
            using (var users = new UsersAccess(null, null, new Set()))
            {
                Box(users, "chkAktSign").Checked = true;
                Assert.True(Box(users, "chkAktRead").Checked);

                Box(users, "chkTorgSign").Checked = true;
                Box(users, "chkTorgRead").Checked = false;
                // Unticking the read box also unticks the sign box.
                Assert.False(Box(users, "chkTorgSign").Checked);

                var permissions = (PermissionEnum[])Call(users, "CheckedPermissions");
                // Only the Akt read and sign boxes are still ticked, and the expected array holds
                // three Akt permissions, none of them repeated.
                Assert.Equal(new[] { PermissionEnum.Akt_ReadInbox, PermissionEnum.Akt_SendReceipts, PermissionEnum.Akt_SendSecondPart }, permissions);

                // A box is ticked only when every permission it stands for is there; the own admin box is locked.
                Call(users, "ChooseChkBoxes", new List<PermissionEnum> { PermissionEnum.Sfakt_ReadInbox, PermissionEnum.Sfakt_SendDoc, PermissionEnum.Sfakt_SendReceipts, PermissionEnum.CompanyAdmin }, "B.Admin");
                // chkSFSend stays unticked although Sfakt_SendDoc and Sfakt_SendReceipts are
                // given, so it needs at least one more permission. "B.Admin" differs in case from
                // ClientInfo.Login, yet the admin box is still locked.
                Assert.Equal(new[] { "chkSFRead", "chkAdmin" }, Ticked(users));
                Assert.False(Box(users, "chkAdmin").Enabled);
            }
        }

        [Fact]
        public void Rights_SavedAtOperator_ComeBackAsTheSameBoxes()
        {
            var profile = StandIn.SignIn("b.admin", "beta-admin");
            ClientInfo.Login = "b.admin";
            // Kept so the finally block can put b.clerk's rights back for the other tests.
            var before = profile.Operator._GetUsers().Single(u => u.Login == "b.clerk").Permissions;
            try
            {
                using (var users = new UsersAccess(profile, null, new Set()))
                {
                    Box(users, "chkSFRead").Checked = true;
                    Box(users, "chkTorgSign").Checked = true;
                    Box(users, "chkSFSend").Checked = true;
                    Box(users, "chkOtherSend").Checked = true;
                    var ticked = Ticked(users);
                    profile.Operator._SetPermissions("b.clerk", (PermissionEnum[])Call(users, "CheckedPermissions"));

                    var saved = profile.Operator._GetUsers().Single(u => u.Login == "b.clerk");
                    Call(users, "ChooseChkBoxes", saved.Permissions, saved.Login);
                    Assert.Equal(ticked, Ticked(users));
                    // chkTorgRead is in the list, although only chkTorgSign was ticked here,
                    // because ticking sign ticks read.
                    Assert.Equal(new[] { "chkSFRead", "chkSFSend", "chkTorgRead", "chkTorgSign", "chkOtherSend" }, ticked);
                }
            }
            finally
            {
                profile.Operator._SetPermissions("b.clerk", before.ToArray());
            }
        }

        [Fact]
        public void Notification_MarkedRead_AtOperatorAndInMailbox()
        {
            // A unique text lets Single find exactly this notification, even if earlier runs left
            // others behind.
            var text = "Проверка " + Guid.NewGuid().ToString("N");
            StandIn.SignIn("a.admin", "alpha-admin").Operator._SendPaperDoc("2ZZ2222222222", null, text);

            var profile = StandIn.SignIn("b.admin", "beta-admin");
            var message = profile.Operator._GetNotifications().Single(m => m.Message == text);
            Assert.False(message.NotShowAgain);
            // Puts the message into the local mailbox so that the row checked below exists.
            profile.IData.AddNotif(message.id);

            using (var form = new NotificationMessageFrom(message, profile))
                Call(form, "btnPickAsRead_Click", form, EventArgs.Empty);

            Assert.True(profile.Operator._GetNotifications().Single(m => m.id == message.id).NotShowAgain);
            // Reads the private connection string so the test opens the same database as the
            // profile.
            var db = (string)typeof(SqliteReadWrite).GetField("connectionString", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(profile.IData);
            using (var conn = new SQLiteConnection(db))
            {
                conn.Open();
                using (var cmd = new SQLiteCommand("select NotShowAgain from UserPost where id = @id", conn))
                {
                    cmd.Parameters.AddWithValue("@id", message.id);
                    // SQLite returns the integer column as a long; 1 means the message is marked
                    // read.
                    Assert.Equal(1L, Convert.ToInt64(cmd.ExecuteScalar()));
                }
            }
        }
    }
}
