using System;
using ERP.Forms;
using Microsoft.Win32;
using Xunit;

namespace ERP.Tests
{
    public class LoginTests
    {
        public LoginTests() { Db.Reset(); Ui.Reset(); }

        /// <summary>A wrong password is refused; the right one goes on to the licence check,
        /// which (its machine code read through kernel32, absent here) lets no one in.</summary>
        [Fact]
        public void LoginRefusesWrongPasswordAndStopsAtLicenceCheck()
        {
            Ui.Run(() =>
            {
                var login = new Login();
                login.UserName = "CYTARIA";
                login.Password = "wrong";
                Ui.Click(login, "Login_ButtonLoginClick");
                Assert.True(Ui.Said("用户名或者密码错误"));
                Assert.False(login.IsLogin);

                login.Password = "123456";
                Assert.ThrowsAny<Exception>(() => Ui.Click(login, "Login_ButtonLoginClick"));
                Assert.False(login.IsLogin);
                login.Dispose();
            });
        }

        /// <summary>A registration code that does not match is refused and no key is made.</summary>
        [Fact]
        public void RegistrationRefusesForeignCode()
        {
            string[] before = Registry.CurrentUser.CreateSubKey("SOFTWARE").GetSubKeyNames();
            Ui.Run(() =>
            {
                var reg = new RegForm();
                Ui.Field<Sunny.UI.UITextBox>(reg, "T2").Text = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes("QUJD,20991231"));
                Ui.Click(reg, "B2_Click");
                Assert.False(reg.isSet);
                Assert.True(Ui.Said("ErrorDialog:"));
            });
            Assert.Equal(before, Registry.CurrentUser.OpenSubKey("SOFTWARE").GetSubKeyNames());
        }
    }
}
