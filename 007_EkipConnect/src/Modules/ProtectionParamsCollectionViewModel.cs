/*
 * Builds a breaker view model that groups the collection's protections into one child per
 * protection id, in the order of ProtectionsViewModelHelper.ProtectionOrder, and forwards polling
 * to the child whose id is selected by name. The constructor first reads the validity of the
 * "2I-RELT" protection, then fills Children and copies those children into a name-keyed collection
 * that ConfigurePoll uses. Close only raises CloseProtections for whoever listens.
 */
using EkipConnect.Models;
using System;
using System.Linq;

namespace EkipConnect.Modules
{
    public class ProtectionParamsCollectionViewModel : BreakerViewModel, IPollable
    {
        private readonly ProtectionCollection _protections;
        private string _selectedName;

        public ProtectionParamsCollectionViewModel(ProtectionCollection protections)
            : base(protections.Breaker)
        {
            _protections = protections;

            createChildViewModels();
        }

        private void createChildViewModels()
        {
            // Validity of the 2I-RELT protection is read once, before the children are built; if
            // that protection is absent this step is skipped.
            Protection prot = _protections.FirstOrDefault(x => x.Initials == "2I-RELT");
            if (prot != null)
                prot.ReadValidity();

            foreach (string protectionId in ProtectionsViewModelHelper.ProtectionOrder)
            {
                // SelectProtectionsById runs twice per id: once to skip ids with no matching
                // protection, once to build the child from them.
                if (ProtectionsViewModelHelper.SelectProtectionsById(_protections, protectionId).Count() > 0)
                {
                    Children.Add(new ProtectionParamsViewModel(ProtectionsViewModelHelper.SelectProtectionsById(_protections, protectionId))
                    {
                        Id = protectionId,
                    });
                }
            }
            ProtectionParamsViewModelCollection = new ProtectionParamsViewModelCollection();
            ProtectionParamsViewModelCollection.AddRange(Children.OfType<ProtectionParamsViewModel>());
        }

        public ProtectionParamsViewModelCollection ProtectionParamsViewModelCollection { get; private set; }

        public string SelectedName
        {
            get { return _selectedName; }
            set
            {
                SetProperty(ref _selectedName, value, nameof(SelectedName));
            }
        }

        public void Close()
        {
            CloseProtections?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler CloseProtections;

        public void ConfigurePoll()
        {
            // Nothing is polled when no name is selected or the name is not a key of the
            // collection.
            if (_selectedName != null && ProtectionParamsViewModelCollection.Contains(_selectedName))
            {
                ProtectionParamsViewModelCollection[_selectedName].ConfigurePoll();
            }
        }
    }
}
