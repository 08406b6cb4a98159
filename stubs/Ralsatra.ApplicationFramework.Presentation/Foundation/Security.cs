// Stand-in for the maker's application framework, Ralsatra.ApplicationFramework.Foundation.Security: the session
// and the permission names the module asks for.
namespace Ralsatra.ApplicationFramework.Foundation.Security
{
    using System.Collections.Generic;

    /// <summary>
    /// Permission names.
    /// </summary>
    public static class Permission
    {
        /// <summary>May see the audit trail.</summary>
        public const string AuditTrail = "AuditTrail";

        /// <summary>May enter the service environment.</summary>
        public const string ServiceEnvironment = "ServiceEnvironment";
    }

    /// <summary>
    /// Permission names.
    /// </summary>
    public static class PermissionName
    {
        /// <summary>May view system data.</summary>
        public const string ViewSystemData = "ViewSystemData";
    }

    /// <summary>
    /// Permission names.
    /// </summary>
    public static class RalsatraPermissions
    {
        /// <summary>May view results.</summary>
        public const string ViewResults = "ViewResults";
    }

    /// <summary>
    /// The session of the logged-in user.
    /// </summary>
    public class Session
    {
        /// <summary>Gets or sets the user name.</summary>
        public string UserName { get; set; }

        /// <summary>Gets or sets the mode the session runs in.</summary>
        public string Mode { get; set; }

        /// <summary>Gets the permissions the user holds.</summary>
        public ISet<string> Permissions { get; } = new HashSet<string>();
    }

    /// <summary>
    /// Knows the current session.
    /// </summary>
    public interface ISessionController
    {
        /// <summary>Gets the current session.</summary>
        Session CurrentSession { get; }

        /// <summary>
        /// Tells whether the current user holds a permission.
        /// </summary>
        /// <param name="permission">The permission name.</param>
        /// <returns><c>true</c> if the user holds it.</returns>
        bool CurrentUserHasPermission(string permission);
    }

    /// <summary>
    /// Keeps the current session.
    /// </summary>
    public class SessionController : ISessionController
    {
        /// <inheritdoc/>
        public Session CurrentSession { get; set; }

        /// <inheritdoc/>
        public bool CurrentUserHasPermission(string permission)
        {
            return this.CurrentSession != null && this.CurrentSession.Permissions.Contains(permission);
        }
    }
}
