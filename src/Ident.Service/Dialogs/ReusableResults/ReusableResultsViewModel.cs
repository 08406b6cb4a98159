/*
 * Lets the user pick an assay profile whose plugin allows standard curves reuse, and shows a
 * filter view and a table view for it, both supplied by that profile's plugin. When the dialog
 * activates, it checks again that the selected profile is still active, clears the selection if
 * not, and reloads the profile list. Setting SelectedAssayProfileIndex disposes the current filter
 * and table pair, takes the profile at that index, checks it again, and then resolves, prepares,
 * initializes and activates a new pair. That pair is shared state: activation and deactivation are
 * passed on to it, and it is disposed on release or whenever the selection changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ident.Infrastructure.Interfaces;
using Ident.Infrastructure.Interfaces.Plugins;
using Ident.Infrastructure.Interfaces.Plugins.ReusableResults;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Profiles.Assay;
using MessageKeys = Ident.Service.Resources.Messages.MessageKeys;
using UIMessages = Ident.Service.Resources.Messages;
using Unity;
using Ralsatra.ApplicationFramework.Foundation.Data;
using Ralsatra.ApplicationFramework.Foundation.Security;
using Ralsatra.ApplicationFramework.Foundation.Utility.Wrappers;
using Ralsatra.ApplicationFramework.Internationalization;
using Ralsatra.ApplicationFramework.Presentation.Dialogs;
using Ralsatra.ApplicationFramework.Presentation.MVVM;

namespace Ident.Service.Dialogs.ReusableResults
{
    public class ReusableResultsViewModel : ViewModelBase, IReusableResultsViewModel, IViewModel
    {
        /// <summary>
        /// Child view models resolved from the plugin manager for the current selection; null until
        /// a profile is selected and again after disposal.
        /// </summary>
        private IReusableResultsFilterViewModel filterViewModel;
        private IReusableResultsTableViewModel tableViewModel;
        private List<AssayProfile> assayProfileList;
        private IPluginManager pluginManager;
        /// <summary>
        /// -1 means no selection; SetSelectedAssayProfile treats any negative index the same way.
        /// </summary>
        private int selectedAssayProfileIndex = -1;
        private AssayProfile selectedAssayProfile;
        private readonly IAssayProfileRepository assayProfileRepository;

        public ReusableResultsViewModel(IUnityContainer container, IAssayProfileRepository assayProfileRepository) : base(container)
        {
            DisplayName = UIMessages.ReusableResults_DisplayName;
            // Resolved once here; every later plugin lookup by PluginKey goes through this
            // manager.
            pluginManager = Container.Resolve<IPluginManager>();
            this.assayProfileRepository = assayProfileRepository;
        }

        protected override void OnPrepare()
        {
            base.OnPrepare();
            assayProfileList = new List<AssayProfile>();
            // Whether the dialog can be activated depends on the current user holding the
            // ViewResults permission.
            UserCanActivate = Container.Resolve<ISessionController>().CurrentUserHasPermission(RalsatraPermissions.ViewResults);
        }

        protected override void OnActivate()
        {
            base.OnActivate();
            // The null-conditional calls are needed because the children only exist after a valid
            // selection.
            filterViewModel?.Activate();
            tableViewModel?.Activate();
            // If the profile chosen earlier has since become inactive, setting -1 goes through the
            // setter and disposes the children; with no selection the check returns true, so
            // nothing happens.
            if (!CheckSelectedAssayProfile())
            {
                SelectedAssayProfileIndex = -1;
            }

            // The list is reloaded after the check, so an inactive profile is no longer offered.
            FillAssayProfileList();
        }

        protected override void OnDeactivate()
        {
            base.OnDeactivate();
            filterViewModel?.Deactivate();
            tableViewModel?.Deactivate();
        }

        protected override void OnRelease()
        {
            base.OnRelease();
            // Releases the plugin-supplied children along with this view model.
            DisposeFilterAndTableViewModel();
        }

        /// <summary>
        /// List to support the binding to the corresponding combobox.
        /// </summary>
        public List<AssayProfile> AssayProfileList => assayProfileList;

        /// <summary>
        /// Returns a list of assay profile names
        /// </summary>
        public IEnumerable<string> AssayProfileNames
        {
            get
            {
                foreach (var assayProfile in assayProfileList)
                {
                    // Each entry is name, version and plugin key name joined by the space
                    // resource, in the same order as AssayProfileList, so a combobox index maps
                    // directly to a list position.
                    yield return assayProfile.Name + UIMessages.ReusableResults_Space + assayProfile.Version + UIMessages.ReusableResults_Space + assayProfile.PluginKey.Name;
                }
            }
        }

        /// <summary>
        /// Property that describes the index of the assay list's current item.
        /// </summary>
        public int SelectedAssayProfileIndex
        {
            get { return selectedAssayProfileIndex; }
            set
            {
                // Selecting the same index again is ignored, so the children are not rebuilt.
                if (value != selectedAssayProfileIndex)
                {
                    selectedAssayProfileIndex = value;
                    SetSelectedAssayProfile();
                }
            }
        }

        /// <summary>
        /// Property used to store the currently selected assay profile.
        /// </summary>
        public AssayProfile SelectedAssayProfile
        {
            get { return selectedAssayProfile; }
            set
            {
                if (!ReferenceEquals(selectedAssayProfile, value))
                {
                    selectedAssayProfile = value;
                }
            }
        }

        /// <summary>
        /// Fills list with available assay profiles that support standard curves reuse
        /// </summary>
        private void FillAssayProfileList()
        {
            // Cleared in place so the bound list keeps the same reference.
            AssayProfileList.Clear();
            IList<AssayProfile> metaInfoOfAllAssayProfiles;
            // The unit of work is scoped only around the repository read and is disposed before
            // the plugin filtering runs.
            using (Container.Resolve<IUnitOfWorkFactory>().Create())
            {
                metaInfoOfAllAssayProfiles = assayProfileRepository.GetAllActiveAssayProfilesMetadata(Container.Resolve<ISessionController>().CurrentSession.Mode);
            }

            // Each profile's plugin behavior service is resolved by its PluginKey; only plugins
            // reporting IsStandardCurvesReuseAllowed are kept.
            IEnumerable<AssayProfile> filteredList = metaInfoOfAllAssayProfiles.Where(assay => pluginManager.Resolve<IPluginBehaviorService>(assay.PluginKey).IsStandardCurvesReuseAllowed);
            AssayProfileList.AddRange(filteredList.ToList());
            // AssayProfileNames is computed from the list, so it must be re-announced after every
            // refill.
            OnPropertyChanged("AssayProfileNames");
        }

        /// <summary>
        /// Checks whether current assay is still active.
        /// </summary>
        /// <returns>True if assay is active, false otherwise.</returns>
        private bool CheckSelectedAssayProfile()
        {
            // Starts as true, so the result is false only when the stored profile is explicitly
            // Inactive; no selection, or a profile GetById does not find, counts as active.
            bool isActive = true;
            AssayProfile assayProfile = null;
            using (Container.Resolve<IUnitOfWorkFactory>().Create())
            {
                if (SelectedAssayProfile != null)
                {
                    assayProfile = assayProfileRepository.GetById(SelectedAssayProfile.Id);
                }
            }

            if (assayProfile != null && assayProfile.ActivationState == ActivationState.Inactive)
            {
                var message = new RalsatraMessage(MessageKeys.ReusableResults_AssayProfileDeactivation, assayProfile.Name);
                var informationDialog = Container.Resolve<IInformationDialogViewModel>();
                // The information dialog is queued through the dispatcher with BeginInvoke, so
                // this method returns its result without waiting for the user.
                Container.Resolve<IDispatcher>().BeginInvoke((Action)(() => informationDialog.ShowInformation(message, UIMessages.ReusableResults_InformationCaption)));
                isActive = false;
            }

            return isActive;
        }

        /// <summary>
        /// Sets the indexed selected assayprofile. If the selected index leftbounds is valid otherwise assigns null as selected assayprofile.
        /// </summary>
        private void SetSelectedAssayProfile()
        {
            // The old children are disposed first, so nothing stale stays shown when the new index
            // is -1 or the new profile turns out to be inactive.
            DisposeFilterAndTableViewModel();

            if (selectedAssayProfileIndex >= 0)
            {
                // ElementAt throws if the index is beyond the current list count; the index is
                // expected to come from the bound list.
                SelectedAssayProfile = AssayProfileList.ElementAt(selectedAssayProfileIndex);
                if (CheckSelectedAssayProfile())
                {
                    ShowFilterAndTableView();
                }
                else
                {
                    // Refreshes the list so the inactive profile disappears, then writes the field
                    // directly, because going through the setter would call
                    // SetSelectedAssayProfile again.
                    FillAssayProfileList();
                    SelectedAssayProfile = null;
                    selectedAssayProfileIndex = -1;
                }
            }
            else
            {
                SelectedAssayProfile = null;
            }
        }

        /// <summary>
        /// Creates the related filter and tableviewmodel and displays them
        /// </summary>
        private void ShowFilterAndTableView()
        {
            // Guard so the children are only created for a real profile.
            if (SelectedAssayProfile != null)
            {
                filterViewModel = pluginManager.Resolve<IReusableResultsFilterViewModel>(SelectedAssayProfile.PluginKey);
                tableViewModel = pluginManager.Resolve<IReusableResultsTableViewModel>(SelectedAssayProfile.PluginKey);

                // The order matters: each child is attached to its region, then given the profile,
                // and only then activated.
                filterViewModel.Prepare(ScopedRegionManager, RegionNames.ReusableResultsFilterRegion);
                tableViewModel.Prepare(ScopedRegionManager, RegionNames.ReusableResultsTableRegion);
                filterViewModel.Initialize(SelectedAssayProfile);
                tableViewModel.Initialize(SelectedAssayProfile);
                filterViewModel.Activate();
                tableViewModel.Activate();
            }
        }

        /// <summary>
        /// Disposes the current filterviewmodel.
        /// </summary>
        private void DisposeFilterViewModel()
        {
            if (filterViewModel != null)
            {
                filterViewModel.Dispose();
                filterViewModel = null;
            }
        }

        /// <summary>
        /// Disposes the current tableviewmodel.
        /// </summary>
        private void DisposeTableViewModel()
        {
            if (tableViewModel != null)
            {
                tableViewModel.Dispose();
                tableViewModel = null;
            }
        }

        /// <summary>
        /// Disposes both the filter and the tableviewmodel.
        /// </summary>
        private void DisposeFilterAndTableViewModel()
        {
            // Disposes the filter first, then the table; each helper also nulls its field, so
            // calling this again is harmless.
            DisposeFilterViewModel();
            DisposeTableViewModel();
        }
    }
}
