// Stand-in for the user management's Ralsatra.GalteLin assembly, Ralsatra.GalteLin.Services: the user list, kept
// in memory.
namespace Ralsatra.GalteLin.Services
{
    using System.Collections.Generic;
    using Ralsatra.GalteLin.Model;

    /// <summary>
    /// Knows the users.
    /// </summary>
    public interface IUserManagementService
    {
        /// <summary>Gets every user.</summary>
        IEnumerable<UserInfo> AllUsers { get; }
    }

    /// <summary>
    /// Keeps the users in memory.
    /// </summary>
    public class UserManagementService : IUserManagementService
    {
        /// <summary>The users.</summary>
        private readonly List<UserInfo> users = new List<UserInfo>();

        /// <inheritdoc/>
        public IEnumerable<UserInfo> AllUsers
        {
            get
            {
                lock (this.users)
                {
                    return this.users.ToArray();
                }
            }
        }

        /// <summary>
        /// Adds a user.
        /// </summary>
        /// <param name="user">The user.</param>
        public void Add(UserInfo user)
        {
            lock (this.users)
            {
                this.users.Add(user);
            }
        }
    }
}
