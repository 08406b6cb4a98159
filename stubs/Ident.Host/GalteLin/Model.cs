// Stand-in for the user management's Ralsatra.GalteLin assembly, Ralsatra.GalteLin.Model: the users.
namespace Ralsatra.GalteLin.Model
{
    /// <summary>
    /// A user of the application.
    /// </summary>
    public class UserInfo
    {
        /// <summary>Gets or sets the user name the user logs in with.</summary>
        public string UserName { get; set; }

        /// <summary>Gets or sets the first name.</summary>
        public string FirstName { get; set; }

        /// <summary>Gets or sets the last name.</summary>
        public string LastName { get; set; }

        /// <summary>Gets or sets a value indicating whether the user is a service user, known by user name only.</summary>
        public bool IsServiceUser { get; set; }
    }
}
