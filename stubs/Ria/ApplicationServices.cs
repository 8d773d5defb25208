// Stand-in for the RIA client's AuthenticationDomainContextBase (System.Windows.Ria.ApplicationServices) and WebContextBase (System.Windows.Ria).
using System.Windows.Ria.Services;

namespace System.Windows.Ria.ApplicationServices
{
    public abstract class AuthenticationDomainContextBase : DomainContext
    {
        protected AuthenticationDomainContextBase(DomainClient domainClient)
            : base(domainClient)
        {
        }
    }
}

namespace System.Windows.Ria
{
    /// <summary>
    /// The application's web context; the last one created (the one the App registers) is Current.
    /// </summary>
    public abstract class WebContextBase
    {
        protected WebContextBase()
        {
            Current = this;
        }

        public static WebContextBase Current { get; private set; }
    }
}
