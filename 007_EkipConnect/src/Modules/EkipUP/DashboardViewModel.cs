/*
 * Builds the dashboard grid of widget view models for one EkipUp device and rebuilds it when the
 * device's TripUnitType changes. The constructor fills Children first and only then subscribes.
 * After that, each type change clears and refills the grid, notifies the view that the children
 * changed, and asks for a fresh poll.
 */
using DevExpress.Mvvm;
using EkipConnect.Models;
using System.Diagnostics.CodeAnalysis;

namespace EkipConnect.Modules.EkipUP
{
    [ExcludeFromCodeCoverage]
    public class DashboardViewModel : DashboardViewModelBase
    {
        private readonly EkipUp _ekipUp;

        public DashboardViewModel(EkipUp ekipUp) : base(ekipUp)
        {
            _ekipUp = ekipUp;
            initChildViewModels();
            subscribeToModelChanges();
        }

        /// <summary>
        /// Clears first so that a rebuild replaces the widgets instead of appending duplicates.
        /// Without protections there is no Status cell, so Information moves to column 0 and spans
        /// two columns, filling row 1 on its own.
        /// </summary>
        protected void initChildViewModels()
        {
            Children.Clear();

            Children.Add(new WidgetMeasuresViewModelEmax2(_ekipUp) { Id = "Measures", RowIndex = 0, ColumnIndex = 0 });
            Children.Add(new WidgetEventsViewModel(_ekipUp) { Id = "Events", RowIndex = 0, ColumnIndex = 1 });
            if (_ekipUp.HasProtections)
            {
                Children.Add(new WidgetStatusViewModelEmax2(_ekipUp) { Id = "Status", RowIndex = 1, ColumnIndex = 0 });
            }
            Children.Add(new WidgetInfoViewModel(_ekipUp) { Id = "Information", RowIndex = 1, ColumnIndex = (_ekipUp.HasProtections) ? 1 : 0, ColumnSpan = (_ekipUp.HasProtections) ? 1 : 2 });
        }

        protected void subscribeToModelChanges()
        {
            _ekipUp.PropertyChanged += (s, e) =>
            {
                switch (e.PropertyName)
                {
                    case nameof(EkipUp.TripUnitType):
                        initChildViewModels();
                        riseChildrenCollectionChanged();

                        // On demande au shell d'actualiser les informations pour la fiche chargée par ce viewmodel.
                        Messenger.Default.Send(new PollMessage());
                        break;
                }
            };
        }
    }
}
