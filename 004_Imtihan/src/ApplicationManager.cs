/*
 * Holds one process-wide application name, null until set from within this assembly.
 */
namespace Imtihan
{
    public class ApplicationManager
    {
        private static string _applicationName = null;

        public static string ApplicationName
        {
            get { return _applicationName; }
            internal set { _applicationName = value; }
        }
    }
}
