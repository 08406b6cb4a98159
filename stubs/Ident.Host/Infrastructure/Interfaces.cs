// Stand-in for the host application's Ident.Infrastructure assembly, Ident.Infrastructure.Interfaces: the
// repositories of audit trail messages and assay profiles, kept in memory.
namespace Ident.Infrastructure.Interfaces
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Ident.Infrastructure.Services;
    using Ident.Infrastructure.TransferObjects;
    using Ident.ObjectModel.AuditTrail;
    using Ident.ObjectModel.DataTypes;
    using Ident.ObjectModel.Profiles.Assay;

    /// <summary>
    /// Reads the audit trail.
    /// </summary>
    public interface IAuditTrailRepository
    {
        /// <summary>
        /// Gets the audit trail messages a filter lets through, newest first, at most as many as the system allows.
        /// </summary>
        /// <param name="filter">The filter.</param>
        /// <param name="restricted">Set to <c>true</c> when more messages matched than were given.</param>
        /// <returns>The messages.</returns>
        IEnumerable<AuditTrailMessage> GetAuditTrailsByFilter(AuditTrailFilterTO filter, ref bool restricted);
    }

    /// <summary>
    /// Reads assay profiles.
    /// </summary>
    public interface IAssayProfileRepository
    {
        /// <summary>
        /// Gets the active assay profiles of a mode.
        /// </summary>
        /// <param name="mode">The session mode.</param>
        /// <returns>The profiles.</returns>
        IList<AssayProfile> GetAllActiveAssayProfilesMetadata(string mode);

        /// <summary>
        /// Gets an assay profile by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>The profile, or null if there is none.</returns>
        AssayProfile GetById(Guid id);
    }

    /// <summary>
    /// Keeps the audit trail in memory.
    /// </summary>
    public class AuditTrailRepository : IAuditTrailRepository
    {
        #region Fields

        /// <summary>The system constants.</summary>
        private readonly ISystemConstantsService constants;

        /// <summary>The messages.</summary>
        private readonly List<AuditTrailMessage> messages = new List<AuditTrailMessage>();

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AuditTrailRepository"/> class.
        /// </summary>
        /// <param name="constants">The system constants, giving the maximum query size.</param>
        public AuditTrailRepository(ISystemConstantsService constants)
        {
            this.constants = constants;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds a message to the audit trail.
        /// </summary>
        /// <param name="message">The message.</param>
        public void Add(AuditTrailMessage message)
        {
            lock (this.messages)
            {
                this.messages.Add(message);
            }
        }

        /// <inheritdoc/>
        public IEnumerable<AuditTrailMessage> GetAuditTrailsByFilter(AuditTrailFilterTO filter, ref bool restricted)
        {
            var from = filter.DateFrom.HasValue ? filter.DateFrom.Value.Date + (filter.TimeFrom?.TimeOfDay ?? TimeSpan.Zero) : DateTime.MinValue;
            var to = filter.DateTo.HasValue ? filter.DateTo.Value.Date + (filter.TimeTo?.TimeOfDay ?? TimeSpan.FromDays(1) - TimeSpan.FromTicks(1)) : DateTime.MaxValue;
            var contexts = new HashSet<AuditTrailContext>(filter.ContextInformation.Where(item => item.IsContextSelected).Select(item => item.Context));

            List<AuditTrailMessage> matches;
            lock (this.messages)
            {
                matches = this.messages
                    .Where(message => message.LogTime >= from && message.LogTime <= to)
                    .Where(message => !filter.IsSpecificUserSelected || message.UserId == filter.UserName)
                    .Where(message => filter.IsAllMessageIdSelected || message.MessageId == filter.MessageId)
                    .Where(message => filter.IsAllExperimentSelected || message.ExperimentName == filter.ExperimentName)
                    .Where(message => contexts.Contains(message.Context))
                    .OrderByDescending(message => message.LogTime)
                    .ToList();
            }

            var maximum = this.constants.AuditTrailByFilterMaxQuerySize;
            if (matches.Count > maximum)
            {
                restricted = true;
                matches.RemoveRange(maximum, matches.Count - maximum);
            }

            return matches;
        }

        #endregion
    }

    /// <summary>
    /// Keeps assay profiles in memory, by session mode.
    /// </summary>
    public class AssayProfileRepository : IAssayProfileRepository
    {
        /// <summary>The profiles with the mode they belong to.</summary>
        private readonly List<KeyValuePair<string, AssayProfile>> profiles = new List<KeyValuePair<string, AssayProfile>>();

        /// <summary>
        /// Adds an assay profile.
        /// </summary>
        /// <param name="mode">The session mode the profile belongs to.</param>
        /// <param name="profile">The profile.</param>
        public void Add(string mode, AssayProfile profile)
        {
            lock (this.profiles)
            {
                this.profiles.Add(new KeyValuePair<string, AssayProfile>(mode, profile));
            }
        }

        /// <inheritdoc/>
        public IList<AssayProfile> GetAllActiveAssayProfilesMetadata(string mode)
        {
            lock (this.profiles)
            {
                return this.profiles
                    .Where(entry => entry.Key == mode && entry.Value.ActivationState == ActivationState.Active)
                    .Select(entry => entry.Value)
                    .ToList();
            }
        }

        /// <inheritdoc/>
        public AssayProfile GetById(Guid id)
        {
            lock (this.profiles)
            {
                return this.profiles.Select(entry => entry.Value).FirstOrDefault(profile => profile.Id == id);
            }
        }
    }
}
