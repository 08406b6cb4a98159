/*
 * These tests cover the reusable results tab for a session that has ViewResults and works in mode
 * "Standard". A profile is listed only if it is active, is in the session's mode and uses a
 * plug-in registered as allowing reuse. Picking a listed profile places one plug-in view model for
 * that profile in each of the filter and table regions. Picking a profile that was deactivated
 * after the list was built shows an information message and rebuilds the list without it. Without
 * ViewResults the tab cannot be activated and lists nothing.
 */
namespace Ident.Service.Tests
{
    using System;
    using Ident.Infrastructure.Interfaces;
    using Ident.Infrastructure.Interfaces.Plugins;
    using Ident.Infrastructure.Interfaces.Plugins.ReusableResults;
    using Ident.ObjectModel.DataTypes;
    using Ident.ObjectModel.Profiles.Assay;
    using Ident.Service.Dialogs.ReusableResults;
    using Ident.Service.Resources;
    using Microsoft.Practices.Composite.Regions;
    using Ralsatra.ApplicationFramework.Foundation.Security;
    using Xunit;

    /// <summary>
    /// Picking an assay profile whose plug-in allows reusing standard curves.
    /// </summary>
    public class ReusableResultsTests
    {
        private readonly ServiceHost host = new ServiceHost(RalsatraPermissions.ViewResults);

        public ReusableResultsTests()
        {
            // The tests' expectations show that the second argument decides whether a plug-in's
            // profiles are offered: "Reuse" passes, "NoReuse" does not.
            var plugins = (PluginManager)this.host.Resolve<IPluginManager>();
            plugins.AddPlugin(new PluginKey("Reuse"), true);
            plugins.AddPlugin(new PluginKey("NoReuse"), false);
        }

        /// <summary>
        /// The mode is the repository key. The name, version and plug-in key make up the listed
        /// text, as in "Alpha 1.0 Reuse".
        /// </summary>
        private AssayProfile AddProfile(string mode, string name, string plugin, ActivationState state = ActivationState.Active)
        {
            var profile = new AssayProfile { Id = Guid.NewGuid(), Name = name, Version = "1.0", PluginKey = new PluginKey(plugin), ActivationState = state };
            ((AssayProfileRepository)this.host.Resolve<IAssayProfileRepository>()).Add(mode, profile);
            return profile;
        }

        /// <summary>
        /// The concrete type is needed for members the tests read but the interface does not have.
        /// Prepare builds the scoped regions, and Activate fills the profile list.
        /// </summary>
        private ReusableResultsViewModel Open()
        {
            var reusableResults = (ReusableResultsViewModel)this.host.Resolve<IReusableResultsViewModel>();
            reusableResults.Prepare(new RegionManager(), "Tab");
            reusableResults.Activate();
            return reusableResults;
        }

        [Fact]
        public void OnlyActiveProfilesWhosePluginAllowsReuseAreListedAndPickingOneShowsItsPlugin()
        {
            // Only Alpha passes all checks: Beta's plug-in disallows reuse, Gamma is inactive and
            // Delta is in the "Research" mode, not the session's "Standard".
            var alpha = this.AddProfile("Standard", "Alpha", "Reuse");
            this.AddProfile("Standard", "Beta", "NoReuse");
            this.AddProfile("Standard", "Gamma", "Reuse", ActivationState.Inactive);
            this.AddProfile("Research", "Delta", "Reuse");
            var reusableResults = this.Open();

            Assert.Equal(Messages.ReusableResults_DisplayName, reusableResults.DisplayName);
            Assert.Equal(new[] { "Alpha 1.0 Reuse" }, reusableResults.AssayProfileNames);

            // Selecting by index is what sets SelectedAssayProfile and fills both plug-in regions.
            reusableResults.SelectedAssayProfileIndex = 0;

            Assert.Same(alpha, reusableResults.SelectedAssayProfile);
            var filter = Assert.IsType<PluginReusableResultsViewModel>(
                Assert.Single(reusableResults.ScopedRegionManager.GetRegion(RegionNames.ReusableResultsFilterRegion)));
            var table = Assert.IsType<PluginReusableResultsViewModel>(
                Assert.Single(reusableResults.ScopedRegionManager.GetRegion(RegionNames.ReusableResultsTableRegion)));
            Assert.Same(alpha, filter.AssayProfile);
            Assert.Same(alpha, table.AssayProfile);
        }

        [Fact]
        public void AProfileDeactivatedMeanwhileIsReportedAndDropped()
        {
            var alpha = this.AddProfile("Standard", "Alpha", "Reuse");
            this.AddProfile("Standard", "Epsilon", "Reuse");
            var reusableResults = this.Open();
            // The change happens after the list was built, so it is only noticed when the profile
            // is picked.
            alpha.ActivationState = ActivationState.Inactive;

            reusableResults.SelectedAssayProfileIndex = 0;

            // The message carries the profile name. After it the list keeps only Epsilon, the
            // selection falls back to -1 with no profile, and the filter region stays empty.
            Assert.Equal(new[] { string.Format(Messages.ReusableResults_AssayProfileDeactivation, "Alpha") }, this.host.Informations.Shown);
            Assert.Equal(new[] { "Epsilon 1.0 Reuse" }, reusableResults.AssayProfileNames);
            Assert.Equal(-1, reusableResults.SelectedAssayProfileIndex);
            Assert.Null(reusableResults.SelectedAssayProfile);
            Assert.Empty(reusableResults.ScopedRegionManager.GetRegion(RegionNames.ReusableResultsFilterRegion));
        }

        [Fact]
        public void ReusableResultsAreRefusedWithoutViewResults()
        {
            this.AddProfile("Standard", "Alpha", "Reuse");
            // The permission is dropped from the live session before the tab is opened, even
            // though Alpha would otherwise qualify.
            this.host.Resolve<ISessionController>().CurrentSession.Permissions.Remove(RalsatraPermissions.ViewResults);

            var reusableResults = this.Open();

            Assert.False(reusableResults.UserCanActivate);
            Assert.Empty(reusableResults.AssayProfileNames);
        }
    }
}
