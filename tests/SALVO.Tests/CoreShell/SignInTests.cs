using System;
using System.IO;
using System.Linq;
using ALVERO.SALVO.APT.DBase;
using ALVERO.SALVO.Common;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Xunit;

namespace SALVO.Tests.CoreShell
{
    /// <summary>
    /// The shell's local sign-in check (MainViewModel, which needs WPF): the user looked up by
    /// name among a deployed database's users and the password checked by
    /// LogOnUser.AuthenticateUser.
    /// </summary>
    public class SignInTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");

        public SignInTests()
        {
            DefaultManager.RefreshDefaults();
            SALVODbUtilities.InitXPODatabase(new SQLiteConnectionHelper(file), AutoCreateOption.DatabaseAndSchema, true);
            using (UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork())
            {
                SALVODbUtilities.InitDBDataIfMissing(uow);
            }
        }

        public void Dispose()
        {
            SALVODbUtilities.DisposeXPODatabase();
            SALVODbUtilities.DataLayer = null;
            XpoDefault.DataLayer = null;
            XpoDefault.Session = null;
            DefaultManager.RefreshDefaults();
            File.Delete(file);
        }

        /// <summary>
        /// The seeded Training account: its seeded password signs it in; a wrong password, or the
        /// right one once the user is disabled, is refused.
        /// </summary>
        [Theory]
        [InlineData("password", PersonStatusType.Active, true)]
        [InlineData("Password", PersonStatusType.Active, false)]
        [InlineData("password", PersonStatusType.Disabled, false)]
        public void OnlyAnActiveUsersOwnPasswordSignsItIn(string password, PersonStatusType status, bool signedIn)
        {
            string userName = "Training";
            using (UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork())
            {
                uow.Query<LogOnUser>().Single(u => u.UserName == userName).StatusEnum = status;
                uow.CommitChanges();
            }

            using (UnitOfWork uow = SALVODbUtilities.GetNewUnitOfWork())
            {
                LogOnUser user = uow.Query<LogOnUser>().FirstOrDefault(u => u.UserName == userName);
                Assert.Equal(signedIn, user != null && user.AuthenticateUser(password));
            }
        }
    }
}
