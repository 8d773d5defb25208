// Stand-in for the sign-in services (AuthenticationService, UserRegistrationService) behind AdminApp-Web-AuthenticationService.svc and AdminApp-Web-UserRegistrationService.svc: plain, users kept in memory.
using System.Collections.Generic;
using Microsoft.AspNetCore.Routing;

namespace System.Web.DomainServices
{
    public class User
    {
        public string Name { get; set; }

        public string FriendlyName { get; set; }

        public IEnumerable<string> Roles { get; set; }
    }

    public class RegistrationData
    {
        public string UserName { get; set; }

        public string FriendlyName { get; set; }

        public string Password { get; set; }
    }

    /// <summary>
    /// The registered users with their passwords; the signed-in user rides in a cookie.
    /// </summary>
    internal static class Users
    {
        public static readonly Dictionary<string, RegistrationData> Registered = new Dictionary<string, RegistrationData>();
        public const string Cookie = "user";
        /// <summary>
        /// Every user gets this one role; the library reads roles from the ASP.NET role provider.
        /// </summary>
        public static readonly string[] Roles = { "User" };

        public static User ToUser(RegistrationData data)
        {
            if (data == null)
            {
                return new User { Name = "", Roles = new string[0] };
            }
            return new User { Name = data.UserName, FriendlyName = data.FriendlyName, Roles = Roles };
        }
    }

    /// <summary>
    /// Users are kept in memory and the cookie holds the plain user name; the library's
    /// authentication service checks the ASP.NET membership provider and issues a
    /// forms-authentication ticket.
    /// </summary>
    public class AuthenticationService : DomainService
    {
        public IEnumerable<User> Login(string userName, string password, bool isPersistent, string customData)
        {
            RegistrationData data;
            lock (Users.Registered)
            {
                if (userName == null || !Users.Registered.TryGetValue(userName, out data) || data.Password != password)
                {
                    throw new UnauthorizedAccessException("The user name or password is incorrect.");
                }
            }
            // isPersistent and customData are ignored, so this cookie always ends with the browser
            // session, whereas the library makes a persistent ticket when asked.
            Context.Response.Cookies.Append(Users.Cookie, userName);
            return new[] { Users.ToUser(data) };
        }

        public IEnumerable<User> Logout()
        {
            Context.Response.Cookies.Delete(Users.Cookie);
            return new[] { Users.ToUser(null) };
        }

        public IEnumerable<User> GetUser()
        {
            RegistrationData data = null;
            string name = Context.Request.Cookies[Users.Cookie];
            lock (Users.Registered)
            {
                if (name != null)
                {
                    Users.Registered.TryGetValue(name, out data);
                }
            }
            return new[] { Users.ToUser(data) };
        }
    }

    public class UserRegistrationService : DomainService
    {
        /// <summary>
        /// Stores the new user with its password; the answer goes back without the password.
        /// </summary>
        public void InsertRegistrationData(RegistrationData user)
        {
            lock (Users.Registered)
            {
                if (string.IsNullOrEmpty(user.UserName) || string.IsNullOrEmpty(user.Password) || Users.Registered.ContainsKey(user.UserName))
                {
                    throw new InvalidOperationException("The user can't be created: the name is missing or taken, or the password is missing.");
                }
                Users.Registered[user.UserName] = new RegistrationData { UserName = user.UserName, FriendlyName = user.FriendlyName, Password = user.Password };
            }
            user.Password = null;
        }
    }

    public static class SignInEndpoints
    {
        public static void MapSignIn(this IEndpointRouteBuilder endpoints)
        {
            endpoints.MapDomainService<AuthenticationService>("AdminApp-Web-AuthenticationService.svc");
            endpoints.MapDomainService<UserRegistrationService>("AdminApp-Web-UserRegistrationService.svc");
        }
    }
}
