/*
 * Base for the custom logic package: activable and resettable with a tool, and hidden from both
 * catalogue and device views. IsActivated is stored locally and change-notified through
 * SetProperty.
 */
namespace EkipConnect.Models {
  public abstract class CustomLogicPackage : AllInOnePackage {
    protected CustomLogicPackage(IPackageProvider provider) : base(provider) { }

    public override bool IsActivated {
      get => _isActivated;
      set => SetProperty(ref _isActivated, value);
    }

    public override string Id => "PlcCustomLogic";

    public override bool IsActivable => true;

    public override bool IsResettable => true;

    public override bool HasTool => true;

    public override bool ShowInCatalogue => false;

    public override bool ShowInDevice => false;

    private bool _isActivated;
  }
}
