/*
 * Tests DatabaseSetting.ToConnectionString by parsing its output back with
 * SqlConnectionStringBuilder and checking the fields that result. Also tests that
 * ClockInOutViewModel forgets its matched user when the password entry is cleared.
 */
using Data.Entities;
using ElneLio.UIClasses;
using ElneLio.ViewModels;
using Microsoft.Data.SqlClient;
using Xunit;

namespace ElneLio.Tests
{
    public class ShellTests
    {
        [Fact]
        public void ConnectionString_WindowsAuthentication_UsesIntegratedSecurityWithoutLogin()
        {
            // A user name and password are set even though integrated security is on. The test
            // expects both to be left out of the string.
            DatabaseSetting setting = new DatabaseSetting { ServerName = @".\SQLEXPRESS", DatabaseName = "Shop", IsIntegratedSecurity = true, UserName = "sa", Password = "secret" };

            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(setting.ToConnectionString());

            Assert.Equal(@".\SQLEXPRESS", builder.DataSource);
            Assert.Equal("Shop", builder.InitialCatalog);
            Assert.True(builder.IntegratedSecurity);
            // TrustServerCertificate is expected to be true in both authentication modes.
            Assert.True(builder.TrustServerCertificate);
            Assert.Equal("", builder.UserID);
            Assert.Equal("", builder.Password);
        }

        [Fact]
        public void ConnectionString_SqlLogin_UsesUserNameAndPassword()
        {
            DatabaseSetting setting = new DatabaseSetting { ServerName = "localhost", DatabaseName = "Shop", IsIntegratedSecurity = false, UserName = "till", Password = "secret" };

            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(setting.ToConnectionString());

            Assert.False(builder.IntegratedSecurity);
            Assert.Equal("till", builder.UserID);
            Assert.Equal("secret", builder.Password);
            Assert.True(builder.TrustServerCertificate);
        }

        [Fact]
        public void ClockInOut_ClearingTheEntry_ForgetsTheMatchedUserAndHidesTheButton()
        {
            ClockInOutViewModel viewModel = new ClockInOutViewModel { User = new User { Id = 1, Name = "Ann" }, IsClockInOutButtonVisible = true };

            // The user and visible button set at construction show that clearing the entry resets
            // both of them.
            viewModel.Password = "";

            Assert.Null(viewModel.User);
            Assert.False(viewModel.IsClockInOutButtonVisible);
        }
    }
}
