// Stand-in for the LoginScreen component (not the component): Activate opens a plain login activity with
// fields for the user and the password; its login button calls the app's credentials provider, success
// closes it and a fault shows its message. Its Resource fields get the app's ids from the app's
// Resource.UpdateIdValues, as a library's do.
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace LoginScreen
{
    public class LoginScreenFaultDetails
    {
        public string CommonErrorMessage { get; set; }
    }

    public interface ICredentialsProvider
    {
        void Login(string userName, string password, Action successCallback, Action<LoginScreenFaultDetails> failCallback);
    }

    public class DefaultLoginScreenMessages
    {
    }

    public static class LoginScreenControl<TCredentialsProvider, TMessages>
        where TCredentialsProvider : ICredentialsProvider, new()
        where TMessages : new()
    {
        public static void Activate(Context context)
        {
            LoginActivity.Provider = new TCredentialsProvider();
            context.StartActivity(new Intent(context, typeof(LoginActivity)));
        }
    }

    [Activity(Label = "Login")]
    public class LoginActivity : Activity
    {
        internal static ICredentialsProvider Provider;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var root = new LinearLayout(this) { Id = Resource.Id.rootLayout };
            var login = new EditText(this) { Id = Resource.Id.loginEdit };
            var password = new EditText(this) { Id = Resource.Id.passwordEdit };
            var button = new Button(this) { Id = Resource.Id.loginButton, Text = "Login" };
            var error = new TextView(this) { Id = Resource.Id.errorMessage, Visibility = ViewStates.Gone };
            root.AddView(login);
            root.AddView(password);
            root.AddView(button);
            root.AddView(error);
            SetContentView(root);
            button.Click += delegate
            {
                error.Visibility = ViewStates.Gone;
                Provider.Login(login.Text ?? "", password.Text ?? "", () => RunOnUiThread(Finish), fault => RunOnUiThread(() =>
                {
                    error.Text = fault.CommonErrorMessage;
                    error.Visibility = ViewStates.Visible;
                }));
            };
        }
    }

    public partial class Resource
    {
        public class Drawable
        {
            public static int alert, arrow, bg_login, button_login, button_login_pressed, button_login_selector, button_register,
                button_register_pressed, button_register_selector, button_reset, button_reset_pressed, button_reset_selector,
                divider_bottom, divider_top, edittext_bg_selector, edittext_textcolor_selector, Icon, image_password,
                image_password_active, image_username, image_username_active, password_right_selector, textfield,
                textfield_active, username_right_selector;

            static Drawable()
            {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
        }

        public class Id
        {
            public static int bottomSpace, confirmPasswordEdit, emailEdit, errorLayout, errorMessage, fake, forgotLayout,
                forgotText, loginButton, loginEdit, loginLayout, loginText, noAccountImage, noAccountSection, noAccountText,
                passwordEdit, registerButton, registerText, resetButton, resetText, rootLayout, titleLayout;

            static Id()
            {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
        }

        public class Layout
        {
            public static int a_login, a_register, a_reset, a_validationerror;

            static Layout()
            {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
        }

        public class String
        {
            public static int library_name;

            static String()
            {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
        }
    }
}
