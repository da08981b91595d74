/*
 * Wraps a SolarPlantInfo so its settings can be bound and edited. Each property forwards to the
 * plant or to its SolarPanel. With no plant, reads return defaults (false, 0, a new GeoLocation)
 * and writes are ignored. Replacing the plant moves the PropertyChanged subscription from the old
 * plant and panel to the new ones, then raises SolarPlantChanged. Changes reported by either
 * object are re-raised under the same property name.
 */
using EkipConnect.Attributes;
using EkipConnect.Models.LoadShedding;
using System;
using System.ComponentModel;

namespace EkipConnect.Modules.Tools.LoadShedding
{
    public class SolarPlantViewModel : Helpers.NotifyPropertyChangedBase
    {
        private SolarPlantInfo _solarPlant;
        /// <summary>
        /// One delegate instance, created in the constructor, so -= removes exactly what += added.
        /// </summary>
        private readonly PropertyChangedEventHandler propertyChangedHandler;

        public event EventHandler SolarPlantChanged;

        public SolarPlantViewModel()
        {
            // Forwards the incoming property name unchanged, whether it came from the plant or its
            // panel.
            propertyChangedHandler = (s, e) => OnPropertyChanged(e.PropertyName);
        }

        public SolarPlantInfo SolarPlant
        {
            get => _solarPlant;
            set
            {
                // The same instance again causes no resubscription and no SolarPlantChanged.
                if (_solarPlant != value)
                {
                    onSolarPlantChanging();
                    _solarPlant = value;
                    onSolarPlantChanged();
                }
            }
        }

        [Display(Caption = "res:SolarPlantPresent", Description = "res:SolarPlantPresentDescription")]
        public bool Present
        {
            get
            {
                if (_solarPlant is null) return false;
                return _solarPlant.Present;
            }
            set
            {
                if (_solarPlant != null) _solarPlant.Present = value;
            }
        }

        public double NominalPower
        {
            get
            {
                if (_solarPlant is null) return 0;
                return _solarPlant.NominalPower;
            }
            set
            {
                if (_solarPlant != null) _solarPlant.NominalPower = value;
            }
        }

        [Display(Caption = "res:SolarPlantLocation", Description = "res:SolarPlantLocationDescription")]
        public GeoLocation Location
        {
            get
            {
                // A fresh GeoLocation is returned on each read while no plant is set; edits to it
                // reach no plant.
                if (_solarPlant is null) return new GeoLocation();
                return _solarPlant.Location;
            }
            set
            {
                if (_solarPlant != null) _solarPlant.Location = value;
            }
        }

        [Display(Caption = "res:SolarPanelAzimuth", Description = "res:SolarPanelAzimuthDescription", Image = "Tools.LoadShedding.SolarPanelAzimuth.png")]
        public double Azimuth
        {
            get
            {
                if (_solarPlant is null) return 0;
                // Azimuth and Tilt live on SolarPanel, so their notifications come through the
                // panel subscription.
                return _solarPlant.SolarPanel.Azimuth;
            }
            set
            {
                if (_solarPlant != null) _solarPlant.SolarPanel.Azimuth = value;
            }
        }

        [Display(Caption = "res:SolarPanelTilt", Description = "res:SolarPanelTiltDescription", Image = "Tools.LoadShedding.SolarPanelTilt.png")]
        public double Tilt
        {
            get
            {
                if (_solarPlant is null) return 0;
                return _solarPlant.SolarPanel.Tilt;
            }
            set
            {
                if (_solarPlant != null) _solarPlant.SolarPanel.Tilt = value;
            }
        }

        #region Methods

        private void onSolarPlantChanging()
        {
            unsubscribeFromSolarPlantChanges();
        }

        /// <summary>
        /// Subscribes before raising SolarPlantChanged, so listeners reacting to it already receive
        /// the new plant's changes.
        /// </summary>
        private void onSolarPlantChanged()
        {
            subscribeToSolarPlantChanges();
            riseSolarPlantChanged();
        }

        private void unsubscribeFromSolarPlantChanges()
        {
            // Called while the field still holds the old plant, so both removals hit the old plant
            // and panel.
            if (_solarPlant != null)
            {
                _solarPlant.PropertyChanged -= propertyChangedHandler;
                _solarPlant.SolarPanel.PropertyChanged -= propertyChangedHandler;
            }
        }

        private void subscribeToSolarPlantChanges()
        {
            if (_solarPlant != null)
            {
                _solarPlant.PropertyChanged += propertyChangedHandler;
                _solarPlant.SolarPanel.PropertyChanged += propertyChangedHandler;
            }
        }

        private void riseSolarPlantChanged()
        {
            SolarPlantChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion
    }
}
