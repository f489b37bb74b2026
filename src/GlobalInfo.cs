/*
 * Holds process-wide session settings in static fields behind plain get/set properties with no
 * checks or locking, so every reader sees the last value written. The Server methods read
 * DomainName and AuthenticationKey from here and append a trailing slash to DomainName in place.
 */
namespace ExcelSMS2015
{
    public static class GlobalInfo
    {
        private static string _username;
        public static string UserName
        {
            get
            {
                return _username;
            }

            set
            {
                _username = value;
            }
        }

        private static string _domainname;
        public static string DomainName
        {
            get
            {
                return _domainname;
            }

            set
            {
                _domainname = value;
            }
        }

        private static string _authenticationkey;
        public static string AuthenticationKey
        {
            get
            {
                return _authenticationkey;
            }

            set
            {
                _authenticationkey = value;
            }
        }

        private static string _selectedroute;
        public static string SelectedRoute
        {
            get
            {
                return _selectedroute;
            }

            set
            {
                _selectedroute = value;
            }
        }

        /// <summary>
        /// Null until assigned; the getter returns the stored collection itself, so changes made
        /// through it are seen by every later reader.
        /// </summary>
        private static System.Collections.Specialized.StringCollection _routes;
        public static System.Collections.Specialized.StringCollection Routes
        {
            get
            {
                return _routes;
            }

            set
            {
                _routes = value;
            }
        }
    }
}
