using System;
using Dalrara.Core.Services;
using LoginScreen;

namespace Dalrara.Droid
{
    /// <summary>
    /// Signs in for the login screen through the shop's server. The saved Login and Password let
    /// Setup.CreateApp restore the sign-in at the next start.
    /// </summary>
    public class CredentialsProvider : ICredentialsProvider
    {
        public void Login(string userName, string password, Action successCallback, Action<LoginScreenFaultDetails> failCallback)
        {
            var request = new ObmenWelmevio();
            request.EventReturnDate += (sender, e) =>
            {
                if ((bool)sender)
                {
                    var settings = new Settings();
                    settings.SaveSettings("Login", userName);
                    settings.SaveSettings("Password", password);
                    successCallback();
                }
                else
                {
                    failCallback(new LoginScreenFaultDetails { CommonErrorMessage = "Wrong login or password" });
                }
            };
            request.ZapAuthorization(userName, password);
        }
    }
}
