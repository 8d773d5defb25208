#pragma warning disable 1591

namespace AdminApp.Web {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Windows.Ria;
    using System.Windows.Ria.ApplicationServices;
    using System.Windows.Ria.Services;

    /// <summary>
    /// The 'AuthenticationContext' DomainContext.
    /// </summary>
    public sealed class AuthenticationContext : AuthenticationDomainContextBase {
        /// <summary>
        /// Relative path to the service.
        /// </summary>
        /// <remarks>
        /// Used as a fallback address when the service URI is not specified in the constructor.
        /// </remarks>
        private const string ServiceRelativePath = "AdminApp-Web-AuthenticationService.svc";

        /// <summary>
        /// Initializes a new instance of the AuthenticationContext class.
        /// </summary>
        public AuthenticationContext() : 
                this(new WebDomainClient<IAuthenticationServiceContract>(new System.Uri(ServiceRelativePath, System.UriKind.Relative))) {
        }

        /// <summary>
        /// Initializes a new instance of the AuthenticationContext class.
        /// </summary>
        public AuthenticationContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IAuthenticationServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the AuthenticationContext class with the
        /// specified <paramref name="domainClient"/>.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public AuthenticationContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="User"/> entities that can be
        /// retrieved using this context.
        /// </summary>
        public EntitySet<User> Users {
            get {
                return base.EntityContainer.GetEntitySet<User>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{User}"/> that can be used to invoke
        /// the servers 'GetUser' query.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for results returned by the invocation
        /// of the 'GetUser' method.
        /// </returns>
        public EntityQuery<User> GetUserQuery() {
            this.ValidateMethod("GetUserQuery", null);
            return base.CreateQuery<User>("GetUser", null, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{User}"/> that can be used to invoke
        /// the servers 'Login' query.
        /// </summary>
        /// <param name="userName">
        /// The value to bind to the query's 'userName' parameter.
        /// </param>
        /// <param name="password">
        /// The value to bind to the query's 'password' parameter.
        /// </param>
        /// <param name="isPersistent">
        /// The value to bind to the query's 'isPersistent' parameter.
        /// </param>
        /// <param name="customData">
        /// The value to bind to the query's 'customData' parameter.
        /// </param>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for results returned by the invocation
        /// of the 'Login' method.
        /// </returns>
        public EntityQuery<User> LoginQuery(string userName, string password, bool isPersistent, string customData) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userName", userName);
            parameters.Add("password", password);
            parameters.Add("isPersistent", isPersistent);
            parameters.Add("customData", customData);
            this.ValidateMethod("LoginQuery", parameters);
            return base.CreateQuery<User>("Login", parameters, true, false);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{User}"/> that can be used to invoke
        /// the servers 'Logout' query.
        /// </summary>
        /// <returns>
        /// An <see cref="EntityQuery{T}"/> for results returned by the invocation
        /// of the 'Logout' method.
        /// </returns>
        public EntityQuery<User> LogoutQuery() {
            this.ValidateMethod("LogoutQuery", null);
            return base.CreateQuery<User>("Logout", null, true, false);
        }
        
        #region EntityContainer
        
        /// <summary>
        /// Creates and returns the EntityContainer instance for this context.
        /// </summary>
        /// <returns>The EntityContainer instance for this context.</returns>
        protected override EntityContainer CreateEntityContainer() {
            return new AuthenticationContextEntityContainer();
        }

        /// <summary>
        /// Returns the 'EntityContainer' to the runtime.
        /// </summary>
        /// <returns>
        /// The typed 'EntityContainer'.
        /// </returns>
        internal sealed class AuthenticationContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the 'AuthenticationContextEntityContainer'
            /// class.
            /// </summary>
            public AuthenticationContextEntityContainer() {
                this.CreateEntitySet<User>(EntitySetOperations.Edit);
            }
        }
        #endregion
        
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IAuthenticationServiceContract {
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AuthenticationService/Login", ReplyAction="http://tempuri.org/AuthenticationService/LoginResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AuthenticationService/LoginDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginLogin(string userName, string password, bool isPersistent, string customData, System.AsyncCallback callback, object asyncState);

            QueryResult<User> EndLogin(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AuthenticationService/Logout", ReplyAction="http://tempuri.org/AuthenticationService/LogoutResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AuthenticationService/LogoutDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginLogout(System.AsyncCallback callback, object asyncState);

            QueryResult<User> EndLogout(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AuthenticationService/GetUser", ReplyAction="http://tempuri.org/AuthenticationService/GetUserResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AuthenticationService/GetUserDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetUser(System.AsyncCallback callback, object asyncState);

            QueryResult<User> EndGetUser(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AuthenticationService/SubmitChanges", ReplyAction="http://tempuri.org/AuthenticationService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AuthenticationService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);

            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}

#pragma warning restore 1591
