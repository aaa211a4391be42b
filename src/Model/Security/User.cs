namespace BrareVia.UI.DesktopX.Model.Security
{
    /// <summary>
    /// The logged-in user. Instances come only from Create; every setter is private.
    /// </summary>
    public class User
    {
        /// <summary>
        /// Property UserId
        /// </summary>
        private int _userId;
        public int UserId
        {
            get { return _userId; }
            private set { _userId = value; }
        }
        /// <summary>
        /// Property UserName
        /// </summary>
        private string _userName;
        public string UserName
        {
            get { return _userName; }
            private set { _userName = value; }
        }
        /// <summary>
        /// Property Password
        /// </summary>
        private string _password;
        public string Password
        {
            get { return _password; }
            private set { _password = value; }
        }
        /// <summary>
        /// Property Name
        /// </summary>
        private string _name;
        public string Name
        {
            get { return _name; }
            private set { _name = value; }
        }
        /// <summary>
        /// Property Surname
        /// </summary>
        private string _surname;
        public string Surname
        {
            get { return _surname; }
            private set { _surname = value; }
        }
        /// <summary>
        /// Costruttore
        /// </summary>
        protected User()
        {
            // nothing to do.
        }
        /// <summary>
        /// Create a User
        /// </summary>
        public static User Create(int userId, string userName, string password, string name, string surname)
        {
            return new User
            {
                UserId = userId,
                UserName = userName,
                Password = password,
                Name = name,
                Surname = surname
            };
        }
    }
}
