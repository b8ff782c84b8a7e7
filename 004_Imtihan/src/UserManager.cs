/*
 * Holds the signed-in user and that user's roles in static fields shared by every page. Both start
 * null and can be set only inside this assembly, as Logout does.
 */
using System.Collections.Generic;

namespace Imtihan
{
    public class UserManager
    {
        private static Web.User _user = null;

        public static Web.User Instance
        {
            get
            {
                return _user;
            }
            internal set
            {
                _user = value;
            }
        }

        private static List<Web.Role> _roles = null;

        public static List<Web.Role> Roles
        {
            get { return _roles; }
            internal set { _roles = value; }
        }
    }
}
