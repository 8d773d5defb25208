using System.Net.Browser;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Ria;

namespace LanreVio.DigitalSignage.Admin
{
    /// <summary>
    /// The <see cref="WebContext"/> class.
    /// </summary>
    public sealed class WebContext : WebContextBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WebContext"/> class.
        /// </summary>
        public WebContext()
            : base()
        {
        }

        /// <summary>
        /// Gets the current instance of the Web Context.
        /// </summary>
        public static new WebContext Current
        {
            // Casts the base class instance, so it assumes the application registered this
            // WebContext type as the current context.
            get
            {
                return (WebContext)WebContextBase.Current;
            }
        }
    }
}
