/*
 * Drives the plant step of publishing: the user either picks an existing plant from
 * PlantCollection or enters a new one, and the base PlantId and PlantName follow that choice.
 * Selecting a plant checks the user's role on it against the ProvisioningRoles setting, which sets
 * UserCanProvisioning and NewPlantEnabled. ShowNew grants provisioning outright, and HideNew
 * recomputes it from the selected plant.
 */
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Logging;
using EkipConnect.Services.Message;
using EkipConnect.Services.SmartVision;
using EkipConnect.Services.Telemetering;
using EkipConnect.Services.Waiting;
using EkipConnect.Settings.Edcs;
using EkipConnect.Models.Service.Diana;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules.SmartVision
{
  public class PlantInfoViewModel : RightFrameViewModel
  {
    private bool _newPlantSelected = false;
    private PlantInfo _selectedPlant;
    private bool _newPlantEnabled = false;
    private bool _selectPlantEnabled;
    private IEnumerable<PlantInfo> _plantCollection;
    private readonly PlantInsert _newPlant = new PlantInsert();
    /// <summary>
    /// Starts true, so provisioning is allowed until a role check or HideNew says otherwise.
    /// </summary>
    private bool _canProvisioning = true;

    public PlantInfoViewModel(PublishViewModel parent) : base(parent)
    {
      SubscribeToEvents();
    }

    public bool NewPlantSelected
    {
      get => _newPlantSelected;
      set
      {
        // PlantId and PlantName are recomputed even when the flag did not change.
        SetProperty(ref _newPlantSelected, value);
        SetPlantId();
        SetPlantName();
      }
    }

    public IEnumerable<PlantInfo> PlantCollection
    {
      get => _plantCollection;
      set
      {
        // Only PlantCollectionChanged is raised here; no property change notification is sent.
        _plantCollection = value;
        PlantCollectionChanged?.Invoke(this, EventArgs.Empty);
      }
    }

    public PlantInfo SelectedPlant
    {
      get => _selectedPlant;
      set
      {
        SetProperty(ref _selectedPlant, value);
        OnSelectedPlantChanged();
      }
    }

    public PlantInsert NewPlant => _newPlant;

    public bool NewPlantEnabled
    {
      get => _newPlantEnabled;
      set => SetProperty(ref _newPlantEnabled, value);
    }

    public bool UserCanProvisioning
    {
      get => _canProvisioning;
      set => SetProperty(ref _canProvisioning, value);
    }

    public bool SelectPlantEnabled
    {
      get => _selectPlantEnabled;
      set => SetProperty(ref _selectPlantEnabled, value);
    }

    private void SubscribeToEvents()
    {
      // Name changed
      _newPlant.PropertyChanged += new PropertyChangedEventHandler((s, e) => {
        // Keeps PlantName following the new plant's name as it is typed, although SetPlantName
        // uses that name only while NewPlantSelected is true.
        if (e.PropertyName == nameof(NewPlant.Name))
          SetPlantName();
      });
    }

    /// <summary>
    /// RiseSelectedPlantChanged sets NewPlantEnabled to true and CheckUserRole may then overwrite
    /// it, so the flag stays true when no roles are configured or no plant ID is given.
    /// </summary>
    private void OnSelectedPlantChanged()
    {
      // ID and Name
      SetPlantId();
      SetPlantName();

      // Selected plant
      RiseSelectedPlantChanged();

      // Check the role of the user on the selected plant
      CheckUserRole(SelectedPlant?.Id);
    }

    private void SetPlantId()
    {
      // A new plant has no ID yet, so PlantId is null in new-plant mode.
      PlantId = NewPlantSelected ? null : SelectedPlant?.Id;
    }

    private void SetPlantName()
    {
      PlantName = NewPlantSelected ? NewPlant.Name : SelectedPlant?.Name;
    }

    private void RiseSelectedPlantChanged()
    {
      NewPlantEnabled = true;
      SelectedPlantChanged?.Invoke(this, EventArgs.Empty);
    }

    private void CheckUserRole(string plantId = null)
    {
      try
      {
        Telemetry.TrackEvent("Check User Role");

        // For example, " Admin, Owner ,," becomes ["Admin", "Owner"]. A missing setting gives null
        // and an all-blank one an empty list, and both take the no-roles branch.
        List<string> rolesEnabled = AppSettings.Default.ProvisioningRoles?.Trim()?.Split(',').Select(p => p.Trim()).Where(p => p.Length > 0).ToList();
        if (rolesEnabled?.Count > 0)
        {
          // Without a plant ID or with no plants, UserCanProvisioning and NewPlantEnabled keep
          // their previous values.
          if (!string.IsNullOrEmpty(plantId) && (PlantCollection?.ToList()?.Count > 0))
          {
            // True when any plant with this ID has a trimmed ProfileRole in the list, compared
            // with exact case: "Admin " matches "Admin" but "admin" does not. A null ProfileRole
            // throws and ends in the catch below.
            UserCanProvisioning = PlantCollection?.ToList().Where(p => p.Id == plantId).Where(p => rolesEnabled.Contains(p.ProfileRole.Trim())).Any() == true;

            NewPlantEnabled = UserCanProvisioning;
            if (UserCanProvisioning)
              Log.Information($"The user has the provisioning permissions on the '{PlantCollection?.ToList().Where(p => p.Id == plantId)?.FirstOrDefault()?.Name}' plant", LogSender.EDCS);
            else
              Log.Information($"The user does not have provisioning permissions on the '{PlantCollection?.ToList().Where(p => p.Id == plantId)?.FirstOrDefault()?.Name}' plant", LogSender.EDCS);
          }
          else
          {
            Log.Information($"No plant have been selected. Proceed with the selection or create a new one", LogSender.EDCS);
          }
        }
        else
        {
          Log.Information($"No administrative roles were specified in the configurations", LogSender.EDCS);
        }
      }
      catch (Exception ex)
      {
        // Any failure is logged and provisioning is denied.
        UserCanProvisioning = false;
        NewPlantEnabled = false;
        Log.Error($"Message: {ex?.Message} - InnerException: {ex?.InnerException}", LogSender.EDCS);
      }
    }

    /// <summary>
    /// Grants provisioning without a role check and, through NewPlantSelected, switches PlantId to
    /// null and PlantName to NewPlant.Name.
    /// </summary>
    public void ShowNew()
    {
      Telemetry.TrackEvent("New Plant");
      NewPlantSelected = true;
      UserCanProvisioning = true;
    }

    /// <summary>
    /// The role check runs before new-plant mode is left, so the permission shown afterwards
    /// belongs to the selected plant. With no plant selected, provisioning is denied.
    /// </summary>
    public void HideNew()
    {
      Telemetry.TrackEvent("Cancel New Plant");

      if (!string.IsNullOrEmpty(SelectedPlant?.Id))
        CheckUserRole(SelectedPlant?.Id);
      else
        UserCanProvisioning = false;

      NewPlantSelected = false;
    }

    public event EventHandler SelectedPlantChanged;
    public event EventHandler PlantCollectionChanged;
  }
}
