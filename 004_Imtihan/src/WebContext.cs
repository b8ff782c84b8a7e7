/*
 * Gives callers a typed handle on the shared client context by hiding the base class's static
 * Current with one that returns this derived type.
 */
namespace Imtihan {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    public sealed partial class WebContext : WebContextBase {
        public WebContext() {
        }
        
        public new static WebContext Current {
            get {
                // The cast throws if the shared instance is another WebContextBase type.
                return ((WebContext)(WebContextBase.Current));
            }
        }
    }
}
