/*
 * Abstract base for the ATS main–tie–main closed package. It fixes the package Id and reports the
 * package as not activable, not resettable and having a tool.
 */
namespace EkipConnect.Models
{
    public abstract class AtsMainTieMainClosedPackage : AllInOnePackage
    {
        protected AtsMainTieMainClosedPackage(IPackageProvider provider)
            : base(provider)
        {
        }

        public override string Id => "ATSMainTieMainClosed";

        public override bool IsActivable => false;

        public override bool IsResettable => false;

        public override bool HasTool => true;
    }
}
