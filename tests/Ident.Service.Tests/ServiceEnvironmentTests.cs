/*
 * These tests cover the permission rules for the Service environment and its Audit Trail tab, each
 * in a fresh host with a chosen permission set. With AuditTrail, the environment places one tab
 * controller, whose "Tab" region holds the Audit Trail and Reusable Results tabs in that order.
 * With ViewSystemData alone, the environment is refused, while ServiceEnvironment alone is enough.
 * The Audit Trail tab itself needs ViewSystemData. When refused, it still places its filter, but
 * that filter has no message entries.
 */
namespace Ident.Service.Tests
{
    using System.Linq;
    using Ident.Service.Dialogs;
    using Ident.Service.Dialogs.AuditTrail;
    using Microsoft.Practices.Composite.Regions;
    using Ralsatra.ApplicationFramework.Foundation.Security;
    using Ralsatra.ApplicationFramework.Presentation.MVVM;
    using Xunit;

    /// <summary>
    /// Opening the Service environment, its tabs and the Audit Trail tab.
    /// </summary>
    public class ServiceEnvironmentTests
    {
        [Fact]
        public void ActivatingTheEnvironmentShowsTheAuditTrailAndReusableResultsTabs()
        {
            var host = new ServiceHost(Permission.AuditTrail);
            var environment = host.Resolve<IServiceEnvironmentViewModel>();

            environment.Prepare(new RegionManager(), "EnvironmentRegion");
            environment.Activate();

            Assert.True(environment.UserCanActivate);
            var tabController = Assert.IsAssignableFrom<IServiceEnvironmentTabViewModel>(
                Assert.Single(environment.ScopedRegionManager.GetRegion("TabRegion")));
            // The tabs are read in region order and compared by display name, so the order of the
            // two tabs is part of what is asserted.
            var tabs = tabController.ScopedRegionManager.GetRegion("Tab").Cast<IViewModel>().Select(tab => tab.DisplayName);
            Assert.Equal(new[] { "Audit Trail", "Reusable Results" }, tabs);
        }

        [Fact]
        public void TheEnvironmentIsRefusedWithoutAuditTrailAndServiceEnvironmentPermission()
        {
            var refused = new ServiceHost(PermissionName.ViewSystemData).Resolve<IServiceEnvironmentViewModel>();
            refused.Prepare(new RegionManager(), "EnvironmentRegion");
            refused.Activate();

            Assert.False(refused.UserCanActivate);
            // A refused activation places no tab controller at all.
            Assert.Empty(refused.ScopedRegionManager.GetRegion("TabRegion"));

            var serviceUser = new ServiceHost(Permission.ServiceEnvironment).Resolve<IServiceEnvironmentViewModel>();
            serviceUser.Prepare(new RegionManager(), "EnvironmentRegion");
            // Activate is not called here; the permission check already answers true after
            // Prepare.
            Assert.True(serviceUser.UserCanActivate);
        }

        [Fact]
        public void TheAuditTrailTabPreparesFilterAndTableIntoTheirRegions()
        {
            var auditTrail = new ServiceHost(PermissionName.ViewSystemData).Resolve<IAuditTrailViewModel>();

            auditTrail.Prepare(new RegionManager(), "Tab");
            auditTrail.Activate();

            Assert.True(auditTrail.UserCanActivate);
            var filter = Assert.IsType<AuditTrailFilterViewModel>(
                Assert.Single(auditTrail.ScopedRegionManager.GetRegion(RegionNames.AuditTrailFilterRegion)));
            Assert.IsType<AuditTrailTableViewModel>(Assert.Single(auditTrail.ScopedRegionManager.GetRegion(RegionNames.AuditTrailTableRegion)));
            Assert.Equal("Audit Trail Filter", filter.DisplayName);
            // With ViewSystemData the filter is filled with exactly one message entry.
            Assert.Single(filter.FilterTO.Messages);
            // Disposed at the end, since the tab was activated in this test.
            auditTrail.Dispose();
        }

        [Fact]
        public void TheAuditTrailTabIsRefusedWithoutViewSystemData()
        {
            var auditTrail = new ServiceHost(Permission.AuditTrail).Resolve<IAuditTrailViewModel>();

            auditTrail.Prepare(new RegionManager(), "Tab");
            auditTrail.Activate();

            Assert.False(auditTrail.UserCanActivate);
            // Single throws unless exactly one filter is present, so even a refused tab places its
            // filter view model.
            var filter = (AuditTrailFilterViewModel)auditTrail.ScopedRegionManager.GetRegion(RegionNames.AuditTrailFilterRegion).Single();
            Assert.Empty(filter.FilterTO.Messages);
        }
    }
}
